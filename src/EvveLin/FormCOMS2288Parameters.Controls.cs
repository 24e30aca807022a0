/*
 * Keeps the settings controls of two input channels in line with each channel's selected input
 * type, units and resolution, and polls a device read or write until it ends. Selection handlers
 * work out a channel number, 0 or 1, from the sender's Tag or from the handler itself. They then
 * set which controls are enabled and the decimal places, step and limits of the signal, range,
 * clip and alarm number boxes, and may reset their values. Per-channel controls are gathered into
 * small arrays or lists indexed by channel, with fixed strides for the alarm lists, so one method
 * serves both channels. A timer tick checks the device's communication state, closes the progress
 * display, reports the outcome in a message box, and after a successful read loads the values
 * through GetChannelParameters.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace EvveLin
{
    public partial class FormCOMS2288Parameters : Form
    {
        /*************************************************************************
         ************          Control Handelling Logic Functions     ************
         *************************************************************************/
        #region Control Handelling Logic Functions

        private void ShowHideInputBasedControls(int chan)
        {
            // v stays true for input type indices 0 to 8 and turns false above 8; every change
            // below keys off this split.
            bool v = true;
            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxUnits = { cbxUnitsIP1, cbxUnitsIP2 };
            Label[] lblUnits = { lblUnitsIP1, lblUnitsIP2 };
            ComboBox[] cbxResolution = { cbxResolutionIP1, cbxResolutionIP2 };
            Label[] lblResolution = { lblResolutionIP1, lblResolutionIP2 };
            GroupBox[] gbxAnalog = { gbxAnalogIP1, gbxAnalogIP2 };

            if (cbxInputType[chan].SelectedIndex > 8)
            {
                v = false;
            }
            if (v)
            {
                // Inputs up to index 8 are pinned to resolution index 1 before the resolution
                // combo is disabled, so later sizing reads one decimal place.
                cbxResolution[chan].SelectedIndex = 1;
            }
            cbxUnits[chan].Enabled = lblUnits[chan].Enabled = v;
            // Controls tagged "DCInputBased" are enabled only for input indices above 8, the
            // opposite of the units controls; untagged controls are left alone.
            foreach (Control ctrl in gbxAnalog[chan].Controls)
            {
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "DCInputBased")
                {
                    ctrl.Enabled = !v;
                }
            }
            cbxResolution[chan].Enabled = lblResolution[chan].Enabled = !v;          
        }
               
        /// <summary>
        /// Looks up an upper limit by input type index; units index 1 picks the second figure, any
        /// other units index the first. Indices not listed (0, 7, and anything above 8) fall back
        /// to 960 or 1760. Example: input 4 with units 1 gives 3214.
        /// </summary>
        private double GetTemperatureHighLimit(int input, int units)
        {
            double result = 960.0;
            double resultf = 1760.0;
            switch (input)
            {
                case 1:
                    result = 1376.0;
                    resultf = 2508.0;
                    break;
                case 2:
                    result = 387;
                    resultf = 728.0;
                    break;
                case 3:
                    result = 1771.0;
                    resultf = 3219.0;
                    break;
                case 4:              
                    result = 1768.0;
                    resultf = 3214.0;
                    break;
                case 5:
                    result = 1826.0;
                    resultf = 3218.0;
                    break;
                case 6:
                    result = 1314.0;
                    resultf = 2397.0;
                    break;
                case 8:
                    result = 600.0;
                    resultf = 1112.0;
                    break;                
            }
            if (units == 1)
            {
                result = resultf;
            }
            return result;
        }
                 
        /// <summary>
        /// Lower limit counterpart of GetTemperatureHighLimit: inputs 1 and 2 give -200 or -328,
        /// input 8 gives -199 or -328, and any other index gives 0 or 32. Example: input 4 with
        /// units 1 gives 32.
        /// </summary>
        private double GetTemperatureLowLimit(int input, int units)
        {
            double result = 0.0;
            double resultf = 32.0;
            switch (input)
            {
                case 1:
                case 2:
                    result = -200;
                    resultf = -328.0;
                    break;
                case 8:
                    result = -199.0;
                    resultf = -328.0;
                    break;
            }
            if (units == 1)
            {
                result = resultf;
            }
            return result;
        }
                       
        private void ResetRangeLowHighProperties(int chan, bool resetValues)
        {
            // Entry k of decimalPlaces is the reciprocal of entry k of incrementFactor. Resolution
            // index k therefore means k decimal places, a step of 10^-k and limits of ±30000/10^k.
            // The index must be 0 to 4, or these lookups throw.
            double[] decimalPlaces = { 1.0, 0.1, 0.01, 0.001, 0.0001 };
            double[] incrementFactor = { 1.0, 10.0, 100.0, 1000.0, 10000.0 };

            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxResolution = { cbxResolutionIP1, cbxResolutionIP2 };

            NumericUpDown[] nudZeroOffset = { nudZeroOffsetIP1, nudZeroOffsetIP2 };
            NumericUpDown[] nudRangeLow = { nudRangeLowIP1, nudRangeLowIP2 };
            NumericUpDown[] nudRangeHigh = { nudRangeHighIP1, nudRangeHighIP2 };
            NumericUpDown[] nudLowClipValue = { nudLowClipValueIP1, nudLowClipValueIP2 };
            NumericUpDown[] nudHighClipValue = { nudHighClipValueIP1, nudHighClipValueIP2 };

            int res = cbxResolution[chan].SelectedIndex;
            int input = cbxInputType[chan].SelectedIndex;

            // The zero offset follows the resolution combo, except that inputs up to index 8
            // always get one decimal place.
            int prevRes = res;
            if (input <= 8)
            {
                prevRes = 1;
            }
            // The value is captured as a count of its old step before Increment changes, so it can
            // be rebuilt at the new step. Example: 12.5 at step 0.1 is 125 counts, and at
            // resolution 2 it becomes 1.25.
            decimal currVal = nudZeroOffset[chan].Value / nudZeroOffset[chan].Increment;
            nudZeroOffset[chan].DecimalPlaces = prevRes;
            nudZeroOffset[chan].Increment = (decimal)decimalPlaces[prevRes];
            nudZeroOffset[chan].Minimum = (decimal)(-30000.0 / incrementFactor[prevRes]);
            nudZeroOffset[chan].Maximum = (decimal)(30000.0 / incrementFactor[prevRes]);
            // Without resetValues only the format and limits change; the old number stays, kept
            // within the new Minimum and Maximum by the control.
            if (resetValues)
            {
                // The count was at most 30000 under limits set here, so the rebuilt value fits the
                // new ±30000-count limits and does not throw.
                nudZeroOffset[chan].Value = currVal * (decimal)decimalPlaces[prevRes];
            }

            // Range and clip boxes use zero decimal places for inputs up to index 8, unlike the
            // offset's one decimal place.
            if (input <= 8)
            {
                res = 0;
            }
            decimal currValRL = nudRangeLow[chan].Value / nudRangeLow[chan].Increment;
            decimal currValRH = nudRangeHigh[chan].Value / nudRangeHigh[chan].Increment;

            // Clip counts are taken with nudRangeLow's step, which equals the clip boxes' own step
            // whenever all four were last set together below.
            decimal currValLC = nudLowClipValue[chan].Value / nudRangeLow[chan].Increment;
            decimal currValHC = nudHighClipValue[chan].Value / nudRangeLow[chan].Increment;

            nudRangeLow[chan].DecimalPlaces = nudRangeHigh[chan].DecimalPlaces = res;
            nudLowClipValue[chan].DecimalPlaces = nudHighClipValue[chan].DecimalPlaces = res;

            nudRangeLow[chan].Increment = nudRangeHigh[chan].Increment = (decimal)decimalPlaces[res];
            nudLowClipValue[chan].Increment = nudHighClipValue[chan].Increment = (decimal)decimalPlaces[res];

            // The same ±30000-count limits are shared by the low and high range boxes and both
            // clip boxes. Example: resolution 3 gives -30.000 to 30.000.
            decimal tmpMin = (decimal)(-30000.0 / incrementFactor[res]);
            decimal tmpMax = (decimal)(30000.0 / incrementFactor[res]);

            nudRangeLow[chan].Minimum = nudRangeHigh[chan].Minimum = tmpMin;
            nudRangeLow[chan].Maximum = nudRangeHigh[chan].Maximum = tmpMax;

            nudLowClipValue[chan].Minimum = nudHighClipValue[chan].Minimum = tmpMin;
            nudLowClipValue[chan].Maximum = nudHighClipValue[chan].Maximum = tmpMax;

            if (resetValues)
            {
                nudRangeLow[chan].Value = currValRL * (decimal)decimalPlaces[res];
                nudRangeHigh[chan].Value = currValRH * (decimal)decimalPlaces[res];

                nudLowClipValue[chan].Value = currValLC * (decimal)decimalPlaces[res];
                nudHighClipValue[chan].Value = currValHC * (decimal)decimalPlaces[res];
            }
        }

        /// <summary>
        /// Picks the largest signal value by input type index: 15 gives 10, 14 and 16 give 5, 13
        /// gives 1.25, 9 and 10 give 20, and 11, 12 and all other indices give 80.
        /// </summary>
        private double GetMaxValueForSignalLowHigh(int chan)
        {
            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };
            double result = 80.0;
            int input = cbxInputType[chan].SelectedIndex;
            if (input == 15)
            {
                result = 10;
            }
            else if (input == 16 || input == 14)
            {
                result = 5;
            }
            else if (input == 13)
            {
                result = 1.25;
            }
            else if (input == 11 || input == 12)
            {
                result = 80;
            }
            else if (input == 9 || input == 10)
            {
                result = 20;
            }

            return result;
        }

        /// <summary>
        /// Only input 10 (4.0) and input 16 (1.0) raise the signal minimum above 0.
        /// </summary>
        private double GetMinValueForSignalLowHigh(int chan)
        {
            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };
            double result = 0.0;
            int input = cbxInputType[chan].SelectedIndex;
            if (input == 10)
            {
                result = 4.0;
            }
            else if (input == 16)
            {
                result = 1.0;
            }            
            return result;
        }

        /// <summary>
        /// Inputs 9, 10, 11, 12 and 15 use two decimal places with a 0.01 step; all others use
        /// three with 0.001. The returned count and the out step must stay paired, because
        /// ResetSignalLowHighProperties applies both.
        /// </summary>
        private int GetResolutionForSignalLowHigh(int chan, out double increment)
        {
            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };
            int res = 3;
            increment = 0.001;
            int input = cbxInputType[chan].SelectedIndex;
            if (input == 15 || input == 9 || input == 10 || input == 11 || input == 12)
            {
                res = 2;
                increment = 0.01;               
            }
            return res;
        }

        /// <summary>
        /// Formats both signal boxes of the channel from the three lookups above. With resetValues,
        /// low goes to the minimum and high to the maximum; for example, input 10 gives 4.00 and
        /// 20.00.
        /// </summary>
        private void ResetSignalLowHighProperties(int chan, bool resetValues)
        {
            double incr;
            NumericUpDown[] nudSignalLow = { nudSignalLowIP1, nudSignalLowIP2 };
            NumericUpDown[] nudSignalHigh = { nudSignalHighIP1, nudSignalHighIP2 };
            nudSignalLow[chan].DecimalPlaces = nudSignalHigh[chan].DecimalPlaces = GetResolutionForSignalLowHigh(chan, out incr);
            nudSignalLow[chan].Increment = nudSignalHigh[chan].Increment = (decimal)incr;

            nudSignalLow[chan].Minimum = nudSignalHigh[chan].Minimum = (decimal)GetMinValueForSignalLowHigh(chan);
            nudSignalLow[chan].Maximum = nudSignalHigh[chan].Maximum = (decimal)GetMaxValueForSignalLowHigh(chan);
            if (resetValues)
            {
                nudSignalLow[chan].Value = nudSignalLow[chan].Minimum;
                nudSignalHigh[chan].Value = nudSignalHigh[chan].Maximum;
            }
        }

        /// <summary>
        /// alControls holds five controls per alarm and four alarms per channel, so alarm index (0
        /// to 3) on channel chan starts at index*5 + chan*20. The type combo sits at index +
        /// chan*4. Example: chan 1, index 2 starts at 30 (nudAlarm_3_SP_IP2), covers 30 to 34 and
        /// reads type combo 6.
        /// </summary>
        private void ResetAlarmSetPointValues(int chan, int index, bool forceTypeNone)
        {
            List<Control> alControls = new List<Control>() {
           nudAlarm_1_SP_IP1,lblAlarm_1_SP_IP1, lblAlarm_1_Hyst_IP1, nudAlarm_1_Hys_IP1, chkAlarm_1_Inhibit_IP1,
           nudAlarm_2_SP_IP1, lblAlarm_2_SP_IP1, lblAlarm_2_Hyst_IP1, nudAlarm_2_Hys_IP1, chkAlarm_2_Inhibit_IP1,
           nudAlarm_3_SP_IP1, lblAlarm_3_SP_IP1, lblAlarm_3_Hyst_IP1, nudAlarm_3_Hys_IP1, chkAlarm_3_Inhibit_IP1,
           nudAlarm_4_SP_IP1, lblAlarm_4_SP_IP1, lblAlarm_4_Hyst_IP1, nudAlarm_4_Hys_IP1, chkAlarm_4_Inhibit_IP1,
           nudAlarm_1_SP_IP2, lblAlarm_1_SP_IP2, lblAlarm_1_Hyst_IP2, nudAlarm_1_Hys_IP2, chkAlarm_1_Inhibit_IP2,
           nudAlarm_2_SP_IP2, lblAlarm_2_SP_IP2, lblAlarm_2_Hyst_IP2, nudAlarm_2_Hys_IP2, chkAlarm_2_Inhibit_IP2,
           nudAlarm_3_SP_IP2, lblAlarm_3_SP_IP2, lblAlarm_3_Hyst_IP2, nudAlarm_3_Hys_IP2, chkAlarm_3_Inhibit_IP2,
           nudAlarm_4_SP_IP2, lblAlarm_4_SP_IP2, lblAlarm_4_Hyst_IP2, nudAlarm_4_Hys_IP2, chkAlarm_4_Inhibit_IP2};

            List<ComboBox> cbxAlarmTypeControls = new List<ComboBox>()
            {
             cbx_Alarm_1_Type_IP1, cbx_Alarm_2_Type_IP1, cbx_Alarm_3_Type_IP1, cbx_Alarm_4_Type_IP1,
             cbx_Alarm_1_Type_IP2, cbx_Alarm_2_Type_IP2, cbx_Alarm_3_Type_IP2, cbx_Alarm_4_Type_IP2
            };

            ComboBox[] cbxUnits = { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };

            PPINumericUpDownLib.PPINumericUpDown nudBase;
            // forceTypeNone sets every type combo of this channel to index 0, not just the one at
            // index, matching on a Tag of "1" or "2"; a combo with a null Tag would throw here.
            if (forceTypeNone)
            {
                foreach (ComboBox cbx in cbxAlarmTypeControls)
                {
                    if ((chan == 0 && cbx.Tag.ToString() == "1") || (chan == 1 && cbx.Tag.ToString() == "2"))
                    {
                        cbx.SelectedIndex = 0;
                    }
                }
            }
            // The first control of each group of five is the setpoint box whose value is parked
            // below.
            nudBase = alControls[((index * 5) + (chan * 20))] as PPINumericUpDownLib.PPINumericUpDown;
            // With type index 0 the setpoint is parked at 32 when units index is 1 on an input
            // index of 8 or lower, and at 0 otherwise. The whole group of five controls is then
            // disabled.
            if (cbxAlarmTypeControls[(index + (chan * 4))].SelectedIndex == 0)
            {
                if (cbxUnits[chan].SelectedIndex == 1 && cbxInputType[chan].SelectedIndex <= 8)
                {
                    nudBase.Value = 32;
                }
                else
                {
                    nudBase.Value = 0;
                }
                for (int i = ((index * 5) + (chan * 20)); i < (((index + 1) * 5) + (chan * 20)); i++)
                {
                    alControls[i].Enabled = false;
                }
            }
            else if (cbxAlarmTypeControls[(index + (chan * 4))].SelectedIndex == 1)
            {
                // Type index 1 parks the setpoint at its lowest allowed value and enables all five
                // controls of the group.
                nudBase.Value = nudBase.Minimum;
                for (int i = ((index * 5) + (chan * 20)); i < (((index + 1) * 5) + (chan * 20)); i++)
                {
                    alControls[i].Enabled = true;
                }
            }
            else
            {
                // Any other type index parks the setpoint at its highest allowed value and enables
                // the group.
                nudBase.Value = nudBase.Maximum;
                for (int i = ((index * 5) + (chan * 20)); i < (((index + 1) * 5) + (chan * 20)); i++)
                {
                    alControls[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Formats the four setpoint and four hysteresis boxes of a channel; alSetpoints keeps
        /// eight per channel, at i + chan*8, setpoints first. Inputs above index 8 get ±30000
        /// counts at the chosen resolution. Inputs up to 8 get one decimal place and temperature
        /// limits. Example: input 4, units 1 gives setpoints 32.0 to 3214.0 and hysteresis 0.1 to
        /// 3000.0.
        /// </summary>
        private void ResetAlarmControlsProperties(int chan, bool resetValues)
        {
            ComboBox[] cbxInputType = { cbxInputTypeIP1, cbxInputTypeIP2 };
            ComboBox[] cbxUnits = { cbxUnitsIP1, cbxUnitsIP2 };
            ComboBox[] cbxResolution = { cbxResolutionIP1, cbxResolutionIP2 };
            int res = cbxResolution[chan].SelectedIndex;
            int input = cbxInputType[chan].SelectedIndex;
            int units = cbxUnits[chan].SelectedIndex;
            double[] incrementFactor = { 1.0, 10.0, 100.0, 1000.0, 10000.0 };
            // These use the combo's resolution index before any override below, so that index must
            // be 0 to 4 even for temperature inputs.
            double ddmin = (-30000.0 / incrementFactor[res]);
            double ddmax = (30000.0 / incrementFactor[res]);
            // When scale is false, values are not rebuilt; they are only kept within the new
            // limits by the control.
            bool scale = true;
            if (input <= 8)
            {
                res = 1;
                ddmin = GetTemperatureLowLimit(input, units);
                ddmax = GetTemperatureHighLimit(input, units);
                scale = false;
            }

            // Hysteresis boxes run from one step up to 30000 counts, so they can never be zero or
            // negative.
            double ddmin1 = 1.0 / incrementFactor[res];
            double ddmax1 = (30000.0 / incrementFactor[res]);

            List<NumericUpDown> alSetpoints = new List<NumericUpDown>() {
                nudAlarm_1_SP_IP1, nudAlarm_2_SP_IP1, nudAlarm_3_SP_IP1, nudAlarm_4_SP_IP1,
                nudAlarm_1_Hys_IP1, nudAlarm_2_Hys_IP1, nudAlarm_3_Hys_IP1, nudAlarm_4_Hys_IP1,
                nudAlarm_1_SP_IP2, nudAlarm_2_SP_IP2, nudAlarm_3_SP_IP2, nudAlarm_4_SP_IP2,
                nudAlarm_1_Hys_IP2, nudAlarm_2_Hys_IP2, nudAlarm_3_Hys_IP2, nudAlarm_4_Hys_IP2
            };

            double[] decimalPlaces = { 1.0, 0.1, 0.01, 0.001, 0.0001 };
            for (int i = 0; i < 8; i++)
            {
                NumericUpDown nud;
                decimal value;
                decimal incr;

                nud = alSetpoints[i + (chan * 8)];
                value = nud.Value;
                incr = nud.Increment;

                nud.DecimalPlaces = res;
                nud.Increment = (decimal)decimalPlaces[res];
                if (i <= 3)
                {
                    nud.Minimum = (decimal)ddmin;
                    nud.Maximum = (decimal)ddmax;
                }
                else
                {
                    nud.Minimum = (decimal)ddmin1;
                    nud.Maximum = (decimal)ddmax1;
                }
                if (scale)
                {
                    // The old value is turned into counts of its old step, rebuilt at the new step
                    // and clamped, so setting Value cannot go out of range. Example: 150.0 at step
                    // 0.1 is 1500 counts, which at resolution 3 becomes 1.500.
                    nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, value * (decimal)decimalPlaces[res] / incr));
                }
            }

            // Each of these calls forces all four alarm types of the channel to index 0 and then
            // parks and disables alarm i.
            if (resetValues)
            {
                for (int i = 0; i < 4; i++)
                {
                    ResetAlarmSetPointValues(chan, i, true);
                }
            }
        }

        /// <summary>
        /// The sender must be a CheckBox. Its name picks which fail-safe label and counts box
        /// follow its checked state, and other names change nothing.
        /// </summary>
        private void ResetAOFailSafeControlProperties(object sender)
        {
            string ctrlName = ((CheckBox)sender).Name;
            bool check = ((CheckBox)sender).Checked;
            switch (ctrlName)
            {
                case "chkAO1FailSafeEnable":
                    lblAO1FaiSafeCounts.Enabled = check;
                    nudAO1FailSafeCounts.Enabled = check;
                    break;
                case "chkAO2FailSafeEnable":
                    lblAO2FaiSafeCounts.Enabled = check;
                    nudAO2FailSafeCounts.Enabled = check;
                    break;
            }
        }

        #endregion
                                                                                
        /*************************************************************************
         ************       End of Control Handelling Logic Functions ************
         *************************************************************************/

        #region COMS2288 Device Operation with Status Updation

        private bool CheckDeviceCommStatus()
        {
            // Returning true means keep polling; a transfer still in progress does so straight
            // away.
            if(coms2288.DeviceCommState == Devices.COMS.CommunicationState.InProgress)
            {
                return true;
            }

            // On the first tick after completion with the progress display still open, the display
            // is closed and the timer shortened to 10 ms. The result report then runs on the next
            // tick, after the display is gone.
            if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }
            else
            {
                // The timer is stopped while the message box below is shown, so ticks cannot
                // re-enter this method during it.
                tmrPeriodic.Interval = 1000;
                tmrPeriodic.Stop();
            }

            // The failure text names the read or write direction and gives a longer list of causes
            // when DeviceInCommError is set.
            if (coms2288.DeviceCommState == Devices.COMS.CommunicationState.Failed)
            {
                StringBuilder sb = new StringBuilder();
                if (readOperationInProgress)
                {
                    sb.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    sb.AppendLine("Failed to Write Parameter Values to Device.");
                }

                if (coms2288.DeviceInCommError)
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
                MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                if (readOperationInProgress)
                {
                    // Only a successful read loads the values into the controls and retitles the
                    // form; a write is just reported.
                    GetChannelParameters();
                    this.Text = parent.VersionName + " : " + "Parameter Values from Device" ;
                    sb.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {                   
                    sb.AppendLine("Parameter Values Sucessfully Written to Device");
                }
                MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Clearing both flags ends polling and re-enables the device operation group for the
            // next read or write.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            tmrPeriodic.Start();
            return false;
        }

        /// <summary>
        /// The timer keeps running only while a read or write is flagged and CheckDeviceCommStatus
        /// asks for another tick; otherwise it is stopped here.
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

        #endregion
        
        #region Control Event Handlers

        /// <summary>
        /// The order matters: ShowHideInputBasedControls may pin the resolution first, then the
        /// signal, range and alarm boxes are reshaped from it. The alarm reset with true also sets
        /// every alarm type of the channel to index 0.
        /// </summary>
        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;

            if (appStartFlag)
            {
                return;
            }

            // A Tag of "2" selects channel 1, and any other Tag selects channel 0; a null Tag
            // would throw.
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ShowHideInputBasedControls(chan);
            ResetSignalLowHighProperties(chan, true);
            ResetRangeLowHighProperties(chan, true);
            ResetAlarmControlsProperties(chan, true);
        }

        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;

            if (appStartFlag)
            {
                return;
            }

            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            // Only the alarm limits depend on units, through the temperature limit lookups, so
            // values and alarm types are kept.
            ResetAlarmControlsProperties(chan, false);
        }

        private void cbxResolutionIP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            // A resolution change rebuilds the range, offset and clip values at the new step and
            // reshapes the alarm boxes without resetting alarm types.
            ResetRangeLowHighProperties(0, true);
            ResetAlarmControlsProperties(0, false);
        }

        private void cbxResolutionIP2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            ResetRangeLowHighProperties(1, true);
            ResetAlarmControlsProperties(1, false);
        }

        /// <summary>
        /// Alarm number n maps to index n-1. These four handlers do not check appStartFlag, so a
        /// type change during startup also parks the setpoint.
        /// </summary>
        private void cbx_Alarm_1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 0, false);
        }

        private void cbx_Alarm_2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 1, false);
        }

        private void cbx_Alarm_3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 2, false);
        }

        private void cbx_Alarm_4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chan = 0;
            if (((ComboBox)sender).Tag.ToString() == "2")
            {
                chan = 1;
            }
            ResetAlarmSetPointValues(chan, 3, false);
        }

        private void cbxDOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Off-time boxes and labels take slots 0 to 7 and on-time ones slots 8 to 15, so the
            // sender's position in listcbx, 0 to 7, selects both.
            List<NumericUpDown> nudXTimer = new List<NumericUpDown>() {
                nudPulseOffTimeDO1, nudPulseOffTimeDO2, nudPulseOffTimeDO3, nudPulseOffTimeDO4,
                nudPulseOffTimeDO5, nudPulseOffTimeDO6, nudPulseOffTimeDO7, nudPulseOffTimeDO8,
                nudPulseOnTimeDO1, nudPulseOnTimeDO2, nudPulseOnTimeDO3, nudPulseOnTimeDO4,
                nudPulseOnTimeDO5, nudPulseOnTimeDO6, nudPulseOnTimeDO7, nudPulseOnTimeDO8
            };
            List<Label> lblXTimer = new List<Label>() { 
                lblPulseOffTimeDO1, lblPulseOffTimeDO2, lblPulseOffTimeDO3, lblPulseOffTimeDO4,
                lblPulseOffTimeDO5, lblPulseOffTimeDO6, lblPulseOffTimeDO7, lblPulseOffTimeDO8,
                lblPulseOnTimeDO1, lblPulseOnTimeDO2, lblPulseOnTimeDO3, lblPulseOnTimeDO4,
                lblPulseOnTimeDO5, lblPulseOnTimeDO6, lblPulseOnTimeDO7, lblPulseOnTimeDO8
            };
            int index = listcbx.IndexOf((PPIComboBoxLib.PPIComboBox)sender);
            // Type 0 disables both timers, type 1 enables only the on-time, and type 2 enables
            // both; any other index leaves them as they are.
            switch (((PPIComboBoxLib.PPIComboBox)sender).SelectedIndex)
            {
                case 0:
                    nudXTimer[index].Enabled = false;
                    lblXTimer[index].Enabled = false;
                    nudXTimer[index + 8].Enabled = false;
                    lblXTimer[index + 8].Enabled = false;
                    break;
                case 1:
                    nudXTimer[index].Enabled = false;
                    lblXTimer[index].Enabled = false;
                    nudXTimer[index + 8].Enabled = true;
                    lblXTimer[index + 8].Enabled = true;
                    break;
                case 2:
                    nudXTimer[index].Enabled = true;
                    lblXTimer[index].Enabled = true;
                    nudXTimer[index + 8].Enabled = true;
                    lblXTimer[index + 8].Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Each clip checkbox enables its own clip value box and label on the same input.
        /// </summary>
        private void chkLoClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = chkLoClipIP1.Checked;
            lblLowClipValueIP1.Enabled = nudLowClipValueIP1.Enabled = enable;
        }

        private void chkLoClipIP2_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = chkLoClipIP2.Checked;
            lblLowClipValueIP2.Enabled = nudLowClipValueIP2.Enabled = enable;
        }

        private void chkHiClipIP1_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = chkHiClipIP1.Checked;
            lblHighClipValueIP1.Enabled = nudHighClipValueIP1.Enabled = enable;
        }

        private void chkHiClipIP2_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = chkHiClipIP2.Checked;
            lblHighClipValueIP2.Enabled = nudHighClipValueIP2.Enabled = enable;
        }

        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            // Any change refreshes the fail-safe controls of all eight outputs, whichever checkbox
            // raised it.
            for (int i = 0; i < 8; i++)
            {
                ResetFailSafeContorls(i);
            }
        }

        #endregion
    }
}
