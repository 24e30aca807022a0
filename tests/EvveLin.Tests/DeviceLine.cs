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
    /// A virtual serial line (socat pty pair) with the device stand-in (slave 1) on its far end, which
    /// can be unplugged, and the program's end opened as the main window opens it (9600 bps, even
    /// parity), for a form that makes its own handler on the port; or left closed, for FormMain to
    /// open by its name. The stand-in logs one line per request it answers.
    /// </summary>
    sealed class DeviceLine : IDisposable
    {
        static int lines;
        public readonly ModbusSlave Device = new ModbusSlave();
        public readonly StringWriter Log = new StringWriter();
        public readonly SerialPort Port;
        public readonly Plug Plug;
        public readonly string PortName = "/tmp/evvelin-line-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref lines);
        private readonly Process socat;

        public DeviceLine(bool open = true)
        {
            string pc = PortName;
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + pc + " pty,raw,echo=0,link=" + pc + "-dev");
            Assert.True(TcpPeer.WaitFor(() => File.Exists(pc) && File.Exists(pc + "-dev")));
            Plug = new Plug(new FileStream(pc + "-dev", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1));
            var log = TextWriter.Synchronized(Log);
            new Thread(() => DeviceStandIn.Program.Serve(Device, 1, Plug, log)) { IsBackground = true }.Start();
            Port = new SerialPort(pc, 9600, Parity.Even);
            if (open) Port.Open();
        }

        public void Dispose()
        {
            if (Port.IsOpen) Port.Close();
            socat.Kill();
            File.Delete(PortName);
            File.Delete(PortName + "-dev");
        }
    }

    /// <summary>The device's end of the line; while pulled, what the program sends is lost.</summary>
    sealed class Plug : Stream
    {
        public volatile bool Pulled;
        private readonly Stream line;

        public Plug(Stream line)
        {
            this.line = line;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n;
            while ((n = line.Read(buffer, offset, count)) > 0 && Pulled) { }
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count) { line.Write(buffer, offset, count); }
        public override void Flush() { line.Flush(); }
        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
