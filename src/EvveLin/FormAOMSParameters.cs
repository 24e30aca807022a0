/*
 * Lets the user view and edit the settings of a 4- or 8-channel analog output module: each
 * channel's output type, range low and high, fail-safe enable and fail-safe counts, plus one
 * module-wide fail-safe time. A Devices.AOMS object holds the working values. GetChannelParameters
 * copies them into the controls, and SetChannelParameters copies the controls back, clamping
 * fail-safe counts to limits derived from each channel's range. The file buttons serialize those
 * values with BinaryFormatter and reject files saved for another model or version. The device
 * buttons start a read or write on the AOMS object, and a timer polls its state until the
 * operation ends and a result box is shown. The channel count is decided at load from the parent
 * form's model and version; it bounds every per-channel loop and hides channels 5 to 8 when it is
 * 4.
 */
using System;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus;

namespace EvveLin
{
    /// <summary>
    /// Form that owns the controls for all eight channels even when only four are active; the
    /// active count lives in chanCounts.
    /// </summary>
    public class FormAOMSParameters : Form
    {
        /// <summary>
        /// Created in the Load handler only when online, started there and stopped in the
        /// FormClosed handler.
        /// </summary>
        private CommunicationHandler commHandler;
        /// <summary>
        /// Port handed in by the caller; when online and the port is still open, the form closes it
        /// as it closes.
        /// </summary>
        private SerialPort sp;
        /// <summary>
        /// Supplies model, version, device ID and display names, and is shown again when this form
        /// closes.
        /// </summary>
        private FormMain parent;
        /// <summary>
        /// Decides whether a device link and device ID are used and whether the device buttons are
        /// enabled.
        /// </summary>
        private bool online;

        /// <summary>
        /// Built in the Load handler in channel order, with three entries per channel: low, high,
        /// then fail-safe counts.
        /// </summary>
        private List<NumericUpDown> nudListAOs;
        /// <summary>
        /// The per-channel control lists are indexed 0 to 7 by channel and are rebuilt at the start
        /// of both GetChannelParameters and SetChannelParameters.
        /// </summary>
        private List<NumericUpDown> nudListAOsRangeLow;
        private List<NumericUpDown> nudListAOsRangeHigh;
        private List<NumericUpDown> nudListAOsFailsafecounts;
        private List<ComboBox> cbxAOsType;
        private List<CheckBox> chxAOsFailsafeEnable;

        /// <summary>
        /// Working copy of all parameters; the controls, the files and the device exchange values
        /// only through this object.
        /// </summary>
        private Devices.AOMS aoms;
        /// <summary>
        /// Starts at 4 and becomes 8 only in GetChannelsAndVersion; it must be settled before the
        /// AOMS object is built, before FillComboBox and HideExtraChannels, and before any
        /// per-channel loop runs.
        /// </summary>
        private int chanCounts = 4;
        /// <summary>
        /// Cleared on the first paint so the default-values notice appears once per form.
        /// </summary>
        private bool appStartFlag = true;
        /// <summary>
        /// Set to true when focus enters any channel group or the fail-safe time group, and never
        /// set back to false in this form; until it is set, SetChannelParameters leaves the AOMS
        /// values untouched.
        /// </summary>
        private bool paraValueChanged;

        /// <summary>
        /// At most one of these two flags is set while a device operation runs;
        /// CheckDeviceCommStatus uses them to pick its messages and clears both when the operation
        /// ends.
        /// </summary>
        private bool readOperationInProgress;
        private bool writeOperationInProgress;

        private IContainer components;
        private PPIGroupBoxLib.PPIGroupBox gbxFileOperation;
        private Button btnReadFromFile;
        private Button btnWriteToFile;
        private PPIGroupBoxLib.PPIGroupBox gbxDeviceOperation;
        private Button btnReadFromDevice;
        private Button btnWriteToDevice;
        private LineSeparator lineSeparator1;
        private System.Windows.Forms.Timer tmrPeriodic;
        private PPIGroupBoxLib.PPIGroupBox gbxCpyToAll;
        private Button btnCopytoAll;
        private Label lblCpyToAll;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP4;
        private PPIGroupBoxLib.PPIGroupBox gbxAO4FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO4FailSafeCounts;
        private CheckBox chkAO4FailSafeEnable;
        private Label lblAO4FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO4High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO4Low;
        private PPIComboBoxLib.PPIComboBox cbxAO4Type;
        private Label lblAO4Type;
        private Label lblAO4Low;
        private Label lblAO4High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP3;
        private PPIGroupBoxLib.PPIGroupBox gbxAO3FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO3FailSafeCounts;
        private CheckBox chkAO3FailSafeEnable;
        private Label lblAO3FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO3High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO3Low;
        private PPIComboBoxLib.PPIComboBox cbxAO3Type;
        private Label lblAO3Type;
        private Label lblAO3Low;
        private Label lblAO3High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP2;
        private PPIGroupBoxLib.PPIGroupBox gbxAO2FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2FailSafeCounts;
        private CheckBox chkAO2FailSafeEnable;
        private Label lblAO2FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2Low;
        private PPIComboBoxLib.PPIComboBox cbxAO2Type;
        private Label lblAO2Type;
        private Label lblAO2Low;
        private Label lblAO2High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP1;
        private PPIGroupBoxLib.PPIGroupBox gbxAO1FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1FailSafeCounts;
        private CheckBox chkAO1FailSafeEnable;
        private Label lblAO1FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1Low;
        private PPIComboBoxLib.PPIComboBox cbxAO1Type;
        private Label lblAO1Type;
        private Label lblAO1Low;
        private Label lblAO1High;
        private PPIGroupBoxLib.PPIGroupBox gbxFailSafeTime;
        private PPINumericUpDownLib.PPINumericUpDown nudFailSafeTime;
        private Label lblFailSafeTime;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP8;
        private PPIGroupBoxLib.PPIGroupBox gbxAO8FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO8FailSafeCounts;
        private CheckBox chkAO8FailSafeEnable;
        private Label lblAO8FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO8High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO8Low;
        private PPIComboBoxLib.PPIComboBox cbxAO8Type;
        private Label lblAO8Type;
        private Label lblAO8Low;
        private Label lblAO8High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP7;
        private PPIGroupBoxLib.PPIGroupBox gbxAO7FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO7FailSafeCounts;
        private CheckBox chkAO7FailSafeEnable;
        private Label lblAO7FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO7High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO7Low;
        private PPIComboBoxLib.PPIComboBox cbxAO7Type;
        private Label lblAO7Type;
        private Label lblAO7Low;
        private Label lblAO7High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP6;
        private PPIGroupBoxLib.PPIGroupBox gbxAO6FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO6FailSafeCounts;
        private CheckBox chkAO6FailSafeEnable;
        private Label lblAO6FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO6High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO6Low;
        private PPIComboBoxLib.PPIComboBox cbxAO6Type;
        private Label lblAO6Type;
        private Label lblAO6Low;
        private Label lblAO6High;
        private PPIGroupBoxLib.PPIGroupBox gbxAnalogOP5;
        private PPIGroupBoxLib.PPIGroupBox gbxAO5FailSafeEnable;
        private PPINumericUpDownLib.PPINumericUpDown nudAO5FailSafeCounts;
        private CheckBox chkAO5FailSafeEnable;
        private Label lblAO5FaiSafeCounts;
        private PPINumericUpDownLib.PPINumericUpDown nudAO5High;
        private PPINumericUpDownLib.PPINumericUpDown nudAO5Low;
        private PPIComboBoxLib.PPIComboBox cbxAO5Type;
        private Label lblAO5Type;
        private Label lblAO5Low;
        private Label lblAO5High;

