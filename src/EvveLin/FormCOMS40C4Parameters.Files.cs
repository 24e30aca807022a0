/*
 * Saves and loads the COMS40C4 parameter set as binary files, and handles the form's device read
 * and write buttons, AI channel stepping, tab switching and closing. Saving copies every AI, AO,
 * DI and DO value from the live coms40C4 object into a new COMS40C4 snapshot. The snapshot is
 * wrapped in COMS40C4Channels along with the channel count, model and version, then written with
 * BinaryFormatter. Loading deserializes through ParameterFileBinder, refuses files whose header
 * does not match the selected device, and copies the values back. SetChannelParameters runs before
 * any snapshot or device write, and GetChannelParameters runs after a load.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using Devices;
using Modbus;
using PPINumericUpDownLib;
using PPIComboBoxLib;
using PPIGroupBoxLib;

namespace EvveLin {
    public partial class FormCOMS40C4Parameters : Form {
        #region Initialize Form
        /// <summary>
        /// GetSaveFileName is expected to return an empty string when no file was chosen, and that
        /// aborts the save before anything is built or written.
        /// </summary>
        void btnWriteToFile_Click(object sender, EventArgs e) {
            string fileName = GetSaveFileName();
            if (string.IsNullOrEmpty(fileName)) {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Runs before the copy below, so anything it stores into coms40C4 from the controls is
            // included in the snapshot.
            SetChannelParameters();
            COMS40C4Channels channels = new COMS40C4Channels();
            // These three header values are exactly what btnReadFromFile_Click compares on load,
            // so a file reloads only into a form with the same channel count, model and version.
            channels.ChannelCounts = this.chanCounts;
            channels.VersionIndex = parent.VersionIndex;
            channels.ModelIndex = parent.ModelIndex;
            COMS40C4 coms = new COMS40C4();

            // Fields are copied one by one, so a field added to COMS40C4AI must be added here and
            // in the matching load loop, or it is silently neither saved nor restored.
            for (int ch = 0; ch < coms40C4.AIChanCounts; ch++) {
                COMS40C4AI ai = new COMS40C4AI();
                ai.InputType = coms40C4.AIChannel[ch].InputType;
                ai.Units = coms40C4.AIChannel[ch].Units;
                ai.DCResolution = coms40C4.AIChannel[ch].DCResolution;
                ai.ZeroOffset = coms40C4.AIChannel[ch].ZeroOffset;
                ai.DCSignalLow = coms40C4.AIChannel[ch].DCSignalLow;
                ai.DCSignalHigh = coms40C4.AIChannel[ch].DCSignalHigh;
                ai.DCRangelLow = coms40C4.AIChannel[ch].DCRangelLow;
                ai.DCRangeHigh = coms40C4.AIChannel[ch].DCRangeHigh;
                ai.LoClipEnable = coms40C4.AIChannel[ch].LoClipEnable;
                ai.LoClipValue = coms40C4.AIChannel[ch].LoClipValue;
                ai.HiClipEnable = coms40C4.AIChannel[ch].HiClipEnable;
                ai.HiClipValue = coms40C4.AIChannel[ch].HiClipValue;
                ai.AL1Type = coms40C4.AIChannel[ch].AL1Type;
                ai.AL2Type = coms40C4.AIChannel[ch].AL2Type;
                ai.AL3Type = coms40C4.AIChannel[ch].AL3Type;
                ai.AL4Type = coms40C4.AIChannel[ch].AL4Type;
                ai.AL1Inhibit = coms40C4.AIChannel[ch].AL1Inhibit;
                ai.AL2Inhibit = coms40C4.AIChannel[ch].AL2Inhibit;
                ai.AL3Inhibit = coms40C4.AIChannel[ch].AL3Inhibit;
                ai.AL4Inhibit = coms40C4.AIChannel[ch].AL4Inhibit;
                ai.AL1SP = coms40C4.AIChannel[ch].AL1SP;
                ai.AL2SP = coms40C4.AIChannel[ch].AL2SP;
                ai.AL3SP = coms40C4.AIChannel[ch].AL3SP;
                ai.AL4SP = coms40C4.AIChannel[ch].AL4SP;
                ai.AL1HYST = coms40C4.AIChannel[ch].AL1HYST;
                ai.AL2HYST = coms40C4.AIChannel[ch].AL2HYST;
                ai.AL3HYST = coms40C4.AIChannel[ch].AL3HYST;
                ai.AL4HYST = coms40C4.AIChannel[ch].AL4HYST;
                coms.aiChannels[ch] = ai;
            }
            // Response and fail-safe times are single device-wide values, stored once on the
            // snapshot rather than per channel.
            coms.ResponseTime = coms40C4.ResponseTime;
            coms.FailSafeTime = coms40C4.FailSafeTime;
            for (int ch = 0; ch < coms40C4.AOChanCounts; ch++) {
                COMS40C4AO ao = new COMS40C4AO();
                ao.AOType = coms40C4.AOChannel[ch].AOType;
                ao.AORangeLow = coms40C4.AOChannel[ch].AORangeLow;
                ao.AORangeHigh = coms40C4.AOChannel[ch].AORangeHigh;
                ao.AOFailSafeEnable = coms40C4.AOChannel[ch].AOFailSafeEnable;
                ao.AOFailSafeCounts = coms40C4.AOChannel[ch].AOFailSafeCounts;
                coms.aoChannels[ch] = ao;
            }
            // The DI type is read from the DIChannel collection itself, not from an element, so
            // one type covers every DI channel while filter times stay per channel.
            coms.DIType = coms40C4.DIChannel.DiType;
            for (int ch = 0; ch < coms40C4.DIChanCounts; ch++) {
                COMS40C4DI di = new COMS40C4DI();
                di.FilterTime = coms40C4.DIChannel[ch].FilterTime;
                coms.diChannels[ch] = di;
            }
            for (int ch = 0; ch < coms40C4.DOChanCounts; ch++) {
                COMS40C4DO c4do = new COMS40C4DO();
                c4do.OutputStatus = coms40C4.DOChannel[ch].OutputStatus;
                c4do.OutputType = coms40C4.DOChannel[ch].OutputType;
                c4do.PulseOFFTime = coms40C4.DOChannel[ch].PulseOFFTime;
                c4do.PulseONTime = coms40C4.DOChannel[ch].PulseONTime;
                c4do.FailSafeEnable = coms40C4.DOChannel[ch].FailSafeEnable;
                c4do.FailSafeStatus = coms40C4.DOChannel[ch].FailSafeStatus;
                coms.doChannels[ch] = c4do;
            }
            // The single snapshot added here is what channels.GetChannel returns when the file is
            // loaded.
            channels.AddChannel(coms);
            // File.Create overwrites an existing file. The using block closes the stream even if
            // Serialize throws, but the exception is not caught here, so a failed write skips the
            // success message.
            using (Stream stream = File.Create(fileName)) {
                BinaryFormatter binaryWrite = new BinaryFormatter();
                binaryWrite.Serialize(stream, channels);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Parameters Successfully Written to File:");
            sb.AppendLine(fileName);
            MessageBox.Show(sb.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Returns an empty string when the dialog is cancelled, which the caller treats as "no
        /// file selected"; the .dat filter is listed first, so it is the default.
        /// </summary>
        private string GetLoadFileName() {
            string fileName = "";
             OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Load Parameters from File";
            openFileDialog1.InitialDirectory = @"C:\";
            openFileDialog1.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                fileName = openFileDialog1.FileName;
            }
            return fileName;
        }

        void btnReadFromFile_Click(object sender, EventArgs e) {
            string fileName = GetLoadFileName();
            if (string.IsNullOrEmpty(fileName)) {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            COMS40C4Channels channels = new COMS40C4Channels();
            // OpenRead sits outside the try below, so a missing or locked file throws out of the
            // handler instead of showing the file-type message.
            using (Stream stream = File.OpenRead(fileName)) {
                BinaryFormatter binaryRead = new BinaryFormatter();
                // The binder must be set before Deserialize, because every type named in the
                // stream is resolved through BindToType, and a rejected type throws before any
                // object of that type is built.
                binaryRead.Binder = new ParameterFileBinder();
                try {
                    // The cast also fails if the stream's root object is some other allowed type.
                    // That failure lands in the same catch, so coms40C4 is never touched by a bad
                    // file.
                    channels = (COMS40C4Channels)binaryRead.Deserialize(stream);
                }
                catch {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                #region Check Compatibility
                // All three values must match. For example, a file saved with model 1, version 2
                // is refused by a form for model 1, version 3, and nothing is copied.
                if (channels.ChannelCounts != chanCounts || channels.ModelIndex != parent.ModelIndex || channels.VersionIndex != parent.VersionIndex) {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine("The File Device is Incompatible with the Selected Device.");
                    builder.AppendLine("File Device     :  " + parent.GetVersionName(channels.ModelIndex, channels.VersionIndex));
                    builder.AppendLine("Selected Device :  " + parent.VersionName);
                    MessageBox.Show(builder.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                #endregion Check Compatibility
                channels.ChannelCounts = this.chanCounts;
                channels.VersionIndex = parent.VersionIndex;
                channels.ModelIndex = parent.ModelIndex;
                // Returns the snapshot that AddChannel stored at save time; its channel arrays are
                // read with the live counts from coms40C4 below.
                COMS40C4 coms = channels.GetChannel();
                #region Assign Parameters
                // Mirror of the save loops: each saved field is written back onto the matching
                // live channel, in the same field order.
                for (int ch = 0; ch < coms40C4.AIChanCounts; ch++) {
                    coms40C4.AIChannel[ch].InputType = coms.aiChannels[ch].InputType;
                    coms40C4.AIChannel[ch].Units = coms.aiChannels[ch].Units;
                    coms40C4.AIChannel[ch].DCResolution = coms.aiChannels[ch].DCResolution;
                    coms40C4.AIChannel[ch].ZeroOffset = coms.aiChannels[ch].ZeroOffset;
                    coms40C4.AIChannel[ch].DCSignalLow = coms.aiChannels[ch].DCSignalLow;
                    coms40C4.AIChannel[ch].DCSignalHigh = coms.aiChannels[ch].DCSignalHigh;
                    coms40C4.AIChannel[ch].DCRangelLow = coms.aiChannels[ch].DCRangelLow;
                    coms40C4.AIChannel[ch].DCRangeHigh = coms.aiChannels[ch].DCRangeHigh;
                    coms40C4.AIChannel[ch].LoClipEnable = coms.aiChannels[ch].LoClipEnable;
                    coms40C4.AIChannel[ch].LoClipValue = coms.aiChannels[ch].LoClipValue;
                    coms40C4.AIChannel[ch].HiClipEnable = coms.aiChannels[ch].HiClipEnable;
                    coms40C4.AIChannel[ch].HiClipValue = coms.aiChannels[ch].HiClipValue;
                    coms40C4.AIChannel[ch].AL1Type = coms.aiChannels[ch].AL1Type;
                    coms40C4.AIChannel[ch].AL2Type = coms.aiChannels[ch].AL2Type;
                    coms40C4.AIChannel[ch].AL3Type = coms.aiChannels[ch].AL3Type;
                    coms40C4.AIChannel[ch].AL4Type = coms.aiChannels[ch].AL4Type;
                    coms40C4.AIChannel[ch].AL1Inhibit = coms.aiChannels[ch].AL1Inhibit;
                    coms40C4.AIChannel[ch].AL2Inhibit = coms.aiChannels[ch].AL2Inhibit;
                    coms40C4.AIChannel[ch].AL3Inhibit = coms.aiChannels[ch].AL3Inhibit;
                    coms40C4.AIChannel[ch].AL4Inhibit = coms.aiChannels[ch].AL4Inhibit;
                    coms40C4.AIChannel[ch].AL1SP = coms.aiChannels[ch].AL1SP;
                    coms40C4.AIChannel[ch].AL2SP = coms.aiChannels[ch].AL2SP;
                    coms40C4.AIChannel[ch].AL3SP = coms.aiChannels[ch].AL3SP;
                    coms40C4.AIChannel[ch].AL4SP = coms.aiChannels[ch].AL4SP;
                    coms40C4.AIChannel[ch].AL1HYST = coms.aiChannels[ch].AL1HYST;
                    coms40C4.AIChannel[ch].AL2HYST = coms.aiChannels[ch].AL2HYST;
                    coms40C4.AIChannel[ch].AL3HYST = coms.aiChannels[ch].AL3HYST;
                    coms40C4.AIChannel[ch].AL4HYST = coms.aiChannels[ch].AL4HYST;
                }
                coms40C4.ResponseTime = coms.ResponseTime;
                coms40C4.FailSafeTime = coms.FailSafeTime;
                for (int ch = 0; ch < coms40C4.AOChanCounts; ch++) {
                    coms40C4.AOChannel[ch].AOType = coms.aoChannels[ch].AOType;
                    coms40C4.AOChannel[ch].AORangeLow = coms.aoChannels[ch].AORangeLow;
                    coms40C4.AOChannel[ch].AORangeHigh = coms.aoChannels[ch].AORangeHigh;
                    coms40C4.AOChannel[ch].AOFailSafeEnable = coms.aoChannels[ch].AOFailSafeEnable;
                    coms40C4.AOChannel[ch].AOFailSafeCounts = coms.aoChannels[ch].AOFailSafeCounts;
                }
                coms40C4.DIChannel.DiType = coms.DIType;
                for (int ch = 0; ch < coms40C4.DIChanCounts; ch++) {
                    coms40C4.DIChannel[ch].FilterTime = coms.diChannels[ch].FilterTime;
                }
                for (int ch = 0; ch < coms40C4.DOChanCounts; ch++) {
                    coms40C4.DOChannel[ch].OutputStatus = coms.doChannels[ch].OutputStatus;
                    coms40C4.DOChannel[ch].OutputType = coms.doChannels[ch].OutputType;
                    coms40C4.DOChannel[ch].PulseOFFTime = coms.doChannels[ch].PulseOFFTime;
                    coms40C4.DOChannel[ch].PulseONTime = coms.doChannels[ch].PulseONTime;
                    coms40C4.DOChannel[ch].FailSafeEnable = coms.doChannels[ch].FailSafeEnable;
                    coms40C4.DOChannel[ch].FailSafeStatus = coms.doChannels[ch].FailSafeStatus;
                }
                #endregion Assign Parameters
                // Called only after every value is copied back, so the controls show the loaded
                // parameters rather than a partial mix.
                GetChannelParameters();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Parameters Successfully Read from File:");
                sb.AppendLine(fileName);
                MessageBox.Show(sb.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The title records which file the current values came from, so the user can tell
                // them apart from defaults or device values.
                Text = parent.VersionName + " : Parameter Values from File " + fileName;
            }
        }

        // Limits what a parameter file may contain to this program's own types and plain data
        private sealed class ParameterFileBinder : SerializationBinder {
            /// <summary>
            /// Joins the names into an assembly-qualified string. An unresolvable name gives null
            /// from Type.GetType and is rejected the same way as a disallowed type, failing the
            /// whole deserialization.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type)) {
                    throw new SerializationException("Unexpected type in parameter file: " + typeName);
                }
                return type;
            }
            private static bool IsAllowed(Type type) {
                // Arrays are judged by their element type, so int[] and arrays of this program's
                // channel classes pass, while an array of a disallowed type fails.
                if (type.IsArray) { return IsAllowed(type.GetElementType()); }
                // Every generic argument must pass before the open definition is checked. For
                // example, List<COMS40C4AI> passes, since the argument is local and List<> is a
                // core-library System.Collections.Generic type, but a dictionary whose value type
                // is a Form fails on that argument.
                if (type.IsGenericType) {
                    foreach (Type argument in type.GetGenericArguments()) {
                        if (!IsAllowed(argument)) { return false; }
                    }
                    type = type.GetGenericTypeDefinition();
                }
                // Any type from the assembly holding this binder is accepted, which covers
                // COMS40C4Channels, COMS40C4 and the per-channel classes used by the save path.
                if (type.Assembly == typeof(ParameterFileBinder).Assembly) { return true; }
                // Plain value data: primitives, enums, strings, decimal and DateTime carry no
                // behaviour of their own when rebuilt.
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)) { return true; }
                // Only collection types defined in the core library, the assembly of object, are
                // accepted. Namespace can be null for global-namespace types, hence the null check
                // before StartsWith.
                return type.Assembly == typeof(object).Assembly && type.Namespace != null && type.Namespace.StartsWith("System.Collections");
            }
        }

        /// <summary>
        /// When online, the comm handler is stopped before the references are dropped, and the port
        /// is closed only if it exists and is open; the parent form is shown again in every case.
        /// </summary>
        void FormCOMS40C4Parameters_FormClosed(object sender, FormClosedEventArgs e) {
            if (online) {
                commHandler.Stop();
                commHandler = null;
                coms40C4 = null;
                if ((sp != null) && (sp.IsOpen)) { sp.Close(); }
            }
            parent.Show();
        }

        void btnReadFromDevice_Click(object sender, EventArgs e) {
            // The read is started on coms40C4, then the in-progress flag and periodic timer are
            // set. gbxDeviceOperation is disabled so no second file or device operation can start
            // meanwhile.
            coms40C4.ReadFromDevice();
            readOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        void btnWriteToDevice_Click(object sender, EventArgs e) {
            // Same order as the file save: control values are stored into coms40C4 before
            // WriteToDevice sends them.
            SetChannelParameters();
            coms40C4.WriteToDevice();
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
        }

        void FormCOMS40C4Parameters_Paint(object sender, PaintEventArgs e) {
            // The flag is cleared before the modal box, because the box keeps processing paint
            // messages, and a still-set flag would show the warning again on the next repaint.
            if (appStartFlag) {
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine + "You may want to update values from File or Device prior to editing.", "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //  Handle Channel Increment / Decrement
        void BtnUP_Click(object sender, EventArgs e) {
            // The current channel's controls are stored before the index moves, then the new
            // channel is loaded. With AIChanCounts of 4, index 3 becomes 4, wraps to 0, and the
            // display shows channel 1.
            SetAIChannelParameters(chanIndex);
            chanIndex++;
            if (chanIndex >= coms40C4.AIChanCounts) { chanIndex = 0; }
            tbxChannel.Text = (chanIndex + 1).ToString();
            gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
            GetAIChannelParameters(chanIndex);
        }
        void BtnDN_Click(object sender, EventArgs e) {
            SetAIChannelParameters(chanIndex);
            chanIndex--;
            // Stepping down from index 0 gives -1, which wraps to the last channel; with 4 AI
            // channels that is index 3, shown as 4.
            if (chanIndex < 0) { chanIndex = coms40C4.AIChanCounts - 1; }
            tbxChannel.Text = (chanIndex + 1).ToString();
            gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
            GetAIChannelParameters(chanIndex);
        }
        void Tbc_COMS40C4_SelectedIndexChanged(object sender, EventArgs e) {
            // Each of the three known tabs gets its own height; any other tab keeps whatever
            // height was last set.
            if (tbc_COMS40C4.SelectedTab == tab_DO) { tbc_COMS40C4.Height = 370; }
            else if (tbc_COMS40C4.SelectedTab == tab_DI) { tbc_COMS40C4.Height = 364; }
            else if (tbc_COMS40C4.SelectedTab == tab_AI) { tbc_COMS40C4.Height = 407; }
            // Entering the AI tab always restarts at the first channel and loads it into the
            // controls. Selecting any other tab instead stores the current AI channel's controls
            // into coms40C4.
            if (tbc_COMS40C4.SelectedTab == tab_AI) {
                chanIndex = 0;
                tbxChannel.Text = (chanIndex + 1).ToString();
                gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
                GetAIChannelParameters(chanIndex);
                return;
            }
            SetAIChannelParameters(chanIndex);
        }
        private void rdbPulseTMSave_CheckedChanged(object sender, EventArgs e) {

        }
        #endregion Initialize Form
        #region Clean Up on Exit
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose, not when called
            // from a finalizer, and the base Form cleanup always runs afterwards.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Clean Up on Exit
    }
}
