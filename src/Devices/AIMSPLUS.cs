/*
 * Models a multi-channel analog input device reached over Modbus. It builds the device's
 * parameters with addresses, defaults and limit callbacks, and exchanges their values through a
 * serial gateway. Limit and resolution callbacks read the same channel's input type, units and DC
 * resolution, so those values decide what other parameters accept. ReadFromDevice, WriteToDevice
 * and EnablePeriodicMonitoring only set flags. RequestHandler, registered with the gateway, turns
 * those flags into queued batches, sends one coil or register request per call and processes each
 * response before sending the next. Three failed responses mark the device failed, after which
 * polls slow down and read only the first PV.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using LORLENOPlusDevice;
using Modbus;
using Parameters;

namespace Devices
{
    /// <summary>
    /// One instance stands for one device at one slave ID. All channel data hangs off the single
    /// channel object, and every queue and flag below belongs to that device's exchange with
    /// RequestHandler.
    /// </summary>
    class AIMSPLUS : IConfigurable
    {
        /// <summary>
        /// Holding-register addresses of the device. Reads that start from 1557 up to 1611 are sent
        /// one register at a time by PrepareReadRequest; that covers the sample time, PV,
        /// alarm-status and version addresses. The filter at 1612 and everything below 1557 can be
        /// grouped.
        /// </summary>
        const ushort DEVICE_VERSION_INDX = 1597;
        const ushort PV_BASE_ADR = 1561;
        const ushort A1ST_ADDRESS = 1577;
        const ushort A2ST_ADDRESS = 1578;
        const ushort A3ST_ADDRESS = 1579;
        const ushort A4ST_ADDRESS = 1580;
        const ushort AMB_ADDRESS = 82;
        const ushort SAMPLETM_BASE_ADR = 1557;
        const ushort INPT_BASE_ADR = 83;
        const ushort UNITS_BASE_ADR = 99;
        const ushort RSLN_BASE_ADR = 115;
        const ushort FLTR_BASE_ADR = 1612;
        const ushort RNGLO_BASE_ADR = 131;
        const ushort RNGHI_BASE_ADR = 147;
        const ushort SIGLO_BASE_ADR = 501;
        const ushort SIGHI_BASE_ADR = 517;
        const ushort OFST_BASE_ADR = 163;
        const ushort AL1TYPE_BASE_ADR = 179;
        const ushort AL1SP_BASE_ADR = 195;
        const ushort AL1HYS_BASE_ADR = 211;
        const ushort AL1IHBT_BASE_ADR = 227;
        const ushort AL2TYPE_BASE_ADR = 243;
        const ushort AL2SP_BASE_ADR = 259;
        const ushort AL2HYS_BASE_ADR = 275;
        const ushort AL2IHBT_BASE_ADR = 291;
        const ushort AL3TYPE_BASE_ADR = 307;
        const ushort AL3SP_BASE_ADR = 323;
        const ushort AL3HYS_BASE_ADR = 339;
        const ushort AL3IHBT_BASE_ADR = 355;
        const ushort AL4TYPE_BASE_ADR = 371;
        const ushort AL4SP_BASE_ADR = 387;
        const ushort AL4HYS_BASE_ADR = 403;
        const ushort AL4IHBT_BASE_ADR = 419;
        const ushort LCLPENBL_BASE_ADR = 435;
        const ushort LCLPVAL_BASE_ADR = 451;
        const ushort HCLPENBL_BASE_ADR = 467;
        const ushort HCLPVAL_BASE_ADR = 483;

        /// <summary>
        /// Bounds every per-channel loop: building the lists and unpacking the alarm-status bits.
        /// </summary>
        int channelCount;
        /// <summary>
        /// Fixed at construction. It chooses the input-type list, the input-type default and limit,
        /// and the branch taken by every limit and resolution callback.
        /// </summary>
        LORLENOPlusVersion version;
        /// <summary>
        /// Only Configuartion puts the full set of per-channel settings into configParaList. In
        /// Monitor mode each channel contributes only resolution, input type and units.
        /// </summary>
        Application application;

        /// <summary>
        /// Holds the per-channel parameters, reached through channel[i], and the single PV and
        /// alarm-status parameters. The limit callbacks look up other values of the same channel
        /// through it, using the asking parameter's ChannelIndex.
        /// </summary>
        AnalogInputPlus channel;

        /// <summary>
        /// ambient and sampleTime are device-wide and go into configParaList in both application
        /// modes.
        /// </summary>
        Parameter ambient;
        Parameter sampleTime;
        Parameter versionIndex;

        /// <summary>
        /// Messages from ValueErrorHandler waiting to be drained by GetParaValueErrors. The list is
        /// emptied whenever it holds more than 200, so it never exceeds 201 entries.
        /// </summary>
        List<string> errorMessage = new List<string>();

        /// <summary>
        /// configParaList is what ReadFromDevice reads and what WriteToDevice scans for
        /// ValueChanged. It is sorted once after building, and the request builders take
        /// consecutive entries in that order.
        /// </summary>
        List<Parameter> configParaList = new List<Parameter>();
        /// <summary>
        /// What each periodic poll reads while the device is not marked failed.
        /// </summary>
        List<Parameter> monitorParaList = new List<Parameter>();

        /// <summary>
        /// Pending parameters of the current batch, split by Modbus data type. The Prepare methods
        /// remove entries from the front as each request is built. A direction's queues must be
        /// empty before a new batch for that direction is queued.
        /// </summary>
        List<Parameter> readRegQueue = new List<Parameter>();
        List<Parameter> readCoilQueue = new List<Parameter>();
        List<Parameter> writeRegQueue = new List<Parameter>();
        List<Parameter> writeCoilQueue = new List<Parameter>();
        /// <summary>
        /// Parameters covered by the read now in flight. ProcessResponse subtracts the request's
        /// start address from each one's address to find its value in the response.
        /// </summary>
        List<Parameter> readParaRequested = new List<Parameter>();
        /// <summary>
        /// FIFO with one entry per batch. The head is the batch whose requests are being sent, and
        /// it is removed only when its last request has been answered.
        /// </summary>
        List<Request> requestTypeInQueue = new List<Request>();

        /// <summary>
        /// Set by WriteToDevice and ReadFromDevice and consumed by RequestHandler. Each flag
        /// becomes a batch once the queues for that direction are empty.
        /// </summary>
        bool writeToDeviceRequest = false;
        bool readFromDeviceRequest = false;
        /// <summary>
        /// Set by a Prepare method when the request it just built empties its batch's queues, so
        /// the response to that request ends the batch.
        /// </summary>
        bool lastRequest = false;
        /// <summary>
        /// Stays set from any failed response until the batch ends, so one failure anywhere in a
        /// user batch ends it as Failed.
        /// </summary>
        bool requestFailed = false;
        /// <summary>
        /// Marks the head batch as a poll. Polls end without touching deviceCommState.
        /// </summary>
        bool periodicRequest = false;

        CommunicationHandler commHandler;
        ModbusSerialGateway mbObject;

        /// <summary>
        /// interval and periodicTimeCounter count RequestHandler calls, not time. The counter drops
        /// by one on each call, and a poll is queued when it reaches zero.
        /// </summary>
        bool monitoringEnabled = false;
        int interval = 0;
        int periodicTimeCounter = 40;
        /// <summary>
        /// Failures left before the device is marked failed. It goes back to 3 only when a
        /// successful response arrives while deviceFailed is set.
        /// </summary>
        int deviceFailCounter = 3;
        /// <summary>
        /// True from sending a request until its response has been processed. While it is true and
        /// no answer has arrived, RequestHandler returns at once.
        /// </summary>
        bool requestInProcess = false;
        bool deviceFailed = false;
        CommunicationState deviceCommState;

        /// <summary>
        /// Over before any request, since Over is the enum's first value, and Over again after a
        /// successful batch. InProgress lasts from a ReadFromDevice or WriteToDevice call until its
        /// batch ends, and Failed means some response in that batch failed. Polls never change it.
        /// </summary>
        public CommunicationState DeviceCommState
        {
            get { return deviceCommState; }
        }

        /// <summary>
        /// Becomes true on the third counted failed response and false on the next successful one.
        /// </summary>
        public bool DeviceInCommError
        {
            get { return deviceFailed; }
        }

        public AnalogInputPlus Channel
        {
            get { return channel; }
        }
        public double Ambient
        {
            get { return ambient.Value; }
        }

        public double SampleTM
        {
            get { return sampleTime.Value; }
            set { sampleTime.Value = value; }
        }
        public string AmbientString
        {
            get { return ambient.DataBaseValue; }
        }

        /// <summary>
        /// Truncates the parameter's double value to int.
        /// </summary>
        public int VersionIndex
        {
            get { return (int)versionIndex.Value; }
        }

        /// <summary>
        /// Builds fresh arrays on every call, so a caller may keep or alter the one it gets. For
        /// the Universal version, position 15 is " 0 - 10 V", which is the default CreateParameters
        /// gives that version.
        /// </summary>
        public string[] InputTypes
        {
            get {
                string[]   ThermocoupleInputTypes = 
                                    new string[] { " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", 
                        " B Type TC", " N Type TC", " E Type TC", " RTD Pt100", " 0 - 20 mA", " 4 - 20 mA", 
                        " 0 - 80 mV", " Reserved", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V", " 0 - 160 MV", 
                        " Reserved", " Reserved", " Reserved", " RTD Pt1000" };
                string[]  DCLinearInputType = 
                                    new string[] { " 0 - 20 mA", " 4 - 20 mA", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V" };
                string[]  RTDInputType = 
                                    new string[] { " RTD Pt100" };
                string[]  UniversalInputType = 
                                    new string[] { " J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", 
                        " B Type TC", " N Type TC", " Reserved", " 0 - 80 mV" };

                // The outer array is indexed by the numeric value of LORLENOPlusVersion, so its
                // order, not the local names, decides which list a version gets. Universal (0)
                // gets the 22-entry list that follows UniversalInputType, and Thermocouples (3)
                // gets the 9-entry list with one entry per ThermocoupleInputType member. A list
                // position is the value stored in inputType.
                string[][] inputTypes = new string[][] { ThermocoupleInputTypes, DCLinearInputType, RTDInputType, UniversalInputType };

                return inputTypes[(int)version];
            }
        }

        /// <summary>
        /// Index 0 is °C and 1 is °F, matching TeperatureUnits and the units parameter's high limit
        /// of 1.
        /// </summary>
        public string[] Units
        {
            get
            {
               return  new string[] {" °C", " °F"};
            }
        }

        /// <summary>
        /// Three entries, so alarm-type values run from 0 to 2, the high limit each alarm type is
        /// given.
        /// </summary>
        public string[] AlarmTypes
        {
            get 
            {
                return new string[] { " None", " Low", " High" };      
            }
        }

        /// <summary>
        /// Five entries for dcResolution 0 to 4. Position n matches the divisor 10^n in
        /// GetLimitForRangeHiLo; for example, 2 corresponds to 0.01.
        /// </summary>
        public string[] Resolutions
        {
            get {
                return new string[] { " 1", " 0.1", " 0.01", " 0.001", "0.0001" };      
            }
        }

        /// <summary>
        /// Parameters are always created. The gateway is created and registered only when a
        /// communication handler is passed; without one, mbObject stays null and no request can be
        /// sent. slaveID defaults to 1.
        /// </summary>
        public AIMSPLUS(int channels, LORLENOPlusVersion version, Application app, CommunicationHandler commHandler = null, byte slaveID = 1)
        {
            channelCount = channels;
            this.version = version;
            application = app;
            this.commHandler = commHandler;

            // CreateParameters runs before the gateway is registered, so both lists are complete
            // before RequestHandler is handed to the communication handler.
            CreateParameters();

            if (commHandler != null)
            {
                mbObject = new ModbusSerialGateway();
                mbObject.SlaveID = slaveID;
                mbObject.RequestHandlerDelegate = new RequestHandlingDelegate(RequestHandler);
                commHandler.RegisterForSerialService(mbObject);
            }
        }

        /// <summary>
        /// Fills both lists with references to the parameters CreateParameters has just built, so
        /// it must run after all of them exist. The four alarm-status parameters are added once,
        /// not per channel, because each of their registers carries one bit per channel.
        /// </summary>
        void CreateChannelsAndMakeLists()
        {
            for (int i = 0; i < channelCount; i++)
            {
                monitorParaList.Add(channel[i].pv);
                configParaList.Add(channel[i].dcResolution);
                configParaList.Add(channel[i].inputType);
                configParaList.Add(channel[i].units);

                if (application == Application.Configuartion)
                {
                    configParaList.Add(channel[i].zeroOffset);
                    configParaList.Add(channel[i].filter);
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
            configParaList.Add(sampleTime);

            monitorParaList.Add(channel.al1Status);
            monitorParaList.Add(channel.al2Status);
            monitorParaList.Add(channel.al3Status);
            monitorParaList.Add(channel.al4Status);
        }

        /// <summary>
        /// Builds each parameter with its address, data type, default and limit rules. Limit and
        /// resolution delegates point at the methods below, so checks follow the channel's current
        /// input type, units and DC resolution. Once all are built, the lists are made, sorted and
        /// initialised.
        /// </summary>
        void CreateParameters()
        {
            // channelCount is handed to AnalogInputPlus, and every parameter below is assigned on
            // this one object.
            channel = new AnalogInputPlus(channelCount);

            // PV
            channel.pv = new Parameter();
            channel.pv.ModbusAddress = PV_BASE_ADR;
            channel.pv.Name = "PV";
            channel.pv.ReadOnly = true;
            channel.pv.DataType = ParaType.NumericSigned;
            // PV display resolution follows the input type. Its write vector turns the device's
            // marker values into ParaError.
            channel.pv.GetResolutionVector += GetInputTypeBasedResolution;
            channel.pv.ModbusWriteVector += _PVModbusWriteVector;

            // DC Resolution
            channel.dcResolution = new Parameter();
            channel.dcResolution.Name = "DC Resolution";
            channel.dcResolution.DefaultValue = 0;
            channel.dcResolution.ModbusAddress = RSLN_BASE_ADR;
            channel.dcResolution.DataType = ParaType.ListItem;
            // Allowed values 0 to 4, matching the five Resolutions entries and the five divisors
            // in GetLimitForRangeHiLo.
            channel.dcResolution.HighCompareMode = Comparison.WithDirectValue;
            channel.dcResolution.HighLimitValue = 4;

            // Input Type

            channel.inputType = new Parameter();
            channel.inputType.Name = "Input Type";
            channel.inputType.ModbusAddress = INPT_BASE_ADR;
            channel.inputType.DataType = ParaType.ListItem;
            channel.inputType.HighCompareMode = Comparison.WithDirectValue;

            // These values stand when the switch sets nothing. Universal keeps 15 (DC_0_10V) as
            // its default and only raises the high limit, to RTDPt1000 (21).
            double highLimitValue = 0;
            double defValue = 15;

            // Thermocouples defaults to type K and allows up to the 0-80 mV entry (8). RTDPt100
            // allows only 0. DCLinear defaults to 0-10 V (4) and allows up to 1-5 V (5).
            switch (version)
            {
                case LORLENOPlusVersion.Thermocouples:
                    defValue = (double)ThermocoupleInputType.TYPE_K;
                    highLimitValue = (double)ThermocoupleInputType.DC_0_80_MV;
                    break;
                case LORLENOPlusVersion.RTDPt100:
                    highLimitValue = 0;
                    defValue = 0;
                    break;
                case LORLENOPlusVersion.DCLinear:
                    defValue = (double)DCLinearInputType.DC_0_10V;
                    highLimitValue = (double)DCLinearInputType.DC_1_5V;
                    break;
                case LORLENOPlusVersion.Universal:
                    highLimitValue = (double)UniversalInputType.RTDPt1000;
                    break;
                default:
                    break;
            }

            channel.inputType.DefaultValue = defValue;
            channel.inputType.HighLimitValue = highLimitValue;

            ambient = new Parameter();
            ambient.ModbusAddress = AMB_ADDRESS;
            ambient.Name = "AMBIENT";
            ambient.ReadOnly = true;
            ambient.DataType = ParaType.NumericSigned;
            // Read-only, shown with one decimal place.
            ambient.Resolution = DecimalPoint.OnePlace;

            sampleTime = new Parameter();
            sampleTime.ModbusAddress = SAMPLETM_BASE_ADR;
            sampleTime.Name = "SAMPLE TIME";
            sampleTime.DataType = ParaType.NumericUnsigned;
            sampleTime.Resolution = DecimalPoint.None;
            sampleTime.LowCompareMode = Comparison.WithDirectValue;
            sampleTime.LowLimitValue = 0;
            sampleTime.HighCompareMode = Comparison.WithDirectValue;
            // Sample time accepts 0 to 2 and starts at 2.
            sampleTime.HighLimitValue = 2;
            sampleTime.DefaultValue = 2;

            // Read-only, unsigned, with no decimals. VersionIndex exposes its value as an int.
            versionIndex = new Parameter();
            versionIndex.ModbusAddress = DEVICE_VERSION_INDX;
            versionIndex.Name = "VERSION INDEX";
            versionIndex.ReadOnly = true;
            versionIndex.DataType = ParaType.NumericUnsigned;
            versionIndex.Resolution = DecimalPoint.None;

            // ALARM 1 PV Status
            channel.al1Status = new Parameter();
            channel.al1Status.ModbusAddress = A1ST_ADDRESS;
            channel.al1Status.Name = "PVx_AL1";
            channel.al1Status.ReadOnly = true;
            channel.al1Status.DataType = ParaType.NumericUnsigned;
            // One register serves all channels. The write vector spreads its bits over each
            // channel's AL1Status, bit n going to channel n; the same holds for alarms 2 to 4
            // below.
            channel.al1Status.ModbusWriteVector += _AL1StatusModbusWriteVector;

            // ALARM 2 PV Status
            channel.al2Status = new Parameter();
            channel.al2Status.ModbusAddress = A2ST_ADDRESS;
            channel.al2Status.Name = "PVx_AL2";
            channel.al2Status.ReadOnly = true;
            channel.al2Status.DataType = ParaType.NumericUnsigned;
            channel.al2Status.ModbusWriteVector += _AL2StatusModbusWriteVector;

            // ALARM 3 PV Status
            channel.al3Status = new Parameter();
            channel.al3Status.ModbusAddress = A3ST_ADDRESS;
            channel.al3Status.Name = "PVx_AL3";
            channel.al3Status.ReadOnly = true;
            channel.al3Status.DataType = ParaType.NumericUnsigned;
            channel.al3Status.ModbusWriteVector += _AL3StatusModbusWriteVector;

            // ALARM 4 PV Status
            channel.al4Status = new Parameter();
            channel.al4Status.ModbusAddress = A4ST_ADDRESS;
            channel.al4Status.Name = "PVx_AL4";
            channel.al4Status.ReadOnly = true;
            channel.al4Status.DataType = ParaType.NumericUnsigned;
            channel.al4Status.ModbusWriteVector += _AL4StatusModbusWriteVector;

            // Temp Units
            channel.units = new Parameter();
            channel.units.Name = " Temperature Units";
            channel.units.DefaultValue = 0;
            channel.units.ModbusAddress = UNITS_BASE_ADR;
            channel.units.DataType = ParaType.ListItem;
            channel.units.HighCompareMode = Comparison.WithDirectValue;
            channel.units.HighLimitValue = 1;

            // Signal Low
            channel.signalLow = new Parameter();
            channel.signalLow.Name = "Signal Low";
            channel.signalLow.DefaultValue = 0;
            channel.signalLow.ModbusAddress = SIGLO_BASE_ADR;
            channel.signalLow.DataType = ParaType.NumericSigned;
            channel.signalLow.GetResolutionVector += GetResolutionForSignalHiLo;
            channel.signalLow.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalLow.LowLimitDelegate += GetLowLimitForSignalHiLo;
            channel.signalLow.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalLow.HighLimitDelegate += GetHighLimitForSignalHiLo;

            // Signal High
            channel.signalHigh = new Parameter();
            channel.signalHigh.Name = "Signal High";
            channel.signalHigh.DefaultValue = 10;
            channel.signalHigh.ModbusAddress = SIGHI_BASE_ADR;
            channel.signalHigh.DataType = ParaType.NumericSigned;
            channel.signalHigh.GetResolutionVector += GetResolutionForSignalHiLo;
            channel.signalHigh.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalHigh.LowLimitDelegate += GetLowLimitForSignalHiLo;
            channel.signalHigh.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalHigh.HighLimitDelegate += GetHighLimitForSignalHiLo;

            // Raised to 80, the same ceiling GetHighLimitForSignalHiLo returns for the
            // Thermocouples version, so the default passes the high check.
            if (version == LORLENOPlusVersion.Thermocouples)
            {
                channel.signalHigh.DefaultValue = 80;
            }

            // Range Low
            channel.rangeLow = new Parameter();
            channel.rangeLow.Name = "Range Low";
            channel.rangeLow.DefaultValue = 0;
            channel.rangeLow.ModbusAddress = RNGLO_BASE_ADR;
            channel.rangeLow.DataType = ParaType.NumericSigned;
            channel.rangeLow.GetResolutionVector += GetInputTypeBasedResolution;
            channel.rangeLow.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeLow.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.rangeLow.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeLow.HighLimitDelegate += GetHighLimitForRangeHiLo;

            // Range High
            channel.rangeHigh = new Parameter();
            channel.rangeHigh.Name = "Range High";
            channel.rangeHigh.DefaultValue = 1000;
            channel.rangeHigh.ModbusAddress = RNGHI_BASE_ADR;
            channel.rangeHigh.DataType = ParaType.NumericSigned;
            channel.rangeHigh.GetResolutionVector += GetInputTypeBasedResolution;
            channel.rangeHigh.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.rangeHigh.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.HighLimitDelegate += GetHighLimitForRangeHiLo;

            // Zero Offset
            channel.zeroOffset = new Parameter();
            channel.zeroOffset.Name = "Zero Offset";
            channel.zeroOffset.DefaultValue = 0;
            channel.zeroOffset.ModbusAddress = OFST_BASE_ADR;
            channel.zeroOffset.DataType = ParaType.NumericSigned;
            channel.zeroOffset.GetResolutionVector += GetInputTypeBasedResolution;
            channel.zeroOffset.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.zeroOffset.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.zeroOffset.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.zeroOffset.HighLimitDelegate += GetHighLimitForRangeHiLo;

            // Filter
            channel.filter = new Parameter();
            channel.filter.Name = "Digital Filter";
            channel.filter.DefaultValue = 0;
            channel.filter.ModbusAddress = FLTR_BASE_ADR;
            channel.filter.DataType = ParaType.NumericUnsigned;
            channel.filter.Resolution = DecimalPoint.None;
            channel.filter.LowCompareMode = Comparison.WithDirectValue;
            channel.filter.LowLimitValue = 0;
            channel.filter.HighCompareMode = Comparison.WithDirectValue;
            channel.filter.HighLimitValue = 90;
            channel.filter.DefaultValue = 0;

            // Alarm 1 Type
            channel.al1Type = new Parameter();
            channel.al1Type.Name = "Alarm-1 Type";
            channel.al1Type.DefaultValue = 0;
            channel.al1Type.ModbusAddress = AL1TYPE_BASE_ADR;
            channel.al1Type.DataType = ParaType.ListItem;
            channel.al1Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al1Type.HighLimitValue = 2;

            // Alarm 2 Type
            channel.al2Type = new Parameter();
            channel.al2Type.Name = "Alarm-2 Type";
            channel.al2Type.DefaultValue = 0;
            channel.al2Type.ModbusAddress = AL2TYPE_BASE_ADR;
            channel.al2Type.DataType = ParaType.ListItem;
            channel.al2Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al2Type.HighLimitValue = 2;

            // Alarm 3 Type
            channel.al3Type = new Parameter();
            channel.al3Type.Name = "Alarm-3 Type";
            channel.al3Type.DefaultValue = 0;
            channel.al3Type.ModbusAddress = AL3TYPE_BASE_ADR;
            channel.al3Type.DataType = ParaType.ListItem;
            channel.al3Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al3Type.HighLimitValue = 2;

            // Alarm 4 Type
            channel.al4Type = new Parameter();
            channel.al4Type.Name = "Alarm-4 Type";
            channel.al4Type.DefaultValue = 0;
            channel.al4Type.ModbusAddress = AL4TYPE_BASE_ADR;
            channel.al4Type.DataType = ParaType.ListItem;
            channel.al4Type.HighCompareMode = Comparison.WithDirectValue;
            channel.al4Type.HighLimitValue = 2;

            // Alarm 1 SetPoint
            channel.al1SP = new Parameter();
            channel.al1SP.Name = "Alarm-1 SetPoint";
            channel.al1SP.DefaultValue = 0;
            channel.al1SP.ModbusAddress = AL1SP_BASE_ADR;
            channel.al1SP.DataType = ParaType.NumericSigned;
            channel.al1SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al1SP.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al1SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al1SP.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al1SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            // Alarm 2 SetPoint
            channel.al2SP = new Parameter();
            channel.al2SP.Name = "Alarm-2 SetPoint";
            channel.al2SP.DefaultValue = 0;
            channel.al2SP.ModbusAddress = AL2SP_BASE_ADR;
            channel.al2SP.DataType = ParaType.NumericSigned;
            channel.al2SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al2SP.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al2SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al2SP.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al2SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            // Alarm 3 SetPoint
            channel.al3SP = new Parameter();
            channel.al3SP.Name = "Alarm-3 SetPoint";
            channel.al3SP.DefaultValue = 0;
            channel.al3SP.ModbusAddress = AL3SP_BASE_ADR;
            channel.al3SP.DataType = ParaType.NumericSigned;
            channel.al3SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al3SP.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al3SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al3SP.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al3SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            // Alarm 4 SetPoint
            channel.al4SP = new Parameter();
            channel.al4SP.Name = "Alarm-4 SetPoint";
            channel.al4SP.DefaultValue = 0;
            channel.al4SP.ModbusAddress = AL4SP_BASE_ADR;
            channel.al4SP.DataType = ParaType.NumericSigned;
            channel.al4SP.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al4SP.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al4SP.LowLimitDelegate += GetInputTypeBasedLowLimit;
            channel.al4SP.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al4SP.HighLimitDelegate += GetInputTypeBasedHighLimit;

            // Hyst 1
            channel.al1Hys = new Parameter();
            channel.al1Hys.Name = "Alarm-1 Hysteresis";
            channel.al1Hys.DefaultValue = 2;
            channel.al1Hys.ModbusAddress = AL1HYS_BASE_ADR;
            channel.al1Hys.DataType = ParaType.NumericUnsigned;
            channel.al1Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al1Hys.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al1Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al1Hys.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al1Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            // Hyst 2
            channel.al2Hys = new Parameter();
            channel.al2Hys.Name = "Alarm-2 Hysteresis";
            channel.al2Hys.DefaultValue = 2;
            channel.al2Hys.ModbusAddress = AL2HYS_BASE_ADR;
            channel.al2Hys.DataType = ParaType.NumericUnsigned;
            channel.al2Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al2Hys.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al2Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al2Hys.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al2Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            // Hyst 3
            channel.al3Hys = new Parameter();
            channel.al3Hys.Name = "Alarm-3 Hysteresis";
            channel.al3Hys.DefaultValue = 2;
            channel.al3Hys.ModbusAddress = AL3HYS_BASE_ADR;
            channel.al3Hys.DataType = ParaType.NumericUnsigned;
            channel.al3Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al3Hys.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al3Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al3Hys.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al3Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            // Hyst 4
            channel.al4Hys = new Parameter();
            channel.al4Hys.Name = "Alarm-4 Hysteresis";
            channel.al4Hys.DefaultValue = 2;
            channel.al4Hys.ModbusAddress = AL4HYS_BASE_ADR;
            channel.al4Hys.DataType = ParaType.NumericUnsigned;
            channel.al4Hys.GetResolutionVector += GetInputTypeBasedResolution;
            channel.al4Hys.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al4Hys.LowLimitDelegate += GetLowLimitForAlarmHysteresis;
            channel.al4Hys.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.al4Hys.HighLimitDelegate += GetHighLimitForAlarmHysteresis;

            // Alarm 1 Inhibit
            channel.al1Inhibit = new Parameter();
            channel.al1Inhibit.DefaultValue = 0;
            channel.al1Inhibit.ModbusAddress = AL1IHBT_BASE_ADR;
            channel.al1Inhibit.DataType = ParaType.EnblDsbl;

            // Alarm 2 Inhibit
            channel.al2Inhibit = new Parameter();
            channel.al2Inhibit.DefaultValue = 0;
            channel.al2Inhibit.ModbusAddress = AL2IHBT_BASE_ADR;
            channel.al2Inhibit.DataType = ParaType.EnblDsbl;

            // Alarm 3 Inhibit
            channel.al3Inhibit = new Parameter();
            channel.al3Inhibit.DefaultValue = 0;
            channel.al3Inhibit.ModbusAddress = AL3IHBT_BASE_ADR;
            channel.al3Inhibit.DataType = ParaType.EnblDsbl;

            // Alarm 4 Inhibit
            channel.al4Inhibit = new Parameter();
            channel.al4Inhibit.DefaultValue = 0;
            channel.al4Inhibit.ModbusAddress = AL4IHBT_BASE_ADR;
            channel.al4Inhibit.DataType = ParaType.EnblDsbl;

            // Low Clip Enable
            channel.loClipEnable = new Parameter();
            channel.loClipEnable.DefaultValue = 0;
            channel.loClipEnable.ModbusAddress = LCLPENBL_BASE_ADR;
            channel.loClipEnable.DataType = ParaType.EnblDsbl;

            // High Clip Enable
            channel.hiClipEnable = new Parameter();
            channel.hiClipEnable.DefaultValue = 0;
            channel.hiClipEnable.ModbusAddress = HCLPENBL_BASE_ADR;
            channel.hiClipEnable.DataType = ParaType.EnblDsbl;

            // Low Clip Value
            channel.loClipValue = new Parameter();
            channel.loClipValue.Name = "Low Clip Value";
            channel.loClipValue.DefaultValue = 0;
            channel.loClipValue.ModbusAddress = LCLPVAL_BASE_ADR;
            channel.loClipValue.DataType = ParaType.NumericSigned;
            channel.loClipValue.GetResolutionVector += GetInputTypeBasedResolution;
            channel.loClipValue.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.loClipValue.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.loClipValue.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.loClipValue.HighLimitDelegate += GetHighLimitForRangeHiLo;

            // High Clip Value
            channel.hiClipValue = new Parameter();
            channel.hiClipValue.Name = "High Clip Value";
            channel.hiClipValue.DefaultValue = 1000;
            channel.hiClipValue.ModbusAddress = HCLPVAL_BASE_ADR;
            channel.hiClipValue.DataType = ParaType.NumericSigned;
            channel.hiClipValue.GetResolutionVector += GetInputTypeBasedResolution;
            channel.hiClipValue.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.hiClipValue.LowLimitDelegate += GetLowLimitForRangeHiLo;
            channel.hiClipValue.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.hiClipValue.HighLimitDelegate += GetHighLimitForRangeHiLo;

            // The request builders rely on the order these sorts produce, which comes from
            // Parameter's own comparison. They take the first queued address as the start of each
            // request.
            CreateChannelsAndMakeLists();
            monitorParaList.Sort();
            configParaList.Sort();

            // Only configuration parameters get their defaults, error notification and the changed
            // flag; monitored ones such as PV do not. Writable ones are flagged so the first
            // WriteToDevice sends every one of them. Read-only entries such as ambient are not
            // flagged here.
            foreach (Parameter para in configParaList)
            {
                para.Value = para.DefaultValue;
                para.ValueErrorNotifyer += ValueErrorHandler;
                if (!(para.ReadOnly))
                {
                    para.ValueChanged = true;
                }
            }
        }

        /// <summary>
        /// Subscribed to each configuration parameter's ValueErrorNotifyer. The store is emptied
        /// before adding once it holds more than 200 entries. For example, a rejected too-low Range
        /// High on ChannelIndex 0 produces "Range High for Channel 1 failed Low Limit Check".
        /// </summary>
        void ValueErrorHandler(Parameter para, bool lowLimitFailed)
        {
            if (errorMessage.Count > 200)
            {
                errorMessage.Clear();
            }

            string limit = (lowLimitFailed) ? "Low" : "High";
            string msg = para.Name + " for Channel " + (para.ChannelIndex + 1).ToString() + " failed " + limit + " Limit Check";

            errorMessage.Add(msg);
        }

        public List<string> GetParaValueErrors()
        {
            // Returns a copy and empties the store, so each message is reported once. When nothing
            // is pending it returns null rather than an empty list, and callers must allow for
            // that.
            if (errorMessage.Count != 0)
            {
                List<string> error = new List<string>(errorMessage);
                errorMessage.Clear();
                return error;
            }

            return null;
        }


        /* Parameter limit related methods */

        double GetHighLimitForAlarmHysteresis(Parameter parameter)
        {
            // Upper hysteresis bound is 30000 divided by 10^resolution. DC inputs use the
            // channel's dcResolution; for example, DCLinear with dcResolution 2 gives 300.
            // Temperature inputs use the one-place resolution instead: every input on RTDPt100,
            // all but 0-80 mV on Thermocouples, and the thermocouple and RTD entries on Universal.
            int ch = parameter.ChannelIndex;
            int inputType = (int)channel[ch].inputType.Value;
            int dcResolution = (int)channel[ch].dcResolution.Value;

            switch (version)
            {
                case LORLENOPlusVersion.RTDPt100:

                    dcResolution = (int)DecimalPoint.OnePlace;
                    break;

                case LORLENOPlusVersion.Thermocouples:

                    if (inputType != (int)ThermocoupleInputType.DC_0_80_MV)
                    {
                        dcResolution = (int)DecimalPoint.OnePlace;
                    }
                    break;

                case LORLENOPlusVersion.Universal:
                   
                   if (inputType <= (int)UniversalInputType.RTDPt100  || inputType == (int)UniversalInputType.RTDPt1000)
                   {
                       dcResolution = (int)DecimalPoint.OnePlace;
                   }
                   break;

                default:
                    break;
            }

            return GetLimitForRangeHiLo(30000.0, dcResolution);
        }

        double GetLowLimitForAlarmHysteresis(Parameter parameter)
        {
            // Temperature inputs keep 0.1. DC inputs get one count at their resolution, 1 /
            // 10^dcResolution, so dcResolution 3 gives 0.001. The RTDPt100 version always keeps
            // 0.1.
            double limit = 0.1;

            int ch = parameter.ChannelIndex;
            int inputType = (int)channel[ch].inputType.Value;
            int dcResolution = (int)channel[ch].dcResolution.Value;

            switch (version)
            {
                case LORLENOPlusVersion.DCLinear:

                    limit = GetLimitForRangeHiLo(1.0, dcResolution);
                    break;

                case LORLENOPlusVersion.Thermocouples:

                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                    {
                       limit = GetLimitForRangeHiLo(1.0, dcResolution);
                    }
                    break;

                case LORLENOPlusVersion.Universal:

                    // On Universal, indexes above RTDPt100 other than RTDPt1000 are the DC
                    // entries. The same test is used by the setpoint limit and resolution methods.
                    if (inputType > (int)UniversalInputType.RTDPt100 && inputType != (int)UniversalInputType.RTDPt1000)
                    {
                        limit = GetLimitForRangeHiLo(1.0, dcResolution);
                    }
                    break;

                default:
                    break;
            }

            return limit;
        }

        /// <summary>
        /// Returns the top of the input's temperature span, taking the °F figure when units is degF
        /// and the °C figure otherwise. input is compared with UniversalInputType;
        /// ThermocoupleInputType shares values 0 to 7, so thermocouple inputs find the same rows.
        /// Any index without its own case, including TYPE_J, keeps 960 °C / 1760 °F. For example,
        /// TYPE_K in degF gives 2508.
        /// </summary>
        double GetTemperatureHighLimit(int input, int units)
        {
            double maxDegC = 960.0;
            double maxDegF = 1760.0;

            switch (input)
            {
                case (int)UniversalInputType.TYPE_K:

                    maxDegC = 1376.0;
                    maxDegF = 2508.0;
                    break;

                case (int)UniversalInputType.TYPE_T:

                    maxDegC = 387.0;
                    maxDegF = 728.0;
                    break;

                case (int)UniversalInputType.TYPE_R:

                    maxDegC = 1771.0;
                    maxDegF = 3219.0;
                    break;

                case (int)UniversalInputType.TYPE_S:

                    maxDegC = 1768.0;
                    maxDegF = 3214.0;
                    break;

                case (int)UniversalInputType.TYPE_B:

                    maxDegC = 1826.0;
                    maxDegF = 3218.0;
                    break;

                case (int)UniversalInputType.TYPE_N:

                    maxDegC = 1314.0;
                    maxDegF = 2397.0;
                    break;

                case (int)UniversalInputType.TYPE_E:

                    maxDegC = 1000.0;
                    maxDegF = 1832.0;
                    break;

                case (int)UniversalInputType.RTDPt100:

                    maxDegC = 600.0;
                    maxDegF = 1112.0;
                    break;

                case (int)UniversalInputType.TYPE_J:

                    break;
            }

            if (units == (int)TeperatureUnits.degF)
            {
                maxDegC = maxDegF;
            }

            return maxDegC;
        }

        /// <summary>
        /// Same lookup for the bottom of the span. K, T and E start at -200 °C / -328 °F, RTDPt100
        /// starts at -199 °C / -328 °F, and every other index starts at 0 °C / 32 °F.
        /// </summary>
        double GetTemperatureLowLimit(int input, int units)
        {
            double minDegC = 0.0;
            double minDegF = 32.0;

            switch (input)
            {
                case (int)UniversalInputType.TYPE_K:
                case (int)UniversalInputType.TYPE_T:
                case (int)UniversalInputType.TYPE_E:

                    minDegC = -200.0;
                    minDegF = -328.0;
                    break;

                case (int)UniversalInputType.RTDPt100:

                    minDegC = -199.0;
                    minDegF = -328.0;
                    break;

                case (int)UniversalInputType.TYPE_J:

                    break;
            }

            if (units == (int)TeperatureUnits.degF)
            {
                minDegC = minDegF;
            }

            return minDegC;
        }

        double GetInputTypeBasedLowLimit(Parameter parameter)
        {
            // Lower bound for alarm setpoints. It starts from the temperature table and is
            // replaced by -30000 / 10^dcResolution for DC inputs. The RTDPt100 version always uses
            // the RTDPt100 row, whatever input type is stored. Example: a Thermocouples channel on
            // type K in °C gets -200; on 0-80 mV with dcResolution 1 it gets -3000.
            int ch = parameter.ChannelIndex;
            int inputType = (int)channel[ch].inputType.Value;
            int units = (int)channel[ch].units.Value;
            int dcResolution = (int)channel[ch].dcResolution.Value;

            double low = GetTemperatureLowLimit(inputType, units);

            switch (version)
            {
                case LORLENOPlusVersion.DCLinear:
                    
                    low = GetLimitForRangeHiLo(-30000.0, dcResolution); 
                    break;

                case LORLENOPlusVersion.RTDPt100:
                    
                    low = GetTemperatureLowLimit((int)UniversalInputType.RTDPt100, units);
                    break;

                case LORLENOPlusVersion.Thermocouples:
                    
                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                    {
                        low = GetLimitForRangeHiLo(-30000.0, dcResolution);
                    }
                    break;

                case LORLENOPlusVersion.Universal:
                    
                    if (inputType > (int)UniversalInputType.RTDPt100 && inputType != (int)UniversalInputType.RTDPt1000)
                    {
                        low = GetLimitForRangeHiLo(-30000.0, dcResolution); 
                    }
                    break;

                default:
                    break;
            }

            return low;
        }

        double GetInputTypeBasedHighLimit(Parameter parameter)
        {
            // Mirror of the lower bound, using the high table and +30000 / 10^dcResolution. For
            // example, Universal type S in °F gives 3214, and Universal 4-20 mA with dcResolution
            // 0 gives 30000.
            int ch = parameter.ChannelIndex;
            int inputType = (int)channel[ch].inputType.Value;
            int units = (int)channel[ch].units.Value;
            int dcResolution = (int)channel[ch].dcResolution.Value;

            double high = GetTemperatureHighLimit(inputType, units);

            switch (version)
            {
                case LORLENOPlusVersion.DCLinear:

                    high = GetLimitForRangeHiLo(30000.0, dcResolution); 
                    break;

                case LORLENOPlusVersion.RTDPt100:
                    
                    high = GetTemperatureHighLimit((int)UniversalInputType.RTDPt100, units);
                    break;

                case LORLENOPlusVersion.Thermocouples:

                    if (inputType == (int)ThermocoupleInputType.DC_0_80_MV)
                    {
                        high = GetLimitForRangeHiLo(30000.0, dcResolution); 
                    }
                    break;

                case LORLENOPlusVersion.Universal:

                    if (inputType > (int)UniversalInputType.RTDPt100 && inputType != (int)UniversalInputType.RTDPt1000)
                    {
                        high = GetLimitForRangeHiLo(30000.0, dcResolution); 
                    }
                    break;

                default:
                    break;
            }

            return high;
        } 

        double GetLimitForRangeHiLo(double limit, int resoln)
        {
            // The divisor comes from this table, so resoln must be 0 to 4, the range dcResolution
            // allows. For example, -30000 with resoln 2 gives -300 and 1.0 with resoln 3 gives
            // 0.001.
            double[] scale = new double[] { 1.0, 10.0, 100.0, 1000.0, 10000.0};

            limit = limit/scale[resoln];

            return limit;
        }

        double GetLowLimitForRangeHiLo(Parameter parameter)
        {
            // Bounds for range, zero offset and clip values use only the channel's dcResolution;
            // the input type is not consulted.
            int ch = parameter.ChannelIndex;
            int dcResolution = (int)channel[ch].dcResolution.Value;
            double low = GetLimitForRangeHiLo(-30000.0, dcResolution);

            return low;
        }

        double GetHighLimitForRangeHiLo(Parameter parameter)
        {
            int ch = parameter.ChannelIndex;
            int dcResolution = (int)channel[ch].dcResolution.Value;
            double low = GetLimitForRangeHiLo(30000.0, dcResolution);

            return low;
        }

        DecimalPoint GetResolutionForSignalHiLo(Parameter parameter)
        {
            // Decimal places for signal low and high. The default is two: mA inputs, 0-10 V, the
            // 0-80 mV entries and every Thermocouples or RTDPt100 channel. 0-1.25 V, 0-5 V and 1-5
            // V get three, and the Universal 160 mV entry and its reserved mV neighbours get one.
            int ch = parameter.ChannelIndex;
            int inputType = (int)channel[ch].inputType.Value;
            DecimalPoint resoln = DecimalPoint.TwoPlaces;

            switch(version)
            {
                case LORLENOPlusVersion.DCLinear:

                    if (inputType == (int)DCLinearInputType.DC_0_1P25V || inputType == (int)DCLinearInputType.DC_0_5V 
                        || inputType == (int)DCLinearInputType.DC_1_5V)
                    {
                        resoln = DecimalPoint.ThreePlaces;
                    }
                    break;

                case LORLENOPlusVersion.Universal:

                    if (inputType == (int)UniversalInputType.DC_0_1P25V || inputType == (int)UniversalInputType.DC_0_5V 
                        || inputType == (int)UniversalInputType.DC_1_5V)
                    {
                        resoln = DecimalPoint.ThreePlaces;
                    }
                    else if (inputType == (int)UniversalInputType.DC_0_160_MV || inputType == (int)UniversalInputType.DC_0_100_MV_RESERVED
                        || inputType == (int)UniversalInputType.DC_0_120_MV_RESERVED || inputType == (int)UniversalInputType.DC_0_110_MV_RESERVED)
                    {
                        resoln = DecimalPoint.OnePlace;
                    }
                    break;

                case LORLENOPlusVersion.RTDPt100:
                case LORLENOPlusVersion.Thermocouples:
                default:
                    break;
            }

            return resoln;
        }

        double GetLowLimitForSignalHiLo(Parameter parameter)
        {
            // Signal floor is 1 for 1-5 V, 4 for 4-20 mA and 0 otherwise, including every
            // Thermocouples and RTDPt100 channel. Each version is compared against its own enum,
            // whose numbering differs: 4-20 mA is 1 in DCLinearInputType but 10 in
            // UniversalInputType.
            double limit = 0.0;

            int ch = parameter.ChannelIndex;

            switch (version)
            {
                case LORLENOPlusVersion.DCLinear:

                    if (channel[ch].inputType.Value == (double)DCLinearInputType.DC_1_5V)
                    {
                        limit = 1.0;
                    }
                    else if (channel[ch].inputType.Value == (double)DCLinearInputType.DC_4_20_MA)
                    {
                        limit = 4.0;
                    }
                    break;

                case LORLENOPlusVersion.Universal:

                    if (channel[ch].inputType.Value == (double)UniversalInputType.DC_1_5V)
                    {
                        limit = 1.0;
                    }
                    else if (channel[ch].inputType.Value == (double)UniversalInputType.DC_4_20_MA)
                    {
                        limit = 4.0;
                    }
                    break;

                case LORLENOPlusVersion.RTDPt100:
                case LORLENOPlusVersion.Thermocouples:

                default:
                    break;
            }

            return limit;
        }

        double GetHighLimitForSignalHiLo(Parameter parameter)
        {
            // Signal ceiling is 20 unless a case matches. Voltage inputs get 1.25, 5 or 10. Every
            // Thermocouples or RTDPt100 channel gets 80, as do the Universal 0-80 mV entries, and
            // Universal 0-160 mV gets 160. For example, DCLinear 1-5 V accepts 1 to 5.
            double limit = 20.0;

            int ch = parameter.ChannelIndex;
            int inputType = (int)channel[ch].inputType.Value;

            switch (version)
            {
                case LORLENOPlusVersion.DCLinear:
                    
                    if (inputType == (int)DCLinearInputType.DC_0_1P25V)
                    {
                        limit = 1.25;
                    }
                    else if (inputType == (int)DCLinearInputType.DC_0_5V || inputType == (int)DCLinearInputType.DC_1_5V)
                    {
                        limit = 5.0;
                    }
                    else if (inputType == (int)DCLinearInputType.DC_0_10V)
                    {
                        limit = 10.0;
                    }
                    break;

                case LORLENOPlusVersion.RTDPt100:
                case LORLENOPlusVersion.Thermocouples:
                    
                    limit = 80.0;
                    break;

                case LORLENOPlusVersion.Universal:
                    
                    if (inputType == (int)UniversalInputType.DC_0_80_MV || inputType == (int)UniversalInputType.DC_0_80_MV_RESERVED)
                    {
                        limit = 80.0;
                    }
                    else if (inputType == (int)UniversalInputType.DC_0_1P25V)
                    {
                        limit = 1.25;
                    }
                    else if (inputType == (int)UniversalInputType.DC_0_5V || inputType == (int)UniversalInputType.DC_1_5V)
                    {
                        limit = 5.0;
                    }
                    else if (inputType == (int)UniversalInputType.DC_0_10V)
                    {
                        limit = 10.0;
                    }
                    else if (inputType == (int)UniversalInputType.DC_0_160_MV)
                    {
                        limit = 160.0;
                    }
                    break;

                default:
                    break;
            }

            return limit;
        }

        DecimalPoint GetInputTypeBasedResolution(Parameter parameter)
        {
            // Display resolution for PV, ranges, offset, setpoints, hysteresis and clip values.
            // Temperature inputs get one decimal. DC inputs get the channel's dcResolution cast
            // straight to DecimalPoint, so the two numberings must agree. The RTDPt100 version
            // never reaches the dcResolution case.
            int ch = parameter.ChannelIndex;

            var resolution = DecimalPoint.OnePlace;

            switch (version)
            {
                case LORLENOPlusVersion.DCLinear:

                    resolution = (DecimalPoint)((int)channel[ch].dcResolution.Value);
                    break;

                case LORLENOPlusVersion.Thermocouples:

                    if (channel[ch].inputType.Value == (double)ThermocoupleInputType.DC_0_80_MV)
                    {
                        resolution = (DecimalPoint)((int)channel[ch].dcResolution.Value);
                    }
                    break;

                case LORLENOPlusVersion.Universal:

                    if (channel[ch].inputType.Value > (double)UniversalInputType.RTDPt100 && 
                        channel[ch].inputType.Value != (double)UniversalInputType.RTDPt1000)
                    {
                        resolution = (DecimalPoint)((int)channel[ch].dcResolution.Value);
                    }
                    break;

                default:
                    break;
            }

            return resolution;
        }

        private ushort _PVModbusWriteVector(Parameter para, ushort value)
        {
            // The raw register is read as signed 16-bit so the device's marker values can be
            // recognised. 0x8000 (Int16.MinValue) sets UnderRange, 0x7FF0 sets OverRange, 0x7FFF
            // sets SensorOpen, and any other value clears the error. The value is returned
            // unchanged.
            short val = (short)value;

            switch (val)
            {
                case Int16.MinValue:

                    para.ParaError = ParaValueError.UnderRange;
                    break;

                case (short)0x7FF0:

                    para.ParaError = ParaValueError.OverRange;
                    break;

                case (short)0x7FFF:

                    para.ParaError = ParaValueError.SensorOpen;
                    break;

                default:

                    para.ParaError = ParaValueError.None;
                    break;
            }

            return value;
        }

        private ushort _AL1StatusModbusWriteVector(Parameter para, ushort value)
        {
            // BitConverter yields the register's two bytes in machine order; on a little-endian
            // machine, BitArray index n is then bit n of the value. So 0x0005 sets channels 0 and
            // 2 in alarm and clears the rest. Only 16 positions exist.
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int ch = 0; ch < channelCount; ch++)
            {
                channel[ch].AL1Status.Value = (bits.Get(ch)) ? 1 : 0;
            }

            return value;
        }

        private ushort _AL2StatusModbusWriteVector(Parameter para, ushort value)
        {
            // Same unpacking as alarm 1, written into each channel's AL2Status.
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int ch = 0; ch < channelCount; ch++)
            {
                channel[ch].AL2Status.Value = (bits.Get(ch)) ? 1 : 0;
            }

            return value;
        }

        private ushort _AL3StatusModbusWriteVector(Parameter para, ushort value)
        {
            // Same unpacking as alarm 1, written into each channel's AL3Status.
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int ch = 0; ch < channelCount; ch++)
            {
                channel[ch].AL3Status.Value = (bits.Get(ch)) ? 1 : 0;
            }

            return value;
        }

        private ushort _AL4StatusModbusWriteVector(Parameter para, ushort value)
        {
            // Same unpacking as alarm 1, written into each channel's AL4Status.
            BitArray bits = new BitArray(BitConverter.GetBytes(value));

            for (int ch = 0; ch < channelCount; ch++)
            {
                channel[ch].AL4Status.Value = (bits.Get(ch)) ? 1 : 0;
            }

            return value;
        }


        /* Device Communication Related Methods */

        public void EnablePeriodicMonitoring(int interval = 1)
        {
            // Does nothing while monitoring is already on, so changing the interval needs
            // DisablePeriodicMonitoring first. interval counts in units of 40 RequestHandler
            // calls, and values of 0 or less become 1. For example, 3 queues a poll after 120
            // calls while the device answers, and after 600 once it is marked failed.
            if (!monitoringEnabled)
            {
                interval = (interval <= 0) ? 1 : interval;
                this.interval = interval * 40;
                periodicTimeCounter = 1; // forcing to start polling immediately
                monitoringEnabled = true;
            }
        }

        public void DisablePeriodicMonitoring()
        {
            // Only stops new polls. A poll already queued still runs to its end.
            monitoringEnabled = false;
        }

        public void WriteToDevice()
        {
            // Ignored while a user batch is in progress. The write is only flagged here; the next
            // RequestHandler call collects the changed configuration parameters. If none changed,
            // the state goes straight back to Over without sending anything.
            if (deviceCommState != CommunicationState.InProgress)
            {
                writeToDeviceRequest = true;
                deviceCommState = CommunicationState.InProgress;
            }    
        }

        public void ReadFromDevice()
        {
            // Flagged like a write. The batch covers every configuration parameter, and a
            // successful end clears all their ValueChanged flags, so values just read are not
            // written back.
            if (deviceCommState != CommunicationState.InProgress)
            {
                readFromDeviceRequest = true;
                deviceCommState = CommunicationState.InProgress;
            }
        }

        void ReadCoils()
        {
            // Walks back from the last queued coil until the span from the first address fits in
            // 2000 coils. The whole span is requested, gaps included. Example: coils at 10, 12 and
            // 2015 give a read of 3 from 10, and 2015 stays queued.
            int startAdr = readCoilQueue[0].ModbusAddress;
            int quantity = 1;
            int indx = readCoilQueue.Count - 1;

            for (; indx >= 0; indx--)
            {
                quantity = (readCoilQueue[indx].ModbusAddress - startAdr) + 1;

                if (quantity < 2001)
                {
                    break;
                }
            }

            readParaRequested.Clear();
            readParaRequested.AddRange(readCoilQueue.GetRange(0, indx + 1));
            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAdr;
            mbObject.ReadQuantity = (ushort)quantity;
            readCoilQueue.RemoveRange(0, indx + 1);

            // Coils are read before registers, so the batch ends here only when no register reads
            // remain either.
            if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        void PrepareReadRequest()
        {
            // Builds the next read of the head batch: all coil reads first, then one register
            // block per call from the front of the register queue.
            if (readCoilQueue.Count != 0)
            {
                ReadCoils();
                return;
            }

            int startAdr = readRegQueue[0].ModbusAddress;
            int quantity = 1;
            int indx = readRegQueue.Count - 1;

            if (startAdr >= 1557 && startAdr < 1612)
            {
                // not to club reads on configuration output side
                while (indx >= 0)
                {
                    quantity = 1;
                    break;
                }
            }
            else
            {
                // Otherwise entries are trimmed from the end until the span fits in 125 registers,
                // and the whole span is requested, gaps included. Example: queued addresses 83,
                // 99, 115, 163 and 483 give a read of 81 registers from 83 covering the first
                // four.
                while (indx >= 0)
                {
                    quantity = (readRegQueue[indx].ModbusAddress - startAdr) + 1;

                    if (quantity >= 126)
                    {
                        indx--;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            readParaRequested.Clear();

            // A quantity of 1 always means only the front entry. In the 1557-1611 branch, indx is
            // left at the end of the queue, so it cannot size the range there.
            if (quantity == 1)
            {
                readParaRequested.AddRange(readRegQueue.GetRange(0, 1));
            }
            else
            {
                readParaRequested.AddRange(readRegQueue.GetRange(0, indx + 1));
            }

            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAdr;
            mbObject.ReadQuantity = (ushort)quantity;

            if(quantity == 1)
            {
                readRegQueue.RemoveRange(0, 1);
            }
            else
            {
                readRegQueue.RemoveRange(0, indx + 1);
            }
            
            if (readRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        void WriteCoils()
        {
            // Takes the longest run of consecutive coil addresses from the front, at most 1968,
            // and writes it in one request. Each coil is set true when its ModbusValue is
            // non-zero.
            int startAdr = writeCoilQueue[0].ModbusAddress;
            int quantity = 1;
            int indx = 0;

            for (; indx < writeCoilQueue.Count; indx++)
            {
                quantity = writeCoilQueue[indx].ModbusAddress - startAdr;

                if (quantity != indx || (indx + 1) > 1968)
                {
                    break;
                }
            }

            quantity = indx;
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)startAdr;
            mbObject.CoilValues.Clear();

            for (indx = 0; indx < quantity; indx++)
            {
                mbObject.CoilValues.Add((writeCoilQueue[indx].ModbusValue == 0) ? false : true);
            }

            writeCoilQueue.RemoveRange(0, quantity);

            if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        void PrepareWriteRequest()
        {
            if (writeCoilQueue.Count != 0)
            {
                WriteCoils();
                return;
            }

            // Groups the front of the register queue into one write of consecutive addresses,
            // stopping at the first gap or after 120 registers. Example: 83, 84, 85, 99 writes
            // three registers from 83 and leaves 99 for the next call.
            int startAdr = writeRegQueue[0].ModbusAddress;
            int quantity = 1;
            int indx = 0;

            for (; indx < writeRegQueue.Count; indx++)
            {
                quantity = writeRegQueue[indx].ModbusAddress - startAdr;

                if (quantity != indx || (indx + 1) > 120)
                {
                    break;
                }
            }

            quantity = indx;
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)startAdr;
            mbObject.RegValues.Clear();

            for (indx = 0; indx < quantity; indx++)
            {
                mbObject.RegValues.Add(writeRegQueue[indx].ModbusValue);
            }

            writeRegQueue.RemoveRange(0, quantity);

            if (writeRegQueue.Count == 0)
            {
                lastRequest = true;
            }
        }

        public void RequestHandler()
        {
            // Registered as the gateway's RequestHandlerDelegate. Each call does one step: finish
            // the outstanding request if it was answered, turn pending flags into batches, queue a
            // poll if one is due, then send at most one new request. The poll countdown runs on
            // every call, even while waiting.
            if (periodicTimeCounter != 0)
            {
                periodicTimeCounter--;
            }

            if (requestInProcess)
            {
                if (mbObject.RequestProcessed)
                {
                    // ProcessResponse runs before the batch bookkeeping so that a failure in the
                    // last response still sets requestFailed in time.
                    ProcessResponse();
                    mbObject.RequestProcessed = false;
                    requestInProcess = false;

                    if (lastRequest)
                    {
                        // A poll ends quietly; only user batches update deviceCommState.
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
                            // After a successful read, the local values match the device, so every
                            // changed flag is cleared.
                            if (requestTypeInQueue[0] == Request.Read)
                            {
                                foreach (Parameter para in configParaList)
                                {
                                    para.ValueChanged = false;
                                }
                            }
                        }

                        // The finished batch leaves the FIFO, and the per-batch flags are reset
                        // for the next one.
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

            // A new write batch starts only once earlier write queues have drained; until then the
            // flag stays set and is tried again on later calls. ValueChanged is cleared as each
            // parameter is queued, so a value changed again later goes out with the next write.
            if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest == true)
            {
                writeToDeviceRequest = false;
                bool write = false;

                foreach (Parameter para in configParaList)
                {
                    if (para.ValueChanged)
                    {
                        write = true;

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

                if (write)
                {
                    requestTypeInQueue.Add(AIMSPLUS.Request.Write);
                }
                else
                {
                    deviceCommState = CommunicationState.Over; 
                }
            }

            // Coils and discrete inputs share the coil queue, and every other parameter goes to
            // registers. Read-only configuration parameters such as ambient are included.
            if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest == true)
            {
                readFromDeviceRequest = false;

                foreach (Parameter para in configParaList)
                {
                    if (para.ModbusDataType == RequestDataType.DiscreteInputs 
                        || para.ModbusDataType == RequestDataType.Coils)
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

            // A poll is queued only when no batch is queued, so it waits behind user reads and writes.
            if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0
                && requestTypeInQueue.Count == 0)
            {
                // A failed device is probed with only the first channel's PV and polled five times
                // less often. A successful answer clears deviceFailed in ProcessResponse, and the
                // full monitor list returns with the next poll.
                if (deviceFailed)
                {
                    readRegQueue.Add(channel[0].pv);
                    periodicTimeCounter = interval * 5;
                }
                else
                {
                    foreach (Parameter para in monitorParaList)
                    {
                        if (para.ModbusDataType == RequestDataType.DiscreteInputs 
                            || para.ModbusDataType == RequestDataType.Coils)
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

            // The head of the FIFO picks the direction, and each Prepare call takes one request's
            // worth from the queues.
            if (requestTypeInQueue[0] == Request.Read)
            {
                PrepareReadRequest();
            }
            else
            {
                PrepareWriteRequest();
            }

            // The gateway fields set by the Prepare call are handed over. The response is examined
            // on a later call, once RequestProcessed is set.
            commHandler.ProcessNewRequest(mbObject);
            requestInProcess = true;
        }

        void ShowExceptionErrorMessage()
        {
            // Describes the failed request from the gateway's fields; for any operation other than
            // a read, the quantity is the count of RegValues. MessageBox.Show is modal, so the
            // RequestHandler call that reached it does not return until the box is closed.
            StringBuilder messageText = new StringBuilder();
            messageText.AppendLine(mbObject.Error.ToString());

            if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
            {
                messageText.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());
            }

            messageText.AppendLine("Operation : " + mbObject.Operation.ToString());
            messageText.AppendLine("Start Address : " + mbObject.StartAddress.ToString());

            int quantity;

            if (mbObject.Operation == RequestOpeartion.ReadDataValues)
            {
                quantity = mbObject.ReadQuantity;
            }
            else
            {
                quantity = mbObject.RegValues.Count;
            }

            messageText.AppendLine("Quantity : " + quantity.ToString());

            MessageBox.Show(messageText.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void ProcessResponse()
        {
            // Any error marks the batch failed. While the device is already marked failed, nothing
            // more is counted or shown. Otherwise the third counted failure marks the device
            // failed and sets Retrials to 0; earlier failures show a message box only for
            // exception and malformed-packet errors.
            if (mbObject.Error != ResponseError.NONE)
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

                switch (mbObject.Error)
                {
                    case ResponseError.EXCEPTION_ERROR:
                    case ResponseError.INVALID_PACKET_FORMAT:

                        ShowExceptionErrorMessage();
                        break;

                    default:
                        break;
                }

                return;
            }

            // The first good answer after a failure restores the counter to 3 and Retrials to 2.
            if (deviceFailed)
            {
                deviceFailed = false;
                deviceFailCounter = 3;
                mbObject.Retrials = 2;
            }

            // Writes bring no data back, so there is nothing to store.
            if (mbObject.Operation == RequestOpeartion.WriteDataValues)
            {
                return;
            }

            ushort offset = 0;

            // Each requested parameter's value sits at its address minus the start address. For
            // example, in a read of 81 registers from 83, the parameter at 163 takes
            // RegValues[80].
            for (int indx = 0; indx < readParaRequested.Count; indx++)
            {
                offset = (ushort)((int)readParaRequested[indx].ModbusAddress - (int)mbObject.StartAddress);

                if (mbObject.DataType == RequestDataType.Coils || mbObject.DataType == RequestDataType.DiscreteInputs)
                {
                    readParaRequested[indx].ModbusValue = (ushort)((bool)mbObject.CoilValues[offset] ? 1 : 0);
                }
                else
                {
                    readParaRequested[indx].ModbusValue = (ushort)mbObject.RegValues[offset];
                }
            }
        }

        /// <summary>
        /// inputType numbering for the DCLinear version, in the same order as its six-entry list.
        /// DC_0_10V is 4, its default.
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
        /// Numbering for the Thermocouples version. Values 0 to 7 equal the same thermocouple types
        /// in UniversalInputType, so the temperature tables serve both. DC_0_80_MV (8) shares its
        /// value with UniversalInputType.RTDPt100.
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
            TYPE_E,
            DC_0_80_MV
        }

        /// <summary>
        /// Numbering for the Universal version and the index set of the temperature tables. Entries
        /// above RTDPt100, except RTDPt1000, are treated as DC inputs by the limit and resolution
        /// methods.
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
            TYPE_E,
            RTDPt100,
            DC_0_20_MA,
            DC_4_20_MA,
            DC_0_80_MV,
            DC_0_80_MV_RESERVED,
            DC_0_1P25V,
            DC_0_5V,
            DC_0_10V,
            DC_1_5V,
            DC_0_160_MV,
            DC_0_100_MV_RESERVED,
            DC_0_110_MV_RESERVED,
            DC_0_120_MV_RESERVED,
            RTDPt1000
        }

        /// <summary>
        /// Values of the units parameter. degF selects the °F column of the temperature tables.
        /// </summary>
        public enum TeperatureUnits
        {
            degC,
            degF
        }

        /// <summary>
        /// Over is 0, so a new instance reports Over before any request.
        /// </summary>
        public enum CommunicationState
        {
            Over,
            InProgress,
            Failed
        }

        /// <summary>
        /// Chosen at construction. Only Configuartion adds the full set of per-channel settings to
        /// configParaList.
        /// </summary>
        public enum Application
        {
            Monitor,
            Configuartion
        }

        /// <summary>
        /// Fixed per instance. Every limit and resolution method, and the input-type setup,
        /// switches on it.
        /// </summary>
        public enum LORLENOPlusVersion
        {
            Universal,
            DCLinear,
            RTDPt100,
            Thermocouples
        }

        /// <summary>
        /// Direction of each batch entry in requestTypeInQueue.
        /// </summary>
        enum Request
        {
            Read,
            Write
        }
    }
}
