namespace EvveLin
{
    partial class FormCOMS4444Monitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvAI = new System.Windows.Forms.DataGridView();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblDateTime = new System.Windows.Forms.Label();
			this.tbctrlCOMS4444 = new System.Windows.Forms.TabControl();
			this.tab_AI = new System.Windows.Forms.TabPage();
			this.ailedReference = new Bulb.LedBulb();
			this.tab_AO = new System.Windows.Forms.TabPage();
			this.nudAO4PV = new PPINumericUpDownLib.PPINumericUpDown();
			this.lblAO4PV = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nudAO3PV = new PPINumericUpDownLib.PPINumericUpDown();
			this.lblAO3PV = new System.Windows.Forms.Label();
			this.nudAO2PV = new PPINumericUpDownLib.PPINumericUpDown();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.lblAO2PV = new System.Windows.Forms.Label();
			this.lblCommErr = new System.Windows.Forms.Label();
			this.nudAO1PV = new PPINumericUpDownLib.PPINumericUpDown();
			this.lblAO1PV = new System.Windows.Forms.Label();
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
			this.lblCommError = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgvAI)).BeginInit();
			this.tbctrlCOMS4444.SuspendLayout();
			this.tab_AI.SuspendLayout();
			this.tab_AO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAO4PV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAO3PV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAO2PV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAO1PV)).BeginInit();
			this.tab_DI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDI)).BeginInit();
			this.tab_DO.SuspendLayout();
			this.gbxDO3.SuspendLayout();
			this.gbxDO4.SuspendLayout();
			this.gbxDO2.SuspendLayout();
			this.gbxDO1.SuspendLayout();
			this.SuspendLayout();
			// 
			// periodicTimer
			// 
			this.periodicTimer.Interval = 1000;
			this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
			// 
			// col6
			// 
			this.col6.HeaderText = "ALARM-4";
			this.col6.MinimumWidth = 6;
			this.col6.Name = "col6";
			this.col6.ReadOnly = true;
			this.col6.Width = 80;
			// 
			// col5
			// 
			this.col5.HeaderText = "ALARM-3";
			this.col5.MinimumWidth = 6;
			this.col5.Name = "col5";
			this.col5.ReadOnly = true;
			this.col5.Width = 80;
			// 
			// col4
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.col4.DefaultCellStyle = dataGridViewCellStyle1;
			this.col4.HeaderText = "ALARM-2";
			this.col4.MinimumWidth = 6;
			this.col4.Name = "col4";
			this.col4.ReadOnly = true;
			this.col4.Width = 80;
			// 
			// col3
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.col3.DefaultCellStyle = dataGridViewCellStyle2;
			this.col3.HeaderText = "ALARM-1";
			this.col3.MinimumWidth = 6;
			this.col3.Name = "col3";
			this.col3.ReadOnly = true;
			this.col3.Width = 80;
			// 
			// col2
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.col2.DefaultCellStyle = dataGridViewCellStyle3;
			this.col2.HeaderText = "PV";
			this.col2.MinimumWidth = 6;
			this.col2.Name = "col2";
			this.col2.ReadOnly = true;
			this.col2.Width = 125;
			// 
			// col1
			// 
			this.col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.col1.DefaultCellStyle = dataGridViewCellStyle4;
			this.col1.HeaderText = "Channel Name";
			this.col1.MinimumWidth = 6;
			this.col1.Name = "col1";
			this.col1.ReadOnly = true;
			this.col1.Width = 122;
			// 
			// dgvAI
			// 
			this.dgvAI.AllowUserToAddRows = false;
			this.dgvAI.AllowUserToResizeColumns = false;
			this.dgvAI.AllowUserToResizeRows = false;
			this.dgvAI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlDark;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvAI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvAI.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvAI.RowHeadersVisible = false;
			this.dgvAI.RowHeadersWidth = 51;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.dgvAI.RowsDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvAI.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvAI.RowTemplate.Height = 30;
			this.dgvAI.RowTemplate.ReadOnly = true;
			this.dgvAI.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvAI.ShowCellErrors = false;
			this.dgvAI.ShowEditingIcon = false;
			this.dgvAI.ShowRowErrors = false;
			this.dgvAI.Size = new System.Drawing.Size(574, 189);
			this.dgvAI.TabIndex = 0;
			// 
			// lblModelName
			// 
			this.lblModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblModelName.Location = new System.Drawing.Point(13, 12);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(200, 20);
			this.lblModelName.TabIndex = 2;
			this.lblModelName.Text = "COMS4444";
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
			// tbctrlCOMS4444
			// 
			this.tbctrlCOMS4444.Controls.Add(this.tab_AI);
			this.tbctrlCOMS4444.Controls.Add(this.tab_AO);
			this.tbctrlCOMS4444.Controls.Add(this.tab_DI);
			this.tbctrlCOMS4444.Controls.Add(this.tab_DO);
			this.tbctrlCOMS4444.Location = new System.Drawing.Point(9, 42);
			this.tbctrlCOMS4444.Name = "tbctrlCOMS4444";
			this.tbctrlCOMS4444.Padding = new System.Drawing.Point(3, 3);
			this.tbctrlCOMS4444.SelectedIndex = 0;
			this.tbctrlCOMS4444.Size = new System.Drawing.Size(633, 362);
			this.tbctrlCOMS4444.TabIndex = 4;
			this.tbctrlCOMS4444.SelectedIndexChanged += new System.EventHandler(this.TbctrlCOMS4444_SelectedIndexChanged);
			// 
			// tab_AI
			// 
			this.tab_AI.BackColor = System.Drawing.SystemColors.Control;
			this.tab_AI.Controls.Add(this.dgvAI);
			this.tab_AI.Controls.Add(this.ailedReference);
			this.tab_AI.Location = new System.Drawing.Point(4, 22);
			this.tab_AI.Name = "tab_AI";
			this.tab_AI.Size = new System.Drawing.Size(625, 336);
			this.tab_AI.TabIndex = 0;
			this.tab_AI.Text = "Analog Inputs";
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
			// tab_AO
			// 
			this.tab_AO.BackColor = System.Drawing.SystemColors.Control;
			this.tab_AO.Controls.Add(this.nudAO4PV);
			this.tab_AO.Controls.Add(this.lblAO4PV);
			this.tab_AO.Controls.Add(this.label3);
			this.tab_AO.Controls.Add(this.nudAO3PV);
			this.tab_AO.Controls.Add(this.lblAO3PV);
			this.tab_AO.Controls.Add(this.nudAO2PV);
			this.tab_AO.Controls.Add(this.btnUpdate);
			this.tab_AO.Controls.Add(this.lblAO2PV);
			this.tab_AO.Controls.Add(this.lblCommErr);
			this.tab_AO.Controls.Add(this.nudAO1PV);
			this.tab_AO.Controls.Add(this.lblAO1PV);
			this.tab_AO.Location = new System.Drawing.Point(4, 22);
			this.tab_AO.Name = "tab_AO";
			this.tab_AO.Padding = new System.Windows.Forms.Padding(3);
			this.tab_AO.Size = new System.Drawing.Size(625, 336);
			this.tab_AO.TabIndex = 1;
			this.tab_AO.Text = "Analog Outputs";
			// 
			// nudAO4PV
			// 
			this.nudAO4PV.Location = new System.Drawing.Point(314, 59);
			this.nudAO4PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.nudAO4PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
			this.nudAO4PV.Name = "nudAO4PV";
			this.nudAO4PV.Size = new System.Drawing.Size(105, 20);
			this.nudAO4PV.TabIndex = 89;
			this.nudAO4PV.Tag = "3";
			this.nudAO4PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAO4PV
			// 
			this.lblAO4PV.AutoSize = true;
			this.lblAO4PV.BackColor = System.Drawing.SystemColors.Control;
			this.lblAO4PV.Location = new System.Drawing.Point(230, 63);
			this.lblAO4PV.Name = "lblAO4PV";
			this.lblAO4PV.Size = new System.Drawing.Size(70, 13);
			this.lblAO4PV.TabIndex = 88;
			this.lblAO4PV.Tag = "";
			this.lblAO4PV.Text = "AO4 - Counts";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.label3.ForeColor = System.Drawing.Color.Maroon;
			this.label3.Location = new System.Drawing.Point(300, 81);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 20);
			this.label3.TabIndex = 90;
			// 
			// nudAO3PV
			// 
			this.nudAO3PV.Location = new System.Drawing.Point(102, 59);
			this.nudAO3PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.nudAO3PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
			this.nudAO3PV.Name = "nudAO3PV";
			this.nudAO3PV.Size = new System.Drawing.Size(105, 20);
			this.nudAO3PV.TabIndex = 87;
			this.nudAO3PV.Tag = "2";
			this.nudAO3PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAO3PV
			// 
			this.lblAO3PV.AutoSize = true;
			this.lblAO3PV.BackColor = System.Drawing.SystemColors.Control;
			this.lblAO3PV.Location = new System.Drawing.Point(18, 63);
			this.lblAO3PV.Name = "lblAO3PV";
			this.lblAO3PV.Size = new System.Drawing.Size(70, 13);
			this.lblAO3PV.TabIndex = 86;
			this.lblAO3PV.Tag = "";
			this.lblAO3PV.Text = "AO3 - Counts";
			// 
			// nudAO2PV
			// 
			this.nudAO2PV.Location = new System.Drawing.Point(314, 21);
			this.nudAO2PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.nudAO2PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
			this.nudAO2PV.Name = "nudAO2PV";
			this.nudAO2PV.Size = new System.Drawing.Size(105, 20);
			this.nudAO2PV.TabIndex = 73;
			this.nudAO2PV.Tag = "1";
			this.nudAO2PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(445, 36);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(74, 27);
			this.btnUpdate.TabIndex = 85;
			this.btnUpdate.Text = "Write";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
			// 
			// lblAO2PV
			// 
			this.lblAO2PV.AutoSize = true;
			this.lblAO2PV.BackColor = System.Drawing.SystemColors.Control;
			this.lblAO2PV.Location = new System.Drawing.Point(230, 25);
			this.lblAO2PV.Name = "lblAO2PV";
			this.lblAO2PV.Size = new System.Drawing.Size(70, 13);
			this.lblAO2PV.TabIndex = 72;
			this.lblAO2PV.Tag = "";
			this.lblAO2PV.Text = "AO2 - Counts";
			// 
			// lblCommErr
			// 
			this.lblCommErr.AutoSize = true;
			this.lblCommErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblCommErr.ForeColor = System.Drawing.Color.Maroon;
			this.lblCommErr.Location = new System.Drawing.Point(300, 43);
			this.lblCommErr.Name = "lblCommErr";
			this.lblCommErr.Size = new System.Drawing.Size(0, 20);
			this.lblCommErr.TabIndex = 84;
			// 
			// nudAO1PV
			// 
			this.nudAO1PV.Location = new System.Drawing.Point(102, 21);
			this.nudAO1PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
			this.nudAO1PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
			this.nudAO1PV.Name = "nudAO1PV";
			this.nudAO1PV.Size = new System.Drawing.Size(105, 20);
			this.nudAO1PV.TabIndex = 71;
			this.nudAO1PV.Tag = "0";
			this.nudAO1PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblAO1PV
			// 
			this.lblAO1PV.AutoSize = true;
			this.lblAO1PV.BackColor = System.Drawing.SystemColors.Control;
			this.lblAO1PV.Location = new System.Drawing.Point(18, 25);
			this.lblAO1PV.Name = "lblAO1PV";
			this.lblAO1PV.Size = new System.Drawing.Size(70, 13);
			this.lblAO1PV.TabIndex = 70;
			this.lblAO1PV.Tag = "";
			this.lblAO1PV.Text = "AO1 - Counts";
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
			this.tab_DI.Size = new System.Drawing.Size(625, 336);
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
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label1.Location = new System.Drawing.Point(416, 213);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 15);
			this.label1.TabIndex = 12;
			this.label1.Text = "Acknowledge  Latch";
			// 
			// btnLatchAck
			// 
			this.btnLatchAck.Location = new System.Drawing.Point(538, 209);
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
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.ControlDark;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgvDI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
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
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvDI.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvDI.RowHeadersVisible = false;
			this.dgvDI.RowHeadersWidth = 51;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.dgvDI.RowsDefaultCellStyle = dataGridViewCellStyle10;
			this.dgvDI.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvDI.RowTemplate.Height = 30;
			this.dgvDI.RowTemplate.ReadOnly = true;
			this.dgvDI.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvDI.ShowCellErrors = false;
			this.dgvDI.ShowEditingIcon = false;
			this.dgvDI.ShowRowErrors = false;
			this.dgvDI.Size = new System.Drawing.Size(597, 172);
			this.dgvDI.TabIndex = 14;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
			this.dataGridViewTextBoxColumn1.HeaderText = "Digital Input";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 120;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
			this.dataGridViewTextBoxColumn2.HeaderText = "Current Status";
			this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 150;
			// 
			// dataGridViewTextBoxColumn3
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle13;
			this.dataGridViewTextBoxColumn3.HeaderText = "Latch Low Status";
			this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 160;
			// 
			// dataGridViewTextBoxColumn4
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle14;
			this.dataGridViewTextBoxColumn4.HeaderText = "Latch High Status";
			this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 161;
			// 
			// diledReference
			// 
			this.diledReference.Color = System.Drawing.SystemColors.Control;
			this.diledReference.Location = new System.Drawing.Point(28, 286);
			this.diledReference.Name = "diledReference";
			this.diledReference.On = true;
			this.diledReference.Size = new System.Drawing.Size(15, 15);
			this.diledReference.TabIndex = 15;
			this.diledReference.Text = "ledBulb1";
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
			this.tab_DO.Size = new System.Drawing.Size(625, 336);
			this.tab_DO.TabIndex = 3;
			this.tab_DO.Text = "Digital Outputs";
			// 
			// btnReadFromDevice
			// 
			this.btnReadFromDevice.BackColor = System.Drawing.SystemColors.Control;
			this.btnReadFromDevice.Location = new System.Drawing.Point(19, 83);
			this.btnReadFromDevice.Name = "btnReadFromDevice";
			this.btnReadFromDevice.Size = new System.Drawing.Size(75, 23);
			this.btnReadFromDevice.TabIndex = 120;
			this.btnReadFromDevice.Text = "Read";
			this.btnReadFromDevice.UseVisualStyleBackColor = false;
			this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
			// 
			// btnWriteToDevice
			// 
			this.btnWriteToDevice.BackColor = System.Drawing.SystemColors.Control;
			this.btnWriteToDevice.Location = new System.Drawing.Point(531, 83);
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
			// lblCommError
			// 
			this.lblCommError.AutoSize = true;
			this.lblCommError.BackColor = System.Drawing.SystemColors.Control;
			this.lblCommError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblCommError.ForeColor = System.Drawing.Color.Black;
			this.lblCommError.Location = new System.Drawing.Point(250, 9);
			this.lblCommError.Name = "lblCommError";
			this.lblCommError.Size = new System.Drawing.Size(102, 20);
			this.lblCommError.TabIndex = 12;
			this.lblCommError.Text = "Comm Failed";
			// 
			// FormCOMS4444Monitor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(655, 413);
			this.Controls.Add(this.lblCommError);
			this.Controls.Add(this.tbctrlCOMS4444);
			this.Controls.Add(this.lblDateTime);
			this.Controls.Add(this.lblModelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCOMS4444Monitor";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PV / Status Monitoring";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCOMS4444Monitor_FormClosed);
			this.Load += new System.EventHandler(this.FormCOMS4444Monitor_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvAI)).EndInit();
			this.tbctrlCOMS4444.ResumeLayout(false);
			this.tab_AI.ResumeLayout(false);
			this.tab_AO.ResumeLayout(false);
			this.tab_AO.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAO4PV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAO3PV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAO2PV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAO1PV)).EndInit();
			this.tab_DI.ResumeLayout(false);
			this.tab_DI.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDI)).EndInit();
			this.tab_DO.ResumeLayout(false);
			this.gbxDO3.ResumeLayout(false);
			this.gbxDO3.PerformLayout();
			this.gbxDO4.ResumeLayout(false);
			this.gbxDO4.PerformLayout();
			this.gbxDO2.ResumeLayout(false);
			this.gbxDO2.PerformLayout();
			this.gbxDO1.ResumeLayout(false);
			this.gbxDO1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private Bulb.LedBulb ailedReference;
        private System.Windows.Forms.Timer periodicTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridView dgvAI;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.TabControl tbctrlCOMS4444;
        private System.Windows.Forms.TabPage tab_AI;
        private System.Windows.Forms.TabPage tab_AO;
        private System.Windows.Forms.TabPage tab_DI;
        private System.Windows.Forms.TabPage tab_DO;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2PV;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblAO2PV;
        private System.Windows.Forms.Label lblCommErr;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1PV;
        private System.Windows.Forms.Label lblAO1PV;
        private System.Windows.Forms.CheckBox chkSelAllltchhigh;
        private System.Windows.Forms.CheckBox chkSelAllLatchLow;
        private System.Windows.Forms.Button btnLatchAck;
        private System.Windows.Forms.Label label1;
        private Bulb.LedBulb diledReference;
        private System.Windows.Forms.DataGridView dgvDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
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
        private System.Windows.Forms.Label lblCommError;
        private PPINumericUpDownLib.PPINumericUpDown nudAO4PV;
        private System.Windows.Forms.Label lblAO4PV;
        private System.Windows.Forms.Label label3;
        private PPINumericUpDownLib.PPINumericUpDown nudAO3PV;
        private System.Windows.Forms.Label lblAO3PV;
    }
}
