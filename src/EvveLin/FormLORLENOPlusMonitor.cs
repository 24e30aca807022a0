using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports;

using Modbus;
using Bulb;
using Devices;


namespace EvveLin
{
    public partial class FormLORLENOPlusMonitor : Form
    {
        // To do the following things
        // 1. Display PV Values
        // 2. Display Current Alarm Status (LED's)
        
        private FormMain                    parent;     // Instance of the PARENT Form

        private CommunicationHandler        commHandler;   
        private SerialPort                  sp;         // Object of Serial Port
        private Socket                      tcp;        // Socket for ethernet communications
        private bool                        ethernet;    

        private int                         chanCounts = 8;     // Number of channels in Product, initially set to 8 channels, 
                                                                // but may change after reading Device Compatability Codes

        private LedBulb[, ]                 bulbs;          // Arrays of LEDBulbs
        private AIMSPLUS                    lorleno8U;      // LORLENO LORLENOPlus object to monitor

        // Name of the model is used to find out channel counts and versions
        private AIMSPLUS.LORLENOPlusVersion    version;

        private bool                        readingConfigParameters;        // Status variable, true if reading cfg params
        private bool                        configParaNotUpdated;           // Status variable, true if cfg params not updated


        // Constructor for RS485 Communications
        public FormLORLENOPlusMonitor( FormMain parent, SerialPort sp )
		{
            this.parent = parent;        
            this.sp     = sp;
            
            InitializeComponent();
        }


        // Constructor for Ethernet Communications
        public FormLORLENOPlusMonitor( FormMain parent, Socket tcp )
        {
            this.parent = parent;
            this.tcp    = tcp;
            this.ethernet = true;

            InitializeComponent();
        }

        // Get the Channel counts and ModelVersion
        private void GetChannelsAndVersion()
        {
            // Evaluate the channel counts and version so the monitor can be initialized properly based on them

            // Version Index is an index that gives the info about the Channel Counts and Model Version
            int versionIndex = parent.VersionIndex;
            // A model not listed keeps chanCounts at 8 and version at its default value.
            switch( parent.ModelName )
            {
                case Models.LORLENO8U:
                case Models.AIMSPLUSM:
                    // Only index 0 gives 8 channels; any other index gives 16.
                    chanCounts = versionIndex == 0 ? 8 : 16;
                    version = AIMSPLUS.LORLENOPlusVersion.Universal;
                break;

                case Models.LORLENO_Plus:
                    // versionIndex 0-3 means 4 channels and 4-7 means 8 channels, and both ranges
                    // map onto the same four versions. For example, index 6 gives 8 channels and
                    // V[2], RTDPt100.
                    chanCounts = versionIndex > 3 ? 8 : 4;
                    AIMSPLUS.LORLENOPlusVersion[]  V = new AIMSPLUS.LORLENOPlusVersion[] {AIMSPLUS.LORLENOPlusVersion.Universal,
                                                                                    AIMSPLUS.LORLENOPlusVersion.DCLinear,
                                                                                    AIMSPLUS.LORLENOPlusVersion.RTDPt100,
                                                                                    AIMSPLUS.LORLENOPlusVersion.Thermocouples};
                    if( versionIndex > 3 )
                        versionIndex = versionIndex - 4;  
                    // versionIndex is only valid from 0 to 7 here, since the array has four
                    // entries.
                    version = V[versionIndex]; 
                break;
            }
        }

