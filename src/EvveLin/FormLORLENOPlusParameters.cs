/*
 * Edits the per-channel parameters of a multi-channel analog input device and moves them between
 * the form, an AIMSPLUS model object, the device and .dat files. The model lorleno8U holds every
 * channel: GetChannelParameters copies one channel from it into the controls, and
 * SetChannelParameters copies the controls back, but only after a parameter group has been
 * entered. Changing input type, resolution or units re-derives the step, decimal places and limits
 * of the dependent numeric controls through the Reset methods; the combo-box handlers that drive
 * them do nothing until the first Paint clears appStartFlag. Device reads and writes run through a
 * Modbus.CommunicationHandler created in Load and are polled by tmrPeriodic until
 * CheckDeviceCommStatus reports the result. File writes serialize a LORLENOPlusChannels snapshot
 * with BinaryFormatter, and reads limit the types it may build through ParameterFileBinder.
 */
namespace EvveLin
{
    using PPIComboBoxLib;
    using PPIGroupBoxLib;
    using PPINumericUpDownLib;
    using Devices;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Net.Sockets;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    /// <summary>
    /// Receives its FormMain, connection and online flag through a constructor and shows FormMain
    /// again when it closes. All state below belongs to one form instance and is touched only from
    /// UI event handlers and the WinForms timer, which ticks on the UI thread.
    /// </summary>
    public class FormLORLENOPlusParameters : Form
    {
        /// <summary>
        /// Holds tmrPeriodic, so Dispose releases the timer with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Polls a running device read or write. The device buttons start it, and tmrPeriodic_Tick
        /// stops it once CheckDeviceCommStatus returns false; that method switches its Interval
        /// between 10 ms and 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer tmrPeriodic;

        /// <summary>
        /// Created in Load only when online and stopped in FormClosed; it stays null offline, where
        /// the device group is disabled.
        /// </summary>
        private Modbus.CommunicationHandler commHandler;
        /// <summary>
        /// Serial port from the RS232/RS485 constructor; FormClosed closes it if it is still open.
        /// </summary>
        private SerialPort sp;
        /// <summary>
        /// Model of every channel's parameters plus the shared SampleTM. The controls show one
        /// channel at a time, while file and device operations read and write all channels through
        /// this object.
        /// </summary>
        private AIMSPLUS lorleno8U;
        /// <summary>
        /// Socket from the Ethernet constructor, handed to the communication handler in Load.
        /// </summary>
        private Socket tcp;
        /// <summary>
        /// Chooses in Load whether the handler is built on tcp or on sp; the serial constructor
        /// leaves it at false.
        /// </summary>
        private bool ethernet;
        private FormMain parent;
        /// <summary>
        /// False means no device: the model is built without a handler and the device group stays
        /// disabled.
        /// </summary>
        private bool online;
        /// <summary>
        /// Zero-based index of the channel on screen; tbxChannel displays it plus one.
        /// </summary>
        private int chanIndex;
        /// <summary>
        /// True from construction until the first Paint. While it is set, the input, units and
        /// resolution handlers return at once, so filling the combo boxes in Load does not start
        /// their reset chains.
        /// </summary>
        private bool appStartFlag = true;
        /// <summary>
        /// Replaced in GetChannelsAndVersion with 4 or 8 before the model is built; it bounds
        /// channel navigation, the copy source and both file loops.
        /// </summary>
        private int chanCounts = 4;
        /// <summary>
        /// Set from parent.VersionIndex in GetChannelsAndVersion; most limit and enable rules below
        /// switch on it.
        /// </summary>
        AIMSPLUS.LORLENOPlusVersion version;
        /// <summary>
        /// Set whenever focus enters a parameter group or the Copy button, and cleared only after a
        /// SetChannelParameters pass with no validation errors. It records entry into a group, not
        /// an actual value change.
        /// </summary>
        private bool paraValueChanged;
        /// <summary>
        /// One of these two is set while a device operation runs; together they pick the wording of
        /// the result message and decide whether a read result is loaded into the controls.
        /// </summary>
        private bool readOperationInProgress;
        private bool writeOperationInProgress;
        #region Constructors
        /// <summary>
        /// Shared by both constructors and must run after InitializeComponent, because it
        /// subscribes to Enter on controls created there. Each Enter marks the shown channel as
        /// edited, so the next navigation, file write or device write saves it into the model.
        /// Entering the Copy button counts too, so copied values get saved.
        /// </summary>
        private void CommonFormConstructor(FormLORLENOPlusParameters form)
        {
            this.Size = new System.Drawing.Size(930, 645);
            gbxCommonParas.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxSampleTime.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxDCSignal.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxDCRange.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxAlarm_1.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxAlarm_2.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxAlarm_3.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxAlarm_4.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            gbxClipping.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
            btnCopy.Enter += (object e, EventArgs g) => { paraValueChanged = true; };
        }

        // This is for Ethernet / TCP
        public FormLORLENOPlusParameters(FormMain parent, bool online, bool ethernet, Socket tcp = null)
        {
            this.parent = parent;
            this.online = online;
            this.tcp = tcp;
            this.ethernet = true;
            // InitializeComponent creates the controls, so it has to come before
            // CommonFormConstructor, which attaches handlers to them.
            InitializeComponent();
            CommonFormConstructor(this);
        }

        // This is for RS232 / RS485
        public FormLORLENOPlusParameters(FormMain parent, bool online, SerialPort sp = null)
        {
            // The ethernet field keeps its default false here, so Load builds the serial handler
            // from sp.
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            InitializeComponent();
            this.Size = new System.Drawing.Size(930, 645);
            CommonFormConstructor(this);
        }
        #endregion

        #region Form Controls Events Handling

