using Devices;
using Xunit;

namespace EvveLin.Tests
{
    /// <summary>
    /// The device classes as the monitor forms drive them: LORLENO and CIM Plus read their
    /// configuration, then poll PVs and alarm registers; AOMS is read and written on demand, and its
    /// poll, which its form does not start, reads the outputs.
    /// </summary>
    public class MonitorTests
    {
        [Fact]
        public void LorlenoPollBringsPVWithItsInputResolutionAndAlarmBit()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[84] = 10;       // channel 2 input type 4-20 mA
                peer.Slave.HoldingRegisters[116] = 2;       // and resolution 0.01
                peer.Slave.HoldingRegisters[1562] = 1234;   // channel 2 PV
                peer.Slave.HoldingRegisters[1578] = 2;      // AL2 status, bit 1: channel 2
                var lorleno = new LORLENO(4, LORLENO.LORLENOVersion.Universal, LORLENO.Application.Monitor, peer.Handler, 255);
                peer.Handler.Start();
                lorleno.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => lorleno.DeviceCommState == LORLENO.CommunicationState.Over));
                lorleno.EnablePeriodicMonitoring(1);
                Assert.True(TcpPeer.WaitFor(() => lorleno.Channel[1].AL2));
                Assert.Equal("12.34", lorleno.Channel[1].PVString);
                Assert.False(lorleno.Channel[0].AL2);
            }
        }

        [Fact]
        public void CimPlusPollBringsTheSixteenthChannel()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[1576] = 253;        // channel 16 PV, J type: 0.1
                peer.Slave.HoldingRegisters[1577] = 0x8000;     // AL1 status, bit 15
                var cimPlus = new CIMPLUS(16, 8, CIMPLUS.CIMPLUSVersion.Universal, CIMPLUS.Application.Monitor, peer.Handler, 255);
                peer.Handler.Start();
                cimPlus.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => cimPlus.DeviceCommState == CIMPLUS.CommunicationState.Over));
                cimPlus.EnablePeriodicMonitoring(1);
                Assert.True(TcpPeer.WaitFor(() => cimPlus.Channel[15].AL1));
                Assert.Equal("25.3", cimPlus.Channel[15].PVString);
                Assert.False(cimPlus.Channel[14].AL1);
            }
        }

        [Fact]
        public void AomsOutputIsWrittenWithTheRangesReadAndReadBack()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[37] = 500;      // channel 1 range high
                var aoms = new AOMS(4, AOMS.Application.Monitor, peer.Handler, 255);
                peer.Handler.Start();
                aoms.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => aoms.DeviceCommState == AOMS.CommunicationState.Over));
                Assert.Equal(500, aoms.Channel[0].AORangeHigh);

                aoms.Channel[0].AOPV = 321;
                aoms.WriteToDevice();
                Assert.True(TcpPeer.WaitFor(() => aoms.DeviceCommState == AOMS.CommunicationState.Over));
                Assert.Equal(321, peer.Slave.HoldingRegisters[53]);
                Assert.Equal(500, peer.Slave.HoldingRegisters[37]);

                aoms.Channel[0].AOPV = 0;
                aoms.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => aoms.DeviceCommState == AOMS.CommunicationState.Over));
                Assert.Equal(321, aoms.Channel[0].AOPV);

                peer.Slave.HoldingRegisters[53] = 456;
                aoms.EnablePeriodicMonitoring(1);
                Assert.True(TcpPeer.WaitFor(() => aoms.Channel[0].AOPV == 456));   // the poll reads the output
                peer.Silent = true;
                Assert.True(TcpPeer.WaitFor(() => aoms.DeviceInCommError, 20000));    // three polls unanswered
                peer.Silent = false;
                Assert.True(TcpPeer.WaitFor(() => !aoms.DeviceInCommError));       // the failed device's probe is answered
            }
        }
    }
}