        /// <summary>
        /// Only stores the arguments and builds the controls; the device object and link are made
        /// in the Load handler, after the parent's model and version have been read.
        /// </summary>
        public FormAOMSParameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            InitializeComponent();
        }

        /// <summary>
        /// Adds the six AOType entries to the channel 1 to 4 combos, and to the 5 to 8 combos only
        /// for an 8-channel module, so the filled combos are exactly those that the chanCounts
        /// loops later index with SelectedIndex.
        /// </summary>
        private void FillComboBox()
        {
            //fill the AO comboboxes
            cbxAO1Type.Items.AddRange(AOType);
            cbxAO2Type.Items.AddRange(AOType);
            cbxAO3Type.Items.AddRange(AOType);
            cbxAO4Type.Items.AddRange(AOType);
            if (chanCounts == 8)
            {
                cbxAO5Type.Items.AddRange(AOType);
                cbxAO6Type.Items.AddRange(AOType);
                cbxAO7Type.Items.AddRange(AOType);
                cbxAO8Type.Items.AddRange(AOType);
            }
        }
 
        /// <summary>
        /// For the AOMS model, version index 1 gives 8 channels and any other index gives 4; for
        /// other models chanCounts keeps its current value.
        /// </summary>
        private void GetChannelsAndVersion()
        {
            int versionIndex = parent.VersionIndex; 
            if (parent.ModelName == Models.AOMS)
            {
                chanCounts = (versionIndex == 1) ? 8 : 4;
            }
        }

        /// <summary>
        /// Output type labels. A channel's AOType is an index into this array, so reordering it
        /// changes which label a stored or device index shows.
        /// </summary>
        private string[] AOType = new string[] { "0 - 10V", "1 - 5V", "0 - 5V", "0 - 20mA", "4 - 20mA", "0 - 10mA" };

        /// <summary>
        /// Only hides the group boxes of channels 5 to 8; their controls still exist and remain in
        /// the lists used elsewhere.
        /// </summary>
        private void HideExtraChannels(int chans)
        {
            if (chans == 8) return;
            gbxAnalogOP5.Visible = false;
            gbxAnalogOP6.Visible = false;
            gbxAnalogOP7.Visible = false;
            gbxAnalogOP8.Visible = false;
        }
               
