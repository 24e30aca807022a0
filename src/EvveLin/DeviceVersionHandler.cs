using System;
using System.IO.Ports;
using System.Windows.Forms;

using Modbus;


namespace EvveLin
{
    // Class to handle the communication between the main tool and the device
    // to inform the main tool if it is compatible or not with the device
    // Once compatibility is found, the main tool can open the appropriate
    // configuration forms
    internal class DeviceVersionHandler
    {
        private         SerialPort                 sp;
        private         CommunicationHandler       ch;
        private         ModbusSerialGateway        mbObject;

        private         FormMain                   parent;
        private         Status                     status;
        
        /// <summary>
        /// These values are meaningful only once the status is Passed. After a failure they keep
        /// their earlier values, which are 0 if never read.
        /// </summary>
        private         int     deviceVersionIndex;
        private         int     firmwareVersionIndex;

        // Expose Public properties to read Version Numbers
        public Status   DeviceVersionStatus { get { return status; } }
        public int      DeviceVersionIndex  { get { return deviceVersionIndex; } }
        public int      FirmwareVersionIndex { get { return firmwareVersionIndex; } }

        public    enum Status { Checking, Failed, Passed };
        

        public DeviceVersionHandler( FormMain parent, SerialPort sp )
        {
            this.parent   = parent;
            this.sp       = sp;
        }

        // Read compatability info. from device
        public void CheckDeviceCompability( int address )
        {
            // A new gateway is created on each call, so each RequestHandler subscription belongs
            // to that call's object.
            mbObject = new ModbusSerialGateway();

            // Prepare Modbus request for the device
            // 2 retrials, with a response timeout of 500ms
            mbObject.SlaveID            = (byte)parent.DeviceID;
            mbObject.Retrials           = 2;
            mbObject.ResponseTimeOut    = 500;

            mbObject.RequestHandlerDelegate += RequestHandler;
            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.InputRegisters;
            mbObject.StartAddress = (ushort)address;
            // Two input registers are read: the device version index first, then the firmware
            // version index.
            mbObject.ReadQuantity = 2;

            // Initialize all settings before communication starts
            ch = new CommunicationHandler( sp );
            // The request is queued before the handler starts, so it is sent as soon as
            // communication begins.
            ch.ProcessNewRequest( mbObject );   
            ch.Start();

            status = Status.Checking;
        }

        /// <summary>
        /// This runs when the request completes. It stops communication whether the request
        /// succeeded or failed.
        /// </summary>
        public void RequestHandler()
        {
			// On Request complete, stop communication and mark status as passed
            ch.Stop();

            if( mbObject.Error == ResponseError.NONE )
            {
                // The register order here must match the two-register read set up above.
                deviceVersionIndex   = mbObject.RegValues[0];
                firmwareVersionIndex = mbObject.RegValues[1];
                
                status = Status.Passed;
            }
            else
            {
                status = Status.Failed;
            }
        }
    }
}
