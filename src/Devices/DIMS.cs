/*
 * Models a digital-input module reached over Modbus serial, and runs a polled,
 * one-request-at-a-time exchange with it. The constructor builds per-channel parameters and
 * registers a gateway with the communication handler, whose delegate calls RequestHandler
 * repeatedly. RequestHandler is the single place where traffic starts. Public read/write calls and
 * the periodic timer only set flags; RequestHandler turns them into address-sorted queues, sends
 * them in batches, and hands each response to ProcessResponse, which stores values and counts
 * errors. Callers watch DeviceCommState to learn when a user-started read or write has finished.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Modbus;
using Parameters;
using DIMSDevice;
namespace Devices
{
	internal class DIMS
	{
		/// <summary>
		/// Selects which parameters go into the monitor and configuration lists in
		/// CreateChannelsAndMakeLists.
		/// </summary>
		public enum Application
		{
			Monitor = 0,
			Configuartion = 1
		}
		public enum CommunicationState
		{
			Over,
			InProgress,
			Failed
		}
		private const ushort MODULE_VERSION_ADR = 4;
		private const ushort DEV_VERSION_ADR = 1597;
		private const ushort RESPONSE_TIME_DLY = 1611;
		private const ushort BASE_FILTER_TIME_ADR = 11;
		private const ushort CURRENT_DISTS_BASE_ADR = 1;
		private const ushort LATCHHIGH_STS_BASE_ADR = 17;
		private const ushort LATCHLOW_STS_BASE_ADR = 33;
		private const ushort LATCHHIGH_ACK_BASE_ADR = 117;
		private const ushort LATCHLOW_ACK_BASE_ADR = 133;
		private const ushort DRY_WET_SEL_ADR = 1598;
		private const ushort FACTORY_DEFAULT_COMMAND_ADDR = 1610;
		/// <summary>
		/// Per-request caps: a read or write that would exceed these is split across several Modbus
		/// frames.
		/// </summary>
		private const int max_coils_to_read = 2000;
		private const int max_registers_to_read = 125;
		private const int max_coils_to_write = 1968;
		private const int max_registers_to_write = 120;
		private int channelCount;
		/// <summary>
		/// Counts RequestHandler calls down to the next periodic poll; a poll is due only at zero.
		/// </summary>
		private int periodicTimeCounter = 40;
		/// <summary>
		/// Errors left before the device is treated as failed; it is reset to 3 only by a success
		/// after that point, so errors need not be consecutive to reach zero.
		/// </summary>
		private int deviceFailCounter = 3;
		private Parameter moduleVersion;
		private Parameter deviceVersion;
		private Parameter responseTimeDly;
		private Parameter diType;
		private Application application;
		private DigitalInput channel;
		private List<string> errorMessage = new List<string>();
		private List<Parameter> configParaList = new List<Parameter>();
		private List<Parameter> monitorParaList = new List<Parameter>();
		/// <summary>
		/// The four queues below hold parameters waiting to be batched into frames; coil queues are
		/// always drained before register queues.
		/// </summary>
		private List<Parameter> readRegQueue = new List<Parameter>();
		private List<Parameter> readCoilQueue = new List<Parameter>();
		private List<Parameter> writeRegQueue = new List<Parameter>();
		private List<Parameter> writeCoilQueue = new List<Parameter>();
		/// <summary>
		/// Parameters covered by the read frame in flight, so ProcessResponse can map returned
		/// values back to them.
		/// </summary>
		private List<Parameter> readParaRequested = new List<Parameter>();
		/// <summary>
		/// FIFO of pending transaction kinds; the head decides whether the next frame is a read or
		/// a write, and it is removed only after the transaction's last frame.
		/// </summary>
		private List<Request> requestTypeInQueue = new List<Request>();
		private bool writeToDeviceRequest;
		private bool readFromDeviceRequest;
		/// <summary>
		/// Set when the frame being sent empties the queues for the current transaction.
		/// </summary>
		private bool lastRequest;
		private bool requestFailed;
		private bool periodicRequest;
		private CommunicationHandler commHandler;
		private ModbusSerialGateway mbObject;
		private bool monitoringEnabled;
		/// <summary>
		/// Number of RequestHandler calls between polls, already multiplied by 40.
		/// </summary>
		private int interval;
		private bool requestInProcess;
		private bool deviceFailed;
		private CommunicationState deviceCommState;
		private enum Request
		{
			Read,
			Write
		}
		public string[] DIType = {"Dry Contact", "Wet Contact"};
		/// <summary>
		/// Without a commHandler no gateway is created, so RequestHandler is never driven and the
		/// instance only holds parameters.
		/// </summary>
		public DIMS(int channels, Application app, CommunicationHandler commHandler = null, byte slaveID = 1)
		{
			channelCount = channels;
			application = app;
			this.commHandler = commHandler;
			CreateParameters();
			if (commHandler != null)
			{
				mbObject = new ModbusSerialGateway();
				mbObject.SlaveID = slaveID;
				mbObject.RequestHandlerDelegate = new RequestHandlingDelegate(this.RequestHandler);
				commHandler.RegisterForSerialService(mbObject);
			}
		}
		/// <summary>
		/// Has no effect while already enabled. Non-positive intervals become 1; e.g. interval 2
		/// gives 80 handler calls between polls. Setting the counter to 1 makes the first poll
		/// happen on the next handler call.
		/// </summary>
		public void EnablePeriodicMonitoring(int interval = 1)
		{
			if (!monitoringEnabled)
			{
				interval = (interval <= 0) ? 1 : interval;
				this.interval = (interval * 40);
				periodicTimeCounter = 1;
				monitoringEnabled = true;
			}
		}
		public void DisablePeriodicMonitoring()
		{
			monitoringEnabled = false;
		}
		/// <summary>
		/// Only raises a flag; the write is queued on the next RequestHandler call. The call is
		/// ignored while another user transaction is in progress.
		/// </summary>
		public void WriteToDevice()
		{
			if (deviceCommState != CommunicationState.InProgress)
			{
				writeToDeviceRequest = true;
				deviceCommState = CommunicationState.InProgress;
			}
		}
		/// <summary>
		/// Same as WriteToDevice but for reading the configuration list back.
		/// </summary>
		public void ReadFromDevice()
		{
			if (deviceCommState != CommunicationState.InProgress)
			{
				readFromDeviceRequest = true;
				deviceCommState = CommunicationState.InProgress;
			}
		}
		public CommunicationState DeviceCommState
		{
			get { return deviceCommState; }
		}
		public bool DeviceInCommError
		{
			get { return deviceFailed; }
		}
		public DigitalInput Channel
		{
			get { return channel; }
		}
		public int ModuleVersion
		{
			get { return (int)moduleVersion.Value; }
		}
		public int VersionIndex
		{
			get { return (int)deviceVersion.Value; }
		}
		public int ResponseTime
		{
			get { return (int)responseTimeDly.Value; }
			set { responseTimeDly.Value = value; }
		}
		/// <summary>
		/// In Monitor mode the three status bits of each channel are polled, and the latch
		/// acknowledge coils form the writable configuration set. In Configuration mode the filter
		/// time of each channel, the response delay and the input type are configured.
		/// </summary>
		private void CreateChannelsAndMakeLists()
		{
			for (int cnt = 0; cnt < channelCount; cnt++)
			{
				if (application == Application.Monitor)
				{
					monitorParaList.Add(channel[cnt].currentDIStatus);
					monitorParaList.Add(channel[cnt].latchHighSts);
					monitorParaList.Add(channel[cnt].latchLowSts);
					configParaList.Add(channel[cnt].latchHighAck);
					configParaList.Add(channel[cnt].latchLowAck);
				}
				else
				{
					configParaList.Add(channel[cnt].filterTimeConstant);
					configParaList.Add(responseTimeDly);
					configParaList.Add(channel.diType);
				}
			}
		}
		/// <summary>
		/// All parameters get fixed Modbus addresses and types here; the channel indexer supplies
		/// the per-channel instances used when the lists are built.
		/// </summary>
		private void CreateParameters()
		{
			channel = new DigitalInput(channelCount);
			moduleVersion = new Parameter();
			moduleVersion.ModbusAddress = 4;
			moduleVersion.Name = "Module_Version";
			moduleVersion.ReadOnly = true;
			moduleVersion.DataType = ParaType.NumericUnsigned;
			deviceVersion = new Parameter();
			deviceVersion.ModbusAddress = 1597;
			deviceVersion.Name = "Device_Version";
			deviceVersion.ReadOnly = true;
			deviceVersion.DataType = ParaType.NumericUnsigned;
			responseTimeDly = new Parameter();
			responseTimeDly.Name = "Response_Time_Delay";
			responseTimeDly.DefaultValue = 1;
			responseTimeDly.LowCompareMode = Comparison.WithDirectValue;
			responseTimeDly.LowLimitValue = 1;
			responseTimeDly.HighCompareMode = Comparison.WithDirectValue;
			responseTimeDly.HighLimitValue = 90;
			responseTimeDly.ModbusAddress = 1611;
			responseTimeDly.DataType = ParaType.NumericUnsigned;
			channel.currentDIStatus = new Parameter();
			channel.currentDIStatus.Name = "CurrentStatusDI_";
			channel.currentDIStatus.ModbusAddress = 1;
			channel.currentDIStatus.ReadOnly = true;
			channel.currentDIStatus.DataType = ParaType.YesNo;
			channel.currentDIStatus.ModbusDataType = RequestDataType.DiscreteInputs;
			channel.latchHighSts = new Parameter();
			channel.latchHighSts.Name = "Latch_High_StatusDI_";
			channel.latchHighSts.ModbusAddress = 17;
			channel.latchHighSts.ReadOnly = true;
			channel.latchHighSts.DataType = ParaType.YesNo;
			channel.latchHighSts.ModbusDataType = RequestDataType.DiscreteInputs;
			channel.latchHighAck = new Parameter();
			channel.latchHighAck.Name = "Latch_High_AckDI_";
			channel.latchHighAck.ModbusAddress = 117;
			channel.latchHighAck.DataType = ParaType.YesNo;
			channel.latchHighAck.ModbusDataType = RequestDataType.Coils;
			channel.latchLowSts = new Parameter();
			channel.latchLowSts.Name = "Latch_Low_StatusDI_";
			channel.latchLowSts.ModbusAddress = 33;
			channel.latchLowSts.ReadOnly = true;
			channel.latchLowSts.DataType = ParaType.YesNo;
			channel.latchLowSts.ModbusDataType = RequestDataType.DiscreteInputs;
			channel.latchLowAck = new Parameter();
			channel.latchLowAck.Name = "Latch_Low_AckDI_";
			channel.latchLowAck.ModbusAddress = 133;
			channel.latchLowAck.DataType = ParaType.YesNo;
			channel.latchLowAck.ModbusDataType = RequestDataType.Coils;
			channel.filterTimeConstant = new Parameter();
			channel.filterTimeConstant.Name = "Filter_Time_DI_";
			channel.filterTimeConstant.DefaultValue = 10;
			Channel.filterTimeConstant.LowCompareMode = Comparison.WithDirectValue;
			channel.filterTimeConstant.LowLimitValue = 1;
			channel.filterTimeConstant.HighCompareMode = Comparison.WithDirectValue;
			channel.filterTimeConstant.HighLimitValue = 30000;
			channel.filterTimeConstant.ModbusAddress = 11;
			channel.filterTimeConstant.DataType = ParaType.NumericUnsigned;
			channel.diType = new Parameter();
			channel.diType.Name = "Digital Input_Type";
			channel.diType.ModbusAddress = 1598;
			channel.diType.DefaultValue = 0;
			channel.diType.DataType = ParaType.ListItem;
			channel.diType.HighCompareMode = Comparison.WithDirectValue;
			channel.diType.HighLimitValue = 2;
			// Sorting uses Parameter's own ordering. The batching code takes the first queue entry
			// as the start address and computes spans from it.
			CreateChannelsAndMakeLists();
			monitorParaList.Sort();
			configParaList.Sort();
			// Loads defaults into every configuration value and marks the writable ones as
			// changed, so a first WriteToDevice sends them all.
			foreach (Parameter para in configParaList)
			{
				para.Value = para.DefaultValue;
				if (!para.ReadOnly)
				{
					para.ValueChanged = true;
				}
			}
		}
		/// <summary>
		/// Builds one read frame from the front of readCoilQueue. It scans back from the end for
		/// the furthest entry whose span from the first address fits in 2000 bits, and gaps between
		/// addresses are read too. With addresses 1, 17 and 33, one frame reads 33 bits from
		/// address 1. Index 0 always fits, so the loop always stops at some i of 0 or more.
		/// </summary>
		private void ReadCoils()
		{
			int coilStartAddr = readCoilQueue[0].ModbusAddress;
			int coilsRead = 1;
			int i;
			for (i = readCoilQueue.Count - 1; i >= 0; i--)
			{
				coilsRead = readCoilQueue[i].ModbusAddress - coilStartAddr + 1;
				if (coilsRead <= max_coils_to_read)
				{
					break;
				}
			}
			readParaRequested.Clear();
			readParaRequested.AddRange(readCoilQueue.GetRange(0, i + 1));
			mbObject.Operation = RequestOpeartion.ReadDataValues;
			// A queue holds one kind: status bits are discrete inputs, acknowledge bits coils.
			mbObject.DataType = readCoilQueue[0].ModbusDataType;
			mbObject.StartAddress = (ushort)coilStartAddr;
			mbObject.ReadQuantity = (ushort)coilsRead;
			readCoilQueue.RemoveRange(0, i + 1);
			// Both queues are checked because register reads follow coil reads in the same
			// transaction.
			if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}
		/// <summary>
		/// Coil-type entries are read first; the register branch runs only once readCoilQueue is
		/// empty. It uses the same backward span search, capped at 125 registers.
		/// </summary>
		private void PrepareReadRequest()
		{
			if (readCoilQueue.Count != 0)
			{
				ReadCoils();
				return;
			}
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
			// The coil queue is already empty here, so only the register queue decides whether
			// this is the last frame.
			if (readRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}
		/// <summary>
		/// Writes only the contiguous run at the head of the queue. The loop stops at the first
		/// address that is not start plus i, or when the count would pass 1968. With addresses 117,
		/// 118 and 120, it writes 2 coils from 117, and 120 goes in the next frame.
		/// </summary>
		private void WriteCoils()
		{
			int coilStartAddr = writeCoilQueue[0].ModbusAddress;
			int coilsToWrite = 1;
			int i;
			for (i = 0; i < writeCoilQueue.Count; i++)
			{
				coilsToWrite = writeCoilQueue[i].ModbusAddress - coilStartAddr;
				if (coilsToWrite != i || (i + 1) > max_coils_to_write)
				{
					break;
				}
			}
			coilsToWrite = i;
			mbObject.Operation = RequestOpeartion.WriteDataValues;
			mbObject.DataType = RequestDataType.Coils;
			mbObject.StartAddress = (ushort)coilStartAddr;
			mbObject.CoilValues.Clear();
			for (i = 0; i < coilsToWrite; i++)
			{
				mbObject.CoilValues.Add(((writeCoilQueue[i].ModbusValue == 0) ? 0 : 1) != 0);
				// Each coil's stored value is cleared once it is copied into the frame.
				writeCoilQueue[i].ModbusValue = 0;
			}
			writeCoilQueue.RemoveRange(0, coilsToWrite);
			if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
			{
				lastRequest = true;
			}
		}
		/// <summary>
		/// Works like WriteCoils for holding registers, capped at 120 per frame. Unlike coils,
		/// register values are left unchanged after sending.
		/// </summary>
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
		/// Every call first advances the poll timer. It then finishes a completed response, turns
		/// pending flags into queues, and sends at most one new frame. It returns early while a
		/// sent frame is still unanswered.
		/// </summary>
		public void RequestHandler()
		{
			if (periodicTimeCounter != 0)
			{
				periodicTimeCounter--;
			}
			if (requestInProcess)
			{
				if (mbObject.RequestProcessed)
				{
					ProcessResponse();
					mbObject.RequestProcessed = false;
					requestInProcess = false;
					// Transaction-level outcome is set only after its final frame. Periodic polls
					// never change deviceCommState. An error in any frame of a user transaction
					// makes the whole transaction Failed.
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
							deviceCommState = CommunicationState.Over;
							// After a successful read, configuration values match the device, so
							// they are no longer marked as pending edits.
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
				else
				{
					return;
				}
			}
			// Queued only when no write is already being sent. Configuration entries go to the
			// coil or register queue by their Modbus data type; other types are not written. If
			// nothing is queued, the state becomes Over at once.
			if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest)
			{
				writeToDeviceRequest = false;
				bool sendWriteRequest = false;
				foreach (Parameter para in configParaList)
				{
					para.ValueChanged = true;
					if (para.ValueChanged)
					{
						sendWriteRequest = true;
						if (para.ModbusDataType == RequestDataType.Coils)
						{
							writeCoilQueue.Add(para);
						}
						else if (para.ModbusDataType == RequestDataType.HoldingRegisters)
						{
							writeRegQueue.Add(para);
						}
						para.ValueChanged = false;
					}
				}
				if (sendWriteRequest)
				{
					requestTypeInQueue.Add(Request.Write);
				}
				else
				{
					deviceCommState = CommunicationState.Over;
				}
			}
			// Queues the whole configuration list for reading. Discrete inputs and coils share the
			// bit queue, and everything else is read as holding registers.
			if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest)
			{
				readFromDeviceRequest = false;
				foreach (Parameter para in configParaList)
				{
					if (para.ModbusDataType == RequestDataType.DiscreteInputs || para.ModbusDataType == RequestDataType.Coils)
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
			// A poll starts only when no transaction is pending. A failed device is probed with a
			// single status bit at five times the interval, e.g. 200 calls for interval 1, until a
			// reply succeeds.
			if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
			{
				if (deviceFailed)
				{
					readCoilQueue.Add(channel[0].currentDIStatus);
					periodicTimeCounter = interval * 5;
				}
				else
				{
					foreach (Parameter para in monitorParaList)
					{
						if (para.ModbusDataType == RequestDataType.DiscreteInputs || para.ModbusDataType == RequestDataType.Coils)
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
			// The head of requestTypeInQueue picks the frame kind, and each call sends exactly one
			// frame.
			if (requestTypeInQueue[0] == Request.Read)
			{
				PrepareReadRequest();
			}
			else
			{
				PrepareWriteRequest();
			}
			commHandler.ProcessNewRequest(mbObject);
			requestInProcess = true;
		}
		/// <summary>
		/// Builds a multi-line summary of the failed frame and shows it modally, so the handler
		/// call that triggered it waits until the box is closed.
		/// </summary>
		private void ShowExceptionErrorMessage()
		{
			StringBuilder errorMessage = new StringBuilder();
			errorMessage.AppendLine(mbObject.Error.ToString());
			if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
			{
				errorMessage.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
			}
			errorMessage.AppendLine("Operation : " + mbObject.Operation.ToString());
			errorMessage.AppendLine("Start Address : " + mbObject.StartAddress.ToString());
			int quantity = (mbObject.Operation == RequestOpeartion.ReadDataValues) ? mbObject.ReadQuantity : mbObject.RegValues.Count;
			errorMessage.AppendLine("Quantity : " + quantity.ToString());
			MessageBox.Show(errorMessage.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		/// <summary>
		/// Errors only count down deviceFailCounter. On the third one the device is marked failed
		/// and gateway retries are turned off, and message boxes stop from then on. The first
		/// success afterwards restores the counter and sets retries to 2.
		/// </summary>
		private void ProcessResponse()
		{
			if (mbObject.Error != ResponseError.NONE)
			{
				requestFailed = true;
				if (deviceFailed) { return;}
				deviceFailCounter--;
				if (deviceFailCounter == 0)
				{
					deviceFailed = true;
					mbObject.Retrials = 0;
				}
				else
				{
					switch (mbObject.Error)
					{
						case ResponseError.EXCEPTION_ERROR:
						case ResponseError.INVALID_PACKET_FORMAT:
							ShowExceptionErrorMessage();
							break;
						default:
							break;
					}
				}
				return;
			}
			if (deviceFailed)
			{
				deviceFailed = false;
				deviceFailCounter = 3;
				mbObject.Retrials = 2;
			}
			// A write reply carries no data to store.
			if (mbObject.Operation == RequestOpeartion.WriteDataValues)
			{
				return;
			}
			ushort modbusAddrOffset = 0;
			for (int i = 0; i < readParaRequested.Count; i++)
			{
				// Each requested parameter's value sits at its address minus the frame start. For
				// example, start 1 and address 17 gives index 16 in the returned bits.
				modbusAddrOffset = (ushort)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);
				if (mbObject.DataType == RequestDataType.Coils || mbObject.DataType == RequestDataType.DiscreteInputs)
				{
					readParaRequested[i].ModbusValue = (ushort)(mbObject.CoilValues[modbusAddrOffset] ? 1 : 0);
				}
				else
				{
					readParaRequested[i].ModbusValue = mbObject.RegValues[modbusAddrOffset];
				}
			}
		}
	}
}
