using System.Windows.Forms;

namespace EvveLin
{
    public partial class FormAIParameters
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer tmrPeriodic;
        private DataGridView dgvChannels;
        private DataGridViewComboBoxColumn colInputType;
        private DataGridViewComboBoxColumn colUnits;
        private DataGridViewComboBoxColumn colResolution;
        private DataGridViewTextBoxColumn colSignalLow;
        private DataGridViewTextBoxColumn colSignalHigh;
        private DataGridViewTextBoxColumn colRangeLow;
        private DataGridViewTextBoxColumn colRangeHigh;
        private DataGridViewTextBoxColumn colZeroOffset;
        private DataGridViewCheckBoxColumn colLoClip;
        private DataGridViewTextBoxColumn colLoClipValue;
        private DataGridViewCheckBoxColumn colHiClip;
        private DataGridViewTextBoxColumn colHiClipValue;
        private DataGridViewComboBoxColumn colAL1Type;
        private DataGridViewTextBoxColumn colAL1SP;
        private DataGridViewTextBoxColumn colAL1Hys;
        private DataGridViewCheckBoxColumn colAL1Inhibit;
        private DataGridViewComboBoxColumn colAL2Type;
        private DataGridViewTextBoxColumn colAL2SP;
        private DataGridViewTextBoxColumn colAL2Hys;
        private DataGridViewCheckBoxColumn colAL2Inhibit;
        private DataGridViewComboBoxColumn colAL3Type;
        private DataGridViewTextBoxColumn colAL3SP;
        private DataGridViewTextBoxColumn colAL3Hys;
        private DataGridViewCheckBoxColumn colAL3Inhibit;
        private DataGridViewComboBoxColumn colAL4Type;
        private DataGridViewTextBoxColumn colAL4SP;
        private DataGridViewTextBoxColumn colAL4Hys;
        private DataGridViewCheckBoxColumn colAL4Inhibit;
        private GroupBox gbxFileOperation;
        private Button btnReadFromFile;
        private Button btnWriteToFile;
        private GroupBox gbxDeviceOperation;
        private Button btnReadFromDevice;
        private Button btnWriteToDevice;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.dgvChannels = new DataGridView();
            this.colInputType = new DataGridViewComboBoxColumn();
            this.colUnits = new DataGridViewComboBoxColumn();
            this.colResolution = new DataGridViewComboBoxColumn();
            this.colSignalLow = new DataGridViewTextBoxColumn();
            this.colSignalHigh = new DataGridViewTextBoxColumn();
            this.colRangeLow = new DataGridViewTextBoxColumn();
            this.colRangeHigh = new DataGridViewTextBoxColumn();
            this.colZeroOffset = new DataGridViewTextBoxColumn();
            this.colLoClip = new DataGridViewCheckBoxColumn();
            this.colLoClipValue = new DataGridViewTextBoxColumn();
            this.colHiClip = new DataGridViewCheckBoxColumn();
            this.colHiClipValue = new DataGridViewTextBoxColumn();
            this.colAL1Type = new DataGridViewComboBoxColumn();
            this.colAL1SP = new DataGridViewTextBoxColumn();
            this.colAL1Hys = new DataGridViewTextBoxColumn();
            this.colAL1Inhibit = new DataGridViewCheckBoxColumn();
            this.colAL2Type = new DataGridViewComboBoxColumn();
            this.colAL2SP = new DataGridViewTextBoxColumn();
            this.colAL2Hys = new DataGridViewTextBoxColumn();
            this.colAL2Inhibit = new DataGridViewCheckBoxColumn();
            this.colAL3Type = new DataGridViewComboBoxColumn();
            this.colAL3SP = new DataGridViewTextBoxColumn();
            this.colAL3Hys = new DataGridViewTextBoxColumn();
            this.colAL3Inhibit = new DataGridViewCheckBoxColumn();
            this.colAL4Type = new DataGridViewComboBoxColumn();
            this.colAL4SP = new DataGridViewTextBoxColumn();
            this.colAL4Hys = new DataGridViewTextBoxColumn();
            this.colAL4Inhibit = new DataGridViewCheckBoxColumn();
            this.gbxFileOperation = new GroupBox();
            this.btnReadFromFile = new Button();
            this.btnWriteToFile = new Button();
            this.gbxDeviceOperation = new GroupBox();
            this.btnReadFromDevice = new Button();
            this.btnWriteToDevice = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChannels)).BeginInit();
            this.gbxFileOperation.SuspendLayout();
            this.gbxDeviceOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Interval = 1000;
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // dgvChannels
            // 
            this.dgvChannels.AllowUserToAddRows = false;
            this.dgvChannels.AllowUserToDeleteRows = false;
            this.dgvChannels.AllowUserToResizeRows = false;
            this.dgvChannels.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvChannels.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dgvChannels.ColumnHeadersHeight = 46;
            this.dgvChannels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvChannels.Columns.AddRange(new DataGridViewColumn[] {
            this.colInputType,
            this.colUnits,
            this.colResolution,
            this.colSignalLow,
            this.colSignalHigh,
            this.colRangeLow,
            this.colRangeHigh,
            this.colZeroOffset,
            this.colLoClip,
            this.colLoClipValue,
            this.colHiClip,
            this.colHiClipValue,
            this.colAL1Type,
            this.colAL1SP,
            this.colAL1Hys,
            this.colAL1Inhibit,
            this.colAL2Type,
            this.colAL2SP,
            this.colAL2Hys,
            this.colAL2Inhibit,
            this.colAL3Type,
            this.colAL3SP,
            this.colAL3Hys,
            this.colAL3Inhibit,
            this.colAL4Type,
            this.colAL4SP,
            this.colAL4Hys,
            this.colAL4Inhibit});
            this.dgvChannels.Location = new System.Drawing.Point(12, 12);
            this.dgvChannels.Name = "dgvChannels";
            this.dgvChannels.RowHeadersWidth = 45;
            this.dgvChannels.Size = new System.Drawing.Size(976, 410);
            this.dgvChannels.TabIndex = 0;
            this.dgvChannels.DataError += new DataGridViewDataErrorEventHandler(this.dgvChannels_DataError);
            // 
            // colInputType
            // 
            this.colInputType.DataPropertyName = "InputType";
            this.colInputType.HeaderText = "Input Type";
            this.colInputType.Name = "colInputType";
            this.colInputType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInputType.Width = 110;
            // 
            // colUnits
            // 
            this.colUnits.DataPropertyName = "Units";
            this.colUnits.HeaderText = "Units";
            this.colUnits.Name = "colUnits";
            this.colUnits.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnits.Width = 55;
            // 
            // colResolution
            // 
            this.colResolution.DataPropertyName = "DCResolution";
            this.colResolution.HeaderText = "DC Resolution";
            this.colResolution.Name = "colResolution";
            this.colResolution.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colResolution.Width = 75;
            // 
            // colSignalLow
            // 
            this.colSignalLow.DataPropertyName = "DCSignalLow";
            this.colSignalLow.HeaderText = "DC Signal Low";
            this.colSignalLow.Name = "colSignalLow";
            this.colSignalLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSignalLow.ValueType = typeof(double);
            this.colSignalLow.Width = 70;
            // 
            // colSignalHigh
            // 
            this.colSignalHigh.DataPropertyName = "DCSignalHigh";
            this.colSignalHigh.HeaderText = "DC Signal High";
            this.colSignalHigh.Name = "colSignalHigh";
            this.colSignalHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSignalHigh.ValueType = typeof(double);
            this.colSignalHigh.Width = 70;
            // 
            // colRangeLow
            // 
            this.colRangeLow.DataPropertyName = "DCRangelLow";
            this.colRangeLow.HeaderText = "DC Range Low";
            this.colRangeLow.Name = "colRangeLow";
            this.colRangeLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRangeLow.ValueType = typeof(double);
            this.colRangeLow.Width = 70;
            // 
            // colRangeHigh
            // 
            this.colRangeHigh.DataPropertyName = "DCRangeHigh";
            this.colRangeHigh.HeaderText = "DC Range High";
            this.colRangeHigh.Name = "colRangeHigh";
            this.colRangeHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRangeHigh.ValueType = typeof(double);
            this.colRangeHigh.Width = 70;
            // 
            // colZeroOffset
            // 
            this.colZeroOffset.DataPropertyName = "ZeroOffset";
            this.colZeroOffset.HeaderText = "Zero Offset";
            this.colZeroOffset.Name = "colZeroOffset";
            this.colZeroOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colZeroOffset.ValueType = typeof(double);
            this.colZeroOffset.Width = 70;
            // 
            // colLoClip
            // 
            this.colLoClip.DataPropertyName = "LoClipEnable";
            this.colLoClip.HeaderText = "Low Clip";
            this.colLoClip.Name = "colLoClip";
            this.colLoClip.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLoClip.Width = 45;
            // 
            // colLoClipValue
            // 
            this.colLoClipValue.DataPropertyName = "LoClipValue";
            this.colLoClipValue.HeaderText = "Low Clip Value";
            this.colLoClipValue.Name = "colLoClipValue";
            this.colLoClipValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLoClipValue.ValueType = typeof(double);
            this.colLoClipValue.Width = 70;
            // 
            // colHiClip
            // 
            this.colHiClip.DataPropertyName = "HiClipEnable";
            this.colHiClip.HeaderText = "High Clip";
            this.colHiClip.Name = "colHiClip";
            this.colHiClip.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHiClip.Width = 45;
            // 
            // colHiClipValue
            // 
            this.colHiClipValue.DataPropertyName = "HiClipValue";
            this.colHiClipValue.HeaderText = "High Clip Value";
            this.colHiClipValue.Name = "colHiClipValue";
            this.colHiClipValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHiClipValue.ValueType = typeof(double);
            this.colHiClipValue.Width = 70;
            // 
            // colAL1Type
            // 
            this.colAL1Type.DataPropertyName = "AL1Type";
            this.colAL1Type.HeaderText = "Alarm-1 Type";
            this.colAL1Type.Name = "colAL1Type";
            this.colAL1Type.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL1Type.Width = 65;
            // 
            // colAL1SP
            // 
            this.colAL1SP.DataPropertyName = "AL1SP";
            this.colAL1SP.HeaderText = "Alarm-1 Set Point";
            this.colAL1SP.Name = "colAL1SP";
            this.colAL1SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL1SP.ValueType = typeof(double);
            this.colAL1SP.Width = 70;
            // 
            // colAL1Hys
            // 
            this.colAL1Hys.DataPropertyName = "AL1HYST";
            this.colAL1Hys.HeaderText = "Alarm-1 Hysteresis";
            this.colAL1Hys.Name = "colAL1Hys";
            this.colAL1Hys.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL1Hys.ValueType = typeof(double);
            this.colAL1Hys.Width = 75;
            // 
            // colAL1Inhibit
            // 
            this.colAL1Inhibit.DataPropertyName = "AL1Inhibit";
            this.colAL1Inhibit.HeaderText = "Alarm-1 Inhibit";
            this.colAL1Inhibit.Name = "colAL1Inhibit";
            this.colAL1Inhibit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL1Inhibit.Width = 55;
            // 
            // colAL2Type
            // 
            this.colAL2Type.DataPropertyName = "AL2Type";
            this.colAL2Type.HeaderText = "Alarm-2 Type";
            this.colAL2Type.Name = "colAL2Type";
            this.colAL2Type.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL2Type.Width = 65;
            // 
            // colAL2SP
            // 
            this.colAL2SP.DataPropertyName = "AL2SP";
            this.colAL2SP.HeaderText = "Alarm-2 Set Point";
            this.colAL2SP.Name = "colAL2SP";
            this.colAL2SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL2SP.ValueType = typeof(double);
            this.colAL2SP.Width = 70;
            // 
            // colAL2Hys
            // 
            this.colAL2Hys.DataPropertyName = "AL2HYST";
            this.colAL2Hys.HeaderText = "Alarm-2 Hysteresis";
            this.colAL2Hys.Name = "colAL2Hys";
            this.colAL2Hys.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL2Hys.ValueType = typeof(double);
            this.colAL2Hys.Width = 75;
            // 
            // colAL2Inhibit
            // 
            this.colAL2Inhibit.DataPropertyName = "AL2Inhibit";
            this.colAL2Inhibit.HeaderText = "Alarm-2 Inhibit";
            this.colAL2Inhibit.Name = "colAL2Inhibit";
            this.colAL2Inhibit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL2Inhibit.Width = 55;
            // 
            // colAL3Type
            // 
            this.colAL3Type.DataPropertyName = "AL3Type";
            this.colAL3Type.HeaderText = "Alarm-3 Type";
            this.colAL3Type.Name = "colAL3Type";
            this.colAL3Type.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL3Type.Width = 65;
            // 
            // colAL3SP
            // 
            this.colAL3SP.DataPropertyName = "AL3SP";
            this.colAL3SP.HeaderText = "Alarm-3 Set Point";
            this.colAL3SP.Name = "colAL3SP";
            this.colAL3SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL3SP.ValueType = typeof(double);
            this.colAL3SP.Width = 70;
            // 
            // colAL3Hys
            // 
            this.colAL3Hys.DataPropertyName = "AL3HYST";
            this.colAL3Hys.HeaderText = "Alarm-3 Hysteresis";
            this.colAL3Hys.Name = "colAL3Hys";
            this.colAL3Hys.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL3Hys.ValueType = typeof(double);
            this.colAL3Hys.Width = 75;
            // 
            // colAL3Inhibit
            // 
            this.colAL3Inhibit.DataPropertyName = "AL3Inhibit";
            this.colAL3Inhibit.HeaderText = "Alarm-3 Inhibit";
            this.colAL3Inhibit.Name = "colAL3Inhibit";
            this.colAL3Inhibit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL3Inhibit.Width = 55;
            // 
            // colAL4Type
            // 
            this.colAL4Type.DataPropertyName = "AL4Type";
            this.colAL4Type.HeaderText = "Alarm-4 Type";
            this.colAL4Type.Name = "colAL4Type";
            this.colAL4Type.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL4Type.Width = 65;
            // 
            // colAL4SP
            // 
            this.colAL4SP.DataPropertyName = "AL4SP";
            this.colAL4SP.HeaderText = "Alarm-4 Set Point";
            this.colAL4SP.Name = "colAL4SP";
            this.colAL4SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL4SP.ValueType = typeof(double);
            this.colAL4SP.Width = 70;
            // 
            // colAL4Hys
            // 
            this.colAL4Hys.DataPropertyName = "AL4HYST";
            this.colAL4Hys.HeaderText = "Alarm-4 Hysteresis";
            this.colAL4Hys.Name = "colAL4Hys";
            this.colAL4Hys.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL4Hys.ValueType = typeof(double);
            this.colAL4Hys.Width = 75;
            // 
            // colAL4Inhibit
            // 
            this.colAL4Inhibit.DataPropertyName = "AL4Inhibit";
            this.colAL4Inhibit.HeaderText = "Alarm-4 Inhibit";
            this.colAL4Inhibit.Name = "colAL4Inhibit";
            this.colAL4Inhibit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAL4Inhibit.Width = 55;
            // 
            // gbxFileOperation
            // 
            this.gbxFileOperation.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.gbxFileOperation.Controls.Add(this.btnReadFromFile);
            this.gbxFileOperation.Controls.Add(this.btnWriteToFile);
            this.gbxFileOperation.Location = new System.Drawing.Point(12, 430);
            this.gbxFileOperation.Name = "gbxFileOperation";
            this.gbxFileOperation.Size = new System.Drawing.Size(270, 60);
            this.gbxFileOperation.TabIndex = 1;
            this.gbxFileOperation.TabStop = false;
            this.gbxFileOperation.Text = "File Operation";
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.Location = new System.Drawing.Point(10, 22);
            this.btnReadFromFile.Name = "btnReadFromFile";
            this.btnReadFromFile.Size = new System.Drawing.Size(120, 28);
            this.btnReadFromFile.TabIndex = 0;
            this.btnReadFromFile.Text = "Read from File";
            this.btnReadFromFile.UseVisualStyleBackColor = true;
            this.btnReadFromFile.Click += new System.EventHandler(this.btnReadFromFile_Click);
            // 
            // btnWriteToFile
            // 
            this.btnWriteToFile.Location = new System.Drawing.Point(140, 22);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(120, 28);
            this.btnWriteToFile.TabIndex = 1;
            this.btnWriteToFile.Text = "Write to File";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // gbxDeviceOperation
            // 
            this.gbxDeviceOperation.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.gbxDeviceOperation.Controls.Add(this.btnReadFromDevice);
            this.gbxDeviceOperation.Controls.Add(this.btnWriteToDevice);
            this.gbxDeviceOperation.Location = new System.Drawing.Point(294, 430);
            this.gbxDeviceOperation.Name = "gbxDeviceOperation";
            this.gbxDeviceOperation.Size = new System.Drawing.Size(270, 60);
            this.gbxDeviceOperation.TabIndex = 2;
            this.gbxDeviceOperation.TabStop = false;
            this.gbxDeviceOperation.Text = "Device Operation";
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.Location = new System.Drawing.Point(10, 22);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(120, 28);
            this.btnReadFromDevice.TabIndex = 0;
            this.btnReadFromDevice.Text = "Read from Device";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.Location = new System.Drawing.Point(140, 22);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(120, 28);
            this.btnWriteToDevice.TabIndex = 1;
            this.btnWriteToDevice.Text = "Write to Device";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // FormAIParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.dgvChannels);
            this.Controls.Add(this.gbxFileOperation);
            this.Controls.Add(this.gbxDeviceOperation);
            this.Name = "FormAIParameters";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parameters";
            this.FormClosed += new FormClosedEventHandler(this.FormAIParameters_FormClosed);
            this.Load += new System.EventHandler(this.FormAIParameters_Load);
            this.Paint += new PaintEventHandler(this.FormAIParameters_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChannels)).EndInit();
            this.gbxFileOperation.ResumeLayout(false);
            this.gbxDeviceOperation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
