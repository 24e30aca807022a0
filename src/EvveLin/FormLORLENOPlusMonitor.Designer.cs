using System.Drawing;
using System.Windows.Forms;

using Bulb;


namespace EvveLin
{
    public partial class FormLORLENOPlusMonitor
    {
        private System.ComponentModel.IContainer    components = null;

        private LedBulb                             ledReference;
        private Timer                               periodicTimer;
        private DataGridViewTextBoxColumn           col6;
        private DataGridViewTextBoxColumn           col5;
        private DataGridViewTextBoxColumn           col4;
        private DataGridViewTextBoxColumn           col3;
        private DataGridViewTextBoxColumn           col2;
        private DataGridViewTextBoxColumn           col1;
        private DataGridView                        dgv1;
        private Label                               lblModelName;
        private Label                               lblDateTime;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle col4CellStyle          = new DataGridViewCellStyle();
            DataGridViewCellStyle col3CellStyle          = new DataGridViewCellStyle();
            DataGridViewCellStyle col2CellStyle          = new DataGridViewCellStyle();
            DataGridViewCellStyle col1CellStyle          = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersCellStyle    = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle          = new DataGridViewCellStyle();
            this.periodicTimer = new Timer( this.components );
            this.col6 = new DataGridViewTextBoxColumn();
            this.col5 = new DataGridViewTextBoxColumn();
            this.col4 = new DataGridViewTextBoxColumn();
            this.col3 = new DataGridViewTextBoxColumn();
            this.col2 = new DataGridViewTextBoxColumn();
            this.col1 = new DataGridViewTextBoxColumn();
            this.dgv1 = new DataGridView();
            this.lblModelName = new Label();
            this.lblDateTime = new Label();
            this.ledReference = new LedBulb();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // periodicTimer
            // 
            this.periodicTimer.Interval = 1000;
            this.periodicTimer.Tick += new System.EventHandler( this.periodicTimer_Tick );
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
            col4CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col4.DefaultCellStyle = col4CellStyle;
            this.col4.HeaderText = "ALARM-2";
            this.col4.MinimumWidth = 6;
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Width = 80;
            // 
            // col3
            // 
            col3CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col3.DefaultCellStyle = col3CellStyle;
            this.col3.HeaderText = "ALARM-1";
            this.col3.MinimumWidth = 6;
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Width = 80;
            // 
            // col2
            // 
            col2CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col2.DefaultCellStyle = col2CellStyle;
            this.col2.HeaderText = "PV";
            this.col2.MinimumWidth = 6;
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Width = 125;
            // 
            // col1
            // 
            this.col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            col1CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col1.DefaultCellStyle = col1CellStyle;
            this.col1.HeaderText = "Channel Name";
            this.col1.MinimumWidth = 6;
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Width = 148;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToResizeColumns = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BorderStyle = BorderStyle.Fixed3D;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = SystemColors.ControlDark;
            columnHeadersCellStyle.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv1.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dgv1.ColumnHeadersHeight = 30;
            this.dgv1.Columns.AddRange( new DataGridViewColumn[] {
                this.col1,
                this.col2,
                this.col3,
                this.col4,
                this.col5,
                this.col6} );
            this.dgv1.Enabled = false;
            this.dgv1.GridColor = Color.BlueViolet;
            this.dgv1.Location = new Point( 33, 62 );
            this.dgv1.Margin = new Padding( 4, 4, 4, 4 );
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersCellStyle.BackColor = SystemColors.Control;
            rowHeadersCellStyle.Font = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
            rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv1.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowHeadersWidth = 51;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsCellStyle.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
            this.dgv1.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv1.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgv1.RowTemplate.Height = 30;
            this.dgv1.RowTemplate.ReadOnly = true;
            this.dgv1.ScrollBars = ScrollBars.None;
            this.dgv1.ShowCellErrors = false;
            this.dgv1.ShowEditingIcon = false;
            this.dgv1.ShowRowErrors = false;
            this.dgv1.Size = new Size( 728, 310 );
            this.dgv1.TabIndex = 0;
            // 
            // lblModelName
            // 
            this.lblModelName.Font = new Font( "Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)) );
            this.lblModelName.ForeColor = Color.FromArgb( 0, 0, 192 );
            this.lblModelName.Location = new Point( 33, 23 );
            this.lblModelName.Margin = new Padding( 4, 0, 4, 0 );
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new Size( 267, 25 );
            this.lblModelName.TabIndex = 2;
            this.lblModelName.Text = "LORLENO";
            this.lblModelName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new Font( "Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) );
            this.lblDateTime.ForeColor = Color.FromArgb( 0, 0, 192 );
            this.lblDateTime.Location = new Point( 495, 23 );
            this.lblDateTime.Margin = new Padding( 4, 0, 4, 0 );
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new Size( 267, 25 );
            this.lblDateTime.TabIndex = 3;
            this.lblDateTime.Text = "DD/MM/YYYY    HH:MM:SS";
            this.lblDateTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ledReference
            // 
            this.ledReference.Color = SystemColors.Control;
            this.ledReference.Location = new Point( 97, 412 );
            this.ledReference.Margin = new Padding( 4, 4, 4, 4 );
            this.ledReference.Name = "ledReference";
            this.ledReference.On = true;
            this.ledReference.Size = new Size( 20, 18 );
            this.ledReference.TabIndex = 1;
            this.ledReference.Text = "ledBulb1";
            // 
            // FormLORLENOPlusMonitor
            // 
            this.AutoScaleDimensions = new SizeF( 8F, 16F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size( 795, 446 );
            this.Controls.Add( this.lblDateTime );
            this.Controls.Add( this.lblModelName );
            this.Controls.Add( this.ledReference );
            this.Controls.Add( this.dgv1 );
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Margin = new Padding( 4, 4, 4, 4 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLORLENOPlusMonitor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PV / Status Monitoring";
            this.FormClosed += new FormClosedEventHandler( this.FormLORLENOPlusMonitor_FormClosed );
            this.Load += new System.EventHandler( this.FormLORLENOPlusMonitor_Load );
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout( false );
        }
    }
}
