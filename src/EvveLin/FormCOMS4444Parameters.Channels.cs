/*
 * Implements the channel part of a WinForms parameter form that copies analog input (AI), analog
 * output (AO), digital input (DI) and digital output (DO) settings between the form's controls and
 * the static COMS4444 device model, in both directions. SetChannelParameters pushes control values
 * into the model and asks the model for validation errors; the Get methods load model values back
 * into the controls. Event handlers keep label and input enabled states in line with type
 * selectors and checkboxes. A periodic timer polls COMS4444.DeviceCommState while a read or write
 * is flagged, and reports the result once the operation finishes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Devices;
using static Devices.COMS;
using PPIComboBoxLib;

namespace EvveLin
{
    public partial class FormCOMS4444Parameters : Form
    {
        #region Event Handlers

        /// <summary>
        /// Routes by the sender's control Name, so the four AO fail-safe checkboxes can share this
        /// one method. The sender must be a CheckBox or the cast throws. A name outside the four
        /// cases changes nothing.
        /// </summary>
        private void ResetAOFailSafeControlProperties(object sender)
        {
            string senderName = ((CheckBox) sender).Name;
            bool checkedValue = ((CheckBox) sender).Checked;

            switch (senderName)
            {
                case "chkAO1FailSafeEnable":
                    lblAO1FaiSafeCounts.Enabled = checkedValue;
                    nudAO1FailSafeCounts.Enabled = checkedValue;
                    break;
                case "chkAO2FailSafeEnable":
                    lblAO2FaiSafeCounts.Enabled = checkedValue;
                    nudAO2FailSafeCounts.Enabled = checkedValue;
                    break;
                case "chkAO3FailSafeEnable":
                    lblAO3FaiSafeCounts.Enabled = checkedValue;
                    nudAO3FailSafeCounts.Enabled = checkedValue;
                    break;
                case "chkAO4FailSafeEnable":
                    lblAO4FaiSafeCounts.Enabled = checkedValue;
                    nudAO4FailSafeCounts.Enabled = checkedValue;
                    break;
            }
        }
        
        /// <summary>
        /// Polled by tmrPeriodic_Tick. Returns true while polling should go on, and false once the
        /// result has been reported and the read/write flags are cleared.
        /// </summary>
        private bool CheckDeviceCommStatus()
        {
            // The device operation has not finished, so the caller keeps the timer running.
            if ((COMS4444.DeviceCommState == CommunicationState.InProgress))
            {
                return true;
            }

            // On the first tick after completion the progress circle is still open. It is closed
            // and the interval drops to 10 ms, so the result is reported on the next tick. The
            // interval check stops this branch from firing again on that later tick.
            if ((!FormProgressCircle.IsClosed) & tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }

            // The timer is stopped and reset to 1000 ms before the modal MessageBox, so no tick
            // runs while the message is open.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();

            if (COMS4444.DeviceCommState == CommunicationState.Failed)
            {
                var commStatus = new System.Text.StringBuilder();

                if (readOperationInProgress)
                    commStatus.AppendLine("Failed to Read Parameter Values from Device.");
                else
                    commStatus.AppendLine("Failed to Write Parameter Values to Device.");

                // DeviceInCommError picks the message text: a settings or connection fault, or
                // otherwise a noisy link.
                if (COMS4444.DeviceInCommError)
                {
                    commStatus.AppendLine("The possible causes are:");
                    commStatus.AppendLine("1. One or more Communiction Parameter settings for");
                    commStatus.AppendLine("    PC and Device mismatch.");
                    commStatus.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                {
                    commStatus.AppendLine("Noisy or Loose Communication Link");
                }

                MessageBox.Show(commStatus.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var commStatus = new System.Text.StringBuilder();
                if (readOperationInProgress)
                {
                    // Only a successful read refreshes the controls from the model and retitles
                    // the form. A successful write changes no controls.
                    GetChannelParameters();
                    Text = parent.VersionName + " : Parameter Values from Device";
                    commStatus.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    commStatus.AppendLine("Parameter Values Sucessfully Written to Device");
                }

                MessageBox.Show(commStatus.ToString(), "Device Operation", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

            // Both flags are cleared, so later ticks skip polling until a new operation sets one
            // of them again.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            tmrPeriodic.Start();

            return false;
        }

        /// <summary>
        /// Unless a read or write is flagged and CheckDeviceCommStatus asks to keep polling, this
        /// tick stops the timer. That includes the false return, which follows the restart at the
        /// end of CheckDeviceCommStatus.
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

        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// appStartFlag suppresses this while controls are being filled at startup. Otherwise the
        /// alarm controls of the current channel are reset.
        /// </summary>
        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }

            ResetAlarmControlsProperties(chanIndex, false);
            
        }

        /// <summary>
        /// Range properties are reset before the alarm controls, both for the field chanIndex, and
        /// only when appStartFlag is clear.
        /// </summary>
        private void cbxRsln_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }

            ResetRangeLowHighProperties(chanIndex, true);
            ResetAlarmControlsProperties(chanIndex, false);

        }

        /// <summary>
        /// The four alarm-type handlers differ only in the alarm index they pass (0 to 3 for alarms
        /// 1 to 4). They act on the channel in the field chanIndex and have no appStartFlag guard.
        /// </summary>
        private void cbx_Alarm_1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(chanIndex, 0, false);
        }

        private void cbx_Alarm_2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(chanIndex, 1, false);
        }

        private void cbx_Alarm_3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(chanIndex, 2, false);
        }

        private void cbx_Alarm_4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(chanIndex, 3, false);
        }

        /// <summary>
        /// Both lists hold 8 entries: indexes 0–3 are the pulse OFF-time controls of DO1–DO4, and
        /// 4–7 are the ON-time controls. So chanIndex + 4 picks the same channel's ON time.
        /// </summary>
        private void cbxDOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var controlsPulseOFFTime = new List<NumericUpDown>
            {
                nudPulseOffTimeDO1,
                nudPulseOffTimeDO2,
                nudPulseOffTimeDO3,
                nudPulseOffTimeDO4,
                nudPulseOnTimeDO1,
                nudPulseOnTimeDO2,
                nudPulseOnTimeDO3,
                nudPulseOnTimeDO4
            };

            var controlsPulseOFFTimeLabel = new List<Label>
            {
                lblPulseOffTimeDO1,
                lblPulseOffTimeDO2,
                lblPulseOffTimeDO3,
                lblPulseOffTimeDO4,
                lblPulseOnTimeDO1,
                lblPulseOnTimeDO2,
                lblPulseOnTimeDO3,
                lblPulseOnTimeDO4
            };

            // This local chanIndex hides the field of the same name. It is the sender's position
            // in listcbx. IndexOf gives -1 for a combo box not in that list, and the list indexing
            // below would then throw.
            var chanIndex = listcbx.IndexOf((PPIComboBox)sender);

            // Type 0 disables both pulse times, type 1 enables only the ON time, and type 2
            // enables both. Any other index, such as -1, leaves the enabled states as they were.
            switch (((PPIComboBox)sender).SelectedIndex)
            {
                case 0:
                    controlsPulseOFFTime[chanIndex].Enabled = false;
                    controlsPulseOFFTimeLabel[chanIndex].Enabled = false;
                    controlsPulseOFFTime[chanIndex + 4].Enabled = false;
                    controlsPulseOFFTimeLabel[chanIndex + 4].Enabled = false;
                    break;
                case 1:
                    controlsPulseOFFTime[chanIndex].Enabled = false;
                    controlsPulseOFFTimeLabel[chanIndex].Enabled = false;
                    controlsPulseOFFTime[chanIndex + 4].Enabled = true;
                    controlsPulseOFFTimeLabel[chanIndex + 4].Enabled = true;
                    break;
                case 2:
                    controlsPulseOFFTime[chanIndex].Enabled = true;
                    controlsPulseOFFTimeLabel[chanIndex].Enabled = true;
                    controlsPulseOFFTime[chanIndex + 4].Enabled = true;
                    controlsPulseOFFTimeLabel[chanIndex + 4].Enabled = true;
                    break;

            }
        }

        /// <summary>
        /// The clip value and its label can be edited only while the clip checkbox is ticked. The
        /// high-clip handler below follows the same rule.
        /// </summary>
        private void chkLoClip_CheckedChanged(object sender, EventArgs e)
        {
            bool checkedValue = chkLoClip.Checked == true;
            lblLowClipValue.Enabled = checkedValue;
            nudLowClipValue.Enabled = checkedValue;
        }

        private void chkHiClip_CheckedChanged(object sender, EventArgs e)
        {
            bool checkedValue = chkHiClip.Checked == true;
            lblHighClipValue.Enabled = checkedValue;
            nudHighClipValue.Enabled = checkedValue;
        }
        
        /// <summary>
        /// Whichever DO fail-safe checkbox raised the event, all four channels are refreshed.
        /// </summary>
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            for (int channel = 0; channel < 4; channel++)
            {
                ResetFailSafeContorls(channel);
            }
        }
        #endregion

        #region Channel Parameter handling

        /// <summary>
        /// Writes the editor controls into COMS4444.AIChannel for the given channel only. Array
        /// positions 0–3 of each alarm control array map to alarms AL1–AL4. Decimal control values
        /// are converted to double, and combo boxes are stored as their SelectedIndex.
        /// </summary>
        private void SetAIChannelParameters(int chanIndex)
        {
            ComboBox[] controlsAlarmType =
            {
                cbx_Alarm_1_Type,
                cbx_Alarm_2_Type,
                cbx_Alarm_3_Type,
                cbx_Alarm_4_Type
            };

            CheckBox[] controlsAlarmInhibit =
            {
                chkAlarm_1_Inhibit,
                chkAlarm_2_Inhibit,
                chkAlarm_3_Inhibit,
                chkAlarm_4_Inhibit
            };

            NumericUpDown[] controlsAlarmSetPoint =
            {
                nudAlarm_1_SP,
                nudAlarm_2_SP,
                nudAlarm_3_SP,
                nudAlarm_4_SP
            };

            NumericUpDown[] controlsAlarmHysteris =
            {
                nudAlarm_1_Hys,
                nudAlarm_2_Hys,
                nudAlarm_3_Hys,
                nudAlarm_4_Hys
            };

            COMS4444.AIChannel[chanIndex].InputType = cbxInputType.SelectedIndex;
            COMS4444.AIChannel[chanIndex].Units = cbxUnits.SelectedIndex;

            COMS4444.AIChannel[chanIndex].DCResolution = cbxRsln.SelectedIndex;
            COMS4444.AIChannel[chanIndex].ZeroOffset = (double) nudZeroOffset.Value;
            COMS4444.AIChannel[chanIndex].DCSignalLow = (double) nudSignalLow.Value;
            COMS4444.AIChannel[chanIndex].DCSignalHigh = (double) nudSignalHigh.Value;
            COMS4444.AIChannel[chanIndex].DCRangelLow = (double) nudRangeLow.Value;
            COMS4444.AIChannel[chanIndex].DCRangeHigh = (double) nudRangeHigh.Value;
            COMS4444.AIChannel[chanIndex].LoClipEnable = chkLoClip.Checked;
            COMS4444.AIChannel[chanIndex].LoClipValue = (double) nudLowClipValue.Value;
            COMS4444.AIChannel[chanIndex].HiClipEnable = chkHiClip.Checked;
            COMS4444.AIChannel[chanIndex].HiClipValue = (double) nudHighClipValue.Value;

            COMS4444.AIChannel[chanIndex].AL1Type = controlsAlarmType[0].SelectedIndex;
            COMS4444.AIChannel[chanIndex].AL2Type = controlsAlarmType[1].SelectedIndex;
            COMS4444.AIChannel[chanIndex].AL3Type = controlsAlarmType[2].SelectedIndex;
            COMS4444.AIChannel[chanIndex].AL4Type = controlsAlarmType[3].SelectedIndex;

            COMS4444.AIChannel[chanIndex].AL1Inhibit = controlsAlarmInhibit[0].Checked;
            COMS4444.AIChannel[chanIndex].AL2Inhibit = controlsAlarmInhibit[1].Checked;
            COMS4444.AIChannel[chanIndex].AL3Inhibit = controlsAlarmInhibit[2].Checked;
            COMS4444.AIChannel[chanIndex].AL4Inhibit = controlsAlarmInhibit[3].Checked;

            COMS4444.AIChannel[chanIndex].AL1SP = (double) controlsAlarmSetPoint[0].Value;
            COMS4444.AIChannel[chanIndex].AL2SP = (double) controlsAlarmSetPoint[1].Value;
            COMS4444.AIChannel[chanIndex].AL3SP = (double) controlsAlarmSetPoint[2].Value;
            COMS4444.AIChannel[chanIndex].AL4SP = (double) controlsAlarmSetPoint[3].Value;

            COMS4444.AIChannel[chanIndex].AL1HYST = (double) controlsAlarmHysteris[0].Value;
            COMS4444.AIChannel[chanIndex].AL2HYST = (double) controlsAlarmHysteris[1].Value;
            COMS4444.AIChannel[chanIndex].AL3HYST = (double) controlsAlarmHysteris[2].Value;
            COMS4444.AIChannel[chanIndex].AL4HYST = (double) controlsAlarmHysteris[3].Value;
        }

        /// <summary>
        /// The lower bound for AO fail-safe counts is RangeLow minus a share of the span, clamped
        /// to -30000. Worked example: low 0, high 1000 and a product of 5000 give (int)5000 / 100 =
        /// 50, so the limit is -50.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double LowerSensitivity = 0;
            double lowLimitFailsafecounts = 0;

            // The cast to int and the int / 100 division both truncate before the result becomes a
            // double. A product of 1999 therefore gives 19, not 19.99.
            LowerSensitivity = ((int) ((COMS4444.AOChannel[chan].AORangeHigh - COMS4444.AOChannel[chan].AORangeLow) * COMS4444.GetMinPercCounts())) / 100;
            lowLimitFailsafecounts = COMS4444.AOChannel[chan].AORangeLow - LowerSensitivity;

            if (lowLimitFailsafecounts < -30000)
                lowLimitFailsafecounts = -30000;
            return lowLimitFailsafecounts;
        }

        /// <summary>
        /// Mirrors GetLowLimitForaoPV. It adds the share from GetMaxPercCounts to RangeHigh and
        /// clamps at 30000. Worked example: range 0–1000 with a product of 5000 gives 1000 + 50 =
        /// 1050.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double UpperSensitivity = 0;
            double highLimitFailsafecounts = 0;
            UpperSensitivity = ((int)((COMS4444.AOChannel[chan].AORangeHigh - COMS4444.AOChannel[chan].AORangeLow) * COMS4444.GetMaxPercCounts())) / 100;
            highLimitFailsafecounts = COMS4444.AOChannel[chan].AORangeHigh + UpperSensitivity;

            if (highLimitFailsafecounts > 30000)
                highLimitFailsafecounts = 30000;
            return highLimitFailsafecounts;
        }
        /// <summary>
        /// Rebuilds the AO control lists as fields (GetAOChannelParameters builds the same lists),
        /// then writes each AO channel into the model. The loop runs to COMS4444.AOChanCounts, but
        /// the lists hold four entries.
        /// </summary>
        private void SetAOChannelParameters()
        {
                       
            int chan = 0;
            double higLimitFailsafecounts = 0;
            double lowLimitFailsafecounts = 0;

            cbxAOsType = new List<ComboBox>
                {
                    cbxAO1Type,
                    cbxAO2Type,
                    cbxAO3Type,
                    cbxAO4Type
                };

            nudListAOsRangeLow = new List<NumericUpDown>
                {
                    nudAO1Low,
                    nudAO2Low,
                    nudAO3Low,
                    nudAO4Low
                };

            nudListAOsRangeHigh = new List<NumericUpDown>
                {
                    nudAO1High,
                    nudAO2High,
                    nudAO3High,
                    nudAO4High
                };

            chxAOsFailsafeEnable = new List<CheckBox>
                {
                    chkAO1FailSafeEnable,
                    chkAO2FailSafeEnable,
                    chkAO3FailSafeEnable,
                    chkAO4FailSafeEnable
                };

            nudListAOsFailsafecounts = new List<NumericUpDown>
                {
                    nudAO1FailSafeCounts,
                    nudAO2FailSafeCounts,
                    nudAO3FailSafeCounts,
                    nudAO4FailSafeCounts
                };

            // FailSafeTime is also written by SetDOChannelParameters from the same nudFailSafeTime
            // control.
            COMS4444.FailSafeTime = (int)nudFailSafeTime.Value;
            for (chan = 0; chan < COMS4444.AOChanCounts; chan++)
             {
                COMS4444.AOChannel[chan].AOType = cbxAOsType[chan].SelectedIndex;
                // The range must be stored in the model before the limit helpers are called,
                // because they read AORangeLow/AORangeHigh from COMS4444.AOChannel, not from the
                // controls.
                COMS4444.AOChannel[chan].AORangeLow = (double) nudListAOsRangeLow[chan].Value;
                COMS4444.AOChannel[chan].AORangeHigh = (double) nudListAOsRangeHigh[chan].Value;
                COMS4444.AOChannel[chan].AOFailSafeEnable = chxAOsFailsafeEnable[chan].Checked == true;

                higLimitFailsafecounts = GetHighLimitForaoPV(chan);
                lowLimitFailsafecounts = GetLowLimitForaoPV(chan);

                // Clamps the on-screen fail-safe counts into the computed limits and then stores
                // that value. Worked example: with limits -50..1050, an entry of 2000 becomes
                // 1050. The low clamp runs first, so if the low limit were above the high limit
                // the high limit would win.
                if (nudListAOsFailsafecounts[chan].Value < (decimal)lowLimitFailsafecounts)
                    nudListAOsFailsafecounts[chan].Value = (decimal)lowLimitFailsafecounts;

                if (nudListAOsFailsafecounts[chan].Value >(decimal) higLimitFailsafecounts)
                    nudListAOsFailsafecounts[chan].Value = (decimal)higLimitFailsafecounts;

                COMS4444.AOChannel[chan].AOFailSafeCounts = (double) nudListAOsFailsafecounts[chan].Value;
            }
        }
        
        /// <summary>
        /// Copies each DI debounce control into FilterTime, truncating the decimal value to int.
        /// The single DI type is stored on the DIChannel object itself rather than per channel.
        /// </summary>
        private void SetDIChannelParameters()
        {
            int chan = 0;
            var nudControlList = new List<NumericUpDown>
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4
            };

            for (chan = 0; chan < COMS4444.DIChanCounts; chan++)
            {
                COMS4444.DIChannel[chan].FilterTime = (int) nudControlList[chan].Value;
            }

            COMS4444.DIChannel.DiType = cbxDIType.SelectedIndex;
        }
        
        /// <summary>
        /// writeValue true copies the DO type and pulse times from the controls into the model, and
        /// false loads them from the model into the controls. With copytoAll, DO1's control values
        /// are first copied onto channel chan, so copying to chan 0 changes nothing.
        /// </summary>
        private void GetSetDOoutputTypeValue(bool writeValue, bool copytoAll, int chan)
        {
            var cbxControlList = new List<ComboBox>
            {
                cbxDO1Type,
                cbxDO2Type,
                cbxDO3Type,
                cbxDO4Type
            };

            var nudPulseOFFControl = new List<NumericUpDown>
            {
                nudPulseOffTimeDO1,
                nudPulseOffTimeDO2,
                nudPulseOffTimeDO3,
                nudPulseOffTimeDO4,
                
                nudPulseOnTimeDO1,
                nudPulseOnTimeDO2,
                nudPulseOnTimeDO3,
                nudPulseOnTimeDO4
            };

            var lblPulseOFFTime = new List<Label>
            {
                lblPulseOffTimeDO1,
                lblPulseOffTimeDO2,
                lblPulseOffTimeDO3,
                lblPulseOffTimeDO4,

                lblPulseOnTimeDO1,
                lblPulseOnTimeDO2,
                lblPulseOnTimeDO3,
                lblPulseOnTimeDO4
            };
            
            // The copy only touches controls. The model gets the copied values only when
            // writeValue is also true.
            if (copytoAll)
            {
                cbxControlList[chan].SelectedIndex = cbxDO1Type.SelectedIndex;
                nudPulseOFFControl[chan].Value = nudPulseOffTimeDO1.Value;
                nudPulseOFFControl[chan + 4].Value = nudPulseOnTimeDO1.Value;
            }

            if (writeValue == true)
            {
                COMS4444.DOChannel[chan].OutputType = cbxControlList[chan].SelectedIndex;
                COMS4444.DOChannel[chan].PulseOFFTime = (int) nudPulseOFFControl[chan].Value;
                COMS4444.DOChannel[chan].PulseONTime = (int) nudPulseOFFControl[chan+4].Value;
            }
            else
            {
                cbxControlList[chan].SelectedIndex = COMS4444.DOChannel[chan].OutputType;
                nudPulseOFFControl[chan].Value = COMS4444.DOChannel[chan].PulseOFFTime;
                nudPulseOFFControl[chan +4].Value = COMS4444.DOChannel[chan].PulseONTime;
            }

            // Same enabling rule as cbxDOType_SelectedIndexChanged: 0 disables both pulse times, 1
            // enables the ON time only, and 2 enables both.
            switch (cbxControlList[chan].SelectedIndex)
            {
                case 0:
                    nudPulseOFFControl[chan].Enabled = false;
                    lblPulseOFFTime[chan].Enabled = false;

                    nudPulseOFFControl[chan + 4].Enabled = false;
                    lblPulseOFFTime[chan + 4].Enabled = false;
                    break;
                case 1:
                    nudPulseOFFControl[chan].Enabled = false;
                    lblPulseOFFTime[chan].Enabled = false;

                    nudPulseOFFControl[chan + 4].Enabled = true;
                    lblPulseOFFTime[chan + 4].Enabled = true;
                    break;
                case 2:
                    nudPulseOFFControl[chan].Enabled = true;
                    lblPulseOFFTime[chan].Enabled = true;

                    nudPulseOFFControl[chan + 4].Enabled = true;
                    lblPulseOFFTime[chan + 4].Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The radio list holds the OFF buttons of DO1–DO4 at indexes 0–3 and the ON buttons at
        /// 4–7. writeValue picks the direction as in GetSetDOoutputTypeValue.
        /// </summary>
        private void GetSetDOFailSafeValues(bool writeValue, bool copytoAll, int chan)
        {
            var chkFailSafeEnable = new List<CheckBox>
            {
                chkfailSafeEnableDO1,
                chkfailSafeEnableDO2,
                chkfailSafeEnableDO3,
                chkfailSafeEnableDO4
            };

            var rdbFailSafe = new List<RadioButton>
            {
                rdbFailsafeOffDO1,
                rdbFailsafeOffDO2,
                rdbFailsafeOffDO3,
                rdbFailsafeOffDO4,

                rdbFailsafeOnDO1,
                rdbFailsafeOnDO2,
                rdbFailsafeOnDO3,
                rdbFailsafeOnDO4,
            };

            if (copytoAll)
            {
                chkFailSafeEnable[chan].Checked = chkfailSafeEnableDO1.Checked;
                // If neither of DO1's fail-safe radio buttons is checked, the target channel's
                // radio selection is left unchanged.
                if (rdbFailsafeOffDO1.Checked)
                {
                    rdbFailSafe[chan].Checked = true;
                }
                    
                else if (rdbFailsafeOnDO1.Checked)
                { 
                    rdbFailSafe[chan + 4].Checked = true;
                }
            }

            if (writeValue == true)
            {
                COMS4444.DOChannel[chan].FailSafeEnable = chkFailSafeEnable[chan].Checked;
                // FailSafeStatus is true exactly when the OFF radio is not checked. In practice
                // that means ON is selected, and also when neither button is checked.
                COMS4444.DOChannel[chan].FailSafeStatus = rdbFailSafe[chan].Checked == true ? false : true ;
            }
            else
            {
                chkFailSafeEnable[chan].Checked = COMS4444.DOChannel[chan].FailSafeEnable;
                // Loading is the reverse: a false status checks the OFF radio and a true status
                // checks the ON radio.
                if ((COMS4444.DOChannel[chan].FailSafeStatus == false))
                    rdbFailSafe[chan].Checked = true;
                else
                    rdbFailSafe[chan + 4].Checked = true;
            }
        }

        /// <summary>
        /// When the channel's fail-safe is disabled, the OFF radio is forced on before the label
        /// and both radios are disabled, so a disabled channel always shows OFF. Enabling
        /// re-enables them but keeps the current selection.
        /// </summary>
        private void ResetDOFailSafeContorls(int chan)
        {
            var chkFailSafeEnable = new List<CheckBox>();
            chkFailSafeEnable.Add(chkfailSafeEnableDO1);
            chkFailSafeEnable.Add(chkfailSafeEnableDO2);
            chkFailSafeEnable.Add(chkfailSafeEnableDO3);
            chkFailSafeEnable.Add(chkfailSafeEnableDO4);


            var rdbFailSafe = new List<RadioButton>
            {
                rdbFailsafeOffDO1,
                rdbFailsafeOffDO2,
                rdbFailsafeOffDO3,
                rdbFailsafeOffDO4,

                rdbFailsafeOnDO1,
                rdbFailsafeOnDO2,
                rdbFailsafeOnDO3,
                rdbFailsafeOnDO4,
            };

            var lblFailSafeSts = new List<Label>
            {
                lblFailsafeStsDO1,
                lblFailsafeStsDO2,
                lblFailsafeStsDO3,
                lblFailsafeStsDO4
            };

            if (chkFailSafeEnable[chan].Checked == false)
            {
            rdbFailSafe[chan].Checked = true;
            lblFailSafeSts[chan].Enabled = false;
            rdbFailSafe[chan].Enabled = false;
            rdbFailSafe[chan + 4].Enabled = false;
            }
            else
            {
            lblFailSafeSts[chan].Enabled = true;
            rdbFailSafe[chan].Enabled = true;
            rdbFailSafe[chan + 4].Enabled = true;
                
            }
        }
        /// <summary>
        /// Writes every DO channel from its controls, with no copy-to-all, then stores the shared
        /// fail-safe time and the pulse-time save choice from rdbPulseTMSaveYes.
        /// </summary>
        private void SetDOChannelParameters()
        {
            int chan = 0;
            for (chan = 0; chan < COMS4444.DOChanCounts; chan++)
            {
                GetSetDOoutputTypeValue(true, false, chan);
                GetSetDOFailSafeValues(true, false, chan);
            }

            COMS4444.FailSafeTime = (int) nudFailSafeTime.Value;
            COMS4444.SavePulseTImeToFee = rdbPulseTMSaveYes.Checked;
        }
        
        /// <summary>
        /// Does nothing unless paraValueChanged is set. Only the AI channel in the field chanIndex
        /// is written, while all AO, DI and DO channels are written.
        /// </summary>
        private void SetChannelParameters()
        {
            if (!paraValueChanged) { return; }

            SetAIChannelParameters(chanIndex);
            SetAOChannelParameters();
            SetDIChannelParameters();
            SetDOChannelParameters();

            // A null result means the model found no errors, and only then is paraValueChanged
            // cleared. Each error gets its own dialog and the flag stays set, so the next call
            // writes and validates again. A non-null empty collection shows nothing and also keeps
            // the flag set.
            var paraErrors = COMS4444.GetParaValueErrors();

            if (paraErrors != null)
            {
                foreach (string error in paraErrors)
                {
                    MessageBox.Show(error, "Parameter Value Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
            else
            {
                paraValueChanged = false;
            }
            
        }

        /// <summary>
        /// Loads the given AI channel from the model into the editor controls. The order matters:
        /// the selectors are set first, then each Reset/ShowHide call runs before the values it
        /// governs are assigned, so whatever those calls change on the controls is in place when
        /// the stored values arrive.
        /// </summary>
        private void GetAIChannelParameters(int chanIndex)
        {
            ComboBox[] controlsAlarmType =
            {
                cbx_Alarm_1_Type,
                cbx_Alarm_2_Type,
                cbx_Alarm_3_Type,
                cbx_Alarm_4_Type
            };

            CheckBox[] controlsAlarmInhibit =
            {
                chkAlarm_1_Inhibit,
                chkAlarm_2_Inhibit,
                chkAlarm_3_Inhibit,
                chkAlarm_4_Inhibit
            };

            NumericUpDown[] controlsAlarmSetPoint =
            {
                nudAlarm_1_SP,
                nudAlarm_2_SP,
                nudAlarm_3_SP,
                nudAlarm_4_SP
            };

            NumericUpDown[] controlsAlarmHysteris =
            {
                nudAlarm_1_Hys,
                nudAlarm_2_Hys,
                nudAlarm_3_Hys,
                nudAlarm_4_Hys
            };

            // Setting SelectedIndex raises SelectedIndexChanged when the index changes. If cbxRsln
            // and cbxUnits are wired to the handlers above, those handlers return early only while
            // appStartFlag is set.
            cbxInputType.SelectedIndex = COMS4444.AIChannel[chanIndex].InputType;

            cbxRsln.SelectedIndex = COMS4444.AIChannel[chanIndex].DCResolution;

            cbxUnits.SelectedIndex = COMS4444.AIChannel[chanIndex].Units;

            ResetRangeLowHighProperties(chanIndex, false);
            nudRangeLow.Value = (decimal) COMS4444.AIChannel[chanIndex].DCRangelLow;
            nudRangeHigh.Value = (decimal) COMS4444.AIChannel[chanIndex].DCRangeHigh;

            ShowHideInputBasedControls(chanIndex);
            
            ResetSignalLowHighProperties(chanIndex, false);
            nudZeroOffset.Value = (decimal) COMS4444.AIChannel[chanIndex].ZeroOffset;
            nudSignalLow.Value = (decimal) COMS4444.AIChannel[chanIndex].DCSignalLow;
            nudSignalHigh.Value = (decimal) COMS4444.AIChannel[chanIndex].DCSignalHigh;

            chkLoClip.Checked = COMS4444.AIChannel[chanIndex].LoClipEnable;
            nudLowClipValue.Value = (decimal) COMS4444.AIChannel[chanIndex].LoClipValue;
            chkHiClip.Checked = COMS4444.AIChannel[chanIndex].HiClipEnable;
            nudHighClipValue.Value = (decimal) COMS4444.AIChannel[chanIndex].HiClipValue;

            ResetAlarmControlsProperties(chanIndex, false);

            // If the alarm-type handlers are wired to these combo boxes, each index change calls
            // ResetAlarmSetPointValues before the stored set points below are assigned, so the
            // stored values are the ones that remain.
            controlsAlarmType[0].SelectedIndex = COMS4444.AIChannel[chanIndex].AL1Type;
            controlsAlarmType[1].SelectedIndex = COMS4444.AIChannel[chanIndex].AL2Type;
            controlsAlarmType[2].SelectedIndex = COMS4444.AIChannel[chanIndex].AL3Type;
            controlsAlarmType[3].SelectedIndex = COMS4444.AIChannel[chanIndex].AL4Type;
            
            controlsAlarmInhibit[0].Checked = COMS4444.AIChannel[chanIndex].AL1Inhibit;
            controlsAlarmInhibit[1].Checked = COMS4444.AIChannel[chanIndex].AL2Inhibit;
            controlsAlarmInhibit[2].Checked = COMS4444.AIChannel[chanIndex].AL3Inhibit;
            controlsAlarmInhibit[3].Checked = COMS4444.AIChannel[chanIndex].AL4Inhibit;

            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum/Maximum, so stored values must fit the limits the control has at
            // this point.
            controlsAlarmSetPoint[0].Value = (decimal) COMS4444.AIChannel[chanIndex].AL1SP;
            controlsAlarmSetPoint[1].Value = (decimal) COMS4444.AIChannel[chanIndex].AL2SP;
            controlsAlarmSetPoint[2].Value = (decimal) COMS4444.AIChannel[chanIndex].AL3SP;
            controlsAlarmSetPoint[3].Value = (decimal) COMS4444.AIChannel[chanIndex].AL4SP;

            controlsAlarmHysteris[0].Value = (decimal) COMS4444.AIChannel[chanIndex].AL1HYST;
            controlsAlarmHysteris[1].Value = (decimal) COMS4444.AIChannel[chanIndex].AL2HYST;
            controlsAlarmHysteris[2].Value = (decimal) COMS4444.AIChannel[chanIndex].AL3HYST;
            controlsAlarmHysteris[3].Value = (decimal) COMS4444.AIChannel[chanIndex].AL4HYST;
        }
        
        /// <summary>
        /// Mirrors SetAOChannelParameters in the read direction. It rebuilds the same shared
        /// control lists and fills them per channel, but applies no fail-safe clamping, so the
        /// stored counts are shown as they are.
        /// </summary>
        private void GetAOChannelParameters()
        {
            int chan = 0;

            cbxAOsType = new List<ComboBox>
                {
                    cbxAO1Type,
                    cbxAO2Type,
                    cbxAO3Type,
                    cbxAO4Type
                };

            nudListAOsRangeLow = new List<NumericUpDown>
                {
                    nudAO1Low,
                    nudAO2Low,
                    nudAO3Low,
                    nudAO4Low
                };

            nudListAOsRangeHigh = new List<NumericUpDown>
                {
                    nudAO1High,
                    nudAO2High,
                    nudAO3High,
                    nudAO4High
                };

            chxAOsFailsafeEnable = new List<CheckBox>
                {
                    chkAO1FailSafeEnable,
                    chkAO2FailSafeEnable,
                    chkAO3FailSafeEnable,
                    chkAO4FailSafeEnable
                };
            nudListAOsFailsafecounts = new List<NumericUpDown>
                {
                    nudAO1FailSafeCounts,
                    nudAO2FailSafeCounts,
                    nudAO3FailSafeCounts,
                    nudAO4FailSafeCounts
                };
            // FailSafeTime is loaded once here. The DO side reads no separate value for it.
            nudFailSafeTime.Value = COMS4444.FailSafeTime;

            for (chan = 0; chan < COMS4444.AOChanCounts; chan++)
            {

                cbxAOsType[chan].SelectedIndex = COMS4444.AOChannel[chan].AOType;

                nudListAOsRangeLow[chan].Value = (decimal) COMS4444.AOChannel[chan].AORangeLow;

                nudListAOsRangeHigh[chan].Value = (decimal) COMS4444.AOChannel[chan].AORangeHigh;

                chxAOsFailsafeEnable[chan].Checked = COMS4444.AOChannel[chan].AOFailSafeEnable;

                nudListAOsFailsafecounts[chan].Value = (decimal) COMS4444.AOChannel[chan].AOFailSafeCounts;
            }
        }

        /// <summary>
        /// Reverse of SetDIChannelParameters: fills the four debounce controls from FilterTime and
        /// the DI type combo box from DiType.
        /// </summary>
        private void GetDIChannelParameters()
        {
            int chan = 0;
            var nudControlList = new List<NumericUpDown>
            {
                nudDebouncingTimedi1,
                nudDebouncingTimedi2,
                nudDebouncingTimedi3,
                nudDebouncingTimedi4
            };

            for (chan = 0; chan < COMS4444.DIChanCounts; chan++)
            {
                nudControlList[chan].Value = COMS4444.DIChannel[chan].FilterTime;
            }

            cbxDIType.SelectedIndex = COMS4444.DIChannel.DiType;
        }
        #endregion

    }
}