        private void FormLORLENOPlusMonitor_Load(object sender, EventArgs e)
        {
            // This must run first, because the grid rows, the lamps and the AIMSPLUS object are
            // all sized from chanCounts.
            GetChannelsAndVersion();

            // Initialize the Data Grid
            InitializeDataGridView();

            // Create the Alarm LED's in memory and locate them at the proper positions
            CreateAndLocateLEDs();

            if( ethernet == false )
            {
                commHandler  = new CommunicationHandler( sp );
                lorleno8U       = new AIMSPLUS( chanCounts, version, AIMSPLUS.Application.Monitor, commHandler, (byte)parent.DeviceID );
            }
            else
            {
                commHandler = new CommunicationHandler( tcp );
                // The network path passes a fixed 255 instead of parent.DeviceID.
                lorleno8U      = new AIMSPLUS( chanCounts, version, AIMSPLUS.Application.Monitor, commHandler, 255 );
            }
                
            commHandler.Start();
            
            // The handler is started before the read is queued. The flag makes the following ticks
            // wait until the read finishes.
            lorleno8U.ReadFromDevice();                   // Read all Configuration Parameters from Device
            readingConfigParameters = true;

            // The timer ticks fast while the configuration read is in progress and slows to 1000
            // ms once it ends.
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

        /// <summary>
        /// The two local names are swapped: rowHeaderWidth sums heights and columHeaderHeight sums
        /// widths. The +2 leaves room for the border. For example, 8 rows of 30 plus a 30 header
        /// gives a height of 272.
        /// </summary>
        private void ResizeGrid()
        {
            int rowHeaderWidth  = 0;        // Total height of the grid i.e. sum of all row heights

            int columHeaderHeight = 0;      // Total width of the grid i.e. sum of all column widths
         
            foreach( DataGridViewRow  r in dgv1.Rows )
            {
                rowHeaderWidth = rowHeaderWidth + r.Height;
            }

            rowHeaderWidth  = rowHeaderWidth + dgv1.ColumnHeadersHeight;
            columHeaderHeight = 0;

            foreach( DataGridViewColumn  c in dgv1.Columns )
            {
                columHeaderHeight = columHeaderHeight + c.Width;
            }

            dgv1.ClientSize = new Size( columHeaderHeight + 2, rowHeaderWidth + 2 );
        }
        
        // Initialize the Channels Grid View by creating all the Rows automatically
        // Name the Channels automatically, example "Chan-1", "Chan-2", etc.
        private void InitializeDataGridView()
        {
            // chanCounts must be at least 1, because Rows[chanCounts-1] is indexed below.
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

        // Dynamically create and locate the LEDBulbs to show Alarm Status
        private void CreateAndLocateLEDs()
        {
            // Every lamp position comes from row 0's height and column 2's width, so this assumes
            // all rows share one height and all four alarm columns share one width (30 and 80 in
            // the designer).
            int  dataRowHeight    = dgv1.Rows[0].Height;        
            int  dataColumnWidth  = dgv1.Columns[2].Width;      

            int locationX = dgv1.Location.X + dgv1.Columns[0].Width + dgv1.Columns[1].Width;
            int locationY = dgv1.Location.Y + dgv1.ColumnHeadersHeight;

            // With the designer values, the first lamp's X is 33 + 148 + 125 + 80/2 - 20/2 = 336,
            // which centres it in the ALARM-1 cell.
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
                // PV values and lamps are not refreshed until the configuration read leaves
                // InProgress.
                if( lorleno8U.DeviceCommState == AIMSPLUS.CommunicationState.InProgress )
                {
                    return;
                }

                readingConfigParameters = false;

                // Periodic PV and alarm requests start only after the configuration read has
                // finished, whether it succeeded or failed.
                lorleno8U.EnablePeriodicMonitoring( 1 );    // Enable periodic modbus requests to devices

                periodicTimer.Interval = 1000;

                // Show communication parameter mismatch error
                if( lorleno8U.DeviceCommState == AIMSPLUS.CommunicationState.Failed )
                {
                    StringBuilder b = new StringBuilder();
                    b.AppendLine( "Failed to communicate with Device." );

                    if( lorleno8U.DeviceInCommError == true  )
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
                    
                    // The timer is stopped while the modal box is shown so that ticks do not
                    // re-enter this handler and open more boxes.
                    periodicTimer.Stop();
                    MessageBox.Show( b.ToString(), "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    periodicTimer.Start();

                    // This flag is set only on failure. It makes the check below re-read the
                    // configuration once the link recovers.
                    configParaNotUpdated = true;
                }
            }


            // On recovery the same tick carries on to the PV loop, which still shows the old
            // values.
            if( configParaNotUpdated == true && lorleno8U.DeviceInCommError == false )
            {
                // Communication is recovered again, so reread Configuration Parameters
                lorleno8U.DisablePeriodicMonitoring();
                lorleno8U.ReadFromDevice(); 
                
                periodicTimer.Interval = 100;
                readingConfigParameters = true;
                configParaNotUpdated = false;
            }

            // Update PV Values, if not there is a communication error
            for( int rows = 0; rows < chanCounts; rows++ )
            {
                string pvValue = lorleno8U.Channel[rows].PVString;
                // A comm error overrides any cached PV string. "Comm Error" does not parse as a
                // number, so it is shown in red.
                if( lorleno8U.DeviceInCommError )
                {
                    pvValue = "Comm Error";
                }

                // If PV value is not a number, usually communication error, then show the values in red
                double convertedToDouble;
                // Any non-numeric PV string is shown in red. Parsing uses the current culture.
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
                bool[] alarms = {   lorleno8U.Channel[rows].AL1,   lorleno8U.Channel[rows].AL2, 
                                    lorleno8U.Channel[rows].AL3,   lorleno8U.Channel[rows].AL4   };

                for( int cols = 0; cols < 4; cols++ )
                {
                    // During a comm error every lamp is forced off, whatever alarm bits were last
                    // read.
                    if( lorleno8U.DeviceInCommError == true )
                    {
                        // Communication error then ALL ALARMS OFF
                        alarms[cols] = false;
                    }

                    // Colour and blink are set on every tick, so each lamp follows the latest
                    // alarm state.
                    bulbs[rows, cols].Color = alarms[cols] == true ? Color.Tomato : SystemColors.Control;
                    bulbs[rows, cols].Blink( alarms[cols] == true ? 500 : 0 );
                }
            }
        }

        private void FormLORLENOPlusMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disable all periodic monitoring i.e. PV and Alarm Status and also close the port before return to main form
            lorleno8U.DisablePeriodicMonitoring();
            // Periodic requests are disabled before the handler is stopped.
            commHandler.Stop();

            commHandler = null;
            lorleno8U = null;

            // Only the serial port is closed here.
            if( sp != null && sp.IsOpen == true )
            {
                sp.Close();
            }
            // The parent form is shown again when this window closes.
            parent.Show();
        }
    }
}
