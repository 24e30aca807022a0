using System;

namespace Modbus
{
    /// <summary>
    /// CRC-16 of Modbus RTU frames: initial value 0xFFFF, reflected polynomial 0xA001, no final
    /// XOR. The result is sent low byte first.
    /// </summary>
    internal static class CRC16
    {
        public static UInt16 CalcCRC16(byte[] data, int offset, int count)
        {
            UInt16 crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (UInt16)((crc >> 1) ^ 0xA001) : (UInt16)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