        /// <summary>
        /// The order matters. The channel count comes first because the window size, the AOMS
        /// object, the hidden groups and the combo fill all depend on it. GetChannelParameters
        /// comes last, once the combos hold items, so their SelectedIndex can be set.
        /// </summary>
        private void FormAOMSParameters_Load(object sender, EventArgs e)
        {
            GetChannelsAndVersion();
            // Shrinks the window to the first row of channel groups; the ClientSize set in
            // InitializeComponent fits both rows.
            if(chanCounts == 4)
            {
                this.Size = new System.Drawing.Size(1136, 390);
            }
            // Online: the link uses the caller's port, the AOMS object uses the parent's device
            // ID, and the link is started at once.
            if (online)
            {
                commHandler = new CommunicationHandler(sp);
                aoms = new Devices.AOMS (chanCounts, Devices.AOMS.Application.Configuartion, commHandler, (Byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline: there is no link and the device ID is 1; the device group is disabled,
                // so the buttons cannot call ReadFromDevice or WriteToDevice.
                aoms = new Devices.AOMS(chanCounts, Devices.AOMS.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
 
            }
            HideExtraChannels(chanCounts);
            FillComboBox();
            nudListAOs = new List<NumericUpDown>()
            {
                nudAO1Low,
                nudAO1High,
                nudAO1FailSafeCounts,
                nudAO2Low,
                nudAO2High,
                nudAO2FailSafeCounts,
                nudAO3Low,
                nudAO3High,
                nudAO3FailSafeCounts,
                nudAO4Low,
                nudAO4High,
                nudAO4FailSafeCounts,
                nudAO5Low,
                nudAO5High,
                nudAO5FailSafeCounts,
                nudAO6Low,
                nudAO6High,
                nudAO6FailSafeCounts,
                nudAO7Low,
                nudAO7High,
                nudAO7FailSafeCounts,
                nudAO8Low,
                nudAO8High,
                nudAO8FailSafeCounts
            };   
            // Fills the controls from the AOMS object's initial values, which the paint handler
            // then announces as application defaults.
            GetChannelParameters();
            this.Text = parent.VersionName + " : Default Parameter Values";
        }
        
        /// <summary>
        /// Called on each timer tick during a device operation; it returns true to keep polling and
        /// false once the result has been shown. While the AOMS state is InProgress it returns true
        /// at once. If the operation has ended but the progress circle is still open, the first
        /// call only closes the circle and drops the interval to 10 ms. The next tick sees the 10
        /// ms interval, restores 1000 ms and stops the timer so that no tick fires during the modal
        /// message box, then reports the outcome, clears both flags and re-enables the device
        /// buttons.
        /// </summary>
        private bool CheckDeviceCommStatus()
        {
            StringBuilder stringBuilder = new StringBuilder();
            DialogResult dr;

            if (aoms.DeviceCommState == Devices.AOMS.CommunicationState.InProgress)
            {
                return true;
            }

            if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }

            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();

            // On failure, DeviceInCommError chooses between the settings-or-link text and the
            // noisy-link text.
            if (aoms.DeviceCommState == Devices.AOMS.CommunicationState.Failed)
            {
                if (readOperationInProgress)
                {
                    stringBuilder.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    stringBuilder.AppendLine("Failed to Write Parameter Values to Device.");
                }
                if (aoms.DeviceInCommError)
                {
                    stringBuilder.AppendLine("The possible causes are:");
                    stringBuilder.AppendLine("1. One or more Communiction Parameter settings for");
                    stringBuilder.AppendLine("    PC and Device mismatch.");
                    stringBuilder.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    stringBuilder.AppendLine("Noisy or Loose Communication Link");
                }
                dr = MessageBox.Show(stringBuilder.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Only a successful read changes the controls; a write already took its values
                // from them before it started.
                if (readOperationInProgress)
                {
                    GetChannelParameters();
                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    stringBuilder.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    stringBuilder.AppendLine("Parameter Values Sucessfully Written to Device");
                }
                dr = MessageBox.Show(stringBuilder.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;

            // tmrPeriodic_Tick stops the timer again as soon as this method returns false.
            tmrPeriodic.Start();
            return false;
        }

        /// <summary>
        /// Polls only while an operation flag is set; when there is no pending operation, or
        /// CheckDeviceCommStatus returns false, the timer is stopped.
        /// </summary>
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            if (readOperationInProgress || writeOperationInProgress)
            {
                if (CheckDeviceCommStatus()) return;
            }
            tmrPeriodic.Stop();
        }

        /// <summary>
        /// Lowest allowed fail-safe count for a channel: AORangeLow minus GetMinPercCounts percent
        /// of the range span, floored at -30000, the counts controls' minimum. For example, with
        /// low 0, high 1000 and a percentage of 5, the limit is 0 - 1000*5/100 = -50.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double dbPercLimit = 0;
            dbPercLimit = ((aoms.Channel[chan].AORangeHigh) - (aoms.Channel[chan].AORangeLow)) * aoms.GetMinPercCounts() / 100;
            dbPercLimit = (aoms.Channel[chan].AORangeLow) - dbPercLimit;
            if (dbPercLimit < -30000)
            {
                dbPercLimit = -30000;
            }
            return dbPercLimit;
        }

        /// <summary>
        /// Highest allowed fail-safe count: AORangeHigh plus GetMaxPercCounts percent of the span,
        /// capped at 30000. With low 0, high 1000 and 10 percent this gives 1000 + 100 = 1100; with
        /// high 29500 the result 32450 becomes 30000.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double dbPercLimit = 0;
            dbPercLimit = ((aoms.Channel[chan].AORangeHigh) - (aoms.Channel[chan].AORangeLow)) * aoms.GetMaxPercCounts() / 100;
            dbPercLimit = (aoms.Channel[chan].AORangeHigh) + dbPercLimit;
            if (dbPercLimit > 30000)
            {
                dbPercLimit = 30000;
            }
            return dbPercLimit;
        }
        
        /// <summary>
        /// Copies the controls into the AOMS object for the active channels, but only after a group
        /// has been entered; otherwise it just rebuilds the control lists and returns.
        /// </summary>
        private void SetChannelParameters()
        {
            int chan = 0;
            double dbUpperPVLimit = 0;
            double dbLowerPVLimit = 0;

            cbxAOsType = new List<ComboBox>()
            {
                cbxAO1Type, cbxAO2Type, cbxAO3Type, cbxAO4Type,
                cbxAO5Type, cbxAO6Type, cbxAO7Type, cbxAO8Type
            };

            nudListAOsRangeLow = new List<NumericUpDown>()
            {
                nudAO1Low, nudAO2Low, nudAO3Low, nudAO4Low,
                nudAO5Low, nudAO6Low, nudAO7Low, nudAO8Low
            };

            nudListAOsRangeHigh = new List<NumericUpDown>()
            {
                nudAO1High, nudAO2High, nudAO3High, nudAO4High,
                nudAO5High, nudAO6High, nudAO7High, nudAO8High
            };

            chxAOsFailsafeEnable = new List<CheckBox>()
            {
                chkAO1FailSafeEnable, chkAO2FailSafeEnable, chkAO3FailSafeEnable, chkAO4FailSafeEnable,
                chkAO5FailSafeEnable, chkAO6FailSafeEnable, chkAO7FailSafeEnable, chkAO8FailSafeEnable
            };

            nudListAOsFailsafecounts = new List<NumericUpDown>()
            {
                nudAO1FailSafeCounts, nudAO2FailSafeCounts, nudAO3FailSafeCounts, nudAO4FailSafeCounts,
                nudAO5FailSafeCounts, nudAO6FailSafeCounts, nudAO7FailSafeCounts, nudAO8FailSafeCounts
            };

            if (!paraValueChanged)
            {
                 return;
            }
            
            // The fail-safe time is one value for the whole module, so it is copied once, outside
            // the channel loop.
            aoms.FailSafeTime = (int)nudFailSafeTime.Value;

            // Range low and high must be written before the limits are computed, because both
            // limit methods read them from the AOMS channel, not from the controls.
            for (chan = 0; chan < chanCounts; chan++)
            {
                aoms.Channel[chan].AOType = cbxAOsType[chan].SelectedIndex;
                aoms.Channel[chan].AORangeLow = (double)nudListAOsRangeLow[chan].Value;
                aoms.Channel[chan].AORangeHigh = (double)nudListAOsRangeHigh[chan].Value;
                aoms.Channel[chan].AOFailSafeEnable = chxAOsFailsafeEnable[chan].Checked ? true : false;
                dbUpperPVLimit = GetHighLimitForaoPV(chan);
                dbLowerPVLimit = GetLowLimitForaoPV(chan);
                // A fail-safe count outside the limits is clamped in the control as well as in the
                // AOMS value, so the screen shows the adjusted number; for example, 1200 with an
                // upper limit of 1100 becomes 1100.
                if (nudListAOsFailsafecounts[chan].Value < (decimal)dbLowerPVLimit)
                {
                    nudListAOsFailsafecounts[chan].Value = (decimal)dbLowerPVLimit;
                }
                if (nudListAOsFailsafecounts[chan].Value > (decimal)dbUpperPVLimit)
                {
                    nudListAOsFailsafecounts[chan].Value = (decimal)dbUpperPVLimit;
                }
                aoms.Channel[chan].AOFailSafeCounts = (double)nudListAOsFailsafecounts[chan].Value;
            }
        }

        /// <summary>
        /// Enables or disables a channel's fail-safe counts label and box to match its Enable
        /// checkbox, which is found by Name. The names are built in LayoutChannel, so changing that
        /// naming scheme breaks this match. Checkboxes 5 to 8 are handled only for an 8-channel
        /// module, and a name that matches no case changes nothing. A sender that is not a CheckBox
        /// throws InvalidCastException at the cast.
        /// </summary>
        private void ResetAOFailSafeControlProperties(Object sender)
        {
            string chkName = ((CheckBox)sender).Name;
            bool state = ((CheckBox)sender).Checked;

            switch (chkName)
            {
                case "chkAO1FailSafeEnable":
                    {
                        lblAO1FaiSafeCounts.Enabled = state;
                        nudAO1FailSafeCounts.Enabled = state;
                    }
                    break;

                case "chkAO2FailSafeEnable":
                    {
                        lblAO2FaiSafeCounts.Enabled = state;
                        nudAO2FailSafeCounts.Enabled = state;
                    }
                    break;

                case "chkAO3FailSafeEnable":
                    {
                        lblAO3FaiSafeCounts.Enabled = state;
                        nudAO3FailSafeCounts.Enabled = state;
                    }
                    break;

                case "chkAO4FailSafeEnable":
                    {
                        lblAO4FaiSafeCounts.Enabled = state;
                        nudAO4FailSafeCounts.Enabled = state;
                    }
                    break;
            }

            if (chanCounts == 8)
            {
                switch (chkName)
                {
                    case "chkAO5FailSafeEnable":
                        {
                            lblAO5FaiSafeCounts.Enabled = state;
                            nudAO5FailSafeCounts.Enabled = state;
                        }
                        break;

                    case "chkAO6FailSafeEnable":
                        {
                            lblAO6FaiSafeCounts.Enabled = state;
                            nudAO6FailSafeCounts.Enabled = state;
                        }
                        break;

                    case "chkAO7FailSafeEnable":
                        {
                            lblAO7FaiSafeCounts.Enabled = state;
                            nudAO7FailSafeCounts.Enabled = state;
                        }
                        break;

                    case "chkAO8FailSafeEnable":
                        {
                            lblAO8FaiSafeCounts.Enabled = state;
                            nudAO8FailSafeCounts.Enabled = state;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Pushes the AOMS values into the controls for the active channels. NumericUpDown.Value
        /// throws ArgumentOutOfRangeException outside Minimum and Maximum, so range and count
        /// values must stay within ±30000 and the fail-safe time within 1 to 30000. Likewise, each
        /// AOType must index one of the six filled combo entries, or SelectedIndex throws.
        /// </summary>
        private void GetChannelParameters()
        {
            int chan = 0;

            cbxAOsType = new List<ComboBox>()
            {
                cbxAO1Type, cbxAO2Type, cbxAO3Type, cbxAO4Type,
                cbxAO5Type, cbxAO6Type, cbxAO7Type, cbxAO8Type
            };

            nudListAOsRangeLow = new List<NumericUpDown>()
            {
                nudAO1Low, nudAO2Low, nudAO3Low, nudAO4Low,
                nudAO5Low, nudAO6Low, nudAO7Low, nudAO8Low
            };

            nudListAOsRangeHigh = new List<NumericUpDown>()
            {
                nudAO1High, nudAO2High, nudAO3High, nudAO4High,
                nudAO5High, nudAO6High, nudAO7High, nudAO8High
            };

            chxAOsFailsafeEnable = new List<CheckBox>()
            {
                chkAO1FailSafeEnable, chkAO2FailSafeEnable, chkAO3FailSafeEnable, chkAO4FailSafeEnable,
                chkAO5FailSafeEnable, chkAO6FailSafeEnable, chkAO7FailSafeEnable, chkAO8FailSafeEnable
            };

            nudListAOsFailsafecounts = new List<NumericUpDown>()
            {
                nudAO1FailSafeCounts, nudAO2FailSafeCounts, nudAO3FailSafeCounts, nudAO4FailSafeCounts,
                nudAO5FailSafeCounts, nudAO6FailSafeCounts, nudAO7FailSafeCounts, nudAO8FailSafeCounts
            };

            nudFailSafeTime.Value = (decimal)aoms.FailSafeTime;

            for (chan = 0; chan < chanCounts; chan++)
            {
                cbxAOsType[chan].SelectedIndex = aoms.Channel[chan].AOType;
                nudListAOsRangeLow[chan].Value = (decimal)aoms.Channel[chan].AORangeLow;
                nudListAOsRangeHigh[chan].Value = (decimal)aoms.Channel[chan].AORangeHigh;
                chxAOsFailsafeEnable[chan].Checked = aoms.Channel[chan].AOFailSafeEnable;
                nudListAOsFailsafecounts[chan].Value = (decimal)aoms.Channel[chan].AOFailSafeCounts;
            }
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled; the caller treats that as no
        /// selection.
        /// </summary>
        private string GetLoadFileName()
        {
            string filename = "";
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.Title = "Load Parameters from File";
            loadFileDialog.RestoreDirectory = true;
            loadFileDialog.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                filename = loadFileDialog.FileName;
            }

            return filename;
        }

        /// <summary>
        /// Loads a parameter file and applies it only if the file's model and version index both
        /// match the parent's. On every rejection path the method returns before touching the AOMS
        /// object, and the using block still closes the stream.
        /// </summary>
        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            String FileName = GetLoadFileName();

            if (String.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            AOChannels aoChan;
            using (Stream stream = File.OpenRead(FileName))
            {
                // The binder assigned next decides how the type names in the stream resolve to
                // types during Deserialize.
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Binder = new ParameterFileBinder();
                try
                {
                    // Any exception here, including a failed cast to AOChannels, is reported as a
                    // file that is not a parameter file.
                    aoChan = (AOChannels)serializer.Deserialize(stream);
                }
                catch
                {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (aoChan.ModelIndex != parent.ModelIndex || aoChan.VersionIndex != parent.VersionIndex)
                {
                    StringBuilder msgString = new StringBuilder();
                    msgString.AppendLine("The File Device is Incompatible with the Selected Device.");
                    msgString.AppendLine("File Device     :  " + parent.GetVersionName(aoChan.ModelIndex, aoChan.VersionIndex));
                    msgString.AppendLine("Selected Device :  " + parent.VersionName);
                    MessageBox.Show(msgString.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The response time comes from the file and is written back on save, but no
                // control on this form shows it.
                aoms.ResponseTime = aoChan.responseTimeDelay;
                aoms.FailSafeTime = aoChan.FailSafeTime;
                // GetChannel takes no index, so each channel's AnalogOutput comes from successive
                // calls in channel order.
                for (int chan = 0; chan < chanCounts; chan++)
                {
                    AnalogOutput ao = aoChan.GetChannel();
                    aoms.Channel[chan].AOType = ao.AOType;
                    aoms.Channel[chan].AORangeLow = ao.AORangeLow;
                    aoms.Channel[chan].AORangeHigh = ao.AORangeHigh;
                    aoms.Channel[chan].AOFailSafeEnable = ao.AOFailSafeEnable;
                    aoms.Channel[chan].AOFailSafeCounts = ao.AOFailSafeCounts;
                }
            }

            // Refreshes the controls from the newly loaded values and names the file in the window
            // title.
            GetChannelParameters();
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Parameters Successfully Read from File:");
            stringBuilder.AppendLine(FileName);
            DialogResult dr = MessageBox.Show(stringBuilder.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Text = parent.VersionName + " : Parameter Values from File " + FileName;
        }

        /// <summary>
        /// Returns an empty string on cancel. A name that lacks ".dat" gets it appended, with a
        /// notice; the check is case-sensitive, so "x.DAT" becomes "x.DAT.dat".
        /// </summary>
        private string GetSaveFileName()
        {
            bool displayMessage = false;
            string fileName = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save Parameters to File";
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                if (!fileName.EndsWith(".dat"))
                {
                    fileName = fileName + ".dat";
                    displayMessage = true;
                }
            }
            if (displayMessage)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return fileName;
        }

        /// <summary>
        /// Saves the current parameters. The controls are first copied into the AOMS object when a
        /// group has been entered. Then model, version, module version, response time, fail-safe
        /// time and one AnalogOutput per active channel go into an AOChannels record serialized
        /// with BinaryFormatter. File.Create overwrites an existing file, and the model and version
        /// stored here are what btnReadFromFile_Click compares on load.
        /// </summary>
        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string fileName = GetSaveFileName();
            if (String.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            SetChannelParameters();

            AOChannels aoChan = new AOChannels();
            aoChan.VersionIndex = parent.VersionIndex;
            aoChan.ModelIndex = parent.ModelIndex;
            aoChan.ModuleVersion = aoms.ModuleVersion;
            aoChan.responseTimeDelay = aoms.ResponseTime;
            aoChan.FailSafeTime = aoms.FailSafeTime;
            for (int chan = 0; chan < chanCounts; chan++)
            {
                AnalogOutput ao = new AnalogOutput();
                ao.AOType = aoms.Channel[chan].AOType;
                ao.AORangeLow = aoms.Channel[chan].AORangeLow;
                ao.AORangeHigh = aoms.Channel[chan].AORangeHigh;
                ao.AOFailSafeEnable = aoms.Channel[chan].AOFailSafeEnable;
                ao.AOFailSafeCounts = aoms.Channel[chan].AOFailSafeCounts;
                aoChan.AddChannel(ao);
            }
            using (Stream stream = File.Create(fileName))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Serialize(stream, aoChan);
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Parameters Successfully Written to File:");
            stringBuilder.AppendLine(fileName);
            DialogResult dr = MessageBox.Show(stringBuilder.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Starts a device read whose end the timer polls every 1000 ms. Disabling the device group
        /// blocks a second request until CheckDeviceCommStatus re-enables it, and the progress
        /// circle stays up until that method closes it.
        /// </summary>
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            aoms.ReadFromDevice();
            readOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        /// <summary>
        /// Copies the controls into the AOMS object before WriteToDevice, provided a group has been
        /// entered, so the device receives the values on screen; the rest mirrors the read path.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            SetChannelParameters();
            aoms.WriteToDevice();
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
        }

        /// <summary>
        /// Online only: stops the link, drops the device objects and closes the port if it is still
        /// open. The parent form is shown again in both modes.
        /// </summary>
        private void FormAOMSParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (online)
            {
                commHandler.Stop();
                commHandler = null;
                aoms = null;
                if (sp != null && sp.IsOpen)
                {
                    sp.Close();
                }
            }
            parent.Show();
        }

        /// <summary>
        /// Wired to the Enter event of every channel group and of the fail-safe time group;
        /// entering a group marks the parameters as edited even if no value changes.
        /// </summary>
        private void gbxAnalogOP_Enter(object sender, EventArgs e)
        {
            paraValueChanged = true;
        }

        /// <summary>
        /// Writes channel 1's control values straight into every active AOMS channel, then
        /// refreshes all controls from AOMS. This path neither applies the fail-safe count limits
        /// used by SetChannelParameters nor sets paraValueChanged.
        /// </summary>
        private void btnCopytoAll_Click(object sender, EventArgs e)
        {
            for (int chan = 0; chan < chanCounts; chan++)
            {
                aoms.Channel[chan].AOType = cbxAO1Type.SelectedIndex;
                aoms.Channel[chan].AORangeLow = (double)nudAO1Low.Value;
                aoms.Channel[chan].AORangeHigh = (double)nudAO1High.Value;
                aoms.Channel[chan].AOFailSafeEnable = chkAO1FailSafeEnable.Checked;
                aoms.Channel[chan].AOFailSafeCounts = (double)nudAO1FailSafeCounts.Value;
            }
            GetChannelParameters();
        }

        /// <summary>
        /// Passes the checkbox that raised the event on to ResetAOFailSafeControlProperties.
        /// </summary>
        private void chkAOFailSafeEnable_CheckedChanged(object sender, EventArgs e)
        {
            ResetAOFailSafeControlProperties(sender);
        }

        /// <summary>
        /// Shows the default-values notice on the first paint only. The flag is cleared before the
        /// modal box opens, so repaints while the box is up do not show it again.
        /// </summary>
        private void FormAOMSParameters_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag)
            {
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values."
                    + Environment.NewLine + "You may want to update values from File or Device prior to editing."
                    , "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The component container holds the timer, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then positions and names them through the helper methods below,
        /// and wires the button, timer, Enter, Load, Paint and FormClosed handlers. Layout is
        /// suspended and the numeric boxes are put in BeginInit before any property is set, and
        /// both are undone in matching pairs at the end. Channels 1 to 4 sit in a row at y 117 and
        /// channels 5 to 8 in a row at y 334.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new Button();
            this.btnWriteToFile = new Button();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromDevice = new Button();
            this.btnWriteToDevice = new Button();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.gbxCpyToAll = new PPIGroupBoxLib.PPIGroupBox();
            this.btnCopytoAll = new Button();
            this.lblCpyToAll = new Label();
            this.lineSeparator1 = new LineSeparator();
            this.gbxAnalogOP4 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO4FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO4FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO4FailSafeEnable = new CheckBox();
            this.lblAO4FaiSafeCounts = new Label();
            this.nudAO4High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO4Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO4Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO4Type = new Label();
            this.lblAO4Low = new Label();
            this.lblAO4High = new Label();
            this.gbxAnalogOP3 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO3FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO3FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO3FailSafeEnable = new CheckBox();
            this.lblAO3FaiSafeCounts = new Label();
            this.nudAO3High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO3Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO3Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO3Type = new Label();
            this.lblAO3Low = new Label();
            this.lblAO3High = new Label();
            this.gbxAnalogOP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO2FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO2FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO2FailSafeEnable = new CheckBox();
            this.lblAO2FaiSafeCounts = new Label();
            this.nudAO2High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO2Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO2Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO2Type = new Label();
            this.lblAO2Low = new Label();
            this.lblAO2High = new Label();
            this.gbxAnalogOP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO1FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO1FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO1FailSafeEnable = new CheckBox();
            this.lblAO1FaiSafeCounts = new Label();
            this.nudAO1High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO1Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO1Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO1Type = new Label();
            this.lblAO1Low = new Label();
            this.lblAO1High = new Label();
            this.gbxFailSafeTime = new PPIGroupBoxLib.PPIGroupBox();
            this.nudFailSafeTime = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblFailSafeTime = new Label();
            this.gbxAnalogOP8 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO8FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO8FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO8FailSafeEnable = new CheckBox();
            this.lblAO8FaiSafeCounts = new Label();
            this.nudAO8High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO8Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO8Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO8Type = new Label();
            this.lblAO8Low = new Label();
            this.lblAO8High = new Label();
            this.gbxAnalogOP7 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO7FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO7FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO7FailSafeEnable = new CheckBox();
            this.lblAO7FaiSafeCounts = new Label();
            this.nudAO7High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO7Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO7Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO7Type = new Label();
            this.lblAO7Low = new Label();
            this.lblAO7High = new Label();
            this.gbxAnalogOP6 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO6FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO6FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO6FailSafeEnable = new CheckBox();
            this.lblAO6FaiSafeCounts = new Label();
            this.nudAO6High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO6Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO6Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO6Type = new Label();
            this.lblAO6Low = new Label();
            this.lblAO6High = new Label();
            this.gbxAnalogOP5 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO5FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO5FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO5FailSafeEnable = new CheckBox();
            this.lblAO5FaiSafeCounts = new Label();
            this.nudAO5High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO5Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO5Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO5Type = new Label();
            this.lblAO5Low = new Label();
            this.lblAO5High = new Label();

            this.gbxFileOperation.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.gbxCpyToAll.SuspendLayout();
            SuspendChannelLayout(this.gbxAnalogOP4, this.gbxAO4FailSafeEnable, this.nudAO4FailSafeCounts, this.nudAO4High, this.nudAO4Low);
            SuspendChannelLayout(this.gbxAnalogOP3, this.gbxAO3FailSafeEnable, this.nudAO3FailSafeCounts, this.nudAO3High, this.nudAO3Low);
            SuspendChannelLayout(this.gbxAnalogOP2, this.gbxAO2FailSafeEnable, this.nudAO2FailSafeCounts, this.nudAO2High, this.nudAO2Low);
            SuspendChannelLayout(this.gbxAnalogOP1, this.gbxAO1FailSafeEnable, this.nudAO1FailSafeCounts, this.nudAO1High, this.nudAO1Low);
            this.gbxFailSafeTime.SuspendLayout();
            ((ISupportInitialize)(this.nudFailSafeTime)).BeginInit();
            SuspendChannelLayout(this.gbxAnalogOP8, this.gbxAO8FailSafeEnable, this.nudAO8FailSafeCounts, this.nudAO8High, this.nudAO8Low);
            SuspendChannelLayout(this.gbxAnalogOP7, this.gbxAO7FailSafeEnable, this.nudAO7FailSafeCounts, this.nudAO7High, this.nudAO7Low);
            SuspendChannelLayout(this.gbxAnalogOP6, this.gbxAO6FailSafeEnable, this.nudAO6FailSafeCounts, this.nudAO6High, this.nudAO6Low);
            SuspendChannelLayout(this.gbxAnalogOP5, this.gbxAO5FailSafeEnable, this.nudAO5FailSafeCounts, this.nudAO5High, this.nudAO5Low);
            this.SuspendLayout();

            this.gbxFileOperation.BorderColor = Color.BlueViolet;
            this.gbxFileOperation.Controls.Add(this.btnReadFromFile);
            this.gbxFileOperation.Controls.Add(this.btnWriteToFile);
            this.gbxFileOperation.Location = new Point(18, 14);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Size = new Size(197, 70);
            this.gbxFileOperation.TabIndex = 83;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = " FILE OPERATION";
            this.gbxFileOperation.TextColor = Color.Blue;

            SetupOperationButton(this.btnReadFromFile, new Point(11, 24), "btnReadFromFile", new Size(80, 30), 62, "Read ");
            this.btnReadFromFile.Click += new EventHandler(this.btnReadFromFile_Click);
            SetupOperationButton(this.btnWriteToFile, new Point(103, 25), "btnWriteToFile", new Size(80, 30), 61, "Write");
            this.btnWriteToFile.Click += new EventHandler(this.btnWriteToFile_Click);

            this.gbxDeviceOperation.BorderColor = Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new Point(224, 14);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Size = new Size(197, 70);
            this.gbxDeviceOperation.TabIndex = 82;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = " DEVICE OPERATION";
            this.gbxDeviceOperation.TextColor = Color.Blue;

            SetupOperationButton(this.btnReadFromDevice, new Point(11, 24), "btnReadFromDevice", new Size(80, 30), 63, "Read");
            this.btnReadFromDevice.Click += new EventHandler(this.btnReadFromDevice_Click);
            SetupOperationButton(this.btnWriteToDevice, new Point(103, 24), "btnWriteToDevice", new Size(80, 30), 64, "Write");
            this.btnWriteToDevice.Click += new EventHandler(this.btnWriteToDevice_Click);

            this.tmrPeriodic.Interval = 1000;
            this.tmrPeriodic.Tick += new EventHandler(this.tmrPeriodic_Tick);

            this.gbxCpyToAll.BorderColor = Color.BlueViolet;
            this.gbxCpyToAll.Controls.Add(this.btnCopytoAll);
            this.gbxCpyToAll.Controls.Add(this.lblCpyToAll);
            this.gbxCpyToAll.Location = new Point(905, 19);
            this.gbxCpyToAll.Name = "gbxCpyToAll";
            this.gbxCpyToAll.Size = new Size(190, 65);
            this.gbxCpyToAll.TabIndex = 100;
            this.gbxCpyToAll.TabStop = false;
            this.gbxCpyToAll.TextColor = Color.Blue;

            SetupOperationButton(this.btnCopytoAll, new Point(55, 32), "btnCopytoAll", new Size(80, 24), 63, "Copy");
            this.btnCopytoAll.Click += new EventHandler(this.btnCopytoAll_Click);

            SetupLabel(this.lblCpyToAll, new Point(7, 11), "lblCpyToAll", new Size(177, 15), 0, "Copy Channel 1 to All Channels");
            this.lblCpyToAll.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lineSeparator1.BorderStyle = BorderStyle.Fixed3D;
            this.lineSeparator1.Location = new Point(19, 100);
            this.lineSeparator1.MaximumSize = new Size(2000, 5);
            this.lineSeparator1.MinimumSize = new Size(4, 5);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(1081, 5);
            this.lineSeparator1.TabIndex = 84;

            LayoutChannel(4, this.gbxAnalogOP4, this.gbxAO4FailSafeEnable, this.nudAO4FailSafeCounts, this.chkAO4FailSafeEnable, this.lblAO4FaiSafeCounts,
                this.nudAO4High, this.nudAO4Low, this.cbxAO4Type, this.lblAO4Type, this.lblAO4Low, this.lblAO4High,
                new Point(835, 117), 214, 107, 118, 91);
            LayoutChannel(3, this.gbxAnalogOP3, this.gbxAO3FailSafeEnable, this.nudAO3FailSafeCounts, this.chkAO3FailSafeEnable, this.lblAO3FaiSafeCounts,
                this.nudAO3High, this.nudAO3Low, this.cbxAO3Type, this.lblAO3Type, this.lblAO3Low, this.lblAO3High,
                new Point(563, 117), 214, 108, 118, 91);
            LayoutChannel(2, this.gbxAnalogOP2, this.gbxAO2FailSafeEnable, this.nudAO2FailSafeCounts, this.chkAO2FailSafeEnable, this.lblAO2FaiSafeCounts,
                this.nudAO2High, this.nudAO2Low, this.cbxAO2Type, this.lblAO2Type, this.lblAO2Low, this.lblAO2High,
                new Point(290, 117), 214, 105, 119, 90);
            LayoutChannel(1, this.gbxAnalogOP1, this.gbxAO1FailSafeEnable, this.nudAO1FailSafeCounts, this.chkAO1FailSafeEnable, this.lblAO1FaiSafeCounts,
                this.nudAO1High, this.nudAO1Low, this.cbxAO1Type, this.lblAO1Type, this.lblAO1Low, this.lblAO1High,
                new Point(19, 117), 214, 106, 117, 91);

            this.gbxFailSafeTime.BorderColor = Color.BlueViolet;
            this.gbxFailSafeTime.Controls.Add(this.nudFailSafeTime);
            this.gbxFailSafeTime.Controls.Add(this.lblFailSafeTime);
            this.gbxFailSafeTime.Location = new Point(745, 19);
            this.gbxFailSafeTime.Name = "gbxFailSafeTime";
            this.gbxFailSafeTime.Size = new Size(150, 65);
            this.gbxFailSafeTime.TabIndex = 109;
            this.gbxFailSafeTime.TabStop = false;
            this.gbxFailSafeTime.TextColor = Color.Blue;
            this.gbxFailSafeTime.Enter += new EventHandler(this.gbxAnalogOP_Enter);

            this.nudFailSafeTime.Location = new Point(28, 34);
            this.nudFailSafeTime.Maximum = 30000M;
            this.nudFailSafeTime.Minimum = 1M;
            this.nudFailSafeTime.Name = "nudFailSafeTime";
            this.nudFailSafeTime.Size = new Size(98, 20);
            this.nudFailSafeTime.TabIndex = 90;
            this.nudFailSafeTime.TextAlign = HorizontalAlignment.Center;
            this.nudFailSafeTime.Value = 1M;

            SetupLabel(this.lblFailSafeTime, new Point(23, 11), "lblFailSafeTime", new Size(108, 13), 104, "Fail Safe Time ( Sec )");

            LayoutChannel(8, this.gbxAnalogOP8, this.gbxAO8FailSafeEnable, this.nudAO8FailSafeCounts, this.chkAO8FailSafeEnable, this.lblAO8FaiSafeCounts,
                this.nudAO8High, this.nudAO8Low, this.cbxAO8Type, this.lblAO8Type, this.lblAO8Low, this.lblAO8High,
                new Point(835, 334), 218, 117, 123, 91);
            LayoutChannel(7, this.gbxAnalogOP7, this.gbxAO7FailSafeEnable, this.nudAO7FailSafeCounts, this.chkAO7FailSafeEnable, this.lblAO7FaiSafeCounts,
                this.nudAO7High, this.nudAO7Low, this.cbxAO7Type, this.lblAO7Type, this.lblAO7Low, this.lblAO7High,
                new Point(562, 334), 218, 118, 123, 91);
            LayoutChannel(6, this.gbxAnalogOP6, this.gbxAO6FailSafeEnable, this.nudAO6FailSafeCounts, this.chkAO6FailSafeEnable, this.lblAO6FaiSafeCounts,
                this.nudAO6High, this.nudAO6Low, this.cbxAO6Type, this.lblAO6Type, this.lblAO6Low, this.lblAO6High,
                new Point(291, 334), 218, 115, 123, 90);
            LayoutChannel(5, this.gbxAnalogOP5, this.gbxAO5FailSafeEnable, this.nudAO5FailSafeCounts, this.chkAO5FailSafeEnable, this.lblAO5FaiSafeCounts,
                this.nudAO5High, this.nudAO5Low, this.cbxAO5Type, this.lblAO5Type, this.lblAO5Low, this.lblAO5High,
                new Point(19, 334), 218, 116, 120, 91);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1116, 568);
            this.Controls.Add(this.gbxAnalogOP8);
            this.Controls.Add(this.gbxAnalogOP7);
            this.Controls.Add(this.gbxAnalogOP6);
            this.Controls.Add(this.gbxAnalogOP5);
            this.Controls.Add(this.gbxFailSafeTime);
            this.Controls.Add(this.gbxAnalogOP4);
            this.Controls.Add(this.gbxAnalogOP3);
            this.Controls.Add(this.gbxAnalogOP2);
            this.Controls.Add(this.gbxAnalogOP1);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbxCpyToAll);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAOMSParameters";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormAOMSParameters";
            this.FormClosed += new FormClosedEventHandler(this.FormAOMSParameters_FormClosed);
            this.Load += new EventHandler(this.FormAOMSParameters_Load);
            this.Paint += new PaintEventHandler(this.FormAOMSParameters_Paint);

            this.gbxFileOperation.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            this.gbxCpyToAll.ResumeLayout(false);
            this.gbxCpyToAll.PerformLayout();
            ResumeChannelLayout(this.gbxAnalogOP4, this.gbxAO4FailSafeEnable, this.nudAO4FailSafeCounts, this.nudAO4High, this.nudAO4Low);
            ResumeChannelLayout(this.gbxAnalogOP3, this.gbxAO3FailSafeEnable, this.nudAO3FailSafeCounts, this.nudAO3High, this.nudAO3Low);
            ResumeChannelLayout(this.gbxAnalogOP2, this.gbxAO2FailSafeEnable, this.nudAO2FailSafeCounts, this.nudAO2High, this.nudAO2Low);
            ResumeChannelLayout(this.gbxAnalogOP1, this.gbxAO1FailSafeEnable, this.nudAO1FailSafeCounts, this.nudAO1High, this.nudAO1Low);
            this.gbxFailSafeTime.ResumeLayout(false);
            this.gbxFailSafeTime.PerformLayout();
            ((ISupportInitialize)(this.nudFailSafeTime)).EndInit();
            ResumeChannelLayout(this.gbxAnalogOP8, this.gbxAO8FailSafeEnable, this.nudAO8FailSafeCounts, this.nudAO8High, this.nudAO8Low);
            ResumeChannelLayout(this.gbxAnalogOP7, this.gbxAO7FailSafeEnable, this.nudAO7FailSafeCounts, this.nudAO7High, this.nudAO7Low);
            ResumeChannelLayout(this.gbxAnalogOP6, this.gbxAO6FailSafeEnable, this.nudAO6FailSafeCounts, this.nudAO6High, this.nudAO6Low);
            ResumeChannelLayout(this.gbxAnalogOP5, this.gbxAO5FailSafeEnable, this.nudAO5FailSafeCounts, this.nudAO5High, this.nudAO5Low);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pairs with ResumeChannelLayout. BeginInit defers the NumericUpDown range check on Value
        /// until EndInit, so Minimum, Maximum and Value can be set in any order.
        /// </summary>
        private void SuspendChannelLayout(PPIGroupBoxLib.PPIGroupBox gbxChannel, PPIGroupBoxLib.PPIGroupBox gbxFailSafe,
            NumericUpDown nudCounts, NumericUpDown nudHigh, NumericUpDown nudLow)
        {
            gbxChannel.SuspendLayout();
            gbxFailSafe.SuspendLayout();
            ((ISupportInitialize)(nudCounts)).BeginInit();
            ((ISupportInitialize)(nudHigh)).BeginInit();
            ((ISupportInitialize)(nudLow)).BeginInit();
        }

        /// <summary>
        /// Undoes SuspendChannelLayout for one channel's two group boxes and three numeric boxes,
        /// laying each group out again.
        /// </summary>
        private void ResumeChannelLayout(PPIGroupBoxLib.PPIGroupBox gbxChannel, PPIGroupBoxLib.PPIGroupBox gbxFailSafe,
            NumericUpDown nudCounts, NumericUpDown nudHigh, NumericUpDown nudLow)
        {
            gbxChannel.ResumeLayout(false);
            gbxChannel.PerformLayout();
            gbxFailSafe.ResumeLayout(false);
            gbxFailSafe.PerformLayout();
            ((ISupportInitialize)(nudCounts)).EndInit();
            ((ISupportInitialize)(nudHigh)).EndInit();
            ((ISupportInitialize)(nudLow)).EndInit();
        }

        /// <summary>
        /// Applies the shared bold font and colors to the file, device and copy buttons.
        /// </summary>
        private void SetupOperationButton(Button button, Point location, string name, Size size, int tabIndex, string text)
        {
            button.BackColor = SystemColors.ActiveCaption;
            button.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button.Location = location;
            button.Name = name;
            button.Size = size;
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// AutoSize is on, so the size passed in is replaced by one that fits the text.
        /// </summary>
        private void SetupLabel(Label label, Point location, string name, Size size, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// The ±30000 range matches the clamps in the two fail-safe limit methods. Without
        /// setDefaultValue the box keeps the value it was created with.
        /// </summary>
        private void SetupCountsUpDown(NumericUpDown upDown, Point location, string name, int tabIndex, bool setDefaultValue)
        {
            upDown.Location = location;
            upDown.Maximum = 30000M;
            upDown.Minimum = -30000M;
            upDown.Name = name;
            upDown.Size = new Size(124, 20);
            upDown.TabIndex = tabIndex;
            upDown.Tag = "";
            upDown.TextAlign = HorizontalAlignment.Center;
            if (setDefaultValue)
            {
                upDown.Value = 1M;
            }
        }

        /// <summary>
        /// Lays out one channel from its number. It nests the fail-safe group inside the channel
        /// group, names every control as a prefix plus "AO" plus the number plus a suffix (3 gives
        /// "chkAO3FailSafeEnable"), and hooks the group's Enter event. Position, height and tab
        /// indices differ per channel and are passed in.
        /// </summary>
        private void LayoutChannel(int number, PPIGroupBoxLib.PPIGroupBox gbxChannel, PPIGroupBoxLib.PPIGroupBox gbxFailSafe,
            NumericUpDown nudCounts, CheckBox chkEnable, Label lblCounts, NumericUpDown nudHigh, NumericUpDown nudLow,
            ComboBox cbxType, Label lblType, Label lblLow, Label lblHigh,
            Point channelLocation, int channelHeight, int channelTabIndex, int failSafeTop, int failSafeTabIndex)
        {
            string channelName = "AO" + number;

            gbxChannel.BackColor = SystemColors.Control;
            gbxChannel.BorderColor = Color.BlueViolet;
            gbxChannel.Controls.Add(gbxFailSafe);
            gbxChannel.Controls.Add(nudHigh);
            gbxChannel.Controls.Add(nudLow);
            gbxChannel.Controls.Add(cbxType);
            gbxChannel.Controls.Add(lblType);
            gbxChannel.Controls.Add(lblLow);
            gbxChannel.Controls.Add(lblHigh);
            gbxChannel.Location = channelLocation;
            gbxChannel.Name = "gbxAnalogOP" + number;
            gbxChannel.Size = new Size(265, channelHeight);
            gbxChannel.TabIndex = channelTabIndex;
            gbxChannel.TabStop = false;
            gbxChannel.Text = " AO - " + number;
            gbxChannel.TextColor = Color.Blue;
            gbxChannel.Enter += new EventHandler(this.gbxAnalogOP_Enter);

            gbxFailSafe.BorderColor = Color.BlueViolet;
            gbxFailSafe.Controls.Add(nudCounts);
            gbxFailSafe.Controls.Add(chkEnable);
            gbxFailSafe.Controls.Add(lblCounts);
            gbxFailSafe.Location = new Point(19, failSafeTop);
            gbxFailSafe.Name = "gbx" + channelName + "FailSafeEnable";
            gbxFailSafe.Size = new Size(227, 80);
            gbxFailSafe.TabIndex = failSafeTabIndex;
            gbxFailSafe.TabStop = false;
            gbxFailSafe.Text = "Fail Safe";
            gbxFailSafe.TextColor = Color.Blue;

            // Fail-safe counts start at 1 and the Enable box below starts checked.
            SetupCountsUpDown(nudCounts, new Point(87, 49), "nud" + channelName + "FailSafeCounts", 58, true);

            chkEnable.AutoSize = true;
            chkEnable.CheckAlign = ContentAlignment.MiddleRight;
            chkEnable.Checked = true;
            chkEnable.CheckState = CheckState.Checked;
            chkEnable.Location = new Point(15, 25);
            chkEnable.Name = "chk" + channelName + "FailSafeEnable";
            chkEnable.Size = new Size(86, 17);
            chkEnable.TabIndex = 57;
            chkEnable.Text = "Enable         ";
            chkEnable.UseVisualStyleBackColor = true;

            SetupLabel(lblCounts, new Point(15, 53), "lbl" + channelName + "FaiSafeCounts", new Size(40, 13), 56, "Counts");

            SetupCountsUpDown(nudHigh, new Point(122, 86), "nud" + channelName + "High", 51, true);
            // Range low gets no default, unlike range high and fail-safe counts.
            SetupCountsUpDown(nudLow, new Point(122, 56), "nud" + channelName + "Low", 50, false);

            cbxType.FormattingEnabled = true;
            cbxType.Location = new Point(122, 26);
            cbxType.Name = "cbx" + channelName + "Type";
            cbxType.Size = new Size(124, 21);
            cbxType.TabIndex = 41;
            // This text is set before FillComboBox adds any items; for active channels,
            // GetChannelParameters later replaces it by setting SelectedIndex.
            cbxType.Text = "0 - 20mA";

            SetupLabel(lblType, new Point(19, 30), "lbl" + channelName + "Type", new Size(31, 13), 37, "Type");
            SetupLabel(lblLow, new Point(19, 60), "lbl" + channelName + "Low", new Size(62, 13), 38, "Range Low");
            SetupLabel(lblHigh, new Point(19, 90), "lbl" + channelName + "High", new Size(64, 13), 39, "Range High");
        }
    }
}
