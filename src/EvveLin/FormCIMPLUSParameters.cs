/*
 * Adapts the AI parameter form to configure a CIM Plus module. CreateDevice sizes chanCounts,
 * builds a CIMPLUS object in configuration mode on the handler and slave ID it is given, keeps it
 * in cimPlus and returns it as IConfigurable. The other overrides forward reads, writes,
 * communication state, input-type names, channel objects and parameter errors to that same object,
 * so CreateDevice must run before any of them.
 */
using System.Collections.Generic;
using System.IO.Ports;
using Devices;
using Modbus;

namespace EvveLin
{
    public partial class FormCIMPLUSParameters : FormAIParameters
    {
        private CIMPLUS cimPlus;        // CIM Plus object to set up

        public FormCIMPLUSParameters(FormMain parent, bool online, SerialPort sp) : base(parent, online, sp)
        {
            InitializeComponent();
        }

        /// <summary>
        /// CIM Plus-8/16 have 8/16 Universal channels.
        /// </summary>
        protected override IConfigurable CreateDevice(CommunicationHandler commHandler, byte slaveID)
        {
            // VersionIndex 0 gives 8 channels; any other value gives 16.
            chanCounts = (parent.VersionIndex == 0) ? 8 : 16;
            cimPlus = new CIMPLUS(chanCounts, parent.FirmwareVersion, CIMPLUS.CIMPLUSVersion.Universal, CIMPLUS.Application.Configuartion, commHandler, slaveID);
            // The device object gets the same VersionIndex that chose the channel count.
            cimPlus.VersionIndex = parent.VersionIndex;
            return cimPlus;
        }

        /// <summary>
        /// Firmware 8 and later name input 7 the E type thermocouple.
        /// </summary>
        protected override string[] InputTypes { get { return (parent.FirmwareVersion >= 8) ? cimPlus.InputTypesTCE : cimPlus.InputTypes; } }

        /// <summary>
        /// The channel is returned as a plain object; callers must know its type.
        /// </summary>
        protected override object Channel(int chan) { return cimPlus.Channel[chan]; }

        protected override void ReadFromDevice() { cimPlus.ReadFromDevice(); }

        protected override void WriteToDevice() { cimPlus.WriteToDevice(); }

        protected override bool CommInProgress { get { return cimPlus.DeviceCommState == CIMPLUS.CommunicationState.InProgress; } }

        protected override bool CommFailed { get { return cimPlus.DeviceCommState == CIMPLUS.CommunicationState.Failed; } }

        protected override bool DeviceInCommError { get { return cimPlus.DeviceInCommError; } }

        /// <summary>
        /// Validation is done by the device object, which returns its list of error messages.
        /// </summary>
        protected override List<string> GetParaValueErrors() { return cimPlus.GetParaValueErrors(); }
    }
}
