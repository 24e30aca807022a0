/*
 * Edits the configuration of one ISOSIG signal isolator, which has one analog input and up to two
 * analog outputs. The working copy is channel 0 of an ISOSIG model. GetChannelParameters moves
 * values from the model into the controls and SetChannelParameters moves them back, while the
 * Reset methods recompute each numeric box's decimals, step and limits before a value is assigned.
 * Values can be saved to or loaded from a binary .dat file, or, when the form is opened online,
 * read from and written to the device over a serial port. Device reads and writes are started by
 * the buttons and finished by the periodic timer, which polls the communication state, closes the
 * progress circle and reports the outcome; between operations the same timer refreshes the process
 * and ambient readings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Modbus;
using Devices;
using Parameters;

namespace EvveLin
{
	public partial class FormISOSIGParameters : Form
	{
		private CommunicationHandler commHandler;
		private SerialPort sp;
		private ISOSIG isoSIG;
		private FormMain parent;
		private bool online;
		/// <summary>
		/// Never changed in this class, so every load and store uses channel 0.
		/// </summary>
		private int chanIndex;                   // 0 or 1
		/// <summary>
		/// Channel count the model is built with and that the file read and write loops cover; the
		/// ISOSIG model sets it to 1.
		/// </summary>
		private int chanCounts = 1;
		private ISOSIG.ISOSIGVersion version;
		/// <summary>
		/// True until the first Paint; while it is set, the combo-box handlers return at once.
		/// </summary>
		private bool appStartFlag = true;
		/// <summary>
		/// Set only when focus enters a parameter group; SetChannelParameters copies nothing unless
		/// it is set, and clears it only when validation finds no errors.
		/// </summary>
		private bool paraValueChanged;
		/// <summary>
		/// Set by the device buttons and consumed by CheckDeviceCommStatus, which decides from them
		/// what to report and then clears both.
		/// </summary>
		private bool readOperationInProgress;
		private bool writeOperationInProgress;
		/// <summary>
		/// True only while GetChannelParameters loads device or file values, so the combo handlers
		/// keep those values instead of resetting them to full span.
		/// </summary>
		private bool resetNotRequired;

		/// <summary>
		/// The serial port is used only when online is true: Load wraps it in a
		/// CommunicationHandler and FormClosed closes it.
		/// </summary>
		public FormISOSIGParameters(FormMain parent, bool online, SerialPort sp = null)
		{
			this.parent = parent;
			this.online = online;
			this.sp = sp;
	
			InitializeComponent();

			// Replaces the designer's 427 by 506 client size with an outer size of 950 by 560.
			Size = new Size(950, 560);

			// These Enter handlers are the only place paraValueChanged becomes true, which is what
			// lets a later SetChannelParameters copy the controls into the model.
			gbxAnalogInputParas.Enter += delegate(object e, EventArgs g) { paraValueChanged = true; };
			gbxOutput_1.Enter += delegate(object e, EventArgs g) { paraValueChanged = true; };
			gbxOutput_2.Enter += delegate(object e, EventArgs g) { paraValueChanged = true; };
		}

		/// <summary>
		/// The version comes from the parent's VersionIndex through a five-entry table, so an index
		/// outside 0 to 4 throws IndexOutOfRangeException. For any other model, version and
		/// chanCounts keep their current values.
		/// </summary>
		private void GetChannelsAndVersion()
		{
			int verIndex = parent.VersionIndex;

			if (parent.ModelName == Models.ISOSIG)
			{
				chanCounts = 1;
				ISOSIG.ISOSIGVersion[] vers = {ISOSIG.ISOSIGVersion.SIG_221D, ISOSIG.ISOSIGVersion.SIG_351D, ISOSIG.ISOSIGVersion.SIG_352D, ISOSIG.ISOSIGVersion.SIG_351T, ISOSIG.ISOSIGVersion.SIG_352T};
				version = vers[verIndex];
			}
		}

		/// <summary>
		/// Setting SelectedIndex on the combo boxes here does not run their handlers' work, because
		/// appStartFlag stays true until the first Paint. For that reason GetChannelParameters
		/// applies the limits itself.
		/// </summary>
		private void FormISOSIGParameters_Load(object sender, EventArgs e)
		{
			GetChannelsAndVersion();
        
			if (online)
			{
				commHandler = new CommunicationHandler(sp);
				// Online, the model gets the communication handler and the parent's device
				// address, and the handler is started only after the model exists.
				isoSIG = new ISOSIG(chanCounts, version, ISOSIG.Application.Configuartion, commHandler, (byte)parent.DeviceID);
				commHandler.Start();
				
				gbxDeviceOperation.Enabled = true;
				gbxMonitoring.Enabled = true;
			}
			else
			{
				// Offline, the model has no communication handler and uses address 1, and the
				// device and monitoring groups stay disabled.
				isoSIG = new ISOSIG(chanCounts, version, ISOSIG.Application.Configuartion, null, 1);
				
				gbxDeviceOperation.Enabled = false;
				gbxMonitoring.Enabled = false;
			}
        
			// These three versions are handled as having a single output, so the second output
			// group is disabled.
			if (version == ISOSIG.ISOSIGVersion.SIG_221D || version == ISOSIG.ISOSIGVersion.SIG_351D || version == ISOSIG.ISOSIGVersion.SIG_351T)
			{
				gbxOutput_2.Enabled = false;
			}
        
			// Zero offset is disabled for the D versions; ShowHideInputBasedControls applies the
			// same rule again whenever the input changes.
			if (version == ISOSIG.ISOSIGVersion.SIG_221D || version == ISOSIG.ISOSIGVersion.SIG_351D || version == ISOSIG.ISOSIGVersion.SIG_352D)
			{
				nudZeroOffset.Enabled = false;
				lblZeroOffset.Enabled = false;
			}
        
			cbxInput.Items.AddRange(isoSIG.InputTypes);
			cbxInput.SelectedIndex = 0;
        
			cbxOutPutType_OP1.Items.AddRange(isoSIG.OutputTypes);
			cbxOutPutType_OP1.SelectedIndex = 0;
        
			cbxOutPutType_OP2.Items.AddRange(isoSIG.OutputTypes);
			cbxOutPutType_OP2.SelectedIndex = 0;
        
			cbxOpScaling_OP1.Items.AddRange(isoSIG.OpScaling);
			cbxOpScaling_OP1.SelectedIndex = 0;
        
			cbxOpScaling_OP2.Items.AddRange(isoSIG.OpScaling);
			cbxOpScaling_OP2.SelectedIndex = 0;
        
			resetNotRequired = false;
			// With loadFlag true, the range and signal resets replace the model's stored limits
			// with the full span of the selected input and output types.
			GetChannelParameters(chanIndex, true);        // Zero Indexed
			Text = parent.VersionName + " : Default Parameter Values";

			if (online)
			{
				lblPV.Enabled = tbxPV.Enabled = true;
				lblAmbient.Enabled = tbxAmbient.Enabled = true;
				// The first tick uses the timer's default interval; after that,
				// CheckDeviceCommStatus runs it at 1000 ms.
				tmrPeriodic.Start();
				isoSIG.EnablePeriodicMonitoring(1);
			}
			else 
			{
				lblPV.Enabled = tbxPV.Enabled = false;
				lblAmbient.Enabled = tbxAmbient.Enabled = false;
				tmrPeriodic.Stop();
			}
		}

		/// <summary>
		/// Zero offset is enabled only for temperature inputs: it is off for every D version and
		/// for input index 9 on T versions, the entry the input handler labels in mV. Controls
		/// tagged DCInputBased among the form's direct children get the opposite state.
		/// </summary>
		private void ShowHideInputBasedControls()
		{
			bool showUnitBased = true;

			switch (version)
			{
					case ISOSIG.ISOSIGVersion.SIG_221D:
					case ISOSIG.ISOSIGVersion.SIG_351D:
					case ISOSIG.ISOSIGVersion.SIG_352D: 
						showUnitBased = false;
						break;

					case ISOSIG.ISOSIGVersion.SIG_351T:
					case ISOSIG.ISOSIGVersion.SIG_352T:
						if (cbxInput.SelectedIndex == 9)
						{
							showUnitBased = false;
						}
						break;
			}

			nudZeroOffset.Enabled = lblZeroOffset.Enabled = showUnitBased;

			foreach (Control ctrl in Controls)
			{
				if (ctrl.Tag != null)
				{
					if (ctrl.Tag.ToString() == "DCInputBased")
						ctrl.Enabled = !showUnitBased;
				}
			}
		}

		/// <summary>
		/// Returns the upper limit for a temperature input index, in Celsius unless units is 1.
		/// Index 0 and any unlisted index keep 960 / 1760. Example: index 6 gives 1314 with units 0
		/// and 2397 with units 1, while index 9 gives 80 in either unit.
		/// </summary>
		private double GetTemperatureHighLimit(int input, int units)
		{
			double C_Units = 960.0;
			double F_Units = 1760.0;
        
			switch (input)
			{
				case 0:     // PT100
					break;
            
				case 1:     // JPT100
					C_Units = 1376.0;
					F_Units = 2508.0;
					break;
            
				case 2:     // NI100
                C_Units = 387.0;
					F_Units = 728.0;
					break;
  
				case 3:     // B Type
					C_Units = 1771.0;
					F_Units = 3219.0;
					break;
            
				case 4:     // S Type
					C_Units = 1768.0;
					F_Units = 3214.0;
					break;
            
				case 5:     // R Type
					C_Units = 1826.0;
					F_Units = 3218.0;
					break;
            
				case 6:     // K Type
					C_Units = 1314.0;
					F_Units = 2397.0;
					break;
            
				case 7:     // N Type
					C_Units = 1000.0;
					F_Units = 1925.0;
					break;
            
				case 8:     // E Type
					C_Units = 850.0;
					F_Units = 1112.0;
					break;

				case 9:
					C_Units = 80.0;
					F_Units = 80.0;
					break;
			}
        
			if (units == 1)
			{
				C_Units = F_Units;
			}
        
			return C_Units;
		}

		/// <summary>
		/// Indices 1, 2, 7 and 8 give -200 / -328 and index 9 gives 0. Index 0, indices 3 to 6 and
		/// any unlisted index keep the default of 0 °C / 32 °F.
		/// </summary>
		private double GetTemperatureLowLimit(int input, int units)
		{
			double C_Units = 0.0;
			double F_Units = 32.0;
        
			switch (input)
			{
				case 1:     // JPT100
				case 2:     // NI100
				case 7:     // N Type
				case 8:     // E Type       
					C_Units = -200.0;
					F_Units = -328.0;
					break;

				case 9:
					C_Units = 0.0;
					F_Units = 0.0;
					break;

				case 0:     // PT100
					break;
			}
        
			if (units == 1)
			{
            C_Units = F_Units;
			}

			return C_Units;
		}

		/// <summary>
		/// Full scale of a DC input by combo index: 1.25 for index 2, 5 for index 3 or 5, 10 for
		/// index 4, and 20 otherwise.
		/// </summary>
		private double GetDCInputRangeHighLimit(int input)
		{
			double range = 20.0;
        
			switch (input)
			{
				case 3:
				case 5:
            range = 5.0;
            break;

				case 4:
            range = 10.0;
            break;
            
				case 2:
            range = 1.25;
            break;
			}
        
			return range;
		}

		/// <summary>
		/// Zero except for index 1 (4) and index 5 (1); paired with the high limit, index 1 spans 4
		/// to 20 and index 5 spans 1 to 5.
		/// </summary>
		private double GetDCInputRangeLowLimit(int input)
		{
			double range = 0.0;
        
			switch (input)
			{
				case 5:
            range = 1.0;
            break;

				case 1:
            range = 4.0;
            break;
			}
        
			return range;
		}

		/// <summary>
		/// Recomputes the zero-offset and range boxes for the current version and input, clamps the
		/// model's stored range into the new limits and, when resetValues is true, replaces the
		/// stored range with the full span.
		/// </summary>
		private void ResetRangeLowHighProperties(bool resetValues)
		{
			// valUnits holds the step size for a given number of decimals, and varUnits holds the
			// matching divisor.
			double[] valUnits = { 1.0, 0.1, 0.01, 0.001, 0.0001 };
			double[] varUnits = { 1.0, 10.0, 100.0, 1000.0, 10000.0 };
			double rangeLow = 0;
			double rangeHigh = 0;
			double scalingLow = 0;
			double scalingHigh = 0;
			int input = cbxInput.SelectedIndex;
			int decPlaces = 0;
			decimal decValue;
			Parameters.DecimalPoint dp = DecimalPoint.None;

			// A version that matches neither group leaves both limits at 0 and uses zero decimals.
			switch (version)
			{
				case ISOSIG.ISOSIGVersion.SIG_221D:
				case ISOSIG.ISOSIGVersion.SIG_351D:
				case ISOSIG.ISOSIGVersion.SIG_352D:
					rangeHigh = GetDCInputRangeHighLimit(input);
					rangeLow = GetDCInputRangeLowLimit(input);
					decPlaces = 3;
					dp = DecimalPoint.ThreePlaces;
					break;

				case ISOSIG.ISOSIGVersion.SIG_351T:
				case ISOSIG.ISOSIGVersion.SIG_352T:
					decPlaces = 1;
					rangeLow = GetTemperatureLowLimit(input, 0);
					rangeHigh = GetTemperatureHighLimit(input, 0);
					if (input == 9)
						decPlaces = 2;
					break;
			}

			// Takes the offset as a number of current steps before the step changes. Example: 2.5
			// with step 0.1 is 25 steps, which becomes 25 × 0.001 = 0.025 with three decimals when
			// resetValues is true.
			decValue = nudZeroOffset.Value/nudZeroOffset.Increment;
			
			nudZeroOffset.DecimalPlaces = decPlaces;
			nudZeroOffset.Increment = (decimal)valUnits[decPlaces];
			
			// The limits are ±10000 steps, so one decimal gives ±1000.0 and three decimals give
			// ±10.000. NumericUpDown moves Value inside the new limits when they are assigned.
			nudZeroOffset.Minimum = (decimal)(-10000 / varUnits[decPlaces]);
			nudZeroOffset.Maximum = (decimal)(10000 / varUnits[decPlaces]);
			
			if (resetValues)
				nudZeroOffset.Value = decValue * (decimal)valUnits[decPlaces];

			// RangeLow, RangeHigh
			dp = DecimalPoint.ThreePlaces;

			// The range boxes use three decimals on D versions, one on T versions, and two for T
			// input index 9.
			if (version == ISOSIG.ISOSIGVersion.SIG_351T || version == ISOSIG.ISOSIGVersion.SIG_352T)
			{
				dp = DecimalPoint.OnePlace;
				if (input == 9)
					dp = DecimalPoint.TwoPlaces;
			}

			// The enum's integer value is used both as the decimal count and as the index into
			// valUnits.
			nudRangeLow.DecimalPlaces = nudRangeHigh.DecimalPlaces = (int)dp;
			nudRangeLow.Increment = nudRangeHigh.Increment = (decimal)valUnits[(int)dp];
			nudRangeLow.Minimum = nudRangeHigh.Minimum = (decimal)(rangeLow);
			nudRangeLow.Maximum = nudRangeHigh.Maximum = (decimal)(rangeHigh);

			scalingHigh = rangeHigh;
			scalingLow = rangeLow;

			// Input types above 8 store their range as counts with 30000 as full scale, so the
			// stored limits become 0 to 30000 instead of the display limits.
			if (isoSIG.Channel[0].InputType > 8)
			{
				scalingHigh = 30000.0;
				scalingLow = 0.0;
			}

			// Stored values beyond the limits are clamped before they are shown.
			if (isoSIG.Channel[0].RangeHigh > scalingHigh)
				isoSIG.Channel[0].RangeHigh = scalingHigh;

			if (isoSIG.Channel[0].RangelLow < scalingLow)
				isoSIG.Channel[0].RangelLow = scalingLow;

			if (resetValues)
			{
				isoSIG.Channel[0].RangeHigh = scalingHigh;
				isoSIG.Channel[0].RangelLow = scalingLow;
			}

			// Counts are shown in input units as counts × full scale / 30000, where types 11 and
			// 12 use 80 and other types use the DC high limit of the selected index. Example:
			// 15000 counts on a 20 mA input shows 10. A stored count of zero shows the input's low
			// or high limit instead.
			if (isoSIG.Channel[0].InputType > 8)
			{
				rangeHigh = 80.0;
					
				if (isoSIG.Channel[0].InputType != 11 && isoSIG.Channel[0].InputType != 12)
				{
					rangeHigh = GetDCInputRangeHighLimit(input);
				}
					

				if (isoSIG.Channel[0].RangelLow != 0)
					nudRangeLow.Value = (decimal)((isoSIG.Channel[0].RangelLow * (rangeHigh)) / 30000.0);
				else
					nudRangeLow.Value = (decimal)(rangeLow);

				if (isoSIG.Channel[0].RangeHigh != 0)
					nudRangeHigh.Value = (decimal)((isoSIG.Channel[0].RangeHigh * (rangeHigh)) / 30000.0);
				else
					nudRangeHigh.Value = (decimal)(rangeHigh);

			}
			else
			{
				// Temperature inputs store their range directly in degrees, so no conversion is
				// needed.
				nudRangeLow.Value = (decimal)isoSIG.Channel[0].RangelLow;
				nudRangeHigh.Value = (decimal)isoSIG.Channel[0].RangeHigh;
			}
		}

		/// <summary>
		/// Highest signal value for an output type: 10 for DC_0_10V and DC_0_10_MA, 5 for DC_0_5V
		/// and DC_1_5V, and 20 otherwise.
		/// </summary>
		private double GetMaxValueForSignalLowHigh(int output)
		{
			double value = 20.0;

			if (output == (int)ISOSIG.AOOutputType.DC_0_10V)
				value = 10.0;
			else if (output == (int)ISOSIG.AOOutputType.DC_0_5V || output == (int)ISOSIG.AOOutputType.DC_1_5V)
				value = 5.0;
			else if (output == (int)ISOSIG.AOOutputType.DC_0_10_MA)
				value = 10.0;

			return value;
		}

		/// <summary>
		/// Lowest signal value: 4 for DC_4_20_MA, 1 for DC_1_5V, and 0 otherwise. Combined with the
		/// maximum, DC_4_20_MA spans 4 to 20.
		/// </summary>
		private double GetMinValueForSignalLowHigh(int output)
		{
			double value = 0.0;

			if (output == (int)ISOSIG.AOOutputType.DC_4_20_MA)
				value = 4.0;
			else if (output == (int)ISOSIG.AOOutputType.DC_1_5V)
				value = 1.0;

			return value;
		}

		/// <summary>
		/// Works on output 1's boxes when chan is 1 and on output 2's boxes for any other value,
		/// always storing into Channel[0]. It sets decimals, step and limits, clamps the stored
		/// signals and, when resetValues is true, sets both the stored and the shown signals to the
		/// full span.
		/// </summary>
		private void ResetSignalLowHighProperties(bool resetValues, int chan)
		{
			double increment = 0.001;        // SignalLow, SignalHigh, RangeLow will have same increment values
			double min;
			double max;

			if (chan == 1)
			{
				// Three decimals replace the two set in the designer.
				nudSignalLow_OP1.DecimalPlaces = nudSignalHigh_OP1.DecimalPlaces = 3;
				min = GetMinValueForSignalLowHigh(cbxOutPutType_OP1.SelectedIndex);
				max = GetMaxValueForSignalLowHigh(cbxOutPutType_OP1.SelectedIndex);

				nudSignalLow_OP1.Increment = nudSignalHigh_OP1.Increment = (decimal)increment ;
				nudSignalLow_OP1.Minimum = nudSignalHigh_OP1.Minimum = (decimal)min;
				nudSignalLow_OP1.Maximum = nudSignalHigh_OP1.Maximum = (decimal)max;
				
				// Clamping keeps the stored signals inside the limits of the newly selected output
				// type.
				if (isoSIG.Channel[0].SignalHigh_C1 > max)
					isoSIG.Channel[0].SignalHigh_C1 = max;
				
				if (isoSIG.Channel[0].SignalLow_C1 < min)
					isoSIG.Channel[0].SignalLow_C1 = min;

			}
			else
			{
				nudSignalLow_OP2.DecimalPlaces = nudSignalHigh_OP2.DecimalPlaces = 3;
				min = GetMinValueForSignalLowHigh(cbxOutPutType_OP2.SelectedIndex);
				max = GetMaxValueForSignalLowHigh(cbxOutPutType_OP2.SelectedIndex);

				nudSignalLow_OP2.Increment = nudSignalHigh_OP2.Increment = (decimal)increment;
				nudSignalLow_OP2.Minimum = nudSignalHigh_OP2.Minimum = (decimal)min;
				nudSignalLow_OP2.Maximum = nudSignalHigh_OP2.Maximum = (decimal)max;
				
				if (isoSIG.Channel[0].SignalHigh_C2 > max)
					isoSIG.Channel[0].SignalHigh_C2 = max;

				if (isoSIG.Channel[0].SignalLow_C2 < min)
					isoSIG.Channel[0].SignalLow_C2 = min;
			}

			if (resetValues)
			{
				if (chan == 1)
				{
					isoSIG.Channel[0].SignalHigh_C1 = max;
					isoSIG.Channel[0].SignalLow_C1 = min;
					nudSignalLow_OP1.Value = nudSignalLow_OP1.Minimum;
					nudSignalHigh_OP1.Value = nudSignalHigh_OP1.Maximum;
				}
				else
				{
					isoSIG.Channel[0].SignalHigh_C2 = max;
					isoSIG.Channel[0].SignalLow_C2 = min;
					nudSignalLow_OP2.Value = nudSignalLow_OP2.Minimum;
					nudSignalHigh_OP2.Value = nudSignalHigh_OP2.Maximum;
				}
			}
		}

		/// <summary>
		/// This converts raw counts, where 30000 is full scale, into input units. Thermocouple models
		/// use 80 (their mV input) as full scale, and DC models the high limit of the selected DC input. Example:
		/// 15000 counts on a 10 V range gives 5.
		/// </summary>
		private double DCLinearise(double counts)
		{
			double rangeHigh = 80.0;

			if (isoSIG.Version != ISOSIG.ISOSIGAIVersion.Thermocouples)
			{
				rangeHigh = GetDCInputRangeHighLimit(cbxInput.SelectedIndex);
			}

			counts = (counts * ((double)rangeHigh)) / 30000.0;
			return counts;
		}

		/// <summary>
		/// Runs on every timer tick and returns true to make that tick wait. While the device
		/// exchange is still in progress, nothing else happens.
		/// </summary>
		private bool CheckDeviceCommStatus()
		{
			if (isoSIG.DeviceCommState == ISOSIG.CommunicationState.InProgress)
			{
				return true;
			}

			// When a read or write has just finished and the progress circle is still open, the
			// circle is closed and the interval set to 10 ms. The result is then handled on the
			// next tick, after the circle is gone.
			if (readOperationInProgress || writeOperationInProgress)
			{
				if (!FormProgressCircle.IsClosed)
				{
					if (tmrPeriodic.Interval != 10)
					{
						FormProgressCircle.CloseProgressCircle();
						tmrPeriodic.Interval = 10;
						return true;
					}
				}
			}
     
			// The timer is stopped while message boxes are open, because a WinForms timer keeps
			// ticking while a modal dialog pumps messages and would enter this method again.
			tmrPeriodic.Interval = 1000;
			tmrPeriodic.Stop();

			// A failure is reported only for a pending read or write, and DeviceInCommError
			// chooses which list of causes is shown.
			if(isoSIG.DeviceCommState == ISOSIG.CommunicationState.Failed && (readOperationInProgress || writeOperationInProgress))
			{
				StringBuilder sb = new StringBuilder();

				if (readOperationInProgress)
					sb.AppendLine("Failed to Read Parameter Values from Device.");
				else sb.AppendLine("Failed to Write Parameter Values to Device.");

				if (isoSIG.DeviceInCommError)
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

				MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{	
				StringBuilder sb = new StringBuilder();

				// With resetNotRequired set, the combo handlers that fire during the load keep the
				// values just read instead of resetting them.
				if (readOperationInProgress)
				{
					resetNotRequired = true;
     				GetChannelParameters(chanIndex, false);        // Zero Indexed
					resetNotRequired = false;
					
					Text = parent.VersionName + " : Parameter Values from Device";
					sb.AppendLine("Parameter Values Sucessfully Read form Device");
					MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (writeOperationInProgress)
				{
					sb.AppendLine("Parameter Values Sucessfully Written to Device");
					MessageBox.Show(sb.ToString(), "Device Operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					// With no read or write pending, the tick only refreshes the monitoring
					// fields, whatever the communication state is. pvFormat is indexed by the
					// number of decimals.
					string[] pvFormat = { "0", "0.0", "0.00", "0.000", "0.0000" };
					string[] error = { "None", "Under Range", "Over Range", "Sensor Open" };
                    
					// Only thermocouple models report an ambient value and a PV error status. The
					// error text array follows the order of PVStatus values.
					if (isoSIG.Version == ISOSIG.ISOSIGAIVersion.Thermocouples)
					{
						if (isoSIG.Channel[0].pv.ParaError == ParaValueError.None)
						{
							// On thermocouple models, the mV input is shown as counts converted to range units
							// and multiplied by 100, with two decimals. Temperature inputs are
							// shown with one decimal. DC models always show the converted
							// value times 1000, with three decimals.
							if (cbxInput.SelectedIndex > 8)
								tbxPV.Text = (DCLinearise(isoSIG.Channel[0].PV) * 100).ToString(pvFormat[2]);
							else
								tbxPV.Text = isoSIG.Channel[0].PV.ToString(pvFormat[1]);
						}
						else
						{
							tbxPV.Text = error[(int)isoSIG.Channel[0].pv.ParaError];
						}

						tbxAmbient.Visible = true;
						lblAmbient.Visible = true;
						tbxAmbient.Text = isoSIG.Ambient.ToString("0.0");
					}
					else
					{
						tbxPV.Text = (DCLinearise(isoSIG.Channel[0].PV) * 1000).ToString(pvFormat[3]);

						tbxAmbient.Visible = false;
						lblAmbient.Visible = false;
					}					
				}
			}

			// Every path that reaches this point clears both operation flags, re-enables the
			// device buttons and restarts the timer at 1000 ms.
			readOperationInProgress = false;
			writeOperationInProgress = false;
			gbxDeviceOperation.Enabled = true;
			tmrPeriodic.Start();
			return false;
		}

		/// <summary>
		/// Offline, the timer runs only after a device button is pressed, and it stops once that
		/// operation has been handled.
		/// </summary>
		private void tmrPeriodic_Tick(object sender, EventArgs e)
		{
			bool result = CheckDeviceCommStatus();
			if (result)
				return;

			if (!online)
				tmrPeriodic.Stop();

		}

		/// <summary>
		/// Maps the combo index to the model's input type and the unit labels. On D versions, index
		/// 0 becomes 9 and index 1 becomes 10, and from index 2 up two more are added, so index 2
		/// becomes 13 and the labels switch to volts. On T versions, index 9 becomes 11 in mV and
		/// every other index is used directly.
		/// </summary>
		private void cbxInput_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (appStartFlag)
				return;

			lblRangeHigh.Text = "Range High (mA)";
			lblRangeLow.Text = "Range Low (mA)";

			switch (version)
			{
				case ISOSIG.ISOSIGVersion.SIG_221D:
				case ISOSIG.ISOSIGVersion.SIG_351D:
				case ISOSIG.ISOSIGVersion.SIG_352D:
					isoSIG.Channel[0].InputType = cbxInput.SelectedIndex + 9;
					if (cbxInput.SelectedIndex >= 2)
					{
						isoSIG.Channel[0].InputType += 2;
						lblRangeHigh.Text = "Range High (V)";
						lblRangeLow.Text = "Range Low (V)";
					}
					break;

				case ISOSIG.ISOSIGVersion.SIG_351T:
				case ISOSIG.ISOSIGVersion.SIG_352T:
					if(cbxInput.SelectedIndex == 9)
					{
						isoSIG.Channel[0].InputType = 11;
						lblRangeHigh.Text = "Range High (mV)";
						lblRangeLow.Text = "Range Low (mV)";
					}
					else
					{
						isoSIG.Channel[0].InputType = cbxInput.SelectedIndex;
						lblRangeHigh.Text = "Range High (°C)";
						lblRangeLow.Text = "Range Low (°C)";
					}
					break;
			}

			ShowHideInputBasedControls();
        
			if (resetNotRequired)
				ResetRangeLowHighProperties(false);
			else ResetRangeLowHighProperties(true);
		}

		private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (appStartFlag)
				return;

			ShowHideInputBasedControls();
        
			if (resetNotRequired)
				ResetRangeLowHighProperties(false);
			else ResetRangeLowHighProperties(true);
		}

		/// <summary>
		/// Stores output 1's type in the model, then recomputes its signal limits, keeping the
		/// values during a device or file load and resetting them to full span otherwise.
		/// </summary>
		private void CbxOutPutType_OP1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (appStartFlag)
				return;

			isoSIG.Channel[0].OutputType_C1 = cbxOutPutType_OP1.SelectedIndex;

			if (resetNotRequired)
				ResetSignalLowHighProperties(false, 1);
			else ResetSignalLowHighProperties(true, 1);
		}

		private void CbxOutPutType_OP2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (appStartFlag)
				return;

			isoSIG.Channel[0].OutputType_C2 = cbxOutPutType_OP2.SelectedIndex;

			if (resetNotRequired)
				ResetSignalLowHighProperties(false, 2);
			else ResetSignalLowHighProperties(true, 2);
		}

		/// <summary>
		/// Copies every control into Channel[chan] and has the model validate the result; if no
		/// parameter group has been entered since the last successful copy, it does nothing.
		/// </summary>
		private void SetChannelParameters(int chan)
		{
			int index = 0;

			if (!paraValueChanged)
				return;
            
			switch (version)
			{
					case ISOSIG.ISOSIGVersion.SIG_221D:
					case ISOSIG.ISOSIGVersion.SIG_351D:
					case ISOSIG.ISOSIGVersion.SIG_352D:
    					// index is set only on D versions; on T versions it stays 0.
    					index = cbxInput.SelectedIndex;
						isoSIG.Channel[chan].InputType = cbxInput.SelectedIndex + 9;
						if (cbxInput.SelectedIndex >= 2)
						{
							isoSIG.Channel[chan].InputType += 2;
						}
					break;

					case ISOSIG.ISOSIGVersion.SIG_351T:
					case ISOSIG.ISOSIGVersion.SIG_352T:
					if(cbxInput.SelectedIndex == 9)
					{
						isoSIG.Channel[chan].InputType = 11;
					}
					else
					{
						isoSIG.Channel[chan].InputType = cbxInput.SelectedIndex;
					}
					break;
			} 
			
			isoSIG.Channel[chan].ZeroOffset = (double)nudZeroOffset.Value;
			isoSIG.Channel[chan].Filter = (double)nudFilter.Value;
			
			double rangeHigh;
			if (isoSIG.Channel[chan].InputType > 8)
			{
				rangeHigh = 80;

				if (isoSIG.Channel[chan].InputType != 11 && isoSIG.Channel[chan].InputType != 12)
				{
					rangeHigh = GetDCInputRangeHighLimit(index);
				}

				// Display units become counts with 30000 as full scale, the inverse of the
				// conversion used when loading. Example: 10 mA on a 20 mA input gives 15000.
				isoSIG.Channel[chan].RangelLow = (double)(((double)nudRangeLow.Value * 30000.0) / (rangeHigh));
				isoSIG.Channel[chan].RangeHigh = (double)(((double)nudRangeHigh.Value * 30000.0) / (rangeHigh));
			}
			else
			{
				isoSIG.Channel[chan].RangelLow = (double)nudRangeLow.Value;
				isoSIG.Channel[chan].RangeHigh = (double)nudRangeHigh.Value;
			}
			
			isoSIG.Channel[chan].OutputType_C1 = cbxOutPutType_OP1.SelectedIndex;
			// Combo index 1 gives true; any other index gives false.
			isoSIG.Channel[chan].OpScaling_C1 = (cbxOpScaling_OP1.SelectedIndex == 1) ? true : false;
			isoSIG.Channel[chan].SignalLow_C1 = (double)nudSignalLow_OP1.Value;
			isoSIG.Channel[chan].SignalHigh_C1 = (double)nudSignalHigh_OP1.Value;

			isoSIG.Channel[chan].OutputType_C2 = cbxOutPutType_OP2.SelectedIndex;
			isoSIG.Channel[chan].OpScaling_C2 = (cbxOpScaling_OP2.SelectedIndex == 1) ? true : false;
			isoSIG.Channel[chan].SignalLow_C2 = (double)nudSignalLow_OP2.Value;
			isoSIG.Channel[chan].SignalHigh_C2 = (double)nudSignalHigh_OP2.Value;
        
			// A null list means no errors, and only then is the edit flag cleared, so after an
			// error the next call copies the controls again. Each error is shown in its own
			// message box.
			List<string> errors = isoSIG.GetParaValueErrors();
			if (errors != null)
			{
				foreach (string s in errors)
				{
					MessageBox.Show(s, "Parameter Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				paraValueChanged = false;
			}
		}

		/// <summary>
		/// Loads Channel[chan] into the controls. Assigning SelectedIndex can run the combo
		/// handlers, but a ComboBox raises SelectedIndexChanged only on an actual change, so the
		/// reset calls here also cover the case where no handler runs. The stored values are
		/// assigned last, once every limit is in place.
		/// </summary>
		private void GetChannelParameters(int chan, bool loadFlag)
		{
			int index = 0;

			switch(version)
			{
					case ISOSIG.ISOSIGVersion.SIG_221D:
					case ISOSIG.ISOSIGVersion.SIG_351D:
					case ISOSIG.ISOSIGVersion.SIG_352D:
						// On D versions, types at or above DC_0_20_MA become combo indices by
						// subtracting that base, and a further 2 is subtracted for types from
						// DC_0_1P25V up.
						if (isoSIG.Channel[chan].InputType >= (int)ISOSIG.UniversalInputType.DC_0_20_MA)
						{
							index = isoSIG.Channel[chan].InputType - (int)ISOSIG.UniversalInputType.DC_0_20_MA;
							if (isoSIG.Channel[chan].InputType >= (int)ISOSIG.UniversalInputType.DC_0_1P25V)
							{
								index = index - 2;
							}
							cbxInput.SelectedIndex = index;
						}
						else
						{
							cbxInput.SelectedIndex = isoSIG.Channel[chan].InputType;
						}
						break;

					case ISOSIG.ISOSIGVersion.SIG_351T:
					case ISOSIG.ISOSIGVersion.SIG_352T:
						// Stored type 11 is shown as input index 9 on T versions.
						if (isoSIG.Channel[chan].InputType == 11)
						{
							cbxInput.SelectedIndex = 9;
						}
						else
						{
							cbxInput.SelectedIndex = isoSIG.Channel[chan].InputType;
						}
						break;
			}

			ResetRangeLowHighProperties(loadFlag);
       
			nudFilter.Value = (decimal)isoSIG.Channel[chan].Filter;

			cbxOutPutType_OP1.SelectedIndex = isoSIG.Channel[chan].OutputType_C1;
			cbxOutPutType_OP2.SelectedIndex = isoSIG.Channel[chan].OutputType_C2;
			cbxOpScaling_OP1.SelectedIndex = (isoSIG.Channel[chan].OpScaling_C1) ? 1 : 0;
			cbxOpScaling_OP2.SelectedIndex = (isoSIG.Channel[chan].OpScaling_C2) ? 1 : 0;
			
			ShowHideInputBasedControls();
			ResetSignalLowHighProperties(loadFlag, 1);
			ResetSignalLowHighProperties(loadFlag, 2);
			
			// These assignments come after the reset calls, which replace the stored signals with
			// full span when loadFlag is true.
			nudZeroOffset.Value = (decimal)isoSIG.Channel[chan].ZeroOffset;

			nudSignalLow_OP1.Value = (decimal)isoSIG.Channel[chan].SignalLow_C1;
			nudSignalHigh_OP1.Value = (decimal)isoSIG.Channel[chan].SignalHigh_C1;

			nudSignalLow_OP2.Value = (decimal)isoSIG.Channel[chan].SignalLow_C2;
			nudSignalHigh_OP2.Value = (decimal)isoSIG.Channel[chan].SignalHigh_C2;
		}

		/// <summary>
		/// Returns an empty string when the dialog is cancelled. The .dat check is case-sensitive,
		/// so "params.DAT" becomes "params.DAT.dat".
		/// </summary>
		private string GetSaveFileName()
		{
			bool extChanged = false;
			string filename = "";

			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "Save Parameters to File";
			saveFileDialog.InitialDirectory = "C:\\";

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				filename = saveFileDialog.FileName;
				if (!filename.EndsWith(".dat"))
				{
					filename += ".dat";
					extChanged = true;
				}
			}

			if (extChanged)
			{
				MessageBox.Show("The Filename is auto-appended with extension \".dat\"", "File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
        
			return filename;
		}

		/// <summary>
		/// Copies the controls into the model first, then serializes a snapshot of each channel
		/// together with the parent's model and version indices, which btnReadFromFile_Click checks
		/// before accepting a file.
		/// </summary>
		private void btnWriteToFile_Click(object sender, EventArgs e)
		{
			string filename;
         
			filename = GetSaveFileName();
         
			if (string.IsNullOrEmpty(filename))
			{
				MessageBox.Show("You Must Select File to Save.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
         
			SetChannelParameters(chanIndex);        // Zero Indexed

			// This local shadows the field, so the field is reached through this.isoSIG below.
			ISOSIGChannels isoSIG = new ISOSIGChannels();
			isoSIG.ChannelCounts = chanCounts;
			isoSIG.VersionIndex = parent.VersionIndex;
			isoSIG.ModelIndex = parent.ModelIndex;
			
			for (int i = 0; i < chanCounts; i++)
			{
     			Isolator isolator = new Isolator();

				isolator.InputType = this.isoSIG.Channel[i].InputType;
				isolator.Units = this.isoSIG.Channel[i].Units;
				isolator.SensorFaultDetection = this.isoSIG.Channel[i].SensorFaultDetection;
				isolator.ZeroOffset = this.isoSIG.Channel[i].ZeroOffset;
				isolator.Filter = this.isoSIG.Channel[i].Filter;
				isolator.RangelLow = this.isoSIG.Channel[i].RangelLow;
				isolator.RangeHigh = this.isoSIG.Channel[i].RangeHigh;
				isolator.OutputType_C1 = this.isoSIG.Channel[i].OutputType_C1;
				isolator.OpScaling_C1 = this.isoSIG.Channel[i].OpScaling_C1;
				isolator.SignalLow_C1 = this.isoSIG.Channel[i].SignalLow_C1;
				isolator.SignalHigh_C1 = this.isoSIG.Channel[i].SignalHigh_C1;
				isolator.OutputType_C2 = this.isoSIG.Channel[i].OutputType_C2;
				isolator.OpScaling_C2 = this.isoSIG.Channel[i].OpScaling_C2;
				isolator.SignalLow_C2 = this.isoSIG.Channel[i].SignalLow_C2;
				isolator.SignalHigh_C2 = this.isoSIG.Channel[i].SignalHigh_C2;

				isoSIG.AddChannel(isolator);
			}

			// File.Create replaces any existing file with the same name.
			using (Stream stream = File.Create(filename))
			{
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Serialize(stream, isoSIG);
			}

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Parameters Successfully Written to File:");
			sb.AppendLine(filename);
			MessageBox.Show(sb.ToString(), "File Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private string GetLoadFileName()
		{
			string filename = "";

			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "Load Parameters from File";
			openFileDialog.InitialDirectory = "C:\\";
			openFileDialog.Filter = "data files (*.dat) |*.dat| All Files (*.*) |*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				filename = openFileDialog.FileName;
			}

			return filename;
		}

		/// <summary>
		/// ParameterFileBinder limits which types the formatter may create, and any exception
		/// during deserialization is reported as a wrong file type.
		/// </summary>
		private void btnReadFromFile_Click(object sender, EventArgs e)
		{
			string filename;

			filename = GetLoadFileName();

			if (string.IsNullOrEmpty(filename))
			{
				MessageBox.Show("You Must Select A File to Read Parameters.", "Select File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			using (Stream stream = File.OpenRead(filename))
			{
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Binder = new ParameterFileBinder();
				ISOSIGChannels isolator;

				try
				{
					isolator = (ISOSIGChannels)formatter.Deserialize(stream);
				}
				catch
				{
					MessageBox.Show("The File is not a Parameter File.", "File Type Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
            
				// The file is rejected if its channel count, model or version differs from the
				// selected device.
				if (isolator.ChannelCounts != chanCounts || isolator.ModelIndex != parent.ModelIndex || isolator.VersionIndex != parent.VersionIndex)
				{
					StringBuilder sb = new StringBuilder();
					sb.AppendLine("The File Device is Incompatible with the Selected Device.");
					sb.AppendLine("File Device     :  " + parent.GetVersionName(isolator.ModelIndex, isolator.VersionIndex));
					sb.AppendLine("Selected Device :  " + parent.VersionName);
					MessageBox.Show(sb.ToString(), "Versions Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
            
				for (int i = 0; i < chanCounts; i++)
				{
					// One Isolator is taken from the file for each channel and copied into the
					// model field by field.
					Isolator iso= isolator.GetChannel();
					
					isoSIG.Channel[i].InputType = iso.InputType;
					isoSIG.Channel[i].Units = iso.Units;
					isoSIG.Channel[i].SensorFaultDetection = iso.SensorFaultDetection;
					isoSIG.Channel[i].Filter = iso.Filter;
					isoSIG.Channel[i].ZeroOffset = iso.ZeroOffset;
					isoSIG.Channel[i].RangelLow = iso.RangelLow;
					isoSIG.Channel[i].RangeHigh = iso.RangeHigh;
					isoSIG.Channel[i].OutputType_C1 = iso.OutputType_C1;
					isoSIG.Channel[i].OpScaling_C1 = iso.OpScaling_C1;
					isoSIG.Channel[i].SignalLow_C1 = iso.SignalLow_C1;
					isoSIG.Channel[i].SignalHigh_C1 = iso.SignalHigh_C1;
					isoSIG.Channel[i].OutputType_C2 = iso.OutputType_C2;
					isoSIG.Channel[i].OpScaling_C2 = iso.OpScaling_C2;
					isoSIG.Channel[i].SignalLow_C2 = iso.SignalLow_C2;
					isoSIG.Channel[i].SignalHigh_C2 = iso.SignalHigh_C2;
				}
            
				// resetNotRequired keeps the file values when the combo handlers fire during the
				// load.
				resetNotRequired = true;
				GetChannelParameters(chanIndex, false);        // Zero Indexed
				resetNotRequired = false;

				StringBuilder sbRead = new StringBuilder();
				sbRead.AppendLine("Parameters Successfully Read from File:");
				sbRead.AppendLine(filename);
				MessageBox.Show(sbRead.ToString(), "File Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
				Text = parent.VersionName + " : Parameter Values from File " + filename;
			}
		}

		/// <summary>
		/// Online, communication is stopped and the port closed before the main form is shown
		/// again; offline, only the parent is shown.
		/// </summary>
		private void FormISOSIGParameters_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (online)
			{
				commHandler.Stop();
				commHandler = null;
				isoSIG = null;
				if (sp != null && sp.IsOpen)
				    sp.Close();
			}
        
			parent.Show();
		}

		/// <summary>
		/// Starts a device read, whose completion CheckDeviceCommStatus detects on a later tick;
		/// the device buttons stay disabled until then. Online, the timer is already running.
		/// </summary>
		private void btnReadFromDevice_Click(object sender, EventArgs e)
		{
			isoSIG.ReadFromDevice();
			readOperationInProgress = true;
			gbxDeviceOperation.Enabled = false;

			if (!online)
				tmrPeriodic.Start();

			FormProgressCircle.ShowProgressCircle("Reading Parameters From Device", "Device Operation");
		}

		private void btnWriteToDevice_Click(object sender, EventArgs e)
		{
			// The controls are copied into the model before the write, so the device receives the
			// values currently shown.
			SetChannelParameters(chanIndex);        // Zero Indexed
			isoSIG.WriteToDevice();
			writeOperationInProgress = true;
			gbxDeviceOperation.Enabled = false;

			if (!online)
				tmrPeriodic.Start();

			FormProgressCircle.ShowProgressCircle("Writing Parameters To Device", "Device Operation");
		}

		/// <summary>
		/// The first Paint clears appStartFlag, so the combo handlers act only after the form has
		/// appeared, and shows the default-values warning once.
		/// </summary>
		private void FormISOSIGParameters_Paint(object sender, PaintEventArgs e)
		{
			if (appStartFlag)
			{
				appStartFlag = false;
				MessageBox.Show("The current parameter values are application default values." + Environment.NewLine 
				                  + "You may want to update values from File or Device prior to editing.", "Default Parameter Values", 
				                MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Resolves each type named in a parameter file and throws SerializationException for any
		/// type that is not allowed, which ends the deserialization.
		/// </summary>
		private sealed class ParameterFileBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName);
				if (!IsAllowedType(type))
					throw new SerializationException("Type not allowed in parameter file: " + typeName);
				return type;
			}

			private static bool IsAllowedType(Type type)
			{
				// A type name that does not resolve is rejected.
				if (type == null)
					return false;

				// Arrays are judged by their element type, and generic types need every type
				// argument allowed before the generic type itself is checked below.
				if (type.IsArray)
					return IsAllowedType(type.GetElementType());

				if (type.IsGenericType)
				{
					foreach (Type arg in type.GetGenericArguments())
					{
						if (!IsAllowedType(arg))
							return false;
					}
				}

				// Any type from this assembly is allowed.
				if (type.Assembly == typeof(ParameterFileBinder).Assembly)
					return true;

				// Beyond this assembly, only non-delegate types from the core library in System,
				// System.Collections.Generic or System.Collections pass, except
				// DelegateSerializationHolder. Example: Dictionary<string, double> passes, while
				// System.Drawing.Point is rejected because it belongs to another assembly.
				if (type.Assembly != typeof(object).Assembly || typeof(Delegate).IsAssignableFrom(type))
					return false;

				return (type.Namespace == "System" && type.Name != "DelegateSerializationHolder")
					|| type.Namespace == "System.Collections.Generic"
					|| type.Namespace == "System.Collections";
			}
		}
	}
}
