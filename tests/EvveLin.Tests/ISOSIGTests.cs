using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    /// <summary>
    /// FormISOSIGParameters' parameter files, and Devices.ISOSIG as FormISOSIGParameters (on-line)
    /// and FormISOSIGMonitor (the on-line I/O calibration) drive it.
    /// </summary>
    public class ISOSIGTests
    {
        public ISOSIGTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
        }

        static ISOSIG Make(TcpPeer peer, ISOSIG.ISOSIGVersion version, ISOSIG.Application app)
        {
            var sig = new ISOSIG(1, version, app, peer.Handler, 255);
            peer.Handler.Start();
            return sig;
        }

        static void Run(ISOSIG sig, bool write)
        {
            if (write) sig.WriteToDevice(); else sig.ReadFromDevice();
            Assert.True(TcpPeer.WaitFor(() => sig.DeviceCommState != ISOSIG.CommunicationState.InProgress));
            Assert.Equal(ISOSIG.CommunicationState.Over, sig.DeviceCommState);
        }

        [Fact]
        public void ParameterFileComesBackAndAnotherVersionsFileIsRefused()
        {
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = new FormMain();
                main.Show();
                var model = FormDialogs.Find<ComboBox>(main, "cbxModel");
                model.SelectedIndex = model.FindStringExact("SIG");
                var version = FormDialogs.Find<ComboBox>(main, "cbxVersion");
                version.SelectedIndex = 2;                                      // SIG-352D
                var saved = new FormISOSIGParameters(main, false);
                saved.Show();
                FormDialogs.Find<NumericUpDown>(saved, "nudFilter").Focus();                // entering a group marks the settings edited
                FormDialogs.Find<NumericUpDown>(saved, "nudFilter").Value = 5.5m;
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                var loaded = new FormISOSIGParameters(main, false);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(5.5m, FormDialogs.Find<NumericUpDown>(loaded, "nudFilter").Value);

                version.SelectedIndex = 4;                                      // SIG-352T
                var other = new FormISOSIGParameters(main, false);
                other.Show();
                FormDialogs.Find<Button>(other, "btnReadFromFile").PerformClick();
                Assert.Equal(2.0m, FormDialogs.Find<NumericUpDown>(other, "nudFilter").Value);
                Assert.Equal(new[] { "File Write", "File Read", "Versions Mismatch" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                other.Close();
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }

        [Fact]
        public void RangeLimitsFollowTheUnitsReadAndAValueOutsideIsReportedAndNotSent()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[31] = 0;        // J type thermocouple
                peer.Slave.HoldingRegisters[32] = 1;        // in °F
                peer.Slave.HoldingRegisters[33] = 500;      // range low 50.0
                var sig = Make(peer, ISOSIG.ISOSIGVersion.SIG_352T, ISOSIG.Application.Configuartion);
                Run(sig, false);
                Assert.Equal(50.0, sig.Channel[0].RangelLow);

                sig.Channel[0].RangelLow = 10;              // below J type's 32 °F
                Assert.Equal("Range Low for Channel 1 failed Low Limit Check", Assert.Single(sig.GetParaValueErrors()));
                sig.Channel[0].Filter = 4;
                Run(sig, true);
                Assert.Equal(500, peer.Slave.HoldingRegisters[33]);
                Assert.Equal(40, peer.Slave.HoldingRegisters[36]);
            }
        }

        [Fact]
        public void InputCalibrationShowsTheDeviceCountsAndStoresTheLowStep()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[5175] = 100;    // low calibration counts
                var sig = Make(peer, ISOSIG.ISOSIGVersion.SIG_221D, ISOSIG.Application.Monitor);
                Run(sig, false);
                sig.MasterLock = 999;
                sig.EnableDisablePeriodicMonitoringAsperMode(ISOSIG.ApplicationMode.StandAlone, false);
                Assert.True(TcpPeer.WaitFor(() => sig.DeviceCommState == ISOSIG.CommunicationState.Over));
                sig.UcalPSW = 222;
                Run(sig, true);
                Assert.Equal(999, peer.Slave.HoldingRegisters[4999]);
                Assert.Equal(222, peer.Slave.HoldingRegisters[5000]);

                sig.EnableDisablePeriodicMonitoringAsperMode(ISOSIG.ApplicationMode.PVCal, true);
                Assert.True(TcpPeer.WaitFor(() => sig.LcalCounts == 100));
                Assert.Equal(1, peer.Slave.HoldingRegisters[5102]);     // input calibration on
                Assert.Equal(2, peer.Slave.HoldingRegisters[5111]);     // group 0 - 20 mA
                sig.LcalCounts = 2;
                sig.LcalCounts = 1;
                Run(sig, true);
                Assert.Equal(1, peer.Slave.HoldingRegisters[5175]);
            }
        }
    }
}
