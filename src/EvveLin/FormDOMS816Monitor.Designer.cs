namespace EvveLin
{
    partial class FormDOMS816Monitor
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
            this.lblDateTime = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.periodicTimer = new System.Windows.Forms.Timer(this.components);
            this.rdbDO1On = new System.Windows.Forms.RadioButton();
            this.gbxDO1 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO1Off = new System.Windows.Forms.RadioButton();
            this.gbxDO2 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO2Off = new System.Windows.Forms.RadioButton();
            this.rdbDO2On = new System.Windows.Forms.RadioButton();
            this.gbxDO3 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO3Off = new System.Windows.Forms.RadioButton();
            this.rdbDO3On = new System.Windows.Forms.RadioButton();
            this.gbxDO6 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO6Off = new System.Windows.Forms.RadioButton();
            this.rdbDO6On = new System.Windows.Forms.RadioButton();
            this.gbxDO5 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO5Off = new System.Windows.Forms.RadioButton();
            this.rdbDO5On = new System.Windows.Forms.RadioButton();
            this.gbxDO4 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO4Off = new System.Windows.Forms.RadioButton();
            this.rdbDO4On = new System.Windows.Forms.RadioButton();
            this.gbxDO12 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO12Off = new System.Windows.Forms.RadioButton();
            this.rdbDO12On = new System.Windows.Forms.RadioButton();
            this.gbxDO9 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO9Off = new System.Windows.Forms.RadioButton();
            this.rdbDO9On = new System.Windows.Forms.RadioButton();
            this.gbxDO11 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO11Off = new System.Windows.Forms.RadioButton();
            this.rdbDO11On = new System.Windows.Forms.RadioButton();
            this.gbxDO10 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO10Off = new System.Windows.Forms.RadioButton();
            this.rdbDO10On = new System.Windows.Forms.RadioButton();
            this.gbxDO8 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO8Off = new System.Windows.Forms.RadioButton();
            this.rdbDO8On = new System.Windows.Forms.RadioButton();
            this.gbxDO7 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO7Off = new System.Windows.Forms.RadioButton();
            this.rdbDO7On = new System.Windows.Forms.RadioButton();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.ledDO12 = new Bulb.LedBulb();
            this.ledDO11 = new Bulb.LedBulb();
            this.ledDO10 = new Bulb.LedBulb();
            this.ledDO9 = new Bulb.LedBulb();
            this.ledDO8 = new Bulb.LedBulb();
            this.ledDO7 = new Bulb.LedBulb();
            this.ledDO6 = new Bulb.LedBulb();
            this.ledDO5 = new Bulb.LedBulb();
            this.ledDO4 = new Bulb.LedBulb();
            this.ledDO3 = new Bulb.LedBulb();
            this.ledDO2 = new Bulb.LedBulb();
            this.ledDO1 = new Bulb.LedBulb();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.gbxDO16 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO16Off = new System.Windows.Forms.RadioButton();
            this.rdbDO16On = new System.Windows.Forms.RadioButton();
            this.gbxDO13 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO13Off = new System.Windows.Forms.RadioButton();
            this.rdbDO13On = new System.Windows.Forms.RadioButton();
            this.gbxDO15 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO15Off = new System.Windows.Forms.RadioButton();
            this.rdbDO15On = new System.Windows.Forms.RadioButton();
            this.gbxDO14 = new PPIGroupBoxLib.PPIGroupBox();
            this.rdbDO14Off = new System.Windows.Forms.RadioButton();
            this.rdbDO14On = new System.Windows.Forms.RadioButton();
            this.gbxDO1.SuspendLayout();
            this.gbxDO2.SuspendLayout();
            this.gbxDO3.SuspendLayout();
            this.gbxDO6.SuspendLayout();
            this.gbxDO5.SuspendLayout();
            this.gbxDO4.SuspendLayout();
            this.gbxDO12.SuspendLayout();
            this.gbxDO9.SuspendLayout();
            this.gbxDO11.SuspendLayout();
            this.gbxDO10.SuspendLayout();
            this.gbxDO8.SuspendLayout();
            this.gbxDO7.SuspendLayout();
            this.gbxDO16.SuspendLayout();
            this.gbxDO13.SuspendLayout();
            this.gbxDO15.SuspendLayout();
            this.gbxDO14.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDateTime.Location = new System.Drawing.Point(472, 35);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(200, 20);
            this.lblDateTime.TabIndex = 33;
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
            this.lblModelName.TabIndex = 32;
            this.lblModelName.Text = "DOMS";
            this.lblModelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodicTimer
            // 
            this.periodicTimer.Interval = 1000;
            this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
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
            // gbxDO1
            // 
            this.gbxDO1.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO1.Controls.Add(this.rdbDO1Off);
            this.gbxDO1.Controls.Add(this.rdbDO1On);
            this.gbxDO1.Location = new System.Drawing.Point(40, 103);
            this.gbxDO1.Name = "gbxDO1";
            this.gbxDO1.Size = new System.Drawing.Size(139, 47);
            this.gbxDO1.TabIndex = 92;
            this.gbxDO1.TabStop = false;
            this.gbxDO1.Text = "DO - 1";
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
            // gbxDO2
            // 
            this.gbxDO2.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO2.Controls.Add(this.rdbDO2Off);
            this.gbxDO2.Controls.Add(this.rdbDO2On);
            this.gbxDO2.Location = new System.Drawing.Point(215, 103);
            this.gbxDO2.Name = "gbxDO2";
            this.gbxDO2.Size = new System.Drawing.Size(139, 47);
            this.gbxDO2.TabIndex = 94;
            this.gbxDO2.TabStop = false;
            this.gbxDO2.Text = "DO - 2";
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
            // gbxDO3
            // 
            this.gbxDO3.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO3.Controls.Add(this.rdbDO3Off);
            this.gbxDO3.Controls.Add(this.rdbDO3On);
            this.gbxDO3.Location = new System.Drawing.Point(384, 103);
            this.gbxDO3.Name = "gbxDO3";
            this.gbxDO3.Size = new System.Drawing.Size(139, 47);
            this.gbxDO3.TabIndex = 95;
            this.gbxDO3.TabStop = false;
            this.gbxDO3.Text = "DO - 3";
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
            // gbxDO6
            // 
            this.gbxDO6.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO6.Controls.Add(this.rdbDO6Off);
            this.gbxDO6.Controls.Add(this.rdbDO6On);
            this.gbxDO6.Location = new System.Drawing.Point(215, 166);
            this.gbxDO6.Name = "gbxDO6";
            this.gbxDO6.Size = new System.Drawing.Size(139, 47);
            this.gbxDO6.TabIndex = 98;
            this.gbxDO6.TabStop = false;
            this.gbxDO6.Text = "DO - 6";
            this.gbxDO6.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO6Off
            // 
            this.rdbDO6Off.AutoSize = true;
            this.rdbDO6Off.Checked = true;
            this.rdbDO6Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO6Off.Name = "rdbDO6Off";
            this.rdbDO6Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO6Off.TabIndex = 93;
            this.rdbDO6Off.TabStop = true;
            this.rdbDO6Off.Text = "OFF";
            this.rdbDO6Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO6On
            // 
            this.rdbDO6On.AutoSize = true;
            this.rdbDO6On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO6On.Name = "rdbDO6On";
            this.rdbDO6On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO6On.TabIndex = 91;
            this.rdbDO6On.Text = "ON";
            this.rdbDO6On.UseVisualStyleBackColor = true;
            // 
            // gbxDO5
            // 
            this.gbxDO5.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO5.Controls.Add(this.rdbDO5Off);
            this.gbxDO5.Controls.Add(this.rdbDO5On);
            this.gbxDO5.Location = new System.Drawing.Point(40, 166);
            this.gbxDO5.Name = "gbxDO5";
            this.gbxDO5.Size = new System.Drawing.Size(139, 47);
            this.gbxDO5.TabIndex = 97;
            this.gbxDO5.TabStop = false;
            this.gbxDO5.Text = "DO - 5";
            this.gbxDO5.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO5Off
            // 
            this.rdbDO5Off.AutoSize = true;
            this.rdbDO5Off.Checked = true;
            this.rdbDO5Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO5Off.Name = "rdbDO5Off";
            this.rdbDO5Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO5Off.TabIndex = 93;
            this.rdbDO5Off.TabStop = true;
            this.rdbDO5Off.Text = "OFF";
            this.rdbDO5Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO5On
            // 
            this.rdbDO5On.AutoSize = true;
            this.rdbDO5On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO5On.Name = "rdbDO5On";
            this.rdbDO5On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO5On.TabIndex = 91;
            this.rdbDO5On.Text = "ON";
            this.rdbDO5On.UseVisualStyleBackColor = true;
            // 
            // gbxDO4
            // 
            this.gbxDO4.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO4.Controls.Add(this.rdbDO4Off);
            this.gbxDO4.Controls.Add(this.rdbDO4On);
            this.gbxDO4.Location = new System.Drawing.Point(553, 103);
            this.gbxDO4.Name = "gbxDO4";
            this.gbxDO4.Size = new System.Drawing.Size(139, 47);
            this.gbxDO4.TabIndex = 96;
            this.gbxDO4.TabStop = false;
            this.gbxDO4.Text = "DO - 4";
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
            // gbxDO12
            // 
            this.gbxDO12.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO12.Controls.Add(this.rdbDO12Off);
            this.gbxDO12.Controls.Add(this.rdbDO12On);
            this.gbxDO12.Location = new System.Drawing.Point(553, 230);
            this.gbxDO12.Name = "gbxDO12";
            this.gbxDO12.Size = new System.Drawing.Size(139, 47);
            this.gbxDO12.TabIndex = 104;
            this.gbxDO12.TabStop = false;
            this.gbxDO12.Text = "DO - 12";
            this.gbxDO12.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO12Off
            // 
            this.rdbDO12Off.AutoSize = true;
            this.rdbDO12Off.Checked = true;
            this.rdbDO12Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO12Off.Name = "rdbDO12Off";
            this.rdbDO12Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO12Off.TabIndex = 93;
            this.rdbDO12Off.TabStop = true;
            this.rdbDO12Off.Text = "OFF";
            this.rdbDO12Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO12On
            // 
            this.rdbDO12On.AutoSize = true;
            this.rdbDO12On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO12On.Name = "rdbDO12On";
            this.rdbDO12On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO12On.TabIndex = 91;
            this.rdbDO12On.Text = "ON";
            this.rdbDO12On.UseVisualStyleBackColor = true;
            // 
            // gbxDO9
            // 
            this.gbxDO9.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO9.Controls.Add(this.rdbDO9Off);
            this.gbxDO9.Controls.Add(this.rdbDO9On);
            this.gbxDO9.Location = new System.Drawing.Point(40, 230);
            this.gbxDO9.Name = "gbxDO9";
            this.gbxDO9.Size = new System.Drawing.Size(139, 47);
            this.gbxDO9.TabIndex = 101;
            this.gbxDO9.TabStop = false;
            this.gbxDO9.Text = "DO - 9";
            this.gbxDO9.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO9Off
            // 
            this.rdbDO9Off.AutoSize = true;
            this.rdbDO9Off.Checked = true;
            this.rdbDO9Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO9Off.Name = "rdbDO9Off";
            this.rdbDO9Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO9Off.TabIndex = 93;
            this.rdbDO9Off.TabStop = true;
            this.rdbDO9Off.Text = "OFF";
            this.rdbDO9Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO9On
            // 
            this.rdbDO9On.AutoSize = true;
            this.rdbDO9On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO9On.Name = "rdbDO9On";
            this.rdbDO9On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO9On.TabIndex = 91;
            this.rdbDO9On.Text = "ON";
            this.rdbDO9On.UseVisualStyleBackColor = true;
            // 
            // gbxDO11
            // 
            this.gbxDO11.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO11.Controls.Add(this.rdbDO11Off);
            this.gbxDO11.Controls.Add(this.rdbDO11On);
            this.gbxDO11.Location = new System.Drawing.Point(384, 230);
            this.gbxDO11.Name = "gbxDO11";
            this.gbxDO11.Size = new System.Drawing.Size(139, 47);
            this.gbxDO11.TabIndex = 103;
            this.gbxDO11.TabStop = false;
            this.gbxDO11.Text = "DO - 11";
            this.gbxDO11.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO11Off
            // 
            this.rdbDO11Off.AutoSize = true;
            this.rdbDO11Off.Checked = true;
            this.rdbDO11Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO11Off.Name = "rdbDO11Off";
            this.rdbDO11Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO11Off.TabIndex = 93;
            this.rdbDO11Off.TabStop = true;
            this.rdbDO11Off.Text = "OFF";
            this.rdbDO11Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO11On
            // 
            this.rdbDO11On.AutoSize = true;
            this.rdbDO11On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO11On.Name = "rdbDO11On";
            this.rdbDO11On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO11On.TabIndex = 91;
            this.rdbDO11On.Text = "ON";
            this.rdbDO11On.UseVisualStyleBackColor = true;
            // 
            // gbxDO10
            // 
            this.gbxDO10.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO10.Controls.Add(this.rdbDO10Off);
            this.gbxDO10.Controls.Add(this.rdbDO10On);
            this.gbxDO10.Location = new System.Drawing.Point(215, 230);
            this.gbxDO10.Name = "gbxDO10";
            this.gbxDO10.Size = new System.Drawing.Size(139, 47);
            this.gbxDO10.TabIndex = 102;
            this.gbxDO10.TabStop = false;
            this.gbxDO10.Text = "DO - 10";
            this.gbxDO10.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO10Off
            // 
            this.rdbDO10Off.AutoSize = true;
            this.rdbDO10Off.Checked = true;
            this.rdbDO10Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO10Off.Name = "rdbDO10Off";
            this.rdbDO10Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO10Off.TabIndex = 93;
            this.rdbDO10Off.TabStop = true;
            this.rdbDO10Off.Text = "OFF";
            this.rdbDO10Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO10On
            // 
            this.rdbDO10On.AutoSize = true;
            this.rdbDO10On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO10On.Name = "rdbDO10On";
            this.rdbDO10On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO10On.TabIndex = 91;
            this.rdbDO10On.Text = "ON";
            this.rdbDO10On.UseVisualStyleBackColor = true;
            // 
            // gbxDO8
            // 
            this.gbxDO8.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO8.Controls.Add(this.rdbDO8Off);
            this.gbxDO8.Controls.Add(this.rdbDO8On);
            this.gbxDO8.Location = new System.Drawing.Point(553, 166);
            this.gbxDO8.Name = "gbxDO8";
            this.gbxDO8.Size = new System.Drawing.Size(139, 47);
            this.gbxDO8.TabIndex = 100;
            this.gbxDO8.TabStop = false;
            this.gbxDO8.Text = "DO - 8";
            this.gbxDO8.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO8Off
            // 
            this.rdbDO8Off.AutoSize = true;
            this.rdbDO8Off.Checked = true;
            this.rdbDO8Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO8Off.Name = "rdbDO8Off";
            this.rdbDO8Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO8Off.TabIndex = 93;
            this.rdbDO8Off.TabStop = true;
            this.rdbDO8Off.Text = "OFF";
            this.rdbDO8Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO8On
            // 
            this.rdbDO8On.AutoSize = true;
            this.rdbDO8On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO8On.Name = "rdbDO8On";
            this.rdbDO8On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO8On.TabIndex = 91;
            this.rdbDO8On.Text = "ON";
            this.rdbDO8On.UseVisualStyleBackColor = true;
            // 
            // gbxDO7
            // 
            this.gbxDO7.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO7.Controls.Add(this.rdbDO7Off);
            this.gbxDO7.Controls.Add(this.rdbDO7On);
            this.gbxDO7.Location = new System.Drawing.Point(384, 166);
            this.gbxDO7.Name = "gbxDO7";
            this.gbxDO7.Size = new System.Drawing.Size(139, 47);
            this.gbxDO7.TabIndex = 99;
            this.gbxDO7.TabStop = false;
            this.gbxDO7.Text = "DO - 7";
            this.gbxDO7.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO7Off
            // 
            this.rdbDO7Off.AutoSize = true;
            this.rdbDO7Off.Checked = true;
            this.rdbDO7Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO7Off.Name = "rdbDO7Off";
            this.rdbDO7Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO7Off.TabIndex = 93;
            this.rdbDO7Off.TabStop = true;
            this.rdbDO7Off.Text = "OFF";
            this.rdbDO7Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO7On
            // 
            this.rdbDO7On.AutoSize = true;
            this.rdbDO7On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO7On.Name = "rdbDO7On";
            this.rdbDO7On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO7On.TabIndex = 91;
            this.rdbDO7On.Text = "ON";
            this.rdbDO7On.UseVisualStyleBackColor = true;
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.Location = new System.Drawing.Point(597, 371);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(75, 23);
            this.btnWriteToDevice.TabIndex = 105;
            this.btnWriteToDevice.Text = "Write";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // ledDO12
            // 
            this.ledDO12.Color = System.Drawing.Color.Red;
            this.ledDO12.Location = new System.Drawing.Point(357, 282);
            this.ledDO12.Name = "ledDO12";
            this.ledDO12.On = true;
            this.ledDO12.Size = new System.Drawing.Size(25, 23);
            this.ledDO12.TabIndex = 27;
            this.ledDO12.Text = "ledBulb13";
            // 
            // ledDO11
            // 
            this.ledDO11.Color = System.Drawing.Color.Red;
            this.ledDO11.Location = new System.Drawing.Point(357, 244);
            this.ledDO11.Name = "ledDO11";
            this.ledDO11.On = true;
            this.ledDO11.Size = new System.Drawing.Size(25, 23);
            this.ledDO11.TabIndex = 26;
            this.ledDO11.Text = "ledBulb14";
            // 
            // ledDO10
            // 
            this.ledDO10.Color = System.Drawing.Color.Red;
            this.ledDO10.Location = new System.Drawing.Point(357, 206);
            this.ledDO10.Name = "ledDO10";
            this.ledDO10.On = true;
            this.ledDO10.Size = new System.Drawing.Size(25, 23);
            this.ledDO10.TabIndex = 25;
            this.ledDO10.Text = "ledBulb15";
            // 
            // ledDO9
            // 
            this.ledDO9.Color = System.Drawing.Color.Red;
            this.ledDO9.Location = new System.Drawing.Point(357, 168);
            this.ledDO9.Name = "ledDO9";
            this.ledDO9.On = true;
            this.ledDO9.Size = new System.Drawing.Size(25, 23);
            this.ledDO9.TabIndex = 24;
            this.ledDO9.Text = "ledBulb16";
            // 
            // ledDO8
            // 
            this.ledDO8.Color = System.Drawing.Color.Red;
            this.ledDO8.Location = new System.Drawing.Point(357, 130);
            this.ledDO8.Name = "ledDO8";
            this.ledDO8.On = true;
            this.ledDO8.Size = new System.Drawing.Size(25, 23);
            this.ledDO8.TabIndex = 23;
            this.ledDO8.Text = "ledBulb6";
            // 
            // ledDO7
            // 
            this.ledDO7.Color = System.Drawing.Color.Red;
            this.ledDO7.Location = new System.Drawing.Point(357, 92);
            this.ledDO7.Name = "ledDO7";
            this.ledDO7.On = true;
            this.ledDO7.Size = new System.Drawing.Size(25, 23);
            this.ledDO7.TabIndex = 22;
            this.ledDO7.Text = "ledBulb7";
            // 
            // ledDO6
            // 
            this.ledDO6.Color = System.Drawing.Color.Red;
            this.ledDO6.Location = new System.Drawing.Point(96, 282);
            this.ledDO6.Name = "ledDO6";
            this.ledDO6.On = true;
            this.ledDO6.Size = new System.Drawing.Size(25, 23);
            this.ledDO6.TabIndex = 21;
            this.ledDO6.Text = "ledBulb8";
            // 
            // ledDO5
            // 
            this.ledDO5.Color = System.Drawing.Color.Red;
            this.ledDO5.Location = new System.Drawing.Point(96, 244);
            this.ledDO5.Name = "ledDO5";
            this.ledDO5.On = true;
            this.ledDO5.Size = new System.Drawing.Size(25, 23);
            this.ledDO5.TabIndex = 20;
            this.ledDO5.Text = "ledBulb5";
            // 
            // ledDO4
            // 
            this.ledDO4.Color = System.Drawing.Color.Red;
            this.ledDO4.Location = new System.Drawing.Point(96, 206);
            this.ledDO4.Name = "ledDO4";
            this.ledDO4.On = true;
            this.ledDO4.Size = new System.Drawing.Size(25, 23);
            this.ledDO4.TabIndex = 19;
            this.ledDO4.Text = "ledBulb4";
            // 
            // ledDO3
            // 
            this.ledDO3.Color = System.Drawing.Color.Red;
            this.ledDO3.Location = new System.Drawing.Point(96, 168);
            this.ledDO3.Name = "ledDO3";
            this.ledDO3.On = true;
            this.ledDO3.Size = new System.Drawing.Size(25, 23);
            this.ledDO3.TabIndex = 18;
            this.ledDO3.Text = "ledBulb3";
            // 
            // ledDO2
            // 
            this.ledDO2.Color = System.Drawing.Color.Red;
            this.ledDO2.Location = new System.Drawing.Point(96, 130);
            this.ledDO2.Name = "ledDO2";
            this.ledDO2.On = true;
            this.ledDO2.Size = new System.Drawing.Size(25, 23);
            this.ledDO2.TabIndex = 17;
            this.ledDO2.Text = "ledBulb2";
            // 
            // ledDO1
            // 
            this.ledDO1.Color = System.Drawing.Color.Red;
            this.ledDO1.Location = new System.Drawing.Point(96, 92);
            this.ledDO1.Name = "ledDO1";
            this.ledDO1.On = true;
            this.ledDO1.Size = new System.Drawing.Size(25, 23);
            this.ledDO1.TabIndex = 16;
            this.ledDO1.Text = "ledBulb1";
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.Location = new System.Drawing.Point(475, 371);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(75, 23);
            this.btnReadFromDevice.TabIndex = 106;
            this.btnReadFromDevice.Text = "Raed";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // gbxDO16
            // 
            this.gbxDO16.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO16.Controls.Add(this.rdbDO16Off);
            this.gbxDO16.Controls.Add(this.rdbDO16On);
            this.gbxDO16.Location = new System.Drawing.Point(553, 294);
            this.gbxDO16.Name = "gbxDO16";
            this.gbxDO16.Size = new System.Drawing.Size(139, 47);
            this.gbxDO16.TabIndex = 108;
            this.gbxDO16.TabStop = false;
            this.gbxDO16.Text = "DO - 16";
            this.gbxDO16.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO16Off
            // 
            this.rdbDO16Off.AutoSize = true;
            this.rdbDO16Off.Checked = true;
            this.rdbDO16Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO16Off.Name = "rdbDO16Off";
            this.rdbDO16Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO16Off.TabIndex = 93;
            this.rdbDO16Off.TabStop = true;
            this.rdbDO16Off.Text = "OFF";
            this.rdbDO16Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO16On
            // 
            this.rdbDO16On.AutoSize = true;
            this.rdbDO16On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO16On.Name = "rdbDO16On";
            this.rdbDO16On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO16On.TabIndex = 91;
            this.rdbDO16On.Text = "ON";
            this.rdbDO16On.UseVisualStyleBackColor = true;
            // 
            // gbxDO13
            // 
            this.gbxDO13.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO13.Controls.Add(this.rdbDO13Off);
            this.gbxDO13.Controls.Add(this.rdbDO13On);
            this.gbxDO13.Location = new System.Drawing.Point(40, 294);
            this.gbxDO13.Name = "gbxDO13";
            this.gbxDO13.Size = new System.Drawing.Size(139, 47);
            this.gbxDO13.TabIndex = 105;
            this.gbxDO13.TabStop = false;
            this.gbxDO13.Text = "DO - 13";
            this.gbxDO13.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO13Off
            // 
            this.rdbDO13Off.AutoSize = true;
            this.rdbDO13Off.Checked = true;
            this.rdbDO13Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO13Off.Name = "rdbDO13Off";
            this.rdbDO13Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO13Off.TabIndex = 93;
            this.rdbDO13Off.TabStop = true;
            this.rdbDO13Off.Text = "OFF";
            this.rdbDO13Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO13On
            // 
            this.rdbDO13On.AutoSize = true;
            this.rdbDO13On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO13On.Name = "rdbDO13On";
            this.rdbDO13On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO13On.TabIndex = 91;
            this.rdbDO13On.Text = "ON";
            this.rdbDO13On.UseVisualStyleBackColor = true;
            // 
            // gbxDO15
            // 
            this.gbxDO15.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO15.Controls.Add(this.rdbDO15Off);
            this.gbxDO15.Controls.Add(this.rdbDO15On);
            this.gbxDO15.Location = new System.Drawing.Point(384, 294);
            this.gbxDO15.Name = "gbxDO15";
            this.gbxDO15.Size = new System.Drawing.Size(139, 47);
            this.gbxDO15.TabIndex = 107;
            this.gbxDO15.TabStop = false;
            this.gbxDO15.Text = "DO - 15";
            this.gbxDO15.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO15Off
            // 
            this.rdbDO15Off.AutoSize = true;
            this.rdbDO15Off.Checked = true;
            this.rdbDO15Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO15Off.Name = "rdbDO15Off";
            this.rdbDO15Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO15Off.TabIndex = 93;
            this.rdbDO15Off.TabStop = true;
            this.rdbDO15Off.Text = "OFF";
            this.rdbDO15Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO15On
            // 
            this.rdbDO15On.AutoSize = true;
            this.rdbDO15On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO15On.Name = "rdbDO15On";
            this.rdbDO15On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO15On.TabIndex = 91;
            this.rdbDO15On.Text = "ON";
            this.rdbDO15On.UseVisualStyleBackColor = true;
            // 
            // gbxDO14
            // 
            this.gbxDO14.BorderColor = System.Drawing.Color.BlueViolet;
            this.gbxDO14.Controls.Add(this.rdbDO14Off);
            this.gbxDO14.Controls.Add(this.rdbDO14On);
            this.gbxDO14.Location = new System.Drawing.Point(215, 294);
            this.gbxDO14.Name = "gbxDO14";
            this.gbxDO14.Size = new System.Drawing.Size(139, 47);
            this.gbxDO14.TabIndex = 106;
            this.gbxDO14.TabStop = false;
            this.gbxDO14.Text = "DO - 14";
            this.gbxDO14.TextColor = System.Drawing.Color.Blue;
            // 
            // rdbDO14Off
            // 
            this.rdbDO14Off.AutoSize = true;
            this.rdbDO14Off.Checked = true;
            this.rdbDO14Off.Location = new System.Drawing.Point(83, 20);
            this.rdbDO14Off.Name = "rdbDO14Off";
            this.rdbDO14Off.Size = new System.Drawing.Size(45, 17);
            this.rdbDO14Off.TabIndex = 93;
            this.rdbDO14Off.TabStop = true;
            this.rdbDO14Off.Text = "OFF";
            this.rdbDO14Off.UseVisualStyleBackColor = true;
            // 
            // rdbDO14On
            // 
            this.rdbDO14On.AutoSize = true;
            this.rdbDO14On.Location = new System.Drawing.Point(20, 20);
            this.rdbDO14On.Name = "rdbDO14On";
            this.rdbDO14On.Size = new System.Drawing.Size(41, 17);
            this.rdbDO14On.TabIndex = 91;
            this.rdbDO14On.Text = "ON";
            this.rdbDO14On.UseVisualStyleBackColor = true;
            // 
            // FormDOMS816Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 419);
            this.Controls.Add(this.gbxDO16);
            this.Controls.Add(this.gbxDO13);
            this.Controls.Add(this.btnReadFromDevice);
            this.Controls.Add(this.gbxDO15);
            this.Controls.Add(this.btnWriteToDevice);
            this.Controls.Add(this.gbxDO14);
            this.Controls.Add(this.gbxDO12);
            this.Controls.Add(this.gbxDO6);
            this.Controls.Add(this.gbxDO9);
            this.Controls.Add(this.gbxDO3);
            this.Controls.Add(this.gbxDO11);
            this.Controls.Add(this.gbxDO5);
            this.Controls.Add(this.gbxDO10);
            this.Controls.Add(this.gbxDO8);
            this.Controls.Add(this.gbxDO4);
            this.Controls.Add(this.gbxDO7);
            this.Controls.Add(this.gbxDO2);
            this.Controls.Add(this.gbxDO1);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblModelName);
            this.Name = "FormDOMS816Monitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PV / Status Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDOMSMonitor_FormClosed);
            this.Load += new System.EventHandler(this.FormDOMS816Monitor_Load);
            this.gbxDO1.ResumeLayout(false);
            this.gbxDO1.PerformLayout();
            this.gbxDO2.ResumeLayout(false);
            this.gbxDO2.PerformLayout();
            this.gbxDO3.ResumeLayout(false);
            this.gbxDO3.PerformLayout();
            this.gbxDO6.ResumeLayout(false);
            this.gbxDO6.PerformLayout();
            this.gbxDO5.ResumeLayout(false);
            this.gbxDO5.PerformLayout();
            this.gbxDO4.ResumeLayout(false);
            this.gbxDO4.PerformLayout();
            this.gbxDO12.ResumeLayout(false);
            this.gbxDO12.PerformLayout();
            this.gbxDO9.ResumeLayout(false);
            this.gbxDO9.PerformLayout();
            this.gbxDO11.ResumeLayout(false);
            this.gbxDO11.PerformLayout();
            this.gbxDO10.ResumeLayout(false);
            this.gbxDO10.PerformLayout();
            this.gbxDO8.ResumeLayout(false);
            this.gbxDO8.PerformLayout();
            this.gbxDO7.ResumeLayout(false);
            this.gbxDO7.PerformLayout();
            this.gbxDO16.ResumeLayout(false);
            this.gbxDO16.PerformLayout();
            this.gbxDO13.ResumeLayout(false);
            this.gbxDO13.PerformLayout();
            this.gbxDO15.ResumeLayout(false);
            this.gbxDO15.PerformLayout();
            this.gbxDO14.ResumeLayout(false);
            this.gbxDO14.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Timer periodicTimer;
        private Bulb.LedBulb ledDO9;
        private Bulb.LedBulb ledDO10;
        private Bulb.LedBulb ledDO11;
        private Bulb.LedBulb ledDO12;
        private Bulb.LedBulb ledDO1;
        private Bulb.LedBulb ledDO2;
        private Bulb.LedBulb ledDO3;
        private Bulb.LedBulb ledDO4;
        private Bulb.LedBulb ledDO5;
        private Bulb.LedBulb ledDO6;
        private Bulb.LedBulb ledDO7;
        private Bulb.LedBulb ledDO8;
        private System.Windows.Forms.RadioButton rdbDO1On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO1;
        private System.Windows.Forms.RadioButton rdbDO1Off;
        private PPIGroupBoxLib.PPIGroupBox gbxDO2;
        private System.Windows.Forms.RadioButton rdbDO2Off;
        private System.Windows.Forms.RadioButton rdbDO2On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO3;
        private System.Windows.Forms.RadioButton rdbDO3Off;
        private System.Windows.Forms.RadioButton rdbDO3On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO6;
        private System.Windows.Forms.RadioButton rdbDO6Off;
        private System.Windows.Forms.RadioButton rdbDO6On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO5;
        private System.Windows.Forms.RadioButton rdbDO5Off;
        private System.Windows.Forms.RadioButton rdbDO5On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO4;
        private System.Windows.Forms.RadioButton rdbDO4Off;
        private System.Windows.Forms.RadioButton rdbDO4On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO12;
        private System.Windows.Forms.RadioButton rdbDO12Off;
        private System.Windows.Forms.RadioButton rdbDO12On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO9;
        private System.Windows.Forms.RadioButton rdbDO9Off;
        private System.Windows.Forms.RadioButton rdbDO9On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO11;
        private System.Windows.Forms.RadioButton rdbDO11Off;
        private System.Windows.Forms.RadioButton rdbDO11On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO10;
        private System.Windows.Forms.RadioButton rdbDO10Off;
        private System.Windows.Forms.RadioButton rdbDO10On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO8;
        private System.Windows.Forms.RadioButton rdbDO8Off;
        private System.Windows.Forms.RadioButton rdbDO8On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO7;
        private System.Windows.Forms.RadioButton rdbDO7Off;
        private System.Windows.Forms.RadioButton rdbDO7On;
        private System.Windows.Forms.Button btnWriteToDevice;
        private System.Windows.Forms.Button btnReadFromDevice;
        private PPIGroupBoxLib.PPIGroupBox gbxDO16;
        private System.Windows.Forms.RadioButton rdbDO16Off;
        private System.Windows.Forms.RadioButton rdbDO16On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO13;
        private System.Windows.Forms.RadioButton rdbDO13Off;
        private System.Windows.Forms.RadioButton rdbDO13On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO15;
        private System.Windows.Forms.RadioButton rdbDO15Off;
        private System.Windows.Forms.RadioButton rdbDO15On;
        private PPIGroupBoxLib.PPIGroupBox gbxDO14;
        private System.Windows.Forms.RadioButton rdbDO14Off;
        private System.Windows.Forms.RadioButton rdbDO14On;
    }
}
