using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceStandIn;
using Modbus;

// The program runs one handler at a time: handlers share ModbusHelper's frame buffer, and the
// channel classes keep their channel counts in static fields. So test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EvveLin.Tests
{
    /// <summary>
    /// A Modbus peer on a loopback socket: the device stand-in's tables behind Modbus TCP framing,
    /// and a CommunicationHandler connected to it. Devices on this line use slave id 255, which
    /// makes the handler's frames Modbus TCP. The handler is started by the test once its devices
    /// are made, as the forms do: a registration during the handler's tick ends the handler.
    /// </summary>
    sealed class TcpPeer : IDisposable
    {
        public readonly ModbusSlave Slave = new ModbusSlave();
        public readonly CommunicationHandler Handler;
        /// <summary>The program's end of the line, for a form that makes its own handler on it (Handler then stays unstarted).</summary>
        public Socket Client { get { return client; } }
        /// <summary>While set, requests are counted and left unanswered.</summary>
        public volatile bool Silent;
        public int Requests;

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        private Socket server;

        public TcpPeer()
        {
            listener.Start();
            client.Connect((IPEndPoint)listener.LocalEndpoint);
            server = listener.AcceptSocket();
            new Thread(Serve) { IsBackground = true }.Start();
            Handler = new CommunicationHandler(client);
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    byte[] header = Receive(7);
                    byte[] pdu = Receive(((header[4] << 8) | header[5]) - 1);
                    Interlocked.Increment(ref Requests);
                    if (Silent) continue;
                    byte[] reply = Slave.Process(pdu);
                    byte[] frame = new byte[7 + reply.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    frame[6] = header[6];
                    reply.CopyTo(frame, 7);
                    server.Send(frame);
                }
            }
            catch (Exception)
            {
                // the line was closed
            }
        }

        private byte[] Receive(int count)
        {
            byte[] buffer = new byte[count];
            for (int got = 0; got < count;)
            {
                int n = server.Receive(buffer, got, count - got, SocketFlags.None);
                if (n == 0) throw new SocketException();
                got += n;
            }
            return buffer;
        }

        /// <summary>Waits until the condition holds, at most the given time.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > until) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            Handler.Stop();
            client.Close();
            server.Close();
            listener.Stop();
        }
    }
}