        /// <summary>
        /// Runs once, before the first Paint. GetChannelsAndVersion must come first because
        /// chanCounts and version go into the AIMSPLUS constructor, whose lists then fill the combo
        /// boxes. The method ends by loading channel 0 from the model into the controls, which is
        /// why the first Paint warns that these are default values.
        /// </summary>
        private void FormLORLENOPlusParameters_Load(object sender, EventArgs e)
        {
            GetChannelsAndVersion();
            if (online)
            {
                if (ethernet)
                {
                    // On Ethernet the model's final byte argument is the fixed 255; the serial
                    // branch passes parent.DeviceID cast to byte instead.
                    commHandler = new Modbus.CommunicationHandler(tcp);
                    lorleno8U = new AIMSPLUS(chanCounts, version, AIMSPLUS.Application.Configuartion, commHandler, 255);
                }
                else
                {
                    commHandler = new Modbus.CommunicationHandler(sp);
                    lorleno8U = new AIMSPLUS(chanCounts, version, AIMSPLUS.Application.Configuartion, commHandler,(byte)parent.DeviceID);
                }
                // The handler is started only after the model has been built around it, and before
                // any device button can be pressed.
                commHandler.Start();
                // Device buttons are usable only online; CheckDeviceCommStatus enables the group
                // again after each operation.
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline there is no handler. The device group stays disabled, so only file
                // operations reach lorleno8U.
                lorleno8U = new AIMSPLUS(chanCounts, version, AIMSPLUS.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
            }
            // These are invariant for specific selected device version:

            nudCopyChannel.Maximum = chanCounts;
            // Combo items come from the model for the selected version, and the selected index is
            // the integer stored in the channel properties, in both directions.
            cbxResolution.Items.AddRange(lorleno8U.Resolutions);
            cbxUnits.Items.AddRange(lorleno8U.Units);
            cbxInput.Items.AddRange(lorleno8U.InputTypes);
            // Selecting the first input fires cbxInput_SelectedIndexChanged, which returns at once
            // because appStartFlag is still true.
            cbxInput.SelectedIndex = 0;
            // Sample time belongs to the whole model, not to a channel, so the radio buttons are
            // set from lorleno8U.SampleTM.
            UpdateSampleTMRadioButton();
            cbx_Alarm_1_Type.Items.AddRange(lorleno8U.AlarmTypes);
            cbx_Alarm_2_Type.Items.AddRange(lorleno8U.AlarmTypes);
            cbx_Alarm_3_Type.Items.AddRange(lorleno8U.AlarmTypes);
            cbx_Alarm_4_Type.Items.AddRange(lorleno8U.AlarmTypes);
            // Applies the derived places and limits directly, since the change handlers are still
            // suppressed, then loads the channel values.
            GetChannelParameters(chanIndex);
            tbxChannel.Text = (chanIndex+1).ToString();
            // The title is replaced after device and file reads to show where the displayed values
            // came from.
            this.Text = this.parent.VersionName + " : Default Parameter Values";   
        }

        /// <summary>
        /// Derives chanCounts and version from the parent's selection. VersionIndex 0–3 give 4
        /// channels and 4–7 give 8 channels with the same version order, so 4 is subtracted before
        /// indexing; for example, 6 gives 8 channels and RTDPt100. ModelIndex 9 forces 8 channels
        /// whatever the index. An index above 7 or below 0 throws IndexOutOfRangeException at the
        /// array lookup.
        /// </summary>
        private void GetChannelsAndVersion()
        {
            int index = parent.VersionIndex;

            if (parent.ModelIndex == 9) // model index for LORLENOPlus - 8U
            {
                this.chanCounts = 8;
            }
            else
            {
                this.chanCounts = (index > 3) ? 8 : 4;
            }

           // The order must match the VersionIndex numbering: position n is the version for
           // indexes n and n + 4.
           AIMSPLUS.LORLENOPlusVersion[] versions = {AIMSPLUS.LORLENOPlusVersion.Universal, 
                                                           AIMSPLUS.LORLENOPlusVersion.DCLinear,
                                                           AIMSPLUS.LORLENOPlusVersion.RTDPt100,
                                                           AIMSPLUS.LORLENOPlusVersion.Thermocouples};
            if (index > 3)
            {
                index -= 4;
            }
            // Load calls this before anything reads version, so every later rule sees the derived
            // value.
            version = versions[index];
        }

        /// <summary>
        /// Maps the model's SampleTM values 0, 1 and 2 to the low, medium and high radio buttons;
        /// any other value leaves the buttons as they were. SetChannelParameters performs the
        /// reverse mapping.
        /// </summary>
        private void UpdateSampleTMRadioButton()
        {
            double sampleTM = lorleno8U.SampleTM;
            if (sampleTM == 0)
            {
                rdbADCSamplingLow.Checked = true;
            }
            else if (sampleTM == 1)
            {
                rdbADCSamplingMedium.Checked = true;
            }
            else if (sampleTM == 2)
            {
                rdbADCSamplingHigh.Checked = true;
            }
        }

        /// <summary>
        /// showHide is true for a temperature input. That means the RTD version, thermocouple types
        /// other than 0-80 mV, or Universal inputs up to Pt100 plus Pt1000. For these,
        /// resolution is forced to 0.1 and locked, units are enabled, and the DC-tagged controls
        /// are disabled. DC inputs get the reverse.
        /// </summary>
        private void ShowHideInputBasedControls()
        {
            // Starts as a temperature input, which covers the RTDPt100 version and any version not
            // listed.
            bool showHide = true;
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.DCLinear:
                    showHide = false;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                    if (cbxInput.SelectedIndex == (int)AIMSPLUS.ThermocoupleInputType.DC_0_80_MV)
                    {
                        showHide = false;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    if ((cbxInput.SelectedIndex > (int)AIMSPLUS.UniversalInputType.RTDPt100) && (cbxInput.SelectedIndex != (int)AIMSPLUS.UniversalInputType.RTDPt1000))
                    {
                        showHide = false;
                    }
                    break;
                default:
                    break;
            }
            if (showHide)
            {
                // When appStartFlag is clear and the index actually changes, this fires
                // cbxResolution_SelectedIndexChanged, which rescales the range and offset controls
                // and the alarm limits.
                cbxResolution.SelectedIndex = (int)Parameters.DecimalPoint.OnePlace;
            }
            cbxUnits.Enabled = lblUnits.Enabled = showHide;
            // Only top-level controls are scanned. The tagged DC signal, DC range and clipping
            // group boxes are top-level, and disabling one disables its children. cbxResolution
            // and lblResolution sit inside the common group, so they are set separately after the
            // loop.
            foreach (Control item in this.Controls)
            {
                if ((item.Tag != null) && (item.Tag.ToString() == "DCInputBased"))
                {
                    item.Enabled = !showHide;
                }
            }
            
            cbxResolution.Enabled = lblResolution.Enabled = !showHide;
        }

        /// <summary>
        /// Upper set-point limit for a temperature input. units 1 selects °F; any other value
        /// selects °C. The °F figures are the °C ones converted and truncated to whole degrees,
        /// e.g. 1376 °C × 1.8 + 32 = 2508.8 → 2508. Inputs not listed, J included, keep 960 °C /
        /// 1760 °F.
        /// </summary>
        private double GetTemperatureHighLimit(int input, int units)
        {
            double highDegC = 960.0;
            double highDegF = 1760.0;
            // The input is the input combo index cast to UniversalInputType whatever the device
            // version, so indexes from the Thermocouples version are read with that enum's
            // numbering.
            switch ((AIMSPLUS.UniversalInputType)input)
            {
                case AIMSPLUS.UniversalInputType.TYPE_K:
                    highDegC = 1376;
                    highDegF = 2508;
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_T:
                    highDegC = 387;
                    highDegF = 728;
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_R:
                    highDegC = 1771;
                    highDegF = 3219;
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_S:
                    highDegC = 1768;
                    highDegF = 3214;
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_B:
                    highDegC = 1826;
                    highDegF = 3218; 
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_N:
                    highDegC = 1314;
                    highDegF = 2397; 
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_E:
                    highDegC = 1000;
                    highDegF = 1832; 
                    break;
                case AIMSPLUS.UniversalInputType.RTDPt100:
                case AIMSPLUS.UniversalInputType.RTDPt1000:
                    highDegC = 600; 
                    highDegF = 1112;
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_J:
                    break;
                default:
                    break;
            }
            return units == 1 ? highDegF : highDegC;
        }
        /// <summary>
        /// Lower set-point limit, the counterpart of GetTemperatureHighLimit, with the same units
        /// rule and the same UniversalInputType cast. K, T and E give −200 °C, and −200 × 1.8 + 32
        /// = −328 °F. RTD inputs give −199 °C or −328 °F. J, R, S, B, N and any other value give 0
        /// °C or 32 °F.
        /// </summary>
        private double GetTemperatureLowLimit(int input, int units)
        {
            double lowDegC = 0;   
            double lowDegF = 32;
            switch ((AIMSPLUS.UniversalInputType)input)
            {
                case AIMSPLUS.UniversalInputType.TYPE_K:
                case AIMSPLUS.UniversalInputType.TYPE_T:
                    lowDegC = -200; 
                    lowDegF = -328; 
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_E:
                    lowDegC = -200; 
                    lowDegF = -328; 
                    break;
                case AIMSPLUS.UniversalInputType.RTDPt100:
                case AIMSPLUS.UniversalInputType.RTDPt1000:
                    lowDegC = -199; 
                    lowDegF = -328; 
                    break;
                case AIMSPLUS.UniversalInputType.TYPE_J:
                case AIMSPLUS.UniversalInputType.TYPE_R:
                case AIMSPLUS.UniversalInputType.TYPE_S:
                case AIMSPLUS.UniversalInputType.TYPE_B:
                case AIMSPLUS.UniversalInputType.TYPE_N:
                default:
                    break;
            }
            return (units == 1 ? lowDegF : lowDegC);
        }

        /// <summary>
        /// Re-derives the decimal places, step and limits of the zero-offset, DC range and clip
        /// controls from the resolution combo and the input. With resetValues, each value is kept
        /// as a count of steps: count = value / old step, and new value = count × new step. For
        /// example, an offset of 1.50 at 0.01 is 150 counts and becomes 15.0 at 0.1. Limits are
        /// always ±30000 counts. With false, GetChannelParameters writes the stored values
        /// afterwards.
        /// </summary>
        private void ResetRangeLowHighProperties(bool resetValues)
        {
            // Index n of both arrays matches resolution index n: step 10^-n and divisor 10^n.
            double[] increments = { 1, 0.1, 0.01, 0.001, 0.0001 };
            double[] divisors = { 1, 10, 100, 1000, 10000 };
            int resolutionIndex = cbxResolution.SelectedIndex;
            int input = cbxInput.SelectedIndex;
            // The zero offset gets one decimal place for temperature inputs and follows the
            // resolution combo for DC inputs. This is the same temperature test that
            // ShowHideInputBasedControls applies.
            int resolutionApplicable = resolutionIndex;
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.RTDPt100:
                    resolutionApplicable = 1;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                    if (input != (int)AIMSPLUS.ThermocoupleInputType.DC_0_80_MV)
                    {
                        resolutionApplicable = 1;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    if ((input <= (int)AIMSPLUS.UniversalInputType.RTDPt100) || (input == (int)AIMSPLUS.UniversalInputType.RTDPt1000))
                    {
                        resolutionApplicable = 1;
                    }
                    break;
                default:
                    break;
            }

            // ZERO OFFSET
            decimal prevZeroOffsetValue = nudZeroOffset.Value / nudZeroOffset.Increment;
            // The count was read before the step changes here, so multiplying it by the new step
            // rescales the value rather than repeating it.
            nudZeroOffset.DecimalPlaces = resolutionApplicable;
            nudZeroOffset.Increment = (decimal)increments[resolutionApplicable];
            nudZeroOffset.Minimum = (decimal)(-30000 / divisors[resolutionApplicable]);
            nudZeroOffset.Maximum = (decimal)(30000 / divisors[resolutionApplicable]);
            if (resetValues)
            {
                nudZeroOffset.Value = (prevZeroOffsetValue * (decimal)increments[resolutionApplicable]);
            }
            // DC RANGE: LOW & HIGH
            if(version != AIMSPLUS.LORLENOPlusVersion.DCLinear)
            {
                // Range and clip controls use zero places for temperature inputs on the
                // non-DCLinear versions, unlike the zero offset's one place. DCLinear and DC
                // inputs keep the resolution combo index.
                if (version == AIMSPLUS.LORLENOPlusVersion.Thermocouples)
                {
                    if (input != (int)AIMSPLUS.ThermocoupleInputType.DC_0_80_MV)
                    {
                        resolutionIndex = 0;
                    }
                }
                else if(version == AIMSPLUS.LORLENOPlusVersion.Universal)
                {
                    if ((input <= (int)AIMSPLUS.UniversalInputType.RTDPt100) || (input == (int)AIMSPLUS.UniversalInputType.RTDPt1000))
                    {
                        resolutionIndex = 0;
                    }
                }
                else
                {
                    resolutionIndex = 0;
                }
            }
            decimal rangeLow = nudRangeLow.Value / nudRangeLow.Increment;
            decimal rangeHigh = nudRangeHigh.Value / nudRangeLow.Increment;
            decimal clipLow = nudLowClipValue.Value / nudRangeLow.Increment;
            decimal clipHigh = nudHighClipValue.Value / nudRangeLow.Increment;
            nudRangeLow.DecimalPlaces = nudRangeHigh.DecimalPlaces = resolutionIndex;
            nudLowClipValue.DecimalPlaces = nudHighClipValue.DecimalPlaces = resolutionIndex; 
            nudRangeLow.Increment = nudRangeHigh.Increment = (decimal)increments[resolutionIndex]; 
            nudLowClipValue.Increment = nudHighClipValue.Increment = (decimal)increments[resolutionIndex];
            // Limits are ±30000 counts at the chosen places; for example, resolution index 3 gives
            // −30.000 to 30.000.
            decimal min = (decimal)(-30000 / divisors[resolutionIndex]);
            decimal max = (decimal)(30000 / divisors[resolutionIndex]);
            nudRangeLow.Minimum = nudRangeHigh.Minimum = min;
            nudRangeLow.Maximum = nudRangeHigh.Maximum = max;
            nudLowClipValue.Minimum = nudHighClipValue.Minimum = min;
            nudLowClipValue.Maximum = nudHighClipValue.Maximum = max;
            if (resetValues)
            {
                // Values are restored from the saved counts: a range high of 100.00 (10000 counts)
                // shown at index 3 becomes 10.000.
                nudRangeLow.Value = (rangeLow * (decimal)increments[resolutionIndex]);
                nudRangeHigh.Value = (rangeHigh * (decimal)increments[resolutionIndex]);
                nudLowClipValue.Value = (clipLow * (decimal)increments[resolutionIndex]);
                nudHighClipValue.Value = (clipHigh * (decimal)increments[resolutionIndex]); 
            }
        }

        /// <summary>
        /// Upper limit of the DC signal controls for the selected input. The default 20 applies to
        /// every input not matched below, including the 4-20 mA inputs. The RTDPt100 and
        /// Thermocouples versions use 80 for every input.
        /// </summary>
        private double GetMaxValueForSignalLowHigh()
        {
            double max = 20.0;
            int input = cbxInput.SelectedIndex;
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.DCLinear:
                    if(input == (int)AIMSPLUS.DCLinearInputType.DC_0_10V)
                    {
                        max = 10;
                    }
                    else if((input == (int)AIMSPLUS.DCLinearInputType.DC_1_5V) ||
                        (input == (int)AIMSPLUS.DCLinearInputType.DC_0_5V))
                    {
                        max = 5;
                    }
                    else if(input == (int)AIMSPLUS.DCLinearInputType.DC_0_1P25V)
                    {
                        max = 1.25;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.RTDPt100:
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                    max = 80;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    if(input == (int)AIMSPLUS.UniversalInputType.DC_0_10V) // "0-10 V"
                    {
                        max = 10;
                    }
                    else if( (input == (int)AIMSPLUS.UniversalInputType.DC_1_5V) ||
                        (input == (int)AIMSPLUS.UniversalInputType.DC_0_5V))
                    {
                        max = 5;
                    }
                    else if(input == (int)AIMSPLUS.UniversalInputType.DC_0_1P25V)
                    {
                        max = 1.25;
                    }
                    else if((input == (int)AIMSPLUS.UniversalInputType.DC_0_80_MV) || 
                        (input == (int)AIMSPLUS.UniversalInputType.DC_0_80_MV_RESERVED))
                    {
                        max = 80;
                    }
                    else if ((input == (int)AIMSPLUS.UniversalInputType.DC_0_160_MV) ||
                        (input == (int)AIMSPLUS.UniversalInputType.DC_0_100_MV_RESERVED) ||
                        (input == (int)AIMSPLUS.UniversalInputType.DC_0_110_MV_RESERVED) ||
                        (input == (int)AIMSPLUS.UniversalInputType.DC_0_120_MV_RESERVED))
                    {
                        max = 160; 
                    }
                    break;
                default:
                    break;
            }
            return max;
        }

        /// <summary>
        /// Lower limit of the DC signal controls: 4 for the 4-20 mA inputs, 1 for the 1-5 V inputs,
        /// and 0 for every other input and version.
        /// </summary>
        private double GetMinValueForSignalLowHigh()
        {
            double min = 0;
            int input = cbxInput.SelectedIndex;
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.DCLinear:
                    if (input == (int)AIMSPLUS.DCLinearInputType.DC_4_20_MA) // "4-20 mA"
                    {
                        min = 4; 
                    }
                    else if (input == (int)AIMSPLUS.DCLinearInputType.DC_1_5V) // "1-5  V"
                    {
                        min = 1; 
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    if (input == (int)AIMSPLUS.UniversalInputType.DC_4_20_MA) // "4-20 mA"
                    {
                        min = 4; 
                    }
                    else if (input == (int)AIMSPLUS.UniversalInputType.DC_1_5V)// "1-5 V"
                    {
                        min = 1;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.RTDPt100:
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                default:
                    break;
            }
            return min;
        }

        /// <summary>
        /// Returns the decimal places for the signal controls and passes the matching step out
        /// through increment. Unmatched inputs keep two places and 0.01. The Universal 0-160 mV and
        /// reserved mV inputs get one place and 0.1. The low-voltage inputs get a 0.001 step, with
        /// the places returned per version as written below.
        /// </summary>
        private int GetResolutionForSignalLowHigh(out double increment)
        {
            int res = 2;
            increment = 0.01;
            int input = cbxInput.SelectedIndex;
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.DCLinear:
                    if (input == (int)AIMSPLUS.DCLinearInputType.DC_0_1P25V ||
                        input == (int)AIMSPLUS.DCLinearInputType.DC_0_5V ||
                        input == (int)AIMSPLUS.DCLinearInputType.DC_1_5V)
                    {
                        res = 5;
                        increment = 0.001;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    if (input == (int)AIMSPLUS.UniversalInputType.DC_0_1P25V || input == (int)AIMSPLUS.UniversalInputType.DC_1_5V || input == (int)AIMSPLUS.UniversalInputType.DC_0_5V)
                    {
                        res = 3;
                        increment = 0.001;
                    }
                    else if (input == (int)AIMSPLUS.UniversalInputType.DC_0_120_MV_RESERVED || input == (int)AIMSPLUS.UniversalInputType.DC_0_110_MV_RESERVED || input == (int)AIMSPLUS.UniversalInputType.DC_0_100_MV_RESERVED || input == (int)AIMSPLUS.UniversalInputType.DC_0_160_MV)
                    {
                        res = 1;
                        increment = 0.1;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.RTDPt100:
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                default:
                    break;
            }
            return (res);
        }

        /// <summary>
        /// Applies the places, step and limits from the three helpers to both signal controls. With
        /// resetValues, the pair spans the whole signal range, for example 4.00 to 20.00 for 4-20
        /// mA. GetChannelParameters calls it with true and then overwrites both values from the
        /// model.
        /// </summary>
        private void ResetSignalLowHighProperties(bool resetValues)
        {
            double increment;
            nudSignalLow.DecimalPlaces = nudSignalHigh.DecimalPlaces = GetResolutionForSignalLowHigh(out increment);
            nudSignalLow.Increment = nudSignalHigh.Increment = (decimal)increment;
            nudSignalLow.Minimum = nudSignalHigh.Minimum =  (decimal)GetMinValueForSignalLowHigh();
            nudSignalLow.Maximum = nudSignalHigh.Maximum = (decimal)GetMaxValueForSignalLowHigh();
            if (resetValues)
            {
                nudSignalLow.Value = nudSignalLow.Minimum;
                nudSignalHigh.Value = nudSignalHigh.Maximum;
            }
        }

        /// <summary>
        /// Sets one alarm's set point and enables or disables its set-point, hysteresis and inhibit
        /// controls from that alarm's type index. The list holds five controls per alarm in a fixed
        /// order, so alarm n's block starts at n × 5 and its first entry is the set point; a
        /// control added to one block needs the same change in all four. The type combo and its
        /// label are not in the list and stay enabled.
        /// </summary>
        private void ResetAlarmSetPointValues(int index, bool forceTypeNone)
        {
            List<Control> numericUpDowns = new List<Control>()
            {
                nudAlarm_1_SP, lblAlarm_1_SP, lblAlarm_1_Hyst, nudAlarm_1_Hys, chkAlarm_1_Inhibit, 
                nudAlarm_2_SP, lblAlarm_2_SP, lblAlarm_2_Hyst, nudAlarm_2_Hys, chkAlarm_2_Inhibit, 
                nudAlarm_3_SP, lblAlarm_3_SP, lblAlarm_3_Hyst, nudAlarm_3_Hys, chkAlarm_3_Inhibit, 
                nudAlarm_4_SP, lblAlarm_4_SP, lblAlarm_4_Hyst, nudAlarm_4_Hys,  chkAlarm_4_Inhibit,
            };
            List<ComboBox> comboBoxes = new List<ComboBox>()
            {
                cbx_Alarm_1_Type, cbx_Alarm_2_Type, cbx_Alarm_3_Type, cbx_Alarm_4_Type
            };

            PPINumericUpDownLib.PPINumericUpDown nudSetPoint;

            // Setting a type to 0 fires that combo's change handler, which calls this method again
            // for that alarm with forceTypeNone false, but only when the index actually changes.
            if (forceTypeNone)
            {
                foreach (var item in comboBoxes)
                {
                    item.SelectedIndex = 0; // None
                }
            }
             nudSetPoint = (PPINumericUpDown)numericUpDowns[(index * 5) + 0];
            switch (comboBoxes[index].SelectedIndex)
            {
                // Type None parks the set point at 32 in °F when the limit allows it, otherwise at
                // 0, and disables the alarm's block.
                case 0: // None
                    if (cbxUnits.SelectedIndex == (int)AIMSPLUS.TeperatureUnits.degF && nudSetPoint.Maximum >= 32)
                    {
                        nudSetPoint.Value = 32;
                    }
                    else
                    {
                        nudSetPoint.Value = 0;
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        numericUpDowns[(index * 5) + i].Enabled = false;
                    }
                    break;
                // Type index 2 starts at the lowest allowed set point; every other type except
                // None starts at the highest.
                case 2: // High
                    nudSetPoint.Value = nudSetPoint.Minimum;
                    for (int i = 0; i < 5; i++)
                    {
                        numericUpDowns[(index * 5) + i].Enabled = true;
                    }
                    break;
                default:
                    nudSetPoint.Value = nudSetPoint.Maximum; 
                    for (int i = 0; i < 5; i++)
                    {
                        numericUpDowns[(index * 5) + i].Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Recomputes places, step and limits of the four set-point and four hysteresis controls.
        /// DC inputs follow the resolution combo with limits of ±30000 counts. Temperature inputs
        /// use one place, take their limits from GetTemperatureLowLimit and GetTemperatureHighLimit
        /// for the selected units, and keep their values unscaled. Hysteresis runs from one step up
        /// to 30000 counts. With resetValues, every alarm type is then forced to None, which resets
        /// the set points.
        /// </summary>
        private void ResetAlarmControlsProperties(bool resetValues)
        {
            int index = cbxResolution.SelectedIndex;
            int input = cbxInput.SelectedIndex;
            int units = cbxUnits.SelectedIndex;
            double[] divisors = { 1, 10, 100, 1000, 10000 };
            // For example, resolution index 2 gives set-point limits of −300.00 to 300.00.
            double low = -30000 / divisors[index];
            double high = 30000 / divisors[index];
            bool updateValue = true;
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.RTDPt100:
                    index = 1;
                    low = GetTemperatureLowLimit((int)AIMSPLUS.UniversalInputType.RTDPt100, units);
                    high = GetTemperatureHighLimit((int)AIMSPLUS.UniversalInputType.RTDPt100, units);
                    updateValue = false;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                    if (input != (int)AIMSPLUS.ThermocoupleInputType.DC_0_80_MV)
                    {
                        index = 1;
                        low = GetTemperatureLowLimit(input, units);
                        high = GetTemperatureHighLimit(input, units);
                        updateValue = false;
                    }
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    if ((input <= (int)AIMSPLUS.UniversalInputType.RTDPt100) || (input == (int)AIMSPLUS.UniversalInputType.RTDPt1000))
                    {
                        index = 1;
                        low =  GetTemperatureLowLimit(input,units);
                        high = GetTemperatureHighLimit(input,units);
                        updateValue = false;
                    }
                    break;
                default:
                    break;
            }
            // factor is one step and min is the full 30000 counts at the chosen places; the two
            // bound the hysteresis controls. For a Universal type K input in °C that gives 0.1 to
            // 3000.0, while the set points run from −200.0 to 1376.0.
            double factor = 1 / divisors[index];
            double min = 30000 / divisors[index];
            double[] increments = { 1, 0.1, 0.01, 0.001, 0.0001 };
            int typeIndex = 0;
            // Update Alarm Set point numericUpDowns of Alarm-Type = None, too for no other updation due to resolution / units difference as these would set to Min / full-scale
            List<Control> updateDowns = new List<Control>()
            {
                nudAlarm_1_SP,   nudAlarm_2_SP,   nudAlarm_3_SP,  
                nudAlarm_4_SP, nudAlarm_1_Hys,  nudAlarm_2_Hys,   nudAlarm_3_Hys,   nudAlarm_4_Hys
            };
            // Order matters here: typeIndex tells the first four entries (set points) apart from
            // the last four (hysteresis).
            foreach (var item in updateDowns)
            {
                  PPINumericUpDown updateDown = (PPINumericUpDown)item;
                decimal decValue = updateDown.Value;
                // The old step is read before Increment is replaced, so the rescale below divides
                // by the step the value was entered with.
                decimal prevFactor= updateDown.Increment;
                updateDown.DecimalPlaces = index;
                updateDown.Increment = (decimal)increments[index];
                if (typeIndex > 3)
                {
                    updateDown.Minimum = (decimal)factor;
                    updateDown.Maximum = (decimal)min; 
                }
                else
                {
                    updateDown.Minimum = (decimal)low;
                    updateDown.Maximum = (decimal)high; 
                }
                typeIndex++;
                // Only DC inputs are rescaled: the count is kept and the step changes. For
                // example, 150.00 at 0.01 (15000 counts) becomes 1500.0 at 0.1. The limits are
                // ±30000 counts at every resolution; a count kept from a temperature input's wider
                // limits is clipped to them.
                if (updateValue)
                {
                    updateDown.Value = Math.Max(updateDown.Minimum, Math.Min(updateDown.Maximum, (decValue * (decimal)increments[index]) / prevFactor));
                }
            }
            if (resetValues)
            {
                // Each pass also runs the None branch for its own alarm, so an alarm whose type
                // was already None, and so fired no change handler, is reset too.
                for (int i = 0; i < 4; i++)
                {
                    ResetAlarmSetPointValues(i, true); // forcing all alarm types to "None"
                }
            }
        }

        
        #endregion
         
        #region DeviceCommunication

        /// <summary>
        /// Called on each tick while a device operation is flagged. It returns true to keep polling
        /// and false once the operation is over. When the model stops reporting InProgress, the
        /// first such tick closes the progress circle and shortens the interval to 10 ms. The next
        /// tick, with the interval already at 10, restores 1000 ms, stops the timer and shows the
        /// result, so the result box appears after the circle has closed. Any state other than
        /// InProgress and Failed counts as success.
        /// </summary>
        bool CheckDeviceCommStatus()
        {
            if (lorleno8U.DeviceCommState == AIMSPLUS.CommunicationState.InProgress)
            {
                return true;
            }
            else if(!FormProgressCircle.IsClosed &&  tmrPeriodic.Interval != 10)
            {
                FormProgressCircle.CloseProgressCircle();
                tmrPeriodic.Interval = 10;
                return true;
            }
            // The 1000 ms interval is restored for the next operation, which the button handlers
            // start with tmrPeriodic.Start.
            tmrPeriodic.Interval = 1000;
            tmrPeriodic.Stop();
            if (lorleno8U.DeviceCommState == AIMSPLUS.CommunicationState.Failed)
            {
                StringBuilder strBld = new StringBuilder();
                if (readOperationInProgress)
                {
                    strBld.AppendLine("Failed to Read Parameter Values from Device.");
                }
                else
                {
                    strBld.AppendLine("Failed to Write Parameter Values to Device."); 
                }
                // DeviceInCommError chooses between a settings-or-connection explanation and a
                // noisy-link message.
                if (lorleno8U.DeviceInCommError)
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
                StringBuilder strBld = new StringBuilder();
                if (readOperationInProgress)
                {
                    // A successful read has filled the model, so the shown channel is reloaded
                    // from it, replacing any unsaved on-screen edits.
                    GetChannelParameters(chanIndex);
                    this.Text = this.parent.VersionName + " : Parameter Values from Device";
                    strBld.AppendLine("Parameter Values Sucessfully Read form Device");
                }
                else
                {
                    strBld.AppendLine("Parameter Values Sucessfully Written to Device");  
                }
                MessageBox.Show(strBld.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Clearing both flags ends the operation; tmrPeriodic_Tick stops the timer straight
            // after this method returns false.
            readOperationInProgress = false;
            writeOperationInProgress = false;
            gbxDeviceOperation.Enabled = true;
            tmrPeriodic.Start();
            return false; // Device Operation is done
        }

        /// <summary>
        /// Ends polling when no device operation is flagged, or when CheckDeviceCommStatus returns
        /// false.
        /// </summary>
        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            if (readOperationInProgress||writeOperationInProgress)
            {
                if (CheckDeviceCommStatus())
                {
                    return;
                }
            }
            tmrPeriodic.Stop();
        }

        #endregion DeviceComm


        /// <summary>
        /// Ignored until the first Paint. Otherwise order matters: ShowHideInputBasedControls may
        /// force the resolution to 0.1, so the signal, range and alarm limits are derived after it.
        /// resetValues true sets the signal pair to its full span and forces all alarm types to
        /// None.
        /// </summary>
        private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            ShowHideInputBasedControls();
            ResetSignalLowHighProperties(true);
            ResetRangeLowHighProperties(true);
            ResetAlarmControlsProperties(true);
        }

        /// <summary>
        /// Units affect only the alarm limits. The alarm types and values are kept, except that DC
        /// values are clamped into the new limits.
        /// </summary>
        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            ResetAlarmControlsProperties(false);
        }

        /// <summary>
        /// A new resolution keeps each range, clip and offset value as a count of steps. DC alarm
        /// values are rescaled the same way inside ResetAlarmControlsProperties, even though its
        /// resetValues is false.
        /// </summary>
        private void cbxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (appStartFlag)
            {
                return;
            }
            ResetRangeLowHighProperties(true);
            ResetAlarmControlsProperties(false);
        }

        /// <summary>
        /// The four alarm-type handlers have no appStartFlag guard, so they also run while Load and
        /// GetChannelParameters set the types.
        /// </summary>
        private void cbx_Alarm_1_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(0, false);
        }

        private void cbx_Alarm_2_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(1, false);
        }

        private void cbx_Alarm_3_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(2, false);        
        }

