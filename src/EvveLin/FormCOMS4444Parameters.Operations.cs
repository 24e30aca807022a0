/*
 * Moves channel parameters between the form's controls, the live COMS4444 device object, binary
 * parameter files and the device itself. Per-channel helpers either load a channel's values into
 * controls or store them back, as a writeValue flag selects, and then enable or disable the
 * controls that depend on them; GetChannelParameters runs the AI, AO, DI and DO loaders together.
 * Saving to a file first pulls form edits into COMS4444 through SetChannelParameters, copies the
 * fields into a fresh COMS4444Channels snapshot and serializes it. Loading reverses that only
 * after the file's channel count, model and version match the current device, then refreshes the
 * screen. The AI tab shows one channel at a time, indexed by the shared chanIndex field, and each
 * switch stores the visible channel before loading another.
 */
using Devices;
using Modbus;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace EvveLin
{
   public partial class FormCOMS4444Parameters : Form
   {
      /// <summary>
      /// Syncs one DO channel's type selector and two pulse-time boxes with
      /// COMS4444.DOChannel[chan], in the direction writeValue picks, then sets which pulse boxes
      /// can be edited. The pulse lists hold OFF controls at 0-3 and ON controls at 4-7, so chan +
      /// 4 reaches the ON box of the same channel, and chan must be 0 to 3.
      /// </summary>
      private void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan)
      {
         List<ComboBox> ctArray = new List<ComboBox>() { cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type };
         List<NumericUpDown> pOFArray = new List<NumericUpDown>() { nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4,
                                                                    nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4 };
         List<Label> pOFlArray = new List<Label>() { lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                                                     lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4 };

         // When copying to all, this channel takes DO1's settings first, so a following write
         // stores DO1's values for it; for chan 0 the copy assigns DO1 to itself.
         if (copytoAll)
         {
            ctArray[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
            pOFArray[chan].Value = nudPulseOffTimeDO1.Value;
            pOFArray[chan + 4].Value = nudPulseOnTimeDO1.Value;
         }

         if (writeValue)
         {
            // The Decimal box values are cast to Int32, which drops any fractional part, e.g. 2.7
            // becomes 2.
            COMS4444.DOChannel[chan].OutputType = ctArray[chan].SelectedIndex;
            COMS4444.DOChannel[chan].PulseOFFTime = (Int32)(pOFArray[chan].Value);
            COMS4444.DOChannel[chan].PulseONTime = (Int32)(pOFArray[chan + 4].Value);
         }
         else
         {
            ctArray[chan].SelectedIndex = COMS4444.DOChannel[chan].OutputType;
            pOFArray[chan].Value = (Decimal)(COMS4444.DOChannel[chan].PulseOFFTime);
            pOFArray[chan + 4].Value = (Decimal)(COMS4444.DOChannel[chan].PulseONTime);
         }

         // The enable state follows the index after the sync, so it matches the loaded value on
         // read and the stored value on write: index 0 locks both pulse boxes, 1 unlocks only the
         // ON box at chan + 4, 2 unlocks both. Any other index, including -1 for no selection,
         // leaves the enable state as it was.
         switch (ctArray[chan].SelectedIndex)
         {
            case 0:
            pOFArray[chan].Enabled = false;
            pOFlArray[chan].Enabled = false;

            pOFArray[chan + 4].Enabled = false;
            pOFlArray[chan + 4].Enabled = false;
            break;

            case 1:
            pOFArray[chan].Enabled = false;
            pOFlArray[chan].Enabled = false;

            pOFArray[chan + 4].Enabled = true;
            pOFlArray[chan + 4].Enabled = true;
            break;

            case 2:
            pOFArray[chan].Enabled = true;
            pOFlArray[chan].Enabled = true;

            pOFArray[chan + 4].Enabled = true;
            pOFlArray[chan + 4].Enabled = true;
            break;
         }
      }

      /// <summary>
      /// Syncs one DO channel's fail-safe enable box and Off/On radio pair with
      /// COMS4444.DOChannel[chan]. Off buttons sit at 0-3 and On buttons at 4-7, so chan + 4 is the
      /// On button of the same channel.
      /// </summary>
      private void GetSetFailSafeValues(bool writeValue, bool copytoAll, int chan)
      {
         List<CheckBox> chkfailSafeEnable = new List<CheckBox>() { chkfailSafeEnableDO1, chkfailSafeEnableDO2, chkfailSafeEnableDO3, chkfailSafeEnableDO4 };

         List<RadioButton> failSafeStsRadioButton = new List<RadioButton>() { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                              rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4 };

         if (copytoAll)
         {
            chkfailSafeEnable[chan].Checked = chkfailSafeEnableDO1.Checked;
            // Only DO1's checked button is mirrored; if neither DO1 button is checked, this
            // channel's buttons keep their state.
            if (rdbFailsafeOffDO1.Checked)
            {
               failSafeStsRadioButton[chan].Checked = true;
            }
            else if (rdbFailsafeOnDO1.Checked)
            {
               failSafeStsRadioButton[chan + 4].Checked = true;
            }
         }

         if (writeValue)
         {
            COMS4444.DOChannel[chan].FailSafeEnable = chkfailSafeEnable[chan].Checked;
            // FailSafeStatus is true exactly when the Off button is not checked: Off checked
            // stores false, On checked stores true.
            COMS4444.DOChannel[chan].FailSafeStatus = (failSafeStsRadioButton[chan].Checked) ? false : true;
         }
         else
         {
            chkfailSafeEnable[chan].Checked = COMS4444.DOChannel[chan].FailSafeEnable;

            // The read maps the other way: true selects the On button and false the Off button.
            if (COMS4444.DOChannel[chan].FailSafeStatus == true)
            {
               failSafeStsRadioButton[chan + 4].Checked = true;
            }
            else
            {
               failSafeStsRadioButton[chan].Checked = true;
            }
         }
      }

      /// <summary>
      /// Enables or disables one DO channel's fail-safe status label and radio pair to match its
      /// enable checkbox, for chan 0 to 3.
      /// </summary>
      private void ResetFailSafeContorls(int chan)
      {
         List<CheckBox> chkfailSafeEnable = new List<CheckBox>();
         chkfailSafeEnable.Add(chkfailSafeEnableDO1);
         chkfailSafeEnable.Add(chkfailSafeEnableDO2);
         chkfailSafeEnable.Add(chkfailSafeEnableDO3);
         chkfailSafeEnable.Add(chkfailSafeEnableDO4);

         List<RadioButton> failSafeStsRadioButton = new List<RadioButton>() { rdbFailsafeOffDO1, rdbFailsafeOffDO2, rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                              rdbFailsafeOnDO1, rdbFailsafeOnDO2, rdbFailsafeOnDO3, rdbFailsafeOnDO4 };

         List<Label> failSafeStsLabel = new List<Label>() { lblFailsafeStsDO1, lblFailsafeStsDO2, lblFailsafeStsDO3, lblFailsafeStsDO4 };


         if (chkfailSafeEnable[chan].Checked == false)
         {
            // A disabled fail-safe forces the Off button, so a later GetSetFailSafeValues write
            // stores FailSafeStatus false for this channel.
            failSafeStsRadioButton[chan].Checked = true;
            failSafeStsLabel[chan].Enabled = false;
            failSafeStsRadioButton[chan].Enabled = false;
            failSafeStsRadioButton[chan + 4].Enabled = false;
         }
         else
         {
            failSafeStsLabel[chan].Enabled = true;
            failSafeStsRadioButton[chan].Enabled = true;
            failSafeStsRadioButton[chan + 4].Enabled = true;
         }
      }

      /// <summary>
      /// Loads every DO channel from COMS4444 into the form, then the shared fail-safe time and the
      /// pulse-time save choice.
      /// </summary>
      private void GetDOChannelParameters()
      {
         int chanIndex = 0;

         for (chanIndex = 0; chanIndex < COMS4444.DOChanCounts; chanIndex++)
         {
            GetSetoutputTypeValue(false, false, chanIndex);
            GetSetFailSafeValues(false, false, chanIndex);
            // Runs after the values are loaded so the radio enable state matches the checkbox just
            // read from the device object.
            ResetFailSafeContorls(chanIndex);
         }

         nudFailSafeTime.Value = (Decimal)(COMS4444.FailSafeTime);

         
         rdbPulseTMSaveYes.Checked = COMS4444.SavePulseTImeToFee;  
         // No is set as the inverse of Yes, so one of the pair is checked whatever the stored flag
         // holds.
         rdbPulseTMSaveNo.Checked = !rdbPulseTMSaveYes.Checked; 

      }


      /// <summary>
      /// Refreshes all four tabs from COMS4444; the AI tab is filled only for the channel at
      /// chanIndex, the one on screen.
      /// </summary>
      private void GetChannelParameters()
      {            
          GetAIChannelParameters(chanIndex);  // get the channel on screen
          GetAOChannelParameters();
          GetDIChannelParameters();
          GetDOChannelParameters();
      }

      /// <summary>
      /// Entering a group box wired to this handler marks the parameters as changed, whether or not
      /// a value is then edited.
      /// </summary>
      private void gbx_Enter(object sender, EventArgs e)
      {
         paraValueChanged = true;
      }

      /// <summary>
      /// Asks for a save path and returns it, or an empty string when the dialog is cancelled. A
      /// name without the .dat ending gets one, e.g. params becomes params.dat; the check is
      /// case-sensitive, so params.DAT becomes params.DAT.dat. The notice appears only when the
      /// extension was appended.
      /// </summary>
      private String GetSaveFileName()
      {
         Boolean msgFlag = false;
         String filename = "";

         SaveFileDialog saveFileDialog = new SaveFileDialog();
         saveFileDialog.Title = "Save Parameters to File";
         saveFileDialog.InitialDirectory = "C:\\";
         if (saveFileDialog.ShowDialog() == DialogResult.OK)
         {
            filename = saveFileDialog.FileName;
            if (!filename.EndsWith(".dat"))
            {
               filename = filename + ".dat";
               msgFlag = true;
            }
         }
         if (msgFlag)
         {
            MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         return filename;
      }

      /// <summary>
      /// Saves the current parameters to a binary file the user picks; an empty name from a
      /// cancelled dialog stops here with an error.
      /// </summary>
      private void btnWriteToFile_Click(object sender, EventArgs e)
      {
         String filename = GetSaveFileName();
         if (String.IsNullOrEmpty(filename))
         {
            MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         // Pulls edits from the form into COMS4444 first, so the file holds what the screen shows.
         SetChannelParameters();        

         // Add current parameter values to the new channel list      
         COMS4444Channels saveData = new COMS4444Channels();
         // These header values are what btnReadFromFile_Click compares against the selected device
         // before it accepts a file.
         saveData.ChannelCounts = chanCounts;
         saveData.VersionIndex = parent.VersionIndex;
         saveData.ModelIndex = parent.ModelIndex;
         // Each channel is copied field by field into new objects rather than storing the live
         // channel objects of COMS4444.
         COMS4444 saveChannel = new COMS4444();        

         for (int chanLoop = 0; chanLoop < COMS4444.AIChanCounts; chanLoop++)
         {
            COMS4444AI aiChannel = new COMS4444AI();
            aiChannel.InputType = COMS4444.AIChannel[chanLoop].InputType;
            aiChannel.Units = COMS4444.AIChannel[chanLoop].Units;
            aiChannel.DCResolution = COMS4444.AIChannel[chanLoop].DCResolution;
            aiChannel.ZeroOffset = COMS4444.AIChannel[chanLoop].ZeroOffset;
            aiChannel.DCSignalLow = COMS4444.AIChannel[chanLoop].DCSignalLow;
            aiChannel.DCSignalHigh = COMS4444.AIChannel[chanLoop].DCSignalHigh;
            aiChannel.DCRangelLow = COMS4444.AIChannel[chanLoop].DCRangelLow;
            aiChannel.DCRangeHigh = COMS4444.AIChannel[chanLoop].DCRangeHigh;
            aiChannel.LoClipEnable = COMS4444.AIChannel[chanLoop].LoClipEnable;
            aiChannel.LoClipValue = COMS4444.AIChannel[chanLoop].LoClipValue;
            aiChannel.HiClipEnable = COMS4444.AIChannel[chanLoop].HiClipEnable;
            aiChannel.HiClipValue = COMS4444.AIChannel[chanLoop].HiClipValue;
            aiChannel.AL1Type = COMS4444.AIChannel[chanLoop].AL1Type;
            aiChannel.AL2Type = COMS4444.AIChannel[chanLoop].AL2Type;
            aiChannel.AL3Type = COMS4444.AIChannel[chanLoop].AL3Type;
            aiChannel.AL4Type = COMS4444.AIChannel[chanLoop].AL4Type;
            aiChannel.AL1Inhibit = COMS4444.AIChannel[chanLoop].AL1Inhibit;
            aiChannel.AL2Inhibit = COMS4444.AIChannel[chanLoop].AL2Inhibit;
            aiChannel.AL3Inhibit = COMS4444.AIChannel[chanLoop].AL3Inhibit;
            aiChannel.AL4Inhibit = COMS4444.AIChannel[chanLoop].AL4Inhibit;
            aiChannel.AL1SP = COMS4444.AIChannel[chanLoop].AL1SP;
            aiChannel.AL2SP = COMS4444.AIChannel[chanLoop].AL2SP;
            aiChannel.AL3SP = COMS4444.AIChannel[chanLoop].AL3SP;
            aiChannel.AL4SP = COMS4444.AIChannel[chanLoop].AL4SP;
            aiChannel.AL1HYST = COMS4444.AIChannel[chanLoop].AL1HYST;
            aiChannel.AL2HYST = COMS4444.AIChannel[chanLoop].AL2HYST;
            aiChannel.AL3HYST = COMS4444.AIChannel[chanLoop].AL3HYST;
            aiChannel.AL4HYST = COMS4444.AIChannel[chanLoop].AL4HYST;
            saveChannel.aiChannels[chanLoop] = aiChannel;
         }
         saveChannel.ResponseTime = COMS4444.ResponseTime;
         saveChannel.FailSafeTime = COMS4444.FailSafeTime;

         for (int chanLoop = 0; chanLoop < COMS4444.AOChanCounts; chanLoop++)
         {
            COMS4444AO aoChannel = new COMS4444AO();
            aoChannel.AOType = COMS4444.AOChannel[chanLoop].AOType;
            aoChannel.AORangeLow = COMS4444.AOChannel[chanLoop].AORangeLow;
            aoChannel.AORangeHigh = COMS4444.AOChannel[chanLoop].AORangeHigh;
            aoChannel.AOFailSafeEnable = COMS4444.AOChannel[chanLoop].AOFailSafeEnable;
            aoChannel.AOFailSafeCounts = COMS4444.AOChannel[chanLoop].AOFailSafeCounts;
            saveChannel.aoChannels[chanLoop] = aoChannel;
         }

         // The DI type is one value for the whole block, while filter time is stored per channel.
         saveChannel.DIType = COMS4444.DIChannel.DiType;
         for (int chanLoop = 0; chanLoop < COMS4444.DIChanCounts; chanLoop++)
         {
            COMS4444DI diChannel = new COMS4444DI();
            diChannel.FilterTime = COMS4444.DIChannel[chanLoop].FilterTime;
            saveChannel.diChannels[chanLoop] = diChannel;
         }

         for (int chanLoop = 0; chanLoop < COMS4444.DOChanCounts; chanLoop++)
         {
            COMS4444DO doChannel = new COMS4444DO();
            doChannel.OutputStatus = COMS4444.DOChannel[chanLoop].OutputStatus;
            doChannel.OutputType = COMS4444.DOChannel[chanLoop].OutputType;
            doChannel.PulseOFFTime = COMS4444.DOChannel[chanLoop].PulseOFFTime;
            doChannel.PulseONTime = COMS4444.DOChannel[chanLoop].PulseONTime;
            doChannel.FailSafeEnable = COMS4444.DOChannel[chanLoop].FailSafeEnable;
            doChannel.FailSafeStatus = COMS4444.DOChannel[chanLoop].FailSafeStatus;
            saveChannel.doChannels[chanLoop] = doChannel;
         }

         // The snapshot goes into saveData; loading reads it back with GetChannel.
         saveData.AddChannel(saveChannel);

         // File.Create replaces an existing file of the same name, and the using block closes the
         // stream even if serialization throws, in which case the success message is not reached.
         using (Stream stream = File.Create(filename))
         {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(stream, saveData);
         }

         StringBuilder msgStr = new StringBuilder();
         msgStr.AppendLine("Parameters Successfully Written to File:");
         msgStr.AppendLine(filename);
         MessageBox.Show(msgStr.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

      /// <summary>
      /// Returns the chosen path or an empty string on cancel; the filter lists .dat files first
      /// and all files second.
      /// </summary>
      private String GetLoadFileName()
      {
         string filename = "";
         OpenFileDialog openFileDialog = new OpenFileDialog();
         openFileDialog.Title = "Load Parameters from File";
         openFileDialog.InitialDirectory = "C:\\";
         openFileDialog.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";

         if (openFileDialog.ShowDialog() == DialogResult.OK)
         {
            filename = openFileDialog.FileName;
         }
         return filename;
      }

      /// <summary>
      /// Loads parameters from a chosen file into COMS4444 and the form, stopping with a message at
      /// the first failure: no file chosen, content that does not deserialize as COMS4444Channels,
      /// or a device mismatch.
      /// </summary>
      private void btnReadFromFile_Click(object sender, EventArgs e)
      {
         String filename = GetLoadFileName();
         if (String.IsNullOrEmpty(filename))
         {
            MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }
         COMS4444Channels loadData = new COMS4444Channels();
         using (Stream stream = File.OpenRead(filename))
         {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            // The binder set here decides how type names in the stream are resolved while
            // deserializing.
            binaryFormatter.Binder = new ParameterFileBinder();
            try
            {
               // Any exception, including a cast failure when the stream holds another type, is
               // reported as a non-parameter file; the return inside the using still closes the
               // stream.
               loadData = (COMS4444Channels)binaryFormatter.Deserialize(stream);
            }
            catch
            {
               MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }

             
            // Channel count, model and version must all match; e.g. a file saved for another model
            // is refused even with the same channel count, and COMS4444 has not been changed at
            // this point.
            if (loadData.ChannelCounts != chanCounts || loadData.ModelIndex != parent.ModelIndex || loadData.VersionIndex != parent.VersionIndex)
            {
               StringBuilder errorMessage = new StringBuilder();
               errorMessage.AppendLine("The File Device is Incompatible with the Selected Device.");
               // The file's device name comes from the file's own model and version indexes, so
               // the message shows both sides.
               errorMessage.AppendLine("File Device     :  " + parent.GetVersionName(loadData.ModelIndex, loadData.VersionIndex));
               errorMessage.AppendLine("Selected Device :  " + parent.VersionName);
               MessageBox.Show(errorMessage.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }

            loadData.ChannelCounts = this.chanCounts;
            loadData.VersionIndex = this.parent.VersionIndex;
            loadData.ModelIndex = this.parent.ModelIndex;

            // Values are copied field by field into the existing channel objects of COMS4444,
            // covering the same fields btnWriteToFile_Click saves.
            COMS4444 loadChannel = loadData.GetChannel();
            for (int chanLoop = 0; chanLoop < COMS4444.AIChanCounts; chanLoop++)
            {
               COMS4444.AIChannel[chanLoop].InputType = loadChannel.aiChannels[chanLoop].InputType;
               COMS4444.AIChannel[chanLoop].Units = loadChannel.aiChannels[chanLoop].Units;
               COMS4444.AIChannel[chanLoop].DCResolution = loadChannel.aiChannels[chanLoop].DCResolution;
               COMS4444.AIChannel[chanLoop].ZeroOffset = loadChannel.aiChannels[chanLoop].ZeroOffset;
               COMS4444.AIChannel[chanLoop].DCSignalLow = loadChannel.aiChannels[chanLoop].DCSignalLow;
               COMS4444.AIChannel[chanLoop].DCSignalHigh = loadChannel.aiChannels[chanLoop].DCSignalHigh;
               COMS4444.AIChannel[chanLoop].DCRangelLow = loadChannel.aiChannels[chanLoop].DCRangelLow;
               COMS4444.AIChannel[chanLoop].DCRangeHigh = loadChannel.aiChannels[chanLoop].DCRangeHigh;
               COMS4444.AIChannel[chanLoop].LoClipEnable = loadChannel.aiChannels[chanLoop].LoClipEnable;
               COMS4444.AIChannel[chanLoop].LoClipValue = loadChannel.aiChannels[chanLoop].LoClipValue;
               COMS4444.AIChannel[chanLoop].HiClipEnable = loadChannel.aiChannels[chanLoop].HiClipEnable;
               COMS4444.AIChannel[chanLoop].HiClipValue = loadChannel.aiChannels[chanLoop].HiClipValue;
               COMS4444.AIChannel[chanLoop].AL1Type = loadChannel.aiChannels[chanLoop].AL1Type;
               COMS4444.AIChannel[chanLoop].AL2Type = loadChannel.aiChannels[chanLoop].AL2Type;
               COMS4444.AIChannel[chanLoop].AL3Type = loadChannel.aiChannels[chanLoop].AL3Type;
               COMS4444.AIChannel[chanLoop].AL4Type = loadChannel.aiChannels[chanLoop].AL4Type;
               COMS4444.AIChannel[chanLoop].AL1Inhibit = loadChannel.aiChannels[chanLoop].AL1Inhibit;
               COMS4444.AIChannel[chanLoop].AL2Inhibit = loadChannel.aiChannels[chanLoop].AL2Inhibit;
               COMS4444.AIChannel[chanLoop].AL3Inhibit = loadChannel.aiChannels[chanLoop].AL3Inhibit;
               COMS4444.AIChannel[chanLoop].AL4Inhibit = loadChannel.aiChannels[chanLoop].AL4Inhibit;
               COMS4444.AIChannel[chanLoop].AL1SP = loadChannel.aiChannels[chanLoop].AL1SP;
               COMS4444.AIChannel[chanLoop].AL2SP = loadChannel.aiChannels[chanLoop].AL2SP;
               COMS4444.AIChannel[chanLoop].AL3SP = loadChannel.aiChannels[chanLoop].AL3SP;
               COMS4444.AIChannel[chanLoop].AL4SP = loadChannel.aiChannels[chanLoop].AL4SP;
               COMS4444.AIChannel[chanLoop].AL1HYST = loadChannel.aiChannels[chanLoop].AL1HYST;
               COMS4444.AIChannel[chanLoop].AL2HYST = loadChannel.aiChannels[chanLoop].AL2HYST;
               COMS4444.AIChannel[chanLoop].AL3HYST = loadChannel.aiChannels[chanLoop].AL3HYST;
               COMS4444.AIChannel[chanLoop].AL4HYST = loadChannel.aiChannels[chanLoop].AL4HYST;
            }
            COMS4444.ResponseTime = loadChannel.ResponseTime;
            COMS4444.FailSafeTime = loadChannel.FailSafeTime;

            for (int chanLoop = 0; chanLoop < COMS4444.AOChanCounts; chanLoop++)
            {
               COMS4444.AOChannel[chanLoop].AOType = loadChannel.aoChannels[chanLoop].AOType;
               COMS4444.AOChannel[chanLoop].AORangeLow = loadChannel.aoChannels[chanLoop].AORangeLow;
               COMS4444.AOChannel[chanLoop].AORangeHigh = loadChannel.aoChannels[chanLoop].AORangeHigh;
               COMS4444.AOChannel[chanLoop].AOFailSafeEnable = loadChannel.aoChannels[chanLoop].AOFailSafeEnable;
               COMS4444.AOChannel[chanLoop].AOFailSafeCounts = loadChannel.aoChannels[chanLoop].AOFailSafeCounts;
            }

            COMS4444.DIChannel.DiType = loadChannel.DIType;
            for (int chanLoop = 0; chanLoop < COMS4444.DIChanCounts; chanLoop++)
            {
                COMS4444.DIChannel[chanLoop].FilterTime = loadChannel.diChannels[chanLoop].FilterTime;                
            }

            for (int chanLoop = 0; chanLoop < COMS4444.DOChanCounts; chanLoop++)
            {
               COMS4444.DOChannel[chanLoop].OutputStatus = loadChannel.doChannels[chanLoop].OutputStatus;
               COMS4444.DOChannel[chanLoop].OutputType = loadChannel.doChannels[chanLoop].OutputType;
               COMS4444.DOChannel[chanLoop].PulseOFFTime = loadChannel.doChannels[chanLoop].PulseOFFTime;
               COMS4444.DOChannel[chanLoop].PulseONTime = loadChannel.doChannels[chanLoop].PulseONTime;
               COMS4444.DOChannel[chanLoop].FailSafeEnable = loadChannel.doChannels[chanLoop].FailSafeEnable;
               COMS4444.DOChannel[chanLoop].FailSafeStatus = loadChannel.doChannels[chanLoop].FailSafeStatus;
            }

            // Redraws every tab from the newly loaded values; the window title then names the
            // source file.
            GetChannelParameters();

            StringBuilder msgStr = new StringBuilder();
            msgStr.AppendLine("Parameters Successfully Read from File:");
            msgStr.AppendLine(filename);
            MessageBox.Show(msgStr.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Text = parent.VersionName + " : Parameter Values from File " + filename;
         }

      }


      /// <summary>
      /// When online, stops the communication handler, drops the handler and device object
      /// references and closes the serial port if it is open; the parent form is shown again in
      /// every case.
      /// </summary>
      private void FormCOMS4444Parameters_FormClosed(object sender, FormClosedEventArgs e)
      {
         if (online)
         {
            commHandler.Stop();
            commHandler = null;
            COMS4444 = null;
            if (sp != null)
            {
               if (sp.IsOpen)
               {
                  sp.Close();
               }
            }
         }
         parent.Show();
      }

      /// <summary>
      /// Starts a device read, marks it in progress, disables the device-operation group so no
      /// second operation can be started from it, starts the periodic timer and shows the progress
      /// circle.
      /// </summary>
      private void btnReadFromDevice_Click(object sender, EventArgs e)
      {
         COMS4444.ReadFromDevice();
         readOperationInProgress = true;
         gbxDeviceOperation.Enabled = false;
         tmrPeriodic.Start();
         FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
      }

      private void btnWriteToDevice_Click(object sender, EventArgs e)
      {
         // Form edits are pushed into COMS4444 before WriteToDevice so the device receives what
         // the screen shows.
         SetChannelParameters();
         COMS4444.WriteToDevice();
         writeOperationInProgress = true;
         gbxDeviceOperation.Enabled = false;
         tmrPeriodic.Start();
         FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
      }

      /// <summary>
      /// Shows the default-values notice once, on the first paint.
      /// </summary>
      private void FormCOMS4444Parameters_Paint(object sender, PaintEventArgs e)
      {
         if (appStartFlag)
         {
            // The flag is cleared before the modal box opens, since the form can repaint while it
            // is shown and would otherwise show the notice again. Clearing it also lets the
            // input-type and units handlers act from here on.
            appStartFlag = false;
            MessageBox.Show("The current parameter values are application default values." + Environment.NewLine + "You may want to update values from File or Device prior to editing.", "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
         }
      }

      /// <summary>
      /// Resizes the tab control to fit the selected tab and keeps the AI values in step with
      /// COMS4444.
      /// </summary>
      private void Tbc_COMS4444_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (tbc_COMS4444.SelectedTab == tab_AO)   
         {
            tbc_COMS4444.Height = 277;
         }
         else if (tbc_COMS4444.SelectedTab == tab_DI)
         {
            tbc_COMS4444.Height = 196;
         }
         else if (tbc_COMS4444.SelectedTab == tab_DO)
         {
            tbc_COMS4444.Height = 330;
         }
                 
         // Entering the AI tab always starts at channel 1, index 0, and loads it; selecting any
         // other tab stores the AI channel at chanIndex back into COMS4444, also when moving
         // between two non-AI tabs.
         if (tbc_COMS4444.SelectedTab == tab_AI)   
         {
            tbc_COMS4444.Height = 407;
            chanIndex = 0;
            tbxChannel.Text = (chanIndex + 1).ToString();
            gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
            GetAIChannelParameters(chanIndex);
         }
         else
         {
            SetAIChannelParameters(chanIndex);
         }
      }

      /// <summary>
      /// Stores the visible AI channel, then moves to the next with wrap-around; e.g. if
      /// AIChanCounts is 4, index 3 wraps to 0 and the box shows 1.
      /// </summary>
      private void BtnUP_Click(object sender, EventArgs e)
      {
         SetAIChannelParameters(chanIndex);
         chanIndex++;
         if (chanIndex >= COMS4444.AIChanCounts)
         {
            chanIndex = 0;
         }
         tbxChannel.Text = (chanIndex + 1).ToString();
         gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
         GetAIChannelParameters(chanIndex);
      }

      /// <summary>
      /// The reverse of BtnUP_Click: index 0 wraps to AIChanCounts - 1, e.g. 3 with four channels,
      /// shown as 4.
      /// </summary>
      private void BtnDN_Click(object sender, EventArgs e)
      {
         SetAIChannelParameters(chanIndex);
         chanIndex--;
         if (chanIndex < 0)
         {
            chanIndex = COMS4444.AIChanCounts - 1;
         }
         tbxChannel.Text = (chanIndex + 1).ToString();
         gbxAI.Text = " AI - " + (chanIndex + 1).ToString();
         GetAIChannelParameters(chanIndex);
      }

      /// <summary>
      /// Ignored until the first paint clears appStartFlag, so filling the controls at start-up
      /// does not reset them. Afterwards a new input type re-shows the related controls and resets
      /// signal, range and alarm properties for the visible channel.
      /// </summary>
      private void cbxInputType_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (appStartFlag)
         {
            return;
         }
         ShowHideInputBasedControls(chanIndex);
         ResetSignalLowHighProperties(chanIndex, true);
         ResetRangeLowHighProperties(chanIndex, true);
         ResetAlarmControlsProperties(chanIndex, true);
      }


      /// <summary>
      /// A units change resets only the alarm controls, passing false where an input-type change
      /// passes true.
      /// </summary>
      private void cbxUnits_SelectedIndexChanged_1(object sender, EventArgs e)
      {
         if (appStartFlag)
         {
            return;
         }
         ResetAlarmControlsProperties(chanIndex, false);
      }

      /// <summary>
      /// The low clip value and its label are editable only while low clipping is checked.
      /// </summary>
      private void chkLoClip_CheckedChanged_1(object sender, EventArgs e)
      {
         Boolean flag = (chkLoClip.Checked) ? true : false;
         lblLowClipValue.Enabled = nudLowClipValue.Enabled = flag;
      }

      /// <summary>
      /// Applies the same rule to the high clip controls on the group box Enter event, so their
      /// state follows chkHiClip when the group gains focus.
      /// </summary>
      private void gbxClippingIP_Enter(object sender, EventArgs e)
      {
         Boolean flag = (chkHiClip.Checked) ? true : false;
         lblHighClipValue.Enabled = nudHighClipValue.Enabled = flag;
      }

      /// <summary>
      /// Enables one AO channel's fail-safe count box and label, chan 0 to 3, only while its
      /// fail-safe checkbox is checked.
      /// </summary>
      private void ResetAnalogFailSafeContorls(Int32 chan )
      {
         List<NumericUpDown> nmpFailSafeCount = new List<NumericUpDown>() { nudAO1FailSafeCounts, nudAO2FailSafeCounts, nudAO3FailSafeCounts, nudAO4FailSafeCounts };
         List<Label> nmpFailSafeCountLabel = new List<Label>() { lblAO1FaiSafeCounts, lblAO2FaiSafeCounts, lblAO3FaiSafeCounts, lblAO4FaiSafeCounts };
         List<CheckBox> chkfailSafeArray = new List<CheckBox>() { chkAO1FailSafeEnable, chkAO2FailSafeEnable, chkAO3FailSafeEnable, chkAO4FailSafeEnable };

         if (chkfailSafeArray[chan].Checked == false)
         {
            nmpFailSafeCount[chan].Enabled = false;
            nmpFailSafeCountLabel[chan].Enabled = false;
         }
         else
         {
            nmpFailSafeCount[chan].Enabled = true;
            nmpFailSafeCountLabel[chan].Enabled = true;
         }
      }
      /// <summary>
      /// Refreshes all four AO channels whichever checkbox fired, so one handler serves every
      /// channel.
      /// </summary>
      private void chkAOFailSafeEnable_CheckedChanged(object sender, EventArgs e)
      {
         for (Int32 chanLoop = 0; chanLoop < 4; chanLoop++)
         {
            ResetAnalogFailSafeContorls(chanLoop);
         }
      }
      private void rdbPulseTMSave_CheckedChanged(object sender, EventArgs e)
      {
          
      }

      /// <summary>
      /// Sets only the flag on COMS4444; GetDOChannelParameters shows it through the Yes/No radio
      /// pair.
      /// </summary>
      private void btnSavePulseTime_Click(object sender, EventArgs e)
      {
         COMS4444.SavePulseTImeToFee =  true;
      }

      /// <summary>
      /// Frees the designer-created components only on explicit disposal, then lets the base form
      /// release its own resources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
