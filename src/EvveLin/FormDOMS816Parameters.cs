/*
 * Edits the default parameters of an 8- or 16-channel digital-output device: each channel's output
 * type, pulse OFF and ON times, and fail-safe enable and status, plus one shared fail-safe time.
 * All channel values live in the doms object, and only eight sets of controls exist. The
 * 16-channel model shows channels 1–8 or 9–16 on the same controls, and the index lists map
 * channel i and i+8 to the same control. GetChannelParameters copies doms into the controls and
 * SetChannelParameters copies the controls back, so any action that shows, saves or sends data
 * first commits the visible page. Files are stored with BinaryFormatter, and device reads and
 * writes run in the background while tmrPeriodic polls them until they finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace EvveLin
{
    public partial class FormDOMS816Parameters : Form
    {
        // Member data
        int chanCounts = 16;
        /// <summary>
        /// Cleared by the first Paint so the default-values warning appears only once per form.
        /// </summary>
        bool appStartFlag = true;
        /// <summary>
        /// The position in this array is the OutputType number kept per channel: 0 On-Off disables
        /// both pulse times, 1 Single Pulse enables only the ON time, 2 Pulse Train enables both.
        /// </summary>
        String[] outputType = { "On-Off", "Single Pulse", "Pulse Train" };
        /// <summary>
        /// Created in Load only when online, so it stays null offline.
        /// </summary>
        private Modbus.CommunicationHandler commHandler = null;
        SerialPort sp = null;
        FormMain parent;
        bool online;
        int modulVersion;
        int chanIndex;
        Devices.DOMS816 doms;
        /// <summary>
        /// Set by the Enter event of any parameter group box and never cleared here. Until then
        /// SetChannelParameters leaves doms untouched, so values shown from doms are not written
        /// back if the user never entered a group.
        /// </summary>
        bool paraValueChanged = false;
        /// <summary>
        /// These two flags tell the timer which device operation it is polling for, and they choose
        /// the wording of the result message.
        /// </summary>
        bool readOperationInProgress = false;
        bool writeOperationInProgress = false;
        /// <summary>
        /// True while the eight group boxes show channels 9–16; it decides which channel range is
        /// committed or refreshed.
        /// </summary>
        bool secondScreen = false;
        /// <summary>
        /// Filled in Load in slot order so the shared SelectedIndexChanged handler can turn its
        /// sender into a slot number from 0 to 7.
        /// </summary>
        List<PPIComboBoxLib.PPIComboBox> listcbx = new List<PPIComboBoxLib.PPIComboBox>();
        /// <summary>
        /// The fields are stored before InitializeComponent. sp is only used when online is true.
        /// </summary>
        public FormDOMS816Parameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            InitializeComponent();
        }
        // Get how many channels does this device has
        void GetChannelsAndVersion()
        {
            // VersionIndex 2 gives 16 channels; any other value gives 8.
            int v = parent.VersionIndex;
            chanCounts = (v == 2) ? 16 : 8;
        }
        // Form Load 
        private void FormDOMS816Parameters_Load(object sender, EventArgs e)
        {
            GetChannelsAndVersion();
            if (online)
            {
                // The handler takes the serial port passed to the constructor, and the device
                // object addresses the unit with parent.DeviceID cast to a byte.
                commHandler = new Modbus.CommunicationHandler(sp); // Modbus commumication handler
                doms = new Devices.DOMS816(chanCounts, Devices.DOMS816.Application.Configuartion, commHandler, (byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline there is no communication handler, so the device group is disabled and
                // ReadFromDevice and WriteToDevice cannot be reached from the buttons.
                doms = new Devices.DOMS816(chanCounts, Devices.DOMS816.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
            }

            // Initialize combo boxes
            cbxDO1Type.Items.AddRange(outputType);
            cbxDO2Type.Items.AddRange(outputType);
            cbxDO3Type.Items.AddRange(outputType);
            cbxDO4Type.Items.AddRange(outputType);
            cbxDO5Type.Items.AddRange(outputType);
            cbxDO6Type.Items.AddRange(outputType);
            cbxDO7Type.Items.AddRange(outputType);
            cbxDO8Type.Items.AddRange(outputType);
            // Populate the list
            listcbx.Add(cbxDO1Type);
            listcbx.Add(cbxDO2Type);
            listcbx.Add(cbxDO3Type);
            listcbx.Add(cbxDO4Type);
            listcbx.Add(cbxDO5Type);
            listcbx.Add(cbxDO6Type);
            listcbx.Add(cbxDO7Type);
            listcbx.Add(cbxDO8Type);

            // Disable the buttons if in the first screen.
            btnPrevious.Enabled = false;
            lblPrev.Enabled = false;

            // Disable the buttons if not necessary.
            btnNext.Enabled = false;
            lblNext.Enabled = false;
            // Paging is only offered for the 16-channel model; with 8 channels the form stays on
            // the first page.
            if (chanCounts > 8)
            {
                btnNext.Enabled = true;
                lblNext.Enabled = true;
            }

            // Update screen
            for (int i = 0; i < 8; i++)
            {
                // Only channels 0–7 are loaded at start. Setting the controls also fires the combo
                // and checkbox handlers, which bring the enabled states in line.
                GetChannelParameters(i);
            }
            // Set the form title
            this.Text = parent.VersionName + " : " + "Default Parameter Values";
        }
        // get or set output type contorls
        void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            // list of combobox
            List<ComboBox> cbx = new List<ComboBox> { cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type, cbxDO5Type, cbxDO6Type, cbxDO7Type, cbxDO8Type,
                cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type, cbxDO5Type, cbxDO6Type, cbxDO7Type, cbxDO8Type };
            // list of numericupdown
            List<NumericUpDown> nud = new List<NumericUpDown>{nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5,
                nudPulseOffTimeDO6, nudPulseOffTimeDO7, nudPulseOffTimeDO8, nudPulseOffTimeDO1, nudPulseOffTimeDO2,
                nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6, nudPulseOffTimeDO7,
                nudPulseOffTimeDO8, nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4,
                nudPulseOnTimeDO5, nudPulseOnTimeDO6, nudPulseOnTimeDO7, nudPulseOnTimeDO8, nudPulseOnTimeDO1,
                nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6,
                nudPulseOnTimeDO7, nudPulseOnTimeDO8};
            // In these lists, index chan (0–15) picks the slot chan % 8, because each list repeats
            // the eight controls twice. In nud and lbl, entries 0–15 are the OFF-time controls and
            // entries 16–31 the ON-time controls, so chan + 16 is the ON time of the same channel.
            List<Label> lbl = new List<Label> {lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                lblPulseOffTimeDO5, lblPulseOffTimeDO6, lblPulseOffTimeDO7, lblPulseOffTimeDO8, lblPulseOffTimeDO1,
                lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6,
                lblPulseOffTimeDO7, lblPulseOffTimeDO8, lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3,
                lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6, lblPulseOnTimeDO7, lblPulseOnTimeDO8,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5,
                lblPulseOnTimeDO6, lblPulseOnTimeDO7, lblPulseOnTimeDO8};
            //if copy to all
            if (copytoAll)
            {
                // Copy mode overwrites this channel's controls with slot 1's values before the
                // write below, so every channel written receives DO1's settings.
                cbx[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                nud[chan].Value = nudPulseOffTimeDO1.Value;
                nud[chan + 16].Value = nudPulseOnTimeDO1.Value;
            }
            // Read or Update the controls
            if (writeValue) // write
            {
                // The control values go into doms unchanged; with the label's 10 ms unit, an ON
                // value of 50 stands for 500 ms.
                doms.Channel[chan].OutputType = cbx[chan].SelectedIndex;
                doms.Channel[chan].PulseOFFTime = (int)nud[chan].Value;
                doms.Channel[chan].PulseONTime = (int)nud[chan + 16].Value;
            }
            else
            {
                // The stored values must fit the control ranges set in the designer: type 0–2, OFF
                // time 0–30000, ON time 1–30000.
                cbx[chan].SelectedIndex = doms.Channel[chan].OutputType;
                nud[chan].Value = doms.Channel[chan].PulseOFFTime;
                nud[chan + 16].Value = doms.Channel[chan].PulseONTime;
            }
            //based on selected indes of cbxoutputtype enable/disable  nud i.e pulse on time
            switch (cbx[chan].SelectedIndex)
            {
                // The same enable rules as the combo handler are applied here, because a read or
                // copy may leave the selected index unchanged and then no SelectedIndexChanged
                // fires.
                case 0:
                    nud[chan].Enabled = false;
                    lbl[chan].Enabled = false;
                    nud[chan + 16].Enabled = false;
                    lbl[chan + 16].Enabled = false;
                    break;
                case 1:
                    nud[chan].Enabled = false;
                    lbl[chan].Enabled = false;
                    nud[chan + 16].Enabled = true;
                    lbl[chan + 16].Enabled = true;
                    break;
                case 2:
                    nud[chan].Enabled = true;
                    lbl[chan].Enabled = true;
                    nud[chan + 16].Enabled = true;
                    lbl[chan + 16].Enabled = true;
                    break;
                default:
                    break;
            }
        }
        // get or set fail safe cotrols
        void GetSetFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            // The checkbox list repeats slots 1–8 twice, like the output-type lists, so channel i
            // and i+8 share a checkbox.
            List<CheckBox> chk = new List<CheckBox> { chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4, chkfailSafeEnableDO5,
                chkfailSafeEnableDO6, chkfailSafeEnableDO7, chkfailSafeEnableDO8, chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4,
                chkfailSafeEnableDO5, chkfailSafeEnableDO6, chkfailSafeEnableDO7, chkfailSafeEnableDO8 };
            // Entries 0–15 are the OFF radio buttons and entries 16–31 the ON radio buttons, so
            // rdb[chan + 16] is the ON choice for chan.
            List<RadioButton> rdb = new List<RadioButton> { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3,
                rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6, rdbFailsafeOffDO7, rdbFailsafeOffDO8, rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3,
                rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6, rdbFailsafeOffDO7, rdbFailsafeOffDO8, rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3,
                rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8, rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3,
                rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8
            };
            // Copies DO1's enable state, and DO1's OFF/ON choice if one is checked. If neither DO1
            // radio is checked, this channel's radios keep their current state.
            if (copytoAll)
            {
                chk[chan].Checked = chkfailSafeEnableDO1.Checked;
                if (rdbFailsafeOffDO1.Checked)
                {
                    rdb[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked)
                {
                    rdb[chan + 16].Checked = true;
                }
            }
            // Read or Update the controls
            if (writeValue) // write
            {
                doms.Channel[chan].FailSafeEnable = chk[chan].Checked;
                // The status is true unless the OFF radio is checked, so a channel with neither
                // radio checked is stored as ON.
                doms.Channel[chan].FailSafeStatus = (rdb[chan].Checked ? false : true);
            }
            else
            {
                chk[chan].Checked = doms.Channel[chan].FailSafeEnable;
                // Radio buttons in the same fail-safe group box clear each other, so checking one
                // choice is enough.
                if (doms.Channel[chan].FailSafeStatus)
                    rdb[chan + 16].Checked = true;
                else
                    rdb[chan].Checked = true;
            }
        }
        // reset fail safe contols
        void ResetFailSafeContorls(int chan)
        {
            // This rebuilds the same chan-to-slot mapping as GetSetFailSafeValues, with the status
            // labels in the fs list.
            List<CheckBox> chk = new List<CheckBox>();
            chk.Add(chkfailSafeEnableDO1);
            chk.Add(chkfailSafeEnableDO2);
            chk.Add(chkfailSafeEnableDO3);
            chk.Add(chkfailSafeEnableDO4);
            chk.Add(chkfailSafeEnableDO5);
            chk.Add(chkfailSafeEnableDO6);
            chk.Add(chkfailSafeEnableDO7);
            chk.Add(chkfailSafeEnableDO8);
            chk.Add(chkfailSafeEnableDO1);
            chk.Add(chkfailSafeEnableDO2);
            chk.Add(chkfailSafeEnableDO3);
            chk.Add(chkfailSafeEnableDO4);
            chk.Add(chkfailSafeEnableDO5);
            chk.Add(chkfailSafeEnableDO6);
            chk.Add(chkfailSafeEnableDO7);
            chk.Add(chkfailSafeEnableDO8);
            List<RadioButton> rdb = new List<RadioButton> { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3,
                rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6, rdbFailsafeOffDO7, rdbFailsafeOffDO8, rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3,
                rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6, rdbFailsafeOffDO7, rdbFailsafeOffDO8, rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3,
                rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8, rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3,
                rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8
            };
            List<Label> fs = new List<Label> { lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3,
                lblFailsafeStsDO4, lblFailsafeStsDO5, lblFailsafeStsDO6, lblFailsafeStsDO7, lblFailsafeStsDO8, lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3,
                lblFailsafeStsDO4, lblFailsafeStsDO5, lblFailsafeStsDO6, lblFailsafeStsDO7, lblFailsafeStsDO8};
            // A disabled fail-safe is forced to OFF and its status controls are greyed out, so a
            // later SetChannelParameters stores FailSafeStatus false for that channel.
            if (chk[chan].Checked == false)
            {
                rdb[chan].Checked = true;
                fs[chan].Enabled = false;
                rdb[chan].Enabled = false;
                rdb[chan + 16].Enabled = false;
            }
            else
            {
                fs[chan].Enabled = true;
                rdb[chan].Enabled = true;
                rdb[chan + 16].Enabled = true;
            }
        }
        // set all channel parameters
        void SetChannelParameters(int i)
        {
            // Nothing is committed until a parameter group has been entered.
            if (paraValueChanged == false) return;
            GetSetoutputTypeValue(true, false, i);
            GetSetFailSafeValues(true, false, i);
            // The shared fail-safe time is written again for each channel committed, with the same
            // value every time.
            doms.FailSafeTime = (int)nudFailSafeTime.Value;
        }
        // update all channel parameters from controls
        void GetChannelParameters(int i)
        {
            // Output type and fail-safe values are loaded first; ResetFailSafeContorls then sets
            // the enabled state from the checkbox just loaded.
            GetSetoutputTypeValue(false, false, i);
            GetSetFailSafeValues(false, false, i);
            ResetFailSafeContorls(i);
            // doms.FailSafeTime must lie in the control's range of 1–300.
            nudFailSafeTime.Value = doms.FailSafeTime;
        }
        //Next button click
        private void btnNext_Click(object sender, EventArgs e)
        {
            List<GroupBox> groupbox = new List<GroupBox>
            {(GroupBox)gbxDO1, (GroupBox)gbxDO2, (GroupBox)gbxDO3, (GroupBox)gbxDO4, (GroupBox)gbxDO5, (GroupBox)gbxDO6, (GroupBox)gbxDO7, (GroupBox)gbxDO8};
            for (int i = 0; i < 8; i++)
            {
                // The eight group boxes are renamed DO - 9 to DO - 16.
                groupbox[i].Text = "DO - " + (i + 9).ToString();
                // Each slot is committed to channel i before channel i+8 is loaded into the same
                // controls; in the other order the visible edits would be lost.
                SetChannelParameters(i);
                GetChannelParameters(i + 8);
            }
            secondScreen = true;
            // Copy-to-all reads slot 1 as channel 1, so it is only offered on the first page.
            gbxCpyToAll.Enabled = false;
            btnNext.Enabled = false;
            lblNext.Enabled = false;
            btnPrevious.Enabled = true;
            lblPrev.Enabled = true;
        }
        //Previous button click
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            List<GroupBox> groupbox = new List<GroupBox>
            {(GroupBox)gbxDO1, (GroupBox)gbxDO2, (GroupBox)gbxDO3, (GroupBox)gbxDO4, (GroupBox)gbxDO5, (GroupBox)gbxDO6, (GroupBox)gbxDO7, (GroupBox)gbxDO8};
            for (int i = 0; i < 8; i++)
            {
                groupbox[i].Text = "DO - " + (i + 1).ToString();
                // This mirrors btnNext_Click: channels 9–16 are committed from the shared controls
                // before channels 1–8 are loaded back.
                SetChannelParameters(i + 8);
                GetChannelParameters(i);
            }
            secondScreen = false;
            gbxCpyToAll.Enabled = true;
            btnNext.Enabled = true;
            lblNext.Enabled = true;
            btnPrevious.Enabled = false;
            lblPrev.Enabled = false;
        }
        //Check comm status
        private Boolean CheckDeviceCommStatus()
        {
            // A true result tells the timer to keep polling.
            if (doms.DeviceCommState == Devices.DOMS816.CommunicationState.InProgress)
            {
                return true;
            }
            // When the operation ends, the progress circle is closed first and the timer is set to
            // tick again after 10 ms. With the normal 1000 ms interval, the first tick after
            // completion closes the circle and returns true; the next tick, 10 ms later, restores
            // 1000 ms and shows the result.
            if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }
            else
            {
                tmrPeriodic.Interval = 1000;
            }
            // Polling stops before the modal message box, so no further ticks run while it is
            // open.
            tmrPeriodic.Stop();
            if (doms.DeviceCommState == Devices.DOMS816.CommunicationState.Failed)
            {
                StringBuilder sb = new StringBuilder();
                if (readOperationInProgress == true)
                {
                    sb.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    sb.AppendLine("Failed to Write Parameter Values to Device.");
                }
                // DeviceInCommError selects the explanation: parameter mismatch or a broken link,
                // otherwise a noisy or loose connection.
                if (doms.DeviceInCommError)
                {
                    sb.AppendLine("The possible causes are:");
                    sb.AppendLine("1. One or more Communiction Parameter settings for");
                    sb.AppendLine("    PC and Device mismatch.");
                    sb.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    sb.AppendLine("Noisy or Loose Communication Link");
                }
                MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                if (readOperationInProgress == true)
                {
                    // Only the visible page is refreshed from doms; the other page is loaded when
                    // the user pages to it.
                    if (!secondScreen)
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            GetChannelParameters(i);
                        }
                    }
                    else
                    {
                        for (int i = 8; i < 16; i++)
                        {
                            GetChannelParameters(i);
                        }
                    }
                    // Set the form title
                    this.Text = parent.VersionName + " : " + "Parameter Values from Device";
                    sb.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    sb.AppendLine("Parameter Values Sucessfully Written to Device");
                }
                MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The flags are cleared so the tick handler stops the timer, and the device buttons
            // are enabled again for the next operation.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            tmrPeriodic.Start();
            return false;
        }
        //Periodic timer tick
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            // Polling happens only while a device read or write is pending; otherwise the tick
            // just stops the timer.
            if ((readOperationInProgress == true) || (writeOperationInProgress == true))
            {
                if (CheckDeviceCommStatus())
                {
                    return;
                }
            }
            tmrPeriodic.Stop();
        }
        // Get the file name for loading data
        private string GetLoadFileName()
        {
            // An empty string signals a cancelled dialog, and the caller checks for it.
            string filename = "";
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Load Parameters from File";
            dlg.RestoreDirectory = true;
            dlg.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filename = dlg.FileName;
            }
            return filename;
        }
        //Read from File
        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string path = GetLoadFileName();
            // An empty path means the dialog was cancelled.
            if (String.IsNullOrEmpty(path))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            using (Stream s = File.OpenRead(path))
            {
                BinaryFormatter bf = new BinaryFormatter();
                // Deserialization goes through ParameterFileBinder. Any exception while reading
                // the object is reported as a file that is not a parameter file.
                bf.Binder = new ParameterFileBinder();
                DO816Channels d;
                try
                {
                    d = (DO816Channels)bf.Deserialize(s);
                }
                catch
                {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // The file is rejected unless both its model and version match the device selected
                // in the main form.
                if ((d.ModelIndex != parent.ModelIndex) || (d.VersionIndex != parent.VersionIndex))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("The File Device is Incompatible with the Selected Device.");
                    sb.AppendLine("File Device     :  " + parent.GetVersionName(d.ModelIndex, d.VersionIndex));
                    sb.AppendLine("Selected Device :  " + parent.VersionName);
                    MessageBox.Show(sb.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                //Update Parameter Values
                doms.ResponseTime = d.ResponseTime;
                modulVersion = d.ModuleVersion;
                doms.FailSafeTime = d.FailSafeTime;
                for (int i = 0; i < chanCounts; i++)
                {
                    // GetChannel takes no index. It is called once per channel, matching the one
                    // AddChannel call per channel made when the file was written.
                    DigitalOutput816 dci = d.GetChannel();
                    doms.Channel[i].OutputStatus = dci.OutputStatus;
                    doms.Channel[i].OutputType = dci.OutputType;
                    doms.Channel[i].PulseOFFTime = dci.PulseOFFTime;
                    doms.Channel[i].PulseONTime = dci.PulseONTime;
                    doms.Channel[i].FailSafeEnable = dci.FailSafeEnable;
                    doms.Channel[i].FailSafeStatus = dci.FailSafeStatus;
                }
                //Update the Screen
                if (!secondScreen)
                {
                    // The loaded values reach the screen only for the visible page, the same way
                    // as after a device read.
                    for (int i = 0; i < 8; i++)
                    {
                        GetChannelParameters(i);
                    }
                }
                else
                {
                    for (int i = 8; i < 16; i++)
                    {
                        GetChannelParameters(i);
                    }
                }
                StringBuilder sbRead = new StringBuilder();
                sbRead.AppendLine("Parameters Successfully Read from File:");
                sbRead.AppendLine(path);
                MessageBox.Show(sbRead.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //Set Title
                this.Text = parent.VersionName + " : " + "Parameter Values from File " + path;
            }
        }
        // Get the file name for saving data
        private string GetSaveFileName()
        {
            // extnStatus is set only when an extension had to be appended, so the notice appears
            // only in that case.
            bool extnStatus = false;
            string filename = "";
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Save Parameters to File";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filename = dlg.FileName;
                // The check is case-sensitive, so "config" becomes "config.dat" and "config.DAT"
                // becomes "config.DAT.dat".
                if (!filename.EndsWith(".dat"))
                {
                    filename += ".dat";
                    extnStatus = true;
                }
            }
            if (extnStatus)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return filename;
        }
        //Save to File
        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string path = GetSaveFileName();
            if (String.IsNullOrEmpty(path))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Only the visible page holds uncommitted edits; the other page was committed when the
            // user paged away from it.
            if (secondScreen)
            {
                for (int i = 8; i < 16; i++)
                {
                    SetChannelParameters(i);
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    SetChannelParameters(i);
                }
            }
            // Update Parameter Values
            DO816Channels d = new DO816Channels();
            // The parent's model and version indexes are stored so that btnReadFromFile_Click can
            // reject files made for another device.
            d.VersionIndex = parent.VersionIndex;
            d.ModelIndex = parent.ModelIndex;
            d.ModuleVersion = doms.ModuleVersion;
            d.ResponseTime = doms.ResponseTime;
            d.FailSafeTime = doms.FailSafeTime;

            // One channel record is added per device channel, 8 or 16, in channel order.
            for (int i = 0; i < chanCounts; i++)
            {
                DigitalOutput816 dci = new DigitalOutput816();
                dci.OutputStatus = doms.Channel[i].OutputStatus;
                dci.OutputType = doms.Channel[i].OutputType;
                dci.PulseOFFTime = doms.Channel[i].PulseOFFTime;
                dci.PulseONTime = doms.Channel[i].PulseONTime;
                dci.FailSafeEnable = doms.Channel[i].FailSafeEnable;
                dci.FailSafeStatus = doms.Channel[i].FailSafeStatus;
                d.AddChannel(dci);
            }
            // File.Create replaces any existing file at the path.
            using (Stream s = File.Create(path))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(s, d);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Parameters Successfully Written to File:");
            sb.AppendLine(path);
            MessageBox.Show(sb.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // Read form Device
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            // The read runs in the background; the timer polls doms.DeviceCommState until it
            // leaves InProgress.
            doms.ReadFromDevice();
            readOperationInProgress = true;
            // The device buttons stay disabled until CheckDeviceCommStatus finishes, so two
            // operations cannot overlap.
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }
        // Write to device
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // The visible page is committed into doms before the write, because the device is
            // written from doms and not from the controls.
            if (secondScreen)
            {
                for (int i = 8; i < 16; i++)
                {
                    SetChannelParameters(i);
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    SetChannelParameters(i);
                }
            }
            // SavePulseTimeToFEE is called before WriteToDevice starts the background write.
            doms.SavePulseTimeToFEE();
            doms.WriteToDevice();
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
        }
        // Form Closed
        private void FormDOMSParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Online, the communication handler is stopped and the serial port is closed if it is
            // still open.
            if (online == true)
            {
                commHandler.Stop();
                commHandler = null;
                doms = null;
                if ((null != sp) && (sp.IsOpen))
                {
                    sp.Close();
                }
            }
            // The main form is shown again whether the editor ran online or offline.
            parent.Show();
        }
        // copy to all button click
        private void btnCopytoAll_Click(object sender, EventArgs e)
        {
            // Each channel, 8 or 16, receives slot 1's settings and is written to doms directly,
            // without checking paraValueChanged.
            for (int chanNo = 0; chanNo < chanCounts; chanNo++)
            {
                GetSetoutputTypeValue(true, true, chanNo);
                GetSetFailSafeValues(true, true, chanNo);
            }
        }
        // fail safe checkbox  check changed click
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            // All eight checkboxes share this handler, so it refreshes every channel; indexes 8–15
            // land on the same controls as 0–7.
            for (int chanNo = 0; chanNo < chanCounts; chanNo++)
            {
                ResetFailSafeContorls(chanNo);
            }
        }
        // Output type combobox selected index changed
        private void cbxDO6Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<NumericUpDown> nud = new List<NumericUpDown>{nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5,
                nudPulseOffTimeDO6, nudPulseOffTimeDO7, nudPulseOffTimeDO8, nudPulseOffTimeDO1, nudPulseOffTimeDO2,
                nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6, nudPulseOffTimeDO7,
                nudPulseOffTimeDO8, nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4,
                nudPulseOnTimeDO5, nudPulseOnTimeDO6, nudPulseOnTimeDO7, nudPulseOnTimeDO8, nudPulseOnTimeDO1,
                nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6,
                nudPulseOnTimeDO7, nudPulseOnTimeDO8};
            List<Label> lbl = new List<Label> {lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                lblPulseOffTimeDO5, lblPulseOffTimeDO6, lblPulseOffTimeDO7, lblPulseOffTimeDO8, lblPulseOffTimeDO1,
                lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6,
                lblPulseOffTimeDO7, lblPulseOffTimeDO8, lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3,
                lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6, lblPulseOnTimeDO7, lblPulseOnTimeDO8,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5,
                lblPulseOnTimeDO6, lblPulseOnTimeDO7, lblPulseOnTimeDO8};
            // All eight type combos use this handler despite its name. The sender's slot plus 8 on
            // the second page gives the channel index into the doubled lists.
            int chan = listcbx.IndexOf((PPIComboBoxLib.PPIComboBox)sender);
            if (secondScreen) chan = chan + 8;
            switch (((PPIComboBoxLib.PPIComboBox)sender).SelectedIndex)
            {
                case 0:
                    nud[chan].Enabled = false;
                    lbl[chan].Enabled = false;
                    nud[chan + 16].Enabled = false;
                    lbl[chan + 16].Enabled = false;
                    break;
                case 1:
                    nud[chan].Enabled = false;
                    lbl[chan].Enabled = false;
                    nud[chan + 16].Enabled = true;
                    lbl[chan + 16].Enabled = true;
                    break;
                case 2:
                    nud[chan].Enabled = true;
                    lbl[chan].Enabled = true;
                    nud[chan + 16].Enabled = true;
                    lbl[chan + 16].Enabled = true;
                    break;
                default:
                    break;
            }
        }
        // Parameter group box enter event
        private void gbxFailSafeTime_Enter_1(object sender, EventArgs e)
        {
            // All DO group boxes and the fail-safe time box share this handler. Entering any of
            // them allows later commits to doms.
            paraValueChanged = true;
        }
        // Form Paint
        private void FormDOMS816Parameters_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag)
            {
                // The flag is cleared before the message box is shown, since the form can repaint
                // while the box is open and would otherwise show the warning again.
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                    "You may want to update values from File or Device prior to editing.",
                    "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
