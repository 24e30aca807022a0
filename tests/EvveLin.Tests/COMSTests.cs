using Devices;
using Xunit;

namespace EvveLin.Tests
{
    public class COMSTests
    {
        static COMS Make(TcpPeer peer, COMS.COMSVersion version, COMS.Application app)
        {
            var coms = new COMS(version, app, peer.Handler, 255);
            peer.Handler.Start();
            return coms;
        }

        static void Run(COMS coms, bool write)
        {
            if (write) coms.WriteToDevice(); else coms.ReadFromDevice();
            Assert.True(TcpPeer.WaitFor(() => coms.DeviceCommState != COMS.CommunicationState.InProgress));
            Assert.Equal(COMS.CommunicationState.Success, coms.DeviceCommState);
        }

        [Fact]
        public void ConfigurationWrittenByOneIsReadByAnother()
        {
            using (var peer = new TcpPeer())
            {
                var a = Make(peer, COMS.COMSVersion.COMS4444, COMS.Application.Configuartion);
                a.AIChannel[1].InputType = (int)COMS.Input.FourtoTwentymA;
                a.AIChannel[1].DCResolution = 2;
                a.AIChannel[1].DCRangeHigh = 123.45;
                a.AOChannel[3].AORangeLow = -50;
                a.DIChannel[2].FilterTime = 250;
                a.DOChannel[1].FailSafeEnable = true;
                a.FailSafeTime = 77;
                Run(a, true);

                var b = Make(peer, COMS.COMSVersion.COMS4444, COMS.Application.Configuartion);
                Run(b, false);
                Assert.Equal(123.45, b.AIChannel[1].DCRangeHigh);
                Assert.Equal(-50, b.AOChannel[3].AORangeLow);
                Assert.Equal(250, b.DIChannel[2].FilterTime);
                Assert.True(b.DOChannel[1].FailSafeEnable && !b.DOChannel[0].FailSafeEnable);
                Assert.Equal(77, b.FailSafeTime);
            }
        }

        [Fact]
        public void MonitoringPollBringsProcessValueAndAlarm()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[201] = 1234;   // PV of AI 2
                peer.Slave.HoldingRegisters[217] = 2;      // alarm 2 register, bit 1 = AI 2
                var m = Make(peer, COMS.COMSVersion.COMS2288, COMS.Application.Monitor);
                m.EnablePeriodicMonitoring();
                Assert.True(TcpPeer.WaitFor(() => m.AIChannel[1].AL2));
                Assert.Equal("123.4", m.AIChannel[1].PVString);
                Assert.False(m.AIChannel[0].AL2 || m.AIChannel[1].AL1);
            }
        }

        [Fact]
        public void ValueOutOfItsLimitsIsReportedAndNotSent()
        {
            using (var peer = new TcpPeer())
            {
                var a = Make(peer, COMS.COMSVersion.COMS40C4, COMS.Application.Configuartion);
                a.AIChannel[0].AL1SP = 50;
                Assert.Null(a.GetParaValueErrors());
                a.AIChannel[0].AL1SP = 2000;   // above the input's 960 °C
                var errors = a.GetParaValueErrors();
                Assert.Equal("Alarm-1 SetPoint for Channel 1 failed High Limit Check", Assert.Single(errors));
                Run(a, true);
                Assert.Equal(500, peer.Slave.HoldingRegisters[424]);
            }
        }

        [Fact]
        public void MonitorOutputsAndLatchAcknowledgesReachTheDevice()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[733] = 500;     // AO 2 range high
                var m = Make(peer, COMS.COMSVersion.COMS2288, COMS.Application.Monitor);
                Run(m, false);
                m.DOChannel[6].OutputStatus = true;
                m.AOChannel[1].AOPV = 321;
                m.DIChannel[3].latchHighAcknowledge = true;
                Run(m, true);
                Assert.True(peer.Slave.Coils[87] && !peer.Slave.Coils[86]);
                Assert.Equal(321, peer.Slave.HoldingRegisters[765]);
                Assert.True(peer.Slave.Coils[68]);

                peer.Slave.Coils[68] = false;               // the device takes the acknowledge
                m.DIChannel[3].latchHighAcknowledge = true;
                Run(m, true);
                Assert.True(peer.Slave.Coils[68]);
                m.DOChannel[6].OutputStatus = false;
                Run(m, false);
                Assert.True(m.DOChannel[6].OutputStatus);
                Assert.Equal(321, m.AOChannel[1].AOPV);
            }
        }
    }
}
