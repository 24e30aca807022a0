using System.Collections.Generic;
using System.Linq;
using Modbus;
using Parameters;
using Xunit;

namespace EvveLin.Tests
{
    public class ModbusTests
    {
        [Fact]
        public void ReadFrameCarriesCrcLowByteFirst()
        {
            ushort responseLength;
            // Response length 25 is the slave id, function code and byte count (3 bytes), plus 10
            // registers of 2 bytes each (20), plus a 2-byte CRC.
            byte[] frame = ModbusHelper.ReadHoldingRegisters(1, 0, 10, out responseLength);
            // The last two bytes are the CRC, written low byte (0xC5) first and high byte (0xCD)
            // second.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, frame);
            Assert.Equal(25, responseLength);
            Assert.True(ModbusHelper.CheckCRC16(frame));
            // Flipping one bit of the start address must make the CRC check fail.
            frame[3] ^= 1;
            Assert.False(ModbusHelper.CheckCRC16(frame));
        }

        [Fact]
        public void CoilWriteFramePacksBitsLowFirst()
        {
            ushort responseLength;
            // Ten coils are written from address 19, which is 0x0013 in the frame.
            byte[] frame = ModbusHelper.WriteMultipleCoils(1, 19, new[] { true, false, true, true, false, false, true, true, true, false }, out responseLength);
            // Bits are packed lowest first. Coils 0 to 7 (T,F,T,T,F,F,T,T) give 1+4+8+0x40+0x80 =
            // 0xCD. Coil 8 alone sets 0x01 in the second byte. The CRC is left out of the
            // comparison and checked separately.
            Assert.Equal(new byte[] { 0x01, 0x0F, 0x00, 0x13, 0x00, 0x0A, 0x02, 0xCD, 0x01 }, frame.Take(9));
            Assert.True(ModbusHelper.CheckCRC16(frame));
        }

        static ModbusSerialGateway Request(TcpPeer peer, RequestDataType type, ushort address, ushort quantity)
        {
            // Slave id 255 gives Modbus TCP framing on this peer. Retrials 2 and a 300 ms timeout
            // set how many sends a silent peer sees.
            var mb = new ModbusSerialGateway { SlaveID = 255, DataType = type, StartAddress = address, ReadQuantity = quantity, Retrials = 2, ResponseTimeOut = 300 };
            // A no-op callback: completion is observed through RequestProcessed instead.
            mb.RequestHandlerDelegate = () => { };
            return mb;
        }

        static void Run(TcpPeer peer, ModbusSerialGateway mb)
        {
            // The flag is reset before submitting, so the wait sees this request finish and not an
            // earlier value.
            mb.RequestProcessed = false;
            peer.Handler.ProcessNewRequest(mb);
            Assert.True(TcpPeer.WaitFor(() => mb.RequestProcessed));
        }

        [Fact]
        public void HandlerReadsAndWritesRegistersAndCoils()
        {
            using (var peer = new TcpPeer())
            {
                peer.Handler.Start();
                peer.Slave.InputRegisters[1597] = 1071;
                peer.Slave.InputRegisters[1598] = 7;
                var read = Request(peer, RequestDataType.InputRegisters, 1597, 2);
                Run(peer, read);
                Assert.Equal(ResponseError.NONE, read.Error);
                Assert.Equal(new ushort[] { 1071, 7 }, read.RegValues);

                // A write's register count comes from RegValues, so the quantity is 0.
                var write = Request(peer, RequestDataType.HoldingRegisters, 10, 0);
                write.Operation = RequestOpeartion.WriteDataValues;
                write.RegValues.AddRange(new ushort[] { 5, 65535 });
                Run(peer, write);
                Assert.Equal(ResponseError.NONE, write.Error);
                // 65535 lands in register 11 unchanged, so the full 16-bit range survives the
                // write.
                Assert.Equal(65535, peer.Slave.HoldingRegisters[11]);

                var coils = Request(peer, RequestDataType.Coils, 3, 0);
                coils.Operation = RequestOpeartion.WriteDataValues;
                coils.CoilValues.AddRange(new[] { true, false, true });
                Run(peer, coils);
                peer.Slave.DiscreteInputs[9] = true;
                // Discrete inputs 8 to 10 are read. Only input 9 is set, which gives false, true,
                // false.
                var inputs = Request(peer, RequestDataType.DiscreteInputs, 8, 3);
                Run(peer, inputs);
                Assert.True(peer.Slave.Coils[5] && !peer.Slave.Coils[4]);
                Assert.Equal(new[] { false, true, false }, inputs.CoilValues);
            }
        }

        [Fact]
        public void ExceptionReplyEndsAtOnceAndTheNextRequestStillRetries()
        {
            using (var peer = new TcpPeer())
            {
                peer.Handler.Start();
                var bad = Request(peer, RequestDataType.HoldingRegisters, 65535, 2);
                Run(peer, bad);
                Assert.Equal(ResponseError.EXCEPTION_ERROR, bad.Error);
                Assert.Equal(2, bad.ExceptionErrorID);
                // An exception reply ends the request with no retry, so only one request was sent.
                Assert.Equal(1, peer.Requests);

                peer.Silent = true;
                var lost = Request(peer, RequestDataType.HoldingRegisters, 0, 1);
                Run(peer, lost);
                Assert.Equal(ResponseError.TIME_OUT, lost.Error);
                // With Retrials 2, the request is sent once and retried twice, 3 sends in all,
                // each timing out at 300 ms.
                Assert.Equal(1 + 3, peer.Requests);
            }
        }

        [Fact]
        public void RequestPastTheProtocolLimitIsNotSent()
        {
            using (var peer = new TcpPeer())
            {
                peer.Handler.Start();
                // 126 registers is one more than a Modbus register read allows (125), so the
                // request fails before anything is sent.
                var big = Request(peer, RequestDataType.HoldingRegisters, 0, 126);
                Run(peer, big);
                Assert.Equal(ResponseError.INVALID_PACKET_FORMAT, big.Error);
                Assert.Equal(0, peer.Requests);
            }
        }

        [Fact]
        public void ParameterLimitsRejectOrClipAndScaleToRegister()
        {
            var p = new Parameter { DataType = ParaType.NumericSigned, Resolution = DecimalPoint.TwoPlaces, LowCompareMode = Comparison.WithDirectValue, LowLimitValue = -5, HighCompareMode = Comparison.WithDirectValue, HighLimitValue = 5 };
            bool? lowBreach = null;
            p.ValueErrorNotifyer = (s, low) => lowBreach = low;
            // With two decimal places, 0.29 is stored as 29.
            p.Value = 0.29;
            Assert.Equal(29, p.ModbusValue);
            // Without clipping, 7 is above the high limit: the notifier reports a high breach
            // (false) and the value stays 0.29.
            p.Value = 7;
            Assert.False(lowBreach);
            Assert.Equal(0.29, p.Value);
            // With clipping on, -9 is below the low limit: the notifier reports a low breach
            // (true) and the value becomes -5.
            p.ClipToMinMax = true;
            p.Value = -9;
            Assert.True(lowBreach);
            Assert.Equal(-5, p.Value);
            // -5 × 100 = -500, stored as its two's-complement ushort.
            Assert.Equal(unchecked((ushort)-500), p.ModbusValue);
            // 0xFFFF read as signed is -1, and -1 / 100 = -0.01, compared to 6 decimal places.
            p.ModbusValue = 0xFFFF;
            Assert.Equal(-0.01, p.Value, 6);
        }
    }
}
