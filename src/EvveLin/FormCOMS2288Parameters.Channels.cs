/*
 * Copies configuration between this form's controls and the coms2288 device model for analog
 * inputs, analog outputs, digital inputs and digital outputs. The Set methods read controls into
 * the model's channel objects, and the Get methods load model values back into the controls.
 * SetChannelParameters runs the four Set methods only when paraValueChanged is set, then asks the
 * model for validation errors and clears the flag only when none come back. Each method rebuilds
 * its control groups into local arrays or lists indexed by channel number. Four-alarm groups use
 * index channel*4+alarm, and digital-output off/on pairs use chan and chan+8.
 */
using MRG.Controls.UI;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


#region ParameterChanges Completed

namespace EvveLin
{
    public partial class FormCOMS2288Parameters : Form
    {
        /// <summary>
        /// Writes every analog input control into coms2288.AIChannel[i] for each i below
        /// AIChanCounts. The per-channel arrays hold two entries and the alarm arrays eight, so
        /// AIChanCounts must not exceed 2.
        /// </summary>
        private void SetAIChannelParameters()
        {
            int i = 0;
            ComboBox[] cbxinput_type = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxunits = new ComboBox[] { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxResolution = new ComboBox[] { cbxResolutionIP1, cbxResolutionIP2 };
            NumericUpDown[] nudZero_offset = new NumericUpDown[] { nudZeroOffsetIP1, nudZeroOffsetIP2 };
            NumericUpDown[] nudRange_Low = new NumericUpDown[] { nudRangeLowIP1, nudRangeLowIP2 };
            NumericUpDown[] nudRange_High = new NumericUpDown[] { nudRangeHighIP1, nudRangeHighIP2 };
            NumericUpDown[] nudSignal_Low = new NumericUpDown[] { nudSignalLowIP1, nudSignalLowIP2 };
            NumericUpDown[] nudSignal_High = new NumericUpDown[] { nudSignalHighIP1, nudSignalHighIP2 };
            CheckBox[] chkLowClip = new CheckBox[] { chkLoClipIP1, chkLoClipIP2 };
            CheckBox[] chkHighClip = new CheckBox[] { chkHiClipIP1, chkHiClipIP2 };
            NumericUpDown[] nudLowClipValue = new NumericUpDown[] { nudLowClipValueIP1, nudLowClipValueIP2 };
            NumericUpDown[] nudHighClipValue = new NumericUpDown[] { nudHighClipValueIP1, nudHighClipValueIP2 };
            // Alarm controls are laid out channel by channel: IP1 alarms 1–4, then IP2 alarms 1–4.
            // For example, channel 1 alarm 3 is at 1*4+2 = 6, which is cbx_Alarm_3_Type_IP2.
            ComboBox[] cbxAlarm_Type = new ComboBox[]
            {
                cbx_Alarm_1_Type_IP1,
                cbx_Alarm_2_Type_IP1,
                cbx_Alarm_3_Type_IP1,
                cbx_Alarm_4_Type_IP1,
                cbx_Alarm_1_Type_IP2,
                cbx_Alarm_2_Type_IP2,
                cbx_Alarm_3_Type_IP2,
                cbx_Alarm_4_Type_IP2
            };
            CheckBox[] chkAlarmInhibit = new CheckBox[]
            {
                chkAlarm_1_Inhibit_IP1,
                chkAlarm_2_Inhibit_IP1,
                chkAlarm_3_Inhibit_IP1,
                chkAlarm_4_Inhibit_IP1,
                chkAlarm_1_Inhibit_IP2,
                chkAlarm_2_Inhibit_IP2,
                chkAlarm_3_Inhibit_IP2,
                chkAlarm_4_Inhibit_IP2
            };
            NumericUpDown[] nudAlarmSP = new NumericUpDown[] { nudAlarm_1_SP_IP1, nudAlarm_2_SP_IP1, nudAlarm_3_SP_IP1, nudAlarm_4_SP_IP1, nudAlarm_1_SP_IP2, nudAlarm_2_SP_IP2, nudAlarm_3_SP_IP2, nudAlarm_4_SP_IP2 };
            NumericUpDown[] nudAlarmHys = new NumericUpDown[] { nudAlarm_1_Hys_IP1, nudAlarm_2_Hys_IP1, nudAlarm_3_Hys_IP1, nudAlarm_4_Hys_IP1, nudAlarm_1_Hys_IP2, nudAlarm_2_Hys_IP2, nudAlarm_3_Hys_IP2, nudAlarm_4_Hys_IP2 };

            // The loop bound comes from the model, not from the array lengths, so the model
            // decides how many channels are written.
            for (i = 0; i < coms2288.AIChanCounts; i++)
            {
                // SelectedIndex is stored as the raw item position. A combo box with nothing
                // selected yields -1, and that value is written unchanged.
                coms2288.AIChannel[i].InputType = cbxinput_type[i].SelectedIndex;
                coms2288.AIChannel[i].Units = cbxunits[i].SelectedIndex;
                coms2288.AIChannel[i].DCResolution = cbxResolution[i].SelectedIndex;
                // NumericUpDown.Value is a decimal, so each numeric control is cast to double for
                // the model.
                coms2288.AIChannel[i].ZeroOffset = (double)nudZero_offset[i].Value;
                coms2288.AIChannel[i].DCSignalLow = (double)nudSignal_Low[i].Value;
                coms2288.AIChannel[i].DCSignalHigh = (double)nudSignal_High[i].Value;
                coms2288.AIChannel[i].DCRangelLow = (double)nudRange_Low[i].Value;
                coms2288.AIChannel[i].DCRangeHigh = (double)nudRange_High[i].Value;
                coms2288.AIChannel[i].LoClipEnable = chkLowClip[i].Checked;
                coms2288.AIChannel[i].LoClipValue = (double)nudLowClipValue[i].Value;
                coms2288.AIChannel[i].HiClipEnable = chkHighClip[i].Checked;
                coms2288.AIChannel[i].HiClipValue = (double)nudHighClipValue[i].Value;
                // Offsets 0 to 3 within the channel's block of four map to alarms AL1 to AL4 in
                // the same order.
                coms2288.AIChannel[i].AL1Type = cbxAlarm_Type[i * 4].SelectedIndex;
                coms2288.AIChannel[i].AL2Type = cbxAlarm_Type[i * 4 + 1].SelectedIndex;
                coms2288.AIChannel[i].AL3Type = cbxAlarm_Type[i * 4 + 2].SelectedIndex;
                coms2288.AIChannel[i].AL4Type = cbxAlarm_Type[i * 4 + 3].SelectedIndex;
                coms2288.AIChannel[i].AL1Inhibit = chkAlarmInhibit[i * 4].Checked;
                coms2288.AIChannel[i].AL2Inhibit = chkAlarmInhibit[i * 4 + 1].Checked;
                coms2288.AIChannel[i].AL3Inhibit = chkAlarmInhibit[i * 4 + 2].Checked;
                coms2288.AIChannel[i].AL4Inhibit = chkAlarmInhibit[i * 4 + 3].Checked;
                // Setpoints and hysteresis follow the same i*4+k layout as the alarm types and
                // inhibit boxes.
                coms2288.AIChannel[i].AL1SP = (double)nudAlarmSP[i * 4].Value;
                coms2288.AIChannel[i].AL2SP = (double)nudAlarmSP[i * 4 + 1].Value;
                coms2288.AIChannel[i].AL3SP = (double)nudAlarmSP[i * 4 + 2].Value;
                coms2288.AIChannel[i].AL4SP = (double)nudAlarmSP[i * 4 + 3].Value;
                coms2288.AIChannel[i].AL1HYST = (double)nudAlarmHys[i * 4].Value;
                coms2288.AIChannel[i].AL2HYST = (double)nudAlarmHys[i * 4 + 1].Value;
                coms2288.AIChannel[i].AL3HYST = (double)nudAlarmHys[i * 4 + 2].Value;
                coms2288.AIChannel[i].AL4HYST = (double)nudAlarmHys[i * 4 + 3].Value;
            }
        }

        /// <summary>
        /// Returns the lowest allowed analog-output fail-safe count: the range low minus
        /// GetMinPercCounts percent of the span. For example, low 0, high 1000 and 5 percent give a
        /// span term of 1000*5/100 = 50, so the limit is 0 - 50 = -50.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double lowLimit = 0;

            // The span is a double, so the multiply and divide run in floating point. Dividing by
            // 100 turns the percentage into a fraction.
            lowLimit = (coms2288.AOChannel[chan].AORangeHigh - coms2288.AOChannel[chan].AORangeLow) * coms2288.GetMinPercCounts() / 100;
            lowLimit = coms2288.AOChannel[chan].AORangeLow - lowLimit;

            // Floor at -30000. A result below it, such as -40000 from a wide span, is replaced by
            // -30000.
            if (lowLimit < -30000)
            {
                lowLimit = -30000D;
            }

            return lowLimit;
        }
        /// <summary>
        /// Returns the highest allowed fail-safe count: the range high plus GetMaxPercCounts
        /// percent of the span. For example, 0 to 1000 with 5 percent gives 1000 + 50 = 1050.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double highLimit = 0;

