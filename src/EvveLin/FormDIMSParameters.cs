/*
 * Edits per-channel filter times and a shared input type for a device whose channel count (8 or
 * 16) comes from the main form's version index. The values move between the on-screen controls, a
 * Devices.DIMS object and either a binary parameter file or the device itself over a Modbus
 * handler on the serial port. Device reads and writes are started from button handlers and then
 * polled by tmrPeriodic through CheckDeviceCommStatus until the operation leaves the InProgress
 * state. The form must be loaded before any handler runs, because Load creates dims and fixes
 * chanCounts, and the online flag decides whether a communication handler exists at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace EvveLin
{
    #region DIMS Parameter Input Form

    /// <summary>
    /// Opened by FormMain, which is shown again when this form closes; device controls are usable
    /// only when the form is constructed with online set to true.
    /// </summary>
    public class FormDIMSParameters : Form
    {
        // Modbus communication objects
        private Modbus.CommunicationHandler commHandler;
        /// <summary>
        /// Port handed over by the main form; it is null in offline use, and it is closed by this
        /// form when an online session ends.
        /// </summary>
        private SerialPort sp;

        // Channel Counts is 2 to 16 in cases of 8 and 16
        // channels
        private int chanCounts = 2;

        // Application objects
        private FormMain parent;
        /// <summary>
        /// Chosen once at construction; it decides in Load whether a Modbus handler is created and
        /// in FormClosed whether it is stopped.
        /// </summary>
        private bool online;
        /// <summary>
        /// Takes the module version of the last parameter file read; nothing shown reads it
        /// afterwards.
        /// </summary>
        private int modulVersion;
        private int chanIndex;

        // Specific Device of Interest
        private Devices.DIMS dims;

        // Value Read or Written
        private bool paraValueChanged = false;

        // First time flag for Application Start, used to show the
        // default values message on the first paint of the form
        private bool appStartFlag = true;

        // Modbus device parameter read and write operation flags
        private bool readOperationInProgress = false,
                     writeOperationInProgress = false;

        #region Parameters Input Form Initialization

        /// <summary>
        /// sp may be omitted for offline editing, since only the online branch of Load hands it to
        /// the communication handler.
        /// </summary>
        public FormDIMSParameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;

            InitializeComponent();
        }

        // Chanels Counts is based on VersionIndex read from form main
        private void GetChannelsAndVersion()
        {
            // Even version indexes mean 8 channels and odd ones 16, so index 2 gives 8 and index 3
            // gives 16.
            int v = parent.VersionIndex;

            // Channel counts varies for 8 and 16 channels from 2 to 16
            chanCounts = (v % 2 == 0) ? 8 : 16;

            // Disable the GUIs for variables second quad
            if (chanCounts == 8)
            {
                // With 8 channels the group boxes for channels 9 to 16 are disabled, but their
                // controls still exist and keep their designer default of 1.
                gbxDI9.Enabled = false;
                gbxDI10.Enabled = false;
                gbxDI11.Enabled = false;
                gbxDI12.Enabled = false;
                gbxDI13.Enabled = false;
                gbxDI14.Enabled = false;
                gbxDI15.Enabled = false;
                gbxDI16.Enabled = false;
            }
        }

        // Form Load Handles the The Device Operation Grouping box
        // based on the intended operation of the form, viz
        // offline or online
        private void FormDIMSParameters_Load(object sender, EventArgs e)
        {
            // Proces the version parameter for channel ccounts etc.,
            GetChannelsAndVersion();

            // Based on Online flag (online or ofline openation of GUI)
            // The device operation group box is enabled only if device
            // is connected to the Port opened by Application Main
            if (online)
            {
                // The handler is built first because the DIMS object needs it, and it is started
                // only after the device object holds a reference to it.
                commHandler = new Modbus.CommunicationHandler(sp);
                dims = new Devices.DIMS(chanCounts, Devices.DIMS.Application.Configuartion,
                                        commHandler, (byte)parent.DeviceID);
                commHandler.Start();

                // Show the GroupBox for Deice operations
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline the device object has no handler and device address 1, so only file
                // operations can fill it; the device group box is disabled to match.
                dims = new Devices.DIMS(chanCounts, Devices.DIMS.Application.Configuartion, null, 1);

                // Hide the GroupBox for Deice operations
                gbxDeviceOperation.Enabled = false;
            }

            // Fill the Drop down combo box for DIType for version 3 and greater
            cbxDIType.Items.AddRange(dims.DIType);

            // Make the value invisible for lesser versions
            gbxDIType.Visible = false;

            // Make the control Visible for higer versions
            if (parent.VersionIndex > 1)
            {
                // Index 0 or 1 keeps the input type box hidden; any higher index shows it, though
                // the combo is filled from dims.DIType in every case.
                gbxDIType.Visible = true;
            }
            
            // Get the channels and their GUI element values
            for (int i = 0; i < chanCounts; i++)
                GetChannelParameters(i);

            // Set the Caption message for form
            this.Text = parent.VersionName + " : Default Parameter Values";
        }

        // Update channels from GUI to Device
        private void SetChannelParameters(int i)
        {
            // paraValueChanged turns true the first time any channel group box gets focus and is
            // never cleared, so before that moment the device object keeps its own values.
            if (!paraValueChanged) return;

            // Position i in this list must be channel i+1; the order here, not the order of the
            // field declarations, is what maps controls to channels.
            List<NumericUpDown> nudList = new List<NumericUpDown>()
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4,
                nudDebouncingTimedi5,
                nudDebouncingTimedi6,
                nudDebouncingTimedi7,
                nudDebouncingTimedi8,
                nudDebouncingTimedi9,
                nudDebouncingTimedi10,
                nudDebouncingTimedi11,
                nudDebouncingTimedi12,
                nudDebouncingTimedi13,
                nudDebouncingTimedi14,
                nudDebouncingTimedi15,
                nudDebouncingTimedi16
            };

            // The control limits the value to 1 through 30000, so the int cast stays in range.
            dims.Channel[i].FilterTime = (int)nudList[i].Value;

            // The input type is shared by all channels, so each call writes the same combo
            // selection again.
            dims.Channel.DiType = (int)cbxDIType.SelectedIndex;
        }

        // Update channels from Device to GUI
        private void GetChannelParameters(int i)
        {
            // Same control-to-channel order as in SetChannelParameters, so a read and a write map
            // each channel to the same control.
            List<NumericUpDown> nudList = new List<NumericUpDown>()
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4,
                nudDebouncingTimedi5,
                nudDebouncingTimedi6,
                nudDebouncingTimedi7,
                nudDebouncingTimedi8,
                nudDebouncingTimedi9,
                nudDebouncingTimedi10,
                nudDebouncingTimedi11,
                nudDebouncingTimedi12,
                nudDebouncingTimedi13,
                nudDebouncingTimedi14,
                nudDebouncingTimedi15,
                nudDebouncingTimedi16
            };

            // Cast integer values to decimal type for display onn gui
            nudList[i].Value = (decimal)dims.Channel[i].FilterTime;

            // The device's DiType is used as a combo index, so it must be -1 or a valid index into
            // the items added in Load.
            cbxDIType.SelectedIndex = dims.Channel.DiType;
        }

        // Checks for Modbus communication operation progress and
        // shows the Progress cirlce on the main parent form
        private bool CheckDeviceCommStatus()
        {
            // If Communication is In Progress Return Here
            if (dims.DeviceCommState == Devices.DIMS.CommunicationState.InProgress)
            {
                // Returning true keeps the timer running, so the next tick checks again.
                return true;
            }

            // If Progress circle is not closed and Timer has NOT been altered
            // update the GUI, close progeess circle and wait for Timer
            if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                // On the first tick after completion the progress circle is closed and the
                // interval drops to 10 ms, so the result box appears on the next tick once the
                // circle is gone.
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                // The 10 ms interval marks that the circle was already closed, so the next tick
                // goes on to the result handling below.
                return true;
            }

            // Close the Timer
            tmrPeriodic.Interval = 1000;
            // The interval goes back to 1000 ms and the timer stops before any message box opens,
            // so no further tick fires while the modal box is shown.
            tmrPeriodic.Stop();

            // The read flag still holds at this point and picks whether the text speaks of reading
            // or writing.
            if (dims.DeviceCommState == Devices.DIMS.CommunicationState.Failed)
            {
                // Build the Message String
                StringBuilder sb = new StringBuilder();
                if (readOperationInProgress)
                {
                    sb.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    sb.AppendLine("Failed to Write Parameter Values to Device.");
                }

                // DeviceInCommError separates a link or settings fault from a failure the device
                // itself reported.
                if (dims.DeviceInCommError)
                {
                    // Device communication error has occured
                    sb.AppendLine("The possible causes are:");
                    sb.AppendLine("1. One or more Communiction Parameter settings for");
                    sb.AppendLine("    PC and Device mismatch.");
                    sb.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    // Device Itself reported a CRC or other errrors
                    sb.AppendLine("Noisy or Loose Communication Link");
                }

                // Display Error Message
                MessageBox.Show(sb.ToString(), "Device Operation",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Operation is Successfull and for read operation
                // Copy the Device Parameters to controls
                StringBuilder sb = new StringBuilder();
                // Only a successful read refreshes the controls and caption; a successful write
                // leaves the screen as it was.
                if (readOperationInProgress)
                {
                    for (int i = 0; i < chanCounts; i++)
                        GetChannelParameters(i);

                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    sb.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    sb.AppendLine("Parameter Values Sucessfully Written to Device");
                }

                MessageBox.Show(sb.ToString(), "Device Operation",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Enable the Device Operation groupbox and start the timer for
            // periodic testing of modbus communiction status
            readOperationInProgress = false;
            // Both flags are cleared only after the message, because the message text depends on
            // the read flag.
            writeOperationInProgress = false;
            // Device buttons are turned on again only after the operation has fully finished.
            gbxDeviceOperation.Enabled = true;

            // Because this method returns false here, the tick handler stops the timer again right
            // after this restart.
            tmrPeriodic.Start();

            return false; // No Little blue cirlce and no GUI blocking
        }

        // The Periodic Timer check status of DIMS device operation
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            // If there is an operation in progress
            if (readOperationInProgress || writeOperationInProgress)
            {
                // Return from here if operation is In Progress
                if (CheckDeviceCommStatus()) return;
            }

            // Turn-off the periodic timer
            tmrPeriodic.Stop();
        }

        // Update the flag for value changed
        private void gbxDI_Enter(object sender, EventArgs e)
        {
            // Every channel group box is wired to this handler in InitializeComponent, so focusing
            // any one of them allows SetChannelParameters to copy values.
            paraValueChanged = true;
        }

        // Replicate the value of first channel to all the channels
        private void btnCopytoAll_Click(object sender, EventArgs e)
        {
            // Only the first chanCounts controls change, so with 8 channels boxes 9 to 16 keep
            // their own values; channel 1 is assigned to itself.
            List<NumericUpDown> nudList = new List<NumericUpDown>()
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4,
                nudDebouncingTimedi5,
                nudDebouncingTimedi6,
                nudDebouncingTimedi7,
                nudDebouncingTimedi8,
                nudDebouncingTimedi9,
                nudDebouncingTimedi10,
                nudDebouncingTimedi11,
                nudDebouncingTimedi12,
                nudDebouncingTimedi13,
                nudDebouncingTimedi14,
                nudDebouncingTimedi15,
                nudDebouncingTimedi16
            };


            // 8/16 Channels Loop
            for (int i = 0; i < chanCounts; i++)
                nudList[i].Value = nudDebouncingTimedi1.Value;
        }

        // Gets unput for filename from where the parameters
        // are to be read
        private string GetLoadFileName()
        {
            // Stays empty when the dialog is cancelled, which the caller treats as no file chosen.
            string fileName = "";

            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Title = "Load Parameters from File";
            openFileDialog.RestoreDirectory = true;
            // The filter offers .dat files first and all files as a second choice.
            openFileDialog.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog.FileName;
            }

            // Returns the chosen full path or the empty string.
            return fileName;
        }

        // Reads the a local parameters file into
        // the GUI parameters
        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            // An empty result means the dialog was cancelled, which ends the read with a stop
            // message.
            string fileName = GetLoadFileName();

            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.",
                   "Select File", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }

            // Declared outside the try so that the finally block can dispose it on every exit
            // path, including the early returns.
            Stream filestream = null;
            DIChannels chan;

            try
            {
                filestream = File.OpenRead(fileName);
                // The binder restricts which types the formatter may bind while reading the file.
                BinaryFormatter sr = new BinaryFormatter();
                sr.Binder = new ParameterFileBinder();

                // Aded tru catch to check for valid type of file
                // Corrupt files and overwritten arbit files will
                // all generate exception in TRY Block

                try
                {
                    // Any exception from deserializing or from the cast to DIChannels is treated
                    // as a non-parameter file; the finally below still closes the stream.
                    chan = (DIChannels)(sr.Deserialize(filestream));
                }
                catch
                {
                    // The inner catch covers only deserialization; an error while opening the file
                    // is not caught here.
                    MessageBox.Show("The File is not a Parameter File.",
                        "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    return;
                }

                // If Model Index and Version Index are Different
                if ((chan.ModelIndex != parent.ModelIndex)
                    || (chan.VersionIndex != parent.VersionIndex))
                {
                    // Create a string for user message
                    StringBuilder sb = new StringBuilder();
                    // A file from another model or version is refused before any value is copied,
                    // so the device object stays unchanged.
                    sb.AppendLine("The File Device is Incompatible with the Selected Device.");
                    // Shows the file's device name built from its stored indexes next to the one
                    // currently selected.
                    sb.AppendLine("File Device     :  " + parent.GetVersionName(chan.ModelIndex, chan.VersionIndex));
                    sb.AppendLine("Selected Device :  " + parent.VersionName);

                    // Display Message Box with Exit
                    MessageBox.Show(sb.ToString(),
                        "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // Response time is copied into the device object though no control shows it, so it
                // goes along on a later file save or device write.
                dims.ResponseTime = chan.ResponseTime;
                modulVersion = chan.ModuleVersion;

                // 8/16-Channels loop
                for (int i = 0; i < chanCounts; i++)
                {
                    // GetChannel takes no index, so each loop pass relies on successive calls
                    // giving channels in order; the loop also stops at this form's channel count.
                    DigitalInput ain = chan.GetChannel();
                    // Only filter times are copied per channel.
                    dims.Channel[i].FilterTime = ain.FilterTime;

                    // Copy the DiType as well
                    dims.Channel.DiType = ain.DiType;
                }
            }
            finally
            {
                // Runs on the early returns too, so the file handle is released in every case.
                filestream?.Dispose();
            }

            // Copy Device Parameters to Controlss
            for (int i = 0; i < chanCounts; i++)
                GetChannelParameters(i);

            // Give messgae box action completion
            // Build the string
            StringBuilder sb1 = new StringBuilder();
            // Controls are refreshed from the device object only after the file is closed, and
            // only on success.
            sb1.AppendLine("Parameters Successfully Read from File:");
            sb1.AppendLine(fileName);

            MessageBox.Show(sb1.ToString(), "File Read",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Set the window message
            this.Text = parent.VersionName + " : Parameter Values from File " + fileName;
        }

        // Gets GUI Input for filename where the values
        // need to be exported
        private string GetSaveFileName()
        {
            // Set only when the extension is added, so the note to the user is skipped on cancel
            // and on names already ending in .dat.
            bool extChangeFlag = false;
            string fileName = "";

            // No filter is set, so any name may be typed; the extension is forced below.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Title = "Save Parameters to File";
            saveFileDialog.RestoreDirectory = true;

            // Add the extension on to the file if user does not exlicitily
            // say otherwise

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The ending check is case-sensitive, so a name such as params.DAT becomes
                // params.DAT.dat.
                fileName = saveFileDialog.FileName;

                if (!fileName.EndsWith(".dat"))
                {
                    fileName += ".dat";
                    extChangeFlag = true;
                }
            }

            if (extChangeFlag)
            {
                // Tell the user about extension append
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"",
                    "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Returns the empty string when the dialog was cancelled.
            return fileName;
        }

        // Writes the a local parameters file with GUI
        // input parameters
        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            // As with reading, an empty name means the dialog was cancelled.
            string fileName = GetSaveFileName();

            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select File to Save.",
                    "Select File", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }

            // First Update Device Value
            for (int i = 0; i < chanCounts; i++)
                SetChannelParameters(i);

            // Update the DiType
            dims.Channel.DiType = cbxDIType.SelectedIndex;

            // Create File Write Object with Current Parameters
            DIChannels dics = new DIChannels();

            // The model and version come from the current selection, which is what a later file
            // read compares against.
            dics.VersionIndex = parent.VersionIndex;
            dics.ModelIndex = parent.ModelIndex;
            // Module version and response time come from the device object, so they hold whatever
            // the last file or device read put there.
            dics.ModuleVersion = dims.ModuleVersion;
            dics.ResponseTime = dims.ResponseTime;

            // This is the totla channels usra block
            for (int i = 0; i < chanCounts; i++)
            {
                // Each saved channel gets its own filter time but the same shared input type.
                DigitalInput dip = new DigitalInput();
                dip.FilterTime = dims.Channel[i].FilterTime;

                // Copy the value of DiType also
                dip.DiType = dims.Channel.DiType;

                // Channels are added in order 1 to chanCounts, so an 8-channel file holds 8
                // entries.
                dics.AddChannel(dip);
            }

            // File.Create replaces any existing file with the same name.
            using (Stream stream = File.Create(fileName))
            {
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(stream, dics);
            }

            // Close the file and give message
            // Build the string
            StringBuilder sb1 = new StringBuilder();
            sb1.AppendLine("Parameters Successfully Written to File:");
            sb1.AppendLine(fileName);

            MessageBox.Show(sb1.ToString(), "File Write", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        // Read and write the FILE Parameters from  DEVICE
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            // Read the parameter values from device
            dims.ReadFromDevice();

            // Disable the Operation Box and Start timer
            // to check the communication status of parameter
            // reading operation
            readOperationInProgress = true;
            // Disabling the group box blocks a second read or write until CheckDeviceCommStatus
            // turns it back on.
            gbxDeviceOperation.Enabled = false;
            // The timer polls the device object's state; the read itself is left to the device
            // object and its handler.
            tmrPeriodic.Start();

            // Display the animated cirlce which blocks the GUI until
            // read opreation is complete
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device",
                "Device Operation");
        }

        /// <summary>
        /// Pushes the on-screen values into the device object first, then starts the write, then
        /// polls for the outcome the same way as a read.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // Values reach the device object only when paraValueChanged is set; otherwise the
            // device gets what the object already held.
            for (int i = 0; i < chanCounts; i++)
                SetChannelParameters(i);

            // Write the parameter Values to Device
            dims.WriteToDevice();

            // Disable the Operation Box and Start timer
            // to check the communication status of parameter
            // reading operation
            writeOperationInProgress = true;
            // Set before the timer starts so the first tick knows an operation is running.
            gbxDeviceOperation.Enabled = false;
            // Ticks come every 1000 ms, which is the interval CheckDeviceCommStatus restores after
            // each operation.
            tmrPeriodic.Start();

            // Display the animated cirlce which blocks the GUI until
            // write opreation is complete
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device",
                "Device Operation");
        }

        // Release Event from main is handled here
        private void FormDIMSParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If online parameters are modified
            if (online)
            {
                // Stop the communication handler
                commHandler.Stop();

                // Set everything to null
                commHandler = null;
                // Only the online branch touches the handler, since offline use never creates one.
                dims = null;

                // Close the port
                if ((sp != null) && (sp.IsOpen))
                    sp.Close();
            }

            // Show the parent form
            parent.Show();
        }

        // Paint Message On First Start
        private void FormDIMSParameters_Paint(object sender, PaintEventArgs e)
        {
            // The warning shows on the first paint only.
            if (appStartFlag)
            {
                // Cleared before the modal box opens, so a repaint while it is shown does not open
                // a second one.
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine
                    + "You may want to update values from File or Device prior to editing.",
                    "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Form Specific Destructor and Initialization
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds tmrPeriodic.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal then releases the form's child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nudDebouncingTimedi1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi1 = new System.Windows.Forms.Label();
            this.gbxDI1 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxDI2 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi2 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI3 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi3 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI4 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi4 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI8 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi8 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI7 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi7 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI6 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi6 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi5 = new System.Windows.Forms.Label();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.lblDebounicingTimedi9 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi9 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI9 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi10 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi10 = new System.Windows.Forms.Label();
            this.gbxDI10 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi13 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi13 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI13 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi11 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi11 = new System.Windows.Forms.Label();
            this.gbxDI11 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi14 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi14 = new System.Windows.Forms.Label();
            this.gbxDI14 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi15 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi15 = new System.Windows.Forms.Label();
            this.gbxDI15 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi12 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi12 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI12 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi16 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi16 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI16 = new PPIGroupBoxLib.PPIGroupBox();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.ppiGroupBox1 = new PPIGroupBoxLib.PPIGroupBox();
            this.btnCopytoAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new EvveLin.LineSeparator();
            this.lineSeparator2 = new EvveLin.LineSeparator();
            this.gbxDIType = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDIType = new System.Windows.Forms.Label();
            this.cbxDIType = new PPIComboBoxLib.PPIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).BeginInit();
            this.gbxDI1.SuspendLayout();
            this.gbxDI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).BeginInit();
            this.gbxDI3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).BeginInit();
            this.gbxDI4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).BeginInit();
            this.gbxDI8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).BeginInit();
            this.gbxDI7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).BeginInit();
            this.gbxDI6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).BeginInit();
            this.gbxDI5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).BeginInit();
            this.gbxFileOperation.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi9)).BeginInit();
            this.gbxDI9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi10)).BeginInit();
            this.gbxDI10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi13)).BeginInit();
            this.gbxDI13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi11)).BeginInit();
            this.gbxDI11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi14)).BeginInit();
            this.gbxDI14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi15)).BeginInit();
            this.gbxDI15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi12)).BeginInit();
            this.gbxDI12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi16)).BeginInit();
            this.gbxDI16.SuspendLayout();
            this.ppiGroupBox1.SuspendLayout();
            this.gbxDIType.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudDebouncingTimedi1
            // 
            this.nudDebouncingTimedi1.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi1.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi1.Name = "nudDebouncingTimedi1";
            this.nudDebouncingTimedi1.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi1.TabIndex = 68;
            this.nudDebouncingTimedi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi1
            // 
            this.lblDebounicingTimedi1.AutoSize = true;
            this.lblDebounicingTimedi1.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi1.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi1.Name = "lblDebounicingTimedi1";
            this.lblDebounicingTimedi1.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi1.TabIndex = 69;
            this.lblDebounicingTimedi1.Tag = "";
            this.lblDebounicingTimedi1.Text = "Filter Time";
            // 
            // gbxDI1
            // 
            this.gbxDI1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI1.Controls.Add(this.nudDebouncingTimedi1);
            this.gbxDI1.Controls.Add(this.lblDebounicingTimedi1);
            this.gbxDI1.Location = new System.Drawing.Point(30, 124);
            this.gbxDI1.Name = "gbxDI1";
            this.gbxDI1.Size = new System.Drawing.Size(190, 60);
            this.gbxDI1.TabIndex = 70;
            this.gbxDI1.TabStop = false;
            this.gbxDI1.Text = " DI - 1";
            this.gbxDI1.TextColor = System.Drawing.Color.Blue;
            this.gbxDI1.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // gbxDI2
            // 
            this.gbxDI2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI2.Controls.Add(this.lblDebounicingTimedi2);
            this.gbxDI2.Controls.Add(this.nudDebouncingTimedi2);
            this.gbxDI2.Location = new System.Drawing.Point(250, 124);
            this.gbxDI2.Name = "gbxDI2";
            this.gbxDI2.Size = new System.Drawing.Size(190, 60);
            this.gbxDI2.TabIndex = 71;
            this.gbxDI2.TabStop = false;
            this.gbxDI2.Text = " DI - 2";
            this.gbxDI2.TextColor = System.Drawing.Color.Blue;
            this.gbxDI2.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi2
            // 
            this.lblDebounicingTimedi2.AutoSize = true;
            this.lblDebounicingTimedi2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi2.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi2.Name = "lblDebounicingTimedi2";
            this.lblDebounicingTimedi2.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi2.TabIndex = 69;
            this.lblDebounicingTimedi2.Tag = "";
            this.lblDebounicingTimedi2.Text = "Filter Time";
            // 
            // nudDebouncingTimedi2
            // 
            this.nudDebouncingTimedi2.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi2.Name = "nudDebouncingTimedi2";
            this.nudDebouncingTimedi2.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi2.TabIndex = 82;
            this.nudDebouncingTimedi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI3
            // 
            this.gbxDI3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI3.Controls.Add(this.lblDebounicingTimedi3);
            this.gbxDI3.Controls.Add(this.nudDebouncingTimedi3);
            this.gbxDI3.Location = new System.Drawing.Point(470, 124);
            this.gbxDI3.Name = "gbxDI3";
            this.gbxDI3.Size = new System.Drawing.Size(190, 60);
            this.gbxDI3.TabIndex = 71;
            this.gbxDI3.TabStop = false;
            this.gbxDI3.Text = " DI - 3";
            this.gbxDI3.TextColor = System.Drawing.Color.Blue;
            this.gbxDI3.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi3
            // 
            this.lblDebounicingTimedi3.AutoSize = true;
            this.lblDebounicingTimedi3.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi3.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi3.Name = "lblDebounicingTimedi3";
            this.lblDebounicingTimedi3.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi3.TabIndex = 69;
            this.lblDebounicingTimedi3.Tag = "";
            this.lblDebounicingTimedi3.Text = "Filter Time";
            // 
            // nudDebouncingTimedi3
            // 
            this.nudDebouncingTimedi3.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi3.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi3.Name = "nudDebouncingTimedi3";
            this.nudDebouncingTimedi3.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi3.TabIndex = 110;
            this.nudDebouncingTimedi3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI4
            // 
            this.gbxDI4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI4.Controls.Add(this.lblDebounicingTimedi4);
            this.gbxDI4.Controls.Add(this.nudDebouncingTimedi4);
            this.gbxDI4.Location = new System.Drawing.Point(690, 124);
            this.gbxDI4.Name = "gbxDI4";
            this.gbxDI4.Size = new System.Drawing.Size(190, 60);
            this.gbxDI4.TabIndex = 71;
            this.gbxDI4.TabStop = false;
            this.gbxDI4.Text = " DI - 4";
            this.gbxDI4.TextColor = System.Drawing.Color.Blue;
            this.gbxDI4.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi4
            // 
            this.lblDebounicingTimedi4.AutoSize = true;
            this.lblDebounicingTimedi4.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi4.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi4.Name = "lblDebounicingTimedi4";
            this.lblDebounicingTimedi4.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi4.TabIndex = 69;
            this.lblDebounicingTimedi4.Tag = "";
            this.lblDebounicingTimedi4.Text = "Filter Time";
            // 
            // nudDebouncingTimedi4
            // 
            this.nudDebouncingTimedi4.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi4.Name = "nudDebouncingTimedi4";
            this.nudDebouncingTimedi4.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi4.TabIndex = 114;
            this.nudDebouncingTimedi4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI8
            // 
            this.gbxDI8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI8.Controls.Add(this.lblDebounicingTimedi8);
            this.gbxDI8.Controls.Add(this.nudDebouncingTimedi8);
            this.gbxDI8.Location = new System.Drawing.Point(690, 209);
            this.gbxDI8.Name = "gbxDI8";
            this.gbxDI8.Size = new System.Drawing.Size(190, 60);
            this.gbxDI8.TabIndex = 73;
            this.gbxDI8.TabStop = false;
            this.gbxDI8.Text = " DI - 8";
            this.gbxDI8.TextColor = System.Drawing.Color.Blue;
            this.gbxDI8.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi8
            // 
            this.lblDebounicingTimedi8.AutoSize = true;
            this.lblDebounicingTimedi8.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi8.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi8.Name = "lblDebounicingTimedi8";
            this.lblDebounicingTimedi8.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi8.TabIndex = 69;
            this.lblDebounicingTimedi8.Tag = "";
            this.lblDebounicingTimedi8.Text = "Filter Time";
            // 
            // nudDebouncingTimedi8
            // 
            this.nudDebouncingTimedi8.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi8.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi8.Name = "nudDebouncingTimedi8";
            this.nudDebouncingTimedi8.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi8.TabIndex = 118;
            this.nudDebouncingTimedi8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI7
            // 
            this.gbxDI7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI7.Controls.Add(this.lblDebounicingTimedi7);
            this.gbxDI7.Controls.Add(this.nudDebouncingTimedi7);
            this.gbxDI7.Location = new System.Drawing.Point(470, 209);
            this.gbxDI7.Name = "gbxDI7";
            this.gbxDI7.Size = new System.Drawing.Size(190, 60);
            this.gbxDI7.TabIndex = 74;
            this.gbxDI7.TabStop = false;
            this.gbxDI7.Text = " DI  - 7";
            this.gbxDI7.TextColor = System.Drawing.Color.Blue;
            this.gbxDI7.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi7
            // 
            this.lblDebounicingTimedi7.AutoSize = true;
            this.lblDebounicingTimedi7.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi7.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi7.Name = "lblDebounicingTimedi7";
            this.lblDebounicingTimedi7.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi7.TabIndex = 69;
            this.lblDebounicingTimedi7.Tag = "";
            this.lblDebounicingTimedi7.Text = "Filter Time";
            // 
            // nudDebouncingTimedi7
            // 
            this.nudDebouncingTimedi7.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi7.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi7.Name = "nudDebouncingTimedi7";
            this.nudDebouncingTimedi7.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi7.TabIndex = 106;
            this.nudDebouncingTimedi7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI6
            // 
            this.gbxDI6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI6.Controls.Add(this.lblDebounicingTimedi6);
            this.gbxDI6.Controls.Add(this.nudDebouncingTimedi6);
            this.gbxDI6.Location = new System.Drawing.Point(250, 209);
            this.gbxDI6.Name = "gbxDI6";
            this.gbxDI6.Size = new System.Drawing.Size(190, 60);
            this.gbxDI6.TabIndex = 75;
            this.gbxDI6.TabStop = false;
            this.gbxDI6.Text = " DI - 6";
            this.gbxDI6.TextColor = System.Drawing.Color.Blue;
            this.gbxDI6.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi6
            // 
            this.lblDebounicingTimedi6.AutoSize = true;
            this.lblDebounicingTimedi6.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi6.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi6.Name = "lblDebounicingTimedi6";
            this.lblDebounicingTimedi6.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi6.TabIndex = 69;
            this.lblDebounicingTimedi6.Tag = "";
            this.lblDebounicingTimedi6.Text = "Filter Time";
            // 
            // nudDebouncingTimedi6
            // 
            this.nudDebouncingTimedi6.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi6.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi6.Name = "nudDebouncingTimedi6";
            this.nudDebouncingTimedi6.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi6.TabIndex = 86;
            this.nudDebouncingTimedi6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI5
            // 
            this.gbxDI5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI5.Controls.Add(this.nudDebouncingTimedi5);
            this.gbxDI5.Controls.Add(this.lblDebounicingTimedi5);
            this.gbxDI5.Location = new System.Drawing.Point(30, 209);
            this.gbxDI5.Name = "gbxDI5";
            this.gbxDI5.Size = new System.Drawing.Size(190, 60);
            this.gbxDI5.TabIndex = 72;
            this.gbxDI5.TabStop = false;
            this.gbxDI5.Text = " DI - 5";
            this.gbxDI5.TextColor = System.Drawing.Color.Blue;
            this.gbxDI5.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // nudDebouncingTimedi5
            // 
            this.nudDebouncingTimedi5.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi5.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi5.Name = "nudDebouncingTimedi5";
            this.nudDebouncingTimedi5.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi5.TabIndex = 70;
            this.nudDebouncingTimedi5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi5
            // 
            this.lblDebounicingTimedi5.AutoSize = true;
            this.lblDebounicingTimedi5.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi5.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi5.Name = "lblDebounicingTimedi5";
            this.lblDebounicingTimedi5.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi5.TabIndex = 69;
            this.lblDebounicingTimedi5.Tag = "";
            this.lblDebounicingTimedi5.Text = "Filter Time";
            // 
            // gbxFileOperation
            // 
            this.gbxFileOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxFileOperation.Controls.Add(this.btnReadFromFile);
            this.gbxFileOperation.Controls.Add(this.btnWriteToFile);
            this.gbxFileOperation.Location = new System.Drawing.Point(30, 17);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Size = new System.Drawing.Size(211, 71);
            this.gbxFileOperation.TabIndex = 81;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = " FILE OPERATION";
            this.gbxFileOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromFile.Location = new System.Drawing.Point(18, 23);
            this.btnReadFromFile.Name = "btnReadFromFile";
            this.btnReadFromFile.Size = new System.Drawing.Size(80, 30);
            this.btnReadFromFile.TabIndex = 62;
            this.btnReadFromFile.Text = "Read ";
            this.btnReadFromFile.UseVisualStyleBackColor = true;
            this.btnReadFromFile.Click += new System.EventHandler(this.btnReadFromFile_Click);
            // 
            // btnWriteToFile
            // 
            this.btnWriteToFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToFile.Location = new System.Drawing.Point(113, 23);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(80, 30);
            this.btnWriteToFile.TabIndex = 61;
            this.btnWriteToFile.Text = "Write";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(257, 17);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Size = new System.Drawing.Size(211, 71);
            this.gbxDeviceOperation.TabIndex = 80;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = " DEVICE OPERATION";
            this.gbxDeviceOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromDevice.Location = new System.Drawing.Point(18, 23);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(80, 30);
            this.btnReadFromDevice.TabIndex = 63;
            this.btnReadFromDevice.Text = "Read";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToDevice.Location = new System.Drawing.Point(113, 23);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(80, 30);
            this.btnWriteToDevice.TabIndex = 64;
            this.btnWriteToDevice.Text = "Write";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // lblDebounicingTimedi9
            // 
            this.lblDebounicingTimedi9.AutoSize = true;
            this.lblDebounicingTimedi9.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi9.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi9.Name = "lblDebounicingTimedi9";
            this.lblDebounicingTimedi9.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi9.TabIndex = 69;
            this.lblDebounicingTimedi9.Tag = "";
            this.lblDebounicingTimedi9.Text = "Filter Time";
            // 
            // nudDebouncingTimedi9
            // 
            this.nudDebouncingTimedi9.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi9.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi9.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi9.Name = "nudDebouncingTimedi9";
            this.nudDebouncingTimedi9.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi9.TabIndex = 71;
            this.nudDebouncingTimedi9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi9.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI9
            // 
            this.gbxDI9.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI9.Controls.Add(this.nudDebouncingTimedi9);
            this.gbxDI9.Controls.Add(this.lblDebounicingTimedi9);
            this.gbxDI9.Location = new System.Drawing.Point(30, 294);
            this.gbxDI9.Name = "gbxDI9";
            this.gbxDI9.Size = new System.Drawing.Size(190, 60);
            this.gbxDI9.TabIndex = 72;
            this.gbxDI9.TabStop = false;
            this.gbxDI9.Text = " DI - 9";
            this.gbxDI9.TextColor = System.Drawing.Color.Blue;
            this.gbxDI9.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // nudDebouncingTimedi10
            // 
            this.nudDebouncingTimedi10.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi10.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi10.Name = "nudDebouncingTimedi10";
            this.nudDebouncingTimedi10.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi10.TabIndex = 90;
            this.nudDebouncingTimedi10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi10
            // 
            this.lblDebounicingTimedi10.AutoSize = true;
            this.lblDebounicingTimedi10.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi10.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi10.Name = "lblDebounicingTimedi10";
            this.lblDebounicingTimedi10.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi10.TabIndex = 69;
            this.lblDebounicingTimedi10.Tag = "";
            this.lblDebounicingTimedi10.Text = "Filter Time";
            // 
            // gbxDI10
            // 
            this.gbxDI10.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI10.Controls.Add(this.lblDebounicingTimedi10);
            this.gbxDI10.Controls.Add(this.nudDebouncingTimedi10);
            this.gbxDI10.Location = new System.Drawing.Point(250, 294);
            this.gbxDI10.Name = "gbxDI10";
            this.gbxDI10.Size = new System.Drawing.Size(190, 60);
            this.gbxDI10.TabIndex = 75;
            this.gbxDI10.TabStop = false;
            this.gbxDI10.Text = " DI - 10";
            this.gbxDI10.TextColor = System.Drawing.Color.Blue;
            this.gbxDI10.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi13
            // 
            this.lblDebounicingTimedi13.AutoSize = true;
            this.lblDebounicingTimedi13.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi13.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi13.Name = "lblDebounicingTimedi13";
            this.lblDebounicingTimedi13.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi13.TabIndex = 69;
            this.lblDebounicingTimedi13.Tag = "";
            this.lblDebounicingTimedi13.Text = "Filter Time";
            // 
            // nudDebouncingTimedi13
            // 
            this.nudDebouncingTimedi13.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi13.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi13.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi13.Name = "nudDebouncingTimedi13";
            this.nudDebouncingTimedi13.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi13.TabIndex = 71;
            this.nudDebouncingTimedi13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi13.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI13
            // 
            this.gbxDI13.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI13.Controls.Add(this.nudDebouncingTimedi13);
            this.gbxDI13.Controls.Add(this.lblDebounicingTimedi13);
            this.gbxDI13.Location = new System.Drawing.Point(30, 379);
            this.gbxDI13.Name = "gbxDI13";
            this.gbxDI13.Size = new System.Drawing.Size(190, 60);
            this.gbxDI13.TabIndex = 72;
            this.gbxDI13.TabStop = false;
            this.gbxDI13.Text = " DI - 13";
            this.gbxDI13.TextColor = System.Drawing.Color.Blue;
            this.gbxDI13.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // nudDebouncingTimedi11
            // 
            this.nudDebouncingTimedi11.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi11.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi11.Name = "nudDebouncingTimedi11";
            this.nudDebouncingTimedi11.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi11.TabIndex = 102;
            this.nudDebouncingTimedi11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi11
            // 
            this.lblDebounicingTimedi11.AutoSize = true;
            this.lblDebounicingTimedi11.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi11.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi11.Name = "lblDebounicingTimedi11";
            this.lblDebounicingTimedi11.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi11.TabIndex = 69;
            this.lblDebounicingTimedi11.Tag = "";
            this.lblDebounicingTimedi11.Text = "Filter Time";
            // 
            // gbxDI11
            // 
            this.gbxDI11.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI11.Controls.Add(this.lblDebounicingTimedi11);
            this.gbxDI11.Controls.Add(this.nudDebouncingTimedi11);
            this.gbxDI11.Location = new System.Drawing.Point(470, 294);
            this.gbxDI11.Name = "gbxDI11";
            this.gbxDI11.Size = new System.Drawing.Size(190, 60);
            this.gbxDI11.TabIndex = 74;
            this.gbxDI11.TabStop = false;
            this.gbxDI11.Text = " DI - 11";
            this.gbxDI11.TextColor = System.Drawing.Color.Blue;
            this.gbxDI11.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // nudDebouncingTimedi14
            // 
            this.nudDebouncingTimedi14.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi14.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi14.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi14.Name = "nudDebouncingTimedi14";
            this.nudDebouncingTimedi14.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi14.TabIndex = 94;
            this.nudDebouncingTimedi14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi14.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi14
            // 
            this.lblDebounicingTimedi14.AutoSize = true;
            this.lblDebounicingTimedi14.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi14.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi14.Name = "lblDebounicingTimedi14";
            this.lblDebounicingTimedi14.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi14.TabIndex = 69;
            this.lblDebounicingTimedi14.Tag = "";
            this.lblDebounicingTimedi14.Text = "Filter Time";
            // 
            // gbxDI14
            // 
            this.gbxDI14.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI14.Controls.Add(this.lblDebounicingTimedi14);
            this.gbxDI14.Controls.Add(this.nudDebouncingTimedi14);
            this.gbxDI14.Location = new System.Drawing.Point(250, 379);
            this.gbxDI14.Name = "gbxDI14";
            this.gbxDI14.Size = new System.Drawing.Size(190, 60);
            this.gbxDI14.TabIndex = 75;
            this.gbxDI14.TabStop = false;
            this.gbxDI14.Text = " DI - 14";
            this.gbxDI14.TextColor = System.Drawing.Color.Blue;
            this.gbxDI14.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // nudDebouncingTimedi15
            // 
            this.nudDebouncingTimedi15.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi15.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi15.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi15.Name = "nudDebouncingTimedi15";
            this.nudDebouncingTimedi15.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi15.TabIndex = 98;
            this.nudDebouncingTimedi15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi15.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDebounicingTimedi15
            // 
            this.lblDebounicingTimedi15.AutoSize = true;
            this.lblDebounicingTimedi15.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi15.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi15.Name = "lblDebounicingTimedi15";
            this.lblDebounicingTimedi15.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi15.TabIndex = 69;
            this.lblDebounicingTimedi15.Tag = "";
            this.lblDebounicingTimedi15.Text = "Filter Time";
            // 
            // gbxDI15
            // 
            this.gbxDI15.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI15.Controls.Add(this.lblDebounicingTimedi15);
            this.gbxDI15.Controls.Add(this.nudDebouncingTimedi15);
            this.gbxDI15.Location = new System.Drawing.Point(470, 379);
            this.gbxDI15.Name = "gbxDI15";
            this.gbxDI15.Size = new System.Drawing.Size(190, 60);
            this.gbxDI15.TabIndex = 74;
            this.gbxDI15.TabStop = false;
            this.gbxDI15.Text = " DI - 15";
            this.gbxDI15.TextColor = System.Drawing.Color.Blue;
            this.gbxDI15.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi12
            // 
            this.lblDebounicingTimedi12.AutoSize = true;
            this.lblDebounicingTimedi12.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi12.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi12.Name = "lblDebounicingTimedi12";
            this.lblDebounicingTimedi12.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi12.TabIndex = 69;
            this.lblDebounicingTimedi12.Tag = "";
            this.lblDebounicingTimedi12.Text = "Filter Time";
            // 
            // nudDebouncingTimedi12
            // 
            this.nudDebouncingTimedi12.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi12.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi12.Name = "nudDebouncingTimedi12";
            this.nudDebouncingTimedi12.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi12.TabIndex = 120;
            this.nudDebouncingTimedi12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi12.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI12
            // 
            this.gbxDI12.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI12.Controls.Add(this.nudDebouncingTimedi12);
            this.gbxDI12.Controls.Add(this.lblDebounicingTimedi12);
            this.gbxDI12.Location = new System.Drawing.Point(690, 294);
            this.gbxDI12.Name = "gbxDI12";
            this.gbxDI12.Size = new System.Drawing.Size(190, 60);
            this.gbxDI12.TabIndex = 73;
            this.gbxDI12.TabStop = false;
            this.gbxDI12.Text = " DI - 12";
            this.gbxDI12.TextColor = System.Drawing.Color.Blue;
            this.gbxDI12.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // lblDebounicingTimedi16
            // 
            this.lblDebounicingTimedi16.AutoSize = true;
            this.lblDebounicingTimedi16.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi16.Location = new System.Drawing.Point(15, 30);
            this.lblDebounicingTimedi16.Name = "lblDebounicingTimedi16";
            this.lblDebounicingTimedi16.Size = new System.Drawing.Size(55, 13);
            this.lblDebounicingTimedi16.TabIndex = 69;
            this.lblDebounicingTimedi16.Tag = "";
            this.lblDebounicingTimedi16.Text = "Filter Time";
            // 
            // nudDebouncingTimedi16
            // 
            this.nudDebouncingTimedi16.Location = new System.Drawing.Point(75, 26);
            this.nudDebouncingTimedi16.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudDebouncingTimedi16.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDebouncingTimedi16.Name = "nudDebouncingTimedi16";
            this.nudDebouncingTimedi16.Size = new System.Drawing.Size(100, 20);
            this.nudDebouncingTimedi16.TabIndex = 124;
            this.nudDebouncingTimedi16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi16.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbxDI16
            // 
            this.gbxDI16.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI16.Controls.Add(this.nudDebouncingTimedi16);
            this.gbxDI16.Controls.Add(this.lblDebounicingTimedi16);
            this.gbxDI16.Location = new System.Drawing.Point(690, 379);
            this.gbxDI16.Name = "gbxDI16";
            this.gbxDI16.Size = new System.Drawing.Size(190, 60);
            this.gbxDI16.TabIndex = 73;
            this.gbxDI16.TabStop = false;
            this.gbxDI16.Text = " DI - 16";
            this.gbxDI16.TextColor = System.Drawing.Color.Blue;
            this.gbxDI16.Enter += new System.EventHandler(this.gbxDI_Enter);
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Interval = 1000;
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // ppiGroupBox1
            // 
            this.ppiGroupBox1.BorderColor = System.Drawing.Color.BlueViolet;
            this.ppiGroupBox1.Controls.Add(this.btnCopytoAll);
            this.ppiGroupBox1.Controls.Add(this.label1);
            this.ppiGroupBox1.Location = new System.Drawing.Point(690, 23);
            this.ppiGroupBox1.Name = "ppiGroupBox1";
            this.ppiGroupBox1.Size = new System.Drawing.Size(190, 65);
            this.ppiGroupBox1.TabIndex = 85;
            this.ppiGroupBox1.TabStop = false;
            this.ppiGroupBox1.TextColor = System.Drawing.Color.Blue;
            // 
            // btnCopytoAll
            // 
            this.btnCopytoAll.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCopytoAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopytoAll.Location = new System.Drawing.Point(55, 33);
            this.btnCopytoAll.Name = "btnCopytoAll";
            this.btnCopytoAll.Size = new System.Drawing.Size(80, 24);
            this.btnCopytoAll.TabIndex = 63;
            this.btnCopytoAll.Text = "Copy";
            this.btnCopytoAll.UseVisualStyleBackColor = true;
            this.btnCopytoAll.Click += new System.EventHandler(this.btnCopytoAll_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copy Channel 1 to All Channels";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineSeparator1.Location = new System.Drawing.Point(30, 104);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 4);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(4, 4);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(853, 4);
            this.lineSeparator1.TabIndex = 82;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 112);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 4);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(4, 4);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(974, 4);
            this.lineSeparator2.TabIndex = 86;
            // 
            // gbxDIType
            // 
            this.gbxDIType.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDIType.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDIType.Controls.Add(this.lblDIType);
            this.gbxDIType.Controls.Add(this.cbxDIType);
            this.gbxDIType.Location = new System.Drawing.Point(488, 17);
            this.gbxDIType.Name = "gbxDIType";
            this.gbxDIType.Size = new System.Drawing.Size(196, 71);
            this.gbxDIType.TabIndex = 97;
            this.gbxDIType.TabStop = false;
            this.gbxDIType.Text = " DI-Type ";
            this.gbxDIType.TextColor = System.Drawing.Color.Blue;
            // 
            // lblDIType
            // 
            this.lblDIType.AutoSize = true;
            this.lblDIType.Location = new System.Drawing.Point(14, 32);
            this.lblDIType.Name = "lblDIType";
            this.lblDIType.Size = new System.Drawing.Size(58, 13);
            this.lblDIType.TabIndex = 94;
            this.lblDIType.Text = "Input Type";
            // 
            // cbxDIType
            // 
            this.cbxDIType.FormattingEnabled = true;
            this.cbxDIType.Location = new System.Drawing.Point(85, 28);
            this.cbxDIType.Name = "cbxDIType";
            this.cbxDIType.Size = new System.Drawing.Size(96, 21);
            this.cbxDIType.TabIndex = 95;
            // 
            // FormDIMSParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 466);
            this.Controls.Add(this.gbxDIType);
            this.Controls.Add(this.ppiGroupBox1);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Controls.Add(this.gbxDI9);
            this.Controls.Add(this.gbxDI5);
            this.Controls.Add(this.gbxDI16);
            this.Controls.Add(this.gbxDI12);
            this.Controls.Add(this.gbxDI15);
            this.Controls.Add(this.gbxDI8);
            this.Controls.Add(this.gbxDI14);
            this.Controls.Add(this.gbxDI11);
            this.Controls.Add(this.gbxDI13);
            this.Controls.Add(this.gbxDI10);
            this.Controls.Add(this.gbxDI4);
            this.Controls.Add(this.gbxDI7);
            this.Controls.Add(this.gbxDI3);
            this.Controls.Add(this.gbxDI6);
            this.Controls.Add(this.gbxDI2);
            this.Controls.Add(this.gbxDI1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDIMSParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDIMSParameters";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDIMSParameters_FormClosed);
            this.Load += new System.EventHandler(this.FormDIMSParameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormDIMSParameters_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).EndInit();
            this.gbxDI1.ResumeLayout(false);
            this.gbxDI1.PerformLayout();
            this.gbxDI2.ResumeLayout(false);
            this.gbxDI2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).EndInit();
            this.gbxDI3.ResumeLayout(false);
            this.gbxDI3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).EndInit();
            this.gbxDI4.ResumeLayout(false);
            this.gbxDI4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).EndInit();
            this.gbxDI8.ResumeLayout(false);
            this.gbxDI8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).EndInit();
            this.gbxDI7.ResumeLayout(false);
            this.gbxDI7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).EndInit();
            this.gbxDI6.ResumeLayout(false);
            this.gbxDI6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).EndInit();
            this.gbxDI5.ResumeLayout(false);
            this.gbxDI5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).EndInit();
            this.gbxFileOperation.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi9)).EndInit();
            this.gbxDI9.ResumeLayout(false);
            this.gbxDI9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi10)).EndInit();
            this.gbxDI10.ResumeLayout(false);
            this.gbxDI10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi13)).EndInit();
            this.gbxDI13.ResumeLayout(false);
            this.gbxDI13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi11)).EndInit();
            this.gbxDI11.ResumeLayout(false);
            this.gbxDI11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi14)).EndInit();
            this.gbxDI14.ResumeLayout(false);
            this.gbxDI14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi15)).EndInit();
            this.gbxDI15.ResumeLayout(false);
            this.gbxDI15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi12)).EndInit();
            this.gbxDI12.ResumeLayout(false);
            this.gbxDI12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi16)).EndInit();
            this.gbxDI16.ResumeLayout(false);
            this.gbxDI16.PerformLayout();
            this.ppiGroupBox1.ResumeLayout(false);
            this.ppiGroupBox1.PerformLayout();
            this.gbxDIType.ResumeLayout(false);
            this.gbxDIType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Channel 1's control is also the source for Copy Channel 1 to All Channels.
        /// </summary>
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi1;
        private System.Windows.Forms.Label lblDebounicingTimedi1;
        private PPIGroupBoxLib.PPIGroupBox gbxDI1;
        private PPIGroupBoxLib.PPIGroupBox gbxDI2;
        private System.Windows.Forms.Label lblDebounicingTimedi2;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi2;
        private PPIGroupBoxLib.PPIGroupBox gbxDI3;
        private System.Windows.Forms.Label lblDebounicingTimedi3;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi3;
        private PPIGroupBoxLib.PPIGroupBox gbxDI4;
        private System.Windows.Forms.Label lblDebounicingTimedi4;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi4;
        private PPIGroupBoxLib.PPIGroupBox gbxDI8;
        private System.Windows.Forms.Label lblDebounicingTimedi8;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi8;
        private PPIGroupBoxLib.PPIGroupBox gbxDI7;
        private System.Windows.Forms.Label lblDebounicingTimedi7;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi7;
        private PPIGroupBoxLib.PPIGroupBox gbxDI6;
        private System.Windows.Forms.Label lblDebounicingTimedi6;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi6;
        private PPIGroupBoxLib.PPIGroupBox gbxDI5;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi5;
        private System.Windows.Forms.Label lblDebounicingTimedi5;
        private PPIGroupBoxLib.PPIGroupBox gbxFileOperation;
        private System.Windows.Forms.Button btnReadFromFile;
        private System.Windows.Forms.Button btnWriteToFile;
        /// <summary>
        /// Enabled only for online use and while no device operation is running.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxDeviceOperation;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button btnWriteToDevice;
        private System.Windows.Forms.Label lblDebounicingTimedi9;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi9;
        private PPIGroupBoxLib.PPIGroupBox gbxDI9;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi10;
        private System.Windows.Forms.Label lblDebounicingTimedi10;
        private PPIGroupBoxLib.PPIGroupBox gbxDI10;
        private System.Windows.Forms.Label lblDebounicingTimedi13;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi13;
        private PPIGroupBoxLib.PPIGroupBox gbxDI13;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi11;
        private System.Windows.Forms.Label lblDebounicingTimedi11;
        private PPIGroupBoxLib.PPIGroupBox gbxDI11;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi14;
        private System.Windows.Forms.Label lblDebounicingTimedi14;
        private PPIGroupBoxLib.PPIGroupBox gbxDI14;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi15;
        private System.Windows.Forms.Label lblDebounicingTimedi15;
        private PPIGroupBoxLib.PPIGroupBox gbxDI15;
        private System.Windows.Forms.Label lblDebounicingTimedi12;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi12;
        private PPIGroupBoxLib.PPIGroupBox gbxDI12;
        private System.Windows.Forms.Label lblDebounicingTimedi16;
        private PPINumericUpDownLib.PPINumericUpDown nudDebouncingTimedi16;
        private PPIGroupBoxLib.PPIGroupBox gbxDI16;
        private LineSeparator lineSeparator2;
        /// <summary>
        /// Polls device operation state; it runs only while a read or write is being tracked.
        /// </summary>
        private System.Windows.Forms.Timer tmrPeriodic;
        private LineSeparator lineSeparator1;
        private PPIGroupBoxLib.PPIGroupBox ppiGroupBox1;
        private System.Windows.Forms.Button btnCopytoAll;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden for version indexes 0 and 1.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxDIType;
        private System.Windows.Forms.Label lblDIType;
        /// <summary>
        /// Its items come from dims.DIType, and its selected index is the value written to and read
        /// from the shared input type.
        /// </summary>
        private PPIComboBoxLib.PPIComboBox cbxDIType;
        #endregion
    }
    #endregion
}
