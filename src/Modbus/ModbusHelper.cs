using System;
using System.Collections;
using System.Collections.Generic;

namespace Modbus
{
    /// <summary>
    /// Helper class for Modbus functionality
    /// </summary>
    internal static class ModbusHelper
    {
        #region types

        private enum ModbusFunctions : byte
        {
            READ_COILS = 0x01,
            READ_DISCRETE_INPUTS = 0x02,
            WRITE_SINGLE_COIL = 0x05,
            WRITE_MULTIPLE_COILS = 0x0F,
            READ_HOLDING_REGISTERS = 0x03,
            READ_INPUT_REGISTERS = 0x04,
            WRITE_SINGLE_REGISTER = 0x06,
            WRITE_MULTIPLE_REGISTERS = 0x10
        }

        #endregion types

        /// <summary>
        /// Shared by every frame builder in this class. Each builder clears it before writing and
        /// returns a copy through ToArray, so a returned frame does not change on later calls.
        /// Because the buffer is shared, two builders must not run at the same time.
        /// </summary>
        private static List<byte> outBuffer = new List<Byte>();

        /// <summary>
        /// Calculate the big endian representation of the two bytes at the given offset.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static UInt16 GetUInt16(byte[] value, int offset)
        {
            // Reads the high byte first, so bytes 0x12, 0x34 give 0x1234. The offset plus one must
            // still be inside the array.
            return (ushort)((value[offset] << 8) + value[offset + 1]);
        }

        public static UInt16[] GetUInt16Array(byte[] value)
        {
            // An odd trailing byte is dropped: 5 bytes give 2 values.
            int he = value.Length / 2;
            ushort[] ret = new ushort[he];
            for (int i = 0; i < he; ++i)
            {
                ret[i] = GetUInt16(value, i * 2);
            }
            return ret;
        }

        public static byte[] GetBytes(ushort value)
        {
            // Writes the high byte first, as Modbus sends register values: 0x1234 becomes { 0x12,
            // 0x34 }.
            return new byte[] { (byte)(value >> 8), (byte)(value & 0xFF) } ;
        }

        public static bool[] GetBools(byte[] coils, int len)
        {
            bool[] ret = new bool[len];
            // BitArray numbers bits from the lowest bit of byte 0 upward, which is the order
            // Modbus packs coils in. Coil i is therefore bit i % 8 of byte i / 8. A len larger
            // than eight times the byte count makes Get throw.
            BitArray bitA = new BitArray(coils);
            for (int i = 0; i < len; ++i) { ret[i] = bitA.Get(i); }
            return ret;
        }