        private void cbx_Alarm_4_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAlarmSetPointValues(3, false);  
        }
        /// <summary>
        /// Copies the controls into channel chan of the model, but only when paraValueChanged shows
        /// a group was entered since the last clean save. Callers run it before anything that
        /// leaves or exports the shown channel: navigation, file write and device write. Values are
        /// written before validation. When GetParaValueErrors returns a list, each message is shown
        /// and the flag stays set, so the next call copies again; a null list means no errors.
        /// </summary>
        private void SetChannelParameters(int chan)
        {
            if (!paraValueChanged)
            {
                return;
            }
            // No case matches the RTDPt100 version, so the channel's input type is not written for
            // it.
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                    lorleno8U.Channel[chan].InputType = (int)cbxInput.SelectedIndex;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.DCLinear:
                    lorleno8U.Channel[chan].InputType = (int)cbxInput.SelectedIndex;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    lorleno8U.Channel[chan].InputType = (int)cbxInput.SelectedIndex;
                    break;
                default:
                    break;
            }
            // SampleTM is one value for the whole model. Low is assumed first, then replaced when
            // medium or high is checked.
            lorleno8U.SampleTM = 0;
            if (rdbADCSamplingMedium.Checked)
            {
                lorleno8U.SampleTM = 1;
            }
            else if (rdbADCSamplingHigh.Checked)
            {
                lorleno8U.SampleTM = 2;
            }
            // The filter control's decimal value is truncated to int; the combo indexes are stored
            // as they are.
            lorleno8U.Channel[chan].Filter = (int)nudDgFilter.Value;
            lorleno8U.Channel[chan].Units = (int)cbxUnits.SelectedIndex;
            lorleno8U.Channel[chan].DCResolution = cbxResolution.SelectedIndex;
            lorleno8U.Channel[chan].ZeroOffset = (double)nudZeroOffset.Value;
            lorleno8U.Channel[chan].DCSignalLow = (double)nudSignalLow.Value;
            lorleno8U.Channel[chan].DCSignalHigh = (double)nudSignalHigh.Value;
            lorleno8U.Channel[chan].DCRangelLow = (double)nudRangeLow.Value;
            lorleno8U.Channel[chan].DCRangeHigh = (double)nudRangeHigh.Value;
            lorleno8U.Channel[chan].LoClipEnable = chkLoClip.Checked;
            lorleno8U.Channel[chan].LoClipValue = (double)nudLowClipValue.Value;
            lorleno8U.Channel[chan].HiClipEnable = chkHiClip.Checked;
            lorleno8U.Channel[chan].HiClipValue = (double)nudHighClipValue.Value;
            lorleno8U.Channel[chan].AL1Type =  (int)cbx_Alarm_1_Type.SelectedIndex;
            lorleno8U.Channel[chan].AL2Type = (int)cbx_Alarm_2_Type.SelectedIndex;
            lorleno8U.Channel[chan].AL3Type = (int)cbx_Alarm_3_Type.SelectedIndex;
            lorleno8U.Channel[chan].AL4Type = (int)cbx_Alarm_4_Type.SelectedIndex;
            lorleno8U.Channel[chan].AL1Inhibit = chkAlarm_1_Inhibit.Checked;
            lorleno8U.Channel[chan].AL2Inhibit = chkAlarm_2_Inhibit.Checked; 
            lorleno8U.Channel[chan].AL3Inhibit = chkAlarm_3_Inhibit.Checked; 
            lorleno8U.Channel[chan].AL4Inhibit = chkAlarm_4_Inhibit.Checked; 
            lorleno8U.Channel[chan].AL1SP = (double)nudAlarm_1_SP.Value;
            lorleno8U.Channel[chan].AL2SP = (double)nudAlarm_2_SP.Value;
            lorleno8U.Channel[chan].AL3SP = (double)nudAlarm_3_SP.Value;
            lorleno8U.Channel[chan].AL4SP = (double)nudAlarm_4_SP.Value;
            lorleno8U.Channel[chan].AL1HYST = (double)nudAlarm_1_Hys.Value; 
            lorleno8U.Channel[chan].AL2HYST = (double)nudAlarm_2_Hys.Value; 
            lorleno8U.Channel[chan].AL3HYST = (double)nudAlarm_3_Hys.Value; 
            lorleno8U.Channel[chan].AL4HYST = (double)nudAlarm_4_Hys.Value;
            List<string> paraValues = lorleno8U.GetParaValueErrors();
            if (paraValues != null)
            {
                foreach (var item in paraValues)
                {
                    MessageBox.Show(item, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return;
            }
            paraValueChanged = false;
        }

        /// <summary>
        /// Loads the stored values of the channel picked in nudCopyChannel (one-based, so 1 maps to
        /// index 0) into the controls of the shown channel. The model stays untouched until the
        /// next SetChannelParameters, which saves them because entering Copy set paraValueChanged.
        /// Load caps nudCopyChannel at chanCounts, which keeps the index in range.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            int chan = (int)nudCopyChannel.Value - 1;
            GetChannelParameters(chan);
        }

