/*
 * Shows and sets the analog output values of an AOMS module over a serial port. Load picks 4 or 8
 * channels from the parent's VersionIndex, builds one AOMS object on a CommunicationHandler and
 * starts a first read. The buttons start a read or write on that object and set readRequest or
 * writeRequest. A one-second timer polls DeviceCommState; once the operation leaves InProgress, it
 * reports a failure, follows a write with a read, or copies ranges and values into the controls.
 * Closing stops the handler, closes the port and shows the parent again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus;
using Devices;

namespace EvveLin
{
    public partial class FormAOMSMonitor : Form
    {
        /// <summary>
        /// Source of VersionIndex, VersionName and DeviceID, and the form shown again when this one
        /// closes.
        /// </summary>
        private FormMain parent;
        private CommunicationHandler commHandler;
        private SerialPort sp;
        private AOMS aoms;
        private int chanCounts = 4;
        /// <summary>
        /// Pending-operation flags that the timer tick checks; each stays set until DeviceCommState
        /// leaves InProgress.
        /// </summary>
        private bool writeRequest, readRequest;
        /// <summary>
        /// Both lists are indexed by channel from 0 and hold eight controls, but only the first
        /// chanCounts entries are used.
        /// </summary>
        private List<NumericUpDown> nudAOsPV;
        private List<Label> lblAOsRange;

        public FormAOMSMonitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            this.sp = sp;
            InitializeComponent();
        }

        private void FormAOMSMonitor_Load(object sender, EventArgs e)
        {
            // AOMS-4U has 4 channels and AOMS-8U 8.
            chanCounts = (parent.VersionIndex == 1) ? 8 : 4;
            nudAOsPV = new List<NumericUpDown>() { nudAO1PV, nudAO2PV, nudAO3PV, nudAO4PV, nudAO5PV, nudAO6PV, nudAO7PV, nudAO8PV };
            lblAOsRange = new List<Label>() { lblAO1Range, lblAO2Range, lblAO3Range, lblAO4Range, lblAO5Range, lblAO6Range, lblAO7Range, lblAO8Range };
            if (chanCounts == 4)
            {
                // The second row of channels is hidden and the buttons move up in its place.
                int rowHeight = gbxAO5.Top - gbxAO1.Top;
                gbxAO5.Visible = gbxAO6.Visible = gbxAO7.Visible = gbxAO8.Visible = false;
                btnReadFromDevice.Top -= rowHeight;
                btnWriteToDevice.Top -= rowHeight;
                ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - rowHeight);
            }
            commHandler = new CommunicationHandler(sp);
            aoms = new AOMS(chanCounts, AOMS.Application.Monitor, commHandler, (byte)parent.DeviceID);
            commHandler.Start();
            // The monitor lists no periodic values, so the outputs and their ranges are read once
            // here and then on demand. A write sends the ranges too, so it waits for this read.
            aoms.ReadFromDevice();
            readRequest = true;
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
                // The request stays pending, so the next tick checks again.
                if (aoms.DeviceCommState == AOMS.CommunicationState.InProgress) return;
                if (aoms.DeviceCommState == AOMS.CommunicationState.Failed)
                {
                    // Both flags are cleared so the failure is reported once and no read follows a
                    // failed write.
                    writeRequest = readRequest = false;
                    StringBuilder msgToDisplay = new StringBuilder();
                    msgToDisplay.AppendLine("Failed to communicate with Device.");
                    if (aoms.DeviceInCommError)
                    {
                        msgToDisplay.AppendLine("The possible causes are:");
                        msgToDisplay.AppendLine("1. One or more Communiction Parameter settings for");
                        msgToDisplay.AppendLine("    PC and Device mismatch.");
                        msgToDisplay.AppendLine("2. Device not connected or Communication-Link broken.");
                    }
                    else msgToDisplay.AppendLine("Noisy or Loose Communication Link");
                    // The timer is stopped while the modal box is open so no tick runs meanwhile,
                    // then restarted so the clock label keeps updating.
                    periodicTimer.Stop();
                    MessageBox.Show(msgToDisplay.ToString(), "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    periodicTimer.Start();
                }
                else if (writeRequest)
                {
                    // A finished write is followed by a read, so the values show what the device
                    // holds.
                    writeRequest = false;
                    readRequest = true;
                    aoms.ReadFromDevice();
                }
                else
                {
                    readRequest = false;
                    for (int i = 0; i < chanCounts; i++)
                    {
                        lblAOsRange[i].Text = aoms.Channel[i].AORangeLow.ToString() + " to " + aoms.Channel[i].AORangeHigh.ToString();
                        // The device value must lie within the control's Minimum and Maximum, or
                        // setting Value throws.
                        nudAOsPV[i].Value = (decimal)aoms.Channel[i].AOPV;
                    }
                    // Write is enabled here, once a completed read has put the ranges into aoms.
                    btnWriteToDevice.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lower limit is the range low minus GetMinPercCounts percent of the span: low 0, high
        /// 1000 and 5 percent give 0 - 50 = -50.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double dbPercLimit = 0;
            dbPercLimit = ((aoms.Channel[chan].AORangeHigh) - (aoms.Channel[chan].AORangeLow)) * aoms.GetMinPercCounts() / 100;
            dbPercLimit = (aoms.Channel[chan].AORangeLow) - dbPercLimit;
            // However wide the span, the limit is never below -30000.
            if (dbPercLimit < -30000)
            {
                dbPercLimit = -30000;
            }
            return dbPercLimit;
        }

        /// <summary>
        /// Upper limit is the range high plus GetMaxPercCounts percent of the span: low 0, high
        /// 1000 and 10 percent give 1000 + 100 = 1100.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double dbPercLimit = 0;
            dbPercLimit = ((aoms.Channel[chan].AORangeHigh) - (aoms.Channel[chan].AORangeLow)) * aoms.GetMaxPercCounts() / 100;
            dbPercLimit = (aoms.Channel[chan].AORangeHigh) + dbPercLimit;
            // However wide the span, the limit is never above 30000.
            if (dbPercLimit > 30000)
            {
                dbPercLimit = 30000;
            }
            return dbPercLimit;
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            // A click during a running operation is ignored, so a write is never started over
            // another operation.
            if (aoms.DeviceCommState == AOMS.CommunicationState.InProgress) return;
            for (int i = 0; i < chanCounts; i++)
            {
                // Each value is kept within its channel's range, widened by the module's
                // percentages, as the parameter form keeps the fail-safe counts.
                if (nudAOsPV[i].Value < (decimal)GetLowLimitForaoPV(i))
                {
                    // The clamped value is written back to the control, so the user sees what will
                    // be sent.
                    nudAOsPV[i].Value = (decimal)GetLowLimitForaoPV(i);
                }
                if (nudAOsPV[i].Value > (decimal)GetHighLimitForaoPV(i))
                {
                    nudAOsPV[i].Value = (decimal)GetHighLimitForaoPV(i);
                }
                // Only values already in their limits reach the device object; WriteToDevice then
                // sends all channels at once.
                aoms.Channel[i].AOPV = (double)nudAOsPV[i].Value;
            }
            aoms.WriteToDevice();
            writeRequest = true;
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            // Ignored while another operation runs; otherwise the timer shows the result when the
            // read ends.
            if (aoms.DeviceCommState == AOMS.CommunicationState.InProgress) return;
            aoms.ReadFromDevice();
            readRequest = true;
        }

        private void FormAOMSMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler is stopped before the port is closed, so it no longer uses sp once the
            // port shuts.
            commHandler.Stop();
            commHandler = null;
            aoms = null;
            if (sp != null && sp.IsOpen) sp.Close();
            parent.Show();
        }
    }
}
