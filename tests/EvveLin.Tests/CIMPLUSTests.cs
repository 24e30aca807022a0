/*
 * Drives a CIMPLUS object against the TcpPeer slave. It reads preset registers, then takes one
 * valid and one out-of-range alarm set point. It reports the bad one and writes only the good one
 * to the slave.
 */
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    public class CIMPLUSTests
    {
        [Fact]
        public void DeviceReadsSettingsAndWritesOnlyTheValuesWithinTheFirmwareLimits()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[98] = 7;        // channel 16 input type: E type from firmware 8
                peer.Slave.HoldingRegisters[162] = 9000;    // channel 16 range high
                peer.Slave.HoldingRegisters[274] = 1000;    // channel 16 alarm-2 set point
                var cimPlus = new CIMPLUS(16, 8, CIMPLUS.CIMPLUSVersion.Universal, CIMPLUS.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                cimPlus.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => cimPlus.DeviceCommState != CIMPLUS.CommunicationState.InProgress));
                Assert.Equal(CIMPLUS.CommunicationState.Over, cimPlus.DeviceCommState);
                // The raw 9000 reads back as 900, so this value is scaled by ten.
                Assert.Equal(900, cimPlus.Channel[15].DCRangeHigh);

                cimPlus.Channel[15].AL1SP = -150;           // E type goes down to -200
                cimPlus.Channel[15].AL2SP = -250;
                // AL2SP at -250 is below the -200 floor of the E type, so it is the single error.
                Assert.Single(cimPlus.GetParaValueErrors());
                cimPlus.WriteToDevice();
                Assert.True(TcpPeer.WaitFor(() => cimPlus.DeviceCommState != CIMPLUS.CommunicationState.InProgress));
                Assert.Equal(CIMPLUS.CommunicationState.Over, cimPlus.DeviceCommState);
                // AL1SP -150 times ten is -1500, stored in register 210 as the unsigned word 65536
                // - 1500 = 64036.
                Assert.Equal(64036, peer.Slave.HoldingRegisters[210]);
                // The rejected AL2SP is not sent, so the preset 1000 stays in place.
                Assert.Equal(1000, peer.Slave.HoldingRegisters[274]);
            }
        }
    }
}
