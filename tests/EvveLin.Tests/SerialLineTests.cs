using Modbus;
using Xunit;

namespace EvveLin.Tests
{
    public class SerialLineTests
    {
        /// <summary>
        /// RTU framing and CRC over the virtual serial line (socat pty pair, Mono's SerialPort with
        /// the pty shim preloaded by tests/run) to the device stand-in, after FormMain's five bytes.
        /// </summary>
        [Fact]
        public void HandlerReadsAndWritesOverTheSerialLine()
        {
            using (var line = new DeviceLine())
            {
                var slave = line.Device;
                slave.InputRegisters[1597] = 1071;
                var sp = line.Port;
                sp.Write(new byte[] { 1, 2, 3, 4, 5 }, 0, 5);
                var handler = new CommunicationHandler(sp);
                handler.Start();

                var read = new ModbusSerialGateway { SlaveID = 1, DataType = RequestDataType.InputRegisters, StartAddress = 1597, ReadQuantity = 1, Retrials = 2, ResponseTimeOut = 300, RequestHandlerDelegate = () => { } };
                handler.ProcessNewRequest(read);
                Assert.True(TcpPeer.WaitFor(() => read.RequestProcessed));
                Assert.Equal(ResponseError.NONE, read.Error);
                Assert.Equal(new ushort[] { 1071 }, read.RegValues);

                // No quantity is given for the write: the two values in RegValues go to holding
                // registers 1 and 2.
                var write = new ModbusSerialGateway { SlaveID = 1, DataType = RequestDataType.HoldingRegisters, StartAddress = 1, Operation = RequestOpeartion.WriteDataValues, Retrials = 2, ResponseTimeOut = 300, RequestHandlerDelegate = () => { } };
                write.RegValues.AddRange(new ushort[] { 7, 2 });
                handler.ProcessNewRequest(write);
                Assert.True(TcpPeer.WaitFor(() => write.RequestProcessed));
                Assert.Equal(ResponseError.NONE, write.Error);
                Assert.Equal(2, slave.HoldingRegisters[2]);
                // The handler is stopped inside the using block, before the line and its port are
                // disposed.
                handler.Stop();
            }
        }
    }
}
