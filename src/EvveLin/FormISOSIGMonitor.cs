/*
 * Runs an operator-driven calibration session for an ISOSIG device over a serial port, for its
 * analog inputs, analog outputs and ambient channel. Load builds a CommunicationHandler on the
 * port and an ISOSIG model on top of it, reads the device, and fills the combo boxes from that
 * model. After that, periodicTimer polls the model: it finishes or retries configuration
 * readbacks, shows live counts, and in output calibration pushes the spinner value to the device
 * on every tick. Button handlers change the model's mode and write it back. Label and button texts
 * act as the step state: Start/Stop on the start button, and Low/High Counts on the count labels.
 */
using Devices;
using Modbus;
using PPIComboBoxLib;
using PPIGroupBoxLib;
using PPINumericUpDownLib;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using static EvveLin.FormMain;

namespace EvveLin
{
    public class FormISOSIGMonitor : Form
    {
        /// <summary>
        /// Source of VersionIndex, ModelName, DeviceID and VersionName at load time; it is shown
        /// again when this form closes.
        /// </summary>
        private FormMain parent;
        /// <summary>
        /// Created in Load over sp, started before the first device read, and stopped and released
        /// in FormClosed.
        /// </summary>
        private CommunicationHandler commHandler;

        /// <summary>
        /// Port supplied by the caller; FormClosed closes it if it is still open.
        /// </summary>
        private SerialPort sp;

        /// <summary>
        /// Passed to the ISOSIG constructor as the channel count; GetChannelsAndVersion sets it to
        /// 1 for the ISOSIG model.
        /// </summary>
        private int chanCounts = 1;       // IO signal Channels
        private Bulb.LedBulb[,] bulbs; // LED grid
        /// <summary>
        /// Stays true while Load fills the combo boxes, so CbxAIGroup and CbxAOGroups
        /// SelectedIndexChanged return without writing to the device.
        /// </summary>
        private bool applnStartup = true;
        /// <summary>
        /// Every read and write in this form goes through this model; it is set to null on close.
        /// </summary>
        private ISOSIG isoSIG;
        /// <summary>
        /// Picked from parent.VersionIndex; it decides whether AO channel 2 can be selected and
        /// which success text is shown after output calibration.
        /// </summary>
        private ISOSIG.ISOSIGVersion version;

        /// <summary>
        /// True while a readback started by the timer is in flight; each tick returns early until
        /// DeviceCommState leaves InProgress.
        /// </summary>
        private bool readingConfigParameters = false;

        /// <summary>
        /// Set after a failed readback so that a later tick issues a fresh read, but only once
        /// DeviceInCommError is false.
        /// </summary>
        private bool configParaNotUpdated = false;

        /// <summary>
        /// Indexed by ioGroupMap in UpdateOperationLabelText: the AI group index, plus 2 for
        /// non-thermocouple versions, so the four entries cover mapped groups 0 to 3.
        /// </summary>
        string[] aiLCalOptnMessages = new string[] 
        { 
          "Feed 0 mV and Click 'OK' Button when 'Low Counts' are Stable.", // type_1
          "Feed 100 Ohms (0°C) and Click 'OK' Button when 'Low Counts' are Stable.", // type_2
          "Feed 0 mA and Click 'OK' Button when 'Low Counts' are Stable.", // type_3
          "Feed 0 V and Click 'OK' Button when 'Low Counts' are Stable." // type_4

        };

        /// <summary>
        /// Paired entry for entry with aiLCalOptnMessages, using the same ioGroupMap index, and
        /// shown once the label switches to High Counts.
        /// </summary>
        string[] aiHCalOptnMessages = new string[] 
        { 
          "Feed 80 mV and Click 'OK' Button when 'High Counts' are Stable.", // type_1
          "Feed 313.71 Ohms (600°C) and Click 'OK' Button when 'High Counts' are Stable.", // type_2
          "Feed 20 mA and Click 'OK' Button when 'High Counts' are Stable.", // type_3
          "Feed 10 V and Click 'OK' Button when 'High Counts' are Stable."  // type_4

        };

        /// <summary>
        /// Indexed directly by cbxAOGroups.SelectedIndex, so index 0 gives the 0 V prompt and index
        /// 1 gives the current prompt.
        /// </summary>
        string[] aoLCalOptnMessages = new string[] 
        { 
          "Adjust 'Low Counts' until the Selected Output Measures 0 V and then Press 'OK' Button.", // type_1
          "Adjust 'Low Counts' until the Selected Output Measures 2 to 3 uA and then Press 'OK' Button." // type_2
        };

        /// <summary>
        /// Indexed the same way as aoLCalOptnMessages, and shown while lblAOCalCnts reads High
        /// Counts.
        /// </summary>
        string[] aoHCalOptnMessages = new string[] 
        { 
          "Adjust 'High Counts' until the Selected Output Measures 10 V and then Press 'OK' Button.", // type_1
          "Adjust 'High Counts' until the Selected Output Measures 20 mA and then Press 'OK' Button." // type_2
        };


        /// <summary>
        /// Only stores references and builds controls; no device traffic happens until the Load
        /// event.
        /// </summary>
        public FormISOSIGMonitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            this.sp = sp;
            InitializeComponent();
        }

        /// <summary>
        /// Maps parent.VersionIndex onto the five-entry version table, so index 2 gives SIG_352D.
        /// An index outside 0 to 4 throws IndexOutOfRangeException, and for any other model version
        /// keeps its default value.
        /// </summary>
        private void GetChannelsAndVersion()
        {            
            int i = (int)parent.VersionIndex;
            // Initialize module
            if (parent.ModelName == Models.ISOSIG)
            {
                chanCounts = 1; // Each input channel monitored separately, so chanCount = 1                                       
                ISOSIG.ISOSIGVersion[] sigVer = { ISOSIG.ISOSIGVersion.SIG_221D, ISOSIG.ISOSIGVersion.SIG_351D, ISOSIG.ISOSIGVersion.SIG_352D,
                                                  ISOSIG.ISOSIGVersion.SIG_351T, ISOSIG.ISOSIGVersion.SIG_352T };
                version = sigVer[i];
            }
             
        }

        /// <summary>
        /// The order matters here: version must be known before ISOSIG is constructed, and
        /// commHandler must be started before ReadFromDevice queues a read.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            applnStartup = true;
            GetChannelsAndVersion();
            // Calibration controls stay locked until BtnPSWD_Click accepts a password.
            DisableAllCalGroups();
            lblCalOptions.Enabled = false;
            cbxCalOptions.Enabled = false;
            btnStartCal.Enabled = false;
            btnFactRegain.Enabled = false;

            commHandler = new CommunicationHandler(this.sp);
            // DeviceID is cast to byte, so only its low 8 bits reach the model.
            isoSIG = new ISOSIG(this.chanCounts, version, ISOSIG.Application.Monitor, commHandler, (byte)this.parent.DeviceID);
            commHandler.Start();
            isoSIG.ReadFromDevice();
            // MasterLock is tested next, so this waits while the read is in progress.
            while (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress) { }
            // When the MasterLock read back is not 1, the code writes 999 and waits for that write
            // to finish before the combo boxes are filled.
            if (isoSIG.MasterLock != 1)
            {
                isoSIG.MasterLock = 999;
                isoSIG.WriteToDevice();
                while (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress) { }
            }