        /// <summary>
        /// Fills every control from channel chan of the model, in a required order. Resolution,
        /// units and input come first, since their handlers and the Reset methods derive places and
        /// limits. Range limits come before range values, and alarm types come before set points,
        /// because each type change resets its set point. Values come last so they overwrite any
        /// reset. Once appStartFlag is clear, setting the input combo runs the full reset chain,
        /// and the assignments that follow replace its results.
        /// </summary>
        private void GetChannelParameters(int chan)
        {
            cbxResolution.SelectedIndex = (int)lorleno8U.Channel[chan].DCResolution;
            cbxUnits.SelectedIndex = (int)lorleno8U.Channel[chan].Units;
            nudDgFilter.Value = (int)lorleno8U.Channel[chan].Filter;
            UpdateSampleTMRadioButton();
            switch (version)
            {
                case AIMSPLUS.LORLENOPlusVersion.Thermocouples:
                    cbxInput.SelectedIndex = (int)lorleno8U.Channel[chan].InputType;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.DCLinear:
                    cbxInput.SelectedIndex = (int)lorleno8U.Channel[chan].InputType;
                    break;
                case AIMSPLUS.LORLENOPlusVersion.Universal:
                    cbxInput.SelectedIndex = (int)lorleno8U.Channel[chan].InputType;
                    break;
                default:
                    break;
            }
            // false sets only places and limits; the stored range values are written right after.
            ResetRangeLowHighProperties(false);
            nudRangeLow.Value = (decimal)lorleno8U.Channel[chan].DCRangelLow;
            nudRangeHigh.Value = (decimal)lorleno8U.Channel[chan].DCRangeHigh;
            // Runs after the input is set, so the enable state and the forced 0.1 temperature
            // resolution follow the stored input.
            ShowHideInputBasedControls();
            // The places and limits must fit the stored input before the stored signal values are
            // written below.
            ResetSignalLowHighProperties(true);
            ResetAlarmControlsProperties(false);
            nudZeroOffset.Value = (decimal)lorleno8U.Channel[chan].ZeroOffset;
            nudSignalLow.Value = (decimal)lorleno8U.Channel[chan].DCSignalLow;
            nudSignalHigh.Value = (decimal)lorleno8U.Channel[chan].DCSignalHigh;
            // A change of Checked fires the clip CheckedChanged handlers, which enable or disable
            // the clip value controls to match.
            chkLoClip.Checked = lorleno8U.Channel[chan].LoClipEnable;
            nudLowClipValue.Value = (decimal)lorleno8U.Channel[chan].LoClipValue;        
            chkHiClip.Checked = lorleno8U.Channel[chan].HiClipEnable;
            nudHighClipValue.Value = (decimal)lorleno8U.Channel[chan].HiClipValue;
            // Each type assignment can reset its set point through the alarm-type handler, so the
            // stored set points are written after all four.
            cbx_Alarm_1_Type.SelectedIndex = (int)lorleno8U.Channel[chan].AL1Type;
            cbx_Alarm_2_Type.SelectedIndex = (int)lorleno8U.Channel[chan].AL2Type;
            cbx_Alarm_3_Type.SelectedIndex = (int)lorleno8U.Channel[chan].AL3Type;
            cbx_Alarm_4_Type.SelectedIndex = (int)lorleno8U.Channel[chan].AL4Type;
            chkAlarm_1_Inhibit.Checked = lorleno8U.Channel[chan].AL1Inhibit;
            chkAlarm_2_Inhibit.Checked = lorleno8U.Channel[chan].AL2Inhibit;
            chkAlarm_3_Inhibit.Checked = lorleno8U.Channel[chan].AL3Inhibit;
            chkAlarm_4_Inhibit.Checked = lorleno8U.Channel[chan].AL4Inhibit;
            nudAlarm_1_SP.Value = (decimal)lorleno8U.Channel[chan].AL1SP;
            nudAlarm_2_SP.Value = (decimal)lorleno8U.Channel[chan].AL2SP;
            nudAlarm_3_SP.Value = (decimal)lorleno8U.Channel[chan].AL3SP;
            nudAlarm_4_SP.Value = (decimal)lorleno8U.Channel[chan].AL4SP;
            nudAlarm_1_Hys.Value = (decimal)lorleno8U.Channel[chan].AL1HYST;
            nudAlarm_2_Hys.Value = (decimal)lorleno8U.Channel[chan].AL2HYST;
            nudAlarm_3_Hys.Value = (decimal)lorleno8U.Channel[chan].AL3HYST;
            nudAlarm_4_Hys.Value = (decimal)lorleno8U.Channel[chan].AL4HYST;
        }

        /// <summary>
        /// Saves the shown channel, steps to the next one and wraps past the last: with 4 channels,
        /// index 3 goes to 0. The new channel is then loaded from the model.
        /// </summary>
        private void btnUP_Click(object sender, EventArgs e)
        {
            SetChannelParameters(chanIndex);
            chanIndex++;
            if (chanIndex >= chanCounts)
            {
                chanIndex = 0;
            }
            tbxChannel.Text = (chanIndex + 1).ToString();
            GetChannelParameters(chanIndex);
        }

        /// <summary>
        /// Mirror of btnUP_Click: index 0 wraps to chanCounts − 1, for example 7 on an 8-channel
        /// unit.
        /// </summary>
        private void btnDN_Click(object sender, EventArgs e)
        {
            SetChannelParameters(chanIndex);
            chanIndex--;
            if (chanIndex < 0)
            {
                chanIndex = chanCounts - 1;
            }
            tbxChannel.Text = (chanIndex + 1).ToString();
            GetChannelParameters(chanIndex);
        }