            highLimit = (coms2288.AOChannel[chan].AORangeHigh - coms2288.AOChannel[chan].AORangeLow) * coms2288.GetMaxPercCounts() / 100;
            highLimit = highLimit + coms2288.AOChannel[chan].AORangeHigh;

            // Ceiling at 30000, the counterpart of the -30000 floor in GetLowLimitForaoPV.
            if (highLimit > 30000)
            {
                highLimit = 30000;
            }

            return highLimit;
        }
        /// <summary>
        /// Writes the analog output settings into the model and clamps each fail-safe count control
        /// into the band allowed by that channel's range. The five list fields are reassigned on
        /// every call with the same controls that GetAOChannelParameters uses.
        /// </summary>
        private void SetAOChannelParameters()
        {
            int chan = 0;
            double highLimit = 0;
            double lowLimit = 0;

            cbxAOsType = new List<ComboBox> { cbxAO1Type, cbxAO2Type };
            nudListAOsRangeLow = new List<NumericUpDown> { nudAO1Low, nudAO2Low };
            nudListAOsRangeHigh = new List<NumericUpDown> { nudAO1High, nudAO2High };
            chxAOsFailsafeEnable = new List<CheckBox> { chkAO1FailSafeEnable, chkAO2FailSafeEnable };
            nudListAOsFailsafecounts = new List<NumericUpDown> { nudAO1FailSafeCounts, nudAO2FailSafeCounts };
            // SetDOChannelParameters writes FailSafeTime from the same control, so both paths
            // store the same value.
            coms2288.FailSafeTime = (int)nudFailSafeTime.Value;
            for (chan = 0; chan < coms2288.AOChanCounts; chan++)
            {
                coms2288.AOChannel[chan].AOType = cbxAOsType[chan].SelectedIndex;
                coms2288.AOChannel[chan].AORangeLow = (double)nudListAOsRangeLow[chan].Value;
                coms2288.AOChannel[chan].AORangeHigh = (double)nudListAOsRangeHigh[chan].Value;
                // Stores the checkbox state. The comparison and ternary are equivalent to Checked
                // itself.
                coms2288.AOChannel[chan].AOFailSafeEnable = chxAOsFailsafeEnable[chan].Checked == true ? true : false;

                // Both limit helpers read AORangeLow and AORangeHigh from the model. The range
                // must therefore be written above first, so the clamp uses the range now in the
                // form rather than the previous one.
                highLimit = GetHighLimitForaoPV(chan);
                lowLimit = GetLowLimitForaoPV(chan);

                // The control itself is corrected, so the user sees the clamped value. For
                // example, 1200 with limits -50..1050 becomes 1050. NumericUpDown.Value throws if
                // the new value lies outside the control's Minimum and Maximum, so those bounds
                // must admit the computed limits.
                if (nudListAOsFailsafecounts[chan].Value < (decimal)lowLimit)
                {
                    nudListAOsFailsafecounts[chan].Value = (decimal)lowLimit;
                }

                // Checked after the low clamp, so a value ends inside [low, high] whenever low is
                // not greater than high.
                if (nudListAOsFailsafecounts[chan].Value > (decimal)highLimit)
                {
                    nudListAOsFailsafecounts[chan].Value = (decimal)highLimit;
                }

                // The model receives the value only after clamping, so it never holds a count
                // outside the computed band.
                coms2288.AOChannel[chan].AOFailSafeCounts = (double)nudListAOsFailsafecounts[chan].Value;
            }
        }
        /// <summary>
        /// Writes each digital input's debounce time and the shared input type into the model. The
        /// list holds eight controls, so DIChanCounts must not exceed 8.
        /// </summary>
        private void SetDIChannelParameters()
        {
            int chan = 0;

            List<NumericUpDown> nudDiDebounceTime = new List<NumericUpDown>
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4,
                nudDebouncingTimedi5,
                nudDebouncingTimedi6,
                nudDebouncingTimedi7,
                nudDebouncingTimedi8
            };

