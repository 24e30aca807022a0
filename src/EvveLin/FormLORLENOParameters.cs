using System.Collections.Generic;
using System.IO.Ports;
using Devices;
using Modbus;

namespace EvveLin
{
    public partial class FormLORLENOParameters : FormAIParameters
    {
        private LORLENO lorleno;        // LORLENO or CIM object to set up

        public FormLORLENOParameters(FormMain parent, bool online, SerialPort sp) : base(parent, online, sp)
        {
            InitializeComponent();
        }

        /// <summary>
        /// CIM-8/16 have 8/16 Universal channels. LORLENO versions 0-3 have 4 channels and 4-7 have
        /// 8, and versionIndex % 4 gives the LORLENOVersion (T, P, D, U).
        /// </summary>
        protected override IConfigurable CreateDevice(CommunicationHandler commHandler, byte slaveID)
        {
            int versionIndex = parent.VersionIndex;
            LORLENO.LORLENOVersion version = LORLENO.LORLENOVersion.Universal;
            if (parent.ModelName == Models.CIM)
            {
                chanCounts = (versionIndex == 0) ? 8 : 16;
            }
            else
            {
                chanCounts = (versionIndex > 3) ? 8 : 4;
                version = (LORLENO.LORLENOVersion)(versionIndex % 4);
            }
            lorleno = new LORLENO(chanCounts, version, LORLENO.Application.Configuartion, commHandler, slaveID);
            lorleno.VersionIndex = versionIndex;
            return lorleno;
        }

        protected override object Channel(int chan) { return lorleno.Channel[chan]; }

        protected override void ReadFromDevice() { lorleno.ReadFromDevice(); }

        protected override void WriteToDevice() { lorleno.WriteToDevice(); }

        protected override bool CommInProgress { get { return lorleno.DeviceCommState == LORLENO.CommunicationState.InProgress; } }

        protected override bool CommFailed { get { return lorleno.DeviceCommState == LORLENO.CommunicationState.Failed; } }

        protected override bool DeviceInCommError { get { return lorleno.DeviceInCommError; } }

        protected override List<string> GetParaValueErrors() { return lorleno.GetParaValueErrors(); }
    }
}