            // Thermocouple versions list CalOptions and other versions list TestOptions; later
            // handlers read cbxCalOptions only by index, 0 to 2.
            if (isoSIG.Version == ISOSIG.ISOSIGAIVersion.Thermocouples)
                cbxCalOptions.Items.AddRange(isoSIG.CalOptions);
            else
                cbxCalOptions.Items.AddRange(isoSIG.TestOptions);
            cbxCalOptions.SelectedIndex = 0;

            cbxAIGroup.Items.AddRange(isoSIG.AIGroups);
            // Assigning SelectedIndex raises SelectedIndexChanged, which still sees applnStartup
            // true and so skips the device write.
            cbxAIGroup.SelectedIndex = 0;

            cbxAOCalChan.Items.AddRange(isoSIG.AOChans);
            cbxAOCalChan.SelectedIndex = 0;

            cbxAOGroups.Items.AddRange(isoSIG.AOGroups);
            cbxAOGroups.SelectedIndex = 0;

            periodicTimer.Interval = 100; // 100 ms initially; set to 1000 ms once the configuration has been read back
            periodicTimer.Start();


            lblModelName.Text = parent.VersionName;
            lblOprationPrompts.Text = "Enter 'Password' for Calibration Mode";

            StartPosition = FormStartPosition.CenterScreen;
            // Moves the window up 100 px when there are more than 8 channels.
            if(chanCounts > 8)
                this.Location = new System.Drawing.Point(this.Location.X, this.Location.Y - 100);
            // From here on, combo box changes write to the device.
            applnStartup = false;
        }

        /// <summary>
        /// Called at load and on Stop Calibration, so that only the group for the running mode is
        /// ever enabled.
        /// </summary>
        private void DisableAllCalGroups()
        {
            gbxAmbCalParas.Enabled = false;
            gbxAICalParas.Enabled = false;
            gbxAOCalParas.Enabled = false;
        }

        // This function checks the input group base low counts and highcounts and update the Save CalCnts button in enabled when satisfying the
        // condition for normal calibration e.g. if humidity group counts 500 then save button will be disabled.
        private bool GetInputGroupBaseLowCountsCheck(int group, int counts)
        {
            // Starts true, so a group outside 0 to 3 always passes the check.
            bool range = true;
            switch (group)
            {
                // Group 1 accepts 7283 through 8283 inclusive; for example, 7500 passes, while
                // 8300 turns the box red and disables Save.
                case 1:  //mVoltage
                    if (counts < (8283 - 1000) || counts > (8283))
                        range = false;
                    break;
                case 2: // Humidity 
                    if (counts < -450 || counts > 450)
                        range = false;
                    break;
                // Groups 0 and 3 share the window -250 to 250; group 2 gets the wider window -450
                // to 450.
                case 0:  // Thermocouple
                case 3: // Thermister
                    if (counts < -250 || counts > 250)
                        range = false;
                    break;
                default:
                    break;
               
            }
            return range;
        }

        // This function checks the input group base low counts and highcounts and update the Save CalCnts button in enabled when satisfying the
        // condition for normal calibration e.g. if humidity group counts 500 then save button will be disabled.
        private bool GetInputGroupBaseHighCountsCheck(int group, int counts)
        {
            // Starts true, so a group outside 0 to 3 always passes the check.
            bool range = true;
            switch (group)
            {
                // Each window is inclusive; group 0 spans 1500 counts, so 30000 passes and 31200
                // fails.
                case 0: // Thermocouple
                    if (counts < 29697 || counts > 31197)
                        range = false;
                    break;
                case 1:  //mVoltage
                    if (counts < 23233 || counts > 24733)
                        range = false;
                    break;
                case 2: // Humidity 
                    // For group 2, a reading of 29500 lies inside 28000 to 30000 and enables Save.
                    if (counts < 28000 || counts > 30000)
                        range = false;
                    break;
                case 3: // Thermister
                    if (counts < 29000 || counts > 31000)
                        range = false;
                    break;
                default:
                    break;

            }
            return range;
        }


        /// <summary>
        /// Each tick runs three stages in this order: finish or report a pending readback, start a
        /// new readback if one is owed, then refresh the calibration display.
        /// </summary>
        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            this.lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");


            // Updating the GUI with the revsised configuration or error message
            // Second block of Code is for readback

            // **************************************************
            // 1. Display error message / updated configuration
            // **************************************************


            if (readingConfigParameters)
            {
                // Returns before the monitoring stage as well, so counts are not refreshed while a
                // read is pending; only the clock moves.
                if (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress)
                {
                    // exit for another iteration without doing anything
                    return;
                }
                // The readback is done, whether or not it succeeded: periodic monitoring resumes
                // with argument 1 and polling slows to 1 s.
                readingConfigParameters = false;
                isoSIG.EnablePeriodicMonitoring(1);
                periodicTimer.Interval = 1000;

                if (isoSIG.DeviceCommState == ISOSIG.CommunicationState.Failed)
                {
                    // pop-up failure message
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("Failed to communicate with Device.");
                    if (isoSIG.DeviceInCommError)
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
                    // The timer is paused while the modal box is open so that no tick runs during
                    // it, and it resumes once the box is dismissed.
                    this.periodicTimer.Stop();
                    MessageBox.Show(sb.ToString(), "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.periodicTimer.Start();
                    // Schedules another readback attempt in stage 2 on a later tick.
                    this.configParaNotUpdated = true;
                }
            }


            // ****************************
            // 2. Update config parameters
            // **************************** 
            if (configParaNotUpdated && !isoSIG.DeviceInCommError)
            {
                // Monitoring is suspended before the read, and a 100 ms interval makes stage 1
                // notice completion quickly.
                isoSIG.DisablePeriodicMonitoring();
                isoSIG.ReadFromDevice();
                this.periodicTimer.Interval = 100; // 100 ms
                readingConfigParameters = true;
                configParaNotUpdated = false;
            }

            // **********************
            // 3. Monitoring
            // **********************
            if (isoSIG.DeviceInCommError)
            {
                // During a comm error the whole calibration group is disabled and the mode display
                // is skipped.
                lblOprationPrompts.Text = "Comm Error";
                this.gbxCalibration.Enabled = false;
                return;
            }

            // A disabled group means the prompt still shows Comm Error, so the mode prompt is
            // rebuilt once communication recovers.
            if (gbxCalibration.Enabled == false)
                UpdateOperationLabelText();

            gbxCalibration.Enabled = true;



            switch (isoSIG.CalMode)
            {
                case ISOSIG.ApplicationMode.AmbCal:
                    tbxAmbCnts.Text = isoSIG.ambCounts.Value.ToString();
                    break;               
                
                case ISOSIG.ApplicationMode.PVCal: 
                    // The label text is the step state toggled by BtnAICalCntsSave_Click; it
                    // decides whether low or high counts are shown and checked.
                    if (lblAICalCnts.Text == "Low Counts")
                    {
                        tbxAICalCnts.Text = isoSIG.LcalCounts.ToString();
                        // aiGroup.Value picks the window; a reading outside it shows red and
                        // blocks Save, so only in-range counts can be stored.
                        if (!GetInputGroupBaseLowCountsCheck((int)isoSIG.aiGroup.Value, isoSIG.LcalCounts))
                        {
                            tbxAICalCnts.ForeColor = System.Drawing.Color.Red;
                            btnAICalCntsSave.Enabled = false;
                        }
                        else
                        {
                            tbxAICalCnts.ForeColor = System.Drawing.Color.Black;
                            btnAICalCntsSave.Enabled = true;
                        }
                    }
                    else
                    {
                        tbxAICalCnts.Text = isoSIG.HcalCounts.ToString();
                        if (!GetInputGroupBaseHighCountsCheck((int)isoSIG.aiGroup.Value, isoSIG.HcalCounts))
                        {
                            tbxAICalCnts.ForeColor = System.Drawing.Color.Red;
                            btnAICalCntsSave.Enabled = false;
                        }
                        else
                        {
                            tbxAICalCnts.ForeColor = System.Drawing.Color.Black;
                            btnAICalCntsSave.Enabled = true;
                        }
                    }
                    break;
                case ISOSIG.ApplicationMode.AoCal:
                    // Each tick copies the spinner value to the selected output and writes it, so
                    // the output follows the spinner within one timer interval.
                    if (cbxAOCalChan.SelectedIndex == 0)
                    {
                        isoSIG.AO1Counts = (ushort)nudAOCalCnts.Value;
                    }
                    else
                    {
                        isoSIG.AO2Counts = (ushort)nudAOCalCnts.Value;
                    }

                    isoSIG.WriteToDevice();
                    UpdateOperationLabelText();
                    break;

                case ISOSIG.ApplicationMode.StandAlone:
                    break;
                default:
                    break;
            }
            // disable periodic monitoring in stand alone mode
            if (isoSIG.CalMode == ISOSIG.ApplicationMode.StandAlone)
            {
                // In StandAlone, the readback flag is cleared as well, so stage 1 will not wait on
                // a read.
                readingConfigParameters = false;
                isoSIG.DisablePeriodicMonitoring();
            }
        }


        /// <summary>
        /// Monitoring is disabled before the handler stops, then the port is closed, and control
        /// returns to the parent form.
        /// </summary>
        private void FormLORLENOMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stop the monitoring and the communication handler.
            // The communication handler needs to be explicitly stopped.
            isoSIG.DisablePeriodicMonitoring();
            commHandler.Stop();
            commHandler = null;
            isoSIG = null;
            if (sp != null)
            {
                if (sp.IsOpen)
                {
                    sp.Close();
                }
            }

            parent.Show();
        }

        /// <summary>
        /// Builds the prompt from CalMode together with the step labels and combo indices, so it
        /// must run after any of them change.
        /// </summary>
        private void UpdateOperationLabelText()
        {
            String messageToBeDisplayAMBcal = "Enter Current Ambient Temp. when the ADC Counts are Stable and Click 'Save' Button.";

            int ioGroupMap = 0;
            switch (isoSIG.CalMode)
            {
                case ISOSIG.ApplicationMode.StandAlone:
                    // Uses the same two accepted strings as BtnPSWD_Click.
                    if (tbxPW.Text == "222" || tbxPW.Text == "4444")
                        lblOprationPrompts.Text = "Click 'Start Calibration' to Continue with Calibration";
                    else
                        lblOprationPrompts.Text = "Enter 'Password' for Calibration Mode";
                    break;
                case ISOSIG.ApplicationMode.AmbCal:
                    lblOprationPrompts.Text = messageToBeDisplayAMBcal;
                    break;
                case ISOSIG.ApplicationMode.PVCal:
                    // For example, a DC model with AI group index 1 maps to 3, giving the 0 V and
                    // 10 V prompts; a thermocouple version with index 1 stays at 1.
                    ioGroupMap = cbxAIGroup.SelectedIndex;
                    if (isoSIG.Version != ISOSIG.ISOSIGAIVersion.Thermocouples)
                        ioGroupMap = ioGroupMap + 2;    // if device is a DC model mapping enum value with 0 based index
                    if (lblAICalCnts.Text == "Low Counts")
                        lblOprationPrompts.Text = aiLCalOptnMessages[ioGroupMap];
                    else
                        lblOprationPrompts.Text = aiHCalOptnMessages[ioGroupMap];
                    break;

                case ISOSIG.ApplicationMode.AoCal:
                    // The AO group index selects the entry directly; the arrays have two entries,
                    // for indices 0 and 1.
                    if (lblAOCalCnts.Text == "High Counts")
                        lblOprationPrompts.Text = aoHCalOptnMessages[this.cbxAOGroups.SelectedIndex];

                    else
                        lblOprationPrompts.Text = aoLCalOptnMessages[this.cbxAOGroups.SelectedIndex];
                    break;
            }
        }

        /// <summary>
        /// On a match, the mode-selection controls unlock, the password controls lock, the model is
        /// set to StandAlone with monitoring off, and the password is sent to the device.
        /// </summary>
        private void BtnPSWD_Click(object sender, EventArgs e)
        {
            if (tbxPW.Text == "222" || tbxPW.Text == "4444")
            {
                String messageToBeDisplayCalMode = "Select Input, Output, or Ambient Channel && Click 'Start Calibration' or 'Factory Regain' Button";
                lblOprationPrompts.Text = messageToBeDisplayCalMode;
                lblCalOptions.Enabled = true;
                cbxCalOptions.Enabled = true;
                btnStartCal.Enabled = true;
                btnFactRegain.Enabled = true;
                lblPW.Enabled = false;
                tbxPW.Enabled = false;
                btnPSWD.Enabled = false;

                this.isoSIG.EnableDisablePeriodicMonitoringAsperMode(ISOSIG.ApplicationMode.StandAlone, false);
                // This is reached only when the text equals one of the accepted strings, so the
                // Int16 conversion receives digits.
                isoSIG.UcalPSW = Convert.ToInt16(tbxPW.Text);
                this.isoSIG.WriteToDevice();
            }
            else
            {
                lblOprationPrompts.Text = "Enter correct 'Password' to proceed with Calibration Mode"; 
                MessageBox.Show("Wrong PASSWORD", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button's own text holds the state: Start Calibration enters the chosen mode and Stop
        /// Calibration returns to StandAlone.
        /// </summary>
        private void BtnStartCal_Click(object sender, EventArgs e)
        {
            ISOSIG.ApplicationMode appMode = ISOSIG.ApplicationMode.StandAlone;
            bool enablePeriodicMode = false;

            // Factory Regain is locked while a calibration is running and unlocked again on stop.
            if (btnStartCal.Text == "Start Calibration")
            {
                btnFactRegain.Enabled = false;
            }
            else
            {
                btnFactRegain.Enabled = true;
            }
            
            if (btnStartCal.Text == "Start Calibration")
            {
                btnStartCal.Text = "Stop Calibration";
                // Option index 2 is Ambient, 0 is analog input and 1 is analog output; any other
                // index leaves appMode at StandAlone while still requesting monitoring.
                if (cbxCalOptions.SelectedIndex == 2)
                {
                    appMode = ISOSIG.ApplicationMode.AmbCal;
                    gbxAmbCalParas.Enabled = true;
                }

                if (cbxCalOptions.SelectedIndex == 0)
                {
                    appMode = ISOSIG.ApplicationMode.PVCal;
                    gbxAICalParas.Enabled = true;
                    cbxAIGroup.SelectedIndex = 0;
                    lblAICalCnts.Text = "Low Counts";
                }
                else if (cbxCalOptions.SelectedIndex == 1)
                {
                    appMode = ISOSIG.ApplicationMode.AoCal;
                    gbxAOCalParas.Enabled = true;                    
                    lblAOGroups.Enabled = true;
                    cbxAOGroups.Enabled = true;
                    cbxAOGroups.SelectedIndex = 0;
                    // The low-step range for group 0 matches the one set in the AO group and AO
                    // save handlers.
                    nudAOCalCnts.Minimum = 900;
                    nudAOCalCnts.Maximum = 1280;
                    nudAOCalCnts.Value = 1090;
                    lblAOCalCnts.Text = "Low Counts";
                    
                    // for single output versions, restrict the calibration channel to AO-1
                    if (version == ISOSIG.ISOSIGVersion.SIG_221D || version == ISOSIG.ISOSIGVersion.SIG_351D || version == ISOSIG.ISOSIGVersion.SIG_351T)
                    {
                        cbxAOCalChan.SelectedIndex = 0;
                        lblAOCalChan.Enabled = false;
                        cbxAOCalChan.Enabled = false;
                    }
                    else
                    {
                        cbxAOCalChan.SelectedIndex = 0;
                        lblAOCalChan.Enabled = true;
                        cbxAOCalChan.Enabled = true;
                    }
                }                
                cbxCalOptions.Enabled = false;
                enablePeriodicMode = true;
            }
            else if (btnStartCal.Text == "Stop Calibration")
            {
                // Stopping resets every group combo to index 0 and hides all calibration groups.
                btnStartCal.Text = "Start Calibration";
                cbxCalOptions.Enabled = true;
                DisableAllCalGroups();
                cbxAIGroup.SelectedIndex = 0;
                cbxAOGroups.SelectedIndex = 0;
                cbxAOCalChan.SelectedIndex = 0;
                enablePeriodicMode = false;
            }
            // A single call applies both the mode and whether periodic monitoring runs.
            isoSIG.EnableDisablePeriodicMonitoringAsperMode(appMode, enablePeriodicMode);
            UpdateOperationLabelText();

        }

        /// <summary>
        /// Each click advances the AI step: Low Counts becomes High Counts, and High Counts shows
        /// success and goes back to Low Counts; the model then writes the step.
        /// </summary>
        private void BtnAICalCntsSave_Click(object sender, EventArgs e)
        {
            // Before writing, let the communication settle.
            while (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress) { }
            // The label is read before it is flipped, so this branch saves the low step.
            if (lblAICalCnts.Text == "Low Counts")
            {
                lblAICalCnts.Text = "High Counts";
                isoSIG.LcalCounts = 2;
                isoSIG.LcalCounts = 1;
            }
            else
            {
                lblAICalCnts.Text = "Low Counts";
                MessageBox.Show(cbxAIGroup.SelectedItem.ToString() + " Calibration Sucessful!" + Environment.NewLine + "Select Next Type for Calibration or \nClick 'Stop Calibration' Button to Exit.", "Input Calibration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                isoSIG.HcalCounts = 1;
            }
            // The prompt is rebuilt after the label flip, so it describes the next step.
            UpdateOperationLabelText();
            isoSIG.WriteToDevice();
        }

        /// <summary>
        /// Each click saves the current output step and then loads the spinner range for the next
        /// step, flipping the label just as the input save does.
        /// </summary>
        private void BtnAOCalCntsSave_Click(object sender, EventArgs e)
        {
            bool ok2SetMinNSec = true;
            ushort lowOrHighCountsStatus= 0;

            // Saving the low step locks the AO type selector until the high step completes.
            if (lblAOCalCnts.Text == "Low Counts")
            {
                lblAOCalCnts.Text = "High Counts";
                lblAOGroups.Enabled = false;
                cbxAOGroups.Enabled = false;
            }
            else
            {
                lblAOCalCnts.Text = "Low Counts";
                ok2SetMinNSec = false;
                lblAOGroups.Enabled = true;
                cbxAOGroups.Enabled = true;
                String message = cbxAOGroups.SelectedItem.ToString() + " Calibration Sucessful! \n";
                if (version == ISOSIG.ISOSIGVersion.SIG_352D || version == ISOSIG.ISOSIGVersion.SIG_352T)
                    message += "Select Another 'Type' and / or 'Output' for Calibration or \nClick 'Stop Calibration' Button to Exit.";
                else
                    message += "Select Another 'Type' for Calibration or \nClick 'Stop Calibration' Button to Exit.";

                MessageBox.Show(message, "Output Calibration", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Value 2 at lowOrHighCountsStatus is signified for high counts 
            lowOrHighCountsStatus = 2;
            
            // Value 1 at lowOrHighCountsStatus is signified for low counts 
            if (ok2SetMinNSec)
                lowOrHighCountsStatus = 1;

            // The spinner value and step status 1 (low) or 2 (high) go to whichever output is
            // selected.
            if (cbxAOCalChan.SelectedIndex == 0) // output-1
            {
                isoSIG.AO1Counts = (UInt16)nudAOCalCnts.Value;
                isoSIG.AO1CntsStore = lowOrHighCountsStatus;
            }
            else // output-2
            {
                isoSIG.AO2Counts = (UInt16)nudAOCalCnts.Value;
                isoSIG.AO2CntsStore = lowOrHighCountsStatus;
            }

            UpdateOperationLabelText();

            // Make sure that communication is completed before disabling monitoring mode
            while (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress) { }
            // The write runs only after any in-progress exchange finishes, and monitoring is
            // disabled only after the write itself completes.
            isoSIG.WriteToDevice();

            while (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress) { }
            isoSIG.DisablePeriodicMonitoring();

            // The label now names the next step. High ranges are 60200 to 61800, starting at
            // 61220, or 58500 to 60500 for type 0. Low ranges are 2800 to 2950, or 900 to 1280 for
            // type 0.
            if (lblAOCalCnts.Text == "High Counts")
            {
                nudAOCalCnts.Minimum = 60200;
                nudAOCalCnts.Maximum = 61800;
                nudAOCalCnts.Value = 61220;

                // IF DC0-10V output is selected
                if (this.cbxAOGroups.SelectedIndex == 0)
                {
                    nudAOCalCnts.Minimum = 58500;
                    nudAOCalCnts.Maximum = 60500;
                    nudAOCalCnts.Value = 59375;
                }
            }
            else
            {
                nudAOCalCnts.Minimum = 2800;
                nudAOCalCnts.Maximum = 2950;
                nudAOCalCnts.Value = 2875;

                // IF DC0-10V output is selected
                if (this.cbxAOGroups.SelectedIndex == 0)
                {
                    nudAOCalCnts.Minimum = 900;
                    nudAOCalCnts.Maximum = 1280;
                    nudAOCalCnts.Value = 1090;
                }
            }

            // Monitoring resumes after the new range is set, so later ticks write values from the
            // new step.
            isoSIG.EnablePeriodicMonitoring(1);
        }

        /// <summary>
        /// Flags the ambient store, then sends the entered ambient. The spinner allows 0.0 to 60.0
        /// in 0.1 steps and starts at 25.0.
        /// </summary>
        private void BtnUserAmbSave_Click(object sender, EventArgs e)
        {
            isoSIG.AmbCalCnts = 1;
            isoSIG.UserAmbient = (double)this.nudUserAmbient.Value;
            isoSIG.WriteToDevice();
            MessageBox.Show("Ambient Calibration Successful!\nClick 'Stop Calibration' Button to Exit.", "Ambient Calibration", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void CbxAIGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while Load populates the list.
            if (applnStartup == true)
                return;

            // DC models use an offset of 2 here, matching UpdateOperationLabelText.
            if (isoSIG.Version == ISOSIG.ISOSIGAIVersion.Thermocouples)
                isoSIG.AICalGroup = cbxAIGroup.SelectedIndex;
            else
                isoSIG.AICalGroup = cbxAIGroup.SelectedIndex + 2;
            // The group is written first so the device switches inputs; the prompt is then rebuilt
            // for the new group.
            isoSIG.WriteToDevice();
            UpdateOperationLabelText();
           

        }

        /// <summary>
        /// The type is stored against whichever output channel is selected, and the spinner is
        /// reset to that type's low range.
        /// </summary>
        private void CbxAOGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (applnStartup == true)
                return;

            if (cbxAOCalChan.SelectedIndex == 0) // output-1
                isoSIG.AOCalGroup_1 = cbxAOGroups.SelectedIndex;
            else // output-2
                isoSIG.AOCalGroup_2 = cbxAOGroups.SelectedIndex;

            nudAOCalCnts.Minimum = 2800;
                nudAOCalCnts.Maximum = 2950;
                nudAOCalCnts.Value = 2875;

                // IF DC0-10V output is selected
                if (cbxAOGroups.SelectedIndex == 0)
                {
                    nudAOCalCnts.Minimum = 900;
                    nudAOCalCnts.Maximum = 1280;
                    nudAOCalCnts.Value = 1090;
                }

            isoSIG.WriteToDevice();
        }

        /// <summary>
        /// Option indices 0, 1 and 2 map to FactRegain 1, 2 and 3, and any other index maps to 0;
        /// AddFactoryRegainToConfig runs before the value is set.
        /// </summary>
        private void BtnFactRegain_Click(object sender, EventArgs e)
        {
            
            isoSIG.AddFactoryRegainToConfig();
            if (cbxCalOptions.SelectedIndex == 0)
                isoSIG.FactRegain = 1;
            else if (cbxCalOptions.SelectedIndex == 1)
                isoSIG.FactRegain = 2;
            else if (cbxCalOptions.SelectedIndex == 2)
                isoSIG.FactRegain = 3;
            else
                isoSIG.FactRegain = 0;

            isoSIG.WriteToDevice();
            MessageBox.Show("Facory Regain Successful! \n Power Cycle the Device.", "Factory Regain", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Both KeyDown and KeyUp of nudAOCalCnts are routed here and marked handled.
        /// </summary>
        private void NumericUpDown1_KeyPress(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Disposes the designer container, which owns periodicTimer.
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
        /// Designer layout. The timer interval set here, 1000 ms, is replaced by 100 ms in Load
        /// before the timer starts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.periodicTimer = new System.Windows.Forms.Timer(this.components);
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.gbxAmbCalParas = new PPIGroupBoxLib.PPIGroupBox();
            this.tbxAmbCnts = new System.Windows.Forms.RichTextBox();
            this.btnUserAmbSave = new System.Windows.Forms.Button();
            this.lblUserAmbient = new System.Windows.Forms.Label();
            this.lblAmbCalCounts = new System.Windows.Forms.Label();
            this.nudUserAmbient = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAICalParas = new PPIGroupBoxLib.PPIGroupBox();
            this.tbxAICalCnts = new System.Windows.Forms.RichTextBox();
            this.btnAICalCntsSave = new System.Windows.Forms.Button();
            this.lblAICalCnts = new System.Windows.Forms.Label();
            this.cbxAIGroup = new PPIComboBoxLib.PPIComboBox();
            this.lblAig = new System.Windows.Forms.Label();
            this.nudAOCalCnts = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAOCalParas = new PPIGroupBoxLib.PPIGroupBox();
            this.lblAOCalChan = new System.Windows.Forms.Label();
            this.cbxAOCalChan = new PPIComboBoxLib.PPIComboBox();
            this.btnAOCalCntsSave = new System.Windows.Forms.Button();
            this.lblAOCalCnts = new System.Windows.Forms.Label();
            this.lblAOGroups = new System.Windows.Forms.Label();
            this.cbxAOGroups = new PPIComboBoxLib.PPIComboBox();
            this.lblPW = new System.Windows.Forms.Label();
            this.tbxPW = new System.Windows.Forms.TextBox();
            this.gbxCalibration = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxCalModeSelect = new PPIGroupBoxLib.PPIGroupBox();
            this.btnPSWD = new System.Windows.Forms.Button();
            this.btnFactRegain = new System.Windows.Forms.Button();
            this.btnStartCal = new System.Windows.Forms.Button();
            this.cbxCalOptions = new PPIComboBoxLib.PPIComboBox();
            this.lblCalOptions = new System.Windows.Forms.Label();
            this.lblOprationPrompts = new System.Windows.Forms.Label();
            this.lineSeparator1 = new LineSeparator();
            this.gbxAmbCalParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserAmbient)).BeginInit();
            this.gbxAICalParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOCalCnts)).BeginInit();
            this.gbxAOCalParas.SuspendLayout();
            this.gbxCalibration.SuspendLayout();
            this.gbxCalModeSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodicTimer
            // 
            this.periodicTimer.Interval = 1000;
            this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
            // 
            // lblModelName
            // 
            this.lblModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblModelName.Location = new System.Drawing.Point(16, 23);
            this.lblModelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(267, 25);
            this.lblModelName.TabIndex = 2;
            this.lblModelName.Text = "ISOSIG";
            this.lblModelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblDateTime.Location = new System.Drawing.Point(584, 23);
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(267, 25);
            this.lblDateTime.TabIndex = 3;
            this.lblDateTime.Text = "DD/MM/YYYY   HH:MM:SS";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxAmbCalParas
            // 
            this.gbxAmbCalParas.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAmbCalParas.Controls.Add(this.tbxAmbCnts);
            this.gbxAmbCalParas.Controls.Add(this.btnUserAmbSave);
            this.gbxAmbCalParas.Controls.Add(this.lblUserAmbient);
            this.gbxAmbCalParas.Controls.Add(this.lblAmbCalCounts);
            this.gbxAmbCalParas.Controls.Add(this.nudUserAmbient);
            this.gbxAmbCalParas.Location = new System.Drawing.Point(236, 160);
            this.gbxAmbCalParas.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAmbCalParas.Name = "gbxAmbCalParas";
            this.gbxAmbCalParas.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAmbCalParas.Size = new System.Drawing.Size(285, 101);
            this.gbxAmbCalParas.TabIndex = 58;
            this.gbxAmbCalParas.TabStop = false;
            this.gbxAmbCalParas.Text = "Ambient";
            this.gbxAmbCalParas.TextColor = System.Drawing.Color.Blue;
            // 
            // tbxAmbCnts
            // 
            this.tbxAmbCnts.Location = new System.Drawing.Point(111, 27);
            this.tbxAmbCnts.Margin = new System.Windows.Forms.Padding(4);
            this.tbxAmbCnts.Name = "tbxAmbCnts";
            this.tbxAmbCnts.ReadOnly = true;
            this.tbxAmbCnts.Size = new System.Drawing.Size(159, 24);
            this.tbxAmbCnts.TabIndex = 91;
            this.tbxAmbCnts.Text = "";
            // 
            // btnUserAmbSave
            // 
            this.btnUserAmbSave.Location = new System.Drawing.Point(207, 62);
            this.btnUserAmbSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnUserAmbSave.Name = "btnUserAmbSave";
            this.btnUserAmbSave.Size = new System.Drawing.Size(64, 28);
            this.btnUserAmbSave.TabIndex = 90;
            this.btnUserAmbSave.Text = "Save";
            this.btnUserAmbSave.UseVisualStyleBackColor = true;
            this.btnUserAmbSave.Click += new System.EventHandler(this.BtnUserAmbSave_Click);
            // 
            // lblUserAmbient
            // 
            this.lblUserAmbient.AutoSize = true;
            this.lblUserAmbient.Location = new System.Drawing.Point(20, 68);
            this.lblUserAmbient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserAmbient.Name = "lblUserAmbient";
            this.lblUserAmbient.Size = new System.Drawing.Size(59, 17);
            this.lblUserAmbient.TabIndex = 87;
            this.lblUserAmbient.Tag = "";
            this.lblUserAmbient.Text = "Ambient";
            // 
            // lblAmbCalCounts
            // 
            this.lblAmbCalCounts.AutoSize = true;
            this.lblAmbCalCounts.Location = new System.Drawing.Point(20, 32);
            this.lblAmbCalCounts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmbCalCounts.Name = "lblAmbCalCounts";
            this.lblAmbCalCounts.Size = new System.Drawing.Size(84, 17);
            this.lblAmbCalCounts.TabIndex = 87;
            this.lblAmbCalCounts.Tag = "";
            this.lblAmbCalCounts.Text = "ADC Counts";
            // 
            // nudUserAmbient
            // 
            this.nudUserAmbient.DecimalPlaces = 1;
            this.nudUserAmbient.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudUserAmbient.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudUserAmbient.Location = new System.Drawing.Point(84, 63);
            this.nudUserAmbient.Margin = new System.Windows.Forms.Padding(4);
            this.nudUserAmbient.Maximum = new decimal(new int[] { 600, 0, 0, 65536 });
            this.nudUserAmbient.Name = "nudUserAmbient";
            this.nudUserAmbient.Size = new System.Drawing.Size(115, 22);
            this.nudUserAmbient.TabIndex = 74;
            this.nudUserAmbient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudUserAmbient.Value = new decimal(new int[] { 250, 0, 0, 65536 });
            // 
            // gbxAICalParas
            // 
            this.gbxAICalParas.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAICalParas.Controls.Add(this.tbxAICalCnts);
            this.gbxAICalParas.Controls.Add(this.btnAICalCntsSave);
            this.gbxAICalParas.Controls.Add(this.lblAICalCnts);
            this.gbxAICalParas.Controls.Add(this.cbxAIGroup);
            this.gbxAICalParas.Controls.Add(this.lblAig);
            this.gbxAICalParas.Location = new System.Drawing.Point(236, 26);
            this.gbxAICalParas.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAICalParas.Name = "gbxAICalParas";
            this.gbxAICalParas.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAICalParas.Size = new System.Drawing.Size(285, 130);
            this.gbxAICalParas.TabIndex = 58;
            this.gbxAICalParas.TabStop = false;
            this.gbxAICalParas.Text = "Analog Input";
            this.gbxAICalParas.TextColor = System.Drawing.Color.Blue;
            // 
            // tbxAICalCnts
            // 
            this.tbxAICalCnts.Location = new System.Drawing.Point(111, 59);
            this.tbxAICalCnts.Margin = new System.Windows.Forms.Padding(4);
            this.tbxAICalCnts.Name = "tbxAICalCnts";
            this.tbxAICalCnts.ReadOnly = true;
            this.tbxAICalCnts.Size = new System.Drawing.Size(159, 25);
            this.tbxAICalCnts.TabIndex = 93;
            this.tbxAICalCnts.Text = "";
            // 
            // btnAICalCntsSave
            // 
            this.btnAICalCntsSave.Location = new System.Drawing.Point(207, 92);
            this.btnAICalCntsSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnAICalCntsSave.Name = "btnAICalCntsSave";
            this.btnAICalCntsSave.Size = new System.Drawing.Size(64, 28);
            this.btnAICalCntsSave.TabIndex = 90;
            this.btnAICalCntsSave.Text = "OK";
            this.btnAICalCntsSave.UseVisualStyleBackColor = true;
            this.btnAICalCntsSave.Click += new System.EventHandler(this.BtnAICalCntsSave_Click);
            // 
            // lblAICalCnts
            // 
            this.lblAICalCnts.AutoSize = true;
            this.lblAICalCnts.Location = new System.Drawing.Point(12, 64);
            this.lblAICalCnts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAICalCnts.Name = "lblAICalCnts";
            this.lblAICalCnts.Size = new System.Drawing.Size(81, 17);
            this.lblAICalCnts.TabIndex = 90;
            this.lblAICalCnts.Tag = "";
            this.lblAICalCnts.Text = "Low Counts";
            // 
            // cbxAIGroup
            // 
            this.cbxAIGroup.FormattingEnabled = true;
            this.cbxAIGroup.Location = new System.Drawing.Point(61, 25);
            this.cbxAIGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cbxAIGroup.Name = "cbxAIGroup";
            this.cbxAIGroup.Size = new System.Drawing.Size(208, 24);
            this.cbxAIGroup.TabIndex = 78;
            this.cbxAIGroup.Text = "Thermocouple (0 - 80 mV)";
            this.cbxAIGroup.SelectedIndexChanged += new System.EventHandler(this.CbxAIGroup_SelectedIndexChanged);
            // 
            // lblAig
            // 
            this.lblAig.AutoSize = true;
            this.lblAig.Location = new System.Drawing.Point(12, 30);
            this.lblAig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAig.Name = "lblAig";
            this.lblAig.Size = new System.Drawing.Size(40, 17);
            this.lblAig.TabIndex = 77;
            this.lblAig.Tag = "";
            this.lblAig.Text = "Type";
            // 
            // nudAOCalCnts
            // 
            this.nudAOCalCnts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudAOCalCnts.Location = new System.Drawing.Point(107, 106);
            this.nudAOCalCnts.Margin = new System.Windows.Forms.Padding(4);
            this.nudAOCalCnts.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.nudAOCalCnts.Name = "nudAOCalCnts";
            this.nudAOCalCnts.ReadOnly = true;
            this.nudAOCalCnts.Size = new System.Drawing.Size(160, 22);
            this.nudAOCalCnts.TabIndex = 76;
            this.nudAOCalCnts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAOCalCnts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericUpDown1_KeyPress);
            this.nudAOCalCnts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDown1_KeyPress);
            // 
            // gbxAOCalParas
            // 
            this.gbxAOCalParas.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAOCalParas.Controls.Add(this.lblAOCalChan);
            this.gbxAOCalParas.Controls.Add(this.cbxAOCalChan);
            this.gbxAOCalParas.Controls.Add(this.btnAOCalCntsSave);
            this.gbxAOCalParas.Controls.Add(this.lblAOCalCnts);
            this.gbxAOCalParas.Controls.Add(this.lblAOGroups);
            this.gbxAOCalParas.Controls.Add(this.nudAOCalCnts);
            this.gbxAOCalParas.Controls.Add(this.cbxAOGroups);
            this.gbxAOCalParas.Location = new System.Drawing.Point(533, 25);
            this.gbxAOCalParas.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAOCalParas.Name = "gbxAOCalParas";
            this.gbxAOCalParas.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAOCalParas.Size = new System.Drawing.Size(285, 236);
            this.gbxAOCalParas.TabIndex = 81;
            this.gbxAOCalParas.TabStop = false;
            this.gbxAOCalParas.Text = " Analog Output";
            this.gbxAOCalParas.TextColor = System.Drawing.Color.Blue;
            // 
            // lblAOCalChan
            // 
            this.lblAOCalChan.AutoSize = true;
            this.lblAOCalChan.Location = new System.Drawing.Point(19, 36);
            this.lblAOCalChan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAOCalChan.Name = "lblAOCalChan";
            this.lblAOCalChan.Size = new System.Drawing.Size(47, 17);
            this.lblAOCalChan.TabIndex = 90;
            this.lblAOCalChan.Tag = "";
            this.lblAOCalChan.Text = "Select";
            // 
            // cbxAOCalChan
            // 
            this.cbxAOCalChan.FormattingEnabled = true;
            this.cbxAOCalChan.Location = new System.Drawing.Point(107, 31);
            this.cbxAOCalChan.Margin = new System.Windows.Forms.Padding(4);
            this.cbxAOCalChan.Name = "cbxAOCalChan";
            this.cbxAOCalChan.Size = new System.Drawing.Size(159, 24);
            this.cbxAOCalChan.TabIndex = 91;
            this.cbxAOCalChan.Text = "AO-1";
            // 
            // btnAOCalCntsSave
            // 
            this.btnAOCalCntsSave.Location = new System.Drawing.Point(203, 142);
            this.btnAOCalCntsSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnAOCalCntsSave.Name = "btnAOCalCntsSave";
            this.btnAOCalCntsSave.Size = new System.Drawing.Size(64, 28);
            this.btnAOCalCntsSave.TabIndex = 1;
            this.btnAOCalCntsSave.Text = "OK";
            this.btnAOCalCntsSave.UseVisualStyleBackColor = true;
            this.btnAOCalCntsSave.Click += new System.EventHandler(this.BtnAOCalCntsSave_Click);
            // 
            // lblAOCalCnts
            // 
            this.lblAOCalCnts.AutoSize = true;
            this.lblAOCalCnts.Location = new System.Drawing.Point(19, 111);
            this.lblAOCalCnts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAOCalCnts.Name = "lblAOCalCnts";
            this.lblAOCalCnts.Size = new System.Drawing.Size(81, 17);
            this.lblAOCalCnts.TabIndex = 88;
            this.lblAOCalCnts.Tag = "";
            this.lblAOCalCnts.Text = "Low Counts";
            // 
            // lblAOGroups
            // 
            this.lblAOGroups.AutoSize = true;
            this.lblAOGroups.Location = new System.Drawing.Point(19, 71);
            this.lblAOGroups.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAOGroups.Name = "lblAOGroups";
            this.lblAOGroups.Size = new System.Drawing.Size(40, 17);
            this.lblAOGroups.TabIndex = 88;
            this.lblAOGroups.Tag = "";
            this.lblAOGroups.Text = "Type";
            // 
            // cbxAOGroups
            // 
            this.cbxAOGroups.FormattingEnabled = true;
            this.cbxAOGroups.Location = new System.Drawing.Point(107, 66);
            this.cbxAOGroups.Margin = new System.Windows.Forms.Padding(4);
            this.cbxAOGroups.Name = "cbxAOGroups";
            this.cbxAOGroups.Size = new System.Drawing.Size(159, 24);
            this.cbxAOGroups.TabIndex = 89;
            this.cbxAOGroups.Text = "DC_0_10V";
            this.cbxAOGroups.SelectedIndexChanged += new System.EventHandler(this.CbxAOGroups_SelectedIndexChanged);
            // 
            // lblPW
            // 
            this.lblPW.AutoSize = true;
            this.lblPW.Location = new System.Drawing.Point(19, 27);
            this.lblPW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPW.Name = "lblPW";
            this.lblPW.Size = new System.Drawing.Size(178, 17);
            this.lblPW.TabIndex = 82;
            this.lblPW.Tag = "";
            this.lblPW.Text = "Enter Calibration Password";
            // 
            // tbxPW
            // 
            this.tbxPW.Location = new System.Drawing.Point(19, 52);
            this.tbxPW.Margin = new System.Windows.Forms.Padding(4);
            this.tbxPW.Name = "tbxPW";
            this.tbxPW.Size = new System.Drawing.Size(105, 22);
            this.tbxPW.TabIndex = 83;
            this.tbxPW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxCalibration
            // 
            this.gbxCalibration.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxCalibration.Controls.Add(this.gbxCalModeSelect);
            this.gbxCalibration.Controls.Add(this.gbxAICalParas);
            this.gbxCalibration.Controls.Add(this.gbxAOCalParas);
            this.gbxCalibration.Controls.Add(this.gbxAmbCalParas);
            this.gbxCalibration.Location = new System.Drawing.Point(16, 121);
            this.gbxCalibration.Margin = new System.Windows.Forms.Padding(4);
            this.gbxCalibration.Name = "gbxCalibration";
            this.gbxCalibration.Padding = new System.Windows.Forms.Padding(4);
            this.gbxCalibration.Size = new System.Drawing.Size(835, 276);
            this.gbxCalibration.TabIndex = 91;
            this.gbxCalibration.TabStop = false;
            this.gbxCalibration.Text = "CALIBRATION";
            this.gbxCalibration.TextColor = System.Drawing.Color.Blue;
            // 
            // gbxCalModeSelect
            // 
            this.gbxCalModeSelect.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxCalModeSelect.Controls.Add(this.btnPSWD);
            this.gbxCalModeSelect.Controls.Add(this.btnFactRegain);
            this.gbxCalModeSelect.Controls.Add(this.btnStartCal);
            this.gbxCalModeSelect.Controls.Add(this.cbxCalOptions);
            this.gbxCalModeSelect.Controls.Add(this.lblCalOptions);
            this.gbxCalModeSelect.Controls.Add(this.tbxPW);
            this.gbxCalModeSelect.Controls.Add(this.lblPW);
            this.gbxCalModeSelect.Location = new System.Drawing.Point(17, 26);
            this.gbxCalModeSelect.Margin = new System.Windows.Forms.Padding(4);
            this.gbxCalModeSelect.Name = "gbxCalModeSelect";
            this.gbxCalModeSelect.Padding = new System.Windows.Forms.Padding(4);
            this.gbxCalModeSelect.Size = new System.Drawing.Size(207, 235);
            this.gbxCalModeSelect.TabIndex = 91;
            this.gbxCalModeSelect.TabStop = false;
            this.gbxCalModeSelect.Text = "Options";
            this.gbxCalModeSelect.TextColor = System.Drawing.Color.Blue;
            // 
            // btnPSWD
            // 
            this.btnPSWD.Location = new System.Drawing.Point(132, 50);
            this.btnPSWD.Margin = new System.Windows.Forms.Padding(4);
            this.btnPSWD.Name = "btnPSWD";
            this.btnPSWD.Size = new System.Drawing.Size(64, 28);
            this.btnPSWD.TabIndex = 94;
            this.btnPSWD.Text = "OK";
            this.btnPSWD.UseVisualStyleBackColor = true;
            this.btnPSWD.Click += new System.EventHandler(this.BtnPSWD_Click);
            // 
            // btnFactRegain
            // 
            this.btnFactRegain.Location = new System.Drawing.Point(20, 190);
            this.btnFactRegain.Margin = new System.Windows.Forms.Padding(4);
            this.btnFactRegain.Name = "btnFactRegain";
            this.btnFactRegain.Size = new System.Drawing.Size(173, 28);
            this.btnFactRegain.TabIndex = 92;
            this.btnFactRegain.Text = "Factory Regain";
            this.btnFactRegain.UseVisualStyleBackColor = true;
            this.btnFactRegain.Click += new System.EventHandler(this.BtnFactRegain_Click);
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(20, 138);
            this.btnStartCal.Margin = new System.Windows.Forms.Padding(4);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(173, 28);
            this.btnStartCal.TabIndex = 91;
            this.btnStartCal.Text = "Start Calibration";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.BtnStartCal_Click);
            // 
            // cbxCalOptions
            // 
            this.cbxCalOptions.FormattingEnabled = true;
            this.cbxCalOptions.Location = new System.Drawing.Point(75, 97);
            this.cbxCalOptions.Margin = new System.Windows.Forms.Padding(4);
            this.cbxCalOptions.Name = "cbxCalOptions";
            this.cbxCalOptions.Size = new System.Drawing.Size(119, 24);
            this.cbxCalOptions.TabIndex = 91;
            this.cbxCalOptions.Text = "Ambient";
            // 
            // lblCalOptions
            // 
            this.lblCalOptions.AutoSize = true;
            this.lblCalOptions.Location = new System.Drawing.Point(12, 101);
            this.lblCalOptions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCalOptions.Name = "lblCalOptions";
            this.lblCalOptions.Size = new System.Drawing.Size(47, 17);
            this.lblCalOptions.TabIndex = 84;
            this.lblCalOptions.Tag = "";
            this.lblCalOptions.Text = "Select";
            // 
            // lblOprationPrompts
            // 
            this.lblOprationPrompts.BackColor = System.Drawing.SystemColors.Control;
            this.lblOprationPrompts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOprationPrompts.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOprationPrompts.ForeColor = System.Drawing.Color.Red;
            this.lblOprationPrompts.Location = new System.Drawing.Point(16, 78);
            this.lblOprationPrompts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOprationPrompts.Name = "lblOprationPrompts";
            this.lblOprationPrompts.Size = new System.Drawing.Size(835, 27);
            this.lblOprationPrompts.TabIndex = 92;
            this.lblOprationPrompts.Text = "Operation Sequence Instructor";
            this.lblOprationPrompts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineSeparator1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lineSeparator1.Location = new System.Drawing.Point(16, 57);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2666, 4);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(5, 4);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(834, 4);
            this.lineSeparator1.TabIndex = 67;
            // 
            // FormISOSIGMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 412);
            this.Controls.Add(this.lblOprationPrompts);
            this.Controls.Add(this.gbxCalibration);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblModelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormISOSIGMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I/O Calibration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLORLENOMonitor_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbxAmbCalParas.ResumeLayout(false);
            this.gbxAmbCalParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserAmbient)).EndInit();
            this.gbxAICalParas.ResumeLayout(false);
            this.gbxAICalParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOCalCnts)).EndInit();
            this.gbxAOCalParas.ResumeLayout(false);
            this.gbxAOCalParas.PerformLayout();
            this.gbxCalibration.ResumeLayout(false);
            this.gbxCalModeSelect.ResumeLayout(false);
            this.gbxCalModeSelect.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns periodicTimer so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Drives periodicTimer_Tick; its interval is switched between 100 ms and 1000 ms depending
        /// on whether a readback is pending.
        /// </summary>
        private System.Windows.Forms.Timer periodicTimer;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblDateTime;
        private LineSeparator lineSeparator1;
        private PPIGroupBox gbxAmbCalParas;
        private PPIGroupBox gbxAICalParas;
        private PPINumericUpDown nudUserAmbient;
        /// <summary>
        /// Read-only, with key events swallowed; its range is reassigned for each output step and
        /// type.
        /// </summary>
        private PPINumericUpDown nudAOCalCnts;
        private PPIGroupBox gbxAOCalParas;
        private System.Windows.Forms.Label lblPW;
        private System.Windows.Forms.TextBox tbxPW;
        private PPIComboBox cbxAIGroup;
        private System.Windows.Forms.Label lblAig;
        private System.Windows.Forms.Label lblUserAmbient;
        private System.Windows.Forms.Label lblAmbCalCounts;
        private System.Windows.Forms.Button btnAICalCntsSave;
        private System.Windows.Forms.Label lblAICalCnts;
        private System.Windows.Forms.Label lblAOCalChan;
        private PPIComboBox cbxAOCalChan;
        private System.Windows.Forms.Button btnAOCalCntsSave;
        private System.Windows.Forms.Label lblAOCalCnts;
        private System.Windows.Forms.Label lblAOGroups;
        private PPIComboBox cbxAOGroups;
        private PPIGroupBox gbxCalibration;
        private PPIGroupBox gbxCalModeSelect;
        private System.Windows.Forms.Label lblCalOptions;
        private System.Windows.Forms.Button btnStartCal;
        private PPIComboBox cbxCalOptions;
        private System.Windows.Forms.Button btnFactRegain;
        /// <summary>
        /// Single prompt line, rewritten by UpdateOperationLabelText, the password handler and the
        /// comm error path.
        /// </summary>
        private System.Windows.Forms.Label lblOprationPrompts;
        private System.Windows.Forms.Button btnUserAmbSave;
        private System.Windows.Forms.RichTextBox tbxAICalCnts;
        private System.Windows.Forms.Button btnPSWD;
        private System.Windows.Forms.RichTextBox tbxAmbCnts;
    }
}
