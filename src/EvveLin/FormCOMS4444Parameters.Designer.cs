using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Modbus;
using PPIGroupBoxLib;
using PPIComboBoxLib;
using PPINumericUpDownLib;

namespace EvveLin
{
    public partial class FormCOMS4444Parameters : Form
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer tmrPeriodic;
        private TabPage tab_DO;
        private PPIGroupBox gbxSavePulseTM;
        private RadioButton rdbPulseTMSaveNo;
        private RadioButton rdbPulseTMSaveYes;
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
        private Label label1;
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
        private PPIGroupBox gbxDIType;
        private Label lblDIType;
        private PPIComboBox cbxDIType;
        private PPIGroupBox gbxDI4;
        private Label lblDebounicingTimedi4;
        private PPINumericUpDown nudDebouncingTimedi4;
        private PPIGroupBox gbxDI3;
        private Label lblDebounicingTimedi3;
        private PPINumericUpDown nudDebouncingTimedi3;
        private PPIGroupBox gbxDI2;
        private Label lblDebounicingTimedi2;
        private PPINumericUpDown nudDebouncingTimedi2;
        private PPIGroupBox gbxDI1;
        private PPINumericUpDown nudDebouncingTimedi1;
        private Label lblDebounicingTimedi1;
        private TabPage tab_AO;
        private PPIGroupBox gbxAnalogOP4;
        private PPIGroupBox gbxAO4FailSafeEnable;
        private PPINumericUpDown nudAO4FailSafeCounts;
        private CheckBox chkAO4FailSafeEnable;
        private Label lblAO4FaiSafeCounts;
        private PPINumericUpDown nudAO4High;
        private PPINumericUpDown nudAO4Low;
        private PPIComboBox cbxAO4Type;
        private Label lblAO4Type;
        private Label lblAO4Low;
        private Label lblAO4High;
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
        private PPIGroupBox gbxAnalogOP3;
        private PPIGroupBox gbxAO3FailSafeEnable;
        private PPINumericUpDown nudAO3FailSafeCounts;
        private CheckBox chkAO3FailSafeEnable;
        private Label lblAO3FaiSafeCounts;
        private PPINumericUpDown nudAO3High;
        private PPINumericUpDown nudAO3Low;
        private PPIComboBox cbxAO3Type;
        private Label lblAO3Type;
        private Label lblAO3Low;
        private Label lblAO3High;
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
        private TabPage tab_AI;
        private Label lblSelChan;
        private TextBox tbxChannel;
        private Button btnUP;
        private PPIGroupBox gbxAI;
        private PPIGroupBox gbxAlarm_4;
        private PPINumericUpDown nudAlarm_4_Hys;
        private PPINumericUpDown nudAlarm_4_SP;
        private PPIComboBox cbx_Alarm_4_Type;
        private Label lblAlarm_4_SP;
        private Label lblAlarm_4_Type;
        private Label lblAlarm_4_Hyst;
        private CheckBox chkAlarm_4_Inhibit;
        private PPIGroupBox gbxClippingIP;
        private PPINumericUpDown nudHighClipValue;
        private PPINumericUpDown nudLowClipValue;
        private CheckBox chkHiClip;
        private CheckBox chkLoClip;
        private Label lblLowClipValue;
        private Label lblHighClipValue;
        private PPIGroupBox gbxAlarm_3;
        private PPINumericUpDown nudAlarm_3_Hys;
        private PPINumericUpDown nudAlarm_3_SP;
        private PPIComboBox cbx_Alarm_3_Type;
        private Label lblAlarm_3_Type;
        private Label lblAlarm_3_SP;
        private Label lblAlarm_3_Hyst;
        private CheckBox chkAlarm_3_Inhibit;
        private PPINumericUpDown nudZeroOffset;
        private PPIGroupBox gbxAlarm_2;
        private PPINumericUpDown nudAlarm_2_Hys;
        private PPINumericUpDown nudAlarm_2_SP;
        private PPIComboBox cbx_Alarm_2_Type;
        private Label lblAlarm_2_SP;
        private Label lblAlarm_2_Type;
        private Label lblAlarm_2_Hyst;
        private CheckBox chkAlarm_2_Inhibit;
        private PPIGroupBox gbxDCRange;
        private PPINumericUpDown nudRangeHigh;
        private PPINumericUpDown nudRangeLow;
        private Label lblRangeLow;
        private Label lblRangeHigh;
        private PPIComboBox cbxRsln;
        private PPIComboBox cbxUnits;
        private PPIGroupBox gbxAlarm_1;
        private PPINumericUpDown nudAlarm_1_Hys;
        private PPINumericUpDown nudAlarm_1_SP;
        private PPIComboBox cbx_Alarm_1_Type;
        private Label lblAlarm_1_Type;
        private Label lblAlarm_1_SP;
        private CheckBox chkAlarm_1_Inhibit;
        private Label lblAlarm_1_Hyst;
        private PPIComboBox cbxInputType;
        private Label lblInputType;
        private Label lblRsln;
        private PPIGroupBox gbxDCSignal;
        private PPINumericUpDown nudSignalHigh;
        private PPINumericUpDown nudSignalLow;
        private Label lblSignalLowIP;
        private Label lblSignalHighIP;
        private Label lblZeroOffset;
        private Label lblUnits;
        private Button btnDN;
        private TabControl tbc_COMS4444;
        private PPIGroupBox gbxDeviceOperation;
        private Button btnReadFromDevice;
        private Button btnWriteToDevice;
        private PPIGroupBox gbxFileOperation;
        private Button btnReadFromFile;
        private Button btnWriteToFile;
        private PPIGroupBox gbxFailSafeTime;
        private PPINumericUpDown nudFailSafeTime;
        private Label lblFailSafeTime;

