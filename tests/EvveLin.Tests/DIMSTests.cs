/*
 * Tests the DIMS class against the TcpPeer Modbus slave and through FormMain's parameter form. The
 * first test reads filter times and the contact type, writes edits while holding back one
 * over-limit filter time, then reads again. The second polls discrete inputs and writes an
 * acknowledge coil. The third saves a form to a file, loads it into a second form, and has the
 * load refused once the main window's version changes.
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
    /// The DIMS device class as its parameter and monitor forms drive it, and the parameter form's
    /// files.
    /// </summary>
    public class DIMSTests
    {
        /// <summary>FormMain's control libraries come from the program's embedded resources.</summary>
        public DIMSTests()
        {
            // xUnit builds a fresh instance for each test, so attaching here puts the resolver in
            // place before every test.
            Costura.AssemblyLoader.Attach(true);
        }

        /// <summary>
        /// Fails the test if the wait for the caller's read or write to leave InProgress returns
        /// false, or if the exchange ends in any state other than Over.
        /// </summary>
        static void Done(DIMS dims)
        {
            Assert.True(TcpPeer.WaitFor(() => dims.DeviceCommState != DIMS.CommunicationState.InProgress));
            Assert.Equal(DIMS.CommunicationState.Over, dims.DeviceCommState);
        }

        [Fact]
        public void SettingsAreReadAndWrittenAndAFilterTimePastItsLimitIsNotSent()
        {
            using (var peer = new TcpPeer())
            {
                // Register 13 reads into Channel[2]; likewise Channel[1]'s filter time is written
                // to register 12 below.
                peer.Slave.HoldingRegisters[13] = 300;      // channel 3 filter time
                peer.Slave.HoldingRegisters[14] = 40;       // channel 4 filter time
                peer.Slave.HoldingRegisters[1598] = 1;      // wet contact
                var dims = new DIMS(8, DIMS.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                dims.ReadFromDevice();
                Done(dims);
                Assert.Equal(300, dims.Channel[2].FilterTime);
                Assert.Equal(1, dims.Channel.DiType);

                dims.Channel[1].FilterTime = 999;
                // 30001 is past the filter-time limit, so this value is held back and register 14
                // keeps 40.
                dims.Channel[3].FilterTime = 30001;
                dims.Channel.DiType = 0;
                dims.WriteToDevice();
                Done(dims);
                Assert.Equal(999, peer.Slave.HoldingRegisters[12]);
                Assert.Equal(40, peer.Slave.HoldingRegisters[14]);
                Assert.Equal(0, peer.Slave.HoldingRegisters[1598]);

                // A local edit made after the write is overwritten by the next read, which brings
                // back the 999 the slave now holds.
                dims.Channel[1].FilterTime = 5;
                dims.ReadFromDevice();
                Done(dims);
                Assert.Equal(999, dims.Channel[1].FilterTime);
            }
        }

        [Fact]
        public void PollShowsTheDiscreteInputsAndTheAcknowledgeReachesItsCoil()
        {
            using (var peer = new TcpPeer())
            {
                // Input 16 maps to Channel[15]; inputs 19 and 41 map to Channel[2] and Channel[8].
                peer.Slave.DiscreteInputs[16] = true;       // channel 16 status
                peer.Slave.DiscreteInputs[19] = true;       // channel 3 latched high
                peer.Slave.DiscreteInputs[41] = true;       // channel 9 latched low
                var dims = new DIMS(16, DIMS.Application.Monitor, peer.Handler, 255);
                peer.Handler.Start();
                dims.EnablePeriodicMonitoring(1);
                // Polling runs in the background, so the test waits until one preset input shows
                // and then checks the others.
                Assert.True(TcpPeer.WaitFor(() => dims.Channel[8].latchLowStatus));
                Assert.True(dims.Channel[15].currentStatus && dims.Channel[2].latchHighStatus);
                Assert.False(dims.Channel[2].currentStatus || dims.Channel[8].latchHighStatus);

                dims.Channel[8].latchLowAcknowledge = true;
                dims.WriteToDevice();
                Done(dims);
                // The latched-low acknowledge for channel 9 lands on coil 141, while coil 125 must
                // stay clear.
                Assert.True(peer.Slave.Coils[141]);
                Assert.False(peer.Slave.Coils[125]);
            }
        }

        [Fact]
        public void ParameterFileComesBackAndAnotherVersionsFileIsRefused()
        {
            // The dialog answerer is made before any form is shown, so its timer can give this
            // unique temp file name to each save and open dialog.
            using (var dialogs = new FormDialogs { FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") })
            {
                var main = new FormMain();
                main.Show();
                var model = FormDialogs.Find<ComboBox>(main, "cbxModel");
                model.SelectedIndex = model.FindStringExact("DIMS");
                var version = FormDialogs.Find<ComboBox>(main, "cbxVersion");
                version.SelectedIndex = 2;                                      // DIMS-816R (8CH)
                var saved = new FormDIMSParameters(main, false);
                saved.Show();
                saved.ActiveControl = FormDialogs.Find<NumericUpDown>(saved, "nudDebouncingTimedi3");  // entering a channel group marks the values edited
                FormDialogs.Find<NumericUpDown>(saved, "nudDebouncingTimedi3").Value = 250;
                FormDialogs.Find<ComboBox>(saved, "cbxDIType").SelectedIndex = 1;           // wet contact
                FormDialogs.Find<Button>(saved, "btnWriteToFile").PerformClick();

                var loaded = new FormDIMSParameters(main, false);
                loaded.Show();
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                Assert.Equal(250, FormDialogs.Find<NumericUpDown>(loaded, "nudDebouncingTimedi3").Value);
                Assert.Equal(1, FormDialogs.Find<ComboBox>(loaded, "cbxDIType").SelectedIndex);

                // Switching the main window to another version makes the same file a mismatch for
                // the form that just loaded it.
                version.SelectedIndex = 0;                                      // DIMS-8
                FormDialogs.Find<Button>(loaded, "btnReadFromFile").PerformClick();
                // The default-values message is dropped from the titles, leaving only the write,
                // the read and the refusal, in order.
                Assert.Equal(new[] { "File Write", "File Read", "Versions Mismatch" }, dialogs.Titles.Where(t => t != "Default Parameter Values"));

                saved.Close();
                loaded.Close();
                main.Dispose();
                File.Delete(dialogs.FileName);
            }
        }
    }
}
