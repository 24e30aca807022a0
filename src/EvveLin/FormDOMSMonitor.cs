/*
 * Lets the user set and read back twelve on/off outputs of a device over the serial port passed in
 * by the parent form. Load wraps the port in a CommunicationHandler, builds a DOMS object for the
 * parent's device ID, starts the handler and a one-second timer. The Write and Read buttons only
 * start a transfer and raise a flag; the timer tick waits until the transfer leaves InProgress,
 * then a write is followed by a read, and a finished read is copied back into the radio buttons.
 * Closing stops the handler, closes the port and shows the parent again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus;
using Devices;

/* Library Dependency */
using PPIGroupBoxLib;
using PPIComboBoxLib;
using PPINumericUpDownLib;

namespace EvveLin
{
    public partial class FormDOMSMonitor : Form
    {
        private FormMain parent;
        private CommunicationHandler commHandler;
        private SerialPort sp;
        private DOMS doms;
        /// <summary>
        /// writeRequest and readRequest form a two-step sequence that the timer tick advances:
        /// write, then read, then refresh of the radio buttons.
        /// </summary>
        private bool configParaNotUpdated, writeRequest, readRequest;

        public FormDOMSMonitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            this.sp = sp;
            InitializeComponent();
        }

        private void FormDOMSMonitor_Load(object sender, EventArgs e)
        {
            commHandler = new CommunicationHandler(sp);
            doms = new DOMS(DOMS.Application.Monitor, commHandler, (byte)parent.DeviceID);
            commHandler.Start();
            periodicTimer.Interval = 1000;
            periodicTimer.Start();
            lblModelName.Text = parent.VersionName;
            this.StartPosition = FormStartPosition.CenterScreen;            
        }

        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");
            if (writeRequest || readRequest)
            {
                // Returning here leaves both flags set, so the next tick checks the same stage
                // again.
                if (doms.DeviceCommState == DOMS.CommunicationState.InProgress) return;
                if (writeRequest)
                {
                    writeRequest = false;
                    // After a write, the device is read back so the radio buttons end up showing
                    // what the device actually holds.
                    readRequest = true;
                    doms.ReadFromDevice();
                    periodicTimer.Start();
                }
                else if (readRequest)
                {
                    readRequest = false;
                    // The first twelve entries are the ON buttons and the next twelve are the OFF
                    // buttons, so entries i and 12 + i belong to the same output. For example, i =
                    // 2 pairs rdbDO3On with rdbDO3Off.
                    List<RadioButton> dos = new List<RadioButton>() { rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On, rdbDO5On, rdbDO6On, rdbDO7On, rdbDO8On, rdbDO9On, rdbDO10On, rdbDO11On, rdbDO12On, rdbDO1Off, rdbDO2Off, rdbDO3Off, rdbDO4Off, rdbDO5Off, rdbDO6Off, rdbDO7Off, rdbDO8Off, rdbDO9Off, rdbDO10Off, rdbDO11Off, rdbDO12Off };
                    for(int i = 0; i < dos.Count/2; i++)
                    {
                        if(doms.Channel[i].OutputStatus)
                        {
                            // Checking one button of a pair clears the other, because both sit in
                            // the same group box.
                            dos[i].Checked = true;
                        }
                        else
                        {
                            dos[12 + i].Checked = true;
                        }
                    }
                }
                if (doms.DeviceCommState == DOMS.CommunicationState.Failed)
                {
                    StringBuilder msgToDisplay = new StringBuilder();
                    msgToDisplay.AppendLine("Failed to communicate with Device.");
                    if (doms.DeviceInCommError)
                    {
                        msgToDisplay.AppendLine("The possible causes are:");
                        msgToDisplay.AppendLine("1. One or more Communiction Parameter settings for");
                        msgToDisplay.AppendLine("    PC and Device mismatch.");
                        msgToDisplay.AppendLine("2. Device not connected or Communication-Link broken.");
                    }
                    else msgToDisplay.AppendLine("Noisy or Loose Communication Link");
                    // The timer is stopped before the modal box so ticks do not stack more boxes,
                    // and restarts after OK so that a later read is shown.
                    periodicTimer.Stop();
                    MessageBox.Show(msgToDisplay.ToString(), "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    periodicTimer.Start();
                }
                return;
            }
            // With no transfer pending, this box is shown again on every tick after OK for as long
            // as DeviceInCommError stays set.
            if (doms.DeviceInCommError)
            {
                periodicTimer.Stop();
                MessageBox.Show("Failed to communicate with Device", "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                periodicTimer.Start();
                return;
            }
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            List<RadioButton> doOn = new List<RadioButton>() { rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On, rdbDO5On, rdbDO6On, rdbDO7On, rdbDO8On, rdbDO9On, rdbDO10On, rdbDO11On, rdbDO12On };
            for (int i = 0; i < doOn.Count; i++)
            {
                // Channel[i] corresponds to output i + 1, in the same order as the list above.
                if (doOn[i].Checked) doms.Channel[i].OutputStatus = true;
                else doms.Channel[i].OutputStatus = false;
            }
            doms.WriteToDevice();
            // The flag is raised after the write has started, so the next tick that finds the
            // transfer no longer in progress moves on to the read-back.
            writeRequest = true;
        }

        private void FormDOMSMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            commHandler.Stop();
            commHandler = null;
            doms = null;
            if (sp != null && sp.IsOpen) sp.Close();
            parent.Show();
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            doms.ReadFromDevice();
            // Skips the write step and goes straight to the stage that copies channel states into
            // the radio buttons.
            readRequest = true;
        }
    }
}
