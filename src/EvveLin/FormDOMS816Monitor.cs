/*
 * Lets a user view and set the on/off state of 8 or 16 digital outputs on a device reached through
 * a serial port. On load the form picks the channel count from the parent's version index, shows
 * or hides the upper eight channel boxes and resizes itself, then builds a CommunicationHandler
 * and a DOMS816 object around the port and starts a one-second timer. The Read and Write buttons
 * queue a request on the device object and raise a flag. Each timer tick waits until the device is
 * no longer busy; it turns a finished write into a follow-up read, and copies a finished read into
 * the radio buttons. Closing the form stops the handler, closes the port and shows the parent
 * again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using Modbus;
using Devices;

namespace EvveLin
{
    public partial class FormDOMS816Monitor : Form
    {
        private FormMain parent;
        private CommunicationHandler commHandler;
        private SerialPort sp;
        private Devices.DOMS816 doms;

        private bool configParaNotUpdated;
        /// <summary>
        /// Set by the button handlers and cleared by the timer tick once the device is no longer
        /// busy; a finished write clears writeRequest and sets readRequest in its place.
        /// </summary>
        private bool writeRequest;
        private bool readRequest;

        private int chanCounts = 16;

        public FormDOMS816Monitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            this.sp = sp;

            InitializeComponent();
        }

        /// <summary>
        /// Version index 2 gives 16 channels; 0, 1 and any other value give 8.
        /// </summary>
        private void GetChannelsAndVersion()
        {
            switch (parent.VersionIndex)
            {
                case 0:
                    chanCounts = 8;
                    break;
                case 1:
                default:
                    chanCounts = 8;
                    break;
                case 2:
                    chanCounts = 16;
                    break;
            }
        }

        private void FormDOMS816Monitor_Load(object sender, EventArgs e)
        {
            // Must run first, because chanCounts decides the layout below and is passed to the
            // DOMS816 constructor.
            GetChannelsAndVersion();

            // The form is first collapsed to the 8-channel layout, then expanded again when more
            // than 8 channels are present.
            gbxDO9.Visible = false;
            gbxDO10.Visible = false;
            gbxDO11.Visible = false;
            gbxDO12.Visible = false;
            gbxDO13.Visible = false;
            gbxDO14.Visible = false;
            gbxDO15.Visible = false;
            gbxDO16.Visible = false;

            btnReadFromDevice.Location = new System.Drawing.Point(475, 230);
            btnWriteToDevice.Location = new System.Drawing.Point(597, 230);
            this.Size = new Size(726, 312);

            if (chanCounts > 8)
            {
                gbxDO9.Visible = true;
                gbxDO10.Visible = true;
                gbxDO11.Visible = true;
                gbxDO12.Visible = true;
                gbxDO13.Visible = true;
                gbxDO14.Visible = true;
                gbxDO15.Visible = true;
                gbxDO16.Visible = true;

                btnReadFromDevice.Location = new System.Drawing.Point(475, 371);
                btnWriteToDevice.Location = new System.Drawing.Point(597, 371);
                this.Size = new Size(726, 457);
            }
            
            commHandler = new CommunicationHandler(sp);
            doms = new Devices.DOMS816(
                chanCounts,
                Devices.DOMS816.Application.Monitor,
                commHandler,
                (byte)parent.DeviceID
                );

            // Started only after the device object has been built on top of the handler.
            commHandler.Start();

            periodicTimer.Interval = 1000;
            periodicTimer.Start();

            lblModelName.Text = parent.VersionName;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");

            if (writeRequest || readRequest)
            {
                // While a transfer is running the tick returns early with the flags untouched, so
                // the same request is checked again one second later; the clock above still
                // updates.
                if (doms.DeviceCommState ==
                    Devices.DOMS816.CommunicationState.InProgress)
                    return;

                // A finished write is followed by a read, so the radio buttons end up showing the
                // device's actual outputs rather than what was sent.
                if (writeRequest)
                {
                    writeRequest = false;
                    readRequest = true;

                    doms.ReadFromDevice();

                    periodicTimer.Start();
                }

                else if (readRequest)
                {
                    readRequest = false;

                    // Holds the ON buttons at 0–15 and the OFF buttons at 16–31. For example,
                    // channel 3 reading off gives i = 2 and checks RDBOn[18], which is rdbDO3Off;
                    // checking one button in a group box unchecks its partner.
                    List<RadioButton> RDBOn = new List<RadioButton>() {
                        rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On, rdbDO5On, rdbDO6On, rdbDO7On, rdbDO8On,
                        rdbDO9On, rdbDO10On, rdbDO11On, rdbDO12On, rdbDO13On, rdbDO14On, rdbDO15On, rdbDO16On,
                        rdbDO1Off, rdbDO2Off, rdbDO3Off, rdbDO4Off, rdbDO5Off, rdbDO6Off, rdbDO7Off, rdbDO8Off,
                        rdbDO9Off, rdbDO10Off, rdbDO11Off, rdbDO12Off, rdbDO13Off, rdbDO14Off, rdbDO15Off, rdbDO16Off
                    };

                    for (int i = 0; i < chanCounts; i++)
                    {
                        if (doms.Channel[i].OutputStatus == true)
                            RDBOn[i].Checked = true;
                        else
                            RDBOn[16 + i].Checked = true;
                    }
                }

                // Runs after either branch, so a failed write or read is reported on the same
                // tick. DeviceInCommError chooses between the link and settings message and the
                // noisy-link message.
                if (doms.DeviceCommState == 
                    Devices.DOMS816.CommunicationState.Failed)
                {
                    StringBuilder content = new StringBuilder();

                    content.AppendLine("Failed to communicate with Device.");
                    if (doms.DeviceInCommError == true)
                    {
                        content.AppendLine("The possible causes are:");
                        content.AppendLine("1. One or more Communiction Parameter settings for");
                        content.AppendLine("    PC and Device mismatch.");
                        content.AppendLine("2. Device not connected or Communication-Link broken.");
                    }
                    else 
                    {
                        content.AppendLine("Noisy or Loose Communication Link");
                    }

                    // The timer is stopped before the modal box so no further tick can run while
                    // the message is shown; it restarts after OK.
                    periodicTimer.Stop();
                    MessageBox.Show(
                        content.ToString(),
                        "Communication Failure",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                        );

                    periodicTimer.Start();
                }
            }
            else
            {
                // With nothing pending, the message repeats on each tick for as long as the error
                // flag stays true.
                if (doms.DeviceInCommError == true)
                {
                    periodicTimer.Stop();
                    MessageBox.Show(
                        "Failed to communicate with Device",
                        "Communication Failure",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                        );

                    periodicTimer.Start();
                }
            }
        }

        /// <summary>
        /// Only the first chanCounts channels are copied; a channel whose ON button is not checked
        /// is sent as off. The write flag makes the timer follow up with a read.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            List<RadioButton> RDBOn = new List<RadioButton>() {
                        rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On, rdbDO5On, rdbDO6On, rdbDO7On, rdbDO8On,
                        rdbDO9On, rdbDO10On, rdbDO11On, rdbDO12On, rdbDO13On, rdbDO14On, rdbDO15On, rdbDO16On
                    };

            for (int i = 0; i < chanCounts; i++)
            {
                if (RDBOn[i].Checked)
                    doms.Channel[i].OutputStatus = true;
                else
                    doms.Channel[i].OutputStatus = false;
            }

            doms.WriteToDevice();
            writeRequest = true;
        }

        private void FormDOMSMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler is stopped before the port it uses is closed.
            commHandler.Stop();
            commHandler = null;
            doms = null;

            if (sp != null)
                if (sp.IsOpen) sp.Close();

            parent.Show();
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            // The flag tells the timer tick to copy the channel states into the radio buttons once
            // the read finishes.
            doms.ReadFromDevice();

            readRequest = true;
        }
    }
}
