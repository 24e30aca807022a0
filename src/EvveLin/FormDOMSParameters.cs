/*
 * Edits the settings of a twelve-channel digital output module through six channel panels, paging
 * between channels 1–6 and 7–12 with Next and Previous. All values live in a Devices.DOMS object.
 * GetChannelParameters copies one channel from it into a panel's controls, and
 * SetChannelParameters copies a panel back, but only after the user has entered a panel. Paging
 * saves the shown page before loading the other one. File Read/Write move the full set through a
 * BinaryFormatter, with a binder that limits which types a loaded file may hold. Device Read/Write
 * start an operation on doms and poll its state with tmrPeriodic until it finishes or fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace EvveLin
{
    public partial class FormDOMSParameters : Form
    {
        /// <summary>
        /// Created and started only when online, in Load; stopped and dropped when the form closes.
        /// </summary>
        Modbus.CommunicationHandler commHandler;
        /// <summary>
        /// Serial port used only when online; may be null, and is closed on form close if it is
        /// still open.
        /// </summary>
        System.IO.Ports.SerialPort sp;
        /// <summary>
        /// Supplies the device ID, model and version indices and display names, and is shown again
        /// when this form closes.
        /// </summary>
        FormMain parent;
        bool online;

        /// <summary>
        /// Receives ModuleVersion from a loaded parameter file; the file writer takes
        /// doms.ModuleVersion instead.
        /// </summary>
        int modulVersion = 0;
        int chanIndex = 0;
        /// <summary>
        /// Holds all twelve channels plus the shared fail-safe and response times; the screen shows
        /// only six channels at a time.
        /// </summary>
        Devices.DOMS doms;
        /// <summary>
        /// Gate for SetChannelParameters. It is set by the Enter event of any channel panel or the
        /// fail-safe time panel and is never cleared. Until then, saves and writes use doms values
        /// untouched by the UI.
        /// </summary>
        bool paraValueChanged = false;
        /// <summary>
        /// Tells CheckDeviceCommStatus which message to show and whether to reload the panels on
        /// success.
        /// </summary>
        bool readOperationInProgress = false;
        bool writeOperationInProgress = false;

        /// <summary>
        /// False while the panels show channels 0–5, true while they show channels 6–11; used to
        /// pick which six channels to save or reload.
        /// </summary>
        bool secondScreen = false;

        /// <summary>
        /// Number of channels packed into a saved parameter file.
        /// </summary>
        int chanCounts = 12;

        /// <summary>
        /// Makes the default-values warning appear only on the first paint.
        /// </summary>
        bool appStartFlag = true;
        /// <summary>
        /// Order matters: combo index 0, 1 and 2 are stored as OutputType and drive the pulse-field
        /// enabling in the switch statements below.
        /// </summary>
        private string[] outputType = { "On-Off", "Single Pulse", "Pulse Train" };
        /// <summary>
        /// Maps a combo box back to its slot 0–5 for the shared SelectedIndexChanged handler, so it
        /// must be filled before any SelectedIndex is set.
        /// </summary>
        private List<PPIComboBoxLib.PPIComboBox> listcbx=new List<PPIComboBoxLib.PPIComboBox>();
        
       
        public FormDOMSParameters(FormMain parent, bool online, System.IO.Ports.SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            // Builds every control; doms does not exist until Load runs.
            this.InitializeComponent();


        }

        private void FormDOMSParameters_Load(object sender, EventArgs e)
        {
            // Online mode talks to the device at parent.DeviceID over the given port. Offline mode
            // builds doms with no handler and disables the device buttons, so only file operations
            // are possible.
            if (this.online)
            {
                this.commHandler = new Modbus.CommunicationHandler(sp);
                this.doms = new Devices.DOMS(Devices.DOMS.Application.Configuartion, commHandler, (byte)parent.DeviceID);
                this.commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                this.doms = new Devices.DOMS(Devices.DOMS.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
            }

            // Every combo gets the same three items, so a stored OutputType indexes the same item
            // in any panel.
            this.cbxDO1Type.Items.AddRange(this.outputType);
            this.cbxDO2Type.Items.AddRange(this.outputType);
            this.cbxDO3Type.Items.AddRange(this.outputType);
            this.cbxDO4Type.Items.AddRange(this.outputType);
            this.cbxDO5Type.Items.AddRange(this.outputType);
            this.cbxDO6Type.Items.AddRange(this.outputType);


            // Filled before the loading loop below, because setting SelectedIndex there raises the
            // handler that looks the sender up in this list.
            this.listcbx.Add(this.cbxDO1Type);
            this.listcbx.Add(this.cbxDO2Type);
            this.listcbx.Add(this.cbxDO3Type);
            this.listcbx.Add(this.cbxDO4Type);
            this.listcbx.Add(this.cbxDO5Type);
            this.listcbx.Add(this.cbxDO6Type);

            // Starts on the first page, so there is nothing to go back to.
            btnPrevious.Enabled = false;

            // Loads channels 0–5 into the panels from the values doms starts with.
            for (int i = 0; i < 6; i++)
            {
                GetChannelParameters(i);
            }

            this.Text = parent.VersionName + " : Default Parameter Values";
        }

        /// <summary>
        /// Moves one channel's output type and pulse times between doms and the panel for slot chan
        /// mod 6, then enables only the pulse fields the type uses. With copytoAll, the DO1 panel's
        /// values are first copied into that slot. With writeValue, the slot is stored into doms;
        /// without it, doms is loaded into the slot.
        /// </summary>
        private void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            // Twelve entries repeating the six combos, so channel 8 and channel 2 both reach
            // cbxDO3Type.
            List<ComboBox> cboxOutputType = new List<ComboBox>() {
                cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type, cbxDO5Type, cbxDO6Type,
                cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type, cbxDO5Type, cbxDO6Type };
            // Entries 0–11 are the OFF-time fields and 12–23 the ON-time fields, each repeating
            // the six panels. For channel 8, [8] is nudPulseOffTimeDO3 and [20] is
            // nudPulseOnTimeDO3.
            List<NumericUpDown> nudPulse = new List<NumericUpDown>() {
                nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6,
                nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6,
                nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6,
                nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6};
            // Same 24-entry layout as nudPulse, so the same index reaches the label beside each
            // field.
            List<Label> labelPulse = new List<Label>() {
                lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6,
                lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6};

            // Takes the DO1 panel's values as the source; for channel 0 this copies the slot onto
            // itself.
            if (copytoAll)
            {
                cboxOutputType[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                nudPulse[chan].Value = nudPulseOffTimeDO1.Value;
                nudPulse[chan + 12].Value = nudPulseOnTimeDO1.Value;
            }

            if (writeValue)
            {
                // The combo index is stored directly as OutputType, and the decimal field values
                // are cast to int.
                doms.Channel[chan].OutputType = cboxOutputType[chan].SelectedIndex;
                doms.Channel[chan].PulseOFFTime = (int)nudPulse[chan].Value;
                doms.Channel[chan].PulseONTime = (int)nudPulse[chan+12].Value;
            }
            else
            {
                // OutputType must be between -1 and 2, and pulse times must lie within the fields'
                // ranges (ON 1–30000, OFF 0–30000). Otherwise the ComboBox or NumericUpDown setter
                // throws. Changing SelectedIndex also raises cbxDO6Type_SelectedIndexChanged.
                cboxOutputType[chan].SelectedIndex = doms.Channel[chan].OutputType;
                nudPulse[chan].Value =doms.Channel[chan].PulseOFFTime;
                nudPulse[chan+12].Value = doms.Channel[chan].PulseONTime;
            }


            // For example, Single Pulse (index 1) on channel 8 enables nudPulse[20] (ON time) and
            // disables nudPulse[8] (OFF time). A SelectedIndex of -1 matches no case and leaves
            // the enabling as it was.
            switch (cboxOutputType[chan].SelectedIndex)
            {
                // On-Off uses no timing, so both pulse fields are greyed out.
                case 0:
                    nudPulse[chan].Enabled = false;
                    labelPulse[chan].Enabled = false;
                    nudPulse[chan + 12].Enabled = false;
                    labelPulse[chan + 12].Enabled = false;
                    break;
                // Single Pulse needs only the ON time.
                case 1:
                    nudPulse[chan].Enabled = false;
                    labelPulse[chan].Enabled = false;
                    nudPulse[chan + 12].Enabled = true;
                    labelPulse[chan + 12].Enabled = true;
                    break;
                // Pulse Train needs both ON and OFF times.
                case 2:
                    nudPulse[chan].Enabled = true;
                    labelPulse[chan].Enabled = true;
                    nudPulse[chan + 12].Enabled = true;
                    labelPulse[chan + 12].Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Moves one channel's fail-safe enable flag and output state between doms and the panel
        /// for slot chan mod 6. Its copytoAll and writeValue modes follow the same pattern as
        /// GetSetoutputTypeValue.
        /// </summary>
        private void GetSetFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            List<CheckBox> chkFailSafeEnable = new List<CheckBox>() {
                chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4, chkfailSafeEnableDO5, chkfailSafeEnableDO6,
                chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4, chkfailSafeEnableDO5, chkfailSafeEnableDO6};

            // Entries 0–11 are the OFF radios and 12–23 the ON radios. Each pair shares a group
            // box, so checking one clears the other.
            List<RadioButton> chkFailSafeStatus = new List<RadioButton>() {
                rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6,
                rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6,
                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6,
                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6};

            if (copytoAll)
            {
                chkFailSafeEnable[chan].Checked = chkfailSafeEnableDO1.Checked;
                // If neither DO1 radio is checked, the target's radios are left as they are.
                if (rdbFailsafeOffDO1.Checked)
                {
                    chkFailSafeStatus[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked)
                {
                    chkFailSafeStatus[chan + 12].Checked = true;
                }
            }

            if (writeValue)
            {
                doms.Channel[chan].FailSafeEnable = chkFailSafeEnable[chan].Checked;
                // Status comes from the OFF radio alone: true whenever OFF is unchecked.
                doms.Channel[chan].FailSafeStatus = chkFailSafeStatus[chan].Checked ? false : true;
            }
            else
            {
                chkFailSafeEnable[chan].Checked = doms.Channel[chan].FailSafeEnable;

                // A true FailSafeStatus shows as the ON radio and false as OFF.
                if (doms.Channel[chan].FailSafeStatus)
                {
                    chkFailSafeStatus[chan + 12].Checked = true;
                }
                else
                {
                    chkFailSafeStatus[chan].Checked = true;
                }
            }
        }

        /// <summary>
        /// Syncs a slot's status radios with its enable checkbox. When fail-safe is off, the slot
        /// is forced to OFF and the radios and label are greyed out, so the next save stores status
        /// false. The same 12- and 24-entry mod-6 list layout applies.
        /// </summary>
        private void ResetFailSafeContorls(int chan)
        {
            List<CheckBox> chkFailSafeEnable = new List<CheckBox>();
            chkFailSafeEnable.Add(chkfailSafeEnableDO1);
            chkFailSafeEnable.Add(chkfailSafeEnableDO2);
            chkFailSafeEnable.Add(chkfailSafeEnableDO3);
            chkFailSafeEnable.Add(chkfailSafeEnableDO4);
            chkFailSafeEnable.Add(chkfailSafeEnableDO5);
            chkFailSafeEnable.Add(chkfailSafeEnableDO6);
            chkFailSafeEnable.Add(chkfailSafeEnableDO1);
            chkFailSafeEnable.Add(chkfailSafeEnableDO2);
            chkFailSafeEnable.Add(chkfailSafeEnableDO3);
            chkFailSafeEnable.Add(chkfailSafeEnableDO4);
            chkFailSafeEnable.Add(chkfailSafeEnableDO5);
            chkFailSafeEnable.Add(chkfailSafeEnableDO6);

            List<RadioButton> chkFailSafeStatus = new List<RadioButton>() {
                rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6,
                rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6,
                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6,
                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6 };
            List<Label> lblFailSafeStatus = new List<Label>() {
                 lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4, lblFailsafeStsDO5, lblFailsafeStsDO6,
                 lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4, lblFailsafeStsDO5, lblFailsafeStsDO6 };

            // Runs after the checkbox state is final, either on load or on a checkbox change.
            if (!chkFailSafeEnable[chan].Checked)
            {
                chkFailSafeStatus[chan].Checked = true;
                lblFailSafeStatus[chan].Enabled = false;
                chkFailSafeStatus[chan].Enabled = false;
                chkFailSafeStatus[chan + 12].Enabled = false;
            }
            else
            {
                lblFailSafeStatus[chan].Enabled = true;
                chkFailSafeStatus[chan].Enabled = true;
                chkFailSafeStatus[chan + 12].Enabled = true;
            }
        }
        /// <summary>
        /// Stores the panel for slot i mod 6 into channel i of doms, but only once paraValueChanged
        /// is set. The panel must currently hold channel i, which the paging order guarantees.
        /// </summary>
        private void SetChannelParameters(int i)
        {
            if (!paraValueChanged)
            {
                return;
            }

            GetSetoutputTypeValue(true, false, i);
            GetSetFailSafeValues(true, false, i);

            // The fail-safe time is shared by all channels, so each call stores the same value
            // again.
            doms.FailSafeTime = (int)nudFailSafeTime.Value;
        }

        /// <summary>
        /// Loads channel i from doms into slot i mod 6, then fixes the enabled state of its
        /// fail-safe controls.
        /// </summary>
        private void GetChannelParameters(int i)
        {
            GetSetoutputTypeValue(false, false, i);
            GetSetFailSafeValues(false, false, i);

            // Must follow GetSetFailSafeValues so the enabling matches the checkbox just loaded.
            ResetFailSafeContorls(i);

            // doms.FailSafeTime must be within 1–300 or the field's setter throws.
            nudFailSafeTime.Value = doms.FailSafeTime;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            List<GroupBox> gbxDo = new List<GroupBox>() { gbxDO1, gbxDO2, gbxDO3, gbxDO4, gbxDO5, gbxDO6 };

            // For each slot, the shown channel i is saved before channel i+6 overwrites the same
            // controls; reversing the calls would lose unsaved edits. Slot 0 becomes "DO - 7".
            for (int i = 0; i < 6; i++)
            {
                gbxDo[i].Text = "DO - " + (i + 7).ToString();
                SetChannelParameters(i);
                GetChannelParameters(i + 6);
            }

            secondScreen = true;
            // Copy-to-all is allowed only on the first page, so its DO1 source is always channel
            // 0.
            gbxCpyToAll.Enabled = false;
            btnNext.Enabled = false;
            btnPrevious.Enabled = true;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            List<GroupBox> gbxDo = new List<GroupBox>() { gbxDO1, gbxDO2, gbxDO3, gbxDO4, gbxDO5, gbxDO6 };

            // Mirror of btnNext: save channel i+6 from the slot, then load channel i into it.
            for (int i = 0; i < 6; i++)
            {
                gbxDo[i].Text = "DO - " + (i + 1).ToString();
                SetChannelParameters(i + 6);
                GetChannelParameters(i);
            }

            secondScreen = false;
            gbxCpyToAll.Enabled = true;
            btnNext.Enabled = true;
            btnPrevious.Enabled = false;
        }

        /// <summary>
        /// Polled on each timer tick while a device read or write runs; returns true to keep
        /// polling. On completion it closes the progress circle, reports the result and reloads the
        /// shown page after a read. It then clears the operation flags, re-enables the device
        /// buttons and returns false.
        /// </summary>
        private bool CheckDeviceCommStatus()
        {
            if (doms.DeviceCommState == Devices.DOMS.CommunicationState.InProgress)
            {
                return true;
            }

            // First tick after completion only closes the progress circle and reschedules 10 ms
            // later. Checking the interval keeps this step from repeating if the circle still
            // reports open.
            if (!FormProgressCircle.IsClosed && (tmrPeriodic.Interval != 10))
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }

            // The timer is stopped before any message box, so no tick can re-enter while the modal
            // box is open.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();

            if (doms.DeviceCommState == Devices.DOMS.CommunicationState.Failed)
            {
                StringBuilder strMsg = new StringBuilder();
                if (readOperationInProgress)
                {
                    strMsg.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    strMsg.AppendLine("Failed to Write Parameter Values to Device.");
                }

                // DeviceInCommError picks the detailed list of causes; otherwise the failure is
                // put down to a noisy or loose link.
                if (doms.DeviceInCommError)
                {
                    strMsg.AppendLine("The possible causes are:");
                    strMsg.AppendLine("1. One or more Communiction Parameter settings for");
                    strMsg.AppendLine("    PC and Device mismatch.");
                    strMsg.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    strMsg.AppendLine("Noisy or Loose Communication Link");
                }

                MessageBox.Show(strMsg.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StringBuilder strMsg = new StringBuilder();

                // After a read, only the shown page is reloaded from doms; the other page is
                // loaded when the user pages to it.
                if (readOperationInProgress)
                {
                    if (!secondScreen)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            GetChannelParameters(i);
                        }
                    }
                    else
                    {
                        for (int i = 6; i < 12; i++)
                        {
                            GetChannelParameters(i);
                        }
                    }

                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    strMsg.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    strMsg.AppendLine("Parameter Values Sucessfully Written to Device");

                }
                MessageBox.Show(strMsg.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;

            // The timer is restarted here, but the tick handler stops it right after this method
            // returns false.
            tmrPeriodic.Start();

            return false;
        }

        /// <summary>
        /// Keeps polling while CheckDeviceCommStatus returns true. A false result, or no pending
        /// operation, ends in Stop, and only a device button starts the timer again.
        /// </summary>
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            if (readOperationInProgress || writeOperationInProgress)
            {
                if (CheckDeviceCommStatus())
                {
                    return;
                }
            }

            tmrPeriodic.Stop();
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled, which callers treat as "no file
        /// chosen".
        /// </summary>
        private string GetLoadFileName()
        {
            string selectedFileName = "";
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Title = "Load Parameters from File";
            openFileDlg.RestoreDirectory = true;
            openFileDlg.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = openFileDlg.FileName;
            }

            return selectedFileName;
        }

        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string filename = GetLoadFileName();
            if (string.IsNullOrEmpty(filename))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A missing or unreadable file makes File.OpenRead throw here, outside the try block
            // below.
            using (Stream stream = File.OpenRead(filename))
            {
                BinaryFormatter serializer = new BinaryFormatter();
                // The binder rejects types outside an allowed set; its SerializationException, a
                // failed cast or any other read error lands in the catch below.
                serializer.Binder = new ParameterFileBinder();
                DOChannels saveChannels = null;
                try
                {
                    saveChannels = (DOChannels)serializer.Deserialize(stream);
                }
                catch
                {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A file saved for a different model or version is refused before anything in doms
                // changes.
                if (saveChannels.ModelIndex != parent.ModelIndex ||
                    saveChannels.VersionIndex != parent.VersionIndex)
                {
                    StringBuilder strErrMsg = new StringBuilder();
                    strErrMsg.AppendLine("The File Device is Incompatible with the Selected Device.");
                    strErrMsg.AppendLine("File Device     :  " + parent.GetVersionName(saveChannels.ModelIndex, saveChannels.VersionIndex));
                    strErrMsg.AppendLine("Selected Device :  " + parent.VersionName);

                    MessageBox.Show(strErrMsg.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Shared values are applied first, then all twelve channels, whichever page is
                // shown.
                doms.ResponseTime = saveChannels.ResponseTime;
                modulVersion = saveChannels.ModuleVersion;
                doms.FailSafeTime = saveChannels.FailSafeTime;

                for (int i = 0; i < 12; i++)
                {
                    // Channel i takes whatever the i-th call to GetChannel returns, so the order
                    // of these calls decides which saved channel goes where.
                    DigitalOutput inputChannel = saveChannels.GetChannel();

                    doms.Channel[i].OutputStatus = inputChannel.OutputStatus;
                    doms.Channel[i].OutputType = inputChannel.OutputType;
                    doms.Channel[i].PulseOFFTime = inputChannel.PulseOFFTime;
                    doms.Channel[i].PulseONTime = inputChannel.PulseONTime;
                    doms.Channel[i].FailSafeEnable = inputChannel.FailSafeEnable;
                    doms.Channel[i].FailSafeStatus = inputChannel.FailSafeStatus;
                }

                // Only the shown page is pushed into the controls; the other page loads from doms
                // when the user pages to it.
                if (!secondScreen)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        GetChannelParameters(i);
                    }
                }
                else
                {
                    for (int i = 6; i < 12; i++)
                    {
                        GetChannelParameters(i);
                    }
                }

                StringBuilder strMsg = new StringBuilder();
                strMsg.AppendLine("Parameters Successfully Read from File:");
                strMsg.AppendLine(filename);

                MessageBox.Show(strMsg.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Text = parent.VersionName + " : Parameter Values from File " + filename;
            }
        }

        /// <summary>
        /// Restricts deserialization to types from the assembly that defines DOChannels plus a
        /// limited set of core-library types. Any other type name makes BindToType throw, which
        /// aborts the whole file read.
        /// </summary>
        private sealed class ParameterFileBinder : SerializationBinder
        {
            private static readonly Assembly ParameterAssembly = typeof(DOChannels).Assembly;
            private static readonly Assembly CoreAssembly = typeof(object).Assembly;

            public override Type BindToType(string assemblyName, string typeName)
            {
                // throwOnError is false, so a type that does not resolve, including any assembly
                // that ResolveAssembly maps to null, yields null and is rejected below.
                Type type = Type.GetType(typeName + ", " + assemblyName, ResolveAssembly, null, false);
                if (type == null || !IsAllowedType(type, false))
                {
                    // The top-level type is checked with isArgument false, so a bare primitive or
                    // string outside a collection is refused.
                    throw new SerializationException("Unexpected type in parameter file: " + typeName);
                }

                return type;
            }

            /// <summary>
            /// Matches by simple assembly name only, ignoring version and key; only the parameter
            /// assembly and "mscorlib" resolve, and every other assembly gives null.
            /// </summary>
            private static Assembly ResolveAssembly(AssemblyName name)
            {
                if (name.Name == ParameterAssembly.GetName().Name)
                {
                    return ParameterAssembly;
                }

                if (name.Name == "mscorlib")
                {
                    return CoreAssembly;
                }

                return null;
            }

            /// <summary>
            /// Arrays are judged by their element type with the same isArgument flag. Every generic
            /// argument must pass as an argument. After that, types from the parameter assembly
            /// pass, and core types pass only if they are in System.Collections or a sub-namespace,
            /// or if they are argument-position primitives, string, decimal or DateTime. For
            /// example, List&lt;int&gt; passes, but an int[] at top level fails because int is
            /// checked with isArgument false.
            /// </summary>
            private static bool IsAllowedType(Type type, bool isArgument)
            {
                if (type.IsArray)
                {
                    return IsAllowedType(type.GetElementType(), isArgument);
                }

                if (type.IsGenericType)
                {
                    // Arguments are checked before the type's own assembly, so a
                    // parameter-assembly generic still fails if any argument is disallowed.
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowedType(argument, true))
                        {
                            return false;
                        }
                    }
                }

                if (type.Assembly == ParameterAssembly)
                {
                    return true;
                }

                if (type.Assembly != CoreAssembly)
                {
                    return false;
                }

                // The trailing dot makes System.Collections itself match while excluding names
                // that only share that prefix.
                if (type.Namespace != null && (type.Namespace + ".").StartsWith("System.Collections.", StringComparison.Ordinal))
                {
                    return true;
                }

                return isArgument && (type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime));
            }
        }

        /// <summary>
        /// Forces a ".dat" ending and tells the user when it was added. The check is
        /// case-sensitive, so "set.DAT" becomes "set.DAT.dat". A cancelled dialog returns an empty
        /// string with no message.
        /// </summary>
        private string GetSaveFileName()
        {
            bool appendExt = false;
            string selectedFileName = "";
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Title = "Save Parameters to File";
            saveFileDlg.RestoreDirectory = true;

            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                selectedFileName = saveFileDlg.FileName;
                if (!selectedFileName.EndsWith(".dat"))
                {
                    selectedFileName += ".dat";
                    appendExt = true;
                }
            }

            if (appendExt)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return selectedFileName;
        }

        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string filename = GetSaveFileName();
            if (string.IsNullOrEmpty(filename))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stores the shown page first; the other page is already in doms from the last paging
            // step.
            if (secondScreen)
            {
                for (int i = 6; i < 12; i++)
                {
                    SetChannelParameters(i);
                }
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    SetChannelParameters(i);
                }
            }

            // Tags the file with the parent's model and version indices so the reader can refuse a
            // file for another device.
            DOChannels doChannels = new DOChannels();
            doChannels.VersionIndex = parent.VersionIndex;
            doChannels.ModelIndex = parent.ModelIndex;
           
            doChannels.ModuleVersion = doms.ModuleVersion;
            doChannels.ResponseTime = doms.ResponseTime;
            doChannels.FailSafeTime = doms.FailSafeTime;

            // Channels are added in index order 0 to chanCounts−1, the order the reader applies
            // them in.
            for (int i = 0; i < chanCounts; i++)
            {
                DigitalOutput outputChannel = new DigitalOutput();

                outputChannel.OutputStatus = doms.Channel[i].OutputStatus;
                outputChannel.OutputType = doms.Channel[i].OutputType;
                outputChannel.PulseOFFTime = doms.Channel[i].PulseOFFTime;
                outputChannel.PulseONTime = doms.Channel[i].PulseONTime;
                outputChannel.FailSafeEnable = doms.Channel[i].FailSafeEnable;
                outputChannel.FailSafeStatus = doms.Channel[i].FailSafeStatus;

                doChannels.AddChannel(outputChannel);
            }

            // File.Create replaces any existing file of that name.
            using (Stream stream = File.Create(filename))
            {
                // No binder is needed when writing; the binder applies only when a file is read
                // back.
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(stream, doChannels);
            }

            StringBuilder strMsg = new StringBuilder();
            strMsg.AppendLine("Parameters Successfully Written to File:");
            strMsg.AppendLine(filename);

            MessageBox.Show(strMsg.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            // Only starts the read; completion is detected by tmrPeriodic polling
            // doms.DeviceCommState.
            doms.ReadFromDevice();

            readOperationInProgress = true;
            // Disabling the device buttons prevents a second operation from starting until
            // CheckDeviceCommStatus re-enables them.
            gbxDeviceOperation.Enabled = false;

            tmrPeriodic.Start();

            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {

            // The shown page is stored into doms first, so the write sends the latest edits for
            // that page.
            if (secondScreen)
            {
                for (int i = 6; i < 12; i++)
                {
                    SetChannelParameters(i);
                }
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    SetChannelParameters(i);
                }
            }

            // Called on doms in this order before polling starts; as with a read, completion is
            // reported through DeviceCommState.
            doms.SavePulseTimeToFEE();
            doms.WriteToDevice();

            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;

            tmrPeriodic.Start();

            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");

        }
        private void FormDOMSParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only online mode owns a handler and port. The handler is stopped before the port is
            // closed.
            if (online)
            {
                this.commHandler.Stop();
                this.commHandler = null;
                this.doms = null;

                if (this.sp != null && this.sp.IsOpen)
                {
                    this.sp.Close();
                }
            }

            // Brings the parent form back once this one is gone.
            parent.Show();

        }

        /// <summary>
        /// Copies the DO1 panel's output type, pulse times and fail-safe settings into every slot
        /// and writes them to doms for all twelve channels. Because channels i and i+6 share a
        /// slot, both pages get the same values. This runs even when paraValueChanged is still
        /// false. The fail-safe time is left unchanged.
        /// </summary>
        private void btnCopytoAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 12; i++)
            {
                GetSetoutputTypeValue(true, true, i);
                GetSetFailSafeValues(true, true, i);
            }
        }

        /// <summary>
        /// Shared by all six enable checkboxes; rather than use the sender, it refreshes all six
        /// slots.
        /// </summary>
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 6; i++)
            {
                ResetFailSafeContorls(i);
            }
        }

        /// <summary>
        /// Shared by all six output-type combos, whatever the handler's name says. The sender must
        /// be in listcbx, or IndexOf returns -1 and the list lookup throws. Because the lists
        /// repeat the six controls, adding 6 reaches the same controls, so the result does not
        /// depend on secondScreen being current during paging.
        /// </summary>
        private void cbxDO6Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<NumericUpDown> nudPulse = new List<NumericUpDown>() {
                nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6,
                nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6,
                nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6,
                nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6};
            List<Label> labelPulse = new List<Label>() {
                lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6,
                lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6};

            int chan = this.listcbx.IndexOf((PPIComboBoxLib.PPIComboBox)sender);
            if (this.secondScreen)
            {
                chan += 6;
            }

            // Same enabling rule as in GetSetoutputTypeValue: 0 disables both pulse fields, 1
            // enables only ON time, 2 enables both, and -1 changes nothing.
            switch (((PPIComboBoxLib.PPIComboBox)sender).SelectedIndex)
            {
                case 0:
                    nudPulse[chan].Enabled = false;
                    labelPulse[chan].Enabled = false;
                    nudPulse[chan + 12].Enabled = false;
                    labelPulse[chan + 12].Enabled = false;
                    break;
                case 1:
                    nudPulse[chan].Enabled = false;
                    labelPulse[chan].Enabled = false;
                    nudPulse[chan + 12].Enabled = true;
                    labelPulse[chan + 12].Enabled = true;
                    break;
                case 2:
                    nudPulse[chan].Enabled = true;
                    labelPulse[chan].Enabled = true;
                    nudPulse[chan + 12].Enabled = true;
                    labelPulse[chan + 12].Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Entering any channel panel or the fail-safe time panel counts as editing and turns on
        /// saving in SetChannelParameters for the rest of the form's life.
        /// </summary>
        private void gbxFailSafeTime_Enter_1(object sender, EventArgs e)
        {
            paraValueChanged = true;
        }

        private void FormDOMSParameters_Paint(object sender, PaintEventArgs e)
        {
            if (this.appStartFlag)
            {
                // Cleared before the message box, because the form can repaint while the modal box
                // is open and would otherwise show the warning again.
                this.appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                                "You may want to update values from File or Device prior to editing.",
                                "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
