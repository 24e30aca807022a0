namespace EvveLin
{
    partial class FormCOMS40C4Monitor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.periodicTimer = new System.Windows.Forms.Timer(this.components);
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.lblCommError = new System.Windows.Forms.Label();
            this.tab_DO = new System.Windows.Forms.TabPage();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxDO3 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO3Off = new System.Windows.Forms.RadioButton();
            this.rdbDO3On = new System.Windows.Forms.RadioButton();
            this.gbxDO4 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO4Off = new System.Windows.Forms.RadioButton();
            this.rdbDO4On = new System.Windows.Forms.RadioButton();
            this.gbxDO2 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO2Off = new System.Windows.Forms.RadioButton();
            this.rdbDO2On = new System.Windows.Forms.RadioButton();
            this.gbxDO1 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO1Off = new System.Windows.Forms.RadioButton();
            this.rdbDO1On = new System.Windows.Forms.RadioButton();
            this.tab_DI = new System.Windows.Forms.TabPage();
            this.chkSelAllltchhigh = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLatchAck = new System.Windows.Forms.Button();
            this.chkSelAllLatchLow = new System.Windows.Forms.CheckBox();
            this.dgvDI = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diledReference = new Bulb.LedBulb();
            this.tab_AI = new System.Windows.Forms.TabPage();
            this.dgvAI = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ailedReference = new Bulb.LedBulb();
            this.tbctrlCOMS40C4 = new System.Windows.Forms.TabControl();
            this.tab_DO.SuspendLayout();
            this.gbxDO3.SuspendLayout();
            this.gbxDO4.SuspendLayout();
            this.gbxDO2.SuspendLayout();
            this.gbxDO1.SuspendLayout();
            this.tab_DI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDI)).BeginInit();
            this.tab_AI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAI)).BeginInit();
            this.tbctrlCOMS40C4.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodicTimer
            // 
            this.periodicTimer.Interval = 1000;
            this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
            // 
            // lblModelName
            // 
            this.lblModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblModelName.Location = new System.Drawing.Point(13, 12);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(200, 20);
            this.lblModelName.TabIndex = 2;
            this.lblModelName.Text = "COMS40C4";
            this.lblModelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDateTime.Location = new System.Drawing.Point(446, 12);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(200, 20);
            this.lblDateTime.TabIndex = 3;
            this.lblDateTime.Text = "DD/MM/YYYY    HH:MM:SS";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommError
            // 
            this.lblCommError.AutoSize = true;
            this.lblCommError.BackColor = System.Drawing.SystemColors.Control;
            this.lblCommError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommError.ForeColor = System.Drawing.Color.Black;
            this.lblCommError.Location = new System.Drawing.Point(250, 9);
            this.lblCommError.Name = "lblCommError";
            this.lblCommError.Size = new System.Drawing.Size(102, 20);
            this.lblCommError.TabIndex = 12;
            this.lblCommError.Text = "Comm Failed";
            // 
            // tab_DO
            // 
            this.tab_DO.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DO.Controls.Add(this.btnReadFromDevice);
            this.tab_DO.Controls.Add(this.btnWriteToDevice);
            this.tab_DO.Controls.Add(this.gbxDO3);
            this.tab_DO.Controls.Add(this.gbxDO4);
            this.tab_DO.Controls.Add(this.gbxDO2);
            this.tab_DO.Controls.Add(this.gbxDO1);
            this.tab_DO.Location = new System.Drawing.Point(4, 22);
            this.tab_DO.Name = "tab_DO";
            this.tab_DO.Size = new System.Drawing.Size(625, 455);
            this.tab_DO.TabIndex = 3;
            this.tab_DO.Text = "Digital Outputs";
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.Control;
            this.btnReadFromDevice.Location = new System.Drawing.Point(19, 75);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(75, 23);
            this.btnReadFromDevice.TabIndex = 120;
            this.btnReadFromDevice.Text = "Raed";
            this.btnReadFromDevice.UseVisualStyleBackColor = false;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.BackColor = System.Drawing.SystemColors.Control;
            this.btnWriteToDevice.Location = new System.Drawing.Point(531, 75);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(75, 23);
            this.btnWriteToDevice.TabIndex = 119;
            this.btnWriteToDevice.Text = "Write";
            this.btnWriteToDevice.UseVisualStyleBackColor = false;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // gbxDO3
            // 
            this.gbxDO3.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDO3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO3.Controls.Add(this.rdbDO3Off);
            this.gbxDO3.Controls.Add(this.rdbDO3On);
            this.gbxDO3.Location = new System.Drawing.Point(319, 15);
            this.gbxDO3.Name = "gbxDO3";
            this.gbxDO3.Size = new System.Drawing.Size(139, 47);
            this.gbxDO3.TabIndex = 109;
            this.gbxDO3.TabStop = false;
            this.gbxDO3.Text = " DO - 3";
            this.gbxDO3.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO3Off
            // 
            this.rdbDO3Off.AutoSize = true;
            this.rdbDO3Off.Checked = true;
            this.rdbDO3Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO3Off.Name = "rdbDO3Off";
            this.rdbDO3Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO3Off.TabIndex = 93;
            this.rdbDO3Off.TabStop = true;
            this.rdbDO3Off.Text = "OFF";
            this.rdbDO3Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO3On
            // 
            this.rdbDO3On.AutoSize = true;
            this.rdbDO3On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO3On.Name = "rdbDO3On";
            this.rdbDO3On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO3On.TabIndex = 91;
            this.rdbDO3On.Text = "ON";
            this.rdbDO3On.UseVisualStyleBackColor = true;
            // 
            // gbxDO4
            // 
            this.gbxDO4.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDO4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO4.Controls.Add(this.rdbDO4Off);
            this.gbxDO4.Controls.Add(this.rdbDO4On);
            this.gbxDO4.Location = new System.Drawing.Point(467, 15);
            this.gbxDO4.Name = "gbxDO4";
            this.gbxDO4.Size = new System.Drawing.Size(139, 47);
            this.gbxDO4.TabIndex = 110;
            this.gbxDO4.TabStop = false;
            this.gbxDO4.Text = " DO - 4";
            this.gbxDO4.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO4Off
            // 
            this.rdbDO4Off.AutoSize = true;
            this.rdbDO4Off.Checked = true;
            this.rdbDO4Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO4Off.Name = "rdbDO4Off";
            this.rdbDO4Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO4Off.TabIndex = 93;
            this.rdbDO4Off.TabStop = true;
            this.rdbDO4Off.Text = "OFF";
            this.rdbDO4Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO4On
            // 
            this.rdbDO4On.AutoSize = true;
            this.rdbDO4On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO4On.Name = "rdbDO4On";
            this.rdbDO4On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO4On.TabIndex = 91;
            this.rdbDO4On.Text = "ON";
            this.rdbDO4On.UseVisualStyleBackColor = true;
            // 
            // gbxDO2
            // 
            this.gbxDO2.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDO2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO2.Controls.Add(this.rdbDO2Off);
            this.gbxDO2.Controls.Add(this.rdbDO2On);
            this.gbxDO2.Location = new System.Drawing.Point(170, 15);
            this.gbxDO2.Name = "gbxDO2";
            this.gbxDO2.Size = new System.Drawing.Size(139, 47);
            this.gbxDO2.TabIndex = 108;
            this.gbxDO2.TabStop = false;
            this.gbxDO2.Text = " DO - 2";
            this.gbxDO2.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO2Off
            // 
            this.rdbDO2Off.AutoSize = true;
            this.rdbDO2Off.Checked = true;
            this.rdbDO2Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO2Off.Name = "rdbDO2Off";
            this.rdbDO2Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO2Off.TabIndex = 93;
            this.rdbDO2Off.TabStop = true;
            this.rdbDO2Off.Text = "OFF";
            this.rdbDO2Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO2On
            // 
            this.rdbDO2On.AutoSize = true;
            this.rdbDO2On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO2On.Name = "rdbDO2On";
            this.rdbDO2On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO2On.TabIndex = 91;
            this.rdbDO2On.Text = "ON";
            this.rdbDO2On.UseVisualStyleBackColor = true;
            // 
            // gbxDO1
            // 
            this.gbxDO1.BackColor = System.Drawing.SystemColors.Control;
            this.gbxDO1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO1.Controls.Add(this.rdbDO1Off);
            this.gbxDO1.Controls.Add(this.rdbDO1On);
            this.gbxDO1.Location = new System.Drawing.Point(19, 15);
            this.gbxDO1.Name = "gbxDO1";
            this.gbxDO1.Size = new System.Drawing.Size(139, 47);
            this.gbxDO1.TabIndex = 107;
            this.gbxDO1.TabStop = false;
            this.gbxDO1.Text = " DO - 1";
            this.gbxDO1.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO1Off
            // 
            this.rdbDO1Off.AutoSize = true;
            this.rdbDO1Off.Checked = true;
            this.rdbDO1Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO1Off.Name = "rdbDO1Off";
            this.rdbDO1Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO1Off.TabIndex = 93;
            this.rdbDO1Off.TabStop = true;
            this.rdbDO1Off.Text = "OFF";
            this.rdbDO1Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO1On
            // 
            this.rdbDO1On.AutoSize = true;
            this.rdbDO1On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO1On.Name = "rdbDO1On";
            this.rdbDO1On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO1On.TabIndex = 91;
            this.rdbDO1On.Text = "ON";
            this.rdbDO1On.UseVisualStyleBackColor = true;
            // 
            // tab_DI
            // 
            this.tab_DI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_DI.Controls.Add(this.chkSelAllltchhigh);
            this.tab_DI.Controls.Add(this.label1);
            this.tab_DI.Controls.Add(this.btnLatchAck);
            this.tab_DI.Controls.Add(this.chkSelAllLatchLow);
            this.tab_DI.Controls.Add(this.dgvDI);
            this.tab_DI.Controls.Add(this.diledReference);
            this.tab_DI.Location = new System.Drawing.Point(4, 22);
            this.tab_DI.Name = "tab_DI";
            this.tab_DI.Size = new System.Drawing.Size(625, 455);
            this.tab_DI.TabIndex = 2;
            this.tab_DI.Text = "Digital Inputs";
            // 
            // chkSelAllltchhigh
            // 
            this.chkSelAllltchhigh.Location = new System.Drawing.Point(582, 31);
            this.chkSelAllltchhigh.Name = "chkSelAllltchhigh";
            this.chkSelAllltchhigh.Size = new System.Drawing.Size(10, 10);
            this.chkSelAllltchhigh.TabIndex = 17;
            this.chkSelAllltchhigh.UseVisualStyleBackColor = true;
            this.chkSelAllltchhigh.CheckedChanged += new System.EventHandler(this.chkSelAllLatchHigh_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(416, 430);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "Acknowledge  Latch";
            // 
            // btnLatchAck
            // 
            this.btnLatchAck.Location = new System.Drawing.Point(538, 426);
            this.btnLatchAck.Name = "btnLatchAck";
            this.btnLatchAck.Size = new System.Drawing.Size(75, 23);
            this.btnLatchAck.TabIndex = 13;
            this.btnLatchAck.Text = "ACK";
            this.btnLatchAck.UseVisualStyleBackColor = true;
            this.btnLatchAck.Click += new System.EventHandler(this.btnLatchAck_Click);
            // 
            // chkSelAllLatchLow
            // 
            this.chkSelAllLatchLow.Location = new System.Drawing.Point(419, 31);
            this.chkSelAllLatchLow.Name = "chkSelAllLatchLow";
            this.chkSelAllLatchLow.Size = new System.Drawing.Size(10, 10);
            this.chkSelAllLatchLow.TabIndex = 16;
            this.chkSelAllLatchLow.UseVisualStyleBackColor = true;
            this.chkSelAllLatchLow.CheckedChanged += new System.EventHandler(this.chkSelAllLatchLow_CheckedChanged);
            // 
            // dgvDI
            // 
            this.dgvDI.AllowUserToAddRows = false;
            this.dgvDI.AllowUserToResizeColumns = false;
            this.dgvDI.AllowUserToResizeRows = false;
            this.dgvDI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDI.ColumnHeadersHeight = 40;
            this.dgvDI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvDI.Enabled = false;
            this.dgvDI.GridColor = System.Drawing.Color.BlueViolet;
            this.dgvDI.Location = new System.Drawing.Point(16, 14);
            this.dgvDI.MultiSelect = false;
            this.dgvDI.Name = "dgvDI";
            this.dgvDI.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDI.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDI.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDI.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDI.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvDI.RowTemplate.Height = 30;
            this.dgvDI.RowTemplate.ReadOnly = true;
            this.dgvDI.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDI.ShowCellErrors = false;
            this.dgvDI.ShowEditingIcon = false;
            this.dgvDI.ShowRowErrors = false;
            this.dgvDI.Size = new System.Drawing.Size(597, 266);
            this.dgvDI.TabIndex = 14;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.HeaderText = "Digital Input";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Current Status";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn3.HeaderText = "Latch Low Status";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 160;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn4.HeaderText = "Latch High Status";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 161;
            // 
            // diledReference
            // 
            this.diledReference.Color = System.Drawing.SystemColors.Control;
            this.diledReference.Location = new System.Drawing.Point(28, 433);
            this.diledReference.Name = "diledReference";
            this.diledReference.On = true;
            this.diledReference.Size = new System.Drawing.Size(15, 15);
            this.diledReference.TabIndex = 15;
            this.diledReference.Text = "ledBulb1";
            // 
            // tab_AI
            // 
            this.tab_AI.BackColor = System.Drawing.SystemColors.Control;
            this.tab_AI.Controls.Add(this.dgvAI);
            this.tab_AI.Controls.Add(this.ailedReference);
            this.tab_AI.Location = new System.Drawing.Point(4, 22);
            this.tab_AI.Name = "tab_AI";
            this.tab_AI.Size = new System.Drawing.Size(625, 455);
            this.tab_AI.TabIndex = 0;
            this.tab_AI.Text = "Analog Inputs";
            // 
            // dgvAI
            // 
            this.dgvAI.AllowUserToAddRows = false;
            this.dgvAI.AllowUserToResizeColumns = false;
            this.dgvAI.AllowUserToResizeRows = false;
            this.dgvAI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAI.ColumnHeadersHeight = 30;
            this.dgvAI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6});
            this.dgvAI.Enabled = false;
            this.dgvAI.GridColor = System.Drawing.Color.BlueViolet;
            this.dgvAI.Location = new System.Drawing.Point(8, 10);
            this.dgvAI.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAI.MultiSelect = false;
            this.dgvAI.Name = "dgvAI";
            this.dgvAI.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAI.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAI.RowHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAI.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAI.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvAI.RowTemplate.Height = 30;
            this.dgvAI.RowTemplate.ReadOnly = true;
            this.dgvAI.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAI.ShowCellErrors = false;
            this.dgvAI.ShowEditingIcon = false;
            this.dgvAI.ShowRowErrors = false;
            this.dgvAI.Size = new System.Drawing.Size(612, 252);
            this.dgvAI.TabIndex = 0;
            // 
            // col1
            // 
            this.col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col1.DefaultCellStyle = dataGridViewCellStyle11;
            this.col1.HeaderText = "Channel Name";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 122;
            // 
            // col2
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col2.DefaultCellStyle = dataGridViewCellStyle12;
            this.col2.HeaderText = "PV";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            // 
            // col3
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = dataGridViewCellStyle13;
            this.col3.HeaderText = "ALARM-1";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 80;
            // 
            // col4
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col4.DefaultCellStyle = dataGridViewCellStyle14;
            this.col4.HeaderText = "ALARM-2";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Width = 80;
            // 
            // col5
            // 
            this.col5.HeaderText = "ALARM-3";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Width = 80;
            // 
            // col6
            // 
            this.col6.HeaderText = "ALARM-4";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.Width = 80;
            // 
            // ailedReference
            // 
            this.ailedReference.Color = System.Drawing.SystemColors.Control;
            this.ailedReference.Location = new System.Drawing.Point(34, 281);
            this.ailedReference.Name = "ailedReference";
            this.ailedReference.On = true;
            this.ailedReference.Size = new System.Drawing.Size(15, 15);
            this.ailedReference.TabIndex = 1;
            this.ailedReference.Text = "ledBulb1";
            // 
            // tbctrlCOMS40C4
            // 
            this.tbctrlCOMS40C4.Controls.Add(this.tab_AI);
            this.tbctrlCOMS40C4.Controls.Add(this.tab_DI);
            this.tbctrlCOMS40C4.Controls.Add(this.tab_DO);
            this.tbctrlCOMS40C4.Location = new System.Drawing.Point(13, 42);
            this.tbctrlCOMS40C4.Margin = new System.Windows.Forms.Padding(0, 0, 9, 9);
            this.tbctrlCOMS40C4.Name = "tbctrlCOMS40C4";
            this.tbctrlCOMS40C4.SelectedIndex = 0;
            this.tbctrlCOMS40C4.Size = new System.Drawing.Size(633, 481);
            this.tbctrlCOMS40C4.TabIndex = 4;
            this.tbctrlCOMS40C4.SelectedIndexChanged += new System.EventHandler(this.TbctrlCOMS40C4_SelectedIndexChanged);
            // 
            // FormCOMS40C4Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(655, 529);
            this.Controls.Add(this.lblCommError);
            this.Controls.Add(this.tbctrlCOMS40C4);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblModelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCOMS40C4Monitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PV / Status Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCOMS40C4Monitor_FormClosed);
            this.Load += new System.EventHandler(this.FormCOMS40C4Monitor_Load);
            this.tab_DO.ResumeLayout(false);
            this.gbxDO3.ResumeLayout(false);
            this.gbxDO3.PerformLayout();
            this.gbxDO4.ResumeLayout(false);
            this.gbxDO4.PerformLayout();
            this.gbxDO2.ResumeLayout(false);
            this.gbxDO2.PerformLayout();
            this.gbxDO1.ResumeLayout(false);
            this.gbxDO1.PerformLayout();
            this.tab_DI.ResumeLayout(false);
            this.tab_DI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDI)).EndInit();
            this.tab_AI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAI)).EndInit();
            this.tbctrlCOMS40C4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer periodicTimer;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label lblCommError;
        private System.Windows.Forms.TabPage tab_DO;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button btnWriteToDevice;
        private PPIGroupBoxLib.PPIGroupBox gbxDO3;
        private System.Windows.Forms.RadioButton rdbDO3Off;
        private System.Windows.Forms.RadioButton rdbDO3On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO4;
        private System.Windows.Forms.RadioButton rdbDO4Off;
        private System.Windows.Forms.RadioButton rdbDO4On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO2;
        private System.Windows.Forms.RadioButton rdbDO2Off;
        private System.Windows.Forms.RadioButton rdbDO2On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO1;
        private System.Windows.Forms.RadioButton rdbDO1Off;
        private System.Windows.Forms.RadioButton rdbDO1On;
        private System.Windows.Forms.TabPage tab_DI;
        private System.Windows.Forms.CheckBox chkSelAllltchhigh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLatchAck;
        private System.Windows.Forms.CheckBox chkSelAllLatchLow;
        private System.Windows.Forms.DataGridView dgvDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Bulb.LedBulb diledReference;
        private System.Windows.Forms.TabPage tab_AI;
        private System.Windows.Forms.DataGridView dgvAI;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6;
        private Bulb.LedBulb ailedReference;
        private System.Windows.Forms.TabControl tbctrlCOMS40C4;
    }
}
