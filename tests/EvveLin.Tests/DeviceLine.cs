using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using DeviceStandIn;
using Xunit;

namespace EvveLin.Tests
{
    /// <summary>
    /// A virtual serial line (socat pty pair) with the device stand-in (slave 1) on its far end, and
    /// the program's end opened as the main window opens it (9600 bps, even parity), for a form that
    /// makes its own handler on the port. The stand-in logs one line per request it answers.
    /// </summary>
    sealed class DeviceLine : IDisposable
    {
        static int lines;
        public readonly ModbusSlave Device = new ModbusSlave();
        public readonly StringWriter Log = new StringWriter();
        public readonly SerialPort Port;
        private readonly string pc = "/tmp/evvelin-line-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref lines);
        private readonly Process socat;

        public DeviceLine()
        {
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + pc + " pty,raw,echo=0,link=" + pc + "-dev");
            Assert.True(TcpPeer.WaitFor(() => File.Exists(pc) && File.Exists(pc + "-dev")));
            var end = new FileStream(pc + "-dev", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var log = TextWriter.Synchronized(Log);
            new Thread(() => DeviceStandIn.Program.Serve(Device, 1, end, log)) { IsBackground = true }.Start();
            Port = new SerialPort(pc, 9600, Parity.Even);
            Port.Open();
        }

        public void Dispose()
        {
            if (Port.IsOpen) Port.Close();
            socat.Kill();
            File.Delete(pc);
            File.Delete(pc + "-dev");
        }
    }
}
