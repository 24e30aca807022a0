using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace EvveLin.Tests
{
    /// <summary>
    /// The main window as the user drives it: the version's description, the user manual, the
    /// device version check and the device port configuration over the virtual serial line (socat
    /// pty pair) to the device stand-in, which can be unplugged.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the line and its device already
        /// exist when the loader is attached and the form is made.
        /// </summary>
        readonly DeviceLine line = new DeviceLine(false);     // the port is FormMain's to open
        /// <summary>
        /// The program-side port name, which the tests add to the forms' port lists before
        /// selecting it.
        /// </summary>
        readonly string pc;
        readonly ModbusSlave device;
        readonly FormMain main;

        public MainWindowTests()
        {
            Costura.AssemblyLoader.Attach(true);    // as Program.Main, before FormMain's types load
            pc = line.PortName;
            device = line.Device;
            main = Open();
        }

        /// <summary>
        /// NoInlining keeps FormMain out of the constructor's own JIT compilation, so FormMain's
        /// types are first resolved on entering Open, after Attach has run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static FormMain Open()
        {
            var form = new FormMain();
            // Showing the window makes it Visible, which later tests check is cleared while a
            // child form is open and restored when that form closes.
            form.Show();
            return form;
        }

        T Get<T>(string name, Control parent = null) where T : Control
        {
            // Find with true also searches nested containers. If no control has the name, indexing
            // [0] throws, and the cast throws if the control is of another type.
            return (T)(parent ?? main).Controls.Find(name, true)[0];
        }

        void Select(string model, string version)
        {
            // FindStringExact returns -1 when no item matches, which leaves the combo with no
            // selection rather than failing here.
            Get<ComboBox>("cbxModel").SelectedIndex = Get<ComboBox>("cbxModel").FindStringExact(model);
            Get<ComboBox>("cbxVersion").SelectedIndex = Get<ComboBox>("cbxVersion").FindStringExact(version);
        }

        /// <summary>Selects the model version, the monitoring task and the line's port, then Next.</summary>
        void NextToMonitor(string model, string version)
        {
            Select(model, version);
            Get<RadioButton>("rdbMonitor").Checked = true;
            // The name is added as an item first so that SelectedItem can select it.
            Get<ComboBox>("cbxPortName").Items.Add(pc);
            Get<ComboBox>("cbxPortName").SelectedItem = pc;
            // With the monitor task chosen, Next starts the device version check over the selected
            // port. The tests then wait for a monitor form or a dialog.
            Get<Button>("btnNext").PerformClick();
        }

        [Fact]
        public void EachVersionShowsItsOwnDescription()
        {
            Select("DOMS", "DOMS-816R (8CH)");
            // Only the start of the text is checked: a channel summary, a blank line, then the
            // first words of the next paragraph.
            Assert.StartsWith("8 digital output channels.\n\nOutput type", Get<RichTextBox>("tbxDescription").Text);
            Select("LORLENO Plus", "LORLENO Plus-4P");
            Assert.StartsWith("4 RTD Pt100 input channels.\n\nPer channel", Get<RichTextBox>("tbxDescription").Text);
        }

        [Fact]
        public void UserManualOfTheSelectedModelIsWrittenAndHandedOn()
        {
            // The manual is expected under the roaming application data folder. Deleting it first
            // means only this click can make the later read succeed.
            string manual = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "UserManuals", "CIMPlus.pdf");
            File.Delete(manual);
            Select("CIM Plus", "CIM Plus-8");
            // Label has no PerformClick, so the protected OnClick is invoked through reflection to
            // raise Click as a user's click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Label>("lblClickHere"), new object[] { EventArgs.Empty });
            // The written file must match the embedded resource byte for byte.
            Assert.Equal(CalibrationTool.Properties.Resources.CIM_Plus_8_16, File.ReadAllBytes(manual));
        }

        [Fact]
        public void MatchingDeviceOpensTheMonitorAndClosingItShowsTheMainWindow()
        {
            // The model's version code is read from input register 1597.
            device.InputRegisters[1597] = 1073;     // DOMS-816R (16CH)
            NextToMonitor("DOMS", "DOMS-816R (16CH)");
            // The monitor form is created on this thread, so the wait must pump messages or the
            // form would never appear.
            Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return Application.OpenForms.OfType<FormDOMS816Monitor>().Any(); }));
            Assert.False(main.Visible);
            // Closing the monitor brings the hidden main window back.
            Application.OpenForms.OfType<FormDOMS816Monitor>().First().Close();
            Assert.True(main.Visible);
        }

        [Fact]
        public void DeviceVersionOutsideTheModelsListIsReportedAsAMismatch()
        {
            device.InputRegisters[1597] = 1070;     // a DOMS of no listed version
            // The dialogs' Titles are polled for the expected title, and the using block disposes
            // the object when the test ends.
            using (var dialogs = new FormDialogs())
            {
                NextToMonitor("DOMS", "DOMS-12");
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Device Mismatch"); }));
                // On a mismatch no monitor form opens.
                Assert.False(Application.OpenForms.OfType<FormDOMSMonitor>().Any());
            }
        }

        [Fact]
        public void VersionCheckPassesWithTheDeviceIndexAndFailsWhenNobodyAnswers()
        {
            // Register 3005 holds the device version index and 3006 the firmware index, both
            // asserted after the passing check.
            device.InputRegisters[3005] = 2012;     // SIG-351D
            device.InputRegisters[3006] = 3;
            // The test opens its own port on the line and hands it to DeviceVersionHandler, so no
            // form's port is involved.
            var sp = new System.IO.Ports.SerialPort(pc, 9600);
            sp.Open();
            Get<NumericUpDown>("nudSlaveID").Value = 2;
            var check = new DeviceVersionHandler(main, sp);
            check.CheckDeviceCompability(3005);
            // The check runs asynchronously: its status stays Checking until an answer or a
            // failure.
            Assert.True(TcpPeer.WaitFor(() => check.DeviceVersionStatus != DeviceVersionHandler.Status.Checking));
            Assert.Equal(DeviceVersionHandler.Status.Failed, check.DeviceVersionStatus);

            // Id 1 is answered, so the same handler now passes and reports both indexes.
            Get<NumericUpDown>("nudSlaveID").Value = 1;
            check.CheckDeviceCompability(3005);
            Assert.True(TcpPeer.WaitFor(() => check.DeviceVersionStatus != DeviceVersionHandler.Status.Checking));
            Assert.Equal(DeviceVersionHandler.Status.Passed, check.DeviceVersionStatus);
            Assert.Equal(2012, check.DeviceVersionIndex);
            Assert.Equal(3, check.FirmwareVersionIndex);
            sp.Close();
        }

        [Fact]
        public void DomsMonitorShowsTheDeviceAgainAfterAFailedRead()
        {
            device.InputRegisters[1597] = 1071;     // DOMS-12
            // Coil 2 drives the DO-2 radio button that the second read must set.
            device.Coils[2] = true;                 // DO-2 on
            using (var dialogs = new FormDialogs())
            {
                NextToMonitor("DOMS", "DOMS-12");
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return Application.OpenForms.OfType<FormDOMSMonitor>().Any(); }));
                var monitor = Application.OpenForms.OfType<FormDOMSMonitor>().First();
                // Pulling the plug makes the next read fail with a "Communication Failure" dialog,
                // and the same monitor must recover once it is plugged back in.
                line.Plug.Pulled = true;
                Get<Button>("btnReadFromDevice", monitor).PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Contains("Communication Failure"); }));
                line.Plug.Pulled = false;
                Get<Button>("btnReadFromDevice", monitor).PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return Get<RadioButton>("rdbDO2On", monitor).Checked; }));
                monitor.Close();
            }
        }

        [Fact]
        public void DevicePortSettingsAreReadAndNewOnesWritten()
        {
            // Registers 1 to 3 hold the slave id, the baud rate index and the parity index. These
            // indexes match the combo boxes' SelectedIndex.
            device.HoldingRegisters[1] = 5;         // slave id
            device.HoldingRegisters[2] = 3;         // 19200 bps
            device.HoldingRegisters[3] = 1;         // Even
            using (var dialogs = new FormDialogs())
            {
                Get<RadioButton>("rdbPortConfig").Checked = true;
                Get<Button>("btnNext").PerformClick();
                var form = Application.OpenForms.OfType<FormDeviceCommPort>().Single();
                Get<ComboBox>("cbxPortName", form).Items.Add(pc);
                Get<ComboBox>("cbxPortName", form).SelectedItem = pc;
                Get<Button>("btnRead", form).PerformClick();
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return Get<NumericUpDown>("nudSlaveID", form).Value == 5; }));
                Assert.Equal(3, Get<ComboBox>("cbxBaudRate", form).SelectedIndex);
                Assert.Equal(1, Get<ComboBox>("cbxParity", form).SelectedIndex);

                Get<NumericUpDown>("nudSlaveID", form).Value = 7;
                Get<ComboBox>("cbxBaudRate", form).SelectedIndex = 1;
                Get<ComboBox>("cbxParity", form).SelectedIndex = 2;
                Get<Button>("btnWrite", form).PerformClick();
                // The write raises two "Device Update" dialogs, so the wait counts titles instead
                // of looking for one.
                Assert.True(TcpPeer.WaitFor(() => { Application.DoEvents(); return dialogs.Titles.Count(t => t == "Device Update") == 2; }));
                // Registers 1 to 3 now hold id 7, baud index 1 and parity index 2, exactly as
                // selected.
                Assert.Equal(new ushort[] { 7, 1, 2 }, device.HoldingRegisters.Skip(1).Take(3));
                form.Close();
                Assert.True(main.Visible);
            }
        }

        public void Dispose()
        {
            main.Dispose();
            line.Dispose();
        }
    }
}
