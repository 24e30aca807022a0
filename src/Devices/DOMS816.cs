/*
 * Drives a Modbus digital-output module by polling. The constructor builds the module's parameters
 * into a configuration list, and in Monitor mode also a monitor list, then registers a gateway
 * whose delegate is RequestHandler. WriteToDevice, ReadFromDevice and EnablePeriodicMonitoring
 * only set flags. On each call, RequestHandler turns those flags into read or write queues, cuts
 * them into one batch on the gateway and passes it to ProcessNewRequest. When the gateway reports
 * a batch processed, ProcessResponse copies read values back or counts the failure, and the front
 * request is removed once its queues drain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Parameters;

namespace Devices
{
    internal class DOMS816
    {
        #region Fields

        #region Constants

        /// <summary>
        /// These values go into Parameter.ModbusAddress. The batching methods compute read spans
        /// and contiguous write runs from them.
        /// </summary>
        private const ushort MODULE_VERSION_ADR = 1;

        private const ushort DEV_VERSION_ADR      = 1597;
        private const ushort RESPONSE_TIME_DLY    = 1611;
        private const ushort FAILSAFE_TIME_ADR    = 5;

        /// <summary>
        /// The register bases 6, 22, 38 and 54 all fit in one register read starting at
        /// FAILSAFE_TIME_ADR, since 5 to 54 is 50 registers. RESPONSE_TIME_DLY at 1611 is too far
        /// away and needs a read of its own.
        /// </summary>
        private const ushort OUTPUT_TYPE_BASE_ADR = 6;
        private const ushort PULSE_ON_TIME_BASE_ADR = 22;
        private const ushort PULSE_OFF_TIME_BASE_ADR = 38;
        private const ushort SAVEPULSETIME_TO_FEE = 54;

        /// <summary>
        /// These parameters are marked as Coils, so they go through ReadCoils and WriteCoils rather
        /// than the register paths.
        /// </summary>
        private const ushort OUTPUT_STATUS_BASE_ADR = 1;
        private const ushort FAILSAFE_ENABLE_BASE_ADR = 17;
        private const ushort FAILSAFE_STS_BASE_ADR    = 33;

        #endregion

        #region Declarations  
        
        private Parameter moduleVersion;
        private Parameter deviceVersion;
        private Parameter responseTimeDelay;
        private Parameter failSafeTime; //from 1 to 300 secs
        /// <summary>
        /// SavePulseTimeToFEE sets this to 1. The value reaches the device only when a later write
        /// includes it.
        /// </summary>
        private Parameter savePulseTImeToFee;

        /// <summary>
        /// Counts RequestHandler calls down to zero, and a periodic poll can start only at zero.
        /// </summary>
        private int periodicTimeCounter = 40;
        private int channelCount;
        /// <summary>
        /// Chooses which parameters CreateChannelsAndMakeLists puts into the monitor and
        /// configuration lists.
        /// </summary>
        private DOMS816.Application application;

        /// <summary>
        /// Error responses left before the device is marked failed. It goes back to 3 only when a
        /// failed device answers again, not after every good response.
        /// </summary>
        private int deviceFailCounter = 3;

        private List<string> errorMessage = new List<string>();
        private DOMSDevice.DigitalOutput channel;

        /// <summary>
        /// Parameters exchanged by ReadFromDevice and WriteToDevice. The list is sorted once in
        /// CreateParameters.
        /// </summary>
        List<Parameter> configParaList = new List<Parameter>();
        /// <summary>
        /// Parameters read by periodic polls. Only Monitor mode fills this list.
        /// </summary>
        List<Parameter> monitorParaList = new List<Parameter>();

        /// <summary>
        /// Pending parameters of the current logical request, consumed from the front in batches by
        /// the Prepare methods.
        /// </summary>
        List<Parameter> readRegQueue = new List<Parameter>();
        List<Parameter> readCoilQueue = new List<Parameter>();
        List<Parameter> writeRegQueue = new List<Parameter>();
        List<Parameter> writeCoilQueue = new List<Parameter>();
        /// <summary>
        /// Parameters of the read batch now in flight. ProcessResponse maps the returned values
        /// onto them by address offset.
        /// </summary>
        List<Parameter> readParaRequested = new List<Parameter>();

        enum Request { Read, Write };

        /// <summary>
        /// Ordered logical requests. The front entry decides whether the next batch is a read or a
        /// write, and it is removed once its queues drain.
        /// </summary>
        List<Request> requestTypeInQueue = new List<Request>();

        /// <summary>
        /// Set by WriteToDevice and ReadFromDevice, and cleared when RequestHandler fills the
        /// matching queues.
        /// </summary>
        private bool writeToDeviceRequest = false;
        private bool readFromDeviceRequest = false;

        /// <summary>
        /// Set when the batch just prepared emptied its queues, so the next completion ends the
        /// whole logical request.
        /// </summary>
        private bool lastRequest = false;
        /// <summary>
        /// Stays set across all batches of one request, so one failed batch makes the whole request
        /// Failed.
        /// </summary>
        private bool requestFailed = false;
        /// <summary>
        /// Marks the front request as a monitoring poll, whose completion must not change
        /// deviceCommState.
        /// </summary>
        private bool periodicRequest = false;

        private Modbus.CommunicationHandler commHandler;
        private Modbus.ModbusSerialGateway mbObject;

        private bool monitoringEnabled = false;

        /// <summary>
        /// Poll period counted in RequestHandler calls, 40 per unit passed to
        /// EnablePeriodicMonitoring.
        /// </summary>
        private int interval = 0;
        /// <summary>
        /// True while a batch waits at the gateway. Later calls then only check whether it has been
        /// processed.
        /// </summary>
        private bool requestInProcess = false;
        /// <summary>
        /// Set after the counted errors run out. It switches polling to a single slow coil read.
        /// </summary>
        private bool deviceFailed = false;
        #endregion

        #region Enumerations

        /// <summary>
        /// Monitor lists only the output-status coils. Configuartion lists the per-channel settings
        /// plus the shared time parameters.
        /// </summary>
        public enum Application { Monitor, Configuartion};
        /// <summary>
        /// InProgress is set by WriteToDevice and ReadFromDevice. RequestHandler sets Over or
        /// Failed when that request's last batch completes.
        /// </summary>
        public enum CommunicationState { Over, InProgress, Failed };
        
        /// <summary>
        /// Output Types
        /// </summary>
        public enum OutputType { ON_OFF, MONOSHOT , PULSE_CONTROL}

        /// <summary>
        /// Starts as Over so the first WriteToDevice or ReadFromDevice call is accepted.
        /// </summary>
        private CommunicationState deviceCommState = CommunicationState.Over;

        #endregion //Enumerations

        #endregion //Fields

        #region Methods

        /// <summary>
        /// Values of zero or less become 1, then the result is multiplied by 40, so interval 3
        /// gives 120 calls between polls. The counter is set to 1 so the first poll starts on the
        /// next call. A call while monitoring is on is ignored, so disable first to change the
        /// interval.
        /// </summary>
        public void EnablePeriodicMonitoring(int interval = 1)
        {
            if (!monitoringEnabled)
            {
                interval = interval <= 0 ? 1 : interval;
                this.interval = interval * 40;

                periodicTimeCounter = 1;
                monitoringEnabled   = true;
            }
         }

        /// <summary>
        /// Stops new polls only. A poll already queued or in flight still finishes.
        /// </summary>
        public void DisablePeriodicMonitoring()
        {
            monitoringEnabled = false;
        }

        /// <summary>
        /// Calls made while an operation is InProgress are dropped, not queued. Polls do not set
        /// InProgress, so a write can be accepted during a poll, and it is served after that poll
        /// finishes.
        /// </summary>
        public void WriteToDevice()
        {
            if (deviceCommState != CommunicationState.InProgress)
            {
                writeToDeviceRequest = true;
                this.deviceCommState = DOMS816.CommunicationState.InProgress;
            }

        }

        /// <summary>
        /// The read is queued by RequestHandler only once both read queues are empty.
        /// </summary>
        public void ReadFromDevice()
        {
            if (deviceCommState != CommunicationState.InProgress)
            {
                readFromDeviceRequest = true;
                this.deviceCommState = DOMS816.CommunicationState.InProgress;
            }
        }

        /// <summary>
        /// Requests saving the pulse times (on and off) to EEPROM
        /// </summary>
        public void SavePulseTimeToFEE()
        {
            // No bus traffic happens here. The 1 is sent with the next WriteToDevice, and only
            // Configuration mode puts this parameter in configParaList.
            savePulseTImeToFee.Value = 1;
            
        }

        #endregion // Methods

        #region Properties

        /// <summary>
        /// get the device communciation state
        /// </summary>
        public CommunicationState DeviceCommState
        {
            get { 
                 return this.deviceCommState; 
                }
        }

        /// <summary>
        /// Gets the device Error
        /// </summary>
        public bool DeviceInCommError
        {
            get { 
                return deviceFailed; 
             } 
        }
             
        /// <summary>
        /// Channel Object of device
        /// </summary>
        public DOMSDevice.DigitalOutput Channel
        {
            get { 
                return channel; 
             }
        }

        public int ModuleVersion
        {
            get
            {
                return (int)moduleVersion.Value;
            }
        }

        /// <summary>
        /// Device version
        /// </summary>
        public int VersionIndex
        {
            get { return (int)this.deviceVersion.Value; }
        }

        /// <summary>
        /// Response Time
        /// </summary>
        public int ResponseTime
        {
            // The setter only changes the stored value. It reaches the device on the next
            // WriteToDevice, and the configured limits are 1 to 90.
            get { return (int)responseTimeDelay.Value; }
            set { responseTimeDelay.Value = value; }
        }

        /// <summary>
        /// Fail safe time
        /// </summary>
        public int FailSafeTime
        {
            // Like ResponseTime, with configured limits 1 to 300.
            get { return (int)failSafeTime.Value; }
            set { failSafeTime.Value = value; }
        }

        #endregion //Properties
        
        #region Constructors
    
        /// <summary>
        /// Intializes the device
        /// </summary>
        public DOMS816( int channels, Application app , Modbus.CommunicationHandler commHandler = null, byte slaveID = 1)
        {
            // Set before CreateParameters, because that method reads channelCount and application.
            channelCount = channels;
            application = app;
            this.commHandler = commHandler;
            CreateParameters();

            // Without a handler, no gateway is created or registered.
            if (commHandler != null)
            {
                mbObject = new Modbus.ModbusSerialGateway();
                mbObject.SlaveID = slaveID;
                // Registering hands the gateway to the handler's serial service. The gateway then
                // reaches this object only through RequestHandler.
                mbObject.RequestHandlerDelegate = new Modbus.RequestHandlingDelegate(this.RequestHandler);
                commHandler.RegisterForSerialService(mbObject);
            }
            
        }
         
        #endregion //Constructors

        #region Helper Methods
        /// <summary>
        /// Creates channels 
        /// depending on the device type and creates monitoring list and configuration list 
        /// </summary>
        private void CreateChannelsAndMakeLists()
        {
            // In Monitor mode each channel's output status goes into both lists, so reads and
            // polls fetch the same coils. In Configuration mode monitorParaList stays empty.
            for (int channelNo = 0; channelNo < channelCount; channelNo++)
            {
                if (application == Application.Monitor)
                {
                    monitorParaList.Add(channel[channelNo].outputStatus);
                    configParaList.Add(channel[channelNo].outputStatus);
                }
                else
                {
                    configParaList.Add(channel[channelNo].outputType);
                    configParaList.Add(channel[channelNo].failsafeEnable);
                    configParaList.Add(channel[channelNo].failSafeStatus);
                    configParaList.Add(channel[channelNo].pulseOffTime);
                    configParaList.Add(channel[channelNo].pulseOnTime);
                    configParaList.Add(failSafeTime);
                    configParaList.Add(responseTimeDelay);
                    configParaList.Add(savePulseTImeToFee);
                }
            }
        }
        private void CreateParameters()
        {
            // Created first, because the outputStatus, outputType and other fields assigned below
            // belong to this object.
            channel = new DOMSDevice.DigitalOutput(channelCount);
            #region Parameters Creation

            moduleVersion = new Parameter();
            moduleVersion.ModbusAddress = MODULE_VERSION_ADR;
            moduleVersion.Name = "Module_Version";
            moduleVersion.ReadOnly = true;//static at the moment            
            moduleVersion.DataType = ParaType.NumericUnsigned;

            deviceVersion = new Parameter();
            deviceVersion.ModbusAddress = DEV_VERSION_ADR;
            deviceVersion.Name = "Device_Version";
            deviceVersion.ReadOnly = true;//static at the moment            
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
            

            channel.outputStatus = new Parameter();
            channel.outputStatus.Name = "OutputStatus_DO_";
            channel.outputStatus.ModbusAddress = OUTPUT_STATUS_BASE_ADR;
            channel.outputStatus.DataType = (ParaType.YesNo);
            // Parameters without an explicit ModbusDataType keep Parameter's default. The read
            // path puts any type other than Coils or DiscreteInputs into the register queue.
            channel.outputStatus.ModbusDataType = Modbus.RequestDataType.Coils;
                        
            channel.outputType = new Parameter();
            channel.outputType.Name = "Output_Type_DO_";
            channel.outputType.ModbusAddress = OUTPUT_TYPE_BASE_ADR;
            // HighLimitValue 2 below matches PULSE_CONTROL, the last OutputType member.
            channel.outputType.DefaultValue = (int )OutputType.ON_OFF;
            channel.outputType.DataType = (ParaType.ListItem);
            channel.outputType.HighCompareMode = Comparison.WithDirectValue;
            channel.outputType.HighLimitValue = 2;

            channel.failsafeEnable = new Parameter();
            channel.failsafeEnable.Name = "FailSafeEnable_DO_";
            channel.failsafeEnable.ModbusAddress = FAILSAFE_ENABLE_BASE_ADR;
            channel.failsafeEnable.DefaultValue = 0;
            channel.failsafeEnable.DataType = ParaType.YesNo;
            channel.failsafeEnable.ModbusDataType = Modbus.RequestDataType.Coils;

            channel.failSafeStatus = new Parameter();
            channel.failSafeStatus.Name = "FailSafeStatus_DO_";
            channel.failSafeStatus.ModbusAddress = FAILSAFE_STS_BASE_ADR;
            channel.failSafeStatus.DefaultValue = 0;
            channel.failSafeStatus.DataType = (ParaType.YesNo);
            channel.failSafeStatus.ModbusDataType = Modbus.RequestDataType.Coils;

            failSafeTime = new Parameter();
            failSafeTime.Name = "FailSafeTime";
            failSafeTime.ModbusAddress = FAILSAFE_TIME_ADR;
            failSafeTime.DefaultValue = 10;
            failSafeTime.DataType = (ParaType.NumericUnsigned);
            failSafeTime.LowCompareMode = Comparison.WithDirectValue;
            failSafeTime.LowLimitValue = 1;
            failSafeTime.HighCompareMode = Comparison.WithDirectValue;
            failSafeTime.HighLimitValue = 300;//5 mins


            channel.pulseOnTime = new Parameter();
            channel.pulseOnTime.Name = "PulseON_Time_DO_";
            channel.pulseOnTime.ModbusAddress = PULSE_ON_TIME_BASE_ADR;
            channel.pulseOnTime.DefaultValue = 10;
            channel.pulseOnTime.DataType = (ParaType.NumericUnsigned);
            channel.pulseOnTime.LowCompareMode = Comparison.WithDirectValue;
            channel.pulseOnTime.LowLimitValue = 0;
            channel.pulseOnTime.HighCompareMode = Comparison.WithDirectValue;
            channel.pulseOnTime.HighLimitValue = 30*1000;//30 secs

            channel.pulseOffTime = new Parameter();
            channel.pulseOffTime.Name = "PulseOff_Time_DO_";
            channel.pulseOffTime.ModbusAddress = PULSE_OFF_TIME_BASE_ADR;
            channel.pulseOffTime.DefaultValue = 10;
            channel.pulseOffTime.DataType = (ParaType.NumericUnsigned);
            channel.pulseOffTime.LowCompareMode = Comparison.WithDirectValue;
            channel.pulseOffTime.LowLimitValue = 0;
            channel.pulseOffTime.HighCompareMode = Comparison.WithDirectValue;
            channel.pulseOffTime.HighLimitValue = 30 * 1000;
            
            savePulseTImeToFee = new Parameter();
            savePulseTImeToFee.ModbusAddress = SAVEPULSETIME_TO_FEE;
            savePulseTImeToFee.Name = "Save_Time_To_fee";
            savePulseTImeToFee.DefaultValue = 0;
            savePulseTImeToFee.DataType = ParaType.YesNo;
#endregion //Parameters Creation

        // Must run after every parameter object above exists, since the lists store these
        // references.
        CreateChannelsAndMakeLists();
            
            // Order comes from Parameter's comparison. The batching methods take queue[0] as the
            // start address, so addresses must rise along each queue.
            monitorParaList.Sort();
            configParaList.Sort();

            // Every configuration parameter starts at its default, and writable ones are flagged
            // changed.
            foreach (Parameter para in configParaList)
            {
                para.Value = para.DefaultValue;
                if (!para.ReadOnly)
                    para.ValueChanged = true;
            }
        }  

        #region Modbus Communcation related methods

        private void ReadCoils()
        {
            int startAdr = readCoilQueue[0].ModbusAddress;
            int qunatity = 1;
            int i = readCoilQueue.Count - 1;
            // Scans back from the end for the longest prefix spanning at most 2000 coils. With
            // addresses 1, 17 and 33 the last one already fits, so i is 2 and 33 coils are read
            // from address 1. The gaps are read too, and ProcessResponse picks out only the
            // requested offsets.
            for (; i >= 0; --i)
            {
                qunatity = readCoilQueue[i].ModbusAddress - startAdr + 1;
                if (qunatity < 2001)
                    break;
            }
            // Keeps exactly the batch being sent, because the queue is trimmed below but
            // ProcessResponse still needs these parameters.
            readParaRequested.Clear();
            readParaRequested.AddRange((readCoilQueue.GetRange(0, i + 1)));

            mbObject.Operation = Modbus.RequestOpeartion.ReadDataValues;
            mbObject.DataType = Modbus.RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAdr; //starting of read queue has the minimum address as the list is stored.
            mbObject.ReadQuantity = (ushort)qunatity;
            readCoilQueue.RemoveRange(0, i + 1);

            // The logical read ends only when both queues are empty, since coils are sent before
            // registers.
            if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        private void PrepareReadRequest()
        {   
            // Coils are drained first, so the register branch runs only once the coil queue is
            // empty and checks readRegQueue alone.
            if (readCoilQueue.Count != 0)
            {
                ReadCoils();
                return;
            }
            int startAdr  = readRegQueue[0].ModbusAddress;
            int qunatity = 1;
            int i = readRegQueue.Count - 1;
            // The same backward scan, capped at 125 registers. For addresses 5, 6, 22, 38, 54 and
            // 1611, the span to 1611 is 1607, while 54 gives 50, so the first five are read
            // together and 1611 waits for the next call.
            for (; i >= 0; --i)
            {
                qunatity = readRegQueue[i].ModbusAddress - startAdr + 1;
                if (qunatity < 126)
                    break;

            }
           
           readParaRequested.Clear();
           readParaRequested.AddRange(readRegQueue.GetRange(0, i+1));            
            
            mbObject.Operation = Modbus.RequestOpeartion.ReadDataValues;
            mbObject.DataType = Modbus.RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAdr; //starting of read queue has the minimum address as the list is stored.
            mbObject.ReadQuantity = (ushort)qunatity;
            readRegQueue.RemoveRange(0, i + 1);
            if (readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }
              
        private void WriteCoils()
        {   
            int startAdr = writeCoilQueue[0].ModbusAddress;
            int qunatity = 1;
            int i = 0;
            // Counts entries whose address equals startAdr plus i, so a gap or duplicate ends the
            // run, capped at 1968 coils. With addresses 1, 17 and 33, i=1 gives 16, not 1, so one
            // coil is written and the rest wait.
            for (; i < writeCoilQueue.Count;++i)
            {
                qunatity = writeCoilQueue[i].ModbusAddress - startAdr;
                if (qunatity != i || i+1 > 1968)
                    break;

            }
            qunatity = i;

            mbObject.Operation = Modbus.RequestOpeartion.WriteDataValues;
            mbObject.DataType = Modbus.RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAdr; //starting of write queue has the minimum address as the list is stored.
            mbObject.CoilValues.Clear();
            for (i = 0; i < qunatity; ++i)
            {
                // Any non-zero ModbusValue is written as an ON coil.
                mbObject.CoilValues.Add((writeCoilQueue[i].ModbusValue == 0 ? false : true));
            }
            writeCoilQueue.RemoveRange(0, qunatity);
            if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }     
        private void PrepareWriteRequest()
        {
            // Registers are written only after all queued coils have gone out.
            if (writeCoilQueue.Count != 0)
            {
                WriteCoils();
                return;
            }
            int startAdr = writeRegQueue[0].ModbusAddress;
            int qunatity = 1;
            int i = 0;
            // Same run rule as WriteCoils, capped at 120 registers. Addresses 5, 6 and 22 give a
            // run of 2, writing 5 and 6, and 22 is left for the next call.
            for (; i < writeRegQueue.Count; ++i)
            {
                qunatity = writeRegQueue[i].ModbusAddress - startAdr;
                if (qunatity != i || i + 1 > 120)
                    break;
            }
            qunatity = i;
            mbObject.Operation = Modbus.RequestOpeartion.WriteDataValues;
            mbObject.DataType = Modbus.RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAdr; //starting of write queue has the minimum address as the list is stored.
            mbObject.RegValues.Clear();
            for (i = 0; i < qunatity; ++i)
            {
                mbObject.RegValues.Add(writeRegQueue[i].ModbusValue);
            }
            writeRegQueue.RemoveRange(0, qunatity);
            if (writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }
        /// <summary>
        /// Called from CommHandler to check for a device new request
        /// </summary>
        public void RequestHandler()
        {            
            // Advances on every call, including calls that only wait for a response.
            if (periodicTimeCounter != 0)
                --periodicTimeCounter;

            //check to see if request in process, 
            //if yes, return after checking if its completed, process response
            //if not continue
            if (requestInProcess)
            {
                if (mbObject.RequestProcessed)
                {
                    this.ProcessResponse();
                    // Reset so the same response is not handled twice.
                    mbObject.RequestProcessed = false;
                    requestInProcess = false;

                    // Without lastRequest, the request still has batches queued, and the next one
                    // is sent further down in this call.
                    if (lastRequest)
                    {
                        // A finished poll leaves deviceCommState alone, so background reads do not
                        // overwrite the state of a user operation.
                        if (periodicRequest)
                        {
                            periodicRequest = false;
                        }
                        else
                        {
                            if (requestFailed) this.deviceCommState = CommunicationState.Failed;
                            else
                            {
                                this.deviceCommState = CommunicationState.Over;
                                // After a successful read the parameters match the device, so
                                // pending change flags are cleared.
                                if (requestTypeInQueue[0] == Request.Read)
                                {
                                    foreach (Parameter para in configParaList)
                                    {
                                        para.ValueChanged = false;
                                    }
                                }
                            }
                        }
                        
                        // The next queued request type becomes the front.
                        requestTypeInQueue.RemoveAt(0);
                        lastRequest = false;
                        requestFailed = false;
                    }
                }
                else
                {
                    //request is in progress return
                    return;
                }
            }

            //Check to see if new request comes here , else return
            if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest)
            {                
                // The flag is consumed only when no earlier write batches are pending.
                writeToDeviceRequest = false;
                bool write = false;
                // Each parameter is flagged just before the test, so every configuration parameter
                // of coil or holding-register type is queued, and then its flag is cleared again.
                foreach (Parameter para in configParaList)
                {
                    para.ValueChanged = true;
                    if (para.ValueChanged)
                    {
                        write = true;
                        if (para.ModbusDataType == Modbus.RequestDataType.Coils)
                            writeCoilQueue.Add(para);
                        else if (para.ModbusDataType == Modbus.RequestDataType.HoldingRegisters)
                            writeRegQueue.Add(para);

                        para.ValueChanged = false;
                    }
                }
                // write stays false only when configParaList is empty, and the operation then ends
                // at once as Over.
                if (write)
                    this.requestTypeInQueue.Add(Request.Write);
                else
                {
                    this.deviceCommState = CommunicationState.Over;
                }
                    
            }
            //Check for a new request virtual controller issued
            if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest)
            {                
                // Reads the whole configuration list. Discrete inputs share the coil queue and are
                // read with the coil request type.
                readFromDeviceRequest = false;
                foreach (Parameter para in configParaList)
                {                   
                    {
                        if (para.ModbusDataType == Modbus.RequestDataType.Coils || para.ModbusDataType == Modbus.RequestDataType.DiscreteInputs)
                            readCoilQueue.Add(para);
                        else
                            readRegQueue.Add(para);
                    }                    
                }
                requestTypeInQueue.Add(Request.Read);
            }
            //if no request from virtual controller perioically monitor
            if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
            {
                // A failed device is probed with only the first channel's output status, at five
                // times the normal period, for example 600 calls when interval is 120. A good
                // response clears deviceFailed, and the full poll returns.
                if (deviceFailed)
                {
                    readCoilQueue.Add(this.channel[0].outputStatus);
                    periodicTimeCounter = interval * 5;
                }
                else
                {
                    // Polls start only when no other request is queued, so user reads and writes
                    // take priority.
                    foreach (Parameter para in monitorParaList)
                    {
                        if (para.ModbusDataType == Modbus.RequestDataType.Coils || para.ModbusDataType == Modbus.RequestDataType.DiscreteInputs)
                            readCoilQueue.Add(para);
                        else
                            readRegQueue.Add(para);
                    }
                    periodicTimeCounter = interval;
                }
                requestTypeInQueue.Add(Request.Read);
                // Marks this front request as a poll, so its completion leaves deviceCommState
                // unchanged.
                periodicRequest = true;
            }
            //Return if no request
            if (requestTypeInQueue.Count == 0)
            {
                return;
            }
            
            //Process read if next request is read or read of write is already prepared
            // or prepare and process a write
            if (requestTypeInQueue[0] == Request.Read)
            {
                // Each call prepares one batch of the front request. The remaining batches follow
                // on later calls, one after each response.
                PrepareReadRequest();
            }
            else
            {
                PrepareWriteRequest();
            }
            commHandler.ProcessNewRequest(mbObject);
            // Later calls now return early until the gateway reports this batch processed.
            requestInProcess = true;
        }

        private void ShowExceptionErrorMessage()
        {
            // Builds a modal dialog from the gateway's last error, exception number, operation,
            // start address and quantity.
            StringBuilder builder = new StringBuilder("");
            builder.AppendLine(mbObject.Error.ToString());
            if (mbObject.Error == Modbus.ResponseError.EXCEPTION_ERROR)
                builder.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
            builder.AppendLine("Operation : " + mbObject.Operation.ToString());
            builder.AppendLine("Start Address : " + mbObject.StartAddress.ToString());
            int quantity = mbObject.Operation == Modbus.RequestOpeartion.ReadDataValues ? mbObject.ReadQuantity : mbObject.RegValues.Count;
            builder.AppendLine("Quantity : " + quantity.ToString());
            MessageBox.Show(builder.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ProcessResponse()
        {
            // Error path: marks the request failed and counts the error against the device.
            if (mbObject.Error != Modbus.ResponseError.NONE)
            {
                this.requestFailed = true;

                if (!deviceFailed)
                {
                    // The counter is not restored after good responses, so the third error counted
                    // since construction, or since the last recovery, marks the device failed.
                    deviceFailCounter--;

                    if (deviceFailCounter == 0)
                    {
                        deviceFailed = true;
                        // Retrials is 0 while the device is failed and goes back to 2 on recovery.
                        mbObject.Retrials = 0;
                         
                    }
                    else
                    {
                        // Dialogs appear only before the device is marked failed, and only for
                        // exception and invalid-packet errors.
                        if (mbObject.Error == Modbus.ResponseError.EXCEPTION_ERROR ||
                        mbObject.Error == Modbus.ResponseError.INVALID_PACKET_FORMAT)
                        {
                            ShowExceptionErrorMessage();
                        }
                    }
                }

                // A failed batch copies nothing back. Later batches of the same request are still
                // sent.
                return;
            }
            //no error
            if (deviceFailed)
            {
                deviceFailed = false;
                deviceFailCounter = 3;
                mbObject.Retrials = 2;
            }

            if (mbObject.Operation == Modbus.RequestOpeartion.WriteDataValues)
            {
                // Writes have no data to copy back.
                return;
            }
            UInt16 offset = 0;
            for (int i = 0; i < readParaRequested.Count; ++i)
            {
                // Position of each parameter in the response. For a batch starting at 5, the
                // parameter at address 22 reads RegValues[17].
                offset = (UInt16)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);
                if (mbObject.DataType == Modbus.RequestDataType.Coils || mbObject.DataType == Modbus.RequestDataType.DiscreteInputs)
                {
                    // Coil states are stored as 1 or 0.
                    readParaRequested[i].ModbusValue = (ushort)(mbObject.CoilValues[offset] ? 1 : 0);
                }
                else
                {
                    readParaRequested[i].ModbusValue = mbObject.RegValues[offset];
                }

            }
        }

        #endregion //Modbus Communcation related methods

        #endregion //Helper Methods
    }
}