        /// <summary>
        /// Check if the CRC16 calculation is correct
        /// </summary>
        /// <param name="rcvBuffer"> Received byte array that contains the ModbusRTU telegram  </param>
        /// <returns> true if CRC calculation gives correct result </returns>
        public static bool CheckCRC16(byte[] rcvBuffer)
        {

            UInt16 crcCalcValue = CRC16.CalcCRC16(rcvBuffer, 0, rcvBuffer.Length - 2);

            //Last 2 bytes contain received CRC value
            UInt16 crcRcvValue = BitConverter.ToUInt16(rcvBuffer, rcvBuffer.Length - 2);

            // BitConverter reads in machine byte order, which is little-endian on the machines
            // .NET Framework runs on. That matches RTU, which sends the CRC low byte first.
            if (crcCalcValue != crcRcvValue)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Appends to outBuffer without clearing it, so callers must clear it first. An id of 255
        /// gives a Modbus TCP frame with a header and no CRC. Any other id gives an 8-byte RTU
        /// frame: id, function code, address, quantity and CRC.
        /// </summary>
        private static void FormatReadPacket(byte id,
                                             UInt16 sa,
                                             UInt16 len,
                                             byte fc)
        {
            //Format common header based on whether there is slaveID / no slaveID
            if (id == 255)
            {
                // Transaction 1 and protocol 0, then a length of 6 for the unit id, function code,
                // address and quantity that follow.
                outBuffer.AddRange(new byte[] { 0x00, 0x01, 0x00, 0x00, 0x00, 0x06 });
            }

            //Format common query items
            outBuffer.Add(id);  //Slave ID for Modbus, 255 for ModbusTCP
            outBuffer.Add(fc);  //Function code
            outBuffer.AddRange(GetBytes(sa)); //Starting address
            outBuffer.AddRange(GetBytes(len));

            //Format common tail if there is as slave ID
            if (id != 255)  //If Modbus RTU / no slave ID, add CRC at the end of query
            {
                // The CRC is taken over everything written so far. BitConverter appends it low
                // byte first, unlike the big-endian fields before it.
                outBuffer.AddRange(BitConverter.GetBytes(
                    CRC16.CalcCRC16(outBuffer.ToArray(), 0, outBuffer.Count)));
            }
        }

        /// <summary>
        /// The expected reply holds id, function code, byte count, the packed coil bytes and a
        /// 2-byte CRC. For example, 10 coils give 2 + 5 = 7 bytes.
        /// </summary>
        public static byte[] ReadCoils(byte id,
                                       UInt16 startAddress,
                                       UInt16 len,
                                       out ushort responseLength)
        {
            outBuffer.Clear();
            FormatReadPacket(id, startAddress, len, 0x01);
            //Compute the expected length of received data
            responseLength = (ushort)((len + 7) / 8 + 5);
            return outBuffer.ToArray();
        }

        public static byte[] ReadDiscreteInputs(byte id,
                                                UInt16 startAddress,
                                                UInt16 len,
                                                out ushort responseLength)
        {
            outBuffer.Clear();
            FormatReadPacket(id, startAddress, len, 0x02);
            //Compute the expected length of received data
            responseLength = (ushort)((len + 7) / 8 + 5);
            return outBuffer.ToArray();
        }

        /// <summary>
        /// The expected reply is 5 bytes of framing plus 2 bytes per register, so 4 registers give
        /// 13. The cast to ushort wraps once len passes 32765.
        /// </summary>
        public static byte[] ReadInputRegisters(byte id,
                                                UInt16 startAddress,
                                                UInt16 len,
                                                out ushort responseLength)
        {
            outBuffer.Clear();
            FormatReadPacket(id, startAddress, len, 0x04);
            //Compute the expected length of received data
            responseLength = (ushort)(len * 2 + 5);
            return outBuffer.ToArray();
        }

        /// <summary>
        /// Builds the same frame and reply length as ReadInputRegisters; only the function code
        /// differs.
        /// </summary>
        public static byte[] ReadHoldingRegisters(byte id,
                                                  UInt16 startAddress,
                                                  UInt16 len,
                                                  out ushort responseLength)
        {
            outBuffer.Clear();
            FormatReadPacket(id, startAddress, len, 0x03);
            //Compute the expected length of received data
            responseLength = (ushort)(len * 2 + 5);
            return outBuffer.ToArray();
        }

        /// <summary>
        /// An RTU reply to a single write echoes the 8-byte request, so responseLength is fixed.
        /// </summary>
        public static byte[] WriteSingleCoil(byte id,
                                      UInt16 startAddress,
                                      bool value, 
                                      out ushort responseLength)
        {
            outBuffer.Clear();

            //Format common header based on whether there is slaveID / no slaveID
            if (id == 255)
            {
                outBuffer.AddRange(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x00, 0x06 });
            }

            //Format common query items
            outBuffer.Add(id);  //Slave ID for Modbus, 255 for ModbusTCP
            outBuffer.Add(0x05);  //Function code
            outBuffer.AddRange(GetBytes(startAddress)); //Starting address
            // Modbus encodes ON as 0xFF00 and OFF as 0x0000 for this function.
            outBuffer.AddRange(GetBytes(value ? (ushort)(0xFF00) : (ushort)(0x0000)));  //Data

            //Format common tail if there is as slave ID
            if (id != 255)  //If Modbus RTU / no slave ID, add CRC at the end of query
            {
                outBuffer.AddRange(BitConverter.GetBytes(
                    CRC16.CalcCRC16(outBuffer.ToArray(), 0, outBuffer.Count)));
            }

            //Compute the expected length of received data
            responseLength = 8;
            return outBuffer.ToArray();
        }

