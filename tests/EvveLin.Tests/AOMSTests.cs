using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    /// <summary>
    /// Drives the AOMS class against a local Modbus peer, and its parameter form through FormMain,
    /// with the dialogs' titles collected by FormDialogs.
    /// </summary>
    public class AOMSTests
    {
        public AOMSTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
        }

        [Fact]
        public void ParameterFileComesBackAndAnotherVersionsFileIsRefused()
        {
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = new FormMain();
                main.Show();
                var model = FormDialogs.Find<ComboBox>(main, "cbxModel");
                model.SelectedIndex = model.FindStringExact("AOMS");
                FormDialogs.Find<ComboBox>(main, "cbxVersion").SelectedIndex = 0;           // AOMS-4U
                var saved = new FormAOMSParameters(main, false);
                saved.Show();
                FormDialogs.Find<NumericUpDown>(saved, "nudAO1High").Focus();              // entering a channel group marks the values edited
                FormDialogs.Find<NumericUpDown>(saved, "nudAO1High").Value = 500;
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                // A second form reads the file back, so the value can only come from the file and
                // not from the first form.
                var loaded = new FormAOMSParameters(main, false);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(500, FormDialogs.Find<NumericUpDown>(loaded, "nudAO1High").Value);

                FormDialogs.Find<ComboBox>(main, "cbxVersion").SelectedIndex = 1;           // AOMS-8U
                var other = new FormAOMSParameters(main, false);
                other.Show();
                FormDialogs.Find<Button>(other, "btnReadFromFile").PerformClick();
                // The refused file leaves nudAO1High at 1000 rather than the saved 500.
                Assert.Equal(1000, FormDialogs.Find<NumericUpDown>(other, "nudAO1High").Value);
                // Each form opened may add a "Default Parameter Values" dialog, so those are left
                // out. The order of the rest pins write, then read, then refusal.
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
                peer.Slave.HoldingRegisters[22] = 4;        // channel 2 type 4 - 20 mA
                peer.Slave.Coils[2] = true;                 // channel 2 fail-safe enabled
                peer.Slave.HoldingRegisters[61] = 15;       // fail-safe time
                // Channel is zero-based, while registers and coils count channels from one.
                // Channel[1] is channel 2: its type is in HR 22 and its fail-safe in coil 2.
                // Channel[2]'s range high is in HR 39.
                var aoms = new AOMS(4, AOMS.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                aoms.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => aoms.DeviceCommState != AOMS.CommunicationState.InProgress));
                // For AOMS a finished exchange ends in Over.
                Assert.Equal(AOMS.CommunicationState.Over, aoms.DeviceCommState);
                Assert.Equal(4, aoms.Channel[1].AOType);
                Assert.True(aoms.Channel[1].AOFailSafeEnable);
                Assert.Equal(15, aoms.FailSafeTime);

                aoms.Channel[2].AORangeHigh = 2500;
                aoms.Channel[3].AOFailSafeEnable = true;
                aoms.FailSafeTime = 40000;                  // past 30000: kept at 15
                aoms.WriteToDevice();
                Assert.True(TcpPeer.WaitFor(() => aoms.DeviceCommState != AOMS.CommunicationState.InProgress));
                Assert.Equal(AOMS.CommunicationState.Over, aoms.DeviceCommState);
                // HR 61 still holds 15, so the out-of-range time is left out while the in-range
                // channel values go out in the same write.
                Assert.Equal(2500, peer.Slave.HoldingRegisters[39]);
                Assert.True(peer.Slave.Coils[4]);
                Assert.Equal(15, peer.Slave.HoldingRegisters[61]);
            }
        }
    }
}
