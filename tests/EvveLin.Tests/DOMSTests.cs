/*
 * Tests the DOMS-12 (DOMS) and DOMS-816R (DOMS816) classes against the TcpPeer slave and through
 * their parameter forms. The device tests preset holding registers and coils and read them. They
 * then change values, including one past its limit, write, and check which values reached the
 * slave. The file tests save one form, load it into another, then switch the main window's version
 * so that the same file is refused. Done takes a predicate because the two classes have separate
 * CommunicationState types.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    /// <summary>
    /// The DOMS-12 and DOMS-816R device classes as their parameter and monitor forms drive them, and
    /// their parameter forms' files (one class: both share the DOMSDevice channel count).
    /// </summary>
    public class DOMSTests
    {
        /// <summary>FormMain's control libraries come from the program's embedded resources.</summary>
        public DOMSTests()
        {
            // xUnit makes a new instance for each test, so attaching here covers every test,
            // including those that create FormMain.
            Costura.AssemblyLoader.Attach(true);
        }

        /// <summary>
        /// Fails the test unless the predicate turns false within TcpPeer.WaitFor's wait; callers
        /// assert Over themselves where the end state matters.
        /// </summary>
        static void Done(Func<bool> inProgress)
        {
            Assert.True(TcpPeer.WaitFor(() => !inProgress()));
        }

        [Fact]
        public void Doms12SettingsAreReadAndWrittenAndAFailSafeTimePastItsLimitIsNotSent()
        {
            using (var peer = new TcpPeer())
            {
                // Register 7, DO-2's pulse train, reads into Channel[1] as OutputType 2, and coil
                // 27 into Channel[2].FailSafeStatus.
                peer.Slave.HoldingRegisters[5] = 45;        // fail-safe time
                peer.Slave.HoldingRegisters[7] = 2;         // DO-2 pulse train
                peer.Slave.Coils[27] = true;                // DO-3 fail-safe status ON
                var doms = new DOMS(DOMS.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                doms.ReadFromDevice();
                Done(() => doms.DeviceCommState == DOMS.CommunicationState.InProgress);
                Assert.Equal(2, doms.Channel[1].OutputType);
                Assert.True(doms.Channel[2].FailSafeStatus);

                // Three edits follow: one valid pulse OFF time, one fail-safe enable, and a
                // fail-safe time of 301, which is past its limit.
                doms.Channel[11].PulseOFFTime = 777;
                doms.Channel[2].FailSafeEnable = true;
                doms.FailSafeTime = 301;
                // The effect of this call shows after the write as the 1 checked in register 42.
                doms.SavePulseTimeToFEE();
                doms.WriteToDevice();
                Done(() => doms.DeviceCommState == DOMS.CommunicationState.InProgress);
                Assert.Equal(DOMS.CommunicationState.Over, doms.DeviceCommState);
                // DO-12's pulse OFF time lands in register 41, and DO-3's fail-safe enable lands
                // on coil 15.
                Assert.Equal(777, peer.Slave.HoldingRegisters[41]);
                Assert.True(peer.Slave.Coils[15]);
                // The over-limit 301 is not sent, so the preset 45 remains.
                Assert.Equal(45, peer.Slave.HoldingRegisters[5]);
                Assert.Equal(1, peer.Slave.HoldingRegisters[42]);
            }
        }

        [Fact]
        public void Doms12OutputsAreReadAndTheOnesSetReachTheCoils()
        {
            using (var peer = new TcpPeer())
            {
                // Outputs map to coils by their number from 1, so Channel[1] is coil 2 and
                // Channel[11] is coil 12.
                peer.Slave.Coils[2] = true;                 // DO-2 on
                var doms = new DOMS(DOMS.Application.Monitor, peer.Handler, 255);
                peer.Handler.Start();
                doms.ReadFromDevice();
                Done(() => doms.DeviceCommState == DOMS.CommunicationState.InProgress);
                Assert.True(doms.Channel[1].OutputStatus);
                Assert.False(doms.Channel[0].OutputStatus);

                // One output is cleared and another is set in the same write; both changes must
                // reach their coils.
                doms.Channel[1].OutputStatus = false;
                doms.Channel[11].OutputStatus = true;
                doms.WriteToDevice();
                Done(() => doms.DeviceCommState == DOMS.CommunicationState.InProgress);
                Assert.False(peer.Slave.Coils[2]);
                Assert.True(peer.Slave.Coils[12]);
            }
        }

        [Fact]
        public void Doms816SixteenthChannelIsReadAndWrittenAndAPulseTimePastItsLimitIsNotSent()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[21] = 1;        // DO-16 single pulse
                peer.Slave.HoldingRegisters[37] = 66;       // DO-16 pulse ON time
                peer.Slave.HoldingRegisters[53] = 415;      // DO-16 pulse OFF time
                // With 16 here, Channel[15] exists and maps to DO-16, whose registers are preset
                // above.
                var doms = new DOMS816(16, DOMS816.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                doms.ReadFromDevice();
                Done(() => doms.DeviceCommState == DOMS816.CommunicationState.InProgress);
                Assert.Equal(1, doms.Channel[15].OutputType);
                Assert.Equal(66, doms.Channel[15].PulseONTime);

                doms.Channel[15].PulseONTime = 999;
                // The ON time 999 is within limits and is written; the OFF time 30001 is past its
                // limit, so register 53 keeps 415.
                doms.Channel[15].PulseOFFTime = 30001;
                doms.Channel[15].FailSafeEnable = true;
                doms.WriteToDevice();
                Done(() => doms.DeviceCommState == DOMS816.CommunicationState.InProgress);
                Assert.Equal(DOMS816.CommunicationState.Over, doms.DeviceCommState);
                Assert.Equal(999, peer.Slave.HoldingRegisters[37]);
                Assert.Equal(415, peer.Slave.HoldingRegisters[53]);
                // DO-16's fail-safe enable is coil 32 = 16 + 16.
                Assert.True(peer.Slave.Coils[32]);
            }
        }

        [Fact]
        public void Doms816OutputsAreReadAndTheOnesSetReachTheCoils()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.Coils[8] = true;                 // DO-8 on
                var doms = new DOMS816(8, DOMS816.Application.Monitor, peer.Handler, 255);
                peer.Handler.Start();
                doms.ReadFromDevice();
                Done(() => doms.DeviceCommState == DOMS816.CommunicationState.InProgress);
                Assert.True(doms.Channel[7].OutputStatus);

                doms.Channel[0].OutputStatus = true;
                doms.WriteToDevice();
                Done(() => doms.DeviceCommState == DOMS816.CommunicationState.InProgress);
                // Coil 8 must still be on, so setting Channel[0] does not clear the output read
                // earlier.
                Assert.True(peer.Slave.Coils[1] && peer.Slave.Coils[8]);
            }
        }

        [Fact]
        public void Doms12ParameterFileComesBackAndAnotherVersionsFileIsRefused()
        {
            // FormDialogs is made first, so its timer answers the save and open dialogs with this
            // unique temp file and records each message box title.
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = new FormMain();
                main.Show();
                var model = FormDialogs.Find<ComboBox>(main, "cbxModel");
                model.SelectedIndex = model.FindStringExact("DOMS");
                var version = FormDialogs.Find<ComboBox>(main, "cbxVersion");
                version.SelectedIndex = 0;                                      // DOMS-12
                var saved = new FormDOMSParameters(main, false);
                saved.Show();
                saved.ActiveControl = FormDialogs.Find<ComboBox>(saved, "cbxDO2Type");      // entering a channel group marks the values edited
                FormDialogs.Find<ComboBox>(saved, "cbxDO2Type").SelectedIndex = 2;
                FormDialogs.Find<NumericUpDown>(saved, "nudPulseOnTimeDO2").Value = 25;
                // The write goes through a save dialog answered with FileName, and its message
                // adds the File Write title.
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                var loaded = new FormDOMSParameters(main, false);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(2, FormDialogs.Find<ComboBox>(loaded, "cbxDO2Type").SelectedIndex);
                Assert.Equal(25, FormDialogs.Find<NumericUpDown>(loaded, "nudPulseOnTimeDO2").Value);

                // The DOMS-12 file is refused once the main window switches to the 8-channel
                // DOMS-816R, even though the loaded form was opened as DOMS-12.
                version.SelectedIndex = 1;                                      // DOMS-816R (8CH)
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                // The default-values message is filtered out, so the list holds only the three
                // file-action titles, in the order they appeared.
                Assert.Equal(new[] { "File Write", "File Read", "Versions Mismatch" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }

        [Fact]
        public void Doms816ParameterFileKeepsTheSixteenthChannelAndAnotherVersionsFileIsRefused()
        {
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = new FormMain();
                main.Show();
                var model = FormDialogs.Find<ComboBox>(main, "cbxModel");
                model.SelectedIndex = model.FindStringExact("DOMS");
                var version = FormDialogs.Find<ComboBox>(main, "cbxVersion");
                version.SelectedIndex = 2;                                      // DOMS-816R (16CH)
                var saved = new FormDOMS816Parameters(main, false);
                saved.Show();
                // Both the saving and the loading form page forward before touching the DO8 box,
                // since on the second page it stands for DO-16.
                FormDialogs.Find<Button>(saved, "btnNext").PerformClick();                  // DO-9 .. DO-16
                // Activating the control before the edit is what marks the channel group edited,
                // as in the DOMS-12 test.
                saved.ActiveControl = FormDialogs.Find<NumericUpDown>(saved, "nudPulseOnTimeDO8");
                FormDialogs.Find<NumericUpDown>(saved, "nudPulseOnTimeDO8").Value = 999;    // DO-16
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                var loaded = new FormDOMS816Parameters(main, false);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                FormDialogs.Find<Button>(loaded, "btnNext").PerformClick();
                Assert.Equal(999, FormDialogs.Find<NumericUpDown>(loaded, "nudPulseOnTimeDO8").Value);

                // Dropping to the 8-channel version makes the 16-channel file a mismatch.
                version.SelectedIndex = 1;                                      // DOMS-816R (8CH)
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(new[] { "File Write", "File Read", "Versions Mismatch" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }
    }
}
