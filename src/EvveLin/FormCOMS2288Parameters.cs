/*
 * Holds a Windows Forms editor for the parameter set of a COMS2288 device, spread over analog
 * input, analog output, digital input and digital output tabs. The constructor marks the form as
 * edited whenever focus enters one of the analog-input group boxes. On load, the form fixes the
 * channel count and version, then builds a Devices.COMS object: in online mode it is bound to a
 * CommunicationHandler on the supplied serial port, and offline it gets a null handler. Every
 * option combo box is then filled from that object's lists before GetChannelParameters runs and
 * the title is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PPIComboBoxLib;
using PPIGroupBoxLib;
using PPINumericUpDownLib;
using System.Drawing;
using System.IO.Ports;
using Modbus;
using Devices;

namespace EvveLin
{
    public partial class FormCOMS2288Parameters : Form
    {
        /// <summary>
        /// Created and started only on the online path of the Load handler, so it stays null for an
        /// offline form.
        /// </summary>
        CommunicationHandler commHandler = null;
        /// <summary>
        /// Serial port passed in by the caller; the offline path never reads it, so callers may
        /// leave it at its default of null.
        /// </summary>
        SerialPort sp = null;

        /// <summary>
        /// Device model built in the Load handler, whose Resolutions, Units, InputTypes,
        /// AlarmTypes, AOType, DIType and outputType arrays supply the combo-box items; it is null
        /// until Load runs.
        /// </summary>
        private Devices.COMS coms2288;
        /// <summary>
        /// Owning main form, read for VersionIndex, DeviceID and VersionName.
        /// </summary>
        private FormMain parent;
        /// <summary>
        /// Chooses in the Load handler between a device bound to the serial link and one with no
        /// communication handler.
        /// </summary>
        private bool online;
        private int chanIndex;
        /// <summary>
        /// Starts at 4 but is set to 1 by GetChannelsAndVersion, which the Load handler calls
        /// first.
        /// </summary>
        private int chanCounts = 4;
        /// <summary>
        /// Passed to the Devices.COMS constructor; GetChannelsAndVersion sets it to COMS2288 again
        /// before that call.
        /// </summary>
        private Devices.COMS.COMSVersion version = Devices.COMS.COMSVersion.COMS2288;
        private bool appStartFlag = true;

        /// <summary>
        /// Set to true by the Enter handlers hooked up in the constructor, so it reports that focus
        /// reached an analog-input group, not that a value was actually altered.
        /// </summary>
        private bool paraValueChanged = false;

        bool readOperationInProgress;

        bool writeOperationInProgress;

        /// <summary>
        /// Analog-output control lists typed with the base WinForms classes instead of the PPI
        /// wrapper types used by the designer fields.
        /// </summary>
        private List<ComboBox> cbxAOsType;
        private List<CheckBox> chxAOsFailsafeEnable;
        private List<NumericUpDown> nudListAOs;
        private List<NumericUpDown> nudListAOsRangeLow;
        private List<NumericUpDown> nudListAOsRangeHigh;
        private List<NumericUpDown> nudListAOsFailsafecounts;

        /// <summary>
        /// Filled in the Load handler with the eight digital-output type combo boxes in order, so
        /// index 0 is DO1 and index 7 is DO8.
        /// </summary>
        private List<PPIComboBox> listcbx = new List<PPIComboBox>();


        /// <summary>
        /// Stores the caller's arguments, builds the designer controls, fixes the window size and
        /// subscribes the edit-flag handlers for both analog inputs. No device object exists until
        /// the Load handler runs.
        /// </summary>
        public FormCOMS2288Parameters(FormMain parent, bool online, SerialPort sp = null)
        {
            this.parent = parent;
            this.online = online;
            this.sp = sp;
            // Runs before the Enter hookups below; the group-box fields have no initializer here,
            // so any still null at that point would throw on +=.
            InitializeComponent();

            // Set after InitializeComponent, so it overrides whatever size the designer assigned.
            this.Size = new Size(950, 560);

            ///////////////////////////////////////////////////////////////////////////
            ////////////////////   Analog Input  IP1 ///////////////////////////////////
            ///////////////////////////////////////////////////////////////////////////
            gbxAnalogIP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxDCSignalIP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxDCRangeIP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_1_IP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_2_IP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_3_IP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_4_IP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxClippingIP1.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            ///////////////////////////////////////////////////////////////////////////
            ////////////////////   Analog Input  IP2 ///////////////////////////////////
            ///////////////////////////////////////////////////////////////////////////
            gbxAnalogIP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxDCSignalIP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxDCRangeIP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_1_IP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_2_IP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_3_IP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxAlarm_4_IP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
            gbxClippingIP2.Enter += delegate (object e, EventArgs g)
            {
                paraValueChanged = true;
            };
        }

        /// <summary>
        /// Sets the form to one channel and the COMS2288 version whatever the parent reports. It
        /// must run before the COMS object is built, since that constructor takes version.
        /// </summary>
        private void GetChannelsAndVersion()
        {
           
                // Reads the parent's version index into a local; nothing after it in this method
                // depends on that value.
                int index = parent.VersionIndex;
                chanCounts = 1;
                version = Devices.COMS.COMSVersion.COMS2288;
          
        }

        /// <summary>
        /// Prepares the device model and the UI when the form is first shown. Steps run in order:
        /// version, then device object, then layout, then combo-box items, then
        /// GetChannelParameters, then the title.
        /// </summary>
        private void FormCOMS2288Parameters_Load(object sender, EventArgs e)
        {
            GetChannelsAndVersion();
            // Only the online path creates a communication handler and enables the device
            // read/write buttons; offline, the group holding them is disabled.
            if (online == true)
            {
                // Wraps the stored serial port; in online mode sp is whatever the caller passed,
                // including its default of null.
                commHandler = new CommunicationHandler(sp);
                // The (byte) cast keeps only the low eight bits of DeviceID, so an ID of 257
                // reaches the device object as 1.
                coms2288 = new Devices.COMS(version, Devices.COMS.Application.Configuartion, commHandler, (byte)parent.DeviceID);
                // Started only after the device object has been built around it.
                commHandler.Start();
                gbxDeviceOperation.Enabled = true;
            }
            else
            {
                // Offline model with no handler and a fixed ID of 1, so the option lists are
                // available without a serial link.
                coms2288 = new Devices.COMS(version, Devices.COMS.Application.Configuartion, null, 1);
                gbxDeviceOperation.Enabled = false;
            }
            // Tab-control size and fail-safe box position are set in code at load, after the
            // designer layout and the constructor's form size.
            tbc_COMS2288.Height = 610;
            tbc_COMS2288.Width = 895;
            gbxFailSafeTime.Location = new Point(755, 12);
            // Opens on the first tab each time the form loads.
            tbc_COMS2288.SelectedIndex = 0;
            
                // Items come from the device model, so the choices match the version chosen above;
                // both inputs get identical lists.
                cbxResolutionIP1.Items.AddRange(coms2288.Resolutions);
                cbxResolutionIP2.Items.AddRange(coms2288.Resolutions);
                cbxUnitsIP1.Items.AddRange(coms2288.Units);               
                cbxUnitsIP2.Items.AddRange(coms2288.Units);
                cbxInputTypeIP1.Items.AddRange(coms2288.InputTypes);
                cbxInputTypeIP2.Items.AddRange(coms2288.InputTypes);
                // The same AlarmTypes array feeds all eight alarm type boxes, four for each input.
                cbx_Alarm_1_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_2_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_3_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_4_Type_IP1.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_1_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_2_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_3_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
                cbx_Alarm_4_Type_IP2.Items.AddRange(coms2288.AlarmTypes);
                cbxAO1Type.Items.AddRange(coms2288.AOType);
                cbxAO2Type.Items.AddRange(coms2288.AOType);
                cbxDIType.Items.AddRange(coms2288.DIType);
                // All eight digital outputs share the outputType list.
                cbxDO1Type.Items.AddRange(coms2288.outputType);
                cbxDO2Type.Items.AddRange(coms2288.outputType);
                cbxDO3Type.Items.AddRange(coms2288.outputType);
                cbxDO4Type.Items.AddRange(coms2288.outputType);
                cbxDO5Type.Items.AddRange(coms2288.outputType);
                cbxDO6Type.Items.AddRange(coms2288.outputType);
                cbxDO7Type.Items.AddRange(coms2288.outputType);
                cbxDO8Type.Items.AddRange(coms2288.outputType);

                // The order of these Add calls sets each output's position in listcbx.
                listcbx.Add(cbxDO1Type);
                listcbx.Add(cbxDO2Type);
                listcbx.Add(cbxDO3Type);
                listcbx.Add(cbxDO4Type);
                listcbx.Add(cbxDO5Type);
                listcbx.Add(cbxDO6Type);
                listcbx.Add(cbxDO7Type);
                listcbx.Add(cbxDO8Type);          
             
                // Called only after every combo box has its items.
                GetChannelParameters();

            // The title comes from the parent's VersionName, not from the version chosen in
            // GetChannelsAndVersion.
            this.Text = parent.VersionName + " : Default Parameter Values";
        }

        /// <summary>
        /// Designer container for non-visual components such as tmrPeriodic.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer timer.
        /// </summary>
        private System.Windows.Forms.Timer tmrPeriodic;
        /// <summary>
        /// Digital-output tab: eight groups, each with a type combo, pulse on and off times, and a
        /// fail-safe sub-group with an enable check box and on/off radio buttons.
        /// </summary>
        private TabPage tab_DO;
        private PPIGroupBox gbxDO8;
        private PPINumericUpDown nudPulseOffTimeDO8;
        private PPINumericUpDown nudPulseOnTimeDO8;
        private PPIGroupBox gbxfailSafeDo8;
        private RadioButton rdbFailsafeOffDO8;
        private RadioButton rdbFailsafeOnDO8;
        private CheckBox chkfailSafeEnableDO8;
        private Label lblFailsafeStsDO8;
        private Label lblPulseOffTimeDO8;
        private Label lblPulseOnTimeDO8;
        private PPIComboBox cbxDO8Type;
        private Label lblDO8Type;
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
        private PPIGroupBox gbxDO7;
        private PPINumericUpDown nudPulseOffTimeDO7;
        private PPINumericUpDown nudPulseOnTimeDO7;
        private PPIGroupBox gbxfailSafeDo7;
        private RadioButton rdbFailsafeOffDO7;
        private RadioButton rdbFailsafeOnDO7;
        private CheckBox chkfailSafeEnableDO7;
        private Label lblFailsafeStsDO7;
        private Label lblPulseOffTimeDO7;
        private Label lblPulseOnTimeDO7;
        private PPIComboBox cbxDO7Type;
        private Label lblDO7Type;
        private PPIGroupBox gbxDO6;
        private PPINumericUpDown nudPulseOffTimeDO6;
        private PPINumericUpDown nudPulseOnTimeDO6;
        private PPIGroupBox gbxfailSafeDo6;
        private RadioButton rdbFailsafeOffDO6;
        private RadioButton rdbFailsafeOnDO6;
        private CheckBox chkfailSafeEnableDO6;
        private Label lblFailsafeStsDO6;
        private Label lblPulseOffTimeDO6;
        private Label lblPulseOnTimeDO6;
        private PPIComboBox cbxDO6Type;
        private Label lblDO6Type;
        private PPIGroupBox gbxDO5;
        private PPINumericUpDown nudPulseOffTimeDO5;
        private PPINumericUpDown nudPulseOnTimeDO5;
        private PPIGroupBox gbxfailSafeDo5;
        private RadioButton rdbFailsafeOffDO5;
        private RadioButton rdbFailsafeOnDO5;
        private CheckBox chkfailSafeEnableDO5;
        private Label lblFailsafeStsDO5;
        private Label lblPulseOffTimeDO5;
        private Label lblPulseOnTimeDO5;
        private PPIComboBox cbxDO5Type;
        private Label lblDO5Type;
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
        /// <summary>
        /// Digital-input tab with a debounce-time box for each of eight inputs.
        /// </summary>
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
        /// <summary>
        /// Analog-output tab with two outputs, each having a type, low and high values, and a
        /// fail-safe enable with a count.
        /// </summary>
        private TabPage tab_AO;
        private PPIGroupBox gbxAnalogOP2;
        private PPIGroupBox gbxAO2FailSafeEnable;
        private PPINumericUpDown nudAO2FailSafeCounts;
        private CheckBox chkAO2FailSafeEnable;
        private Label lblAO2FaiSafeCounts;
        private PPINumericUpDown nudAO2High;
        private PPINumericUpDown nudAO2Low;
        private PPIComboBox cbxAO2Type;
        private Label lblAO2Type;
        private Label lblAO2Low;
        private Label lblAO2High;
        private PPIGroupBox gbxAnalogOP1;
        private PPIGroupBox gbxAO1FailSafeEnable;
        private PPINumericUpDown nudAO1FailSafeCounts;
        private CheckBox chkAO1FailSafeEnable;
        private Label lblAO1FaiSafeCounts;
        private PPINumericUpDown nudAO1High;
        private PPINumericUpDown nudAO1Low;
        private PPIComboBox cbxAO1Type;
        private Label lblAO1Type;
        private Label lblAO1Low;
        private Label lblAO1High;
        /// <summary>
        /// Analog-input tab holding the IP1 and IP2 sections whose group boxes set paraValueChanged
        /// on Enter.
        /// </summary>
        private TabPage tab_AI;
        /// <summary>
        /// Resized and reset to its first tab in the Load handler.
        /// </summary>
        private TabControl tbc_COMS2288;
        /// <summary>
        /// Each alarm group holds a type combo, setpoint, hysteresis and an inhibit check box; IP1
        /// and IP2 each have four.
        /// </summary>
        private PPIGroupBox gbxAlarm_2_IP1;
        private PPINumericUpDown nudAlarm_2_Hys_IP1;
        private PPINumericUpDown nudAlarm_2_SP_IP1;
        private PPIComboBox cbx_Alarm_2_Type_IP1;
        private Label lblAlarm_2_SP_IP1;
        private Label lblAlarm_2_Type_IP1;
        private Label lblAlarm_2_Hyst_IP1;
        private CheckBox chkAlarm_2_Inhibit_IP1;
        private PPIGroupBox gbxAlarm_1_IP1;
        private PPINumericUpDown nudAlarm_1_Hys_IP1;
        private PPINumericUpDown nudAlarm_1_SP_IP1;
        private PPIComboBox cbx_Alarm_1_Type_IP1;
        private Label lblAlarm_1_Type_IP1;
        private Label lblAlarm_1_SP_IP1;
        private CheckBox chkAlarm_1_Inhibit_IP1;
        private Label lblAlarm_1_Hyst_IP1;
        /// <summary>
        /// DC range low and high for IP1, next to the DC signal low and high group that follows.
        /// </summary>
        private PPIGroupBox gbxDCRangeIP1;
        private PPINumericUpDown nudRangeHighIP1;
        private PPINumericUpDown nudRangeLowIP1;
        private Label lblRangeLowIP1;
        private Label lblRangeHighIP1;
        private PPIGroupBox gbxDCSignalIP1;
        private PPINumericUpDown nudSignalHighIP1;
        private PPINumericUpDown nudSignalLowIP1;
        private Label lblSignalLowIP1;
        private Label lblSignalHighIP1;
        private PPIGroupBox gbxAnalogIP1;
        private PPINumericUpDown nudZeroOffsetIP1;
        private PPIComboBox cbxResolutionIP1;
        private PPIComboBox cbxUnitsIP1;
        private PPIComboBox cbxInputTypeIP1;
        private Label lblInputTypeIP1;
        private Label lblResolutionIP1;
        private Label lblZeroOffsetIP1;
        private Label lblUnitsIP1;
        private PPIGroupBox gbxAlarm_4_IP1;
        private PPINumericUpDown nudAlarm_4_Hys_IP1;
        private PPINumericUpDown nudAlarm_4_SP_IP1;
        private PPIComboBox cbx_Alarm_4_Type_IP1;
        private Label lblAlarm_4_SP_IP1;
        private Label lblAlarm_4_Type_IP1;
        private Label lblAlarm_4_Hyst_IP1;
        private CheckBox chkAlarm_4_Inhibit_IP1;
        private PPIGroupBox gbxAlarm_3_IP1;
        private PPINumericUpDown nudAlarm_3_Hys_IP1;
        private PPINumericUpDown nudAlarm_3_SP_IP1;
        private PPIComboBox cbx_Alarm_3_Type_IP1;
        private Label lblAlarm_3_Type_IP1;
        private Label lblAlarm_3_SP_IP1;
        private Label lblAlarm_3_Hyst_IP1;
        private CheckBox chkAlarm_3_Inhibit_IP1;
        /// <summary>
        /// Low and high clip values for IP1, each with its own enable check box.
        /// </summary>
        private PPIGroupBox gbxClippingIP1;
        private PPINumericUpDown nudHighClipValueIP1;
        private PPINumericUpDown nudLowClipValueIP1;
        private CheckBox chkHiClipIP1;
        private CheckBox chkLoClipIP1;
        private Label lblLowClipValueIP1;
        private Label lblHighClipValueIP1;
        /// <summary>
        /// Enabled only when the form was opened online.
        /// </summary>
        private PPIGroupBox gbxDeviceOperation;
        private Button btnReadFromDevice;
        private Button btnWriteToDevice;
        /// <summary>
        /// File read and write buttons, left as the designer set them in both modes.
        /// </summary>
        private PPIGroupBox gbxFileOperation;
        private Button btnReadFromFile;
        private Button btnWriteToFile;
        /// <summary>
        /// Moved to (755, 12) in the Load handler.
        /// </summary>
        private PPIGroupBox gbxFailSafeTime;
        private PPINumericUpDown nudFailSafeTime;
        private Label lblFailSafeTime;
        /// <summary>
        /// IP2 controls follow the same layout as IP1.
        /// </summary>
        private PPIGroupBox gbxAnalogIP2;
        private PPIGroupBox gbxAlarm_4_IP2;
        private PPINumericUpDown nudAlarm_4_Hys_IP2;
        private PPINumericUpDown nudAlarm_4_SP_IP2;
        private PPIComboBox cbx_Alarm_4_Type_IP2;
        private Label lblAlarm_4_SP_IP2;
        private Label lblAlarm_4_Type_IP2;
        private Label lblAlarm_4_Hyst_IP2;
        private CheckBox chkAlarm_4_Inhibit_IP2;
        private PPIGroupBox gbxClippingIP2;
        private PPINumericUpDown nudHighClipValueIP2;
        private PPINumericUpDown nudLowClipValueIP2;
        private CheckBox chkHiClipIP2;
        private CheckBox chkLoClipIP2;
        private Label lblLowClipValueIP2;
        private Label lblHighClipValueIP2;
        private PPIGroupBox gbxAlarm_3_IP2;
        private PPINumericUpDown nudAlarm_3_Hys_IP2;
        private PPINumericUpDown nudAlarm_3_SP_IP2;
        private PPIComboBox cbx_Alarm_3_Type_IP2;
        private Label lblAlarm_3_Type_IP2;
        private Label lblAlarm_3_SP_IP2;
        private Label lblAlarm_3_Hyst_IP2;
        private CheckBox chkAlarm_3_Inhibit_IP2;
        private PPINumericUpDown nudZeroOffsetIP2;
        private PPIGroupBox gbxAlarm_2_IP2;
        private PPINumericUpDown nudAlarm_2_Hys_IP2;
        private PPINumericUpDown nudAlarm_2_SP_IP2;
        private PPIComboBox cbx_Alarm_2_Type_IP2;
        private Label lblAlarm_2_SP_IP2;
        private Label lblAlarm_2_Type_IP2;
        private Label lblAlarm_2_Hyst_IP2;
        private CheckBox chkAlarm_2_Inhibit_IP2;
        private PPIComboBox cbxResolutionIP2;
        private PPIComboBox cbxUnitsIP2;
        private PPIGroupBox gbxAlarm_1_IP2;
        private PPINumericUpDown nudAlarm_1_Hys_IP2;
        private PPINumericUpDown nudAlarm_1_SP_IP2;
        private PPIComboBox cbx_Alarm_1_Type_IP2;
        private Label lblAlarm_1_Type_IP2;
        private Label lblAlarm_1_SP_IP2;
        private CheckBox chkAlarm_1_Inhibit_IP2;
        private Label lblAlarm_1_Hyst_IP2;
        private PPIComboBox cbxInputTypeIP2;
        private Label lblInputTypeIP2;
        private PPIGroupBox gbxDCRangeIP2;
        private PPINumericUpDown nudRangeHighIP2;
        private PPINumericUpDown nudRangeLowIP2;
        private Label lblRangeLowIP2;
        private Label lblRangeHighIP2;
        private Label lblResolutionIP2;
        private PPIGroupBox gbxDCSignalIP2;
        private PPINumericUpDown nudSignalHighIP2;
        private PPINumericUpDown nudSignalLowIP2;
        private Label lblSignalLowIP2;
        private Label lblSignalHighIP2;
        private Label lblZeroOffsetIP2;
        private Label lblUnitsIP2;
        /// <summary>
        /// Its combo box is filled from the DIType list in the Load handler.
        /// </summary>
        private PPIGroupBox gbxDIType;
        private Label lblDIType;
        private PPIComboBox cbxDIType;
        /// <summary>
        /// Yes/no radio pair for the pulse-time save setting.
        /// </summary>
        private PPIGroupBox gbxSavePulseTM;
        private RadioButton rdbPulseTMSaveNo;
        private RadioButton rdbPulseTMSaveYes;
    }
}
