namespace EvveLin
{
    partial class formDIMSMonitor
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
            this.lblModelName = new System.Windows.Forms.Label();
            this.periodicTimer = new System.Windows.Forms.Timer(this.components);
            this.lblDateTime = new System.Windows.Forms.Label();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLatchAck = new System.Windows.Forms.Button();
            this.chkSelAllLatchLow = new System.Windows.Forms.CheckBox();
            this.chkSelAllltchhigh = new System.Windows.Forms.CheckBox();
            this.lblCommError = new System.Windows.Forms.Label();
            this.ledReference = new Bulb.LedBulb();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModelName
            // 
            this.lblModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblModelName.Location = new System.Drawing.Point(27, 23);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(200, 20);
            this.lblModelName.TabIndex = 3;
            this.lblModelName.Text = "DIMS";
            this.lblModelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodicTimer
            // 
            this.periodicTimer.Tick += new System.EventHandler(this.periodicTimer_Tick);
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDateTime.Location = new System.Drawing.Point(422, 26);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(200, 20);
            this.lblDateTime.TabIndex = 4;
            this.lblDateTime.Text = "DD/MM/YYYY    HH:MM:SS";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToResizeColumns = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.ColumnHeadersHeight = 40;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.Col3,
            this.Col4});
            this.dgv1.Enabled = false;
            this.dgv1.GridColor = System.Drawing.Color.BlueViolet;
            this.dgv1.Location = new System.Drawing.Point(27, 97);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv1.RowTemplate.Height = 30;
            this.dgv1.RowTemplate.ReadOnly = true;
            this.dgv1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv1.ShowCellErrors = false;
            this.dgv1.ShowEditingIcon = false;
            this.dgv1.ShowRowErrors = false;
            this.dgv1.Size = new System.Drawing.Size(609, 252);
            this.dgv1.TabIndex = 1;
            // 
            // col1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col1.DefaultCellStyle = dataGridViewCellStyle4;
            this.col1.HeaderText = "Digital Input";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 120;
            // 
            // col2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.col2.DefaultCellStyle = dataGridViewCellStyle5;
            this.col2.HeaderText = "Current Status";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Width = 150;
            // 
            // Col3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Col3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col3.HeaderText = "Latch Low Status";
            this.Col3.Name = "Col3";
            this.Col3.ReadOnly = true;
            this.Col3.Width = 160;
            // 
            // Col4
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Col4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col4.HeaderText = "Latch High Status";
            this.Col4.Name = "Col4";
            this.Col4.ReadOnly = true;
            this.Col4.Width = 161;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(421, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Acknowledge  Latch";
            // 
            // btnLatchAck
            // 
            this.btnLatchAck.Location = new System.Drawing.Point(547, 68);
            this.btnLatchAck.Name = "btnLatchAck";
            this.btnLatchAck.Size = new System.Drawing.Size(75, 23);
            this.btnLatchAck.TabIndex = 1;
            this.btnLatchAck.Text = "ACK";
            this.btnLatchAck.UseVisualStyleBackColor = true;
            this.btnLatchAck.Click += new System.EventHandler(this.btnLatchAck_Click);
            // 
            // chkSelAllLatchLow
            // 
            this.chkSelAllLatchLow.Location = new System.Drawing.Point(435, 113);
            this.chkSelAllLatchLow.Name = "chkSelAllLatchLow";
            this.chkSelAllLatchLow.Size = new System.Drawing.Size(10, 10);
            this.chkSelAllLatchLow.TabIndex = 9;
            this.chkSelAllLatchLow.UseVisualStyleBackColor = true;
            this.chkSelAllLatchLow.CheckedChanged += new System.EventHandler(this.chkSelAllLatchLow_CheckedChanged);
            // 
            // chkSelAllltchhigh
            // 
            this.chkSelAllltchhigh.Location = new System.Drawing.Point(596, 113);
            this.chkSelAllltchhigh.Name = "chkSelAllltchhigh";
            this.chkSelAllltchhigh.Size = new System.Drawing.Size(10, 10);
            this.chkSelAllltchhigh.TabIndex = 10;
            this.chkSelAllltchhigh.UseVisualStyleBackColor = true;
            this.chkSelAllltchhigh.CheckedChanged += new System.EventHandler(this.chkSelAllLatchHigh_CheckedChanged);
            // 
            // lblCommError
            // 
            this.lblCommError.AutoSize = true;
            this.lblCommError.BackColor = System.Drawing.SystemColors.Control;
            this.lblCommError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommError.ForeColor = System.Drawing.Color.Black;
            this.lblCommError.Location = new System.Drawing.Point(245, 66);
            this.lblCommError.Name = "lblCommError";
            this.lblCommError.Size = new System.Drawing.Size(102, 20);
            this.lblCommError.TabIndex = 11;
            this.lblCommError.Text = "Comm Failed";
            // 
            // ledReference
            // 
            this.ledReference.Color = System.Drawing.SystemColors.Control;
            this.ledReference.Location = new System.Drawing.Point(6, 334);
            this.ledReference.Name = "ledReference";
            this.ledReference.On = true;
            this.ledReference.Size = new System.Drawing.Size(15, 15);
            this.ledReference.TabIndex = 2;
            this.ledReference.Text = "ledBulb1";
            // 
            // formDIMSMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 468);
            this.Controls.Add(this.lblCommError);
            this.Controls.Add(this.chkSelAllltchhigh);
            this.Controls.Add(this.chkSelAllLatchLow);
            this.Controls.Add(this.btnLatchAck);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ledReference);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.dgv1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formDIMSMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PV / Status Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formDIMSMonitor_FormClosed);
            this.Load += new System.EventHandler(this.formDIMSMonitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Bulb.LedBulb ledReference;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Timer periodicTimer;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.Button btnLatchAck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSelAllLatchLow;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox chkSelAllltchhigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col4;
        private System.Windows.Forms.Label lblCommError;
    }
}
