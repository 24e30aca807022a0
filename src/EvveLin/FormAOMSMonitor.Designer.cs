namespace EvveLin
{
    partial class FormAOMSMonitor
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
            this.lblDateTime = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.periodicTimer = new System.Windows.Forms.Timer(this.components);
            this.gbxAO1 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO1PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO1Range = new System.Windows.Forms.Label();
            this.gbxAO2 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO2PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO2Range = new System.Windows.Forms.Label();
            this.gbxAO3 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO3PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO3Range = new System.Windows.Forms.Label();
            this.gbxAO4 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO4PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO4Range = new System.Windows.Forms.Label();
            this.gbxAO5 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO5PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO5Range = new System.Windows.Forms.Label();
            this.gbxAO6 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO6PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO6Range = new System.Windows.Forms.Label();
            this.gbxAO7 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO7PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO7Range = new System.Windows.Forms.Label();
            this.gbxAO8 = new PPIGroupBoxLib.PPIGroupBox();
            this.nudAO8PV = new PPINumericUpDownLib.PPINumericUpDown();
            this.lblAO8Range = new System.Windows.Forms.Label();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.gbxAO1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1PV)).BeginInit();
            this.gbxAO2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2PV)).BeginInit();
            this.gbxAO3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3PV)).BeginInit();
            this.gbxAO4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4PV)).BeginInit();
            this.gbxAO5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO5PV)).BeginInit();
            this.gbxAO6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO6PV)).BeginInit();
            this.gbxAO7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO7PV)).BeginInit();
            this.gbxAO8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAO8PV)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDateTime.Location = new System.Drawing.Point(323, 35);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(200, 20);
            this.lblDateTime.TabIndex = 1;
            this.lblDateTime.Text = "DD/MM/YYYY    HH:MM:SS";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModelName
            // 
            this.lblModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblModelName.Location = new System.Drawing.Point(37, 35);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(200, 20);
            this.lblModelName.TabIndex = 0;
            this.lblModelName.Text = "AOMS";
            this.lblModelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodicTimer
            // 
            this.periodicTimer.Interval = 1000;
            this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
            // 
            // gbxAO1
            // 
            this.gbxAO1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO1.Controls.Add(this.lblAO1Range);
            this.gbxAO1.Controls.Add(this.nudAO1PV);
            this.gbxAO1.Location = new System.Drawing.Point(37, 75);
            this.gbxAO1.Name = "gbxAO1";
            this.gbxAO1.Size = new System.Drawing.Size(111, 75);
            this.gbxAO1.TabIndex = 2;
            this.gbxAO1.TabStop = false;
            this.gbxAO1.Text = "AO - 1";
            this.gbxAO1.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO1PV
            // 
            this.nudAO1PV.Location = new System.Drawing.Point(10, 22);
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
            this.nudAO1PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO1PV.TabIndex = 0;
            this.nudAO1PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO1Range
            // 
            this.lblAO1Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO1Range.Name = "lblAO1Range";
            this.lblAO1Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO1Range.TabIndex = 1;
            this.lblAO1Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO2
            // 
            this.gbxAO2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO2.Controls.Add(this.lblAO2Range);
            this.gbxAO2.Controls.Add(this.nudAO2PV);
            this.gbxAO2.Location = new System.Drawing.Point(162, 75);
            this.gbxAO2.Name = "gbxAO2";
            this.gbxAO2.Size = new System.Drawing.Size(111, 75);
            this.gbxAO2.TabIndex = 3;
            this.gbxAO2.TabStop = false;
            this.gbxAO2.Text = "AO - 2";
            this.gbxAO2.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO2PV
            // 
            this.nudAO2PV.Location = new System.Drawing.Point(10, 22);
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
            this.nudAO2PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO2PV.TabIndex = 0;
            this.nudAO2PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO2Range
            // 
            this.lblAO2Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO2Range.Name = "lblAO2Range";
            this.lblAO2Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO2Range.TabIndex = 1;
            this.lblAO2Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO3
            // 
            this.gbxAO3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO3.Controls.Add(this.lblAO3Range);
            this.gbxAO3.Controls.Add(this.nudAO3PV);
            this.gbxAO3.Location = new System.Drawing.Point(287, 75);
            this.gbxAO3.Name = "gbxAO3";
            this.gbxAO3.Size = new System.Drawing.Size(111, 75);
            this.gbxAO3.TabIndex = 4;
            this.gbxAO3.TabStop = false;
            this.gbxAO3.Text = "AO - 3";
            this.gbxAO3.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO3PV
            // 
            this.nudAO3PV.Location = new System.Drawing.Point(10, 22);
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
            this.nudAO3PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO3PV.TabIndex = 0;
            this.nudAO3PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO3Range
            // 
            this.lblAO3Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO3Range.Name = "lblAO3Range";
            this.lblAO3Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO3Range.TabIndex = 1;
            this.lblAO3Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO4
            // 
            this.gbxAO4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO4.Controls.Add(this.lblAO4Range);
            this.gbxAO4.Controls.Add(this.nudAO4PV);
            this.gbxAO4.Location = new System.Drawing.Point(412, 75);
            this.gbxAO4.Name = "gbxAO4";
            this.gbxAO4.Size = new System.Drawing.Size(111, 75);
            this.gbxAO4.TabIndex = 5;
            this.gbxAO4.TabStop = false;
            this.gbxAO4.Text = "AO - 4";
            this.gbxAO4.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO4PV
            // 
            this.nudAO4PV.Location = new System.Drawing.Point(10, 22);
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
            this.nudAO4PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO4PV.TabIndex = 0;
            this.nudAO4PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO4Range
            // 
            this.lblAO4Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO4Range.Name = "lblAO4Range";
            this.lblAO4Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO4Range.TabIndex = 1;
            this.lblAO4Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO5
            // 
            this.gbxAO5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO5.Controls.Add(this.lblAO5Range);
            this.gbxAO5.Controls.Add(this.nudAO5PV);
            this.gbxAO5.Location = new System.Drawing.Point(37, 160);
            this.gbxAO5.Name = "gbxAO5";
            this.gbxAO5.Size = new System.Drawing.Size(111, 75);
            this.gbxAO5.TabIndex = 6;
            this.gbxAO5.TabStop = false;
            this.gbxAO5.Text = "AO - 5";
            this.gbxAO5.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO5PV
            // 
            this.nudAO5PV.Location = new System.Drawing.Point(10, 22);
            this.nudAO5PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO5PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO5PV.Name = "nudAO5PV";
            this.nudAO5PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO5PV.TabIndex = 0;
            this.nudAO5PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO5Range
            // 
            this.lblAO5Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO5Range.Name = "lblAO5Range";
            this.lblAO5Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO5Range.TabIndex = 1;
            this.lblAO5Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO6
            // 
            this.gbxAO6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO6.Controls.Add(this.lblAO6Range);
            this.gbxAO6.Controls.Add(this.nudAO6PV);
            this.gbxAO6.Location = new System.Drawing.Point(162, 160);
            this.gbxAO6.Name = "gbxAO6";
            this.gbxAO6.Size = new System.Drawing.Size(111, 75);
            this.gbxAO6.TabIndex = 7;
            this.gbxAO6.TabStop = false;
            this.gbxAO6.Text = "AO - 6";
            this.gbxAO6.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO6PV
            // 
            this.nudAO6PV.Location = new System.Drawing.Point(10, 22);
            this.nudAO6PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO6PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO6PV.Name = "nudAO6PV";
            this.nudAO6PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO6PV.TabIndex = 0;
            this.nudAO6PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO6Range
            // 
            this.lblAO6Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO6Range.Name = "lblAO6Range";
            this.lblAO6Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO6Range.TabIndex = 1;
            this.lblAO6Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO7
            // 
            this.gbxAO7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO7.Controls.Add(this.lblAO7Range);
            this.gbxAO7.Controls.Add(this.nudAO7PV);
            this.gbxAO7.Location = new System.Drawing.Point(287, 160);
            this.gbxAO7.Name = "gbxAO7";
            this.gbxAO7.Size = new System.Drawing.Size(111, 75);
            this.gbxAO7.TabIndex = 8;
            this.gbxAO7.TabStop = false;
            this.gbxAO7.Text = "AO - 7";
            this.gbxAO7.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO7PV
            // 
            this.nudAO7PV.Location = new System.Drawing.Point(10, 22);
            this.nudAO7PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO7PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO7PV.Name = "nudAO7PV";
            this.nudAO7PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO7PV.TabIndex = 0;
            this.nudAO7PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO7Range
            // 
            this.lblAO7Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO7Range.Name = "lblAO7Range";
            this.lblAO7Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO7Range.TabIndex = 1;
            this.lblAO7Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxAO8
            // 
            this.gbxAO8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxAO8.Controls.Add(this.lblAO8Range);
            this.gbxAO8.Controls.Add(this.nudAO8PV);
            this.gbxAO8.Location = new System.Drawing.Point(412, 160);
            this.gbxAO8.Name = "gbxAO8";
            this.gbxAO8.Size = new System.Drawing.Size(111, 75);
            this.gbxAO8.TabIndex = 9;
            this.gbxAO8.TabStop = false;
            this.gbxAO8.Text = "AO - 8";
            this.gbxAO8.TextColor = System.Drawing.Color.Blue;
            // 
            // nudAO8PV
            // 
            this.nudAO8PV.Location = new System.Drawing.Point(10, 22);
            this.nudAO8PV.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAO8PV.Minimum = new decimal(new int[] {
            30000,
            0,
            0,
            -2147483648});
            this.nudAO8PV.Name = "nudAO8PV";
            this.nudAO8PV.Size = new System.Drawing.Size(91, 20);
            this.nudAO8PV.TabIndex = 0;
            this.nudAO8PV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAO8Range
            // 
            this.lblAO8Range.Location = new System.Drawing.Point(6, 48);
            this.lblAO8Range.Name = "lblAO8Range";
            this.lblAO8Range.Size = new System.Drawing.Size(99, 18);
            this.lblAO8Range.TabIndex = 1;
            this.lblAO8Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.Location = new System.Drawing.Point(326, 250);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(75, 23);
            this.btnReadFromDevice.TabIndex = 10;
            this.btnReadFromDevice.Text = "Read";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.Enabled = false;
            this.btnWriteToDevice.Location = new System.Drawing.Point(448, 250);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(75, 23);
            this.btnWriteToDevice.TabIndex = 11;
            this.btnWriteToDevice.Text = "Write";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // FormAOMSMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 295);
            this.Controls.Add(this.btnWriteToDevice);
            this.Controls.Add(this.btnReadFromDevice);
            this.Controls.Add(this.gbxAO8);
            this.Controls.Add(this.gbxAO7);
            this.Controls.Add(this.gbxAO6);
            this.Controls.Add(this.gbxAO5);
            this.Controls.Add(this.gbxAO4);
            this.Controls.Add(this.gbxAO3);
            this.Controls.Add(this.gbxAO2);
            this.Controls.Add(this.gbxAO1);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblModelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAOMSMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AO Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAOMSMonitor_FormClosed);
            this.Load += new System.EventHandler(this.FormAOMSMonitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO1PV)).EndInit();
            this.gbxAO1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO2PV)).EndInit();
            this.gbxAO2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO3PV)).EndInit();
            this.gbxAO3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO4PV)).EndInit();
            this.gbxAO4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO5PV)).EndInit();
            this.gbxAO5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO6PV)).EndInit();
            this.gbxAO6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO7PV)).EndInit();
            this.gbxAO7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAO8PV)).EndInit();
            this.gbxAO8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Timer periodicTimer;
        private PPIGroupBoxLib.PPIGroupBox gbxAO1;
        private PPINumericUpDownLib.PPINumericUpDown nudAO1PV;
        private System.Windows.Forms.Label lblAO1Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO2;
        private PPINumericUpDownLib.PPINumericUpDown nudAO2PV;
        private System.Windows.Forms.Label lblAO2Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO3;
        private PPINumericUpDownLib.PPINumericUpDown nudAO3PV;
        private System.Windows.Forms.Label lblAO3Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO4;
        private PPINumericUpDownLib.PPINumericUpDown nudAO4PV;
        private System.Windows.Forms.Label lblAO4Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO5;
        private PPINumericUpDownLib.PPINumericUpDown nudAO5PV;
        private System.Windows.Forms.Label lblAO5Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO6;
        private PPINumericUpDownLib.PPINumericUpDown nudAO6PV;
        private System.Windows.Forms.Label lblAO6Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO7;
        private PPINumericUpDownLib.PPINumericUpDown nudAO7PV;
        private System.Windows.Forms.Label lblAO7Range;
        private PPIGroupBoxLib.PPIGroupBox gbxAO8;
        private PPINumericUpDownLib.PPINumericUpDown nudAO8PV;
        private System.Windows.Forms.Label lblAO8Range;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button btnWriteToDevice;
    }
}
