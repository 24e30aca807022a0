// Device stand-in: the register tables and request handling of a Modbus slave, standing in for
// the field modules that can't be attached here. Program.cs serves it over a serial line (RTU).
using System;
using System.Collections.Generic;

namespace DeviceStandIn
{
    public class ModbusSlave
    {
        public readonly bool[] Coils = new bool[65536];
        public readonly bool[] DiscreteInputs = new bool[65536];
        public readonly ushort[] HoldingRegisters = new ushort[65536];
        public readonly ushort[] InputRegisters = new ushort[65536];

        /// <summary>
        /// Answers one request PDU (function code and data, no address or checksum) with the
        /// reply PDU: the data read, the echo of a write, or an exception (01 for an unknown
        /// function code, 02 for an address past the table, 03 for a bad quantity).
        /// </summary>
        public byte[] Process(byte[] pdu)
        {
            lock (this)
            {
                byte fc = pdu[0];
                if (pdu.Length < 5)
                {
                    return Exception(fc, 3);
                }
                int address = (pdu[1] << 8) | pdu[2];
                int value = (pdu[3] << 8) | pdu[4];
                switch (fc)
                {
                    case 1:
                    case 2:
                        if (value < 1 || value > 2000) return Exception(fc, 3);
                        if (address + value > 65536) return Exception(fc, 2);
                        return ReadBits(fc, fc == 1 ? Coils : DiscreteInputs, address, value);
                    case 3:
                    case 4:
                        if (value < 1 || value > 125) return Exception(fc, 3);
                        if (address + value > 65536) return Exception(fc, 2);
                        return ReadRegisters(fc, fc == 3 ? HoldingRegisters : InputRegisters, address, value);
                    case 5:
                        if (value != 0 && value != 0xFF00) return Exception(fc, 3);
                        Coils[address] = value == 0xFF00;
                        return Copy(pdu, 5);
                    case 6:
                        HoldingRegisters[address] = (ushort)value;
                        return Copy(pdu, 5);
                    case 15:
                        if (value < 1 || value > 1968 || pdu.Length < 6 + (value + 7) / 8) return Exception(fc, 3);
                        if (address + value > 65536) return Exception(fc, 2);
                        for (int i = 0; i < value; i++)
                        {
                            Coils[address + i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                        }
                        return Copy(pdu, 5);
                    case 16:
                        if (value < 1 || value > 123 || pdu.Length < 6 + 2 * value) return Exception(fc, 3);
                        if (address + value > 65536) return Exception(fc, 2);
                        for (int i = 0; i < value; i++)
                        {
                            HoldingRegisters[address + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        }
                        return Copy(pdu, 5);
                    default:
                        return Exception(fc, 1);
                }
            }
        }

        /// <summary>
        /// The length of the request PDU that starts with the given bytes, or 0 while too few
        /// bytes are known to tell.
        /// </summary>
        public static int RequestLength(IList<byte> pdu)
        {
            if (pdu.Count < 1) return 0;
            switch (pdu[0])
            {
                case 15:
                case 16:
                    return pdu.Count < 6 ? 0 : 6 + pdu[5];
                default:
                    return 5;
            }
        }

        private static byte[] ReadBits(byte fc, bool[] table, int address, int count)
        {
            byte[] reply = new byte[2 + (count + 7) / 8];
            reply[0] = fc;
            reply[1] = (byte)(reply.Length - 2);
            for (int i = 0; i < count; i++)
            {
                if (table[address + i]) reply[2 + i / 8] |= (byte)(1 << (i % 8));
            }
            return reply;
        }

        private static byte[] ReadRegisters(byte fc, ushort[] table, int address, int count)
        {
            byte[] reply = new byte[2 + 2 * count];
            reply[0] = fc;
            reply[1] = (byte)(2 * count);
            for (int i = 0; i < count; i++)
            {
                reply[2 + 2 * i] = (byte)(table[address + i] >> 8);
                reply[3 + 2 * i] = (byte)table[address + i];
            }
            return reply;
        }

        private static byte[] Copy(byte[] pdu, int length)
        {
            byte[] reply = new byte[length];
            Array.Copy(pdu, reply, length);
            return reply;
        }

        private static byte[] Exception(byte fc, byte code)
        {
            return new byte[] { (byte)(fc | 0x80), code };
        }
    }
}
