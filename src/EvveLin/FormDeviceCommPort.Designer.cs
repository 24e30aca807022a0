namespace EvveLin
{
    partial class FormDeviceCommPort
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
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblSlaveID = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblPortName = new System.Windows.Forms.Label();
            this.pbrCommStatus = new System.Windows.Forms.ProgressBar();
            this.tmrPeriodic = new System.Windows.Forms.Timer(this.components);
            this.btnRead = new System.Windows.Forms.Button();
            this.gbxPCPort = new PPIGroupBoxLib.PPIGroupBox();
            this.cbxPortName = new PPIComboBoxLib.PPIComboBox();
            this.gbxCommPort = new PPIGroupBoxLib.PPIGroupBox();
            this.nudSlaveID = new PPINumericUpDownLib.PPINumericUpDown();
            this.cbxBaudRate = new PPIComboBoxLib.PPIComboBox();
            this.cbxParity = new PPIComboBoxLib.PPIComboBox();
            this.gbxPCPort.SuspendLayout();
            this.gbxCommPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlaveID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(15, 136);
            this.lblBaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(88, 20);
            this.lblBaudRate.TabIndex = 3;
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(15, 88);
            this.lblParity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(52, 20);
            this.lblParity.TabIndex = 2;
            this.lblParity.Text = "Parity";
            // 
            // lblSlaveID
            // 
            this.lblSlaveID.AutoSize = true;
            this.lblSlaveID.Location = new System.Drawing.Point(15, 40);
            this.lblSlaveID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSlaveID.Name = "lblSlaveID";
            this.lblSlaveID.Size = new System.Drawing.Size(72, 20);
            this.lblSlaveID.TabIndex = 0;
            this.lblSlaveID.Text = "Slave ID";
            // 
            // btnWrite
            // 
            this.btnWrite.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnWrite.Location = new System.Drawing.Point(261, 345);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 30);
            this.btnWrite.TabIndex = 5;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnReadWrite_Click);
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPortName.Location = new System.Drawing.Point(15, 40);
            this.lblPortName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(141, 20);
            this.lblPortName.TabIndex = 4;
            this.lblPortName.Text = "Select Port Name";
            // 
            // pbrCommStatus
            // 
            this.pbrCommStatus.Location = new System.Drawing.Point(26, 316);
            this.pbrCommStatus.Name = "pbrCommStatus";
            this.pbrCommStatus.Size = new System.Drawing.Size(310, 10);
            this.pbrCommStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbrCommStatus.TabIndex = 6;
            // 
            // tmrPeriodic
            // 
            this.tmrPeriodic.Interval = 1000;
            this.tmrPeriodic.Tick += new System.EventHandler(this.tmrPeriodic_Tick);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnRead.Location = new System.Drawing.Point(176, 345);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 30);
            this.btnRead.TabIndex = 7;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnReadWrite_Click);
            // 
            // gbxPCPort
            // 
            this.gbxPCPort.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxPCPort.Controls.Add(this.cbxPortName);
            this.gbxPCPort.Controls.Add(this.lblPortName);
            this.gbxPCPort.Location = new System.Drawing.Point(27, 23);
            this.gbxPCPort.Name = "gbxPCPort";
            this.gbxPCPort.Size = new System.Drawing.Size(310, 80);
            this.gbxPCPort.TabIndex = 9;
            this.gbxPCPort.TabStop = false;
            this.gbxPCPort.Text = " PC COM PORT";
            this.gbxPCPort.TextColor = System.Drawing.Color.Blue;
            // 
            // cbxPortName
            // 
            this.cbxPortName.FormattingEnabled = true;
            this.cbxPortName.Location = new System.Drawing.Point(165, 36);
            this.cbxPortName.Name = "cbxPortName";
            this.cbxPortName.Size = new System.Drawing.Size(120, 28);
            this.cbxPortName.TabIndex = 5;
            // 
            // gbxCommPort
            // 
            this.gbxCommPort.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxCommPort.Controls.Add(this.nudSlaveID);
            this.gbxCommPort.Controls.Add(this.cbxBaudRate);
            this.gbxCommPort.Controls.Add(this.cbxParity);
            this.gbxCommPort.Controls.Add(this.lblSlaveID);
            this.gbxCommPort.Controls.Add(this.lblBaudRate);
            this.gbxCommPort.Controls.Add(this.lblParity);
            this.gbxCommPort.Location = new System.Drawing.Point(26, 131);
            this.gbxCommPort.Name = "gbxCommPort";
            this.gbxCommPort.Size = new System.Drawing.Size(310, 185);
            this.gbxCommPort.TabIndex = 10;
            this.gbxCommPort.TabStop = false;
            this.gbxCommPort.Text = " DEVICE COM PORT";
            this.gbxCommPort.TextColor = System.Drawing.Color.Blue;
            // 
            // nudSlaveID
            // 
            this.nudSlaveID.Location = new System.Drawing.Point(165, 37);
            this.nudSlaveID.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudSlaveID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSlaveID.Name = "nudSlaveID";
            this.nudSlaveID.Size = new System.Drawing.Size(120, 26);
            this.nudSlaveID.TabIndex = 8;
            this.nudSlaveID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSlaveID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Items.AddRange(new object[] {
            " 2400 bps",
            " 4800 bps",
            " 9600 bps",
            " 19200 bps",
            " 38400 bps",
            " 57600 bps",
            " 115200 bps"});
            this.cbxBaudRate.Location = new System.Drawing.Point(165, 132);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(120, 28);
            this.cbxBaudRate.TabIndex = 7;
            // 
            // cbxParity
            // 
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            " None",
            " Even",
            " Odd"});
            this.cbxParity.Location = new System.Drawing.Point(165, 84);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(120, 28);
            this.cbxParity.TabIndex = 6;
            // 
            // FormDeviceCommPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 388);
            this.Controls.Add(this.gbxCommPort);
            this.Controls.Add(this.gbxPCPort);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.pbrCommStatus);
            this.Controls.Add(this.btnWrite);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceCommPort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Com Port Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDeviceCommPort_FormClosed);
            this.Load += new System.EventHandler(this.FormDeviceCommPort_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormDeviceCommPort_Paint);
            this.gbxPCPort.ResumeLayout(false);
            this.gbxPCPort.PerformLayout();
            this.gbxCommPort.ResumeLayout(false);
            this.gbxCommPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlaveID)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblSlaveID;
        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.ProgressBar pbrCommStatus;
        private System.Windows.Forms.Timer tmrPeriodic;
        private System.Windows.Forms.Button btnRead;
        private PPIGroupBoxLib.PPIGroupBox gbxPCPort;
        private PPIGroupBoxLib.PPIGroupBox gbxCommPort;
        private PPIComboBoxLib.PPIComboBox cbxPortName;
        private PPIComboBoxLib.PPIComboBox cbxBaudRate;
        private PPIComboBoxLib.PPIComboBox cbxParity;
        private PPINumericUpDownLib.PPINumericUpDown nudSlaveID;
    }
}
