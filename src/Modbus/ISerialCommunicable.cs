/*
 * Contract between a Modbus request object and the code that sends it over serial. The sender
 * reads the slave ID, start address, quantity, operation, data type, value lists, timeout and
 * retry count. It writes back the error kind, exception code and processed flag through the
 * set-only members. RequestHandlerDelegate is the request's parameterless callback.
 */
using System.Collections.Generic;

namespace Modbus
{
    public interface ISerialCommunicable
    {
        RequestHandlingDelegate RequestHandlerDelegate { get; }
        ushort ResponseTimeOut { get; }
        /// <summary>
        /// Set-only, like ExceptionErrorID and RequestProcessed, because these carry results from
        /// the sender back to the request.
        /// </summary>
        ResponseError Error { set; }
        byte ExceptionErrorID { set; }
        ushort Retrials { get; }
        byte SlaveID { get; }
        bool RequestProcessed { set; }
        ushort StartAddress { get; }
        ushort ReadQuantity { get; }
        RequestOpeartion Operation { get; }
        RequestDataType DataType { get; }
        List<ushort> RegValues { get; }
        List<bool> CoilValues { get; }
    }

    /// <summary>
    /// The four Modbus data tables: discrete inputs and coils hold bits, while input and holding
    /// registers hold 16-bit words.
    /// </summary>
    public enum RequestDataType
    {
        DiscreteInputs = 0,
        Coils = 1,
        InputRegisters = 2,
        HoldingRegisters = 3,
    }

    public delegate void RequestHandlingDelegate();

    public enum RequestOpeartion
    {
        ReadDataValues = 0,
        WriteDataValues = 1,
    }

    public enum ResponseError
    {
        NONE = 0,
        EXCEPTION_ERROR = 1,
        RESPONSE_FAILED = 2,
        TIME_OUT = 3,
        INVALID_PACKET_FORMAT = 4,
    }
}
