/*
 * Drives a 12-channel digital output module over a Modbus serial gateway. It keeps the device's
 * settings and output states as Parameter objects and moves them to and from the device in
 * batches. The constructor builds the parameters and, when a communication handler is given,
 * registers a gateway whose callback is RequestHandler, and all traffic with the device happens
 * inside that callback. Public calls such as WriteToDevice and ReadFromDevice only raise flags;
 * later RequestHandler calls turn the flags and the poll timer into queued batches, send one frame
 * at a time from the head batch, and wait for each reply before building the next. Replies go
 * through ProcessResponse, which copies read values into the parameters and counts errors toward a
 * failed-device state in which polling shrinks to a single probe read.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Devices
{
    /// <summary>
    /// One instance per slave; the public request methods and RequestHandler share the flag and
    /// queue fields below without any locking.
    /// </summary>
    internal class DOMS
    {
        /// <summary>
        /// Addresses on the module; which table each address belongs to follows from the
        /// ModbusDataType given to its parameter in CreateParameters.
        /// </summary>
        private const ushort MODULE_VERSION_ADR = 1;
        private const ushort DEV_VERSION_ADR = 1597;
        private const ushort RESPONSE_TIME_DLY = 1611;
        private const ushort FAILSAFE_TIME_ADR = 5;
        private const ushort OUTPUT_TYPE_BASE_ADR = 6;
        private const ushort PULSE_ON_TIME_BASE_ADR = 18;
        private const ushort PULSE_OFF_TIME_BASE_ADR = 30;
        private const ushort SAVEPULSETIME_TO_FEE = 42;
        /// <summary>
        /// The output status and the two failsafe values are the parameters set to Coils, so these
        /// three addresses are coil numbers.
        /// </summary>
        private const ushort OUTPUT_STATUS_BASE_ADR = 1;
        private const ushort FAILSAFE_ENABLE_BASE_ADR = 13;
        private const ushort FAILSAFE_STS_BASE_ADR = 25;

        /// <summary>
        /// Chooses what CreateChannelsAndMakeLists puts in the lists: Monitor takes only the output
        /// states, Configuartion takes the channel settings and the module-wide times.
        /// </summary>
        public enum Application
        {
            Monitor = 0,
            Configuartion = 1,
        }

        /// <summary>
        /// Set to InProgress by WriteToDevice and ReadFromDevice and kept there until the batch's
        /// last frame is answered, when RequestHandler sets Over or Failed; periodic polls never
        /// change it.
        /// </summary>
        public enum CommunicationState
        {
            Over = 0,
            InProgress = 1,
            Failed = 2,
        }

        public enum OutputType
        {
            ON_OFF = 0,
            MONOSHOT = 1,
            PULSE_CONTROL = 2,
        }

        /// <summary>
        /// Tags each batch in requestTypeInQueue so RequestHandler knows which pair of queues the
        /// next frame is drawn from.
        /// </summary>
        private enum Request
        {
            Read = 0,
            Write = 1,
        }

        private Parameters.Parameter moduleVersion;
        private Parameters.Parameter deviceVersion;
        private Parameters.Parameter responseTimeDelay;
        private Parameters.Parameter failSafeTime;
        private Parameters.Parameter savePulseTImeToFee;
        private int channelCount;
        private Application application;
        private DOMSDevice.DigitalOutput channel;
        /// <summary>
        /// Raised by the public methods and consumed by RequestHandler, which queues the batch only
        /// once the matching queues are empty.
        /// </summary>
        private bool writeToDeviceRequest;
        private bool readFromDeviceRequest;
        /// <summary>
        /// Set when the frame just prepared leaves its batch's queues empty, so the next reply
        /// closes the batch.
        /// </summary>
        private bool lastRequest;
        /// <summary>
        /// Set by any failed reply within the current batch and cleared when the batch closes, so
        /// one bad frame marks the whole batch Failed.
        /// </summary>
        private bool requestFailed;
        /// <summary>
        /// True while the head batch is a poll, whose end leaves deviceCommState unchanged.
        /// </summary>
        private bool periodicRequest;
        private Modbus.CommunicationHandler commHandler;
        private Modbus.ModbusSerialGateway mbObject;
        private bool monitoringEnabled;
        /// <summary>
        /// Number of RequestHandler calls between polls; EnablePeriodicMonitoring stores 40 per
        /// unit requested.
        /// </summary>
        private int interval;
        /// <summary>
        /// True while a frame is with the communication handler; only one frame is in flight at a
        /// time.
        /// </summary>
        private bool requestInProcess;
        private bool deviceFailed;
        private CommunicationState deviceCommState;
        /// <summary>
        /// Counts down once per RequestHandler call; a poll may start only when it reaches zero.
        /// </summary>
        private int periodicTimeCounter = 40;
        /// <summary>
        /// Errors left before the device is treated as failed.
        /// </summary>
        private int deviceFailCounter = 3;
        private List<string> errorMessage = new List<string>();
        private List<Parameters.Parameter> configParaList = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> monitorParaList = new List<Parameters.Parameter>();
        /// <summary>
        /// The four queues hold the parameters still to be sent for the head batch; each frame
        /// removes the entries it covers from the front.
        /// </summary>
        private List<Parameters.Parameter> readRegQueue = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> readCoilQueue = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> writeRegQueue = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> writeCoilQueue = new List<Parameters.Parameter>();
        /// <summary>
        /// Parameters covered by the read frame in flight, kept so ProcessResponse can place each
        /// returned value.
        /// </summary>
        private List<Parameters.Parameter> readParaRequested = new List<Parameters.Parameter>();
        /// <summary>
        /// FIFO of pending batches; only the head is worked on, and it is removed when its last
        /// frame is answered.
        /// </summary>
        private List<Request> requestTypeInQueue = new List<Request>();

        /// <summary>
        /// Without a communication handler no gateway is created and the object only holds
        /// parameters; with one, the gateway is registered so the handler calls RequestHandler
        /// through the delegate.
        /// </summary>
        public DOMS(Application app, Modbus.CommunicationHandler commHandler = null, byte slaveID = 1)
        {
            // Must be set before CreateParameters, which sizes the channel object with it.
            channelCount = 12;
            application = app;
            this.commHandler = commHandler;
            CreateParameters();
            if (commHandler != null)
            {
                mbObject = new Modbus.ModbusSerialGateway();
                mbObject.SlaveID = slaveID;
                mbObject.RequestHandlerDelegate = new Modbus.RequestHandlingDelegate(RequestHandler);
                commHandler.RegisterForSerialService(mbObject);
            }
        }

        /// <summary>
        /// The interval is in units of 40 handler calls, and zero or negative becomes 1; for
        /// interval 3, polls come every 120 calls. The counter is set to 1 so the first poll is
        /// queued on the next call. Calls made while monitoring is already enabled are ignored, so
        /// changing the interval needs DisablePeriodicMonitoring first.
        /// </summary>
        public void EnablePeriodicMonitoring(int interval = 1)
        {
            if (!monitoringEnabled)
            {
                interval = interval <= 0 ? 1 : interval;
                this.interval = interval * 40;
                periodicTimeCounter = 1;
                monitoringEnabled = true;
            }
        }

        /// <summary>
        /// Stops new polls only; a poll already queued runs to its end.
        /// </summary>
        public void DisablePeriodicMonitoring()
        {
            monitoringEnabled = false;
        }

        /// <summary>
        /// Queues nothing here; RequestHandler queues the configuration list on a later call.
        /// Ignored while a request is InProgress, so a write and a read cannot both be pending
        /// through these two methods.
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
        /// Every configuration parameter is queued for reading on a later RequestHandler call;
        /// ignored while a request is InProgress.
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
        /// Only sets the stored value to 1; it reaches the device with a later WriteToDevice, and
        /// only in the Configuartion application, where this parameter is in the configuration
        /// list.
        /// </summary>
        public void SavePulseTimeToFEE()
        {
            savePulseTImeToFee.Value = 1d;
        }

        public CommunicationState DeviceCommState
        {
            get { return deviceCommState; }
        }

        /// <summary>
        /// True from the third counted error until a reply succeeds.
        /// </summary>
        public bool DeviceInCommError
        {
            get { return deviceFailed; }
        }

        public DOMSDevice.DigitalOutput Channel
        {
            get { return channel; }
        }

        /// <summary>
        /// The parameter values are doubles; the cast drops any fraction.
        /// </summary>
        public int ModuleVersion
        {
            get { return (int)moduleVersion.Value; }
        }

        public int VersionIndex
        {
            get { return (int)deviceVersion.Value; }
        }

        /// <summary>
        /// Setting changes only the stored parameter; in the Configuartion application the device
        /// gets it on the next WriteToDevice.
        /// </summary>
        public int ResponseTime
        {
            get { return (int)responseTimeDelay.Value; }
            set { responseTimeDelay.Value = value; }
        }

        public int FailSafeTime
        {
            get { return (int)failSafeTime.Value; }
            set { failSafeTime.Value = value; }
        }

        /// <summary>
        /// Adds each of the 12 channels' parameters to the lists for the chosen application. In
        /// Monitor mode the output states go into both lists, so polls and ReadFromDevice both read
        /// them.
        /// </summary>
        private void CreateChannelsAndMakeLists()
        {
            for (int index = 0; index < 12; index++)
            {
                if (application == Application.Monitor)
                {
                    monitorParaList.Add(channel[index].outputStatus);
                    configParaList.Add(channel[index].outputStatus);
                }
                else
                {
                    configParaList.Add(channel[index].outputType);
                    configParaList.Add(channel[index].failsafeEnable);
                    configParaList.Add(channel[index].failSafeStatus);
                    configParaList.Add(channel[index].pulseOffTime);
                    configParaList.Add(channel[index].pulseOnTime);
                    configParaList.Add(failSafeTime);
                    configParaList.Add(responseTimeDelay);
                    configParaList.Add(savePulseTImeToFee);
                }
            }
        }

        /// <summary>
        /// Builds each parameter with its address, data type, default and limits, then fills the
        /// lists. The channel object and every parameter must exist before
        /// CreateChannelsAndMakeLists runs, because it reads them into the lists.
        /// </summary>
        private void CreateParameters()
        {
            channel = new DOMSDevice.DigitalOutput(channelCount);

            moduleVersion = new Parameters.Parameter();
            moduleVersion.ModbusAddress = MODULE_VERSION_ADR;
            moduleVersion.Name = "Module_Version";
            moduleVersion.ReadOnly = true;
            moduleVersion.DataType = Parameters.ParaType.NumericUnsigned;

            deviceVersion = new Parameters.Parameter();
            deviceVersion.ModbusAddress = DEV_VERSION_ADR;
            deviceVersion.Name = "Device_Version";
            deviceVersion.ReadOnly = true;
            deviceVersion.DataType = Parameters.ParaType.NumericUnsigned;

            responseTimeDelay = new Parameters.Parameter();
            responseTimeDelay.Name = "Response_Time_Delay";
            responseTimeDelay.DefaultValue = 1d;
            responseTimeDelay.LowCompareMode = Parameters.Comparison.WithDirectValue;
            responseTimeDelay.LowLimitValue = 1d;
            responseTimeDelay.HighCompareMode = Parameters.Comparison.WithDirectValue;
            responseTimeDelay.HighLimitValue = 90d;
            responseTimeDelay.ModbusAddress = RESPONSE_TIME_DLY;
            responseTimeDelay.DataType = Parameters.ParaType.NumericUnsigned;

            // Parameters not set to Coils keep Parameter's default ModbusDataType, and when read
            // they go to the register queue.
            channel.outputStatus = new Parameters.Parameter();
            channel.outputStatus.Name = "OutputStatus_DO_";
            channel.outputStatus.ModbusAddress = OUTPUT_STATUS_BASE_ADR;
            channel.outputStatus.DataType = Parameters.ParaType.YesNo;
            channel.outputStatus.ModbusDataType = Modbus.RequestDataType.Coils;

            channel.outputType = new Parameters.Parameter();
            channel.outputType.Name = "Output_Type_DO_";
            channel.outputType.ModbusAddress = OUTPUT_TYPE_BASE_ADR;
            channel.outputType.DefaultValue = 0d;
            channel.outputType.DataType = Parameters.ParaType.ListItem;
            channel.outputType.HighCompareMode = Parameters.Comparison.WithDirectValue;
            // A high limit of 2 matches the largest OutputType value.
            channel.outputType.HighLimitValue = 2d;

            channel.failsafeEnable = new Parameters.Parameter();
            channel.failsafeEnable.Name = "FailSafeEnable_DO_";
            channel.failsafeEnable.ModbusAddress = FAILSAFE_ENABLE_BASE_ADR;
            channel.failsafeEnable.DefaultValue = 0d;
            channel.failsafeEnable.DataType = Parameters.ParaType.YesNo;
            channel.failsafeEnable.ModbusDataType = Modbus.RequestDataType.Coils;

            channel.failSafeStatus = new Parameters.Parameter();
            channel.failSafeStatus.Name = "FailSafeStatus_DO_";
            channel.failSafeStatus.ModbusAddress = FAILSAFE_STS_BASE_ADR;
            channel.failSafeStatus.DefaultValue = 0d;
            channel.failSafeStatus.DataType = Parameters.ParaType.YesNo;
            channel.failSafeStatus.ModbusDataType = Modbus.RequestDataType.Coils;

            failSafeTime = new Parameters.Parameter();
            failSafeTime.Name = "FailSafeTime";
            failSafeTime.ModbusAddress = FAILSAFE_TIME_ADR;
            failSafeTime.DefaultValue = 10d;
            failSafeTime.DataType = Parameters.ParaType.NumericUnsigned;
            failSafeTime.LowCompareMode = Parameters.Comparison.WithDirectValue;
            failSafeTime.LowLimitValue = 1d;
            failSafeTime.HighCompareMode = Parameters.Comparison.WithDirectValue;
            failSafeTime.HighLimitValue = 300d;

            channel.pulseOnTime = new Parameters.Parameter();
            channel.pulseOnTime.Name = "PulseON_Time_DO_";
            channel.pulseOnTime.ModbusAddress = PULSE_ON_TIME_BASE_ADR;
            channel.pulseOnTime.DefaultValue = 10d;
            channel.pulseOnTime.DataType = Parameters.ParaType.NumericUnsigned;
            channel.pulseOnTime.LowCompareMode = Parameters.Comparison.WithDirectValue;
            channel.pulseOnTime.LowLimitValue = 0d;
            channel.pulseOnTime.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.pulseOnTime.HighLimitValue = 30000d;

            channel.pulseOffTime = new Parameters.Parameter();
            channel.pulseOffTime.Name = "PulseOff_Time_DO_";
            channel.pulseOffTime.ModbusAddress = PULSE_OFF_TIME_BASE_ADR;
            channel.pulseOffTime.DefaultValue = 10d;
            channel.pulseOffTime.DataType = Parameters.ParaType.NumericUnsigned;
            channel.pulseOffTime.LowCompareMode = Parameters.Comparison.WithDirectValue;
            channel.pulseOffTime.LowLimitValue = 0d;
            channel.pulseOffTime.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.pulseOffTime.HighLimitValue = 30000d;

            // Holds 0 until SavePulseTimeToFEE sets it to 1.
            savePulseTImeToFee = new Parameters.Parameter();
            savePulseTImeToFee.ModbusAddress = SAVEPULSETIME_TO_FEE;
            savePulseTImeToFee.Name = "Save_Time_To_fee";
            savePulseTImeToFee.DefaultValue = 0d;
            savePulseTImeToFee.DataType = Parameters.ParaType.YesNo;

            CreateChannelsAndMakeLists();
            // The frame builders take the first queued entry as the start address, so they depend
            // on the order Sort gives these lists.
            monitorParaList.Sort();
            configParaList.Sort();
            // Every configuration parameter starts at its default, and writable ones are flagged
            // as changed; a successful read batch clears these flags later.
            foreach (Parameters.Parameter para in configParaList)
            {
                para.Value = para.DefaultValue;
                if (!para.ReadOnly)
                {
                    para.ValueChanged = true;
                }
            }
        }

        /// <summary>
        /// Builds one coil read covering as many queued entries as fit within 2000 coils of the
        /// first entry's address, trimming from the end. Example: addresses 1, 13 and 25 give a
        /// span of 25 coils, so all three are taken with index 2. Requires a non-empty coil queue.
        /// lastRequest is set only once the register queue is empty too, because registers are read
        /// after coils in the same batch.
        /// </summary>
        private void ReadCoils()
        {
            int startAddress = readCoilQueue[0].ModbusAddress;
            int quantity = 1;
            int index = readCoilQueue.Count - 1;
            for (; index >= 0; index--)
            {
                quantity = readCoilQueue[index].ModbusAddress - startAddress + 1;
                if (quantity < 2001)
                {
                    break;
                }
            }
            // The span may include addresses that no parameter uses; only the listed entries
            // receive values.
            readParaRequested.Clear();
            readParaRequested.AddRange(readCoilQueue.GetRange(0, index + 1));
            mbObject.Operation = Modbus.RequestOpeartion.ReadDataValues;
            mbObject.DataType = Modbus.RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAddress;
            mbObject.ReadQuantity = (ushort)quantity;
            readCoilQueue.RemoveRange(0, index + 1);
            if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Coils are read first; once the coil queue is empty, registers are read in frames
        /// spanning at most 125 addresses. Example: queued addresses 5 and 1611 give a span of
        /// 1607, so the loop drops 1611 (index 0), and 1611 starts a later frame.
        /// </summary>
        private void PrepareReadRequest()
        {
            if (readCoilQueue.Count != 0)
            {
                ReadCoils();
                return;
            }
            int startAddress = readRegQueue[0].ModbusAddress;
            int quantity = 1;
            int index = readRegQueue.Count - 1;
            for (; index >= 0; index--)
            {
                quantity = readRegQueue[index].ModbusAddress - startAddress + 1;
                if (quantity < 126)
                {
                    break;
                }
            }
            readParaRequested.Clear();
            readParaRequested.AddRange(readRegQueue.GetRange(0, index + 1));
            mbObject.Operation = Modbus.RequestOpeartion.ReadDataValues;
            mbObject.DataType = Modbus.RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAddress;
            mbObject.ReadQuantity = (ushort)quantity;
            readRegQueue.RemoveRange(0, index + 1);
            if (readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Writes the longest run of consecutive coil addresses at the front of the queue, up to
        /// 1968 coils, in one frame. A run ends when an entry's distance from the start differs
        /// from its position: addresses 13, 14, 15 and 25 give offsets 0, 1, 2 and 12, so the frame
        /// holds 3 coils and 25 starts the next frame. An entry that repeats an earlier address
        /// also ends the run.
        /// </summary>
        private void WriteCoils()
        {
            int startAddress = writeCoilQueue[0].ModbusAddress;
            int offset = 1;
            int index = 0;
            for (; index < writeCoilQueue.Count; index++)
            {
                offset = writeCoilQueue[index].ModbusAddress - startAddress;
                if (offset != index || index + 1 > 1968)
                {
                    break;
                }
            }
            int quantity = index;
            mbObject.Operation = Modbus.RequestOpeartion.WriteDataValues;
            mbObject.DataType = Modbus.RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAddress;
            mbObject.CoilValues.Clear();
            for (index = 0; index < quantity; index++)
            {
                // Any nonzero ModbusValue writes the coil as on.
                mbObject.CoilValues.Add(writeCoilQueue[index].ModbusValue != 0);
            }
            writeCoilQueue.RemoveRange(0, quantity);
            if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Coils go first; registers are then written in runs of consecutive addresses of at most
        /// 120, by the same rule as WriteCoils.
        /// </summary>
        private void PrepareWriteRequest()
        {
            if (writeCoilQueue.Count != 0)
            {
                WriteCoils();
                return;
            }
            int startAddress = writeRegQueue[0].ModbusAddress;
            int offset = 1;
            int index = 0;
            for (; index < writeRegQueue.Count; index++)
            {
                offset = writeRegQueue[index].ModbusAddress - startAddress;
                if (offset != index || index + 1 > 120)
                {
                    break;
                }
            }
            int quantity = index;
            mbObject.Operation = Modbus.RequestOpeartion.WriteDataValues;
            mbObject.DataType = Modbus.RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAddress;
            mbObject.RegValues.Clear();
            for (index = 0; index < quantity; index++)
            {
                mbObject.RegValues.Add(writeRegQueue[index].ModbusValue);
            }
            writeRegQueue.RemoveRange(0, quantity);
            if (writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// The communication handler calls this repeatedly through the gateway's delegate. Each
        /// call does its steps in this order: finish the frame in flight, queue a pending write,
        /// queue a pending read, queue a poll, then send the next frame of the head batch. While a
        /// frame is unanswered the call returns early, so nothing new is queued or sent until the
        /// reply is in.
        /// </summary>
        public void RequestHandler()
        {
            // The poll delay counts down on every call, including calls that return early below.
            if (periodicTimeCounter != 0)
            {
                periodicTimeCounter--;
            }
            if (requestInProcess)
            {
                if (!mbObject.RequestProcessed)
                {
                    return;
                }
                // The reply is processed before the flags are cleared, so a failure in this frame
                // shows in requestFailed when the batch closes below.
                ProcessResponse();
                mbObject.RequestProcessed = false;
                requestInProcess = false;
                // lastRequest means this reply ended the head batch.
                if (lastRequest)
                {
                    // A poll's end leaves deviceCommState alone, and its failure flag is discarded
                    // when requestFailed is reset below.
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
                        // After a successful read batch, every change flag in the configuration
                        // list is cleared.
                        if (requestTypeInQueue[0] == Request.Read)
                        {
                            foreach (Parameters.Parameter para in configParaList)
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
            // A write batch is built only when no write frames are still queued, so two batches
            // never share a queue.
            if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest)
            {
                writeToDeviceRequest = false;
                bool anyQueued = false;
                // Each parameter is flagged as changed just before the test, so the whole
                // configuration list is queued, with coils and holding registers in separate
                // queues, and each flag is cleared once queued. Parameters of other Modbus types
                // are not queued. With an empty list the request ends at once as Over.
                foreach (Parameters.Parameter para in configParaList)
                {
                    para.ValueChanged = true;
                    if (para.ValueChanged)
                    {
                        anyQueued = true;
                        if (para.ModbusDataType == Modbus.RequestDataType.Coils)
                        {
                            writeCoilQueue.Add(para);
                        }
                        else if (para.ModbusDataType == Modbus.RequestDataType.HoldingRegisters)
                        {
                            writeRegQueue.Add(para);
                        }
                        para.ValueChanged = false;
                    }
                }
                if (anyQueued)
                {
                    requestTypeInQueue.Add(Request.Write);
                }
                else
                {
                    deviceCommState = CommunicationState.Over;
                }
            }
            // Every configuration parameter is queued: coils and discrete inputs go to the coil
            // queue, all others to the register queue.
            if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest)
            {
                readFromDeviceRequest = false;
                foreach (Parameters.Parameter para in configParaList)
                {
                    if (para.ModbusDataType == Modbus.RequestDataType.DiscreteInputs || para.ModbusDataType == Modbus.RequestDataType.Coils)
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
            // A poll starts only when no batch is queued, so poll parameters never mix into a read
            // batch that is still being sent and a write's completion is never taken for a poll.
            if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
            {
                // A failed device gets only a one-coil probe, and polls come five times less
                // often: with an interval of 1, after 200 calls instead of 40.
                if (deviceFailed)
                {
                    readCoilQueue.Add(channel[0].outputStatus);
                    periodicTimeCounter = interval * 5;
                }
                else
                {
                    foreach (Parameters.Parameter para in monitorParaList)
                    {
                        if (para.ModbusDataType == Modbus.RequestDataType.DiscreteInputs || para.ModbusDataType == Modbus.RequestDataType.Coils)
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
            // With no batch pending, nothing is sent on this call.
            if (requestTypeInQueue.Count == 0)
            {
                return;
            }
            // The head batch's type picks the builder, which sets the gateway's fields and removes
            // the entries it covers from the queues.
            if (requestTypeInQueue[0] == Request.Read)
            {
                PrepareReadRequest();
            }
            else
            {
                PrepareWriteRequest();
            }
            // The same gateway object carries every frame, and its fields are changed only after a
            // reply has been processed and before the next send.
            commHandler.ProcessNewRequest(mbObject);
            requestInProcess = true;
        }

        /// <summary>
        /// Builds a modal Windows Forms error box from the gateway's last frame: the error name,
        /// the exception number for Modbus exception replies, the operation, the start address and
        /// a quantity. For operations other than reads, the quantity is the number of register
        /// values held by the gateway. MessageBox.Show returns only after the user closes the box,
        /// so the RequestHandler call that led here waits as well.
        /// </summary>
        private void ShowExceptionErrorMessage()
        {
            StringBuilder message = new StringBuilder();
            message.AppendLine(mbObject.Error.ToString());
            if (mbObject.Error == Modbus.ResponseError.EXCEPTION_ERROR)
            {
                message.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
            }
            message.AppendLine("Operation : " + mbObject.Operation.ToString());
            message.AppendLine("Start Address : " + mbObject.StartAddress.ToString());
            int quantity;
            if (mbObject.Operation == Modbus.RequestOpeartion.ReadDataValues)
            {
                quantity = mbObject.ReadQuantity;
            }
            else
            {
                quantity = mbObject.RegValues.Count;
            }
            message.AppendLine("Quantity : " + quantity.ToString());
            MessageBox.Show(message.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// On error, the batch is flagged as failed and the error counts toward the failed state:
        /// the third counted error marks the device failed and sets the gateway's Retrials to 0,
        /// and after that errors stay silent until a reply succeeds. The count returns to 3 only on
        /// recovery from the failed state, so successful replies in between do not reset it. Only
        /// exception and invalid-format errors before the third open a message box.
        /// </summary>
        private void ProcessResponse()
        {
            if (mbObject.Error != Modbus.ResponseError.NONE)
            {
                requestFailed = true;
                if (deviceFailed)
                {
                    return;
                }
                deviceFailCounter--;
                if (deviceFailCounter == 0)
                {
                    deviceFailed = true;
                    mbObject.Retrials = 0;
                    return;
                }
                if (mbObject.Error == Modbus.ResponseError.EXCEPTION_ERROR ||
                    mbObject.Error == Modbus.ResponseError.INVALID_PACKET_FORMAT)
                {
                    ShowExceptionErrorMessage();
                }
                return;
            }
            // Any good reply, including the single-coil probe sent while failed, ends the failed
            // state.
            if (deviceFailed)
            {
                deviceFailed = false;
                deviceFailCounter = 3;
                mbObject.Retrials = 2;
            }
            // Write replies carry no values to store.
            if (mbObject.Operation == Modbus.RequestOpeartion.WriteDataValues)
            {
                return;
            }
            // Each requested parameter's value sits at its address minus the frame's start
            // address. Example: a frame starting at address 1 with a parameter at 13 takes element
            // 12 of CoilValues or RegValues.
            for (int index = 0; index < readParaRequested.Count; index++)
            {
                ushort offset = (ushort)(readParaRequested[index].ModbusAddress - mbObject.StartAddress);
                if (mbObject.DataType == Modbus.RequestDataType.Coils || mbObject.DataType == Modbus.RequestDataType.DiscreteInputs)
                {
                    readParaRequested[index].ModbusValue = (ushort)(mbObject.CoilValues[offset] ? 1 : 0);
                }
                else
                {
                    readParaRequested[index].ModbusValue = mbObject.RegValues[offset];
                }
            }
        }
    }
}
