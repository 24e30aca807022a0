/*
 * Tests the LORLENO parameter form's file round trip and the LORLENO device class. The file test
 * calls WriteToFile and ReadFromFile directly, so no dialogs are involved. It also checks that a
 * CIM Plus form refuses the file and reports the device named in it. The device test reads a range
 * through TcpPeer and writes only the in-limit value.
 */
using System.IO;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace EvveLin.Tests
{
    public class LORLENOTests
    {
        public LORLENOTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
        }

        /// <summary>
        /// Finds the channel grid by name anywhere in the form's control tree, taking the first
        /// match.
        /// </summary>
        static DataGridView Grid(Form form)
        {
            return (DataGridView)form.Controls.Find("dgvChannels", true)[0];
        }

        [Fact]
        public void ParameterFileComesBackAndAnotherModelsFileIsRefused()
        {
            string file = Path.GetTempFileName();
            var main = new FormMain();
            main.Show();
            var model = (ComboBox)main.Controls.Find("cbxModel", true)[0];
            ((ComboBox)main.Controls.Find("cbxVersion", true)[0]).SelectedIndex = 3;     // LORLENO-4U

            var saved = new FormLORLENOParameters(main, false, null);
            saved.Show();
            // Cells are addressed by column name, and the values keep their types: a double for
            // the range and a bool for the inhibit flag.
            Grid(saved).Rows[1].Cells["colRangeHigh"].Value = 500.0;
            Grid(saved).Rows[3].Cells["colAL2Inhibit"].Value = true;
            saved.WriteToFile(file);

            var loaded = new FormLORLENOParameters(main, false, null);
            loaded.Show();
            string fileDevice;
            // ReadFromFile returns whether the file was accepted and gives the device named in the
            // file through its out parameter.
            Assert.True(loaded.ReadFromFile(file, out fileDevice));
            Assert.Equal(500.0, Grid(loaded).Rows[1].Cells["colRangeHigh"].Value);
            Assert.Equal(true, Grid(loaded).Rows[3].Cells["colAL2Inhibit"].Value);

            model.SelectedIndex = model.FindStringExact("CIM Plus");
            var other = new FormCIMPLUSParameters(main, false, null);
            other.Show();
            Assert.False(other.ReadFromFile(file, out fileDevice));
            Assert.Equal("LORLENO-4U", fileDevice);
            // The refused load leaves the CIM Plus grid's range high at 1000.
            Assert.Equal(1000.0, Grid(other).Rows[1].Cells["colRangeHigh"].Value);

            saved.Close();
            loaded.Close();
            other.Close();
            main.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void DeviceReadsSettingsAndWritesOnlyTheValuesWithinLimits()
        {
            using (var peer = new TcpPeer())
            {
                peer.Slave.HoldingRegisters[84] = 15;       // channel 2 input type: 0 - 10 V
                peer.Slave.HoldingRegisters[148] = 500;     // channel 2 range high
                var lorleno = new LORLENO(4, LORLENO.LORLENOVersion.Universal, LORLENO.Application.Configuartion, peer.Handler, 255);
                peer.Handler.Start();
                lorleno.ReadFromDevice();
                Assert.True(TcpPeer.WaitFor(() => lorleno.DeviceCommState != LORLENO.CommunicationState.InProgress));
                Assert.Equal(LORLENO.CommunicationState.Over, lorleno.DeviceCommState);
                Assert.Equal(500, lorleno.Channel[1].DCRangeHigh);

                // The range low -20 is accepted, and the range high 40000 is the single error.
                lorleno.Channel[1].DCRangelLow = -20;
                lorleno.Channel[1].DCRangeHigh = 40000;
                Assert.Single(lorleno.GetParaValueErrors());
                lorleno.WriteToDevice();
                Assert.True(TcpPeer.WaitFor(() => lorleno.DeviceCommState != LORLENO.CommunicationState.InProgress));
                Assert.Equal(LORLENO.CommunicationState.Over, lorleno.DeviceCommState);
                // -20 is written as the unsigned word 65536 - 20 = 65516, and register 148 keeps
                // 500.
                Assert.Equal(65516, peer.Slave.HoldingRegisters[132]);
                Assert.Equal(500, peer.Slave.HoldingRegisters[148]);
            }
        }
    }
}
