/*
 * Holds the settings and results of a Modbus RTU request over a serial port in plain fields behind
 * properties: the target slave, timeout, retry count, start address, quantity, operation and data
 * type, plus lists for register and coil values, an error kind, an exception byte and a handler
 * delegate.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Modbus
{
    /// <summary>
    /// Class responsible for communication through Modbus RTU over Serial port
    /// </summary>
    internal class ModbusSerialGateway : ISerialCommunicable
    {
        #region members

        /// <summary>
        /// Requests target slave 1 unless SlaveID is set.
        /// </summary>
        private byte slaveID = 0x01; //Slave ID to which we want to send the request
        private ushort responseTimeOut = 500; //How long should we wait for an answer from slave (ms)
        private ushort retrials = 4;    //How many retries if no request is completed
        /// <summary>
        /// Only the RequestProcessed property reads or changes this flag; nothing else in the class
        /// touches it.
        /// </summary>
        private bool requestProcessed;

        private UInt16 startAddress;
        private UInt16 readQuantity;
        private RequestOpeartion operation;
        private RequestDataType dataType;
        /// <summary>
        /// Both value lists are created once in the constructor and never replaced, so callers
        /// share the same list objects for the life of the gateway.
        /// </summary>
        private List<UInt16> regValues;
        private List<bool> coilValues;
        private RequestHandlingDelegate requestHandlerDelegate;
        private ResponseError error;
        /// <summary>
        /// Raw exception byte, exposed as ExceptionErrorID; the class never interprets it.
        /// </summary>
        private byte exceptionError;

        public RequestHandlingDelegate RequestHandlerDelegate
        {
            get { return requestHandlerDelegate; }
            set { requestHandlerDelegate = value; }
        }

        public bool RequestProcessed
        {
            get { return requestProcessed; }
            set { requestProcessed = value; }
        }

        public UInt16 ResponseTimeOut
        {
            get { return responseTimeOut; }
            set { responseTimeOut = value; }
        }

        public UInt16 Retrials
        {
            get { return retrials; }
            set { retrials = value; }
        }

        public ResponseError Error
        {
            get { return error; }
            set { error = value; }
        }

        public byte ExceptionErrorID
        {
            get { return exceptionError; }
            set { exceptionError = value; }
        }

        public byte SlaveID
        {
            get { return slaveID; }
            set { slaveID = value; }
        }

        public UInt16 StartAddress
        {
            get { return startAddress; }
            set { startAddress = value; }
        }

        public UInt16 ReadQuantity
        {
            get { return readQuantity; }
            set { readQuantity = value; }
        }

        public RequestOpeartion Operation
        {
            get { return operation; }
            set { operation = value; }
        }

        public RequestDataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        /// <summary>
        /// There is no setter, so the list reference is fixed, but any caller can add to or clear
        /// its contents.
        /// </summary>
        public List<ushort> RegValues
        {
            get { return regValues; }
        }

        public List<bool> CoilValues
        {
            get { return coilValues; }
        }

        #endregion members

        #region methods

        /// <summary>
        /// Constructor for ModbusSerialGateway
        /// </summary>
        public ModbusSerialGateway()
        {
            // Creating the lists here means RegValues and CoilValues are never null, even before
            // any request has been made.
            regValues = new List<ushort>();
            coilValues = new List<bool>();
        }

        #endregion methods
    }
}
