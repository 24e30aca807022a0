/*
 * Runs a monitoring window for a digital-input device over a serial port: on load it picks 8 or 16
 * channels, builds grid rows, overlays LED bulbs and acknowledge check boxes on the grid cells,
 * and starts a CommunicationHandler and DIMS object. A WinForms timer then polls the DIMS channel
 * state, recolouring LEDs and enabling the check box of each latched input. The ACK button sets
 * acknowledge flags on checked, latched channels and writes them, after which the timer waits for
 * the write to finish, clears the boxes and rereads the device. Closing the form stops
 * communication, closes the port and shows the parent again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Modbus;
using Bulb;
using Devices;

namespace EvveLin
{
    public partial class formDIMSMonitor : Form
    {
        private FormMain parent;
        private CommunicationHandler commHandler;
        private System.IO.Ports.SerialPort sp;
        /// <summary>
        /// Indexed [channel, kind]: kind 0 shows the current status, 1 the low latch and 2 the high
        /// latch.
        /// </summary>
        private LedBulb[,] bulbs;
        private DIMS dims;

        /// <summary>
        /// Set after a read is started; nothing shown here reads it.
        /// </summary>
        private bool readingConfigParameters;

        /// <summary>
        /// Set when a latch write fails, so the next tick starts a fresh read once the device is no
        /// longer in comm error.
        /// </summary>
        private bool configParaNotUpdated;

        /// <summary>
        /// True from the ACK write until the timer sees the device leave the InProgress state.
        /// </summary>
        private bool writingConfigParameters;

        bool flash;

        /// <summary>
        /// Replaced in Load by GetChannelsAndVersion before any grid, LED or DIMS setup uses it.
        /// </summary>
        int chanCounts = 8;

        /// <summary>
        /// Two boxes per channel in channel order, so position 2*n is channel n's latch-low box and
        /// 2*n+1 its latch-high box.
        /// </summary>
        List<CheckBox> checkboxList = new List<CheckBox>();

        public formDIMSMonitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            // The form takes over this port: it is closed in FormClosed.
            this.sp = sp;

            InitializeComponent();
        }

        /// <summary>
        /// Sizes the grid to fit every row and column without scrollbars; with the designer sizes
        /// and 8 rows of 30 it sums 240+40 header = 280 high and 120+150+160+161 = 591 wide, giving
        /// a 593x282 client area.
        /// </summary>
        private void ResizeGrid()
        {
            int lHeight = 0;

            foreach (DataGridViewRow dr in dgv1.Rows)
            {
                lHeight += dr.Height;
            }
            lHeight += dgv1.ColumnHeadersHeight;

            int lWidth = 0;

            foreach (DataGridViewColumn dc in dgv1.Columns)
            {
                lWidth += dc.Width;
            }

            dgv1.ClientSize = new System.Drawing.Size(lWidth + 2, lHeight + 2);    //2 Added for Borders
        }

        private void InitializeDataGridView()
        {
            dgv1.RowCount = chanCounts;
            dgv1.RowTemplate.Height = 30;
            // Rows created by setting RowCount use the template height, so the last row is set
            // explicitly as well.
            dgv1.Rows[chanCounts - 1].Height = 30;

            dgv1.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
            dgv1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Without this the visual-styles renderer ignores the custom header colours set just
            // above.
            dgv1.EnableHeadersVisualStyles = false;
            foreach (DataGridViewColumn col in dgv1.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            ResizeGrid();

            for (int index = 0; index < chanCounts; index++)
            {
                dgv1.Rows[index].Cells[0].Value = "DI-" + (index + 1).ToString();
            }
            dgv1.ClearSelection();
        }

        private void GetChannelsAndVersion()
        {
            int versionIndex = parent.VersionIndex;
            // Even version indices are 8-channel models and odd ones 16-channel; for example,
            // index 3 gives 16.
            if (versionIndex % 2 == 0)
            {
                chanCounts = 8;
            }
            else
            {
                chanCounts = 16;
            }
        }

        private void formDIMSMonitor_Load(object sender, EventArgs e)
        {
            GetChannelsAndVersion();
            InitializeDataGridView();
            CreateAndLocateLEDs();

            // The grid and LEDs must exist before polling starts, because the first timer tick
            // writes to bulbs and checkboxList.
            commHandler = new CommunicationHandler(sp);
            dims = new DIMS(chanCounts, DIMS.Application.Monitor, commHandler, (byte)parent.DeviceID);
            commHandler.Start();

            dims.EnablePeriodicMonitoring(1);
            periodicTimer.Interval = 100;
            periodicTimer.Start();

            // Fits the form height to the resized grid: for 8 channels 97 + 282 + 30 = 409.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.dgv1.Location.Y + this.dgv1.ClientSize.Height + 30);

            lblModelName.Text = (string)parent.VersionName;

            this.StartPosition = FormStartPosition.CenterScreen;

            // A 16-channel grid is about 240 pixels taller, so the form is moved up 100 pixels to
            // keep more of it on screen.
            if (chanCounts > 8)
            {
                System.Drawing.Point lPoint = new System.Drawing.Point(this.Location.X, this.Location.Y - 100);
                this.Location = lPoint;
            }
        }

        /// <summary>
        /// Positions are derived from the grid layout; with the designer sizes the status LED
        /// column starts at X = 27+120 = 147 and the first row at Y = 97+40 = 137, so the status
        /// LED sits at (147+75-7, 137+15-7) = (215, 145).
        /// </summary>
        private void CreateAndLocateLEDs()
        {
            int dgvRowHeight = this.dgv1.Rows[0].Height;

            int ledColumnWidth = this.dgv1.Columns[1].Width;

            int startX = this.dgv1.Location.X + this.dgv1.Columns[0].Width;
            int startY = this.dgv1.Location.Y + this.dgv1.ColumnHeadersHeight;

            int startLEDX = (startX + ledColumnWidth / 2) - this.ledReference.Size.Width / 2;
            int startLEDY = (startY + dgvRowHeight / 2) - this.ledReference.Size.Height / 2;

            // Offsets for the latch LEDs and check boxes: 215-15 = 200 and 215+30 = 245.
            int lowActiveLEDX = startLEDX - this.ledReference.Width;
            int highActiveLEDX = startLEDX + this.ledReference.Width * 2;

            this.bulbs = new LedBulb[this.chanCounts, 4];

            for (int index = 0; index < this.chanCounts; index++)
            {
                int y = startLEDY + index * dgvRowHeight;

                this.bulbs[index, 0] = new LedBulb();
                this.bulbs[index, 0].Color = this.ledReference.Color;
                this.bulbs[index, 0].Size = this.ledReference.Size;
                this.bulbs[index, 0].Location = new Point(startLEDX, y);
                this.Controls.Add(this.bulbs[index, 0]);
                bulbs[index, 0].BringToFront();

                for (int index2 = 0; index2 < 2; index2++)
                {
                    this.bulbs[index, index2 + 1] = new LedBulb();
                    var bulb = bulbs[index, index2 + 1];
                    bulb.Color = this.ledReference.Color;
                    bulb.Size = this.ledReference.Size;
                    // Latch-low LEDs land at 200+150 = 350 and latch-high LEDs at 200+300+10 =
                    // 510, the extra 10 following the wider latch columns.
                    bulb.Location = new Point(lowActiveLEDX + (index2 + 1) * ledColumnWidth + index2 * 10, y);
                    this.Controls.Add(bulb);
                    bulb.BringToFront();

                    /* check boxes for ACK LED & buttons*/
                    var checkBox = new CheckBox();
                    checkBox.Size = this.ledReference.Size;
                    // Check boxes sit to the right of their LED in the same cell: 395 for low and
                    // 555 for high.
                    checkBox.Location = new Point(highActiveLEDX + (index2 + 1) * ledColumnWidth + index2 * 10, y);
                    this.Controls.Add(checkBox);
                    checkBox.Name = ((index * 2) + index2).ToString();
                    this.checkboxList.Add(checkBox);
                    checkBox.BringToFront();
                }
            }
            // The designer bulb only supplies colour and size for the clones and is hidden once
            // they exist.
            this.ledReference.Visible = false;
        }

        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");
            // While a latch write is outstanding, every tick returns early until the DIMS state is
            // no longer InProgress.
            if (this.writingConfigParameters == true)
            {
                if (this.dims.DeviceCommState == DIMS.CommunicationState.InProgress)
                {
                    return;
                }

                if (this.writingConfigParameters == true)
                {
                    this.writingConfigParameters = false;
                    foreach (var chkBox in this.checkboxList)
                    {
                        chkBox.Checked = false;
                    }
                    this.chkSelAllLatchLow.Checked = false;
                    this.chkSelAllltchhigh.Checked = false;
                }

                dims.EnablePeriodicMonitoring(1);
                // After a write the poll slows to one second; it returns to 100 ms only when a
                // read is started below.
                periodicTimer.Interval = 1000;

                if (this.dims.DeviceCommState == DIMS.CommunicationState.Failed)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    sb.AppendLine("Failed to communicate with Device.");
                    if (this.dims.DeviceInCommError == true)
                    {
                        sb.AppendLine("The possible causes are:");
                        sb.AppendLine("1. One or more Communiction Parameter settings for");
                        sb.AppendLine("    PC and Device mismatch.");
                        sb.AppendLine("2. Device not connected or Communication-Link broken.");
                    }
                    else
                    {
                        sb.AppendLine("Noisy or Loose Communication Link");
                    }

                    // MessageBox pumps messages, so the timer is stopped to keep ticks from
                    // running while the dialog is open.
                    periodicTimer.Stop();
                    MessageBox.Show(sb.ToString(), "Communication Failure",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    periodicTimer.Start();

                    this.configParaNotUpdated = true;
                }
            }

            // Starts a read of the device only when a previous write failed and the device is not
            // in comm error.
            if (this.configParaNotUpdated == true && this.dims.DeviceInCommError == false)
            {
                this.dims.DisablePeriodicMonitoring();
                this.dims.ReadFromDevice();

                periodicTimer.Interval = 100;
                this.readingConfigParameters = true;
                this.configParaNotUpdated = false;
            }

            // On comm error the LEDs and check boxes keep their last state; only the error label
            // changes.
            if (this.dims.DeviceInCommError == true)
            {
                lblCommError.ForeColor = Color.Red;
                lblCommError.Text = "Comm Failed";
                return;
            }

            lblCommError.Text = "";

            // A check box is enabled only while its latch is active, so an acknowledge can only be
            // selected for a latched input.
            for (int index = 0; index < this.chanCounts; index++)
            {
                if (this.dims.Channel[index].latchLowStatus)
                {
                    this.checkboxList[index * 2].Enabled = true;
                }
                else
                {
                    this.checkboxList[index * 2].Enabled = false;
                }
                if (this.dims.Channel[index].latchHighStatus)
                {
                    this.checkboxList[index * 2 + 1].Enabled = true;
                }
                else
                {
                    this.checkboxList[index * 2 + 1].Enabled = false;
                }
                this.bulbs[index, 0].Color = this.dims.Channel[index].currentStatus ? Color.Tomato : SystemColors.Control;

                this.bulbs[index, 1].Color = this.dims.Channel[index].latchLowStatus ? Color.Tomato : SystemColors.Control;

                this.bulbs[index, 2].Color = this.dims.Channel[index].latchHighStatus ? Color.Tomato : SystemColors.Control;
            }
        }

        /// <summary>
        /// Walks all 2*chanCounts boxes; even i is channel i/2's latch low and odd i its latch
        /// high, so i = 5 is channel 2 high. A flag is set only when the box is checked and that
        /// latch is still active.
        /// </summary>
        private void btnLatchAck_Click(object sender, EventArgs e)
        {
            bool argsChecked = false;
            for(int i =0;i<this.chanCounts* 2;i++ )
            {
                if (i % 2 == 0 )
                {
                    /* Latch Low */
                    if (this.checkboxList[i].Checked && this.dims.Channel[i /2].latchLowStatus )
                    {
                        this.dims.Channel[i / 2].latchLowAcknowledge = true;
                        argsChecked = true;
                    }
                }else
                {
                    /* Latch High*/
                    if (this.checkboxList[i].Checked && this.dims.Channel[i / 2].latchHighStatus)
                    {
                        this.dims.Channel[i / 2].latchHighAcknowledge = true;
                        argsChecked = true;
                    }
                }
            }
            if (argsChecked)
            {
                // Setting writingConfigParameters hands completion to the timer, which later
                // clears all boxes and both select-all boxes.
                dims.WriteToDevice();
                this.writingConfigParameters = true;
                argsChecked = false;
            }
            else
            {
                MessageBox.Show("You must select at least one of Latch LOW or Latch HIGH Status for ACK.", "Latch Acknowledgement",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
               
        }

        /// <summary>
        /// Copies the select-all state to the box of each channel whose latch low is active; others
        /// are left as they are.
        /// </summary>
        private void chkSelAllLatchLow_CheckedChanged(object sender, EventArgs e)
        {
            bool boo = false;
            for (int i = 0; i < this.chanCounts ; i++)
            {
                if (this.dims.Channel[i].latchLowStatus)
                {
                    this.checkboxList[i * 2].Checked = this.chkSelAllLatchLow.Checked;
                    boo = true;
                }
            }
            if (this.chkSelAllLatchLow.Checked)
            {
                if (!boo)
                {
                    // Unchecking here raises this handler again with Checked false, which clears
                    // nothing because no channel is latched, and shows no message.
                    this.chkSelAllLatchLow.Checked = false;
                    MessageBox.Show("There is no Digital Input in Low Latch Active Status.", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same as the latch-low handler but for the odd-position latch-high boxes.
        /// </summary>
        private void chkSelAllLatchHigh_CheckedChanged(object sender, EventArgs e)
        {
            bool boo = false;
            for (int i = 0; i < this.chanCounts ; i++)
            {
                if (this.dims.Channel[i].latchHighStatus )
                {
                    this.checkboxList[i * 2 + 1].Checked = this.chkSelAllltchhigh.Checked;
                    boo = true;
                }
            }
            if (this.chkSelAllltchhigh.Checked)
            {
                if (!boo)
                {
                    this.chkSelAllltchhigh.Checked = false;
                    MessageBox.Show("There is no Digital Input in High Latch Active Status.", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void formDIMSMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Polling is stopped before the handler so no further device requests are queued.
            dims.DisablePeriodicMonitoring();
            commHandler.Stop();
            commHandler = null;
            dims = null;
            if (sp != null && sp.IsOpen)
            {
                sp.Close();
            }
            // Shows the parent form again once this window is closed.
            parent.Show();
        }
    }
}