        /// <summary>
        /// Decimal arrays here are {low, mid, high, flags}. Flags 131072 is scale 2, so an
        /// increment of 1 means 0.01. Flags -2147483648 is the sign bit, so {30000, 0, 0,
        /// -2147483648} is -30000 and {300, 0, 0, -2147483648} is -300. Hysteresis allows 1..20 in
        /// 0.01 steps; set points, clip values, ranges and zero offset allow -300..300.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.tab_DO = new System.Windows.Forms.TabPage();
            this.gbxSavePulseTM = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbPulseTMSaveNo = new System.Windows.Forms.RadioButton();
            this.rdbPulseTMSaveYes = new System.Windows.Forms.RadioButton();
            this.gbxDO4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo4 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO4 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO4 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO4 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO4 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO4 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO4 = new System.Windows.Forms.Label();
            this.cbxDO4Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO4Type = new System.Windows.Forms.Label();
            this.gbxDO3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo3 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO3 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO3 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO3 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO3 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO3 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO3 = new System.Windows.Forms.Label();
            this.cbxDO3Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO3Type = new System.Windows.Forms.Label();
            this.gbxDO2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo2 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO2 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO2 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO2 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFailsafeStsDO2 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO2 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO2 = new System.Windows.Forms.Label();
            this.cbxDO2Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO2Type = new System.Windows.Forms.Label();
            this.gbxDO1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo1 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO1 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO1 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO1 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO1 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO1 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO1 = new System.Windows.Forms.Label();
            this.cbxDO1Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO1Type = new System.Windows.Forms.Label();
            this.tab_DI = new System.Windows.Forms.TabPage();
            this.gbxDIType = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDIType = new System.Windows.Forms.Label();
            this.cbxDIType = new PPIComboBoxLib.PPIComboBox();
            this.gbxDI4 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi4 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI3 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi3 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI2 = new PPIGroupBoxLib.PPIGroupBox();
            this.lblDebounicingTimedi2 = new System.Windows.Forms.Label();
            this.nudDebouncingTimedi2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxDI1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi1 = new System.Windows.Forms.Label();
            this.tab_AO = new System.Windows.Forms.TabPage();
            this.gbxAnalogOP4 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO4FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO4FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO4FailSafeEnable = new System.Windows.Forms.CheckBox();
            this.lblAO4FaiSafeCounts = new System.Windows.Forms.Label();
            this.nudAO4High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO4Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO4Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO4Type = new System.Windows.Forms.Label();
            this.lblAO4Low = new System.Windows.Forms.Label();
            this.lblAO4High = new System.Windows.Forms.Label();
            this.gbxAnalogOP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO2FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO2FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO2FailSafeEnable = new System.Windows.Forms.CheckBox();
            this.lblAO2FaiSafeCounts = new System.Windows.Forms.Label();
            this.nudAO2High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO2Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO2Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO2Type = new System.Windows.Forms.Label();
            this.lblAO2Low = new System.Windows.Forms.Label();
            this.lblAO2High = new System.Windows.Forms.Label();
            this.gbxAnalogOP3 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO3FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO3FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO3FailSafeEnable = new System.Windows.Forms.CheckBox();
            this.lblAO3FaiSafeCounts = new System.Windows.Forms.Label();
            this.nudAO3High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO3Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO3Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO3Type = new System.Windows.Forms.Label();
            this.lblAO3Low = new System.Windows.Forms.Label();
            this.lblAO3High = new System.Windows.Forms.Label();
            this.gbxAnalogOP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAO1FailSafeEnable = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO1FailSafeCounts = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkAO1FailSafeEnable = new System.Windows.Forms.CheckBox();
            this.lblAO1FaiSafeCounts = new System.Windows.Forms.Label();
            this.nudAO1High = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAO1Low = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxAO1Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAO1Type = new System.Windows.Forms.Label();
            this.lblAO1Low = new System.Windows.Forms.Label();
            this.lblAO1High = new System.Windows.Forms.Label();
            this.tab_AI = new System.Windows.Forms.TabPage();
            this.lblSelChan = new System.Windows.Forms.Label();
            this.tbxChannel = new System.Windows.Forms.TextBox();
            this.btnUP = new System.Windows.Forms.Button();
            this.gbxAI = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAlarm_4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxClippingIP = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValue = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValue = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClip = new System.Windows.Forms.CheckBox();
            this.chkLoClip = new System.Windows.Forms.CheckBox();
            this.lblLowClipValue = new System.Windows.Forms.Label();
            this.lblHighClipValue = new System.Windows.Forms.Label();
            this.gbxAlarm_3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit = new System.Windows.Forms.CheckBox();
            this.nudZeroOffset = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit = new System.Windows.Forms.CheckBox();
            this.gbxDCRange = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLow = new System.Windows.Forms.Label();
            this.lblRangeHigh = new System.Windows.Forms.Label();
            this.cbxRsln = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnits = new PPIComboBoxLib.PPIComboBox();
            this.gbxAlarm_1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst = new System.Windows.Forms.Label();
            this.cbxInputType = new PPIComboBoxLib.PPIComboBox();
            this.lblInputType = new System.Windows.Forms.Label();
            this.lblRsln = new System.Windows.Forms.Label();
            this.gbxDCSignal = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHigh = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLow = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLowIP = new System.Windows.Forms.Label();
            this.lblSignalHighIP = new System.Windows.Forms.Label();
            this.lblZeroOffset = new System.Windows.Forms.Label();
            this.lblUnits = new System.Windows.Forms.Label();
            this.btnDN = new System.Windows.Forms.Button();
            this.tbc_COMS4444 = new System.Windows.Forms.TabControl();
            this.gbxDeviceOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxFileOperation = new PPIGroupBoxLib.PPIGroupBox();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.gbxFailSafeTime = new PPIGroupBoxLib.PPIGroupBox();
            this.nudFailSafeTime = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblFailSafeTime = new System.Windows.Forms.Label();
            this.tab_DO.SuspendLayout();
            this.gbxSavePulseTM.SuspendLayout();
            this.gbxDO4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO4)).BeginInit();
            this.gbxfailSafeDo4.SuspendLayout();
            this.gbxDO3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO3)).BeginInit();
            this.gbxfailSafeDo3.SuspendLayout();
            this.gbxDO2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO2)).BeginInit();
            this.gbxfailSafeDo2.SuspendLayout();
            this.gbxDO1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO1)).BeginInit();
            this.gbxfailSafeDo1.SuspendLayout();
            this.tab_DI.SuspendLayout();
            this.gbxDIType.SuspendLayout();
            this.gbxDI4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).BeginInit();
            this.gbxDI3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).BeginInit();
            this.gbxDI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).BeginInit();
            this.gbxDI1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).BeginInit();
            this.tab_AO.SuspendLayout();
            this.gbxAnalogOP4.SuspendLayout();
            this.gbxAO4FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4Low)).BeginInit();
            this.gbxAnalogOP2.SuspendLayout();
            this.gbxAO2FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2Low)).BeginInit();
            this.gbxAnalogOP3.SuspendLayout();
            this.gbxAO3FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3Low)).BeginInit();
            this.gbxAnalogOP1.SuspendLayout();
            this.gbxAO1FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1Low)).BeginInit();
            this.tab_AI.SuspendLayout();
            this.gbxAI.SuspendLayout();
            this.gbxAlarm_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP)).BeginInit();
            this.gbxClippingIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValue)).BeginInit();
            this.gbxAlarm_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).BeginInit();
            this.gbxAlarm_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP)).BeginInit();
            this.gbxDCRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).BeginInit();
            this.gbxAlarm_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP)).BeginInit();
            this.gbxDCSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow)).BeginInit();
            this.tbc_COMS4444.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.gbxFileOperation.SuspendLayout();
            this.gbxFailSafeTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSafeTime)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // tab_DO
            // 
            this.tab_DO.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DO.Controls.Add(this.gbxSavePulseTM);
            this.tab_DO.Controls.Add(this.gbxDO4);
            this.tab_DO.Controls.Add(this.gbxDO3);
            this.tab_DO.Controls.Add(this.gbxDO2);
            this.tab_DO.Controls.Add(this.gbxDO1);
            this.tab_DO.Location = new System.Drawing.Point(4, 22);
            this.tab_DO.Margin = new System.Windows.Forms.Padding(2);
            this.tab_DO.Name = "tab_DO";
            this.tab_DO.Size = new System.Drawing.Size(901, 381);
            this.tab_DO.TabIndex = 3;
            this.tab_DO.Text = "Digital Outputs";
            // 
            // gbxSavePulseTM
            // 
            this.gbxSavePulseTM.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxSavePulseTM.Controls.Add(this.rdbPulseTMSaveNo);
            this.gbxSavePulseTM.Controls.Add(this.rdbPulseTMSaveYes);
            this.gbxSavePulseTM.Location = new System.Drawing.Point(348, 246);
            this.gbxSavePulseTM.Margin = new System.Windows.Forms.Padding(2);
            this.gbxSavePulseTM.Name = "gbxSavePulseTM";
            this.gbxSavePulseTM.Padding = new System.Windows.Forms.Padding(2);
            this.gbxSavePulseTM.Size = new System.Drawing.Size(212, 50);
            this.gbxSavePulseTM.TabIndex = 120;
            this.gbxSavePulseTM.TabStop = false;
            this.gbxSavePulseTM.Text = "Save Pulse Time";
            this.gbxSavePulseTM.TextColor = System.Drawing.Color.Blue;
            this.gbxSavePulseTM.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // rdbPulseTMSaveNo
            // 
            this.rdbPulseTMSaveNo.AutoSize = true;
            this.rdbPulseTMSaveNo.Location = new System.Drawing.Point(120, 21);
            this.rdbPulseTMSaveNo.Margin = new System.Windows.Forms.Padding(2);
            this.rdbPulseTMSaveNo.Name = "rdbPulseTMSaveNo";
            this.rdbPulseTMSaveNo.Size = new System.Drawing.Size(41, 17);
            this.rdbPulseTMSaveNo.TabIndex = 8;
            this.rdbPulseTMSaveNo.TabStop = true;
            this.rdbPulseTMSaveNo.Text = "NO";
            this.rdbPulseTMSaveNo.UseVisualStyleBackColor = true;
            this.rdbPulseTMSaveNo.CheckedChanged += new System.EventHandler(this.rdbPulseTMSave_CheckedChanged);
            // 
            // rdbPulseTMSaveYes
            // 
            this.rdbPulseTMSaveYes.AutoSize = true;
            this.rdbPulseTMSaveYes.Location = new System.Drawing.Point(56, 21);
            this.rdbPulseTMSaveYes.Margin = new System.Windows.Forms.Padding(2);
            this.rdbPulseTMSaveYes.Name = "rdbPulseTMSaveYes";
            this.rdbPulseTMSaveYes.Size = new System.Drawing.Size(46, 17);
            this.rdbPulseTMSaveYes.TabIndex = 7;
            this.rdbPulseTMSaveYes.TabStop = true;
            this.rdbPulseTMSaveYes.Text = "YES";
            this.rdbPulseTMSaveYes.UseVisualStyleBackColor = true;
            this.rdbPulseTMSaveYes.CheckedChanged += new System.EventHandler(this.rdbPulseTMSave_CheckedChanged);
            // 
            // gbxDO4
            // 
            this.gbxDO4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO4.Controls.Add(this.nudPulseOffTimeDO4);
            this.gbxDO4.Controls.Add(this.nudPulseOnTimeDO4);
            this.gbxDO4.Controls.Add(this.gbxfailSafeDo4);
            this.gbxDO4.Controls.Add(this.lblPulseOffTimeDO4);
            this.gbxDO4.Controls.Add(this.lblPulseOnTimeDO4);
            this.gbxDO4.Controls.Add(this.cbxDO4Type);
            this.gbxDO4.Controls.Add(this.lblDO4Type);
            this.gbxDO4.Location = new System.Drawing.Point(455, 120);
            this.gbxDO4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO4.Name = "gbxDO4";
            this.gbxDO4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO4.Size = new System.Drawing.Size(437, 113);
            this.gbxDO4.TabIndex = 119;
            this.gbxDO4.TabStop = false;
            this.gbxDO4.Text = " DO - 4";
            this.gbxDO4.TextColor = System.Drawing.Color.Blue;
            this.gbxDO4.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO4
            // 
            this.nudPulseOffTimeDO4.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO4.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO4.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO4.Name = "nudPulseOffTimeDO4";
            this.nudPulseOffTimeDO4.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO4.TabIndex = 89;
            this.nudPulseOffTimeDO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO4
            // 
            this.nudPulseOnTimeDO4.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO4.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO4.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO4.Name = "nudPulseOnTimeDO4";
            this.nudPulseOnTimeDO4.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO4.TabIndex = 88;
            this.nudPulseOnTimeDO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo4
            // 
            this.gbxfailSafeDo4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo4.Controls.Add(this.rdbFailsafeOffDO4);
            this.gbxfailSafeDo4.Controls.Add(this.rdbFailsafeOnDO4);
            this.gbxfailSafeDo4.Controls.Add(this.chkfailSafeEnableDO4);
            this.gbxfailSafeDo4.Controls.Add(this.lblFailsafeStsDO4);
            this.gbxfailSafeDo4.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo4.Name = "gbxfailSafeDo4";
            this.gbxfailSafeDo4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo4.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo4.TabIndex = 87;
            this.gbxfailSafeDo4.TabStop = false;
            this.gbxfailSafeDo4.Text = " Fail Safe ";
            this.gbxfailSafeDo4.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO4
            // 
            this.rdbFailsafeOffDO4.AutoSize = true;
            this.rdbFailsafeOffDO4.Location = new System.Drawing.Point(110, 57);
            this.rdbFailsafeOffDO4.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO4.Name = "rdbFailsafeOffDO4";
            this.rdbFailsafeOffDO4.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO4.TabIndex = 8;
            this.rdbFailsafeOffDO4.TabStop = true;
            this.rdbFailsafeOffDO4.Text = "OFF";
            this.rdbFailsafeOffDO4.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO4
            // 
            this.rdbFailsafeOnDO4.AutoSize = true;
            this.rdbFailsafeOnDO4.Location = new System.Drawing.Point(64, 57);
            this.rdbFailsafeOnDO4.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO4.Name = "rdbFailsafeOnDO4";
            this.rdbFailsafeOnDO4.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO4.TabIndex = 7;
            this.rdbFailsafeOnDO4.TabStop = true;
            this.rdbFailsafeOnDO4.Text = "ON";
            this.rdbFailsafeOnDO4.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO4
            // 
            this.chkfailSafeEnableDO4.AutoSize = true;
            this.chkfailSafeEnableDO4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO4.Location = new System.Drawing.Point(11, 30);
            this.chkfailSafeEnableDO4.Margin = new System.Windows.Forms.Padding(2);
            this.chkfailSafeEnableDO4.Name = "chkfailSafeEnableDO4";
            this.chkfailSafeEnableDO4.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO4.TabIndex = 6;
            this.chkfailSafeEnableDO4.Text = "Enable       ";
            this.chkfailSafeEnableDO4.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO4.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO4
            // 
            this.lblFailsafeStsDO4.AutoSize = true;
            this.lblFailsafeStsDO4.Location = new System.Drawing.Point(11, 59);
            this.lblFailsafeStsDO4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO4.Name = "lblFailsafeStsDO4";
            this.lblFailsafeStsDO4.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO4.TabIndex = 5;
            this.lblFailsafeStsDO4.Text = "Status";
            // 
            // lblPulseOffTimeDO4
            // 
            this.lblPulseOffTimeDO4.AutoSize = true;
            this.lblPulseOffTimeDO4.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO4.Name = "lblPulseOffTimeDO4";
            this.lblPulseOffTimeDO4.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO4.TabIndex = 3;
            this.lblPulseOffTimeDO4.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO4
            // 
            this.lblPulseOnTimeDO4.AutoSize = true;
            this.lblPulseOnTimeDO4.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO4.Name = "lblPulseOnTimeDO4";
            this.lblPulseOnTimeDO4.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO4.TabIndex = 2;
            this.lblPulseOnTimeDO4.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO4Type
            // 
            this.cbxDO4Type.FormattingEnabled = true;
            this.cbxDO4Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO4Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO4Type.Name = "cbxDO4Type";
            this.cbxDO4Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO4Type.TabIndex = 1;
            this.cbxDO4Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO4Type
            // 
            this.lblDO4Type.AutoSize = true;
            this.lblDO4Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO4Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO4Type.Name = "lblDO4Type";
            this.lblDO4Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO4Type.TabIndex = 0;
            this.lblDO4Type.Text = "Output Type";
            // 
            // gbxDO3
            // 
            this.gbxDO3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO3.Controls.Add(this.nudPulseOffTimeDO3);
            this.gbxDO3.Controls.Add(this.nudPulseOnTimeDO3);
            this.gbxDO3.Controls.Add(this.gbxfailSafeDo3);
            this.gbxDO3.Controls.Add(this.lblPulseOffTimeDO3);
            this.gbxDO3.Controls.Add(this.lblPulseOnTimeDO3);
            this.gbxDO3.Controls.Add(this.cbxDO3Type);
            this.gbxDO3.Controls.Add(this.lblDO3Type);
            this.gbxDO3.Location = new System.Drawing.Point(9, 120);
            this.gbxDO3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO3.Name = "gbxDO3";
            this.gbxDO3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO3.Size = new System.Drawing.Size(437, 113);
            this.gbxDO3.TabIndex = 116;
            this.gbxDO3.TabStop = false;
            this.gbxDO3.Text = " DO - 3";
            this.gbxDO3.TextColor = System.Drawing.Color.Blue;
            this.gbxDO3.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO3
            // 
            this.nudPulseOffTimeDO3.Location = new System.Drawing.Point(152, 83);
            this.nudPulseOffTimeDO3.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO3.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO3.Name = "nudPulseOffTimeDO3";
            this.nudPulseOffTimeDO3.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO3.TabIndex = 89;
            this.nudPulseOffTimeDO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO3
            // 
            this.nudPulseOnTimeDO3.Location = new System.Drawing.Point(152, 51);
            this.nudPulseOnTimeDO3.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO3.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO3.Name = "nudPulseOnTimeDO3";
            this.nudPulseOnTimeDO3.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO3.TabIndex = 88;
            this.nudPulseOnTimeDO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo3
            // 
            this.gbxfailSafeDo3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo3.Controls.Add(this.rdbFailsafeOffDO3);
            this.gbxfailSafeDo3.Controls.Add(this.rdbFailsafeOnDO3);
            this.gbxfailSafeDo3.Controls.Add(this.chkfailSafeEnableDO3);
            this.gbxfailSafeDo3.Controls.Add(this.lblFailsafeStsDO3);
            this.gbxfailSafeDo3.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo3.Name = "gbxfailSafeDo3";
            this.gbxfailSafeDo3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo3.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo3.TabIndex = 87;
            this.gbxfailSafeDo3.TabStop = false;
            this.gbxfailSafeDo3.Text = " Fail Safe ";
            this.gbxfailSafeDo3.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO3
            // 
            this.rdbFailsafeOffDO3.AutoSize = true;
            this.rdbFailsafeOffDO3.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO3.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO3.Name = "rdbFailsafeOffDO3";
            this.rdbFailsafeOffDO3.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO3.TabIndex = 8;
            this.rdbFailsafeOffDO3.TabStop = true;
            this.rdbFailsafeOffDO3.Text = "OFF";
            this.rdbFailsafeOffDO3.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO3
            // 
            this.rdbFailsafeOnDO3.AutoSize = true;
            this.rdbFailsafeOnDO3.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO3.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO3.Name = "rdbFailsafeOnDO3";
            this.rdbFailsafeOnDO3.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO3.TabIndex = 7;
            this.rdbFailsafeOnDO3.TabStop = true;
            this.rdbFailsafeOnDO3.Text = "ON";
            this.rdbFailsafeOnDO3.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO3
            // 
            this.chkfailSafeEnableDO3.AutoSize = true;
            this.chkfailSafeEnableDO3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO3.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO3.Margin = new System.Windows.Forms.Padding(2);
            this.chkfailSafeEnableDO3.Name = "chkfailSafeEnableDO3";
            this.chkfailSafeEnableDO3.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO3.TabIndex = 6;
            this.chkfailSafeEnableDO3.Text = "Enable       ";
            this.chkfailSafeEnableDO3.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO3.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO3
            // 
            this.lblFailsafeStsDO3.AutoSize = true;
            this.lblFailsafeStsDO3.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO3.Name = "lblFailsafeStsDO3";
            this.lblFailsafeStsDO3.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO3.TabIndex = 5;
            this.lblFailsafeStsDO3.Text = "Status";
            // 
            // lblPulseOffTimeDO3
            // 
            this.lblPulseOffTimeDO3.AutoSize = true;
            this.lblPulseOffTimeDO3.Location = new System.Drawing.Point(11, 87);
            this.lblPulseOffTimeDO3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO3.Name = "lblPulseOffTimeDO3";
            this.lblPulseOffTimeDO3.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO3.TabIndex = 3;
            this.lblPulseOffTimeDO3.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO3
            // 
            this.lblPulseOnTimeDO3.AutoSize = true;
            this.lblPulseOnTimeDO3.Location = new System.Drawing.Point(11, 55);
            this.lblPulseOnTimeDO3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO3.Name = "lblPulseOnTimeDO3";
            this.lblPulseOnTimeDO3.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO3.TabIndex = 2;
            this.lblPulseOnTimeDO3.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO3Type
            // 
            this.cbxDO3Type.FormattingEnabled = true;
            this.cbxDO3Type.Location = new System.Drawing.Point(152, 19);
            this.cbxDO3Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO3Type.Name = "cbxDO3Type";
            this.cbxDO3Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO3Type.TabIndex = 1;
            this.cbxDO3Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO3Type
            // 
            this.lblDO3Type.AutoSize = true;
            this.lblDO3Type.Location = new System.Drawing.Point(11, 23);
            this.lblDO3Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO3Type.Name = "lblDO3Type";
            this.lblDO3Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO3Type.TabIndex = 0;
            this.lblDO3Type.Text = "Output Type";
            // 
            // gbxDO2
            // 
            this.gbxDO2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO2.Controls.Add(this.nudPulseOffTimeDO2);
            this.gbxDO2.Controls.Add(this.nudPulseOnTimeDO2);
            this.gbxDO2.Controls.Add(this.gbxfailSafeDo2);
            this.gbxDO2.Controls.Add(this.lblPulseOffTimeDO2);
            this.gbxDO2.Controls.Add(this.lblPulseOnTimeDO2);
            this.gbxDO2.Controls.Add(this.cbxDO2Type);
            this.gbxDO2.Controls.Add(this.lblDO2Type);
            this.gbxDO2.Location = new System.Drawing.Point(455, 5);
            this.gbxDO2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO2.Name = "gbxDO2";
            this.gbxDO2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO2.Size = new System.Drawing.Size(437, 113);
            this.gbxDO2.TabIndex = 115;
            this.gbxDO2.TabStop = false;
            this.gbxDO2.Text = " DO - 2";
            this.gbxDO2.TextColor = System.Drawing.Color.Blue;
            this.gbxDO2.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO2
            // 
            this.nudPulseOffTimeDO2.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO2.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO2.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO2.Name = "nudPulseOffTimeDO2";
            this.nudPulseOffTimeDO2.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO2.TabIndex = 89;
            this.nudPulseOffTimeDO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO2
            // 
            this.nudPulseOnTimeDO2.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO2.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO2.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO2.Name = "nudPulseOnTimeDO2";
            this.nudPulseOnTimeDO2.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO2.TabIndex = 88;
            this.nudPulseOnTimeDO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo2
            // 
            this.gbxfailSafeDo2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo2.Controls.Add(this.rdbFailsafeOffDO2);
            this.gbxfailSafeDo2.Controls.Add(this.rdbFailsafeOnDO2);
            this.gbxfailSafeDo2.Controls.Add(this.chkfailSafeEnableDO2);
            this.gbxfailSafeDo2.Controls.Add(this.label1);
            this.gbxfailSafeDo2.Controls.Add(this.lblFailsafeStsDO2);
            this.gbxfailSafeDo2.Location = new System.Drawing.Point(256, 14);
            this.gbxfailSafeDo2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo2.Name = "gbxfailSafeDo2";
            this.gbxfailSafeDo2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo2.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo2.TabIndex = 87;
            this.gbxfailSafeDo2.TabStop = false;
            this.gbxfailSafeDo2.Text = " Fail Safe ";
            this.gbxfailSafeDo2.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO2
            // 
            this.rdbFailsafeOffDO2.AutoSize = true;
            this.rdbFailsafeOffDO2.Location = new System.Drawing.Point(110, 57);
            this.rdbFailsafeOffDO2.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO2.Name = "rdbFailsafeOffDO2";
            this.rdbFailsafeOffDO2.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO2.TabIndex = 8;
            this.rdbFailsafeOffDO2.TabStop = true;
            this.rdbFailsafeOffDO2.Text = "OFF";
            this.rdbFailsafeOffDO2.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO2
            // 
            this.rdbFailsafeOnDO2.AutoSize = true;
            this.rdbFailsafeOnDO2.Location = new System.Drawing.Point(64, 57);
            this.rdbFailsafeOnDO2.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO2.Name = "rdbFailsafeOnDO2";
            this.rdbFailsafeOnDO2.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO2.TabIndex = 7;
            this.rdbFailsafeOnDO2.TabStop = true;
            this.rdbFailsafeOnDO2.Text = "ON";
            this.rdbFailsafeOnDO2.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO2
            // 
            this.chkfailSafeEnableDO2.AutoSize = true;
            this.chkfailSafeEnableDO2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO2.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO2.Margin = new System.Windows.Forms.Padding(2);
            this.chkfailSafeEnableDO2.Name = "chkfailSafeEnableDO2";
            this.chkfailSafeEnableDO2.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO2.TabIndex = 6;
            this.chkfailSafeEnableDO2.Text = "Enable       ";
            this.chkfailSafeEnableDO2.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO2.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-420, 62);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Status";
            // 
            // lblFailsafeStsDO2
            // 
            this.lblFailsafeStsDO2.AutoSize = true;
            this.lblFailsafeStsDO2.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO2.Name = "lblFailsafeStsDO2";
            this.lblFailsafeStsDO2.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO2.TabIndex = 5;
            this.lblFailsafeStsDO2.Text = "Status";
            // 
            // lblPulseOffTimeDO2
            // 
            this.lblPulseOffTimeDO2.AutoSize = true;
            this.lblPulseOffTimeDO2.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO2.Name = "lblPulseOffTimeDO2";
            this.lblPulseOffTimeDO2.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO2.TabIndex = 3;
            this.lblPulseOffTimeDO2.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO2
            // 
            this.lblPulseOnTimeDO2.AutoSize = true;
            this.lblPulseOnTimeDO2.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO2.Name = "lblPulseOnTimeDO2";
            this.lblPulseOnTimeDO2.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO2.TabIndex = 2;
            this.lblPulseOnTimeDO2.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO2Type
            // 
            this.cbxDO2Type.FormattingEnabled = true;
            this.cbxDO2Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO2Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO2Type.Name = "cbxDO2Type";
            this.cbxDO2Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO2Type.TabIndex = 1;
            this.cbxDO2Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO2Type
            // 
            this.lblDO2Type.AutoSize = true;
            this.lblDO2Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO2Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO2Type.Name = "lblDO2Type";
            this.lblDO2Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO2Type.TabIndex = 0;
            this.lblDO2Type.Text = "Output Type";
            // 
            // gbxDO1
            // 
            this.gbxDO1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO1.Controls.Add(this.nudPulseOffTimeDO1);
            this.gbxDO1.Controls.Add(this.nudPulseOnTimeDO1);
            this.gbxDO1.Controls.Add(this.gbxfailSafeDo1);
            this.gbxDO1.Controls.Add(this.lblPulseOffTimeDO1);
            this.gbxDO1.Controls.Add(this.lblPulseOnTimeDO1);
            this.gbxDO1.Controls.Add(this.cbxDO1Type);
            this.gbxDO1.Controls.Add(this.lblDO1Type);
            this.gbxDO1.Location = new System.Drawing.Point(9, 5);
            this.gbxDO1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO1.Name = "gbxDO1";
            this.gbxDO1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO1.Size = new System.Drawing.Size(437, 113);
            this.gbxDO1.TabIndex = 114;
            this.gbxDO1.TabStop = false;
            this.gbxDO1.Text = " DO - 1";
            this.gbxDO1.TextColor = System.Drawing.Color.Blue;
            this.gbxDO1.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO1
            // 
            this.nudPulseOffTimeDO1.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO1.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO1.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO1.Name = "nudPulseOffTimeDO1";
            this.nudPulseOffTimeDO1.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO1.TabIndex = 89;
            this.nudPulseOffTimeDO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO1
            // 
            this.nudPulseOnTimeDO1.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO1.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO1.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO1.Name = "nudPulseOnTimeDO1";
            this.nudPulseOnTimeDO1.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO1.TabIndex = 88;
            this.nudPulseOnTimeDO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo1
            // 
            this.gbxfailSafeDo1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo1.Controls.Add(this.rdbFailsafeOffDO1);
            this.gbxfailSafeDo1.Controls.Add(this.rdbFailsafeOnDO1);
            this.gbxfailSafeDo1.Controls.Add(this.chkfailSafeEnableDO1);
            this.gbxfailSafeDo1.Controls.Add(this.lblFailsafeStsDO1);
            this.gbxfailSafeDo1.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo1.Name = "gbxfailSafeDo1";
            this.gbxfailSafeDo1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo1.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo1.TabIndex = 87;
            this.gbxfailSafeDo1.TabStop = false;
            this.gbxfailSafeDo1.Text = " Fail Safe  ";
            this.gbxfailSafeDo1.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO1
            // 
            this.rdbFailsafeOffDO1.AutoSize = true;
            this.rdbFailsafeOffDO1.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO1.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO1.Name = "rdbFailsafeOffDO1";
            this.rdbFailsafeOffDO1.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO1.TabIndex = 8;
            this.rdbFailsafeOffDO1.TabStop = true;
            this.rdbFailsafeOffDO1.Text = "OFF";
            this.rdbFailsafeOffDO1.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO1
            // 
            this.rdbFailsafeOnDO1.AutoSize = true;
            this.rdbFailsafeOnDO1.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO1.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO1.Name = "rdbFailsafeOnDO1";
            this.rdbFailsafeOnDO1.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO1.TabIndex = 7;
            this.rdbFailsafeOnDO1.TabStop = true;
            this.rdbFailsafeOnDO1.Text = "ON";
            this.rdbFailsafeOnDO1.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO1
            // 
            this.chkfailSafeEnableDO1.AutoSize = true;
            this.chkfailSafeEnableDO1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO1.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO1.Name = "chkfailSafeEnableDO1";
            this.chkfailSafeEnableDO1.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO1.TabIndex = 6;
            this.chkfailSafeEnableDO1.Text = "Enable       ";
            this.chkfailSafeEnableDO1.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO1.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO1
            // 
            this.lblFailsafeStsDO1.AutoSize = true;
            this.lblFailsafeStsDO1.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO1.Name = "lblFailsafeStsDO1";
            this.lblFailsafeStsDO1.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO1.TabIndex = 5;
            this.lblFailsafeStsDO1.Text = "Status";
            // 
            // lblPulseOffTimeDO1
            // 
            this.lblPulseOffTimeDO1.AutoSize = true;
            this.lblPulseOffTimeDO1.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO1.Name = "lblPulseOffTimeDO1";
            this.lblPulseOffTimeDO1.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO1.TabIndex = 3;
            this.lblPulseOffTimeDO1.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO1
            // 
            this.lblPulseOnTimeDO1.AutoSize = true;
            this.lblPulseOnTimeDO1.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO1.Name = "lblPulseOnTimeDO1";
            this.lblPulseOnTimeDO1.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO1.TabIndex = 2;
            this.lblPulseOnTimeDO1.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO1Type
            // 
            this.cbxDO1Type.FormattingEnabled = true;
            this.cbxDO1Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO1Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO1Type.Name = "cbxDO1Type";
            this.cbxDO1Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO1Type.TabIndex = 1;
            this.cbxDO1Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO1Type
            // 
            this.lblDO1Type.AutoSize = true;
            this.lblDO1Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO1Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO1Type.Name = "lblDO1Type";
            this.lblDO1Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO1Type.TabIndex = 0;
            this.lblDO1Type.Text = "Output Type";
            // 
            // tab_DI
            // 
            this.tab_DI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DI.Controls.Add(this.gbxDIType);
            this.tab_DI.Controls.Add(this.gbxDI4);
            this.tab_DI.Controls.Add(this.gbxDI3);
            this.tab_DI.Controls.Add(this.gbxDI2);
            this.tab_DI.Controls.Add(this.gbxDI1);
            this.tab_DI.Location = new System.Drawing.Point(4, 22);
            this.tab_DI.Margin = new System.Windows.Forms.Padding(2);
            this.tab_DI.Name = "tab_DI";
            this.tab_DI.Size = new System.Drawing.Size(901, 381);
            this.tab_DI.TabIndex = 2;
            this.tab_DI.Text = "Digital Inputs";
            // 
            // gbxDIType
            // 
            this.gbxDIType.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDIType.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDIType.Controls.Add(this.lblDIType);
            this.gbxDIType.Controls.Add(this.cbxDIType);
            this.gbxDIType.Location = new System.Drawing.Point(324, 14);
            this.gbxDIType.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDIType.Name = "gbxDIType";
            this.gbxDIType.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDIType.Size = new System.Drawing.Size(260, 60);
            this.gbxDIType.TabIndex = 96;
            this.gbxDIType.TabStop = false;
            this.gbxDIType.Text = " DI-Type ";
            this.gbxDIType.TextColor = System.Drawing.Color.Blue;
            this.gbxDIType.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDIType
            // 
            this.lblDIType.AutoSize = true;
            this.lblDIType.Location = new System.Drawing.Point(17, 27);
            this.lblDIType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDIType.Name = "lblDIType";
            this.lblDIType.Size = new System.Drawing.Size(58, 13);
            this.lblDIType.TabIndex = 94;
            this.lblDIType.Text = "Input Type";
            // 
            // cbxDIType
            // 
            this.cbxDIType.FormattingEnabled = true;
            this.cbxDIType.Location = new System.Drawing.Point(111, 23);
            this.cbxDIType.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDIType.Name = "cbxDIType";
            this.cbxDIType.Size = new System.Drawing.Size(136, 21);
            this.cbxDIType.TabIndex = 95;
            // 
            // gbxDI4
            // 
            this.gbxDI4.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI4.Controls.Add(this.lblDebounicingTimedi4);
            this.gbxDI4.Controls.Add(this.nudDebouncingTimedi4);
            this.gbxDI4.Location = new System.Drawing.Point(682, 91);
            this.gbxDI4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI4.Name = "gbxDI4";
            this.gbxDI4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI4.Size = new System.Drawing.Size(210, 61);
            this.gbxDI4.TabIndex = 87;
            this.gbxDI4.TabStop = false;
            this.gbxDI4.Text = " DI - 4";
            this.gbxDI4.TextColor = System.Drawing.Color.Blue;
            this.gbxDI4.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi4
            // 
            this.lblDebounicingTimedi4.AutoSize = true;
            this.lblDebounicingTimedi4.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi4.Location = new System.Drawing.Point(8, 30);
            this.lblDebounicingTimedi4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi4.Name = "lblDebounicingTimedi4";
            this.lblDebounicingTimedi4.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi4.TabIndex = 69;
            this.lblDebounicingTimedi4.Tag = "";
            this.lblDebounicingTimedi4.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi4
            // 
            this.nudDebouncingTimedi4.Location = new System.Drawing.Point(110, 26);
            this.nudDebouncingTimedi4.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi4.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi4.Name = "nudDebouncingTimedi4";
            this.nudDebouncingTimedi4.Size = new System.Drawing.Size(90, 20);
            this.nudDebouncingTimedi4.TabIndex = 114;
            this.nudDebouncingTimedi4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxDI3
            // 
            this.gbxDI3.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI3.Controls.Add(this.lblDebounicingTimedi3);
            this.gbxDI3.Controls.Add(this.nudDebouncingTimedi3);
            this.gbxDI3.Location = new System.Drawing.Point(458, 91);
            this.gbxDI3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI3.Name = "gbxDI3";
            this.gbxDI3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI3.Size = new System.Drawing.Size(210, 61);
            this.gbxDI3.TabIndex = 88;
            this.gbxDI3.TabStop = false;
            this.gbxDI3.Text = " DI - 3";
            this.gbxDI3.TextColor = System.Drawing.Color.Blue;
            this.gbxDI3.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi3
            // 
            this.lblDebounicingTimedi3.AutoSize = true;
            this.lblDebounicingTimedi3.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi3.Location = new System.Drawing.Point(8, 30);
            this.lblDebounicingTimedi3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi3.Name = "lblDebounicingTimedi3";
            this.lblDebounicingTimedi3.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi3.TabIndex = 69;
            this.lblDebounicingTimedi3.Tag = "";
            this.lblDebounicingTimedi3.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi3
            // 
            this.nudDebouncingTimedi3.Location = new System.Drawing.Point(110, 26);
            this.nudDebouncingTimedi3.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi3.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi3.Name = "nudDebouncingTimedi3";
            this.nudDebouncingTimedi3.Size = new System.Drawing.Size(90, 20);
            this.nudDebouncingTimedi3.TabIndex = 110;
            this.nudDebouncingTimedi3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxDI2
            // 
            this.gbxDI2.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI2.Controls.Add(this.lblDebounicingTimedi2);
            this.gbxDI2.Controls.Add(this.nudDebouncingTimedi2);
            this.gbxDI2.Location = new System.Drawing.Point(234, 91);
            this.gbxDI2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI2.Name = "gbxDI2";
            this.gbxDI2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI2.Size = new System.Drawing.Size(210, 61);
            this.gbxDI2.TabIndex = 89;
            this.gbxDI2.TabStop = false;
            this.gbxDI2.Text = " DI - 2";
            this.gbxDI2.TextColor = System.Drawing.Color.Blue;
            this.gbxDI2.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // lblDebounicingTimedi2
            // 
            this.lblDebounicingTimedi2.AutoSize = true;
            this.lblDebounicingTimedi2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi2.Location = new System.Drawing.Point(8, 30);
            this.lblDebounicingTimedi2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi2.Name = "lblDebounicingTimedi2";
            this.lblDebounicingTimedi2.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi2.TabIndex = 69;
            this.lblDebounicingTimedi2.Tag = "";
            this.lblDebounicingTimedi2.Text = "Filter Time (mSec)";
            // 
            // nudDebouncingTimedi2
            // 
            this.nudDebouncingTimedi2.Location = new System.Drawing.Point(110, 26);
            this.nudDebouncingTimedi2.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi2.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi2.Name = "nudDebouncingTimedi2";
            this.nudDebouncingTimedi2.Size = new System.Drawing.Size(90, 20);
            this.nudDebouncingTimedi2.TabIndex = 82;
            this.nudDebouncingTimedi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxDI1
            // 
            this.gbxDI1.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI1.Controls.Add(this.nudDebouncingTimedi1);
            this.gbxDI1.Controls.Add(this.lblDebounicingTimedi1);
            this.gbxDI1.Location = new System.Drawing.Point(10, 91);
            this.gbxDI1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI1.Name = "gbxDI1";
            this.gbxDI1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI1.Size = new System.Drawing.Size(210, 61);
            this.gbxDI1.TabIndex = 86;
            this.gbxDI1.TabStop = false;
            this.gbxDI1.Text = " DI - 1";
            this.gbxDI1.TextColor = System.Drawing.Color.Blue;
            this.gbxDI1.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi1
            // 
            this.nudDebouncingTimedi1.Location = new System.Drawing.Point(110, 26);
            this.nudDebouncingTimedi1.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi1.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi1.Name = "nudDebouncingTimedi1";
            this.nudDebouncingTimedi1.Size = new System.Drawing.Size(90, 20);
            this.nudDebouncingTimedi1.TabIndex = 68;
            this.nudDebouncingTimedi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi1
            // 
            this.lblDebounicingTimedi1.AutoSize = true;
            this.lblDebounicingTimedi1.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi1.Location = new System.Drawing.Point(8, 30);
            this.lblDebounicingTimedi1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi1.Name = "lblDebounicingTimedi1";
            this.lblDebounicingTimedi1.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi1.TabIndex = 69;
            this.lblDebounicingTimedi1.Tag = "";
            this.lblDebounicingTimedi1.Text = "Filter Time (mSec)";
            // 
            // tab_AO
            // 
            this.tab_AO.BackColor = System.Drawing.SystemColors.Control;
            this.tab_AO.Controls.Add(this.gbxAnalogOP4);
            this.tab_AO.Controls.Add(this.gbxAnalogOP2);
            this.tab_AO.Controls.Add(this.gbxAnalogOP3);
            this.tab_AO.Controls.Add(this.gbxAnalogOP1);
            this.tab_AO.Location = new System.Drawing.Point(4, 22);
            this.tab_AO.Margin = new System.Windows.Forms.Padding(2);
            this.tab_AO.Name = "tab_AO";
            this.tab_AO.Padding = new System.Windows.Forms.Padding(2);
            this.tab_AO.Size = new System.Drawing.Size(901, 381);
            this.tab_AO.TabIndex = 1;
            this.tab_AO.Text = "Analog Outputs";
            // 
            // gbxAnalogOP4
            // 
            this.gbxAnalogOP4.BackColor = System.Drawing.SystemColors.Control;
            this.gbxAnalogOP4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogOP4.Controls.Add(this.gbxAO4FailSafeEnable);
            this.gbxAnalogOP4.Controls.Add(this.nudAO4High);
            this.gbxAnalogOP4.Controls.Add(this.nudAO4Low);
            this.gbxAnalogOP4.Controls.Add(this.cbxAO4Type);
            this.gbxAnalogOP4.Controls.Add(this.lblAO4Type);
            this.gbxAnalogOP4.Controls.Add(this.lblAO4Low);
            this.gbxAnalogOP4.Controls.Add(this.lblAO4High);
            this.gbxAnalogOP4.Location = new System.Drawing.Point(454, 124);
            this.gbxAnalogOP4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP4.Name = "gbxAnalogOP4";
            this.gbxAnalogOP4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP4.Size = new System.Drawing.Size(437, 113);
            this.gbxAnalogOP4.TabIndex = 117;
            this.gbxAnalogOP4.TabStop = false;
            this.gbxAnalogOP4.Text = " AO - 4";
            this.gbxAnalogOP4.TextColor = System.Drawing.Color.Blue;
            this.gbxAnalogOP4.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // gbxAO4FailSafeEnable
            // 
            this.gbxAO4FailSafeEnable.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO4FailSafeEnable.Controls.Add(this.nudAO4FailSafeCounts);
            this.gbxAO4FailSafeEnable.Controls.Add(this.chkAO4FailSafeEnable);
            this.gbxAO4FailSafeEnable.Controls.Add(this.lblAO4FaiSafeCounts);
            this.gbxAO4FailSafeEnable.Location = new System.Drawing.Point(246, 17);
            this.gbxAO4FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAO4FailSafeEnable.Name = "gbxAO4FailSafeEnable";
            this.gbxAO4FailSafeEnable.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAO4FailSafeEnable.Size = new System.Drawing.Size(177, 84);
            this.gbxAO4FailSafeEnable.TabIndex = 90;
            this.gbxAO4FailSafeEnable.TabStop = false;
            this.gbxAO4FailSafeEnable.Text = " Fail Safe ";
            this.gbxAO4FailSafeEnable.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO4FailSafeCounts
            // 
            this.nudAO4FailSafeCounts.Location = new System.Drawing.Point(65, 50);
            this.nudAO4FailSafeCounts.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO4FailSafeCounts.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO4FailSafeCounts.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO4FailSafeCounts.Name = "nudAO4FailSafeCounts";
            this.nudAO4FailSafeCounts.Size = new System.Drawing.Size(100, 20);
            this.nudAO4FailSafeCounts.TabIndex = 58;
            this.nudAO4FailSafeCounts.Tag = "";
            this.nudAO4FailSafeCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO4FailSafeCounts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAO4FailSafeEnable
            // 
            this.chkAO4FailSafeEnable.AutoSize = true;
            this.chkAO4FailSafeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAO4FailSafeEnable.Checked = true;
            this.chkAO4FailSafeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAO4FailSafeEnable.Location = new System.Drawing.Point(11, 27);
            this.chkAO4FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.chkAO4FailSafeEnable.Name = "chkAO4FailSafeEnable";
            this.chkAO4FailSafeEnable.Size = new System.Drawing.Size(86, 17);
            this.chkAO4FailSafeEnable.TabIndex = 57;
            this.chkAO4FailSafeEnable.Text = "Enable         ";
            this.chkAO4FailSafeEnable.UseVisualStyleBackColor = true;
            this.chkAO4FailSafeEnable.CheckedChanged += new System.EventHandler(this.chkAOFailSafeEnable_CheckedChanged);
            // 
            // lblAO4FaiSafeCounts
            // 
            this.lblAO4FaiSafeCounts.AutoSize = true;
            this.lblAO4FaiSafeCounts.Location = new System.Drawing.Point(11, 54);
            this.lblAO4FaiSafeCounts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO4FaiSafeCounts.Name = "lblAO4FaiSafeCounts";
            this.lblAO4FaiSafeCounts.Size = new System.Drawing.Size(40, 13);
            this.lblAO4FaiSafeCounts.TabIndex = 56;
            this.lblAO4FaiSafeCounts.Text = "Counts";
            // 
            // nudAO4High
            // 
            this.nudAO4High.Location = new System.Drawing.Point(98, 78);
            this.nudAO4High.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO4High.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO4High.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO4High.Name = "nudAO4High";
            this.nudAO4High.Size = new System.Drawing.Size(120, 20);
            this.nudAO4High.TabIndex = 51;
            this.nudAO4High.Tag = "";
            this.nudAO4High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO4High.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAO4Low
            // 
            this.nudAO4Low.Location = new System.Drawing.Point(98, 50);
            this.nudAO4Low.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO4Low.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO4Low.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO4Low.Name = "nudAO4Low";
            this.nudAO4Low.Size = new System.Drawing.Size(120, 20);
            this.nudAO4Low.TabIndex = 50;
            this.nudAO4Low.Tag = "";
            this.nudAO4Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxAO4Type
            // 
            this.cbxAO4Type.FormattingEnabled = true;
            this.cbxAO4Type.Location = new System.Drawing.Point(98, 21);
            this.cbxAO4Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAO4Type.Name = "cbxAO4Type";
            this.cbxAO4Type.Size = new System.Drawing.Size(120, 21);
            this.cbxAO4Type.TabIndex = 41;
            this.cbxAO4Type.Text = "0 - 20mA";
            // 
            // lblAO4Type
            // 
            this.lblAO4Type.AutoSize = true;
            this.lblAO4Type.Location = new System.Drawing.Point(13, 25);
            this.lblAO4Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO4Type.Name = "lblAO4Type";
            this.lblAO4Type.Size = new System.Drawing.Size(31, 13);
            this.lblAO4Type.TabIndex = 37;
            this.lblAO4Type.Text = "Type";
            // 
            // lblAO4Low
            // 
            this.lblAO4Low.AutoSize = true;
            this.lblAO4Low.Location = new System.Drawing.Point(13, 54);
            this.lblAO4Low.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO4Low.Name = "lblAO4Low";
            this.lblAO4Low.Size = new System.Drawing.Size(62, 13);
            this.lblAO4Low.TabIndex = 38;
            this.lblAO4Low.Text = "Range Low";
            // 
            // lblAO4High
            // 
            this.lblAO4High.AutoSize = true;
            this.lblAO4High.Location = new System.Drawing.Point(13, 82);
            this.lblAO4High.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO4High.Name = "lblAO4High";
            this.lblAO4High.Size = new System.Drawing.Size(64, 13);
            this.lblAO4High.TabIndex = 39;
            this.lblAO4High.Text = "Range High";
            // 
            // gbxAnalogOP2
            // 
            this.gbxAnalogOP2.BackColor = System.Drawing.SystemColors.Control;
            this.gbxAnalogOP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogOP2.Controls.Add(this.gbxAO2FailSafeEnable);
            this.gbxAnalogOP2.Controls.Add(this.nudAO2High);
            this.gbxAnalogOP2.Controls.Add(this.nudAO2Low);
            this.gbxAnalogOP2.Controls.Add(this.cbxAO2Type);
            this.gbxAnalogOP2.Controls.Add(this.lblAO2Type);
            this.gbxAnalogOP2.Controls.Add(this.lblAO2Low);
            this.gbxAnalogOP2.Controls.Add(this.lblAO2High);
            this.gbxAnalogOP2.Location = new System.Drawing.Point(454, 8);
            this.gbxAnalogOP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP2.Name = "gbxAnalogOP2";
            this.gbxAnalogOP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP2.Size = new System.Drawing.Size(437, 113);
            this.gbxAnalogOP2.TabIndex = 115;
            this.gbxAnalogOP2.TabStop = false;
            this.gbxAnalogOP2.Text = " AO - 2";
            this.gbxAnalogOP2.TextColor = System.Drawing.Color.Blue;
            this.gbxAnalogOP2.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // gbxAO2FailSafeEnable
            // 
            this.gbxAO2FailSafeEnable.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO2FailSafeEnable.Controls.Add(this.nudAO2FailSafeCounts);
            this.gbxAO2FailSafeEnable.Controls.Add(this.chkAO2FailSafeEnable);
            this.gbxAO2FailSafeEnable.Controls.Add(this.lblAO2FaiSafeCounts);
            this.gbxAO2FailSafeEnable.Location = new System.Drawing.Point(246, 17);
            this.gbxAO2FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAO2FailSafeEnable.Name = "gbxAO2FailSafeEnable";
            this.gbxAO2FailSafeEnable.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAO2FailSafeEnable.Size = new System.Drawing.Size(177, 84);
            this.gbxAO2FailSafeEnable.TabIndex = 90;
            this.gbxAO2FailSafeEnable.TabStop = false;
            this.gbxAO2FailSafeEnable.Text = " Fail Safe ";
            this.gbxAO2FailSafeEnable.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO2FailSafeCounts
            // 
            this.nudAO2FailSafeCounts.Location = new System.Drawing.Point(65, 49);
            this.nudAO2FailSafeCounts.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO2FailSafeCounts.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO2FailSafeCounts.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO2FailSafeCounts.Name = "nudAO2FailSafeCounts";
            this.nudAO2FailSafeCounts.Size = new System.Drawing.Size(100, 20);
            this.nudAO2FailSafeCounts.TabIndex = 58;
            this.nudAO2FailSafeCounts.Tag = "";
            this.nudAO2FailSafeCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO2FailSafeCounts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAO2FailSafeEnable
            // 
            this.chkAO2FailSafeEnable.AutoSize = true;
            this.chkAO2FailSafeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAO2FailSafeEnable.Checked = true;
            this.chkAO2FailSafeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAO2FailSafeEnable.Location = new System.Drawing.Point(11, 26);
            this.chkAO2FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.chkAO2FailSafeEnable.Name = "chkAO2FailSafeEnable";
            this.chkAO2FailSafeEnable.Size = new System.Drawing.Size(86, 17);
            this.chkAO2FailSafeEnable.TabIndex = 57;
            this.chkAO2FailSafeEnable.Text = "Enable         ";
            this.chkAO2FailSafeEnable.UseVisualStyleBackColor = true;
            this.chkAO2FailSafeEnable.CheckedChanged += new System.EventHandler(this.chkAOFailSafeEnable_CheckedChanged);
            // 
            // lblAO2FaiSafeCounts
            // 
            this.lblAO2FaiSafeCounts.AutoSize = true;
            this.lblAO2FaiSafeCounts.Location = new System.Drawing.Point(11, 53);
            this.lblAO2FaiSafeCounts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO2FaiSafeCounts.Name = "lblAO2FaiSafeCounts";
            this.lblAO2FaiSafeCounts.Size = new System.Drawing.Size(40, 13);
            this.lblAO2FaiSafeCounts.TabIndex = 56;
            this.lblAO2FaiSafeCounts.Text = "Counts";
            // 
            // nudAO2High
            // 
            this.nudAO2High.Location = new System.Drawing.Point(98, 78);
            this.nudAO2High.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO2High.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO2High.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO2High.Name = "nudAO2High";
            this.nudAO2High.Size = new System.Drawing.Size(120, 20);
            this.nudAO2High.TabIndex = 51;
            this.nudAO2High.Tag = "";
            this.nudAO2High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO2High.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAO2Low
            // 
            this.nudAO2Low.Location = new System.Drawing.Point(98, 50);
            this.nudAO2Low.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO2Low.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO2Low.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO2Low.Name = "nudAO2Low";
            this.nudAO2Low.Size = new System.Drawing.Size(120, 20);
            this.nudAO2Low.TabIndex = 50;
            this.nudAO2Low.Tag = "";
            this.nudAO2Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxAO2Type
            // 
            this.cbxAO2Type.FormattingEnabled = true;
            this.cbxAO2Type.Location = new System.Drawing.Point(98, 21);
            this.cbxAO2Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAO2Type.Name = "cbxAO2Type";
            this.cbxAO2Type.Size = new System.Drawing.Size(120, 21);
            this.cbxAO2Type.TabIndex = 41;
            this.cbxAO2Type.Text = "0 - 20mA";
            // 
            // lblAO2Type
            // 
            this.lblAO2Type.AutoSize = true;
            this.lblAO2Type.Location = new System.Drawing.Point(11, 25);
            this.lblAO2Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO2Type.Name = "lblAO2Type";
            this.lblAO2Type.Size = new System.Drawing.Size(31, 13);
            this.lblAO2Type.TabIndex = 37;
            this.lblAO2Type.Text = "Type";
            // 
            // lblAO2Low
            // 
            this.lblAO2Low.AutoSize = true;
            this.lblAO2Low.Location = new System.Drawing.Point(11, 54);
            this.lblAO2Low.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO2Low.Name = "lblAO2Low";
            this.lblAO2Low.Size = new System.Drawing.Size(62, 13);
            this.lblAO2Low.TabIndex = 38;
            this.lblAO2Low.Text = "Range Low";
            // 
            // lblAO2High
            // 
            this.lblAO2High.AutoSize = true;
            this.lblAO2High.Location = new System.Drawing.Point(11, 82);
            this.lblAO2High.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO2High.Name = "lblAO2High";
            this.lblAO2High.Size = new System.Drawing.Size(64, 13);
            this.lblAO2High.TabIndex = 39;
            this.lblAO2High.Text = "Range High";
            // 
            // gbxAnalogOP3
            // 
            this.gbxAnalogOP3.BackColor = System.Drawing.SystemColors.Control;
            this.gbxAnalogOP3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogOP3.Controls.Add(this.gbxAO3FailSafeEnable);
            this.gbxAnalogOP3.Controls.Add(this.nudAO3High);
            this.gbxAnalogOP3.Controls.Add(this.nudAO3Low);
            this.gbxAnalogOP3.Controls.Add(this.cbxAO3Type);
            this.gbxAnalogOP3.Controls.Add(this.lblAO3Type);
            this.gbxAnalogOP3.Controls.Add(this.lblAO3Low);
            this.gbxAnalogOP3.Controls.Add(this.lblAO3High);
            this.gbxAnalogOP3.Location = new System.Drawing.Point(9, 124);
            this.gbxAnalogOP3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP3.Name = "gbxAnalogOP3";
            this.gbxAnalogOP3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP3.Size = new System.Drawing.Size(437, 113);
            this.gbxAnalogOP3.TabIndex = 118;
            this.gbxAnalogOP3.TabStop = false;
            this.gbxAnalogOP3.Text = " AO - 3";
            this.gbxAnalogOP3.TextColor = System.Drawing.Color.Blue;
            this.gbxAnalogOP3.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // gbxAO3FailSafeEnable
            // 
            this.gbxAO3FailSafeEnable.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO3FailSafeEnable.Controls.Add(this.nudAO3FailSafeCounts);
            this.gbxAO3FailSafeEnable.Controls.Add(this.chkAO3FailSafeEnable);
            this.gbxAO3FailSafeEnable.Controls.Add(this.lblAO3FaiSafeCounts);
            this.gbxAO3FailSafeEnable.Location = new System.Drawing.Point(246, 17);
            this.gbxAO3FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAO3FailSafeEnable.Name = "gbxAO3FailSafeEnable";
            this.gbxAO3FailSafeEnable.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAO3FailSafeEnable.Size = new System.Drawing.Size(177, 84);
            this.gbxAO3FailSafeEnable.TabIndex = 91;
            this.gbxAO3FailSafeEnable.TabStop = false;
            this.gbxAO3FailSafeEnable.Text = " Fail Safe ";
            this.gbxAO3FailSafeEnable.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO3FailSafeCounts
            // 
            this.nudAO3FailSafeCounts.Location = new System.Drawing.Point(65, 50);
            this.nudAO3FailSafeCounts.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO3FailSafeCounts.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO3FailSafeCounts.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO3FailSafeCounts.Name = "nudAO3FailSafeCounts";
            this.nudAO3FailSafeCounts.Size = new System.Drawing.Size(100, 20);
            this.nudAO3FailSafeCounts.TabIndex = 58;
            this.nudAO3FailSafeCounts.Tag = "";
            this.nudAO3FailSafeCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO3FailSafeCounts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAO3FailSafeEnable
            // 
            this.chkAO3FailSafeEnable.AutoSize = true;
            this.chkAO3FailSafeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAO3FailSafeEnable.Checked = true;
            this.chkAO3FailSafeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAO3FailSafeEnable.Location = new System.Drawing.Point(11, 27);
            this.chkAO3FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.chkAO3FailSafeEnable.Name = "chkAO3FailSafeEnable";
            this.chkAO3FailSafeEnable.Size = new System.Drawing.Size(86, 17);
            this.chkAO3FailSafeEnable.TabIndex = 57;
            this.chkAO3FailSafeEnable.Text = "Enable         ";
            this.chkAO3FailSafeEnable.UseVisualStyleBackColor = true;
            this.chkAO3FailSafeEnable.CheckedChanged += new System.EventHandler(this.chkAOFailSafeEnable_CheckedChanged);
            // 
            // lblAO3FaiSafeCounts
            // 
            this.lblAO3FaiSafeCounts.AutoSize = true;
            this.lblAO3FaiSafeCounts.Location = new System.Drawing.Point(11, 54);
            this.lblAO3FaiSafeCounts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO3FaiSafeCounts.Name = "lblAO3FaiSafeCounts";
            this.lblAO3FaiSafeCounts.Size = new System.Drawing.Size(40, 13);
            this.lblAO3FaiSafeCounts.TabIndex = 56;
            this.lblAO3FaiSafeCounts.Text = "Counts";
            // 
            // nudAO3High
            // 
            this.nudAO3High.Location = new System.Drawing.Point(101, 78);
            this.nudAO3High.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO3High.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO3High.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO3High.Name = "nudAO3High";
            this.nudAO3High.Size = new System.Drawing.Size(120, 20);
            this.nudAO3High.TabIndex = 51;
            this.nudAO3High.Tag = "";
            this.nudAO3High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO3High.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAO3Low
            // 
            this.nudAO3Low.Location = new System.Drawing.Point(100, 50);
            this.nudAO3Low.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO3Low.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO3Low.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO3Low.Name = "nudAO3Low";
            this.nudAO3Low.Size = new System.Drawing.Size(120, 20);
            this.nudAO3Low.TabIndex = 50;
            this.nudAO3Low.Tag = "";
            this.nudAO3Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxAO3Type
            // 
            this.cbxAO3Type.FormattingEnabled = true;
            this.cbxAO3Type.Location = new System.Drawing.Point(100, 21);
            this.cbxAO3Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAO3Type.Name = "cbxAO3Type";
            this.cbxAO3Type.Size = new System.Drawing.Size(120, 21);
            this.cbxAO3Type.TabIndex = 41;
            this.cbxAO3Type.Text = "0 - 20mA";
            // 
            // lblAO3Type
            // 
            this.lblAO3Type.AutoSize = true;
            this.lblAO3Type.Location = new System.Drawing.Point(15, 25);
            this.lblAO3Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO3Type.Name = "lblAO3Type";
            this.lblAO3Type.Size = new System.Drawing.Size(31, 13);
            this.lblAO3Type.TabIndex = 37;
            this.lblAO3Type.Text = "Type";
            // 
            // lblAO3Low
            // 
            this.lblAO3Low.AutoSize = true;
            this.lblAO3Low.Location = new System.Drawing.Point(15, 54);
            this.lblAO3Low.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO3Low.Name = "lblAO3Low";
            this.lblAO3Low.Size = new System.Drawing.Size(62, 13);
            this.lblAO3Low.TabIndex = 38;
            this.lblAO3Low.Text = "Range Low";
            // 
            // lblAO3High
            // 
            this.lblAO3High.AutoSize = true;
            this.lblAO3High.Location = new System.Drawing.Point(15, 82);
            this.lblAO3High.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO3High.Name = "lblAO3High";
            this.lblAO3High.Size = new System.Drawing.Size(64, 13);
            this.lblAO3High.TabIndex = 39;
            this.lblAO3High.Text = "Range High";
            // 
            // gbxAnalogOP1
            // 
            this.gbxAnalogOP1.BackColor = System.Drawing.SystemColors.Control;
            this.gbxAnalogOP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogOP1.Controls.Add(this.gbxAO1FailSafeEnable);
            this.gbxAnalogOP1.Controls.Add(this.nudAO1High);
            this.gbxAnalogOP1.Controls.Add(this.nudAO1Low);
            this.gbxAnalogOP1.Controls.Add(this.cbxAO1Type);
            this.gbxAnalogOP1.Controls.Add(this.lblAO1Type);
            this.gbxAnalogOP1.Controls.Add(this.lblAO1Low);
            this.gbxAnalogOP1.Controls.Add(this.lblAO1High);
            this.gbxAnalogOP1.Location = new System.Drawing.Point(9, 8);
            this.gbxAnalogOP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP1.Name = "gbxAnalogOP1";
            this.gbxAnalogOP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAnalogOP1.Size = new System.Drawing.Size(437, 113);
            this.gbxAnalogOP1.TabIndex = 116;
            this.gbxAnalogOP1.TabStop = false;
            this.gbxAnalogOP1.Text = " AO - 1";
            this.gbxAnalogOP1.TextColor = System.Drawing.Color.Blue;
            this.gbxAnalogOP1.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // gbxAO1FailSafeEnable
            // 
            this.gbxAO1FailSafeEnable.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO1FailSafeEnable.Controls.Add(this.nudAO1FailSafeCounts);
            this.gbxAO1FailSafeEnable.Controls.Add(this.chkAO1FailSafeEnable);
            this.gbxAO1FailSafeEnable.Controls.Add(this.lblAO1FaiSafeCounts);
            this.gbxAO1FailSafeEnable.Location = new System.Drawing.Point(246, 17);
            this.gbxAO1FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAO1FailSafeEnable.Name = "gbxAO1FailSafeEnable";
            this.gbxAO1FailSafeEnable.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAO1FailSafeEnable.Size = new System.Drawing.Size(177, 84);
            this.gbxAO1FailSafeEnable.TabIndex = 91;
            this.gbxAO1FailSafeEnable.TabStop = false;
            this.gbxAO1FailSafeEnable.Text = " Fail Safe ";
            this.gbxAO1FailSafeEnable.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO1FailSafeCounts
            // 
            this.nudAO1FailSafeCounts.Location = new System.Drawing.Point(65, 49);
            this.nudAO1FailSafeCounts.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO1FailSafeCounts.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO1FailSafeCounts.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO1FailSafeCounts.Name = "nudAO1FailSafeCounts";
            this.nudAO1FailSafeCounts.Size = new System.Drawing.Size(100, 20);
            this.nudAO1FailSafeCounts.TabIndex = 58;
            this.nudAO1FailSafeCounts.Tag = "";
            this.nudAO1FailSafeCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO1FailSafeCounts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAO1FailSafeEnable
            // 
            this.chkAO1FailSafeEnable.AutoSize = true;
            this.chkAO1FailSafeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAO1FailSafeEnable.Checked = true;
            this.chkAO1FailSafeEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAO1FailSafeEnable.Location = new System.Drawing.Point(11, 26);
            this.chkAO1FailSafeEnable.Margin = new System.Windows.Forms.Padding(2);
            this.chkAO1FailSafeEnable.Name = "chkAO1FailSafeEnable";
            this.chkAO1FailSafeEnable.Size = new System.Drawing.Size(86, 17);
            this.chkAO1FailSafeEnable.TabIndex = 57;
            this.chkAO1FailSafeEnable.Text = "Enable         ";
            this.chkAO1FailSafeEnable.UseVisualStyleBackColor = true;
            this.chkAO1FailSafeEnable.CheckedChanged += new System.EventHandler(this.chkAOFailSafeEnable_CheckedChanged);
            // 
            // lblAO1FaiSafeCounts
            // 
            this.lblAO1FaiSafeCounts.AutoSize = true;
            this.lblAO1FaiSafeCounts.Location = new System.Drawing.Point(11, 53);
            this.lblAO1FaiSafeCounts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO1FaiSafeCounts.Name = "lblAO1FaiSafeCounts";
            this.lblAO1FaiSafeCounts.Size = new System.Drawing.Size(40, 13);
            this.lblAO1FaiSafeCounts.TabIndex = 56;
            this.lblAO1FaiSafeCounts.Text = "Counts";
            // 
            // nudAO1High
            // 
            this.nudAO1High.Location = new System.Drawing.Point(100, 78);
            this.nudAO1High.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO1High.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO1High.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO1High.Name = "nudAO1High";
            this.nudAO1High.Size = new System.Drawing.Size(120, 20);
            this.nudAO1High.TabIndex = 51;
            this.nudAO1High.Tag = "";
            this.nudAO1High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAO1High.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAO1Low
            // 
            this.nudAO1Low.Location = new System.Drawing.Point(100, 50);
            this.nudAO1Low.Margin = new System.Windows.Forms.Padding(2);
            this.nudAO1Low.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudAO1Low.Minimum = new decimal(new int[] { 30000, 0, 0, -2147483648 });
            this.nudAO1Low.Name = "nudAO1Low";
            this.nudAO1Low.Size = new System.Drawing.Size(120, 20);
            this.nudAO1Low.TabIndex = 50;
            this.nudAO1Low.Tag = "";
            this.nudAO1Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxAO1Type
            // 
            this.cbxAO1Type.FormattingEnabled = true;
            this.cbxAO1Type.Location = new System.Drawing.Point(100, 21);
            this.cbxAO1Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAO1Type.Name = "cbxAO1Type";
            this.cbxAO1Type.Size = new System.Drawing.Size(120, 21);
            this.cbxAO1Type.TabIndex = 41;
            this.cbxAO1Type.Text = "0 - 20mA";
            // 
            // lblAO1Type
            // 
            this.lblAO1Type.AutoSize = true;
            this.lblAO1Type.Location = new System.Drawing.Point(15, 25);
            this.lblAO1Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO1Type.Name = "lblAO1Type";
            this.lblAO1Type.Size = new System.Drawing.Size(31, 13);
            this.lblAO1Type.TabIndex = 37;
            this.lblAO1Type.Text = "Type";
            // 
            // lblAO1Low
            // 
            this.lblAO1Low.AutoSize = true;
            this.lblAO1Low.Location = new System.Drawing.Point(15, 54);
            this.lblAO1Low.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO1Low.Name = "lblAO1Low";
            this.lblAO1Low.Size = new System.Drawing.Size(62, 13);
            this.lblAO1Low.TabIndex = 38;
            this.lblAO1Low.Text = "Range Low";
            // 
            // lblAO1High
            // 
            this.lblAO1High.AutoSize = true;
            this.lblAO1High.Location = new System.Drawing.Point(15, 82);
            this.lblAO1High.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAO1High.Name = "lblAO1High";
            this.lblAO1High.Size = new System.Drawing.Size(64, 13);
            this.lblAO1High.TabIndex = 39;
            this.lblAO1High.Text = "Range High";
            // 
            // tab_AI
            // 
            this.tab_AI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_AI.Controls.Add(this.lblSelChan);
            this.tab_AI.Controls.Add(this.tbxChannel);
            this.tab_AI.Controls.Add(this.btnUP);
            this.tab_AI.Controls.Add(this.gbxAI);
            this.tab_AI.Controls.Add(this.btnDN);
            this.tab_AI.Location = new System.Drawing.Point(4, 22);
            this.tab_AI.Margin = new System.Windows.Forms.Padding(2);
            this.tab_AI.Name = "tab_AI";
            this.tab_AI.Padding = new System.Windows.Forms.Padding(2);
            this.tab_AI.Size = new System.Drawing.Size(901, 381);
            this.tab_AI.TabIndex = 0;
            this.tab_AI.Text = "Analog Inputs";
            // 
            // lblSelChan
            // 
            this.lblSelChan.AutoSize = true;
            this.lblSelChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelChan.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelChan.Location = new System.Drawing.Point(306, 22);
            this.lblSelChan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSelChan.Name = "lblSelChan";
            this.lblSelChan.Size = new System.Drawing.Size(117, 17);
            this.lblSelChan.TabIndex = 85;
            this.lblSelChan.Tag = "";
            this.lblSelChan.Text = "Select Channel";
            // 
            // tbxChannel
            // 
            this.tbxChannel.BackColor = System.Drawing.SystemColors.Highlight;
            this.tbxChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxChannel.ForeColor = System.Drawing.SystemColors.Info;
            this.tbxChannel.Location = new System.Drawing.Point(457, 18);
            this.tbxChannel.Margin = new System.Windows.Forms.Padding(2);
            this.tbxChannel.Name = "tbxChannel";
            this.tbxChannel.ReadOnly = true;
            this.tbxChannel.Size = new System.Drawing.Size(69, 26);
            this.tbxChannel.TabIndex = 83;
            this.tbxChannel.Text = "1";
            this.tbxChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnUP
            // 
            this.btnUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUP.Location = new System.Drawing.Point(524, 15);
            this.btnUP.Margin = new System.Windows.Forms.Padding(2);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(30, 30);
            this.btnUP.TabIndex = 81;
            this.btnUP.Text = "+";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.BtnUP_Click);
            // 
            // gbxAI
            // 
            this.gbxAI.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAI.Controls.Add(this.gbxAlarm_4);
            this.gbxAI.Controls.Add(this.gbxClippingIP);
            this.gbxAI.Controls.Add(this.gbxAlarm_3);
            this.gbxAI.Controls.Add(this.nudZeroOffset);
            this.gbxAI.Controls.Add(this.gbxAlarm_2);
            this.gbxAI.Controls.Add(this.gbxDCRange);
            this.gbxAI.Controls.Add(this.cbxRsln);
            this.gbxAI.Controls.Add(this.cbxUnits);
            this.gbxAI.Controls.Add(this.gbxAlarm_1);
            this.gbxAI.Controls.Add(this.cbxInputType);
            this.gbxAI.Controls.Add(this.lblInputType);
            this.gbxAI.Controls.Add(this.lblRsln);
            this.gbxAI.Controls.Add(this.gbxDCSignal);
            this.gbxAI.Controls.Add(this.lblZeroOffset);
            this.gbxAI.Controls.Add(this.lblUnits);
            this.gbxAI.Location = new System.Drawing.Point(17, 53);
            this.gbxAI.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAI.Name = "gbxAI";
            this.gbxAI.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAI.Size = new System.Drawing.Size(866, 314);
            this.gbxAI.TabIndex = 84;
            this.gbxAI.TabStop = false;
            this.gbxAI.Text = " AI - 1";
            this.gbxAI.TextColor = System.Drawing.Color.Blue;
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
            this.gbxAlarm_4.Location = new System.Drawing.Point(657, 159);
            this.gbxAlarm_4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_4.Name = "gbxAlarm_4";
            this.gbxAlarm_4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_4.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_4.TabIndex = 77;
            this.gbxAlarm_4.TabStop = false;
            this.gbxAlarm_4.Text = " ALARM - 4";
            this.gbxAlarm_4.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_4_Hys
            // 
            this.nudAlarm_4_Hys.DecimalPlaces = 2;
            this.nudAlarm_4_Hys.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_4_Hys.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_4_Hys.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_4_Hys.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_4_Hys.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_4_Hys.Name = "nudAlarm_4_Hys";
            this.nudAlarm_4_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_Hys.TabIndex = 67;
            this.nudAlarm_4_Hys.Tag = "";
            this.nudAlarm_4_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_4_SP
            // 
            this.nudAlarm_4_SP.DecimalPlaces = 2;
            this.nudAlarm_4_SP.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_4_SP.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_4_SP.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_4_SP.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_4_SP.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_4_SP.Name = "nudAlarm_4_SP";
            this.nudAlarm_4_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_SP.TabIndex = 67;
            this.nudAlarm_4_SP.Tag = "";
            this.nudAlarm_4_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type
            // 
            this.cbx_Alarm_4_Type.FormattingEnabled = true;
            this.cbx_Alarm_4_Type.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_4_Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_4_Type.Name = "cbx_Alarm_4_Type";
            this.cbx_Alarm_4_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_4_Type.TabIndex = 44;
            this.cbx_Alarm_4_Type.Tag = "1";
            this.cbx_Alarm_4_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP
            // 
            this.lblAlarm_4_SP.AutoSize = true;
            this.lblAlarm_4_SP.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_4_SP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_SP.Name = "lblAlarm_4_SP";
            this.lblAlarm_4_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_4_SP.TabIndex = 38;
            this.lblAlarm_4_SP.Text = "Set Point";
            // 
            // lblAlarm_4_Type
            // 
            this.lblAlarm_4_Type.AutoSize = true;
            this.lblAlarm_4_Type.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_4_Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_Type.Name = "lblAlarm_4_Type";
            this.lblAlarm_4_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_4_Type.TabIndex = 37;
            this.lblAlarm_4_Type.Text = "Type";
            // 
            // lblAlarm_4_Hyst
            // 
            this.lblAlarm_4_Hyst.AutoSize = true;
            this.lblAlarm_4_Hyst.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_4_Hyst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_Hyst.Name = "lblAlarm_4_Hyst";
            this.lblAlarm_4_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_4_Hyst.TabIndex = 39;
            this.lblAlarm_4_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit
            // 
            this.chkAlarm_4_Inhibit.AutoSize = true;
            this.chkAlarm_4_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_4_Inhibit.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_4_Inhibit.Name = "chkAlarm_4_Inhibit";
            this.chkAlarm_4_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_4_Inhibit.TabIndex = 40;
            this.chkAlarm_4_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxClippingIP
            // 
            this.gbxClippingIP.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxClippingIP.Controls.Add(this.nudHighClipValue);
            this.gbxClippingIP.Controls.Add(this.nudLowClipValue);
            this.gbxClippingIP.Controls.Add(this.chkHiClip);
            this.gbxClippingIP.Controls.Add(this.chkLoClip);
            this.gbxClippingIP.Controls.Add(this.lblLowClipValue);
            this.gbxClippingIP.Controls.Add(this.lblHighClipValue);
            this.gbxClippingIP.Location = new System.Drawing.Point(11, 206);
            this.gbxClippingIP.Margin = new System.Windows.Forms.Padding(2);
            this.gbxClippingIP.Name = "gbxClippingIP";
            this.gbxClippingIP.Padding = new System.Windows.Forms.Padding(2);
            this.gbxClippingIP.Size = new System.Drawing.Size(422, 98);
            this.gbxClippingIP.TabIndex = 79;
            this.gbxClippingIP.TabStop = false;
            this.gbxClippingIP.Tag = "DCInputBased";
            this.gbxClippingIP.Text = " CLIPPING";
            this.gbxClippingIP.TextColor = System.Drawing.Color.Blue;
            this.gbxClippingIP.Enter += new System.EventHandler(this.gbxClippingIP_Enter);
            // 
            // nudHighClipValue
            // 
            this.nudHighClipValue.DecimalPlaces = 2;
            this.nudHighClipValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudHighClipValue.Location = new System.Drawing.Point(311, 60);
            this.nudHighClipValue.Margin = new System.Windows.Forms.Padding(2);
            this.nudHighClipValue.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudHighClipValue.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudHighClipValue.Name = "nudHighClipValue";
            this.nudHighClipValue.Size = new System.Drawing.Size(90, 20);
            this.nudHighClipValue.TabIndex = 49;
            this.nudHighClipValue.Tag = "DCInputBased";
            this.nudHighClipValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValue
            // 
            this.nudLowClipValue.DecimalPlaces = 2;
            this.nudLowClipValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudLowClipValue.Location = new System.Drawing.Point(105, 60);
            this.nudLowClipValue.Margin = new System.Windows.Forms.Padding(2);
            this.nudLowClipValue.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudLowClipValue.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudLowClipValue.Name = "nudLowClipValue";
            this.nudLowClipValue.Size = new System.Drawing.Size(90, 20);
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
            this.chkHiClip.Location = new System.Drawing.Point(221, 28);
            this.chkHiClip.Margin = new System.Windows.Forms.Padding(2);
            this.chkHiClip.Name = "chkHiClip";
            this.chkHiClip.Size = new System.Drawing.Size(104, 17);
            this.chkHiClip.TabIndex = 46;
            this.chkHiClip.Tag = "DCInputBased";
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
            this.chkLoClip.Location = new System.Drawing.Point(18, 28);
            this.chkLoClip.Margin = new System.Windows.Forms.Padding(2);
            this.chkLoClip.Name = "chkLoClip";
            this.chkLoClip.Size = new System.Drawing.Size(102, 17);
            this.chkLoClip.TabIndex = 41;
            this.chkLoClip.Tag = "DCInputBased";
            this.chkLoClip.Text = "Low Clip            ";
            this.chkLoClip.UseVisualStyleBackColor = true;
            this.chkLoClip.CheckedChanged += new System.EventHandler(this.chkLoClip_CheckedChanged_1);
            // 
            // lblLowClipValue
            // 
            this.lblLowClipValue.AutoSize = true;
            this.lblLowClipValue.Location = new System.Drawing.Point(18, 64);
            this.lblLowClipValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLowClipValue.Name = "lblLowClipValue";
            this.lblLowClipValue.Size = new System.Drawing.Size(77, 13);
            this.lblLowClipValue.TabIndex = 41;
            this.lblLowClipValue.Text = "Low Clip Value";
            // 
            // lblHighClipValue
            // 
            this.lblHighClipValue.AutoSize = true;
            this.lblHighClipValue.Location = new System.Drawing.Point(221, 64);
            this.lblHighClipValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHighClipValue.Name = "lblHighClipValue";
            this.lblHighClipValue.Size = new System.Drawing.Size(79, 13);
            this.lblHighClipValue.TabIndex = 46;
            this.lblHighClipValue.Text = "High Clip Value";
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
            this.gbxAlarm_3.Location = new System.Drawing.Point(448, 159);
            this.gbxAlarm_3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_3.Name = "gbxAlarm_3";
            this.gbxAlarm_3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_3.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_3.TabIndex = 78;
            this.gbxAlarm_3.TabStop = false;
            this.gbxAlarm_3.Text = " ALARM - 3";
            this.gbxAlarm_3.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_3_Hys
            // 
            this.nudAlarm_3_Hys.DecimalPlaces = 2;
            this.nudAlarm_3_Hys.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_3_Hys.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_3_Hys.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_3_Hys.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_3_Hys.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_3_Hys.Name = "nudAlarm_3_Hys";
            this.nudAlarm_3_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_Hys.TabIndex = 67;
            this.nudAlarm_3_Hys.Tag = "";
            this.nudAlarm_3_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_3_SP
            // 
            this.nudAlarm_3_SP.DecimalPlaces = 2;
            this.nudAlarm_3_SP.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_3_SP.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_3_SP.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_3_SP.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_3_SP.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_3_SP.Name = "nudAlarm_3_SP";
            this.nudAlarm_3_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_SP.TabIndex = 67;
            this.nudAlarm_3_SP.Tag = "";
            this.nudAlarm_3_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type
            // 
            this.cbx_Alarm_3_Type.FormattingEnabled = true;
            this.cbx_Alarm_3_Type.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_3_Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_3_Type.Name = "cbx_Alarm_3_Type";
            this.cbx_Alarm_3_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_3_Type.TabIndex = 43;
            this.cbx_Alarm_3_Type.Tag = "1";
            this.cbx_Alarm_3_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type
            // 
            this.lblAlarm_3_Type.AutoSize = true;
            this.lblAlarm_3_Type.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_3_Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_Type.Name = "lblAlarm_3_Type";
            this.lblAlarm_3_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_3_Type.TabIndex = 37;
            this.lblAlarm_3_Type.Text = "Type";
            // 
            // lblAlarm_3_SP
            // 
            this.lblAlarm_3_SP.AutoSize = true;
            this.lblAlarm_3_SP.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_3_SP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_SP.Name = "lblAlarm_3_SP";
            this.lblAlarm_3_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_3_SP.TabIndex = 38;
            this.lblAlarm_3_SP.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst
            // 
            this.lblAlarm_3_Hyst.AutoSize = true;
            this.lblAlarm_3_Hyst.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_3_Hyst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_Hyst.Name = "lblAlarm_3_Hyst";
            this.lblAlarm_3_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_3_Hyst.TabIndex = 39;
            this.lblAlarm_3_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit
            // 
            this.chkAlarm_3_Inhibit.AutoSize = true;
            this.chkAlarm_3_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit.Location = new System.Drawing.Point(11, 116);
            this.chkAlarm_3_Inhibit.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_3_Inhibit.Name = "chkAlarm_3_Inhibit";
            this.chkAlarm_3_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_3_Inhibit.TabIndex = 40;
            this.chkAlarm_3_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit.UseVisualStyleBackColor = true;
            // 
            // nudZeroOffset
            // 
            this.nudZeroOffset.DecimalPlaces = 2;
            this.nudZeroOffset.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudZeroOffset.Location = new System.Drawing.Point(301, 29);
            this.nudZeroOffset.Margin = new System.Windows.Forms.Padding(2);
            this.nudZeroOffset.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudZeroOffset.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudZeroOffset.Name = "nudZeroOffset";
            this.nudZeroOffset.Size = new System.Drawing.Size(100, 20);
            this.nudZeroOffset.TabIndex = 67;
            this.nudZeroOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.gbxAlarm_2.Location = new System.Drawing.Point(657, 9);
            this.gbxAlarm_2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_2.Name = "gbxAlarm_2";
            this.gbxAlarm_2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_2.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_2.TabIndex = 70;
            this.gbxAlarm_2.TabStop = false;
            this.gbxAlarm_2.Text = " ALARM - 2";
            this.gbxAlarm_2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_2_Hys
            // 
            this.nudAlarm_2_Hys.DecimalPlaces = 2;
            this.nudAlarm_2_Hys.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_2_Hys.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_2_Hys.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_2_Hys.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_2_Hys.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_2_Hys.Name = "nudAlarm_2_Hys";
            this.nudAlarm_2_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_Hys.TabIndex = 52;
            this.nudAlarm_2_Hys.Tag = "";
            this.nudAlarm_2_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_2_SP
            // 
            this.nudAlarm_2_SP.DecimalPlaces = 2;
            this.nudAlarm_2_SP.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_2_SP.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_2_SP.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_2_SP.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_2_SP.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_2_SP.Name = "nudAlarm_2_SP";
            this.nudAlarm_2_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_SP.TabIndex = 51;
            this.nudAlarm_2_SP.Tag = "";
            this.nudAlarm_2_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type
            // 
            this.cbx_Alarm_2_Type.FormattingEnabled = true;
            this.cbx_Alarm_2_Type.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_2_Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_2_Type.Name = "cbx_Alarm_2_Type";
            this.cbx_Alarm_2_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_2_Type.TabIndex = 42;
            this.cbx_Alarm_2_Type.Tag = "1";
            this.cbx_Alarm_2_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP
            // 
            this.lblAlarm_2_SP.AutoSize = true;
            this.lblAlarm_2_SP.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_2_SP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_SP.Name = "lblAlarm_2_SP";
            this.lblAlarm_2_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_2_SP.TabIndex = 38;
            this.lblAlarm_2_SP.Text = "Set Point";
            // 
            // lblAlarm_2_Type
            // 
            this.lblAlarm_2_Type.AutoSize = true;
            this.lblAlarm_2_Type.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_2_Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_Type.Name = "lblAlarm_2_Type";
            this.lblAlarm_2_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_2_Type.TabIndex = 37;
            this.lblAlarm_2_Type.Text = "Type";
            // 
            // lblAlarm_2_Hyst
            // 
            this.lblAlarm_2_Hyst.AutoSize = true;
            this.lblAlarm_2_Hyst.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_2_Hyst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_Hyst.Name = "lblAlarm_2_Hyst";
            this.lblAlarm_2_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_2_Hyst.TabIndex = 39;
            this.lblAlarm_2_Hyst.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit
            // 
            this.chkAlarm_2_Inhibit.AutoSize = true;
            this.chkAlarm_2_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit.Location = new System.Drawing.Point(8, 116);
            this.chkAlarm_2_Inhibit.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_2_Inhibit.Name = "chkAlarm_2_Inhibit";
            this.chkAlarm_2_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_2_Inhibit.TabIndex = 40;
            this.chkAlarm_2_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit.UseVisualStyleBackColor = true;
            // 
            // gbxDCRange
            // 
            this.gbxDCRange.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCRange.Controls.Add(this.nudRangeHigh);
            this.gbxDCRange.Controls.Add(this.nudRangeLow);
            this.gbxDCRange.Controls.Add(this.lblRangeLow);
            this.gbxDCRange.Controls.Add(this.lblRangeHigh);
            this.gbxDCRange.Location = new System.Drawing.Point(230, 99);
            this.gbxDCRange.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDCRange.Name = "gbxDCRange";
            this.gbxDCRange.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDCRange.Size = new System.Drawing.Size(203, 93);
            this.gbxDCRange.TabIndex = 69;
            this.gbxDCRange.TabStop = false;
            this.gbxDCRange.Tag = "DCInputBased";
            this.gbxDCRange.Text = " DC RANGE";
            this.gbxDCRange.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHigh
            // 
            this.nudRangeHigh.DecimalPlaces = 2;
            this.nudRangeHigh.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRangeHigh.Location = new System.Drawing.Point(79, 56);
            this.nudRangeHigh.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeHigh.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudRangeHigh.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudRangeHigh.Name = "nudRangeHigh";
            this.nudRangeHigh.Size = new System.Drawing.Size(100, 20);
            this.nudRangeHigh.TabIndex = 48;
            this.nudRangeHigh.Tag = "DCInputBased";
            this.nudRangeHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLow
            // 
            this.nudRangeLow.DecimalPlaces = 2;
            this.nudRangeLow.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRangeLow.Location = new System.Drawing.Point(79, 25);
            this.nudRangeLow.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeLow.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudRangeLow.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudRangeLow.Name = "nudRangeLow";
            this.nudRangeLow.Size = new System.Drawing.Size(100, 20);
            this.nudRangeLow.TabIndex = 47;
            this.nudRangeLow.Tag = "DCInputBased";
            this.nudRangeLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLow
            // 
            this.lblRangeLow.AutoSize = true;
            this.lblRangeLow.Location = new System.Drawing.Point(17, 29);
            this.lblRangeLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRangeLow.Name = "lblRangeLow";
            this.lblRangeLow.Size = new System.Drawing.Size(27, 13);
            this.lblRangeLow.TabIndex = 29;
            this.lblRangeLow.Tag = "DCInputBased";
            this.lblRangeLow.Text = "Low";
            // 
            // lblRangeHigh
            // 
            this.lblRangeHigh.AutoSize = true;
            this.lblRangeHigh.Location = new System.Drawing.Point(17, 60);
            this.lblRangeHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRangeHigh.Name = "lblRangeHigh";
            this.lblRangeHigh.Size = new System.Drawing.Size(29, 13);
            this.lblRangeHigh.TabIndex = 30;
            this.lblRangeHigh.Tag = "DCInputBased";
            this.lblRangeHigh.Text = "High";
            // 
            // cbxRsln
            // 
            this.cbxRsln.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxRsln.FormattingEnabled = true;
            this.cbxRsln.Location = new System.Drawing.Point(301, 63);
            this.cbxRsln.Margin = new System.Windows.Forms.Padding(2);
            this.cbxRsln.Name = "cbxRsln";
            this.cbxRsln.Size = new System.Drawing.Size(100, 21);
            this.cbxRsln.TabIndex = 66;
            this.cbxRsln.Tag = "DCInputBased";
            this.cbxRsln.Text = "0.01";
            this.cbxRsln.SelectedIndexChanged += new System.EventHandler(this.cbxRsln_SelectedIndexChanged);
            // 
            // cbxUnits
            // 
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(60, 63);
            this.cbxUnits.Margin = new System.Windows.Forms.Padding(2);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(106, 21);
            this.cbxUnits.TabIndex = 66;
            this.cbxUnits.Tag = "1";
            this.cbxUnits.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged_1);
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
            this.gbxAlarm_1.Location = new System.Drawing.Point(448, 9);
            this.gbxAlarm_1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_1.Name = "gbxAlarm_1";
            this.gbxAlarm_1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_1.Size = new System.Drawing.Size(199, 145);
            this.gbxAlarm_1.TabIndex = 71;
            this.gbxAlarm_1.TabStop = false;
            this.gbxAlarm_1.Text = " ALARM - 1 ";
            this.gbxAlarm_1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_1_Hys
            // 
            this.nudAlarm_1_Hys.DecimalPlaces = 2;
            this.nudAlarm_1_Hys.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_1_Hys.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_1_Hys.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_1_Hys.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_1_Hys.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_1_Hys.Name = "nudAlarm_1_Hys";
            this.nudAlarm_1_Hys.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_Hys.TabIndex = 51;
            this.nudAlarm_1_Hys.Tag = "";
            this.nudAlarm_1_Hys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_1_SP
            // 
            this.nudAlarm_1_SP.DecimalPlaces = 2;
            this.nudAlarm_1_SP.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_1_SP.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_1_SP.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_1_SP.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_1_SP.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_1_SP.Name = "nudAlarm_1_SP";
            this.nudAlarm_1_SP.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_SP.TabIndex = 50;
            this.nudAlarm_1_SP.Tag = "";
            this.nudAlarm_1_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type
            // 
            this.cbx_Alarm_1_Type.FormattingEnabled = true;
            this.cbx_Alarm_1_Type.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_1_Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_1_Type.Name = "cbx_Alarm_1_Type";
            this.cbx_Alarm_1_Type.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_1_Type.TabIndex = 41;
            this.cbx_Alarm_1_Type.Tag = "1";
            this.cbx_Alarm_1_Type.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type
            // 
            this.lblAlarm_1_Type.AutoSize = true;
            this.lblAlarm_1_Type.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_1_Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_Type.Name = "lblAlarm_1_Type";
            this.lblAlarm_1_Type.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_1_Type.TabIndex = 37;
            this.lblAlarm_1_Type.Text = "Type";
            // 
            // lblAlarm_1_SP
            // 
            this.lblAlarm_1_SP.AutoSize = true;
            this.lblAlarm_1_SP.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_1_SP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_SP.Name = "lblAlarm_1_SP";
            this.lblAlarm_1_SP.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_1_SP.TabIndex = 38;
            this.lblAlarm_1_SP.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit
            // 
            this.chkAlarm_1_Inhibit.AutoSize = true;
            this.chkAlarm_1_Inhibit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit.Location = new System.Drawing.Point(10, 116);
            this.chkAlarm_1_Inhibit.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_1_Inhibit.Name = "chkAlarm_1_Inhibit";
            this.chkAlarm_1_Inhibit.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_1_Inhibit.TabIndex = 40;
            this.chkAlarm_1_Inhibit.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst
            // 
            this.lblAlarm_1_Hyst.AutoSize = true;
            this.lblAlarm_1_Hyst.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_1_Hyst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_Hyst.Name = "lblAlarm_1_Hyst";
            this.lblAlarm_1_Hyst.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_1_Hyst.TabIndex = 39;
            this.lblAlarm_1_Hyst.Text = "Hysteresis";
            // 
            // cbxInputType
            // 
            this.cbxInputType.FormattingEnabled = true;
            this.cbxInputType.Location = new System.Drawing.Point(60, 29);
            this.cbxInputType.Margin = new System.Windows.Forms.Padding(2);
            this.cbxInputType.Name = "cbxInputType";
            this.cbxInputType.Size = new System.Drawing.Size(106, 21);
            this.cbxInputType.TabIndex = 66;
            this.cbxInputType.Tag = "1";
            this.cbxInputType.Text = "RTD Pt100";
            this.cbxInputType.SelectedIndexChanged += new System.EventHandler(this.cbxInputType_SelectedIndexChanged);
            // 
            // lblInputType
            // 
            this.lblInputType.AutoSize = true;
            this.lblInputType.Location = new System.Drawing.Point(18, 33);
            this.lblInputType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputType.Name = "lblInputType";
            this.lblInputType.Size = new System.Drawing.Size(31, 13);
            this.lblInputType.TabIndex = 20;
            this.lblInputType.Text = "Type";
            // 
            // lblRsln
            // 
            this.lblRsln.AutoSize = true;
            this.lblRsln.Location = new System.Drawing.Point(232, 67);
            this.lblRsln.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRsln.Name = "lblRsln";
            this.lblRsln.Size = new System.Drawing.Size(57, 13);
            this.lblRsln.TabIndex = 23;
            this.lblRsln.Tag = "DCInputBased";
            this.lblRsln.Text = "Resolution";
            // 
            // gbxDCSignal
            // 
            this.gbxDCSignal.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCSignal.Controls.Add(this.nudSignalHigh);
            this.gbxDCSignal.Controls.Add(this.nudSignalLow);
            this.gbxDCSignal.Controls.Add(this.lblSignalLowIP);
            this.gbxDCSignal.Controls.Add(this.lblSignalHighIP);
            this.gbxDCSignal.Location = new System.Drawing.Point(11, 99);
            this.gbxDCSignal.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDCSignal.Name = "gbxDCSignal";
            this.gbxDCSignal.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDCSignal.Size = new System.Drawing.Size(203, 93);
            this.gbxDCSignal.TabIndex = 68;
            this.gbxDCSignal.TabStop = false;
            this.gbxDCSignal.Tag = "DCInputBased";
            this.gbxDCSignal.Text = " DC SIGNAL";
            this.gbxDCSignal.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSignalHigh
            // 
            this.nudSignalHigh.DecimalPlaces = 2;
            this.nudSignalHigh.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSignalHigh.Location = new System.Drawing.Point(81, 56);
            this.nudSignalHigh.Margin = new System.Windows.Forms.Padding(2);
            this.nudSignalHigh.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSignalHigh.Name = "nudSignalHigh";
            this.nudSignalHigh.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHigh.TabIndex = 46;
            this.nudSignalHigh.Tag = "DCInputBased";
            this.nudSignalHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHigh.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // nudSignalLow
            // 
            this.nudSignalLow.DecimalPlaces = 2;
            this.nudSignalLow.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSignalLow.Location = new System.Drawing.Point(81, 25);
            this.nudSignalLow.Margin = new System.Windows.Forms.Padding(2);
            this.nudSignalLow.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSignalLow.Name = "nudSignalLow";
            this.nudSignalLow.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLow.TabIndex = 45;
            this.nudSignalLow.Tag = "DCInputBased";
            this.nudSignalLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLow.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // lblSignalLowIP
            // 
            this.lblSignalLowIP.AutoSize = true;
            this.lblSignalLowIP.Location = new System.Drawing.Point(18, 29);
            this.lblSignalLowIP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSignalLowIP.Name = "lblSignalLowIP";
            this.lblSignalLowIP.Size = new System.Drawing.Size(27, 13);
            this.lblSignalLowIP.TabIndex = 27;
            this.lblSignalLowIP.Tag = "DCInputBased";
            this.lblSignalLowIP.Text = "Low";
            // 
            // lblSignalHighIP
            // 
            this.lblSignalHighIP.AutoSize = true;
            this.lblSignalHighIP.Location = new System.Drawing.Point(18, 60);
            this.lblSignalHighIP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSignalHighIP.Name = "lblSignalHighIP";
            this.lblSignalHighIP.Size = new System.Drawing.Size(29, 13);
            this.lblSignalHighIP.TabIndex = 28;
            this.lblSignalHighIP.Tag = "DCInputBased";
            this.lblSignalHighIP.Text = "High";
            // 
            // lblZeroOffset
            // 
            this.lblZeroOffset.AutoSize = true;
            this.lblZeroOffset.Location = new System.Drawing.Point(232, 33);
            this.lblZeroOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblZeroOffset.Name = "lblZeroOffset";
            this.lblZeroOffset.Size = new System.Drawing.Size(60, 13);
            this.lblZeroOffset.TabIndex = 55;
            this.lblZeroOffset.Tag = "";
            this.lblZeroOffset.Text = "Zero Offset";
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Location = new System.Drawing.Point(18, 67);
            this.lblUnits.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(31, 13);
            this.lblUnits.TabIndex = 25;
            this.lblUnits.Text = "Units";
            // 
            // btnDN
            // 
            this.btnDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDN.Location = new System.Drawing.Point(428, 15);
            this.btnDN.Margin = new System.Windows.Forms.Padding(2);
            this.btnDN.Name = "btnDN";
            this.btnDN.Size = new System.Drawing.Size(30, 30);
            this.btnDN.TabIndex = 82;
            this.btnDN.Text = "-";
            this.btnDN.UseVisualStyleBackColor = true;
            this.btnDN.Click += new System.EventHandler(this.BtnDN_Click);
            // 
            // tbc_COMS4444
            // 
            this.tbc_COMS4444.Controls.Add(this.tab_AI);
            this.tbc_COMS4444.Controls.Add(this.tab_AO);
            this.tbc_COMS4444.Controls.Add(this.tab_DI);
            this.tbc_COMS4444.Controls.Add(this.tab_DO);
            this.tbc_COMS4444.Location = new System.Drawing.Point(11, 76);
            this.tbc_COMS4444.Name = "tbc_COMS4444";
            this.tbc_COMS4444.SelectedIndex = 0;
            this.tbc_COMS4444.Size = new System.Drawing.Size(909, 407);
            this.tbc_COMS4444.TabIndex = 67;
            this.tbc_COMS4444.SelectedIndexChanged += new System.EventHandler(this.Tbc_COMS4444_SelectedIndexChanged);
            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(228, 5);
            this.gbxDeviceOperation.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDeviceOperation.Size = new System.Drawing.Size(200, 65);
            this.gbxDeviceOperation.TabIndex = 83;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = " DEVICE OPERATION";
            this.gbxDeviceOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromDevice.Location = new System.Drawing.Point(12, 23);
            this.btnReadFromDevice.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(80, 30);
            this.btnReadFromDevice.TabIndex = 63;
            this.btnReadFromDevice.Text = "Read";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToDevice.Location = new System.Drawing.Point(106, 23);
            this.btnWriteToDevice.Margin = new System.Windows.Forms.Padding(2);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(80, 30);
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
            this.gbxFileOperation.Location = new System.Drawing.Point(16, 4);
            this.gbxFileOperation.Margin = new System.Windows.Forms.Padding(2);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Padding = new System.Windows.Forms.Padding(2);
            this.gbxFileOperation.Size = new System.Drawing.Size(200, 65);
            this.gbxFileOperation.TabIndex = 82;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = " FILE OPERATION";
            this.gbxFileOperation.TextColor = System.Drawing.Color.Blue;
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadFromFile.Location = new System.Drawing.Point(13, 23);
            this.btnReadFromFile.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadFromFile.Name = "btnReadFromFile";
            this.btnReadFromFile.Size = new System.Drawing.Size(80, 30);
            this.btnReadFromFile.TabIndex = 62;
            this.btnReadFromFile.Text = "Read ";
            this.btnReadFromFile.UseVisualStyleBackColor = true;
            this.btnReadFromFile.Click += new System.EventHandler(this.btnReadFromFile_Click);
            // 
            // btnWriteToFile
            // 
            this.btnWriteToFile.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWriteToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteToFile.Location = new System.Drawing.Point(104, 23);
            this.btnWriteToFile.Margin = new System.Windows.Forms.Padding(2);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(80, 30);
            this.btnWriteToFile.TabIndex = 61;
            this.btnWriteToFile.Text = "Write";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // gbxFailSafeTime
            // 
            this.gbxFailSafeTime.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxFailSafeTime.Controls.Add(this.nudFailSafeTime);
            this.gbxFailSafeTime.Controls.Add(this.lblFailSafeTime);
            this.gbxFailSafeTime.Location = new System.Drawing.Point(764, 9);
            this.gbxFailSafeTime.Margin = new System.Windows.Forms.Padding(2);
            this.gbxFailSafeTime.Name = "gbxFailSafeTime";
            this.gbxFailSafeTime.Padding = new System.Windows.Forms.Padding(2);
            this.gbxFailSafeTime.Size = new System.Drawing.Size(150, 65);
            this.gbxFailSafeTime.TabIndex = 114;
            this.gbxFailSafeTime.TabStop = false;
            this.gbxFailSafeTime.TextColor = System.Drawing.Color.Blue;
            this.gbxFailSafeTime.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudFailSafeTime
            // 
            this.nudFailSafeTime.Location = new System.Drawing.Point(28, 34);
            this.nudFailSafeTime.Margin = new System.Windows.Forms.Padding(2);
            this.nudFailSafeTime.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudFailSafeTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFailSafeTime.Name = "nudFailSafeTime";
            this.nudFailSafeTime.Size = new System.Drawing.Size(100, 20);
            this.nudFailSafeTime.TabIndex = 90;
            this.nudFailSafeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudFailSafeTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblFailSafeTime
            // 
            this.lblFailSafeTime.AutoSize = true;
            this.lblFailSafeTime.Location = new System.Drawing.Point(21, 10);
            this.lblFailSafeTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailSafeTime.Name = "lblFailSafeTime";
            this.lblFailSafeTime.Size = new System.Drawing.Size(108, 13);
            this.lblFailSafeTime.TabIndex = 104;
            this.lblFailSafeTime.Text = "Fail Safe Time ( Sec )";
            // 
            // FormCOMS4444Parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(929, 486);
            this.Controls.Add(this.gbxFailSafeTime);
            this.Controls.Add(this.tbc_COMS4444);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCOMS4444Parameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMS4444 Parameter Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCOMS4444Parameters_FormClosed);
            this.Load += new System.EventHandler(this.FormCOMS4444Parameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormCOMS4444Parameters_Paint);
            this.tab_DO.ResumeLayout(false);
            this.gbxSavePulseTM.ResumeLayout(false);
            this.gbxSavePulseTM.PerformLayout();
            this.gbxDO4.ResumeLayout(false);
            this.gbxDO4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO4)).EndInit();
            this.gbxfailSafeDo4.ResumeLayout(false);
            this.gbxfailSafeDo4.PerformLayout();
            this.gbxDO3.ResumeLayout(false);
            this.gbxDO3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO3)).EndInit();
            this.gbxfailSafeDo3.ResumeLayout(false);
            this.gbxfailSafeDo3.PerformLayout();
            this.gbxDO2.ResumeLayout(false);
            this.gbxDO2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO2)).EndInit();
            this.gbxfailSafeDo2.ResumeLayout(false);
            this.gbxfailSafeDo2.PerformLayout();
            this.gbxDO1.ResumeLayout(false);
            this.gbxDO1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO1)).EndInit();
            this.gbxfailSafeDo1.ResumeLayout(false);
            this.gbxfailSafeDo1.PerformLayout();
            this.tab_DI.ResumeLayout(false);
            this.gbxDIType.ResumeLayout(false);
            this.gbxDIType.PerformLayout();
            this.gbxDI4.ResumeLayout(false);
            this.gbxDI4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).EndInit();
            this.gbxDI3.ResumeLayout(false);
            this.gbxDI3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).EndInit();
            this.gbxDI2.ResumeLayout(false);
            this.gbxDI2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).EndInit();
            this.gbxDI1.ResumeLayout(false);
            this.gbxDI1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).EndInit();
            this.tab_AO.ResumeLayout(false);
            this.gbxAnalogOP4.ResumeLayout(false);
            this.gbxAnalogOP4.PerformLayout();
            this.gbxAO4FailSafeEnable.ResumeLayout(false);
            this.gbxAO4FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4Low)).EndInit();
            this.gbxAnalogOP2.ResumeLayout(false);
            this.gbxAnalogOP2.PerformLayout();
            this.gbxAO2FailSafeEnable.ResumeLayout(false);
            this.gbxAO2FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2Low)).EndInit();
            this.gbxAnalogOP3.ResumeLayout(false);
            this.gbxAnalogOP3.PerformLayout();
            this.gbxAO3FailSafeEnable.ResumeLayout(false);
            this.gbxAO3FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3Low)).EndInit();
            this.gbxAnalogOP1.ResumeLayout(false);
            this.gbxAnalogOP1.PerformLayout();
            this.gbxAO1FailSafeEnable.ResumeLayout(false);
            this.gbxAO1FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1Low)).EndInit();
            this.tab_AI.ResumeLayout(false);
            this.tab_AI.PerformLayout();
            this.gbxAI.ResumeLayout(false);
            this.gbxAI.PerformLayout();
            this.gbxAlarm_4.ResumeLayout(false);
            this.gbxAlarm_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP)).EndInit();
            this.gbxClippingIP.ResumeLayout(false);
            this.gbxClippingIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValue)).EndInit();
            this.gbxAlarm_3.ResumeLayout(false);
            this.gbxAlarm_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffset)).EndInit();
            this.gbxAlarm_2.ResumeLayout(false);
            this.gbxAlarm_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP)).EndInit();
            this.gbxDCRange.ResumeLayout(false);
            this.gbxDCRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLow)).EndInit();
            this.gbxAlarm_1.ResumeLayout(false);
            this.gbxAlarm_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP)).EndInit();
            this.gbxDCSignal.ResumeLayout(false);
            this.gbxDCSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLow)).EndInit();
            this.tbc_COMS4444.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            this.gbxFileOperation.ResumeLayout(false);
            this.gbxFailSafeTime.ResumeLayout(false);
            this.gbxFailSafeTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSafeTime)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
