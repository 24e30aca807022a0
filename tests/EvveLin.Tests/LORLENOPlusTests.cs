/*
 * Tests the LORLENO Plus forms and the AIMSPLUS class they use. The file test saves a range high
 * from one parameter form and loads it into a second. It then opens a third form under another
 * version, whose load is refused. The device test reads and writes scaled settings through
 * TcpPeer, and the monitor test lets the monitor form poll the peer and checks the grid text and
 * which alarm lamp is lit.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Bulb;
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    public class LORLENOPlusTests
    {
        public LORLENOPlusTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
        }

        [Fact]
        public void ParameterFileComesBackAndAnotherVersionsFileIsRefused()
        {
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = FormDialogs.MainWith("LORLENO Plus", 0);             // LORLENO Plus-4U
                // The null serial port is cast so the call picks the SerialPort overload; these
                // tests use only the file buttons.
                var saved = new FormLORLENOPlusParameters(main, false, (SerialPort)null);
                saved.Show();
                FormDialogs.Find<NumericUpDown>(saved, "nudRangeHigh").Focus();            // entering a group marks the channel edited
                FormDialogs.Find<NumericUpDown>(saved, "nudRangeHigh").Value = 500;
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                var loaded = new FormLORLENOPlusParameters(main, false, (SerialPort)null);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(500, FormDialogs.Find<NumericUpDown>(loaded, "nudRangeHigh").Value);

                FormDialogs.Find<ComboBox>(main, "cbxVersion").SelectedIndex = 4;           // LORLENO Plus-8U
                var other = new FormLORLENOPlusParameters(main, false, (SerialPort)null);
                other.Show();
                FormDialogs.Find<Button>(other, "btnReadFromFile").PerformClick();
                // The refused file leaves this form's range high at 1000 rather than the saved
                // 500.
                Assert.Equal(1000, FormDialogs.Find<NumericUpDown>(other, "nudRangeHigh").Value);
                Assert.Equal(new[] { "File Write", "File Read", "Versions Mismatch" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                other.Close();
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }

        [Fact]
        public void DeviceReadsSettingsAndWritesOnlyTheValuesWithinLimits()
        {
            using (var peer = new TcpPeer())
            {
                // Input type 10 with resolution code 2 puts channel 2 at two decimals, so the raw
                // 5000 reads as 50.00.
                peer.Slave.HoldingRegisters[84] = 10;       // channel 2 input type 4 - 20 mA
                peer.Slave.HoldingRegisters[116] = 2;       // and resolution 0.01
                peer.Slave.HoldingRegisters[148] = 5000;    // channel 2 range high
                peer.Slave.HoldingRegisters[196] = 1000;    // channel 2 alarm 1 set point
                var device = new AIMSPLUS(4, AIMSPLUS.LORLENOPlusVersion.Universal, AIMSPLUS.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                device.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => device.DeviceCommState != AIMSPLUS.CommunicationState.InProgress));
                Assert.Equal(AIMSPLUS.CommunicationState.Over, device.DeviceCommState);
                Assert.Equal(50, device.Channel[1].DCRangeHigh);

                // Only AL1SP is out of range, so one error is listed and only the range high is
                // written.
                device.Channel[1].DCRangeHigh = 75.5;
                device.Channel[1].AL1SP = 350;              // past 300.00, the limit at 0.01
                Assert.Single(device.GetParaValueErrors());
                device.WriteToDevice();
                Assert.True(TcpPeer.WaitFor(() => device.DeviceCommState != AIMSPLUS.CommunicationState.InProgress));
                Assert.Equal(AIMSPLUS.CommunicationState.Over, device.DeviceCommState);
                // 75.5 at two decimals is written as 75.5 × 100 = 7550, while register 196 keeps
                // 1000.
                Assert.Equal(7550, peer.Slave.HoldingRegisters[148]);
                Assert.Equal(1000, peer.Slave.HoldingRegisters[196]);
            }
        }

        [Fact]
        public void MonitorShowsEveryChannelsPVAndAlarmLamp()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[84] = 10;       // channel 2: 4 - 20 mA at 0.01
                peer.Slave.HoldingRegisters[116] = 2;
                peer.Slave.HoldingRegisters[1562] = 1234;   // channel 2 PV
                // 0x7FFF in a PV register is shown as the text Sensor Open instead of a number.
                peer.Slave.HoldingRegisters[1564] = 0x7FFF; // channel 4 PV: sensor open
                // The value 8 sets only bit 3, channel 4's bit, so exactly one lamp should light.
                peer.Slave.HoldingRegisters[1578] = 8;      // AL2 status, bit 3: channel 4
                var main = FormDialogs.MainWith("LORLENO Plus", 0);
                // The monitor form gets the peer's client directly, and its values update without
                // the handler being started here.
                var monitor = new FormLORLENOPlusMonitor(main, peer.Client);
                monitor.Show();
                var grid = FormDialogs.Find<DataGridView>(monitor, "dgv1");
                // DoEvents pumps the UI message queue during the wait, so the form's updates can
                // run on this thread before the check.
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return "Sensor Open".Equals(grid[1, 3].Value); }));
                // 1234 at two decimals is shown as 12.34.
                Assert.Equal("12.34", grid[1, 1].Value);
                Assert.Equal("Chan-4", grid[0, 3].Value);
                var lamps = monitor.Controls.OfType<LedBulb>().Where(b => b.Visible).ToList();
                var lit = lamps.Single(b => b.Color == Color.Tomato);
                // The lowest visible lamp row belongs to channel 4, the last of the four channels.
                Assert.Equal(lamps.Max(b => b.Top), lit.Top);                                               // channel 4's row
                // The second distinct lamp column from the left is the ALARM-2 column.
                Assert.Equal(lamps.Select(b => b.Left).Distinct().OrderBy(x => x).ElementAt(1), lit.Left);  // ALARM-2
                monitor.Close();
                main.Dispose();
            }
        }
    }
}
