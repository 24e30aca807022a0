/*
 * Moves parameter values between three places: the on-screen controls, the in-memory coms2288
 * model, and .dat files written with BinaryFormatter. The digital-output helpers work one channel
 * at a time. Each either pushes control values into the model or loads model values into the
 * controls, can first copy channel 1's settings onto the target, and then enables or disables the
 * controls that depend on them. Saving to file calls SetChannelParameters, copies every channel
 * into fresh COMS2288 records and serializes a COMS2288Channels wrapper. Loading deserializes
 * through ParameterFileBinder, rejects files whose channel count, model or version differ, copies
 * the values back into the model and refreshes every tab through GetChannelParameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using Modbus;

namespace EvveLin {
    public partial class FormCOMS2288Parameters : Form {

        /// <summary>
        /// chan is zero-based (0 to 7). dotimes and dotimesLbl hold 16 entries: OFF-time controls
        /// at 0 to 7 and ON-time controls at 8 to 15, so chan + 8 picks the ON control of the same
        /// channel. For example, chan 2 gives dotimes[2] = nudPulseOffTimeDO3 and dotimes[10] =
        /// nudPulseOnTimeDO3. The copy step runs before the read/write step, so when both flags are
        /// true the copied DO1 values are the ones written to the model.
        /// </summary>
        private void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan) {

            List<ComboBox> cbxdoType = new List<ComboBox>() { cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type, cbxDO5Type, cbxDO6Type, cbxDO7Type, cbxDO8Type  };
            List<NumericUpDown> dotimes = new List<NumericUpDown>() { nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4, nudPulseOffTimeDO5, nudPulseOffTimeDO6, nudPulseOffTimeDO7, nudPulseOffTimeDO8,
                                                     nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4, nudPulseOnTimeDO5, nudPulseOnTimeDO6, nudPulseOnTimeDO7, nudPulseOnTimeDO8};
            List<Label> dotimesLbl = new List<Label>() { lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4, lblPulseOffTimeDO5, lblPulseOffTimeDO6, lblPulseOffTimeDO7, lblPulseOffTimeDO8,
                                                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4, lblPulseOnTimeDO5, lblPulseOnTimeDO6, lblPulseOnTimeDO7, lblPulseOnTimeDO8};



            // Copies DO1's type and pulse times onto channel chan only. Callers must loop over
            // channels to copy to all of them, and chan 0 copies DO1 onto itself.
            if (copytoAll) {

                cbxdoType[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                dotimes[chan].Value = nudPulseOffTimeDO1.Value;
                dotimes[chan + 8].Value = nudPulseOnTimeDO1.Value;
            }

            if (writeValue) {

                // The combo's SelectedIndex is stored directly as the output type code. The
                // decimal pulse times are cast to int, which drops any fractional part.
                coms2288.DOChannel[chan].OutputType = cbxdoType[chan].SelectedIndex;
                coms2288.DOChannel[chan].PulseOFFTime = (int)dotimes[chan].Value;
                coms2288.DOChannel[chan].PulseONTime = (int)dotimes[chan + 8].Value;
            }
            else {
                // Model values go straight into the controls. NumericUpDown.Value throws
                // ArgumentOutOfRangeException if a stored time is outside the control's
                // Minimum/Maximum.
                cbxdoType[chan].SelectedIndex = coms2288.DOChannel[chan].OutputType;
                dotimes[chan].Value = (decimal)coms2288.DOChannel[chan].PulseOFFTime;
                dotimes[chan + 8].Value = (decimal)coms2288.DOChannel[chan].PulseONTime;
            }



            // The selected type decides which pulse times apply: 0 disables both times, 1 enables
            // only the ON time, and 2 enables both. Any other index, including -1 for no
            // selection, leaves the Enabled states as they were.
            switch (cbxdoType[chan].SelectedIndex) {

                case 0:
                    dotimes[chan].Enabled = false;
                    dotimesLbl[chan].Enabled = false;
                    dotimes[chan + 8].Enabled = false;
                    dotimesLbl[chan + 8].Enabled = false;
                    break;

                case 1:
                    dotimes[chan].Enabled = false;
                    dotimesLbl[chan].Enabled = false;
                    dotimes[chan + 8].Enabled = true;
                    dotimesLbl[chan + 8].Enabled = true;
                    break;
                case 2:
                    dotimes[chan].Enabled = true;
                    dotimesLbl[chan].Enabled = true;
                    dotimes[chan + 8].Enabled = true;
                    dotimesLbl[chan + 8].Enabled = true;
                    break;
            }
        }


        /// <summary>
        /// failSafeOutput holds the Off radio buttons at 0 to 7 and the On buttons at 8 to 15, so
        /// chan and chan + 8 are the two choices for one channel. FailSafeStatus true corresponds
        /// to the On button.
        /// </summary>
        private void GetSetFailSafeValues(bool writeValue, bool copytoAll, int chan) {


            List<CheckBox> failSafeEnable = new List<CheckBox>() { chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4, chkfailSafeEnableDO5, chkfailSafeEnableDO6, chkfailSafeEnableDO7, chkfailSafeEnableDO8 };

            List<RadioButton> failSafeOutput = new List<RadioButton>() { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6, rdbFailsafeOffDO7, rdbFailsafeOffDO8,
                                                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8 };



            // When neither DO1 radio button is checked, the target channel's radio selection is
            // left unchanged and only the enable checkbox is copied.
            if (copytoAll) {
                failSafeEnable[chan].Checked = chkfailSafeEnableDO1.Checked;

                if (rdbFailsafeOffDO1.Checked) {
                    failSafeOutput[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked) {
                    failSafeOutput[chan + 8].Checked = true;
                }
            }


            if (writeValue) {
                coms2288.DOChannel[chan].FailSafeEnable = failSafeEnable[chan].Checked;
                // Status is true whenever the Off button is not checked, which includes the case
                // where neither button of the pair is checked.
                coms2288.DOChannel[chan].FailSafeStatus = (failSafeOutput[chan].Checked) ? false : true;

            }
            else {
                failSafeEnable[chan].Checked = coms2288.DOChannel[chan].FailSafeEnable;

                // A true status selects the On button at chan + 8; false selects the Off button at
                // chan.
                if (coms2288.DOChannel[chan].FailSafeStatus)
                    failSafeOutput[chan + 8].Checked = true;
                else
                    failSafeOutput[chan].Checked = true;
            }

        }

        /// <summary>
        /// Updates only the controls and never writes the model. With fail-safe disabled, it forces
        /// the Off selection and greys out the label and both radio buttons; otherwise it
        /// re-enables them. The forced Off choice reaches coms2288 only on the next write through
        /// GetSetFailSafeValues.
        /// </summary>
        private void ResetFailSafeContorls(int chan) {


            List<CheckBox> failSafeEnable = new List<CheckBox>();
            List<RadioButton> failSafeOutput = new List<RadioButton>(){ rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4, rdbFailsafeOffDO5, rdbFailsafeOffDO6, rdbFailsafeOffDO7, rdbFailsafeOffDO8,
                                                                rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4, rdbFailsafeOnDO5, rdbFailsafeOnDO6, rdbFailsafeOnDO7, rdbFailsafeOnDO8 };
            List<Label> failSafeLbl = new List<Label>() { lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4, lblFailsafeStsDO5, lblFailsafeStsDO6, lblFailsafeStsDO7, lblFailsafeStsDO8 };


            failSafeEnable.Add(chkfailSafeEnableDO1);
            failSafeEnable.Add(chkfailSafeEnableDO2);
            failSafeEnable.Add(chkfailSafeEnableDO3);
            failSafeEnable.Add(chkfailSafeEnableDO4);
            failSafeEnable.Add(chkfailSafeEnableDO5);
            failSafeEnable.Add(chkfailSafeEnableDO6);
            failSafeEnable.Add(chkfailSafeEnableDO7);
            failSafeEnable.Add(chkfailSafeEnableDO8);


            // This reads the checkbox's current Checked state, so it must run after that state has
            // been loaded or edited.
            if (!failSafeEnable[chan].Checked) {
                failSafeOutput[chan].Checked = true;
                failSafeLbl[chan].Enabled = false;
                failSafeOutput[chan].Enabled = false;
                failSafeOutput[chan + 8].Enabled = false;
            }
            else {
                failSafeLbl[chan].Enabled = true;
                failSafeOutput[chan].Enabled = true;
                failSafeOutput[chan + 8].Enabled = true;
            }
        }

        /// <summary>
        /// For each DO channel this loads from the model in a fixed order. First the output type
        /// and pulse times, then the fail-safe values, then ResetFailSafeContorls, which depends on
        /// the enable checkbox that the previous call just set.
        /// </summary>
        void GetDOChannelParameters() {

            for (int chan = 0; chan < coms2288.DOChanCounts; chan++) {
                GetSetoutputTypeValue(false, false, chan);
                GetSetFailSafeValues(false, false, chan);
                ResetFailSafeContorls(chan);
            }

            // The decimal cast can throw if FailSafeTime is outside nudFailSafeTime's range. Both
            // radio buttons are set explicitly so exactly one reflects SavePulseTImeToFee.
            nudFailSafeTime.Value = (decimal)coms2288.FailSafeTime;
            rdbPulseTMSaveYes.Checked = coms2288.SavePulseTImeToFee;
            rdbPulseTMSaveNo.Checked = !coms2288.SavePulseTImeToFee;
        }

        /// <summary>
        /// Refreshes all four tabs from the model. It is used after a file load, so every tab shows
        /// the loaded values.
        /// </summary>
        void GetChannelParameters() {
            GetAIChannelParameters();
            GetAOChannelParameters();
            GetDIChannelParameters();
            GetDOChannelParameters();
        }


        /// <summary>
        /// Sets the changed flag whenever focus enters a group box wired to this handler, even if
        /// no value is then edited.
        /// </summary>
        private void gbx_Enter(object sender, EventArgs e) {
            paraValueChanged = true;
        }


        /// <summary>
        /// Returns an empty string when the dialog is cancelled. The ".dat" check is
        /// case-sensitive, so "set.DAT" becomes "set.DAT.dat". The notice about the appended
        /// extension appears only after the dialog has closed.
        /// </summary>
        private string GetSaveFileName() {

            bool appendDatExt = false;
            string saveFileName = "";

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Save Parameters to File";
            sfd.InitialDirectory = @"C:\";
            if (sfd.ShowDialog() == DialogResult.OK) {
                saveFileName = sfd.FileName;
                if (!saveFileName.EndsWith(".dat")) {
                    saveFileName += ".dat";
                    appendDatExt = true;
                }
            }

            if (appendDatExt) {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"",
                    "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return saveFileName;
        }

        /// <summary>
        /// SetChannelParameters runs only after a file name is chosen, and it pulls the current
        /// control values into coms2288 so the file reflects what is on screen. The channel count,
        /// version and model indices are stored in the file header so a later load can reject files
        /// made for a different device.
        /// </summary>
        private void btnWriteToFile_Click(object sender, EventArgs e) {

            string fileName = GetSaveFileName();

            if (string.IsNullOrEmpty(fileName)) {
                MessageBox.Show("You Must Select File to Save.",
                    "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            SetChannelParameters();

            COMS2288Channels cmsChans = new COMS2288Channels();

            cmsChans.ChannelCounts = chanCounts;
            cmsChans.VersionIndex = parent.VersionIndex;
            cmsChans.ModelIndex = parent.ModelIndex;
            COMS2288 cms = new COMS2288();

            // Every AI field is copied by hand. A new field must be added both here and in the
            // matching load loop in btnReadFromFile_Click, or it will be lost when the file is
            // saved and reloaded.
            for (int i = 0; i < coms2288.AIChanCounts; i++) {
                COMS2288AI ai = new COMS2288AI();
                ai.InputType = coms2288.AIChannel[i].InputType;
                ai.Units = coms2288.AIChannel[i].Units;
                ai.DCResolution = coms2288.AIChannel[i].DCResolution;
                ai.ZeroOffset = coms2288.AIChannel[i].ZeroOffset;
                ai.DCSignalLow = coms2288.AIChannel[i].DCSignalLow;
                ai.DCSignalHigh = coms2288.AIChannel[i].DCSignalHigh;
                ai.DCRangelLow = coms2288.AIChannel[i].DCRangelLow;
                ai.DCRangeHigh = coms2288.AIChannel[i].DCRangeHigh;
                ai.LoClipEnable = coms2288.AIChannel[i].LoClipEnable;
                ai.LoClipValue = coms2288.AIChannel[i].LoClipValue;
                ai.HiClipEnable = coms2288.AIChannel[i].HiClipEnable;
                ai.HiClipValue = coms2288.AIChannel[i].HiClipValue;
                ai.AL1Type = coms2288.AIChannel[i].AL1Type;
                ai.AL2Type = coms2288.AIChannel[i].AL2Type;
                ai.AL3Type = coms2288.AIChannel[i].AL3Type;
                ai.AL4Type = coms2288.AIChannel[i].AL4Type;
                ai.AL1Inhibit = coms2288.AIChannel[i].AL1Inhibit;
                ai.AL2Inhibit = coms2288.AIChannel[i].AL2Inhibit;
                ai.AL3Inhibit = coms2288.AIChannel[i].AL3Inhibit;
                ai.AL4Inhibit = coms2288.AIChannel[i].AL4Inhibit;
                ai.AL1SP = coms2288.AIChannel[i].AL1SP;
                ai.AL2SP = coms2288.AIChannel[i].AL2SP;
                ai.AL3SP = coms2288.AIChannel[i].AL3SP;
                ai.AL4SP = coms2288.AIChannel[i].AL4SP;
                ai.AL1HYST = coms2288.AIChannel[i].AL1HYST;
                ai.AL2HYST = coms2288.AIChannel[i].AL2HYST;
                ai.AL3HYST = coms2288.AIChannel[i].AL3HYST;
                ai.AL4HYST = coms2288.AIChannel[i].AL4HYST;
                // cms.aiChannels needs at least AIChanCounts slots; otherwise this assignment
                // throws IndexOutOfRangeException. The same holds for the AO, DI and DO arrays
                // below.
                cms.aiChannels[i] = ai;
            }



            cms.ResponseTime = coms2288.ResponseTime;
            cms.FailSafeTime = coms2288.FailSafeTime;



            for (int i = 0; i < coms2288.AOChanCounts; i++) {
                COMS2288AO ao = new COMS2288AO();
                ao.AOType = coms2288.AOChannel[i].AOType;
                ao.AORangeLow = coms2288.AOChannel[i].AORangeLow;
                ao.AORangeHigh = coms2288.AOChannel[i].AORangeHigh;
                ao.AOFailSafeEnable = coms2288.AOChannel[i].AOFailSafeEnable;
                ao.AOFailSafeCounts = coms2288.AOChannel[i].AOFailSafeCounts;
                cms.aoChannels[i] = ao;
            }

            // DIType is one value shared by all DI channels, so it is stored once rather than per
            // channel.
            cms.DIType = coms2288.DIChannel.DiType;
            for (int chan = 0; chan < coms2288.DIChanCounts; chan++) {
                COMS2288DI di = new COMS2288DI();
                di.FilterTime = coms2288.DIChannel[chan].FilterTime;
                cms.diChannels[chan] = di;
            }


            // The local named ao holds a DO record here, copied with its live OutputStatus as well
            // as its configuration.
            for (int chan = 0; chan < coms2288.DOChanCounts; chan++) {
                COMS2288DO ao = new COMS2288DO();
                ao.OutputStatus = coms2288.DOChannel[chan].OutputStatus;
                ao.OutputType = coms2288.DOChannel[chan].OutputType;
                ao.PulseOFFTime = coms2288.DOChannel[chan].PulseOFFTime;
                ao.PulseONTime = coms2288.DOChannel[chan].PulseONTime;
                ao.FailSafeEnable = coms2288.DOChannel[chan].FailSafeEnable;
                ao.FailSafeStatus = coms2288.DOChannel[chan].FailSafeStatus;
                cms.doChannels[chan] = ao;
            }

            // Exactly one COMS2288 record is added. The load path reads it back with GetChannel.
            cmsChans.AddChannel(cms);


            // File.Create overwrites any existing file. The using block closes the stream, and a
            // serialization exception propagates out of this handler uncaught.
            using (Stream stream = File.Create(fileName)) {
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(stream, cmsChans);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Parameters Successfully Written to File:");
            sb.AppendLine(fileName);
            MessageBox.Show(sb.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled. The filter lists .dat first and
        /// offers All Files, so any file can be picked and is only validated during
        /// deserialization.
        /// </summary>
        private string GetLoadFileName() {

            string fileName = "";

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Load Parameters from File";
            ofd.InitialDirectory = @"C:\";
            ofd.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";


            if (ofd.ShowDialog() == DialogResult.OK) {
                fileName = ofd.FileName;
            }

            return fileName;
        }

        /// <summary>
        /// Validates the file in stages before touching the model: it must deserialize, and its
        /// header must match the current device. Only then are its values copied into coms2288 and
        /// shown on the form.
        /// </summary>
        private void btnReadFromFile_Click(object sender, EventArgs e) {

            string fileName = GetLoadFileName();

            if (string.IsNullOrEmpty(fileName)) {
                MessageBox.Show("You Must Select A File to Read Parameters.",
                    "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            COMS2288Channels cmsChans = new COMS2288Channels();

            using (Stream stream = File.OpenRead(fileName)) {
                BinaryFormatter deserializer = new BinaryFormatter();
                // The binder decides which types the deserializer resolves while reading the
                // stream.
                deserializer.Binder = new ParameterFileBinder();
                try {
                    // The bare catch turns any failure into the "not a Parameter File" message.
                    // That covers deserialization errors and an InvalidCastException when the root
                    // object is not a COMS2288Channels.
                    cmsChans = (COMS2288Channels)deserializer.Deserialize(stream);
                }
                catch {
                    MessageBox.Show("The File is not a Parameter File.",
                        "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // CHECK THE DEVICE CONFIGURATION
                if (cmsChans.ChannelCounts != chanCounts ||
                    cmsChans.ModelIndex != parent.ModelIndex ||
                    cmsChans.VersionIndex != parent.VersionIndex) {

                    // This check runs before any model field is changed, so a mismatched file
                    // leaves coms2288 and the form untouched. The message shows the file's device
                    // name, resolved through parent.GetVersionName, next to the selected one.
                    StringBuilder sbMismatch = new StringBuilder();
                    sbMismatch.AppendLine("The File Device is Incompatible with the Selected Device.");
                    sbMismatch.AppendLine("File Device     :  " + parent.GetVersionName(cmsChans.ModelIndex, cmsChans.VersionIndex));
                    sbMismatch.AppendLine("Selected Device :  " + parent.VersionName);

                    MessageBox.Show(sbMismatch.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                cmsChans.ChannelCounts = chanCounts;
                cmsChans.VersionIndex = parent.VersionIndex;
                cmsChans.ModelIndex = parent.ModelIndex;
                // The loops below index cms's arrays by the current device's channel counts. That
                // is consistent because the channel count was just confirmed to match.
                COMS2288 cms = cmsChans.GetChannel();



                // This mirrors the save loop field for field. Any field missing here keeps its
                // previous model value after a load.
                for (int i = 0; i < coms2288.AIChanCounts; i++) {
                    coms2288.AIChannel[i].InputType = cms.aiChannels[i].InputType;
                    coms2288.AIChannel[i].Units = cms.aiChannels[i].Units;
                    coms2288.AIChannel[i].DCResolution = cms.aiChannels[i].DCResolution;
                    coms2288.AIChannel[i].ZeroOffset = cms.aiChannels[i].ZeroOffset;
                    coms2288.AIChannel[i].DCSignalLow = cms.aiChannels[i].DCSignalLow;
                    coms2288.AIChannel[i].DCSignalHigh = cms.aiChannels[i].DCSignalHigh;
                    coms2288.AIChannel[i].DCRangelLow = cms.aiChannels[i].DCRangelLow;
                    coms2288.AIChannel[i].DCRangeHigh = cms.aiChannels[i].DCRangeHigh;
                    coms2288.AIChannel[i].LoClipEnable = cms.aiChannels[i].LoClipEnable;
                    coms2288.AIChannel[i].LoClipValue = cms.aiChannels[i].LoClipValue;
                    coms2288.AIChannel[i].HiClipEnable = cms.aiChannels[i].HiClipEnable;
                    coms2288.AIChannel[i].HiClipValue = cms.aiChannels[i].HiClipValue;
                    coms2288.AIChannel[i].AL1Type = cms.aiChannels[i].AL1Type;
                    coms2288.AIChannel[i].AL2Type = cms.aiChannels[i].AL2Type;
                    coms2288.AIChannel[i].AL3Type = cms.aiChannels[i].AL3Type;
                    coms2288.AIChannel[i].AL4Type = cms.aiChannels[i].AL4Type;
                    coms2288.AIChannel[i].AL1Inhibit = cms.aiChannels[i].AL1Inhibit;
                    coms2288.AIChannel[i].AL2Inhibit = cms.aiChannels[i].AL2Inhibit;
                    coms2288.AIChannel[i].AL3Inhibit = cms.aiChannels[i].AL3Inhibit;
                    coms2288.AIChannel[i].AL4Inhibit = cms.aiChannels[i].AL4Inhibit;
                    coms2288.AIChannel[i].AL1SP = cms.aiChannels[i].AL1SP;
                    coms2288.AIChannel[i].AL2SP = cms.aiChannels[i].AL2SP;
                    coms2288.AIChannel[i].AL3SP = cms.aiChannels[i].AL3SP;
                    coms2288.AIChannel[i].AL4SP = cms.aiChannels[i].AL4SP;
                    coms2288.AIChannel[i].AL1HYST = cms.aiChannels[i].AL1HYST;
                    coms2288.AIChannel[i].AL2HYST = cms.aiChannels[i].AL2HYST;
                    coms2288.AIChannel[i].AL3HYST = cms.aiChannels[i].AL3HYST;
                    coms2288.AIChannel[i].AL4HYST = cms.aiChannels[i].AL4HYST;
                }



                // The global response and fail-safe times are restored between the AI and AO
                // channels, in the same order they were saved.
                coms2288.ResponseTime = cms.ResponseTime;
                coms2288.FailSafeTime = cms.FailSafeTime;



                for (int i = 0; i < coms2288.AOChanCounts; i++) {
                    coms2288.AOChannel[i].AOType = cms.aoChannels[i].AOType;
                    coms2288.AOChannel[i].AORangeLow = cms.aoChannels[i].AORangeLow;
                    coms2288.AOChannel[i].AORangeHigh = cms.aoChannels[i].AORangeHigh;
                    coms2288.AOChannel[i].AOFailSafeEnable = cms.aoChannels[i].AOFailSafeEnable;
                    coms2288.AOChannel[i].AOFailSafeCounts = cms.aoChannels[i].AOFailSafeCounts;
                }

                // The shared DI type is restored once, and then each channel's filter time.
                coms2288.DIChannel.DiType = cms.DIType;
                for (int i = 0; i < coms2288.DIChanCounts; i++) {
                    coms2288.DIChannel[i].FilterTime = cms.diChannels[i].FilterTime;
                }

                // OutputStatus is restored along with the DO configuration, so the model's output
                // states take the values saved in the file.
                for (int i = 0; i < coms2288.DOChanCounts; i++) {
                    coms2288.DOChannel[i].OutputStatus = cms.doChannels[i].OutputStatus;
                    coms2288.DOChannel[i].OutputType = cms.doChannels[i].OutputType;
                    coms2288.DOChannel[i].PulseOFFTime = cms.doChannels[i].PulseOFFTime;
                    coms2288.DOChannel[i].PulseONTime = cms.doChannels[i].PulseONTime;
                    coms2288.DOChannel[i].FailSafeEnable = cms.doChannels[i].FailSafeEnable;
                    coms2288.DOChannel[i].FailSafeStatus = cms.doChannels[i].FailSafeStatus;
                }

                // UPDATE FORM VALUES FROM FILE
                GetChannelParameters();

                // The success message is shown only after the form has been refreshed. The window
                // title then records which file the values came from.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Parameters Successfully Read from File:");
                sb.AppendLine(fileName);
                MessageBox.Show(sb.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Text = parent.VersionName + " : Parameter Values from File " + fileName;
            }
        }


        /// <summary>
        /// Teardown happens only in online mode. It stops the communication handler, drops it and
        /// the model, and closes the serial port only if it exists and is open. The parent form is
        /// shown again in every case.
        /// </summary>
        void FormCOMS2288Parameters_FormClosed(object sender, FormClosedEventArgs e) {

            if (online) {

                commHandler.Stop();
                commHandler = null;
                coms2288 = null;

                if (sp != null && sp.IsOpen)
                    sp.Close();
            }

            parent.Show();
        }


        /// <summary>
        /// Sends the read request, then sets readOperationInProgress, disables the device group box
        /// so another operation cannot start, and starts tmrPeriodic. Nothing in this method clears
        /// the flag or re-enables the group box.
        /// </summary>
        private void btnReadFromDevice_Click(object sender, EventArgs e) {

            // REQUEST PARAMETERS FROM DEVICE
            coms2288.ReadFromDevice();

            readOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
        }

        /// <summary>
        /// SetChannelParameters must run before WriteToDevice so the device receives the values
        /// currently shown on the form, not stale model values.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e) {

            SetChannelParameters();


            // WRITE THE PARAMETER VALUES TO THE DEVICE
            coms2288.WriteToDevice();

            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
        }

        /// <summary>
        /// appStartFlag is cleared before the message box opens. Showing the box can trigger
        /// further Paint events, so clearing it first makes the warning appear only once.
        /// </summary>
        private void FormCOMS2288Parameters_Paint(object sender, PaintEventArgs e) {
            if (appStartFlag) {
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + System.Environment.NewLine +
                                "You may want to update values from File or Device prior to editing.",
                    "Default Parameter Values",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resizes the tab control to fit the selected tab and moves the fail-safe time group near
        /// the right edge, at an x about 140 pixels less than the width (for example, AI: width
        /// 895, x 755). A tab not listed here leaves the size unchanged.
        /// </summary>
        private void Tbc_COMS2288_SelectedIndexChanged(object sender, EventArgs e) {

            if (tbc_COMS2288.SelectedTab == tab_AI) {
                tbc_COMS2288.Height = 610;
                tbc_COMS2288.Width = 895;
                gbxFailSafeTime.Location = new Point(755, 12);
            }
            else if (tbc_COMS2288.SelectedTab == tab_AO) {
                tbc_COMS2288.Height = 270;
                tbc_COMS2288.Width = 580;
                gbxFailSafeTime.Location = new Point(440, 12);
            }
            else if (tbc_COMS2288.SelectedTab == tab_DI) {
                tbc_COMS2288.Height = 250;
                tbc_COMS2288.Width = 828;
                gbxFailSafeTime.Location = new Point(687, 12);

            }
            else if (tbc_COMS2288.SelectedTab == tab_DO) {
                tbc_COMS2288.Height = 530;
                tbc_COMS2288.Width = 1057;
                gbxFailSafeTime.Location = new Point(915, 12);
            }
        }

        /// <summary>
        /// Releases the designer's component container only when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
