/*
 * Adapts the AI monitor form to a CIM Plus module with Universal channels. CreateDevice sizes
 * chanCounts from the parent's VersionIndex and builds one CIMPLUS object in Monitor mode on the
 * inherited commHandler. Every other override forwards to that object: reads, periodic monitoring,
 * communication state, and each channel's PV text and four alarm flags.
 */
using System.IO.Ports;

using Devices;


namespace EvveLin
{
    public partial class FormCIMPLUSMonitor : FormAIMonitor
    {
        private CIMPLUS                     cimPlus;        // CIM Plus object to monitor

        public FormCIMPLUSMonitor( FormMain parent, SerialPort sp ) : base( parent, sp )
        {
            InitializeComponent();
        }

        // CIM Plus-8/16 have 8/16 Universal channels.
        protected override void CreateDevice()
        {
            // VersionIndex 0 gives 8 channels; any other value gives 16.
            chanCounts = parent.VersionIndex == 0 ? 8 : 16;
            // Uses the inherited commHandler, so the handler must exist before this runs.
            cimPlus = new CIMPLUS( chanCounts, parent.FirmwareVersion, CIMPLUS.CIMPLUSVersion.Universal, CIMPLUS.Application.Monitor, commHandler, (byte)parent.DeviceID );
        }

        protected override void ReadFromDevice()                { cimPlus.ReadFromDevice(); }

        /// <summary>
        /// The argument is passed through to the device as is.
        /// </summary>
        protected override void EnablePeriodicMonitoring()      { cimPlus.EnablePeriodicMonitoring( 1 ); }

        protected override void DisablePeriodicMonitoring()     { cimPlus.DisablePeriodicMonitoring(); }

        protected override bool CommInProgress  { get { return cimPlus.DeviceCommState == CIMPLUS.CommunicationState.InProgress; } }

        protected override bool CommFailed      { get { return cimPlus.DeviceCommState == CIMPLUS.CommunicationState.Failed; } }

        protected override bool DeviceInCommError { get { return cimPlus.DeviceInCommError; } }

        protected override string PVString( int chan )          { return cimPlus.Channel[chan].PVString; }

        /// <summary>
        /// Returns a new four-element array each call, with index 0 holding AL1 and index 3 AL4.
        /// </summary>
        protected override bool[] Alarms( int chan )
        {
            return new bool[] { cimPlus.Channel[chan].AL1, cimPlus.Channel[chan].AL2, cimPlus.Channel[chan].AL3, cimPlus.Channel[chan].AL4 };
        }
    }
}
