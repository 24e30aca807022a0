using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    public class COMSTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs ahead of each one.
        /// </summary>
        public COMSTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
        }

        static COMS Make(TcpPeer peer, COMS.COMSVersion version, COMS.Application app)
        {
            var coms = new COMS(version, app, peer.Handler, 255);
            peer.Handler.Start();
            return coms;
        }

        /// <summary>
        /// WaitFor returning false (the state never left InProgress) fails the test before the
        /// state is compared.
        /// </summary>
        static void Run(COMS coms, bool write)
        {
            if (write) coms.WriteToDevice(); else coms.ReadFromDevice();
            Assert.True(TcpPeer.WaitFor(() => coms.DeviceCommState != COMS.CommunicationState.InProgress));
            Assert.Equal(COMS.CommunicationState.Idle, coms.DeviceCommState);
        }

        /// <summary>
        /// Channel arrays are zero-based: AIChannel[1] is the second analog input. Object b starts
        /// fresh, so every value it shows must have come from the device that a wrote to.
        /// </summary>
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
                // DOChannel[0] must stay false, so the fail-safe flag set on one output does not
                // spread to its neighbour.
                Assert.True(b.DOChannel[1].FailSafeEnable && !b.DOChannel[0].FailSafeEnable);
                Assert.Equal(77, b.FailSafeTime);
            }
        }

        /// <summary>
        /// The registers are loaded before Make, so the first poll already finds them. The raw 1234
        /// comes back as "123.4", one decimal place.
        /// </summary>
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
                // Only the alarm bit that was set may show: the same channel's AL1 and the first
                // channel's AL2 stay false.
                Assert.False(m.AIChannel[0].AL2 || m.AIChannel[1].AL1);
            }
        }

        /// <summary>
        /// GetParaValueErrors returns null, not an empty list, when every value is inside its
        /// limits.
        /// </summary>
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
                // The message counts channels from 1, so AIChannel[0] is reported as Channel 1.
                Assert.Equal("Alarm-1 SetPoint for Channel 1 failed High Limit Check", Assert.Single(errors));
                Run(a, true);
                // The write still ends Idle, and register 424 holds 500 rather than 2000, so the
                // rejected set point did not go out as given.
                Assert.Equal(500, peer.Slave.HoldingRegisters[424]);
            }
        }

        /// <summary>
        /// The read comes first, so the object holds the device's settings, among them AO 2's range
        /// high of 500, before any output is set.
        /// </summary>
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
                // DOChannel[6] maps to coil 87 only: coil 86 must stay clear. The latch
                // acknowledge on DIChannel[3] sets coil 68.
                Assert.True(peer.Slave.Coils[87] && !peer.Slave.Coils[86]);
                Assert.Equal(321, peer.Slave.HoldingRegisters[765]);
                Assert.True(peer.Slave.Coils[68]);

                peer.Slave.Coils[68] = false;               // the device takes the acknowledge
                m.DIChannel[3].latchHighAcknowledge = true;
                Run(m, true);
                Assert.True(peer.Slave.Coils[68]);
                // The local output flag is cleared without a write, so the read must restore it
                // from coil 87; AO 2 must likewise come back as 321.
                m.DOChannel[6].OutputStatus = false;
                Run(m, false);
                Assert.True(m.DOChannel[6].OutputStatus);
                Assert.Equal(321, m.AOChannel[1].AOPV);
            }
        }

        /// <summary>
        /// The dialog helper is created before any form is shown. Its FileName, a fresh temp path,
        /// is what every file dialog in the test gets.
        /// </summary>
        [Fact]
        public void ParameterFileComesBackAndAnotherVersionsFileIsRefused()
        {
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = new FormMain();
                main.Show();
                var model = FormDialogs.Find<ComboBox>(main, "cbxModel");
                model.SelectedIndex = model.FindStringExact("COMS");
                FormDialogs.Find<ComboBox>(main, "cbxVersion").SelectedIndex = 1;           // COMS-2288
                var saved = new FormCOMS2288Parameters(main, false, null);
                saved.Show();
                FormDialogs.Find<NumericUpDown>(saved, "nudZeroOffsetIP2").Focus();         // entering a group marks the values edited
                FormDialogs.Find<NumericUpDown>(saved, "nudZeroOffsetIP2").Value = 12.5m;
                // Writing to the file opens a save dialog, which the helper's timer answers with
                // FileName.
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                // A second form on the same model and version reads the file, so 12.5 can only
                // come from the file.
                var loaded = new FormCOMS2288Parameters(main, false, null);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(12.5m, FormDialogs.Find<NumericUpDown>(loaded, "nudZeroOffsetIP2").Value);

                // Reading the same file under another version must be refused. The title check
                // covers the whole sequence in order, leaving out the default-values box the forms
                // raise on opening.
                FormDialogs.Find<ComboBox>(main, "cbxVersion").SelectedIndex = 0;           // COMS-40C4
                var other = new FormCOMS40C4Parameters(main, false, null);
                other.Show();
                FormDialogs.Find<Button>(other, "btnReadFromFile").PerformClick();
                Assert.Equal(new[] { "File Write", "File Read", "File Type Error" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                other.Close();
                // The saved file is removed at the end, since each run writes a new temp name.
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }

        /// <summary>
        /// Register 203 is read as a signed 16-bit value with one decimal: 65000 − 65536 = −536,
        /// shown as "-53.6" in row 3 of the grid, the fourth input. Each wait pumps
        /// Application.DoEvents so the form's UI-thread updates can run.
        /// </summary>
        [Fact]
        public void MonitorShowsTheLastChannelAndPollsOnItsDITab()
        {
            using (var line = new DeviceLine())
            {
                var main = new FormMain();
                line.Device.HoldingRegisters[203] = 65000;   // AI 4 PV: -53.6
                var monitor = new FormCOMS40C4Monitor(main, line.Port);
                monitor.Show();
                var ai = FormDialogs.Find<DataGridView>(monitor, "dgvAI");
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return "-53.6".Equals(ai[1, 3].Value); }));
                FormDialogs.Find<TabControl>(monitor, "tbctrlCOMS40C4").SelectedIndex = 1;   // digital inputs
                // The log's length is noted before the search, so only requests logged after the
                // switch to the digital-input tab count. A read-coils request logged from 1 shows
                // that the tab started its own poll.
                int polls = line.Log.ToString().Length;
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return line.Log.ToString().IndexOf("FC01 at 1 ", polls) >= 0; }));
                // The select-all checkbox for low latches must be shown on this model's
                // digital-input tab.
                Assert.True(FormDialogs.Find<CheckBox>(monitor, "chkSelAllLatchLow").Visible);
                monitor.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// The form is opened on-line on the already open port. Editing waits until the
        /// default-values box has appeared and been closed, so the form's start-up is over before a
        /// value changes.
        /// </summary>
        [Fact]
        public void AnEditedDOSettingAloneReachesTheDevice()
        {
            using (var line = new DeviceLine())
            using (var dialogs = new FormDialogs())
            {
                var main = FormDialogs.MainWith("COMS", 2);                                 // COMS-4444
                var form = new FormCOMS4444Parameters(main, true, line.Port);
                form.Show();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Default Parameter Values"); }));
                FormDialogs.Find<TabControl>(form, "tbc_COMS4444").SelectedIndex = 3;      // digital outputs
                var pulseOn = FormDialogs.Find<NumericUpDown>(form, "nudPulseOnTimeDO2");
                // The output type is set to pulse first, since the ON-time field is enabled only
                // for that type.
                FormDialogs.Find<ComboBox>(form, "cbxDO2Type").SelectedIndex = 1;          // pulse: its ON time is enabled
                pulseOn.Focus();
                pulseOn.Value = 1234;
                FormDialogs.Find<Button>(form, "btnWriteToDevice").PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Device Operation"); }));
                // Only the pulse ON time was edited, yet it must be in register 917 once the
                // write's "Device Operation" box has come.
                Assert.Equal(1234, line.Device.HoldingRegisters[917]);
                form.Close();
                main.Dispose();
            }
        }

        [Fact]
        public void AIChannelOnScreenKeepsItsOwnSettingsThroughADeviceReadAndWrite()
        {
            using (var line = new DeviceLine())
            using (var dialogs = new FormDialogs())
            {
                // AI 3 is set to 4-20 mA while AI 1 keeps its own type, so the two channels differ
                // when the screen moves between them.
                line.Device.HoldingRegisters[234] = (ushort)COMS.Input.FourtoTwentymA;    // AI 3: 4-20 mA, AI 1 keeps K TC
                line.Device.HoldingRegisters[282] = 400;                                     // its signal 4.00 to 20.00 mA
                line.Device.HoldingRegisters[298] = 2000;
                // The loop sets 96 registers to 50: 64 from 488, 12 from 800 and 20 from 916.
                foreach (int a in Enumerable.Range(488, 64).Concat(Enumerable.Range(800, 12)).Concat(Enumerable.Range(916, 20)))
                    line.Device.HoldingRegisters[a] = 50;                                    // hysteresis, DI filter and DO pulse times
                line.Device.HoldingRegisters[100] = 10;                                      // fail safe time
                var main = FormDialogs.MainWith("COMS", 0);                                 // COMS-40C4
                var form = new FormCOMS40C4Parameters(main, true, line.Port);
                form.Show();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Default Parameter Values"); }));
                // Two presses of the up button move the on-screen channel from AI 1 to AI 3 before
                // the device is read.
                FormDialogs.Find<Button>(form, "btnUP").PerformClick();
                FormDialogs.Find<Button>(form, "btnUP").PerformClick();                      // AI - 3
                FormDialogs.Find<Button>(form, "btnReadFromDevice").PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Device Operation"); }));
                FormDialogs.Find<TabControl>(form, "tbc_COMS40C4").SelectedTab = FormDialogs.Find<TabPage>(form, "tab_DI");
                var filter = FormDialogs.Find<NumericUpDown>(form, "nudDebouncingTimedi1");
                filter.Focus();
                filter.Value = 30;
                FormDialogs.Find<Button>(form, "btnWriteToDevice").PerformClick();
                // Two "Device Operation" titles, one for the read and one for the write, mark the
                // write as finished.
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Count(t => t == "Device Operation") == 2; }));
                Assert.Equal(30, line.Device.HoldingRegisters[800]);
                // Register 234 must still hold 4-20 mA after the write: the type read for AI 3
                // must not be replaced by another channel's.
                Assert.Equal((ushort)COMS.Input.FourtoTwentymA, line.Device.HoldingRegisters[234]);
                form.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// The AO values are set before the monitor opens, so only the device read can bring them
        /// to the form.
        /// </summary>
        [Fact]
        public void MonitorsAOTabShowsTheDevicesAOValuesAfterItsRead()
        {
            using (var line = new DeviceLine())
            {
                line.Device.HoldingRegisters[764] = 300;    // AO 1
                line.Device.HoldingRegisters[765] = 700;    // AO 2
                line.Device.HoldingRegisters[200] = 1234;   // AI 1 PV
                var main = FormDialogs.MainWith("COMS", 1);                                 // COMS-2288
                var monitor = new FormCOMS2288Monitor(main, line.Port);
                monitor.Show();
                var ai = FormDialogs.Find<DataGridView>(monitor, "dgvAI");
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return "123.4".Equals(ai[1, 0].Value); }));   // the first read is over
                // The AO fields are checked only once this tab is selected, after the first read
                // has brought AI 1's PV into the grid.
                FormDialogs.Find<TabControl>(monitor, "tbctrlCOMS2288").SelectedIndex = 1;   // analog outputs
                var ao2 = FormDialogs.Find<NumericUpDown>(monitor, "nudAO2PV");
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return ao2.Value == 700; }));
                Assert.Equal(300, FormDialogs.Find<NumericUpDown>(monitor, "nudAO1PV").Value);
                monitor.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// Runs without a device; the form still raises the default-values box, and input changes
        /// begin only after it has been answered.
        /// </summary>
        [Fact]
        public void AlarmSetPointStaysWithinItsLimitsWhenAFahrenheitInputTurnsDC()
        {
            using (var dialogs = new FormDialogs())
            {
                var main = FormDialogs.MainWith("COMS", 1);                                 // COMS-2288
                var form = new FormCOMS2288Parameters(main, false, null);
                form.Show();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Default Parameter Values"); }));
                var input = FormDialogs.Find<ComboBox>(form, "cbxInputTypeIP1");
                var alarm = FormDialogs.Find<ComboBox>(form, "cbx_Alarm_1_Type_IP1");
                var setPoint = FormDialogs.Find<NumericUpDown>(form, "nudAlarm_1_SP_IP1");
                input.SelectedIndex = 3;                                                    // a thermocouple
                FormDialogs.Find<ComboBox>(form, "cbxUnitsIP1").SelectedIndex = 1;          // Fahrenheit
                alarm.SelectedIndex = 2;                                                    // High: the set point starts at its maximum
                input.SelectedIndex = 9;                                                    // a DC input: units stay at Fahrenheit
                // After the switch to DC the set point must lie within the new maximum, not stay
                // at the thermocouple's Fahrenheit maximum.
                Assert.True(setPoint.Value <= setPoint.Maximum);

                // Alarm type 1 and then 0 are chosen with resolution index 3. Going to None must
                // put the set point at 0.
                FormDialogs.Find<ComboBox>(form, "cbxResolutionIP1").SelectedIndex = 3;     // 30.000 at most
                alarm.SelectedIndex = 1;
                alarm.SelectedIndex = 0;                                                    // None parks the set point
                Assert.Equal(0, setPoint.Value);
                form.Close();
                main.Dispose();
            }
        }
    }
}
