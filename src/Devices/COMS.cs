/*
 * Models one COMS combination I/O module as a set of Modbus Parameters and drives its serial
 * traffic. The constructor sizes the channels from the version. CreateParameters sets up templates
 * with address, type, limits and resolution delegates, then fills and sorts a settings list and a
 * monitor list chosen by the Application mode. WriteToDevice and ReadFromDevice only raise flags.
 * RequestHandler runs on each gateway tick: it turns those flags and the poll timer into queued
 * batches and sends one coil or register request at a time, waiting for each response.
 * ProcessResponse copies read values into the Parameters and counts the failures that mark the
 * device in error.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Modbus;
using Parameters;
using COMSDevice;

namespace Devices
{
	/// <summary>
	/// The COMS-40C4, COMS-2288 and COMS-4444 combination modules: analog inputs, analog outputs,
	/// digital inputs and digital outputs on one slave. Values and settings are holding registers,
	/// on/off states are coils. Each setting has a block of its own with channel i at base + i,
	/// blocks 16 apart, so no block reaches into the next.
	/// </summary>
	internal class COMS : IConfigurable
	{
		// holding registers (1 to 3 are the slave id, baud and parity of the port settings)
		private const ushort FAILSAFE_TIME_ADR = 100;
		/// <summary>
		/// Module-wide settings sit at 100 to 103, each a single register rather than a per-channel
		/// block.
		/// </summary>
		private const ushort RESPONSE_TIME_DLY = 101;
		private const ushort SAVEPULSETIME_TO_FEE = 102;
		private const ushort DI_TYPE_ADR = 103;
		/// <summary>
		/// Per-channel AI blocks run from 200 to 679 in steps of 16, so channel 3's Range High is
		/// at 328 + 3 = 331.
		/// </summary>
		private const ushort AI_PV_BASE_ADR = 200;
		/// <summary>
		/// One register per alarm number (216 to 219), bit n for AI channel n.
		/// </summary>
		private const ushort AI_AL1ST_ADR = 216;
		private const ushort AI_INPT_BASE_ADR = 232;
		private const ushort AI_UNITS_BASE_ADR = 248;
		private const ushort AI_RSLN_BASE_ADR = 264;
		private const ushort AI_SIGLO_BASE_ADR = 280;
		private const ushort AI_SIGHI_BASE_ADR = 296;
		private const ushort AI_RNGLO_BASE_ADR = 312;
		private const ushort AI_RNGHI_BASE_ADR = 328;
		private const ushort AI_OFST_BASE_ADR = 344;
		private const ushort AI_AL1TYPE_BASE_ADR = 360;
		private const ushort AI_AL2TYPE_BASE_ADR = 376;
		private const ushort AI_AL3TYPE_BASE_ADR = 392;
		private const ushort AI_AL4TYPE_BASE_ADR = 408;
		private const ushort AI_AL1SP_BASE_ADR = 424;
		private const ushort AI_AL2SP_BASE_ADR = 440;
		private const ushort AI_AL3SP_BASE_ADR = 456;
		private const ushort AI_AL4SP_BASE_ADR = 472;
		private const ushort AI_AL1HYS_BASE_ADR = 488;
		private const ushort AI_AL2HYS_BASE_ADR = 504;
		private const ushort AI_AL3HYS_BASE_ADR = 520;
		private const ushort AI_AL4HYS_BASE_ADR = 536;
		private const ushort AI_AL1IHBT_BASE_ADR = 552;
		private const ushort AI_AL2IHBT_BASE_ADR = 568;
		private const ushort AI_AL3IHBT_BASE_ADR = 584;
		private const ushort AI_AL4IHBT_BASE_ADR = 600;
		private const ushort AI_LCLPENBL_BASE_ADR = 616;
		private const ushort AI_LCLPVAL_BASE_ADR = 632;
		private const ushort AI_HCLPENBL_BASE_ADR = 648;
		private const ushort AI_HCLPVAL_BASE_ADR = 664;
		/// <summary>
		/// AO settings start a new run of 16-wide blocks at 700, ending with the AO value block at
		/// 764 to 779.
		/// </summary>
		private const ushort AO_TYPE_BASE_ADR = 700;
		private const ushort AO_RANGELOW_BASE_ADR = 716;
		private const ushort AO_RANGEHIGH_BASE_ADR = 732;
		private const ushort AO_FAILSAFECOUNTS_BASE_ADR = 748;
		private const ushort AO_PV_BASE_ADR = 764;
		/// <summary>
		/// DI filter times at 800 and the DO blocks from 900 follow the same base + channel layout.
		/// </summary>
		private const ushort DI_FILTER_TIME_BASE_ADR = 800;
		private const ushort DO_OUTPUT_TYPE_BASE_ADR = 900;
		private const ushort DO_PULSE_ON_TIME_BASE_ADR = 916;
		private const ushort DO_PULSE_OFF_TIME_BASE_ADR = 932;
		// coils
		private const ushort DI_CURRENT_STS_BASE_ADR = 1;
		/// <summary>
		/// Coil blocks are 16 wide from 1, so DI channel 2's high latch acknowledge is coil 65 + 2
		/// = 67.
		/// </summary>
		private const ushort DI_LATCHLOW_STS_BASE_ADR = 17;
		private const ushort DI_LATCHHIGH_STS_BASE_ADR = 33;
		private const ushort DI_LATCHLOW_ACK_BASE_ADR = 49;
		private const ushort DI_LATCHHIGH_ACK_BASE_ADR = 65;
		private const ushort DO_OUTPUT_STS_BASE_ADR = 81;
		private const ushort DO_FAILSAFE_ENABLE_BASE_ADR = 97;
		private const ushort DO_FAILSAFE_STS_BASE_ADR = 113;
		private const ushort AO_FAILSAFE_ENABLE_BASE_ADR = 129;
		/// <summary>
		/// Per-request limits from the Modbus standard: 2000 coils or 125 holding registers per
		/// read, and 1968 coils or 123 registers per multiple write. The batching methods split
		/// requests so that none goes past them.
		/// </summary>
		private const int max_coils_to_read = 2000;
		private const int max_registers_to_read = 125;
		private const int max_coils_to_write = 1968;
		private const int max_registers_to_write = 123;

		/// <summary>
		/// The order indexes the channel-count tables in the constructor, so a new version needs an
		/// entry at the same position in each table.
		/// </summary>
		public enum COMSVersion
		{
			COMS40C4,
			COMS2288,
			COMS4444
		}

		/// <summary>
		/// Decides which parameters CreateChannelsAndMakeLists puts into the settings and monitor
		/// lists, and whether all settings start marked as changed.
		/// </summary>
		public enum Application
		{
			Monitor = 0,
			Configuartion = 1
		}

		/// <summary>
		/// Idle: nothing in progress, the last read or write done.
		/// </summary>
		public enum CommunicationState
		{
			/// <summary>
			/// InProgress is set by WriteToDevice or ReadFromDevice. Failed is set when any
			/// response of that batch carried an error. Periodic polls never change it.
			/// </summary>
			Idle = 0,
			InProgress = 1,
			Failed = 2
		}

		/// <summary>
		/// The stored input type, one entry of InputTypes each. 0 to 8 and PT1000 are temperature
		/// inputs, the others DC inputs. The COMS-40C4 and COMS-2288 end at OneTo5V.
		/// </summary>
		public enum Input
		{
			K_TC,
			J_TC,
			T_TC,
			R_TC,
			S_TC,
			B_TC,
			L_TC,
			N_TC,
			PT100,
			ZerotoTwentymA,
			FourtoTwentymA,
			TwentyTo40mV,
			FourtyTo80mV,
			ZeroTo1_25V,
			ZeroTo5V,
			FourTo20_Ext,
			OneTo5V,
			Ohm_0_500,
			Ohm_0_1000,
			Ohm_0_2000,
			Ohm_0_4000,
			PT1000
		}

		/// <summary>
		/// The kind of one queued batch in requestTypeInQueue; the head entry decides whether the
		/// next request is built from the read queues or the write queues.
		/// </summary>
		private enum Request
		{
			Read,
			Write
		}

		/// <summary>
		/// The stored AO type, DI type and DO output type are indexes into these arrays, and their
		/// lengths set the high limits: 0 to 5, 0 to 1 and 0 to 2.
		/// </summary>
		public string[] AOType = { "0 - 10V", "1 - 5V", "0 - 5V", "0 - 20mA", "4 - 20mA", "0 - 10mA" };
		public string[] DIType = { "Dry Contact", "Wet Contact" };
		public string[] outputType = { "On-Off", "Single Pulse", "Pulse Train" };

		private COMSVersion version;
		private Application application;
		/// <summary>
		/// Set from the version tables in the constructor; they size the channel objects and bound
		/// every per-channel loop.
		/// </summary>
		private int aiChanCounts;
		private int aoChanCounts;
		private int diChanCounts;
		private int doChanCounts;
		private COMSAI aiChannel;
		private COMSAO aoChannel;
		private COMSDI diChannel;
		private COMSDO doChannel;
		/// <summary>
		/// Module-wide settings at registers 100 to 102; they join the settings list only in a
		/// configuration.
		/// </summary>
		private Parameter failSafeTime;
		private Parameter responseTimeDelay;
		private Parameter savePulseTImeToFee;
		/// <summary>
		/// Percent of the AO range span an AO value may go below Range Low or above Range High.
		/// </summary>
		private int percDownScale = 4;
		/// <summary>
		/// Returned by GetMaxPercCounts. For an AO range of 0 to 1000 the span is 1000, so each 4
		/// percent margin is 40 counts.
		/// </summary>
		private int percUpscale = 4;
		/// <summary>
		/// Ticks left until the next poll. It is counted down once per RequestHandler call and held
		/// at 0 until a poll is queued.
		/// </summary>
		private int periodicTimeCounter = 40;
		/// <summary>
		/// Failed responses left before the device is flagged in error. ProcessResponse sets it
		/// back to 3 on the first good response after the flag.
		/// </summary>
		private int deviceFailCounter = 3;
		/// <summary>
		/// Limit-check messages from ValueErrorHandler, handed out and cleared by
		/// GetParaValueErrors.
		/// </summary>
		private List<string> errorMessage = new List<string>();
		/// <summary>
		/// configParaList is what ReadFromDevice reads and what WriteToDevice scans for changed
		/// values. monitorParaList is what each poll reads. Both are sorted by address after they
		/// are filled.
		/// </summary>
		private List<Parameter> configParaList = new List<Parameter>();
		private List<Parameter> monitorParaList = new List<Parameter>();
		/// <summary>
		/// Pending parameters of the batches in progress, split into coils and registers. The
		/// Prepare methods build each request from the front of a queue and remove what they send.
		/// </summary>
		private List<Parameter> readRegQueue = new List<Parameter>();
		private List<Parameter> readCoilQueue = new List<Parameter>();
		private List<Parameter> writeRegQueue = new List<Parameter>();
		private List<Parameter> writeCoilQueue = new List<Parameter>();
		/// <summary>
		/// The parameters covered by the read in flight; ProcessResponse maps each one back by its
		/// address offset from the request's start.
		/// </summary>
		private List<Parameter> readParaRequested = new List<Parameter>();
		/// <summary>
		/// A FIFO of queued batches. An entry is removed only when the last response of its batch
		/// has been handled.
		/// </summary>
		private List<Request> requestTypeInQueue = new List<Request>();
		/// <summary>
		/// Set by the public request methods and consumed by the first RequestHandler call that
		/// finds the matching queues empty.
		/// </summary>
		private bool writeToDeviceRequest;
		private bool readFromDeviceRequest;
		/// <summary>
		/// Set when the request just built empties its queues, so the response to that request
		/// settles the batch.
		/// </summary>
		private bool lastRequest;
		/// <summary>
		/// Set by any failed response in the current batch and cleared when the batch is settled.
		/// </summary>
		private bool requestFailed;
		/// <summary>
		/// Marks the current batch as a poll, which settles without touching deviceCommState.
		/// </summary>
		private bool periodicRequest;
		private CommunicationHandler commHandler;
		private ModbusSerialGateway mbObject;
		private bool monitoringEnabled;
		/// <summary>
		/// Ticks between polls, already multiplied by 40.
		/// </summary>
		private int interval;
		/// <summary>
		/// True from sending a request until its response is handled; RequestHandler returns early
		/// while it is set.
		/// </summary>
		private bool requestInProcess;
		private bool deviceFailed;
		/// <summary>
		/// Declared volatile, so each read through DeviceCommState fetches the latest stored value
		/// of the field.
		/// </summary>
		private volatile CommunicationState deviceCommState;

		public COMS(COMSVersion version, Application app, CommunicationHandler commHandler = null, byte slaveID = 1)
		{
			// Channel counts per version, in COMSVersion order.
			int[] aiChans = { 4, 2, 4 };
			int[] aoChans = { 0, 2, 4 };
			int[] diChans = { 12, 8, 4 };
			int[] doChans = { 4, 8, 4 };
			this.version = version;
			aiChanCounts = aiChans[(int)version];
			aoChanCounts = aoChans[(int)version];
			diChanCounts = diChans[(int)version];
			doChanCounts = doChans[(int)version];
			application = app;
			this.commHandler = commHandler;
			// The counts and version must be set first, because CreateParameters sizes the channel
			// objects from them and InputTypes depends on the version.
			CreateParameters();
			// With no handler no gateway is created, so the object only holds and checks values.
			if (commHandler != null)
			{
				// The gateway carries the slave ID and calls RequestHandler back. RequestHandler
				// later hands each request it builds to commHandler.ProcessNewRequest.
				mbObject = new ModbusSerialGateway();
				mbObject.SlaveID = slaveID;
				mbObject.RequestHandlerDelegate = new RequestHandlingDelegate(RequestHandler);
				commHandler.RegisterForSerialService(mbObject);
			}
		}

		public string[] InputTypes
		{
			get
			{
				string[] inputTypes = { " K Type TC", " J Type TC", " T Type TC", " R Type TC", " S Type TC",
					" B Type TC", " L Type TC", " N Type TC", " RTD Pt100", " 0 - 20 mA", " 4 - 20 mA",
					" 20 - 40 mV", " 40 - 80 mV", " 0 - 1.25 V", " 0 - 5 V", " 4 - 20 mA Ext.", " 1 - 5 V",
					" 0 - 500 Ohm", " 0 - 1000 Ohm", " 0 - 2000 Ohm", " 0 - 4000 Ohm", " RTD Pt1000" };
				// The COMS-4444 gets all 22 names and the other versions get the first 17, through
				// OneTo5V. In both cases the list index equals the Input value.
				if (version == COMSVersion.COMS4444)
				{
					return inputTypes;
				}
				string[] types = new string[(int)Input.OneTo5V + 1];
				Array.Copy(inputTypes, types, types.Length);
				return types;
			}
		}

		public string[] Units
		{
			get { return new string[] { " °C", " °F" }; }
		}

		public string[] AlarmTypes
		{
			get { return new string[] { " None", " Low", " High" }; }
		}

		/// <summary>
		/// An entry's index is the stored DC resolution. It is cast to DecimalPoint, which picks
		/// the divisor 1, 10, 100, 1000 or 10000 in the limit methods.
		/// </summary>
		public string[] Resolutions
		{
			get { return new string[] { " 1", " 0.1", " 0.01", " 0.001", "0.0001" }; }
		}

		public int AIChanCounts
		{
			get { return aiChanCounts; }
		}

		public int AOChanCounts
		{
			get { return aoChanCounts; }
		}

		public int DIChanCounts
		{
			get { return diChanCounts; }
		}

		public int DOChanCounts
		{
			get { return doChanCounts; }
		}

		public COMSAI AIChannel
		{
			get { return aiChannel; }
		}

		public COMSAO AOChannel
		{
			get { return aoChannel; }
		}

		/// <summary>
		/// DiType on this object (not on a channel) is the one setting of all inputs.
		/// </summary>
		public COMSDI DIChannel
		{
			get { return diChannel; }
		}

		public COMSDO DOChannel
		{
			get { return doChannel; }
		}

		public int FailSafeTime
		{
			get { return (int)failSafeTime.Value; }
			set { failSafeTime.Value = value; }
		}

		public int ResponseTime
		{
			get { return (int)responseTimeDelay.Value; }
			set { responseTimeDelay.Value = value; }
		}

		public bool SavePulseTImeToFee
		{
			// Stored as 0 or 1; any nonzero value read back counts as true.
			get { return savePulseTImeToFee.Value != 0; }
			set { savePulseTImeToFee.Value = value ? 1 : 0; }
		}

		public CommunicationState DeviceCommState
		{
			get { return deviceCommState; }
		}

		public bool DeviceInCommError
		{
			// Follows deviceFailed, which is set by the third failure ProcessResponse counts and
			// cleared by the next good response.
			get { return deviceFailed; }
		}

		public int GetMinPercCounts()
		{
			return percDownScale;
		}

		public int GetMaxPercCounts()
		{
			return percUpscale;
		}

		/// <summary>
		/// interval is counted in units of 40 handler ticks; values of 0 or less become 1. Calling
		/// this again while monitoring is on keeps the old interval.
		/// </summary>
		public void EnablePeriodicMonitoring(int interval = 1)
		{
			if (!monitoringEnabled)
			{
				interval = (interval <= 0) ? 1 : interval;
				// For example, interval 2 gives a poll every 80 ticks. While the device is in comm
				// error, the probe waits 400 ticks.
				this.interval = interval * 40;
				// The first poll goes out on the next tick.
				periodicTimeCounter = 1;
				monitoringEnabled = true;
			}
		}

		public void DisablePeriodicMonitoring()
		{
			// This only stops new polls from being queued; a poll already queued or in flight
			// still completes.
			monitoringEnabled = false;
		}

		/// <summary>
		/// Sends the settings changed since the last read. Ignored while a read or write is in
		/// progress.
		/// </summary>
		public void WriteToDevice()
		{
			if (deviceCommState != CommunicationState.InProgress)
			{
				writeToDeviceRequest = true;
				// The state changes here rather than in RequestHandler, so a second call made
				// before the next tick is already refused.
				deviceCommState = CommunicationState.InProgress;
			}
		}

		public void ReadFromDevice()
		{
			if (deviceCommState != CommunicationState.InProgress)
			{
				// Reads every entry of configParaList, not the monitor list.
				readFromDeviceRequest = true;
				deviceCommState = CommunicationState.InProgress;
			}
		}

		/// <summary>
		/// Hands over the limit-check failures collected since the last call, or null when there
		/// are none.
		/// </summary>
		public List<string> GetParaValueErrors()
		{
			if (errorMessage.Count != 0)
			{
				// The copy goes to the caller and the buffer is emptied, so each message is
				// returned only once.
				List<string> errors = new List<string>(errorMessage);
				errorMessage.Clear();
				return errors;
			}
			return null;
		}

		private void CreateChannelsAndMakeLists()
		{
			// Each aiChannel[i] supplies its own Parameter objects. The limit and resolution
			// delegates read ChannelIndex from them to find the channel's input type.
			for (int i = 0; i < aiChanCounts; i++)
			{
				monitorParaList.Add(aiChannel[i].pv);
				// The monitor reads input type, units and resolution too, which scale the PV.
				configParaList.Add(aiChannel[i].inputType);
				configParaList.Add(aiChannel[i].units);
				configParaList.Add(aiChannel[i].dcResolution);
				if (application == Application.Configuartion)
				{
					configParaList.Add(aiChannel[i].signalLow);
					configParaList.Add(aiChannel[i].signalHigh);
					configParaList.Add(aiChannel[i].rangeLow);
					configParaList.Add(aiChannel[i].rangeHigh);
					configParaList.Add(aiChannel[i].zeroOffset);
					configParaList.Add(aiChannel[i].al1Type);
					configParaList.Add(aiChannel[i].al2Type);
					configParaList.Add(aiChannel[i].al3Type);
					configParaList.Add(aiChannel[i].al4Type);
					configParaList.Add(aiChannel[i].al1SP);
					configParaList.Add(aiChannel[i].al2SP);
					configParaList.Add(aiChannel[i].al3SP);
					configParaList.Add(aiChannel[i].al4SP);
					configParaList.Add(aiChannel[i].al1Hys);
					configParaList.Add(aiChannel[i].al2Hys);
					configParaList.Add(aiChannel[i].al3Hys);
					configParaList.Add(aiChannel[i].al4Hys);
					configParaList.Add(aiChannel[i].al1Inhibit);
					configParaList.Add(aiChannel[i].al2Inhibit);
					configParaList.Add(aiChannel[i].al3Inhibit);
					configParaList.Add(aiChannel[i].al4Inhibit);
					configParaList.Add(aiChannel[i].loClipEnable);
					configParaList.Add(aiChannel[i].loClipValue);
					configParaList.Add(aiChannel[i].hiClipEnable);
					configParaList.Add(aiChannel[i].hiClipValue);
				}
			}
			// The four alarm status registers cover all channels, so they are added once, after
			// the loop. AlarmStatusModbusWriteVector splits each register into per-channel
			// statuses.
			monitorParaList.Add(aiChannel.al1Status);
			monitorParaList.Add(aiChannel.al2Status);
			monitorParaList.Add(aiChannel.al3Status);
			monitorParaList.Add(aiChannel.al4Status);
			for (int i = 0; i < aoChanCounts; i++)
			{
				// The monitor reads the range, which bounds the AO value it sets.
				configParaList.Add(aoChannel[i].aoRangeLow);
				configParaList.Add(aoChannel[i].aoRangeHigh);
				// A monitor writes the AO value through WriteToDevice, so the value goes into the
				// settings list. A configuration sends the type and fail-safe settings instead.
				if (application == Application.Monitor)
				{
					configParaList.Add(aoChannel[i].aoPV);
				}
				else
				{
					configParaList.Add(aoChannel[i].aoType);
					configParaList.Add(aoChannel[i].aoFailSafeEnable);
					configParaList.Add(aoChannel[i].aoFailSafeCounts);
				}
			}
			for (int i = 0; i < diChanCounts; i++)
			{
				if (application == Application.Monitor)
				{
					// A monitor polls the DI states and latches. The acknowledge coils sit in the
					// settings list, so WriteToDevice sends them.
					monitorParaList.Add(diChannel[i].currentDIStatus);
					monitorParaList.Add(diChannel[i].latchLowSts);
					monitorParaList.Add(diChannel[i].latchHighSts);
					configParaList.Add(diChannel[i].latchLowAck);
					configParaList.Add(diChannel[i].latchHighAck);
				}
				else
				{
					configParaList.Add(diChannel[i].filterTimeConstant);
				}
			}
			for (int i = 0; i < doChanCounts; i++)
			{
				if (application == Application.Monitor)
				{
					// A monitor sets DO states by writing this coil through WriteToDevice. A
					// configuration sends the output type, fail-safe and pulse settings instead.
					configParaList.Add(doChannel[i].outputStatus);
				}
				else
				{
					configParaList.Add(doChannel[i].outputType);
					configParaList.Add(doChannel[i].failsafeEnable);
					configParaList.Add(doChannel[i].failSafeStatus);
					configParaList.Add(doChannel[i].pulseOnTime);
					configParaList.Add(doChannel[i].pulseOffTime);
				}
			}
			// The DI type and the three module-wide settings exist once per module, so they are
			// added outside the channel loops and only in a configuration.
			if (application == Application.Configuartion)
			{
				configParaList.Add(diChannel.diType);
				configParaList.Add(failSafeTime);
				configParaList.Add(responseTimeDelay);
				configParaList.Add(savePulseTImeToFee);
			}
		}

		private void CreateParameters()
		{
			// Each channel class clones these templates on first use of [i], so all templates are
			// set before CreateChannelsAndMakeLists.
			aiChannel = new COMSAI(aiChanCounts);
			aoChannel = new COMSAO(aoChanCounts);
			diChannel = new COMSDI(diChanCounts);
			doChannel = new COMSDO(doChanCounts);

			failSafeTime = new Parameter();
			failSafeTime.Name = "FailSafeTime";
			failSafeTime.ModbusAddress = FAILSAFE_TIME_ADR;
			failSafeTime.DefaultValue = 10;
			failSafeTime.DataType = ParaType.NumericUnsigned;
			failSafeTime.LowCompareMode = Comparison.WithDirectValue;
			failSafeTime.LowLimitValue = 1;
			failSafeTime.HighCompareMode = Comparison.WithDirectValue;
			failSafeTime.HighLimitValue = 30000;

			responseTimeDelay = new Parameter();
			responseTimeDelay.Name = "Response_Time_Delay";
			responseTimeDelay.ModbusAddress = RESPONSE_TIME_DLY;
			responseTimeDelay.DefaultValue = 1;
			responseTimeDelay.DataType = ParaType.NumericUnsigned;
			responseTimeDelay.LowCompareMode = Comparison.WithDirectValue;
			responseTimeDelay.LowLimitValue = 1;
			responseTimeDelay.HighCompareMode = Comparison.WithDirectValue;
			responseTimeDelay.HighLimitValue = 90;

			savePulseTImeToFee = new Parameter();
			savePulseTImeToFee.Name = "Save_Time_To_fee";
			savePulseTImeToFee.ModbusAddress = SAVEPULSETIME_TO_FEE;
			savePulseTImeToFee.DefaultValue = 0;
			savePulseTImeToFee.DataType = ParaType.YesNo;

			// AI
			aiChannel.pv = new Parameter();
			aiChannel.pv.Name = "PV";
			aiChannel.pv.ModbusAddress = AI_PV_BASE_ADR;
			aiChannel.pv.ReadOnly = true;
			aiChannel.pv.DataType = ParaType.NumericSigned;
			aiChannel.pv.GetResolutionVector += GetInputTypeBasedResolution;

			// The channel objects take their own status entries named from these ("x" is the
			// channel); the write vector sets them from the register bits.
			aiChannel.al1Status = new Parameter();
			aiChannel.al1Status.Name = "PVx_AL1";
			aiChannel.al1Status.ModbusAddress = AI_AL1ST_ADR;
			aiChannel.al1Status.ReadOnly = true;
			aiChannel.al1Status.DataType = ParaType.NumericUnsigned;
			aiChannel.al1Status.ModbusWriteVector += AlarmStatusModbusWriteVector;

			// al2Status to al4Status start from al1Status and take registers 217, 218 and 219, one
			// per alarm number.
			aiChannel.al2Status = (Parameter)aiChannel.al1Status.Clone();
			aiChannel.al2Status.Name = "PVx_AL2";
			aiChannel.al2Status.ModbusAddress = AI_AL1ST_ADR + 1;

			aiChannel.al3Status = (Parameter)aiChannel.al1Status.Clone();
			aiChannel.al3Status.Name = "PVx_AL3";
			aiChannel.al3Status.ModbusAddress = AI_AL1ST_ADR + 2;

			aiChannel.al4Status = (Parameter)aiChannel.al1Status.Clone();
			aiChannel.al4Status.Name = "PVx_AL4";
			aiChannel.al4Status.ModbusAddress = AI_AL1ST_ADR + 3;

			aiChannel.inputType = new Parameter();
			aiChannel.inputType.Name = "Input Type";
			aiChannel.inputType.ModbusAddress = AI_INPT_BASE_ADR;
			aiChannel.inputType.DefaultValue = (int)Input.K_TC;
			aiChannel.inputType.DataType = ParaType.ListItem;
			aiChannel.inputType.HighCompareMode = Comparison.WithDirectValue;
			// This gives 21 for the COMS-4444 and 16 for the other versions, whose InputTypes list
			// is shorter.
			aiChannel.inputType.HighLimitValue = InputTypes.Length - 1;

			aiChannel.units = new Parameter();
			aiChannel.units.Name = "Temperature Units";
			aiChannel.units.ModbusAddress = AI_UNITS_BASE_ADR;
			aiChannel.units.DefaultValue = 0;
			aiChannel.units.DataType = ParaType.ListItem;
			aiChannel.units.HighCompareMode = Comparison.WithDirectValue;
			aiChannel.units.HighLimitValue = 1;

			// Temperature inputs use index 1 (0.1), which the forms select for them.
			aiChannel.dcResolution = new Parameter();
			aiChannel.dcResolution.Name = "DC Resolution";
			aiChannel.dcResolution.ModbusAddress = AI_RSLN_BASE_ADR;
			aiChannel.dcResolution.DefaultValue = 1;
			aiChannel.dcResolution.DataType = ParaType.ListItem;
			aiChannel.dcResolution.HighCompareMode = Comparison.WithDirectValue;
			aiChannel.dcResolution.HighLimitValue = 4;

			// Signal low and high take their limits and resolution from the input type; for
			// FourtoTwentymA they run from 4 to 20 at 0.01.
			aiChannel.signalLow = new Parameter();
			aiChannel.signalLow.Name = "Signal Low";
			aiChannel.signalLow.ModbusAddress = AI_SIGLO_BASE_ADR;
			aiChannel.signalLow.DefaultValue = 4;
			aiChannel.signalLow.DataType = ParaType.NumericUnsigned;
			aiChannel.signalLow.GetResolutionVector += GetResolutionForSignalHiLo;
			aiChannel.signalLow.LowCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.signalLow.LowLimitDelegate += GetLowLimitForSignalHiLo;
			aiChannel.signalLow.HighCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.signalLow.HighLimitDelegate += GetHighLimitForSignalHiLo;

			aiChannel.signalHigh = (Parameter)aiChannel.signalLow.Clone();
			aiChannel.signalHigh.Name = "Signal High";
			aiChannel.signalHigh.ModbusAddress = AI_SIGHI_BASE_ADR;
			aiChannel.signalHigh.DefaultValue = 20;

			// Range, clip values and zero offset may span ±30000 counts at their resolution.
			aiChannel.rangeLow = new Parameter();
			aiChannel.rangeLow.Name = "Range Low";
			aiChannel.rangeLow.ModbusAddress = AI_RNGLO_BASE_ADR;
			aiChannel.rangeLow.DefaultValue = 0;
			aiChannel.rangeLow.DataType = ParaType.NumericSigned;
			aiChannel.rangeLow.GetResolutionVector += GetRangeResolution;
			aiChannel.rangeLow.LowCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.rangeLow.LowLimitDelegate += GetLowLimitForCounts;
			aiChannel.rangeLow.HighCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.rangeLow.HighLimitDelegate += GetHighLimitForCounts;

			aiChannel.rangeHigh = (Parameter)aiChannel.rangeLow.Clone();
			aiChannel.rangeHigh.Name = "Range High";
			aiChannel.rangeHigh.ModbusAddress = AI_RNGHI_BASE_ADR;
			aiChannel.rangeHigh.DefaultValue = 1000;

			// The clip values share the range's signed count limits and its whole-degree or DC
			// resolution.
			aiChannel.loClipValue = (Parameter)aiChannel.rangeLow.Clone();
			aiChannel.loClipValue.Name = "Low Clip Value";
			aiChannel.loClipValue.ModbusAddress = AI_LCLPVAL_BASE_ADR;
			aiChannel.loClipValue.DefaultValue = 0;

			aiChannel.hiClipValue = (Parameter)aiChannel.rangeLow.Clone();
			aiChannel.hiClipValue.Name = "High Clip Value";
			aiChannel.hiClipValue.ModbusAddress = AI_HCLPVAL_BASE_ADR;
			aiChannel.hiClipValue.DefaultValue = 1000;

			// Zero offset starts from the range template but uses the input-type resolution. A
			// temperature input therefore gets limits of ±3000.0 instead of the range's ±30000.
			aiChannel.zeroOffset = (Parameter)aiChannel.rangeLow.Clone();
			aiChannel.zeroOffset.Name = "Zero Offset";
			aiChannel.zeroOffset.ModbusAddress = AI_OFST_BASE_ADR;
			aiChannel.zeroOffset.DefaultValue = 0;
			// Assigning rather than adding leaves GetInputTypeBasedResolution as the only
			// resolution source.
			aiChannel.zeroOffset.GetResolutionVector = GetInputTypeBasedResolution;

			aiChannel.al1Type = new Parameter();
			aiChannel.al1Type.Name = "Alarm-1 Type";
			aiChannel.al1Type.ModbusAddress = AI_AL1TYPE_BASE_ADR;
			aiChannel.al1Type.DefaultValue = 0;
			aiChannel.al1Type.DataType = ParaType.ListItem;
			aiChannel.al1Type.HighCompareMode = Comparison.WithDirectValue;
			// AlarmTypes has three entries, so the alarm type runs from 0 to 2.
			aiChannel.al1Type.HighLimitValue = AlarmTypes.Length - 1;

			aiChannel.al2Type = (Parameter)aiChannel.al1Type.Clone();
			aiChannel.al2Type.Name = "Alarm-2 Type";
			aiChannel.al2Type.ModbusAddress = AI_AL2TYPE_BASE_ADR;

			aiChannel.al3Type = (Parameter)aiChannel.al1Type.Clone();
			aiChannel.al3Type.Name = "Alarm-3 Type";
			aiChannel.al3Type.ModbusAddress = AI_AL3TYPE_BASE_ADR;

			aiChannel.al4Type = (Parameter)aiChannel.al1Type.Clone();
			aiChannel.al4Type.Name = "Alarm-4 Type";
			aiChannel.al4Type.ModbusAddress = AI_AL4TYPE_BASE_ADR;

			// Set points keep to the sensor's span for temperature inputs.
			aiChannel.al1SP = new Parameter();
			aiChannel.al1SP.Name = "Alarm-1 SetPoint";
			aiChannel.al1SP.ModbusAddress = AI_AL1SP_BASE_ADR;
			aiChannel.al1SP.DefaultValue = 0;
			aiChannel.al1SP.DataType = ParaType.NumericSigned;
			// For a DC input, the set point limits fall back to ±30000 counts at the input's
			// resolution, for example ±300.00 at resolution index 2.
			aiChannel.al1SP.GetResolutionVector += GetInputTypeBasedResolution;
			aiChannel.al1SP.LowCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.al1SP.LowLimitDelegate += GetLowLimitForAlarmSP;
			aiChannel.al1SP.HighCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.al1SP.HighLimitDelegate += GetHighLimitForAlarmSP;

			aiChannel.al2SP = (Parameter)aiChannel.al1SP.Clone();
			aiChannel.al2SP.Name = "Alarm-2 SetPoint";
			aiChannel.al2SP.ModbusAddress = AI_AL2SP_BASE_ADR;

			aiChannel.al3SP = (Parameter)aiChannel.al1SP.Clone();
			aiChannel.al3SP.Name = "Alarm-3 SetPoint";
			aiChannel.al3SP.ModbusAddress = AI_AL3SP_BASE_ADR;

			aiChannel.al4SP = (Parameter)aiChannel.al1SP.Clone();
			aiChannel.al4SP.Name = "Alarm-4 SetPoint";
			aiChannel.al4SP.ModbusAddress = AI_AL4SP_BASE_ADR;

			// Hysteresis is one count to 30000 counts at the input's resolution.
			aiChannel.al1Hys = new Parameter();
			aiChannel.al1Hys.Name = "Alarm-1 Hysteresis";
			aiChannel.al1Hys.ModbusAddress = AI_AL1HYS_BASE_ADR;
			aiChannel.al1Hys.DefaultValue = 1;
			aiChannel.al1Hys.DataType = ParaType.NumericUnsigned;
			aiChannel.al1Hys.GetResolutionVector += GetInputTypeBasedResolution;
			aiChannel.al1Hys.LowCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.al1Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
			aiChannel.al1Hys.HighCompareMode = Comparison.WithDelegateReturnedValue;
			aiChannel.al1Hys.HighLimitDelegate += GetHighLimitForCounts;

			aiChannel.al2Hys = (Parameter)aiChannel.al1Hys.Clone();
			aiChannel.al2Hys.Name = "Alarm-2 Hysteresis";
			aiChannel.al2Hys.ModbusAddress = AI_AL2HYS_BASE_ADR;

			aiChannel.al3Hys = (Parameter)aiChannel.al1Hys.Clone();
			aiChannel.al3Hys.Name = "Alarm-3 Hysteresis";
			aiChannel.al3Hys.ModbusAddress = AI_AL3HYS_BASE_ADR;

			aiChannel.al4Hys = (Parameter)aiChannel.al1Hys.Clone();
			aiChannel.al4Hys.Name = "Alarm-4 Hysteresis";
			aiChannel.al4Hys.ModbusAddress = AI_AL4HYS_BASE_ADR;

			// Inhibit and both clip enables are enable/disable registers that default to 0.
			aiChannel.al1Inhibit = new Parameter();
			aiChannel.al1Inhibit.Name = "Alarm-1 Inhibit";
			aiChannel.al1Inhibit.ModbusAddress = AI_AL1IHBT_BASE_ADR;
			aiChannel.al1Inhibit.DefaultValue = 0;
			aiChannel.al1Inhibit.DataType = ParaType.EnblDsbl;

			aiChannel.al2Inhibit = (Parameter)aiChannel.al1Inhibit.Clone();
			aiChannel.al2Inhibit.Name = "Alarm-2 Inhibit";
			aiChannel.al2Inhibit.ModbusAddress = AI_AL2IHBT_BASE_ADR;

			aiChannel.al3Inhibit = (Parameter)aiChannel.al1Inhibit.Clone();
			aiChannel.al3Inhibit.Name = "Alarm-3 Inhibit";
			aiChannel.al3Inhibit.ModbusAddress = AI_AL3IHBT_BASE_ADR;

			aiChannel.al4Inhibit = (Parameter)aiChannel.al1Inhibit.Clone();
			aiChannel.al4Inhibit.Name = "Alarm-4 Inhibit";
			aiChannel.al4Inhibit.ModbusAddress = AI_AL4IHBT_BASE_ADR;

			aiChannel.loClipEnable = (Parameter)aiChannel.al1Inhibit.Clone();
			aiChannel.loClipEnable.Name = "Low Clip Enable";
			aiChannel.loClipEnable.ModbusAddress = AI_LCLPENBL_BASE_ADR;

			aiChannel.hiClipEnable = (Parameter)aiChannel.al1Inhibit.Clone();
			aiChannel.hiClipEnable.Name = "High Clip Enable";
			aiChannel.hiClipEnable.ModbusAddress = AI_HCLPENBL_BASE_ADR;

			// AO
			aoChannel.aoType = new Parameter();
			aoChannel.aoType.Name = "Analog Output_Type";
			aoChannel.aoType.ModbusAddress = AO_TYPE_BASE_ADR;
			aoChannel.aoType.DefaultValue = 0;
			aoChannel.aoType.DataType = ParaType.ListItem;
			aoChannel.aoType.HighCompareMode = Comparison.WithDirectValue;
			aoChannel.aoType.HighLimitValue = AOType.Length - 1;

			// The AO range is a plain ±30000 with no resolution delegate, unlike the AI range.
			aoChannel.aoRangeLow = new Parameter();
			aoChannel.aoRangeLow.Name = "Range Low";
			aoChannel.aoRangeLow.ModbusAddress = AO_RANGELOW_BASE_ADR;
			aoChannel.aoRangeLow.DefaultValue = 0;
			aoChannel.aoRangeLow.DataType = ParaType.NumericSigned;
			aoChannel.aoRangeLow.LowCompareMode = Comparison.WithDirectValue;
			aoChannel.aoRangeLow.LowLimitValue = -30000;
			aoChannel.aoRangeLow.HighCompareMode = Comparison.WithDirectValue;
			aoChannel.aoRangeLow.HighLimitValue = 30000;

			aoChannel.aoRangeHigh = (Parameter)aoChannel.aoRangeLow.Clone();
			aoChannel.aoRangeHigh.Name = "Range High";
			aoChannel.aoRangeHigh.ModbusAddress = AO_RANGEHIGH_BASE_ADR;
			aoChannel.aoRangeHigh.DefaultValue = 1000;

			// The fail-safe counts and the AO value share the ±30000 limits of the range.
			aoChannel.aoFailSafeCounts = (Parameter)aoChannel.aoRangeLow.Clone();
			aoChannel.aoFailSafeCounts.Name = "AO_Fail_Safe_Counts";
			aoChannel.aoFailSafeCounts.ModbusAddress = AO_FAILSAFECOUNTS_BASE_ADR;

			aoChannel.aoPV = (Parameter)aoChannel.aoRangeLow.Clone();
			aoChannel.aoPV.Name = "Analog PV";
			aoChannel.aoPV.ModbusAddress = AO_PV_BASE_ADR;

			// The one AO setting held in a coil. ModbusDataType routes it to the coil queues in
			// RequestHandler.
			aoChannel.aoFailSafeEnable = new Parameter();
			aoChannel.aoFailSafeEnable.Name = "AO_Fail_Safe_Enable";
			aoChannel.aoFailSafeEnable.ModbusAddress = AO_FAILSAFE_ENABLE_BASE_ADR;
			aoChannel.aoFailSafeEnable.DefaultValue = 0;
			aoChannel.aoFailSafeEnable.DataType = ParaType.YesNo;
			aoChannel.aoFailSafeEnable.ModbusDataType = RequestDataType.Coils;

			// DI
			diChannel.diType = new Parameter();
			diChannel.diType.Name = "Digital Input_Type";
			diChannel.diType.ModbusAddress = DI_TYPE_ADR;
			diChannel.diType.DefaultValue = 0;
			diChannel.diType.DataType = ParaType.ListItem;
			diChannel.diType.HighCompareMode = Comparison.WithDirectValue;
			diChannel.diType.HighLimitValue = DIType.Length - 1;

			diChannel.filterTimeConstant = new Parameter();
			diChannel.filterTimeConstant.Name = "Filter_Time_DI_";
			diChannel.filterTimeConstant.ModbusAddress = DI_FILTER_TIME_BASE_ADR;
			diChannel.filterTimeConstant.DefaultValue = 10;
			diChannel.filterTimeConstant.DataType = ParaType.NumericUnsigned;
			diChannel.filterTimeConstant.LowCompareMode = Comparison.WithDirectValue;
			diChannel.filterTimeConstant.LowLimitValue = 1;
			diChannel.filterTimeConstant.HighCompareMode = Comparison.WithDirectValue;
			diChannel.filterTimeConstant.HighLimitValue = 30000;

			// Read-only coils; the latch statuses below start from this template.
			diChannel.currentDIStatus = new Parameter();
			diChannel.currentDIStatus.Name = "CurrentStatusDI_";
			diChannel.currentDIStatus.ModbusAddress = DI_CURRENT_STS_BASE_ADR;
			diChannel.currentDIStatus.ReadOnly = true;
			diChannel.currentDIStatus.DataType = ParaType.YesNo;
			diChannel.currentDIStatus.ModbusDataType = RequestDataType.Coils;

			diChannel.latchLowSts = (Parameter)diChannel.currentDIStatus.Clone();
			diChannel.latchLowSts.Name = "Latch_Low_StatusDI_";
			diChannel.latchLowSts.ModbusAddress = DI_LATCHLOW_STS_BASE_ADR;

			diChannel.latchHighSts = (Parameter)diChannel.currentDIStatus.Clone();
			diChannel.latchHighSts.Name = "Latch_High_StatusDI_";
			diChannel.latchHighSts.ModbusAddress = DI_LATCHHIGH_STS_BASE_ADR;

			// An acknowledge is an event: once sent it drops back to 0 (WriteCoils), so the next
			// acknowledge is a change again.
			diChannel.latchLowAck = new Parameter();
			diChannel.latchLowAck.Name = "Latch_Low_AckDI_";
			diChannel.latchLowAck.ModbusAddress = DI_LATCHLOW_ACK_BASE_ADR;
			diChannel.latchLowAck.DataType = ParaType.Event;
			diChannel.latchLowAck.ModbusDataType = RequestDataType.Coils;

			diChannel.latchHighAck = (Parameter)diChannel.latchLowAck.Clone();
			diChannel.latchHighAck.Name = "Latch_High_AckDI_";
			diChannel.latchHighAck.ModbusAddress = DI_LATCHHIGH_ACK_BASE_ADR;

			// DO
			doChannel.outputStatus = new Parameter();
			doChannel.outputStatus.Name = "OutputStatus_DO_";
			doChannel.outputStatus.ModbusAddress = DO_OUTPUT_STS_BASE_ADR;
			doChannel.outputStatus.DataType = ParaType.YesNo;
			doChannel.outputStatus.ModbusDataType = RequestDataType.Coils;

			doChannel.failsafeEnable = (Parameter)doChannel.outputStatus.Clone();
			doChannel.failsafeEnable.Name = "FailSafeEnable_DO_";
			doChannel.failsafeEnable.ModbusAddress = DO_FAILSAFE_ENABLE_BASE_ADR;

			doChannel.failSafeStatus = (Parameter)doChannel.outputStatus.Clone();
			doChannel.failSafeStatus.Name = "FailSafeStatus_DO_";
			doChannel.failSafeStatus.ModbusAddress = DO_FAILSAFE_STS_BASE_ADR;

			doChannel.outputType = new Parameter();
			doChannel.outputType.Name = "Output_Type_DO_";
			doChannel.outputType.ModbusAddress = DO_OUTPUT_TYPE_BASE_ADR;
			doChannel.outputType.DefaultValue = 0;
			doChannel.outputType.DataType = ParaType.ListItem;
			doChannel.outputType.HighCompareMode = Comparison.WithDirectValue;
			doChannel.outputType.HighLimitValue = outputType.Length - 1;

			doChannel.pulseOnTime = new Parameter();
			doChannel.pulseOnTime.Name = "PulseON_Time_DO_";
			doChannel.pulseOnTime.ModbusAddress = DO_PULSE_ON_TIME_BASE_ADR;
			doChannel.pulseOnTime.DefaultValue = 10;
			doChannel.pulseOnTime.DataType = ParaType.NumericUnsigned;
			doChannel.pulseOnTime.LowCompareMode = Comparison.WithDirectValue;
			doChannel.pulseOnTime.LowLimitValue = 1;
			doChannel.pulseOnTime.HighCompareMode = Comparison.WithDirectValue;
			doChannel.pulseOnTime.HighLimitValue = 30000;

			// Pulse off time keeps the 30000 high limit but may be 0.
			doChannel.pulseOffTime = (Parameter)doChannel.pulseOnTime.Clone();
			doChannel.pulseOffTime.Name = "PulseOff_Time_DO_";
			doChannel.pulseOffTime.ModbusAddress = DO_PULSE_OFF_TIME_BASE_ADR;
			doChannel.pulseOffTime.LowLimitValue = 0;

			CreateChannelsAndMakeLists();
			// The batching takes the first queued entry as the start address, and a read scales a
			// value by input type and resolution read just before it, so the lists go in ascending
			// address order.
			monitorParaList.Sort();
			configParaList.Sort();
			// Settings start at their defaults. A configuration marks them all changed, so the
			// first write sends them all; a monitor writes only what its form sets.
			foreach (Parameter para in configParaList)
			{
				// Only the settings list gets defaults and the limit-error handler; monitor-only
				// entries such as PV get neither.
				para.Value = para.DefaultValue;
				para.ValueErrorNotifyer += ValueErrorHandler;
				if (!para.ReadOnly && application == Application.Configuartion)
				{
					para.ValueChanged = true;
				}
			}
		}

		private void ValueErrorHandler(Parameter para, bool lowLimitFailed)
		{
			// Past 200 messages the buffer is emptied before the new one is added.
			if (errorMessage.Count > 200)
			{
				errorMessage.Clear();
			}
			string limit = lowLimitFailed ? "Low" : "High";
			// For example, Range Low with ChannelIndex 1 failing its high check gives "Range Low
			// for Channel 2 failed High Limit Check".
			errorMessage.Add(para.Name + " for Channel " + (para.ChannelIndex + 1).ToString() + " failed " + limit + " Limit Check");
		}

		/// <summary>
		/// Receives the raw register value of one alarm status. It returns the value unchanged, so
		/// the shared status keeps the whole bit field.
		/// </summary>
		private ushort AlarmStatusModbusWriteVector(Parameter para, ushort value)
		{
			// Bit n of the register is AI channel n; the register's place picks the alarm number.
			for (int ch = 0; ch < aiChanCounts; ch++)
			{
				Parameter[] status = { aiChannel[ch].AL1Status, aiChannel[ch].AL2Status, aiChannel[ch].AL3Status, aiChannel[ch].AL4Status };
				// For register 217 (alarm 2) holding 5 on four channels, channels 0 and 2 get
				// AL2Status 1, and channels 1 and 3 get 0.
				status[para.ModbusAddress - AI_AL1ST_ADR].Value = (value >> ch) & 1;
			}
			return value;
		}

		private bool IsTemperatureInput(int ch)
		{
			int input = (int)aiChannel[ch].inputType.Value;
			// Temperature inputs are K_TC through PT100 (0 to 8) plus PT1000 (21).
			return input <= (int)Input.PT100 || input == (int)Input.PT1000;
		}

		/// <summary>
		/// PV, zero offset, set points and hysteresis: 0.1 for temperature inputs, else the DC
		/// resolution.
		/// </summary>
		private DecimalPoint GetInputTypeBasedResolution(Parameter parameter)
		{
			int ch = parameter.ChannelIndex;
			if (IsTemperatureInput(ch))
			{
				return DecimalPoint.OnePlace;
			}
			// The stored index is cast straight to DecimalPoint, which the limit methods then use
			// to index their divisor tables.
			return (DecimalPoint)(int)aiChannel[ch].dcResolution.Value;
		}

		/// <summary>
		/// Range and clip values: whole degrees for temperature inputs, else the DC resolution.
		/// </summary>
		private DecimalPoint GetRangeResolution(Parameter parameter)
		{
			int ch = parameter.ChannelIndex;
			if (IsTemperatureInput(ch))
			{
				// The range limits of a temperature input therefore stay at ±30000 whole degrees.
				return DecimalPoint.None;
			}
			return (DecimalPoint)(int)aiChannel[ch].dcResolution.Value;
		}

		private double GetLowLimitForCounts(Parameter parameter)
		{
			// The divisor comes from the parameter's own resolution delegate. The same method
			// gives ±30000 for a whole-degree range and ±30.000 at three places.
			double[] scale = { 1, 10, 100, 1000, 10000 };
			return -30000 / scale[(int)parameter.GetResolutionVector(parameter)];
		}

		private double GetHighLimitForCounts(Parameter parameter)
		{
			double[] scale = { 1, 10, 100, 1000, 10000 };
			return 30000 / scale[(int)parameter.GetResolutionVector(parameter)];
		}

		private double GetLowLimitForAlarmHysteresis(Parameter parameter)
		{
			double[] scale = { 1, 10, 100, 1000, 10000 };
			// This is one count at the resolution: 0.1 for a temperature input and 0.001 at DC
			// resolution index 3.
			return 1 / scale[(int)parameter.GetResolutionVector(parameter)];
		}

		private double GetLowLimitForAlarmSP(Parameter parameter)
		{
			int ch = parameter.ChannelIndex;
			if (!IsTemperatureInput(ch))
			{
				return GetLowLimitForCounts(parameter);
			}
			// Unlisted temperature inputs start at 0 °C / 32 °F.
			double low = 0;
			double lowF = 32;
			// The K, R, S, B, L and N thermocouples keep the defaults; only J, T and the RTDs
			// start lower.
			switch ((Input)(int)aiChannel[ch].inputType.Value)
			{
				case Input.J_TC:
				case Input.T_TC:
					low = -200;
					lowF = -328;
					break;
				case Input.PT100:
				case Input.PT1000:
					low = -199;
					lowF = -328;
					break;
			}
			// Units 1 is °F.
			return (aiChannel[ch].units.Value == 1) ? lowF : low;
		}

		private double GetHighLimitForAlarmSP(Parameter parameter)
		{
			int ch = parameter.ChannelIndex;
			// A DC input reuses the count limit, scaled by the set point's own input-based
			// resolution.
			if (!IsTemperatureInput(ch))
			{
				return GetHighLimitForCounts(parameter);
			}
			// Unlisted temperature inputs end at 960 °C / 1760 °F.
			double high = 960;
			double highF = 1760;
			switch ((Input)(int)aiChannel[ch].inputType.Value)
			{
				// For example, an R thermocouple tops out at 1771 in °C and at 3219 in °F.
				case Input.J_TC:
					high = 1376;
					highF = 2508;
					break;
				case Input.T_TC:
					high = 387;
					highF = 728;
					break;
				case Input.R_TC:
					high = 1771;
					highF = 3219;
					break;
				case Input.S_TC:
					high = 1768;
					highF = 3214;
					break;
				case Input.B_TC:
					high = 1826;
					highF = 3218;
					break;
				case Input.L_TC:
					high = 1314;
					highF = 2397;
					break;
				case Input.PT100:
				case Input.PT1000:
					high = 600;
					highF = 1112;
					break;
			}
			return (aiChannel[ch].units.Value == 1) ? highF : high;
		}

		/// <summary>
		/// Signal low and high carry the signal's own resolution: 0.01 for mA and mV inputs, 0.1
		/// for resistance inputs, else 0.001.
		/// </summary>
		private DecimalPoint GetResolutionForSignalHiLo(Parameter parameter)
		{
			switch ((Input)(int)aiChannel[parameter.ChannelIndex].inputType.Value)
			{
				case Input.FourTo20_Ext:
				case Input.ZerotoTwentymA:
				case Input.FourtoTwentymA:
				case Input.TwentyTo40mV:
				case Input.FourtyTo80mV:
					return DecimalPoint.TwoPlaces;
				case Input.Ohm_0_500:
				case Input.Ohm_0_1000:
				case Input.Ohm_0_2000:
				case Input.Ohm_0_4000:
					return DecimalPoint.OnePlace;
				default:
					return DecimalPoint.ThreePlaces;
			}
		}

		private double GetLowLimitForSignalHiLo(Parameter parameter)
		{
			// Only 4-20 mA and 1-5 V have a raised floor; FourTo20_Ext, for example, runs from 0
			// to 10.
			switch ((Input)(int)aiChannel[parameter.ChannelIndex].inputType.Value)
			{
				case Input.FourtoTwentymA:
					return 4;
				case Input.OneTo5V:
					return 1;
				default:
					return 0;
			}
		}

		private double GetHighLimitForSignalHiLo(Parameter parameter)
		{
			switch ((Input)(int)aiChannel[parameter.ChannelIndex].inputType.Value)
			{
				// The default of 80 covers the mV inputs and every other type, temperature inputs
				// included. A ZeroTo1_25V signal runs from 0 to 1.25 at 0.001.
				case Input.FourTo20_Ext:
					return 10;
				case Input.OneTo5V:
				case Input.ZeroTo5V:
					return 5;
				case Input.ZeroTo1_25V:
					return 1.25;
				case Input.Ohm_0_500:
				case Input.Ohm_0_1000:
				case Input.Ohm_0_2000:
				case Input.Ohm_0_4000:
					return 160;
				case Input.ZerotoTwentymA:
				case Input.FourtoTwentymA:
					return 20;
				default:
					return 80;
			}
		}

		private void ReadCoils()
		{
			// The queue is in ascending address order, so its first entry is the lowest coil and
			// the start of the request.
			int coilStartAddr = readCoilQueue[0].ModbusAddress;
			int coilsRead = 1;
			int i;
			// The longest prefix whose address span fits in one request; gaps are read too.
			for (i = readCoilQueue.Count - 1; i >= 0; i--)
			{
				// Scanning from the end, i stops at the last entry within 2000 coils of the start.
				// i is never below 0, because the first entry alone spans 1.
				coilsRead = readCoilQueue[i].ModbusAddress - coilStartAddr + 1;
				if (coilsRead <= max_coils_to_read)
				{
					break;
				}
			}
			readParaRequested.Clear();
			// These are the parameters the response will fill. Coils in the gaps are read but
			// copied into no parameter.
			readParaRequested.AddRange(readCoilQueue.GetRange(0, i + 1));
			mbObject.Operation = RequestOpeartion.ReadDataValues;
			mbObject.DataType = RequestDataType.Coils;
			mbObject.StartAddress = (ushort)coilStartAddr;
			mbObject.ReadQuantity = (ushort)coilsRead;
			readCoilQueue.RemoveRange(0, i + 1);
			// The batch ends here only if no register reads follow, since each batch reads its
			// coils first.
			if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}

		private void PrepareReadRequest()
		{
			if (readCoilQueue.Count != 0)
			{
				ReadCoils();
				return;
			}
			// For example, with entries at 100 to 103 and the next at 232, the span to 232 is 133,
			// which is over 125. This request reads 4 registers from 100, and the next request
			// starts at 232.
			int regStartAddress = readRegQueue[0].ModbusAddress;
			int regsRead = 1;
			int i;
			for (i = readRegQueue.Count - 1; i >= 0; i--)
			{
				regsRead = readRegQueue[i].ModbusAddress - regStartAddress + 1;
				if (regsRead <= max_registers_to_read)
				{
					break;
				}
			}
			readParaRequested.Clear();
			readParaRequested.AddRange(readRegQueue.GetRange(0, i + 1));
			mbObject.Operation = RequestOpeartion.ReadDataValues;
			mbObject.DataType = RequestDataType.HoldingRegisters;
			mbObject.StartAddress = (ushort)regStartAddress;
			mbObject.ReadQuantity = (ushort)regsRead;
			readRegQueue.RemoveRange(0, i + 1);
			// The coil queue is already empty here, so an empty register queue ends the batch.
			if (readRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}

		private void WriteCoils()
		{
			int coilStartAddr = writeCoilQueue[0].ModbusAddress;
			int coilsToWrite = 1;
			int i;
			// Only a run of consecutive addresses goes in one request.
			for (i = 0; i < writeCoilQueue.Count; i++)
			{
				// coilsToWrite is the offset of entry i from the start; it equals i only while the
				// addresses run without a gap.
				coilsToWrite = writeCoilQueue[i].ModbusAddress - coilStartAddr;
				if (coilsToWrite != i || (i + 1) > max_coils_to_write)
				{
					break;
				}
			}
			// For coils 97, 98 and 113, the loop breaks at i = 2 (offset 16), so two coils are
			// written and 113 starts the next request.
			coilsToWrite = i;
			mbObject.Operation = RequestOpeartion.WriteDataValues;
			mbObject.DataType = RequestDataType.Coils;
			mbObject.StartAddress = (ushort)coilStartAddr;
			mbObject.CoilValues.Clear();
			for (i = 0; i < coilsToWrite; i++)
			{
				mbObject.CoilValues.Add(writeCoilQueue[i].ModbusValue != 0);
				// The value goes into CoilValues before an Event's ModbusValue is zeroed.
				if (writeCoilQueue[i].DataType == ParaType.Event)
				{
					writeCoilQueue[i].ModbusValue = 0;
				}
			}
			writeCoilQueue.RemoveRange(0, coilsToWrite);
			// Register writes follow the coil writes within the same batch.
			if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}

		private void PrepareWriteRequest()
		{
			if (writeCoilQueue.Count != 0)
			{
				WriteCoils();
				return;
			}
			int regStartAddress = writeRegQueue[0].ModbusAddress;
			int regsToWrite = 1;
			int i;
			for (i = 0; i < writeRegQueue.Count; i++)
			{
				// The same run rule as WriteCoils, with the 123-register limit: entries at 232,
				// 233 and 248 give one write of two registers.
				regsToWrite = writeRegQueue[i].ModbusAddress - regStartAddress;
				if (regsToWrite != i || (i + 1) > max_registers_to_write)
				{
					break;
				}
			}
			regsToWrite = i;
			mbObject.Operation = RequestOpeartion.WriteDataValues;
			mbObject.DataType = RequestDataType.HoldingRegisters;
			mbObject.StartAddress = (ushort)regStartAddress;
			mbObject.RegValues.Clear();
			for (i = 0; i < regsToWrite; i++)
			{
				mbObject.RegValues.Add(writeRegQueue[i].ModbusValue);
			}
			writeRegQueue.RemoveRange(0, regsToWrite);
			if (writeRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}

		/// <summary>
		/// Driven by the gateway's delegate, one call per tick. One Modbus request is in flight at
		/// a time; new work is queued only after its response has been handled.
		/// </summary>
		private void RequestHandler()
		{
			if (periodicTimeCounter != 0)
			{
				// The poll timer runs on every tick, including ticks spent waiting for a response.
				periodicTimeCounter--;
			}
			if (requestInProcess)
			{
				// Until the gateway marks the request processed, nothing new is queued or sent.
				if (!mbObject.RequestProcessed)
				{
					return;
				}
				ProcessResponse();
				// The flag is cleared so the same response is not handled twice.
				mbObject.RequestProcessed = false;
				requestInProcess = false;
				// A batch is settled on its last response; periodic polls leave deviceCommState
				// alone.
				if (lastRequest)
				{
					if (periodicRequest)
					{
						periodicRequest = false;
					}
					else if (requestFailed)
					{
						deviceCommState = CommunicationState.Failed;
					}
					else
					{
						deviceCommState = CommunicationState.Idle;
						// After a read the values match the device, so only later edits count as
						// changed.
						if (requestTypeInQueue[0] == Request.Read)
						{
							foreach (Parameter para in configParaList)
							{
								para.ValueChanged = false;
							}
						}
					}
					requestTypeInQueue.RemoveAt(0);
					lastRequest = false;
					requestFailed = false;
				}
			}
			// A write request waits until no write batch is pending; the flag stays set until
			// then.
			if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest)
			{
				writeToDeviceRequest = false;
				bool sendWriteRequest = false;
				foreach (Parameter para in configParaList)
				{
					if (para.ValueChanged)
					{
						sendWriteRequest = true;
						if (para.ModbusDataType == RequestDataType.Coils)
						{
							writeCoilQueue.Add(para);
						}
						else
						{
							writeRegQueue.Add(para);
						}
						// Marks are cleared as parameters are queued, so an edit made after this
						// point goes out with the next write.
						para.ValueChanged = false;
					}
				}
				if (sendWriteRequest)
				{
					requestTypeInQueue.Add(Request.Write);
				}
				else
				{
					// Nothing changed, so the write ends at once with no traffic.
					deviceCommState = CommunicationState.Idle;
				}
			}
			// The read takes every settings entry. While an earlier read is still pending, the
			// flag stays set for a later tick.
			if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest)
			{
				readFromDeviceRequest = false;
				foreach (Parameter para in configParaList)
				{
					if (para.ModbusDataType == RequestDataType.Coils)
					{
						readCoilQueue.Add(para);
					}
					else
					{
						readRegQueue.Add(para);
					}
				}
				requestTypeInQueue.Add(Request.Read);
			}
			// Polls are queued only when no batch of any kind is waiting, so they never interleave
			// with a read or a write.
			if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
			{
				// While the device is in comm error, one register is probed at five times the
				// interval.
				if (deviceFailed)
				{
					// Every version has AI channel 0, so its PV register serves as the probe. With
					// an interval of 40, the probe waits 200 ticks.
					readRegQueue.Add(aiChannel[0].pv);
					periodicTimeCounter = interval * 5;
				}
				else
				{
					foreach (Parameter para in monitorParaList)
					{
						if (para.ModbusDataType == RequestDataType.Coils)
						{
							readCoilQueue.Add(para);
						}
						else
						{
							readRegQueue.Add(para);
						}
					}
					periodicTimeCounter = interval;
				}
				requestTypeInQueue.Add(Request.Read);
				periodicRequest = true;
			}
			if (requestTypeInQueue.Count == 0)
			{
				return;
			}
			// Only the head batch is served; a write queued behind a read waits for the read's
			// last response.
			if (requestTypeInQueue[0] == Request.Read)
			{
				PrepareReadRequest();
			}
			else
			{
				PrepareWriteRequest();
			}
			// requestInProcess makes the following ticks wait for this response before anything
			// else is sent.
			commHandler.ProcessNewRequest(mbObject);
			requestInProcess = true;
		}

		private void ShowExceptionErrorMessage()
		{
			// The message lists the error, the exception number for EXCEPTION_ERROR, the
			// operation, the start address and a quantity. The quantity is ReadQuantity on reads
			// and the RegValues count otherwise.
			StringBuilder errorString = new StringBuilder();
			errorString.AppendLine(mbObject.Error.ToString());
			if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
			{
				errorString.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
			}
			errorString.AppendLine("Operation : " + mbObject.Operation.ToString());
			errorString.AppendLine("Start Address : " + mbObject.StartAddress.ToString());
			int quantity = (mbObject.Operation == RequestOpeartion.ReadDataValues) ? mbObject.ReadQuantity : mbObject.RegValues.Count;
			errorString.AppendLine("Quantity : " + quantity.ToString());
			// MessageBox.Show is modal, so the calling tick does not return until the box is
			// closed.
			MessageBox.Show(errorString.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void ProcessResponse()
		{
			if (mbObject.Error != ResponseError.NONE)
			{
				// Any error marks the batch failed, so it settles as Failed unless it is a poll.
				requestFailed = true;
				if (deviceFailed)
				{
					return;
				}
				// Three failed responses since the start or the last recovery flag the device and
				// drop the retries.
				deviceFailCounter--;
				if (deviceFailCounter == 0)
				{
					// The third failure flags the device without a message. Only the first two
					// failures can show one, and only for exception or packet-format errors.
					deviceFailed = true;
					mbObject.Retrials = 0;
				}
				else if (mbObject.Error == ResponseError.EXCEPTION_ERROR || mbObject.Error == ResponseError.INVALID_PACKET_FORMAT)
				{
					ShowExceptionErrorMessage();
				}
				return;
			}
			if (deviceFailed)
			{
				// The first good response after the flag clears it and restores the counter and
				// two retries.
				deviceFailed = false;
				deviceFailCounter = 3;
				mbObject.Retrials = 2;
			}
			if (mbObject.Operation == RequestOpeartion.WriteDataValues)
			{
				// A write's response carries nothing to copy back.
				return;
			}
			for (int i = 0; i < readParaRequested.Count; i++)
			{
				// This is the offset into the response: a parameter at 249 in a read starting at
				// 232 takes RegValues[17].
				ushort offset = (ushort)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);
				if (mbObject.DataType == RequestDataType.Coils)
				{
					readParaRequested[i].ModbusValue = (ushort)(mbObject.CoilValues[offset] ? 1 : 0);
				}
				else
				{
					readParaRequested[i].ModbusValue = mbObject.RegValues[offset];
				}
			}
		}
	}
}
