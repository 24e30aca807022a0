/*
 * Talks to an analog-output module over Modbus serial. It builds Parameter objects for module-wide
 * settings and for each channel, and sorts them into a configuration list and a monitoring list.
 * The public read, write and monitoring calls only set flags. All transfer work happens in
 * RequestHandler, which is registered as the gateway's request-handler delegate. On each call
 * RequestHandler turns pending flags into coil and register queues, sends one batched Modbus
 * transaction from the front of those queues, and on completion copies the response values back
 * into the parameters that were requested. After repeated errors the module is marked failed and
 * polling slows to a single probe read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MRG.Controls.UI;
using System.Windows.Forms;
using Modbus;
using Parameters;

namespace Devices
{
    class AOMS
    {
        #region Constants

        #region Modbus Addresses

        // Coils
        private const ushort AO_FAILSAFEENABLE_BASE_ADR = 0x0001;

        // registers
        private const ushort MODULE_VERSION_ADR = 0x0646;      // 1598
        private const ushort DEV_VERSION_ADR = 0x0645;         // 1597

        private const ushort RESPONSE_TIME_DLY = 0x64B;        // 1611

        /// <summary>
        /// Each per-channel block spans eight addresses before the next block starts (21, 29, 37,
        /// 45, 53). The Parameter objects built below are given only these base addresses.
        /// </summary>
        private const ushort AO_TYPE_BASE_ADR = 0x0015;     // 21
        private const ushort AO_RANGELOW_BASE_ADR = 0x001D;     // 29
        private const ushort AO_RANGEHIGH_BASE_ADR = 0x0025;    // 37

        private const ushort AO_FAILSAFECOUNTS_BASE_ADR = 0x002D;   // 45
        private const ushort AO_COUNTS_BASE_ADR = 0x0035;     // 53

        /// <summary>
        /// Sits right after the counts block, which covers 53 to 60.
        /// </summary>
        private const ushort FAIL_SAFE_TIME = 0x003D; // 61

        #endregion

        #endregion

        #region private variables

        // parameters
        private Parameter moduleVersion;
        private Parameter deviceVersion;
        /// <summary>
        /// Limited to 1..90 in CreateParameters and written along with the other configuration
        /// parameters.
        /// </summary>
        private Parameter responseTimeDelay;
        private Parameter failSafeTime;

        // channel
        private int channelCount;
        private AOMSVersion version;
        private Application application;
        private AOMSDevice.AnalogOutput channel;

        // communication
        private bool writeToDeviceRequest;
        /// <summary>
        /// Set by ReadFromDevice and consumed by the next RequestHandler call, which fills the read
        /// queues from configParaList.
        /// </summary>
        private bool readFromDeviceRequest;
        /// <summary>
        /// Set when the batch just prepared empties the queues of the current logical request, so
        /// the completion of that transaction is treated as the end of the whole read or write.
        /// </summary>
        private bool lastRequest;
        /// <summary>
        /// Set by ProcessResponse on any error within a logical request. It is only consulted, and
        /// then cleared, when the last batch of that request completes.
        /// </summary>
        private bool requestFailed;
        /// <summary>
        /// Marks the in-flight logical request as a monitoring poll, so its completion leaves
        /// deviceCommState untouched.
        /// </summary>
        private bool periodicRequest;
        private CommunicationHandler commHandler;
        private ModbusSerialGateway mbObject;

        private bool monitoringEnabled;
        /// <summary>
        /// Counted in RequestHandler calls, not seconds, because EnablePeriodicMonitoring
        /// multiplies the caller's value by 40.
        /// </summary>
        private int interval;

        /// <summary>
        /// True from the moment a request is handed to the CommunicationHandler until the gateway
        /// reports RequestProcessed. While it is true, RequestHandler sends nothing new.
        /// </summary>
        private bool requestInProcess;
        /// <summary>
        /// Entered after deviceFailCounter runs down to zero and left on the next successful
        /// response. While it is set, polls read only channel 0's PV and run five times less often.
        /// </summary>
        private bool deviceFailed;
        /// <summary>
        /// Only WriteToDevice and ReadFromDevice set InProgress. RequestHandler moves it to Over or
        /// Failed when the last batch of such a request completes.
        /// </summary>
        private CommunicationState deviceCommState;
        #endregion

        /// <summary>
        /// The order matters because aoType stores the index: its default is AO_0_10V (0), and its
        /// HighLimitValue of 5 matches the last entry, AO_0_10mA.
        /// </summary>
        public enum AnalogOutputType
        {
            AO_0_10V,
            AO_1_5V,
            AO_0_5V,
            AO_0_20_MA,
            AO_4_20_MA,
            AO_0_10mA
        }

        public enum AOMSVersion
        {
            AO_4, AO_8
        }

        public enum Application
        {
            Monitor, Configuartion
        }

        #region public methods

        /// <summary>
        /// A second call while monitoring is already on is ignored, so the interval can only be
        /// changed by disabling first. For example, interval 2 becomes 80 handler calls between
        /// polls. Values of zero or below are treated as 1.
        /// </summary>
        public void EnablePeriodicMonitoring(int interval = 1)
        {
            if (!monitoringEnabled)
            {
                if (interval <= 0)
                {
                    interval = 1;
                }
                this.interval = interval * 40;
                // Setting the counter to 1 lets the first RequestHandler call decrement it to
                // zero, so the first poll is queued right away.
                periodicTimeCounter = 1;
                monitoringEnabled = true;
            }
        }

        /// <summary>
        /// Only stops new polls from being queued. A poll already queued or in flight still runs to
        /// completion.
        /// </summary>
        public void DisablePeriodicMonitoring()
        {
            monitoringEnabled = false;
        }

        /// <summary>
        /// Ignored while another read or write is InProgress. Periodic polls do not set that state,
        /// so a write can be requested during a poll and is queued behind it.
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
        /// Like WriteToDevice, this is ignored while a request is InProgress. The read itself is
        /// built on the next RequestHandler call.
        /// </summary>
        public void ReadFromDevice()
        {
            if (deviceCommState != CommunicationState.InProgress)
            {
                readFromDeviceRequest = true;
                deviceCommState = CommunicationState.InProgress;
            }
        }

        /// <summary>
        /// These percentages are the margins GetLowLimitForaoPV and GetHighLimitForaoPV add around
        /// a channel's range.
        /// </summary>
        public int GetMinPercCounts()
        {
            return percDownScale;
        }

        public int GetMaxPercCounts()
        {
            return percUpscale;
        }

        #endregion

        #region properties

        public enum CommunicationState
        {
            Over, InProgress, Failed
        }

        public CommunicationState DeviceCommState
        {
            get { return deviceCommState; }
        }

        /// <summary>
        /// Becomes true once deviceFailCounter, which starts at 3 and is reloaded only after a
        /// recovery, has counted three failed responses. It turns false on the next successful
        /// response.
        /// </summary>
        public bool DeviceInCommError
        {
            get { return deviceFailed; }
        }

        public AOMSDevice.AnalogOutput Channel
        {
            get { return channel; }
        }

        public int ModuleVersion { get { return (int)moduleVersion.Value; } }
        public int VersionIndex { get { return (int)deviceVersion.Value; } }
        /// <summary>
        /// The setter changes only the local Parameter. The device sees the new value after the
        /// next WriteToDevice, which queues every configuration parameter.
        /// </summary>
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
        #endregion

        #region AOMS_ChannelSetup

        #region fields

        /// <summary>
        /// Percent of the range span: with 4 and a range of 0..1000, the PV limits widen by 40 on
        /// each side.
        /// </summary>
        public int percUpscale = 4;
        public int percDownScale = 4;

        // communication
        private int periodicTimeCounter = 40;
        /// <summary>
        /// Decremented on each failed response while not failed. When it reaches zero the device is
        /// flagged as failed, and it is set back to 3 only when a failed device answers again.
        /// </summary>
        private int deviceFailCounter = 3;

        // application specific
        private List<string> errorMessage = new List<string>();

        /// <summary>
        /// Parameters handled by WriteToDevice and ReadFromDevice. Its contents depend on the
        /// Application passed to the constructor.
        /// </summary>
        private List<Parameter> configParaList = new List<Parameter>();
        /// <summary>
        /// Parameters read by periodic polls. It is filled only in Monitor mode, with each
        /// channel's PV.
        /// </summary>
        private List<Parameter> monitorParaList = new List<Parameter>();

        /// <summary>
        /// Pending read items. PrepareReadRequest removes them in address-range batches, and coils
        /// are always drained before registers.
        /// </summary>
        private List<Parameter> readRegQueue = new List<Parameter>();
        private List<Parameter> readCoilQueue = new List<Parameter>();

        /// <summary>
        /// Pending write items. PrepareWriteRequest removes them in contiguous runs, and coils are
        /// drained before registers, just as for reads.
        /// </summary>
        private List<Parameter> writeRegQueue = new List<Parameter>();
        private List<Parameter> writeCoilQueue = new List<Parameter>();

        /// <summary>
        /// The parameters covered by the read now in flight. ProcessResponse needs them to map each
        /// response slot back to its parameter.
        /// </summary>
        private List<Parameter> readParaRequested = new List<Parameter>();

        /// <summary>
        /// A FIFO of logical requests. Its head decides whether the read or the write queues are
        /// drained next, and the head is removed when that request's last batch completes. Queues
        /// may be filled while another request is at the head; they wait until their type reaches
        /// the head.
        /// </summary>
        private List<Request> requestTypeInQueue = new List<Request>();

        private enum Request
        {
            Read, Write
        }
        #endregion

        #region constructor

        /// <summary>
        /// create instances of class AOMS
        /// </summary>
        /// <param name="channels">holds the number of channels for this module</param>
        /// <param name="app">application type whether it is Monitoring/Configuration</param>
        /// <param name="commHandler">to access communication methods</param>
        /// <param name="slaveID">received from main module to use the same</param>
        public AOMS(int channels, Application app, CommunicationHandler commHandler = null,byte slaveID = 1)
        {
            channelCount = channels;
            application = app;
            this.commHandler = commHandler;
            // Parameters and lists are built before the gateway is registered, so the lists the
            // handler walks are already filled.
            CreateParameters();

            // Without a handler no gateway is created and mbObject stays null. The communication
            // methods dereference mbObject, so they cannot be used on such an instance.
            if (commHandler != null)
            {
                mbObject = new ModbusSerialGateway();
                mbObject.SlaveID = slaveID;
                mbObject.RequestHandlerDelegate = RequestHandler;
                commHandler.RegisterForSerialService(mbObject);
            }
        }
        #endregion

        /// <summary>
        /// For each channel index, takes that channel's Parameter objects through the channel
        /// indexer and adds them to the lists for the chosen application. Monitor mode needs ranges
        /// and PV, and polls only the PV. Configuration mode needs type, ranges and fail-safe
        /// settings, plus the module-wide fail-safe time and response delay.
        /// </summary>
        private void CreateChannelsAndMakeLists()
        {
            for (int i = 0; i < channelCount; i++)
            {
                if(application == Application.Monitor)
                {
                    configParaList.Add(channel[i].aoRangeLow);
                    configParaList.Add(channel[i].aoRangeHigh);
                    configParaList.Add(channel[i].aoPV);
                    monitorParaList.Add(channel[i].aoPV);
                }
                else
                {
                    configParaList.Add(channel[i].aoType);
                    configParaList.Add(channel[i].aoRangeLow);
                    configParaList.Add(channel[i].aoRangeHigh);
                    configParaList.Add(channel[i].aoFailSafeEnable);
                    configParaList.Add(channel[i].aoFailSafeCounts);
					
					configParaList.Add(failSafeTime);
                    configParaList.Add(responseTimeDelay);
                }
            }
        }

        #region CreateParameters

        /// <summary>
        /// Creates the module-wide parameters and sets up the channel object's parameter members
        /// with names, addresses, types, defaults and limits. It then builds and sorts the lists
        /// and loads defaults. Per-channel parameters are later taken through channel[i], so these
        /// members must be set before CreateChannelsAndMakeLists runs.
        /// </summary>
        private void CreateParameters()
        {
            channel = new AOMSDevice.AnalogOutput(channelCount);

            #region module_properties

            moduleVersion = new Parameter();
            moduleVersion.ModbusAddress = MODULE_VERSION_ADR;
            moduleVersion.Name = "Module_Version";
            moduleVersion.ReadOnly = true;
            moduleVersion.DataType = ParaType.NumericUnsigned;

            deviceVersion = new Parameter();
            deviceVersion.ModbusAddress = DEV_VERSION_ADR;
            deviceVersion.Name = "Device_Version";
            deviceVersion.ReadOnly = true;
            deviceVersion.DataType = ParaType.NumericUnsigned;

            responseTimeDelay = new Parameter();
            responseTimeDelay.Name = "Response_Time_Delay";
            responseTimeDelay.DefaultValue = 1;
            responseTimeDelay.LowCompareMode = Comparison.WithDirectValue;
            responseTimeDelay.LowLimitValue = 1;
            responseTimeDelay.HighCompareMode = Comparison.WithDirectValue;
            responseTimeDelay.HighLimitValue = 90;
            responseTimeDelay.ModbusAddress = RESPONSE_TIME_DLY;
            responseTimeDelay.DataType = ParaType.NumericUnsigned;

            failSafeTime = new Parameter();
            failSafeTime.Name = "FailSafeTime";
            failSafeTime.ModbusAddress = FAIL_SAFE_TIME;
            failSafeTime.DefaultValue = 10;
            failSafeTime.DataType = ParaType.NumericUnsigned;
            failSafeTime.LowCompareMode = Comparison.WithDirectValue;
            failSafeTime.LowLimitValue = 1;
            failSafeTime.HighCompareMode = Comparison.WithDirectValue;
            failSafeTime.HighLimitValue = 30000;

            #endregion

            #region channel_Properties

            channel.aoType = new Parameter();
            channel.aoType.Name = "Analog Output_Type";
            channel.aoType.ModbusAddress = AO_TYPE_BASE_ADR;
            channel.aoType.DefaultValue = (int)AnalogOutputType.AO_0_10V;
            channel.aoType.DataType = ParaType.ListItem;
			channel.aoType.HighCompareMode = Comparison.WithDirectValue;
            channel.aoType.HighLimitValue = 5;

            channel.aoRangeLow = new Parameter();
            channel.aoRangeLow.Name = "Range Low";
            channel.aoRangeLow.ModbusAddress = AO_RANGELOW_BASE_ADR;
            channel.aoRangeLow.DefaultValue = 0;
            channel.aoRangeLow.DataType = ParaType.NumericSigned;
            channel.aoRangeLow.LowCompareMode = Comparison.WithDirectValue;
            channel.aoRangeLow.LowLimitValue = -30000;
            channel.aoRangeLow.HighCompareMode = Comparison.WithDirectValue;
            channel.aoRangeLow.HighLimitValue = 30000;

            channel.aoRangeHigh = new Parameter();
            channel.aoRangeHigh.Name = "Range High";
            channel.aoRangeHigh.ModbusAddress = AO_RANGEHIGH_BASE_ADR;
            channel.aoRangeHigh.DefaultValue = 1000;
            channel.aoRangeHigh.DataType = ParaType.NumericSigned;
            channel.aoRangeHigh.LowCompareMode = Comparison.WithDirectValue;
            channel.aoRangeHigh.LowLimitValue = -30000;
            channel.aoRangeHigh.HighCompareMode = Comparison.WithDirectValue;
            channel.aoRangeHigh.HighLimitValue = 30000;

            channel.aoPV = new Parameter();
            channel.aoPV.Name = "Analog PV";
            channel.aoPV.ModbusAddress = AO_COUNTS_BASE_ADR;
            channel.aoPV.DefaultValue = 0;
            channel.aoPV.DataType = ParaType.NumericSigned;
            channel.aoPV.LowCompareMode = Comparison.WithDirectValue;
            channel.aoPV.LowLimitValue = -30000;
            channel.aoPV.HighCompareMode = Comparison.WithDirectValue;
            channel.aoPV.HighLimitValue = 30000;

            channel.aoFailSafeEnable = new Parameter();
            channel.aoFailSafeEnable.Name = "AO_Fail_Safe_Enable";
            channel.aoFailSafeEnable.ModbusAddress = AO_FAILSAFEENABLE_BASE_ADR;
            channel.aoFailSafeEnable.DefaultValue = 0;
            channel.aoFailSafeEnable.DataType = ParaType.YesNo;
            // This is the only parameter marked as a coil, so it is the one that goes through the
            // coil read and write paths.
            channel.aoFailSafeEnable.ModbusDataType = RequestDataType.Coils;

            channel.aoFailSafeCounts = new Parameter();
            channel.aoFailSafeCounts.Name = "AO_Fail_Safe_Counts";
            channel.aoFailSafeCounts.ModbusAddress = AO_FAILSAFECOUNTS_BASE_ADR;
            channel.aoFailSafeCounts.DefaultValue = 0;
            channel.aoFailSafeCounts.DataType = ParaType.NumericSigned;
            channel.aoFailSafeCounts.LowCompareMode = Comparison.WithDirectValue;
            channel.aoFailSafeCounts.LowLimitValue = -30000;
            channel.aoFailSafeCounts.HighCompareMode = Comparison.WithDirectValue;
            channel.aoFailSafeCounts.HighLimitValue = 30000;

            #endregion

            // The batching code takes the first queued address as the start of a block, so the
            // order produced here decides how parameters are grouped into Modbus transactions.
            CreateChannelsAndMakeLists();
            monitorParaList.Sort();
            configParaList.Sort();

            // initilaize the configuration parameters with default values
            foreach (Parameter para in configParaList)
            {
                para.Value = para.DefaultValue;
                if (!para.ReadOnly)
                {
                    // Writable parameters are flagged as changed so they count as pending until a
                    // successful read clears the flag.
                    para.ValueChanged = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Widens the channel's range downward by percDownScale percent of its span. For example,
        /// low 0, high 1000 and 4% give a span part of 40 and a limit of -40. The result is clamped
        /// at -30000, the same floor as the PV's own limit.
        /// </summary>
        private double GetLowLimitForaoPV(Parameter parameter)
        {
            double val = 0;
            int index = parameter.ChannelIndex;
            val = (channel[index].AORangeHigh - channel[index].AORangeLow) * percDownScale / 100D;
            val = channel[index].AORangeLow - val;
            if (val < -30000)
            {
                val = -30000;
            }
            return val;
        }

        /// <summary>
        /// Mirror of the low limit: with low 0, high 1000 and 4% it returns 1000 + 40 = 1040, and
        /// it never returns more than 30000.
        /// </summary>
        private double GetHighLimitForaoPV(Parameter parameter)
        {
            double val = 0;
            int index = parameter.ChannelIndex;
            val = (channel[index].AORangeHigh - channel[index].AORangeLow) * percUpscale / 100D;
            val += channel[index].AORangeHigh;
            if (val > 30000)
            {
                val = 30000;
            }
            return val;
        }

        #region communication related

        /// <summary>
        /// Reads one block of coils starting at the first queued address. It scans the queue from
        /// the end backward until the span from start to that item fits within 2000 coils, then
        /// takes every item up to it. For example, queued coils 1, 2 and 3 give quantity 3 and are
        /// all read in one request.
        /// </summary>
        private void ReadCoils()
        {
            int start = readCoilQueue[0].ModbusAddress;
            int quantity = 1;
            int i;
            for (i = readCoilQueue.Count - 1; i >= 0; i--)
            {

                quantity = readCoilQueue[i].ModbusAddress - start + 1;
                if (quantity < 2001)
                {
                    break;
                }
            }
            // Kept so ProcessResponse can place each returned coil into the right parameter.
            readParaRequested.Clear();
            readParaRequested.AddRange(readCoilQueue.GetRange(0, i + 1));
             
            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)start;
            mbObject.ReadQuantity = (ushort)quantity;

            readCoilQueue.RemoveRange(0, i + 1);
            // The register queue must also be empty before this counts as the last batch, because
            // PrepareReadRequest drains the registers after the coils.
            if(readCoilQueue.Count == 0 && readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Prepares the request for reading
        /// </summary>
        private void PrepareReadRequest()
        {
            // Coils go first. Register reads begin only once readCoilQueue is empty, which is why
            // the register path below never checks the coil queue.
            if(readCoilQueue.Count != 0)
            {
                ReadCoils();
                return;
            }
            
            // Finds the furthest queued register whose span from the first one fits within 125
            // registers, and reads the whole range, gaps included. For example, a queue of 21, 29,
            // 61 and 1611 gives 1591 for 1611, so that item is left out; 61 gives 41. Registers
            // 21..61 are read as 41 registers, and 1611 stays for the next call.
            int start = readRegQueue[0].ModbusAddress;
            int quantity = 1;
            int i;
            for (i = readRegQueue.Count - 1; i >= 0; i--)
            {
                quantity = readRegQueue[i].ModbusAddress - start + 1;
                if (quantity < 126)
                {
                    break;
                }
            }
            readParaRequested.Clear();
            readParaRequested.AddRange(readRegQueue.GetRange(0, i + 1));
            
            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)start;
            mbObject.ReadQuantity = (ushort)quantity;

            readRegQueue.RemoveRange(0, i + 1);
            if(readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }


        /// <summary>
        /// Prepares the request for writing the Coils
        /// </summary>
        private void WriteCoils()
        {
            // Writes need contiguous addresses, so the run stops at the first item whose offset
            // from start differs from its index, or after 1968 coils. For example, addresses 1, 2,
            // 3 and 5 break at 5 (offset 4, index 3), so three coils are written and 5 stays
            // queued. Any nonzero ModbusValue is sent as true.
            int start = writeCoilQueue[0].ModbusAddress;
            int quantity = 1;
            int i;
            for (i = 0; i < writeCoilQueue.Count; i++)
            {
                quantity = writeCoilQueue[i].ModbusAddress - start;
                if (quantity != i || ((i + 1) > 1968))
                {
                    break;
                }
            }
            quantity = i;
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)start;
            mbObject.CoilValues.Clear();
            for (i = 0; i < quantity; i++)
            {
                mbObject.CoilValues.Add(writeCoilQueue[i].ModbusValue == 0 ? false : true);
            }

            writeCoilQueue.RemoveRange(0, quantity);
            if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Prepares the request for writing
        /// </summary>
        private void PrepareWriteRequest()
        {
            if(writeCoilQueue.Count != 0)
            {
                WriteCoils();
                return;
            }

            // Same contiguity rule for registers, capped at 120. For example, a queue of 21 and 29
            // breaks at index 1 (offset 8), so one register is written per transaction until a
            // contiguous run appears.
            int start = writeRegQueue[0].ModbusAddress;
            int quantity = 1;
            int i;
            for (i = 0; i < writeRegQueue.Count; i++)
            {
                quantity = writeRegQueue[i].ModbusAddress - start;
                if (quantity != i || ((i + 1) > 120))
                {
                    break;
                }
            }
            quantity = i;
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)start;
            mbObject.RegValues.Clear();
            for (i = 0; i < quantity; i++)
            {
                mbObject.RegValues.Add(writeRegQueue[i].ModbusValue);
            }

            writeRegQueue.RemoveRange(0, quantity);
            if (writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// This method is called in 25 milli second time interval by the Modbus class
        /// This method checks for the requests in the queue and then makes the request to the device
        /// This method checks for the status of the transactions and process them accordingly
        /// </summary>
        public void RequestHandler()
        {
            // Counts down once per call and stays at zero until a poll reloads it.
            if (periodicTimeCounter != 0)
            {
                periodicTimeCounter--;
            }

            // While a transaction is outstanding and unfinished, the method returns at once, so
            // nothing is queued or sent until the gateway reports completion.
            if (requestInProcess)
            {
                if(mbObject.RequestProcessed)
                {
                    // The response is processed before RequestProcessed is cleared, so the
                    // gateway's result fields are still those of this transaction.
                    ProcessResponse();
                    mbObject.RequestProcessed = false;
                    requestInProcess = false;
                    // The outcome is settled only at the end of the whole logical request. An
                    // error in an earlier batch still makes the request Failed, because
                    // requestFailed stays set until here.
                    if(lastRequest)
                    {
                        if(periodicRequest)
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
                            // After a successful read the local values match the device, so
                            // pending-change flags on configuration parameters are cleared.
                            if (requestTypeInQueue[0] == Request.Read)
                            {
                                foreach (Parameter para in configParaList)
                                {
                                    para.ValueChanged = false;
                                }
                            }
                        }
                        // Dropping the head lets the next logical request's queues be drained on
                        // this same call. Resetting the flags gives that request a clean start.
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
            
            // send Write request
            if(writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 
                && writeToDeviceRequest)
            {
                writeToDeviceRequest = false;
                bool anyChanged = false;
                // ValueChanged is set just before it is tested, so every configuration parameter
                // is queued. A parameter whose ModbusDataType is neither Coils nor
                // HoldingRegisters is not queued.
                foreach (Parameter para in configParaList)
                {
                    para.ValueChanged = true;
                    if (para.ValueChanged)
                    {
                        anyChanged = true;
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
                if (anyChanged)
                {
                    requestTypeInQueue.Add(Request.Write);
                }
                else
                {
                    // Reached only when configParaList is empty. The write then completes at once
                    // without any transaction.
                    deviceCommState = CommunicationState.Over;
                }
            }

            // send Read request
            if (readRegQueue.Count == 0 && readCoilQueue.Count == 0
                && readFromDeviceRequest)
            {
                readFromDeviceRequest = false;

                // Discrete inputs and coils share the coil queue, and ProcessResponse maps both
                // from CoilValues.
                foreach (Parameter para in configParaList)
                {
                    if (para.ModbusDataType == RequestDataType.DiscreteInputs ||
                        para.ModbusDataType == RequestDataType.Coils)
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

            // Polls are queued only while no batches are pending, so a slow read or write delays
            // the next poll rather than stacking polls.
            if (periodicTimeCounter == 0 && monitoringEnabled 
                && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
            {
                if (deviceFailed)
                {
                    // While the device is failed, the poll counter is reloaded with five times the
                    // interval. With interval 40 that gives 200 ticks. Only channel 0's PV is
                    // read, as a probe for recovery.
                    readRegQueue.Add(channel[0].aoPV);
                    periodicTimeCounter = interval * 5;
                }
                else
                {
                    // A normal poll reads monitorParaList, which is non-empty only in Monitor
                    // mode.
                    foreach (Parameter para in monitorParaList)
                    {
                        if (para.ModbusDataType == RequestDataType.DiscreteInputs ||
                            para.ModbusDataType == RequestDataType.Coils)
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

            // Only one batch is sent per call. The remaining batches of the same request go out on
            // later calls, each after the previous one completes.
            if (requestTypeInQueue.Count != 0)
            {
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
        }

        /// <summary>
        /// Displays the error in a message box
        /// </summary>
        private void ShowExceptionErrorMessage()
        {
            // Builds a multi-line text from the gateway's current error and request fields. The
            // quantity comes from ReadQuantity for reads and from the RegValues count otherwise.
            StringBuilder errorString = new StringBuilder();
            errorString.AppendLine(mbObject.Error.ToString());
            if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
            {
                errorString.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
            }
            errorString.AppendLine("Operation : " + mbObject.Operation.ToString());
            errorString.AppendLine("Start Address : " + mbObject.StartAddress.ToString());
            int quantity;
            if (mbObject.Operation == RequestOpeartion.ReadDataValues)
            {
                quantity = mbObject.ReadQuantity;
            }
            else
            {
                quantity = mbObject.RegValues.Count;
            }
            errorString.AppendLine("Quantity : " + quantity.ToString());
            MessageBox.Show(errorString.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// This method processes the response to the request
        /// </summary>
        private void ProcessResponse()
        {
            // Each error marks the current logical request as failed.
            if (mbObject.Error != ResponseError.NONE)
            {
                requestFailed = true;
                // While the device is already failed, further errors are neither counted nor
                // shown.
                if (deviceFailed)
                {
                    return;
                }
                deviceFailCounter--;
                if (deviceFailCounter == 0)
                {
                    deviceFailed = true;
                    // Gateway retries drop to 0 while the device is failed and are set back to 2
                    // on recovery.
                    mbObject.Retrials = 0;
                }
                else
                {
                    // Only malformed packets and Modbus exceptions bring up a dialog. Other errors
                    // count toward failure silently, and the error that marks the device failed
                    // shows none.
                    switch (mbObject.Error)
                    {
                        case ResponseError.INVALID_PACKET_FORMAT:
                        case ResponseError.EXCEPTION_ERROR:
                            ShowExceptionErrorMessage();
                            break;
                    }
                }
                return;
            }

            // reset the device failed parameters
            if (deviceFailed)
            {
                deviceFailed = false;
                deviceFailCounter = 3;
                mbObject.Retrials = 2;
            }

            // Write responses carry no values to copy back.
            if (mbObject.Operation == RequestOpeartion.WriteDataValues)
            {
                return;
            }
            // Each parameter's slot is its address minus the request's start address. For example,
            // a read starting at 21 puts the parameter at 29 in RegValues[8]. Coil results become
            // 0 or 1.
            ushort offSet = 0;
            for (int i = 0; i < readParaRequested.Count; i++)
            {
                offSet = (ushort)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);
                if (mbObject.DataType == RequestDataType.Coils ||
                    mbObject.DataType == RequestDataType.DiscreteInputs)
                {
                    readParaRequested[i].ModbusValue = (ushort)((mbObject.CoilValues[offSet] == false) ? 0 : 1);
                }
                else
                {
                    readParaRequested[i].ModbusValue = mbObject.RegValues[offSet];
                }
            }
        }
        #endregion
    }
    #endregion AOMS_channel_setup
}