            for (chan = 0; chan < coms2288.DIChanCounts; chan++)
            {
                // The cast to int drops any fractional part of the decimal toward zero.
                coms2288.DIChannel[chan].FilterTime = (int)nudDiDebounceTime[chan].Value;
            }
            // The input type is a single setting stored on the DIChannel object itself, not on an
            // indexed channel, so one combo box serves all inputs.
            coms2288.DIChannel.DiType = cbxDIType.SelectedIndex;
        }
        /// <summary>
        /// Handles one digital output channel. If copytoAll is set, it first copies DO1's type and
        /// pulse times onto the channel. writeValue true then stores the controls in the model, and
        /// false loads the model into the controls. Last, it enables the pulse-time controls that
        /// fit the selected output type.
        /// </summary>
        private void GetSetDOoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            List<ComboBox> cbxDoOutputType = new List<ComboBox>
            {
                cbxDO1Type,
                cbxDO2Type,
                cbxDO3Type,
                cbxDO4Type,
                cbxDO5Type,
                cbxDO6Type,
                cbxDO7Type,
                cbxDO8Type,
            };

            // Indices 0–7 are off-time controls and 8–15 are on-time controls, so a channel's
            // on-time sits at chan+8. For example, channel 2 (DO3) uses index 2 for off-time and
            // 10 for on-time.
            List<NumericUpDown> nudPulseOffOnTime = new List<NumericUpDown>
            {
                nudPulseOffTimeDO1,
                nudPulseOffTimeDO2,
                nudPulseOffTimeDO3,
                nudPulseOffTimeDO4,
                nudPulseOffTimeDO5,
                nudPulseOffTimeDO6,
                nudPulseOffTimeDO7,
                nudPulseOffTimeDO8,
                nudPulseOnTimeDO1,
                nudPulseOnTimeDO2,
                nudPulseOnTimeDO3,
                nudPulseOnTimeDO4,
                nudPulseOnTimeDO5,
                nudPulseOnTimeDO6,
                nudPulseOnTimeDO7,
                nudPulseOnTimeDO8,
            };

            // The labels use the same 0–7 off / 8–15 on layout, so each label shares its index
            // with the control it names.
            List<Label> LblPulseOffOnTime = new List<Label>
            {
                lblPulseOffTimeDO1,
                lblPulseOffTimeDO2,
                lblPulseOffTimeDO3,
                lblPulseOffTimeDO4,
                lblPulseOffTimeDO5,
                lblPulseOffTimeDO6,
                lblPulseOffTimeDO7,
                lblPulseOffTimeDO8,
                lblPulseOnTimeDO1,
                lblPulseOnTimeDO2,
                lblPulseOnTimeDO3,
                lblPulseOnTimeDO4,
                lblPulseOnTimeDO5,
                lblPulseOnTimeDO6,
                lblPulseOnTimeDO7,
                lblPulseOnTimeDO8,
            };

            // Copies DO1's settings onto channel chan. For chan 0 this assigns DO1 to itself and
            // changes nothing.
            if (copytoAll)
            {
                cbxDoOutputType[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                nudPulseOffOnTime[chan].Value = nudPulseOffTimeDO1.Value;
                nudPulseOffOnTime[chan + 8].Value = nudPulseOnTimeDO1.Value;
            }

            // This step runs after the copy, so a copy followed by a write stores DO1's values for
            // this channel.
            if (writeValue)
            {
                // Pulse times are stored as ints, so fractional control values are truncated.
                coms2288.DOChannel[chan].OutputType = cbxDoOutputType[chan].SelectedIndex;
                coms2288.DOChannel[chan].PulseOFFTime = (int)nudPulseOffOnTime[chan].Value;
                coms2288.DOChannel[chan].PulseONTime = (int)nudPulseOffOnTime[chan + 8].Value;
            }
            else
            {
                // Loading sets the combo box index straight from the model's OutputType. The value
                // must be a valid item index, or -1 to clear the selection.
                cbxDoOutputType[chan].SelectedIndex = coms2288.DOChannel[chan].OutputType;
                nudPulseOffOnTime[chan].Value = coms2288.DOChannel[chan].PulseOFFTime;
                nudPulseOffOnTime[chan + 8].Value = coms2288.DOChannel[chan].PulseONTime;
            }

            // Runs after either branch, so enabling always follows the type index just written or
            // loaded. Type 0 disables both times, type 1 enables only the on-time, and type 2
            // enables both. Any other index, including -1, leaves Enabled as it was.
            switch (cbxDoOutputType[chan].SelectedIndex)
            {
                case 0:
                    {
                        nudPulseOffOnTime[chan].Enabled = false;
                        LblPulseOffOnTime[chan].Enabled = false;
                        nudPulseOffOnTime[chan + 8].Enabled = false;
                        LblPulseOffOnTime[chan + 8].Enabled = false;
                    }
                    break;
                case 1:
                    {
                        nudPulseOffOnTime[chan].Enabled = false;
                        LblPulseOffOnTime[chan].Enabled = false;
                        nudPulseOffOnTime[chan + 8].Enabled = true;
                        LblPulseOffOnTime[chan + 8].Enabled = true;
                    }
                    break;
                case 2:
                    {
                        nudPulseOffOnTime[chan].Enabled = true;
                        LblPulseOffOnTime[chan].Enabled = true;
                        nudPulseOffOnTime[chan + 8].Enabled = true;
                        LblPulseOffOnTime[chan + 8].Enabled = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Handles one channel's fail-safe enable and fail-safe state in the same order as
        /// GetSetDOoutputTypeValue: optional copy from DO1, then write to or load from the model.
        /// The state is a pair of radio buttons, "off" at chan and "on" at chan+8.
        /// </summary>
        private void GetSetDOFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            List<CheckBox> failSafeEnable = new List<CheckBox>
            {
                chkfailSafeEnableDO1,
                chkfailSafeEnableDO2,
                chkfailSafeEnableDO3,
                chkfailSafeEnableDO4,
                chkfailSafeEnableDO5,
                chkfailSafeEnableDO6,
                chkfailSafeEnableDO7,
                chkfailSafeEnableDO8
            };

            List<RadioButton> failSafeState = new List<RadioButton>
            {
                rdbFailsafeOffDO1,
                rdbFailsafeOffDO2,
                rdbFailsafeOffDO3,
                rdbFailsafeOffDO4,
                rdbFailsafeOffDO5,
                rdbFailsafeOffDO6,
                rdbFailsafeOffDO7,
                rdbFailsafeOffDO8,
                rdbFailsafeOnDO1,
                rdbFailsafeOnDO2,
                rdbFailsafeOnDO3,
                rdbFailsafeOnDO4,
                rdbFailsafeOnDO5,
                rdbFailsafeOnDO6,
                rdbFailsafeOnDO7,
                rdbFailsafeOnDO8
             };

            if (copytoAll)
            {
                failSafeEnable[chan].Checked = chkfailSafeEnableDO1.Checked;

                // If neither DO1 radio button is checked, the channel's state buttons are left
                // untouched.
                if (rdbFailsafeOffDO1.Checked)
                {
                    failSafeState[chan].Checked = true;
                }
                else if (rdbFailsafeOnDO1.Checked)
                {
                    failSafeState[chan + 8].Checked = true;
                }
            }

            if (writeValue)
            {
                coms2288.DOChannel[chan].FailSafeEnable = failSafeEnable[chan].Checked;
                // The status is true whenever the off button is unchecked. This includes the case
                // where neither button is checked, not only when the on button is.
                coms2288.DOChannel[chan].FailSafeStatus = failSafeState[chan].Checked ? false : true;
            }
            else
            {
                failSafeEnable[chan].Checked = coms2288.DOChannel[chan].FailSafeEnable;

                // A true status checks the on button (chan+8), and false checks the off button
                // (chan), matching the mapping used when writing.
                if (coms2288.DOChannel[chan].FailSafeStatus == true)
                {
                    failSafeState[chan + 8].Checked = true;
                }
                else
                {
                    failSafeState[chan].Checked = true;
                }
            }
        }
        /// <summary>
        /// Makes a channel's fail-safe state controls match its enable checkbox. The model is not
        /// touched.
        /// </summary>
        private void ResetDOFailSafeContorls(int chan)
        {
            List<CheckBox> failSafeEnable = new List<CheckBox>();
            failSafeEnable.Add(chkfailSafeEnableDO1);
            failSafeEnable.Add(chkfailSafeEnableDO2);
            failSafeEnable.Add(chkfailSafeEnableDO3);
            failSafeEnable.Add(chkfailSafeEnableDO4);
            failSafeEnable.Add(chkfailSafeEnableDO5);
            failSafeEnable.Add(chkfailSafeEnableDO6);
            failSafeEnable.Add(chkfailSafeEnableDO7);
            failSafeEnable.Add(chkfailSafeEnableDO8);

            List<RadioButton> failSafeState = new List<RadioButton>
            {
                rdbFailsafeOffDO1,
                rdbFailsafeOffDO2,
                rdbFailsafeOffDO3,
                rdbFailsafeOffDO4,
                rdbFailsafeOffDO5,
                rdbFailsafeOffDO6,
                rdbFailsafeOffDO7,
                rdbFailsafeOffDO8,
                rdbFailsafeOnDO1,
                rdbFailsafeOnDO2,
                rdbFailsafeOnDO3,
                rdbFailsafeOnDO4,
                rdbFailsafeOnDO5,
                rdbFailsafeOnDO6,
                rdbFailsafeOnDO7,
                rdbFailsafeOnDO8
             };

            List<Label> failsafeSts = new List<Label>
            {
                lblFailsafeStsDO1,
                lblFailsafeStsDO2,
                lblFailsafeStsDO3,
                lblFailsafeStsDO4,
                lblFailsafeStsDO5,
                lblFailsafeStsDO6,
                lblFailsafeStsDO7,
                lblFailsafeStsDO8
            };

            // When fail-safe is disabled, the off button is checked before the controls are
            // disabled. A later write therefore stores FailSafeStatus false for this channel.
            if (!failSafeEnable[chan].Checked)
            {
                failSafeState[chan].Checked = true;
                failsafeSts[chan].Enabled = false;
                failSafeState[chan].Enabled = false;
                failSafeState[chan + 8].Enabled = false;
            }
            else
            {
                // Re-enabling restores the label and both buttons without changing which state is
                // selected.
                failsafeSts[chan].Enabled = true;
                failSafeState[chan].Enabled = true;
                failSafeState[chan + 8].Enabled = true;
            }
        }
        /// <summary>
        /// Stores every digital output channel from its controls. writeValue is true and copytoAll
        /// is false, so no DO1 copying happens here.
        /// </summary>
        private void SetDOChannelParameters()
        {
            int chan = 0;

            for (chan = 0; chan < coms2288.DOChanCounts; chan++)
            {
                // Pulse settings are written before fail-safe settings. Each call also refreshes
                // which pulse controls are enabled for that channel.
                GetSetDOoutputTypeValue(true, false, chan);
                GetSetDOFailSafeValues(true, false, chan);
            }
            // These two settings apply to all outputs, so they are written once after the
            // per-channel loop.
            coms2288.FailSafeTime = (int)nudFailSafeTime.Value;
            coms2288.SavePulseTImeToFee = rdbPulseTMSaveYes.Checked;
        }
        /// <summary>
        /// Pushes every control into the model in the order AI, AO, DI, DO, then reports validation
        /// errors. It does nothing unless paraValueChanged is set.
        /// </summary>
        private void SetChannelParameters()
        {
            List<string> errorMsg;
            if (!paraValueChanged)
            {
                return;
            }
            SetAIChannelParameters();
            SetAOChannelParameters();
            SetDIChannelParameters();
            SetDOChannelParameters();

            // A null result means no errors. A non-null list keeps the flag set even when it is
            // empty, and in that case no message appears.
            errorMsg = coms2288.GetParaValueErrors();

            if (errorMsg != null)
            {
                foreach (string err in errorMsg)
                {
                    // Each error opens its own modal dialog, so the user dismisses them one at a
                    // time.
                    MessageBox.Show(err, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The flag is cleared only when validation passes. After a failed attempt, the
                // next call writes everything again.
                paraValueChanged = false;
            }
        }
        /// <summary>
        /// Loads each analog input's model values into its controls. Input type, resolution and
        /// units are set before ResetRangeLowHighProperties, and range values before
        /// ShowHideInputBasedControls and ResetSignalLowHighProperties.
        /// ResetAlarmControlsProperties runs before the alarm values. Changing this order changes
        /// what state those helpers see and what the controls hold when values are assigned.
        /// </summary>
        private void GetAIChannelParameters()
        {
            int i = 0;
            ComboBox[] cbxinput_type = new ComboBox[] { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxunits = new ComboBox[] { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxResolution = new ComboBox[] { cbxResolutionIP1, cbxResolutionIP2 };
            ComboBox[] cbxAlarm_Type = new ComboBox[]
            {
                cbx_Alarm_1_Type_IP1,
                cbx_Alarm_2_Type_IP1,
                cbx_Alarm_3_Type_IP1,
                cbx_Alarm_4_Type_IP1,
                cbx_Alarm_1_Type_IP2,
                cbx_Alarm_2_Type_IP2,
                cbx_Alarm_3_Type_IP2,
                cbx_Alarm_4_Type_IP2
            };
            NumericUpDown[] nudZero_offset = new NumericUpDown[] { nudZeroOffsetIP1, nudZeroOffsetIP2 };
            NumericUpDown[] nudRange_Low = new NumericUpDown[] { nudRangeLowIP1, nudRangeLowIP2 };
            NumericUpDown[] nudRange_High = new NumericUpDown[] { nudRangeHighIP1, nudRangeHighIP2 };
            NumericUpDown[] nudSignal_Low = new NumericUpDown[] { nudSignalLowIP1, nudSignalLowIP2 };
            NumericUpDown[] nudSignal_High = new NumericUpDown[] { nudSignalHighIP1, nudSignalHighIP2 };
            CheckBox[] chkLowClip = new CheckBox[] { chkLoClipIP1, chkLoClipIP2 };
            CheckBox[] chkHighClip = new CheckBox[] { chkHiClipIP1, chkHiClipIP2 };
            CheckBox[] chkAlarmInhibit = new CheckBox[] { chkAlarm_1_Inhibit_IP1, chkAlarm_2_Inhibit_IP1, chkAlarm_3_Inhibit_IP1, chkAlarm_4_Inhibit_IP1, chkAlarm_1_Inhibit_IP2, chkAlarm_2_Inhibit_IP2, chkAlarm_3_Inhibit_IP2, chkAlarm_4_Inhibit_IP2 };
            NumericUpDown[] nudLowClipValue = new NumericUpDown[] { nudLowClipValueIP1, nudLowClipValueIP2 };
            NumericUpDown[] nudHighClipValue = new NumericUpDown[] { nudHighClipValueIP1, nudHighClipValueIP2 };
            NumericUpDown[] nudAlarmSP = new NumericUpDown[] { nudAlarm_1_SP_IP1, nudAlarm_2_SP_IP1, nudAlarm_3_SP_IP1, nudAlarm_4_SP_IP1, nudAlarm_1_SP_IP2, nudAlarm_2_SP_IP2, nudAlarm_3_SP_IP2, nudAlarm_4_SP_IP2 };
            NumericUpDown[] nudAlarmHys = new NumericUpDown[] { nudAlarm_1_Hys_IP1, nudAlarm_2_Hys_IP1, nudAlarm_3_Hys_IP1, nudAlarm_4_Hys_IP1, nudAlarm_1_Hys_IP2, nudAlarm_2_Hys_IP2, nudAlarm_3_Hys_IP2, nudAlarm_4_Hys_IP2 };

            
            // As in SetAIChannelParameters, the arrays hold two channels, so AIChanCounts must not
            // exceed 2.
            for (i = 0; i < coms2288.AIChanCounts; i++)
            {
                
                cbxinput_type[i].SelectedIndex = coms2288.AIChannel[i].InputType;
                cbxResolution[i].SelectedIndex = coms2288.AIChannel[i].DCResolution;
                cbxunits[i].SelectedIndex = coms2288.AIChannel[i].Units;
                ResetRangeLowHighProperties(i, false);
                // Range values are assigned only after the range helper has run for this channel.
                nudRange_Low[i].Value = (decimal)coms2288.AIChannel[i].DCRangelLow;
                nudRange_High[i].Value = (decimal)coms2288.AIChannel[i].DCRangeHigh;
                ShowHideInputBasedControls(i);
                ResetSignalLowHighProperties(i, false);
                // Zero offset and signal limits follow ResetSignalLowHighProperties, so they are
                // assigned after that helper has run.
                nudZero_offset[i].Value = (decimal)coms2288.AIChannel[i].ZeroOffset;
                nudSignal_Low[i].Value = (decimal)coms2288.AIChannel[i].DCSignalLow;
                nudSignal_High[i].Value = (decimal)coms2288.AIChannel[i].DCSignalHigh;
                chkLowClip[i].Checked = coms2288.AIChannel[i].LoClipEnable;
                nudLowClipValue[i].Value = (decimal)coms2288.AIChannel[i].LoClipValue;
                chkHighClip[i].Checked = coms2288.AIChannel[i].HiClipEnable;
                nudHighClipValue[i].Value = (decimal)coms2288.AIChannel[i].HiClipValue;
                ResetAlarmControlsProperties(i, false);
                // Alarm types use the same i*4+k layout as when writing, so a value loads into the
                // same control it was saved from.
                cbxAlarm_Type[i * 4].SelectedIndex = coms2288.AIChannel[i].AL1Type;
                cbxAlarm_Type[i * 4 + 1].SelectedIndex = coms2288.AIChannel[i].AL2Type;
                cbxAlarm_Type[i * 4 + 2].SelectedIndex = coms2288.AIChannel[i].AL3Type;
                cbxAlarm_Type[i * 4 + 3].SelectedIndex = coms2288.AIChannel[i].AL4Type;
                chkAlarmInhibit[i * 4].Checked = coms2288.AIChannel[i].AL1Inhibit;
                chkAlarmInhibit[i * 4 + 1].Checked = coms2288.AIChannel[i].AL2Inhibit;
                chkAlarmInhibit[i * 4 + 2].Checked = coms2288.AIChannel[i].AL3Inhibit;
                chkAlarmInhibit[i * 4 + 3].Checked = coms2288.AIChannel[i].AL4Inhibit;
                nudAlarmSP[i * 4].Value = (decimal)coms2288.AIChannel[i].AL1SP;
                nudAlarmSP[i * 4 + 1].Value = (decimal)coms2288.AIChannel[i].AL2SP;
                nudAlarmSP[i * 4 + 2].Value = (decimal)coms2288.AIChannel[i].AL3SP;
                nudAlarmSP[i * 4 + 3].Value = (decimal)coms2288.AIChannel[i].AL4SP;
                nudAlarmHys[i * 4].Value = (decimal)coms2288.AIChannel[i].AL1HYST;
                nudAlarmHys[i * 4 + 1].Value = (decimal)coms2288.AIChannel[i].AL2HYST;
                nudAlarmHys[i * 4 + 2].Value = (decimal)coms2288.AIChannel[i].AL3HYST;
                nudAlarmHys[i * 4 + 3].Value = (decimal)coms2288.AIChannel[i].AL4HYST;
            }
        }
        /// <summary>
        /// Loads the analog output settings and the shared fail-safe time into the controls. It
        /// reassigns the same list fields as SetAOChannelParameters. Unlike the write path, it
        /// assigns fail-safe counts without clamping them.
        /// </summary>
        private void GetAOChannelParameters()
        {
            int chip = 0;
            cbxAOsType = new List<ComboBox> { cbxAO1Type, cbxAO2Type };
            nudListAOsRangeLow = new List<NumericUpDown> { nudAO1Low, nudAO2Low };
            nudListAOsRangeHigh = new List<NumericUpDown> { nudAO1High, nudAO2High };
            chxAOsFailsafeEnable = new List<CheckBox> { chkAO1FailSafeEnable, chkAO2FailSafeEnable };
            nudListAOsFailsafecounts = new List<NumericUpDown> { nudAO1FailSafeCounts, nudAO2FailSafeCounts };

            nudFailSafeTime.Value = coms2288.FailSafeTime;

            // The loop variable indexes analog output channels exactly as chan does in
            // SetAOChannelParameters.
            for (chip = 0; chip < coms2288.AOChanCounts; chip++)
            {
                cbxAOsType[chip].SelectedIndex = coms2288.AOChannel[chip].AOType;
                nudListAOsRangeLow[chip].Value = (decimal)coms2288.AOChannel[chip].AORangeLow;
                nudListAOsRangeHigh[chip].Value = (decimal)coms2288.AOChannel[chip].AORangeHigh;
                chxAOsFailsafeEnable[chip].Checked = coms2288.AOChannel[chip].AOFailSafeEnable;
                // The stored count is loaded as is. Any clamp to the range-based band happens only
                // on the next SetAOChannelParameters.
                nudListAOsFailsafecounts[chip].Value = (decimal)coms2288.AOChannel[chip].AOFailSafeCounts;
            }
        }
        /// <summary>
        /// Loads each digital input's debounce time and the shared input type into the controls,
        /// mirroring SetDIChannelParameters.
        /// </summary>
        private void GetDIChannelParameters()
        {
            int chan = 0;

            List<NumericUpDown> nudDiDebounceTime = new List<NumericUpDown>
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4,
                nudDebouncingTimedi5,
                nudDebouncingTimedi6,
                nudDebouncingTimedi7,
                nudDebouncingTimedi8
            };

            for (chan = 0; chan < coms2288.DIChanCounts; chan++)
            {
                nudDiDebounceTime[chan].Value = coms2288.DIChannel[chan].FilterTime;
            }
            // The single DiType value selects the one shared type combo box.
            cbxDIType.SelectedIndex = coms2288.DIChannel.DiType;
        }
    }
}

#endregion
