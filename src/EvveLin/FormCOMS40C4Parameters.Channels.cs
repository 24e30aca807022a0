/*
 * Moves the parameters of a device object, coms40C4, between its data model and this form's
 * controls, and keeps dependent controls enabled or disabled to match the user's choices.
 * GetChannelParameters and the methods it calls load the model into the controls: the analog
 * fields for the channel in chanIndex, the digital-input filter times and type, and each digital
 * output's type, pulse times and fail-safe settings. The Set methods go the other way, and
 * SetChannelParameters runs them only while paraValueChanged is set; gbx_Enter sets that flag, and
 * it is cleared only after the model reports no errors. Digital outputs are addressed through
 * eight-entry lists where index chan is the off-time or Off control and chan + 4 the on-time or On
 * control of the same output. GetSaveFileName asks for a target file and forces a .dat ending.
 */
using Microsoft.Win32;
using PPIComboBoxLib;
using PPINumericUpDownLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Versioning;
using System.Windows.Forms;
namespace EvveLin
{
    public partial class FormCOMS40C4Parameters : Form
    {


        /// <summary>
        /// Passes the zero-based alarm slot, 0 for alarm 1, together with the channel currently
        /// shown in chanIndex; the other three alarm handlers differ only in the slot they pass.
        /// </summary>
        private void cbx_Alarm_1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {

            ResetAlarmSetPointValues(chanIndex, 0, false);

        }

        /// <summary>
        /// Slot 1 is alarm 2 of the channel in chanIndex.
        /// </summary>
        private void cbx_Alarm_2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {

            ResetAlarmSetPointValues(chanIndex, 1, false);

        }

        /// <summary>
        /// Slot 2 is alarm 3 of the channel in chanIndex.
        /// </summary>
        private void cbx_Alarm_3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {


            ResetAlarmSetPointValues(chanIndex, 2, false);

        }

        /// <summary>
        /// Slot 3 is alarm 4 of the channel in chanIndex.
        /// </summary>
        private void cbx_Alarm_4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {

            ResetAlarmSetPointValues(chanIndex, 3, false);

        }

        /// <summary>
        /// Enables only the pulse-time fields that the newly chosen output type uses, for the one
        /// output whose combo box raised the event.
        /// </summary>
        private void cbxDOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Eight entries in a fixed order: indexes 0 to 3 are the off-time controls of outputs
            // 1 to 4 and 4 to 7 the on-time controls, so doChannel + 4 reaches the on time of the
            // same output; the label list below follows the same order.
            List<NumericUpDown> pulseOffDoNudList = new List<NumericUpDown> {nudPulseOffTimeDO1, nudPulseOffTimeDO2,
                                                                             nudPulseOffTimeDO3, nudPulseOffTimeDO4,
                                                                             nudPulseOnTimeDO1, nudPulseOnTimeDO2,
                                                                             nudPulseOnTimeDO3, nudPulseOnTimeDO4 };
            List<Label> pulseOffDoLblList = new List<Label> { lblPulseOffTimeDO1, lblPulseOffTimeDO2,
                                                              lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                                                              lblPulseOnTimeDO1, lblPulseOnTimeDO2,
                                                              lblPulseOnTimeDO3, lblPulseOnTimeDO4 };

            // The sender's position in listcbx is taken as the output index 0 to 3, so listcbx
            // must hold the four output-type combo boxes in output order; for example the third
            // box gives doChannel 2, touching entries 2 and 6.
            int doChannel = listcbx.IndexOf((PPIComboBox)sender);

            // Type 0 disables both pulse times, type 1 enables only the on time, type 2 enables
            // both; any other index leaves the enabled states unchanged.
            switch (((PPIComboBox)sender).SelectedIndex)
            {
                case 0:
                    pulseOffDoNudList[doChannel].Enabled = false;
                    pulseOffDoLblList[doChannel].Enabled = false;
                    pulseOffDoNudList[doChannel + 4].Enabled = false;
                    pulseOffDoLblList[doChannel + 4].Enabled = false;

                    break;
                case 1:
                    pulseOffDoNudList[doChannel].Enabled = false;
                    pulseOffDoLblList[doChannel].Enabled = false;
                    pulseOffDoNudList[doChannel + 4].Enabled = true;
                    pulseOffDoLblList[doChannel + 4].Enabled = true;

                    break;
                case 2:
                    pulseOffDoNudList[doChannel].Enabled = true;
                    pulseOffDoLblList[doChannel].Enabled = true;
                    pulseOffDoNudList[doChannel + 4].Enabled = true;
                    pulseOffDoLblList[doChannel + 4].Enabled = true;

                    break;
            }

        }

