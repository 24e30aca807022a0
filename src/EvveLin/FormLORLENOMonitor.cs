using System.IO.Ports;

using Devices;


namespace EvveLin
{
    public partial class FormLORLENOMonitor : FormAIMonitor
    {
        private LORLENO                     lorleno;        // LORLENO or CIM object to monitor

        public FormLORLENOMonitor( FormMain parent, SerialPort sp ) : base( parent, sp )
        {
            InitializeComponent();
        }

        // CIM-8/16 have 8/16 channels. LORLENO versions 0-3 have 4 channels and 4-7 have 8, and
        // versionIndex % 4 gives the LORLENOVersion (T, P, D, U).
        protected override void CreateDevice()
        {
            int versionIndex = parent.VersionIndex;
            LORLENO.LORLENOVersion version = LORLENO.LORLENOVersion.Universal;

            if( parent.ModelName == Models.CIM )
            {
                chanCounts = versionIndex == 0 ? 8 : 16;
            }
            else
            {
                chanCounts = versionIndex > 3 ? 8 : 4;
                version = (LORLENO.LORLENOVersion)( versionIndex % 4 );
            }
            lorleno = new LORLENO( chanCounts, version, LORLENO.Application.Monitor, commHandler, (byte)parent.DeviceID );
        }

        protected override void ReadFromDevice()                { lorleno.ReadFromDevice(); }

        protected override void EnablePeriodicMonitoring()      { lorleno.EnablePeriodicMonitoring( 1 ); }

        protected override void DisablePeriodicMonitoring()     { lorleno.DisablePeriodicMonitoring(); }

        protected override bool CommInProgress  { get { return lorleno.DeviceCommState == LORLENO.CommunicationState.InProgress; } }

        protected override bool CommFailed      { get { return lorleno.DeviceCommState == LORLENO.CommunicationState.Failed; } }

        protected override bool DeviceInCommError { get { return lorleno.DeviceInCommError; } }

        protected override string PVString( int chan )          { return lorleno.Channel[chan].PVString; }

        protected override bool[] Alarms( int chan )
        {
            return new bool[] { lorleno.Channel[chan].AL1, lorleno.Channel[chan].AL2, lorleno.Channel[chan].AL3, lorleno.Channel[chan].AL4 };
        }
    }
}
