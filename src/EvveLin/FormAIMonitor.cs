using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;

using Modbus;
using Bulb;


namespace EvveLin
{
    /// <summary>
    /// PV and alarm monitor shared by the LORLENO (and CIM) and CIM Plus monitors. The derived form
    /// creates its device and passes the device's calls through the abstract members below.
    /// </summary>
    public abstract partial class FormAIMonitor : Form
    {
        // To do the following things
        // 1. Display PV Values
        // 2. Display Current Alarm Status (LED's)

        protected FormMain                  parent;     // Instance of the PARENT Form

        protected CommunicationHandler      commHandler;
        private SerialPort                  sp;         // Object of Serial Port

        protected int                       chanCounts = 8;     // Number of channels, set by CreateDevice

        private LedBulb[, ]                 bulbs;          // Arrays of LEDBulbs

        private bool                        readingConfigParameters;        // Status variable, true if reading cfg params
        private bool                        configParaNotUpdated;           // Status variable, true if cfg params not updated


        protected FormAIMonitor( FormMain parent, SerialPort sp )
        {
            this.parent = parent;
            this.sp     = sp;

            InitializeComponent();
        }

        // Sets chanCounts and creates the device on commHandler with parent.DeviceID
        protected abstract void CreateDevice();

        protected abstract void ReadFromDevice();

        protected abstract void EnablePeriodicMonitoring();

        protected abstract void DisablePeriodicMonitoring();

        protected abstract bool CommInProgress { get; }

        protected abstract bool CommFailed { get; }

        protected abstract bool DeviceInCommError { get; }

        protected abstract string PVString( int chan );

        protected abstract bool[] Alarms( int chan );

        private void FormAIMonitor_Load(object sender, EventArgs e)
        {
            commHandler = new CommunicationHandler( sp );

            // This must run first, because the grid rows and the lamps are sized from chanCounts.
            CreateDevice();

            // Initialize the Data Grid
            InitializeDataGridView();

            // Create the Alarm LED's in memory and locate them at the proper positions
            CreateAndLocateLEDs();

            commHandler.Start();

            ReadFromDevice();                   // Read all Configuration Parameters from Device
            readingConfigParameters = true;

            periodicTimer.Interval = 100;              // 100 ms
            periodicTimer.Start();

            ClientSize = new Size( ClientSize.Width, dgv1.Location.Y + dgv1.ClientSize.Height + 30 );

            lblModelName.Text = parent.VersionName;

            StartPosition = FormStartPosition.CenterScreen;

            // With more than 8 channels the window is taller, so it is moved up 100 px from the
            // centred position to keep the lower rows on screen.
            if( chanCounts > 8 )
            {
                Location = new Point( Location.X, Location.Y - 100 );
            }
        }

        // Sizes the grid to the sum of its row heights and column widths, +2 for the border
        private void ResizeGrid()
        {
            int gridHeight = dgv1.ColumnHeadersHeight;
            int gridWidth  = 0;

            foreach( DataGridViewRow  r in dgv1.Rows )
            {
                gridHeight = gridHeight + r.Height;
            }

            foreach( DataGridViewColumn  c in dgv1.Columns )
            {
                gridWidth = gridWidth + c.Width;
            }

            dgv1.ClientSize = new Size( gridWidth + 2, gridHeight + 2 );
        }

