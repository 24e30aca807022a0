// Device stand-in: a field module on a serial line. Serves the ModbusSlave tables as a Modbus RTU
// slave on one end of a virtual serial line (a socat pty pair; the program opens the other end).
// Usage: ModbusSlave.exe [--port /tmp/evvelin-dev] [--slave 1] [--input A=V] [--holding A=V]
//        [--coil A=0|1] [--discrete A=0|1] (each table option may repeat)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var slave = new ModbusSlave();
            string port = "/tmp/evvelin-dev";
            byte id = 1;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string[] pair = args[i + 1].Split('=');
                switch (args[i])
                {
                    case "--port": port = args[i + 1]; break;
                    case "--slave": id = byte.Parse(args[i + 1]); break;
                    case "--input": slave.InputRegisters[int.Parse(pair[0])] = ushort.Parse(pair[1]); break;
                    case "--holding": slave.HoldingRegisters[int.Parse(pair[0])] = ushort.Parse(pair[1]); break;
                    case "--coil": slave.Coils[int.Parse(pair[0])] = pair[1] != "0"; break;
                    case "--discrete": slave.DiscreteInputs[int.Parse(pair[0])] = pair[1] != "0"; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            using (var line = new FileStream(port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("slave {0} on {1}", id, port);
                Serve(slave, id, line, Console.Out);
            }
            return 0;
        }

        /// <summary>
        /// Answers the RTU requests for the given slave id read from the line until it closes.
        /// Frames for other ids are skipped; where no valid frame can start (bad CRC, or bytes that
        /// stay incomplete while the line is quiet) one byte is dropped and framing starts again.
        /// </summary>
        public static void Serve(ModbusSlave slave, byte id, Stream line, TextWriter log)
        {
            var received = new List<byte>();
            bool open = true;
            new Thread(() =>
            {
                byte[] chunk = new byte[256];
                int n;
                try
                {
                    while ((n = line.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        lock (received) { received.AddRange(chunk.Take(n)); Monitor.Pulse(received); }
                    }
                }
                catch (IOException) { }
                lock (received) { open = false; Monitor.Pulse(received); }
            }) { IsBackground = true }.Start();

            lock (received)
            {
                while (open)
                {
                    int pduLength = received.Count < 2 ? 0 : ModbusSlave.RequestLength(received.Skip(1).ToList());
                    if (pduLength == 0 || received.Count < pduLength + 3)
                    {
                        // Incomplete: wait for more; if the line stays quiet, the start is junk.
                        if (!Monitor.Wait(received, 50) && received.Count > 0) received.RemoveAt(0);
                        continue;
                    }
                    byte[] frame = received.Take(pduLength + 3).ToArray();
                    if (Crc(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8))
                    {
                        received.RemoveAt(0);
                        continue;
                    }
                    received.RemoveRange(0, frame.Length);
                    if (frame[0] != id) continue;
                    byte[] pdu = slave.Process(frame.Skip(1).Take(pduLength).ToArray());
                    byte[] reply = new byte[pdu.Length + 3];
                    reply[0] = id;
                    pdu.CopyTo(reply, 1);
                    ushort crc = Crc(reply, reply.Length - 2);
                    reply[reply.Length - 2] = (byte)crc;
                    reply[reply.Length - 1] = (byte)(crc >> 8);
                    line.Write(reply, 0, reply.Length);
                    line.Flush();
                    log.WriteLine("FC{0:D2} at {1} {2}{3}: {4} -> {5}", frame[1], frame[2] << 8 | frame[3], frame[1] == 5 || frame[1] == 6 ? "value " : "n=", frame[4] << 8 | frame[5],
                        BitConverter.ToString(frame).Replace('-', ' '), BitConverter.ToString(reply).Replace('-', ' '));
                }
            }
        }

        /// <summary>Modbus RTU CRC-16 (init 0xFFFF, reflected polynomial 0xA001).</summary>
        static ushort Crc(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
