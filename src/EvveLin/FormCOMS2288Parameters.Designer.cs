namespace EvveLin
{
    partial class FormCOMS2288Parameters
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.tab_DO = new System.Windows.Forms.TabPage();
            this.gbxSavePulseTM = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbPulseTMSaveNo = new System.Windows.Forms.RadioButton();
            this.rdbPulseTMSaveYes = new System.Windows.Forms.RadioButton();
            this.gbxDO8 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo8 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO8 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO8 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO8 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO8 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO8 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO8 = new System.Windows.Forms.Label();
            this.cbxDO8Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO8Type = new System.Windows.Forms.Label();
            this.gbxDO7 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo7 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO7 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO7 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO7 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO7 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO7 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO7 = new System.Windows.Forms.Label();
            this.cbxDO7Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO7Type = new System.Windows.Forms.Label();
            this.gbxDO6 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo6 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO6 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO6 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO6 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO6 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO6 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO6 = new System.Windows.Forms.Label();
            this.cbxDO6Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO6Type = new System.Windows.Forms.Label();
            this.gbxDO5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudPulseOffTimeDO5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudPulseOnTimeDO5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxfailSafeDo5 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbFailsafeOffDO5 = new System.Windows.Forms.RadioButton();
            this.rdbFailsafeOnDO5 = new System.Windows.Forms.RadioButton();
            this.chkfailSafeEnableDO5 = new System.Windows.Forms.CheckBox();
            this.lblFailsafeStsDO5 = new System.Windows.Forms.Label();
            this.lblPulseOffTimeDO5 = new System.Windows.Forms.Label();
            this.lblPulseOnTimeDO5 = new System.Windows.Forms.Label();
            this.cbxDO5Type = new PPIComboBoxLib.PPIComboBox();
            this.lblDO5Type = new System.Windows.Forms.Label();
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
            this.gbxDI8 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi8 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi8 = new System.Windows.Forms.Label();
            this.gbxDI7 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi7 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi7 = new System.Windows.Forms.Label();
            this.gbxDI6 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi6 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi6 = new System.Windows.Forms.Label();
            this.gbxDI5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi5 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi5 = new System.Windows.Forms.Label();
            this.gbxDI4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi4 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi4 = new System.Windows.Forms.Label();
            this.gbxDI3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi3 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi3 = new System.Windows.Forms.Label();
            this.gbxDI2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi2 = new System.Windows.Forms.Label();
            this.gbxDI1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudDebouncingTimedi1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblDebounicingTimedi1 = new System.Windows.Forms.Label();
            this.tab_AO = new System.Windows.Forms.TabPage();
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
            this.gbxAnalogIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAlarm_4_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.gbxClippingIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValueIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValueIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClipIP2 = new System.Windows.Forms.CheckBox();
            this.chkLoClipIP2 = new System.Windows.Forms.CheckBox();
            this.lblLowClipValueIP2 = new System.Windows.Forms.Label();
            this.lblHighClipValueIP2 = new System.Windows.Forms.Label();
            this.gbxAlarm_3_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.nudZeroOffsetIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_2_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.gbxDCRangeIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHighIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLowIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLowIP2 = new System.Windows.Forms.Label();
            this.lblRangeHighIP2 = new System.Windows.Forms.Label();
            this.cbxResolutionIP2 = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnitsIP2 = new PPIComboBoxLib.PPIComboBox();
            this.gbxAlarm_1_IP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP_IP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type_IP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type_IP2 = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP_IP2 = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit_IP2 = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst_IP2 = new System.Windows.Forms.Label();
            this.cbxInputTypeIP2 = new PPIComboBoxLib.PPIComboBox();
            this.lblInputTypeIP2 = new System.Windows.Forms.Label();
            this.lblResolutionIP2 = new System.Windows.Forms.Label();
            this.gbxDCSignalIP2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHighIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLowIP2 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLowIP2 = new System.Windows.Forms.Label();
            this.lblSignalHighIP2 = new System.Windows.Forms.Label();
            this.lblZeroOffsetIP2 = new System.Windows.Forms.Label();
            this.lblUnitsIP2 = new System.Windows.Forms.Label();
            this.gbxAnalogIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.gbxAlarm_4_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_4_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_4_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_4_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_4_SP_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_4_Hyst_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_4_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.gbxClippingIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudHighClipValueIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudLowClipValueIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.chkHiClipIP1 = new System.Windows.Forms.CheckBox();
            this.chkLoClipIP1 = new System.Windows.Forms.CheckBox();
            this.lblLowClipValueIP1 = new System.Windows.Forms.Label();
            this.lblHighClipValueIP1 = new System.Windows.Forms.Label();
            this.gbxAlarm_3_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_3_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_3_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_3_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_3_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_3_SP_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_3_Hyst_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_3_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.nudZeroOffsetIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.gbxAlarm_2_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_2_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_2_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_2_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_2_SP_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_2_Hyst_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_2_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.gbxDCRangeIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudRangeHighIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudRangeLowIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblRangeLowIP1 = new System.Windows.Forms.Label();
            this.lblRangeHighIP1 = new System.Windows.Forms.Label();
            this.cbxResolutionIP1 = new PPIComboBoxLib.PPIComboBox();
            this.cbxUnitsIP1 = new PPIComboBoxLib.PPIComboBox();
            this.gbxAlarm_1_IP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAlarm_1_Hys_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudAlarm_1_SP_IP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbx_Alarm_1_Type_IP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblAlarm_1_Type_IP1 = new System.Windows.Forms.Label();
            this.lblAlarm_1_SP_IP1 = new System.Windows.Forms.Label();
            this.chkAlarm_1_Inhibit_IP1 = new System.Windows.Forms.CheckBox();
            this.lblAlarm_1_Hyst_IP1 = new System.Windows.Forms.Label();
            this.cbxInputTypeIP1 = new PPIComboBoxLib.PPIComboBox();
            this.lblInputTypeIP1 = new System.Windows.Forms.Label();
            this.lblResolutionIP1 = new System.Windows.Forms.Label();
            this.gbxDCSignalIP1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSignalHighIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.nudSignalLowIP1 = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblSignalLowIP1 = new System.Windows.Forms.Label();
            this.lblSignalHighIP1 = new System.Windows.Forms.Label();
            this.lblZeroOffsetIP1 = new System.Windows.Forms.Label();
            this.lblUnitsIP1 = new System.Windows.Forms.Label();
            this.tbc_COMS2288 = new System.Windows.Forms.TabControl();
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
            this.gbxDO8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO8)).BeginInit();
            this.gbxfailSafeDo8.SuspendLayout();
            this.gbxDO7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO7)).BeginInit();
            this.gbxfailSafeDo7.SuspendLayout();
            this.gbxDO6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO6)).BeginInit();
            this.gbxfailSafeDo6.SuspendLayout();
            this.gbxDO5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO5)).BeginInit();
            this.gbxfailSafeDo5.SuspendLayout();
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
            this.gbxDI8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).BeginInit();
            this.gbxDI7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).BeginInit();
            this.gbxDI6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).BeginInit();
            this.gbxDI5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).BeginInit();
            this.gbxDI4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi4)).BeginInit();
            this.gbxDI3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi3)).BeginInit();
            this.gbxDI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi2)).BeginInit();
            this.gbxDI1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi1)).BeginInit();
            this.tab_AO.SuspendLayout();
            this.gbxAnalogOP2.SuspendLayout();
            this.gbxAO2FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2Low)).BeginInit();
            this.gbxAnalogOP1.SuspendLayout();
            this.gbxAO1FailSafeEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1FailSafeCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1Low)).BeginInit();
            this.tab_AI.SuspendLayout();
            this.gbxAnalogIP2.SuspendLayout();
            this.gbxAlarm_4_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP2)).BeginInit();
            this.gbxClippingIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP2)).BeginInit();
            this.gbxAlarm_3_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP2)).BeginInit();
            this.gbxAlarm_2_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP2)).BeginInit();
            this.gbxDCRangeIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP2)).BeginInit();
            this.gbxAlarm_1_IP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP2)).BeginInit();
            this.gbxDCSignalIP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP2)).BeginInit();
            this.gbxAnalogIP1.SuspendLayout();
            this.gbxAlarm_4_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP1)).BeginInit();
            this.gbxClippingIP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP1)).BeginInit();
            this.gbxAlarm_3_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP1)).BeginInit();
            this.gbxAlarm_2_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP1)).BeginInit();
            this.gbxDCRangeIP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP1)).BeginInit();
            this.gbxAlarm_1_IP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP1)).BeginInit();
            this.gbxDCSignalIP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP1)).BeginInit();
            this.tbc_COMS2288.SuspendLayout();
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
            this.tab_DO.Controls.Add(this.gbxDO8);
            this.tab_DO.Controls.Add(this.gbxDO7);
            this.tab_DO.Controls.Add(this.gbxDO6);
            this.tab_DO.Controls.Add(this.gbxDO5);
            this.tab_DO.Controls.Add(this.gbxDO4);
            this.tab_DO.Controls.Add(this.gbxDO3);
            this.tab_DO.Controls.Add(this.gbxDO2);
            this.tab_DO.Controls.Add(this.gbxDO1);
            this.tab_DO.Location = new System.Drawing.Point(4, 22);
            this.tab_DO.Margin = new System.Windows.Forms.Padding(2);
            this.tab_DO.Name = "tab_DO";
            this.tab_DO.Size = new System.Drawing.Size(887, 584);
            this.tab_DO.TabIndex = 3;
            this.tab_DO.Text = "Digital Outputs";
            // 
            // gbxSavePulseTM
            // 
            this.gbxSavePulseTM.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxSavePulseTM.Controls.Add(this.rdbPulseTMSaveNo);
            this.gbxSavePulseTM.Controls.Add(this.rdbPulseTMSaveYes);
            this.gbxSavePulseTM.Location = new System.Drawing.Point(903, 5);
            this.gbxSavePulseTM.Margin = new System.Windows.Forms.Padding(2);
            this.gbxSavePulseTM.Name = "gbxSavePulseTM";
            this.gbxSavePulseTM.Padding = new System.Windows.Forms.Padding(2);
            this.gbxSavePulseTM.Size = new System.Drawing.Size(140, 50);
            this.gbxSavePulseTM.TabIndex = 120;
            this.gbxSavePulseTM.TabStop = false;
            this.gbxSavePulseTM.Text = "Save Pulse Time";
            this.gbxSavePulseTM.TextColor = System.Drawing.Color.Blue;
            this.gbxSavePulseTM.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // rdbPulseTMSaveNo
            // 
            this.rdbPulseTMSaveNo.AutoSize = true;
            this.rdbPulseTMSaveNo.Location = new System.Drawing.Point(80, 21);
            this.rdbPulseTMSaveNo.Margin = new System.Windows.Forms.Padding(2);
            this.rdbPulseTMSaveNo.Name = "rdbPulseTMSaveNo";
            this.rdbPulseTMSaveNo.Size = new System.Drawing.Size(41, 17);
            this.rdbPulseTMSaveNo.TabIndex = 8;
            this.rdbPulseTMSaveNo.TabStop = true;
            this.rdbPulseTMSaveNo.Text = "NO";
            this.rdbPulseTMSaveNo.UseVisualStyleBackColor = true;
            // 
            // rdbPulseTMSaveYes
            // 
            this.rdbPulseTMSaveYes.AutoSize = true;
            this.rdbPulseTMSaveYes.Location = new System.Drawing.Point(20, 21);
            this.rdbPulseTMSaveYes.Margin = new System.Windows.Forms.Padding(2);
            this.rdbPulseTMSaveYes.Name = "rdbPulseTMSaveYes";
            this.rdbPulseTMSaveYes.Size = new System.Drawing.Size(46, 17);
            this.rdbPulseTMSaveYes.TabIndex = 7;
            this.rdbPulseTMSaveYes.TabStop = true;
            this.rdbPulseTMSaveYes.Text = "YES";
            this.rdbPulseTMSaveYes.UseVisualStyleBackColor = true;
            // 
            // gbxDO8
            // 
            this.gbxDO8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO8.Controls.Add(this.nudPulseOffTimeDO8);
            this.gbxDO8.Controls.Add(this.nudPulseOnTimeDO8);
            this.gbxDO8.Controls.Add(this.gbxfailSafeDo8);
            this.gbxDO8.Controls.Add(this.lblPulseOffTimeDO8);
            this.gbxDO8.Controls.Add(this.lblPulseOnTimeDO8);
            this.gbxDO8.Controls.Add(this.cbxDO8Type);
            this.gbxDO8.Controls.Add(this.lblDO8Type);
            this.gbxDO8.Location = new System.Drawing.Point(456, 356);
            this.gbxDO8.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO8.Name = "gbxDO8";
            this.gbxDO8.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO8.Size = new System.Drawing.Size(437, 113);
            this.gbxDO8.TabIndex = 121;
            this.gbxDO8.TabStop = false;
            this.gbxDO8.Text = " DO - 8";
            this.gbxDO8.TextColor = System.Drawing.Color.Blue;
            this.gbxDO8.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO8
            // 
            this.nudPulseOffTimeDO8.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO8.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO8.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO8.Name = "nudPulseOffTimeDO8";
            this.nudPulseOffTimeDO8.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO8.TabIndex = 89;
            this.nudPulseOffTimeDO8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO8
            // 
            this.nudPulseOnTimeDO8.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO8.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO8.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO8.Name = "nudPulseOnTimeDO8";
            this.nudPulseOnTimeDO8.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO8.TabIndex = 88;
            this.nudPulseOnTimeDO8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo8
            // 
            this.gbxfailSafeDo8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo8.Controls.Add(this.rdbFailsafeOffDO8);
            this.gbxfailSafeDo8.Controls.Add(this.rdbFailsafeOnDO8);
            this.gbxfailSafeDo8.Controls.Add(this.chkfailSafeEnableDO8);
            this.gbxfailSafeDo8.Controls.Add(this.lblFailsafeStsDO8);
            this.gbxfailSafeDo8.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo8.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo8.Name = "gbxfailSafeDo8";
            this.gbxfailSafeDo8.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo8.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo8.TabIndex = 87;
            this.gbxfailSafeDo8.TabStop = false;
            this.gbxfailSafeDo8.Text = " Fail Safe  ";
            this.gbxfailSafeDo8.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO8
            // 
            this.rdbFailsafeOffDO8.AutoSize = true;
            this.rdbFailsafeOffDO8.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO8.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO8.Name = "rdbFailsafeOffDO8";
            this.rdbFailsafeOffDO8.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO8.TabIndex = 8;
            this.rdbFailsafeOffDO8.TabStop = true;
            this.rdbFailsafeOffDO8.Text = "OFF";
            this.rdbFailsafeOffDO8.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO8
            // 
            this.rdbFailsafeOnDO8.AutoSize = true;
            this.rdbFailsafeOnDO8.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO8.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO8.Name = "rdbFailsafeOnDO8";
            this.rdbFailsafeOnDO8.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO8.TabIndex = 7;
            this.rdbFailsafeOnDO8.TabStop = true;
            this.rdbFailsafeOnDO8.Text = "ON";
            this.rdbFailsafeOnDO8.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO8
            // 
            this.chkfailSafeEnableDO8.AutoSize = true;
            this.chkfailSafeEnableDO8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO8.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO8.Name = "chkfailSafeEnableDO8";
            this.chkfailSafeEnableDO8.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO8.TabIndex = 6;
            this.chkfailSafeEnableDO8.Text = "Enable       ";
            this.chkfailSafeEnableDO8.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO8.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO8
            // 
            this.lblFailsafeStsDO8.AutoSize = true;
            this.lblFailsafeStsDO8.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO8.Name = "lblFailsafeStsDO8";
            this.lblFailsafeStsDO8.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO8.TabIndex = 5;
            this.lblFailsafeStsDO8.Text = "Status";
            // 
            // lblPulseOffTimeDO8
            // 
            this.lblPulseOffTimeDO8.AutoSize = true;
            this.lblPulseOffTimeDO8.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO8.Name = "lblPulseOffTimeDO8";
            this.lblPulseOffTimeDO8.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO8.TabIndex = 3;
            this.lblPulseOffTimeDO8.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO8
            // 
            this.lblPulseOnTimeDO8.AutoSize = true;
            this.lblPulseOnTimeDO8.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO8.Name = "lblPulseOnTimeDO8";
            this.lblPulseOnTimeDO8.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO8.TabIndex = 2;
            this.lblPulseOnTimeDO8.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO8Type
            // 
            this.cbxDO8Type.FormattingEnabled = true;
            this.cbxDO8Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO8Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO8Type.Name = "cbxDO8Type";
            this.cbxDO8Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO8Type.TabIndex = 1;
            this.cbxDO8Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO8Type
            // 
            this.lblDO8Type.AutoSize = true;
            this.lblDO8Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO8Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO8Type.Name = "lblDO8Type";
            this.lblDO8Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO8Type.TabIndex = 0;
            this.lblDO8Type.Text = "Output Type";
            // 
            // gbxDO7
            // 
            this.gbxDO7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO7.Controls.Add(this.nudPulseOffTimeDO7);
            this.gbxDO7.Controls.Add(this.nudPulseOnTimeDO7);
            this.gbxDO7.Controls.Add(this.gbxfailSafeDo7);
            this.gbxDO7.Controls.Add(this.lblPulseOffTimeDO7);
            this.gbxDO7.Controls.Add(this.lblPulseOnTimeDO7);
            this.gbxDO7.Controls.Add(this.cbxDO7Type);
            this.gbxDO7.Controls.Add(this.lblDO7Type);
            this.gbxDO7.Location = new System.Drawing.Point(9, 356);
            this.gbxDO7.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO7.Name = "gbxDO7";
            this.gbxDO7.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO7.Size = new System.Drawing.Size(437, 113);
            this.gbxDO7.TabIndex = 120;
            this.gbxDO7.TabStop = false;
            this.gbxDO7.Text = " DO - 7";
            this.gbxDO7.TextColor = System.Drawing.Color.Blue;
            this.gbxDO7.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO7
            // 
            this.nudPulseOffTimeDO7.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO7.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO7.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO7.Name = "nudPulseOffTimeDO7";
            this.nudPulseOffTimeDO7.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO7.TabIndex = 89;
            this.nudPulseOffTimeDO7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO7
            // 
            this.nudPulseOnTimeDO7.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO7.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO7.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO7.Name = "nudPulseOnTimeDO7";
            this.nudPulseOnTimeDO7.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO7.TabIndex = 88;
            this.nudPulseOnTimeDO7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo7
            // 
            this.gbxfailSafeDo7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo7.Controls.Add(this.rdbFailsafeOffDO7);
            this.gbxfailSafeDo7.Controls.Add(this.rdbFailsafeOnDO7);
            this.gbxfailSafeDo7.Controls.Add(this.chkfailSafeEnableDO7);
            this.gbxfailSafeDo7.Controls.Add(this.lblFailsafeStsDO7);
            this.gbxfailSafeDo7.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo7.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo7.Name = "gbxfailSafeDo7";
            this.gbxfailSafeDo7.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo7.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo7.TabIndex = 87;
            this.gbxfailSafeDo7.TabStop = false;
            this.gbxfailSafeDo7.Text = " Fail Safe  ";
            this.gbxfailSafeDo7.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO7
            // 
            this.rdbFailsafeOffDO7.AutoSize = true;
            this.rdbFailsafeOffDO7.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO7.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO7.Name = "rdbFailsafeOffDO7";
            this.rdbFailsafeOffDO7.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO7.TabIndex = 8;
            this.rdbFailsafeOffDO7.TabStop = true;
            this.rdbFailsafeOffDO7.Text = "OFF";
            this.rdbFailsafeOffDO7.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO7
            // 
            this.rdbFailsafeOnDO7.AutoSize = true;
            this.rdbFailsafeOnDO7.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO7.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO7.Name = "rdbFailsafeOnDO7";
            this.rdbFailsafeOnDO7.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO7.TabIndex = 7;
            this.rdbFailsafeOnDO7.TabStop = true;
            this.rdbFailsafeOnDO7.Text = "ON";
            this.rdbFailsafeOnDO7.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO7
            // 
            this.chkfailSafeEnableDO7.AutoSize = true;
            this.chkfailSafeEnableDO7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO7.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO7.Name = "chkfailSafeEnableDO7";
            this.chkfailSafeEnableDO7.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO7.TabIndex = 6;
            this.chkfailSafeEnableDO7.Text = "Enable       ";
            this.chkfailSafeEnableDO7.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO7.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO7
            // 
            this.lblFailsafeStsDO7.AutoSize = true;
            this.lblFailsafeStsDO7.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO7.Name = "lblFailsafeStsDO7";
            this.lblFailsafeStsDO7.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO7.TabIndex = 5;
            this.lblFailsafeStsDO7.Text = "Status";
            // 
            // lblPulseOffTimeDO7
            // 
            this.lblPulseOffTimeDO7.AutoSize = true;
            this.lblPulseOffTimeDO7.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO7.Name = "lblPulseOffTimeDO7";
            this.lblPulseOffTimeDO7.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO7.TabIndex = 3;
            this.lblPulseOffTimeDO7.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO7
            // 
            this.lblPulseOnTimeDO7.AutoSize = true;
            this.lblPulseOnTimeDO7.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO7.Name = "lblPulseOnTimeDO7";
            this.lblPulseOnTimeDO7.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO7.TabIndex = 2;
            this.lblPulseOnTimeDO7.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO7Type
            // 
            this.cbxDO7Type.FormattingEnabled = true;
            this.cbxDO7Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO7Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO7Type.Name = "cbxDO7Type";
            this.cbxDO7Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO7Type.TabIndex = 1;
            this.cbxDO7Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO7Type
            // 
            this.lblDO7Type.AutoSize = true;
            this.lblDO7Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO7Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO7Type.Name = "lblDO7Type";
            this.lblDO7Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO7Type.TabIndex = 0;
            this.lblDO7Type.Text = "Output Type";
            // 
            // gbxDO6
            // 
            this.gbxDO6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO6.Controls.Add(this.nudPulseOffTimeDO6);
            this.gbxDO6.Controls.Add(this.nudPulseOnTimeDO6);
            this.gbxDO6.Controls.Add(this.gbxfailSafeDo6);
            this.gbxDO6.Controls.Add(this.lblPulseOffTimeDO6);
            this.gbxDO6.Controls.Add(this.lblPulseOnTimeDO6);
            this.gbxDO6.Controls.Add(this.cbxDO6Type);
            this.gbxDO6.Controls.Add(this.lblDO6Type);
            this.gbxDO6.Location = new System.Drawing.Point(456, 239);
            this.gbxDO6.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO6.Name = "gbxDO6";
            this.gbxDO6.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO6.Size = new System.Drawing.Size(437, 113);
            this.gbxDO6.TabIndex = 119;
            this.gbxDO6.TabStop = false;
            this.gbxDO6.Text = " DO - 6";
            this.gbxDO6.TextColor = System.Drawing.Color.Blue;
            this.gbxDO6.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO6
            // 
            this.nudPulseOffTimeDO6.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO6.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO6.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO6.Name = "nudPulseOffTimeDO6";
            this.nudPulseOffTimeDO6.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO6.TabIndex = 89;
            this.nudPulseOffTimeDO6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO6
            // 
            this.nudPulseOnTimeDO6.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO6.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO6.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO6.Name = "nudPulseOnTimeDO6";
            this.nudPulseOnTimeDO6.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO6.TabIndex = 88;
            this.nudPulseOnTimeDO6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo6
            // 
            this.gbxfailSafeDo6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo6.Controls.Add(this.rdbFailsafeOffDO6);
            this.gbxfailSafeDo6.Controls.Add(this.rdbFailsafeOnDO6);
            this.gbxfailSafeDo6.Controls.Add(this.chkfailSafeEnableDO6);
            this.gbxfailSafeDo6.Controls.Add(this.lblFailsafeStsDO6);
            this.gbxfailSafeDo6.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo6.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo6.Name = "gbxfailSafeDo6";
            this.gbxfailSafeDo6.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo6.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo6.TabIndex = 87;
            this.gbxfailSafeDo6.TabStop = false;
            this.gbxfailSafeDo6.Text = " Fail Safe  ";
            this.gbxfailSafeDo6.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO6
            // 
            this.rdbFailsafeOffDO6.AutoSize = true;
            this.rdbFailsafeOffDO6.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO6.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO6.Name = "rdbFailsafeOffDO6";
            this.rdbFailsafeOffDO6.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO6.TabIndex = 8;
            this.rdbFailsafeOffDO6.TabStop = true;
            this.rdbFailsafeOffDO6.Text = "OFF";
            this.rdbFailsafeOffDO6.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO6
            // 
            this.rdbFailsafeOnDO6.AutoSize = true;
            this.rdbFailsafeOnDO6.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO6.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO6.Name = "rdbFailsafeOnDO6";
            this.rdbFailsafeOnDO6.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO6.TabIndex = 7;
            this.rdbFailsafeOnDO6.TabStop = true;
            this.rdbFailsafeOnDO6.Text = "ON";
            this.rdbFailsafeOnDO6.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO6
            // 
            this.chkfailSafeEnableDO6.AutoSize = true;
            this.chkfailSafeEnableDO6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO6.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO6.Name = "chkfailSafeEnableDO6";
            this.chkfailSafeEnableDO6.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO6.TabIndex = 6;
            this.chkfailSafeEnableDO6.Text = "Enable       ";
            this.chkfailSafeEnableDO6.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO6.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO6
            // 
            this.lblFailsafeStsDO6.AutoSize = true;
            this.lblFailsafeStsDO6.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO6.Name = "lblFailsafeStsDO6";
            this.lblFailsafeStsDO6.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO6.TabIndex = 5;
            this.lblFailsafeStsDO6.Text = "Status";
            // 
            // lblPulseOffTimeDO6
            // 
            this.lblPulseOffTimeDO6.AutoSize = true;
            this.lblPulseOffTimeDO6.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO6.Name = "lblPulseOffTimeDO6";
            this.lblPulseOffTimeDO6.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO6.TabIndex = 3;
            this.lblPulseOffTimeDO6.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO6
            // 
            this.lblPulseOnTimeDO6.AutoSize = true;
            this.lblPulseOnTimeDO6.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO6.Name = "lblPulseOnTimeDO6";
            this.lblPulseOnTimeDO6.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO6.TabIndex = 2;
            this.lblPulseOnTimeDO6.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO6Type
            // 
            this.cbxDO6Type.FormattingEnabled = true;
            this.cbxDO6Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO6Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO6Type.Name = "cbxDO6Type";
            this.cbxDO6Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO6Type.TabIndex = 1;
            this.cbxDO6Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO6Type
            // 
            this.lblDO6Type.AutoSize = true;
            this.lblDO6Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO6Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO6Type.Name = "lblDO6Type";
            this.lblDO6Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO6Type.TabIndex = 0;
            this.lblDO6Type.Text = "Output Type";
            // 
            // gbxDO5
            // 
            this.gbxDO5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO5.Controls.Add(this.nudPulseOffTimeDO5);
            this.gbxDO5.Controls.Add(this.nudPulseOnTimeDO5);
            this.gbxDO5.Controls.Add(this.gbxfailSafeDo5);
            this.gbxDO5.Controls.Add(this.lblPulseOffTimeDO5);
            this.gbxDO5.Controls.Add(this.lblPulseOnTimeDO5);
            this.gbxDO5.Controls.Add(this.cbxDO5Type);
            this.gbxDO5.Controls.Add(this.lblDO5Type);
            this.gbxDO5.Location = new System.Drawing.Point(9, 239);
            this.gbxDO5.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO5.Name = "gbxDO5";
            this.gbxDO5.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO5.Size = new System.Drawing.Size(437, 113);
            this.gbxDO5.TabIndex = 118;
            this.gbxDO5.TabStop = false;
            this.gbxDO5.Text = " DO - 5";
            this.gbxDO5.TextColor = System.Drawing.Color.Blue;
            this.gbxDO5.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudPulseOffTimeDO5
            // 
            this.nudPulseOffTimeDO5.Location = new System.Drawing.Point(151, 83);
            this.nudPulseOffTimeDO5.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOffTimeDO5.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOffTimeDO5.Name = "nudPulseOffTimeDO5";
            this.nudPulseOffTimeDO5.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOffTimeDO5.TabIndex = 89;
            this.nudPulseOffTimeDO5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOffTimeDO5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPulseOnTimeDO5
            // 
            this.nudPulseOnTimeDO5.Location = new System.Drawing.Point(151, 51);
            this.nudPulseOnTimeDO5.Margin = new System.Windows.Forms.Padding(2);
            this.nudPulseOnTimeDO5.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudPulseOnTimeDO5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPulseOnTimeDO5.Name = "nudPulseOnTimeDO5";
            this.nudPulseOnTimeDO5.Size = new System.Drawing.Size(90, 20);
            this.nudPulseOnTimeDO5.TabIndex = 88;
            this.nudPulseOnTimeDO5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPulseOnTimeDO5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbxfailSafeDo5
            // 
            this.gbxfailSafeDo5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxfailSafeDo5.Controls.Add(this.rdbFailsafeOffDO5);
            this.gbxfailSafeDo5.Controls.Add(this.rdbFailsafeOnDO5);
            this.gbxfailSafeDo5.Controls.Add(this.chkfailSafeEnableDO5);
            this.gbxfailSafeDo5.Controls.Add(this.lblFailsafeStsDO5);
            this.gbxfailSafeDo5.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo5.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo5.Name = "gbxfailSafeDo5";
            this.gbxfailSafeDo5.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo5.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo5.TabIndex = 87;
            this.gbxfailSafeDo5.TabStop = false;
            this.gbxfailSafeDo5.Text = " Fail Safe  ";
            this.gbxfailSafeDo5.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO5
            // 
            this.rdbFailsafeOffDO5.AutoSize = true;
            this.rdbFailsafeOffDO5.Location = new System.Drawing.Point(113, 57);
            this.rdbFailsafeOffDO5.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOffDO5.Name = "rdbFailsafeOffDO5";
            this.rdbFailsafeOffDO5.Size = new System.Drawing.Size(45, 17);
            this.rdbFailsafeOffDO5.TabIndex = 8;
            this.rdbFailsafeOffDO5.TabStop = true;
            this.rdbFailsafeOffDO5.Text = "OFF";
            this.rdbFailsafeOffDO5.UseVisualStyleBackColor = true;
            // 
            // rdbFailsafeOnDO5
            // 
            this.rdbFailsafeOnDO5.AutoSize = true;
            this.rdbFailsafeOnDO5.Location = new System.Drawing.Point(67, 57);
            this.rdbFailsafeOnDO5.Margin = new System.Windows.Forms.Padding(2);
            this.rdbFailsafeOnDO5.Name = "rdbFailsafeOnDO5";
            this.rdbFailsafeOnDO5.Size = new System.Drawing.Size(41, 17);
            this.rdbFailsafeOnDO5.TabIndex = 7;
            this.rdbFailsafeOnDO5.TabStop = true;
            this.rdbFailsafeOnDO5.Text = "ON";
            this.rdbFailsafeOnDO5.UseVisualStyleBackColor = true;
            // 
            // chkfailSafeEnableDO5
            // 
            this.chkfailSafeEnableDO5.AutoSize = true;
            this.chkfailSafeEnableDO5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfailSafeEnableDO5.Location = new System.Drawing.Point(15, 30);
            this.chkfailSafeEnableDO5.Name = "chkfailSafeEnableDO5";
            this.chkfailSafeEnableDO5.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO5.TabIndex = 6;
            this.chkfailSafeEnableDO5.Text = "Enable       ";
            this.chkfailSafeEnableDO5.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO5.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
            // 
            // lblFailsafeStsDO5
            // 
            this.lblFailsafeStsDO5.AutoSize = true;
            this.lblFailsafeStsDO5.Location = new System.Drawing.Point(15, 59);
            this.lblFailsafeStsDO5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFailsafeStsDO5.Name = "lblFailsafeStsDO5";
            this.lblFailsafeStsDO5.Size = new System.Drawing.Size(37, 13);
            this.lblFailsafeStsDO5.TabIndex = 5;
            this.lblFailsafeStsDO5.Text = "Status";
            // 
            // lblPulseOffTimeDO5
            // 
            this.lblPulseOffTimeDO5.AutoSize = true;
            this.lblPulseOffTimeDO5.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO5.Name = "lblPulseOffTimeDO5";
            this.lblPulseOffTimeDO5.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO5.TabIndex = 3;
            this.lblPulseOffTimeDO5.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO5
            // 
            this.lblPulseOnTimeDO5.AutoSize = true;
            this.lblPulseOnTimeDO5.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO5.Name = "lblPulseOnTimeDO5";
            this.lblPulseOnTimeDO5.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO5.TabIndex = 2;
            this.lblPulseOnTimeDO5.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO5Type
            // 
            this.cbxDO5Type.FormattingEnabled = true;
            this.cbxDO5Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO5Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO5Type.Name = "cbxDO5Type";
            this.cbxDO5Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO5Type.TabIndex = 1;
            this.cbxDO5Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO5Type
            // 
            this.lblDO5Type.AutoSize = true;
            this.lblDO5Type.Location = new System.Drawing.Point(10, 23);
            this.lblDO5Type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDO5Type.Name = "lblDO5Type";
            this.lblDO5Type.Size = new System.Drawing.Size(66, 13);
            this.lblDO5Type.TabIndex = 0;
            this.lblDO5Type.Text = "Output Type";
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
            this.gbxDO4.Location = new System.Drawing.Point(456, 122);
            this.gbxDO4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDO4.Name = "gbxDO4";
            this.gbxDO4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDO4.Size = new System.Drawing.Size(437, 113);
            this.gbxDO4.TabIndex = 117;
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
            this.gbxfailSafeDo4.Text = " Fail Safe  ";
            this.gbxfailSafeDo4.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO4
            // 
            this.rdbFailsafeOffDO4.AutoSize = true;
            this.rdbFailsafeOffDO4.Location = new System.Drawing.Point(113, 57);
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
            this.rdbFailsafeOnDO4.Location = new System.Drawing.Point(67, 57);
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
            this.chkfailSafeEnableDO4.Location = new System.Drawing.Point(15, 30);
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
            this.lblFailsafeStsDO4.Location = new System.Drawing.Point(15, 59);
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
            this.gbxDO3.Location = new System.Drawing.Point(9, 122);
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
            this.nudPulseOffTimeDO3.Location = new System.Drawing.Point(151, 83);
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
            this.nudPulseOnTimeDO3.Location = new System.Drawing.Point(151, 51);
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
            this.gbxfailSafeDo3.Text = " Fail Safe  ";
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
            this.lblPulseOffTimeDO3.Location = new System.Drawing.Point(10, 87);
            this.lblPulseOffTimeDO3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOffTimeDO3.Name = "lblPulseOffTimeDO3";
            this.lblPulseOffTimeDO3.Size = new System.Drawing.Size(135, 13);
            this.lblPulseOffTimeDO3.TabIndex = 3;
            this.lblPulseOffTimeDO3.Text = "Pulse OFF Time ( x 10 mS )";
            // 
            // lblPulseOnTimeDO3
            // 
            this.lblPulseOnTimeDO3.AutoSize = true;
            this.lblPulseOnTimeDO3.Location = new System.Drawing.Point(10, 55);
            this.lblPulseOnTimeDO3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPulseOnTimeDO3.Name = "lblPulseOnTimeDO3";
            this.lblPulseOnTimeDO3.Size = new System.Drawing.Size(131, 13);
            this.lblPulseOnTimeDO3.TabIndex = 2;
            this.lblPulseOnTimeDO3.Text = "Pulse ON Time ( x 10 mS )";
            // 
            // cbxDO3Type
            // 
            this.cbxDO3Type.FormattingEnabled = true;
            this.cbxDO3Type.Location = new System.Drawing.Point(151, 19);
            this.cbxDO3Type.Margin = new System.Windows.Forms.Padding(2);
            this.cbxDO3Type.Name = "cbxDO3Type";
            this.cbxDO3Type.Size = new System.Drawing.Size(90, 21);
            this.cbxDO3Type.TabIndex = 1;
            this.cbxDO3Type.SelectedIndexChanged += new System.EventHandler(this.cbxDOType_SelectedIndexChanged);
            // 
            // lblDO3Type
            // 
            this.lblDO3Type.AutoSize = true;
            this.lblDO3Type.Location = new System.Drawing.Point(10, 23);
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
            this.gbxDO2.Location = new System.Drawing.Point(456, 5);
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
            this.gbxfailSafeDo2.Controls.Add(this.lblFailsafeStsDO2);
            this.gbxfailSafeDo2.Location = new System.Drawing.Point(256, 15);
            this.gbxfailSafeDo2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo2.Name = "gbxfailSafeDo2";
            this.gbxfailSafeDo2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxfailSafeDo2.Size = new System.Drawing.Size(168, 84);
            this.gbxfailSafeDo2.TabIndex = 87;
            this.gbxfailSafeDo2.TabStop = false;
            this.gbxfailSafeDo2.Text = " Fail Safe  ";
            this.gbxfailSafeDo2.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbFailsafeOffDO2
            // 
            this.rdbFailsafeOffDO2.AutoSize = true;
            this.rdbFailsafeOffDO2.Location = new System.Drawing.Point(113, 57);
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
            this.rdbFailsafeOnDO2.Location = new System.Drawing.Point(67, 57);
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
            this.chkfailSafeEnableDO2.Name = "chkfailSafeEnableDO2";
            this.chkfailSafeEnableDO2.Size = new System.Drawing.Size(80, 17);
            this.chkfailSafeEnableDO2.TabIndex = 6;
            this.chkfailSafeEnableDO2.Text = "Enable       ";
            this.chkfailSafeEnableDO2.UseVisualStyleBackColor = true;
            this.chkfailSafeEnableDO2.CheckedChanged += new System.EventHandler(this.chkfailSafeEnableDO_CheckedChanged);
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
            this.tab_DI.Controls.Add(this.gbxDI8);
            this.tab_DI.Controls.Add(this.gbxDI7);
            this.tab_DI.Controls.Add(this.gbxDI6);
            this.tab_DI.Controls.Add(this.gbxDI5);
            this.tab_DI.Controls.Add(this.gbxDI4);
            this.tab_DI.Controls.Add(this.gbxDI3);
            this.tab_DI.Controls.Add(this.gbxDI2);
            this.tab_DI.Controls.Add(this.gbxDI1);
            this.tab_DI.Location = new System.Drawing.Point(4, 22);
            this.tab_DI.Margin = new System.Windows.Forms.Padding(2);
            this.tab_DI.Name = "tab_DI";
            this.tab_DI.Size = new System.Drawing.Size(887, 584);
            this.tab_DI.TabIndex = 2;
            this.tab_DI.Text = "Digital Inputs";
            // 
            // gbxDIType
            // 
            this.gbxDIType.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDIType.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDIType.Controls.Add(this.lblDIType);
            this.gbxDIType.Controls.Add(this.cbxDIType);
            this.gbxDIType.Location = new System.Drawing.Point(282, 14);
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
            // gbxDI8
            // 
            this.gbxDI8.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI8.Controls.Add(this.nudDebouncingTimedi8);
            this.gbxDI8.Controls.Add(this.lblDebounicingTimedi8);
            this.gbxDI8.Location = new System.Drawing.Point(625, 161);
            this.gbxDI8.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI8.Name = "gbxDI8";
            this.gbxDI8.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI8.Size = new System.Drawing.Size(190, 60);
            this.gbxDI8.TabIndex = 93;
            this.gbxDI8.TabStop = false;
            this.gbxDI8.Text = " DI - 8";
            this.gbxDI8.TextColor = System.Drawing.Color.Blue;
            this.gbxDI8.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi8
            // 
            this.nudDebouncingTimedi8.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi8.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi8.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi8.Name = "nudDebouncingTimedi8";
            this.nudDebouncingTimedi8.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi8.TabIndex = 68;
            this.nudDebouncingTimedi8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi8
            // 
            this.lblDebounicingTimedi8.AutoSize = true;
            this.lblDebounicingTimedi8.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi8.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi8.Name = "lblDebounicingTimedi8";
            this.lblDebounicingTimedi8.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi8.TabIndex = 69;
            this.lblDebounicingTimedi8.Tag = "";
            this.lblDebounicingTimedi8.Text = "Filter Time (mSec)";
            // 
            // gbxDI7
            // 
            this.gbxDI7.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI7.Controls.Add(this.nudDebouncingTimedi7);
            this.gbxDI7.Controls.Add(this.lblDebounicingTimedi7);
            this.gbxDI7.Location = new System.Drawing.Point(420, 161);
            this.gbxDI7.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI7.Name = "gbxDI7";
            this.gbxDI7.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI7.Size = new System.Drawing.Size(190, 60);
            this.gbxDI7.TabIndex = 92;
            this.gbxDI7.TabStop = false;
            this.gbxDI7.Text = " DI - 7";
            this.gbxDI7.TextColor = System.Drawing.Color.Blue;
            this.gbxDI7.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi7
            // 
            this.nudDebouncingTimedi7.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi7.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi7.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi7.Name = "nudDebouncingTimedi7";
            this.nudDebouncingTimedi7.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi7.TabIndex = 68;
            this.nudDebouncingTimedi7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi7
            // 
            this.lblDebounicingTimedi7.AutoSize = true;
            this.lblDebounicingTimedi7.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi7.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi7.Name = "lblDebounicingTimedi7";
            this.lblDebounicingTimedi7.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi7.TabIndex = 69;
            this.lblDebounicingTimedi7.Tag = "";
            this.lblDebounicingTimedi7.Text = "Filter Time (mSec)";
            // 
            // gbxDI6
            // 
            this.gbxDI6.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI6.Controls.Add(this.nudDebouncingTimedi6);
            this.gbxDI6.Controls.Add(this.lblDebounicingTimedi6);
            this.gbxDI6.Location = new System.Drawing.Point(215, 161);
            this.gbxDI6.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI6.Name = "gbxDI6";
            this.gbxDI6.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI6.Size = new System.Drawing.Size(190, 60);
            this.gbxDI6.TabIndex = 91;
            this.gbxDI6.TabStop = false;
            this.gbxDI6.Text = " DI - 6";
            this.gbxDI6.TextColor = System.Drawing.Color.Blue;
            this.gbxDI6.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi6
            // 
            this.nudDebouncingTimedi6.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi6.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi6.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi6.Name = "nudDebouncingTimedi6";
            this.nudDebouncingTimedi6.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi6.TabIndex = 68;
            this.nudDebouncingTimedi6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi6
            // 
            this.lblDebounicingTimedi6.AutoSize = true;
            this.lblDebounicingTimedi6.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi6.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi6.Name = "lblDebounicingTimedi6";
            this.lblDebounicingTimedi6.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi6.TabIndex = 69;
            this.lblDebounicingTimedi6.Tag = "";
            this.lblDebounicingTimedi6.Text = "Filter Time (mSec)";
            // 
            // gbxDI5
            // 
            this.gbxDI5.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI5.Controls.Add(this.nudDebouncingTimedi5);
            this.gbxDI5.Controls.Add(this.lblDebounicingTimedi5);
            this.gbxDI5.Location = new System.Drawing.Point(10, 161);
            this.gbxDI5.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI5.Name = "gbxDI5";
            this.gbxDI5.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI5.Size = new System.Drawing.Size(190, 60);
            this.gbxDI5.TabIndex = 90;
            this.gbxDI5.TabStop = false;
            this.gbxDI5.Text = " DI - 5";
            this.gbxDI5.TextColor = System.Drawing.Color.Blue;
            this.gbxDI5.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi5
            // 
            this.nudDebouncingTimedi5.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi5.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi5.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi5.Name = "nudDebouncingTimedi5";
            this.nudDebouncingTimedi5.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi5.TabIndex = 68;
            this.nudDebouncingTimedi5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi5
            // 
            this.lblDebounicingTimedi5.AutoSize = true;
            this.lblDebounicingTimedi5.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi5.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi5.Name = "lblDebounicingTimedi5";
            this.lblDebounicingTimedi5.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi5.TabIndex = 69;
            this.lblDebounicingTimedi5.Tag = "";
            this.lblDebounicingTimedi5.Text = "Filter Time (mSec)";
            // 
            // gbxDI4
            // 
            this.gbxDI4.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI4.Controls.Add(this.nudDebouncingTimedi4);
            this.gbxDI4.Controls.Add(this.lblDebounicingTimedi4);
            this.gbxDI4.Location = new System.Drawing.Point(625, 91);
            this.gbxDI4.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI4.Name = "gbxDI4";
            this.gbxDI4.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI4.Size = new System.Drawing.Size(190, 60);
            this.gbxDI4.TabIndex = 89;
            this.gbxDI4.TabStop = false;
            this.gbxDI4.Text = " DI - 4";
            this.gbxDI4.TextColor = System.Drawing.Color.Blue;
            this.gbxDI4.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi4
            // 
            this.nudDebouncingTimedi4.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi4.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi4.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi4.Name = "nudDebouncingTimedi4";
            this.nudDebouncingTimedi4.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi4.TabIndex = 68;
            this.nudDebouncingTimedi4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi4
            // 
            this.lblDebounicingTimedi4.AutoSize = true;
            this.lblDebounicingTimedi4.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi4.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi4.Name = "lblDebounicingTimedi4";
            this.lblDebounicingTimedi4.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi4.TabIndex = 69;
            this.lblDebounicingTimedi4.Tag = "";
            this.lblDebounicingTimedi4.Text = "Filter Time (mSec)";
            // 
            // gbxDI3
            // 
            this.gbxDI3.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI3.Controls.Add(this.nudDebouncingTimedi3);
            this.gbxDI3.Controls.Add(this.lblDebounicingTimedi3);
            this.gbxDI3.Location = new System.Drawing.Point(420, 91);
            this.gbxDI3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI3.Name = "gbxDI3";
            this.gbxDI3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI3.Size = new System.Drawing.Size(190, 60);
            this.gbxDI3.TabIndex = 88;
            this.gbxDI3.TabStop = false;
            this.gbxDI3.Text = " DI - 3";
            this.gbxDI3.TextColor = System.Drawing.Color.Blue;
            this.gbxDI3.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi3
            // 
            this.nudDebouncingTimedi3.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi3.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi3.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi3.Name = "nudDebouncingTimedi3";
            this.nudDebouncingTimedi3.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi3.TabIndex = 68;
            this.nudDebouncingTimedi3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi3
            // 
            this.lblDebounicingTimedi3.AutoSize = true;
            this.lblDebounicingTimedi3.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi3.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi3.Name = "lblDebounicingTimedi3";
            this.lblDebounicingTimedi3.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi3.TabIndex = 69;
            this.lblDebounicingTimedi3.Tag = "";
            this.lblDebounicingTimedi3.Text = "Filter Time (mSec)";
            // 
            // gbxDI2
            // 
            this.gbxDI2.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDI2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDI2.Controls.Add(this.nudDebouncingTimedi2);
            this.gbxDI2.Controls.Add(this.lblDebounicingTimedi2);
            this.gbxDI2.Location = new System.Drawing.Point(215, 91);
            this.gbxDI2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDI2.Name = "gbxDI2";
            this.gbxDI2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDI2.Size = new System.Drawing.Size(190, 60);
            this.gbxDI2.TabIndex = 87;
            this.gbxDI2.TabStop = false;
            this.gbxDI2.Text = " DI - 2";
            this.gbxDI2.TextColor = System.Drawing.Color.Blue;
            this.gbxDI2.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi2
            // 
            this.nudDebouncingTimedi2.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi2.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi2.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi2.Name = "nudDebouncingTimedi2";
            this.nudDebouncingTimedi2.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi2.TabIndex = 68;
            this.nudDebouncingTimedi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi2
            // 
            this.lblDebounicingTimedi2.AutoSize = true;
            this.lblDebounicingTimedi2.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi2.Location = new System.Drawing.Point(10, 30);
            this.lblDebounicingTimedi2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDebounicingTimedi2.Name = "lblDebounicingTimedi2";
            this.lblDebounicingTimedi2.Size = new System.Drawing.Size(91, 13);
            this.lblDebounicingTimedi2.TabIndex = 69;
            this.lblDebounicingTimedi2.Tag = "";
            this.lblDebounicingTimedi2.Text = "Filter Time (mSec)";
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
            this.gbxDI1.Size = new System.Drawing.Size(190, 60);
            this.gbxDI1.TabIndex = 86;
            this.gbxDI1.TabStop = false;
            this.gbxDI1.Text = " DI - 1";
            this.gbxDI1.TextColor = System.Drawing.Color.Blue;
            this.gbxDI1.Enter += new System.EventHandler(this.gbx_Enter);
            // 
            // nudDebouncingTimedi1
            // 
            this.nudDebouncingTimedi1.Location = new System.Drawing.Point(102, 26);
            this.nudDebouncingTimedi1.Margin = new System.Windows.Forms.Padding(2);
            this.nudDebouncingTimedi1.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.nudDebouncingTimedi1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDebouncingTimedi1.Name = "nudDebouncingTimedi1";
            this.nudDebouncingTimedi1.Size = new System.Drawing.Size(76, 20);
            this.nudDebouncingTimedi1.TabIndex = 68;
            this.nudDebouncingTimedi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudDebouncingTimedi1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDebounicingTimedi1
            // 
            this.lblDebounicingTimedi1.AutoSize = true;
            this.lblDebounicingTimedi1.BackColor = System.Drawing.SystemColors.Control;
            this.lblDebounicingTimedi1.Location = new System.Drawing.Point(10, 30);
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
            this.tab_AO.Controls.Add(this.gbxAnalogOP2);
            this.tab_AO.Controls.Add(this.gbxAnalogOP1);
            this.tab_AO.Location = new System.Drawing.Point(4, 22);
            this.tab_AO.Margin = new System.Windows.Forms.Padding(2);
            this.tab_AO.Name = "tab_AO";
            this.tab_AO.Padding = new System.Windows.Forms.Padding(2);
            this.tab_AO.Size = new System.Drawing.Size(887, 584);
            this.tab_AO.TabIndex = 1;
            this.tab_AO.Text = "Analog Outputs";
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
            this.gbxAnalogOP2.Location = new System.Drawing.Point(9, 124);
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
            this.tab_AI.Controls.Add(this.gbxAnalogIP2);
            this.tab_AI.Controls.Add(this.gbxAnalogIP1);
            this.tab_AI.Location = new System.Drawing.Point(4, 22);
            this.tab_AI.Margin = new System.Windows.Forms.Padding(2);
            this.tab_AI.Name = "tab_AI";
            this.tab_AI.Padding = new System.Windows.Forms.Padding(2);
            this.tab_AI.Size = new System.Drawing.Size(887, 584);
            this.tab_AI.TabIndex = 0;
            this.tab_AI.Text = "Analog Inputs";
            // 
            // gbxAnalogIP2
            // 
            this.gbxAnalogIP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogIP2.Controls.Add(this.gbxAlarm_4_IP2);
            this.gbxAnalogIP2.Controls.Add(this.gbxClippingIP2);
            this.gbxAnalogIP2.Controls.Add(this.gbxAlarm_3_IP2);
            this.gbxAnalogIP2.Controls.Add(this.nudZeroOffsetIP2);
            this.gbxAnalogIP2.Controls.Add(this.gbxAlarm_2_IP2);
            this.gbxAnalogIP2.Controls.Add(this.gbxDCRangeIP2);
            this.gbxAnalogIP2.Controls.Add(this.cbxResolutionIP2);
            this.gbxAnalogIP2.Controls.Add(this.cbxUnitsIP2);
            this.gbxAnalogIP2.Controls.Add(this.gbxAlarm_1_IP2);
            this.gbxAnalogIP2.Controls.Add(this.cbxInputTypeIP2);
            this.gbxAnalogIP2.Controls.Add(this.lblInputTypeIP2);
            this.gbxAnalogIP2.Controls.Add(this.lblResolutionIP2);
            this.gbxAnalogIP2.Controls.Add(this.gbxDCSignalIP2);
            this.gbxAnalogIP2.Controls.Add(this.lblZeroOffsetIP2);
            this.gbxAnalogIP2.Controls.Add(this.lblUnitsIP2);
            this.gbxAnalogIP2.Location = new System.Drawing.Point(8, 293);
            this.gbxAnalogIP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAnalogIP2.Name = "gbxAnalogIP2";
            this.gbxAnalogIP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAnalogIP2.Size = new System.Drawing.Size(866, 287);
            this.gbxAnalogIP2.TabIndex = 85;
            this.gbxAnalogIP2.TabStop = false;
            this.gbxAnalogIP2.Text = " AI - 2";
            this.gbxAnalogIP2.TextColor = System.Drawing.Color.Blue;
            // 
            // gbxAlarm_4_IP2
            // 
            this.gbxAlarm_4_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_4_IP2.Controls.Add(this.nudAlarm_4_Hys_IP2);
            this.gbxAlarm_4_IP2.Controls.Add(this.nudAlarm_4_SP_IP2);
            this.gbxAlarm_4_IP2.Controls.Add(this.cbx_Alarm_4_Type_IP2);
            this.gbxAlarm_4_IP2.Controls.Add(this.lblAlarm_4_SP_IP2);
            this.gbxAlarm_4_IP2.Controls.Add(this.lblAlarm_4_Type_IP2);
            this.gbxAlarm_4_IP2.Controls.Add(this.lblAlarm_4_Hyst_IP2);
            this.gbxAlarm_4_IP2.Controls.Add(this.chkAlarm_4_Inhibit_IP2);
            this.gbxAlarm_4_IP2.Location = new System.Drawing.Point(657, 146);
            this.gbxAlarm_4_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_4_IP2.Name = "gbxAlarm_4_IP2";
            this.gbxAlarm_4_IP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_4_IP2.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_4_IP2.TabIndex = 77;
            this.gbxAlarm_4_IP2.TabStop = false;
            this.gbxAlarm_4_IP2.Text = " ALARM - 4";
            this.gbxAlarm_4_IP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_4_Hys_IP2
            // 
            this.nudAlarm_4_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_4_Hys_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_4_Hys_IP2.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_4_Hys_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_4_Hys_IP2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_4_Hys_IP2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_4_Hys_IP2.Name = "nudAlarm_4_Hys_IP2";
            this.nudAlarm_4_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_Hys_IP2.TabIndex = 67;
            this.nudAlarm_4_Hys_IP2.Tag = "";
            this.nudAlarm_4_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys_IP2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_4_SP_IP2
            // 
            this.nudAlarm_4_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_4_SP_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_4_SP_IP2.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_4_SP_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_4_SP_IP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_4_SP_IP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_4_SP_IP2.Name = "nudAlarm_4_SP_IP2";
            this.nudAlarm_4_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_SP_IP2.TabIndex = 67;
            this.nudAlarm_4_SP_IP2.Tag = "";
            this.nudAlarm_4_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type_IP2
            // 
            this.cbx_Alarm_4_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_4_Type_IP2.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_4_Type_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_4_Type_IP2.Name = "cbx_Alarm_4_Type_IP2";
            this.cbx_Alarm_4_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_4_Type_IP2.TabIndex = 44;
            this.cbx_Alarm_4_Type_IP2.Tag = "2";
            this.cbx_Alarm_4_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP_IP2
            // 
            this.lblAlarm_4_SP_IP2.AutoSize = true;
            this.lblAlarm_4_SP_IP2.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_4_SP_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_SP_IP2.Name = "lblAlarm_4_SP_IP2";
            this.lblAlarm_4_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_4_SP_IP2.TabIndex = 38;
            this.lblAlarm_4_SP_IP2.Text = "Set Point";
            // 
            // lblAlarm_4_Type_IP2
            // 
            this.lblAlarm_4_Type_IP2.AutoSize = true;
            this.lblAlarm_4_Type_IP2.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_4_Type_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_Type_IP2.Name = "lblAlarm_4_Type_IP2";
            this.lblAlarm_4_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_4_Type_IP2.TabIndex = 37;
            this.lblAlarm_4_Type_IP2.Text = "Type";
            // 
            // lblAlarm_4_Hyst_IP2
            // 
            this.lblAlarm_4_Hyst_IP2.AutoSize = true;
            this.lblAlarm_4_Hyst_IP2.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_4_Hyst_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_Hyst_IP2.Name = "lblAlarm_4_Hyst_IP2";
            this.lblAlarm_4_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_4_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_4_Hyst_IP2.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit_IP2
            // 
            this.chkAlarm_4_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_4_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit_IP2.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_4_Inhibit_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_4_Inhibit_IP2.Name = "chkAlarm_4_Inhibit_IP2";
            this.chkAlarm_4_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_4_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_4_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit_IP2.UseVisualStyleBackColor = true;
            // 
            // gbxClippingIP2
            // 
            this.gbxClippingIP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxClippingIP2.Controls.Add(this.nudHighClipValueIP2);
            this.gbxClippingIP2.Controls.Add(this.nudLowClipValueIP2);
            this.gbxClippingIP2.Controls.Add(this.chkHiClipIP2);
            this.gbxClippingIP2.Controls.Add(this.chkLoClipIP2);
            this.gbxClippingIP2.Controls.Add(this.lblLowClipValueIP2);
            this.gbxClippingIP2.Controls.Add(this.lblHighClipValueIP2);
            this.gbxClippingIP2.Location = new System.Drawing.Point(11, 193);
            this.gbxClippingIP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxClippingIP2.Name = "gbxClippingIP2";
            this.gbxClippingIP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxClippingIP2.Size = new System.Drawing.Size(422, 91);
            this.gbxClippingIP2.TabIndex = 79;
            this.gbxClippingIP2.TabStop = false;
            this.gbxClippingIP2.Tag = "DCInputBased";
            this.gbxClippingIP2.Text = " CLIPPING";
            this.gbxClippingIP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudHighClipValueIP2
            // 
            this.nudHighClipValueIP2.DecimalPlaces = 2;
            this.nudHighClipValueIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudHighClipValueIP2.Location = new System.Drawing.Point(311, 54);
            this.nudHighClipValueIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudHighClipValueIP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudHighClipValueIP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudHighClipValueIP2.Name = "nudHighClipValueIP2";
            this.nudHighClipValueIP2.Size = new System.Drawing.Size(90, 20);
            this.nudHighClipValueIP2.TabIndex = 49;
            this.nudHighClipValueIP2.Tag = "DCInputBased";
            this.nudHighClipValueIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValueIP2
            // 
            this.nudLowClipValueIP2.DecimalPlaces = 2;
            this.nudLowClipValueIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudLowClipValueIP2.Location = new System.Drawing.Point(105, 54);
            this.nudLowClipValueIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudLowClipValueIP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudLowClipValueIP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudLowClipValueIP2.Name = "nudLowClipValueIP2";
            this.nudLowClipValueIP2.Size = new System.Drawing.Size(90, 20);
            this.nudLowClipValueIP2.TabIndex = 48;
            this.nudLowClipValueIP2.Tag = "DCInputBased";
            this.nudLowClipValueIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHiClipIP2
            // 
            this.chkHiClipIP2.AutoSize = true;
            this.chkHiClipIP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHiClipIP2.Checked = true;
            this.chkHiClipIP2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHiClipIP2.Location = new System.Drawing.Point(221, 24);
            this.chkHiClipIP2.Margin = new System.Windows.Forms.Padding(2);
            this.chkHiClipIP2.Name = "chkHiClipIP2";
            this.chkHiClipIP2.Size = new System.Drawing.Size(104, 17);
            this.chkHiClipIP2.TabIndex = 46;
            this.chkHiClipIP2.Tag = "DCInputBased";
            this.chkHiClipIP2.Text = "High Clip            ";
            this.chkHiClipIP2.UseVisualStyleBackColor = true;
            this.chkHiClipIP2.CheckedChanged += new System.EventHandler(this.chkHiClipIP2_CheckedChanged);
            // 
            // chkLoClipIP2
            // 
            this.chkLoClipIP2.AutoSize = true;
            this.chkLoClipIP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoClipIP2.Checked = true;
            this.chkLoClipIP2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoClipIP2.Location = new System.Drawing.Point(18, 24);
            this.chkLoClipIP2.Margin = new System.Windows.Forms.Padding(2);
            this.chkLoClipIP2.Name = "chkLoClipIP2";
            this.chkLoClipIP2.Size = new System.Drawing.Size(102, 17);
            this.chkLoClipIP2.TabIndex = 41;
            this.chkLoClipIP2.Tag = "DCInputBased";
            this.chkLoClipIP2.Text = "Low Clip            ";
            this.chkLoClipIP2.UseVisualStyleBackColor = true;
            this.chkLoClipIP2.CheckedChanged += new System.EventHandler(this.chkLoClipIP2_CheckedChanged);
            // 
            // lblLowClipValueIP2
            // 
            this.lblLowClipValueIP2.AutoSize = true;
            this.lblLowClipValueIP2.Location = new System.Drawing.Point(18, 58);
            this.lblLowClipValueIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLowClipValueIP2.Name = "lblLowClipValueIP2";
            this.lblLowClipValueIP2.Size = new System.Drawing.Size(77, 13);
            this.lblLowClipValueIP2.TabIndex = 41;
            this.lblLowClipValueIP2.Text = "Low Clip Value";
            // 
            // lblHighClipValueIP2
            // 
            this.lblHighClipValueIP2.AutoSize = true;
            this.lblHighClipValueIP2.Location = new System.Drawing.Point(221, 58);
            this.lblHighClipValueIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHighClipValueIP2.Name = "lblHighClipValueIP2";
            this.lblHighClipValueIP2.Size = new System.Drawing.Size(79, 13);
            this.lblHighClipValueIP2.TabIndex = 46;
            this.lblHighClipValueIP2.Text = "High Clip Value";
            // 
            // gbxAlarm_3_IP2
            // 
            this.gbxAlarm_3_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_3_IP2.Controls.Add(this.nudAlarm_3_Hys_IP2);
            this.gbxAlarm_3_IP2.Controls.Add(this.nudAlarm_3_SP_IP2);
            this.gbxAlarm_3_IP2.Controls.Add(this.cbx_Alarm_3_Type_IP2);
            this.gbxAlarm_3_IP2.Controls.Add(this.lblAlarm_3_Type_IP2);
            this.gbxAlarm_3_IP2.Controls.Add(this.lblAlarm_3_SP_IP2);
            this.gbxAlarm_3_IP2.Controls.Add(this.lblAlarm_3_Hyst_IP2);
            this.gbxAlarm_3_IP2.Controls.Add(this.chkAlarm_3_Inhibit_IP2);
            this.gbxAlarm_3_IP2.Location = new System.Drawing.Point(448, 146);
            this.gbxAlarm_3_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_3_IP2.Name = "gbxAlarm_3_IP2";
            this.gbxAlarm_3_IP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_3_IP2.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_3_IP2.TabIndex = 78;
            this.gbxAlarm_3_IP2.TabStop = false;
            this.gbxAlarm_3_IP2.Text = " ALARM - 3";
            this.gbxAlarm_3_IP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_3_Hys_IP2
            // 
            this.nudAlarm_3_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_3_Hys_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_3_Hys_IP2.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_3_Hys_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_3_Hys_IP2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_3_Hys_IP2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_3_Hys_IP2.Name = "nudAlarm_3_Hys_IP2";
            this.nudAlarm_3_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_Hys_IP2.TabIndex = 67;
            this.nudAlarm_3_Hys_IP2.Tag = "";
            this.nudAlarm_3_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys_IP2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_3_SP_IP2
            // 
            this.nudAlarm_3_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_3_SP_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_3_SP_IP2.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_3_SP_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_3_SP_IP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_3_SP_IP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_3_SP_IP2.Name = "nudAlarm_3_SP_IP2";
            this.nudAlarm_3_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_SP_IP2.TabIndex = 67;
            this.nudAlarm_3_SP_IP2.Tag = "";
            this.nudAlarm_3_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type_IP2
            // 
            this.cbx_Alarm_3_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_3_Type_IP2.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_3_Type_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_3_Type_IP2.Name = "cbx_Alarm_3_Type_IP2";
            this.cbx_Alarm_3_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_3_Type_IP2.TabIndex = 43;
            this.cbx_Alarm_3_Type_IP2.Tag = "2";
            this.cbx_Alarm_3_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type_IP2
            // 
            this.lblAlarm_3_Type_IP2.AutoSize = true;
            this.lblAlarm_3_Type_IP2.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_3_Type_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_Type_IP2.Name = "lblAlarm_3_Type_IP2";
            this.lblAlarm_3_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_3_Type_IP2.TabIndex = 37;
            this.lblAlarm_3_Type_IP2.Text = "Type";
            // 
            // lblAlarm_3_SP_IP2
            // 
            this.lblAlarm_3_SP_IP2.AutoSize = true;
            this.lblAlarm_3_SP_IP2.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_3_SP_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_SP_IP2.Name = "lblAlarm_3_SP_IP2";
            this.lblAlarm_3_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_3_SP_IP2.TabIndex = 38;
            this.lblAlarm_3_SP_IP2.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst_IP2
            // 
            this.lblAlarm_3_Hyst_IP2.AutoSize = true;
            this.lblAlarm_3_Hyst_IP2.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_3_Hyst_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_Hyst_IP2.Name = "lblAlarm_3_Hyst_IP2";
            this.lblAlarm_3_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_3_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_3_Hyst_IP2.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit_IP2
            // 
            this.chkAlarm_3_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_3_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit_IP2.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_3_Inhibit_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_3_Inhibit_IP2.Name = "chkAlarm_3_Inhibit_IP2";
            this.chkAlarm_3_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_3_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_3_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit_IP2.UseVisualStyleBackColor = true;
            // 
            // nudZeroOffsetIP2
            // 
            this.nudZeroOffsetIP2.DecimalPlaces = 2;
            this.nudZeroOffsetIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudZeroOffsetIP2.Location = new System.Drawing.Point(301, 29);
            this.nudZeroOffsetIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudZeroOffsetIP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudZeroOffsetIP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudZeroOffsetIP2.Name = "nudZeroOffsetIP2";
            this.nudZeroOffsetIP2.Size = new System.Drawing.Size(100, 20);
            this.nudZeroOffsetIP2.TabIndex = 67;
            this.nudZeroOffsetIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxAlarm_2_IP2
            // 
            this.gbxAlarm_2_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_2_IP2.Controls.Add(this.nudAlarm_2_Hys_IP2);
            this.gbxAlarm_2_IP2.Controls.Add(this.nudAlarm_2_SP_IP2);
            this.gbxAlarm_2_IP2.Controls.Add(this.cbx_Alarm_2_Type_IP2);
            this.gbxAlarm_2_IP2.Controls.Add(this.lblAlarm_2_SP_IP2);
            this.gbxAlarm_2_IP2.Controls.Add(this.lblAlarm_2_Type_IP2);
            this.gbxAlarm_2_IP2.Controls.Add(this.lblAlarm_2_Hyst_IP2);
            this.gbxAlarm_2_IP2.Controls.Add(this.chkAlarm_2_Inhibit_IP2);
            this.gbxAlarm_2_IP2.Location = new System.Drawing.Point(657, 9);
            this.gbxAlarm_2_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_2_IP2.Name = "gbxAlarm_2_IP2";
            this.gbxAlarm_2_IP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_2_IP2.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_2_IP2.TabIndex = 70;
            this.gbxAlarm_2_IP2.TabStop = false;
            this.gbxAlarm_2_IP2.Text = " ALARM - 2";
            this.gbxAlarm_2_IP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_2_Hys_IP2
            // 
            this.nudAlarm_2_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_2_Hys_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_2_Hys_IP2.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_2_Hys_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_2_Hys_IP2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_2_Hys_IP2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_2_Hys_IP2.Name = "nudAlarm_2_Hys_IP2";
            this.nudAlarm_2_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_Hys_IP2.TabIndex = 52;
            this.nudAlarm_2_Hys_IP2.Tag = "";
            this.nudAlarm_2_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys_IP2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_2_SP_IP2
            // 
            this.nudAlarm_2_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_2_SP_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_2_SP_IP2.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_2_SP_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_2_SP_IP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_2_SP_IP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_2_SP_IP2.Name = "nudAlarm_2_SP_IP2";
            this.nudAlarm_2_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_SP_IP2.TabIndex = 51;
            this.nudAlarm_2_SP_IP2.Tag = "";
            this.nudAlarm_2_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type_IP2
            // 
            this.cbx_Alarm_2_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_2_Type_IP2.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_2_Type_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_2_Type_IP2.Name = "cbx_Alarm_2_Type_IP2";
            this.cbx_Alarm_2_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_2_Type_IP2.TabIndex = 42;
            this.cbx_Alarm_2_Type_IP2.Tag = "2";
            this.cbx_Alarm_2_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP_IP2
            // 
            this.lblAlarm_2_SP_IP2.AutoSize = true;
            this.lblAlarm_2_SP_IP2.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_2_SP_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_SP_IP2.Name = "lblAlarm_2_SP_IP2";
            this.lblAlarm_2_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_2_SP_IP2.TabIndex = 38;
            this.lblAlarm_2_SP_IP2.Text = "Set Point";
            // 
            // lblAlarm_2_Type_IP2
            // 
            this.lblAlarm_2_Type_IP2.AutoSize = true;
            this.lblAlarm_2_Type_IP2.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_2_Type_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_Type_IP2.Name = "lblAlarm_2_Type_IP2";
            this.lblAlarm_2_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_2_Type_IP2.TabIndex = 37;
            this.lblAlarm_2_Type_IP2.Text = "Type";
            // 
            // lblAlarm_2_Hyst_IP2
            // 
            this.lblAlarm_2_Hyst_IP2.AutoSize = true;
            this.lblAlarm_2_Hyst_IP2.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_2_Hyst_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_Hyst_IP2.Name = "lblAlarm_2_Hyst_IP2";
            this.lblAlarm_2_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_2_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_2_Hyst_IP2.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit_IP2
            // 
            this.chkAlarm_2_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_2_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit_IP2.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_2_Inhibit_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_2_Inhibit_IP2.Name = "chkAlarm_2_Inhibit_IP2";
            this.chkAlarm_2_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_2_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_2_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit_IP2.UseVisualStyleBackColor = true;
            // 
            // gbxDCRangeIP2
            // 
            this.gbxDCRangeIP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCRangeIP2.Controls.Add(this.nudRangeHighIP2);
            this.gbxDCRangeIP2.Controls.Add(this.nudRangeLowIP2);
            this.gbxDCRangeIP2.Controls.Add(this.lblRangeLowIP2);
            this.gbxDCRangeIP2.Controls.Add(this.lblRangeHighIP2);
            this.gbxDCRangeIP2.Location = new System.Drawing.Point(230, 95);
            this.gbxDCRangeIP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDCRangeIP2.Name = "gbxDCRangeIP2";
            this.gbxDCRangeIP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDCRangeIP2.Size = new System.Drawing.Size(203, 93);
            this.gbxDCRangeIP2.TabIndex = 69;
            this.gbxDCRangeIP2.TabStop = false;
            this.gbxDCRangeIP2.Tag = "DCInputBased";
            this.gbxDCRangeIP2.Text = " DC RANGE";
            this.gbxDCRangeIP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHighIP2
            // 
            this.nudRangeHighIP2.DecimalPlaces = 2;
            this.nudRangeHighIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRangeHighIP2.Location = new System.Drawing.Point(79, 56);
            this.nudRangeHighIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeHighIP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudRangeHighIP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudRangeHighIP2.Name = "nudRangeHighIP2";
            this.nudRangeHighIP2.Size = new System.Drawing.Size(100, 20);
            this.nudRangeHighIP2.TabIndex = 48;
            this.nudRangeHighIP2.Tag = "DCInputBased";
            this.nudRangeHighIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLowIP2
            // 
            this.nudRangeLowIP2.DecimalPlaces = 2;
            this.nudRangeLowIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRangeLowIP2.Location = new System.Drawing.Point(79, 25);
            this.nudRangeLowIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeLowIP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudRangeLowIP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudRangeLowIP2.Name = "nudRangeLowIP2";
            this.nudRangeLowIP2.Size = new System.Drawing.Size(100, 20);
            this.nudRangeLowIP2.TabIndex = 47;
            this.nudRangeLowIP2.Tag = "DCInputBased";
            this.nudRangeLowIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLowIP2
            // 
            this.lblRangeLowIP2.AutoSize = true;
            this.lblRangeLowIP2.Location = new System.Drawing.Point(17, 29);
            this.lblRangeLowIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRangeLowIP2.Name = "lblRangeLowIP2";
            this.lblRangeLowIP2.Size = new System.Drawing.Size(27, 13);
            this.lblRangeLowIP2.TabIndex = 29;
            this.lblRangeLowIP2.Tag = "DCInputBased";
            this.lblRangeLowIP2.Text = "Low";
            // 
            // lblRangeHighIP2
            // 
            this.lblRangeHighIP2.AutoSize = true;
            this.lblRangeHighIP2.Location = new System.Drawing.Point(17, 60);
            this.lblRangeHighIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRangeHighIP2.Name = "lblRangeHighIP2";
            this.lblRangeHighIP2.Size = new System.Drawing.Size(29, 13);
            this.lblRangeHighIP2.TabIndex = 30;
            this.lblRangeHighIP2.Tag = "DCInputBased";
            this.lblRangeHighIP2.Text = "High";
            // 
            // cbxResolutionIP2
            // 
            this.cbxResolutionIP2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxResolutionIP2.FormattingEnabled = true;
            this.cbxResolutionIP2.Location = new System.Drawing.Point(301, 63);
            this.cbxResolutionIP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbxResolutionIP2.Name = "cbxResolutionIP2";
            this.cbxResolutionIP2.Size = new System.Drawing.Size(100, 21);
            this.cbxResolutionIP2.TabIndex = 66;
            this.cbxResolutionIP2.Tag = "DCInputBased";
            this.cbxResolutionIP2.Text = "0.01";
            this.cbxResolutionIP2.SelectedIndexChanged += new System.EventHandler(this.cbxResolutionIP2_SelectedIndexChanged);
            // 
            // cbxUnitsIP2
            // 
            this.cbxUnitsIP2.FormattingEnabled = true;
            this.cbxUnitsIP2.Location = new System.Drawing.Point(60, 63);
            this.cbxUnitsIP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbxUnitsIP2.Name = "cbxUnitsIP2";
            this.cbxUnitsIP2.Size = new System.Drawing.Size(106, 21);
            this.cbxUnitsIP2.TabIndex = 66;
            this.cbxUnitsIP2.Tag = "2";
            this.cbxUnitsIP2.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            // 
            // gbxAlarm_1_IP2
            // 
            this.gbxAlarm_1_IP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_1_IP2.Controls.Add(this.nudAlarm_1_Hys_IP2);
            this.gbxAlarm_1_IP2.Controls.Add(this.nudAlarm_1_SP_IP2);
            this.gbxAlarm_1_IP2.Controls.Add(this.cbx_Alarm_1_Type_IP2);
            this.gbxAlarm_1_IP2.Controls.Add(this.lblAlarm_1_Type_IP2);
            this.gbxAlarm_1_IP2.Controls.Add(this.lblAlarm_1_SP_IP2);
            this.gbxAlarm_1_IP2.Controls.Add(this.chkAlarm_1_Inhibit_IP2);
            this.gbxAlarm_1_IP2.Controls.Add(this.lblAlarm_1_Hyst_IP2);
            this.gbxAlarm_1_IP2.Location = new System.Drawing.Point(448, 9);
            this.gbxAlarm_1_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_1_IP2.Name = "gbxAlarm_1_IP2";
            this.gbxAlarm_1_IP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_1_IP2.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_1_IP2.TabIndex = 71;
            this.gbxAlarm_1_IP2.TabStop = false;
            this.gbxAlarm_1_IP2.Text = " ALARM - 1 ";
            this.gbxAlarm_1_IP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_1_Hys_IP2
            // 
            this.nudAlarm_1_Hys_IP2.DecimalPlaces = 2;
            this.nudAlarm_1_Hys_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_1_Hys_IP2.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_1_Hys_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_1_Hys_IP2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_1_Hys_IP2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_1_Hys_IP2.Name = "nudAlarm_1_Hys_IP2";
            this.nudAlarm_1_Hys_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_Hys_IP2.TabIndex = 51;
            this.nudAlarm_1_Hys_IP2.Tag = "";
            this.nudAlarm_1_Hys_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys_IP2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_1_SP_IP2
            // 
            this.nudAlarm_1_SP_IP2.DecimalPlaces = 2;
            this.nudAlarm_1_SP_IP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_1_SP_IP2.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_1_SP_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_1_SP_IP2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_1_SP_IP2.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_1_SP_IP2.Name = "nudAlarm_1_SP_IP2";
            this.nudAlarm_1_SP_IP2.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_SP_IP2.TabIndex = 50;
            this.nudAlarm_1_SP_IP2.Tag = "";
            this.nudAlarm_1_SP_IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type_IP2
            // 
            this.cbx_Alarm_1_Type_IP2.FormattingEnabled = true;
            this.cbx_Alarm_1_Type_IP2.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_1_Type_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_1_Type_IP2.Name = "cbx_Alarm_1_Type_IP2";
            this.cbx_Alarm_1_Type_IP2.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_1_Type_IP2.TabIndex = 41;
            this.cbx_Alarm_1_Type_IP2.Tag = "2";
            this.cbx_Alarm_1_Type_IP2.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type_IP2
            // 
            this.lblAlarm_1_Type_IP2.AutoSize = true;
            this.lblAlarm_1_Type_IP2.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_1_Type_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_Type_IP2.Name = "lblAlarm_1_Type_IP2";
            this.lblAlarm_1_Type_IP2.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_1_Type_IP2.TabIndex = 37;
            this.lblAlarm_1_Type_IP2.Text = "Type";
            // 
            // lblAlarm_1_SP_IP2
            // 
            this.lblAlarm_1_SP_IP2.AutoSize = true;
            this.lblAlarm_1_SP_IP2.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_1_SP_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_SP_IP2.Name = "lblAlarm_1_SP_IP2";
            this.lblAlarm_1_SP_IP2.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_1_SP_IP2.TabIndex = 38;
            this.lblAlarm_1_SP_IP2.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit_IP2
            // 
            this.chkAlarm_1_Inhibit_IP2.AutoSize = true;
            this.chkAlarm_1_Inhibit_IP2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit_IP2.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_1_Inhibit_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_1_Inhibit_IP2.Name = "chkAlarm_1_Inhibit_IP2";
            this.chkAlarm_1_Inhibit_IP2.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_1_Inhibit_IP2.TabIndex = 40;
            this.chkAlarm_1_Inhibit_IP2.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit_IP2.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst_IP2
            // 
            this.lblAlarm_1_Hyst_IP2.AutoSize = true;
            this.lblAlarm_1_Hyst_IP2.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_1_Hyst_IP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_Hyst_IP2.Name = "lblAlarm_1_Hyst_IP2";
            this.lblAlarm_1_Hyst_IP2.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_1_Hyst_IP2.TabIndex = 39;
            this.lblAlarm_1_Hyst_IP2.Text = "Hysteresis";
            // 
            // cbxInputTypeIP2
            // 
            this.cbxInputTypeIP2.FormattingEnabled = true;
            this.cbxInputTypeIP2.Location = new System.Drawing.Point(60, 29);
            this.cbxInputTypeIP2.Margin = new System.Windows.Forms.Padding(2);
            this.cbxInputTypeIP2.Name = "cbxInputTypeIP2";
            this.cbxInputTypeIP2.Size = new System.Drawing.Size(106, 21);
            this.cbxInputTypeIP2.TabIndex = 66;
            this.cbxInputTypeIP2.Tag = "2";
            this.cbxInputTypeIP2.Text = "RTD Pt100";
            this.cbxInputTypeIP2.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // lblInputTypeIP2
            // 
            this.lblInputTypeIP2.AutoSize = true;
            this.lblInputTypeIP2.Location = new System.Drawing.Point(18, 33);
            this.lblInputTypeIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputTypeIP2.Name = "lblInputTypeIP2";
            this.lblInputTypeIP2.Size = new System.Drawing.Size(31, 13);
            this.lblInputTypeIP2.TabIndex = 20;
            this.lblInputTypeIP2.Text = "Type";
            // 
            // lblResolutionIP2
            // 
            this.lblResolutionIP2.AutoSize = true;
            this.lblResolutionIP2.Location = new System.Drawing.Point(232, 67);
            this.lblResolutionIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblResolutionIP2.Name = "lblResolutionIP2";
            this.lblResolutionIP2.Size = new System.Drawing.Size(57, 13);
            this.lblResolutionIP2.TabIndex = 23;
            this.lblResolutionIP2.Tag = "DCInputBased";
            this.lblResolutionIP2.Text = "Resolution";
            // 
            // gbxDCSignalIP2
            // 
            this.gbxDCSignalIP2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCSignalIP2.Controls.Add(this.nudSignalHighIP2);
            this.gbxDCSignalIP2.Controls.Add(this.nudSignalLowIP2);
            this.gbxDCSignalIP2.Controls.Add(this.lblSignalLowIP2);
            this.gbxDCSignalIP2.Controls.Add(this.lblSignalHighIP2);
            this.gbxDCSignalIP2.Location = new System.Drawing.Point(11, 95);
            this.gbxDCSignalIP2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDCSignalIP2.Name = "gbxDCSignalIP2";
            this.gbxDCSignalIP2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDCSignalIP2.Size = new System.Drawing.Size(203, 93);
            this.gbxDCSignalIP2.TabIndex = 68;
            this.gbxDCSignalIP2.TabStop = false;
            this.gbxDCSignalIP2.Tag = "DCInputBased";
            this.gbxDCSignalIP2.Text = " DC SIGNAL";
            this.gbxDCSignalIP2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSignalHighIP2
            // 
            this.nudSignalHighIP2.DecimalPlaces = 2;
            this.nudSignalHighIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSignalHighIP2.Location = new System.Drawing.Point(81, 56);
            this.nudSignalHighIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudSignalHighIP2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSignalHighIP2.Name = "nudSignalHighIP2";
            this.nudSignalHighIP2.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHighIP2.TabIndex = 46;
            this.nudSignalHighIP2.Tag = "DCInputBased";
            this.nudSignalHighIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHighIP2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // nudSignalLowIP2
            // 
            this.nudSignalLowIP2.DecimalPlaces = 2;
            this.nudSignalLowIP2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSignalLowIP2.Location = new System.Drawing.Point(81, 25);
            this.nudSignalLowIP2.Margin = new System.Windows.Forms.Padding(2);
            this.nudSignalLowIP2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSignalLowIP2.Name = "nudSignalLowIP2";
            this.nudSignalLowIP2.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLowIP2.TabIndex = 45;
            this.nudSignalLowIP2.Tag = "DCInputBased";
            this.nudSignalLowIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLowIP2.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // lblSignalLowIP2
            // 
            this.lblSignalLowIP2.AutoSize = true;
            this.lblSignalLowIP2.Location = new System.Drawing.Point(18, 29);
            this.lblSignalLowIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSignalLowIP2.Name = "lblSignalLowIP2";
            this.lblSignalLowIP2.Size = new System.Drawing.Size(27, 13);
            this.lblSignalLowIP2.TabIndex = 27;
            this.lblSignalLowIP2.Tag = "DCInputBased";
            this.lblSignalLowIP2.Text = "Low";
            // 
            // lblSignalHighIP2
            // 
            this.lblSignalHighIP2.AutoSize = true;
            this.lblSignalHighIP2.Location = new System.Drawing.Point(18, 60);
            this.lblSignalHighIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSignalHighIP2.Name = "lblSignalHighIP2";
            this.lblSignalHighIP2.Size = new System.Drawing.Size(29, 13);
            this.lblSignalHighIP2.TabIndex = 28;
            this.lblSignalHighIP2.Tag = "DCInputBased";
            this.lblSignalHighIP2.Text = "High";
            // 
            // lblZeroOffsetIP2
            // 
            this.lblZeroOffsetIP2.AutoSize = true;
            this.lblZeroOffsetIP2.Location = new System.Drawing.Point(232, 33);
            this.lblZeroOffsetIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblZeroOffsetIP2.Name = "lblZeroOffsetIP2";
            this.lblZeroOffsetIP2.Size = new System.Drawing.Size(60, 13);
            this.lblZeroOffsetIP2.TabIndex = 55;
            this.lblZeroOffsetIP2.Tag = "";
            this.lblZeroOffsetIP2.Text = "Zero Offset";
            // 
            // lblUnitsIP2
            // 
            this.lblUnitsIP2.AutoSize = true;
            this.lblUnitsIP2.Location = new System.Drawing.Point(18, 67);
            this.lblUnitsIP2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUnitsIP2.Name = "lblUnitsIP2";
            this.lblUnitsIP2.Size = new System.Drawing.Size(31, 13);
            this.lblUnitsIP2.TabIndex = 25;
            this.lblUnitsIP2.Text = "Units";
            // 
            // gbxAnalogIP1
            // 
            this.gbxAnalogIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_4_IP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxClippingIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_3_IP1);
            this.gbxAnalogIP1.Controls.Add(this.nudZeroOffsetIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_2_IP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxDCRangeIP1);
            this.gbxAnalogIP1.Controls.Add(this.cbxResolutionIP1);
            this.gbxAnalogIP1.Controls.Add(this.cbxUnitsIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxAlarm_1_IP1);
            this.gbxAnalogIP1.Controls.Add(this.cbxInputTypeIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblInputTypeIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblResolutionIP1);
            this.gbxAnalogIP1.Controls.Add(this.gbxDCSignalIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblZeroOffsetIP1);
            this.gbxAnalogIP1.Controls.Add(this.lblUnitsIP1);
            this.gbxAnalogIP1.Location = new System.Drawing.Point(8, 3);
            this.gbxAnalogIP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAnalogIP1.Name = "gbxAnalogIP1";
            this.gbxAnalogIP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAnalogIP1.Size = new System.Drawing.Size(866, 287);
            this.gbxAnalogIP1.TabIndex = 84;
            this.gbxAnalogIP1.TabStop = false;
            this.gbxAnalogIP1.Text = " AI - 1";
            this.gbxAnalogIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // gbxAlarm_4_IP1
            // 
            this.gbxAlarm_4_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_4_IP1.Controls.Add(this.nudAlarm_4_Hys_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.nudAlarm_4_SP_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.cbx_Alarm_4_Type_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.lblAlarm_4_SP_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.lblAlarm_4_Type_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.lblAlarm_4_Hyst_IP1);
            this.gbxAlarm_4_IP1.Controls.Add(this.chkAlarm_4_Inhibit_IP1);
            this.gbxAlarm_4_IP1.Location = new System.Drawing.Point(657, 146);
            this.gbxAlarm_4_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_4_IP1.Name = "gbxAlarm_4_IP1";
            this.gbxAlarm_4_IP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_4_IP1.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_4_IP1.TabIndex = 77;
            this.gbxAlarm_4_IP1.TabStop = false;
            this.gbxAlarm_4_IP1.Text = " ALARM - 4";
            this.gbxAlarm_4_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_4_Hys_IP1
            // 
            this.nudAlarm_4_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_4_Hys_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_4_Hys_IP1.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_4_Hys_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_4_Hys_IP1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_4_Hys_IP1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_4_Hys_IP1.Name = "nudAlarm_4_Hys_IP1";
            this.nudAlarm_4_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_Hys_IP1.TabIndex = 67;
            this.nudAlarm_4_Hys_IP1.Tag = "";
            this.nudAlarm_4_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_4_Hys_IP1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_4_SP_IP1
            // 
            this.nudAlarm_4_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_4_SP_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_4_SP_IP1.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_4_SP_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_4_SP_IP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_4_SP_IP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_4_SP_IP1.Name = "nudAlarm_4_SP_IP1";
            this.nudAlarm_4_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_4_SP_IP1.TabIndex = 67;
            this.nudAlarm_4_SP_IP1.Tag = "";
            this.nudAlarm_4_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_4_Type_IP1
            // 
            this.cbx_Alarm_4_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_4_Type_IP1.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_4_Type_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_4_Type_IP1.Name = "cbx_Alarm_4_Type_IP1";
            this.cbx_Alarm_4_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_4_Type_IP1.TabIndex = 44;
            this.cbx_Alarm_4_Type_IP1.Tag = "1";
            this.cbx_Alarm_4_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_4_Type_SelectedIndexChanged);
            // 
            // lblAlarm_4_SP_IP1
            // 
            this.lblAlarm_4_SP_IP1.AutoSize = true;
            this.lblAlarm_4_SP_IP1.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_4_SP_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_SP_IP1.Name = "lblAlarm_4_SP_IP1";
            this.lblAlarm_4_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_4_SP_IP1.TabIndex = 38;
            this.lblAlarm_4_SP_IP1.Text = "Set Point";
            // 
            // lblAlarm_4_Type_IP1
            // 
            this.lblAlarm_4_Type_IP1.AutoSize = true;
            this.lblAlarm_4_Type_IP1.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_4_Type_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_Type_IP1.Name = "lblAlarm_4_Type_IP1";
            this.lblAlarm_4_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_4_Type_IP1.TabIndex = 37;
            this.lblAlarm_4_Type_IP1.Text = "Type";
            // 
            // lblAlarm_4_Hyst_IP1
            // 
            this.lblAlarm_4_Hyst_IP1.AutoSize = true;
            this.lblAlarm_4_Hyst_IP1.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_4_Hyst_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_4_Hyst_IP1.Name = "lblAlarm_4_Hyst_IP1";
            this.lblAlarm_4_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_4_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_4_Hyst_IP1.Text = "Hysteresis";
            // 
            // chkAlarm_4_Inhibit_IP1
            // 
            this.chkAlarm_4_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_4_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_4_Inhibit_IP1.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_4_Inhibit_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_4_Inhibit_IP1.Name = "chkAlarm_4_Inhibit_IP1";
            this.chkAlarm_4_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_4_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_4_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_4_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // gbxClippingIP1
            // 
            this.gbxClippingIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxClippingIP1.Controls.Add(this.nudHighClipValueIP1);
            this.gbxClippingIP1.Controls.Add(this.nudLowClipValueIP1);
            this.gbxClippingIP1.Controls.Add(this.chkHiClipIP1);
            this.gbxClippingIP1.Controls.Add(this.chkLoClipIP1);
            this.gbxClippingIP1.Controls.Add(this.lblLowClipValueIP1);
            this.gbxClippingIP1.Controls.Add(this.lblHighClipValueIP1);
            this.gbxClippingIP1.Location = new System.Drawing.Point(11, 193);
            this.gbxClippingIP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxClippingIP1.Name = "gbxClippingIP1";
            this.gbxClippingIP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxClippingIP1.Size = new System.Drawing.Size(422, 91);
            this.gbxClippingIP1.TabIndex = 79;
            this.gbxClippingIP1.TabStop = false;
            this.gbxClippingIP1.Tag = "DCInputBased";
            this.gbxClippingIP1.Text = " CLIPPING";
            this.gbxClippingIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudHighClipValueIP1
            // 
            this.nudHighClipValueIP1.DecimalPlaces = 2;
            this.nudHighClipValueIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudHighClipValueIP1.Location = new System.Drawing.Point(311, 54);
            this.nudHighClipValueIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudHighClipValueIP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudHighClipValueIP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudHighClipValueIP1.Name = "nudHighClipValueIP1";
            this.nudHighClipValueIP1.Size = new System.Drawing.Size(90, 20);
            this.nudHighClipValueIP1.TabIndex = 49;
            this.nudHighClipValueIP1.Tag = "DCInputBased";
            this.nudHighClipValueIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudLowClipValueIP1
            // 
            this.nudLowClipValueIP1.DecimalPlaces = 2;
            this.nudLowClipValueIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudLowClipValueIP1.Location = new System.Drawing.Point(105, 54);
            this.nudLowClipValueIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudLowClipValueIP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudLowClipValueIP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudLowClipValueIP1.Name = "nudLowClipValueIP1";
            this.nudLowClipValueIP1.Size = new System.Drawing.Size(90, 20);
            this.nudLowClipValueIP1.TabIndex = 48;
            this.nudLowClipValueIP1.Tag = "DCInputBased";
            this.nudLowClipValueIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkHiClipIP1
            // 
            this.chkHiClipIP1.AutoSize = true;
            this.chkHiClipIP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHiClipIP1.Checked = true;
            this.chkHiClipIP1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHiClipIP1.Location = new System.Drawing.Point(221, 24);
            this.chkHiClipIP1.Margin = new System.Windows.Forms.Padding(2);
            this.chkHiClipIP1.Name = "chkHiClipIP1";
            this.chkHiClipIP1.Size = new System.Drawing.Size(104, 17);
            this.chkHiClipIP1.TabIndex = 46;
            this.chkHiClipIP1.Tag = "DCInputBased";
            this.chkHiClipIP1.Text = "High Clip            ";
            this.chkHiClipIP1.UseVisualStyleBackColor = true;
            this.chkHiClipIP1.CheckedChanged += new System.EventHandler(this.chkHiClipIP1_CheckedChanged);
            // 
            // chkLoClipIP1
            // 
            this.chkLoClipIP1.AutoSize = true;
            this.chkLoClipIP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoClipIP1.Checked = true;
            this.chkLoClipIP1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLoClipIP1.Location = new System.Drawing.Point(18, 24);
            this.chkLoClipIP1.Margin = new System.Windows.Forms.Padding(2);
            this.chkLoClipIP1.Name = "chkLoClipIP1";
            this.chkLoClipIP1.Size = new System.Drawing.Size(102, 17);
            this.chkLoClipIP1.TabIndex = 41;
            this.chkLoClipIP1.Tag = "DCInputBased";
            this.chkLoClipIP1.Text = "Low Clip            ";
            this.chkLoClipIP1.UseVisualStyleBackColor = true;
            this.chkLoClipIP1.CheckedChanged += new System.EventHandler(this.chkLoClipIP1_CheckedChanged);
            // 
            // lblLowClipValueIP1
            // 
            this.lblLowClipValueIP1.AutoSize = true;
            this.lblLowClipValueIP1.Location = new System.Drawing.Point(18, 58);
            this.lblLowClipValueIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLowClipValueIP1.Name = "lblLowClipValueIP1";
            this.lblLowClipValueIP1.Size = new System.Drawing.Size(77, 13);
            this.lblLowClipValueIP1.TabIndex = 41;
            this.lblLowClipValueIP1.Text = "Low Clip Value";
            // 
            // lblHighClipValueIP1
            // 
            this.lblHighClipValueIP1.AutoSize = true;
            this.lblHighClipValueIP1.Location = new System.Drawing.Point(221, 58);
            this.lblHighClipValueIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHighClipValueIP1.Name = "lblHighClipValueIP1";
            this.lblHighClipValueIP1.Size = new System.Drawing.Size(79, 13);
            this.lblHighClipValueIP1.TabIndex = 46;
            this.lblHighClipValueIP1.Text = "High Clip Value";
            // 
            // gbxAlarm_3_IP1
            // 
            this.gbxAlarm_3_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_3_IP1.Controls.Add(this.nudAlarm_3_Hys_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.nudAlarm_3_SP_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.cbx_Alarm_3_Type_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.lblAlarm_3_Type_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.lblAlarm_3_SP_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.lblAlarm_3_Hyst_IP1);
            this.gbxAlarm_3_IP1.Controls.Add(this.chkAlarm_3_Inhibit_IP1);
            this.gbxAlarm_3_IP1.Location = new System.Drawing.Point(448, 146);
            this.gbxAlarm_3_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_3_IP1.Name = "gbxAlarm_3_IP1";
            this.gbxAlarm_3_IP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_3_IP1.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_3_IP1.TabIndex = 78;
            this.gbxAlarm_3_IP1.TabStop = false;
            this.gbxAlarm_3_IP1.Text = " ALARM - 3";
            this.gbxAlarm_3_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_3_Hys_IP1
            // 
            this.nudAlarm_3_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_3_Hys_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_3_Hys_IP1.Location = new System.Drawing.Point(87, 83);
            this.nudAlarm_3_Hys_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_3_Hys_IP1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_3_Hys_IP1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_3_Hys_IP1.Name = "nudAlarm_3_Hys_IP1";
            this.nudAlarm_3_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_Hys_IP1.TabIndex = 67;
            this.nudAlarm_3_Hys_IP1.Tag = "";
            this.nudAlarm_3_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_3_Hys_IP1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_3_SP_IP1
            // 
            this.nudAlarm_3_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_3_SP_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_3_SP_IP1.Location = new System.Drawing.Point(87, 51);
            this.nudAlarm_3_SP_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_3_SP_IP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_3_SP_IP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_3_SP_IP1.Name = "nudAlarm_3_SP_IP1";
            this.nudAlarm_3_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_3_SP_IP1.TabIndex = 67;
            this.nudAlarm_3_SP_IP1.Tag = "";
            this.nudAlarm_3_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_3_Type_IP1
            // 
            this.cbx_Alarm_3_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_3_Type_IP1.Location = new System.Drawing.Point(87, 21);
            this.cbx_Alarm_3_Type_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_3_Type_IP1.Name = "cbx_Alarm_3_Type_IP1";
            this.cbx_Alarm_3_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_3_Type_IP1.TabIndex = 43;
            this.cbx_Alarm_3_Type_IP1.Tag = "1";
            this.cbx_Alarm_3_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_3_Type_SelectedIndexChanged);
            // 
            // lblAlarm_3_Type_IP1
            // 
            this.lblAlarm_3_Type_IP1.AutoSize = true;
            this.lblAlarm_3_Type_IP1.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_3_Type_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_Type_IP1.Name = "lblAlarm_3_Type_IP1";
            this.lblAlarm_3_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_3_Type_IP1.TabIndex = 37;
            this.lblAlarm_3_Type_IP1.Text = "Type";
            // 
            // lblAlarm_3_SP_IP1
            // 
            this.lblAlarm_3_SP_IP1.AutoSize = true;
            this.lblAlarm_3_SP_IP1.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_3_SP_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_SP_IP1.Name = "lblAlarm_3_SP_IP1";
            this.lblAlarm_3_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_3_SP_IP1.TabIndex = 38;
            this.lblAlarm_3_SP_IP1.Text = "Set Point";
            // 
            // lblAlarm_3_Hyst_IP1
            // 
            this.lblAlarm_3_Hyst_IP1.AutoSize = true;
            this.lblAlarm_3_Hyst_IP1.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_3_Hyst_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_3_Hyst_IP1.Name = "lblAlarm_3_Hyst_IP1";
            this.lblAlarm_3_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_3_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_3_Hyst_IP1.Text = "Hysteresis";
            // 
            // chkAlarm_3_Inhibit_IP1
            // 
            this.chkAlarm_3_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_3_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_3_Inhibit_IP1.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_3_Inhibit_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_3_Inhibit_IP1.Name = "chkAlarm_3_Inhibit_IP1";
            this.chkAlarm_3_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_3_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_3_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_3_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // nudZeroOffsetIP1
            // 
            this.nudZeroOffsetIP1.DecimalPlaces = 2;
            this.nudZeroOffsetIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudZeroOffsetIP1.Location = new System.Drawing.Point(301, 29);
            this.nudZeroOffsetIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudZeroOffsetIP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudZeroOffsetIP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudZeroOffsetIP1.Name = "nudZeroOffsetIP1";
            this.nudZeroOffsetIP1.Size = new System.Drawing.Size(100, 20);
            this.nudZeroOffsetIP1.TabIndex = 67;
            this.nudZeroOffsetIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxAlarm_2_IP1
            // 
            this.gbxAlarm_2_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_2_IP1.Controls.Add(this.nudAlarm_2_Hys_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.nudAlarm_2_SP_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.cbx_Alarm_2_Type_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.lblAlarm_2_SP_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.lblAlarm_2_Type_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.lblAlarm_2_Hyst_IP1);
            this.gbxAlarm_2_IP1.Controls.Add(this.chkAlarm_2_Inhibit_IP1);
            this.gbxAlarm_2_IP1.Location = new System.Drawing.Point(657, 9);
            this.gbxAlarm_2_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_2_IP1.Name = "gbxAlarm_2_IP1";
            this.gbxAlarm_2_IP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_2_IP1.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_2_IP1.TabIndex = 70;
            this.gbxAlarm_2_IP1.TabStop = false;
            this.gbxAlarm_2_IP1.Text = " ALARM - 2";
            this.gbxAlarm_2_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_2_Hys_IP1
            // 
            this.nudAlarm_2_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_2_Hys_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_2_Hys_IP1.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_2_Hys_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_2_Hys_IP1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_2_Hys_IP1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_2_Hys_IP1.Name = "nudAlarm_2_Hys_IP1";
            this.nudAlarm_2_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_Hys_IP1.TabIndex = 52;
            this.nudAlarm_2_Hys_IP1.Tag = "";
            this.nudAlarm_2_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_2_Hys_IP1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_2_SP_IP1
            // 
            this.nudAlarm_2_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_2_SP_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_2_SP_IP1.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_2_SP_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_2_SP_IP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_2_SP_IP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_2_SP_IP1.Name = "nudAlarm_2_SP_IP1";
            this.nudAlarm_2_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_2_SP_IP1.TabIndex = 51;
            this.nudAlarm_2_SP_IP1.Tag = "";
            this.nudAlarm_2_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_2_Type_IP1
            // 
            this.cbx_Alarm_2_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_2_Type_IP1.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_2_Type_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_2_Type_IP1.Name = "cbx_Alarm_2_Type_IP1";
            this.cbx_Alarm_2_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_2_Type_IP1.TabIndex = 42;
            this.cbx_Alarm_2_Type_IP1.Tag = "1";
            this.cbx_Alarm_2_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_2_Type_SelectedIndexChanged);
            // 
            // lblAlarm_2_SP_IP1
            // 
            this.lblAlarm_2_SP_IP1.AutoSize = true;
            this.lblAlarm_2_SP_IP1.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_2_SP_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_SP_IP1.Name = "lblAlarm_2_SP_IP1";
            this.lblAlarm_2_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_2_SP_IP1.TabIndex = 38;
            this.lblAlarm_2_SP_IP1.Text = "Set Point";
            // 
            // lblAlarm_2_Type_IP1
            // 
            this.lblAlarm_2_Type_IP1.AutoSize = true;
            this.lblAlarm_2_Type_IP1.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_2_Type_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_Type_IP1.Name = "lblAlarm_2_Type_IP1";
            this.lblAlarm_2_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_2_Type_IP1.TabIndex = 37;
            this.lblAlarm_2_Type_IP1.Text = "Type";
            // 
            // lblAlarm_2_Hyst_IP1
            // 
            this.lblAlarm_2_Hyst_IP1.AutoSize = true;
            this.lblAlarm_2_Hyst_IP1.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_2_Hyst_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_2_Hyst_IP1.Name = "lblAlarm_2_Hyst_IP1";
            this.lblAlarm_2_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_2_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_2_Hyst_IP1.Text = "Hysteresis";
            // 
            // chkAlarm_2_Inhibit_IP1
            // 
            this.chkAlarm_2_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_2_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_2_Inhibit_IP1.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_2_Inhibit_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_2_Inhibit_IP1.Name = "chkAlarm_2_Inhibit_IP1";
            this.chkAlarm_2_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_2_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_2_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_2_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // gbxDCRangeIP1
            // 
            this.gbxDCRangeIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCRangeIP1.Controls.Add(this.nudRangeHighIP1);
            this.gbxDCRangeIP1.Controls.Add(this.nudRangeLowIP1);
            this.gbxDCRangeIP1.Controls.Add(this.lblRangeLowIP1);
            this.gbxDCRangeIP1.Controls.Add(this.lblRangeHighIP1);
            this.gbxDCRangeIP1.Location = new System.Drawing.Point(230, 95);
            this.gbxDCRangeIP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDCRangeIP1.Name = "gbxDCRangeIP1";
            this.gbxDCRangeIP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDCRangeIP1.Size = new System.Drawing.Size(203, 93);
            this.gbxDCRangeIP1.TabIndex = 69;
            this.gbxDCRangeIP1.TabStop = false;
            this.gbxDCRangeIP1.Tag = "DCInputBased";
            this.gbxDCRangeIP1.Text = " DC RANGE";
            this.gbxDCRangeIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudRangeHighIP1
            // 
            this.nudRangeHighIP1.DecimalPlaces = 2;
            this.nudRangeHighIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRangeHighIP1.Location = new System.Drawing.Point(79, 56);
            this.nudRangeHighIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeHighIP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudRangeHighIP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudRangeHighIP1.Name = "nudRangeHighIP1";
            this.nudRangeHighIP1.Size = new System.Drawing.Size(100, 20);
            this.nudRangeHighIP1.TabIndex = 48;
            this.nudRangeHighIP1.Tag = "DCInputBased";
            this.nudRangeHighIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudRangeLowIP1
            // 
            this.nudRangeLowIP1.DecimalPlaces = 2;
            this.nudRangeLowIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRangeLowIP1.Location = new System.Drawing.Point(79, 25);
            this.nudRangeLowIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeLowIP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudRangeLowIP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudRangeLowIP1.Name = "nudRangeLowIP1";
            this.nudRangeLowIP1.Size = new System.Drawing.Size(100, 20);
            this.nudRangeLowIP1.TabIndex = 47;
            this.nudRangeLowIP1.Tag = "DCInputBased";
            this.nudRangeLowIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRangeLowIP1
            // 
            this.lblRangeLowIP1.AutoSize = true;
            this.lblRangeLowIP1.Location = new System.Drawing.Point(17, 29);
            this.lblRangeLowIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRangeLowIP1.Name = "lblRangeLowIP1";
            this.lblRangeLowIP1.Size = new System.Drawing.Size(27, 13);
            this.lblRangeLowIP1.TabIndex = 29;
            this.lblRangeLowIP1.Tag = "DCInputBased";
            this.lblRangeLowIP1.Text = "Low";
            // 
            // lblRangeHighIP1
            // 
            this.lblRangeHighIP1.AutoSize = true;
            this.lblRangeHighIP1.Location = new System.Drawing.Point(17, 60);
            this.lblRangeHighIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRangeHighIP1.Name = "lblRangeHighIP1";
            this.lblRangeHighIP1.Size = new System.Drawing.Size(29, 13);
            this.lblRangeHighIP1.TabIndex = 30;
            this.lblRangeHighIP1.Tag = "DCInputBased";
            this.lblRangeHighIP1.Text = "High";
            // 
            // cbxResolutionIP1
            // 
            this.cbxResolutionIP1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxResolutionIP1.FormattingEnabled = true;
            this.cbxResolutionIP1.Location = new System.Drawing.Point(301, 63);
            this.cbxResolutionIP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbxResolutionIP1.Name = "cbxResolutionIP1";
            this.cbxResolutionIP1.Size = new System.Drawing.Size(100, 21);
            this.cbxResolutionIP1.TabIndex = 66;
            this.cbxResolutionIP1.Tag = "DCInputBased";
            this.cbxResolutionIP1.Text = "0.01";
            this.cbxResolutionIP1.SelectedIndexChanged += new System.EventHandler(this.cbxResolutionIP1_SelectedIndexChanged);
            // 
            // cbxUnitsIP1
            // 
            this.cbxUnitsIP1.FormattingEnabled = true;
            this.cbxUnitsIP1.Location = new System.Drawing.Point(60, 63);
            this.cbxUnitsIP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbxUnitsIP1.Name = "cbxUnitsIP1";
            this.cbxUnitsIP1.Size = new System.Drawing.Size(106, 21);
            this.cbxUnitsIP1.TabIndex = 66;
            this.cbxUnitsIP1.Tag = "1";
            this.cbxUnitsIP1.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            // 
            // gbxAlarm_1_IP1
            // 
            this.gbxAlarm_1_IP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAlarm_1_IP1.Controls.Add(this.nudAlarm_1_Hys_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.nudAlarm_1_SP_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.cbx_Alarm_1_Type_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.lblAlarm_1_Type_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.lblAlarm_1_SP_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.chkAlarm_1_Inhibit_IP1);
            this.gbxAlarm_1_IP1.Controls.Add(this.lblAlarm_1_Hyst_IP1);
            this.gbxAlarm_1_IP1.Location = new System.Drawing.Point(448, 9);
            this.gbxAlarm_1_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_1_IP1.Name = "gbxAlarm_1_IP1";
            this.gbxAlarm_1_IP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxAlarm_1_IP1.Size = new System.Drawing.Size(199, 136);
            this.gbxAlarm_1_IP1.TabIndex = 71;
            this.gbxAlarm_1_IP1.TabStop = false;
            this.gbxAlarm_1_IP1.Text = " ALARM - 1 ";
            this.gbxAlarm_1_IP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAlarm_1_Hys_IP1
            // 
            this.nudAlarm_1_Hys_IP1.DecimalPlaces = 2;
            this.nudAlarm_1_Hys_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_1_Hys_IP1.Location = new System.Drawing.Point(86, 83);
            this.nudAlarm_1_Hys_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_1_Hys_IP1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudAlarm_1_Hys_IP1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlarm_1_Hys_IP1.Name = "nudAlarm_1_Hys_IP1";
            this.nudAlarm_1_Hys_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_Hys_IP1.TabIndex = 51;
            this.nudAlarm_1_Hys_IP1.Tag = "";
            this.nudAlarm_1_Hys_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAlarm_1_Hys_IP1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudAlarm_1_SP_IP1
            // 
            this.nudAlarm_1_SP_IP1.DecimalPlaces = 2;
            this.nudAlarm_1_SP_IP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAlarm_1_SP_IP1.Location = new System.Drawing.Point(86, 51);
            this.nudAlarm_1_SP_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudAlarm_1_SP_IP1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudAlarm_1_SP_IP1.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.nudAlarm_1_SP_IP1.Name = "nudAlarm_1_SP_IP1";
            this.nudAlarm_1_SP_IP1.Size = new System.Drawing.Size(100, 20);
            this.nudAlarm_1_SP_IP1.TabIndex = 50;
            this.nudAlarm_1_SP_IP1.Tag = "";
            this.nudAlarm_1_SP_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx_Alarm_1_Type_IP1
            // 
            this.cbx_Alarm_1_Type_IP1.FormattingEnabled = true;
            this.cbx_Alarm_1_Type_IP1.Location = new System.Drawing.Point(86, 21);
            this.cbx_Alarm_1_Type_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Alarm_1_Type_IP1.Name = "cbx_Alarm_1_Type_IP1";
            this.cbx_Alarm_1_Type_IP1.Size = new System.Drawing.Size(100, 21);
            this.cbx_Alarm_1_Type_IP1.TabIndex = 41;
            this.cbx_Alarm_1_Type_IP1.Tag = "1";
            this.cbx_Alarm_1_Type_IP1.SelectedIndexChanged += new System.EventHandler(this.cbx_Alarm_1_Type_SelectedIndexChanged);
            // 
            // lblAlarm_1_Type_IP1
            // 
            this.lblAlarm_1_Type_IP1.AutoSize = true;
            this.lblAlarm_1_Type_IP1.Location = new System.Drawing.Point(10, 25);
            this.lblAlarm_1_Type_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_Type_IP1.Name = "lblAlarm_1_Type_IP1";
            this.lblAlarm_1_Type_IP1.Size = new System.Drawing.Size(31, 13);
            this.lblAlarm_1_Type_IP1.TabIndex = 37;
            this.lblAlarm_1_Type_IP1.Text = "Type";
            // 
            // lblAlarm_1_SP_IP1
            // 
            this.lblAlarm_1_SP_IP1.AutoSize = true;
            this.lblAlarm_1_SP_IP1.Location = new System.Drawing.Point(10, 55);
            this.lblAlarm_1_SP_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_SP_IP1.Name = "lblAlarm_1_SP_IP1";
            this.lblAlarm_1_SP_IP1.Size = new System.Drawing.Size(50, 13);
            this.lblAlarm_1_SP_IP1.TabIndex = 38;
            this.lblAlarm_1_SP_IP1.Text = "Set Point";
            // 
            // chkAlarm_1_Inhibit_IP1
            // 
            this.chkAlarm_1_Inhibit_IP1.AutoSize = true;
            this.chkAlarm_1_Inhibit_IP1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlarm_1_Inhibit_IP1.Location = new System.Drawing.Point(10, 112);
            this.chkAlarm_1_Inhibit_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlarm_1_Inhibit_IP1.Name = "chkAlarm_1_Inhibit_IP1";
            this.chkAlarm_1_Inhibit_IP1.Size = new System.Drawing.Size(90, 17);
            this.chkAlarm_1_Inhibit_IP1.TabIndex = 40;
            this.chkAlarm_1_Inhibit_IP1.Text = "Inhibit            ";
            this.chkAlarm_1_Inhibit_IP1.UseVisualStyleBackColor = true;
            // 
            // lblAlarm_1_Hyst_IP1
            // 
            this.lblAlarm_1_Hyst_IP1.AutoSize = true;
            this.lblAlarm_1_Hyst_IP1.Location = new System.Drawing.Point(10, 87);
            this.lblAlarm_1_Hyst_IP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAlarm_1_Hyst_IP1.Name = "lblAlarm_1_Hyst_IP1";
            this.lblAlarm_1_Hyst_IP1.Size = new System.Drawing.Size(55, 13);
            this.lblAlarm_1_Hyst_IP1.TabIndex = 39;
            this.lblAlarm_1_Hyst_IP1.Text = "Hysteresis";
            // 
            // cbxInputTypeIP1
            // 
            this.cbxInputTypeIP1.FormattingEnabled = true;
            this.cbxInputTypeIP1.Location = new System.Drawing.Point(60, 29);
            this.cbxInputTypeIP1.Margin = new System.Windows.Forms.Padding(2);
            this.cbxInputTypeIP1.Name = "cbxInputTypeIP1";
            this.cbxInputTypeIP1.Size = new System.Drawing.Size(106, 21);
            this.cbxInputTypeIP1.TabIndex = 66;
            this.cbxInputTypeIP1.Tag = "1";
            this.cbxInputTypeIP1.Text = "RTD Pt100";
            this.cbxInputTypeIP1.SelectedIndexChanged += new System.EventHandler(this.cbxInput_SelectedIndexChanged);
            // 
            // lblInputTypeIP1
            // 
            this.lblInputTypeIP1.AutoSize = true;
            this.lblInputTypeIP1.Location = new System.Drawing.Point(18, 33);
            this.lblInputTypeIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInputTypeIP1.Name = "lblInputTypeIP1";
            this.lblInputTypeIP1.Size = new System.Drawing.Size(31, 13);
            this.lblInputTypeIP1.TabIndex = 20;
            this.lblInputTypeIP1.Text = "Type";
            // 
            // lblResolutionIP1
            // 
            this.lblResolutionIP1.AutoSize = true;
            this.lblResolutionIP1.Location = new System.Drawing.Point(232, 67);
            this.lblResolutionIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblResolutionIP1.Name = "lblResolutionIP1";
            this.lblResolutionIP1.Size = new System.Drawing.Size(57, 13);
            this.lblResolutionIP1.TabIndex = 23;
            this.lblResolutionIP1.Tag = "DCInputBased";
            this.lblResolutionIP1.Text = "Resolution";
            // 
            // gbxDCSignalIP1
            // 
            this.gbxDCSignalIP1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDCSignalIP1.Controls.Add(this.nudSignalHighIP1);
            this.gbxDCSignalIP1.Controls.Add(this.nudSignalLowIP1);
            this.gbxDCSignalIP1.Controls.Add(this.lblSignalLowIP1);
            this.gbxDCSignalIP1.Controls.Add(this.lblSignalHighIP1);
            this.gbxDCSignalIP1.Location = new System.Drawing.Point(11, 95);
            this.gbxDCSignalIP1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxDCSignalIP1.Name = "gbxDCSignalIP1";
            this.gbxDCSignalIP1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxDCSignalIP1.Size = new System.Drawing.Size(203, 93);
            this.gbxDCSignalIP1.TabIndex = 68;
            this.gbxDCSignalIP1.TabStop = false;
            this.gbxDCSignalIP1.Tag = "DCInputBased";
            this.gbxDCSignalIP1.Text = " DC SIGNAL";
            this.gbxDCSignalIP1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSignalHighIP1
            // 
            this.nudSignalHighIP1.DecimalPlaces = 2;
            this.nudSignalHighIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSignalHighIP1.Location = new System.Drawing.Point(81, 56);
            this.nudSignalHighIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudSignalHighIP1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSignalHighIP1.Name = "nudSignalHighIP1";
            this.nudSignalHighIP1.Size = new System.Drawing.Size(100, 20);
            this.nudSignalHighIP1.TabIndex = 46;
            this.nudSignalHighIP1.Tag = "DCInputBased";
            this.nudSignalHighIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalHighIP1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // nudSignalLowIP1
            // 
            this.nudSignalLowIP1.DecimalPlaces = 2;
            this.nudSignalLowIP1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSignalLowIP1.Location = new System.Drawing.Point(81, 25);
            this.nudSignalLowIP1.Margin = new System.Windows.Forms.Padding(2);
            this.nudSignalLowIP1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSignalLowIP1.Name = "nudSignalLowIP1";
            this.nudSignalLowIP1.Size = new System.Drawing.Size(100, 20);
            this.nudSignalLowIP1.TabIndex = 45;
            this.nudSignalLowIP1.Tag = "DCInputBased";
            this.nudSignalLowIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSignalLowIP1.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // lblSignalLowIP1
            // 
            this.lblSignalLowIP1.AutoSize = true;
            this.lblSignalLowIP1.Location = new System.Drawing.Point(18, 29);
            this.lblSignalLowIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSignalLowIP1.Name = "lblSignalLowIP1";
            this.lblSignalLowIP1.Size = new System.Drawing.Size(27, 13);
            this.lblSignalLowIP1.TabIndex = 27;
            this.lblSignalLowIP1.Tag = "DCInputBased";
            this.lblSignalLowIP1.Text = "Low";
            // 
            // lblSignalHighIP1
            // 
            this.lblSignalHighIP1.AutoSize = true;
            this.lblSignalHighIP1.Location = new System.Drawing.Point(18, 60);
            this.lblSignalHighIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSignalHighIP1.Name = "lblSignalHighIP1";
            this.lblSignalHighIP1.Size = new System.Drawing.Size(29, 13);
            this.lblSignalHighIP1.TabIndex = 28;
            this.lblSignalHighIP1.Tag = "DCInputBased";
            this.lblSignalHighIP1.Text = "High";
            // 
            // lblZeroOffsetIP1
            // 
            this.lblZeroOffsetIP1.AutoSize = true;
            this.lblZeroOffsetIP1.Location = new System.Drawing.Point(232, 33);
            this.lblZeroOffsetIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblZeroOffsetIP1.Name = "lblZeroOffsetIP1";
            this.lblZeroOffsetIP1.Size = new System.Drawing.Size(60, 13);
            this.lblZeroOffsetIP1.TabIndex = 55;
            this.lblZeroOffsetIP1.Tag = "";
            this.lblZeroOffsetIP1.Text = "Zero Offset";
            // 
            // lblUnitsIP1
            // 
            this.lblUnitsIP1.AutoSize = true;
            this.lblUnitsIP1.Location = new System.Drawing.Point(18, 67);
            this.lblUnitsIP1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUnitsIP1.Name = "lblUnitsIP1";
            this.lblUnitsIP1.Size = new System.Drawing.Size(31, 13);
            this.lblUnitsIP1.TabIndex = 25;
            this.lblUnitsIP1.Text = "Units";
            // 
            // tbc_COMS2288
            // 
            this.tbc_COMS2288.Controls.Add(this.tab_AI);
            this.tbc_COMS2288.Controls.Add(this.tab_AO);
            this.tbc_COMS2288.Controls.Add(this.tab_DI);
            this.tbc_COMS2288.Controls.Add(this.tab_DO);
            this.tbc_COMS2288.Location = new System.Drawing.Point(11, 76);
            this.tbc_COMS2288.Name = "tbc_COMS2288";
            this.tbc_COMS2288.SelectedIndex = 0;
            this.tbc_COMS2288.Size = new System.Drawing.Size(895, 610);
            this.tbc_COMS2288.TabIndex = 67;
            this.tbc_COMS2288.SelectedIndexChanged += new System.EventHandler(this.Tbc_COMS2288_SelectedIndexChanged);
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
            this.gbxFailSafeTime.Location = new System.Drawing.Point(755, 12);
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
            // FormCOMS2288Parameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(917, 697);
            this.Controls.Add(this.gbxFailSafeTime);
            this.Controls.Add(this.tbc_COMS2288);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCOMS2288Parameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMS2288 Parameter Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCOMS2288Parameters_FormClosed);
            this.Load += new System.EventHandler(this.FormCOMS2288Parameters_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormCOMS2288Parameters_Paint);
            this.tab_DO.ResumeLayout(false);
            this.tab_DO.PerformLayout();
            this.gbxSavePulseTM.ResumeLayout(false);
            this.gbxSavePulseTM.PerformLayout();
            this.gbxDO8.ResumeLayout(false);
            this.gbxDO8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO8)).EndInit();
            this.gbxfailSafeDo8.ResumeLayout(false);
            this.gbxfailSafeDo8.PerformLayout();
            this.gbxDO7.ResumeLayout(false);
            this.gbxDO7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO7)).EndInit();
            this.gbxfailSafeDo7.ResumeLayout(false);
            this.gbxfailSafeDo7.PerformLayout();
            this.gbxDO6.ResumeLayout(false);
            this.gbxDO6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO6)).EndInit();
            this.gbxfailSafeDo6.ResumeLayout(false);
            this.gbxfailSafeDo6.PerformLayout();
            this.gbxDO5.ResumeLayout(false);
            this.gbxDO5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOffTimeDO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseOnTimeDO5)).EndInit();
            this.gbxfailSafeDo5.ResumeLayout(false);
            this.gbxfailSafeDo5.PerformLayout();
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
            this.tab_DI.PerformLayout();
            this.gbxDIType.ResumeLayout(false);
            this.gbxDIType.PerformLayout();
            this.gbxDI8.ResumeLayout(false);
            this.gbxDI8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi8)).EndInit();
            this.gbxDI7.ResumeLayout(false);
            this.gbxDI7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi7)).EndInit();
            this.gbxDI6.ResumeLayout(false);
            this.gbxDI6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi6)).EndInit();
            this.gbxDI5.ResumeLayout(false);
            this.gbxDI5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDebouncingTimedi5)).EndInit();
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
            this.tab_AO.PerformLayout();
            this.gbxAnalogOP2.ResumeLayout(false);
            this.gbxAnalogOP2.PerformLayout();
            this.gbxAO2FailSafeEnable.ResumeLayout(false);
            this.gbxAO2FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2Low)).EndInit();
            this.gbxAnalogOP1.ResumeLayout(false);
            this.gbxAnalogOP1.PerformLayout();
            this.gbxAO1FailSafeEnable.ResumeLayout(false);
            this.gbxAO1FailSafeEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1FailSafeCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1Low)).EndInit();
            this.tab_AI.ResumeLayout(false);
            this.tab_AI.PerformLayout();
            this.gbxAnalogIP2.ResumeLayout(false);
            this.gbxAnalogIP2.PerformLayout();
            this.gbxAlarm_4_IP2.ResumeLayout(false);
            this.gbxAlarm_4_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP2)).EndInit();
            this.gbxClippingIP2.ResumeLayout(false);
            this.gbxClippingIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP2)).EndInit();
            this.gbxAlarm_3_IP2.ResumeLayout(false);
            this.gbxAlarm_3_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP2)).EndInit();
            this.gbxAlarm_2_IP2.ResumeLayout(false);
            this.gbxAlarm_2_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP2)).EndInit();
            this.gbxDCRangeIP2.ResumeLayout(false);
            this.gbxDCRangeIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP2)).EndInit();
            this.gbxAlarm_1_IP2.ResumeLayout(false);
            this.gbxAlarm_1_IP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP2)).EndInit();
            this.gbxDCSignalIP2.ResumeLayout(false);
            this.gbxDCSignalIP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP2)).EndInit();
            this.gbxAnalogIP1.ResumeLayout(false);
            this.gbxAnalogIP1.PerformLayout();
            this.gbxAlarm_4_IP1.ResumeLayout(false);
            this.gbxAlarm_4_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_4_SP_IP1)).EndInit();
            this.gbxClippingIP1.ResumeLayout(false);
            this.gbxClippingIP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighClipValueIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowClipValueIP1)).EndInit();
            this.gbxAlarm_3_IP1.ResumeLayout(false);
            this.gbxAlarm_3_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_3_SP_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroOffsetIP1)).EndInit();
            this.gbxAlarm_2_IP1.ResumeLayout(false);
            this.gbxAlarm_2_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_2_SP_IP1)).EndInit();
            this.gbxDCRangeIP1.ResumeLayout(false);
            this.gbxDCRangeIP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeHighIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeLowIP1)).EndInit();
            this.gbxAlarm_1_IP1.ResumeLayout(false);
            this.gbxAlarm_1_IP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_Hys_IP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarm_1_SP_IP1)).EndInit();
            this.gbxDCSignalIP1.ResumeLayout(false);
            this.gbxDCSignalIP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalHighIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalLowIP1)).EndInit();
            this.tbc_COMS2288.ResumeLayout(false);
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