        // Initialize the Channels Grid View by creating all the Rows automatically
        // Name the Channels automatically, example "Chan-1", "Chan-2", etc.
        private void InitializeDataGridView()
        {
            dgv1.RowCount = chanCounts;

            dgv1.RowTemplate.Height = 30;   // Increasing the Height of the Rows individually does not work
                                            // Hence increase the heights by initializing the default row height
                                            // after adding the total number of Rows in the grid

            dgv1.Rows[chanCounts-1].Height = 30;   // Set the last rows height explicitly


            dgv1.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
            dgv1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv1.EnableHeadersVisualStyles = false;

            foreach( DataGridViewColumn  c in dgv1.Columns )
            {
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            ResizeGrid();

            for( int i = 0; i < chanCounts; i++ )
            {
                dgv1.Rows[i].Cells[0].Value =  "Chan-" + (i+1).ToString();
            }

            dgv1.Tag = dgv1[1, 0].Style.ForeColor;      // Save The default foreground color in the Tag properyt, used to reinitialized later if needed
            dgv1.ClearSelection();
        }

        // Dynamically create and locate the LEDBulbs to show Alarm Status, centred in the ALARM cells
        private void CreateAndLocateLEDs()
        {
            int  dataRowHeight    = dgv1.Rows[0].Height;
            int  dataColumnWidth  = dgv1.Columns[2].Width;

            int locationX = dgv1.Location.X + dgv1.Columns[0].Width + dgv1.Columns[1].Width;
            int locationY = dgv1.Location.Y + dgv1.ColumnHeadersHeight;

            int firstBulbX = locationX + (dataColumnWidth / 2) - ledReference.Size.Width / 2;
            int firstBulbY = locationY + (dataRowHeight / 2)   - ledReference.Size.Height / 2;

            bulbs = new LedBulb[chanCounts, 4];

            for( int rows = 0; rows < chanCounts; rows++ )
            {
                int thisBulbY = firstBulbY + (rows * dataRowHeight);

                for( int columns = 0; columns < 4; columns++ )
                {
                    bulbs[rows, columns]          = new LedBulb();
                    bulbs[rows, columns].Color    = ledReference.Color;
                    bulbs[rows, columns].Size     = ledReference.Size;
                    bulbs[rows, columns].Location = new Point( firstBulbX + (columns * dataColumnWidth), thisBulbY );

                    // The lamps are children of the form, not the grid, so BringToFront is needed
                    // to draw them over the grid cells.
                    this.Controls.Add( bulbs[rows, columns] );
                    bulbs[rows, columns].BringToFront();
                }
            }
            ledReference.Visible = false;
        }

        // Periodic Thread, called every 1000 ms (100 ms while reading configuration parameters)
        // Display Date and Time
        // Read and Display PV values
        // Display Alarm States using LED bulbs
        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");

            // Read all Configuration Parameters only at the start of the monitor because they would not change
            // After reading the confiugration parameters, continue to request
            // PV and Alarm Status values only as periodic modbus requests
            if( readingConfigParameters == true )
            {
                if( CommInProgress )
                {
                    return;
                }

                readingConfigParameters = false;

                EnablePeriodicMonitoring();    // Enable periodic modbus requests to devices

                periodicTimer.Interval = 1000;

                // Show communication parameter mismatch error
                if( CommFailed )
                {
                    StringBuilder b = new StringBuilder();
                    b.AppendLine( "Failed to communicate with Device." );

                    if( DeviceInCommError == true  )
                    {
                        b.AppendLine( "The possible causes are:" );
                        b.AppendLine( "1. One or more Communiction Parameter settings for"  );
                        b.AppendLine( "    PC and Device mismatch." );
                        b.AppendLine( "2. Device not connected or Communication-Link broken." );
                    }
                    else
                    {
                        b.AppendLine( "Noisy or Loose Communication Link" );
                    }

                    periodicTimer.Stop();
                    MessageBox.Show( b.ToString(), "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    periodicTimer.Start();

                    configParaNotUpdated = true;
                }
            }

            if( configParaNotUpdated == true && DeviceInCommError == false )
            {
                // Communication is recovered again, so reread Configuration Parameters
                DisablePeriodicMonitoring();
                ReadFromDevice();

                periodicTimer.Interval = 100;
                readingConfigParameters = true;
                configParaNotUpdated = false;
            }

            // Update PV Values, if not there is a communication error
            for( int rows = 0; rows < chanCounts; rows++ )
            {
                string pvValue = PVString( rows );
                if( DeviceInCommError )
                {
                    pvValue = "Comm Error";
                }

                // If PV value is not a number, usually communication error, then show the values in red
                double convertedToDouble;
                if( !double.TryParse( pvValue, out convertedToDouble ) )
                {
                    dgv1[1, rows].Style.ForeColor = Color.Red;
                }
                // Reinitialize the forecolor back when the values are OK
                else if( dgv1.Tag != null )
                {
                    dgv1[1, rows].Style.ForeColor = (Color)dgv1.Tag;
                }

                // Update the PV String
                dgv1[1, rows].Value = pvValue;

                // Alarm Status
                bool[] alarms = Alarms( rows );

                for( int cols = 0; cols < 4; cols++ )
                {
                    if( DeviceInCommError == true )
                    {
                        // Communication error then ALL ALARMS OFF
                        alarms[cols] = false;
                    }

                    bulbs[rows, cols].Color = alarms[cols] == true ? Color.Tomato : SystemColors.Control;
                    bulbs[rows, cols].Blink( alarms[cols] == true ? 500 : 0 );
                }
            }
        }

        private void FormAIMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disable all periodic monitoring i.e. PV and Alarm Status and also close the port before return to main form
            DisablePeriodicMonitoring();
            commHandler.Stop();

            commHandler = null;

            if( sp != null && sp.IsOpen == true )
            {
                sp.Close();
            }
            parent.Show();
        }
    }
}
