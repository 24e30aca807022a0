/*
 * Models one multi-channel analog input unit reached over Modbus serial. It builds the per-channel
 * Parameter objects and gives them limits and decimal places that depend on the unit version,
 * input type, units and DC resolution. It also moves their values to and from the unit. Callers
 * ask for a transfer with ReadFromDevice or WriteToDevice, or turn on periodic monitoring, and
 * then watch DeviceCommState. The traffic itself happens in RequestHandler, which the gateway
 * calls back: each call finishes the previous reply, turns pending requests into queues and sends
 * one batched Modbus read or write. The request flags, the four transfer queues,
 * requestTypeInQueue and the failure counters form the state shared between the public request
 * methods and RequestHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Modbus;

namespace Devices
{
    /// <summary>
    /// One instance serves one slave address with channelCount channels. All channels share one
    /// version, so every version branch applies to each channel alike. Input type, units and DC
    /// resolution are looked up per channel through the parameter's ChannelIndex.
    /// </summary>
    internal class LORLENO : IConfigurable
    {
        #region Constants
        private const ushort DEVICE_VERSION_INDX = 1597;
        /// <summary>
        /// Register addresses on the unit. PV, ambient and the four alarm-status words are
        /// read-only; the rest are setup values. Because reads and writes are batched by address,
        /// the spacing of these addresses decides how many requests a transfer needs.
        /// </summary>
        private const ushort PV_BASE_ADR = 1561;
        /// <summary>
        /// Each of the four alarm-status registers is a unit-wide word with one bit per channel,
        /// split out by the matching _ALxStatusModbusWriteVector.
        /// </summary>
        private const ushort A1ST_ADDRESS = 1577;
        private const ushort A2ST_ADDRESS = 1578;
        private const ushort A3ST_ADDRESS = 1579;
        private const ushort A4ST_ADDRESS = 1580;
        /// <summary>
        /// Ambient is one value for the whole unit rather than one per channel.
        /// </summary>
        private const ushort AMB_ADDRESS = 82;
        private const ushort INPT_BASE_ADR = 83;    // Alarms and repeat set points & output forcing area. All unsigned type
        private const ushort UNITS_BASE_ADR = 99;   // Setup area
        private const ushort RSLN_BASE_ADR = 115;   // Setup area
        private const ushort RNGLO_BASE_ADR = 131;  // Input 1 setup area. Signed & 2's complement format.
        private const ushort RNGHI_BASE_ADR = 147;  // Input 1 setup area. Signed & 2's complement format.
        private const ushort SIGLO_BASE_ADR = 501;  // Input 1 setup area. Signed & 2's complement format.
        private const ushort SIGHI_BASE_ADR = 517;  // Input 1 setup area. Signed & 2's complement format.
        private const ushort OFST_BASE_ADR = 163;   // Input 1 setup area. Signed & 2's complement format.
        private const ushort AL1TYPE_BASE_ADR = 179;    // Alarms, repeat set point & output forcing area
        private const ushort AL1SP_BASE_ADR = 195;      // Alarms, repeat set point & output forcing area
        private const ushort AL1HYS_BASE_ADR = 211;     // Alarms, repeat set point & output forcing area
        private const ushort AL1IHBT_BASE_ADR = 227;    // Alarms, repeat set point & output forcing area
        private const ushort AL2TYPE_BASE_ADR = 243;    // Alarms, repeat set point & output forcing area
        private const ushort AL2SP_BASE_ADR = 259;      // Alarms, repeat set point & output forcing area
        private const ushort AL2HYS_BASE_ADR = 275;     // Alarms, repeat set point & output forcing area
        private const ushort AL2IHBT_BASE_ADR = 291;    // Alarms, repeat set point & output forcing area
        private const ushort AL3TYPE_BASE_ADR = 307;    // Alarms, repeat set point & output forcing area
        private const ushort AL3SP_BASE_ADR = 323;      // Alarms, repeat set point & output forcing area
        private const ushort AL3HYS_BASE_ADR = 339;     // Alarms, repeat set point & output forcing area
        private const ushort AL3IHBT_BASE_ADR = 355;    // Alarms, repeat set point & output forcing area
        private const ushort AL4TYPE_BASE_ADR = 371;    // Alarms, repeat set point & output forcing area
        private const ushort AL4SP_BASE_ADR = 387;      // Alarms, repeat set point & output forcing area
        private const ushort AL4HYS_BASE_ADR = 403;     // Alarms, repeat set point & output forcing area
        private const ushort AL4IHBT_BASE_ADR = 419;    // Alarms, repeat set point & output forcing area
        private const ushort LCLPENBL_BASE_ADR = 435;   // Alarms, repeat set point & output forcing area
        private const ushort LCLPVAL_BASE_ADR = 451;    // Alarms, repeat set point & output forcing area. Input 1 setup area. Signed & 2's complement format.
        private const ushort HCLPENBL_BASE_ADR = 467;   // Alarms, repeat set point & output forcing area
        private const ushort HCLPVAL_BASE_ADR = 483;    // Alarms, repeat set point & output forcing area. Input 1 setup area. Signed & 2's complement format.
        #endregion

        #region Enumerations
        /// <summary>
        /// Unit variant. Its value picks the list returned by InputTypes and the branch taken in
        /// most limit and resolution helpers below.
        /// </summary>
        public enum LORLENOVersion
        {
            Thermocouples,
            RTDPt100,
            DCLinear,
            Universal
        }
        /// <summary>
        /// Configuartion adds the full set of setup, alarm and clip parameters to configParaList;
        /// Monitor keeps only DC resolution, input type, units and ambient there.
        /// </summary>
        public enum Application
        {
            Monitor,
            Configuartion
        }
        /// <summary>
        /// InProgress is set when ReadFromDevice or WriteToDevice accepts a request. RequestHandler
        /// changes it to Over or Failed after the last batch of that request; periodic polls never
        /// change it.
        /// </summary>
        public enum CommunicationState
        {
            Over,
            InProgress,
            Failed
        }
        /// <summary>
        /// Compared numerically with a channel's inputType.Value on the DCLinear version: 0–20 mA
        /// is 0 and 1–5 V is 5, which is that version's input type high limit.
        /// </summary>
        public enum DCLinearInputType
        {
            DC_0_20_MA,
            DC_4_20_MA,
            DC_0_1P25V,
            DC_0_5V,
            DC_0_10V,
            DC_1_5V
        }
        /// <summary>
        /// Entries of requestTypeInQueue; the head entry decides whether the next batch is prepared
        /// from the read queues or the write queues.
        /// </summary>
        private enum Request
        {
            Read,
            Write
        }
        /// <summary>
        /// degF is 1 and is tested against units.Value; any other units value yields the Celsius
        /// limits.
        /// </summary>
        public enum TeperatureUnits
        {
            degC,
            degF
        }
        /// <summary>
        /// The order is relied on: TYPE_J is 0 and DC_0_80_MV is 8. Eight is the input type high
        /// limit for the Thermocouples version, and DC_0_80_MV is the only entry there treated as a
        /// linear millivolt input.
        /// </summary>
        public enum ThermocoupleInputType
        {
            TYPE_J,
            TYPE_K,
            TYPE_T,
            TYPE_R,
            TYPE_S,
            TYPE_B,
            TYPE_N,
            TYPE_J_RESERVED,
            DC_0_80_MV
        }
        /// <summary>
        /// Temperature inputs occupy 0 to 8 (RTDPt100) and DC inputs 9 to 16, so the helpers test
        /// inputType &gt; RTDPt100 to choose DC handling. DC_0_10V is 15, the default type for this
        /// version.
        /// </summary>
        public enum UniversalInputType
        {
            TYPE_J,
            TYPE_K,
            TYPE_T,
            TYPE_R,
            TYPE_S,
            TYPE_B,
            TYPE_N,
            TYPE_J_RESERVED,
            RTDPt100,
            DC_0_20_MA,
            DC_4_20_MA,
            DC_0_80_MV,
            DC_0_80_MV_RESERVED,
            DC_0_1P25V,
            DC_0_5V,
            DC_0_10V,
            DC_1_5V
        }
        #endregion

        #region InternalVariables
        /// <summary>
        /// Bounds each per-channel loop and the number of bits used from each alarm-status word.
        /// </summary>
        private int channelCount;
        private Application application;
        /// <summary>
        /// CreateParameters sets up the top-level members of this object, and the lists are then
        /// filled from the indexed channel[i] members.
        /// </summary>
        private LORLENODevice.AnalogInput channel;
        private Parameters.Parameter ambient;

        /// <summary>
        /// writeToDeviceRequest and readFromDeviceRequest hold a user request until RequestHandler
        /// queues it. lastRequest marks that the batch on the line empties its queues.
        /// requestFailed remembers an error in any batch of the current request. periodicRequest
        /// marks the current read as a monitoring poll, so its end leaves deviceCommState alone.
        /// </summary>
        private bool writeToDeviceRequest = false,
            readFromDeviceRequest = false, lastRequest = false, requestFailed = false, periodicRequest = false;
        private CommunicationHandler commHandler = null;
        /// <summary>
        /// One gateway object is reused for every request. Its Operation, DataType, StartAddress,
        /// quantity and value lists are overwritten each time a batch is prepared, and
        /// ProcessResponse reads the reply back from it.
        /// </summary>
        private ModbusSerialGateway mbObject = null;

        private LORLENOVersion version = LORLENOVersion.Universal;
        private bool monitoringEnabled = false;
        /// <summary>
        /// interval is the number of RequestHandler calls between polls, 40 per unit given to
        /// EnablePeriodicMonitoring. periodicTimeCounter counts those calls down. deviceFailCounter
        /// counts the errors left before the unit is marked failed.
        /// </summary>
        private int interval = 0, periodicTimeCounter = 40, deviceFailCounter = 3;
        /// <summary>
        /// Limit-check failures collected by ValueErrorHandler until GetParaValueErrors drains
        /// them.
        /// </summary>
        private List<string> errorMessage = new List<string>();
        /// <summary>
        /// configParaList is what ReadFromDevice reads and what WriteToDevice scans for changed
        /// values; monitorParaList is what a periodic poll reads.
        /// </summary>
        private List<Parameters.Parameter> configParaList = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> monitorParaList = new List<Parameters.Parameter>();
        /// <summary>
        /// Pending transfers split by Modbus data type; each prepared batch removes its entries
        /// from the front.
        /// </summary>
        private List<Parameters.Parameter> readRegQueue = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> readCoilQueue = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> writeRegQueue = new List<Parameters.Parameter>();
        private List<Parameters.Parameter> writeCoilQueue = new List<Parameters.Parameter>();
        /// <summary>
        /// Parameters covered by the read now on the line, kept so ProcessResponse can map each one
        /// to its offset in the reply.
        /// </summary>
        private List<Parameters.Parameter> readParaRequested = new List<Parameters.Parameter>();
        /// <summary>
        /// FIFO of pending operations; the head is removed only once the reply to its last batch
        /// has been handled.
        /// </summary>
        private List<Request> requestTypeInQueue = new List<Request>();
        /// <summary>
        /// True from sending a batch until its reply is handled, so RequestHandler sends nothing
        /// new in between.
        /// </summary>
        private bool requestInProcess = false;
        /// <summary>
        /// Set after repeated errors; while set, polls shrink to one PV read at a slower rate.
        /// </summary>
        private bool deviceFailed = false;
        private CommunicationState deviceCommState = CommunicationState.Over;
        #endregion

        public CommunicationState DeviceCommState { get { return deviceCommState; } }
        public bool DeviceInCommError { get { return deviceFailed; } }
        public LORLENODevice.AnalogInput Channel { get { return channel; } }
        /// <summary>
        /// Ambient sits in configParaList and not in monitorParaList, so ReadFromDevice updates
        /// these two values but periodic polls do not.
        /// </summary>
        public double Ambient { get { return ambient.Value; } }
        public string AmbientString { get { return ambient.DataBaseValue; } }
        public int VersionIndex { get; set; }
        /// <summary>
        /// Display names for this version's input types. Each array has one entry more than the
        /// input type high limit set in CreateParameters: 9, 1, 6 and 17 entries for high limits 8,
        /// 0, 5 and 16.
        /// </summary>
        public string[] InputTypes
        {
            get
            {
                string[] TIN =
                {
                    " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC",
                    " B Type TC", " N Type TC", " Reserved", " 0 - 80 mV"
                };
                string[] RIN =
                {
                    " RTD Pt100"
                };
                string[] LIN =
                {
                    " 0 - 20 mA", " 4 - 20 mA", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V"
                };
                string[] UIN =
                {
                    " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC",
                    " B Type TC", " N Type TC", " Reserved", " RTD Pt100", " 0 - 20 mA", " 4 - 20 mA",
                    " 0 - 80 mV", " Reserved", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V"
                };
                // This order must match LORLENOVersion, because the version is used as the index.
                string[][] Type = {TIN,RIN,LIN,UIN};
                return Type[(int)version];
            }
        }
        /// <summary>
        /// Lists for the ListItem parameters. Units matches the units high limit of 1 and
        /// AlarmTypes the alarm type high limit of 2. Resolutions matches the DC resolution high
        /// limit of 4 and the five divisors in GetLimitForRangeHiLo.
        /// </summary>
        public string[] Units { get { return new string[] { " °C", " °F" }; } }
        public string[] AlarmTypes { get { return new string[] { " None", " Low", " High" }; } }
        public string[] Resolutions { get { return new string[] { " 1", " 0.1", " 0.01", " 0.001", "0.0001" }; } }

        /// <summary>
        /// Parameters are created before any gateway, so their limit and resolution delegates work
        /// even without a handler. With no handler, no gateway is made and RequestHandler is not
        /// wired to anything.
        /// </summary>
        public LORLENO(int channels, LORLENOVersion version, Application app, CommunicationHandler commHandler = null, byte slaveID = 1)
        {
            channelCount = channels;
            this.version = version;
            application = app;
            this.commHandler = commHandler;
            CreateParameters();
            
            if(commHandler != null)
            {
                // The gateway carries the slave address and calls RequestHandler back. Registering
                // it with the handler comes last, after the callback is set.
                mbObject = new ModbusSerialGateway();
                mbObject.SlaveID = slaveID;
                mbObject.RequestHandlerDelegate = RequestHandler;
                commHandler.RegisterForSerialService(mbObject);
            }
        }
        /// <summary>
        /// Creates channel Instances, and based on 'application' , adds Parameters to the lists, so that they can be used later.
        /// </summary>
        private void CreateChannelsAndMakeLists()
        {
            // Every channel adds its PV to the monitor list and its resolution, input type and
            // units to the config list. So even a Monitor instance can read the values that the
            // scaling helpers depend on.
            for (int i = 0; i < channelCount; i++)
            {
                //Allways readable monitoring are added to config list beacuse this list is readble based on request
                monitorParaList.Add(channel[i].pv);
                configParaList.Add(channel[i].dcResolution);
                configParaList.Add(channel[i].inputType);
                configParaList.Add(channel[i].units);

                // In Monitor use the setup, alarm and clip parameters still exist and keep their
                // delegates. They are never read or written, and their defaults are not applied.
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
            // Ambient and the four alarm-status words are unit-wide, so each is added once after
            // the loop. The status words go to the monitor list and are split per channel when
            // read.
            configParaList.Add(ambient);
            monitorParaList.Add(channel.al1Status);
            monitorParaList.Add(channel.al2Status);
            monitorParaList.Add(channel.al3Status);
            monitorParaList.Add(channel.al4Status);
        }
        /// <summary>
        /// Creates all the Parameters
        /// </summary>
        private void CreateParameters()
        {
            //Making channel array instance
            channel = new LORLENODevice.AnalogInput(channelCount);

            //Setting the parameters for all the channels
            channel.pv = new Parameters.Parameter();
            // PV is read-only and its raw word passes through _PVModbusWriteVector, which flags
            // sensor and range conditions. Its decimal places follow the input type.
            channel.pv.ModbusAddress = PV_BASE_ADR;
            channel.pv.Name = "PV";
            channel.pv.ReadOnly = true;
            channel.pv.DataType = Parameters.ParaType.NumericSigned;
            channel.pv.GetResolutionVector += GetInputTypeBasedResolution;
            channel.pv.ModbusWriteVector += _PVModbusWriteVector;

            // The DC resolution value 0 to 4 indexes the divisor table in GetLimitForRangeHiLo and
            // is cast to DecimalPoint for DC inputs.
            channel.dcResolution = new Parameters.Parameter();
            channel.dcResolution.Name = "DC Resolution";
            channel.dcResolution.DefaultValue = 0;
            channel.dcResolution.ModbusAddress = RSLN_BASE_ADR;
            channel.dcResolution.DataType = Parameters.ParaType.ListItem;
            channel.dcResolution.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.dcResolution.HighLimitValue = 4;

            channel.inputType = new Parameters.Parameter();
            channel.inputType.Name = "Input Type";
            channel.inputType.ModbusAddress = INPT_BASE_ADR;
            channel.inputType.DataType = Parameters.ParaType.ListItem;
            channel.inputType.HighCompareMode = Parameters.Comparison.WithDirectValue;
            // defaultValue starts at 15, which is UniversalInputType.DC_0_10V, so the Universal
            // case only sets the high limit. Every version's high limit is the last index of its
            // InputTypes list.
            double defaultValue = 15, highLimit = 0;
            switch(version)
            {
                case LORLENOVersion.Thermocouples:
                    defaultValue = (double)ThermocoupleInputType.TYPE_K;
                    highLimit = (double)ThermocoupleInputType.DC_0_80_MV;
                    break;
                // The RTD version has a single input type, so both the default and the high limit
                // are 0.
                case LORLENOVersion.RTDPt100:
                    defaultValue = 0;
                    highLimit = 0;
                    break;
                case LORLENOVersion.DCLinear:
                    defaultValue = (double)DCLinearInputType.DC_0_10V;
                    highLimit = (double)DCLinearInputType.DC_1_5V;
                    break;
                case LORLENOVersion.Universal:
                    highLimit = (double)UniversalInputType.DC_1_5V;
                    break;
            }
            channel.inputType.DefaultValue = defaultValue;
            channel.inputType.HighLimitValue = highLimit;

            // Ambient has a fixed one-decimal resolution and, unlike the channel values, no
            // resolution or limit delegates.
            ambient = new Parameters.Parameter();
            ambient.ModbusAddress = AMB_ADDRESS;
            ambient.Name = "AMBIENT";
            ambient.ReadOnly = true;
            ambient.DataType = Parameters.ParaType.NumericSigned;
            ambient.Resolution = Parameters.DecimalPoint.OnePlace;

            // Each alarm-status parameter holds a unit-wide word. The ModbusWriteVector attached
            // to it takes the raw word and sets the per-channel AL1Status to AL4Status values bit
            // by bit.
            channel.al1Status = new Parameters.Parameter();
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

            //Setting the parameters for configuration and monitoring 
            channel.units = new Parameters.Parameter();
            channel.units.Name = " Temperature Units";
            channel.units.DefaultValue = 0;
            channel.units.ModbusAddress = UNITS_BASE_ADR;
            channel.units.DataType = Parameters.ParaType.ListItem;
            channel.units.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.units.HighLimitValue = 1;

            // Signal low and high share one set of delegates. Decimal places come from
            // GetResolutionForSignalHiLo, and bounds come from the electrical span of the current
            // input type, e.g. 4 to 20 for 4–20 mA.
            channel.signalLow = new Parameters.Parameter();
            channel.signalLow.Name = "Signal Low";
            channel.signalLow.DefaultValue = 0;
            channel.signalLow.ModbusAddress = SIGLO_BASE_ADR;
            channel.signalLow.DataType = Parameters.ParaType.NumericSigned;
            channel.signalLow.GetResolutionVector += GetResolutionForSignalHiLo;
            channel.signalLow.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.signalLow.LowLimitDelegate += GetLowLimitForSignalHiLo;
            channel.signalLow.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.signalLow.HighLimitDelegate += GetHighLimitForSignalHiLo;

            channel.signalHigh = new Parameters.Parameter();
            channel.signalHigh.Name = "Signal High";
            channel.signalHigh.DefaultValue = 10;
            channel.signalHigh.ModbusAddress = SIGHI_BASE_ADR;
            channel.signalHigh.DataType = Parameters.ParaType.NumericSigned;
            channel.signalHigh.GetResolutionVector += GetResolutionForSignalHiLo;
            channel.signalHigh.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.signalHigh.LowLimitDelegate += GetLowLimitForSignalHiLo;
            channel.signalHigh.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.signalHigh.HighLimitDelegate += GetHighLimitForSignalHiLo;
            // 80 is the top of the 0–80 mV span, the only signal-scaled input on the Thermocouples
            // version.
            if(version == LORLENOVersion.Thermocouples)
            {
                channel.signalHigh.DefaultValue = 80; //cos of this specialty signalHigh cannot be initialized outside the constructor
            }

            // Range, zero offset and both clip values take bounds of ±30000 scaled by the
            // channel's DC resolution, e.g. ±300 at resolution 2. Their decimal places come from
            // the input type.
            channel.rangeLow = new Parameters.Parameter();
            channel.rangeLow.Name = "Range Low";
            channel.rangeLow.DefaultValue = 0;
            channel.rangeLow.ModbusAddress = RNGLO_BASE_ADR;
            channel.rangeLow.DataType = Parameters.ParaType.NumericSigned;
            channel.rangeLow.GetResolutionVector += GetInputTypeBasedResolution;
            channel.rangeLow.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.rangeLow.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.rangeLow.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.rangeLow.HighLimitDelegate += GetHighLimitForRangeHiLo;

            channel.rangeHigh = new Parameters.Parameter();
            channel.rangeHigh.Name = "Range High";
            channel.rangeHigh.DefaultValue = 1000;
            channel.rangeHigh.ModbusAddress = RNGHI_BASE_ADR;
            channel.rangeHigh.DataType = Parameters.ParaType.NumericSigned;
            channel.rangeHigh.GetResolutionVector += GetInputTypeBasedResolution;
            channel.rangeHigh.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.rangeHigh.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.HighLimitDelegate += GetHighLimitForRangeHiLo;
            
            channel.zeroOffset = new Parameters.Parameter();
            channel.zeroOffset.Name = "Zero Offset";
            channel.zeroOffset.DefaultValue = 0;
            channel.zeroOffset.ModbusAddress = OFST_BASE_ADR;
            channel.zeroOffset.DataType = Parameters.ParaType.NumericSigned;
            channel.zeroOffset.GetResolutionVector += GetInputTypeBasedResolution;
            channel.zeroOffset.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.zeroOffset.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.zeroOffset.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.zeroOffset.HighLimitDelegate += GetHighLimitForRangeHiLo;

            channel.al1Type = new Parameters.Parameter();
            channel.al1Type.Name = "Alarm-1 Type";
            channel.al1Type.DefaultValue = 0;
            channel.al1Type.ModbusAddress = AL1TYPE_BASE_ADR;
            channel.al1Type.DataType = Parameters.ParaType.ListItem;
            channel.al1Type.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.al1Type.HighLimitValue = 2;

            channel.al2Type = new Parameters.Parameter();
            channel.al2Type.Name = "Alarm-2 Type";
            channel.al2Type.DefaultValue = 0;
            channel.al2Type.ModbusAddress = AL2TYPE_BASE_ADR;
            channel.al2Type.DataType = Parameters.ParaType.ListItem;
            channel.al2Type.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.al2Type.HighLimitValue = 2;

            channel.al3Type = new Parameters.Parameter();
            channel.al3Type.Name = "Alarm-3 Type";
            channel.al3Type.DefaultValue = 0;
            channel.al3Type.ModbusAddress = AL3TYPE_BASE_ADR;
            channel.al3Type.DataType = Parameters.ParaType.ListItem;
            channel.al3Type.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.al3Type.HighLimitValue = 2;

            channel.al4Type = new Parameters.Parameter();
            channel.al4Type.Name = "Alarm-4 Type";
            channel.al4Type.DefaultValue = 0;
            channel.al4Type.ModbusAddress = AL4TYPE_BASE_ADR;
            channel.al4Type.DataType = Parameters.ParaType.ListItem;
            channel.al4Type.HighCompareMode = Parameters.Comparison.WithDirectValue;
            channel.al4Type.HighLimitValue = 2;

            // Alarm set points are bounded by the sensor span of the current input type and units
            // for temperature inputs, or by ±30000 scaled by DC resolution for DC inputs.
            channel.al1SP = new Parameters.Parameter();
            channel.al1SP.Name = "Alarm-1 SetPoint";
            channel.al1SP.DefaultValue = 0;
            channel.al1SP.ModbusAddress = AL1SP_BASE_ADR;
            channel.al1SP.DataType = Parameters.ParaType.NumericSigned;
            channel.al1SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al1SP.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al1SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al1SP.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al1SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            channel.al2SP = new Parameters.Parameter();
            channel.al2SP.Name = "Alarm-2 SetPoint";
            channel.al2SP.DefaultValue = 0;
            channel.al2SP.ModbusAddress = AL2SP_BASE_ADR;
            channel.al2SP.DataType = Parameters.ParaType.NumericSigned;
            channel.al2SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al2SP.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al2SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al2SP.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al2SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            channel.al3SP = new Parameters.Parameter();
            channel.al3SP.Name = "Alarm-3 SetPoint";
            channel.al3SP.DefaultValue = 0;
            channel.al3SP.ModbusAddress = AL3SP_BASE_ADR;
            channel.al3SP.DataType = Parameters.ParaType.NumericSigned;
            channel.al3SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al3SP.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al3SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al3SP.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al3SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            channel.al4SP = new Parameters.Parameter();
            channel.al4SP.Name = "Alarm-4 SetPoint";
            channel.al4SP.DefaultValue = 0;
            channel.al4SP.ModbusAddress = AL4SP_BASE_ADR;
            channel.al4SP.DataType = Parameters.ParaType.NumericSigned;
            channel.al4SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al4SP.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al4SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al4SP.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al4SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            // Hysteresis is unsigned. Its bounds come from the two hysteresis helpers, with a
            // minimum of one resolution step for DC inputs.
            channel.al1Hys = new Parameters.Parameter();
            channel.al1Hys.Name = "Alarm-1 Hysteresis";
            channel.al1Hys.DefaultValue = 2;
            channel.al1Hys.ModbusAddress = AL1HYS_BASE_ADR;
            channel.al1Hys.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al1Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al1Hys.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al1Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al1Hys.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al1Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            channel.al2Hys = new Parameters.Parameter();
            channel.al2Hys.Name = "Alarm-2 Hysteresis";
            channel.al2Hys.DefaultValue = 2;
            channel.al2Hys.ModbusAddress = AL2HYS_BASE_ADR;
            channel.al2Hys.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al2Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al2Hys.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al2Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al2Hys.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al2Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            channel.al3Hys = new Parameters.Parameter();
            channel.al3Hys.Name = "Alarm-3 Hysteresis";
            channel.al3Hys.DefaultValue = 2;
            channel.al3Hys.ModbusAddress = AL3HYS_BASE_ADR;
            channel.al3Hys.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al3Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al3Hys.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al3Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al3Hys.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al3Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            channel.al4Hys = new Parameters.Parameter();
            channel.al4Hys.Name = "Alarm-4 Hysteresis";
            channel.al4Hys.DefaultValue = 2;
            channel.al4Hys.ModbusAddress = AL4HYS_BASE_ADR;
            channel.al4Hys.DataType = Parameters.ParaType.NumericUnsigned;
            channel.al4Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al4Hys.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al4Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al4Hys.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.al4Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            // Inhibit and clip-enable flags are EnblDsbl values defaulting to 0, with no limit
            // delegates.
            channel.al1Inhibit = new Parameters.Parameter();
            channel.al1Inhibit.DefaultValue = 0;
            channel.al1Inhibit.ModbusAddress = AL1IHBT_BASE_ADR;
            channel.al1Inhibit.DataType = Parameters.ParaType.EnblDsbl;

            channel.al2Inhibit = new Parameters.Parameter();
            channel.al2Inhibit.DefaultValue = 0;
            channel.al2Inhibit.ModbusAddress = AL2IHBT_BASE_ADR;
            channel.al2Inhibit.DataType = Parameters.ParaType.EnblDsbl;

            channel.al3Inhibit = new Parameters.Parameter();
            channel.al3Inhibit.DefaultValue = 0;
            channel.al3Inhibit.ModbusAddress = AL3IHBT_BASE_ADR;
            channel.al3Inhibit.DataType = Parameters.ParaType.EnblDsbl;

            channel.al4Inhibit = new Parameters.Parameter();
            channel.al4Inhibit.DefaultValue = 0;
            channel.al4Inhibit.ModbusAddress = AL4IHBT_BASE_ADR;
            channel.al4Inhibit.DataType = Parameters.ParaType.EnblDsbl;

            channel.loClipEnable = new Parameters.Parameter();
            channel.loClipEnable.DefaultValue = 0;
            channel.loClipEnable.ModbusAddress = LCLPENBL_BASE_ADR;
            channel.loClipEnable.DataType = Parameters.ParaType.EnblDsbl;

            channel.hiClipEnable = new Parameters.Parameter();
            channel.hiClipEnable.DefaultValue = 0;
            channel.hiClipEnable.ModbusAddress = HCLPENBL_BASE_ADR;
            channel.hiClipEnable.DataType = Parameters.ParaType.EnblDsbl;

            channel.loClipValue = new Parameters.Parameter();
            channel.loClipValue.Name = "Low Clip Value";
            channel.loClipValue.DefaultValue = 0;
            channel.loClipValue.ModbusAddress = LCLPVAL_BASE_ADR;
            channel.loClipValue.DataType = Parameters.ParaType.NumericSigned;
            channel.loClipValue.GetResolutionVector += GetInputTypeBasedResolution;
            channel.loClipValue.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.loClipValue.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.loClipValue.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.loClipValue.HighLimitDelegate += GetHighLimitForRangeHiLo;

            channel.hiClipValue = new Parameters.Parameter();
            channel.hiClipValue.Name = "High Clip Value";
            channel.hiClipValue.DefaultValue = 1000;
            channel.hiClipValue.ModbusAddress = HCLPVAL_BASE_ADR;
            channel.hiClipValue.DataType = Parameters.ParaType.NumericSigned;
            channel.hiClipValue.GetResolutionVector += GetInputTypeBasedResolution;
            channel.hiClipValue.LowCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.hiClipValue.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.hiClipValue.HighCompareMode = Parameters.Comparison.WithDelegateReturnedValue;
            channel.hiClipValue.HighLimitDelegate += GetHighLimitForRangeHiLo;

            // The lists can only be built once every parameter above exists. Sorting them then
            // fixes the order in which reads and writes are batched.
            CreateChannelsAndMakeLists();
            monitorParaList.Sort();
            configParaList.Sort();

            //This loop is for Initialising Config parameters with their default values
            foreach (Parameters.Parameter para in configParaList)
            {
                // Only config parameters get defaults and the error notifier. Marking each
                // writable one changed means the first WriteToDevice sends the whole
                // configuration, unless a ReadFromDevice completes first and clears the flags.
                para.Value = para.DefaultValue;
                para.ValueErrorNotifyer += ValueErrorHandler;
                if (!para.ReadOnly)
                    para.ValueChanged = true;
            }
        }
        /// <summary>
        /// Called through ValueErrorNotifyer when a config value fails a limit, e.g. a failed low
        /// check on Range Low with ChannelIndex 0 gives "Range Low for Channel 1 failed Low Limit
        /// Check". The list is emptied once it holds over 200 entries, so it never exceeds 201.
        /// </summary>
        private void ValueErrorHandler(Parameters.Parameter para, bool lowLimitFailed)
        {
            if(errorMessage.Count > 200)
            {
                errorMessage.Clear();
            }
            String errType = (lowLimitFailed == true) ? "Low" : "High";
            string msg = para.Name + " for Channel " + (para.ChannelIndex + 1).ToString() + " failed " + errType + " Limit Check";
            errorMessage.Add(msg);
        }
        /// <summary>
        /// Returns a copy of the collected messages and empties the store, or returns null, not an
        /// empty list, when there are none.
        /// </summary>
        public List<string> GetParaValueErrors()
        {
            if (errorMessage.Count != 0)
            {
                var errorString = new List<string>(errorMessage);
                errorMessage.Clear();
                return errorString;
            }
            else
                return null;
        }

        /// <summary>
        /// This also sets higher critasia based on DC Resolution
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private double GetHighLimitForAlarmHysteresis(Parameters.Parameter parameter)
        {
            // Temperature inputs use the OnePlace divisor whatever dcResolution holds: the RTD
            // version, non-millivolt thermocouple types and Universal types up to RTDPt100. DC
            // inputs use dcResolution, e.g. resolution 3 gives 30000 / 1000 = 30.
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)(channel[channelIndex].inputType.Value);
            int resoln = (int)(channel[channelIndex].dcResolution.Value);
            switch (version)
            {
                case LORLENOVersion.RTDPt100:
                    resoln = (int)Parameters.DecimalPoint.OnePlace;//For non linear compensated 
                    break;
                case LORLENOVersion.Thermocouples:
                    if (inputType != (int)ThermocoupleInputType.DC_0_80_MV)
                        resoln = (int)Parameters.DecimalPoint.OnePlace;
                    break;
                case LORLENOVersion.Universal:
                    if (inputType <= (int)UniversalInputType.RTDPt100)
                        resoln = (int)Parameters.DecimalPoint.OnePlace;
                    break;
            }
            return GetLimitForRangeHiLo(30000, resoln);
        }
        private double GetLowLimitForAlarmHysteresis(Parameters.Parameter parameter)
        {
            // 0.1 is the floor for temperature inputs. DC inputs get one step of their resolution
            // instead, e.g. 1 / 100 = 0.01 at resolution 2. The RTD version has no case and keeps
            // 0.1.
            double limit = 0.1;
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)(channel[channelIndex].inputType.Value);
            int resoln = (int)(channel[channelIndex].dcResolution.Value);
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    limit = GetLimitForRangeHiLo(1, resoln);
                    break;
                case LORLENOVersion.Thermocouples:
                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                        limit = GetLimitForRangeHiLo(1, resoln);
                    break;
                case LORLENOVersion.Universal:
                    if (inputType > (int)UniversalInputType.RTDPt100)
                        limit = GetLimitForRangeHiLo(1, resoln);
                    break;
            }
            return limit;
        }
        private double GetTemperatureHighLimit(int input,int units)
        {
            // The defaults 960 °C and 1760 °F belong to TYPE_J and are also returned for Reserved
            // and any value without a case. input is a raw inputType value, so the RTDPt100 case
            // (8) also matches a Thermocouples-version channel set to 0–80 mV; the callers replace
            // the result for that type.
            double celciusLimit = 960, fahrenheitLimit = 1760;
            switch (input)
            {
                case (int)ThermocoupleInputType.TYPE_K:
                    celciusLimit = 1376;
                    fahrenheitLimit = 2508;
                    break;
                case (int)ThermocoupleInputType.TYPE_T:
                    celciusLimit = 387;
                    fahrenheitLimit = 728;
                    break;
                case (int)ThermocoupleInputType.TYPE_R:
                    celciusLimit = 1771;
                    fahrenheitLimit = 3219;
                    break;
                case (int)ThermocoupleInputType.TYPE_S:
                    celciusLimit = 1768;
                    fahrenheitLimit = 3214;
                    break;
                case (int)ThermocoupleInputType.TYPE_B:
                    celciusLimit = 1826;
                    fahrenheitLimit = 3218;
                    break;
                case (int)ThermocoupleInputType.TYPE_N:
                    celciusLimit = 1314;
                    fahrenheitLimit = 2397;
                    break;
                case (int)UniversalInputType.RTDPt100:
                    celciusLimit = 600;
                    fahrenheitLimit = 1112;
                    break;
                case (int)ThermocoupleInputType.TYPE_J:
                    break;
            }
            // Only degF (1) switches to the Fahrenheit figure, e.g. TYPE_K in degF gives 2508.
            if (units == (int)TeperatureUnits.degF)
                celciusLimit = fahrenheitLimit;

            return celciusLimit;
        }
        private double GetTemperatureLowLimit(int input,int units)
        {
            // Lower bounds default to 0 °C or 32 °F; only K, T and RTD go below zero, e.g. TYPE_T
            // in degC gives -200.
            double celciusLimit = 0, fahrenheitLimit = 32;
            switch (input)
            {
                case (int)ThermocoupleInputType.TYPE_K:
                case (int)ThermocoupleInputType.TYPE_T:
                    celciusLimit = -200;
                    fahrenheitLimit = -328;
                    break;
                case (int)UniversalInputType.RTDPt100:
                    celciusLimit = -199;
                    fahrenheitLimit = -328;
                    break;
                case (int)ThermocoupleInputType.TYPE_J:
                    break;
            }
            if (units == (int)TeperatureUnits.degF)
                celciusLimit = fahrenheitLimit;

            return celciusLimit;
        }
        private double GetInputTypeBasedLowLimit(Parameters.Parameter parameter)
        {
            // Starts from the temperature bound for the channel's input type and units, then
            // replaces it for DC inputs with -30000 scaled by dcResolution. The RTD version always
            // uses the RTD bound, since its only input type, 0, would otherwise be read as TYPE_J.
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)(channel[channelIndex].inputType.Value);
            int units = (int)(channel[channelIndex].units.Value);
            int resoln = (int)(channel[channelIndex].dcResolution.Value);
            double limit = GetTemperatureLowLimit(inputType, units);
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    limit = GetLimitForRangeHiLo(-30000, resoln);
                    break;
                case LORLENOVersion.RTDPt100:   //For Non Linear Compensated also Mentioned like this
                    limit = GetTemperatureLowLimit((int)UniversalInputType.RTDPt100, units);
                    break;
                case LORLENOVersion.Thermocouples:
                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                        limit = GetLimitForRangeHiLo(-30000, resoln);
                    break;
                case LORLENOVersion.Universal:
                    if (inputType > (int)UniversalInputType.RTDPt100)
                        limit = GetLimitForRangeHiLo(-30000, resoln);
                    break;
            }
            return limit;
        }
        private double GetInputTypeBasedHighLimit(Parameters.Parameter parameter)
        {
            // Works like the low-limit helper. A Universal channel on DC_0_10V (15) at resolution
            // 1 gives 30000 / 10 = 3000, while TYPE_K in degC gives 1376.
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)(channel[channelIndex].inputType.Value);
            int units = (int)(channel[channelIndex].units.Value);
            int resoln = (int)(channel[channelIndex].dcResolution.Value);
            double limit = GetTemperatureHighLimit(inputType, units);
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    limit = GetLimitForRangeHiLo(30000, resoln);
                    break;
                case LORLENOVersion.RTDPt100:   //For Non Linear Compensated also Mentioned like this
                    limit = GetTemperatureHighLimit((int)UniversalInputType.RTDPt100, units);
                    break;
                case LORLENOVersion.Thermocouples:
                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                        limit = GetLimitForRangeHiLo(30000, resoln);
                    break;
                case LORLENOVersion.Universal:
                    if (inputType > (int)UniversalInputType.RTDPt100)
                        limit = GetLimitForRangeHiLo(30000, resoln);
                    break;
            }
            return limit;
        }
        private double GetLimitForRangeHiLo(double limit, int resoln)
        {
            // Divides a raw register bound by 10 to the power of resoln, e.g. -30000 at resolution
            // 2 gives -300. resoln must lie in 0 to 4, the range allowed for dcResolution.
            double[] DivVector = {1,10,100,1000,10000};
            limit = limit / DivVector[resoln];
            return limit;
        }
        private double GetLowLimitForRangeHiLo(Parameters.Parameter parameter)
        {
            // Bounds for range, zero offset and clip values depend only on dcResolution, not on
            // input type.
            int channelIndex = parameter.ChannelIndex;
            int resoln = (int)(channel[channelIndex].dcResolution.Value);
            return GetLimitForRangeHiLo(-30000, resoln);
        }
        private double GetHighLimitForRangeHiLo(Parameters.Parameter parameter)
        {
            int channelIndex = parameter.ChannelIndex;
            int resoln = (int)(channel[channelIndex].dcResolution.Value);
            return GetLimitForRangeHiLo(30000, resoln);
        }
        /// <summary>
        /// This parameter must be returned according to current parameters current input type. 
        /// So this method can be assigned as GetResolutionVector to SignalLow and SignalHigh of all channels
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private Parameters.DecimalPoint GetResolutionForSignalHiLo(Parameters.Parameter parameter)
        {
            // Spans of 5 V or less (0–1.25 V, 0–5 V, 1–5 V) get three decimals. All other inputs
            // get two, including the 0–80 mV input on the Thermocouples version.
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)(channel[channelIndex].inputType.Value);
            Parameters.DecimalPoint resoln = Parameters.DecimalPoint.TwoPlaces;
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    //In DC Linear default Resolution is 2nd decimal place (digits xx.xx) of 4x digits(0 - 9999) 
                    if (inputType == (int)DCLinearInputType.DC_0_1P25V || inputType == (int)DCLinearInputType.DC_0_5V ||
                        inputType == (int)DCLinearInputType.DC_1_5V)
                        resoln = Parameters.DecimalPoint.ThreePlaces;
                    break;
                case LORLENOVersion.Universal:
                    if (inputType == (int)UniversalInputType.DC_0_1P25V || inputType == (int)UniversalInputType.DC_0_5V ||
                        inputType == (int)UniversalInputType.DC_1_5V)
                        resoln = Parameters.DecimalPoint.ThreePlaces;
                    break;
                default:
                    break;
            }
            return resoln;
        }
        private double GetLowLimitForSignalHiLo(Parameters.Parameter parameter)
        {
            // The lower signal bound is the live zero of the span: 1 for 1–5 V, 4 for 4–20 mA and
            // otherwise 0, which covers every RTD and thermocouple case.
            double limit = 0;
            int channelIndex = parameter.ChannelIndex;
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    if (channel[channelIndex].inputType.Value == (int)DCLinearInputType.DC_1_5V)
                        limit = 1;
                    else if (channel[channelIndex].inputType.Value == (int)DCLinearInputType.DC_4_20_MA)
                        limit = 4;
                    break;
                case LORLENOVersion.Universal:
                    if (channel[channelIndex].inputType.Value == (int)UniversalInputType.DC_1_5V)
                        limit = 1;
                    else if (channel[channelIndex].inputType.Value == (int)UniversalInputType.DC_4_20_MA)
                        limit = 4;
                    break;
                case LORLENOVersion.RTDPt100:   //This parameter will only be present in mixed versions
                    break;
                case LORLENOVersion.Thermocouples://This parameter will only be present in mixed versions
                    
                    break;
            }
            return limit;
        }
        private double GetHighLimitForSignalHiLo(Parameters.Parameter parameter)
        {
            // The upper bound starts at 20, which covers both milliamp spans. E.g. a Universal
            // channel on DC_0_1P25V (13) gets 1.25, and either 0–80 mV entry gets 80. The RTD
            // version returns 80 whatever its input type.
            double limit = 20;
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)(channel[channelIndex].inputType.Value);
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    if (inputType == (int)DCLinearInputType.DC_0_1P25V)
                        limit = 1.25;
                    else if(inputType == (int)DCLinearInputType.DC_0_5V || inputType == (int)DCLinearInputType.DC_1_5V)
                        limit = 5;
                    else if (inputType == (int)DCLinearInputType.DC_0_10V)
                        limit = 10;
                    break;
                case LORLENOVersion.RTDPt100:   //This parameter will only be present in mixed versions
                    limit = 80; //This parameter will only be present in mixed versions
                    break;
                case LORLENOVersion.Thermocouples://This parameter will only be present in mixed versions
                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                        limit = 80; //This parameter will only be present in mixed versions
                    break;
                case LORLENOVersion.Universal:
                    if (inputType == (int)UniversalInputType.DC_0_80_MV || inputType == (int)UniversalInputType.DC_0_80_MV_RESERVED)
                        limit = 80; //This parameter need to be present in mixed versions.
                    else if (inputType == (int)UniversalInputType.DC_0_1P25V)
                        limit = 1.25;
                    else if (inputType == (int)UniversalInputType.DC_1_5V || inputType == (int)UniversalInputType.DC_0_5V)
                        limit = 5;
                    else if (inputType == (int)UniversalInputType.DC_0_10V)
                        limit = 10;
                    break;
            }
            return limit;
        }
        private Parameters.DecimalPoint GetInputTypeBasedResolution(Parameters.Parameter parameter)
        {
            // Temperature inputs always show one decimal. DC inputs take their decimals straight
            // from dcResolution by casting its index to DecimalPoint, so the two must share their
            // numbering.
            int channelIndex = parameter.ChannelIndex;
            Parameters.DecimalPoint resoln = Parameters.DecimalPoint.OnePlace;
            switch (version)
            {
                case LORLENOVersion.DCLinear:
                    resoln = (Parameters.DecimalPoint)(int)(channel[channelIndex].dcResolution.Value);
                    break;
                case LORLENOVersion.Thermocouples:
                    if (channel[channelIndex].inputType.Value == (int)ThermocoupleInputType.DC_0_80_MV)
                        resoln = (Parameters.DecimalPoint)(int)(channel[channelIndex].dcResolution.Value);
                    break;
                case LORLENOVersion.Universal:
                    if (channel[channelIndex].inputType.Value > (double)UniversalInputType.RTDPt100)
                        resoln = (Parameters.DecimalPoint)(int)(channel[channelIndex].dcResolution.Value);
                    break;
            }
            return resoln;
        }
        /// <summary>
        /// Ignored while monitoring is already on, so a new interval needs
        /// DisablePeriodicMonitoring first. An interval of 0 or below becomes 1, and e.g. 3 gives
        /// 120 RequestHandler calls between polls. The counter is set to 1 so the next call brings
        /// it to 0 and polls at once.
        /// </summary>
        public void EnablePeriodicMonitoring(int interval = 1)
        {
            if(!monitoringEnabled)
            {
                interval = interval <= 0 ? 1 : interval;
                this.interval = interval * 40;
                periodicTimeCounter = 1;
                monitoringEnabled = true;
            }
        }
        /// <summary>
        /// Only stops new polls; a poll already queued or on the line still completes.
        /// </summary>
        public void DisablePeriodicMonitoring()
        {
            monitoringEnabled = false;
        }
        /// <summary>
        /// Ignored while another user read or write is in progress; RequestHandler turns the flag
        /// into write queues on its next call. A running poll does not block this because polls
        /// never set InProgress; the write just queues behind it.
        /// </summary>
        public void WriteToDevice()
        {
            if(deviceCommState != CommunicationState.InProgress)
            {
                writeToDeviceRequest = true;
                deviceCommState = CommunicationState.InProgress;
            }
        }
        /// <summary>
        /// Same gating as WriteToDevice. The whole config list is read, not just the changed
        /// values.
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
        /// The raw word is reinterpreted as signed to find reserved codes: -32768 flags
        /// under-range, 32752 (short.MaxValue - 15) over-range and 32767 sensor open. Any other
        /// value clears the error, and the value itself is returned unchanged.
        /// </summary>
        private ushort _PVModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            short signedValue = (short)(value);
            switch (signedValue)
            {
                case short.MinValue:
                    para.ParaError = Parameters.ParaValueError.UnderRange;
                    break;
                case short.MaxValue - 15:
                    para.ParaError = Parameters.ParaValueError.OverRange;
                    break;
                case short.MaxValue:
                    para.ParaError = Parameters.ParaValueError.SensorOpen;
                    break;
                default:
                    para.ParaError = Parameters.ParaValueError.None;
                    break;
            }
            return value;
        }
        private ushort _AL1StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            // BitConverter.GetBytes gives the word in machine byte order, little-endian on the
            // usual Windows targets, so bit i of the array is bit i of the word and maps to
            // channel i. E.g. 5 sets AL1Status on channels 0 and 2 and clears it on channel 1.
            // Bits at or above channelCount are ignored.
            BitArray bitArr = new BitArray(BitConverter.GetBytes(value));
            for (int i = 0; i < channelCount; i++)
                channel[i].AL1Status.Value = (bitArr.Get(i)) ? 1 : 0;
            return value;
        }
        private ushort _AL2StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            // Same bit-per-channel split, for alarm 2.
            BitArray bitArr = new BitArray(BitConverter.GetBytes(value));
            for (int i = 0; i < channelCount; i++)
                channel[i].AL2Status.Value = (bitArr.Get(i)) ? 1 : 0;
            return value;
        }
        private ushort _AL3StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            // Same bit-per-channel split, for alarm 3.
            BitArray bitArr = new BitArray(BitConverter.GetBytes(value));
            for (int i = 0; i < channelCount; i++)
                channel[i].AL3Status.Value = (bitArr.Get(i)) ? 1 : 0;
            return value;
        }
        private ushort _AL4StatusModbusWriteVector(Parameters.Parameter para, ushort value)
        {
            // Same bit-per-channel split, for alarm 4.
            BitArray bitArr = new BitArray(BitConverter.GetBytes(value));
            for (int i = 0; i < channelCount; i++)
                channel[i].AL4Status.Value = (bitArr.Get(i)) ? 1 : 0;
            return value;
        }
        private void ReadCoils()
        {
            // Takes the first queued coil's address as the start, then scans back from the end for
            // the furthest entry that still fits in 2000 coils, the Modbus read limit. Everything
            // from index 0 to that entry goes in one request. At the latest the scan stops at
            // index 0, where the count is 1, so at least one entry is taken.
            int startAddress = readCoilQueue[0].ModbusAddress;
            int readCount = 1;
            int i;
            for (i = readCoilQueue.Count - 1; i >= 0; i--)
            {
                readCount = (readCoilQueue[i].ModbusAddress - startAddress) + 1;
                if (readCount < 2001)
                    break;
            }

            // Remembers which parameters this reply covers, because the reply carries values only
            // by offset.
            readParaRequested.Clear();
            readParaRequested.AddRange(readCoilQueue.GetRange(0, i + 1));
            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAddress;
            mbObject.ReadQuantity = (ushort)readCount;
            readCoilQueue.RemoveRange(0, i + 1);
            // The last coil batch ends the read only if no register reads remain, since
            // PrepareReadRequest sends registers after all coils.
            if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
                lastRequest = true;
        }
        private void PrepareReadRequest()
        {
            if (readCoilQueue.Count != 0)
            {
                ReadCoils();
                return;
            }
            // Same scheme with at most 125 holding registers, the Modbus read limit. E.g. for
            // addresses 83, 99, 195, 211, reaching 211 needs 129 registers and 195 needs 113, so
            // three parameters go out with quantity 113 and 211 waits. Gaps between addresses are
            // read and ignored.
            int startAddress = readRegQueue[0].ModbusAddress;
            int readCount = 1;
            int i;
            for (i = readRegQueue.Count - 1; i >= 0; i--)
            {
                readCount = (readRegQueue[i].ModbusAddress - startAddress) + 1;
                if (readCount < 126)
                    break;
            }

            readParaRequested.Clear();
            readParaRequested.AddRange(readRegQueue.GetRange(0, i + 1));
            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAddress;
            mbObject.ReadQuantity = (ushort)readCount;
            readRegQueue.RemoveRange(0, i + 1);
            // The coil queue is already empty here because the coil branch returns first, so an
            // empty register queue ends the read.
            if (readRegQueue.Count == 0)
                lastRequest = true;
        }
        private void WriteCoils()
        {
            // Unlike reads, writes take only the run of consecutive addresses from the start,
            // because every value in the range is written. The loop stops at the first gap or
            // after 1968 coils, the Modbus limit for one multi-coil write.
            int startAdress = writeCoilQueue[0].ModbusAddress;
            int writeCount = 1;
            int i;
            for (i = 0; i < writeCoilQueue.Count; i++)
            {
                writeCount = writeCoilQueue[i].ModbusAddress - startAdress;
                if (writeCount != i || i + 1 > 1968)
                    break;
            }
            // i is now the length of the run. E.g. addresses 99, 100, 101, 105 stop at i = 3, so
            // three coils are written and 105 stays queued.
            writeCount = i;
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAdress;
            mbObject.CoilValues.Clear();
            for (i = 0; i < writeCount; i++)
            {
                // Any nonzero ModbusValue is written as on.
                mbObject.CoilValues.Add(((writeCoilQueue[i].ModbusValue == 0) ? false : true));
            }
            writeCoilQueue.RemoveRange(0, writeCount);
            if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
                lastRequest = true;
        }
        private void PrepareWriteRequest()
        {
            if (writeCoilQueue.Count != 0)
            {
                WriteCoils();
                return;
            }
            // Register writes follow the same run rule with a cap of 120, below the Modbus limit
            // of 123 registers for one write.
            int startAdress = writeRegQueue[0].ModbusAddress;
            int writeCount = 1;
            int i;
            for (i = 0; i < writeRegQueue.Count; i++)
            {
                writeCount = writeRegQueue[i].ModbusAddress - startAdress;
                if (writeCount != i || i + 1 > 120)
                    break;
            }
            // E.g. a run of 150 consecutive registers breaks at i = 120 because i + 1 = 121
            // exceeds the cap, so 120 are written and 30 remain for the next call.
            writeCount = i;
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAdress;
            mbObject.RegValues.Clear();
            for (i = 0; i < writeCount; i++)
            {
                mbObject.RegValues.Add(writeRegQueue[i].ModbusValue);
            }
            writeRegQueue.RemoveRange(0, writeCount);
            if (writeRegQueue.Count == 0)
                lastRequest = true;
        }
        /// <summary>
        /// This method is being registered to communication handler and 
        /// will be called when the communication line is free.
        /// </summary>
        public void RequestHandler()
        {
            // Counts handler calls for polling. The counter stops at 0 and stays there until a
            // poll reloads it, even while monitoring is off.
            if (periodicTimeCounter != 0)
                periodicTimeCounter--;

            //This loop is for Processing the previous responce and then forwarding the queue for further request procedure.
            if (requestInProcess)
            {
                // Until the gateway marks the reply processed, the method returns without touching
                // any queue, so this object has at most one batch on the line.
                if (mbObject.RequestProcessed)
                {
                    // ProcessResponse runs before the completion checks, so requestFailed already
                    // includes this batch.
                    ProcessResponse();
                    mbObject.RequestProcessed = false;
                    requestInProcess = false;
                    // Only the batch that emptied its queues finishes the request; earlier batches
                    // fall through to prepare the next one.
                    if (lastRequest)
                    {
                        // A poll ends without changing deviceCommState, so the state of a user
                        // request is not overwritten.
                        if (periodicRequest == true)
                        {
                            periodicRequest = false;
                        }
                        else
                        {
                            if (requestFailed)
                            {
                                deviceCommState = CommunicationState.Failed;
                            }
                            else
                            {
                                deviceCommState = CommunicationState.Over;
                                // After a successful user read the config values match the unit,
                                // so their changed flags are cleared and the next WriteToDevice
                                // sends only values edited afterwards.
                                if (requestTypeInQueue[0] == Request.Read)
                                {
                                    foreach (Parameters.Parameter para in configParaList)
                                        para.ValueChanged = false;
                                }
                            }
                        }
                        // The finished request leaves the head of the FIFO, and the per-request
                        // flags are reset for the next one.
                        requestTypeInQueue.RemoveAt(0);
                        lastRequest = false;
                        requestFailed = false;
                    }
                }
                else
                    return;
            }
            //Checking For the Write Request
            if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest == true)
            {
                // Write queues are filled only once earlier write batches are gone. Each changed
                // config parameter goes to the coil or register queue by its Modbus data type. Its
                // changed flag is cleared when it is queued, not when the write succeeds.
                writeToDeviceRequest = false;
                bool foundWriteRequest = false;
                foreach (Parameters.Parameter para in configParaList)
                {
                    if (para.ValueChanged)
                    {
                        foundWriteRequest = true;
                        if (para.ModbusDataType == RequestDataType.Coils)
                            writeCoilQueue.Add(para);
                        else if (para.ModbusDataType == RequestDataType.HoldingRegisters)
                            writeRegQueue.Add(para);
                        para.ValueChanged = false;
                    }
                }
                // With nothing changed, no request is queued and the state returns to Over on the
                // same call.
                if(foundWriteRequest)
                    requestTypeInQueue.Add(Request.Write);
                else
                    deviceCommState = CommunicationState.Over;
            }
            //Checking For the Read Request
            if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest == true)
            {
                // Every config parameter is read, including read-only ambient; discrete inputs
                // share the coil queue with coils.
                readFromDeviceRequest = false;
                foreach (Parameters.Parameter para in configParaList)
                {
                    if (para.ModbusDataType == RequestDataType.DiscreteInputs || para.ModbusDataType == RequestDataType.Coils)
                        readCoilQueue.Add(para);
                    else
                        readRegQueue.Add(para);
                }
                requestTypeInQueue.Add(Request.Read);
            }
            // A periodic poll is built only when no read or write is pending, so it never merges
            // into a user read's queues or takes a write's completion.
            if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
            {
                // While the unit is failed, only the first channel's PV is polled, as a probe, at
                // five times the normal interval: with interval 40 that is 200 calls. A good reply
                // to the probe clears deviceFailed in ProcessResponse.
                if(deviceFailed)
                {
                    readRegQueue.Add(channel[0].pv);
                    periodicTimeCounter = interval * 5;
                }
                else
                {
                    // A normal poll reads each channel's PV plus the four alarm-status words,
                    // split into the coil and register queues the same way as a user read.
                    foreach (Parameters.Parameter para in monitorParaList)
                    {
                        if (para.ModbusDataType == RequestDataType.DiscreteInputs || para.ModbusDataType == RequestDataType.Coils)
                            readCoilQueue.Add(para);
                        else
                            readRegQueue.Add(para);
                    }
                    periodicTimeCounter = interval;
                }
                requestTypeInQueue.Add(Request.Read);
                periodicRequest = true;
            }
            // Nothing pending means nothing is sent on this call.
            if (requestTypeInQueue.Count == 0)
                return;
            if (requestTypeInQueue[0] == Request.Read)
                PrepareReadRequest();
            else
                PrepareWriteRequest();

            // The gateway goes back to the handler carrying the new batch; requestInProcess holds
            // off further sends until the reply has been handled.
            commHandler.ProcessNewRequest(mbObject);
            requestInProcess = true;
        }
        private void ShowExceptionErrorMessage()
        {
            // Summarises the failed request from the gateway's current fields and shows it in a
            // modal box, which blocks the calling thread until it is dismissed.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(mbObject.Error.ToString());
            if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
                sb.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());

            sb.AppendLine("Operation : " + mbObject.Operation.ToString());
            sb.AppendLine("Start Address : " + mbObject.StartAddress.ToString());
            int qty;
            // Reads report the requested quantity; writes report the length of RegValues.
            if (mbObject.Operation == RequestOpeartion.ReadDataValues)
                qty = mbObject.ReadQuantity;
            else
                qty = mbObject.RegValues.Count;
            sb.AppendLine("Quantity : " + qty.ToString());
            MessageBox.Show(sb.ToString(),"Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// This method is called by Request Handler to process the response received
        /// </summary>
        private void ProcessResponse()
        {
            // Any error marks the current request failed. deviceFailCounter is restored only when
            // a failed unit answers again, so it counts errors since the last recovery, not only
            // consecutive ones. The third such error marks the unit failed and sets the gateway's
            // Retrials to 0.
            if (mbObject.Error != ResponseError.NONE)
            {
                requestFailed = true;
                if (deviceFailed == false)
                {
                    deviceFailCounter -= 1;
                    if (deviceFailCounter == 0)
                    {
                        deviceFailed = true;
                        mbObject.Retrials = 0;
                    }
                    else
                    {
                        // Before the unit is marked failed, exception replies and malformed
                        // packets are shown to the user, while timeouts and failed responses stay
                        // silent. On the error that marks the unit failed, and on every error
                        // after it, no box is shown.
                        switch (mbObject.Error)
                        {
                            case ResponseError.EXCEPTION_ERROR:
                                ShowExceptionErrorMessage();
                                break;
                            case ResponseError.RESPONSE_FAILED:
                            case ResponseError.TIME_OUT:
                                //Device Failue handling
                                break;
                            case ResponseError.INVALID_PACKET_FORMAT:
                                ShowExceptionErrorMessage();
                                break;
                        }
                    }
                }
            }
            else
            {
                // The first good reply after a failure restores the counter to 3 and Retrials to
                // 2. The next poll then reads the full monitor list again at the normal interval.
                if (deviceFailed == true)
                {
                    deviceFailed = false; //Device is no more in comm error
                    deviceFailCounter = 3;
                    mbObject.Retrials = 2;
                }
                // Write replies carry no values to store.
                if (mbObject.Operation == RequestOpeartion.WriteDataValues)
                    return;
                ushort index;
                for (int i = 0; i < readParaRequested.Count; i++)
                {
                    // Each requested parameter's value sits at its address minus the batch start,
                    // e.g. start 83 and a parameter at 99 read RegValues[16].
                    index = (ushort)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);
                    if (mbObject.DataType == RequestDataType.Coils || mbObject.DataType == RequestDataType.DiscreteInputs)
                        readParaRequested[i].ModbusValue = (ushort)((mbObject.CoilValues[index] == false) ? 0 : 1);
                    else
                        readParaRequested[i].ModbusValue = mbObject.RegValues[index];
                }
            }
        }
    }
}
