/*
 * Runs a monitoring window for one device over a serial port, with tabs for analog inputs, analog
 * outputs, digital inputs and digital outputs. Load builds a CommunicationHandler and a COMS model
 * on the port, overlays LED bulbs and checkboxes on the grids, starts one read and starts the
 * timer. Buttons on each tab start a read or write on the model and set readingConfigParameters or
 * writingConfigParameters. Each timer tick waits until the model is no longer InProgress, then
 * turns that flag into a one-tick signal that decides how the selected tab refreshes. Switching
 * tabs resizes the tab control, changes the monitoring mode and shows only that tab's overlays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Modbus;
using Devices;
using Bulb;

namespace EvveLin
{
    public partial class FormCOMS2288Monitor : Form
    {
        /// <summary>
        /// Owning form: supplies the device ID at load and is shown again when this form closes.
        /// </summary>
        private FormMain parent;
        private Modbus.CommunicationHandler commHandler;
        /// <summary>
        /// Port handed in by the caller; this form wraps it in the handler and closes it on exit.
        /// </summary>
        SerialPort sp;

        /// <summary>
        /// Alarm LEDs indexed [AI channel, alarm 0..3], placed on the form over the four alarm
        /// columns of dgvAI.
        /// </summary>
        LedBulb[,] aibulbs;
        /// <summary>
        /// DI LEDs indexed [DI channel, slot]: slot 0 is current status, 1 latch low, 2 latch high.
        /// </summary>
        LedBulb[,] dibulbs;

        COMS coms2288;
        COMS.COMSVersion version;

        /// <summary>
        /// Set to 1 by GetChannelsAndVersion; channel counts used elsewhere come from the COMS
        /// model.
        /// </summary>
        private int chanCounts = 1;
        /// <summary>
        /// True while Load runs, so the tab change Load triggers only lays out the UI and does not
        /// touch device communication.
        /// </summary>
        private bool applnStartup = true;
        /// <summary>
        /// Set after a read is started; the next tick that sees the transaction finished clears it
        /// and treats that tick as the end of a read.
        /// </summary>
        private bool readingConfigParameters;
        /// <summary>
        /// Set when a read or write ends in the Failed state; a later tick with no comm error
        /// clears it and starts a fresh read.
        /// </summary>
        private bool configParaNotUpdated;
        /// <summary>
        /// Write counterpart of readingConfigParameters, cleared by the tick the same way.
        /// </summary>
        private bool writingConfigParameters;

        /// <summary>
        /// Two checkboxes per DI channel: index 2*ch selects latch low and 2*ch+1 latch high, e.g.
        /// index 5 is channel 2, latch high.
        /// </summary>
        List<CheckBox> checkboxList = new List<CheckBox>();
        /// <summary>
        /// Last limit failure per AO channel: 0 none, 1 below low limit, 2 above high limit; nine
        /// entries, indexed by channel.
        /// </summary>
        List<int> prevChanFailStatus = new List<int>() { 0, 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// Only stores the owner and port; the handler and device model are created in Load.
        /// </summary>
        public FormCOMS2288Monitor(FormMain parent, SerialPort sp)
        {
            this.parent = parent;
            this.sp = sp;
            InitializeComponent();
        }

        /// <summary>
        /// Fixes the model version to COMS2288 before the COMS object is built in Load.
        /// </summary>
        private void GetChannelsAndVersion()
        {
            chanCounts = 1;
            version = COMS.COMSVersion.COMS2288;
        }

        //Working of this Form 
        //1. On form load, read all parameters from Instrument
        // Enable the Periodic Monitoring 
        //2. On Timer Tick, 
        // if Periodic monitoring is not in progress, it is notified to user that 
        // Continuous reading has stoped
        // and parameters are read from device, for updating the dtailed status on UI
        //3. if parameters are read successful, update on UI
        // else do nothing 
        //4. on exit of this form, periodic monitoring is deactivated.
        private void FormCOMS2288Monitor_Load(object sender, EventArgs e)
        {
            applnStartup = true;
            GetChannelsAndVersion();
            commHandler = new CommunicationHandler(sp);
            // The device address comes from the owner's DeviceID, narrowed to a byte.
            coms2288 = new COMS(version, COMS.Application.Monitor, commHandler, (byte)parent.DeviceID);
            // Grids must be filled before the LEDs are created, since LED positions are computed
            // from their row heights and column widths.
            InitializeAIDataGridView();
            CreateAndLocateAILEDs();

            InitializeDIDataGridView();
            CreateAndLocateDILEDs();

            // The tab control already shows index 0, so setting 0 alone would not raise
            // SelectedIndexChanged; going to 1 first makes the handler run for the AI tab and set
            // its size and overlay visibility.
            tbctrlCOMS2288.SelectedIndex = 1;
            tbctrlCOMS2288.SelectedIndex = 0;

            // The handler is started only after the tab switch above; with applnStartup still true
            // that switch sent nothing.
            commHandler.Start();
            coms2288.ReadFromDevice();
            readingConfigParameters = true;

            periodicTimer.Interval = 100; //200 - Too Fast causes problem
            periodicTimer.Start();

            // Shrinks the form height to the AI grid's bottom edge plus 30 pixels; the width is
            // kept.
            ClientSize = new Size(ClientSize.Width, (dgvAI.Location.Y + dgvAI.ClientSize.Height + 30));
            for (int i = 0; i < coms2288.AOChanCounts; i++)
            {
                prevChanFailStatus[i] = 0;
            }
            this.StartPosition = FormStartPosition.CenterScreen;
            applnStartup = false;
        }

        /// <summary>
        /// Sizes dgvAI to exactly fit its rows and columns, with two extra pixels each way and no
        /// scrollbars. Example: 4 rows of 30 plus a 30-pixel header gives a client height of 152.
        /// </summary>
        private void ResizeAIGrid()
        {
            int rowHeight = 0, colWidth = 0;

            foreach (DataGridViewRow dr in dgvAI.Rows)
            {
                rowHeight += dr.Height;
            }

            rowHeight += dgvAI.ColumnHeadersHeight;

            foreach (DataGridViewColumn dc in dgvAI.Columns)
            {
                colWidth += dc.Width;
            }

            dgvAI.ClientSize = new Size(colWidth + 2, rowHeight + 2);
        }

        /// <summary>
        /// Sets one row per AI channel labelled Chan-1, Chan-2, and so on, with fixed 30-pixel rows
        /// that CreateAndLocateAILEDs relies on for spacing.
        /// </summary>
        private void InitializeAIDataGridView()
        {
            dgvAI.RowCount = coms2288.AIChanCounts;

            dgvAI.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
            dgvAI.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvAI.EnableHeadersVisualStyles = false;
            foreach (DataGridViewColumn dc in dgvAI.Columns)
            {
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            for (int i = 0; i < coms2288.AIChanCounts; i++)
            {
                dgvAI.Rows[i].Cells[0].Value = "Chan-" + (i + 1).ToString();
                dgvAI.Rows[i].Height = 30;
            }

            ResizeAIGrid();

            // Keeps the PV cell's normal text colour in Tag so the tick can restore it after
            // showing a non-numeric PV in red.
            dgvAI.Tag = dgvAI[1, 0].Style.ForeColor;
            dgvAI.ClearSelection();
        }

        private void ResizeDIGrid()
        {
            int rowHeight = 0, colWidth = 0;

            foreach (DataGridViewRow dr in dgvDI.Rows)
            {
                rowHeight += dr.Height;
            }

            rowHeight += dgvDI.ColumnHeadersHeight;

            foreach (DataGridViewColumn dc in dgvDI.Columns)
            {
                colWidth += dc.Width;
            }

            dgvDI.ClientSize = new Size(colWidth + 2, rowHeight + 2);
        }

        /// <summary>
        /// Same layout as the AI grid, with rows labelled DI-1, DI-2, and so on.
        /// </summary>
        private void InitializeDIDataGridView()
        {
            dgvDI.RowCount = coms2288.DIChanCounts;

            dgvDI.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
            dgvDI.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvDI.EnableHeadersVisualStyles = false;
            foreach (DataGridViewColumn dc in dgvDI.Columns)
            {
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            for (int i = 0; i < coms2288.DIChanCounts; i++)
            {
                dgvDI.Rows[i].Cells[0].Value = "DI-" + (i + 1).ToString();
                dgvDI.Rows[i].Height = 30;
            }
            ResizeDIGrid();

            dgvDI.ClearSelection();
        }

        /// <summary>
        /// The LEDs are children of the form, not the tab, so positions are form coordinates: the
        /// tab control's origin plus the grid's offset, the tab strip height and the column header.
        /// The first LED is centred in column 2; with an 80-pixel column and 15-pixel LED it sits
        /// 40 - 7 = 33 pixels into the column, and each further alarm is one column width to the
        /// right.
        /// </summary>
        private void CreateAndLocateAILEDs()
        {
            int rowHeight = dgvAI.Rows[0].Height; 
            int colWidth = dgvAI.Columns[2].Width;

            // Height of the tab strip, taken as the tab control height less the page height and
            // the page's top margin.
            int tabHeight = tbctrlCOMS2288.Size.Height - tab_AI.Size.Height - tab_AI.Margin.Top;
            int lControlPosition = tbctrlCOMS2288.Location.X + dgvAI.Location.X +
                dgvAI.Columns[0].Width +
                dgvAI.Columns[1].Width + tab_AI.Margin.Left;
            int vControlPosition = tbctrlCOMS2288.Location.Y + dgvAI.Location.Y + tabHeight + dgvAI.ColumnHeadersHeight;

            int x = lControlPosition + colWidth / 2 - ailedReference.Size.Width / 2;
            int y = vControlPosition + rowHeight / 2 - ailedReference.Size.Height / 2;

            // Built with the designer sizes; the tab switch later in Load resizes the tab control
            // but leaves these positions alone.
            aibulbs = new LedBulb[coms2288.AIChanCounts, 4];
            for(int j = 0; j < coms2288.AIChanCounts; j++)
            {
                int v = y + j * rowHeight;

                for (int i = 0; i < 4; i++)
                {
                    aibulbs[j, i] = new LedBulb();
                    aibulbs[j, i].Color = ailedReference.Color;
                    aibulbs[j, i].Size = ailedReference.Size;
                    aibulbs[j, i].Location = new Point(x + i * (dgvAI.Columns[2].Width), v);
                    this.Controls.Add(aibulbs[j, i]);
                    // Keeps the LED on top of the grid, which otherwise would paint over it.
                    aibulbs[j, i].BringToFront();
                }
            }

            // The reference bulb only supplies colour and size and is hidden once copied.
            ailedReference.Visible = false;
        }

        /// <summary>
        /// Centres the current-status LED in column 1. The latch LEDs start one LED width left of
        /// that centre and the checkboxes two widths right, each shifted by one column-1 width per
        /// step, plus 10 pixels for the second step.
        /// </summary>
        private void CreateAndLocateDILEDs()
        {
            int rowHeight = dgvDI.Rows[0].Height;
            int colWidth = dgvDI.Columns[1].Width;

            int tabHeight = tbctrlCOMS2288.Size.Height - tab_DI.Size.Height - tab_DI.Margin.Top;
            int lControlPosition = tbctrlCOMS2288.Location.X + dgvDI.Location.X +
                dgvDI.Columns[0].Width + tab_DI.Margin.Left;
            int vControlPosition = tbctrlCOMS2288.Location.Y + dgvDI.Location.Y + tabHeight + dgvDI.ColumnHeadersHeight;

            int x = lControlPosition + colWidth / 2 - diledReference.Size.Width / 2;
            int y = vControlPosition + rowHeight / 2 - diledReference.Size.Height / 2;

            int lsub = x - diledReference.Width;
            int ladd = x + diledReference.Width * 2;

            dibulbs = new LedBulb[coms2288.DIChanCounts, 4];
            for (int j = 0; j < coms2288.DIChanCounts; j++)
            {
                int v = y + j * rowHeight;

                dibulbs[j, 0] = new LedBulb();
                dibulbs[j, 0].Color = diledReference.Color;
                dibulbs[j, 0].Size = diledReference.Size;
                dibulbs[j, 0].Location = new Point(x, v);
                this.Controls.Add(dibulbs[j, 0]);
                dibulbs[j, 0].BringToFront();

                for (int i = 0; i < 2; i++)
                {
                    dibulbs[j, i + 1] = new LedBulb();
                    var ledbulb = dibulbs[j, i + 1];
                    ledbulb.Color = diledReference.Color;
                    ledbulb.Size = diledReference.Size;
                    ledbulb.Location = new Point(lsub + (i + 1) * (dgvDI.Columns[1].Width) + i * 10, v);
                    this.Controls.Add(ledbulb);
                    ledbulb.BringToFront();

                    var checkBox = new CheckBox();
                    checkBox.Size = diledReference.Size;
                    checkBox.Location = new Point(ladd + (i + 1) * (dgvDI.Columns[1].Width) + i * 10, v);
                    this.Controls.Add(checkBox);
                    // Checkbox names follow the checkboxList index, 2*channel + slot.
                    checkBox.Name = ((j * 2) + i).ToString();
                    checkboxList.Add(checkBox);
                    checkBox.BringToFront();
                }
            }

            diledReference.Visible = false;
        }

        /// <summary>
        /// Runs the read/write state machine and refreshes the selected tab. readConfigPara and
        /// writeConfigPara are true only on the tick that finds a started transaction finished.
        /// </summary>
        private void periodicTimer_Tick(object sender, EventArgs e)
        {
            bool writeConfigPara = false;
            bool readConfigPara = false;
            lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");
            if (readingConfigParameters || writingConfigParameters)
            {
                // While the device transaction is still in progress, the whole tick, clock
                // excepted, is skipped.
                if (coms2288.DeviceCommState == COMS.CommunicationState.InProgress)
                    return;

                if (readingConfigParameters)
                {
                    readingConfigParameters = false;
                    readConfigPara = true;
                }
                if (writingConfigParameters)
                {
                    writingConfigParameters = false;
                    writeConfigPara = true;
                }

                // Periodic monitoring is resumed only for the AI and DI tabs; the AO and DO tabs
                // are refreshed by explicit reads.
                if (tbctrlCOMS2288.SelectedTab == tab_AI || tbctrlCOMS2288.SelectedTab == tab_DI)
                {
                    coms2288.EnablePeriodicMonitoring(1);
                }
                periodicTimer.Interval = 1000;
                periodicTimer.Start();

                if (coms2288.DeviceCommState == COMS.CommunicationState.Failed)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Failed to communicate with Device.");
                    if (coms2288.DeviceInCommError)
                    {
                        sb.AppendLine("The possible causes are:");
                        sb.AppendLine("1. One or more Communiction Parameter settings for");
                        sb.AppendLine("    PC and Device mismatch.");
                        sb.AppendLine("2. Device not connected or Communication-Link broken.");
                    }
                    else
                        sb.AppendLine("Noisy or Loose Communication Link");

                    // MessageBox pumps messages, so the timer is stopped to keep new ticks from
                    // running while the box is open.
                    periodicTimer.Stop();
                    MessageBox.Show(sb.ToString(), "Communication Failure",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    periodicTimer.Start();
                    configParaNotUpdated = true;
                }
            }

            // Only retried once the model no longer reports a comm error, so a broken link is not
            // re-polled with full reads every tick.
            if (configParaNotUpdated && !coms2288.DeviceInCommError)
            {
                coms2288.DisablePeriodicMonitoring();
                coms2288.ReadFromDevice();
                periodicTimer.Interval = 100; //200 - Too Fast causes problem
                readingConfigParameters = true;
                configParaNotUpdated = false;
            }

            // While in comm error, the tab contents keep their last values and only the banner
            // changes.
            if (coms2288.DeviceInCommError)
            {
                lblCommError.ForeColor = Color.Red;
                lblCommError.Text = "Comm Failed";
                return;
            }

            lblCommError.Text = "";

            if (tbctrlCOMS2288.SelectedTab == tab_AI)
            {
                for (int i = 0; i < coms2288.AIChanCounts; i++)
                {
                    string val = coms2288.AIChannel[i].PVString;
                    if (coms2288.DeviceInCommError)
                        val = "Comm Error";

                    double value;
                    // A PV that does not parse as a number is shown red; a numeric one gets back
                    // the colour saved in dgvAI.Tag.
                    if (!Double.TryParse(val, out value))
                        dgvAI[1, i].Style.ForeColor = Color.Red;
                    else if (dgvAI.Tag != null)
                        dgvAI[1, i].Style.ForeColor = (Color)dgvAI.Tag;

                    dgvAI[1, i].Value = val;

                    bool[] bvalue = new bool[] { coms2288.AIChannel[i].AL1, coms2288.AIChannel[i].AL2, 
                        coms2288.AIChannel[i].AL3, coms2288.AIChannel[i].AL4};
                    for (int j = 0; j < 4; j++)
                    {
                        if (coms2288.DeviceInCommError)
                            bvalue[j] = false;
                        // An active alarm turns its LED tomato and blinks it every 500; an
                        // inactive one is reset to the control colour and passed 0.
                        aibulbs[i, j].Color = bvalue[j] ? Color.Tomato : SystemColors.Control;
                        aibulbs[i, j].Blink(bvalue[j] ? 500 : 0);
                    }
                }
            }
            else if (tbctrlCOMS2288.SelectedTab == tab_AO)
            {
                // AO boxes are loaded only on the tick that completes a read, so later ticks do
                // not overwrite values the user is editing.
                if (coms2288.DeviceCommState == COMS.CommunicationState.Idle && readConfigPara)
                {
                    nudAO1PV.Value = (decimal)coms2288.AOChannel[0].AOPV;
                    nudAO2PV.Value = (decimal)coms2288.AOChannel[1].AOPV;
                }
            }
            else if (tbctrlCOMS2288.SelectedTab == tab_DI)
            {
                // After a latch acknowledgement write, a read is started so the latch states shown
                // come from the device.
                if (writeConfigPara)
                {
                    coms2288.ReadFromDevice();
                    readingConfigParameters = true;
                    periodicTimer.Start();
                }
                else if (readConfigPara)
                {
                    // Once that read completes, every pending acknowledgement selection is
                    // cleared.
                    foreach (var cbox in checkboxList)
                    {
                        cbox.Checked = false;
                    }
                    chkSelAllLatchLow.Checked = false;
                    chkSelAllltchhigh.Checked = false;
                }
                else
                {

                    // Steady-state refresh: a checkbox is enabled only while its latch is active,
                    // so only latched inputs can be selected for ACK.
                    for (int i = 0; i < coms2288.DIChanCounts; i++)
                    {
                        if (coms2288.DIChannel[i].latchLowStatus)
                        {
                            checkboxList[i * 2].Enabled = true;
                        }
                        else
                        {
                            checkboxList[i * 2].Enabled = false;
                        }
                        
                        if (coms2288.DIChannel[i].latchHighStatus)
                        {
                            checkboxList[(i * 2) + 1].Enabled = true;
                        }
                        else
                        {
                            checkboxList[(i * 2) + 1].Enabled = false;
                        }

                        dibulbs[i, 0].Color = coms2288.DIChannel[i].currentStatus ? Color.Tomato : SystemColors.Control;
                        dibulbs[i, 1].Color = coms2288.DIChannel[i].latchLowStatus ? Color.Tomato : SystemColors.Control;
                        dibulbs[i, 2].Color = coms2288.DIChannel[i].latchHighStatus ? Color.Tomato : SystemColors.Control;
                    }
                }


            }
            else if (tbctrlCOMS2288.SelectedTab == tab_DO)
            {

                // After writing the outputs, the device is read back so the radio buttons show its
                // actual state.
                if (writeConfigPara)
                {
                    coms2288.ReadFromDevice();
                    readingConfigParameters = true;
                    periodicTimer.Start();
                }
                else if (readConfigPara)
                {
                    // The first eight entries are the ON buttons and the next eight the OFF
                    // buttons, so channel i's OFF button is at 8 + i. Checking one button in a
                    // group box clears the other.
                    var listDO = new List<RadioButton>() { rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On, rdbDO5On, rdbDO6On, rdbDO7On, rdbDO8On, 
                        rdbDO1Off, rdbDO2Off, rdbDO3Off, rdbDO4Off, rdbDO5Off, rdbDO6Off, rdbDO7Off, rdbDO8Off };

                    for (int i = 0; i < (listDO.Count / 2); i++)
                    {
                        if (coms2288.DOChannel[i].OutputStatus)
                        {
                            listDO[i].Checked = true;
                        }
                        else
                        {
                            listDO[8 + i].Checked = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Copies both AO boxes into the model; the device is only changed by the WriteToDevice
        /// call that follows.
        /// </summary>
        private void UpdateAOs()
        {
            coms2288.AOChannel[0].AOPV = (double)nudAO1PV.Value;
            coms2288.AOChannel[1].AOPV = (double)nudAO2PV.Value;
        }


        /// <summary>
        /// Lowest allowed AO value: the range low end minus the device's minimum percentage of the
        /// span, floored at -30000. Example: range 0..1000 with 5% gives 0 - 50 = -50.
        /// </summary>
        private double GetLowLimitForaoPV(int chan)
        {
            double eusRange = 0;

            eusRange = ((coms2288.AOChannel[chan].AORangeHigh - coms2288.AOChannel[chan].AORangeLow) *
                coms2288.GetMinPercCounts()) / 100.0;
            eusRange = coms2288.AOChannel[chan].AORangeLow - eusRange;
            if (eusRange < -30000)
                eusRange = -30000;
            return eusRange;
        }

        /// <summary>
        /// Highest allowed AO value: the range high end plus the maximum percentage of the span,
        /// capped at 30000. Example: range 0..1000 with 5% gives 1000 + 50 = 1050.
        /// </summary>
        private double GetHighLimitForaoPV(int chan)
        {
            double eusRange = 0;

            eusRange = ((coms2288.AOChannel[chan].AORangeHigh - coms2288.AOChannel[chan].AORangeLow) *
                coms2288.GetMaxPercCounts()) / 100.0;
            eusRange += coms2288.AOChannel[chan].AORangeHigh;
            if (eusRange > 30000)
                eusRange = 30000;
            return eusRange;
        }

        /// <summary>
        /// Checks each AO channel against its limits, clamps the first one out of range to the
        /// truncated limit and reports it, and writes only when no report is shown.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            int i;
            StringBuilder sb = new StringBuilder();
            List<NumericUpDown> nudList = new List<NumericUpDown>() { nudAO1PV, nudAO2PV };
            int flag = 0; ;
            int flag2 = 0;
            int chan = 0;
            for (i = 0; i < coms2288.AOChanCounts; i++)
            {
                if (nudList[i].Value > (decimal)GetHighLimitForaoPV(i))
                {
                    flag = 1;
                    // The limit is truncated to an integer before being put in the box, e.g.
                    // 1050.7 becomes 1050.
                    nudList[i].Value = (decimal)(int)GetHighLimitForaoPV(i);
                }
                if (nudList[i].Value < (decimal)GetLowLimitForaoPV(i))
                {
                    flag2 = 1;
                    nudList[i].Value = (decimal)(int)GetLowLimitForaoPV(i);
                }

                if (flag == 1 || flag2 == 1)
                {
                    chan = i + 1;
                    // Stops at the first failing channel, leaving i as its index and chan as its
                    // 1-based number.
                    break;
                }
                else
                {
                    prevChanFailStatus[i] = 0;
                }
            }

            // When no channel failed, both flags are 0 and prevChanFailStatus is not read. A
            // channel failing the same way as last time shows no message and falls through to the
            // write with its clamped value.
            if ((flag == 1 && prevChanFailStatus[i] != 2) || (flag2 == 1 && prevChanFailStatus[i] != 1))
            {
                if (flag2 == 1)
                    prevChanFailStatus[i] = 1;
                else if (flag == 1)
                    prevChanFailStatus[i] = 2;

                sb.Append("Channel-" + chan.ToString());
                if (flag == 1)
                    sb.AppendLine(" Value Exceeds Maximum Limit");
                else if (flag2 == 1)
                    sb.AppendLine(" Value Less than Minimum Limit");
                MessageBox.Show(sb.ToString(), "Limit Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            UpdateAOs();
            coms2288.WriteToDevice();
            writingConfigParameters = true;
        }

        /// <summary>
        /// Even checkbox indexes acknowledge latch low and odd ones latch high for channel i / 2. A
        /// selection is only honoured while that latch is still active.
        /// </summary>
        private void btnLatchAck_Click(object sender, EventArgs e)
        {
            bool isCheckedAny = false;
            for (int i = 0; i < (coms2288.DIChanCounts * 2); i++)
            {
                if(i % 2 == 0)
                {
                    if (checkboxList[i].Checked && coms2288.DIChannel[i / 2].latchLowStatus)
                    {
                        coms2288.DIChannel[i / 2].latchLowAcknowledge = true;
                        isCheckedAny = true;
                    }
                }
                else
                {
                    if (checkboxList[i].Checked && coms2288.DIChannel[i / 2].latchHighStatus)
                    {
                        coms2288.DIChannel[i / 2].latchHighAcknowledge = true;
                        isCheckedAny = true;
                    }
                }
            }
            // Writes only when at least one acknowledgement was set; the following tick reads the
            // device back.
            if(isCheckedAny)
            {
                coms2288.WriteToDevice();
                writingConfigParameters = true;
                isCheckedAny = false;
            }
            else
            {
                MessageBox.Show("You must select at least one of Latch LOW or Latch HIGH Status for ACK.", "Latch Acknowledgement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies this checkbox's state to the latch-low checkbox of every channel whose latch is
        /// active.
        /// </summary>
        private void chkSelAllLatchLow_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            for (int i = 0; i < coms2288.DIChanCounts; i++)
            {
                if(coms2288.DIChannel[i].latchLowStatus)
                {
                    checkboxList[i * 2].Checked = chkSelAllLatchLow.Checked;
                    isChecked = true;
                }
            }
            if (!(chkSelAllLatchLow.Checked == true))
                return;
            if(!isChecked)
            {
                // Unchecking here raises this handler again, which returns early because the box
                // is now unchecked.
                chkSelAllLatchLow.Checked = false;
                MessageBox.Show("There is no Digital Input in Low Latch Active Status.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Latch-high counterpart of chkSelAllLatchLow_CheckedChanged, working on the odd checkbox
        /// indexes.
        /// </summary>
        private void chkSelAllLatchHigh_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            for (int i = 0; i < coms2288.DIChanCounts; i++)
            {
                if (coms2288.DIChannel[i].latchHighStatus)
                {
                    checkboxList[(i * 2) + 1].Checked = chkSelAllltchhigh.Checked;
                    isChecked = true;
                }
            }
            if (!(chkSelAllltchhigh.Checked == true))
                return;
            if (!isChecked)
            {
                chkSelAllltchhigh.Checked = false;
                MessageBox.Show("There is no Digital Input in High Latch Active Status.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Puts each ON/OFF choice into the model's DO channels and writes them all at once.
        /// </summary>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            var listDO = new List<RadioButton>() { rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On, rdbDO5On, rdbDO6On, rdbDO7On, rdbDO8On };

            for (int i = 0; i < listDO.Count; i++)
            {
                if(listDO[i].Checked)
                {
                    coms2288.DOChannel[i].OutputStatus = true;
                }
                else
                {
                    coms2288.DOChannel[i].OutputStatus = false;
                }
            }

            coms2288.WriteToDevice();
            writingConfigParameters = true;
        }

        /// <summary>
        /// The next tick that sees this read finished loads the DO radio buttons, or clears the DI
        /// selections if that tab is showing.
        /// </summary>
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            coms2288.ReadFromDevice();
            readingConfigParameters = true;
        }

        /// <summary>
        /// Monitoring is turned off before the handler is stopped; the port is then closed and the
        /// owner shown again.
        /// </summary>
        private void FormCOMS2288Monitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            coms2288.DisablePeriodicMonitoring();
            commHandler.Stop();
            commHandler = null;
            coms2288 = null;

            if (sp != null)
                if(sp.IsOpen)
                    sp.Close();

            parent.Show();
        }

        /// <summary>
        /// Resizes the tab control and moves the clock for the new tab. Outside startup it also
        /// switches monitoring mode, then shows only the overlays that belong to the new tab.
        /// </summary>
        private void TbctrlCOMS2288_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbctrlCOMS2288.SelectedTab == tab_AI)
            {
                tbctrlCOMS2288.Width = 572;
                tbctrlCOMS2288.Height = 135;
                lblDateTime.Location = new Point(388, 12);
            }
            else if (tbctrlCOMS2288.SelectedTab == tab_AO)
            {
                tbctrlCOMS2288.Width = 540;
                tbctrlCOMS2288.Height = 91;
                lblDateTime.Location = new Point(354, 12);
            }
            else if (tbctrlCOMS2288.SelectedTab == tab_DI)
            {
                tbctrlCOMS2288.Width = 633;
                tbctrlCOMS2288.Height = 362;
                lblDateTime.Location = new Point(446, 12);
            }
            else if (tbctrlCOMS2288.SelectedTab == tab_DO)
            {
                tbctrlCOMS2288.Width = 633;
                tbctrlCOMS2288.Height = 190;
                lblDateTime.Location = new Point(446, 12);
            }
            // The wait below keeps the monitoring mode from changing while a transaction is still
            // running.
            if (!applnStartup)
            {
                while(coms2288.DeviceCommState == COMS.CommunicationState.InProgress) { };

                coms2288.DisablePeriodicMonitoring();
                // Indexes 0 and 2 are the AI and DI tabs, in the order they were added to the tab
                // control.
                if (tbctrlCOMS2288.SelectedIndex == 0 || tbctrlCOMS2288.SelectedIndex == 2)
                {
                    coms2288.EnablePeriodicMonitoring(1);
                }
                else if (tbctrlCOMS2288.SelectedTab == tab_AO)
                {
                    // The AO tab has no Read button: its values come from this read.
                    coms2288.ReadFromDevice();
                    readingConfigParameters = true;
                }
            }

            // The overlays belong to the form rather than a tab page, so they are hidden by hand
            // or they would stay visible on every tab.
            for (int j = 0; j < coms2288.AIChanCounts; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    aibulbs[j, i].Visible = false;
                }
            }
            for (int j = 0; j < coms2288.DIChanCounts; j++)
            {
                for (int i = 0; i < 3; i++)
                {
                    dibulbs[j, i].Visible = false;
                }
            }
            for (int j = 0; j < (coms2288.DIChanCounts * 2); j++)
            {
                checkboxList[j].Visible = false;
            }
            chkSelAllLatchLow.Visible = false;
            chkSelAllltchhigh.Visible = false;
            if ((tbctrlCOMS2288.SelectedIndex == 2))
            {
                for (int j = 0; j < coms2288.DIChanCounts; j++)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        dibulbs[j, i].Visible = true;
                    }
                }
                for (int j = 0; j < (coms2288.DIChanCounts * 2); j++)
                {
                    checkboxList[j].Visible = true;
                }
                chkSelAllLatchLow.Visible = true;
                chkSelAllltchhigh.Visible = true;
            }
            else if(tbctrlCOMS2288.SelectedIndex == 0)
            {
                for (int j = 0; j < coms2288.AIChanCounts; j++)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        aibulbs[j, i].Visible = true;
                    }
                }
            }
        }

    }
}
