/*
 * Lets the user edit analog-input channel settings in a grid and move them between the grid, a
 * device object, a binary parameter file and the physical device. Load creates the device through
 * the derived form: on-line with a started communication handler on the given port, off-line with
 * no handler and the device buttons disabled. It then fills the list columns, adds one row per
 * channel and shows the device's values. Values pass between grid cells and channel objects by
 * reflection on each column's DataPropertyName; list cells hold item text while channels hold the
 * item index. A device read or write is started by a button and then polled by the timer until
 * CommInProgress clears, when the result is reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using Devices;
using Modbus;

namespace EvveLin
{
    /// <summary>
    /// Parameter setting shared by the LORLENO (and CIM) and CIM Plus forms: one grid row per
    /// channel, one column per channel setting. A column's DataPropertyName names the channel
    /// property it edits; the channels of both devices and AnalogPlusInput, the file record, use
    /// the same property names. The derived form creates its device and passes the device's calls
    /// through the abstract members below.
    /// </summary>
    public abstract partial class FormAIParameters : Form
    {
        /// <summary>
        /// Supplies the device ID, model, version and version names, and is shown again when this
        /// form closes.
        /// </summary>
        protected FormMain parent;
        /// <summary>
        /// Number of grid rows and channels; the derived CreateDevice sets it, so it is only valid
        /// once Load has created the device.
        /// </summary>
        protected int chanCounts;
        /// <summary>
        /// Decides in Load and FormClosed whether a communication handler and the serial port are
        /// used.
        /// </summary>
        private bool online;
        private SerialPort sp;
        /// <summary>
        /// Started in Load and stopped and cleared in FormClosed; stays null off-line.
        /// </summary>
        private CommunicationHandler commHandler;
        /// <summary>
        /// Source of the lists for the combo columns; null until Load runs.
        /// </summary>
        private IConfigurable device;
        /// <summary>
        /// Lets the first Paint show the default-values warning exactly once.
        /// </summary>
        private bool appStartFlag = true;
        /// <summary>
        /// Tells the timer a device operation is running and which message to give when it ends.
        /// </summary>
        private bool readOperationInProgress;
        private bool writeOperationInProgress;

        /// <summary>
        /// The device is not created here but in Load, so members that use it are only usable after
        /// Load.
        /// </summary>
        protected FormAIParameters(FormMain parent, bool online, SerialPort sp)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            InitializeComponent();
        }

        /// <summary>
        /// Sets chanCounts and creates the device on commHandler (null off-line) with slaveID.
        /// </summary>
        protected abstract IConfigurable CreateDevice(CommunicationHandler commHandler, byte slaveID);

        /// <summary>
        /// Returns the channel object for index 0 to chanCounts - 1; it needs a public property for
        /// every column's DataPropertyName, as the reflection calls look them up by name.
        /// </summary>
        protected abstract object Channel(int chan);

        /// <summary>
        /// Starts a device read; the timer then polls CommInProgress and, on success, shows the
        /// channels' values.
        /// </summary>
        protected abstract void ReadFromDevice();

        /// <summary>
        /// Starts a device write of the channels' current values; completion is picked up by the
        /// timer.
        /// </summary>
        protected abstract void WriteToDevice();

        /// <summary>
        /// Polled on every timer tick while an operation runs; the operation counts as finished
        /// once it reads false.
        /// </summary>
        protected abstract bool CommInProgress { get; }

        /// <summary>
        /// Chooses between the failure and the success report once the operation has finished.
        /// </summary>
        protected abstract bool CommFailed { get; }

        /// <summary>
        /// Chooses which cause the failure report names.
        /// </summary>
        protected abstract bool DeviceInCommError { get; }

        /// <summary>
        /// Null means no errors. Any non-null list, even an empty one, makes SetChannelParameters
        /// reload the grid from the channels.
        /// </summary>
        protected abstract List<string> GetParaValueErrors();

        /// <summary>
        /// Virtual so a derived form can offer its own input list; by default it is the device's
        /// list.
        /// </summary>
        protected virtual string[] InputTypes { get { return device.InputTypes; } }

        private void FormAIParameters_Load(object sender, EventArgs e)
        {
            if (online)
            {
                // The handler is made before the device so that CreateDevice can bind the device
                // to it.
                commHandler = new CommunicationHandler(sp);
                device = CreateDevice(commHandler, (byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Off-line the device gets no handler and slave ID 1.
                device = CreateDevice(null, 1);
                gbxDeviceOperation.Enabled = false;
            }
            // The columns must be filled before GetChannelParameters, which turns each stored
            // index into an entry of Items.
            FillComboColumn(colInputType, InputTypes);
            FillComboColumn(colUnits, device.Units);
            FillComboColumn(colResolution, device.Resolutions);
            FillComboColumn(colAL1Type, device.AlarmTypes);
            FillComboColumn(colAL2Type, device.AlarmTypes);
            FillComboColumn(colAL3Type, device.AlarmTypes);
            FillComboColumn(colAL4Type, device.AlarmTypes);
            // Mono makes the form's BindingContext on first use, which ends the grid's edit under
            // way: made here, the first edit of a list cell stays open.
            this.BindingContext = new BindingContext();
            // Relies on chanCounts having been set by CreateDevice above.
            dgvChannels.Rows.Add(chanCounts);
            for (int chan = 0; chan < chanCounts; chan++)
            {
                // Row headers number channels from 1, while channel indexes start at 0.
                dgvChannels.Rows[chan].HeaderCell.Value = (chan + 1).ToString();
            }
            GetChannelParameters();
            this.Text = parent.VersionName + " : Default Parameter Values";
        }

        /// <summary>
        /// A cell holds the item text and the device the item index. The input lists name
        /// " Reserved" twice, so a repeated text gets a trailing space to keep each index its own item.
        /// </summary>
        private void FillComboColumn(DataGridViewComboBoxColumn column, string[] items)
        {
            // Each source item is added once and in order, so item index n still matches device
            // value n; this holds because Load fills each column only once. Example: {"A", "
            // Reserved", " Reserved"} gives "A", " Reserved", " Reserved ".
            foreach (string item in items)
            {
                string text = item;
                while (column.Items.Contains(text))
                {
                    text += " ";
                }
                column.Items.Add(text);
            }
        }

        /// <summary>
        /// Shows the device's values of every channel in the grid.
        /// </summary>
        private void GetChannelParameters()
        {
            for (int chan = 0; chan < chanCounts; chan++)
            {
                object channel = Channel(chan);
                foreach (DataGridViewColumn column in dgvChannels.Columns)
                {
                    // A channel lacking a property with the column's name fails here with a null
                    // reference.
                    object value = channel.GetType().GetProperty(column.DataPropertyName).GetValue(channel, null);
                    if (column is DataGridViewComboBoxColumn)
                    {
                        // The stored value is unboxed as int to index Items, so the property must
                        // be an int and within the item count.
                        value = ((DataGridViewComboBoxColumn)column).Items[(int)value];
                    }
                    dgvChannels.Rows[chan].Cells[column.Index].Value = value;
                }
            }
        }

        /// <summary>
        /// Copies the grid into the device, column by column in grid order, so the input type,
        /// units and resolution, which set the limits of the values after them, come first. A value
        /// outside its limits is not stored: it is reported, and the grid shows the stored value again.
        /// </summary>
        private void SetChannelParameters()
        {
            // Commits the cell being edited so that its typed value is included.
            dgvChannels.EndEdit();
            for (int chan = 0; chan < chanCounts; chan++)
            {
                object channel = Channel(chan);
                foreach (DataGridViewColumn column in dgvChannels.Columns)
                {
                    object value = dgvChannels.Rows[chan].Cells[column.Index].Value;
                    if (column is DataGridViewComboBoxColumn)
                    {
                        // Maps the shown text back to its index; text not found in Items gives -1.
                        value = ((DataGridViewComboBoxColumn)column).Items.IndexOf(value);
                    }
                    PropertyInfo property = channel.GetType().GetProperty(column.DataPropertyName);
                    // Converts the cell value to the property's type, for example a double cell
                    // into a float property; the channel's own setter decides what it keeps.
                    property.SetValue(channel, Convert.ChangeType(value, property.PropertyType), null);
                }
            }
            List<string> paraValues = GetParaValueErrors();
            if (paraValues != null)
            {
                foreach (var item in paraValues)
                {
                    MessageBox.Show(item, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                GetChannelParameters();
            }
        }

        /// <summary>
        /// Copies one named property value by reflection; both objects need a public property of
        /// that name with a compatible type.
        /// </summary>
        private static void CopyProperty(object from, object to, string name)
        {
            to.GetType().GetProperty(name).SetValue(to, from.GetType().GetProperty(name).GetValue(from, null), null);
        }

        /// <summary>
        /// Stores the grid in the device, then writes the device's channels to the file with the
        /// selected model, version and channel count.
        /// </summary>
        internal void WriteToFile(string fileName)
        {
            SetChannelParameters();
            // The same record type holds the file's header fields and channel list for every
            // model.
            LORLENOPlusChannels channels = new LORLENOPlusChannels();
            channels.ChannelCounts = chanCounts;
            channels.VersionIndex = parent.VersionIndex;
            channels.ModelIndex = parent.ModelIndex;
            for (int chan = 0; chan < chanCounts; chan++)
            {
                AnalogPlusInput input = new AnalogPlusInput();
                foreach (DataGridViewColumn column in dgvChannels.Columns)
                {
                    // Only properties that have a grid column are saved, so the file holds exactly
                    // the editable settings.
                    CopyProperty(Channel(chan), input, column.DataPropertyName);
                }
                // Channels are added from 0 upward; ReadFromFile takes them back with GetChannel
                // in the same order.
                channels.AddChannel(input);
            }
            // File.Create replaces any existing file of that name.
            using (Stream stream = File.Create(fileName))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, channels);
            }
        }

        /// <summary>
        /// Loads the file into the device and the grid when it was written for the selected model,
        /// version and channel count. Otherwise nothing is loaded, fileDevice names the file's
        /// device and false is returned. A file that is not a parameter file throws.
        /// </summary>
        internal bool ReadFromFile(string fileName, out string fileDevice)
        {
            LORLENOPlusChannels channels;
            using (Stream stream = File.OpenRead(fileName))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new ParameterFileBinder();
                channels = (LORLENOPlusChannels)formatter.Deserialize(stream);
            }
            // Stays null when the file matches, so it is only meaningful when false is returned.
            fileDevice = null;
            // Example: a file saved with 8 channels, opened in a form with 4, returns false and
            // loads nothing.
            if ((channels.ChannelCounts != chanCounts) ||
                    (channels.ModelIndex != parent.ModelIndex) ||
                    (channels.VersionIndex != parent.VersionIndex))
            {
                fileDevice = parent.GetVersionName(channels.ModelIndex, channels.VersionIndex);
                return false;
            }
            for (int chan = 0; chan < chanCounts; chan++)
            {
                // Takes the next stored channel without an index, so it depends on the order used
                // by WriteToFile.
                AnalogPlusInput input = channels.GetChannel();
                foreach (DataGridViewColumn column in dgvChannels.Columns)
                {
                    CopyProperty(input, Channel(chan), column.DataPropertyName);
                }
            }
            // The grid is refreshed from the channels rather than from the file, so it shows what
            // the setters kept.
            GetChannelParameters();
            return true;
        }

        private string GetSaveFileName()
        {
            bool displayMessage = false;
            // An empty name is returned when the dialog is cancelled; the caller treats it as no
            // selection.
            string fileName = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save Parameters to File";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                // The test is case-sensitive, so "set.DAT" becomes "set.DAT.dat".
                if (!fileName.EndsWith(".dat"))
                {
                    fileName = fileName + ".dat";
                    displayMessage = true;
                }
            }
            // The notice appears after the dialog has closed, only when the extension was added.
            if (displayMessage)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return fileName;
        }

        private string GetLoadFileName()
        {
            string fileName = "";
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.Title = "Load Parameters from File";
            loadFileDialog.RestoreDirectory = true;
            // The filter offers .dat files first and all files second.
            loadFileDialog.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = loadFileDialog.FileName;
            }
            return fileName;
        }

        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string fileName = GetSaveFileName();
            // Empty here means the dialog was cancelled.
            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            WriteToFile(fileName);
            StringBuilder sbdr = new StringBuilder();
            sbdr.AppendLine("Parameters Successfully Written to File:");
            sbdr.AppendLine(fileName);
            MessageBox.Show(sbdr.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string fileName = GetLoadFileName();
            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string fileDevice;
            bool fileRead;
            // Any exception from ReadFromFile, including I/O errors, gets the same "not a
            // Parameter File" message.
            try
            {
                fileRead = ReadFromFile(fileName, out fileDevice);
            }
            catch
            {
                MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!fileRead)
            {
                StringBuilder strBld = new StringBuilder();
                strBld.AppendLine("The File Device is Incompatible with the Selected Device.");
                strBld.AppendLine("File Device     :  " + fileDevice);
                strBld.AppendLine("Selected Device :  " + parent.VersionName);
                MessageBox.Show(strBld.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            StringBuilder sbdr = new StringBuilder();
            sbdr.AppendLine("Parameters Successfully Read from File:");
            sbdr.AppendLine(fileName);
            MessageBox.Show(sbdr.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The title records where the shown values came from.
            this.Text = parent.VersionName + " : Parameter Values from File " + fileName;
        }

        /// <summary>
        /// Returns true while the timer should keep polling. When the operation ends, one extra 10
        /// ms tick lets the progress circle close before any message box appears.
        /// </summary>
        private bool CheckDeviceCommStatus()
        {
            if (CommInProgress)
            {
                return true;
            }
            else if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }
            // Restores the normal interval for the next operation.
            tmrPeriodic.Interval = 1000;
            // Stopped before the modal message box, since the timer keeps ticking while the box is
            // open.
            tmrPeriodic.Stop();
            StringBuilder strBld = new StringBuilder();
            if (CommFailed)
            {
                if (readOperationInProgress)
                {
                    strBld.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    strBld.AppendLine("Failed to Write Parameter Values to Device.");
                }
                if (DeviceInCommError)
                {
                    strBld.AppendLine("The possible causes are:");
                    strBld.AppendLine("1. One or more Communiction Parameter settings for");
                    strBld.AppendLine("    PC and Device mismatch.");
                    strBld.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    strBld.AppendLine("Noisy or Loose Communication Link");
                }
                MessageBox.Show(strBld.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (readOperationInProgress)
                {
                    // Only a read refreshes the grid; a write sent values that came from the grid.
                    GetChannelParameters();
                    this.Text = parent.VersionName + " : Parameter Values from Device";
                    strBld.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    strBld.AppendLine("Parameter Values Sucessfully Written to Device");
                }
                MessageBox.Show(strBld.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            // Restarted with both flags cleared, so the next tick reaches the Stop in
            // tmrPeriodic_Tick.
            tmrPeriodic.Start();
            return false;
        }

        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            // Polls only while a device operation is flagged; otherwise the timer stops itself.
            if (readOperationInProgress || writeOperationInProgress)
            {
                if (CheckDeviceCommStatus())
                {
                    return;
                }
            }
            tmrPeriodic.Stop();
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            ReadFromDevice();
            // The flag is set after the call, so the next tick, at least 1000 ms later, sees the
            // operation.
            readOperationInProgress = true;
            // Disabling the group blocks a second device request until CheckDeviceCommStatus
            // enables it again.
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // The grid is stored first; values rejected there are not stored, and the write goes
            // ahead with what the channels hold.
            SetChannelParameters();
            WriteToDevice();
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
        }

        private void FormAIParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (online)
            {
                // The handler is stopped before its port is closed.
                commHandler.Stop();
                commHandler = null;
                if ((sp != null) && (sp.IsOpen))
                {
                    sp.Close();
                }
            }
            // The parent form is shown again whichever way this form was closed.
            parent.Show();
        }

        private void FormAIParameters_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag)
            {
                // Cleared before the box is shown, because Paint can fire again while it is open.
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                    "You may want to update values from File or Device prior to editing.",
                    "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Raised when a cell's text cannot be converted to the column's value type, such as
        /// letters in a double column.
        /// </summary>
        private void dgvChannels_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Enter a number.", "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
