/*
 * Builds a live monitoring window for one device over a serial port, showing analog input values
 * and alarms, digital input states with latch acknowledgement, and settable digital outputs. On
 * load it creates the device object, fills both grids and lays LED bulbs and checkboxes over the
 * grid cells, then starts an initial read. A timer drives everything afterwards: it waits for each
 * read or write to finish, reports failures, and refreshes whichever tab is showing. The button
 * handlers only update the device object, start a transfer and set a flag, and the next tick that
 * sees the transfer finished finishes the work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Devices;
using Modbus;
using System.IO.Ports;
using Bulb;
using System.Text;

namespace EvveLin
{
    public partial class FormCOMS40C4Monitor : Form
    {
        private FormMain parent;
        private CommunicationHandler commHandler;
        private SerialPort sp;
        /// <summary>
        /// Indexed [channel, alarm 0-3]; these bulbs are placed over AI grid columns 2 to 5.
        /// </summary>
        private LedBulb[,] aibulbs;
        /// <summary>
        /// Indexed [channel, slot]: 0 is current status, 1 is latch low, 2 is latch high; slot 3 is
        /// never created.
        /// </summary>
        private LedBulb[,] dibulbs;
        private COMS coms40C4;
        private COMS.COMSVersion version;
        /// <summary>
        /// Set when a read is started; the timer tick clears it once the transfer is no longer in
        /// progress.
        /// </summary>
        private bool readingConfigParameters;
        /// <summary>
        /// Set after a communication failure so a later tick repeats the configuration read once
        /// the device leaves comm error.
        /// </summary>
        private bool configParaNotUpdated;
        /// <summary>
        /// Set when a write is started; the tick that sees it finish starts a read-back.
        /// </summary>
        private bool writingConfigParameters;
        private int chanCounts = 1;
        /// <summary>
        /// True only inside the Load handler, so the tab-change handler skips its device calls
        /// while the form is being built.
        /// </summary>
        private bool applnStartup = true;
        /// <summary>
        /// Two entries per DI channel, in channel order: index 2*i is channel i's latch-low box and
        /// 2*i+1 its latch-high box.
        /// </summary>
        private List<CheckBox> checkboxList = new List<CheckBox>();
        /// <summary>
        /// Nine entries; the Load loop indexes it by AO channel, so more than nine AO channels
        /// would throw.
        /// </summary>
        private List<int> prevChanFailStatus = new List<int> { 0, 0, 0, 0, 0, 0, 0, 0, 0 };

        public FormCOMS40C4Monitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            this.sp = sp;
            InitializeComponent();
        }
        private void GetChannelsAndVersion()
        {
            chanCounts = 1;
            version = COMS.COMSVersion.COMS40C4;
        }
        private void CreateAndLocateAILEDs()
        {
            // Row 0 must exist, so InitializeAIDataGridView has to run first. The bulbs are added
            // to the form, not the tab page, so all coordinates are form-relative.
            int gridRowHeight = dgvAI.Rows[0].Height;
            int gridReadingWidth = dgvAI.Columns[2].Width;
            // Height of the tab strip: the tab control's height minus the page height and the
            // page's top margin.
            int h0 = tbctrlCOMS40C4.Size.Height - tab_AI.Size.Height - tab_AI.Margin.Top;
            // Starts after the name and PV columns, so the bulbs land in the four alarm columns,
            // which all share column 2's width.
            int x0 = tbctrlCOMS40C4.Location.X + dgvAI.Location.X + dgvAI.Columns[0].Width + dgvAI.Columns[1].Width + tab_AI.Margin.Left;
            int y0 = tbctrlCOMS40C4.Location.Y + dgvAI.Location.Y + h0 + dgvAI.ColumnHeadersHeight;
            // Centers a bulb in its cell; with an 80-pixel column and a 15-pixel bulb, the offset
            // is 40 - 7 = 33.
            int x = x0 + gridReadingWidth / 2 - ailedReference.Size.Width / 2;
            int y = y0 + gridRowHeight / 2 - ailedReference.Size.Height / 2;
            aibulbs = new LedBulb[coms40C4.AIChanCounts, 4];
            for (int i = 0; i < coms40C4.AIChanCounts; i++)
            {
                int yi = y + (i * gridRowHeight);
                for (int j = 0; j < 4; j++)
                {
                    aibulbs[i, j] = new LedBulb();
                    aibulbs[i, j].Color = ailedReference.Color;
                    aibulbs[i, j].Size = ailedReference.Size;
                    aibulbs[i, j].Location = new Point(x + j * gridReadingWidth, yi);
                    Controls.Add(aibulbs[i, j]);
                    // Without this the bulb would be hidden behind the tab control, which is also
                    // a form child.
                    aibulbs[i, j].BringToFront();
                }
            }
            // The designer bulb serves only as a template for color and size.
            ailedReference.Visible = false;
        }
        private void CreateAndLocateDILEDs()
        {
            int gridRowHeight = dgvDI.Rows[0].Height;
            int gridReadingWidth = dgvDI.Columns[1].Width;
            int h0 = tbctrlCOMS40C4.Size.Height - tab_DI.Size.Height - tab_DI.Margin.Top;
            // Skips only the name column, so x below centers a bulb in the current-status column.
            int x0 = tbctrlCOMS40C4.Location.X + dgvDI.Location.X + dgvDI.Columns[0].Width + tab_DI.Margin.Left;
            int y0 = tbctrlCOMS40C4.Location.Y + dgvDI.Location.Y + h0 + dgvDI.ColumnHeadersHeight;
            int x = x0 + gridReadingWidth / 2 - diledReference.Size.Width / 2;
            int y = y0 + gridRowHeight / 2 - diledReference.Size.Height / 2;
            // Latch bulbs start one bulb width left of the status-bulb position, and their
            // checkboxes sit two bulb widths to its right.
            int chkX = x - diledReference.Width;
            int chkX2 = x + diledReference.Width * 2;
            dibulbs = new LedBulb[coms40C4.DIChanCounts, 4];
            for (int i = 0; i < coms40C4.DIChanCounts; i++)
            {
                int yi = y + (i * gridRowHeight);
                dibulbs[i, 0] = new LedBulb();
                dibulbs[i, 0].Color = diledReference.Color;
                dibulbs[i, 0].Size = diledReference.Size;
                dibulbs[i, 0].Location = new Point(x, yi);
                Controls.Add(dibulbs[i, 0]);
                dibulbs[i, 0].BringToFront();
                for (int j = 0; j < 2; j++)
                {
                    dibulbs[i, j + 1] = new LedBulb();
                    LedBulb bulb = dibulbs[i, j + 1];
                    bulb.Color = diledReference.Color;
                    bulb.Size = diledReference.Size;
                    // Steps one status-column width per latch plus 10 pixels for the second; with
                    // x = X and a 15-pixel bulb, latch low lands at X + 135 and latch high at X +
                    // 295.
                    bulb.Location = new Point(chkX + (j + 1) * gridReadingWidth + j * 10, yi);
                    Controls.Add(bulb);
                    bulb.BringToFront();
                    CheckBox chk = new CheckBox();
                    chk.Size = diledReference.Size;
                    chk.Location = new Point(chkX2 + (j + 1) * gridReadingWidth + j * 10, yi);
                    Controls.Add(chk);
                    // Gives the same index the box gets in checkboxList.
                    chk.Name = ((i * 2) + j).ToString();
                    checkboxList.Add(chk);
                    chk.BringToFront();
                }
            }
            diledReference.Visible = false;
        }
        private void FormCOMS40C4Monitor_Load(object sender, EventArgs e)
        {
            applnStartup = true;
            // Must run before the device object is built, since it sets the version passed to it.
            GetChannelsAndVersion();
            commHandler = new CommunicationHandler(sp);
            coms40C4 = new COMS(version, COMS.Application.Monitor, commHandler, (byte)parent.DeviceID);
            InitializeAIDataGridView();
            CreateAndLocateAILEDs();
            // The DI grid must have its rows before CreateAndLocateDILEDs reads row 0.
            InitializeDIDataGridView();
            CreateAndLocateDILEDs();
            // Switching away and back makes the tab-change handler run for the AI tab, sizing the
            // tab control and showing only the AI bulbs. It needs the bulbs created above.
            tbctrlCOMS40C4.SelectedIndex = 1;
            tbctrlCOMS40C4.SelectedIndex = 0;
            commHandler.Start();
            // Starts the first configuration read; the tick sees it finish and then enables
            // periodic monitoring.
            coms40C4.ReadFromDevice();
            readingConfigParameters = true;
            // A short interval so the tick notices the read ending quickly; the tick sets it back
            // to 1000 ms afterwards.
            periodicTimer.Interval = 100;
            periodicTimer.Start();
            // Fits the form height to the AI grid plus 30 pixels.
            ClientSize = new Size(ClientSize.Width, dgvAI.Location.Y + dgvAI.ClientSize.Height + 30);
            for (int i = 0; i < coms40C4.AOChanCounts; i++)
            {
                prevChanFailStatus[i] = 0;
            }
            StartPosition = FormStartPosition.CenterScreen;
            applnStartup = false;
        }

        private void ResizeAIGrid()
        {
            int h = 0;
            foreach (DataGridViewRow row in dgvAI.Rows)
            {
                h += row.Height;
            }
            h += dgvAI.ColumnHeadersHeight;
            int w = 0;
            foreach (DataGridViewColumn col in dgvAI.Columns)
            {
                w += col.Width;
            }

            // With one 30-pixel row and a 30-pixel header, h is 60 and the client height becomes
            // 62.
            dgvAI.ClientSize = new Size(w + 2, h + 2); // 2 pixels allowed for bottom and right borders
        }

        private void InitializeAIDataGridView()
        {
            dgvAI.RowCount = coms40C4.AIChanCounts;
            // These header colors only show because EnableHeadersVisualStyles is turned off next.
            dgvAI.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
            dgvAI.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvAI.EnableHeadersVisualStyles = false;
            foreach (DataGridViewColumn col in dgvAI.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            for (int i = 0; i < coms40C4.AIChanCounts; i++)
            {
                dgvAI.Rows[i].Cells[0].Value = "Chan-" + (i + 1).ToString();
                dgvAI.Rows[i].Height = 30;
            }
            ResizeAIGrid();
            // Keeps the PV cell's normal text color, so the tick can restore it after showing an
            // unparsable value in red.
            dgvAI.Tag = dgvAI[1, 0].Style.ForeColor;
            dgvAI.ClearSelection();
        }

        private void ResizeDIGrid()
        {
            int h = 0;
            foreach (DataGridViewRow row in dgvDI.Rows)
            {
                h += row.Height;
            }
            h += dgvDI.ColumnHeadersHeight;
            int w = 0;
            foreach (DataGridViewColumn col in dgvDI.Columns)
            {
                w += col.Width;
            }

            dgvDI.ClientSize = new Size(w + 2, h + 2); // 2 pixels allowed for bottom and right borders
        }

        private void InitializeDIDataGridView()
        {
            dgvDI.RowCount = coms40C4.DIChanCounts;
            dgvDI.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
            dgvDI.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvDI.EnableHeadersVisualStyles = false;
            foreach (DataGridViewColumn col in dgvDI.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            for (int i = 0; i < coms40C4.DIChanCounts; i++)
            {
                dgvDI.Rows[i].Cells[0].Value = "DI-" + (i + 1).ToString();
                dgvDI.Rows[i].Height = 30;
            }
            ResizeDIGrid();
            dgvDI.ClearSelection();
        }

        /// <summary>
        /// The two locals below record only which transfer finished during this tick. A DI or DO
        /// tab consumes them here, and the AI tab ignores them.
        /// </summary>
        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            bool chktoACK = false;
            bool confirmACK = false;

            lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");
            if (readingConfigParameters || writingConfigParameters)
            {
                // A transfer is still running, so nothing is refreshed this tick.
                if (coms40C4.DeviceCommState == COMS.CommunicationState.InProgress)
                {
                    return;
                }
                else
                {
                    if (readingConfigParameters)
                    {
                        readingConfigParameters = false;
                        // A finished read lets the DI or DO tab take the new values: clear the
                        // checkboxes, or set the output radio buttons.
                        confirmACK = true;
                    }
                    if (writingConfigParameters)
                    {
                        writingConfigParameters = false;
                        // A finished write makes the DI or DO tab start a read-back below; when
                        // that read ends, confirmACK is set.
                        chktoACK = true;
                    }
                    if (tbctrlCOMS40C4.SelectedTab == tab_AI || tbctrlCOMS40C4.SelectedTab == tab_DI)
                    {
                        // Periodic polling runs only for the AI and DI tabs; the DO tab shows
                        // values only after explicit reads.
                        coms40C4.EnablePeriodicMonitoring(1);
                    }
                    periodicTimer.Interval = 1000;
                    periodicTimer.Start();
                }
                if (coms40C4.DeviceCommState == COMS.CommunicationState.Failed)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine("Failed to communicate with Device.");
                    if (coms40C4.DeviceInCommError)
                    {
                        builder.AppendLine("The possible causes are:");
                        builder.AppendLine("1. One or more Communiction Parameter settings for");
                        builder.AppendLine("    PC and Device mismatch.");
                        builder.AppendLine("2. Device not connected or Communication-Link broken.");
                    }
                    else
                    {
                        builder.AppendLine("Noisy or Loose Communication Link");
                    }
                    // Stops the timer while the modal box is open, so further ticks do not run and
                    // open more boxes.
                    periodicTimer.Stop();
                    MessageBox.Show(builder.ToString(), "Communication Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    periodicTimer.Start();
                    configParaNotUpdated = true;
                }
            }
            // Retries the read only after the device leaves comm error, using the fast interval
            // again.
            if (configParaNotUpdated && !coms40C4.DeviceInCommError)
            {
                coms40C4.DisablePeriodicMonitoring();
                coms40C4.ReadFromDevice();
                periodicTimer.Interval = 100;
                readingConfigParameters = true;
                configParaNotUpdated = false;
            }
            if (coms40C4.DeviceInCommError)
            {
                lblCommError.ForeColor = Color.Red;
                lblCommError.Text = "Comm Failed";
                // Skips all grid and bulb updates while communication is failing.
                return;
            }
            lblCommError.Text = "";
            if (tbctrlCOMS40C4.SelectedTab == tab_AI)
            {
                for (int i = 0; i < coms40C4.AIChanCounts; i++)
                {
                    string data = coms40C4.AIChannel[i].PVString;
                    if (coms40C4.DeviceInCommError)
                    {
                        data = "Comm Error";
                    }
                    double dblval;
                    // Any PV text that does not parse as a number, such as an error string, is
                    // drawn in red.
                    if (!Double.TryParse(data, out dblval))
                    {
                        dgvAI[1, i].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        if (dgvAI.Tag != null)
                        {
                            dgvAI[1, i].Style.ForeColor = (Color)dgvAI.Tag;
                        }
                    }
                    dgvAI[1, i].Value = data;
                    bool[] sts = new bool[] { coms40C4.AIChannel[i].AL1, coms40C4.AIChannel[i].AL2, coms40C4.AIChannel[i].AL3, coms40C4.AIChannel[i].AL4 };
                    for (int j = 0; j < 4; j++)
                    {
                        if (coms40C4.DeviceInCommError)
                        {
                            sts[j] = false;
                        }
                        aibulbs[i, j].Color = sts[j] ? Color.Tomato : SystemColors.Control;
                        // Alarm bulbs blink at 500 ms; 0 is passed when the alarm is off.
                        aibulbs[i, j].Blink(sts[j] ? 500 : 0);
                    }
                }
            }
            else if (tbctrlCOMS40C4.SelectedTab == tab_DI)
            {
                // The latch acknowledgement has been written; a read-back follows, and the tick
                // that finishes it clears the selections.
                if (chktoACK)//Write CMD Again if required
                {
                    coms40C4.ReadFromDevice();
                    readingConfigParameters = true;
                    periodicTimer.Start();
                    return;
                }
                if (confirmACK)// If New Setting Accepted then Clear CheckBox & Reset Latch
                {
                    // Clearing the select-all boxes after this also runs their handlers, which
                    // uncheck the active latch boxes again without a message.
                    foreach (CheckBox cb in checkboxList)
                    {
                        cb.Checked = false;
                    }
                    chkSelAllLatchLow.Checked = false;
                    chkSelAllltchhigh.Checked = false;
                    return;
                }
                for (int i = 0; i < coms40C4.DIChanCounts; i++)
                {
                    // A latch box can be ticked only while that latch is active.
                    if (coms40C4.DIChannel[i].latchLowStatus == true)
                    { checkboxList[i * 2].Enabled = true; }
                    else
                        checkboxList[i * 2].Enabled = false;

                    if (coms40C4.DIChannel[i].latchHighStatus == true)
                    { checkboxList[i * 2 + 1].Enabled = true; }
                    else
                        checkboxList[i * 2 + 1].Enabled = false;

                    dibulbs[i, 0].Color = coms40C4.DIChannel[i].currentStatus ? Color.Tomato : SystemColors.Control;
                    dibulbs[i, 1].Color = coms40C4.DIChannel[i].latchLowStatus ? Color.Tomato : SystemColors.Control;
                    dibulbs[i, 2].Color = coms40C4.DIChannel[i].latchHighStatus ? Color.Tomato : SystemColors.Control;
                }
            }
            else if (tbctrlCOMS40C4.SelectedTab == tab_DO)
            {
                if (chktoACK)
                {
                    coms40C4.ReadFromDevice();
                    readingConfigParameters = true;
                    periodicTimer.Start();
                    return;
                }
                else if (confirmACK)
                {
                    List<RadioButton> lists = new List<RadioButton>();
                    // On buttons fill the first half of the list and Off buttons the second, so
                    // channel i's Off button is at i + 4.
                    lists.Add(rdbDO1On); lists.Add(rdbDO2On); lists.Add(rdbDO3On); lists.Add(rdbDO4On);
                    lists.Add(rdbDO1Off); lists.Add(rdbDO2Off); lists.Add(rdbDO3Off); lists.Add(rdbDO4Off);
                    for (int i = 0; i < lists.Count / 2; i++)
                    {
                        // If DO3 reads as off, i is 2 and lists[6], rdbDO3Off, is checked.
                        if (coms40C4.DOChannel[i].OutputStatus == true)
                            lists[i].Checked = true;
                        else
                            lists[lists.Count / 2 + i].Checked = true;
                    }
                }
            }
        }

        private void btnLatchAck_Click(object sender, EventArgs e)
        {
            bool chktoACK = false;
            // Walks checkboxList in pairs: an even index is latch low and an odd index latch high
            // for channel i / 2, so index 3 is channel 1's latch high.
            for (int i = 0; i < (coms40C4.DIChanCounts * 2); i++)
            {
                if (i % 2 == 0)
                {
                    // A ticked box whose latch has since cleared is not acknowledged.
                    if (checkboxList[i].Checked == true && coms40C4.DIChannel[i / 2].latchLowStatus == true)
                    {
                        coms40C4.DIChannel[i / 2].latchLowAcknowledge = true;
                        chktoACK = true;
                    }
                }
                else
                {
                    if (checkboxList[i].Checked == true && coms40C4.DIChannel[i / 2].latchHighStatus == true)
                    {
                        coms40C4.DIChannel[i / 2].latchHighAcknowledge = true;
                        chktoACK = true;
                    }
                }
            }
            if (chktoACK == true)
            {
                // Writes only when something was acknowledged; the timer then watches the write
                // through writingConfigParameters.
                coms40C4.WriteToDevice();
                writingConfigParameters = true;
                chktoACK = false;
            }
            else
            {
                MessageBox.Show("You must select at least one of Latch LOW or Latch HIGH Status for ACK.", "Latch Acknowledgement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void chkSelAllLatchLow_CheckedChanged(object sender, EventArgs e)
        {
            bool disallow = false;
            for (int i = 0; i < coms40C4.DIChanCounts; i++)
            {
                if (coms40C4.DIChannel[i].latchLowStatus == true)
                {
                    // Only boxes of active latch-low channels follow the select-all box; disallow
                    // becomes true if there is at least one.
                    checkboxList[i * 2].Checked = chkSelAllLatchLow.Checked;
                    disallow = true;
                }
            }
            if (chkSelAllLatchLow.Checked == true)
            {
                if (disallow == false)
                {
                    // With no active latch the box is unchecked again; that change re-enters this
                    // handler with Checked false and shows no message.
                    chkSelAllLatchLow.Checked = false;
                    MessageBox.Show("There is no Digital Input in Low Latch Active Status.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void chkSelAllLatchHigh_CheckedChanged(object sender, EventArgs e)
        {
            bool disallow = false;
            for (int i = 0; i < coms40C4.DIChanCounts; i++)
            {
                if (coms40C4.DIChannel[i].latchHighStatus == true)
                {
                    // Same as the latch-low handler, using the odd checkbox indexes.
                    checkboxList[i * 2 + 1].Checked = chkSelAllltchhigh.Checked;
                    disallow = true;
                }
            }
            if (chkSelAllltchhigh.Checked == true)
            {
                if (disallow == false)
                {
                    chkSelAllltchhigh.Checked = false;
                    MessageBox.Show("There is no Digital Input in High Latch Active Status.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            List<RadioButton> lists = new List<RadioButton>();
            lists.Add(rdbDO1On); lists.Add(rdbDO2On); lists.Add(rdbDO3On); lists.Add(rdbDO4On);
            for (int i = 0; i < lists.Count; i++)
            {
                // The device's output state comes from the On buttons alone; an unchecked On
                // button means off.
                if (lists[i].Checked == true)
                    coms40C4.DOChannel[i].OutputStatus = true;
                else
                    coms40C4.DOChannel[i].OutputStatus = false;
            }
            coms40C4.WriteToDevice();
            // The tick sees the write finish and, on the DO tab, reads the outputs back to update
            // the radio buttons.
            writingConfigParameters = true;
        }

        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            coms40C4.ReadFromDevice();
            // The tick waits for the read and, on the DO tab, copies the read outputs into the
            // radio buttons.
            readingConfigParameters = true;
        }

        private void FormCOMS40C4Monitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Polling stops before the handler is stopped and the port closed.
            coms40C4.DisablePeriodicMonitoring();
            commHandler.Stop();
            commHandler = null;
            coms40C4 = null;
            if ((sp != null) && sp.IsOpen)
            {
                sp.Close();
            }
            // The parent window is shown again when this form closes.
            parent.Show();
        }

        private void TbctrlCOMS40C4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restores the DI and DO layout first; the AI branch then narrows it.
            lblDateTime.Location = new Point(446, 12);
            tbctrlCOMS40C4.Width = 633;
            {
                if (tbctrlCOMS40C4.SelectedTab == tab_AI)
                {
                    tbctrlCOMS40C4.Width = 568;
                    tbctrlCOMS40C4.Height = 197;
                    lblDateTime.Location = new Point(381, 12);
                }
                else if (tbctrlCOMS40C4.SelectedTab == tab_DI)
                {
                    tbctrlCOMS40C4.Height = 481;
                }
                else if (tbctrlCOMS40C4.SelectedTab == tab_DO)
                {
                    tbctrlCOMS40C4.Height = 140;
                }
            }

            // Tab index 0 is analog inputs, 1 digital inputs and 2 digital outputs, by the order
            // the pages were added.
            if (!applnStartup)
            {
                while (coms40C4.DeviceCommState == COMS.CommunicationState.InProgress) ;
                // Runs after a spin on the UI thread until the current transfer leaves InProgress;
                // the spin pumps no messages, so the form does not respond while it waits.
                coms40C4.DisablePeriodicMonitoring();
                if (tbctrlCOMS40C4.SelectedIndex == 0 || tbctrlCOMS40C4.SelectedIndex == 1)
                {
                    coms40C4.EnablePeriodicMonitoring(1);
                }
            }
            // The bulbs and checkboxes belong to the form, not a tab page, so they stay visible
            // over every tab unless hidden here. All are hidden first, then those of the selected
            // tab are shown.
            for (int i = 0; i < coms40C4.AIChanCounts; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    aibulbs[i, j].Visible = false;
                }
            }

            for (int i = 0; i < coms40C4.DIChanCounts; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    dibulbs[i, j].Visible = false;
                }
            }
            for (int i = 0; i < coms40C4.DIChanCounts * 2; i++)
            {
                checkboxList[i].Visible = false;
            }
            chkSelAllLatchLow.Visible = false;
            chkSelAllltchhigh.Visible = false;

            if (tbctrlCOMS40C4.SelectedIndex == 1)
            {
                for (int i = 0; i < coms40C4.DIChanCounts; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        dibulbs[i, j].Visible = true;
                    }
                }
                for (int i = 0; i < coms40C4.DIChanCounts * 2; i++)
                {
                    checkboxList[i].Visible = true;
                }
                chkSelAllLatchLow.Visible = true;
                chkSelAllltchhigh.Visible = true;
            }
            else if (tbctrlCOMS40C4.SelectedIndex == 0)
            {
                for (int i = 0; i < coms40C4.AIChanCounts; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        aibulbs[i, j].Visible = true;
                    }
                }
            }
        }
    }
}