        /// <summary>
        /// Reads chkLoClip itself rather than the sender, and enables the low clip value and its
        /// label together.
        /// </summary>
        private void chkLoClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            bool enableValue = chkLoClip.Checked ? true : false;

            lblLowClipValue.Enabled = nudLowClipValue.Enabled = enableValue;
        }

        /// <summary>
        /// Same pattern for the high clip: the value field and its label follow chkHiClip.
        /// </summary>
        private void chkHiClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            bool enableValue = chkHiClip.Checked ? true : false;

            lblHighClipValue.Enabled = nudHighClipValue.Enabled = enableValue;
        }


        /// <summary>
        /// A change on any fail-safe enable box refreshes all four outputs, because
        /// ResetFailSafeContorls runs for channels 0 to 3 rather than for the sender alone.
        /// </summary>
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < 4; i++)
            {
                ResetFailSafeContorls(i);
            }


        }


        /// <summary>
        /// Copies every analog-input control into the model entry chosen by the chanIndex
        /// parameter, which hides the field of the same name. The four-element arrays map position
        /// 0 to alarm 1 through position 3 to alarm 4. Combo boxes store their SelectedIndex, so -1
        /// is stored when nothing is selected, and NumericUpDown decimals are converted to double.
        /// </summary>
        private void SetAIChannelParameters(int chanIndex)
        {
            ComboBox[] cbx =  {cbx_Alarm_1_Type, cbx_Alarm_2_Type, cbx_Alarm_3_Type, cbx_Alarm_4_Type};
            CheckBox[] inhibit = {chkAlarm_1_Inhibit, chkAlarm_2_Inhibit, chkAlarm_3_Inhibit, chkAlarm_4_Inhibit};
            NumericUpDown[] aSPNudCtrl = { nudAlarm_1_SP, nudAlarm_2_SP, nudAlarm_3_SP, nudAlarm_4_SP };
            NumericUpDown[] hYSTNudCtrl = { nudAlarm_1_Hys, nudAlarm_2_Hys, nudAlarm_3_Hys, nudAlarm_4_Hys };

            coms40C4.AIChannel[chanIndex].InputType = cbxInputType.SelectedIndex;
            coms40C4.AIChannel[chanIndex].Units = cbxUnits.SelectedIndex;
            coms40C4.AIChannel[chanIndex].DCResolution = cbxRsln.SelectedIndex;
            coms40C4.AIChannel[chanIndex].ZeroOffset = (double)nudZeroOffset.Value;
            coms40C4.AIChannel[chanIndex].DCSignalLow = (double)nudSignalLow.Value;
            coms40C4.AIChannel[chanIndex].DCSignalHigh = (double)nudSignalHigh.Value;
            coms40C4.AIChannel[chanIndex].DCRangelLow = (double)nudRangeLow.Value;
            coms40C4.AIChannel[chanIndex].DCRangeHigh = (double)nudRangeHigh.Value;
            coms40C4.AIChannel[chanIndex].LoClipEnable = chkLoClip.Checked;
            coms40C4.AIChannel[chanIndex].LoClipValue = (double)nudLowClipValue.Value;
            coms40C4.AIChannel[chanIndex].HiClipEnable = chkHiClip.Checked;
            coms40C4.AIChannel[chanIndex].HiClipValue = (double)nudHighClipValue.Value;

            coms40C4.AIChannel[chanIndex].AL1Type = cbx[0].SelectedIndex;
            coms40C4.AIChannel[chanIndex].AL2Type = cbx[1].SelectedIndex;
            coms40C4.AIChannel[chanIndex].AL3Type = cbx[2].SelectedIndex;
            coms40C4.AIChannel[chanIndex].AL4Type = cbx[3].SelectedIndex;

            coms40C4.AIChannel[chanIndex].AL1Inhibit = inhibit[0].Checked;
            coms40C4.AIChannel[chanIndex].AL2Inhibit = inhibit[1].Checked;
            coms40C4.AIChannel[chanIndex].AL3Inhibit = inhibit[2].Checked;
            coms40C4.AIChannel[chanIndex].AL4Inhibit = inhibit[3].Checked;

            coms40C4.AIChannel[chanIndex].AL1SP = (double)aSPNudCtrl[0].Value;
            coms40C4.AIChannel[chanIndex].AL2SP = (double)aSPNudCtrl[1].Value;
            coms40C4.AIChannel[chanIndex].AL3SP = (double)aSPNudCtrl[2].Value;
            coms40C4.AIChannel[chanIndex].AL4SP = (double)aSPNudCtrl[3].Value;

            coms40C4.AIChannel[chanIndex].AL1HYST = (double)hYSTNudCtrl[0].Value;
            coms40C4.AIChannel[chanIndex].AL2HYST = (double)hYSTNudCtrl[1].Value;
            coms40C4.AIChannel[chanIndex].AL3HYST = (double)hYSTNudCtrl[2].Value;
            coms40C4.AIChannel[chanIndex].AL4HYST = (double)hYSTNudCtrl[3].Value;



        }

        /// <summary>
        /// Returns the lowest value allowed below the AO range: the span AORangeHigh - AORangeLow
        /// scaled by the percentage from GetMinPercCounts and subtracted from AORangeLow. For
        /// example, range 0 to 1000 with a percentage of 5 gives 1000 * 5 / 100 = 50, so the limit
        /// is -50.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double lowLimit = 0;

            lowLimit = (coms40C4.AOChannel[chan].AORangeHigh - coms40C4.AOChannel[chan].AORangeLow) * coms40C4.GetMinPercCounts() / 100;

            lowLimit = coms40C4.AOChannel[chan].AORangeLow - lowLimit;

            // Clamp so a wide span or large percentage cannot push the limit past -30000; with
            // range -29000 to 29000 and 5 percent, 58000 * 5 / 100 = 2900, and -31900 becomes
            // -30000.
            if (lowLimit < -30000)
                lowLimit = -30000;

            return lowLimit;
        }

        /// <summary>
        /// Mirror of the low limit: the span scaled by GetMaxPercCounts is added above AORangeHigh
        /// and capped at 30000, so range 0 to 1000 with 5 percent gives 1000 + 50 = 1050.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double highLimit = 0;

            highLimit = (coms40C4.AOChannel[chan].AORangeHigh - coms40C4.AOChannel[chan].AORangeLow) * coms40C4.GetMaxPercCounts() / 100;

            highLimit = coms40C4.AOChannel[chan].AORangeHigh + highLimit;

            if (highLimit > 30000)
                highLimit = 30000;

            return highLimit;
        }

        /// <summary>
        /// Writes the debounce time of each digital input, then the shared input type. The loop
        /// bound comes from the model's DIChanCounts, which must not exceed the twelve controls
        /// listed, or the list index throws.
        /// </summary>
        private void SetDIChannelParameters()
        {
            int chan = 0;
            List<NumericUpDown> nudDIFilterTimeCtrl = new List<NumericUpDown> { nudDebouncingTimedi1, nudDebouncingTimedi2,
                                                                                  nudDebouncingTimedi3, nudDebouncingTimedi4,
                                                                                  nudDebouncingTimedi5, nudDebouncingTimedi6,
                                                                                  nudDebouncingTimedi7, nudDebouncingTimedi8,
                                                                                  nudDebouncingTimedi9, nudDebouncingTimedi10,
                                                                                  nudDebouncingTimedi11, nudDebouncingTimedi12};

            for (chan = 0; chan < coms40C4.DIChanCounts; chan++)
            {
                // The decimal to int cast drops any fractional part of the control value.
                coms40C4.DIChannel[chan].FilterTime = (int)nudDIFilterTimeCtrl[chan].Value;
            }

            // DiType is set on the DIChannel object as a whole, so one type applies to all inputs.
            coms40C4.DIChannel.DiType = cbxDIType.SelectedIndex;

        }

        /// <summary>
        /// Moves one output's type and pulse times between model and controls: writeValue true
        /// stores the controls into DOChannel[chan], false loads the model into the controls. When
        /// copytoAll is set, output 1's settings are first copied into output chan's controls; on a
        /// load the model values then replace them, so copying only takes effect when writing. The
        /// pulse fields are then enabled to match whichever type is now selected.
        /// </summary>
        private void GetSetDOoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            List<ComboBox> doTypeCtrlList = new List<ComboBox> { cbxDO1Type, cbxDO2Type,cbxDO3Type, cbxDO4Type};
            List<NumericUpDown> pulseOffDoNudList = new List<NumericUpDown> {nudPulseOffTimeDO1, nudPulseOffTimeDO2,
                                                                             nudPulseOffTimeDO3, nudPulseOffTimeDO4,
                                                                             nudPulseOnTimeDO1, nudPulseOnTimeDO2,
                                                                             nudPulseOnTimeDO3, nudPulseOnTimeDO4 };
            List<Label> pulseOffDoLblList = new List<Label> { lblPulseOffTimeDO1, lblPulseOffTimeDO2,
                                                              lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                                                              lblPulseOnTimeDO1, lblPulseOnTimeDO2,
                                                              lblPulseOnTimeDO3, lblPulseOnTimeDO4 };


            // For chan 0 this copies output 1 onto itself and changes nothing.
            if (copytoAll)
            {
                doTypeCtrlList[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                pulseOffDoNudList[chan].Value = nudPulseOffTimeDO1.Value;
                pulseOffDoNudList[chan + 4].Value = nudPulseOnTimeDO1.Value;
            }

            if (writeValue)
            {
                coms40C4.DOChannel[chan].OutputType = doTypeCtrlList[chan].SelectedIndex;
                coms40C4.DOChannel[chan].PulseOFFTime = (int)pulseOffDoNudList[chan].Value;
                coms40C4.DOChannel[chan].PulseONTime = (int)pulseOffDoNudList[chan + 4].Value;
            }
            else
            {
                // Assigning a type outside the combo box's items, or a pulse time outside the
                // NumericUpDown's Minimum and Maximum, throws ArgumentOutOfRangeException.
                doTypeCtrlList[chan].SelectedIndex = coms40C4.DOChannel[chan].OutputType;
                pulseOffDoNudList[chan].Value = coms40C4.DOChannel[chan].PulseOFFTime;
                pulseOffDoNudList[chan + 4].Value = coms40C4.DOChannel[chan].PulseONTime;
            }

            // Same enable rule as the output-type handler, applied to the type just stored or
            // loaded.
            switch (doTypeCtrlList[chan].SelectedIndex)
            {
                case 0:
                    pulseOffDoNudList[chan].Enabled = false;
                    pulseOffDoLblList[chan].Enabled = false;
                    pulseOffDoNudList[chan + 4].Enabled = false;
                    pulseOffDoLblList[chan + 4].Enabled = false;

                    break;
                case 1:
                    pulseOffDoNudList[chan].Enabled = false;
                    pulseOffDoLblList[chan].Enabled = false;
                    pulseOffDoNudList[chan + 4].Enabled = true;
                    pulseOffDoLblList[chan + 4].Enabled = true;

                    break;
                case 2:
                    pulseOffDoNudList[chan].Enabled = true;
                    pulseOffDoLblList[chan].Enabled = true;
                    pulseOffDoNudList[chan + 4].Enabled = true;
                    pulseOffDoLblList[chan + 4].Enabled = true;

                    break;
            }

        }

        /// <summary>
        /// Moves one output's fail-safe enable flag and fail-safe state between model and controls,
        /// with the same writeValue and copytoAll meaning as for the output type. The state is a
        /// bool: true pairs with the On radio button at chan + 4, false with the Off button at
        /// chan.
        /// </summary>
        private void GetSetDOFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            List<CheckBox> failsafeCtrlList = new List<CheckBox> { chkfailSafeEnableDO1, chkfailSafeEnableDO2,
                                                                   chkfailSafeEnableDO3, chkfailSafeEnableDO4};

            List<RadioButton> failsafeCtrlOffOnList = new List<RadioButton> { rdbFailsafeOffDO1, rdbFailsafeOffDO2,
                                                                              rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                              rdbFailsafeOnDO1, rdbFailsafeOnDO2,
                                                                              rdbFailsafeOnDO3, rdbFailsafeOnDO4 };

            if (copytoAll)
            {
                failsafeCtrlList[chan].Checked = chkfailSafeEnableDO1.Checked;

                // If neither of output 1's radio buttons is checked, output chan's buttons are
                // left as they are.
                if (rdbFailsafeOffDO1.Checked)
                {
                    failsafeCtrlOffOnList[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked)
                {
                    failsafeCtrlOffOnList[chan + 4].Checked = true;
                }
            }

            if (writeValue)
            {
                coms40C4.DOChannel[chan].FailSafeEnable = failsafeCtrlList[chan].Checked;
                // Anything other than the Off button being checked is stored as true, so an output
                // with neither button checked is saved as On.
                coms40C4.DOChannel[chan].FailSafeStatus = failsafeCtrlOffOnList[chan].Checked ? false : true;
            }
            else
            {
                failsafeCtrlList[chan].Checked = coms40C4.DOChannel[chan].FailSafeEnable;

                // True selects On at chan + 4, false selects Off at chan.
                if (coms40C4.DOChannel[chan].FailSafeStatus)
                {
                    failsafeCtrlOffOnList[chan + 4].Checked = true;
                }
                else
                {
                    failsafeCtrlOffOnList[chan].Checked = true;
                }
            }




        }

        /// <summary>
        /// Brings one output's fail-safe state controls in line with its enable box. When the box
        /// is clear, Off is forced on and the label and both radio buttons are disabled, so a later
        /// write stores FailSafeStatus false; when it is checked, all three are enabled and the
        /// current choice is kept.
        /// </summary>
        private void ResetDOFailSafeContorls(int chan)
        {
            List<CheckBox> failsafeCtrlList = new List<CheckBox>();

            failsafeCtrlList.Add(chkfailSafeEnableDO1);
            failsafeCtrlList.Add(chkfailSafeEnableDO2);
            failsafeCtrlList.Add(chkfailSafeEnableDO3);
            failsafeCtrlList.Add(chkfailSafeEnableDO4);

            List<RadioButton> failsafeCtrlOffOnList = new List<RadioButton> { rdbFailsafeOffDO1, rdbFailsafeOffDO2,
                                                                              rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                              rdbFailsafeOnDO1, rdbFailsafeOnDO2,
                                                                              rdbFailsafeOnDO3, rdbFailsafeOnDO4 };
            List<Label> failSafeLblList = new List<Label> { lblFailsafeStsDO1, lblFailsafeStsDO2,
                                                            lblFailsafeStsDO3, lblFailsafeStsDO4 };

            if (!failsafeCtrlList[chan].Checked)
            {
                failsafeCtrlOffOnList[chan].Checked = true;

                failSafeLblList[chan].Enabled = false;
                failsafeCtrlOffOnList[chan].Enabled = false;
                failsafeCtrlOffOnList[chan + 4].Enabled = false;
            }
            else
            {
                failSafeLblList[chan].Enabled = true;
                failsafeCtrlOffOnList[chan].Enabled = true;
                failsafeCtrlOffOnList[chan + 4].Enabled = true;
            }
        }

        /// <summary>
        /// Stores each digital output through the write path of the two helpers, then the form-wide
        /// fail-safe time and the save-pulse-time choice. DOChanCounts must be at most four, the
        /// size of the helpers' per-output lists.
        /// </summary>
        private void SetDOChannelParameters()
        {
            int chan = 0;

            for (chan = 0; chan < coms40C4.DOChanCounts; chan++)
            {
                this.GetSetDOoutputTypeValue(true,false, chan);
                this.GetSetDOFailSafeValues(true, false, chan);
            }

            coms40C4.FailSafeTime = (int)nudFailSafeTime.Value;

            // Only the Yes button is read, so the No button's state has no effect on what is
            // stored.
            coms40C4.SavePulseTImeToFee = rdbPulseTMSaveYes.Checked? true : false;
        }

        /// <summary>
        /// Pushes all three groups into the model and then validates them. Nothing is written
        /// unless paraValueChanged is set, and the analog part covers only the channel currently in
        /// chanIndex. If the model returns an error list, each message appears in its own box and
        /// the flag stays set, so the next call writes and validates again.
        /// </summary>
        private void SetChannelParameters()
        {
            if (!paraValueChanged)
                return;

            SetAIChannelParameters(chanIndex);
            SetDIChannelParameters();
            SetDOChannelParameters();




            // A null list means no errors; a non-null but empty list shows nothing yet still
            // returns before the flag is cleared.
            List<String> errors = coms40C4.GetParaValueErrors();

            if (errors != null)
            {
                foreach (string error in errors)
                {
                    MessageBox.Show(error, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return;
            }


            paraValueChanged = false;
        }

        /// <summary>
        /// Loads analog channel chanIndex into the controls in a fixed order: the type, resolution
        /// and units combo boxes first, then each group of numeric fields only after the Reset call
        /// ahead of it. Whatever those calls change on the controls is therefore in place before
        /// the values are assigned.
        /// </summary>
        private void GetAIChannelParameters(int chanIndex)
        {
            ComboBox[] cbx = { cbx_Alarm_1_Type, cbx_Alarm_2_Type, cbx_Alarm_3_Type, cbx_Alarm_4_Type };
            CheckBox[] inhibit = { chkAlarm_1_Inhibit, chkAlarm_2_Inhibit, chkAlarm_3_Inhibit, chkAlarm_4_Inhibit };
            NumericUpDown[] aSPNudCtrl = { nudAlarm_1_SP, nudAlarm_2_SP, nudAlarm_3_SP, nudAlarm_4_SP };
            NumericUpDown[] hYSTNudCtrl = { nudAlarm_1_Hys, nudAlarm_2_Hys, nudAlarm_3_Hys, nudAlarm_4_Hys };

            this.cbxInputType.SelectedIndex = coms40C4.AIChannel[chanIndex].InputType;
            this.cbxRsln.SelectedIndex = coms40C4.AIChannel[chanIndex].DCResolution;
            this.cbxUnits.SelectedIndex = coms40C4.AIChannel[chanIndex].Units;

            // Runs before the range values are assigned; keep the range assignments after it.
            ResetRangeLowHighProperties(chanIndex, false);
            // The double to decimal cast throws OverflowException for NaN, infinity or values
            // beyond decimal's range, and Value throws ArgumentOutOfRangeException outside the
            // control's limits.
            this.nudRangeLow.Value = (decimal)coms40C4.AIChannel[chanIndex].DCRangelLow;
            this.nudRangeHigh.Value = (decimal)coms40C4.AIChannel[chanIndex].DCRangeHigh;

            // Runs after the input type and range are loaded, so it sees the new channel's
            // settings in the controls.
            this.ShowHideInputBasedControls(chanIndex);


            // Same order for the zero offset and signal limits: reset first, then assign.
            ResetSignalLowHighProperties(chanIndex, false);
            this.nudZeroOffset.Value = (decimal)coms40C4.AIChannel[chanIndex].ZeroOffset;
            this.nudSignalLow.Value = (decimal)coms40C4.AIChannel[chanIndex].DCSignalLow;
            this.nudSignalHigh.Value = (decimal)coms40C4.AIChannel[chanIndex].DCSignalHigh;

            this.chkLoClip.Checked = coms40C4.AIChannel[chanIndex].LoClipEnable;
            this.nudLowClipValue.Value = (decimal)coms40C4.AIChannel[chanIndex].LoClipValue;

            this.chkHiClip.Checked = coms40C4.AIChannel[chanIndex].HiClipEnable;
            this.nudHighClipValue.Value = (decimal)coms40C4.AIChannel[chanIndex].HiClipValue;


            // Alarm controls are reset before the types, inhibits, set points and hysteresis of
            // alarms 1 to 4 are loaded by array position.
            ResetAlarmControlsProperties(chanIndex, false);

            cbx[0].SelectedIndex = coms40C4.AIChannel[chanIndex].AL1Type;
            cbx[1].SelectedIndex = coms40C4.AIChannel[chanIndex].AL2Type;
            cbx[2].SelectedIndex = coms40C4.AIChannel[chanIndex].AL3Type;
            cbx[3].SelectedIndex = coms40C4.AIChannel[chanIndex].AL4Type;

            inhibit[0].Checked = coms40C4.AIChannel[chanIndex].AL1Inhibit;
            inhibit[1].Checked = coms40C4.AIChannel[chanIndex].AL2Inhibit;
            inhibit[2].Checked = coms40C4.AIChannel[chanIndex].AL3Inhibit;
            inhibit[3].Checked = coms40C4.AIChannel[chanIndex].AL4Inhibit;

            aSPNudCtrl[0].Value = (decimal)coms40C4.AIChannel[chanIndex].AL1SP;
            aSPNudCtrl[1].Value = (decimal)coms40C4.AIChannel[chanIndex].AL2SP;
            aSPNudCtrl[2].Value = (decimal)coms40C4.AIChannel[chanIndex].AL3SP;
            aSPNudCtrl[3].Value = (decimal)coms40C4.AIChannel[chanIndex].AL4SP;

            hYSTNudCtrl[0].Value = (decimal)coms40C4.AIChannel[chanIndex].AL1HYST;
            hYSTNudCtrl[1].Value = (decimal)coms40C4.AIChannel[chanIndex].AL2HYST;
            hYSTNudCtrl[2].Value = (decimal)coms40C4.AIChannel[chanIndex].AL3HYST;
            hYSTNudCtrl[3].Value = (decimal)coms40C4.AIChannel[chanIndex].AL4HYST;


        }
        /// <summary>
        /// Loads each input's debounce time from the model, then the shared input type; as when
        /// writing, DIChanCounts must not exceed the twelve listed controls.
        /// </summary>
        private void GetDIChannelParameters()
        {
            int chan = 0;

            List<NumericUpDown> nudDIFilterTimeCtrl = new List<NumericUpDown> { nudDebouncingTimedi1, nudDebouncingTimedi2,
                                                                                  nudDebouncingTimedi3, nudDebouncingTimedi4,
                                                                                  nudDebouncingTimedi5, nudDebouncingTimedi6,
                                                                                  nudDebouncingTimedi7, nudDebouncingTimedi8,
                                                                                  nudDebouncingTimedi9, nudDebouncingTimedi10,
                                                                                  nudDebouncingTimedi11, nudDebouncingTimedi12};

            for (chan = 0; chan < coms40C4.DIChanCounts; chan++)
            {
                nudDIFilterTimeCtrl[chan].Value = coms40C4.DIChannel[chan].FilterTime;
            }

            this.cbxDIType.SelectedIndex = coms40C4.DIChannel.DiType;
        }

        /// <summary>
        /// Handles one output's type and pulse times: writeValue picks the direction, copytoAll
        /// first applies output 1's settings to output chan's controls, and the enable rule for the
        /// pulse fields runs last, so it reflects the stored or loaded type.
        /// </summary>
        private void GetSetoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            List<ComboBox> doTypeCtrlList = new List<ComboBox> { cbxDO1Type, cbxDO2Type, cbxDO3Type, cbxDO4Type};
            List<NumericUpDown> pulseOffDoNudList = new List<NumericUpDown> {nudPulseOffTimeDO1, nudPulseOffTimeDO2,
                                                                             nudPulseOffTimeDO3, nudPulseOffTimeDO4,
                                                                             nudPulseOnTimeDO1, nudPulseOnTimeDO2,
                                                                             nudPulseOnTimeDO3, nudPulseOnTimeDO4 };
            List<Label> pulseOffDoLblList = new List<Label> { lblPulseOffTimeDO1, lblPulseOffTimeDO2,
                                                              lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                                                              lblPulseOnTimeDO1, lblPulseOnTimeDO2,
                                                              lblPulseOnTimeDO3, lblPulseOnTimeDO4 };


            if (copytoAll)
            {
                doTypeCtrlList[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                pulseOffDoNudList[chan].Value = nudPulseOffTimeDO1.Value;
                pulseOffDoNudList[chan + 4].Value = nudPulseOnTimeDO1.Value;
            }

            if (writeValue)
            {
                coms40C4.DOChannel[chan].OutputType = doTypeCtrlList[chan].SelectedIndex;
                coms40C4.DOChannel[chan].PulseOFFTime = (int)pulseOffDoNudList[chan].Value;
                coms40C4.DOChannel[chan].PulseONTime = (int)pulseOffDoNudList[chan + 4].Value;
            }
            else
            {
                // Throws ArgumentOutOfRangeException if the model holds a type index or time the
                // control does not accept.
                doTypeCtrlList[chan].SelectedIndex = coms40C4.DOChannel[chan].OutputType;
                pulseOffDoNudList[chan].Value = coms40C4.DOChannel[chan].PulseOFFTime;
                pulseOffDoNudList[chan + 4].Value = coms40C4.DOChannel[chan].PulseONTime;
            }

            // Case 1 leaves only the on time editable: for chan 3, entry 7 is enabled and entry 3
            // disabled.
            switch (doTypeCtrlList[chan].SelectedIndex)
            {
                case 0:
                    pulseOffDoNudList[chan].Enabled = false;
                    pulseOffDoLblList[chan].Enabled = false;
                    pulseOffDoNudList[chan + 4].Enabled = false;
                    pulseOffDoLblList[chan + 4].Enabled = false;

                    break;
                case 1:
                    pulseOffDoNudList[chan].Enabled = false;
                    pulseOffDoLblList[chan].Enabled = false;
                    pulseOffDoNudList[chan + 4].Enabled = true;
                    pulseOffDoLblList[chan + 4].Enabled = true;

                    break;
                case 2:
                    pulseOffDoNudList[chan].Enabled = true;
                    pulseOffDoLblList[chan].Enabled = true;
                    pulseOffDoNudList[chan + 4].Enabled = true;
                    pulseOffDoLblList[chan + 4].Enabled = true;

                    break;
            }

        }

        /// <summary>
        /// Fail-safe enable and state for one output in either direction. Writing stores true in
        /// FailSafeStatus unless the Off button at index chan is checked; loading checks On at chan
        /// + 4 for true and Off at chan for false.
        /// </summary>
        private void GetSetFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            List<CheckBox> failsafeCtrlList = new List<CheckBox> { chkfailSafeEnableDO1, chkfailSafeEnableDO2,
                                                                   chkfailSafeEnableDO3, chkfailSafeEnableDO4};
            List<RadioButton> failsafeCtrlOffOnList = new List<RadioButton> { rdbFailsafeOffDO1, rdbFailsafeOffDO2,
                                                                              rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                              rdbFailsafeOnDO1, rdbFailsafeOnDO2,
                                                                              rdbFailsafeOnDO3, rdbFailsafeOnDO4 };

            if (copytoAll)
            {
                failsafeCtrlList[chan].Checked = chkfailSafeEnableDO1.Checked;

                // With neither of output 1's buttons checked, output chan's buttons stay
                // untouched.
                if (rdbFailsafeOffDO1.Checked)
                {
                    failsafeCtrlOffOnList[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked)
                {
                    failsafeCtrlOffOnList[chan + 4].Checked = true;
                }
            }

            if (writeValue)
            {
                coms40C4.DOChannel[chan].FailSafeEnable = failsafeCtrlList[chan].Checked;
                coms40C4.DOChannel[chan].FailSafeStatus = failsafeCtrlOffOnList[chan].Checked ? false : true;
            }
            else
            {
                failsafeCtrlList[chan].Checked = coms40C4.DOChannel[chan].FailSafeEnable;

                if (coms40C4.DOChannel[chan].FailSafeStatus)
                {
                    failsafeCtrlOffOnList[chan + 4].Checked = true;
                }
                else
                {
                    failsafeCtrlOffOnList[chan].Checked = true;
                }
            }
        }
        /// <summary>
        /// Matches one output's fail-safe state controls to its enable box. A clear box forces Off
        /// and disables the label and both radio buttons; a checked box enables them and keeps the
        /// selection.
        /// </summary>
        private void ResetFailSafeContorls(int chan)
        {
            List<CheckBox> failsafeCtrlList = new List<CheckBox>();

            failsafeCtrlList.Add(chkfailSafeEnableDO1);
            failsafeCtrlList.Add(chkfailSafeEnableDO2);
            failsafeCtrlList.Add(chkfailSafeEnableDO3);
            failsafeCtrlList.Add(chkfailSafeEnableDO4);

            List<RadioButton> failsafeCtrlOffOnList = new List<RadioButton> { rdbFailsafeOffDO1, rdbFailsafeOffDO2,
                                                                              rdbFailsafeOffDO3, rdbFailsafeOffDO4,
                                                                              rdbFailsafeOnDO1, rdbFailsafeOnDO2,
                                                                              rdbFailsafeOnDO3, rdbFailsafeOnDO4 };
            List<Label> failSafeLblList = new List<Label> { lblFailsafeStsDO1, lblFailsafeStsDO2,
                                                            lblFailsafeStsDO3, lblFailsafeStsDO4 };

            if (!failsafeCtrlList[chan].Checked)
            {
                // Forcing Off means a disabled fail-safe is later stored with FailSafeStatus
                // false.
                failsafeCtrlOffOnList[chan].Checked = true;

                failSafeLblList[chan].Enabled = false;
                failsafeCtrlOffOnList[chan].Enabled = false;
                failsafeCtrlOffOnList[chan + 4].Enabled = false;
            }
            else
            {
                failSafeLblList[chan].Enabled = true;
                failsafeCtrlOffOnList[chan].Enabled = true;
                failsafeCtrlOffOnList[chan + 4].Enabled = true;
            }
        }
        /// <summary>
        /// Loads each output's type, pulse times and fail-safe settings, then applies the enable
        /// rule for its fail-safe controls. Because the reset runs after loading, an output whose
        /// FailSafeEnable is false shows Off even if the model's FailSafeStatus is true.
        /// </summary>
        private void GetDOChannelParameters()
        {
            int chan = 0;

            for (chan = 0; chan < coms40C4.DOChanCounts; chan++)
            {
                this.GetSetoutputTypeValue(false, false, chan);
                this.GetSetFailSafeValues(false, false, chan);
                ResetFailSafeContorls(chan);
            }

            // Throws ArgumentOutOfRangeException if the stored time lies outside nudFailSafeTime's
            // limits.
            this.nudFailSafeTime.Value = coms40C4.FailSafeTime;

            // Both buttons are set from the same flag, so exactly one of Yes and No ends up
            // checked whether or not they share a group.
            this.rdbPulseTMSaveYes.Checked = coms40C4.SavePulseTImeToFee ? true : false;

            this.rdbPulseTMSaveNo.Checked = !coms40C4.SavePulseTImeToFee ? true : false;
        }

        /// <summary>
        /// Loads analog, digital-input and digital-output settings in that order; each step only
        /// reads the model and fills controls.
        /// </summary>
        private void GetChannelParameters()
        {
            // The AI controls display one channel at a time, identified by chanIndex (channel 0
            // on load), so the channel loaded is the one that is shown and later stored.
            this.GetAIChannelParameters(chanIndex);

            this.GetDIChannelParameters();

            this.GetDOChannelParameters();
        }

        /// <summary>
        /// Entering any group box wired to this handler marks the parameters as changed even if
        /// nothing is edited, so the next SetChannelParameters call writes and validates.
        /// </summary>
        private void gbx_Enter(object sender, EventArgs e)
        {
            paraValueChanged = true;
        }


        /// <summary>
        /// Shows a save dialog starting at C:\ and returns the chosen path with a .dat ending, or
        /// an empty string if the dialog is cancelled. EndsWith here is case-sensitive and
        /// culture-based, so "params.DAT" becomes "params.DAT.dat".
        /// </summary>
        private string GetSaveFileName()
        {
            bool fileExtChanged = false;

            string fileName = "";

            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog.Title = "Save Parameters to File";
            saveFileDialog.InitialDirectory = @"C:\";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;

                if (!fileName.EndsWith(".dat"))
                {
                    fileName += ".dat";
                    fileExtChanged = true;
                }


            }

            // The notice appears only after the dialog has closed, and only when the extension was
            // added.
            if (fileExtChanged)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return fileName;
        }

    }

}