        public static byte[] WriteMultipleCoils(byte id,
                                                UInt16 startAddress,
                                                bool[] values, 
                                                out ushort responseLength)
        {
            outBuffer.Clear();
            // Coils are packed 8 per byte, rounded up, so 10 coils need 2 bytes. The byte cast
            // wraps past 2040 coils.
            byte numberOfBytes = (byte)((values.Length + 7) / 8);

            //Format common header based on whether there is slaveID / no slaveID
            if (id == 255)
            {
                // The TCP length counts unit id, function code, address, quantity, byte count and
                // the coil bytes, which gives 7 + numberOfBytes.
                var len = GetBytes((ushort)(numberOfBytes + 7));
                outBuffer.AddRange(new byte[] { 0x00, 0x01, 0x00, 0x00 });
                outBuffer.AddRange(len);
            }

            //Format common query items
            outBuffer.Add(id);  //Slave ID for Modbus, 255 for ModbusTCP
            outBuffer.Add(0x0F);  //Function code
            outBuffer.AddRange(GetBytes(startAddress)); //Starting address
            outBuffer.AddRange(GetBytes((ushort)values.Length));    //Length
            outBuffer.Add(numberOfBytes);   //Byte count
            byte[] cVals = new byte[numberOfBytes];
            // BitArray places values[0] in the lowest bit of the first byte, the coil order Modbus
            // expects. The spare bits of the last byte stay zero because cVals is newly allocated.
            BitArray bits = new BitArray(values);
            bits.CopyTo(cVals, 0);
            outBuffer.AddRange(cVals);

            //Format common tail if there is as slave ID
            if (id != 255)  //If Modbus RTU / no slave ID, add CRC at the end of query
            {
                outBuffer.AddRange(BitConverter.GetBytes(
                    CRC16.CalcCRC16(outBuffer.ToArray(), 0, outBuffer.Count)));
            }

            //Compute the expected length of received data
            responseLength = 8;
            return outBuffer.ToArray();
        }

        public static byte[] WriteSingleRegister(byte id,
                                            UInt16 startAddress,
                                            UInt16 value,
                                            out ushort responseLength)
        {
            outBuffer.Clear();

            //Format common header based on whether there is slaveID / no slaveID
            if (id == 255)
            {
                outBuffer.AddRange(new byte[] { 0x00, 0x01, 0x00, 0x00, 0x00, 0x06 });
            }

            //Format common query items
            outBuffer.Add(id);  //Slave ID for Modbus, 255 for ModbusTCP
            outBuffer.Add(0x06);  //Function code
            outBuffer.AddRange(GetBytes(startAddress)); //Starting address
            outBuffer.AddRange(GetBytes(value));

            //Format common tail if there is as slave ID
            if (id != 255)  //If Modbus RTU / no slave ID, add CRC at the end of query
            {
                outBuffer.AddRange(BitConverter.GetBytes(
                    CRC16.CalcCRC16(outBuffer.ToArray(), 0, outBuffer.Count)));
            }

            //Compute the expected length of received data
            responseLength = 8;
            return outBuffer.ToArray();
        }

        /// <summary>
        /// A 3-register write gives a byte count of 6 and an RTU frame of 7 + 6 + 2 = 15 bytes. The
        /// byte count cast wraps above 127 registers.
        /// </summary>
        public static byte[] WriteMultipleRegisters(byte id,
                                    UInt16 startAddress,
                                    UInt16[] data,
                                    out ushort responseLength)
        {
            outBuffer.Clear();

            //Format common header based on whether there is slaveID / no slaveID
            if (id == 255)
            {
                var len = GetBytes((ushort)(data.Length * 2 + 7));
                outBuffer.AddRange(new byte[] { 0x00, 0x01, 0x00, 0x00 });
                outBuffer.AddRange(len);
            }

            //Format common query items
            outBuffer.Add(id);  //Slave ID for Modbus, 255 for ModbusTCP
            outBuffer.Add(0x10);  //Function code
            outBuffer.AddRange(GetBytes(startAddress)); //Starting address
            outBuffer.AddRange(GetBytes((ushort)data.Length));    //Length
            outBuffer.Add((byte)(data.Length * 2));   //Byte count
            for (int i = 0; i < data.Length; ++i)
            {
                outBuffer.AddRange(GetBytes(data[i]));
            }

            //Format common tail if there is as slave ID
            if (id != 255)  //If Modbus RTU / no slave ID, add CRC at the end of query
            {
                outBuffer.AddRange(BitConverter.GetBytes(
                    CRC16.CalcCRC16(outBuffer.ToArray(), 0, outBuffer.Count)));
            }

            //Compute the expected length of received data
            responseLength = 8;
            return outBuffer.ToArray();
        }
    }

}
