using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using DeviceStandIn;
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
            string pc = "/tmp/evvelin-test-" + Process.GetCurrentProcess().Id, dev = pc + "-dev";
            var line = Process.Start("socat", "pty,raw,echo=0,link=" + pc + " pty,raw,echo=0,link=" + dev);
            try
            {
                Assert.True(TcpPeer.WaitFor(() => File.Exists(pc) && File.Exists(dev)));
                var slave = new ModbusSlave();
                slave.InputRegisters[1597] = 1071;
                var end = new FileStream(dev, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                new Thread(() => DeviceStandIn.Program.Serve(slave, 1, end, TextWriter.Null)) { IsBackground = true }.Start();
                var sp = new SerialPort(pc, 9600, Parity.Even, 8, StopBits.One);
                sp.Open();
                sp.Write(new byte[] { 1, 2, 3, 4, 5 }, 0, 5);
                var handler = new CommunicationHandler(sp);
                handler.Start();

                var read = new ModbusSerialGateway { SlaveID = 1, DataType = RequestDataType.InputRegisters, StartAddress = 1597, ReadQuantity = 1, Retrials = 2, ResponseTimeOut = 300, RequestHandlerDelegate = () => { } };
                handler.ProcessNewRequest(read);
                Assert.True(TcpPeer.WaitFor(() => read.RequestProcessed));
                Assert.Equal(ResponseError.NONE, read.Error);
                Assert.Equal(new ushort[] { 1071 }, read.RegValues);

                var write = new ModbusSerialGateway { SlaveID = 1, DataType = RequestDataType.HoldingRegisters, StartAddress = 1, Operation = RequestOpeartion.WriteDataValues, Retrials = 2, ResponseTimeOut = 300, RequestHandlerDelegate = () => { } };
                write.RegValues.AddRange(new ushort[] { 7, 2 });
                handler.ProcessNewRequest(write);
                Assert.True(TcpPeer.WaitFor(() => write.RequestProcessed));
                Assert.Equal(ResponseError.NONE, write.Error);
                Assert.Equal(2, slave.HoldingRegisters[2]);
                handler.Stop();
                sp.Close();
            }
            finally
            {
                line.Kill();
                File.Delete(pc);
                File.Delete(dev);
            }
        }
    }
}
