/*
 * Monitors and drives a COMS4444 device through a Modbus communication handler built on the serial
 * port passed in by the parent form. Load builds the analog and digital input grids and places LED
 * bulbs and acknowledge checkboxes over their cells as form-level controls. It then starts the
 * handler, issues a first read and starts the timer. The timer tick is the hub: it waits while a
 * read or write is in progress, then clears the pending flag, re-enables periodic monitoring on
 * the input tabs, reports failures and refreshes the selected tab from the device object's channel
 * data. The write paths (AO write, DO write, latch ACK) set values on the device object, call
 * WriteToDevice and set writingConfigParameters; on the DI and DO tabs the tick then follows with
 * a read-back. Closing stops monitoring, stops the handler, closes the port and shows the parent
 * form again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using Devices;

namespace EvveLin
{
	public partial class FormCOMS4444Monitor : Form
	{
		/// <summary>
		/// Supplies the device ID for the COMS object and is shown again when this form closes.
		/// </summary>
		FormMain                parent;
		Modbus.CommunicationHandler commHandler;
		SerialPort            sp;
		/// <summary>
		/// Indexed [channel, alarm 0..3]; each bulb sits over one of the AI grid's alarm columns
		/// (grid columns 2 to 5).
		/// </summary>
		private Bulb.LedBulb[,] aibulbs;
		/// <summary>
		/// Indexed [channel, column]: 0 is current status, 1 is latch low and 2 is latch high.
		/// </summary>
		private Bulb.LedBulb[,] dibulbs;

		private Devices.COMS COMS4444;

		private Devices.COMS.COMSVersion version;

		int chanCounts= 1;
		/// <summary>
		/// Set whenever ReadFromDevice is issued; the tick keeps returning early until
		/// communication leaves InProgress, then clears this flag.
		/// </summary>
		bool readingConfigParameters = false;
		/// <summary>
		/// Set after a failed read or write; once DeviceInCommError clears, the tick issues a fresh
		/// read.
		/// </summary>
		bool configParaNotUpdated = false;
		/// <summary>
		/// Set after each WriteToDevice call; the tick clears it once the write completes.
		/// </summary>
		bool writingConfigParameters = false;
		
		/// <summary>
		/// True only while Load runs, so that the SelectedIndexChanged handler skips device calls
		/// during Load's tab toggling.
		/// </summary>
		bool applnStartup = true;

		/// <summary>
		/// Holds two checkboxes per DI channel, in order: index 2i is channel i's latch low box and
		/// 2i+1 its latch high box. The tick, ACK and select-all handlers all rely on this layout.
		/// </summary>
		private List<CheckBox> checkboxList = new List<CheckBox>();

		/// <summary>
		/// Records the last limit message per AO channel: 0 none, 1 low, 2 high. A message is shown
		/// once per direction until the value comes back within range.
		/// </summary>
		private List<int> prevChanFailStatus = new List<int>(new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 });

		

		public FormCOMS4444Monitor(FormMain parent, SerialPort sp)
		{
			this.parent = parent;
			this.sp = sp;
			
			InitializeComponent();
		}

		void GetChannelsAndVersion()
		{
			chanCounts = 1;

			version = Devices.COMS.COMSVersion.COMS4444;
		}

		/// <summary>
		/// The order matters: the version must be set before the COMS object is built, and the
		/// grids need their rows before the LED placement reads Rows[0].
		/// </summary>
		private void FormCOMS4444Monitor_Load(object sender, EventArgs e)
		{
			applnStartup = true;

			GetChannelsAndVersion();

			commHandler = new Modbus.CommunicationHandler(sp);

			COMS4444 = new Devices.COMS(version, Devices.COMS.Application.Monitor, commHandler, (byte)parent.DeviceID);
		
			InitializeAIDataGridView();
			CreateAndLocateAILEDs();
			
			InitializeDIDataGridView();
			CreateAndLocateDILEDs();

			// The designer leaves index 0 selected, so setting 0 alone raises no event. Going
			// through 1 forces SelectedIndexChanged to lay out the AI tab and show its bulbs.
			tbctrlCOMS4444.SelectedIndex = 1;
			tbctrlCOMS4444.SelectedIndex = 0;

			commHandler.Start();

			COMS4444.ReadFromDevice();
			readingConfigParameters = true;
			// Polls every 100 ms while the first read is pending; the tick restores 1000 ms when
			// the read finishes.
			periodicTimer.Interval = 100;
			periodicTimer.Start();
			
			// Fits the client height to the AI grid's top plus its height plus 30 pixels.
			ClientSize = new Size(ClientSize.Width, dgvAI.Location.Y + dgvAI.ClientSize.Height + 30);

			for (int count = 0; count < COMS4444.AOChanCounts; count++)
			{
				prevChanFailStatus[count] = 0;
			}
			
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			
			applnStartup = false;
		}

		/// <summary>
		/// Sums the row heights plus the header height, and the column widths, then adds 2 for the
		/// border. For example, four 30-pixel rows under a 30-pixel header give a client height of
		/// 152.
		/// </summary>
		void ResizeAIGrid()
		{
			int height = 0;
			int width = 0;

			foreach (DataGridViewRow r in dgvAI.Rows)
			{
				height += r.Height;
			}

			height += dgvAI.ColumnHeadersHeight;

			foreach (DataGridViewColumn column in dgvAI.Columns)
			{
				width += column.Width;
			}

			dgvAI.ClientSize = new Size(width + 2, height + 2);
		}

		void InitializeAIDataGridView()
		{
			// Setting RowCount creates the rows that the loop below labels Chan-1, Chan-2 and so
			// on.
			dgvAI.RowCount = COMS4444.AIChanCounts;
			dgvAI.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
			dgvAI.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
			dgvAI.EnableHeadersVisualStyles = false;

			foreach (DataGridViewColumn column in dgvAI.Columns)
			{
				column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}

			for (int i = 0; i < COMS4444.AIChanCounts; i++)
			{
				dgvAI.Rows[i].Cells[0].Value = "Chan-" + (i + 1).ToString();
				dgvAI.Rows[i].Height = 30;
			}

			ResizeAIGrid();

			// Saves the PV cell's normal text colour so that the tick can restore it after showing
			// a non-numeric PV in red.
			dgvAI.Tag = dgvAI[1, 0].Style.ForeColor;
			dgvAI.ClearSelection();
		}
		void ResizeDIGrid()
		{
			int height = 0;
			int width = 0;

			foreach (DataGridViewRow r in dgvDI.Rows)
			{
				height += r.Height;
			}

			height += dgvDI.ColumnHeadersHeight;

			foreach (DataGridViewColumn column in dgvDI.Columns)
			{
				width += column.Width;
			}

			dgvDI.ClientSize = new Size(width + 2, height + 2);
		}
		void InitializeDIDataGridView()
		{
			dgvDI.RowCount = COMS4444.DIChanCounts;
			dgvDI.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGreen;
			dgvDI.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
			dgvDI.EnableHeadersVisualStyles = false;

			foreach (DataGridViewColumn column in dgvDI.Columns)
			{
				column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}

			for (int i = 0; i < COMS4444.DIChanCounts; i++)
			{
				dgvDI.Rows[i].Cells[0].Value = "DI-" + (i + 1).ToString();
				dgvDI.Rows[i].Height = 30;
			}

			ResizeDIGrid();
			dgvDI.ClearSelection();

		}

		/// <summary>
		/// The bulbs are children of the form, not the grid. Their form coordinates are built from
		/// the tab control's position, the grid's position, the tab strip gap and the header
		/// height.
		/// </summary>
		void CreateAndLocateAILEDs()
		{
			int rowHeight = dgvAI.Rows[0].Height;
			int columnWidth = dgvAI.Columns[2].Width;

			// This is the height of the tab strip above the page. With the designer sizes 362 and
			// 336 it is 26 before the margin is subtracted.
			int gapBetweenGridAndClientEdge = tbctrlCOMS4444.Size.Height - tab_AI.Size.Height;

			gapBetweenGridAndClientEdge -= tab_AI.Margin.Top;

			int x = tbctrlCOMS4444.Location.X + dgvAI.Location.X + dgvAI.Columns[0].Width + dgvAI.Columns[1].Width + tab_AI.Margin.Left;
			int y = tbctrlCOMS4444.Location.Y + dgvAI.Location.Y + gapBetweenGridAndClientEdge + dgvAI.ColumnHeadersHeight;

			// Centres a bulb in an 80-pixel alarm cell: 80/2 - 15/2 = 40 - 7 = 33 pixels in, using
			// integer division. Column 2's width is reused for all four alarm columns.
			int xOffset = x + (columnWidth / 2 - ailedReference.Size.Width / 2);
			int yOffset = y + (rowHeight / 2 - ailedReference.Size.Height / 2);

			aibulbs = new Bulb.LedBulb[COMS4444.AIChanCounts, 4];

			for (int i = 0; i < COMS4444.AIChanCounts; i++)
			{
				int offset = yOffset + (i * rowHeight);
				for (int j = 0; j < 4; j++)
				{
					aibulbs[i, j] = new Bulb.LedBulb();
					aibulbs[i, j].Color = ailedReference.Color;
					aibulbs[i, j].Size = ailedReference.Size;
					aibulbs[i, j].Location = new System.Drawing.Point(xOffset + (j * columnWidth), offset);
					this.Controls.Add(aibulbs[i, j]);
					// Brings the bulb in front of the tab control, which would otherwise cover it.
					aibulbs[i, j].BringToFront();
				}
			}

			// The reference bulb only supplies colour and size.
			ailedReference.Visible = false;
		}
		void CreateAndLocateDILEDs()
		{
			int rowHeight = dgvDI.Rows[0].Height;
			int columnWidth = dgvDI.Columns[1].Width;

			int gapBetweenGridAndClientEdge = tbctrlCOMS4444.Size.Height - tab_DI.Size.Height;

			gapBetweenGridAndClientEdge -= tab_DI.Margin.Top;

			int x = tbctrlCOMS4444.Location.X + dgvDI.Location.X + dgvDI.Columns[0].Width + tab_DI.Margin.Left;
			int y = tbctrlCOMS4444.Location.Y + dgvDI.Location.Y + gapBetweenGridAndClientEdge + dgvDI.ColumnHeadersHeight;

			// Centres the current-status bulb in the 150-pixel column 1: 75 - 7 = 68 pixels in.
			int xOffset = x + (columnWidth / 2 - diledReference.Size.Width / 2);
			int yOffset = y + (rowHeight / 2 - diledReference.Size.Height / 2);

			// Latch bulbs start 15 pixels left of that position and step by column 1's width plus
			// 10 pixels per latch column. Their checkboxes sit 45 pixels to the right of each
			// bulb.
			int yOffsetForButtonsCol = xOffset - diledReference.Width;
			int ynewoffset = xOffset +  2 * diledReference.Width;

			dibulbs = new Bulb.LedBulb[COMS4444.DIChanCounts, 4];

			for (int i = 0; i < COMS4444.DIChanCounts; i++)
			{
				

				int offset = yOffset + (i * rowHeight);
				dibulbs[i, 0] = new Bulb.LedBulb();
				dibulbs[i, 0].Color = diledReference.Color;
				dibulbs[i, 0].Size = diledReference.Size;
				dibulbs[i, 0].Location = new System.Drawing.Point(xOffset, offset);
				this.Controls.Add(dibulbs[i, 0]);
				dibulbs[i, 0].BringToFront();

				for (int j = 0; j < 2; j++)
				{

						dibulbs[i, j + 1] = new Bulb.LedBulb();
						Bulb.LedBulb ldbult = dibulbs[i, j + 1];
						ldbult.Color = diledReference.Color;
						ldbult.Size = diledReference.Size;
						ldbult.Location = new System.Drawing.Point((yOffsetForButtonsCol + ((j + 1) * columnWidth) + (j* 10)), offset);
						this.Controls.Add(ldbult);
						ldbult.BringToFront();

						CheckBox chkB = new CheckBox();
						chkB.Size = diledReference.Size;
						chkB.Location = new System.Drawing.Point(ynewoffset + ((j + 1) * columnWidth) + (j * 10), offset);
						this.Controls.Add(chkB);
						// The name equals the box's index in checkboxList, 2i + j.
						chkB.Name = ((i * 2) + j).ToString();
						checkboxList.Add(chkB);
						chkB.BringToFront();

				}
			}

			diledReference.Visible = false;
		}

		private void periodicTimer_Tick(object sender, EventArgs e)
		{
			// These flags become true only on the tick that sees a pending read or write finish.
			bool resumeDOMonitoring = false;
			bool resumeDIMonitoring = false;

			lblDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy   HH:mm:ss");

			if (readingConfigParameters == true || writingConfigParameters == true)
			{
				if (COMS4444.DeviceCommState == Devices.COMS.CommunicationState.InProgress)
				{
					// Wait until device communication is finished
					return;
				}

				// Here resumeDIMonitoring marks that a read has just finished. The AO and DO tabs
				// load their controls from it, and the DI tab clears its ACK boxes.
				if (readingConfigParameters == true)
				{
					readingConfigParameters = false;
					resumeDIMonitoring = true;
				}

				// Here resumeDOMonitoring marks that a write has just finished. On the DI and DO
				// tabs it triggers a read-back.
				if (writingConfigParameters == true)
				{
					writingConfigParameters = false;
					resumeDOMonitoring = true;
				}

				// Reconfigure the periodic timer
				if (tbctrlCOMS4444.SelectedTab == tab_AI || tbctrlCOMS4444.SelectedTab == tab_DI)
				{
					// Periodic monitoring runs only on the two input tabs. The output tabs rely on
					// the read their tab change or Read button starts and on the write buttons.
					COMS4444.EnablePeriodicMonitoring(1);
				}
				
				// Drops back from the 100 ms polling used while waiting on a read or write.
				periodicTimer.Interval = 1000;
				periodicTimer.Start();

				if (COMS4444.DeviceCommState == Devices.COMS.CommunicationState.Failed)
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder();

					sb.AppendLine("Failed to communicate with Device.");
					// The message text depends on DeviceInCommError.
					if (COMS4444.DeviceInCommError == true)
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

					// Stop here, pop up message as soon as the timer is started
					periodicTimer.Stop();

					// A WinForms timer keeps ticking inside a modal dialog's message loop, so the
					// timer is stopped around the dialog.
					MessageBox.Show(sb.ToString(),
						"Communication Failure",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

					// Restart the timer
					periodicTimer.Start();

					configParaNotUpdated = true;
				}				
			}

			// Recovery after a failure: periodic reads stop, a full read is issued and polling
			// returns to 100 ms until it completes.
			if (configParaNotUpdated == true && COMS4444.DeviceInCommError == false)
			{
				COMS4444.DisablePeriodicMonitoring();
				COMS4444.ReadFromDevice();
				periodicTimer.Interval = 100;
				readingConfigParameters = true;
				configParaNotUpdated = false;
			}

			// While in error only the red label is updated, and no tab data is refreshed.
			if (COMS4444.DeviceInCommError == true)
			{
				lblCommError.ForeColor = System.Drawing.Color.Red;
				lblCommError.Text = "Comm Failed";
				return;
			}

			lblCommError.Text = "";

			if (tbctrlCOMS4444.SelectedTab == tab_AI)
			{
				for (int i = 0; i < COMS4444.AIChanCounts; i++)
				{
					string variablePV = COMS4444.AIChannel[i].PVString;

					if (COMS4444.DeviceInCommError == true)
						variablePV = "Comm Error";

					double tempPV;

					// A PV string that does not parse as a number, such as "Comm Error", is shown
					// in red. A numeric one gets the colour saved in dgvAI.Tag.
					if (double.TryParse(variablePV, out tempPV) != true)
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
					dgvAI[1, i].Value = variablePV;

					bool[] onOff = new bool[] { COMS4444.AIChannel[i].AL1, COMS4444.AIChannel[i].AL2, COMS4444.AIChannel[i].AL3, COMS4444.AIChannel[i].AL4 };

					for (int j = 0; j < 4; j++)
					{
						if (COMS4444.DeviceInCommError == true)
							onOff[j] = false;
						// An active alarm shows a tomato-coloured bulb blinking at 500; an
						// inactive one gets the control colour and Blink(0).
						aibulbs[i, j].Color = (onOff[j] == true ? Color.Tomato : System.Drawing.SystemColors.Control);
						aibulbs[i, j].Blink(onOff[j] == true ? 500 : 0);
					}
				}
			}
			else if (tbctrlCOMS4444.SelectedTab == tab_AO)
			{
				// The boxes are loaded only on the tick where a read has just finished, so user
				// edits survive the other ticks. Device values must fall within the boxes' ±30000
				// range, because the NumericUpDown Value setter throws otherwise.
				if (COMS4444.DeviceCommState == Devices.COMS.CommunicationState.Idle && resumeDIMonitoring == true)
				{
					
							nudAO1PV.Value = (decimal)COMS4444.AOChannel[0].AOPV;
							nudAO2PV.Value = (decimal)COMS4444.AOChannel[1].AOPV;
							nudAO3PV.Value = (decimal)COMS4444.AOChannel[2].AOPV;
							nudAO4PV.Value = (decimal)COMS4444.AOChannel[3].AOPV;
						
				}
			}
			else if (tbctrlCOMS4444.SelectedTab == tab_DI)
			{
				// After an ACK write completes, a read-back is issued. Its completion arrives as
				// resumeDIMonitoring on a later tick.
				if (resumeDOMonitoring == true)
				{
					COMS4444.ReadFromDevice();
					readingConfigParameters = true;
					periodicTimer.Start();
					return;
				}

				// After that read, every ACK and select-all box is cleared. Unchecking a
				// select-all box runs its handler with Checked false, which only unchecks the
				// latched boxes. Painting waits for the next tick.
				if (resumeDIMonitoring == true)
				{
					foreach (CheckBox chk in checkboxList)
					{
						chk.Checked = false;
					}

					chkSelAllLatchLow.Checked = false;
					chkSelAllltchhigh.Checked = false;
					return;
				}


				for (int i = 0; i < COMS4444.DIChanCounts; i++)
				{
					// An ACK box is enabled only while its latch is active, so only latched inputs
					// can be ticked.
					if (COMS4444.DIChannel[i].latchLowStatus)
					{
						checkboxList[i * 2].Enabled = true;
					}
					else
					{
						checkboxList[i * 2].Enabled = false;
					}

					if (COMS4444.DIChannel[i].latchHighStatus)
					{
						checkboxList[(i * 2) + 1].Enabled = true;
					}
					else
					{
						checkboxList[(i * 2) + 1].Enabled = false;
					}

					dibulbs[i, 0].Color = (COMS4444.DIChannel[i].currentStatus == true ? Color.Tomato : System.Drawing.SystemColors.Control);
					dibulbs[i, 1].Color = (COMS4444.DIChannel[i].latchLowStatus == true ? Color.Tomato : System.Drawing.SystemColors.Control);
					dibulbs[i, 2].Color = (COMS4444.DIChannel[i].latchHighStatus == true ? Color.Tomato : System.Drawing.SystemColors.Control);
				}
			}
			else if (tbctrlCOMS4444.SelectedTab == tab_DO)
			{

				if (resumeDOMonitoring == true)
				{
					COMS4444.ReadFromDevice();
					readingConfigParameters = true;
					periodicTimer.Start();
					return;
				}

				if (resumeDIMonitoring == true)
				{
					// The first four entries are the On buttons and the last four the Off buttons,
					// so channel i's Off button is at 4 + i. Checking one button of a pair clears
					// the other in the same group box.
					List<RadioButton> rdbdos = new List<RadioButton> { rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On,
																					 rdbDO1Off, rdbDO2Off, rdbDO3Off, rdbDO4Off };


					for (int i = 0; i < rdbdos.Count / 2; i++)
					{
						if (COMS4444.DOChannel[i].OutputStatus == true)
						{
							rdbdos[i].Checked = true;
						}
						else
						{
							rdbdos[4 + i].Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the four boxes into the channel objects in fixed order; WriteToDevice sends them
		/// afterwards.
		/// </summary>
		void UpdateAOs()
		{
			COMS4444.AOChannel[0].AOPV = (double)nudAO1PV.Value;
			COMS4444.AOChannel[1].AOPV = (double)nudAO2PV.Value;
			COMS4444.AOChannel[2].AOPV = (double)nudAO3PV.Value;
			COMS4444.AOChannel[3].AOPV = (double)nudAO4PV.Value;
			
		}

		/// <summary>
		/// The low limit is the range low minus a percentage of the span, floored at -30000. For
		/// example, with a range of 0 to 10000 and a minimum percentage of 5, the span is 10000,
		/// 500 is subtracted and the result is -500.
		/// </summary>
		Double GetLowLimitForaoPV(int chan)
		{
			double tmp = 0;

			tmp = (COMS4444.AOChannel[chan].AORangeHigh - COMS4444.AOChannel[chan].AORangeLow) * COMS4444.GetMinPercCounts() / 100.0;
			tmp = COMS4444.AOChannel[chan].AORangeLow - tmp;

			if (tmp < -30000)
				tmp = -30000;

			return tmp;
		}

		/// <summary>
		/// The high limit is the range high plus a percentage of the span, capped at 30000. With
		/// the same range and a percentage of 5 this gives 10000 + 500 = 10500.
		/// </summary>
		Double GetHighLimitForaoPV(int chan)
		{
			double tmp = 0;

			tmp = (COMS4444.AOChannel[chan].AORangeHigh - COMS4444.AOChannel[chan].AORangeLow) * COMS4444.GetMaxPercCounts() / 100.0;
			tmp += COMS4444.AOChannel[chan].AORangeHigh;

			if (tmp > 30000)
				tmp = 30000;

			return tmp;
		}

		private void BtnUpdate_Click(object sender, EventArgs e)
		{
			
			int count;
			int isHigh = 0;
			int isLow = 0;

			int chanFailureFound = 0;
			System.Text.StringBuilder chanFailList = new System.Text.StringBuilder();

			List<NumericUpDown> pvList = new List<NumericUpDown>((new[] { nudAO1PV, nudAO2PV, nudAO3PV, nudAO4PV }));

			

			// Channels are checked in order, and the first one out of range is clamped to its
			// limit and ends the loop. The (int) cast truncates toward zero, so -500.7 would
			// become -500. The low test runs on the value as already clamped by the high test.
			for (count = 0; count < COMS4444.AOChanCounts; count++)
			{
				if ((double)pvList[count].Value > GetHighLimitForaoPV(count))
				{
					isHigh = 1;
					pvList[count].Value = (int)GetHighLimitForaoPV(count);
				}

				if ((double)pvList[count].Value < GetLowLimitForaoPV(count))
				{
					isLow = 1;
					pvList[count].Value = (int)GetLowLimitForaoPV(count);
				}

				if (isHigh == 1 || isLow == 1)
				{
					chanFailureFound = count + 1;
					break;
				}
				else
				{
					// PV within range so set the state to None
					prevChanFailStatus[count] = 0;
				}
			}

			// When no channel failed, isHigh and isLow are both 0, so the index, which then equals
			// AOChanCounts, is never read. If the same direction was already reported for this
			// channel, no message appears and the clamped values are written. For example, 11000
			// against 10500 is clamped, recorded as 2 and reported without writing.
			if (((isHigh == 1) && (prevChanFailStatus[count] != 2)) || ((isLow == 1) && (prevChanFailStatus[count] != 1)))
			{
				if (isLow == 1)
				{
					prevChanFailStatus[count] = 1;//low
				}
				else if (isHigh == 1)
				{
					prevChanFailStatus[count] = 2;//high
				}

				chanFailList.Append("Channel-" + chanFailureFound);

				if (isHigh == 1)
					chanFailList.AppendLine(" Value Exceeds Maximum Limit");
				else if (isLow == 1)
					chanFailList.AppendLine(" Value Less than Minimum Limit");

				MessageBox.Show(chanFailList.ToString(), "Limit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			UpdateAOs();
			// The tick waits for this write to finish before clearing writingConfigParameters.
			COMS4444.WriteToDevice();
			writingConfigParameters = true;
		}

		private void btnLatchAck_Click(object sender, EventArgs e)
		{
			bool ackNoted = false;
			// Walks checkboxList: even indices are latch low and odd indices latch high, for
			// channel i/2; i = 5 means channel 2's latch high. Only latches that are still active
			// are acknowledged.
			for (int i = 0; i < COMS4444.DIChanCounts * 2; i++)
			{
				if (i % 2 == 0)
				{
					if (checkboxList[i].Checked && COMS4444.DIChannel[i / 2].latchLowStatus)
					{
						COMS4444.DIChannel[i / 2].latchLowAcknowledge = true;
						ackNoted = true;
					}

				}
				else
				{
					if (checkboxList[i].Checked && COMS4444.DIChannel[i / 2].latchHighStatus)
					{
						COMS4444.DIChannel[i / 2].latchHighAcknowledge = true;
						ackNoted = true;
					}

				}
			}

			if (ackNoted)
			{
				COMS4444.WriteToDevice();
				writingConfigParameters = true;
				ackNoted = false;
			}
			else
			{
				MessageBox.Show("You must select at least one of Latch LOW or Latch HIGH Status for ACK.", "Latch Acknowledgement",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Sets the latch low box of every channel whose latch low is active to match this box.
		/// When it is checked with no active latch, it unchecks itself, which runs this handler
		/// again with Checked false, and then shows a notice.
		/// </summary>
		private void chkSelAllLatchLow_CheckedChanged(object sender, EventArgs e)
		{
			bool atLeastonechecked = false;
			for (int i = 0; i < COMS4444.DIChanCounts; i++)
			{
				if (COMS4444.DIChannel[i].latchLowStatus)
				{
					checkboxList[i * 2].Checked = chkSelAllLatchLow.Checked;
					atLeastonechecked = true;
				}

			}

			if (chkSelAllLatchLow.Checked == false)
				return;

			if (!atLeastonechecked)
			{
				chkSelAllLatchLow.Checked = false;
				MessageBox.Show("There is no Digital Input in Low Latch Active Status.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Mirrors the latch low handler for the odd, latch high boxes.
		/// </summary>
		private void chkSelAllLatchHigh_CheckedChanged(object sender, EventArgs e)
		{
			bool atLeastonechecked = false;
			for (int i = 0; i < COMS4444.DIChanCounts; i++)
			{
				if (COMS4444.DIChannel[i].latchHighStatus)
				{
					checkboxList[(i * 2) + 1].Checked = chkSelAllltchhigh.Checked;
					atLeastonechecked = true;
				}

			}

			if (chkSelAllltchhigh.Checked == false)
				return;

			if (!atLeastonechecked)
			{
				chkSelAllltchhigh.Checked = false;
				MessageBox.Show("There is no Digital Input in High Latch Active Status.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnWriteToDevice_Click(object sender, EventArgs e)
		{
			// Each On button maps to its channel by index; when On is not checked the output is
			// written as false.
			List<RadioButton> rdbdos = new List<RadioButton> { rdbDO1On, rdbDO2On, rdbDO3On, rdbDO4On };

			for(int i = 0; i < rdbdos.Count; i++)
			{
				if(rdbdos[i].Checked == true)
				{
					COMS4444.DOChannel[i].OutputStatus = true;
				}
				else
				{
					COMS4444.DOChannel[i].OutputStatus = false;
				}
			}
			COMS4444.WriteToDevice();
			writingConfigParameters = true;
		}

		private void btnReadFromDevice_Click(object sender, EventArgs e)
		{
			// On the DO tab, the tick loads the radio buttons once this read finishes.
			COMS4444.ReadFromDevice();
			readingConfigParameters = true;
		}

		/// <summary>
		/// Stops periodic monitoring and then the handler before the port is closed, and then shows
		/// the parent form.
		/// </summary>
		private void FormCOMS4444Monitor_FormClosed(object sender, FormClosedEventArgs e)
		{
			COMS4444.DisablePeriodicMonitoring();
			commHandler.Stop();
			commHandler = null;
			COMS4444 = null;
			if (sp != null && sp.IsOpen)
				sp.Close();
			parent.Show();
		}

		/// <summary>
		/// The overlay bulbs and checkboxes are form-level controls, so the TabControl cannot hide
		/// them. Everything is hidden first, and then only the set for the new tab is shown: index
		/// 2 is DI and index 0 is AI.
		/// </summary>
		private void TbctrlCOMS4444_SelectedIndexChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < COMS4444.AIChanCounts; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					aibulbs[i, j].Visible = false;
				}
			}
			for (int i = 0; i < COMS4444.DIChanCounts; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					dibulbs[i, j].Visible = false;
				}
			}
			for (int i = 0; i < COMS4444.DIChanCounts * 2; i++)
			{
				checkboxList[i].Visible = false;
			}

			chkSelAllLatchLow.Visible = false;
			chkSelAllltchhigh.Visible = false;

			if (tbctrlCOMS4444.SelectedIndex == 2)
			{
				for (int i = 0; i < COMS4444.DIChanCounts; i++)
				{
					for (int j = 0; j < 3; j++)
					{
						dibulbs[i, j].Visible = true;
					}
				}

				for (int i = 0; i < COMS4444.DIChanCounts * 2; i++)
				{
					checkboxList[i].Visible = true;
				}
				chkSelAllLatchLow.Visible = true;
				chkSelAllltchhigh.Visible = true;
			}
			else if (tbctrlCOMS4444.SelectedIndex == 0)
			{
				for (int i = 0; i < COMS4444.AIChanCounts; i++)
				{
					for (int j = 0; j < 4; j++)
					{
						aibulbs[i, j].Visible = true;
					}
				}
			}
			if (tbctrlCOMS4444.SelectedTab == tab_AI)
			{
				// Re-running the grid setup rebuilds the rows and labels and saves the PV colour
				// again.
				InitializeAIDataGridView();
				this.tbctrlCOMS4444.Width = 590;
				tbctrlCOMS4444.Height = 200;
				lblDateTime.Location = new System.Drawing.Point(390, 12);
			}
			else if (tbctrlCOMS4444.SelectedTab == tab_AO)
			{
				this.tbctrlCOMS4444.Width = 540;
				this.tbctrlCOMS4444.Height = 130;

				lblDateTime.Location = new System.Drawing.Point(340, 12);
			}
			else if (tbctrlCOMS4444.SelectedTab == tab_DI)
			{
				InitializeDIDataGridView();
				this.tbctrlCOMS4444.Width = 630;
				this.tbctrlCOMS4444.Height = 280;

				lblDateTime.Location = new System.Drawing.Point(430, 12);
			}
			else if (tbctrlCOMS4444.SelectedTab == tab_DO)
			{
				this.tbctrlCOMS4444.Width = 630;
				this.tbctrlCOMS4444.Height = 160;

				lblDateTime.Location = new System.Drawing.Point(430, 12);
			}

			// Input tabs get periodic monitoring, while the AO tab gets a single read that the
			// tick copies into the boxes. The DO tab gets neither until Read is pressed.
			if (!applnStartup)
			{
				// Wait for any ongoing read/write
				while (this.COMS4444.DeviceCommState == Devices.COMS.CommunicationState.InProgress) ;

				// Disable periodic read for all tabs
				this.COMS4444.DisablePeriodicMonitoring();

				// Enable periodic read
				if (tbctrlCOMS4444.SelectedIndex == 0 || tbctrlCOMS4444.SelectedIndex == 2)
                {
					this.COMS4444.EnablePeriodicMonitoring(1);
				}
				else if (tbctrlCOMS4444.SelectedTab == tab_AO)
				{
					// The AO tab has no Read button: its values come from this read.
					this.COMS4444.ReadFromDevice();
					readingConfigParameters = true;
				}
			}

		}
	}
}
