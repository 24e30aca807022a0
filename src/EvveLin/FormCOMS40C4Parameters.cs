/*
 * Edits the configuration of a COMS40C4 device in a Windows Forms window, either online over a
 * serial port or offline without one. Load builds a Devices.COMS object, with a
 * CommunicationHandler only when online, fills the combo boxes from its lists and shows its
 * parameters. When the analog input type, units or resolution change, the handlers reshape the
 * dependent numeric controls. The selected indices set their decimal places, steps and limits, and
 * values are either kept as raw counts and rescaled or reset. Device reads and writes are watched
 * by tmrPeriodic, whose ticks poll the device's communication state until it leaves InProgress and
 * then report the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using PPIComboBoxLib;
using PPIGroupBoxLib;
using PPINumericUpDownLib;
using Modbus;

namespace EvveLin
{
    public partial class FormCOMS40C4Parameters : Form
    {
        /// <summary>
        /// GetChannelsAndVersion sets this back to 1 on every load, whatever the version index.
        /// </summary>
        private int chanCounts = 1;   // Default value

        // Serial Communication objects
        private CommunicationHandler commHandler;
        private SerialPort sp;         // For resource name showing

        // Flag to indicated app completing InitializeComponents 
        bool appStartFlag = true;

        // COMS Device Object to which read and write needs to perfomed
        Devices.COMS coms40C4;
        /// <summary>
        /// Device version passed to the Devices.COMS constructor in Load; GetChannelsAndVersion
        /// maps every version index to COMS40C4.
        /// </summary>
        Devices.COMS.COMSVersion version = Devices.COMS.COMSVersion.COMS40C4;

        // Form which created this form 
        private FormMain parent;

        /// <summary>
        /// Set by the caller. When true, Load opens communication on sp and enables the device
        /// read/write buttons; otherwise values are edited offline.
        /// </summary>
        bool online;
        /// <summary>
        /// Zero-based index of the channel being edited; it is passed to every reset helper and
        /// shown one-based in tbxChannel.
        /// </summary>
        int chanIndex;
        /// <summary>
        /// Set to true whenever focus enters one of the AI-tab group boxes hooked in the
        /// constructor.
        /// </summary>
        bool paraValueChanged = false;  // Flag tracks para value changes

        /// <summary>
        /// These flags tell tmrPeriodic_Tick to poll the device and tell CheckDeviceCommStatus
        /// which message to show; CheckDeviceCommStatus clears both once the operation ends.
        /// </summary>
        bool readOperationInProgress = false;
        bool writeOperationInProgress = false;

        // Input NumericUpDonws in AO channel
        private List<NumericUpDown> nudListAOs;

        // Output Range Low  NumericUpDons in AO channel
        private List<NumericUpDown> nudListAOsRangeLow;

        // Output Range High NumericUpDons in AO channel
        private List<NumericUpDown> nudListAOsRangeHigh;

        // Failsafe NumericUpDons in AO channel
        private List<NumericUpDown> nudListAOsFailsafecounts;

       // Input Output Type ComboBoxes in AO channel
        private List<ComboBox> cbxAOsType;

        // Failsafe Timer CheckBox in AO channel
        private List<CheckBox> chxAOsFailsafeEnable;

        // common DO Output type list box 
        List<PPIComboBox> listcbx = new List<PPIComboBox>();

        private IContainer components;
        /// <summary>
        /// Polls device communication while a read or write flag is set; CheckDeviceCommStatus
        /// switches its interval between 10 ms and 1000 ms.
        /// </summary>
        private Timer tmrPeriodic;
        private TabPage tab_DO;
        private PPIGroupBox gbxDO4;
        private PPINumericUpDown nudPulseOffTimeDO4;
        private PPINumericUpDown nudPulseOnTimeDO4;
        private PPIGroupBox gbxfailSafeDo4;
        private RadioButton rdbFailsafeOffDO4;
        private RadioButton rdbFailsafeOnDO4;
        private CheckBox chkfailSafeEnableDO4;
        private Label lblFailsafeStsDO4;
        private Label lblPulseOffTimeDO4;
        private Label lblPulseOnTimeDO4;
        private PPIComboBox cbxDO4Type;
        private Label lblDO4Type;
        private PPIGroupBox gbxDO3;
        private PPINumericUpDown nudPulseOffTimeDO3;
        private PPINumericUpDown nudPulseOnTimeDO3;
        private PPIGroupBox gbxfailSafeDo3;
        private RadioButton rdbFailsafeOffDO3;
        private RadioButton rdbFailsafeOnDO3;
        private CheckBox chkfailSafeEnableDO3;
        private Label lblFailsafeStsDO3;
        private Label lblPulseOffTimeDO3;
        private Label lblPulseOnTimeDO3;
        private PPIComboBox cbxDO3Type;
        private Label lblDO3Type;
        private PPIGroupBox gbxDO2;
        private PPINumericUpDown nudPulseOffTimeDO2;
        private PPINumericUpDown nudPulseOnTimeDO2;
        private PPIGroupBox gbxfailSafeDo2;
        private RadioButton rdbFailsafeOffDO2;
        private RadioButton rdbFailsafeOnDO2;
        private CheckBox chkfailSafeEnableDO2;
        private Label lblFailsafeStsDO2;
        private Label lblPulseOffTimeDO2;
        private Label lblPulseOnTimeDO2;
        private PPIComboBox cbxDO2Type;
        private Label lblDO2Type;
        private PPIGroupBox gbxDO1;
        private PPINumericUpDown nudPulseOffTimeDO1;
        private PPINumericUpDown nudPulseOnTimeDO1;
        private PPIGroupBox gbxfailSafeDo1;
        private RadioButton rdbFailsafeOffDO1;
        private RadioButton rdbFailsafeOnDO1;
        private CheckBox chkfailSafeEnableDO1;
        private Label lblFailsafeStsDO1;
        private Label lblPulseOffTimeDO1;
        private Label lblPulseOnTimeDO1;
        private PPIComboBox cbxDO1Type;
        private Label lblDO1Type;
        private TabPage tab_DI;
        private PPIGroupBox gbxDI5;
        private PPINumericUpDown nudDebouncingTimedi5;
        private Label lblDebounicingTimedi5;
        private PPIGroupBox gbxDI8;
        private Label lblDebounicingTimedi8;
        private PPINumericUpDown nudDebouncingTimedi8;
        private PPIGroupBox gbxDI4;
        private Label lblDebounicingTimedi4;
        private PPINumericUpDown nudDebouncingTimedi4;
        private PPIGroupBox gbxDI7;
        private Label lblDebounicingTimedi7;
        private PPINumericUpDown nudDebouncingTimedi7;
        private PPIGroupBox gbxDI3;
        private Label lblDebounicingTimedi3;
        private PPINumericUpDown nudDebouncingTimedi3;
        private PPIGroupBox gbxDI6;
        private Label lblDebounicingTimedi6;
        private PPINumericUpDown nudDebouncingTimedi6;
        private PPIGroupBox gbxDI2;
        private Label lblDebounicingTimedi2;
        private PPINumericUpDown nudDebouncingTimedi2;
        private PPIGroupBox gbxDI1;
        private PPINumericUpDown nudDebouncingTimedi1;
        private Label lblDebounicingTimedi1;
        private TabPage tab_AI;
        private TabControl tbc_COMS40C4;
        private PPIGroupBox gbxAlarm_2;
        private PPINumericUpDown nudAlarm_2_Hys;
        private PPINumericUpDown nudAlarm_2_SP;
        private PPIComboBox cbx_Alarm_2_Type;
        private Label lblAlarm_2_SP;
        private Label lblAlarm_2_Type;
        private Label lblAlarm_2_Hyst;
        private CheckBox chkAlarm_2_Inhibit;
        private PPIGroupBox gbxAlarm_1;
        private PPINumericUpDown nudAlarm_1_Hys;
        private PPINumericUpDown nudAlarm_1_SP;
        private PPIComboBox cbx_Alarm_1_Type;
        private Label lblAlarm_1_Type;
        private Label lblAlarm_1_SP;
        private CheckBox chkAlarm_1_Inhibit;
        private Label lblAlarm_1_Hyst;
        private PPIGroupBox gbxDCRange;
        private PPINumericUpDown nudRangeHigh;
        private PPINumericUpDown nudRangeLow;
        private Label lblRangeLow;
        private Label lblRangeHigh;
        private PPIGroupBox gbxDCSignal;
        private PPINumericUpDown nudSignalHigh;
        private PPINumericUpDown nudSignalLow;
        private Label lblSignalLowIP;
        private Label lblSignalHighIP;
        private PPIGroupBox gbxAI;
        private PPINumericUpDown nudZeroOffset;
        private PPIComboBox cbxRsln;
        private PPIComboBox cbxUnits;
        private PPIComboBox cbxInputType;
        private Label lblInputType;
        private Label lblRsln;
        private Label lblZeroOffset;
        private Label lblUnits;
        private PPIGroupBox gbxAlarm_4;
        private PPINumericUpDown nudAlarm_4_Hys;
        private PPINumericUpDown nudAlarm_4_SP;
        private PPIComboBox cbx_Alarm_4_Type;
        private Label lblAlarm_4_SP;
        private Label lblAlarm_4_Type;
        private Label lblAlarm_4_Hyst;
        private CheckBox chkAlarm_4_Inhibit;
        private PPIGroupBox gbxAlarm_3;
        private PPINumericUpDown nudAlarm_3_Hys;
        private PPINumericUpDown nudAlarm_3_SP;
        private PPIComboBox cbx_Alarm_3_Type;
        private Label lblAlarm_3_Type;
        private Label lblAlarm_3_SP;
        private Label lblAlarm_3_Hyst;
        private CheckBox chkAlarm_3_Inhibit;
        private PPIGroupBox gbxClippingIP;
        private PPINumericUpDown nudHighClipValue;
        private PPINumericUpDown nudLowClipValue;
        private CheckBox chkHiClip;
        private CheckBox chkLoClip;
        private Label lblLowClipValue;
        private Label lblHighClipValue;
        private PPIGroupBox gbxDeviceOperation;
        private Button btnReadFromDevice;
        private Button btnWriteToDevice;
        private PPIGroupBox gbxFileOperation;
        private Button btnReadFromFile;
        private Button btnWriteToFile;
        private PPINumericUpDown nudFailSafeTime;
        private Label lblFailSafeTime;
        private PPIGroupBox gbxDIType;
        private Label lblDIType;
        private PPIComboBox cbxDIType;
        private PPIGroupBox gbxDI9;
        private PPINumericUpDown nudDebouncingTimedi9;
        private Label lblDebounicingTimedi9;
        private PPIGroupBox gbxDI12;
        private Label lblDebounicingTimedi12;
        private PPINumericUpDown nudDebouncingTimedi12;
        private PPIGroupBox gbxDI11;
        private Label lblDebounicingTimedi11;
        private PPINumericUpDown nudDebouncingTimedi11;
        private PPIGroupBox gbxDI10;
        private Label lblDebounicingTimedi10;
        private PPINumericUpDown nudDebouncingTimedi10;
        private TextBox tbxChannel;
        private Button btnUP;
        private Button btnDN;
        private Label lblSelChan;
        private PPIGroupBox gbxSavePulseTM;
        private RadioButton rdbPulseTMSaveNo;
        private RadioButton rdbPulseTMSaveYes;

        /// <summary>
        /// Stores the owner, mode and port. sp is only handed to the CommunicationHandler when
        /// online is true, so it may stay null offline. Communication starts later, in Load, not
        /// here.
        /// </summary>
        public FormCOMS40C4Parameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;

            InitializeComponent();

            // Applied after InitializeComponent, so this size replaces whatever size the designer
            // set.
            this.Size = new Size(950,560);

            // Update config status window 
            gbxAI.Enter += delegate (object e, EventArgs g) {
                // Merely entering the group marks the parameters as changed, even if no value is
                // then edited.
                paraValueChanged = true;                    // Set para change status flag
            };

            // Update config status window
            gbxDCSignal.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };
            // Update config status window 
            gbxDCRange.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };
            // Update config status window 
            gbxAlarm_1.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };
            // Update config status window 
            gbxAlarm_2.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };
            // Update config status window 
            gbxAlarm_3.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };
            // Update config status window 
            gbxAlarm_4.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };

            // Update config status window 
            gbxClippingIP.Enter += delegate (object e, EventArgs g) {
                paraValueChanged = true;                    // Set para change status flag
            };
        }

        /// <summary>
        /// Maps parent.VersionIndex to a device version and channel count. The case for index 0 and
        /// the default both give COMS40C4 with one channel, so every index gives the same result.
        /// </summary>
        void GetChannelsAndVersion()
        {
            int versionNo = parent.VersionIndex;
            chanCounts = 1;

            switch (versionNo)
            {
                case 0: version = Devices.COMS.COMSVersion.COMS40C4; break;

                default: version = Devices.COMS.COMSVersion.COMS40C4; break;
            }
        }
        private void FormCOMS40C4Parameters_Load(object sender, EventArgs e)
        {
            // Must run before the device object is built, because version is passed to its
            // constructor.
            GetChannelsAndVersion();

            if (online)
            {
                // Online, the handler wraps the caller's port and the device is addressed by
                // parent.DeviceID cast to a byte. The handler is started only after the device
                // object holding it exists.
                commHandler = new CommunicationHandler(sp);
                coms40C4 = new Devices.COMS(version, Devices.COMS.Application.Configuartion, commHandler, (byte)parent.DeviceID);
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline there is no handler and the address is fixed at 1; with
                // gbxDeviceOperation disabled, no device read or write can be started from its
                // buttons.
                coms40C4 = new Devices.COMS(version, Devices.COMS.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
            }
            // Setting SelectedIndex on a ComboBox with too few items throws, so every combo box is
            // filled from the device object's lists before the parameters are displayed.
            tbc_COMS40C4.SelectedIndex = 0;
            // Load Combo Boxes with values 
            cbxRsln.Items.AddRange(coms40C4.Resolutions);
            cbxUnits.Items.AddRange(coms40C4.Units);
            cbxInputType.Items.AddRange(coms40C4.InputTypes);

            // Alarm 1
            cbx_Alarm_1_Type.Items.AddRange(coms40C4.AlarmTypes);

            // Alarm 2
            cbx_Alarm_2_Type.Items.AddRange(coms40C4.AlarmTypes);

            // Alarm 3
            cbx_Alarm_3_Type.Items.AddRange(coms40C4.AlarmTypes);

            // Alarm 4
            cbx_Alarm_4_Type.Items.AddRange(coms40C4.AlarmTypes);

            // Load digital Input/Output Controle Values
            cbxDIType.Items.AddRange(coms40C4.DIType);

            // All four digital output type boxes are filled from the same outputType list, so a
            // given index means the same type on each.
            cbxDO1Type.Items.AddRange(coms40C4.outputType);
            cbxDO2Type.Items.AddRange(coms40C4.outputType);
            cbxDO3Type.Items.AddRange(coms40C4.outputType);
            cbxDO4Type.Items.AddRange(coms40C4.outputType);

            // listcbx holds the DO type boxes in order, so list index i is output i+1.
            listcbx.Add(cbxDO1Type);
            listcbx.Add(cbxDO2Type);
            listcbx.Add(cbxDO3Type);
            listcbx.Add(cbxDO4Type);


            // Initialize Controls and parameters.
            // Get Parameters values from datamdoules and disply in respective Controls
            GetChannelParameters();

            // chanIndex is zero-based and shown one-based; for example, index 0 displays "1".
            tbxChannel.Text = (chanIndex + 1).ToString();

            // Show Parameterization screen caption 
            Text = parent.VersionName + " : Default Parameter Values";
        }

        /// <summary>
        /// Shoe all controls applicable for AI 
        /// </summary>
        /// <param name="chan"></param>
        private void ShowHideInputBasedControls(int chan)
        {
            // showControl is true for a temperature input (type index 0 to 8) and false for a DC
            // input (index above 8); an unselected box (-1) counts as temperature.
            bool showControl = true;

            // if DC input then hide temperature controls
            if (cbxInputType.SelectedIndex > 8) showControl = false;

            // A temperature input forces resolution index 1, matching the one decimal place the
            // alarm helper uses for temperature. If the index actually changes and appStartFlag is
            // false, this also fires cbxRsln_SelectedIndexChanged.
            if (showControl) cbxRsln.SelectedIndex = 1;
            // Units can be picked only for temperature inputs, and resolution only for DC inputs.
            cbxUnits.Enabled = lblUnits.Enabled = showControl;

            // Show/Hide DC Input based controls
            foreach (Control ctrl in gbxAI.Controls)
            {
                // Controls in gbxAI tagged "DCInputBased" are enabled exactly when the input is
                // DC; untagged controls keep their state.
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "DCInputBased")
                {
                    ctrl.Enabled = !showControl;
                }
            }
            cbxRsln.Enabled = lblRsln.Enabled = !showControl;
        }

        /// <summary>
        /// Returns the set point upper limit for a temperature input index. The first value of each
        /// pair is used unless units is index 1, which selects the second. Any input index without
        /// a case, such as 0 or 7, keeps the default pair 960/1760. For example, input 3 gives
        /// 1771, or 3219 when units is 1.
        /// </summary>
        private double GetTemperatureHighLimit(int input, int units)
        {
            // Default value for C
            double d1 = 960;
            double d2 = 1760;

            switch (input)
            {
                case 1: // J
                    d1 = 1376;
                    d2 = 2508;
                    break;
                case 2: // E
                    d1 = 387;
                    d2 = 728;
                    break;
                case 3: // K
                    d1 = 1771;
                    d2 = 3219;
                    break;
                case 4: // T
                    d1 = 1768;
                    d2 = 3214;
                    break;
                case 5: // L
                    d1 = 1826;
                    d2 = 3218;
                    break;
                case 6: // N
                    d1 = 1314;
                    d2 = 2397;
                    break;
                case 8: // PT100
                    d1 = 600;
                    d2 = 1112;
                    break;
            }

            if (units == 1)
            {
                d1 = d2;
            }
            return d1;
        }

        /// <summary>
        /// Lower-limit counterpart. It gives 0, or 32 for units index 1, unless the input is index
        /// 1 or 2 (-200 or -328) or index 8 (-199 or -328). The 0/32 default is the same pair
        /// ResetAlarmSetPointValues uses to park a disabled alarm's set point.
        /// </summary>
        private double GetTemperatureLowLimit(int input, int units)
        {
            // Default value for C
            double d1 = 0;
            double d2 = 32;

            switch (input)
            {
                case 1: // J
                case 2: // E
                    d1 = -200;
                    d2 = -328;
                    break;
                case 8: // PT100
                    d1 = -199;
                    d2 = -328;
                    break;
            }

            if (units == 1)
            {
                d1 = d2;
            }
            return d1;
        }

        /// <summary>
        /// Resets three control rangeLow, RangeHigh and ZeroOffset 
        /// proerties and values
        /// </summary>
        /// <param name="chan"></param>
        /// <param name="resetValues"></param>
        private void ResetRangeLowHighProperties(int chan, bool resetValues)
        {
            // Both tables are indexed by resolution. increments[i] is one step with i decimals,
            // and rulers[i] divides the ±30000 count span; for example, index 2 gives step 0.01
            // and limits ±300.00.
            double[] increments = { 1, 0.1, 0.01, 0.001, 0.0001 };
            double[] rulers = { 1, 10, 100, 1000, 10000 };

            int res = cbxRsln.SelectedIndex;
            int inputType = cbxInputType.SelectedIndex;
            int decPlaces = res;

            // The zero offset always uses one decimal for temperature inputs; otherwise it follows
            // the resolution index.
            if (inputType <= 8) decPlaces = 1;

            // The old value is saved as a count of old steps before the step and limits change,
            // because setting Minimum/Maximum on a NumericUpDown pulls Value into range. For
            // example, 1.5 with step 0.1 is 15 counts, restored as 0.15 if the step becomes 0.01.
            decimal _zero = nudZeroOffset.Value / nudZeroOffset.Increment;
            nudZeroOffset.DecimalPlaces = decPlaces;
            nudZeroOffset.Increment = (decimal)increments[decPlaces];
            nudZeroOffset.Minimum = (decimal)(-30000 / rulers[decPlaces]);
            nudZeroOffset.Maximum = (decimal)(30000 / rulers[decPlaces]);
            if (resetValues)
            {
                nudZeroOffset.Value = _zero * (decimal)increments[decPlaces];
            }

            // Range and clip controls use no decimals for temperature inputs, unlike the zero
            // offset above.
            if (inputType <= 8) res = 0;

            decimal _deviceMin = nudRangeLow.Value / nudRangeLow.Increment;
            decimal _deviceMax = nudRangeHigh.Value / nudRangeHigh.Increment;

            // Clip counts are taken with the range-low step, and the clip boxes are given that
            // same step below.
            decimal _clip_min = nudLowClipValue.Value / nudRangeLow.Increment;
            decimal _clip_max = nudHighClipValue.Value / nudRangeLow.Increment;

            nudRangeLow.DecimalPlaces = nudRangeHigh.DecimalPlaces = res;
            nudLowClipValue.DecimalPlaces = nudHighClipValue.DecimalPlaces = res;

            nudRangeLow.Increment = nudRangeHigh.Increment = (decimal)increments[res];
            nudLowClipValue.Increment = nudHighClipValue.Increment = (decimal)increments[res];

            // Limits are ±30000 counts at the new resolution; for example, ±30 at index 3.
            decimal _min = (decimal)(-30000 / rulers[res]);
            decimal _max = (decimal)(30000 / rulers[res]);
            nudRangeLow.Minimum = nudRangeHigh.Minimum = _min;
            nudRangeLow.Maximum = nudRangeHigh.Maximum = _max;
            nudLowClipValue.Minimum = nudHighClipValue.Minimum = _min;
            nudLowClipValue.Maximum = nudHighClipValue.Maximum = _max;

            // Restoring count × new step keeps the counts, so the shown value moves by a power of
            // ten when the resolution changes. For example, range high 100.00 (10000 counts at
            // step 0.01) becomes 10.000 at index 3.
            if (resetValues)
            {
                nudRangeLow.Value = _deviceMin * (decimal)increments[res];
                nudRangeHigh.Value = _deviceMax * (decimal)increments[res];
                nudLowClipValue.Value = _clip_min * (decimal)increments[res];
                nudHighClipValue.Value = _clip_max * (decimal)increments[res];
            }
        }

        /// <summary>
        /// Upper limit of the signal low/high boxes, chosen from the input type index alone. Any
        /// index without a case, including temperature indices 0 to 8, gets 80; for example, index
        /// 9 or 10 gives 20 and index 13 gives 1.25.
        /// </summary>
        private double GetMaxValueForSignalLowHigh(int chan)
        {
            double maxValue = 80;

            switch (cbxInputType.SelectedIndex)
            {
                case 15: //1.25mV
                    maxValue = 10;
                    break;

                case 14: //5mV
                case 16:
                    maxValue = 05;
                    break;

                case 13: //250mV
                    maxValue = 1.25;
                    break;

                case 9: // 20 V
                case 10:
                    maxValue = 20;
                    break;

                case 12: //Dc10mA,
                case 11: //Dc20mA.
                    maxValue = 80;
                    break;
            }
            return maxValue;
        }

        /// <summary>
        /// Lower limit for the same boxes: 4 for index 10, 1 for index 16, otherwise 0. So index 10
        /// spans 4 to 20 and index 16 spans 1 to 5.
        /// </summary>
        private double GetMinValueForSignalLowHigh(int chan)
        {
            double minValue = 0;
            switch (cbxInputType.SelectedIndex)
            {
                case 10:
                    minValue = 4;
                    break;
                case 16:
                    minValue = 1;
                    break;
            }

            return minValue;
        }

        /// <summary>
        /// Returns the decimal places for the signal boxes and, through increment, the matching
        /// step. Indices 9 to 12 and 15 get 2 and 0.01; every other index gets 3 and 0.001. The
        /// caller applies both results to the same controls, so they must change together.
        /// </summary>
        private int GetResolutionForSignalLowHigh(int chan, out double increment)
        {
            int res = 3;
            increment = 0.001;
            switch (cbxInputType.SelectedIndex)
            {
                case 15: //1.25mV
                case 9: // 20 V
                case 10:
                case 12: //Dc10mA,
                case 11: //Dc20mA
                    res = 2;
                    increment = 0.01;
                    break;
            }
            return res;
        }
        /// <summary>
        /// Resets signal High Low values and properties 
        /// </summary>
        /// <param name="chan"></param>
        /// <param name="resetValues"></param>
        private void ResetSignalLowHighProperties(int chan, bool resetValues)
        {
            double increment;

            // Signal 
            nudSignalLow.DecimalPlaces = nudSignalHigh.DecimalPlaces = GetResolutionForSignalLowHigh(chan, out increment);
            nudSignalLow.Increment = nudSignalHigh.Increment = (decimal)increment;
            nudSignalLow.Minimum = nudSignalHigh.Minimum = (decimal)GetMinValueForSignalLowHigh(chan);
            nudSignalLow.Maximum = nudSignalHigh.Maximum = (decimal)GetMaxValueForSignalLowHigh(chan);

            // With resetValues the boxes are set to the full span of the new limits; for example,
            // input index 10 gives low 4.00 and high 20.00.
            if (resetValues)
            {
                nudSignalLow.Value = nudSignalLow.Minimum;
                nudSignalHigh.Value = nudSignalHigh.Maximum;
            }
        }

        /// <summary>
        /// Resets alarm set point values to min or max, enables/ disables
        ///      controls associated with this particular alarm 
        /// </summary>
        /// <param name="chan"></param>
        /// <param name="index"></param>
        /// <param name="forceTypeNone"></param>
        private void ResetAlarmSetPointValues(int chan, int index, bool forceTypeNone)
        {
            // Five controls per alarm in a fixed order with the set point first, so alarm index i
            // owns entries i*5 to i*5+4. For example, index 2 covers nudAlarm_3_SP through
            // chkAlarm_3_Inhibit.
            List<Control> ctrlList = new List<Control>()
            {
                 nudAlarm_1_SP, lblAlarm_1_SP, lblAlarm_1_Hyst,
                 nudAlarm_1_Hys, chkAlarm_1_Inhibit,

                 nudAlarm_2_SP, lblAlarm_2_SP, lblAlarm_2_Hyst,
                 nudAlarm_2_Hys, chkAlarm_2_Inhibit,

                 nudAlarm_3_SP, lblAlarm_3_SP, lblAlarm_3_Hyst,
                 nudAlarm_3_Hys, chkAlarm_3_Inhibit,

                 nudAlarm_4_SP, lblAlarm_4_SP, lblAlarm_4_Hyst,
                 nudAlarm_4_Hys, chkAlarm_4_Inhibit
            };

            List<ComboBox> cbxList = new List<ComboBox>()
            {
                cbx_Alarm_1_Type, cbx_Alarm_2_Type, cbx_Alarm_3_Type, cbx_Alarm_4_Type
            };

            // With forceTypeNone all four alarm types go to index 0, not just the one at index, so
            // any call with true changes every alarm's type.
            if (forceTypeNone)
                foreach (ComboBox cbx in cbxList) cbx.SelectedIndex = 0;

            // index must be 0 to 3; entry index*5 is that alarm's set point box.
            PPINumericUpDown spCtrl = ctrlList[index * 5] as PPINumericUpDown;
            if (cbxList[index].SelectedIndex == 0)
            {
                // Type index 0 parks the set point at 0, or at 32 for a temperature input with
                // units index 1 selected, and disables the alarm's controls.
                if (cbxUnits.SelectedIndex == 1 && cbxInputType.SelectedIndex <= 8) spCtrl.Value = 32;
                else spCtrl.Value = 0;

                // The early return keeps the code below from re-enabling the controls just
                // disabled.
                for (int i = 0; i < 5; i++) ctrlList[index * 5 + i].Enabled = false;
                return;
            }

            // Type index 1 puts the set point at its minimum, and every higher type falls through
            // to its maximum; both enable the alarm's five controls.
            if (cbxList[index].SelectedIndex == 1)
            {
                spCtrl.Value = spCtrl.Minimum;
                for (int i = 0; i < 5; i++) ctrlList[index * 5 + i].Enabled = true;
                return;
            }
            // Behavicour same for high/low 

            spCtrl.Value = spCtrl.Maximum;

            for (int i = 0; i < 5; i++) ctrlList[index * 5 + i].Enabled = true;
        }


        /// <summary>
        /// Resets alarm controls and values 
        ///         Alarm setpoint 1, alarm setpoint 2
        ///         Alarm hysterisis 1 .., controls setting 
        /// </summary>
        /// <param name="chan"></param>
        /// <param name="resetValues"></param>
        private void ResetAlarmControlsProperties(int chan, bool resetValues)
        {
            // Needs a resolution selection from 0 to 4, since resIndex indexes rulers before any
            // temperature override.
            int resIndex = cbxRsln.SelectedIndex;
            int inputIndex = cbxInputType.SelectedIndex;
            int unitsIndex = cbxUnits.SelectedIndex;

            double[] rulers = { 1, 10, 100, 1000, 10000 };
            // DC set point limits are ±30000 counts at the chosen resolution; for example, ±300 at
            // index 2.
            double Max = 30000 / rulers[resIndex];
            double Min = -30000 / rulers[resIndex];

            bool SPsChanged = true;
            if (inputIndex <= 8)   // if temperature input
            {
                // on temperature input no change in increment is needed 
                resIndex = 1;
                // Refetch values for temperatire limits
                Min = GetTemperatureLowLimit(inputIndex, unitsIndex);
                Max = GetTemperatureHighLimit(inputIndex, unitsIndex);
                // For temperature inputs set points are not rescaled; the new Minimum/Maximum only
                // pull existing values into the temperature range.
                SPsChanged = false;
            }

            // Hysteresis runs from one step up to 30000 counts; for example, 0.1 to 3000 at index
            // 1.
            double HystMin = 1 / rulers[resIndex];
            double HystMax = 30000 / rulers[resIndex];

            // The first four entries are set points and the last four are hysteresis, which the
            // cnt <= 3 test below relies on.
            List<NumericUpDown> nudList = new List<NumericUpDown>()
            {
                nudAlarm_1_SP, nudAlarm_2_SP, nudAlarm_3_SP, nudAlarm_4_SP,
                nudAlarm_1_Hys, nudAlarm_2_Hys, nudAlarm_3_Hys, nudAlarm_4_Hys
            };

            double[] increments = { 1, 0.1, 0.01, 0.001, 0.0001 };

            int cnt = 0;
            foreach (NumericUpDown item in nudList)
            {
                // Value and step are captured before the changes below, because setting
                // Minimum/Maximum on a NumericUpDown clamps Value.
                decimal _oldSP = item.Value;
                decimal _oldIncre = item.Increment;

                item.DecimalPlaces = resIndex;
                item.Increment = (decimal)increments[resIndex];

                if (cnt <= 3)   // SP-- set point minmax -- 
                {
                    item.Minimum = (decimal)Min;
                    item.Maximum = (decimal)Max;
                }
                else    // Alarm Hysterisis minmax 
                {
                    item.Minimum = (decimal)HystMin;
                    item.Maximum = (decimal)HystMax;
                }
                
                if (SPsChanged)
                {
                    // Rescales by counts (old value ÷ old step × new step), clamped to the new
                    // limits so the assignment stays in range. For example, 12.5 with step 0.1 is
                    // 125 counts, which becomes 1.25 at resolution index 2.
                    item.Value = Math.Max(item.Minimum, Math.Min(item.Maximum, _oldSP * (decimal)increments[resIndex] / _oldIncre));
                }
                cnt++;
            }

            // With resetValues every alarm returns to type 0 with its set point parked. The first
            // call already sets all four types, and each call then handles its own alarm's
            // controls.
            if (resetValues)
                for (int i = 0; i < 4; i++) ResetAlarmSetPointValues(chan, i, true);
        }

        /// <summary>
        /// Called on each timer tick during a device operation. It returns true while the caller
        /// should keep waiting and false once the result has been shown. When the operation ends
        /// with the progress circle still open, it closes the circle and sets a 10 ms interval, so
        /// the report comes on the next tick. At 10 ms that check is skipped, so the report goes
        /// ahead even if the circle is still open.
        /// </summary>
        private bool CheckDeviceCommStatus()
        {
            if (coms40C4.DeviceCommState == Devices.COMS.CommunicationState.InProgress)
            {
                return true;
            }
            if (!FormProgressCircle.IsClosed && tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }
            // The timer is reset to 1000 ms and stopped before any message box, so ticks don't
            // re-enter this method while the modal dialog runs its message loop.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();
            if (coms40C4.DeviceCommState == Devices.COMS.CommunicationState.Failed)
            {
                StringBuilder dispBuilder1 = new StringBuilder();
                // The read flag is still set here and decides which message is shown; both flags
                // are cleared only after the dialog closes.
                if (readOperationInProgress)
                    dispBuilder1.AppendLine("Failed to Read Parameter Values from Device.");
                else
                    dispBuilder1.AppendLine("Failed to Write Parameter Values to Device.");

                // DeviceInCommError selects the connection-settings explanation; otherwise the
                // failure is reported as a noisy or loose link.
                if (coms40C4.DeviceInCommError)
                {
                    dispBuilder1.AppendLine("The possible causes are:");
                    dispBuilder1.AppendLine("1. One or more Communiction Parameter settings for");
                    dispBuilder1.AppendLine("    PC and Device mismatch.");
                    dispBuilder1.AppendLine("2. Device not connected or Communication-Link broken.");
                }
                else
                    dispBuilder1.AppendLine("Noisy or Loose Communication Link");

                MessageBox.Show(dispBuilder1.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StringBuilder dispBuilder2 = new StringBuilder();
                if (readOperationInProgress)
                {
                    // After a successful read, the controls are refilled from the device object
                    // and the caption changes to show the values came from the device.
                    GetChannelParameters();
                    Text = parent.VersionName + " : Parameter Values from Device";
                    dispBuilder2.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                    dispBuilder2.AppendLine("Parameter Values Sucessfully Written to Device");
                MessageBox.Show(dispBuilder2.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Clearing both flags, re-enabling the device buttons and restarting the timer returns
            // the form to idle; the calling tick then gets false and stops the timer again.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            tmrPeriodic.Start();
            return false;
        }


        /// <summary>
        /// Keeps ticking only while an operation is pending and CheckDeviceCommStatus asks to wait;
        /// in every other case the timer stops.
        /// </summary>
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            if (readOperationInProgress || writeOperationInProgress)
            {
                if (CheckDeviceCommStatus())
                    return;
            }
            tmrPeriodic.Stop();
        }
        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These handlers do nothing while appStartFlag is true, so selecting combo items then
            // leaves the dependent controls untouched.
            if (appStartFlag) return;

            // Order matters. ShowHideInputBasedControls may first change the resolution, and the
            // signal, range and alarm resets then use the new input type and resolution. Alarms
            // are reset with values, so all four types go to index 0.
            ShowHideInputBasedControls(chanIndex);
            ResetSignalLowHighProperties(chanIndex, true);
            ResetRangeLowHighProperties(chanIndex, true);
            ResetAlarmControlsProperties(chanIndex, true);
        }

        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag) return;
            // A units change only changes alarm limits. Set points are not converted, only clamped
            // for temperature inputs, and alarm types are kept.
            ResetAlarmControlsProperties(chanIndex, false);
        }

        private void cbxRsln_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag) return;

            // A resolution change rescales the range, zero offset and clip values by count, then
            // rescales the alarm values without resetting their types.
            ResetRangeLowHighProperties(chanIndex, true);
            ResetAlarmControlsProperties(chanIndex, false);
        }
    }
}
