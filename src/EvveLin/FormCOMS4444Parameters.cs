/*
 * Edits the default parameters of a COMS4444 device in a Windows Forms dialog, either through a
 * serial-port communication handler when online or with no handler when offline. On load it builds
 * the COMS model, fills the option combo boxes from the model's tables and then calls
 * GetChannelParameters. The Reset helpers keep the numeric boxes consistent with the chosen input
 * type and resolution: each sets decimal places, step and limits, and, when asked, rescales or
 * resets the values. Input indices 0 to 8 and 21 count as temperature inputs throughout, which
 * fixes the resolution and swaps the alarm limits for temperature limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus;
using Devices;
using PPINumericUpDownLib;

namespace EvveLin
{
    public partial class FormCOMS4444Parameters : Form
    {
        #region Fields
        /// <summary>
        /// Created only in online mode, in the Load handler; it stays null offline.
        /// </summary>
        CommunicationHandler commHandler;
        private SerialPort sp;
        /// <summary>
        /// Device model built on load; its option tables fill the combo boxes.
        /// </summary>
        private COMS COMS4444;
        private FormMain parent;
        private bool online;
        private bool appStartFlag = true;
        /// <summary>
        /// Zero-based channel index; the channel text box shows it plus one.
        /// </summary>
        private int chanIndex;
        /// <summary>
        /// Set to true whenever the user enters one of the parameter group boxes wired in the
        /// constructor.
        /// </summary>
        bool paraValueChanged;
        bool readOperationInProgress;
        bool writeOperationInProgress;
        /// <summary>
        /// Defaults that GetChannelsAndVersion overwrites on load.
        /// </summary>
        private COMS.COMSVersion version = COMS.COMSVersion.COMS4444;
        private int chanCounts = 1;

        List<NumericUpDown> nudListAOs;
        List<NumericUpDown> nudListAOsRangeLow;
        List<NumericUpDown> nudListAOsRangeHigh;
        List<NumericUpDown> nudListAOsFailsafecounts;
        List<ComboBox> cbxAOsType;
        List<CheckBox> chxAOsFailsafeEnable;
        /// <summary>
        /// Holds the four digital output type combo boxes once Load has filled them.
        /// </summary>
        List<PPIComboBoxLib.PPIComboBox> listcbx = new List<PPIComboBoxLib.PPIComboBox>();
        #endregion

        #region Constructors
        public FormCOMS4444Parameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;

            // InitializeComponent must run first, because the group boxes used below only exist
            // after it.
            InitializeComponent();

            this.Size = new System.Drawing.Size(950, 530);

            // Entering any of these groups marks the parameters as possibly edited; nothing in
            // this code sets the flag back to false.
            gbxAI.Enter += delegate { paraValueChanged = true; };
            gbxDCSignal.Enter += delegate { paraValueChanged = true; };
            gbxDCRange.Enter += delegate { paraValueChanged = true; };

            gbxAlarm_1.Enter += delegate { paraValueChanged = true; };
            gbxAlarm_2.Enter += delegate { paraValueChanged = true; };
            gbxAlarm_3.Enter += delegate { paraValueChanged = true; };
            gbxAlarm_4.Enter += delegate { paraValueChanged = true; };
            gbxClippingIP.Enter += delegate { paraValueChanged = true; };
        }


        #endregion

        #region Methods

        void GetChannelsAndVersion()
        {
            // Only the default branch exists, so every VersionIndex maps to one channel and the
            // COMS4444 version.
            switch (parent.VersionIndex)
            {
                default:
                    chanCounts = 1;
                    version = COMS.COMSVersion.COMS4444;
                    break;

            }
        }

        /// <summary>
        /// Loads the Parameter values into the gui controls
        /// </summary>
        private void FormCOMS4444Parameters_Load(object sender, EventArgs e)
        {
            // Must run before the COMS object is built, because that constructor takes the version
            // chosen here.
            GetChannelsAndVersion();
            if (online)
            {
                commHandler = new CommunicationHandler(sp);
                // The handler is created and passed to the model before Start is called on it; the
                // parent's DeviceID is cast to a byte for the model.
                COMS4444 = new COMS(version, COMS.Application.Configuartion, commHandler, (byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline the model gets no handler and device ID 1, and the device operation
                // group is disabled.
                COMS4444 = new COMS(version, COMS.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
            }

            // Sets a fixed tab size, places the fail-safe time group and opens the first tab.
            tbc_COMS4444.Height = 405;
            tbc_COMS4444.Width = 910;
            gbxFailSafeTime.Location = new System.Drawing.Point(755, 12);
            tbc_COMS4444.SelectedIndex = 0;

            // Every combo box takes its items from the model's tables, so a SelectedIndex used
            // elsewhere is a position in those tables.
            cbxRsln.Items.AddRange(COMS4444.Resolutions);
            cbxUnits.Items.AddRange(COMS4444.Units);
            cbxInputType.Items.AddRange(COMS4444.InputTypes);

            cbx_Alarm_1_Type.Items.AddRange(COMS4444.AlarmTypes);
            cbx_Alarm_2_Type.Items.AddRange(COMS4444.AlarmTypes);
            cbx_Alarm_3_Type.Items.AddRange(COMS4444.AlarmTypes);
            cbx_Alarm_4_Type.Items.AddRange(COMS4444.AlarmTypes);

            cbxAO1Type.Items.AddRange(COMS4444.AOType);
            cbxAO2Type.Items.AddRange(COMS4444.AOType);
            cbxAO3Type.Items.AddRange(COMS4444.AOType);
            cbxAO4Type.Items.AddRange(COMS4444.AOType);

            cbxDIType.Items.AddRange(COMS4444.DIType);

            cbxDO1Type.Items.AddRange(COMS4444.outputType);
            cbxDO2Type.Items.AddRange(COMS4444.outputType);
            cbxDO3Type.Items.AddRange(COMS4444.outputType);
            cbxDO4Type.Items.AddRange(COMS4444.outputType);

            listcbx.Add(cbxDO1Type);
            listcbx.Add(cbxDO2Type);
            listcbx.Add(cbxDO3Type);
            listcbx.Add(cbxDO4Type);

            // Runs only after all combo boxes are filled, so indices set from device or default
            // values point at real items.
            GetChannelParameters();

            tbxChannel.Text = (chanIndex + 1).ToString();
            Text = parent.VersionName + " : Default Parameter Values";
        }


        /// <summary>
        /// Based on input type selected show/hide controls
        /// </summary>
        private void ShowHideInputBasedControls(int chan)
        {
            bool bShowTemperature = true;
            // Indices 0 to 8 and 21 are the temperature inputs; any other index shows the
            // DC-signal controls.
            if (cbxInputType.SelectedIndex > 8 && cbxInputType.SelectedIndex != 21)
                bShowTemperature = false;

            if (bShowTemperature)
                cbxRsln.SelectedIndex = 1;

            cbxUnits.Enabled = lblUnits.Enabled = bShowTemperature;

            foreach (Control ctrl in gbxAI.Controls)
            {
                // Only controls tagged "DCInputBased" are switched; they are enabled exactly when
                // units are disabled.
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "DCInputBased")
                    ctrl.Enabled = !bShowTemperature;
            }
            cbxRsln.Enabled = lblRsln.Enabled = !bShowTemperature;
        }

        private double GetTemperatureHighLimit(int input, int units)
        {
            // These defaults apply to any input not listed; highF is used instead of high when
            // units index 1 (Fahrenheit) is selected.
            double high = 960;
            double highF = 1760;
            switch (input)
            {
                case (int)COMS.Input.J_TC:
                    high = 1376;
                    highF = 2508;
                    break;

                case (int)COMS.Input.T_TC:
                    high = 387;
                    highF = 728;
                    break;

                case (int)COMS.Input.R_TC:
                    high = 1771;
                    highF = 3219;
                    break;

                case (int)COMS.Input.S_TC:
                    high = 1768;
                    highF = 3214;
                    break;

                case (int)COMS.Input.B_TC:
                    high = 1826;
                    highF = 3218;
                    break;

                case (int)COMS.Input.L_TC:
                    high = 1314;
                    highF = 2397;
                    break;

                case (int)COMS.Input.PT100:
                case (int)COMS.Input.PT1000:
                    high = 600;
                    highF = 1112;
                    break;
            }

            // Example: J_TC with units 1 gives 2508, and with units 0 gives 1376.
            if (units == 1)
                high = highF;

            return high;
        }


        private double GetTemperatureLowLimit(int input, int units)
        {
            // Defaults of 0, or 32 in Fahrenheit, apply to every temperature input except J, T,
            // PT100 and PT1000.
            double low = 0;
            double lowF = 32;
            switch (input)
            {
                case (int)COMS.Input.J_TC:
                case (int)COMS.Input.T_TC:
                    low = -200;
                    lowF = -328;
                    break;

                case (int)COMS.Input.PT100:
                case (int)COMS.Input.PT1000:
                    low = -199;
                    lowF = -328;
                    break;
            }

            if (units == 1)
                low = lowF;

            return low;
        }

        /// <summary>
        /// Based on current configuration values reset range low high control properties
        /// </summary>
        private void ResetRangeLowHighProperties(int chan, bool resetValues)
        {
            // Index i of these tables is the resolution index: step 10^-i and divisor 10^i, so the
            // limits become ±30000 / 10^i, which is ±300 at index 2.
            double[] increment = new double[5] { 1, .1, .01, .001, .0001 };
            double[] multiplier = new double[5] { 1, 10, 100, 1000, 10000 };

            int resolutionIndex = cbxRsln.SelectedIndex;
            int inputIndex = cbxInputType.SelectedIndex;
            // Zero offset uses resolution 1 for temperature inputs, while range and clip boxes use
            // resolution 0 for them.
            int indexToCheck = resolutionIndex;
            if (inputIndex <= 8 || inputIndex == 21) //RTDs and thermocouples
                indexToCheck = 1;
            //Zero offset
            decimal zeroOffsetVal = (nudZeroOffset.Value / nudZeroOffset.Increment);
            nudZeroOffset.DecimalPlaces = indexToCheck;
            // Setting Minimum or Maximum on a NumericUpDown clamps its Value, so the count must be
            // taken before these lines.
            nudZeroOffset.Increment = (decimal)increment[indexToCheck];
            nudZeroOffset.Minimum = (decimal)(-30000.0 / multiplier[indexToCheck]);
            nudZeroOffset.Maximum = (decimal)(30000.0 / multiplier[indexToCheck]);
            if (resetValues)
                nudZeroOffset.Value = zeroOffsetVal * ((decimal)increment[indexToCheck]);

            //Tc and Rtd
            if (inputIndex <= 8 || inputIndex == 21) //RTDs and thermocouples
                resolutionIndex = 0;
            // The clip counts are divided by the range-low step, which the clip boxes share, since
            // both get the same increment below.
            decimal rangeLowVal = nudRangeLow.Value / nudRangeLow.Increment;
            decimal rangeHighVal = nudRangeHigh.Value / nudRangeHigh.Increment;
            decimal clipLowVal = nudLowClipValue.Value / nudRangeLow.Increment;
            decimal clipHighVal = nudHighClipValue.Value / nudRangeLow.Increment;
            nudRangeLow.DecimalPlaces = nudRangeHigh.DecimalPlaces = resolutionIndex;
            nudLowClipValue.DecimalPlaces = nudHighClipValue.DecimalPlaces = resolutionIndex;

            nudRangeLow.Increment = nudRangeHigh.Increment = (decimal)increment[resolutionIndex];
            nudLowClipValue.Increment = nudHighClipValue.Increment = (decimal)increment[resolutionIndex];

            // The range and clip boxes share one ±30000-count window at the selected resolution.
            decimal minVal = (decimal)(-30000.0 / multiplier[resolutionIndex]);
            decimal maxVal = (decimal)(30000.0 / multiplier[resolutionIndex]);
            nudRangeLow.Minimum = nudRangeHigh.Minimum = minVal;
            nudRangeLow.Maximum = nudRangeHigh.Maximum = maxVal;
            nudLowClipValue.Minimum = nudHighClipValue.Minimum = minVal;
            nudLowClipValue.Maximum = nudHighClipValue.Maximum = maxVal;
            
            // Counts captured from the old window stay within ±30000, so the rescaled values fit
            // the new Minimum and Maximum.
            if (resetValues)
            {
                nudRangeLow.Value = rangeLowVal * ((decimal)increment[resolutionIndex]);
                nudRangeHigh.Value = rangeHighVal * ((decimal)increment[resolutionIndex]);
                nudLowClipValue.Value = clipLowVal * ((decimal)increment[resolutionIndex]);
                nudHighClipValue.Value = clipHighVal * ((decimal)increment[resolutionIndex]);
            }
        }

        private double GetMaxValueForSignalLowHigh(int chan)
        {
            // Upper limit of the signal low/high boxes in the input's own unit; inputs not listed
            // keep 80.
            double max = 80;
            switch ((COMS.Input)cbxInputType.SelectedIndex)
            {
                case COMS.Input.FourTo20_Ext:
                    max = 10;
                    break;

                case COMS.Input.OneTo5V:
                case COMS.Input.ZeroTo5V:
                    max = 5;
                    break;
                case COMS.Input.ZeroTo1_25V:
                    max =1.25;
                    break;
                case COMS.Input.TwentyTo40mV:
                case COMS.Input.FourtyTo80mV:
                    max = 80;
                    break;

                case COMS.Input.Ohm_0_500:
                case COMS.Input.Ohm_0_1000:
                case COMS.Input.Ohm_0_2000:
                case COMS.Input.Ohm_0_4000:
                    max = 160;
                    break;

                case COMS.Input.ZerotoTwentymA:
                case COMS.Input.FourtoTwentymA:
                    max = 20;
                    break;
            }
            return max;
        }
        
        private double GetMinValueForSignalLowHigh(int chan)
        {
            // Only 4 to 20 mA and 1 to 5 V have a non-zero floor; every other input starts at 0.
            double min = 0;

            switch ((COMS.Input)cbxInputType.SelectedIndex)
            {
                case COMS.Input.FourtoTwentymA:
                    min = 4;
                    break;
                case COMS.Input.OneTo5V:
                    min = 1;
                    break;
            }
            return min;
        }

        private int GetResolutionForSignalLowHigh(int chan, out double increment)
        {
            // Returns the decimal places and, through increment, the matching step; unlisted
            // inputs use 3 places with step 0.001.
            int res = 3;
            increment = 0.001;

            switch ((COMS.Input)cbxInputType.SelectedIndex)
            {
                case COMS.Input.FourTo20_Ext:
                case COMS.Input.ZerotoTwentymA:
                case COMS.Input.FourtoTwentymA:
                case COMS.Input.TwentyTo40mV:
                case COMS.Input.FourtyTo80mV:
                    res = 2;
                    increment = .01;
                    break;
                    
                case COMS.Input.Ohm_0_500:
                case COMS.Input.Ohm_0_1000:
                case COMS.Input.Ohm_0_2000:
                case COMS.Input.Ohm_0_4000:
                    res = 1;
                    increment = .1;
                    break;
            }
            return res;
        }

        private void ResetSignalLowHighProperties(int chan, bool resetValues)
        {
            double increment;
            // For example, FourtoTwentymA gives 2 decimals, step 0.01 and limits 4 to 20.
            nudSignalLow.DecimalPlaces = nudSignalHigh.DecimalPlaces = GetResolutionForSignalLowHigh(chan,out increment);
            nudSignalLow.Increment = nudSignalHigh.Increment = (decimal)increment;
            nudSignalLow.Minimum = nudSignalHigh.Minimum = (decimal)GetMinValueForSignalLowHigh(chan);
            nudSignalLow.Maximum = nudSignalHigh.Maximum = (decimal)GetMaxValueForSignalLowHigh(chan);

            // A reset spans the whole signal range instead of keeping earlier values, which may
            // not fit the new limits.
            if (resetValues)
            {
                nudSignalLow.Value = nudSignalLow.Minimum;
                nudSignalHigh.Value = nudSignalHigh.Maximum; 
            }
        }

        private void ResetAlarmSetPointValues(int chan, int index, bool forceTypeNone)
        {
            // Five controls per alarm in a fixed order, with the set point first, so alarm n owns
            // positions n*5 to n*5+4.
            List<Control> listGroupCtrls = new List<Control>
            {
                nudAlarm_1_SP, lblAlarm_1_SP, lblAlarm_1_Hyst, nudAlarm_1_Hys, chkAlarm_1_Inhibit,
                nudAlarm_2_SP, lblAlarm_2_SP, lblAlarm_2_Hyst, nudAlarm_2_Hys, chkAlarm_2_Inhibit,
                nudAlarm_3_SP, lblAlarm_3_SP, lblAlarm_3_Hyst, nudAlarm_3_Hys, chkAlarm_3_Inhibit,
                nudAlarm_4_SP, lblAlarm_4_SP, lblAlarm_4_Hyst, nudAlarm_4_Hys, chkAlarm_4_Inhibit
            };

            List<ComboBox> listCbxAlarms = new List<ComboBox> { cbx_Alarm_1_Type, cbx_Alarm_2_Type, cbx_Alarm_3_Type, cbx_Alarm_4_Type };

            // Resets all four alarm types to None, whichever alarm index is being handled.
            if (forceTypeNone)
            {
                foreach (ComboBox cbx in listCbxAlarms)
                    cbx.SelectedIndex = 0;
            }

            // Example: index 2 gives position 10, nudAlarm_3_SP, and controls 10 to 14 are
            // switched on or off below.
            PPINumericUpDown nudSetPoint = listGroupCtrls[(index * 5)] as PPINumericUpDown;
            if (listCbxAlarms[index].SelectedIndex == 0)
            {
                // A None alarm parks its set point at 0, or 32 in Fahrenheit on a temperature input.
                // That value must lie within the box's current Minimum and Maximum, or the
                // assignment throws.
                if (cbxUnits.SelectedIndex == 1 && (cbxInputType.SelectedIndex <= 8 || cbxInputType.SelectedIndex == 21))
                    nudSetPoint.Value = 32;
                else
                    nudSetPoint.Value = 0;
                // A None alarm disables its set point, hysteresis, labels and inhibit box.
                for (int i = 0; i < 5; i++)
                    listGroupCtrls[(index * 5) + i].Enabled = false;
                return;
            }
            //High
            else if (listCbxAlarms[index].SelectedIndex == 1)
            {
                // A High alarm (type 1) starts at the lowest allowed set point, and any other type
                // starts at the highest.
                nudSetPoint.Value = nudSetPoint.Minimum;

                for (int i = 0; i < 5; i++)
                    listGroupCtrls[(index * 5) + i].Enabled = true;

                return;
            }
            //Low
            else
            {
                nudSetPoint.Value = nudSetPoint.Maximum;

                for (int i = 0; i < 5; i++)
                    listGroupCtrls[(index * 5) + i].Enabled = true;

                return;
            }
        }

        /// <summary>
        /// Based on resolution recalculate the increment and precision for the Alarm numerics
        /// </summary>
        private void ResetAlarmControlsProperties(int chan, bool resetValues)
        {
            //Get the previous values
            int resolution = cbxRsln.SelectedIndex;
            // Resolution, input and units are read from the combo boxes, so those must already be
            // set for the channel.
            int input = cbxInputType.SelectedIndex;
            int units = cbxUnits.SelectedIndex;

            double[] multiplier = new double[5] { 1, 10, 100, 1000, 10000 };
            // Generic limits of ±30000 counts at the chosen resolution, ±3000.0 at index 1.
            double lowerLimit = -30000.0 / multiplier[resolution];
            double upperLimit = 30000.0 / multiplier[resolution];

            bool areValuesIncremental = true;
            // Temperature inputs use resolution 1 and the input's own temperature limits, and
            // their values are not rescaled.
            if (input <= 8 || input == 21) //RTDs and thermocouples
            {
                resolution = 1;
                lowerLimit = GetTemperatureLowLimit(input, units);
                upperLimit = GetTemperatureHighLimit(input, units);
                areValuesIncremental = false;
            }

            // Hysteresis runs from one count up to 30000 counts, for example 0.01 to 300 at
            // resolution 2.
            double hystMin = 1.0 / multiplier[resolution];
            double hystMax = 30000.0 / multiplier[resolution];

            //Get the controls in a list so that they are easy to handle
            List<NumericUpDown> listNUD = new List<NumericUpDown>
            {
                nudAlarm_1_SP, nudAlarm_2_SP, nudAlarm_3_SP, nudAlarm_4_SP,
                nudAlarm_1_Hys, nudAlarm_2_Hys, nudAlarm_3_Hys, nudAlarm_4_Hys,
            };

            double[] increment = new double[5] { 1, .1, .01, .001, .0001 };
            // The first four entries are set points and the last four hysteresis, which the i <= 3
            // test below relies on.
            for (int i = 0; i < listNUD.Count; i++)
            {
                //Get the SP value or Hyst value (depending on index) back
                decimal valueNow = listNUD[i].Value;

                //We need to keep track of the old precision 
                decimal oldIncrement = listNUD[i].Increment;

                //reset the properties
                listNUD[i].DecimalPlaces = resolution;
                // The old value and step were saved above, because changing Minimum and Maximum
                // next may clamp Value.
                listNUD[i].Increment = (decimal)increment[resolution];

                if (i <= 3)
                {
                    listNUD[i].Minimum = (decimal)lowerLimit;
                    listNUD[i].Maximum = (decimal)upperLimit;
                }
                else
                {
                    listNUD[i].Minimum = (decimal)hystMin;
                    listNUD[i].Maximum = (decimal)hystMax;
                }

                //When resetting we would have values for set point and hysterisis in float format
                //In ScalingContainer we set the values we get in fixed point notation in integer format.
                //Hence we need to convert the float(Nud setpoint value) back to its original state. We can do that by
                //multiplying the float value with the new multiplier and dividing it by the multiplier the Nud
                //values are based on (i.e old nud increment)
                if (areValuesIncremental)
                {
                    // Example: 50.0 at old step 0.1 is count 500; at resolution 2 it becomes 5.00,
                    // then is clamped to the new limits.
                    listNUD[i].Value = Math.Max(listNUD[i].Minimum, Math.Min(listNUD[i].Maximum, (valueNow / oldIncrement) * ((decimal)(increment[resolution]))));
                }
            }

            // Each call forces all alarm types to None and parks alarm i, so after the loop all
            // four alarms are None and disabled.
            if (resetValues)
            {
                for (int i = 0; i < 4; i++)
                    ResetAlarmSetPointValues(chan, i, true);
            }
        }


        #endregion
    }
}