        /// <summary>
        /// Returns the chosen path with ".dat" appended when it does not already end in that text,
        /// or an empty string on cancel. EndsWith here is case-sensitive, so a name ending in
        /// ".DAT" also gets ".dat" added. The notice appears after the dialog has closed.
        /// </summary>
        private string GetSaveFileName()
        {
            bool autoAppend = false;
            string file = "";
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Title = "Save Parameters to File";
            sfd.InitialDirectory = @"C:\";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                file = sfd.FileName;
                if (!file.EndsWith(".dat"))
                {
                    file = file + ".dat"; autoAppend = true;
                }
            }
            if (autoAppend)
            {
                MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return (file);
        }
        /// <summary>
        /// Writes every channel of the model to a file, together with the channel count, the model
        /// and version indexes, and SampleTM. Channels are added in index order 0 to chanCounts −
        /// 1. The three header values are what a later read compares against the selected device.
        /// </summary>
        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            string fileName = GetSaveFileName();
            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Pushes the on-screen channel into lorleno8U before the snapshot is taken. It does
            // nothing when paraValueChanged is false.
            SetChannelParameters(chanIndex);
            LORLENOPlusChannels LORLENOPlus8UChannelsObj = new LORLENOPlusChannels();
            LORLENOPlus8UChannelsObj.ChannelCounts = this.chanCounts;
            LORLENOPlus8UChannelsObj.VersionIndex = parent.VersionIndex;
            LORLENOPlus8UChannelsObj.ModelIndex = parent.ModelIndex;
            LORLENOPlus8UChannelsObj.SampleTM = lorleno8U.SampleTM;
            for (int i = 0; i < chanCounts; i++)
            {
                AnalogPlusInput analogInputsObj = new AnalogPlusInput();
                analogInputsObj.InputType = lorleno8U.Channel[i].InputType;
                analogInputsObj.Filter = lorleno8U.Channel[i].Filter;
                analogInputsObj.Units = lorleno8U.Channel[i].Units;
                analogInputsObj.DCResolution = lorleno8U.Channel[i].DCResolution;
                analogInputsObj.ZeroOffset = lorleno8U.Channel[i].ZeroOffset;
                analogInputsObj.DCSignalLow = lorleno8U.Channel[i].DCSignalLow;
                analogInputsObj.DCSignalHigh = lorleno8U.Channel[i].DCSignalHigh;
                analogInputsObj.DCRangelLow = lorleno8U.Channel[i].DCRangelLow;
                analogInputsObj.DCRangeHigh = lorleno8U.Channel[i].DCRangeHigh;
                analogInputsObj.LoClipEnable = lorleno8U.Channel[i].LoClipEnable;
                analogInputsObj.LoClipValue = lorleno8U.Channel[i].LoClipValue;
                analogInputsObj.HiClipEnable = lorleno8U.Channel[i].HiClipEnable;
                analogInputsObj.HiClipValue = lorleno8U.Channel[i].HiClipValue;
                analogInputsObj.AL1Type = lorleno8U.Channel[i].AL1Type;
                analogInputsObj.AL2Type = lorleno8U.Channel[i].AL2Type;
                analogInputsObj.AL3Type = lorleno8U.Channel[i].AL3Type;
                analogInputsObj.AL4Type = lorleno8U.Channel[i].AL4Type;
                analogInputsObj.AL1Inhibit = lorleno8U.Channel[i].AL1Inhibit;
                analogInputsObj.AL2Inhibit = lorleno8U.Channel[i].AL2Inhibit;
                analogInputsObj.AL3Inhibit = lorleno8U.Channel[i].AL3Inhibit;
                analogInputsObj.AL4Inhibit = lorleno8U.Channel[i].AL4Inhibit;
                analogInputsObj.AL1SP = lorleno8U.Channel[i].AL1SP;
                analogInputsObj.AL2SP = lorleno8U.Channel[i].AL2SP;
                analogInputsObj.AL3SP = lorleno8U.Channel[i].AL3SP;
                analogInputsObj.AL4SP = lorleno8U.Channel[i].AL4SP;
                analogInputsObj.AL1HYST = lorleno8U.Channel[i].AL1HYST;
                analogInputsObj.AL2HYST = lorleno8U.Channel[i].AL2HYST;
                analogInputsObj.AL3HYST = lorleno8U.Channel[i].AL3HYST;
                analogInputsObj.AL4HYST = lorleno8U.Channel[i].AL4HYST;
                LORLENOPlus8UChannelsObj.AddChannel(analogInputsObj);
            }
            // File.Create replaces any existing file of that name, and the using block closes the
            // stream.
            using (Stream stream = System.IO.File.Create(fileName))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, LORLENOPlus8UChannelsObj);
            }
            StringBuilder sbdr = new StringBuilder();
            sbdr.AppendLine("Parameters Successfully Written to File:");
            sbdr.AppendLine(fileName);
            MessageBox.Show(sbdr.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled. The filter
        /// lists .dat files first but also allows any file.
        /// </summary>
        private string GetLoadFileName()
        {
            string fileName = "";
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Title = "Load Parameters from File";
            ofd.InitialDirectory = @"C:\";
            ofd.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileName = ofd.FileName;
            }
            return (fileName);
        }

        /// <summary>
        /// Loads all channels from a file written by btnWriteToFile_Click. Deserialization goes
        /// through ParameterFileBinder, and any exception it raises, including a rejected type, is
        /// reported as a non-parameter file. A file whose channel count, model index or version
        /// index differs from the selected device is refused before the model is touched. On
        /// success the shown channel is reloaded, replacing any unsaved edits.
        /// </summary>
        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            string fileName = GetLoadFileName();
            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            LORLENOPlusChannels LORLENOPlus8UChannelsObj;
            using (Stream stream = System.IO.File.OpenRead(fileName))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder is set before Deserialize so that every type named in the stream
                // passes through BindToType.
                formatter.Binder = new ParameterFileBinder();
                try
                {
                    LORLENOPlus8UChannelsObj = (LORLENOPlusChannels)formatter.Deserialize(stream);
                }
                catch
                {
                    MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if ((LORLENOPlus8UChannelsObj.ChannelCounts != chanCounts) ||
                        (LORLENOPlus8UChannelsObj.ModelIndex != parent.ModelIndex) ||
                        (LORLENOPlus8UChannelsObj.VersionIndex != parent.VersionIndex))
                {
                    StringBuilder strBld = new StringBuilder();
                    strBld.AppendLine("The File Device is Incompatible with the Selected Device.");
                    strBld.AppendLine("File Device     :  " + parent.GetVersionName(LORLENOPlus8UChannelsObj.ModelIndex, LORLENOPlus8UChannelsObj.VersionIndex));
                    strBld.AppendLine("Selected Device :  " + parent.VersionName);
                    MessageBox.Show(strBld.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // SampleTM is taken from the file before the channels; paraValueChanged is not
                // touched.
                lorleno8U.SampleTM = LORLENOPlus8UChannelsObj.SampleTM;
                for (int i = 0; i < chanCounts; i++)
                {
                    // The i-th GetChannel result goes to channel i, mirroring the index order in
                    // which the write loop added them.
                    AnalogPlusInput analogInputsObj = LORLENOPlus8UChannelsObj.GetChannel();
                    lorleno8U.Channel[i].Filter = analogInputsObj.Filter;
                    lorleno8U.Channel[i].InputType = analogInputsObj.InputType;
                    lorleno8U.Channel[i].Units = analogInputsObj.Units;
                    lorleno8U.Channel[i].DCResolution = analogInputsObj.DCResolution;
                    lorleno8U.Channel[i].ZeroOffset = analogInputsObj.ZeroOffset;
                    lorleno8U.Channel[i].DCSignalLow = analogInputsObj.DCSignalLow;
                    lorleno8U.Channel[i].DCSignalHigh = analogInputsObj.DCSignalHigh;
                    lorleno8U.Channel[i].DCRangelLow = analogInputsObj.DCRangelLow;
                    lorleno8U.Channel[i].DCRangeHigh = analogInputsObj.DCRangeHigh;
                    lorleno8U.Channel[i].LoClipEnable = analogInputsObj.LoClipEnable;
                    lorleno8U.Channel[i].LoClipValue = analogInputsObj.LoClipValue;
                    lorleno8U.Channel[i].HiClipEnable = analogInputsObj.HiClipEnable;
                    lorleno8U.Channel[i].HiClipValue = analogInputsObj.HiClipValue;
                    lorleno8U.Channel[i].AL1Type = analogInputsObj.AL1Type;
                    lorleno8U.Channel[i].AL2Type = analogInputsObj.AL2Type;
                    lorleno8U.Channel[i].AL3Type = analogInputsObj.AL3Type;
                    lorleno8U.Channel[i].AL4Type = analogInputsObj.AL4Type;
                    lorleno8U.Channel[i].AL1Inhibit = analogInputsObj.AL1Inhibit;
                    lorleno8U.Channel[i].AL2Inhibit = analogInputsObj.AL2Inhibit;
                    lorleno8U.Channel[i].AL3Inhibit = analogInputsObj.AL3Inhibit;
                    lorleno8U.Channel[i].AL4Inhibit = analogInputsObj.AL4Inhibit;
                    lorleno8U.Channel[i].AL1SP = analogInputsObj.AL1SP;
                    lorleno8U.Channel[i].AL2SP = analogInputsObj.AL2SP;
                    lorleno8U.Channel[i].AL3SP = analogInputsObj.AL3SP;
                    lorleno8U.Channel[i].AL4SP = analogInputsObj.AL4SP;
                    lorleno8U.Channel[i].AL1HYST = analogInputsObj.AL1HYST;
                    lorleno8U.Channel[i].AL2HYST = analogInputsObj.AL2HYST;
                    lorleno8U.Channel[i].AL3HYST = analogInputsObj.AL3HYST;
                    lorleno8U.Channel[i].AL4HYST = analogInputsObj.AL4HYST;
                }
                GetChannelParameters(chanIndex);
                StringBuilder sbdr = new StringBuilder();
                sbdr.AppendLine("Parameters Successfully Read from File:");
                sbdr.AppendLine(fileName);
           
                MessageBox.Show(sbdr.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Text = this.parent.VersionName + " : Parameter Values from File " + fileName;
            }
        }

        /// <summary>
        /// Checks each type named in a parameter file before BinaryFormatter creates an instance of
        /// it.
        /// </summary>
        private sealed class ParameterFileBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the assembly-qualified name without throwing, then throws
            /// SerializationException when the type is unknown or not allowed. The catch in
            /// btnReadFromFile_Click turns that into its file-type message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if ((type == null) || !IsAllowedType(type))
                {
                    throw new SerializationException("Type not allowed in parameter file: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Allowed are arrays of allowed element types; primitives, enums, string and decimal;
            /// and List, Queue or Stack whose type arguments are all allowed. The check is
            /// recursive, so List&lt;int[]&gt; passes and Dictionary&lt;,&gt; does not.
            /// </summary>
            private static bool IsAllowedType(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowedType(type.GetElementType());
                }
                if (type.IsPrimitive || type.IsEnum || (type == typeof(string)) || (type == typeof(decimal)))
                {
                    return true;
                }
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    if ((definition != typeof(List<>)) && (definition != typeof(Queue<>)) && (definition != typeof(Stack<>)))
                    {
                        return false;
                    }
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowedType(argument))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                // Any other type must come from the assembly that defines LORLENOPlusChannels and
                // must not be a delegate type.
                return (type.Assembly == typeof(LORLENOPlusChannels).Assembly) && !typeof(Delegate).IsAssignableFrom(type);
            }
        }

        /// <summary>
        /// When online, stops the handler, drops it and the model, and closes the serial port if it
        /// is open; offline there is nothing to stop. The parent form is shown again in both cases.
        /// </summary>
        private void FormLORLENOPlusParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (online)
            {
                commHandler.Stop();
                commHandler = null;
                lorleno8U = null;
                if((sp != null) && (sp.IsOpen))
                {
                    sp.Close();
                }
            }
            parent.Show();
        }

        /// <summary>
        /// Starts a read in the model and returns; completion is detected by polling. The flag is
        /// set before the timer starts so the first tick sees it, and disabling the group blocks a
        /// second operation until CheckDeviceCommStatus enables it again. Unsaved edits are not
        /// written to the model first, and a successful read replaces them.
        /// </summary>
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            lorleno8U.ReadFromDevice();   
            readOperationInProgress = true; 
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start();
            FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation"); 
        }

        /// <summary>
        /// Sets the flag and disables the group as btnReadFromDevice_Click does, so the timer's
        /// first tick sees the operation.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // Saves the on-screen edits into lorleno8U first, so they are included in the write.
            SetChannelParameters(chanIndex);
            lorleno8U.WriteToDevice();
            writeOperationInProgress = true;
            gbxDeviceOperation.Enabled = false;
            tmrPeriodic.Start(); 
            FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation"); 
        }

        /// <summary>
        /// First paint after Load: clears appStartFlag, which arms the input, units and resolution
        /// handlers, and shows the default-values warning once.
        /// </summary>
        private void FormLORLENOPlusParameters_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag)
            {
                appStartFlag = false;
                MessageBox.Show("The current parameter values are application default values." + Environment.NewLine +
                    "You may want to update values from File or Device prior to editing.",
                    "Default Parameter Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enables the low clip label and value only while low clipping is checked; the value is
        /// still saved either way.
        /// </summary>
        private void chkLoClip_CheckedChanged(object sender, EventArgs e)
        {
            bool chkd = chkLoClip.Checked ? true : false;
            lblLowClipValue.Enabled = nudLowClipValue.Enabled = chkd;
        }

        /// <summary>
        /// Same rule for the high clip label and value.
        /// </summary>
        private void chkHiClip_CheckedChanged(object sender, EventArgs e)
        {
            bool chkd = chkHiClip.Checked ? true : false;
            lblHiClip.Enabled = nudHighClipValue.Enabled = chkd;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so disposing it also releases tmrPeriodic.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.gbxSampleTime = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbADCSamplingHigh = new System.Windows.Forms.RadioButton();
            this.rdbADCSamplingMedium = new System.Windows.Forms.RadioButton();
            this.rdbADCSamplingLow = new System.Windows.Forms.RadioButton();
            this.lblDgFilter = new System.Windows.Forms.Label();
            this.nudDgFilter = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxAlarm_3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxAlarm_2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxAlarm_1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst = new System.Windows.Forms.Label();
            this.gbxClipping = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValue = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValue = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClip = new System.Windows.Forms.CheckBox();
            this.chkLoClip = new System.Windows.Forms.CheckBox();
            this.lblLowClipValue = new System.Windows.Forms.Label();
            this.lblHiClip = new System.Windows.Forms.Label();
            this.gbxDCRange = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLow = new System.Windows.Forms.Label();
            this.lblRangeHigh = new System.Windows.Forms.Label();
            this.gbxDCSignal = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLow = new System.Windows.Forms.Label();
            this.lblSignalHigh = new System.Windows.Forms.Label();
            this.gbxCommonParas = new PPIGroupBoxLib.PPIGroupBox();
            this.nudZeroOffset = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxResolution = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnits = new PPIComboBoxLib.PPIComboBox();
            this.cbxInput = new PPIComboBoxLib.PPIComboBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblZeroOffset = new System.Windows.Forms.Label();
            this.lblUnits = new System.Windows.Forms.Label();
            this.gbxCopyChannel = new PPIGroupBoxLib.PPIGroupBox();
            this.nudCopyChannel = new PPINumericUpDownLib.PPINumericUpDown();
            this.btnCopy = new System.Windows.Forms.Button();
            this.gbxSelectChannel = new PPIGroupBoxLib.PPIGroupBox();
            this.tbxChannel = new System.Windows.Forms.TextBox();
            this.btnUP = new System.Windows.Forms.Button();
            this.btnDN = new System.Windows.Forms.Button();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.lineSeparator1 = new LineSeparator();
            this.gbxSampleTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDgFilter)).BeginInit();
            this.gbxAlarm_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP)).BeginInit();
            this.gbxAlarm_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP)).BeginInit();
            this.gbxAlarm_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP)).BeginInit();
            this.gbxAlarm_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP)).BeginInit();
            this.gbxClipping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValue)).BeginInit();
            this.gbxDCRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).BeginInit();
            this.gbxDCSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow)).BeginInit();
            this.gbxCommonParas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).BeginInit();
            this.gbxCopyChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopyChannel)).BeginInit();
            this.gbxSelectChannel.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.gbxFileOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // gbxSampleTime
            // 
            this.gbxSampleTime.AutoSize = true;
            this.gbxSampleTime.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxSampleTime.Controls.Add(this.rdbADCSamplingHigh);
            this.gbxSampleTime.Controls.Add(this.rdbADCSamplingMedium);
            this.gbxSampleTime.Controls.Add(this.rdbADCSamplingLow);
            this.gbxSampleTime.Location = new System.Drawing.Point(608, 22);
            this.gbxSampleTime.Margin = new System.Windows.Forms.Padding(2);
            this.gbxSampleTime.Name = "gbxSampleTime";
            this.gbxSampleTime.Padding = new System.Windows.Forms.Padding(2);
            this.gbxSampleTime.Size = new System.Drawing.Size(501, 76);
            this.gbxSampleTime.TabIndex = 64;
            this.gbxSampleTime.TabStop = false;
            this.gbxSampleTime.Text = "ADC CHANNEL SAMPLING";
            this.gbxSampleTime.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbADCSamplingHigh
            // 
            this.rdbADCSamplingHigh.AutoSize = true;
            this.rdbADCSamplingHigh.Location = new System.Drawing.Point(360, 32);
            this.rdbADCSamplingHigh.Margin = new System.Windows.Forms.Padding(4);
            this.rdbADCSamplingHigh.Name = "rdbADCSamplingHigh";
            this.rdbADCSamplingHigh.Size = new System.Drawing.Size(121, 21);
            this.rdbADCSamplingHigh.TabIndex = 5;
            this.rdbADCSamplingHigh.Text = "  HIGH SPEED";
            this.rdbADCSamplingHigh.UseVisualStyleBackColor = true;
            // 
            // rdbADCSamplingMedium
            // 
            this.rdbADCSamplingMedium.AutoSize = true;
            this.rdbADCSamplingMedium.Location = new System.Drawing.Point(176, 32);
            this.rdbADCSamplingMedium.Margin = new System.Windows.Forms.Padding(4);
            this.rdbADCSamplingMedium.Name = "rdbADCSamplingMedium";
            this.rdbADCSamplingMedium.Size = new System.Drawing.Size(141, 21);
            this.rdbADCSamplingMedium.TabIndex = 4;
            this.rdbADCSamplingMedium.Text = "  MEDIUM SPEED";
            this.rdbADCSamplingMedium.UseVisualStyleBackColor = true;
            // 
            // rdbADCSamplingLow
            // 
            this.rdbADCSamplingLow.AutoSize = true;
            this.rdbADCSamplingLow.Location = new System.Drawing.Point(16, 32);
            this.rdbADCSamplingLow.Margin = new System.Windows.Forms.Padding(4);
            this.rdbADCSamplingLow.Name = "rdbADCSamplingLow";
            this.rdbADCSamplingLow.Size = new System.Drawing.Size(119, 21);
            this.rdbADCSamplingLow.TabIndex = 3;
            this.rdbADCSamplingLow.Text = "  LOW SPEED";
            this.rdbADCSamplingLow.UseVisualStyleBackColor = true;
            // 
            // lblDgFilter
            // 
            this.lblDgFilter.AutoSize = true;
            this.lblDgFilter.Location = new System.Drawing.Point(19, 130);
            this.lblDgFilter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDgFilter.Name = "lblDgFilter";
            this.lblDgFilter.Size = new System.Drawing.Size(39, 17);
            this.lblDgFilter.TabIndex = 68;
            this.lblDgFilter.Tag = "";
            this.lblDgFilter.Text = "Filter";
            // 
            // nudDgFilter
            // 
            this.nudDgFilter.Location = new System.Drawing.Point(78, 128);
            this.nudDgFilter.Margin = new System.Windows.Forms.Padding(2);
            this.nudDgFilter.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudDgFilter.Name = "nudDgFilter";
            this.nudDgFilter.Size = new System.Drawing.Size(125, 23);
            this.nudDgFilter.TabIndex = 69;
            this.nudDgFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDgFilter.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // gbxAlarm_4
            // 
            this.gbxAlarm_4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_4.Controls.Add(this.nudAlarm_4_Hys);
            this.gbxAlarm_4.Controls.Add(this.nudAlarm_4_SP);
            this.gbxAlarm_4.Controls.Add(this.cbx_Alarm_4_Type);
            this.gbxAlarm_4.Controls.Add(this.lblAlarm_4_SP);
            this.gbxAlarm_4.Controls.Add(this.lblAlarm_4_Type);
            this.gbxAlarm_4.Controls.Add(this.lblAlarm_4_Hyst);
            this.gbxAlarm_4.Controls.Add(this.chkAlarm_4_Inhibit);
            this.gbxAlarm_4.Location = new System.Drawing.Point(871, 522);
            this.gbxAlarm_4.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_4.Name = "gbxAlarm_4";
            this.gbxAlarm_4.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_4.Size = new System.Drawing.Size(238, 212);
            this.gbxAlarm_4.TabIndex = 73;
            this.gbxAlarm_4.TabStop = false;
            this.gbxAlarm_4.Text = " ALARM - 4";
            this.gbxAlarm_4.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_4_Hys
            // 
            this.nudAlarm_4_Hys.DecimalPlaces = 2;
            this.nudAlarm_4_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_Hys.Location = new System.Drawing.Point(114, 125);
            this.nudAlarm_4_Hys.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_4_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_4_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_4_Hys.Name = "nudAlarm_4_Hys";
            this.nudAlarm_4_Hys.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_4_Hys.TabIndex = 67;
            this.nudAlarm_4_Hys.Tag = "";
            this.nudAlarm_4_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_4_SP
            // 
            this.nudAlarm_4_SP.DecimalPlaces = 2;
            this.nudAlarm_4_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_4_SP.Location = new System.Drawing.Point(114, 79);
            this.nudAlarm_4_SP.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_4_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_4_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_4_SP.Name = "nudAlarm_4_SP";
            this.nudAlarm_4_SP.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_4_SP.TabIndex = 67;
            this.nudAlarm_4_SP.Tag = "";
            this.nudAlarm_4_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type
            // 
            this.cbx_Alarm_4_Type.FormattingEnabled = true;
            this.cbx_Alarm_4_Type.Location = new System.Drawing.Point(114, 32);
            this.cbx_Alarm_4_Type.Margin = new System.Windows.Forms.Padding(4);
            this.cbx_Alarm_4_Type.Name = "cbx_Alarm_4_Type";
            this.cbx_Alarm_4_Type.Size = new System.Drawing.Size(99, 25);
            this.cbx_Alarm_4_Type.TabIndex = 44;
            this.cbx_Alarm_4_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP
            // 
            this.lblAlarm_4_SP.AutoSize = true;
            this.lblAlarm_4_SP.Location = new System.Drawing.Point(19, 84);
            this.lblAlarm_4_SP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_4_SP.Name = "lblAlarm_4_SP";
            this.lblAlarm_4_SP.Size = new System.Drawing.Size(65, 17);
            this.lblAlarm_4_SP.TabIndex = 38;
            this.lblAlarm_4_SP.Text = "Set Point";
            // 
            // lblAlarm_4_Type
            // 
            this.lblAlarm_4_Type.AutoSize = true;
            this.lblAlarm_4_Type.Location = new System.Drawing.Point(19, 38);
            this.lblAlarm_4_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_4_Type.Name = "lblAlarm_4_Type";
            this.lblAlarm_4_Type.Size = new System.Drawing.Size(40, 17);
            this.lblAlarm_4_Type.TabIndex = 37;
            this.lblAlarm_4_Type.Text = "Type";
            // 
            // lblAlarm_4_Hyst
            // 
            this.lblAlarm_4_Hyst.AutoSize = true;
            this.lblAlarm_4_Hyst.Location = new System.Drawing.Point(19, 130);
            this.lblAlarm_4_Hyst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_4_Hyst.Name = "lblAlarm_4_Hyst";
            this.lblAlarm_4_Hyst.Size = new System.Drawing.Size(74, 17);
            this.lblAlarm_4_Hyst.TabIndex = 39;
            this.lblAlarm_4_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit
            // 
            this.chkAlarm_4_Inhibit.AutoSize = true;
            this.chkAlarm_4_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit.Location = new System.Drawing.Point(19, 176);
            this.chkAlarm_4_Inhibit.Margin = new System.Windows.Forms.Padding(4);
            this.chkAlarm_4_Inhibit.Name = "chkAlarm_4_Inhibit";
            this.chkAlarm_4_Inhibit.Size = new System.Drawing.Size(115, 21);
            this.chkAlarm_4_Inhibit.TabIndex = 40;
            this.chkAlarm_4_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxAlarm_3
            // 
            this.gbxAlarm_3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_3.Controls.Add(this.nudAlarm_3_Hys);
            this.gbxAlarm_3.Controls.Add(this.nudAlarm_3_SP);
            this.gbxAlarm_3.Controls.Add(this.cbx_Alarm_3_Type);
            this.gbxAlarm_3.Controls.Add(this.lblAlarm_3_Type);
            this.gbxAlarm_3.Controls.Add(this.lblAlarm_3_SP);
            this.gbxAlarm_3.Controls.Add(this.lblAlarm_3_Hyst);
            this.gbxAlarm_3.Controls.Add(this.chkAlarm_3_Inhibit);
            this.gbxAlarm_3.Location = new System.Drawing.Point(608, 522);
            this.gbxAlarm_3.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_3.Name = "gbxAlarm_3";
            this.gbxAlarm_3.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_3.Size = new System.Drawing.Size(238, 212);
            this.gbxAlarm_3.TabIndex = 74;
            this.gbxAlarm_3.TabStop = false;
            this.gbxAlarm_3.Text = " ALARM - 3";
            this.gbxAlarm_3.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_3_Hys
            // 
            this.nudAlarm_3_Hys.DecimalPlaces = 2;
            this.nudAlarm_3_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_Hys.Location = new System.Drawing.Point(114, 125);
            this.nudAlarm_3_Hys.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_3_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_3_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_3_Hys.Name = "nudAlarm_3_Hys";
            this.nudAlarm_3_Hys.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_3_Hys.TabIndex = 67;
            this.nudAlarm_3_Hys.Tag = "";
            this.nudAlarm_3_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_3_SP
            // 
            this.nudAlarm_3_SP.DecimalPlaces = 2;
            this.nudAlarm_3_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_3_SP.Location = new System.Drawing.Point(114, 79);
            this.nudAlarm_3_SP.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_3_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_3_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_3_SP.Name = "nudAlarm_3_SP";
            this.nudAlarm_3_SP.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_3_SP.TabIndex = 67;
            this.nudAlarm_3_SP.Tag = "";
            this.nudAlarm_3_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type
            // 
            this.cbx_Alarm_3_Type.FormattingEnabled = true;
            this.cbx_Alarm_3_Type.Location = new System.Drawing.Point(114, 32);
            this.cbx_Alarm_3_Type.Margin = new System.Windows.Forms.Padding(4);
            this.cbx_Alarm_3_Type.Name = "cbx_Alarm_3_Type";
            this.cbx_Alarm_3_Type.Size = new System.Drawing.Size(99, 25);
            this.cbx_Alarm_3_Type.TabIndex = 43;
            this.cbx_Alarm_3_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type
            // 
            this.lblAlarm_3_Type.AutoSize = true;
            this.lblAlarm_3_Type.Location = new System.Drawing.Point(19, 38);
            this.lblAlarm_3_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_3_Type.Name = "lblAlarm_3_Type";
            this.lblAlarm_3_Type.Size = new System.Drawing.Size(40, 17);
            this.lblAlarm_3_Type.TabIndex = 37;
            this.lblAlarm_3_Type.Text = "Type";
            // 
            // lblAlarm_3_SP
            // 
            this.lblAlarm_3_SP.AutoSize = true;
            this.lblAlarm_3_SP.Location = new System.Drawing.Point(19, 84);
            this.lblAlarm_3_SP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_3_SP.Name = "lblAlarm_3_SP";
            this.lblAlarm_3_SP.Size = new System.Drawing.Size(65, 17);
            this.lblAlarm_3_SP.TabIndex = 38;
            this.lblAlarm_3_SP.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst
            // 
            this.lblAlarm_3_Hyst.AutoSize = true;
            this.lblAlarm_3_Hyst.Location = new System.Drawing.Point(19, 130);
            this.lblAlarm_3_Hyst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_3_Hyst.Name = "lblAlarm_3_Hyst";
            this.lblAlarm_3_Hyst.Size = new System.Drawing.Size(74, 17);
            this.lblAlarm_3_Hyst.TabIndex = 39;
            this.lblAlarm_3_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit
            // 
            this.chkAlarm_3_Inhibit.AutoSize = true;
            this.chkAlarm_3_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit.Location = new System.Drawing.Point(19, 176);
            this.chkAlarm_3_Inhibit.Margin = new System.Windows.Forms.Padding(4);
            this.chkAlarm_3_Inhibit.Name = "chkAlarm_3_Inhibit";
            this.chkAlarm_3_Inhibit.Size = new System.Drawing.Size(115, 21);
            this.chkAlarm_3_Inhibit.TabIndex = 40;
            this.chkAlarm_3_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxAlarm_2
            // 
            this.gbxAlarm_2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_2.Controls.Add(this.nudAlarm_2_Hys);
            this.gbxAlarm_2.Controls.Add(this.nudAlarm_2_SP);
            this.gbxAlarm_2.Controls.Add(this.cbx_Alarm_2_Type);
            this.gbxAlarm_2.Controls.Add(this.lblAlarm_2_SP);
            this.gbxAlarm_2.Controls.Add(this.lblAlarm_2_Type);
            this.gbxAlarm_2.Controls.Add(this.lblAlarm_2_Hyst);
            this.gbxAlarm_2.Controls.Add(this.chkAlarm_2_Inhibit);
            this.gbxAlarm_2.Location = new System.Drawing.Point(871, 282);
            this.gbxAlarm_2.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_2.Name = "gbxAlarm_2";
            this.gbxAlarm_2.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_2.Size = new System.Drawing.Size(238, 212);
            this.gbxAlarm_2.TabIndex = 75;
            this.gbxAlarm_2.TabStop = false;
            this.gbxAlarm_2.Text = " ALARM - 2";
            this.gbxAlarm_2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_2_Hys
            // 
            this.nudAlarm_2_Hys.DecimalPlaces = 2;
            this.nudAlarm_2_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_2_Hys.Location = new System.Drawing.Point(114, 125);
            this.nudAlarm_2_Hys.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_2_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_2_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_2_Hys.Name = "nudAlarm_2_Hys";
            this.nudAlarm_2_Hys.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_2_Hys.TabIndex = 52;
            this.nudAlarm_2_Hys.Tag = "";
            this.nudAlarm_2_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_2_SP
            // 
            this.nudAlarm_2_SP.DecimalPlaces = 2;
            this.nudAlarm_2_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_2_SP.Location = new System.Drawing.Point(114, 79);
            this.nudAlarm_2_SP.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_2_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_2_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_2_SP.Name = "nudAlarm_2_SP";
            this.nudAlarm_2_SP.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_2_SP.TabIndex = 51;
            this.nudAlarm_2_SP.Tag = "";
            this.nudAlarm_2_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type
            // 
            this.cbx_Alarm_2_Type.FormattingEnabled = true;
            this.cbx_Alarm_2_Type.Location = new System.Drawing.Point(114, 32);
            this.cbx_Alarm_2_Type.Margin = new System.Windows.Forms.Padding(4);
            this.cbx_Alarm_2_Type.Name = "cbx_Alarm_2_Type";
            this.cbx_Alarm_2_Type.Size = new System.Drawing.Size(99, 25);
            this.cbx_Alarm_2_Type.TabIndex = 42;
            this.cbx_Alarm_2_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP
            // 
            this.lblAlarm_2_SP.AutoSize = true;
            this.lblAlarm_2_SP.Location = new System.Drawing.Point(19, 84);
            this.lblAlarm_2_SP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_2_SP.Name = "lblAlarm_2_SP";
            this.lblAlarm_2_SP.Size = new System.Drawing.Size(65, 17);
            this.lblAlarm_2_SP.TabIndex = 38;
            this.lblAlarm_2_SP.Text = "Set Point";
            // 
            // lblAlarm_2_Type
            // 
            this.lblAlarm_2_Type.AutoSize = true;
            this.lblAlarm_2_Type.Location = new System.Drawing.Point(19, 38);
            this.lblAlarm_2_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_2_Type.Name = "lblAlarm_2_Type";
            this.lblAlarm_2_Type.Size = new System.Drawing.Size(40, 17);
            this.lblAlarm_2_Type.TabIndex = 37;
            this.lblAlarm_2_Type.Text = "Type";
            // 
            // lblAlarm_2_Hyst
            // 
            this.lblAlarm_2_Hyst.AutoSize = true;
            this.lblAlarm_2_Hyst.Location = new System.Drawing.Point(19, 130);
            this.lblAlarm_2_Hyst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_2_Hyst.Name = "lblAlarm_2_Hyst";
            this.lblAlarm_2_Hyst.Size = new System.Drawing.Size(74, 17);
            this.lblAlarm_2_Hyst.TabIndex = 39;
            this.lblAlarm_2_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit
            // 
            this.chkAlarm_2_Inhibit.AutoSize = true;
            this.chkAlarm_2_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit.Location = new System.Drawing.Point(19, 176);
            this.chkAlarm_2_Inhibit.Margin = new System.Windows.Forms.Padding(4);
            this.chkAlarm_2_Inhibit.Name = "chkAlarm_2_Inhibit";
            this.chkAlarm_2_Inhibit.Size = new System.Drawing.Size(115, 21);
            this.chkAlarm_2_Inhibit.TabIndex = 40;
            this.chkAlarm_2_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxAlarm_1
            // 
            this.gbxAlarm_1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_1.Controls.Add(this.nudAlarm_1_Hys);
            this.gbxAlarm_1.Controls.Add(this.nudAlarm_1_SP);
            this.gbxAlarm_1.Controls.Add(this.cbx_Alarm_1_Type);
            this.gbxAlarm_1.Controls.Add(this.lblAlarm_1_Type);
            this.gbxAlarm_1.Controls.Add(this.lblAlarm_1_SP);
            this.gbxAlarm_1.Controls.Add(this.chkAlarm_1_Inhibit);
            this.gbxAlarm_1.Controls.Add(this.lblAlarm_1_Hyst);
            this.gbxAlarm_1.Location = new System.Drawing.Point(608, 282);
            this.gbxAlarm_1.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_1.Name = "gbxAlarm_1";
            this.gbxAlarm_1.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAlarm_1.Size = new System.Drawing.Size(238, 212);
            this.gbxAlarm_1.TabIndex = 76;
            this.gbxAlarm_1.TabStop = false;
            this.gbxAlarm_1.Text = " ALARM - 1 ";
            this.gbxAlarm_1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_1_Hys
            // 
            this.nudAlarm_1_Hys.DecimalPlaces = 2;
            this.nudAlarm_1_Hys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_1_Hys.Location = new System.Drawing.Point(114, 125);
            this.nudAlarm_1_Hys.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_1_Hys.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlarm_1_Hys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarm_1_Hys.Name = "nudAlarm_1_Hys";
            this.nudAlarm_1_Hys.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_1_Hys.TabIndex = 51;
            this.nudAlarm_1_Hys.Tag = "";
            this.nudAlarm_1_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAlarm_1_SP
            // 
            this.nudAlarm_1_SP.DecimalPlaces = 2;
            this.nudAlarm_1_SP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudAlarm_1_SP.Location = new System.Drawing.Point(114, 79);
            this.nudAlarm_1_SP.Margin = new System.Windows.Forms.Padding(4);
            this.nudAlarm_1_SP.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAlarm_1_SP.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudAlarm_1_SP.Name = "nudAlarm_1_SP";
            this.nudAlarm_1_SP.Size = new System.Drawing.Size(100, 23);
            this.nudAlarm_1_SP.TabIndex = 50;
            this.nudAlarm_1_SP.Tag = "";
            this.nudAlarm_1_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type
            // 
            this.cbx_Alarm_1_Type.FormattingEnabled = true;
            this.cbx_Alarm_1_Type.Location = new System.Drawing.Point(114, 32);
            this.cbx_Alarm_1_Type.Margin = new System.Windows.Forms.Padding(4);
            this.cbx_Alarm_1_Type.Name = "cbx_Alarm_1_Type";
            this.cbx_Alarm_1_Type.Size = new System.Drawing.Size(99, 25);
            this.cbx_Alarm_1_Type.TabIndex = 41;
            this.cbx_Alarm_1_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type
            // 
            this.lblAlarm_1_Type.AutoSize = true;
            this.lblAlarm_1_Type.Location = new System.Drawing.Point(19, 38);
            this.lblAlarm_1_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_1_Type.Name = "lblAlarm_1_Type";
            this.lblAlarm_1_Type.Size = new System.Drawing.Size(40, 17);
            this.lblAlarm_1_Type.TabIndex = 37;
            this.lblAlarm_1_Type.Text = "Type";
            // 
            // lblAlarm_1_SP
            // 
            this.lblAlarm_1_SP.AutoSize = true;
            this.lblAlarm_1_SP.Location = new System.Drawing.Point(19, 84);
            this.lblAlarm_1_SP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_1_SP.Name = "lblAlarm_1_SP";
            this.lblAlarm_1_SP.Size = new System.Drawing.Size(65, 17);
            this.lblAlarm_1_SP.TabIndex = 38;
            this.lblAlarm_1_SP.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit
            // 
            this.chkAlarm_1_Inhibit.AutoSize = true;
            this.chkAlarm_1_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit.Location = new System.Drawing.Point(19, 176);
            this.chkAlarm_1_Inhibit.Margin = new System.Windows.Forms.Padding(4);
            this.chkAlarm_1_Inhibit.Name = "chkAlarm_1_Inhibit";
            this.chkAlarm_1_Inhibit.Size = new System.Drawing.Size(115, 21);
            this.chkAlarm_1_Inhibit.TabIndex = 40;
            this.chkAlarm_1_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst
            // 
            this.lblAlarm_1_Hyst.AutoSize = true;
            this.lblAlarm_1_Hyst.Location = new System.Drawing.Point(19, 130);
            this.lblAlarm_1_Hyst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm_1_Hyst.Name = "lblAlarm_1_Hyst";
            this.lblAlarm_1_Hyst.Size = new System.Drawing.Size(74, 17);
            this.lblAlarm_1_Hyst.TabIndex = 39;
            this.lblAlarm_1_Hyst.Text = "Hysteresis";
            // 
            // gbxClipping
            // 
            this.gbxClipping.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxClipping.Controls.Add(this.nudHighClipValue);
            this.gbxClipping.Controls.Add(this.nudLowClipValue);
            this.gbxClipping.Controls.Add(this.chkHiClip);
            this.gbxClipping.Controls.Add(this.chkLoClip);
            this.gbxClipping.Controls.Add(this.lblLowClipValue);
            this.gbxClipping.Controls.Add(this.lblHiClip);
            this.gbxClipping.Location = new System.Drawing.Point(28, 601);
            this.gbxClipping.Margin = new System.Windows.Forms.Padding(4);
            this.gbxClipping.Name = "gbxClipping";
            this.gbxClipping.Padding = new System.Windows.Forms.Padding(4);
            this.gbxClipping.Size = new System.Drawing.Size(528, 131);
            this.gbxClipping.TabIndex = 77;
            this.gbxClipping.TabStop = false;
            this.gbxClipping.Tag = "DCInputBased";
            this.gbxClipping.Text = " CLIPPING";
            this.gbxClipping.TextColor = System.Drawing.Color.Blue;
            // 
            // nudHighClipValue
            // 
            this.nudHighClipValue.DecimalPlaces = 2;
            this.nudHighClipValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudHighClipValue.Location = new System.Drawing.Point(391, 80);
            this.nudHighClipValue.Margin = new System.Windows.Forms.Padding(4);
            this.nudHighClipValue.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudHighClipValue.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudHighClipValue.Name = "nudHighClipValue";
            this.nudHighClipValue.Size = new System.Drawing.Size(112, 23);
            this.nudHighClipValue.TabIndex = 49;
            this.nudHighClipValue.Tag = "DCInputBased";
            this.nudHighClipValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValue
            // 
            this.nudLowClipValue.DecimalPlaces = 2;
            this.nudLowClipValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudLowClipValue.Location = new System.Drawing.Point(128, 80);
            this.nudLowClipValue.Margin = new System.Windows.Forms.Padding(4);
            this.nudLowClipValue.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudLowClipValue.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudLowClipValue.Name = "nudLowClipValue";
            this.nudLowClipValue.Size = new System.Drawing.Size(112, 23);
            this.nudLowClipValue.TabIndex = 48;
            this.nudLowClipValue.Tag = "DCInputBased";
            this.nudLowClipValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHiClip
            // 
            this.chkHiClip.AutoSize = true;
            this.chkHiClip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHiClip.Checked = true;
            this.chkHiClip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHiClip.Location = new System.Drawing.Point(279, 38);
            this.chkHiClip.Margin = new System.Windows.Forms.Padding(4);
            this.chkHiClip.Name = "chkHiClip";
            this.chkHiClip.Size = new System.Drawing.Size(134, 21);
            this.chkHiClip.TabIndex = 46;
            this.chkHiClip.Text = "High Clip            ";
            this.chkHiClip.UseVisualStyleBackColor = true;
            this.chkHiClip.CheckedChanged += new System.EventHandler(this.chkHiClip_CheckedChanged);
            // 
            // chkLoClip
            // 
            this.chkLoClip.AutoSize = true;
            this.chkLoClip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoClip.Checked = true;
            this.chkLoClip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoClip.Location = new System.Drawing.Point(19, 38);
            this.chkLoClip.Margin = new System.Windows.Forms.Padding(4);
            this.chkLoClip.Name = "chkLoClip";
            this.chkLoClip.Size = new System.Drawing.Size(130, 21);
            this.chkLoClip.TabIndex = 41;
            this.chkLoClip.Text = "Low Clip            ";
            this.chkLoClip.UseVisualStyleBackColor = true;
            this.chkLoClip.CheckedChanged += new System.EventHandler(this.chkLoClip_CheckedChanged);
            // 
            // lblLowClipValue
            // 
            this.lblLowClipValue.AutoSize = true;
            this.lblLowClipValue.Location = new System.Drawing.Point(19, 85);
            this.lblLowClipValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLowClipValue.Name = "lblLowClipValue";
            this.lblLowClipValue.Size = new System.Drawing.Size(100, 17);
            this.lblLowClipValue.TabIndex = 41;
            this.lblLowClipValue.Text = "Low Clip Value";
            // 
            // lblHiClip
            // 
            this.lblHiClip.AutoSize = true;
            this.lblHiClip.Location = new System.Drawing.Point(279, 85);
            this.lblHiClip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHiClip.Name = "lblHiClip";
            this.lblHiClip.Size = new System.Drawing.Size(104, 17);
            this.lblHiClip.TabIndex = 46;
            this.lblHiClip.Text = "High Clip Value";
            // 
            // gbxDCRange
            // 
            this.gbxDCRange.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCRange.Controls.Add(this.nudRangeHigh);
            this.gbxDCRange.Controls.Add(this.nudRangeLow);
            this.gbxDCRange.Controls.Add(this.lblRangeLow);
            this.gbxDCRange.Controls.Add(this.lblRangeHigh);
            this.gbxDCRange.Location = new System.Drawing.Point(304, 454);
            this.gbxDCRange.Margin = new System.Windows.Forms.Padding(4);
            this.gbxDCRange.Name = "gbxDCRange";
            this.gbxDCRange.Padding = new System.Windows.Forms.Padding(4);
            this.gbxDCRange.Size = new System.Drawing.Size(250, 125);
            this.gbxDCRange.TabIndex = 72;
            this.gbxDCRange.TabStop = false;
            this.gbxDCRange.Tag = "DCInputBased";
            this.gbxDCRange.Text = " DC RANGE";
            this.gbxDCRange.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHigh
            // 
            this.nudRangeHigh.DecimalPlaces = 2;
            this.nudRangeHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeHigh.Location = new System.Drawing.Point(102, 80);
            this.nudRangeHigh.Margin = new System.Windows.Forms.Padding(4);
            this.nudRangeHigh.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeHigh.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeHigh.Name = "nudRangeHigh";
            this.nudRangeHigh.Size = new System.Drawing.Size(125, 23);
            this.nudRangeHigh.TabIndex = 48;
            this.nudRangeHigh.Tag = "DCInputBased";
            this.nudRangeHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLow
            // 
            this.nudRangeLow.DecimalPlaces = 2;
            this.nudRangeLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudRangeLow.Location = new System.Drawing.Point(102, 32);
            this.nudRangeLow.Margin = new System.Windows.Forms.Padding(4);
            this.nudRangeLow.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudRangeLow.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudRangeLow.Name = "nudRangeLow";
            this.nudRangeLow.Size = new System.Drawing.Size(125, 23);
            this.nudRangeLow.TabIndex = 47;
            this.nudRangeLow.Tag = "DCInputBased";
            this.nudRangeLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLow
            // 
            this.lblRangeLow.AutoSize = true;
            this.lblRangeLow.Location = new System.Drawing.Point(19, 38);
            this.lblRangeLow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRangeLow.Name = "lblRangeLow";
            this.lblRangeLow.Size = new System.Drawing.Size(33, 17);
            this.lblRangeLow.TabIndex = 29;
            this.lblRangeLow.Tag = "DCInputBased";
            this.lblRangeLow.Text = "Low";
            // 
            // lblRangeHigh
            // 
            this.lblRangeHigh.AutoSize = true;
            this.lblRangeHigh.Location = new System.Drawing.Point(19, 85);
            this.lblRangeHigh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRangeHigh.Name = "lblRangeHigh";
            this.lblRangeHigh.Size = new System.Drawing.Size(37, 17);
            this.lblRangeHigh.TabIndex = 30;
            this.lblRangeHigh.Tag = "DCInputBased";
            this.lblRangeHigh.Text = "High";
            // 
            // gbxDCSignal
            // 
            this.gbxDCSignal.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCSignal.Controls.Add(this.nudSignalHigh);
            this.gbxDCSignal.Controls.Add(this.nudSignalLow);
            this.gbxDCSignal.Controls.Add(this.lblSignalLow);
            this.gbxDCSignal.Controls.Add(this.lblSignalHigh);
            this.gbxDCSignal.Location = new System.Drawing.Point(28, 454);
            this.gbxDCSignal.Margin = new System.Windows.Forms.Padding(4);
            this.gbxDCSignal.Name = "gbxDCSignal";
            this.gbxDCSignal.Padding = new System.Windows.Forms.Padding(4);
            this.gbxDCSignal.Size = new System.Drawing.Size(250, 125);
            this.gbxDCSignal.TabIndex = 71;
            this.gbxDCSignal.TabStop = false;
            this.gbxDCSignal.Tag = "DCInputBased";
            this.gbxDCSignal.Text = " DC SIGNAL";
            this.gbxDCSignal.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSignalHigh
            // 
            this.nudSignalHigh.DecimalPlaces = 2;
            this.nudSignalHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalHigh.Location = new System.Drawing.Point(102, 80);
            this.nudSignalHigh.Margin = new System.Windows.Forms.Padding(4);
            this.nudSignalHigh.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalHigh.Name = "nudSignalHigh";
            this.nudSignalHigh.Size = new System.Drawing.Size(125, 23);
            this.nudSignalHigh.TabIndex = 46;
            this.nudSignalHigh.Tag = "DCInputBased";
            this.nudSignalHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHigh.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudSignalLow
            // 
            this.nudSignalLow.DecimalPlaces = 2;
            this.nudSignalLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSignalLow.Location = new System.Drawing.Point(102, 32);
            this.nudSignalLow.Margin = new System.Windows.Forms.Padding(4);
            this.nudSignalLow.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSignalLow.Name = "nudSignalLow";
            this.nudSignalLow.Size = new System.Drawing.Size(125, 23);
            this.nudSignalLow.TabIndex = 45;
            this.nudSignalLow.Tag = "DCInputBased";
            this.nudSignalLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLow.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // lblSignalLow
            // 
            this.lblSignalLow.AutoSize = true;
            this.lblSignalLow.Location = new System.Drawing.Point(19, 38);
            this.lblSignalLow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSignalLow.Name = "lblSignalLow";
            this.lblSignalLow.Size = new System.Drawing.Size(33, 17);
            this.lblSignalLow.TabIndex = 27;
            this.lblSignalLow.Tag = "DCInputBased";
            this.lblSignalLow.Text = "Low";
            // 
            // lblSignalHigh
            // 
            this.lblSignalHigh.AutoSize = true;
            this.lblSignalHigh.Location = new System.Drawing.Point(19, 85);
            this.lblSignalHigh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSignalHigh.Name = "lblSignalHigh";
            this.lblSignalHigh.Size = new System.Drawing.Size(37, 17);
            this.lblSignalHigh.TabIndex = 28;
            this.lblSignalHigh.Tag = "DCInputBased";
            this.lblSignalHigh.Text = "High";
            // 
            // gbxCommonParas
            // 
            this.gbxCommonParas.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxCommonParas.Controls.Add(this.nudZeroOffset);
            this.gbxCommonParas.Controls.Add(this.cbxResolution);
            this.gbxCommonParas.Controls.Add(this.cbxUnits);
            this.gbxCommonParas.Controls.Add(this.cbxInput);
            this.gbxCommonParas.Controls.Add(this.lblInput);
            this.gbxCommonParas.Controls.Add(this.lblResolution);
            this.gbxCommonParas.Controls.Add(this.lblZeroOffset);
            this.gbxCommonParas.Controls.Add(this.lblUnits);
            this.gbxCommonParas.Controls.Add(this.lblDgFilter);
            this.gbxCommonParas.Controls.Add(this.nudDgFilter);
            this.gbxCommonParas.Location = new System.Drawing.Point(28, 261);
            this.gbxCommonParas.Margin = new System.Windows.Forms.Padding(4);
            this.gbxCommonParas.Name = "gbxCommonParas";
            this.gbxCommonParas.Padding = new System.Windows.Forms.Padding(4);
            this.gbxCommonParas.Size = new System.Drawing.Size(528, 168);
            this.gbxCommonParas.TabIndex = 79;
            this.gbxCommonParas.TabStop = false;
            this.gbxCommonParas.Text = " ANALOG INPUT";
            this.gbxCommonParas.TextColor = System.Drawing.Color.Blue;
            // 
            // nudZeroOffset
            // 
            this.nudZeroOffset.DecimalPlaces = 2;
            this.nudZeroOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudZeroOffset.Location = new System.Drawing.Point(382, 80);
            this.nudZeroOffset.Margin = new System.Windows.Forms.Padding(4);
            this.nudZeroOffset.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudZeroOffset.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.nudZeroOffset.Name = "nudZeroOffset";
            this.nudZeroOffset.Size = new System.Drawing.Size(125, 23);
            this.nudZeroOffset.TabIndex = 67;
            this.nudZeroOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxResolution
            // 
            this.cbxResolution.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxResolution.FormattingEnabled = true;
            this.cbxResolution.Location = new System.Drawing.Point(382, 32);
            this.cbxResolution.Margin = new System.Windows.Forms.Padding(4);
            this.cbxResolution.Name = "cbxResolution";
            this.cbxResolution.Size = new System.Drawing.Size(124, 25);
            this.cbxResolution.TabIndex = 66;
            this.cbxResolution.Tag = "DCInputBased";
            this.cbxResolution.Text = "0.01";
            this.cbxResolution.SelectedIndexChanged += new System.EventHandler(this.cbxResolution_SelectedIndexChanged);
            // 
            // cbxUnits
            // 
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(78, 80);
            this.cbxUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(86, 25);
            this.cbxUnits.TabIndex = 66;
            this.cbxUnits.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            // 
            // cbxInput
            // 
            this.cbxInput.FormattingEnabled = true;
            this.cbxInput.Location = new System.Drawing.Point(78, 32);
            this.cbxInput.Margin = new System.Windows.Forms.Padding(4);
            this.cbxInput.Name = "cbxInput";
            this.cbxInput.Size = new System.Drawing.Size(149, 25);
            this.cbxInput.TabIndex = 66;
            this.cbxInput.Text = "RTD Pt100";
            this.cbxInput.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Location = new System.Drawing.Point(19, 38);
            this.lblInput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(40, 17);
            this.lblInput.TabIndex = 20;
            this.lblInput.Text = "Type";
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(285, 38);
            this.lblResolution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(75, 17);
            this.lblResolution.TabIndex = 23;
            this.lblResolution.Tag = "DCInputBased";
            this.lblResolution.Text = "Resolution";
            // 
            // lblZeroOffset
            // 
            this.lblZeroOffset.AutoSize = true;
            this.lblZeroOffset.Location = new System.Drawing.Point(285, 85);
            this.lblZeroOffset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblZeroOffset.Name = "lblZeroOffset";
            this.lblZeroOffset.Size = new System.Drawing.Size(80, 17);
            this.lblZeroOffset.TabIndex = 55;
            this.lblZeroOffset.Tag = "";
            this.lblZeroOffset.Text = "Zero Offset";
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Location = new System.Drawing.Point(19, 85);
            this.lblUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(40, 17);
            this.lblUnits.TabIndex = 25;
            this.lblUnits.Text = "Units";
            // 
            // gbxCopyChannel
            // 
            this.gbxCopyChannel.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxCopyChannel.Controls.Add(this.nudCopyChannel);
            this.gbxCopyChannel.Controls.Add(this.btnCopy);
            this.gbxCopyChannel.Location = new System.Drawing.Point(871, 115);
            this.gbxCopyChannel.Margin = new System.Windows.Forms.Padding(4);
            this.gbxCopyChannel.Name = "gbxCopyChannel";
            this.gbxCopyChannel.Padding = new System.Windows.Forms.Padding(4);
            this.gbxCopyChannel.Size = new System.Drawing.Size(238, 94);
            this.gbxCopyChannel.TabIndex = 78;
            this.gbxCopyChannel.TabStop = false;
            this.gbxCopyChannel.Text = " COPY VALUES FROM CHANNEL";
            this.gbxCopyChannel.TextColor = System.Drawing.Color.Blue;
            // 
            // nudCopyChannel
            // 
            this.nudCopyChannel.Location = new System.Drawing.Point(19, 44);
            this.nudCopyChannel.Margin = new System.Windows.Forms.Padding(4);
            this.nudCopyChannel.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudCopyChannel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopyChannel.Name = "nudCopyChannel";
            this.nudCopyChannel.Size = new System.Drawing.Size(88, 23);
            this.nudCopyChannel.TabIndex = 66;
            this.nudCopyChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCopyChannel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopy.Location = new System.Drawing.Point(126, 38);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(94, 38);
            this.btnCopy.TabIndex = 52;
            this.btnCopy.Text = "COPY";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // gbxSelectChannel
            // 
            this.gbxSelectChannel.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxSelectChannel.Controls.Add(this.tbxChannel);
            this.gbxSelectChannel.Controls.Add(this.btnUP);
            this.gbxSelectChannel.Controls.Add(this.btnDN);
            this.gbxSelectChannel.Location = new System.Drawing.Point(608, 115);
            this.gbxSelectChannel.Margin = new System.Windows.Forms.Padding(4);
            this.gbxSelectChannel.Name = "gbxSelectChannel";
            this.gbxSelectChannel.Padding = new System.Windows.Forms.Padding(4);
            this.gbxSelectChannel.Size = new System.Drawing.Size(238, 94);
            this.gbxSelectChannel.TabIndex = 70;
            this.gbxSelectChannel.TabStop = false;
            this.gbxSelectChannel.Text = " SELECT CHANNEL";
            this.gbxSelectChannel.TextColor = System.Drawing.Color.Blue;
            // 
            // tbxChannel
            // 
            this.tbxChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxChannel.Location = new System.Drawing.Point(56, 40);
            this.tbxChannel.Margin = new System.Windows.Forms.Padding(4);
            this.tbxChannel.Name = "tbxChannel";
            this.tbxChannel.ReadOnly = true;
            this.tbxChannel.Size = new System.Drawing.Size(124, 30);
            this.tbxChannel.TabIndex = 5;
            this.tbxChannel.Text = "1";
            this.tbxChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnUP
            // 
            this.btnUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUP.Location = new System.Drawing.Point(180, 38);
            this.btnUP.Margin = new System.Windows.Forms.Padding(4);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(38, 38);
            this.btnUP.TabIndex = 3;
            this.btnUP.Text = "+";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btnDN
            // 
            this.btnDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDN.Location = new System.Drawing.Point(20, 38);
            this.btnDN.Margin = new System.Windows.Forms.Padding(4);
            this.btnDN.Name = "btnDN";
            this.btnDN.Size = new System.Drawing.Size(38, 38);
            this.btnDN.TabIndex = 4;
            this.btnDN.Text = "-";
            this.btnDN.UseVisualStyleBackColor = true;
            this.btnDN.Click += new System.EventHandler(this.btnDN_Click);
            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(210, 15);
            this.gbxDeviceOperation.Margin = new System.Windows.Forms.Padding(4);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Padding = new System.Windows.Forms.Padding(4);
            this.gbxDeviceOperation.Size = new System.Drawing.Size(161, 194);
            this.gbxDeviceOperation.TabIndex = 81;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = " DEVICE OPERATION";
            this.gbxDeviceOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromDevice.Location = new System.Drawing.Point(15, 48);
            this.btnReadFromDevice.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(125, 44);
            this.btnReadFromDevice.TabIndex = 63;
            this.btnReadFromDevice.Text = "Read";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToDevice.Location = new System.Drawing.Point(15, 109);
            this.btnWriteToDevice.Margin = new System.Windows.Forms.Padding(4);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(125, 44);
            this.btnWriteToDevice.TabIndex = 64;
            this.btnWriteToDevice.Text = "Write";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // gbxFileOperation
            // 
            this.gbxFileOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxFileOperation.Controls.Add(this.btnReadFromFile);
            this.gbxFileOperation.Controls.Add(this.btnWriteToFile);
            this.gbxFileOperation.Location = new System.Drawing.Point(29, 15);
            this.gbxFileOperation.Margin = new System.Windows.Forms.Padding(4);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Padding = new System.Windows.Forms.Padding(4);
            this.gbxFileOperation.Size = new System.Drawing.Size(161, 194);
            this.gbxFileOperation.TabIndex = 80;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = " FILE OPERATION";
            this.gbxFileOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromFile.Location = new System.Drawing.Point(15, 48);
            this.btnReadFromFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadFromFile.Name = "btnReadFromFile";
            this.btnReadFromFile.Size = new System.Drawing.Size(125, 44);
            this.btnReadFromFile.TabIndex = 62;
            this.btnReadFromFile.Text = "Read ";
            this.btnReadFromFile.UseVisualStyleBackColor = true;
            this.btnReadFromFile.Click += new System.EventHandler(this.btnReadFromFile_Click);
            // 
            // btnWriteToFile
            // 
            this.btnWriteToFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToFile.Location = new System.Drawing.Point(14, 109);
            this.btnWriteToFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(125, 44);
            this.btnWriteToFile.TabIndex = 61;
            this.btnWriteToFile.Text = "Write";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineSeparator1.Location = new System.Drawing.Point(29, 234);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(4);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2499, 4);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(4, 4);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(1079, 4);
            this.lineSeparator1.TabIndex = 82;
            // 
            // FormLORLENOPlusParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1509, 841);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbxAlarm_4);
            this.Controls.Add(this.gbxAlarm_3);
            this.Controls.Add(this.gbxAlarm_2);
            this.Controls.Add(this.gbxAlarm_1);
            this.Controls.Add(this.gbxClipping);
            this.Controls.Add(this.gbxDCRange);
            this.Controls.Add(this.gbxDCSignal);
            this.Controls.Add(this.gbxCommonParas);
            this.Controls.Add(this.gbxCopyChannel);
            this.Controls.Add(this.gbxSelectChannel);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxSampleTime);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLORLENOPlusParameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LORLENO Parameter Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLORLENOPlusParameters_FormClosed);
            this.Load += new System.EventHandler(this.FormLORLENOPlusParameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormLORLENOPlusParameters_Paint);
            this.gbxSampleTime.ResumeLayout(false);
            this.gbxSampleTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDgFilter)).EndInit();
            this.gbxAlarm_4.ResumeLayout(false);
            this.gbxAlarm_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP)).EndInit();
            this.gbxAlarm_3.ResumeLayout(false);
            this.gbxAlarm_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP)).EndInit();
            this.gbxAlarm_2.ResumeLayout(false);
            this.gbxAlarm_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP)).EndInit();
            this.gbxAlarm_1.ResumeLayout(false);
            this.gbxAlarm_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP)).EndInit();
            this.gbxClipping.ResumeLayout(false);
            this.gbxClipping.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValue)).EndInit();
            this.gbxDCRange.ResumeLayout(false);
            this.gbxDCRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).EndInit();
            this.gbxDCSignal.ResumeLayout(false);
            this.gbxDCSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow)).EndInit();
            this.gbxCommonParas.ResumeLayout(false);
            this.gbxCommonParas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).EndInit();
            this.gbxCopyChannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopyChannel)).EndInit();
            this.gbxSelectChannel.ResumeLayout(false);
            this.gbxSelectChannel.PerformLayout();
            this.gbxDeviceOperation.ResumeLayout(false);
            this.gbxFileOperation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the three sampling-speed radio buttons, which map to the model-wide SampleTM
        /// values 0, 1 and 2 rather than to one channel.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxSampleTime;
        private System.Windows.Forms.RadioButton rdbADCSamplingHigh;
        private System.Windows.Forms.RadioButton rdbADCSamplingMedium;
        private System.Windows.Forms.RadioButton rdbADCSamplingLow;
        private System.Windows.Forms.Label lblDgFilter;
        /// <summary>
        /// The designer sets a limit of 90; the value moves to and from the model as an int.
        /// </summary>
        private PPINumericUpDownLib.PPINumericUpDown nudDgFilter;
        private LineSeparator lineSeparator1;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_4;
        /// <summary>
        /// The designer ranges of the alarm set-point and hysteresis controls are replaced at run
        /// time by ResetAlarmControlsProperties.
        /// </summary>
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_4_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_4_Type;
        private System.Windows.Forms.Label lblAlarm_4_SP;
        private System.Windows.Forms.Label lblAlarm_4_Type;
        private System.Windows.Forms.Label lblAlarm_4_Hyst;
        private System.Windows.Forms.CheckBox chkAlarm_4_Inhibit;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_3;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_3_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_3_Type;
        private System.Windows.Forms.Label lblAlarm_3_Type;
        private System.Windows.Forms.Label lblAlarm_3_SP;
        private System.Windows.Forms.Label lblAlarm_3_Hyst;
        private System.Windows.Forms.CheckBox chkAlarm_3_Inhibit;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_2;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_2_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_2_Type;
        private System.Windows.Forms.Label lblAlarm_2_SP;
        private System.Windows.Forms.Label lblAlarm_2_Type;
        private System.Windows.Forms.Label lblAlarm_2_Hyst;
        private System.Windows.Forms.CheckBox chkAlarm_2_Inhibit;
        private PPIGroupBoxLib.PPIGroupBox gbxAlarm_1;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_Hys;
        private PPINumericUpDownLib.PPINumericUpDown nudAlarm_1_SP;
        private PPIComboBoxLib.PPIComboBox cbx_Alarm_1_Type;
        private System.Windows.Forms.Label lblAlarm_1_Type;
        private System.Windows.Forms.Label lblAlarm_1_SP;
        private System.Windows.Forms.CheckBox chkAlarm_1_Inhibit;
        private System.Windows.Forms.Label lblAlarm_1_Hyst;
        /// <summary>
        /// The clipping, DC range and DC signal group boxes carry the DCInputBased tag and are
        /// top-level, so ShowHideInputBasedControls enables them only for DC inputs.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxClipping;
        private PPINumericUpDownLib.PPINumericUpDown nudHighClipValue;
        private PPINumericUpDownLib.PPINumericUpDown nudLowClipValue;
        private System.Windows.Forms.CheckBox chkHiClip;
        private System.Windows.Forms.CheckBox chkLoClip;
        private System.Windows.Forms.Label lblLowClipValue;
        private System.Windows.Forms.Label lblHiClip;
        private PPIGroupBoxLib.PPIGroupBox gbxDCRange;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeHigh;
        private PPINumericUpDownLib.PPINumericUpDown nudRangeLow;
        private System.Windows.Forms.Label lblRangeLow;
        private System.Windows.Forms.Label lblRangeHigh;
        private PPIGroupBoxLib.PPIGroupBox gbxDCSignal;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalHigh;
        private PPINumericUpDownLib.PPINumericUpDown nudSignalLow;
        private System.Windows.Forms.Label lblSignalLow;
        private System.Windows.Forms.Label lblSignalHigh;
        private PPIGroupBoxLib.PPIGroupBox gbxCommonParas;
        private PPINumericUpDownLib.PPINumericUpDown nudZeroOffset;
        /// <summary>
        /// Tagged DCInputBased but nested in gbxCommonParas, so its enable state is set directly
        /// rather than by the tag loop.
        /// </summary>
        private PPIComboBoxLib.PPIComboBox cbxResolution;
        private PPIComboBoxLib.PPIComboBox cbxUnits;
        private PPIComboBoxLib.PPIComboBox cbxInput;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblZeroOffset;
        private System.Windows.Forms.Label lblUnits;
        private PPIGroupBoxLib.PPIGroupBox gbxCopyChannel;
        /// <summary>
        /// The designer range is 1 to 8; Load lowers Maximum to the channel count.
        /// </summary>
        private PPINumericUpDownLib.PPINumericUpDown nudCopyChannel;
        private System.Windows.Forms.Button btnCopy;
        private PPIGroupBoxLib.PPIGroupBox gbxSelectChannel;
        /// <summary>
        /// Read-only display of the one-based channel number.
        /// </summary>
        private System.Windows.Forms.TextBox tbxChannel;
        private System.Windows.Forms.Button btnUP;
        private System.Windows.Forms.Button btnDN;
        /// <summary>
        /// Disabled offline and while a device read or write runs.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxDeviceOperation;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button btnWriteToDevice;
        /// <summary>
        /// Never disabled by this form's code, so file operations also work offline.
        /// </summary>
        private PPIGroupBoxLib.PPIGroupBox gbxFileOperation;
        private System.Windows.Forms.Button btnReadFromFile;
        private System.Windows.Forms.Button btnWriteToFile;

        #endregion
    }
}
