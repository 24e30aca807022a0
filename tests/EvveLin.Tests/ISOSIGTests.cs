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
        /// <summary>
        /// xUnit makes a new instance per test, so the loader is attached before each one.
        /// </summary>
        public ISOSIGTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
        }

        /// <summary>
        /// The handler is started only after the device object has been built on it.
        /// </summary>
        static ISOSIG Make(TcpPeer peer, ISOSIG.ISOSIGVersion version, ISOSIG.Application app)
        {
            var sig = new ISOSIG(1, version, app, peer.Handler, 255);
            peer.Handler.Start();
            return sig;
        }

        /// <summary>
        /// A test fails if the state never leaves InProgress or ends in any state other than Over.
        /// </summary>
        static void Run(ISOSIG sig, bool write)
        {
            if (write) sig.WriteToDevice(); else sig.ReadFromDevice();
            Assert.True(TcpPeer.WaitFor(() => sig.DeviceCommState != ISOSIG.CommunicationState.InProgress));
            Assert.Equal(ISOSIG.CommunicationState.Over, sig.DeviceCommState);
        }

        /// <summary>
        /// The file is saved under version index 2 and read back on the same version, then read
        /// under index 4.
        /// </summary>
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
                // The refused file must leave the filter at 2.0, not the saved 5.5, and the third
                // title must be "Versions Mismatch".
                Assert.Equal(2.0m, FormDialogs.Find<NumericUpDown>(other, "nudFilter").Value);
                Assert.Equal(new[] { "File Write", "File Read", "Versions Mismatch" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                other.Close();
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }

        /// <summary>
        /// With the plug pulled every request is lost, so the read fails. The test pumps events for
        /// three more seconds and then needs the "Device Operation" title to have come exactly
        /// once.
        /// </summary>
        [Fact]
        public void FailedDeviceReadIsReportedOnce()
        {
            using (var line = new DeviceLine())
            using (var dialogs = new FormDialogs())
            {
                var main = FormDialogs.MainWith("SIG", 4);                                  // SIG-352T
                var form = new FormISOSIGParameters(main, true, line.Port);
                form.Show();
                line.Plug.Pulled = true;
                FormDialogs.Find<Button>(form, "btnReadFromDevice").PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Device Operation"); }));
                var watch = System.Diagnostics.Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 3000) Application.DoEvents();          // the timer ticks each second
                Assert.Single(dialogs.Titles, "Device Operation");
                form.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// Register 33's 500 is read with one decimal place as a range low of 50.0.
        /// </summary>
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
                // The one error names Channel 1 for Channel[0]. The write still ends Over:
                // register 33 keeps 500, not 10, and the filter of 4 goes out as 40, one decimal
                // place.
                Assert.Equal("Range Low for Channel 1 failed Low Limit Check", Assert.Single(sig.GetParaValueErrors()));
                sig.Channel[0].Filter = 4;
                Run(sig, true);
                Assert.Equal(500, peer.Slave.HoldingRegisters[33]);
                Assert.Equal(40, peer.Slave.HoldingRegisters[36]);
            }
        }

        /// <summary>
        /// Register 5175 is set before Make, so only the calibration poll can bring 100 into
        /// LcalCounts.
        /// </summary>
        [Fact]
        public void InputCalibrationShowsTheDeviceCountsAndStoresTheLowStep()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[5175] = 100;    // low calibration counts
                var sig = Make(peer, ISOSIG.ISOSIGVersion.SIG_221D, ISOSIG.Application.Monitor);
                Run(sig, false);
                sig.MasterLock = 999;
                // Stand-alone monitoring is switched off and the test waits for Over before the
                // password is set and written.
                sig.EnableDisablePeriodicMonitoringAsperMode(ISOSIG.ApplicationMode.StandAlone, false);
                Assert.True(TcpPeer.WaitFor(() => sig.DeviceCommState == ISOSIG.CommunicationState.Over));
                sig.UcalPSW = 222;
                Run(sig, true);
                Assert.Equal(999, peer.Slave.HoldingRegisters[4999]);
                Assert.Equal(222, peer.Slave.HoldingRegisters[5000]);

                // Entering input-calibration mode starts a poll that writes the mode and group
                // registers and reads the low counts.
                sig.EnableDisablePeriodicMonitoringAsperMode(ISOSIG.ApplicationMode.PVCal, true);
                Assert.True(TcpPeer.WaitFor(() => sig.LcalCounts == 100));
                Assert.Equal(1, peer.Slave.HoldingRegisters[5102]);     // input calibration on
                Assert.Equal(2, peer.Slave.HoldingRegisters[5111]);     // group 0 - 20 mA
                // LcalCounts is set twice before the write, and register 5175 must end with the
                // later value, 1.
                sig.LcalCounts = 2;
                sig.LcalCounts = 1;
                Run(sig, true);
                Assert.Equal(1, peer.Slave.HoldingRegisters[5175]);
            }
        }

        /// <summary>
        /// Each call opens its own serial line, main window and on-line form for the given version
        /// index. Registers 2 and 3 carry the PV and the ambient. The wait ends once tbxPV is no
        /// longer empty.
        /// </summary>
        static string ShownPV(int version, ushort pv, out string ambient)
        {
            using (var line = new DeviceLine())
            using (new FormDialogs())
            {
                line.Device.HoldingRegisters[2] = pv;
                line.Device.HoldingRegisters[3] = 253;      // ambient 25.3 °C
                var main = FormDialogs.MainWith("SIG", version);
                var form = new FormISOSIGParameters(main, true, line.Port);
                form.Show();
                var shown = FormDialogs.Find<TextBox>(form, "tbxPV");
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return shown.Text != ""; }));
                string text = shown.Text;
                // The ambient comes back null when its box is hidden, so a caller can tell that
                // the model does not show it.
                ambient = FormDialogs.Find<TextBox>(form, "tbxAmbient").Visible ? FormDialogs.Find<TextBox>(form, "tbxAmbient").Text : null;
                form.Close();
                main.Dispose();
                return text;
            }
        }

        /// <summary>
        /// 2505 has one decimal place and is shown as 250.5. On the current-input model, 15000 of
        /// 30000 counts over 0 to 20 mA is 10.000, with three decimals, and no ambient is shown.
        /// </summary>
        [Fact]
        public void PVIsShownAsTheModelsInputGivesIt()
        {
            string ambient;
            Assert.Equal("250.5", ShownPV(4, 2505, out ambient));      // SIG-352T, J type: 0.1 °C
            Assert.Equal("25.3", ambient);
            Assert.Equal("10.000", ShownPV(0, 15000, out ambient));    // SIG-221D, 0 - 20 mA: half of 30000 counts
            Assert.Null(ambient);
        }

        /// <summary>
        /// Master-lock register 4999 is set to 1 before the monitor opens. This model's options are
        /// only input and output, and the entries keep their leading space.
        /// </summary>
        [Fact]
        public void CalibrationOfADCModelsInputThenItsOutput()
        {
            using (var line = new DeviceLine())
            using (new FormDialogs())
            {
                line.Device.HoldingRegisters[4999] = 1;         // master lock open
                var main = FormDialogs.MainWith("SIG", 0);                                  // SIG-221D
                var monitor = new FormISOSIGMonitor(main, line.Port);
                monitor.Show();
                Assert.Equal(new[] { " Input", " Output" }, FormDialogs.Find<ComboBox>(monitor, "cbxCalOptions").Items.Cast<string>());
                FormDialogs.Find<TextBox>(monitor, "tbxPW").Text = "222";
                FormDialogs.Find<Button>(monitor, "btnPSWD").PerformClick();
                var start = FormDialogs.Find<Button>(monitor, "btnStartCal");
                start.PerformClick();                                                       // input calibration
                FormDialogs.Find<ComboBox>(monitor, "cbxAIGroup").SelectedIndex = 1;        // 0 - 10 V
                // Choosing group index 1 must reach the device as 3 in register 5111 and change
                // the prompt to the 0 V step.
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return line.Device.HoldingRegisters[5111] == 3; }));
                Assert.StartsWith("Feed 0 V ", FormDialogs.Find<Label>(monitor, "lblOprationPrompts").Text);

                // The second press of the start button stops input calibration, and register 5102
                // must go back to 0 before output calibration starts.
                start.PerformClick();                                                       // stop
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return line.Device.HoldingRegisters[5102] == 0; }));
                FormDialogs.Find<ComboBox>(monitor, "cbxCalOptions").SelectedIndex = 1;     // output
                start.PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return line.Device.HoldingRegisters[5602] == 1 && line.Device.HoldingRegisters[5675] == 1090; }));   // the low counts shown
                monitor.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// The ambient entry must be among this model's calibration options.
        /// </summary>
        [Fact]
        public void ThermocoupleModelsCalibrationOptionsHoldAmbient()
        {
            using (var line = new DeviceLine())
            {
                line.Device.HoldingRegisters[4999] = 1;
                var main = FormDialogs.MainWith("SIG", 4);                                  // SIG-352T
                var monitor = new FormISOSIGMonitor(main, line.Port);
                monitor.Show();
                Assert.Contains(" Ambient", FormDialogs.Find<ComboBox>(monitor, "cbxCalOptions").Items.Cast<string>());
                monitor.Close();
                main.Dispose();
            }
        }
    }
}
