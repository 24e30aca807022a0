/*
 * Drives a multi-channel analog input device over Modbus. It builds one Parameters.Parameter per
 * device setting, gives each the limit and resolution delegates that depend on the model and on
 * the chosen input type, and moves those parameters to and from the device in batches. The public
 * calls WriteToDevice, ReadFromDevice and EnablePeriodicMonitoring only set flags. RequestHandler,
 * handed to the gateway as its request delegate, turns those flags into queued reads or writes,
 * sends one batch at a time through the single mbObject, and on each response copies values back
 * or updates the failure state. DeviceCommState stays InProgress until the last batch of a
 * caller-started request finishes and then becomes Over or Failed; periodic polls never change it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Modbus;
using Parameters;
using CIMPLUSDevice;

using System.Windows.Forms;

namespace Devices
{
    /// <summary>
    /// All state lives in plain fields that the public request methods and RequestHandler share.
    /// The public methods only raise flags, and RequestHandler is the only place that reads those
    /// flags, fills the queues and talks to mbObject.
    /// </summary>
    class CIMPLUS : IConfigurable
    {
        /// <summary>
        /// In Configuartion mode CreateChannelsAndMakeLists adds the full per-channel set of
        /// offsets, signal and range limits, alarm and clip settings. In Monitor mode the config
        /// list holds only resolution, input type, units and ambient.
        /// </summary>
        public enum Application { Monitor, Configuartion }
        /// <summary>
        /// The numeric order of these members is used as an array index in InputTypes and
        /// InputTypesTCE, so reordering them changes which label list each model shows.
        /// </summary>
        public enum CIMPLUSVersion { Thermocouples, RTDPt100, DCLinear, Universal }
        /// <summary>
        /// A member's position is the list index stored in inputType.Value. The limit methods test
        /// that raw number, so index 8 (DC_0_80_MV) is the only thermocouple-model input that
        /// follows the DC resolution and limit rules.
        /// </summary>
        public enum ThermocoupleInputType { TYPE_J, TYPE_K, TYPE_T, TYPE_R, TYPE_S, TYPE_B,TYPE_N, TYPE_J_RESERVED, DC_0_80_MV }
        public enum DCLinearInputType { DC_0_20_MA, DC_4_20_MA, DC_0_1P25V, DC_0_5V, DC_0_10V, DC_1_5V }
        /// <summary>
        /// Positions 0 to 8 are temperature inputs (thermocouples and RTD). Position 9 and above
        /// are DC signals, which is why the Universal branches in the limit and resolution methods
        /// test inputType &gt; 8 or &lt;= 8.
        /// </summary>
        public enum UniversalInputType { TYPE_J, TYPE_K, TYPE_T, TYPE_R, TYPE_S, TYPE_B, TYPE_N, TYPE_E, RTDPt100,
            DC_0_20_MA, DC_4_20_MA, DC_0_80_MV, DC_0_80_MV_RESERVED, DC_0_1P25V, DC_0_5V, DC_0_10V, DC_1_5V }
        /// <summary>
        /// The index stored in units.Value is compared with (int)degF in the temperature limit
        /// methods. Any value other than 1 is treated as Celsius.
        /// </summary>
        public enum TeperatureUnits { degC, degF }

        /// <summary>
        /// Overwritten by the constructor before CreateParameters runs, so this initial value only
        /// matters if that order changes.
        /// </summary>
        private CIMPLUSVersion version = CIMPLUSVersion.Universal;

        /// <summary>
        /// WriteToDevice and ReadFromDevice set InProgress. RequestHandler sets Over or Failed once
        /// the final batch of that request has been answered, or sets Over at once when a write
        /// finds nothing changed.
        /// </summary>
        public enum CommunicationState
        {
            Over,
            InProgress,
            Failed,
        }

        #region Device Specific Data

        private const ushort DEVICE_VERSION_INDX       = 0x0645;

        /// <summary>
        /// The PV register and the four alarm state words that follow are read on the periodic
        /// monitor path. Each alarm state word carries one bit per channel, which the status write
        /// vectors split up.
        /// </summary>
        private const ushort PV_BASE_ADR               = 0x0619;
        // Alarm State
        private const ushort A1ST_ADDRESS              = 0x0629;
        private const ushort A2ST_ADDRESS              = 0x062A;
        private const ushort A3ST_ADDRESS              = 0x062B;
        private const ushort A4ST_ADDRESS              = 0x062C;

        /// <summary>
        /// Holds the single device-wide ambient reading, read-only and shown with one decimal
        /// place.
        /// </summary>
        private const ushort AMB_ADDRESS               = 0x0052;

        // Input
        private const ushort INPT_BASE_ADR             = 0x0053;
        // Units
        private const ushort UNITS_BASE_ADR            = 0x0063;
        // DC_RESO
        private const ushort RSLN_BASE_ADR             = 0x0073;
        // RNGLO
        private const ushort RNGLO_BASE_ADR            = 0x0083;
        // RNGHI
        private const ushort RNGHI_BASE_ADR            = 0x0093;
        // SIGNAL LO
        private const ushort SIGLO_BASE_ADR            = 0x01F5;
        // SIGNAL HI 
        private const ushort SIGHI_BASE_ADR            = 0x0205;
        // OFST
        private const ushort OFST_BASE_ADR             = 0x00A3;

        // ALTYP
        private const ushort AL1TYPE_BASE_ADR          = 0x00B3;
        // AL1SP
        private const ushort AL1SP_BASE_ADR            = 0x00C3;
        // AL1HYS
        private const ushort AL1HYS_BASE_ADR           = 0x00D3;
        // AL1IHBT
        private const ushort AL1IHBT_BASE_ADR          = 0x00E3;

        // ALTYP
        private const ushort AL2TYPE_BASE_ADR          = 0x00F3;
        // AL2SP
        private const ushort AL2SP_BASE_ADR            = 0x0103;
        // AL2HYS
        private const ushort AL2HYS_BASE_ADR           = 0x0113;
        // AL2IHBT
        private const ushort AL2IHBT_BASE_ADR          = 0x0123;

        // ALTYP
        private const ushort AL3TYPE_BASE_ADR          = 0x0133;
        // AL3SP
        private const ushort AL3SP_BASE_ADR            = 0x0143;
        // AL3HYS
        private const ushort AL3HYS_BASE_ADR           = 0x0153;
        // AL3IHBT
        private const ushort AL3IHBT_BASE_ADR          = 0x0163;

        // ALTYP
        private const ushort AL4TYPE_BASE_ADR          = 0x0173;
        // AL4SP
        private const ushort AL4SP_BASE_ADR            = 0x0183;
        // AL4HYS
        private const ushort AL4HYS_BASE_ADR           = 0x0193;
        // AL4IHBT
        private const ushort AL4IHBT_BASE_ADR          = 0x01A3;

        // LCLPENBL
        private const ushort LCLPENBL_BASE_ADR         = 0x01B3;
        // LCLPVAL
        private const ushort LCLPVAL_BASE_ADR          = 0x01C3;
        // HCLPENBL
        private const ushort HCLPENBL_BASE_ADR         = 0x01D3;
        // HCLPVAL
        private const ushort HCLPVAL_BASE_ADR          = 0x01E3;

        #endregion
        
        // Constructor specific
        private int channelCount; // Valid values {1, 2, 4 or 8}
        /// <summary>
        /// Chosen once in the constructor; it decides how many parameters go into configParaList
        /// and so how many registers each write or full read covers.
        /// </summary>
        private Application application;
        
        // Device members
        private AnalogInput channel;
        /// <summary>
        /// One shared parameter rather than one per channel. It is added once to configParaList
        /// after the channel loop.
        /// </summary>
        Parameters.Parameter ambient;

        /// <summary>
        /// Only input index 7 depends on this: from 8 upward it gets its own temperature limits
        /// instead of the defaults.
        /// </summary>
        int firmwareVersion;

        /// <summary>
        /// Filled by ValueErrorHandler and emptied by GetParaValueErrors. It is cleared outright
        /// once it grows past 200 entries, so older messages can be lost.
        /// </summary>
        private List<string> errorMessage = new List<string>();
        
        // Request related data members
        private bool writeToDeviceRequest       = false;
        /// <summary>
        /// The two request flags are raised by the public methods and lowered by RequestHandler
        /// when it moves the parameters into the write or read queues.
        /// </summary>
        private bool readFromDeviceRequest      = false;
        /// <summary>
        /// Set when the batch being prepared empties its queues. It is acted on only after that
        /// batch's response arrives, where it ends the current entry of requestTypeInQueue.
        /// </summary>
        private bool lastRequest                = false;
        /// <summary>
        /// Set by ProcessResponse on any error response within a request. It decides between Failed
        /// and Over when the request ends and is then reset.
        /// </summary>
        private bool requestFailed              = false;
        /// <summary>
        /// Marks the read in progress as a monitoring poll, so its completion only clears this flag
        /// and leaves deviceCommState and ValueChanged flags alone.
        /// </summary>
        private bool periodicRequest            = false;

        #region Properties

        public CommunicationState DeviceCommState { get { return deviceCommState; } }

        /// <summary>
        /// Becomes true after deviceFailCountValue error responses and false again at the next
        /// successful response.
        /// </summary>
        public bool DeviceInCommError { get { return deviceFailed; } }

        public AnalogInput Channel { get { return channel; } }

        public double Ambient { get { return ambient.Value; } }

        public string AmbientString { get { return ambient.DataBaseValue; } }

        public int VersionIndex { get; set; }


        /// <summary>
        /// Returns the label list for the model set in the constructor. Each list's length matches
        /// the inputType limit set in CreateParameters: 9 thermocouple labels for a highest index
        /// of 8, 1 RTD label for 0, 6 DC labels for 5 and 17 universal labels for 16.
        /// </summary>
        public string[] InputTypes
        { 
            get
            {
                string[] thermocoupleTypes = { " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", " B Type TC", " N Type TC", " Reserved", " 0 - 80 mV" };                

                string[] rtdTypes = { " RTD Pt100" };

                string[] dcLinearTypes  = { " 0 - 20 mA", " 4 - 20 mA", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V" };

                string[] universalTypes = { " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", " B Type TC", " N Type TC", " Reserved",
                                            " RTD Pt100", " 0 - 20 mA", " 4 - 20 mA", " 0 - 80 mV", " Reserved", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V" };

                string[][] inputTypes = { thermocoupleTypes, rtdTypes, dcLinearTypes, universalTypes };

                return inputTypes[(int)version];
            }
        }


        /// <summary>
        /// Same lists as InputTypes except that position 7 is labelled as an E type thermocouple
        /// instead of Reserved.
        /// </summary>
        public string[] InputTypesTCE
        {
            get
            {
                string[] thermocoupleTypes = { " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", " B Type TC", " N Type TC", " E Type TC", " 0 - 80 mV" };

                string[] rtdTypes = { " RTD Pt100" };

                string[] dcLinearTypes = { " 0 - 20 mA", " 4 - 20 mA", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V" };

                string[] universalTypes = { " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", " B Type TC", " N Type TC", " E Type TC",
                                            " RTD Pt100", " 0 - 20 mA", " 4 - 20 mA", " 0 - 80 mV", " Reserved", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V" };

                string[][] inputTypes = { thermocoupleTypes, rtdTypes, dcLinearTypes, universalTypes };

                return inputTypes[(int)version];
            }
        }


        /// <summary>
        /// Order matches TeperatureUnits, so list index 1 is the Fahrenheit entry the limit methods
        /// test for.
        /// </summary>
        public string[] Units { get { return (new string[]{ " °C", " °F"} ); } }

        /// <summary>
        /// Three entries, matching the highest allowed index of 2 set on every alarm type
        /// parameter.
        /// </summary>
        public string[] AlarmTypes { get { return (new string[]{ " None", " Low", " High" }); } }

        /// <summary>
        /// Five entries, matching the dcResolution highest index of 4 and the five divisors in
        /// GetLimitForRangeHiLo.
        /// </summary>
        public string[] Resolutions { get { return (new string[] { " 1", " 0.1", " 0.01", " 0.001", "0.0001" }); } }

        #endregion

        // Input management
        const int periodicTimeValue = 40;
        /// <summary>
        /// Counted down by one on each RequestHandler call; a monitoring poll is queued only when
        /// it reaches zero.
        /// </summary>
        int periodicTimeCounter  = periodicTimeValue;

        const int deviceFailCountValue = 3;
        /// <summary>
        /// Error responses still allowed before the device is marked failed. It is only refilled
        /// when a success follows a failed state, so errors that are not consecutive also count
        /// down.
        /// </summary>
        int deviceFailCounter        = deviceFailCountValue;

        /// <summary>
        /// Sorted in CreateParameters. Writes take only entries with ValueChanged set, while a full
        /// read takes every entry.
        /// </summary>
        List<Parameters.Parameter> configParaList     = new List<Parameters.Parameter>();
        /// <summary>
        /// Read on every monitoring poll: the PV of each channel plus the four alarm state words.
        /// </summary>
        List<Parameters.Parameter> monitorParaList    = new List<Parameters.Parameter>();

        // The queue lists used to handle the modbus request's
        List<Parameters.Parameter> readRegQueue      = new List<Parameters.Parameter>();
        /// <summary>
        /// The prepare methods cut batches from the front of these lists. Coil queues are always
        /// emptied before register queues of the same kind.
        /// </summary>
        List<Parameters.Parameter> readCoilQueue     = new List<Parameters.Parameter>();
        List<Parameters.Parameter> writeRegQueue     = new List<Parameters.Parameter>();
        List<Parameters.Parameter> writeCoilQueue    = new List<Parameters.Parameter>();

        // New Added
        List<Parameters.Parameter> readParaRequested = new List<Parameters.Parameter>();

        /// <summary>
        /// FIFO of pending operations. The head decides whether RequestHandler prepares a read or a
        /// write batch, and it is removed only when that operation's last batch has been answered.
        /// </summary>
        List<Request>      requestTypeInQueue  = new List<Request>(); 
        
        enum Request { Read, Write }
        // To tell which request is being handled now
        bool                                     requestInProcess   = false;

        bool monitoringEnabled  = false;
        /// <summary>
        /// Measured in RequestHandler calls: EnablePeriodicMonitoring stores the caller's value
        /// times 40.
        /// </summary>
        int  interval           = 0;

        Modbus.CommunicationHandler commHandler;

        /// <summary>
        /// A single gateway object reused for every request, so its fields describe whichever batch
        /// was sent last until the next one is prepared.
        /// </summary>
        Modbus.ModbusSerialGateway mbObject;

        bool        deviceFailed        = false;
        CommunicationState deviceCommState = CommunicationState.Over;

        /// <summary>
        /// Fields are assigned before CreateParameters because parameter creation reads
        /// channelCount, version and application. The gateway is created and registered only when a
        /// communication handler is passed in.
        /// </summary>
        public CIMPLUS(int channels, int fwVersion, CIMPLUSVersion version, Application app, Modbus.CommunicationHandler commHandler = null, byte slaveID = 1)
        {
            channelCount        = channels;
            this.version        = version;
            application         = app;

            this.commHandler    = commHandler;
            firmwareVersion     = fwVersion;

            CreateParameters();

            // Register Serial service if commHandler not null
            if(commHandler != null)
            {
                mbObject                            = new Modbus.ModbusSerialGateway();
                mbObject.SlaveID                    = slaveID;
                mbObject.RequestHandlerDelegate     = new Modbus.RequestHandlingDelegate(this.RequestHandler);
                commHandler.RegisterForSerialService(mbObject);
            }
        }

        /// <summary>
        /// Ignored while monitoring is already on, so a new interval needs
        /// DisablePeriodicMonitoring first. An interval of 2 gives 80 handler calls between polls;
        /// 0 or a negative value is taken as 1, giving 40.
        /// </summary>
        public void EnablePeriodicMonitoring(int interval = 1)
        {
            if(!monitoringEnabled)
            {
                interval = interval <= 0 ? 1 : interval;
                this.interval          = interval * 40;
                // A counter of 1 makes the next RequestHandler call count down to zero and queue
                // the first poll right away.
                periodicTimeCounter    = 1;
                monitoringEnabled      = true;
            }
            
        }

        public void DisablePeriodicMonitoring()
        {
            // Queues and requests already built are left in place; only future polls stop.
            monitoringEnabled = false;
        }

        /// <summary>
        /// A call made while another caller-started request is InProgress is silently dropped and
        /// does not queue a second write.
        /// </summary>
        public void WriteToDevice()
        {
            if(deviceCommState != CommunicationState.InProgress)
            {
                writeToDeviceRequest  = true;
                deviceCommState       = CommunicationState.InProgress;
            }
        }
        
        /// <summary>
        /// Same rule as WriteToDevice: ignored while a request is InProgress.
        /// </summary>
        public void ReadFromDevice()
        {
            if(deviceCommState != CommunicationState.InProgress)
            {
                readFromDeviceRequest = true;
                deviceCommState       = CommunicationState.InProgress;
            }
        }

        #region paramter Creation

        /// <summary>
        /// Per-channel parameters are reached through the channel indexer. Each channel's PV goes
        /// to the monitor list and its settings to the config list, with the long block only in
        /// configuration mode. Ambient and the four alarm state words are then added once, outside
        /// the loop.
        /// </summary>
        private void CreateChannelsAndMakeLists()
        {
            for(int i = 0; i < channelCount; i++)
            {
                monitorParaList.Add(channel[i].pv);

                configParaList.Add(channel[i].dcResolution);
                configParaList.Add(channel[i].inputType);
                configParaList.Add(channel[i].units);

                if (application == Application.Configuartion)
                {
                    configParaList.Add(channel[i].zeroOffset);

                    configParaList.Add(channel[i].signalLow);
                    configParaList.Add(channel[i].signalHigh);
                    configParaList.Add(channel[i].rangeLow);
                    configParaList.Add(channel[i].rangeHigh);

                    configParaList.Add(channel[i].al1Type);
                    configParaList.Add(channel[i].al2Type);
                    configParaList.Add(channel[i].al3Type);
                    configParaList.Add(channel[i].al4Type);

                    configParaList.Add(channel[i].al1SP);
                    configParaList.Add(channel[i].al2SP);
                    configParaList.Add(channel[i].al3SP);
                    configParaList.Add(channel[i].al4SP);

                    configParaList.Add(channel[i].al1Hys);
                    configParaList.Add(channel[i].al2Hys);
                    configParaList.Add(channel[i].al3Hys);
                    configParaList.Add(channel[i].al4Hys);

                    configParaList.Add(channel[i].al1Inhibit);
                    configParaList.Add(channel[i].al2Inhibit);
                    configParaList.Add(channel[i].al3Inhibit);
                    configParaList.Add(channel[i].al4Inhibit);

                    configParaList.Add(channel[i].loClipEnable);
                    configParaList.Add(channel[i].hiClipEnable);

                    configParaList.Add(channel[i].loClipValue);
                    configParaList.Add(channel[i].hiClipValue);
                }


            }

            configParaList.Add(ambient);


            // These status words belong to the channel object as a whole, not to channel[i],
            // because one word holds the bits of every channel.
            monitorParaList.Add(channel.al1Status);
            monitorParaList.Add(channel.al2Status);
            monitorParaList.Add(channel.al3Status);
            monitorParaList.Add(channel.al4Status);

        }


        /// <summary>
        /// Sets up every parameter on the channel object: address, type, default, and fixed or
        /// delegate-based limits. It then builds and sorts the lists and seeds each config
        /// parameter with its default.
        /// </summary>
        private void CreateParameters()
        {
            channel         = new AnalogInput(channelCount);

            channel.pv              = new Parameters.Parameter();
            channel.pv.ModbusAddress = PV_BASE_ADR;
            channel.pv.Name = "PV";
            channel.pv.ReadOnly = true;
            channel.pv.DataType = Parameters.ParaType.NumericSigned;

            // The PV's shown resolution follows the input type, and its write vector turns
            // sentinel register values into error states.
            channel.pv.GetResolutionVector += GetInputTypeBasedResolution;
            channel.pv.ModbusWriteVector += _PVModbusWriteVector;

            channel.dcResolution                    = new Parameters.Parameter();
            channel.dcResolution.Name               = "DC Resolution";
            channel.dcResolution.DefaultValue       = 0;
            channel.dcResolution.ModbusAddress      = RSLN_BASE_ADR;
            channel.dcResolution.DataType           = Parameters.ParaType.ListItem;
            channel.dcResolution.HighCompareMode    = Comparison.WithDirectValue;
            // Highest list index 4, the last of the five Resolutions entries.
            channel.dcResolution.HighLimitValue     = 4;

            channel.inputType                       = new Parameters.Parameter();
            channel.inputType.Name                  = "Input Type";
            channel.inputType.ModbusAddress         = INPT_BASE_ADR;
            channel.inputType.DataType              = Parameters.ParaType.ListItem;
            channel.inputType.HighCompareMode       = Comparison.WithDirectValue;

            double lowLimit = 0, highLimit = 15;

            // In each case the variable named highLimit ends up as the default input index and
            // lowLimit as the highest allowed index. For example, Thermocouples gets default 1 and
            // highest 8, DCLinear default 4 and highest 5, and Universal keeps highLimit 15 as the
            // default with highest 16.
            switch (version)
            {
                case CIMPLUSVersion.Thermocouples:
                    highLimit                   = 1;
                    lowLimit                    = 8;
                    break;
                case CIMPLUSVersion.RTDPt100:
                    lowLimit = 0;
                    highLimit = 0;
                    break;
                case CIMPLUSVersion.DCLinear:
                    highLimit = 4;
                    lowLimit = 5;
                    break;
                case CIMPLUSVersion.Universal:
                    lowLimit = 16;
                    break;
                default:
                    break;
            }
            // TC0_RTD1_DC2_UNV3
            channel.inputType.DefaultValue          = highLimit;
            channel.inputType.HighLimitValue        = lowLimit;

            // Read-only, so it is never queued for writing, but it is still read on a full device
            // read because it sits in configParaList.
            ambient                     = new Parameters.Parameter();
            ambient.ModbusAddress       = AMB_ADDRESS;
            ambient.Name                = "AMBIENT";
            ambient.ReadOnly            = true;
            ambient.DataType            = Parameters.ParaType.NumericSigned;
            ambient.Resolution          = DecimalPoint.OnePlace;

            // Alarm Status
            channel.al1Status = new Parameters.Parameter();
            // Each alarm state parameter reads one register, and its write vector copies the
            // per-channel bits into channel[i].AL1Status to AL4Status.
            channel.al1Status.ModbusAddress = A1ST_ADDRESS;
            channel.al1Status.Name = "PVx_AL1";
            channel.al1Status.ReadOnly = true;
            channel.al1Status.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al1Status.ModbusWriteVector += _AL1StatusModbusWriteVector;

            channel.al2Status = new Parameters.Parameter();
            channel.al2Status.ModbusAddress = A2ST_ADDRESS;
            channel.al2Status.Name = "PVx_AL2";
            channel.al2Status.ReadOnly = true;
            channel.al2Status.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al2Status.ModbusWriteVector += _AL2StatusModbusWriteVector;

            channel.al3Status = new Parameters.Parameter();
            channel.al3Status.ModbusAddress = A3ST_ADDRESS;
            channel.al3Status.Name = "PVx_AL3";
            channel.al3Status.ReadOnly = true;
            channel.al3Status.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al3Status.ModbusWriteVector += _AL3StatusModbusWriteVector;

            channel.al4Status = new Parameters.Parameter();
            channel.al4Status.ModbusAddress = A4ST_ADDRESS;
            channel.al4Status.Name = "PVx_AL4";
            channel.al4Status.ReadOnly = true;
            channel.al4Status.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al4Status.ModbusWriteVector += _AL4StatusModbusWriteVector;

            channel.units                       = new Parameters.Parameter();
            channel.units.Name                  = " Temperature Units";
            channel.units.DefaultValue          = 0;
            channel.units.ModbusAddress         = UNITS_BASE_ADR;
            channel.units.DataType              = Parameters.ParaType.ListItem;
            channel.units.HighCompareMode       = Comparison.WithDirectValue;
            channel.units.HighLimitValue        = 1;

            // Signal Low and Signal High take their limits and shown resolution from the input
            // type through delegates, so the allowed span moves when the input type changes.
            channel.signalLow                        = new Parameters.Parameter();
            channel.signalLow.Name                   = "Signal Low";
            channel.signalLow.DefaultValue           = 0;
            channel.signalLow.ModbusAddress          = SIGLO_BASE_ADR;
            channel.signalLow.DataType               = Parameters.ParaType.NumericSigned;
            channel.signalLow.GetResolutionVector   += GetResolutionForSignalHiLo;
            channel.signalLow.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.signalLow.LowLimitDelegate      += GetLowLimitForSignalHiLo;
            channel.signalLow.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.signalLow.HighLimitDelegate     += GetHighLimitForSignalHiLo;

            channel.signalHigh                       = new Parameters.Parameter();
            channel.signalHigh.Name                  = "Signal High";
            channel.signalHigh.DefaultValue          = 10;
            channel.signalHigh.ModbusAddress         = SIGHI_BASE_ADR;
            channel.signalHigh.DataType              = Parameters.ParaType.NumericSigned;
            channel.signalHigh.GetResolutionVector  += GetResolutionForSignalHiLo;
            channel.signalHigh.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.signalHigh.LowLimitDelegate     += GetLowLimitForSignalHiLo;
            channel.signalHigh.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.signalHigh.HighLimitDelegate    += GetHighLimitForSignalHiLo;

            // The thermocouple model's only signal input is its 0 to 80 mV range, so the default
            // high signal is raised to that range's limit of 80.
            if (version == CIMPLUSVersion.Thermocouples)
            {
                channel.signalHigh.DefaultValue = 80;
            }

            // Range limits are ±30000 divided by the channel's DC resolution divisor, and the
            // shown resolution follows the input type.
            channel.rangeLow                        = new Parameters.Parameter();
            channel.rangeLow.Name                   = "Range Low";
            channel.rangeLow.DefaultValue           = 0;
            channel.rangeLow.ModbusAddress          = RNGLO_BASE_ADR;
            channel.rangeLow.DataType               = Parameters.ParaType.NumericSigned;
            channel.rangeLow.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.rangeLow.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.rangeLow.LowLimitDelegate      += GetLowLimitForRangeHiLo;
            channel.rangeLow.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.rangeLow.HighLimitDelegate     += GetHighLimitForRangeHiLo;

            channel.rangeHigh                       = new Parameters.Parameter();
            channel.rangeHigh.Name                  = "Range High";
            channel.rangeHigh.DefaultValue          = 1000;
            channel.rangeHigh.ModbusAddress         = RNGHI_BASE_ADR;
            channel.rangeHigh.DataType              = Parameters.ParaType.NumericSigned;
            channel.rangeHigh.GetResolutionVector  += GetInputTypeBasedResolution;
            channel.rangeHigh.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.LowLimitDelegate      += GetLowLimitForRangeHiLo;
            channel.rangeHigh.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.HighLimitDelegate     += GetHighLimitForRangeHiLo;

            // Zero offset shares the range limits, so it can span the full scaled ±30000.
            channel.zeroOffset                      = new Parameters.Parameter();
            channel.zeroOffset.Name                 = "Zero Offset";
            channel.zeroOffset.DefaultValue         = 0;
            channel.zeroOffset.ModbusAddress        = OFST_BASE_ADR;
            channel.zeroOffset.DataType             = Parameters.ParaType.NumericSigned;
            channel.zeroOffset.GetResolutionVector += GetInputTypeBasedResolution;
            channel.zeroOffset.LowCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.zeroOffset.LowLimitDelegate    += GetLowLimitForRangeHiLo;
            channel.zeroOffset.HighCompareMode      = Comparison.WithDelegateReturnedValue;
            channel.zeroOffset.HighLimitDelegate   += GetHighLimitForRangeHiLo;

            // Alarm types are list indexes 0 to 2 into AlarmTypes.
            channel.al1Type                 = new Parameters.Parameter();
            channel.al1Type.Name            = "Alarm-1 Type";
            channel.al1Type.DefaultValue    = 0;
            channel.al1Type.ModbusAddress   = AL1TYPE_BASE_ADR;
            channel.al1Type.DataType        = Parameters.ParaType.ListItem;
            channel.al1Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al1Type.HighLimitValue  = 2;

            channel.al2Type                 = new Parameters.Parameter();
            channel.al2Type.Name            = "Alarm-2 Type";
            channel.al2Type.DefaultValue    = 0;
            channel.al2Type.ModbusAddress   = AL2TYPE_BASE_ADR;
            channel.al2Type.DataType        = Parameters.ParaType.ListItem;
            channel.al2Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al2Type.HighLimitValue  = 2;

            channel.al3Type                 = new Parameters.Parameter();
            channel.al3Type.Name            = "Alarm-3 Type";
            channel.al3Type.DefaultValue    = 0;
            channel.al3Type.ModbusAddress   = AL3TYPE_BASE_ADR;
            channel.al3Type.DataType        = Parameters.ParaType.ListItem;
            channel.al3Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al3Type.HighLimitValue  = 2;

            channel.al4Type                 = new Parameters.Parameter();
            channel.al4Type.Name            = "Alarm-4 Type";
            channel.al4Type.DefaultValue    = 0;
            channel.al4Type.ModbusAddress   = AL4TYPE_BASE_ADR;
            channel.al4Type.DataType        = Parameters.ParaType.ListItem;
            channel.al4Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al4Type.HighLimitValue  = 2;

            // Set point limits come from the temperature tables for temperature inputs and from
            // the scaled ±30000 for DC inputs.
            channel.al1SP                        = new Parameters.Parameter();
            channel.al1SP.Name                   = "Alarm-1 SetPoint";
            channel.al1SP.DefaultValue           = 0;
            channel.al1SP.ModbusAddress          = AL1SP_BASE_ADR;
            channel.al1SP.DataType               = Parameters.ParaType.NumericSigned;
            channel.al1SP.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.al1SP.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.al1SP.LowLimitDelegate      += GetInputTypeBasedLowLimit;
            channel.al1SP.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al1SP.HighLimitDelegate     += GetInputTypeBasedHighLimit;

            channel.al2SP                        = new Parameters.Parameter();
            channel.al2SP.Name                   = "Alarm-2 SetPoint";
            channel.al2SP.DefaultValue           = 0;
            channel.al2SP.ModbusAddress          = AL2SP_BASE_ADR;
            channel.al2SP.DataType               = Parameters.ParaType.NumericSigned;
            channel.al2SP.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.al2SP.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.al2SP.LowLimitDelegate      += GetInputTypeBasedLowLimit;
            channel.al2SP.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al2SP.HighLimitDelegate     += GetInputTypeBasedHighLimit;

            channel.al3SP                        = new Parameters.Parameter();
            channel.al3SP.Name                   = "Alarm-3 SetPoint";
            channel.al3SP.DefaultValue           = 0;
            channel.al3SP.ModbusAddress          = AL3SP_BASE_ADR;
            channel.al3SP.DataType               = Parameters.ParaType.NumericSigned;
            channel.al3SP.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.al3SP.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.al3SP.LowLimitDelegate      += GetInputTypeBasedLowLimit;
            channel.al3SP.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al3SP.HighLimitDelegate     += GetInputTypeBasedHighLimit;

            channel.al4SP                        = new Parameters.Parameter();
            channel.al4SP.Name                   = "Alarm-4 SetPoint";
            channel.al4SP.DefaultValue           = 0;
            channel.al4SP.ModbusAddress          = AL4SP_BASE_ADR;
            channel.al4SP.DataType               = Parameters.ParaType.NumericSigned;
            channel.al4SP.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.al4SP.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.al4SP.LowLimitDelegate      += GetInputTypeBasedLowLimit;
            channel.al4SP.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al4SP.HighLimitDelegate     += GetInputTypeBasedHighLimit;

            // Hysteresis is unsigned and defaults to 2. Its limits come from the hysteresis
            // delegates, which treat DC inputs differently from temperature inputs.
            channel.al1Hys                       = new Parameters.Parameter();
            channel.al1Hys.Name                  = "Alarm-1 Hysteresis";
            channel.al1Hys.DefaultValue          = 2;
            channel.al1Hys.ModbusAddress         = AL1HYS_BASE_ADR;
            channel.al1Hys.DataType              = Parameters.ParaType.NumericUnsigned;
            channel.al1Hys.GetResolutionVector  += GetInputTypeBasedResolution;
            channel.al1Hys.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al1Hys.LowLimitDelegate     += GetLowLimitForAlarmHysteresis;
            channel.al1Hys.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.al1Hys.HighLimitDelegate    += GetHighLimitForAlarmHysteresis;

            channel.al2Hys                       = new Parameters.Parameter();
            channel.al2Hys.Name                  = "Alarm-2 Hysteresis";
            channel.al2Hys.DefaultValue          = 2;
            channel.al2Hys.ModbusAddress         = AL2HYS_BASE_ADR;
            channel.al2Hys.DataType              = Parameters.ParaType.NumericUnsigned;
            channel.al2Hys.GetResolutionVector  += GetInputTypeBasedResolution;
            channel.al2Hys.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al2Hys.LowLimitDelegate     += GetLowLimitForAlarmHysteresis;
            channel.al2Hys.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.al2Hys.HighLimitDelegate    += GetHighLimitForAlarmHysteresis;

            channel.al3Hys                       = new Parameters.Parameter();
            channel.al3Hys.Name                  = "Alarm-3 Hysteresis";
            channel.al3Hys.DefaultValue          = 2;
            channel.al3Hys.ModbusAddress         = AL3HYS_BASE_ADR;
            channel.al3Hys.DataType              = Parameters.ParaType.NumericUnsigned;
            channel.al3Hys.GetResolutionVector  += GetInputTypeBasedResolution;
            channel.al3Hys.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al3Hys.LowLimitDelegate     += GetLowLimitForAlarmHysteresis;
            channel.al3Hys.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.al3Hys.HighLimitDelegate    += GetHighLimitForAlarmHysteresis;

            channel.al4Hys                       = new Parameters.Parameter();
            channel.al4Hys.Name                  = "Alarm-4 Hysteresis";
            channel.al4Hys.DefaultValue          = 2;
            channel.al4Hys.ModbusAddress         = AL4HYS_BASE_ADR;
            channel.al4Hys.DataType              = Parameters.ParaType.NumericUnsigned;
            channel.al4Hys.GetResolutionVector  += GetInputTypeBasedResolution;
            channel.al4Hys.LowCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.al4Hys.LowLimitDelegate     += GetLowLimitForAlarmHysteresis;
            channel.al4Hys.HighCompareMode       = Comparison.WithDelegateReturnedValue;
            channel.al4Hys.HighLimitDelegate    += GetHighLimitForAlarmHysteresis;

            // Inhibit and clip enable flags are enable/disable values with no name and no limit
            // delegates.
            channel.al1Inhibit                          = new Parameters.Parameter();
            channel.al1Inhibit.DefaultValue             = 0;
            channel.al1Inhibit.ModbusAddress            = AL1IHBT_BASE_ADR;
            channel.al1Inhibit.DataType                 = Parameters.ParaType.EnblDsbl;

            channel.al2Inhibit                          = new Parameters.Parameter();
            channel.al2Inhibit.DefaultValue             = 0;
            channel.al2Inhibit.ModbusAddress            = AL2IHBT_BASE_ADR;
            channel.al2Inhibit.DataType                 = Parameters.ParaType.EnblDsbl;

            channel.al3Inhibit                          = new Parameters.Parameter();
            channel.al3Inhibit.DefaultValue             = 0;
            channel.al3Inhibit.ModbusAddress            = AL3IHBT_BASE_ADR;
            channel.al3Inhibit.DataType                 = Parameters.ParaType.EnblDsbl;

            channel.al4Inhibit                          = new Parameters.Parameter();
            channel.al4Inhibit.DefaultValue             = 0;
            channel.al4Inhibit.ModbusAddress            = AL4IHBT_BASE_ADR;
            channel.al4Inhibit.DataType                 = Parameters.ParaType.EnblDsbl;

            channel.loClipEnable                        = new Parameters.Parameter();
            channel.loClipEnable.DefaultValue           = 0;
            channel.loClipEnable.ModbusAddress          = LCLPENBL_BASE_ADR;
            channel.loClipEnable.DataType               = Parameters.ParaType.EnblDsbl;

            channel.hiClipEnable                        = new Parameters.Parameter();
            channel.hiClipEnable.DefaultValue           = 0;
            channel.hiClipEnable.ModbusAddress          = HCLPENBL_BASE_ADR;
            channel.hiClipEnable.DataType               = Parameters.ParaType.EnblDsbl;

            // Clip values use the same scaled ±30000 limits as the range settings.
            channel.loClipValue                        = new Parameters.Parameter();
            channel.loClipValue.Name                   = "Low Clip Value";
            channel.loClipValue.DefaultValue           = 0;
            channel.loClipValue.ModbusAddress          = LCLPVAL_BASE_ADR;
            channel.loClipValue.DataType               = Parameters.ParaType.NumericSigned;
            channel.loClipValue.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.loClipValue.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.loClipValue.LowLimitDelegate      += GetLowLimitForRangeHiLo;
            channel.loClipValue.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.loClipValue.HighLimitDelegate     += GetHighLimitForRangeHiLo;

            channel.hiClipValue                        = new Parameters.Parameter();
            channel.hiClipValue.Name                   = "High Clip Value";
            channel.hiClipValue.DefaultValue           = 1000;
            channel.hiClipValue.ModbusAddress          = HCLPVAL_BASE_ADR;
            channel.hiClipValue.DataType               = Parameters.ParaType.NumericSigned;
            channel.hiClipValue.GetResolutionVector   += GetInputTypeBasedResolution;
            channel.hiClipValue.LowCompareMode         = Comparison.WithDelegateReturnedValue;
            channel.hiClipValue.LowLimitDelegate      += GetLowLimitForRangeHiLo;
            channel.hiClipValue.HighCompareMode        = Comparison.WithDelegateReturnedValue;
            channel.hiClipValue.HighLimitDelegate     += GetHighLimitForRangeHiLo;

            // Must run after every parameter above is set up, since it adds those objects to the
            // lists.
            CreateChannelsAndMakeLists();

            // Sorted with Parameter's own ordering. The batching code measures address spans and
            // gaps from the front of each queue, so it relies on this order.
            monitorParaList.Sort();
            configParaList.Sort();

            // Each config parameter starts at its default and reports limit failures to
            // ValueErrorHandler. Writable ones are marked changed so the first WriteToDevice sends
            // every setting even if nothing was edited.
            foreach(Parameters.Parameter para in configParaList)
            {
                para.Value = para.DefaultValue;
                para.ValueErrorNotifyer += ValueErrorHandler;

                if(!para.ReadOnly)
                {
                    para.ValueChanged = true;
                }
            }

        }

        /// <summary>
        /// Gets the failing parameter and whether its low or high limit failed, and stores a
        /// readable line about it.
        /// </summary>
        private void ValueErrorHandler(Parameters.Parameter para, bool lowLimitFailed )
        {
            if(errorMessage.Count > 200)
            {
                errorMessage.Clear();
            }

            string noteString = lowLimitFailed ? "Low" : "High";

            // ChannelIndex is zero-based, so channel index 0 appears as "Channel 1".
            string message = para.Name + " for Channel " + (para.ChannelIndex + 1).ToString() + " failed " + noteString + " Limit Check";

            errorMessage.Add(message);
        }

        /// <summary>
        /// Returns a copy and empties the store, so each message is handed out once. Returns null,
        /// not an empty list, when there is nothing to report.
        /// </summary>
        public List<string> GetParaValueErrors()
        {
            if (errorMessage.Count != 0)
            {
                List<string> errors = new List<string>(errorMessage);
                errorMessage.Clear();
                return errors;
            }
            else
                return null;
        }

        // Limit Delegates
        double GetHighLimitForAlarmHysteresis(Parameters.Parameter parameter)
        {
            // The upper hysteresis limit is 30000 divided by a resolution divisor. Temperature
            // inputs are forced to resolution index 1, while DC inputs use the channel's
            // dcResolution.
            int index = parameter.ChannelIndex;
            int input = (int)channel[index].inputType.Value;
            int resolution = (int)channel[index].dcResolution.Value;

            switch (version)
            {
                case CIMPLUSVersion.RTDPt100:
                    resolution = 1;
                    break;
                case CIMPLUSVersion.Thermocouples:
                    if (input != 8)
                    {
                        resolution = 1;
                    }
                    break;
                case CIMPLUSVersion.Universal:
                    if(input <= 8)
                    {
                        resolution = 1;
                    }
                    break;
            }

            // With resolution index 1 this gives 30000 / 10 = 3000. A DC channel with dcResolution
            // 3 gives 30000 / 1000 = 30.
            return GetLimitForRangeHiLo(30000, resolution);
        }

        /// <summary>
        /// The smallest hysteresis is 0.1 for temperature inputs. For DC inputs it is one step at
        /// the channel's resolution, for example 1 / 100 = 0.01 at dcResolution 2.
        /// </summary>
        double GetLowLimitForAlarmHysteresis(Parameters.Parameter parameter)
        {
            double range = 0.1;

            int index = parameter.ChannelIndex;
            int inputType = (int)channel[index].inputType.Value;
            int resolution = (int)channel[index].dcResolution.Value;

            switch (version)
            {
                case CIMPLUSVersion.DCLinear:
                    range = GetLimitForRangeHiLo(1, resolution);
                    break;
                case CIMPLUSVersion.Thermocouples:
                    if(inputType == 8)
                        range =  GetLimitForRangeHiLo(1, resolution);
                    break;
                case CIMPLUSVersion.Universal:
                    if ( inputType > 8)
                        range = GetLimitForRangeHiLo(1, resolution);
                    break;
                default:
                    break;
            }

            return (range);
        }

        /// <summary>
        /// Upper temperature limit for an input index, chosen by units. Indexes without a case, and
        /// index 7 on firmware below 8, keep the 960 / 1760 defaults.
        /// </summary>
        double GetTemperatureHighLimit( int input, int units )
        {
            double degC = 960, degF = 1760;

            switch(input)
            {
                case 0:
                    break;
                case 1:
                    degC = 1376; degF = 2508;
                    break;
                case 2:
                    degC = 387; degF = 728;
                    break;
                case 3:
                    degC = 1771; degF = 3219;
                    break;
                case 4:
                    degC = 1768; degF = 3214;
                    break;
                case 5:
                    degC = 1826; degF = 3218;
                    break;
                case 6:
                    degC = 1314; degF = 2397;
                    break;
                case 7:
                    if(firmwareVersion >= 8)
                    {
                        degC = 1000; degF = 1832;
                    }
                    break;
                case 8:
                    degC = 600; degF = 1112;
                    break;
                default:
                    break;
            }

            // Units index 1 selects the Fahrenheit figure; any other value returns the Celsius
            // one.
            if(units == (int)TeperatureUnits.degF)
            {
                degC = degF;
            }

            return degC;
        }

        /// <summary>
        /// Lower temperature limit for an input index in the chosen units. Indexes without a case
        /// keep 0 °C / 32 °F.
        /// </summary>
        double GetTemperatureLowLimit(int input, int units)
        {
            double degC = 0, degF = 32;

            switch (input)
            {
                case 0:
                    break;
                case 1:
                case 2:
                    degC = -200; degF = -328;
                    break;
                case 7:
                    if(firmwareVersion >= 8)
                    {
                        degC = -200; degF = -328;
                    }
                    break;
                case 8:
                    degC = -199; degF = -328;
                    break;
                default:
                    break;
            }

            if (units == (int)TeperatureUnits.degF)
            {
                degC = degF;
            }

            return degC;
        }

        /// <summary>
        /// Lower limit for alarm set points. The temperature table value is computed first and then
        /// replaced for DC inputs by -30000 scaled by dcResolution, for example -300 at
        /// dcResolution 2.
        /// </summary>
        double GetInputTypeBasedLowLimit(Parameters.Parameter parameter)
        {
            int index       = parameter.ChannelIndex;
            int inputType   = (int)channel[index].inputType.Value;
            int units       = (int)channel[index].units.Value;
            int resolution  = (int)channel[index].dcResolution.Value;

            double limit    = GetTemperatureLowLimit(inputType, units);

            switch (version)
            {
                case CIMPLUSVersion.DCLinear:
                    limit = GetLimitForRangeHiLo(-30000, resolution);
                    break;
                case CIMPLUSVersion.RTDPt100:
                    // The RTD model stores input index 0, so index 8 (RTD Pt100 in the universal
                    // order) is passed explicitly to get its temperature limits.
                    limit = GetTemperatureLowLimit(8, units);
                    break;
                case CIMPLUSVersion.Thermocouples:
                    if(inputType == 8)
                        limit = GetLimitForRangeHiLo(-30000, resolution);
                    break;
                case CIMPLUSVersion.Universal:
                    if(inputType > 8 )
                        limit = GetLimitForRangeHiLo(-30000, resolution);
                    break;
                default:
                    break;

            }

            return limit;
        }
        /// <summary>
        /// Upper set point limit, the mirror of GetInputTypeBasedLowLimit, using the high
        /// temperature table and +30000 scaled for DC inputs.
        /// </summary>
        double GetInputTypeBasedHighLimit(Parameters.Parameter parameter)
        {
            int index       = parameter.ChannelIndex;
            int inputType   = (int)channel[index].inputType.Value;
            int units       = (int)channel[index].units.Value;
            int resolution  = (int)channel[index].dcResolution.Value;

            double limit    = GetTemperatureHighLimit(inputType, units);

            switch (version)
            {
                case CIMPLUSVersion.DCLinear:
                    limit = GetLimitForRangeHiLo(30000, resolution);
                    break;
                case CIMPLUSVersion.RTDPt100:
                    limit = GetTemperatureHighLimit(8, units);
                    break;
                case CIMPLUSVersion.Thermocouples:
                    if(inputType == 8 )
                        limit = GetLimitForRangeHiLo(30000, resolution);
                    break;
                case CIMPLUSVersion.Universal:
                    if (inputType > 8 )
                        limit = GetLimitForRangeHiLo(30000, resolution);
                    break;
                default:
                    break;
            }

            return limit;

        }

        /// <summary>
        /// Divides a raw limit by 10 to the power resoln, so -30000 at resoln 3 becomes -30. resoln
        /// must be 0 to 4 or the array lookup throws.
        /// </summary>
        double GetLimitForRangeHiLo(double limit, int resoln)
        {
            double[] decimalPlace = {1, 10, 100, 1000, 10000};
            limit /= decimalPlace[resoln];
            return limit;
        }

        /// <summary>
        /// Range low limit is -30000 scaled by the channel's DC resolution, whatever the input
        /// type.
        /// </summary>
        double GetLowLimitForRangeHiLo(Parameters.Parameter parameter)
        {
            int index       = parameter.ChannelIndex;
            int resolution  = (int)channel[index].dcResolution.Value;
            return GetLimitForRangeHiLo(-30000, resolution);
        }

        /// <summary>
        /// Range high limit is +30000 scaled the same way, for example 3000 at dcResolution 1.
        /// </summary>
        double GetHighLimitForRangeHiLo(Parameters.Parameter parameter)
        {
            int index       = parameter.ChannelIndex;
            int resolution  = (int)channel[index].dcResolution.Value;
            return GetLimitForRangeHiLo(30000, resolution);
        }

        /// <summary>
        /// Signal limits are shown with two decimals, or three for the 0 - 1.25 V, 0 - 5 V and 1 -
        /// 5 V inputs. Those are indexes 2, 3 and 5 on the DC model and 13, 14 and 16 on the
        /// universal model.
        /// </summary>
        DecimalPoint GetResolutionForSignalHiLo(Parameters.Parameter parameter)
        {
            int index   = parameter.ChannelIndex;
            int input   = (int)channel[index].inputType.Value;

            DecimalPoint resol = DecimalPoint.TwoPlaces;

            switch(version)
            {
                case CIMPLUSVersion.DCLinear:
                    if (input == 2 || input == 3 || input == 5)
                        resol = DecimalPoint.ThreePlaces;
                    break;
                case CIMPLUSVersion.Universal:
                    if (input == 13 || input == 14 || input == 16)
                        resol = DecimalPoint.ThreePlaces;
                    break;
                case CIMPLUSVersion.Thermocouples:
                case CIMPLUSVersion.RTDPt100:
                default:
                    break;
            }

            return resol;
        }

        /// <summary>
        /// The lowest allowed signal is 0, except 1 for the 1 - 5 V input and 4 for the 4 - 20 mA
        /// input, checked by index for each model.
        /// </summary>
        double GetLowLimitForSignalHiLo(Parameters.Parameter parameter)
        {
            double limit = 0;

            int index   = parameter.ChannelIndex;

            switch(version)
            {
                case CIMPLUSVersion.DCLinear:
                    if (channel[index].inputType.Value == 5)
                        limit = 1;
                    else if (channel[index].inputType.Value == 1)
                        limit = 4;
                    break;
                case CIMPLUSVersion.Universal:
                    if(channel[index].inputType.Value == 16)
                        limit = 1;
                    else if(channel[index].inputType.Value == 10)
                        limit = 4;
                    break;
                case CIMPLUSVersion.Thermocouples:
                case CIMPLUSVersion.RTDPt100:
                default:
                    break;
            }

            return limit;
        }
        /// <summary>
        /// The highest allowed signal defaults to 20, which covers the current inputs and any input
        /// without a case, and is raised or lowered per voltage input.
        /// </summary>
        double GetHighLimitForSignalHiLo(Parameters.Parameter parameter)
        {
            double limit = 20;
            
            int index   = parameter.ChannelIndex;
            int input = (int)channel[index].inputType.Value;

            switch(version)
            {
                case CIMPLUSVersion.DCLinear:
                    if (input == 2)
                        limit = 1.25;
                    else if (input == 5 || input == 3)
                        limit = 5;
                    else if (input == 4)
                        limit = 10;
                    break;
                case CIMPLUSVersion.Thermocouples:
                    if (input == 8)
                        limit = 80;
                    break;
                case CIMPLUSVersion.Universal:
                    // Universal indexes 11 and 12 (0 - 80 mV and the reserved slot after it) both
                    // allow up to 80.
                    if (input == 11 || input == 12)
                        limit = 80;
                    else if (input == 13)
                        limit = 1.25;
                    else if (input == 16 || input == 14)
                        limit = 5;
                    else if (input == 15)
                        limit = 10;
                    break;
                case CIMPLUSVersion.RTDPt100:
                default:
                    break;
            }

            return limit;
        }

        /// <summary>
        /// Shown resolution for values measured in process units: one decimal for temperature
        /// inputs, and the channel's dcResolution for DC inputs.
        /// </summary>
        DecimalPoint GetInputTypeBasedResolution(Parameters.Parameter parameter)
        {
            int index                   = parameter.ChannelIndex;
            DecimalPoint resolution     = DecimalPoint.OnePlace;

            switch (version)
            {
                case CIMPLUSVersion.DCLinear:
                    // The dcResolution list index is cast straight to DecimalPoint, so list
                    // position n is taken as DecimalPoint value n.
                    resolution = (DecimalPoint)(int)channel[index].dcResolution.Value;
                    break;

                case CIMPLUSVersion.Thermocouples:
                    if (channel[index].inputType.Value == 8)
                        resolution = (DecimalPoint)(int)channel[index].dcResolution.Value;
                    break;

                case CIMPLUSVersion.Universal:
                    if (channel[index].inputType.Value > 8)
                        resolution = (DecimalPoint)(int)channel[index].dcResolution.Value;
                    break;

                default:
                    break;
            }

            return resolution;
        }

        /// <summary>
        /// Receives the raw PV register word and returns it unchanged; it only sets para.ParaError.
        /// </summary>
        ushort _PVModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            // The word is read as signed 16-bit. -32768 marks under range, 32767 an open sensor
            // and 32752 (32767 - 15) over range; any other value clears the error.
            int val = (short)value;
            if (val == Int16.MinValue)
            {
                para.ParaError = ParaValueError.UnderRange;
            }
            else if(val == Int16.MaxValue)
            {
                para.ParaError = ParaValueError.SensorOpen;
            }
            else if(val == (Int16.MaxValue - 15))
            {
                para.ParaError = ParaValueError.OverRange;
            }
            else
            {
                para.ParaError = ParaValueError.None;
            }
            return value;
        }

        /// <summary>
        /// Splits the alarm 1 state word into one bit per channel. With 4 channels, a word of
        /// 0x0005 sets channels 0 and 2 to 1 and channels 1 and 3 to 0.
        /// </summary>
        ushort _AL1StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            // On a little-endian machine BitConverter gives the low byte first, so BitArray bit i
            // is bit i of the register word.
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int i = 0; i < channelCount; ++i)
            {
                channel[i].AL1Status.Value = bits.Get(i) ? 1 : 0;
            }

            return value;
        }

        /// <summary>
        /// Same bit split as alarm 1, written to each channel's AL2Status.
        /// </summary>
        ushort _AL2StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int i = 0; i < channelCount; ++i)
            {
                channel[i].AL2Status.Value = bits.Get(i) ? 1 : 0;
            }

            return value;
        }

        /// <summary>
        /// Same bit split as alarm 1, written to each channel's AL3Status.
        /// </summary>
        ushort _AL3StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int i = 0; i < channelCount; ++i)
            {
                channel[i].AL3Status.Value = bits.Get(i) ? 1 : 0;
            }

            return value;
        }

        /// <summary>
        /// Same bit split as alarm 1, written to each channel's AL4Status.
        /// </summary>
        ushort _AL4StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int i = 0; i < channelCount; ++i)
            {
                channel[i].AL4Status.Value = bits.Get(i) ? 1 : 0;
            }

            return value;
        }

        #endregion

        #region Request Processing

        // Private Members
        private void ReadCoils()
        {
            // Builds one coil read starting at the first queued address and covering as many
            // queued entries as fit within 2000 coils, gaps included.
            int startAddress = readCoilQueue[0].ModbusAddress;
            int quantity     = 1;

            int index        = readCoilQueue.Count - 1;

            // Scans back from the last entry until the span from the start fits. The first entry
            // alone gives span 1, so at least one entry is always taken.
            for(; index >= 0; --index)
            {
                quantity = readCoilQueue[index].ModbusAddress - startAddress + 1;

                if( quantity <= 2000 )
                {
                    break;
                }
            }

            // Remembers which parameters this batch covers; ProcessResponse uses this list to
            // place the returned values.
            readParaRequested.Clear();
            readParaRequested.AddRange(readCoilQueue.GetRange(0, index + 1));

            mbObject.Operation          = RequestOpeartion.ReadDataValues;
            mbObject.DataType           = Modbus.RequestDataType.Coils;
            mbObject.StartAddress       = (ushort)startAddress;
            mbObject.ReadQuantity       = (ushort)quantity;

            readCoilQueue.RemoveRange(0, index + 1);

            // Register reads still pending keep lastRequest clear, since PrepareReadRequest sends
            // them next.
            if(readCoilQueue.Count == 0 && readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Coil reads go first. Register reads then take as many queued entries as fit within 125
        /// registers counted from the first address, including unrequested registers in the gaps.
        /// </summary>
        private void PrepareReadRequest()
        {
            if(readCoilQueue.Count == 0)
            {
                int startAddress = readRegQueue[0].ModbusAddress;
                int quantity = 1;
                
                int index = readRegQueue.Count - 1;

                for (; index >= 0; --index )
                {
                    quantity = readRegQueue[index].ModbusAddress - startAddress + 1;

                    // Example: a first address of 0x0053 and a last of 0x0205 give 435 > 125, so
                    // the scan steps back to the furthest entry within 0x0053 to 0x00CF.
                    if (quantity <= 125)
                    {
                        break;
                    }
                }


                readParaRequested.Clear();
                readParaRequested.AddRange(readRegQueue.GetRange(0, index + 1));

                mbObject.Operation      = RequestOpeartion.ReadDataValues;
                mbObject.DataType       = Modbus.RequestDataType.HoldingRegisters;
                mbObject.StartAddress   = (ushort)startAddress;
                mbObject.ReadQuantity   = (ushort)quantity;

                readRegQueue.RemoveRange(0, index + 1);

                // The coil queue is already empty on this path, so an empty register queue means
                // this is the request's final batch.
                if(readRegQueue.Count == 0 )
                {
                    lastRequest = true;
                }
            }
            else
            {
                ReadCoils();
            }
        }

        /// <summary>
        /// Writes only a run of consecutive addresses. Queued coils at 10, 11, 12 and 15 send 3
        /// coils from 10 and leave 15 for the next batch.
        /// </summary>
        private void WriteCoils()
        {
            int startAddress = writeCoilQueue[0].ModbusAddress;
            int quantity     = 1;

            int index        = 0;

            for (; index < writeCoilQueue.Count; ++index )
            {
                quantity = ( writeCoilQueue[index].ModbusAddress - startAddress );

                // The loop stops at the first address gap or once 1968 coils are taken, so index
                // ends as the length of the consecutive run.
                if (quantity != index || (index + 1) > 1968)
                {
                    break;
                }
            }


            quantity = index;

            mbObject.Operation      = RequestOpeartion.WriteDataValues;
            mbObject.DataType       = Modbus.RequestDataType.Coils;
            mbObject.StartAddress   = (ushort)startAddress;

            mbObject.CoilValues.Clear();

            for(index = 0; index < quantity; ++index)
            {
                // Any nonzero ModbusValue is sent as an on coil.
                mbObject.CoilValues.Add(writeCoilQueue[index].ModbusValue == 0 ? false : true);
            }
                   
            writeCoilQueue.RemoveRange(0, quantity);

            if(writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        /// <summary>
        /// Coil writes go first. Register writes send the run of consecutive addresses at the front
        /// of the queue, at most 120 registers per batch; for example 0x0053, 0x0054 and 0x0063
        /// send two registers and leave 0x0063 for the next batch.
        /// </summary>
        private void PrepareWriteRequest()
        {
            if(writeCoilQueue.Count == 0)
            {
                int startAddress = writeRegQueue[0].ModbusAddress;
                int quantity     = 1;

                int index = 0;

                for (; index < writeRegQueue.Count; ++index )
                {
                    quantity = ( writeRegQueue[index].ModbusAddress - startAddress );

                    if (quantity != index || (index + 1) > 120)
                    {
                        break;
                    }
                }


                quantity = index;

                mbObject.Operation      = RequestOpeartion.WriteDataValues;
                mbObject.DataType       = Modbus.RequestDataType.HoldingRegisters;
                mbObject.StartAddress   = (ushort)startAddress;

                mbObject.RegValues.Clear();

                for(index = 0; index < quantity; ++index)
                {
                    mbObject.RegValues.Add(writeRegQueue[index].ModbusValue);
                }
                   
                writeRegQueue.RemoveRange(0, quantity);

                if(writeRegQueue.Count == 0 )
                {
                    lastRequest = true;
                }
            }
            else
            {
                WriteCoils();
            }
        }

        /// <summary>
        /// Called repeatedly through the gateway's delegate. Each call first finishes the batch in
        /// flight if its response has arrived, and returns early if it has not. It then queues new
        /// write, read or poll work and sends the next batch for the head of requestTypeInQueue.
        /// </summary>
        public void RequestHandler()
        {
            // The poll countdown keeps running even while a batch is in flight.
            if(periodicTimeCounter != 0)
            {
                 --periodicTimeCounter; 
            }
                

            // Only one batch is outstanding at a time, so nothing new is queued or sent until
            // mbObject reports the current one processed.
            if(requestInProcess)
            {
                if(mbObject.RequestProcessed)
                {
                    ProcessResponse();

                    mbObject.RequestProcessed   = false;
                    requestInProcess            = false;

                    // If last request set up to zero device communication state
                    if(lastRequest)
                    {
                        // A finished poll only clears its flag and leaves DeviceCommState as it
                        // was, so poll errors never show up as Failed.
                        if(periodicRequest)
                        {
                            periodicRequest = false;
                        }
                        else if(requestFailed)
                        {
                            deviceCommState = CommunicationState.Failed;
                        }
                        else
                        {
                            deviceCommState = CommunicationState.Over;
                            // Reset changed flag for all paras once they are read from device
                            if(requestTypeInQueue[0] == Request.Read)
                            {
                                // A completed caller-started read leaves the device and the
                                // parameters in step, so every change mark is cleared and the next
                                // write sends only later edits.
                                foreach(Parameters.Parameter para in configParaList)
                                {
                                    para.ValueChanged = false;
                                }
                            }
                        }

                        // Removing the finished operation lets the next queued read or write be
                        // prepared later in this same call.
                        requestTypeInQueue.RemoveAt(0);

                        lastRequest     = false;
                        requestFailed   = false;
                    }
                }
                else
                {
                    // Wait till request is over
                    return;
                }
            }

            // Check and process write request if any present in the queue
            if(writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest)
            {
                // A write is only built when both write queues are empty, so a new write request
                // is held until the previous write's batches have all been prepared.
                writeToDeviceRequest = false;

                bool paraChanged = false;

                foreach(Parameters.Parameter para in configParaList)
                {
                    if(para.ValueChanged)
                    {
                        paraChanged = true;
                        
                        // Parameters whose ModbusDataType is neither Coils nor HoldingRegisters
                        // are not queued, but their change mark is still cleared below.
                        if(para.ModbusDataType == RequestDataType.Coils)
                        {
                            writeCoilQueue.Add(para);
                        }
                        else if(para.ModbusDataType == RequestDataType.HoldingRegisters)
                        {
                            writeRegQueue.Add(para);
                        }

                        para.ValueChanged = false;
                    }
                }

                if(paraChanged)
                {
                    requestTypeInQueue.Add(Request.Write);
                }
                else
                {
                    // With nothing changed no request is sent and the caller's request ends as
                    // Over at once.
                    deviceCommState = CommunicationState.Over;
                }
            }

            // Fill all corresponding lists with paras if nothing present and a read all request is made
            if(readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest)
            {
                // A full read queues every config parameter, read-only ambient included. It is
                // queued after any write built in the same call, so written values are read back.
                readFromDeviceRequest = false;

                foreach(Parameters.Parameter para in configParaList)
                {
                    // Coils and the zero value of RequestDataType go to the coil queue; every
                    // other type is read as holding registers.
                    if(para.ModbusDataType == RequestDataType.Coils || para.ModbusDataType == 0)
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

            // Add monitor request on every interval 
            if(periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
            {
                // If Device failed increase read interval five times to allow connection and add pv
                // to request queue otherwise request monitor parameters
                if(deviceFailed)
                {
                    // While the device is failed only channel 0's PV is polled, and five times
                    // less often, for example every 200 calls at a 40-call interval.
                    readRegQueue.Add(channel[0].pv);
                    periodicTimeCounter = interval * 5;
                }
                else
                {
                    foreach(Parameters.Parameter para in monitorParaList)
                    {
                        if(para.ModbusDataType == RequestDataType.Coils || para.ModbusDataType == 0)
                        {
                            readCoilQueue.Add(para);
                        }
                        else
                        {
                            readRegQueue.Add(para);
                        }
                    }

                    // The countdown restarts only when a poll is queued, so polls are spaced from
                    // when they start, not from when they finish.
                    periodicTimeCounter = interval;
                }

                requestTypeInQueue.Add(Request.Read);
                // A poll is only queued when requestTypeInQueue is empty, so it always runs alone
                // and this flag applies to it alone.
                periodicRequest = true;
            }

            if(requestTypeInQueue.Count == 0)
            {
                return;
            }

            // Only the head operation is worked on; a write queued behind a read waits until all
            // read batches have been answered.
            if(requestTypeInQueue[0] == Request.Read)
            {
                PrepareReadRequest();
            }
            else
            {
                PrepareWriteRequest();
            }

            // mbObject was just filled by one of the prepare methods, and requestInProcess makes
            // later calls wait for its response.
            commHandler.ProcessNewRequest(mbObject);
            requestInProcess = true;
        }

        /// <summary>
        /// Collects the error, exception number, operation, start address and quantity of the last
        /// batch into one message box.
        /// </summary>
        private void ShowExceptionErrorMessage()
        {
            StringBuilder errMsgStr = new StringBuilder();

            errMsgStr.AppendLine(mbObject.Error.ToString());

            if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
            {
                errMsgStr.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
            }

            errMsgStr.AppendLine("Operation : " + mbObject.Operation.ToString());

            errMsgStr.AppendLine("Start Address : " + mbObject.StartAddress.ToString());

            int quantity;

            if(mbObject.Operation == RequestOpeartion.ReadDataValues)
            {
                quantity = mbObject.ReadQuantity;
            }
            else
            {
                // For any write the quantity shown is the number of register values in mbObject.
                quantity = mbObject.RegValues.Count;
            }

            errMsgStr.AppendLine("Quantity : " + quantity.ToString());

            // MessageBox.Show blocks until the user closes it, which holds up the RequestHandler
            // call that led here.
            MessageBox.Show(errMsgStr.ToString(), "Communication Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Handles the response to the batch just sent. Errors update the failure count and may
        /// show a message; a successful read copies each returned word or coil into the parameter
        /// that asked for it.
        /// </summary>
        private void ProcessResponse()
        {
            if(mbObject.Error != ResponseError.NONE)
            {
                requestFailed = true;
                
                // If device is in error do not update failure count
                if(deviceFailed)
                {
                    // Once the device is marked failed, further errors neither lower the counter
                    // nor show messages.
                    return;
                }

                // Counts down from 3, so the third error response since the last recovery marks
                // the device failed.
                --deviceFailCounter;

                if(deviceFailCounter == 0)
                {
                    // Retries are turned off while failed, so the slower single-PV polls fail
                    // quickly.
                    deviceFailed            = true;
                    mbObject.Retrials       = 0;
                    return;
                }

                
                // Protocol exceptions and malformed packets are shown to the user; time-outs and
                // failed responses only count toward the failure limit.
                switch (mbObject.Error)
                {
                    case ResponseError.EXCEPTION_ERROR:
                        ShowExceptionErrorMessage();
                        break;
                    case ResponseError.RESPONSE_FAILED:
                    case ResponseError.TIME_OUT:
                        break;
                    case ResponseError.INVALID_PACKET_FORMAT:
                        ShowExceptionErrorMessage();
                        break;
                    default:
                        return;
                }

                return;
            }
            
            // Reset all fail counters and retrials
            if(deviceFailed)
            {
                // Any successful response recovers the device, refills the error allowance and
                // sets retries back to 2.
                deviceFailed    = false;
                deviceFailCounter = deviceFailCountValue;
                mbObject.Retrials = 2;
            }
            
            // A write response carries no values to store.
            if (mbObject.Operation == RequestOpeartion.WriteDataValues)
            {
                return;
            }

            ushort Index = 0;

            for (int i = 0; i < readParaRequested.Count; ++i)
            {
                // Each parameter's offset from the batch start picks its slot in the response.
                // With a start of 0x0053, a parameter at 0x0063 takes element 16 and the
                // unrequested registers in between are ignored.
                Index = (ushort)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);

                if (mbObject.DataType == RequestDataType.Coils || mbObject.DataType == 0)
                {
                    readParaRequested[i].ModbusValue = (ushort)(mbObject.CoilValues[Index] ? 1 : 0);
                }
                else
                {
                    readParaRequested[i].ModbusValue = mbObject.RegValues[Index];
                }
            }
        }

        #endregion
    }
}
