/*
 * Models a signal isolator over Modbus serial. It builds a Parameter for each setting, calibration
 * command and live reading, keeps them in a configuration list and a monitoring list, and turns
 * those lists into Modbus read and write frames. Callers use WriteToDevice, ReadFromDevice, the
 * monitoring switches and EnableDisablePeriodicMonitoringAsperMode, which only set flags or
 * rebuild lists. The communication thread repeatedly calls RequestHandler through the gateway
 * delegate; it queues parameters, packs them into frames and stores replies in ProcessResponse.
 * deviceCommState reports InProgress while a user request runs, and Over or Failed after its last
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Modbus;
using Parameters;
using ISOSIGDevice;
namespace Devices
{
    /// <summary>
    /// One instance talks to one slave ID. The request queues and in-flight flags are changed only
    /// by RequestHandler and the methods it calls. Public members only set flags, change parameter
    /// values or rebuild the two parameter lists.
    /// </summary>
    class ISOSIG
    {   /// <summary>
        /// Constant defines
        /// </summary>
        const UInt16 DEVICE_VERSION_INDX = 3004;

        const UInt16 MODULE_VERSION_ADR = 3005;

        /// <summary>
        /// PV at 2 and ambient at 3 are adjacent, so a periodic read of the monitoring list fetches
        /// both in one two-register frame.
        /// </summary>
        const UInt16 PV_BASE_ADR = 2;
        
        const UInt16 AMB_ADDRESS = 3;

        /// <summary>
        /// Addresses 31 to 44 form one unbroken run. If the configuration list is in address order,
        /// all fifteen channel settings except the one at 101 go out in a single fourteen-register
        /// write.
        /// </summary>
        const UInt16 INPT_BASE_ADR = 31;

        const UInt16 UNITS_BASE_ADR = 32;

        const UInt16 RNGLO_BASE_ADR = 33;

        const UInt16 RNGHI_BASE_ADR = 34;

        const UInt16 OFST_BASE_ADR = 35;

        const UInt16 FLTR_BASE_ADR = 36;

        /// <summary>
        /// 101 lies outside the 31–44 run, so a write always starts a new frame for it. A read from
        /// 31 to 101 spans 71 registers, which is under the 125 cap in PrepareReadRequest, so one
        /// read frame covers it.
        /// </summary>
        const ushort SENSOR_FAULT_DETECTION_BASE_ADR = 101;

        const UInt16 OUTPUT_BASE_ADR_1 = 37;

        const UInt16 OUTPUT_BASE_ADR_2 = 38;


        const UInt16 SIGLO_BASE_ADR_1 = 39;

        const UInt16 SIGLO_BASE_ADR_2 = 40;


        const UInt16 SIGHI_BASE_ADR_1 = 41;

        const UInt16 SIGHI_BASE_ADR_2 = 42;


        const UInt16 OPSCAL_BASE_ADR_1 = 43;

        const UInt16 OPSCAL_BASE_ADR_2 = 44;

        /// <summary>
        /// 4999 and 5000 are adjacent, and every list built in RebuildListsAsperMode starts with
        /// the lock password and then the calibration password. Both therefore leave in one
        /// two-register write when both are queued.
        /// </summary>
        const UInt16 UNLOCK_BASE_ADR = 4999;

        const UInt16 FCAL_BASE_ADR = 5000;

        /// <summary>
        /// No other parameter here sits next to 7202, so factory regain is always written in a
        /// frame of its own.
        /// </summary>
        const UInt16 FCAL_REGN_BASE_ADR = 7202;

        /// <summary>
        /// 5002 is not adjacent to 5000, so the ambient calibration enable starts a new write frame
        /// after the two passwords.
        /// </summary>
        const UInt16 AMBCAL_BASE_ADR = 5002;

        const UInt16 AMBCNTS_BASE_ADR = 5011;

        const UInt16 UAMB_BASE_ADR = 5043;


        const UInt16 AICAL_BASE_ADR = 5102;

        const UInt16 AIG_BASE_ADR = 5111;


        const UInt16 AI_LCAL_BASE_ADR = 5175;

        const UInt16 AI_HCAL_BASE_ADR = 5239;
        

        const UInt16 AOCAL_BASE_ADR = 5602;

        /// <summary>
        /// The AO pairs 5611/5612, 5675/5676 and 5739/5740 are each added back to back in AoCal
        /// mode. Each pair can share one write frame when both members are queued.
        /// </summary>
        const UInt16 AO_1_GRP_BASE_ADR = 5611;

        const UInt16 AO_2_GRP_BASE_ADR = 5612;

        const UInt16 AO_1_CAL_CNTS_BASE_ADR = 5675;

        const UInt16 AO_2_CAL_CNTS_BASE_ADR = 5676;

        const UInt16 AO_1_CAL_CNTS_STR_BASE_ADR = 5739;

        const UInt16 AO_2_CAL_CNTS_STR_BASE_ADR = 5740;


        /// <summary>
        /// The test addresses follow the same pairing: 6611/6612 for the output types and 6675/6676
        /// for the test counts. Each pair is added consecutively in AoTest mode.
        /// </summary>
        const UInt16 AO_TEST_ENABLE_BASE_ADR = 6602;

        const UInt16 AO_1_TEST_TYPE_BASE_ADR = 6611;

        const UInt16 AO_2_TEST_TYPE_BASE_ADR = 6612;

        const UInt16 AO_1_TEST_CNTS_BASE_ADR = 6675;

        const UInt16 AO_2_TEST_CNTS_BASE_ADR = 6676;

        
        /// <summary>
        /// Number of channels the list builder loops over. The limit delegates index channel by
        /// each parameter's ChannelIndex.
        /// </summary>
        int channelCount;
        /// <summary>
        /// Input family set in the constructor from the model. It picks the dropdown row in
        /// AIGroups and InputTypes, the PV and range resolution, and the AI group used in PVCal
        /// mode.
        /// </summary>
        ISOSIGAIVersion version;
        /// <summary>
        /// Decides in CreateChannelsAndMakeLists whether the full channel configuration goes into
        /// the configuration list, or only the input type and the lock password.
        /// </summary>
        Application application;
        IsolatorAIAO channel;
        /// <summary>
        /// Read-only ambient reading with one decimal place. It sits in the monitoring list in
        /// every mode.
        /// </summary>
        Parameter ambient;
        /// <summary>
        /// Polled by callers after WriteToDevice or ReadFromDevice. It stays InProgress until
        /// RequestHandler finishes the last frame of that request.
        /// </summary>
        public CommunicationState DeviceCommState
        {
            get { return deviceCommState; }
        }
        /// <summary>
        /// Becomes true once deviceFailCounter runs out, and false again on the first response
        /// without error.
        /// </summary>
        public bool DeviceInCommError
        {
            get { return deviceFailed; }
        }

        public IsolatorAIAO Channel
        {
            get { return channel; }
        }

        /// <summary>
        /// Reads the parameter's current Value. It is only as fresh as the last periodic or user
        /// read that included it.
        /// </summary>
        public double Ambient
        {
            get { return ambient.Value; }
        }
        public string AmbientString
        {
            get { return ambient.DataBaseValue; }
        }

        /// <summary>
        /// Device model. Only SIG_351T and SIG_352T are singled out, for thermocouple defaults and
        /// temperature-based range limits; every other model is handled as DC linear.
        /// </summary>
        ISOSIGVersion versionIndex;

        #region Communication members

        /// <summary>
        /// Set by WriteToDevice and consumed by RequestHandler, which clears it once it has turned
        /// changed parameters into write queues.
        /// </summary>
        bool writeToDeviceRequest;

        /// <summary>
        /// Set by ReadFromDevice and consumed by RequestHandler, which clears it after queueing
        /// every configuration parameter for reading.
        /// </summary>
        bool readFromDeviceRequest;

        /// <summary>
        /// Set by the Prepare methods when the frame just built empties the queues of the current
        /// request. RequestHandler then closes that request after the reply arrives.
        /// </summary>
        bool lastRequest;
        
        /// <summary>
        /// Latched by ProcessResponse on any error frame. It holds until the request's last frame,
        /// so one bad frame marks the whole user request as Failed.
        /// </summary>
        bool requestFailed;
        
        /// <summary>
        /// Marks the request at the head of the queue as a timer-driven monitor read. Such a read
        /// ends without changing deviceCommState or ValueChanged flags.
        /// </summary>
        bool periodicRequest;
        
        CommunicationHandler commHandler;
        
        /// <summary>
        /// The gateway holds the outgoing request fields and the reply data. One frame at a time
        /// uses it, because RequestHandler builds nothing new while requestInProcess is true.
        /// </summary>
        ModbusSerialGateway mbObject;
        
        /// <summary>
        /// Gates the timer-driven reads. It is set only through EnablePeriodicMonitoring, which
        /// also reloads the counter.
        /// </summary>
        bool monitoringEnabled;

        /// <summary>
        /// Reload value for periodicTimeCounter, in RequestHandler calls: 40 per interval unit
        /// passed to EnablePeriodicMonitoring.
        /// </summary>
        int interval;
        
        /// <summary>
        /// Counts down once per RequestHandler call and stops at zero. A monitor read starts only
        /// when it is zero.
        /// </summary>
        int periodicTimeCounter = 40;
        
        /// <summary>
        /// Error replies left before the device is marked failed. It is reset to 3 only when a
        /// failed device answers again, so errors on separate requests also count toward it.
        /// </summary>
        int deviceFailCounter = 3;
        
        /// <summary>
        /// True from the moment a frame is handed to the communication handler until its reply has
        /// been processed. Meanwhile RequestHandler only polls.
        /// </summary>
        bool requestInProcess;
        
        bool deviceFailed;
        
        /// <summary>
        /// Volatile because EnableDisablePeriodicMonitoringAsperMode spins on it from the caller's
        /// thread while RequestHandler updates it on the communication thread.
        /// </summary>
        volatile CommunicationState deviceCommState;
        #endregion

        #region Firmware Commands

        /// <summary>
        /// Mode entered by the last enabling call to EnableDisablePeriodicMonitoringAsperMode. The
        /// disabling call uses it to pick which enable parameter to switch off, then resets it to
        /// StandAlone.
        /// </summary>
        ApplicationMode calMode;

        public ApplicationMode CalMode
        {
            get { return calMode; }
        }

        //Configuartion commands
        public Parameter lockEnablePsw;
        public Parameter  ucalPsw;
        /// <summary>
        /// Has ForcedWrite set, so it is sent on every write while it is in the configuration list.
        /// </summary>
        public Parameter factReg;

        //CalOptions
        public Parameter ambCalEnable;
        public Parameter  userAmbient;
        public Parameter  ambCounts;

        public Parameter  aiCalEnable;
        public Parameter aiGroup;
        public Parameter lcalCounts;
        public Parameter  hcalCounts;

        public Parameter aoCalEnable;
        public Parameter  aoGroup_1, aoGroup_2;
        public Parameter  aoCounts_1, aoCounts_2;
        public Parameter cntsStoreCmnd_1, cntsStoreCmnd_2;

        //TestOptions
        public Parameter aoTestEnable;
        public Parameter aoTestGroup_1, aoTestGroup_2;
        public Parameter aoTestCounts_1, aoTestCounts_2;

        /// <summary>
        /// Parameter values are doubles, and the cast to Int32 truncates any fraction.
        /// </summary>
        public int MasterLock
        {
            get { return (Int32)lockEnablePsw.Value; }
            set { lockEnablePsw.Value = value; }
        }

        public int UcalPSW
        {
            get { return (Int32)ucalPsw.Value; }
            set { ucalPsw.Value = value; }
        }

        public int FactRegain
        {
            get { return (Int32)factReg.Value; }
            set { factReg.Value = value; }
        }

        /// <summary>
        /// Reads true only when the value is exactly 1. RebuildListsAsperMode sets these enable
        /// properties just before calling WriteToDevice.
        /// </summary>
        public bool AmbCalEnable
        {
            get { if (ambCalEnable.Value != 1) return false; return true; }
            set { ambCalEnable.Value = value ? 1 : 0; }
        }

        /// <summary>
        /// Truncates to an integer; the limits set in CreateParameters are 0 to 32000.
        /// </summary>
        public int AmbCalCnts
        {
            get { return (Int32)(ambCounts.Value); }
            set { ambCounts.Value = value; }
        }

        /// <summary>
        /// One decimal place; the limits set in CreateParameters are 0 to 60.
        /// </summary>
        public double UserAmbient
        {
            get { return userAmbient.Value; }
            set { userAmbient.Value = value; }
        }

        public bool AiCalEnable
        {
            get { if (aiCalEnable.Value != 1) return false; return true; }
            set { aiCalEnable.Value = value ? 1 : 0; }
        }
        /// <summary>
        /// Holds an AIGTypes value. PVCal mode sets it by input family, and ForcedWrite keeps it in
        /// every write.
        /// </summary>
        public int AICalGroup
        {
            get { return (Int32)(aiGroup.Value); }
            set { aiGroup.Value = value; }
        }
        public int LcalCounts
        {
            get { return (Int32)(lcalCounts.Value); }
            set { lcalCounts.Value = value; }
        }
        public int HcalCounts
        {
            get { return (Int32)(hcalCounts.Value); }
            set { hcalCounts.Value = value; }
        }

        public bool AoCalEnable
        {
            get { if (aoCalEnable.Value != 1) return false; return true; }
            set { aoCalEnable.Value = value ? 1 : 0; }
        }
        /// <summary>
        /// Holds an AOGType value. AoCal mode resets output 1 to DC_0_10V each time it is entered.
        /// </summary>
        public int AOCalGroup_1
        {
            get { return (Int32)(aoGroup_1.Value); }
            set { aoGroup_1.Value = value; }
        }
        public int AOCalGroup_2
        {
            get { return (Int32)(aoGroup_2.Value); }
            set { aoGroup_2.Value = value; }
        }
        /// <summary>
        /// The cast to UInt16 matches the unsigned data type. The limits are 0 to 65000.
        /// </summary>
        public UInt16 AO1Counts
        {
            get { return (UInt16)(aoCounts_1.Value); }
            set { aoCounts_1.Value = value; }
        }
        public UInt16 AO2Counts
        {
            get { return (UInt16)(aoCounts_2.Value); }
            set { aoCounts_2.Value = value; }
        }

        /// <summary>
        /// Store command for output 1, limited to 0 to 3 in CreateParameters.
        /// </summary>
        public int AO1CntsStore
        {
            get { return (Int32)(cntsStoreCmnd_1.Value); }
            set { cntsStoreCmnd_1.Value = value; }
        }

        public int AO2CntsStore
        {
            get { return (Int32)(cntsStoreCmnd_2.Value); }
            set { cntsStoreCmnd_2.Value = value; }
        }

        /// <summary>
        /// Same rule as the other enables: only a value of exactly 1 reads as true.
        /// </summary>
        public bool AoTestEnable
        {
            get { if (aoTestEnable.Value != 1) return false; return true; }
            set {  aoTestEnable.Value = value ? 1 : 0; }
        }

        /// <summary>
        /// Holds an AOOutputType value for output 1. AoTest mode resets it to DC_0_10V.
        /// </summary>
        public int AOTestType_1
        {
            get { return (Int32)(aoTestGroup_1.Value); }
            set { aoTestGroup_1.Value = value; }
        }
        public int AOTestType_2
        {
            get { return (Int32)(aoTestGroup_2.Value); }
            set { aoTestGroup_2.Value = value; }
        }

        /// <summary>
        /// A double with one decimal place, limited to 0 to 100.
        /// </summary>
        public double AO1TestCnts
        {
            get { return aoTestCounts_1.Value; }
            set { aoTestCounts_1.Value = value; }
        }
        public double AO2TestCnts
        {
            get { return aoTestCounts_2.Value; }
            set { aoTestCounts_2.Value = value; }
        }

        #endregion Firmware Commands
        #region Types

        /// <summary>
        /// Lets the UI pick between the thermocouple and DC-linear presentation.
        /// </summary>
        public ISOSIGAIVersion Version
        {
            get {return version;}
        }

        /// <summary>
        /// Chosen at construction. It fixes which channel parameters CreateChannelsAndMakeLists
        /// puts in the configuration list.
        /// </summary>
        public enum Application
        {
            /// <summary>
            /// Used while configuring device when monitoring function is required.
            /// </summary>
            Monitor,

            /// <summary>
            /// Used for configuaring device.
            /// </summary>
            Configuartion
        }
        /// <summary>
        /// Only the two T members are checked anywhere; the D members all take the DC-linear
        /// defaults and limits.
        /// </summary>
        public enum ISOSIGVersion
        {
            SIG_221D = 0,
            SIG_351D,
            SIG_352D,
            SIG_351T,
            SIG_352T
        }
        /// <summary>
        /// The integer values index the two-row tables in AIGroups and InputTypes: 0 for the
        /// thermocouple row, 1 for the DC row.
        /// </summary>
        public enum ISOSIGAIVersion
        {
            Thermocouples = 0,
            DCLinear
        }
        /// <summary>
        /// StandAlone is the resting mode. The others are entered and left through
        /// EnableDisablePeriodicMonitoringAsperMode, which has no enable case for StandAlone.
        /// </summary>
        public enum ApplicationMode
        {
            StandAlone = 0,
            AmbCal,
            PVCal,
            AoCal,
            PVTest,
            AoTest
            
        }
        /// <summary>
        /// Over is the first member, so a new instance starts in Over, and the first mode change
        /// does not wait.
        /// </summary>
        public enum CommunicationState
        {
            Over,
            InProgress,
            Failed
        }
        /// <summary>
        /// Index 0 is °C and 1 is °F, matching the Units dropdown. The limit lookups treat any
        /// value other than degF as °C.
        /// </summary>
        public enum TeperatureUnits
        {
            degC = 0, degF
        }
        /// <summary>
        /// Values 0 to 8 coincide with UniversalInputType. DC_0_80_MV is 9 here but 11 there, and
        /// the temperature limit switches compare the universal input value against this enum.
        /// </summary>
        public enum ThermocoupleInputType
        {
            TYPE_J = 0,
            TYPE_K,
            TYPE_T,
            TYPE_R,
            TYPE_S,
            TYPE_B,
            TYPE_N,
            TYPE_E,
            RTDPt100,
            DC_0_80_MV
        }
        /// <summary>
        /// Order matches the DC row of InputTypes.
        /// </summary>
        public enum DCLinearInputType
        {
            DC_0_20_MA = 0,
            DC_4_20_MA,
            DC_0_1P25V,
            DC_0_5V,
            DC_0_10V,
            DC_1_5V
        }

        /// <summary>
        /// The inputType parameter stores these values. Its HighLimitValue is this enum's member
        /// count, 17.
        /// </summary>
        public enum UniversalInputType
        {
            TYPE_J = 0,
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
            DC_1_5V
        }
        /// <summary>
        /// DCAIGTypes and TCAIGTypes list the two AI groups of each family in dropdown order.
        /// AIGTypes puts the thermocouple pair first, so DC_0_20_MA is 2 there.
        /// </summary>
        public enum DCAIGTypes
        {
            DC_0_20_MA = 0,
            DC_0_10V,
        }
        public enum TCAIGTypes
        {
            DC_0_80_mV = 0,
            RTDPt100,
        }
        public enum AIGTypes
        {
            DC_0_80_mV = 0,
            RTDPt100,
            DC_0_20_MA,
            DC_0_10V,
        }
        /// <summary>
        /// Index order matches the AOChans dropdown.
        /// </summary>
        public enum AOChannels
        {
            AO_1 = 0,
            AO_2
        }
        /// <summary>
        /// Order matches AOGroups. The calibration group parameters take this enum's member count,
        /// 2, as their high limit.
        /// </summary>
        public enum AOGType
        {
            DC_0_10V = 0,
       DC_0_20_MA
        }

        /// <summary>
        /// Order matches the OutputTypes strings, and the signal limit delegates compare the output
        /// type parameters against these values.
        /// </summary>
        public enum AOOutputType
        {
            DC_0_10V = 0,
            DC_1_5V,
            DC_0_5V,
            DC_0_20_MA,
            DC_4_20_MA,
            DC_0_10_MA
        }

        /// <summary>
        /// Order matches the CalOptions strings, so a selected index converts straight to this
        /// enum.
        /// </summary>
        public enum calOptions
        {
            AnalogInput = 0,
            AnalogOutput,
            Ambient
        }
        public enum testOptions
        {
            AnalogInput = 0,
            AnalogOutput,
        }

        #endregion Types

        #region Dropdown lists

        /// <summary>
        /// Each of these properties returns a new array per call, so a caller may change its copy
        /// freely.
        /// </summary>
        public string[] CalOptions
        {
            get {
                return (new String[] { " Input", " Output", " Ambient" });
            }
        }

        public string[] TestOptions
        {
            get
            {
                    return (new String[] { " Input", " Output" });
            }
        }

        public string[] AOChans
        {
            get
            {
                return (new String[] { " Output-1", " Output-2" });
            }
        }
        /// <summary>
        /// The row is chosen by (int)version. The thermocouple row matches TCAIGTypes and the DC
        /// row matches DCAIGTypes.
        /// </summary>
        public string[] AIGroups
        {
            get
            {
                String[][] list = 
                    {
                        new String[] {" Thermocouple (0 - 80 mV)"," RTD Pt100" },
                        new String[] {" 0 - 20 mA", " 0 - 10 V" }
                    };
                return list[(int)version];
            }
        }

        /// <summary>
        /// The first row follows ThermocoupleInputType order and the second follows
        /// DCLinearInputType order. Index 0 of the DC row is therefore 0 in the dropdown, while the
        /// universal value stored for that input is 9.
        /// </summary>
        public string[] InputTypes
        {
            get
            {
                String[][] list = 
                    {
                       new String[] {" J Type TC", " K Type TC", " T Type TC", " R Type TC", " S Type TC", " B Type TC", 
                                                   " N Type TC", " E Type TC", " RTD Pt100", " 0 - 80 mV"},
                        new String[] {" 0 - 20 mA", " 4 - 20 mA", " 0 - 1.25 V", " 0 - 5 V", " 0 - 10 V", " 1 - 5 V" }
                    };
                return list[(int)version];
            }
        }

        /// <summary>
        /// Index equals the TeperatureUnits value.
        /// </summary>
        public string[] Units
        {
            get
            {
                return (new String[] {" °C", " °F" });
            }
        }
        public string[] AOGroups
        {
            get
            {
                return (new String[] {" 0 - 10 V", " 0 - 20 mA" });
            }
        }

        /// <summary>
        /// Index equals the AOOutputType value.
        /// </summary>
        public string[] OutputTypes
        {
            get
            {
                return (new String[]{ " 0 - 10 V"," 1 - 5 V"," 0 - 5 V", " 0 - 20 mA"," 4 - 20 mA"," 0 - 10 mA"});
            }
        }

        /// <summary>
        /// Two entries, matching the 0 to 1 limits of the output scaling parameters, whose default
        /// is 1.
        /// </summary>
        public string[] OpScaling
        {
            get
            {
                return(new String[] { " Upscale"," Downscale" });
            }
        }
        #endregion

        #region Parameters and Lists

        /// <summary>
        /// Filled by ValueErrorHandler and drained by GetParaValueErrors. It is cleared outright
        /// once it passes 200 entries.
        /// </summary>
        List<String> errorMessage = new List<string>();

        /// <summary>
        /// Parameters covered by user reads and writes. It is rebuilt whole on every mode change.
        /// </summary>
        List<Parameter> configParaList = new List<Parameter>();

        /// <summary>
        /// Parameters read on each monitor tick. When the device has failed, only channel 0's PV is
        /// read instead.
        /// </summary>
        List<Parameter> monitorParaList = new List<Parameter>();

        // Held by the communication thread's RequestHandler, which walks both lists, and by their
        // rebuild in EnableDisablePeriodicMonitoringAsperMode.
        readonly object listLock = new object();
        
        /// <summary>
        /// Holding-register parameters still to be read. PrepareReadRequest takes as many from the
        /// front as fit one frame.
        /// </summary>
        List<Parameter> readRegQueue = new List<Parameter>();

        /// <summary>
        /// Coil and discrete-input parameters still to be read. They are served before any
        /// registers.
        /// </summary>
        List<Parameter> readCoilQueue = new List<Parameter>();

        /// <summary>
        /// Register parameters still to be written. Each frame takes the leading run of consecutive
        /// addresses.
        /// </summary>
        List<Parameter> writeRegQueue = new List<Parameter>();

        /// <summary>
        /// Coil parameters still to be written. They are served before registers.
        /// </summary>
        List<Parameter> writeCoilQueue = new List<Parameter>();

        /// <summary>
        /// Parameters covered by the read frame now in flight. ProcessResponse maps reply slots
        /// back to them by address offset.
        /// </summary>
        List<Parameter> readParaRequested = new List<Parameter>();

        enum Request { Read, Write }
        /// <summary>
        /// FIFO of user and monitor requests. The head is the one being served, and it is removed
        /// only after its last frame's reply.
        /// </summary>
        List<Request> requestTypeInQueue = new List<Request>();
        #endregion
        /// <summary>
        /// Constructor for communication handling
        /// </summary>
        public ISOSIG(int channels,ISOSIGVersion version,Application app, CommunicationHandler commHandler = null, byte slaveID = 0x01)
        {
            // Constructor. It builds the parameters before it registers with the communication
            // handler, so the lists and limit delegates exist before RequestHandler can first run.
            channelCount = channels;
            versionIndex = version;
            application = app;
            this.commHandler = commHandler;
            // Every model except the two T models is treated as DC linear.
            this.version = ISOSIGAIVersion.DCLinear;
            if (versionIndex == ISOSIGVersion.SIG_351T || versionIndex == ISOSIGVersion.SIG_352T)
            {
                this.version = ISOSIGAIVersion.Thermocouples;
            }
            CreateParameters();

            // Without a handler no gateway is created or registered, so nothing is ever sent,
            // though parameters and limits still work.
            if (commHandler != null)
            {
                mbObject = new ModbusSerialGateway();
                mbObject.SlaveID = slaveID;
                // Runs RequestHandler under listLock, so a list rebuild cannot happen in the
                // middle of queueing.
                mbObject.RequestHandlerDelegate = delegate { lock (listLock) RequestHandler(); };
                commHandler.RegisterForSerialService(mbObject);
            }
        }
        

        /// <summary>
        /// Adds each channel's parameters to the lists chosen by application. CreateParameters
        /// sorts and initialises both lists right after this.
        /// </summary>
        private void CreateChannelsAndMakeLists()
        {
            for (int i = 0; i < channelCount; i++)
            {
                //All channel's paras are added to monitor list
                monitorParaList.Add(channel[i].pv);
                // The same ambient object is appended once per channel.
                monitorParaList.Add(ambient);

                //Paras affect by application type are added to config para list
                if (application == Application.Configuartion)
                {
                    configParaList.Add(channel[i].inputType);
                    configParaList.Add(channel[i].units);
                    configParaList.Add(channel[i].zeroOffset);
                    configParaList.Add(channel[i].filter);
                    configParaList.Add(channel[i].rangeLow);
                    configParaList.Add(channel[i].rangeHigh);
                    configParaList.Add(channel[i].sensorFaultDetection);
                    configParaList.Add(channel[i].outputType_C1);
                    configParaList.Add(channel[i].signalLow_C1);
                    configParaList.Add(channel[i].signalHigh_C1);
                    configParaList.Add(channel[i].opScaling_C1);
                    configParaList.Add(channel[i].outputType_C2);
                    configParaList.Add(channel[i].signalLow_C2);
                    configParaList.Add(channel[i].signalHigh_C2);
                    configParaList.Add(channel[i].opScaling_C2);
                }
                else if (application == Application.Monitor)
                {
                    // Monitor mode only needs the input type, which drives PV resolution, and the
                    // lock password.
                    configParaList.Add(channel[i].inputType);
                    configParaList.Add(lockEnablePsw);
                }
            }

        }
        void CreateParameters()
        {
            // Creates the channel container and then one Parameter per register. Each limit or
            // resolution delegate attached here looks up other parameters' current values when it
            // is evaluated.
            channel = new IsolatorAIAO(channelCount);

            //PV
            channel.pv = new Parameter();
            channel.pv.ModbusAddress = PV_BASE_ADR;
            channel.pv.Name = "PV";
            channel.pv.ReadOnly = true;
            channel.pv.DataType = ParaType.NumericSigned;
            // PV resolution is decided at call time from channel 0's input type and the version.
            channel.pv.GetResolutionVector += new GetResolutionDelegate(GetResolutionForPV);
            // Decodes sentinel raw values into ParaError and passes the raw value through
            // unchanged.
            channel.pv.ModbusWriteVector += new ModbusWriteDelegate(_PVModbusWriteVector);

            //INPT
            channel.inputType = new Parameter();
            channel.inputType.Name = "Input Type";
            channel.inputType.ModbusAddress = INPT_BASE_ADR;
            channel.inputType.DataType = ParaType.ListItem;
            channel.inputType.HighCompareMode = Comparison.WithDirectValue;
            // DC models start at 4–20 mA (universal 10). T models start at K type (universal 1).
            double defaultInput = (int)UniversalInputType.DC_4_20_MA;
            if (versionIndex == ISOSIGVersion.SIG_351T || versionIndex == ISOSIGVersion.SIG_352T)
                defaultInput =(int) UniversalInputType.TYPE_K;
            channel.inputType.DefaultValue = defaultInput;
            // 17, the number of UniversalInputType members.
            channel.inputType.HighLimitValue = Enum.GetValues(typeof(UniversalInputType)).Length;

            //AMB
            ambient = new Parameter();
            ambient.ModbusAddress = AMB_ADDRESS;
            ambient.Name = "AMBIENT";
            ambient.ReadOnly = true;
            ambient.DataType = ParaType.NumericSigned;
            // Fixed at one decimal place, unlike PV, whose resolution depends on the input type.
            ambient.Resolution = DecimalPoint.OnePlace;

            //UNITS
            channel.units = new Parameter();
            channel.units.Name = " Temperature Units";
            channel.units.DefaultValue = (int)TeperatureUnits.degC;
            channel.units.ModbusAddress = UNITS_BASE_ADR;
            channel.units.DataType = ParaType.ListItem;
            channel.units.HighCompareMode = Comparison.WithDirectValue;
            // 1, so only °C (0) and °F (1) fall within the limit.
            channel.units.HighLimitValue = (int)TeperatureUnits.degF;

            //RNGLO
            channel.rangeLow = new Parameter();
            channel.rangeLow.Name = "Range Low";
            // DC models default to 6000 and 30000; T models default to -1999 and 13760.
            double defaultLowValue = 6000;
            if (versionIndex == ISOSIGVersion.SIG_351T || versionIndex == ISOSIGVersion.SIG_352T)
                defaultLowValue = -1999;
            channel.rangeLow.DefaultValue = defaultLowValue;
            channel.rangeLow.ModbusAddress = RNGLO_BASE_ADR;
            channel.rangeLow.DataType = ParaType.NumericSigned;
            // Both range parameters take their limits and resolution from the channel's input type
            // and units at the time they are checked.
            channel.rangeLow.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeLow.LowLimitDelegate += new HighLowLimitDelegate(GetInputTypeBasedLowLimit);
            channel.rangeLow.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeLow.HighLimitDelegate += new HighLowLimitDelegate(GetInputTypeBasedHighLimit);
            channel.rangeLow.GetResolutionVector += new GetResolutionDelegate(GetInputTypeBasedResolution);

            //RNGHI
            channel.rangeHigh = new Parameter();
            channel.rangeHigh.Name = "Range High";
            double defaultHighValue = 30000;
            if (versionIndex == ISOSIGVersion.SIG_351T || versionIndex == ISOSIGVersion.SIG_352T)
                defaultHighValue = 13760;
            channel.rangeHigh.DefaultValue = defaultHighValue;
            channel.rangeHigh.ModbusAddress = RNGHI_BASE_ADR;
            channel.rangeHigh.DataType = ParaType.NumericSigned;
            channel.rangeHigh.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.LowLimitDelegate += new HighLowLimitDelegate(GetInputTypeBasedLowLimit);
            channel.rangeHigh.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.rangeHigh.HighLimitDelegate += new HighLowLimitDelegate(GetInputTypeBasedHighLimit);
            channel.rangeHigh.GetResolutionVector += new GetResolutionDelegate(GetInputTypeBasedResolution);

            //OFST
            channel.zeroOffset = new Parameter();
            channel.zeroOffset.Name = "Zero Offset";
            channel.zeroOffset.DefaultValue = 0;
            channel.zeroOffset.ModbusAddress = OFST_BASE_ADR;
            channel.zeroOffset.DataType = ParaType.NumericSigned;
            // Zero offset is limited to -1999 to 9999, with one decimal place.
            channel.zeroOffset.Resolution = DecimalPoint.OnePlace;
            channel.zeroOffset.LowCompareMode = Comparison.WithDirectValue;
            channel.zeroOffset.LowLimitValue = -1999;
            channel.zeroOffset.HighCompareMode = Comparison.WithDirectValue;
            channel.zeroOffset.HighLimitValue = 9999;

            //FLTR
            channel.filter = new Parameter();
            channel.filter.Name = "Filter";
            channel.filter.DefaultValue = 2;
            channel.filter.ModbusAddress = FLTR_BASE_ADR;
            channel.filter.DataType = ParaType.NumericSigned;
            channel.filter.Resolution = DecimalPoint.OnePlace;
            channel.filter.LowCompareMode = Comparison.WithDirectValue;
            // Filter is limited to 0.5 to 60, defaulting to 2.
            channel.filter.LowLimitValue = .5;
            channel.filter.HighCompareMode = Comparison.WithDirectValue;
            channel.filter.HighLimitValue = 60;

            //101
            channel.sensorFaultDetection = new Parameter();
            channel.sensorFaultDetection.Name = "Sensor Fault Detection";
            channel.sensorFaultDetection.DefaultValue = 0;  // default state is Dsbl
            channel.sensorFaultDetection.ModbusAddress = SENSOR_FAULT_DETECTION_BASE_ADR;
            channel.sensorFaultDetection.DataType = ParaType.ListItem;
            channel.sensorFaultDetection.LowCompareMode = Comparison.WithDirectValue;
            channel.sensorFaultDetection.LowLimitValue = 0;
            channel.sensorFaultDetection.HighCompareMode = Comparison.WithDirectValue;
            channel.sensorFaultDetection.HighLimitValue = 1;


            //37
            channel.outputType_C1 = new Parameter();
            channel.outputType_C1.Name = "OP1 Output Type";
            channel.outputType_C1.DefaultValue = 0;
            channel.outputType_C1.ModbusAddress = OUTPUT_BASE_ADR_1;
            channel.outputType_C1.DataType = ParaType.ListItem;
            channel.outputType_C1.HighCompareMode = Comparison.WithDirectValue;
            // 6, the number of AOOutputType members.
            channel.outputType_C1.HighLimitValue = Enum.GetValues(typeof(AOOutputType)).Length;

            //39
            channel.signalLow_C1 = new Parameter();
            channel.signalLow_C1.Name = "OP1 Signal Low";
            channel.signalLow_C1.DefaultValue = 0; 
            channel.signalLow_C1.ModbusAddress = SIGLO_BASE_ADR_1;
            channel.signalLow_C1.DataType = ParaType.NumericSigned;
            channel.signalLow_C1.Resolution = DecimalPoint.ThreePlaces;
            // Signal low and high share the same limit pair, which is derived from OP1's output
            // type.
            channel.signalLow_C1.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalLow_C1.LowLimitDelegate += new HighLowLimitDelegate(GetLowLimitForSignalHiLo_OP1);
            channel.signalLow_C1.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalLow_C1.HighLimitDelegate+= new HighLowLimitDelegate(GetHighLimitForSignalHiLo_OP1);

            //41
            channel.signalHigh_C1 = new Parameter();
            channel.signalHigh_C1.Name = "OP1 Signal High";
            channel.signalHigh_C1.DefaultValue = 10000; 
            channel.signalHigh_C1.ModbusAddress = SIGHI_BASE_ADR_1;
            channel.signalHigh_C1.DataType = ParaType.NumericSigned;
            channel.signalHigh_C1.Resolution = DecimalPoint.ThreePlaces;
            channel.signalHigh_C1.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalHigh_C1.LowLimitDelegate += new HighLowLimitDelegate(GetLowLimitForSignalHiLo_OP1);
            channel.signalHigh_C1.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalHigh_C1.HighLimitDelegate += new HighLowLimitDelegate(GetHighLimitForSignalHiLo_OP1);


            //43
            channel.opScaling_C1 = new Parameter();
            channel.opScaling_C1.Name = "Po1 Output Scaling";
            // Scaling defaults to 1, the second OpScaling entry.
            channel.opScaling_C1.DefaultValue = 1;
            channel.opScaling_C1.ModbusAddress = OPSCAL_BASE_ADR_1;
            channel.opScaling_C1.DataType = ParaType.ListItem;
            channel.opScaling_C1.LowCompareMode = Comparison.WithDirectValue;
            channel.opScaling_C1.LowLimitValue = 0;
            channel.opScaling_C1.HighCompareMode = Comparison.WithDirectValue;
            channel.opScaling_C1.HighLimitValue = 1;

            //38
            channel.outputType_C2 = new Parameter();
            channel.outputType_C2.Name = "OP2 Output Type";
            channel.outputType_C2.DefaultValue = 0;
            channel.outputType_C2.ModbusAddress = OUTPUT_BASE_ADR_2;
            channel.outputType_C2.DataType = ParaType.ListItem;
            channel.outputType_C2.HighCompareMode = Comparison.WithDirectValue;
            channel.outputType_C2.HighLimitValue = Enum.GetValues(typeof(AOOutputType)).Length;

            //40
            channel.signalLow_C2 = new Parameter();
            channel.signalLow_C2.Name = "OP2 Signal Low";
            channel.signalLow_C2.DefaultValue = 0;
            channel.signalLow_C2.ModbusAddress = SIGLO_BASE_ADR_2;
            channel.signalLow_C2.DataType = ParaType.NumericSigned;
            channel.signalLow_C2.Resolution = DecimalPoint.ThreePlaces;
            channel.signalLow_C2.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalLow_C2.LowLimitDelegate += new HighLowLimitDelegate(GetLowLimitForSignalHiLo_OP2);
            channel.signalLow_C2.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalLow_C2.HighLimitDelegate += new HighLowLimitDelegate(GetHighLimitForSignalHiLo_OP2);

            //42
            channel.signalHigh_C2 = new Parameter();
            channel.signalHigh_C2.Name = "OP2 Signal High";
            channel.signalHigh_C2.DefaultValue = 10000;
            channel.signalHigh_C2.ModbusAddress = SIGHI_BASE_ADR_2;
            channel.signalHigh_C2.DataType = ParaType.NumericSigned;
            channel.signalHigh_C2.Resolution = DecimalPoint.ThreePlaces;
            channel.signalHigh_C2.LowCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalHigh_C2.LowLimitDelegate += new HighLowLimitDelegate(GetLowLimitForSignalHiLo_OP2);
            channel.signalHigh_C2.HighCompareMode = Comparison.WithDelegateReturnedValue;
            channel.signalHigh_C2.HighLimitDelegate += new HighLowLimitDelegate(GetHighLimitForSignalHiLo_OP2);


            //44
            channel.opScaling_C2 = new Parameter();
            channel.opScaling_C2.Name = "OP2 Output Scaling";
            channel.opScaling_C2.DefaultValue = 1;
            channel.opScaling_C2.ModbusAddress = OPSCAL_BASE_ADR_2;
            channel.opScaling_C2.DataType = ParaType.ListItem;
            channel.opScaling_C2.LowCompareMode = Comparison.WithDirectValue;
            channel.opScaling_C2.LowLimitValue = 0;
            channel.opScaling_C2.HighCompareMode = Comparison.WithDirectValue;
            channel.opScaling_C2.HighLimitValue = 1;

            // The lock and calibration passwords are plain integers limited to 0 to 9999, with no
            // decimals.
            lockEnablePsw = new Parameter();
            lockEnablePsw.Name = "Lock Enable Password";
            lockEnablePsw.DefaultValue = 0;
            lockEnablePsw.ModbusAddress = UNLOCK_BASE_ADR;
            lockEnablePsw.DataType = ParaType.NumericSigned;
            lockEnablePsw.Resolution = DecimalPoint.None;
            lockEnablePsw.LowCompareMode = Comparison.WithDirectValue;
            lockEnablePsw.LowLimitValue = 0;
            lockEnablePsw.HighCompareMode = Comparison.WithDirectValue;
            lockEnablePsw.HighLimitValue = 9999;

            ucalPsw = new Parameter();
            ucalPsw.Name = "Ucal Password";
            ucalPsw.DefaultValue = 0;
            ucalPsw.ModbusAddress = FCAL_BASE_ADR;
            ucalPsw.DataType = ParaType.NumericSigned;
            ucalPsw.Resolution = DecimalPoint.None;
            ucalPsw.LowCompareMode = Comparison.WithDirectValue;
            ucalPsw.LowLimitValue = 0;
            ucalPsw.HighCompareMode = Comparison.WithDirectValue;
            ucalPsw.HighLimitValue = 9999;

            ambCalEnable = new Parameter();
            ambCalEnable.Name = "Ambient cal. Enable";
            ambCalEnable.DefaultValue = 0;
            ambCalEnable.ModbusAddress = AMBCAL_BASE_ADR;
            ambCalEnable.DataType = ParaType.EnblDsbl;

            userAmbient = new Parameter();
            userAmbient.Name = "User Ambient";
            userAmbient.DefaultValue = 25;
            userAmbient.ModbusAddress = UAMB_BASE_ADR;
            userAmbient.DataType = ParaType.NumericSigned;
            userAmbient.Resolution = DecimalPoint.OnePlace;
            userAmbient.LowCompareMode = Comparison.WithDirectValue;
            userAmbient.LowLimitValue = 0;
            userAmbient.HighCompareMode = Comparison.WithDirectValue;
            userAmbient.HighLimitValue = 60;

            ambCounts = new Parameter();
            ambCounts.Name = "Ambient Counts";
            ambCounts.DefaultValue = 0;
            ambCounts.ModbusAddress = AMBCNTS_BASE_ADR;
            ambCounts.DataType = ParaType.NumericSigned;
            ambCounts.Resolution = DecimalPoint.None;
            ambCounts.LowCompareMode = Comparison.WithDirectValue;
            ambCounts.LowLimitValue = 0;
            ambCounts.HighCompareMode = Comparison.WithDirectValue;
            ambCounts.HighLimitValue = 32000;

            aiCalEnable = new Parameter();
            aiCalEnable.Name = "AI cal. Enable";
            aiCalEnable.DefaultValue = 0;
            aiCalEnable.ModbusAddress = AICAL_BASE_ADR;
            aiCalEnable.DataType = ParaType.EnblDsbl;

            aiGroup = new Parameter();
            aiGroup.Name = "Analog input Group";
            aiGroup.DefaultValue = (double)AIGTypes.DC_0_80_mV; 
            aiGroup.ModbusAddress = AIG_BASE_ADR;
            aiGroup.DataType = ParaType.ListItem;
            aiGroup.HighCompareMode = Comparison.WithDirectValue;
            aiGroup.HighLimitValue = Enum.GetValues(typeof(AIGTypes)).Length;
            // ForcedWrite makes RequestHandler queue this parameter on every write, whether or not
            // its value changed.
            aiGroup.ForcedWrite = true;

            lcalCounts = new Parameter();
            lcalCounts.Name = "AI Lcal Counts";
            lcalCounts.DefaultValue = 0;
            lcalCounts.ModbusAddress = AI_LCAL_BASE_ADR;
            lcalCounts.DataType = ParaType.NumericSigned;
            lcalCounts.Resolution = DecimalPoint.None;
            lcalCounts.LowCompareMode = Comparison.WithDirectValue;
            lcalCounts.LowLimitValue = 0;
            lcalCounts.HighCompareMode = Comparison.WithDirectValue;
            lcalCounts.HighLimitValue = 32000;

            hcalCounts = new Parameter();
            hcalCounts.Name = "AI Hcal Counts";
            hcalCounts.DefaultValue = 0;
            hcalCounts.ModbusAddress = AI_HCAL_BASE_ADR;
            hcalCounts.DataType = ParaType.NumericSigned;
            hcalCounts.Resolution = DecimalPoint.None;
            hcalCounts.LowCompareMode = Comparison.WithDirectValue;
            hcalCounts.LowLimitValue = 0;
            hcalCounts.HighCompareMode = Comparison.WithDirectValue;
            hcalCounts.HighLimitValue = 32000;

            aoCalEnable = new Parameter();
            aoCalEnable.Name = "Analog output cal. Enable";
            aoCalEnable.DefaultValue = 0;
            aoCalEnable.ModbusAddress = AOCAL_BASE_ADR;
            aoCalEnable.DataType = ParaType.EnblDsbl;

            aoGroup_1 = new Parameter();
            aoGroup_1.Name = "AO-1 Group";
            aoGroup_1.DefaultValue = (double)AOGType.DC_0_10V; 
            aoGroup_1.ModbusAddress = AO_1_GRP_BASE_ADR;
            aoGroup_1.DataType = ParaType.ListItem;
            aoGroup_1.HighCompareMode = Comparison.WithDirectValue;
            aoGroup_1.HighLimitValue = Enum.GetValues(typeof(AOGType)).Length;
            aoGroup_1.ForcedWrite = true;

            aoCounts_1 = new Parameter();
            aoCounts_1.Name = "AO-1 Counts";
            aoCounts_1.DefaultValue = 0;
            aoCounts_1.ModbusAddress = AO_1_CAL_CNTS_BASE_ADR;
            aoCounts_1.DataType = ParaType.NumericUnsigned;
            aoCounts_1.Resolution = DecimalPoint.None;
            aoCounts_1.LowCompareMode = Comparison.WithDirectValue;
            aoCounts_1.LowLimitValue = 0;
            aoCounts_1.HighCompareMode = Comparison.WithDirectValue;
            aoCounts_1.HighLimitValue = 65000;

            cntsStoreCmnd_1 = new Parameter();
            cntsStoreCmnd_1.Name = "AO-1 Counts store";
            cntsStoreCmnd_1.DefaultValue = 0;
            cntsStoreCmnd_1.ModbusAddress = AO_1_CAL_CNTS_STR_BASE_ADR;
            cntsStoreCmnd_1.DataType = ParaType.NumericSigned;
            cntsStoreCmnd_1.Resolution = DecimalPoint.None;
            cntsStoreCmnd_1.LowCompareMode = Comparison.WithDirectValue;
            cntsStoreCmnd_1.LowLimitValue = 0;
            cntsStoreCmnd_1.HighCompareMode = Comparison.WithDirectValue;
            cntsStoreCmnd_1.HighLimitValue = 3;

            aoGroup_2 = new Parameter();
            aoGroup_2.Name = "AO-2 Group";
            aoGroup_2.DefaultValue = (double)AOGType.DC_0_10V; 
            aoGroup_2.ModbusAddress = AO_2_GRP_BASE_ADR;
            aoGroup_2.DataType = ParaType.ListItem;
            aoGroup_2.HighCompareMode = Comparison.WithDirectValue;
            aoGroup_2.HighLimitValue = Enum.GetValues(typeof(AOGType)).Length;
            aoGroup_2.ForcedWrite = true;

            aoCounts_2 = new Parameter();
            aoCounts_2.Name = "AO-2 Counts";
            aoCounts_2.DefaultValue = 0;
            aoCounts_2.ModbusAddress = AO_2_CAL_CNTS_BASE_ADR;
            aoCounts_2.DataType = ParaType.NumericUnsigned;
            aoCounts_2.Resolution = DecimalPoint.None;
            aoCounts_2.LowCompareMode = Comparison.WithDirectValue;
            aoCounts_2.LowLimitValue = 0;
            aoCounts_2.HighCompareMode = Comparison.WithDirectValue;
            aoCounts_2.HighLimitValue = 65000;

            cntsStoreCmnd_2 = new Parameter();
            cntsStoreCmnd_2.Name = "AO-2 Counts store";
            cntsStoreCmnd_2.DefaultValue = 0;
            cntsStoreCmnd_2.ModbusAddress = AO_2_CAL_CNTS_STR_BASE_ADR;
            cntsStoreCmnd_2.DataType = ParaType.NumericSigned;
            cntsStoreCmnd_2.Resolution = DecimalPoint.None;
            cntsStoreCmnd_2.LowCompareMode = Comparison.WithDirectValue;
            cntsStoreCmnd_2.LowLimitValue = 0;
            cntsStoreCmnd_2.HighCompareMode = Comparison.WithDirectValue;
            cntsStoreCmnd_2.HighLimitValue = 3;

            //7202
            factReg = new Parameter();
            factReg.Name = "Factory Regain";
            factReg.DefaultValue = 0;
            factReg.ModbusAddress = FCAL_REGN_BASE_ADR;
            factReg.DataType = ParaType.ListItem;
            factReg.HighCompareMode = Comparison.WithDirectValue;
            // Factory regain is a list item with a high limit of 4, default 0, and is always
            // written.
            factReg.HighLimitValue = 4;
            factReg.ForcedWrite = true;

            aoTestEnable = new Parameter();
            aoTestEnable.Name = "Analog output Test Enable";
            aoTestEnable.DefaultValue = 0;
            aoTestEnable.ModbusAddress = AO_TEST_ENABLE_BASE_ADR;
            aoTestEnable.DataType = ParaType.EnblDsbl;

            aoTestGroup_1 = new Parameter();
            aoTestGroup_1.Name = "AO-1 Test Mode Group";
            aoTestGroup_1.DefaultValue = (double)AOOutputType.DC_0_10V; 
            aoTestGroup_1.ModbusAddress = AO_1_TEST_TYPE_BASE_ADR;
            aoTestGroup_1.DataType = ParaType.ListItem;
            aoTestGroup_1.HighCompareMode = Comparison.WithDirectValue;
            aoTestGroup_1.HighLimitValue = Enum.GetValues(typeof(AOOutputType)).Length;
            aoTestGroup_1.ForcedWrite = true;

            aoTestCounts_1 = new Parameter();
            aoTestCounts_1.Name = "Analog output-1 Test Counts";
            aoTestCounts_1.DefaultValue = 0;
            aoTestCounts_1.ModbusAddress = AO_1_TEST_CNTS_BASE_ADR;
            aoTestCounts_1.DataType = ParaType.NumericUnsigned;
            aoTestCounts_1.Resolution = DecimalPoint.OnePlace;
            aoTestCounts_1.LowCompareMode = Comparison.WithDirectValue;
            aoTestCounts_1.LowLimitValue = 0;
            aoTestCounts_1.HighCompareMode = Comparison.WithDirectValue;
            aoTestCounts_1.HighLimitValue = 100;

            aoTestGroup_2 = new Parameter();
            aoTestGroup_2.Name = "AO-2 Test Mode Group";
            aoTestGroup_2.DefaultValue = (double)AOGType.DC_0_10V;
            aoTestGroup_2.ModbusAddress = AO_2_TEST_TYPE_BASE_ADR;
            aoTestGroup_2.DataType = ParaType.ListItem;
            aoTestGroup_2.HighCompareMode = Comparison.WithDirectValue;
            aoTestGroup_2.HighLimitValue = Enum.GetValues(typeof(AOGType)).Length;
            aoTestGroup_2.ForcedWrite = true;

            aoTestCounts_2 = new Parameter();
            aoTestCounts_2.Name = "Analog output-2 Test Counts";
            aoTestCounts_2.DefaultValue = 0;
            aoTestCounts_2.ModbusAddress = AO_2_TEST_CNTS_BASE_ADR;
            aoTestCounts_2.DataType = ParaType.NumericUnsigned;
            aoTestCounts_2.Resolution = DecimalPoint.OnePlace;
            aoTestCounts_2.LowCompareMode = Comparison.WithDirectValue;
            aoTestCounts_2.LowLimitValue = 0;
            aoTestCounts_2.HighCompareMode = Comparison.WithDirectValue;
            aoTestCounts_2.HighLimitValue = 100;

            // Lists are filled only after every parameter exists, because they add references to
            // these objects.
            CreateChannelsAndMakeLists();
            
            // Both lists are sorted with Parameter's own ordering before defaults are applied.
            monitorParaList.Sort();
            configParaList.Sort();

            // Only parameters now in the configuration list get defaults and the error handler.
            // Parameters added later by a mode rebuild keep whatever state they already have.
            foreach (Parameter p in configParaList)
            {
                p.Value = p.DefaultValue;
                p.ValueErrorNotifyer += new ValueErrorDelegate(ValueErrorHandler);
                // Marking every writable parameter as changed makes the first WriteToDevice send
                // the whole configuration.
                if (!p.ReadOnly)
                    p.ValueChanged = true; //added for forced write
            }
        }

        /// <summary>
        /// Records one message per failed limit check; lowLimitFailed tells which bound was broken.
        /// </summary>
        void ValueErrorHandler(Parameter para, Boolean lowLimitFailed)
        {
            // At 201 entries every older message is dropped before the new one is added.
            if (errorMessage.Count > 200)
                errorMessage.Clear();

            string cause = "High";
            if (lowLimitFailed) cause = "Low";
            // For example, a filter below its limit on channel index 0 gives "Filter for Channel 1
            // failed Low Limit Check".
            string message = para.Name + " for Channel " + (para.ChannelIndex + 1) + " failed " + cause + " Limit Check";
            errorMessage.Add(message);
        }

        /// <summary>
        /// Each call appends factReg again. Because it is ForcedWrite, it goes out with every write
        /// until a mode rebuild clears the list.
        /// </summary>
        public void AddFactoryRegainToConfig()
        {
            //FCAL: Controller maintains the user calibration factot after user performs one or more ANALOG input calibration or one or more analog output function.
            //If you wish to delete the current user's calibration, use command FCAL with value 1. After issuing this command, the controller reverts back to manufacturing factory calibrations.
            configParaList.Add(factReg);
        }

        /// <summary>
        /// Returns the collected parameter value check errors and clears them
        /// </summary>
        /// <returns></returns>
        public List<String> GetParaValueErrors()
        {
            // Returns a copy and clears the store, so each message is returned once. With no
            // messages it returns null, not an empty list.
            if (errorMessage.Count != 0)
            {
                List<String> returningList = new List<string>(errorMessage);
                errorMessage.Clear();
                return returningList;
            }
            return null;
        }
        /// <summary>
        /// Gives range low and high one decimal place only on thermocouple versions whose input is
        /// not a millivolt type. Every other case has no decimals.
        /// </summary>
        DecimalPoint GetInputTypeBasedResolution(Parameter para)
        {
            DecimalPoint DP = DecimalPoint.None;
            if (version == ISOSIGAIVersion.Thermocouples)
            {
                // The input type is always taken from channel 0, not from the parameter's own
                // channel.
                if(channel[0].inputType.Value!=(double)UniversalInputType.DC_0_80_MV && channel[0].inputType.Value != (double)UniversalInputType.DC_0_80_MV_RESERVED)
                DP = DecimalPoint.OnePlace;
            }
            return DP;
        }

        /// <summary>
        /// Returns the upper temperature limit for a thermocouple or RTD input in the given units.
        /// For example, K type in °F gives 2508 and T type in °C gives 387. J type, value 9 and any
        /// unmatched value keep the defaults of 960 °C and 1760 °F.
        /// </summary>
        double GetTemperatureHighLimit(int input, int units)
        {
            double degCHighLimit = 960;
            double degFHighLimit = 1760;
            switch (input)
            {
                case (int)ThermocoupleInputType.TYPE_J:
                    break;
                case (int)ThermocoupleInputType.TYPE_K:
                    {
                        degCHighLimit = 1376;
                        degFHighLimit = 2508;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_T:
                    {
                        degCHighLimit = 387;
                        degFHighLimit = 728;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_R:
                    {
                        degCHighLimit = 1771;
                        degFHighLimit = 3219;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_S:
                    {
                        degCHighLimit = 1768;
                        degFHighLimit = 3214;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_B:
                    {
                        degCHighLimit = 1826;
                        degFHighLimit = 3218;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_N:
                    {
                        degCHighLimit = 1314;
                        degFHighLimit = 2397;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_E:
                    {
                        degCHighLimit = 1000;
                        degFHighLimit = 1925;
                        break;
                    }
                case (int)ThermocoupleInputType.RTDPt100:
                    {
                        degCHighLimit = 850;
                        degFHighLimit = 1112;
                        break;
                    }
                case (int)ThermocoupleInputType.DC_0_80_MV:
                    break;
            }
            // Any units value other than degF yields the °C limit.
            if (units == (int)TeperatureUnits.degF)
                return degFHighLimit;
            return degCHighLimit;

        }

        /// <summary>
        /// Lower limit counterpart. K, T, E and RTD give -200 °C or -328 °F. J, R, S, B, N and any
        /// unmatched value stay at 0 °C or 32 °F.
        /// </summary>
        double GetTemperatureLowLimit(int input, int units)
        {
            double degCLow = 0;
            double degFLowLimit = 32;
            switch (input)
            {
                case (int)ThermocoupleInputType.TYPE_J:
                    break;
                case (int)ThermocoupleInputType.TYPE_K:
                    {
                        degCLow = -200;
                        degFLowLimit = -328;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_T:
                    {
                        degCLow = -200;
                        degFLowLimit = -328;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_R:
                    {
                        degCLow = 0;
                        degFLowLimit = 32;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_S:
                    {
                        degCLow = 0;
                        degFLowLimit = 32;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_B:
                    {
                        degCLow = 0;
                        degFLowLimit = 32;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_N:
                    {
                        degCLow = 0;
                        degFLowLimit = 32;
                        break;
                    }
                case (int)ThermocoupleInputType.TYPE_E:
                    {
                        degCLow = -200;
                        degFLowLimit = -328;
                        break;
                    }
                case (int)ThermocoupleInputType.RTDPt100:
                    {
                        degCLow = -200;
                        degFLowLimit = -328;
                        break;
                    }
                case (int)ThermocoupleInputType.DC_0_80_MV:
                    break;
            }
            if (units == (int)TeperatureUnits.degF)
                return degFLowLimit;
            return degCLow;

        }
        /// <summary>
        /// DC models, and T models set to a millivolt input, get 0. Other T-model inputs get the
        /// temperature low limit in the channel's units.
        /// </summary>
        double GetInputTypeBasedLowLimit(Parameter parameter)
        {
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)channel[channelIndex].inputType.Value;
            int units = (int)channel[channelIndex].units.Value;
            double limit = 0;

            if ((versionIndex == ISOSIGVersion.SIG_351T || versionIndex == ISOSIGVersion.SIG_352T))
            {
                if (inputType != (int)UniversalInputType.DC_0_80_MV && inputType != (int)UniversalInputType.DC_0_80_MV_RESERVED)
                    limit = GetTemperatureLowLimit(inputType, units);
            }
            return limit;
        }

        /// <summary>
        /// DC models, and T models set to a millivolt input, get 30000. For example, a T model on R
        /// type in °C gets 1771.
        /// </summary>
        double GetInputTypeBasedHighLimit(Parameter parameter)
        {
            int channelIndex = parameter.ChannelIndex;
            int inputType = (int)channel[channelIndex].inputType.Value;
            int units = (int)channel[channelIndex].units.Value;
            double limit = 30000;

            if ((versionIndex == ISOSIGVersion.SIG_351T || versionIndex == ISOSIGVersion.SIG_352T))
            {
                if (inputType != (int)UniversalInputType.DC_0_80_MV && inputType != (int)UniversalInputType.DC_0_80_MV_RESERVED)
                    limit = GetTemperatureHighLimit(inputType, units);
            }
            return limit;
        }

        /// <summary>
        /// Lower bound for OP1 signal low and high: 1 for 1–5 V, 4 for 4–20 mA, otherwise 0.
        /// </summary>
        double GetLowLimitForSignalHiLo_OP1(Parameter parameter)
        {
            double lowLimit = 0;
            int channelIndex = parameter.ChannelIndex;
            if (channel[channelIndex].outputType_C1.Value == (int)AOOutputType.DC_1_5V)
                lowLimit = 1;
            else if (channel[channelIndex].outputType_C1.Value == (int)AOOutputType.DC_4_20_MA)
                lowLimit = 4;
            return lowLimit;
        }

        /// <summary>
        /// Upper bound for OP1 signal low and high: 5 for 1–5 V or 0–5 V, 10 for 0–10 V or 0–10 mA,
        /// and 20 for 0–20 mA or 4–20 mA.
        /// </summary>
        double GetHighLimitForSignalHiLo_OP1(Parameter parameter)
        {
            double highLimit = 20;
            int channelIndex = parameter.ChannelIndex;
            int outputType = (int)channel[channelIndex].outputType_C1.Value;
            if (outputType ==(int)AOOutputType.DC_1_5V || outputType == (int)AOOutputType.DC_0_5V)
                highLimit = 5;
            else if (outputType == (int)AOOutputType.DC_0_10V || outputType == (int)AOOutputType.DC_0_10_MA)
                highLimit = 10;
            return highLimit;
        }
        /// <summary>
        /// Same rules as OP1, applied to OP2's output type.
        /// </summary>
        double GetLowLimitForSignalHiLo_OP2(Parameter parameter)
        {
            double lowLimit = 0;
            int channelIndex = parameter.ChannelIndex;
            int outputType = (int)channel[channelIndex].outputType_C2.Value;
            if (outputType == (int)AOOutputType.DC_1_5V)
                lowLimit = 1;
            else if (outputType == (int)AOOutputType.DC_4_20_MA)
                lowLimit = 4;
            return lowLimit;
        }

        double GetHighLimitForSignalHiLo_OP2(Parameter parameter)
        {
            double highLimit = 20;
            int channelIndex = parameter.ChannelIndex;
            int outputType = (int)channel[channelIndex].outputType_C2.Value;
            if (outputType == (int)AOOutputType.DC_1_5V || outputType == (int)AOOutputType.DC_0_5V)
                highLimit = 5;
            else if (outputType == (int)AOOutputType.DC_0_10V || outputType == (int)AOOutputType.DC_0_10_MA)
                highLimit = 10;
            return highLimit;
        }
        
        /// <summary>
        /// Thermocouple versions show the PV with one decimal, or two when the input is a millivolt
        /// type. DC-linear versions always use three decimals.
        /// </summary>
        DecimalPoint GetResolutionForPV(Parameter para)
        {
            DecimalPoint DP = DecimalPoint.OnePlace;
            if (version == ISOSIGAIVersion.Thermocouples)
            {
                if (channel[0].inputType.Value == (double)UniversalInputType.DC_0_80_MV || 
                    channel[0].inputType.Value == (double)UniversalInputType.DC_0_80_MV_RESERVED)
                    DP = DecimalPoint.TwoPlaces;
            }
            else
            {
                DP = DecimalPoint.ThreePlaces;
            }
            return DP;
        }
        /// <summary>
        /// Reinterprets the raw word as signed. For example, 0x8000 becomes -32768 and sets
        /// UnderRange, 32752 sets OverRange, 32767 sets SensorOpen, and every other value clears
        /// the error.
        /// </summary>
        private ushort _PVModbusWriteVector(Parameter para, ushort value)
        {
            short valueInShort = (short)value;
            switch (valueInShort)
            {
                case -32768: para.ParaError = ParaValueError.UnderRange;
                    break;
                case 32752: para.ParaError = ParaValueError.OverRange;
                    break;
                case 32767: para.ParaError = ParaValueError.SensorOpen;
                    break;
                default: para.ParaError = ParaValueError.None;
                    break;
            }
            return value;
        }
        private ushort _aiaoCalEnableModbusReadVector(Parameter para)
        {
            if (para.Value == 1)
                EnablePeriodicMonitoring();
            return 1;
        }
        /// <summary>
        /// Builds one coil read from the front of readCoilQueue. It covers the longest prefix whose
        /// address span is at most 2000, counting any gaps.
        /// </summary>
        void ReadCoils()
        {
            int initialAdr = readCoilQueue[0].ModbusAddress;
            int readQ = 1;
            // Scans backward from the last entry until the span from the first address fits. The
            // queue must be in ascending address order. If only the first entry fits, i ends at 0
            // with readQ 1.
            int i = readCoilQueue.Count - 1;
            for (; i >= 0; i--)
            {
                readQ = readCoilQueue[i].ModbusAddress - initialAdr + 1;
                if (readQ < 2001)
                    break;
            }

            // Records exactly which parameters this frame answers, for ProcessResponse.
            readParaRequested.Clear();
            readParaRequested.AddRange(readCoilQueue.GetRange(0, i + 1));

            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)initialAdr;
            mbObject.ReadQuantity = (ushort)readQ;
            //Remove para from queue which is going to be requested...
            readCoilQueue.RemoveRange(0, i + 1);
            // Read requests always drain coils before registers, so the request is finished only
            // when both queues are empty.
            if (readCoilQueue.Count == 0 && readRegQueue.Count == 0)
                lastRequest = true;
        }
        /// <summary>
        /// Builds the next read frame for the request at the head of requestTypeInQueue. Coils go
        /// first, then the longest register prefix spanning at most 125 addresses.
        /// </summary>
        void PrepareReadRequest()
        {
            if (readCoilQueue.Count != 0)
            {
                ReadCoils();
                return;
            }

            int initialAdr = readRegQueue[0].ModbusAddress;
            int readQ = 1;
            int i = readRegQueue.Count - 1;
            for (; i >= 0; i--)
            {
                readQ = readRegQueue[i].ModbusAddress - initialAdr + 1;
                // Example: the monitor list 2, 3, 5011 gives span 5010 at i=2, which is too large,
                // and 2 at i=1. The frame reads 2 registers from address 2, and 5011 waits for the
                // next frame.
                if (readQ < 126)
                    break;
            }

            readParaRequested.Clear();
            readParaRequested.AddRange(readRegQueue.GetRange(0, i + 1));

            mbObject.Operation = RequestOpeartion.ReadDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)initialAdr;
            mbObject.ReadQuantity = (ushort)readQ;
            //Remove para from queue which is going to be requested...
            readRegQueue.RemoveRange(0, i + 1);
            // The coil queue is already empty on this path, so checking the register queue is
            // enough.
            if (readRegQueue.Count == 0)
                lastRequest = true;
        }

        /// <summary>
        /// Builds one coil write from the longest run of consecutive addresses at the front of
        /// writeCoilQueue, capped at 1968 coils.
        /// </summary>
        void WriteCoils()
        {
            int initialAdr = writeCoilQueue[0].ModbusAddress;
            int readQ = 1;
            int i = 0;
           
            // The run breaks at the first entry whose address is not first address plus index. For
            // example, 40, 41, 43 stops at i=2, so two coils are written.
            for (; i < writeCoilQueue.Count; i++)
            {
                readQ = writeCoilQueue[i].ModbusAddress - initialAdr;
                if (readQ != i || (i + 1) > 1968)
                    break;
            }
            readQ = i;


            //Populate data with start-address and write-quantity
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.Coils;
            mbObject.StartAddress = (ushort)initialAdr;
            mbObject.CoilValues.Clear();
            //Populate cumulative values of parameters as per data type
            for (i = 0; i < readQ; i++)
                mbObject.CoilValues.Add(writeCoilQueue[i].ModbusValue == 0 ? false : true);
            //Remove parameters which are packed into the request
            writeCoilQueue.RemoveRange(0, readQ);
            //Mark last request when no request remained for further requests
            if (writeCoilQueue.Count == 0 && writeRegQueue.Count == 0)
                lastRequest = true;

        }
        /// <summary>
        /// Builds the next write frame. Coils go first, then the longest run of consecutive
        /// register addresses at the front of writeRegQueue, capped at 120 registers.
        /// </summary>
        void PrepareWriteRequest()
        {
            if (writeCoilQueue.Count != 0)
            {
                WriteCoils();
                return;
            }

            int initialAdr = writeRegQueue[0].ModbusAddress;
            int readQ = 1;
            int i = 0;
            
            for (; i < writeRegQueue.Count; i++)
            {
                readQ = writeRegQueue[i].ModbusAddress - initialAdr;
                // Example: 31 through 44 followed by 101 stops at i=14, because 101-31=70 is not
                // 14. This frame writes 14 registers, and 101 goes in the next one.
                if (readQ != i || (i + 1) > 120)
                    break;
            }
            readQ = i;


            //Populate data with start-address and write-quantity
            mbObject.Operation = RequestOpeartion.WriteDataValues;
            mbObject.DataType = RequestDataType.HoldingRegisters;
            mbObject.StartAddress = (ushort)initialAdr;
            mbObject.RegValues.Clear();
            //Populate cumulative values of parameters as per data type
            for (i = 0; i < readQ; i++)
                mbObject.RegValues.Add(writeRegQueue[i].ModbusValue);
            //Remove parameters which are packed into the request
            writeRegQueue.RemoveRange(0, readQ);
            //Mark last request when no request remained for further requests
            if (writeRegQueue.Count == 0)
                lastRequest = true;
        }

        /// <summary>
        /// Called repeatedly on the communication thread. Each call either waits on the frame in
        /// flight, finishes it, or queues and sends the next frame. It opens new user or monitor
        /// requests only when their queues are empty, and serves requests strictly in FIFO order.
        /// </summary>
        public void RequestHandler()
        {
            //Count down the periodic request timer
            if (periodicTimeCounter != 000000)
                periodicTimeCounter--;
            // Only one frame is in flight at a time; RequestHandler returns early until the
            // gateway marks the reply processed.
            if (requestInProcess)
            {
                
                if (mbObject.RequestProcessed)
                {
                    //Process the response
                    ProcessResponse();

                    mbObject.RequestProcessed = false;
                    requestInProcess = false;
                    // Only the last frame of a request settles its outcome. Earlier frames just
                    // let the next frame be built on this same call.
                    if (lastRequest)
                    {
                        //Now hidden read request will not be marked complete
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

                            // After a user read the parameter values match the device, so no
                            // ValueChanged flag is left to trigger a later write.
                            if (requestTypeInQueue[0] == Request.Read)
                            {
                                foreach (Parameter p in configParaList)
                                    p.ValueChanged = false;
                            }

                        }
                        // The head entry is popped whether the request succeeded or failed, and
                        // the failure latch is reset for the next request.
                        requestTypeInQueue.RemoveAt(0);
                        lastRequest = false;
                        requestFailed = false;
                        
                    }
                }
                else
                    return;
            }
            //Write data to Device.
            //Make Write Request 
            if (writeRegQueue.Count == 0 && writeCoilQueue.Count == 0 && writeToDeviceRequest)
            {
                // Write queues are built only when the previous write frames are drained. All
                // changed or forced parameters are then snapshotted at once.
                writeToDeviceRequest = false;
                bool anyParaToWrite = false;
                //Get the parameters changed its value
                foreach (Parameter p in configParaList)
                {
                    // ValueChanged is cleared as the parameter is queued, so an edit made after
                    // this point goes with the next write request.
                    if (p.ValueChanged || p.ForcedWrite)
                    {
                        anyParaToWrite = true;
                        if (p.ModbusDataType == RequestDataType.Coils)
                            writeCoilQueue.Add(p);
                        else if (p.ModbusDataType == RequestDataType.HoldingRegisters)
                            writeRegQueue.Add(p);
                        p.ValueChanged = false;
                    }
                }
                // When nothing needs writing, no request is queued and the caller's InProgress
                // state is settled as Over at once.
                if (anyParaToWrite)
                    requestTypeInQueue.Add(Request.Write);
                else
                    deviceCommState = CommunicationState.Over;
            }

            //Read data from Device
            //Make Read Request
            if (readRegQueue.Count == 0 && readCoilQueue.Count == 0 && readFromDeviceRequest)
            {
                // A user read queues every configuration parameter, split into coils or discrete
                // inputs and registers by ModbusDataType.
                readFromDeviceRequest = false;
                //Mark Read request for all parameters in config para list
                foreach (Parameter p in configParaList)
                {
                    if (p.ModbusDataType == RequestDataType.DiscreteInputs || p.ModbusDataType == RequestDataType.Coils)
                        readCoilQueue.Add(p);
                    else
                        readRegQueue.Add(p);
                }
                requestTypeInQueue.Add(Request.Read);
            }

            //Make Hidden read request on timer
            if (periodicTimeCounter == 0 && monitoringEnabled && readRegQueue.Count == 0 && readCoilQueue.Count == 0 && requestTypeInQueue.Count == 0)
            {
                //Check control flag and mark read request of parameters in moniter para list
                //Device fail condition Read only pv after 5 times delay
                if (deviceFailed)
                {
                    // With the device failed, each tick reads only channel 0's PV and waits five
                    // times longer. For example, an interval of 40 ticks becomes 200.
                    readRegQueue.Add(channel[0].pv);
                    periodicTimeCounter = interval* 5;
                }
                else
                {
                    foreach (Parameter p in monitorParaList)
                    {
                        if (p.ModbusDataType == RequestDataType.DiscreteInputs || p.ModbusDataType == RequestDataType.Coils)
                            readCoilQueue.Add(p);
                        else
                            readRegQueue.Add(p);
                    }
                    // A healthy device is read every interval, which is 40 ticks per interval
                    // unit.
                    periodicTimeCounter = interval;
                }
                requestTypeInQueue.Add(Request.Read);
                // A monitor read is queued only when requestTypeInQueue is empty, so it never
                // delays a pending user request.
                periodicRequest = true;
            }
            //Now process request queue
            if (requestTypeInQueue.Count == 0)
            {
                // Nothing pending, so no frame is sent and the gateway stays idle.
                return;
            }
            else if (requestTypeInQueue[0] == Request.Write)
                PrepareWriteRequest();
            else
                PrepareReadRequest();

            //request queue must not be empty at this point to prepare read or write request
            commHandler.ProcessNewRequest(mbObject);
            // From here on, each call only polls until the gateway reports the reply.
            requestInProcess = true;
        }

        /// <summary>
        /// Shows the gateway's error, the exception code when there is one, and the operation,
        /// start address and quantity of the failed frame.
        /// </summary>
        void ShowExceptionErrorMessage()
        {
            StringBuilder errorMessage = new StringBuilder();
            errorMessage.AppendLine(mbObject.Error.ToString());
            if (mbObject.Error == ResponseError.EXCEPTION_ERROR)
                errorMessage.AppendLine("Exception No. : " + mbObject.ExceptionErrorID.ToString());   
            errorMessage.AppendLine("Operation : " + mbObject.Operation.ToString());
            errorMessage.AppendLine("Start Address : " + mbObject.StartAddress.ToString());

            int Quantity;
            if (mbObject.Operation == RequestOpeartion.ReadDataValues)
                Quantity = mbObject.ReadQuantity;
            else
                Quantity = mbObject.RegValues.Count;

            errorMessage.AppendLine("Quantity : " + Quantity.ToString());

            // MessageBox.Show is modal, so RequestHandler does not return until the dialog is
            // closed.
            MessageBox.Show(errorMessage.ToString(), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Process response from device
        /// </summary>
        void ProcessResponse()
        {
            // Handles the reply to the frame just completed. Errors only affect failure
            // bookkeeping. Successful writes store nothing. Successful reads copy each reply slot
            // into its parameter.
            if (mbObject.Error != ResponseError.NONE)
            {
                requestFailed = true;

                // Once the device is marked failed, further errors are counted silently, with no
                // dialog.
                if (deviceFailed) return; // Device is in comm fail state

                // Starting at 3, the third error reply seen while the device is healthy marks it
                // failed, sets gateway retries to 0 and shows no dialog.
                deviceFailCounter--;
                if(deviceFailCounter==0)
                {
                    deviceFailed=true;
                    mbObject.Retrials=0;
                    return;
                }

                // Other error kinds, such as no reply, are only counted.
                if( mbObject.Error == ResponseError.INVALID_PACKET_FORMAT ||
                    mbObject.Error == ResponseError.EXCEPTION_ERROR)
                        ShowExceptionErrorMessage();
                return;
            }

            // The first good reply after a failure restores the counter to 3 and gateway retries
            // to 2.
            if (deviceFailed) //Device is configured with connected parameer
            {
                deviceFailed = false;
                deviceFailCounter = 3;
                mbObject.Retrials = 2;
            }
            if(mbObject.Operation ==RequestOpeartion.WriteDataValues)
            {
                return;
            }

            ushort offset = 0;
            //Store returned data to buffer
            for (int i = 0; i < readParaRequested.Count; i++)
            {
                // The offset is the distance from the frame's start. For example, ambient at 3 in
                // a frame starting at 2 takes slot 1, and addresses in gaps are skipped.
                offset =(ushort)(readParaRequested[i].ModbusAddress - mbObject.StartAddress);
                if (mbObject.DataType == RequestDataType.Coils || mbObject.DataType == RequestDataType.DiscreteInputs)
                    readParaRequested[i].ModbusValue = (ushort)(mbObject.CoilValues[offset] ? 1 : 0);
                else
                    readParaRequested[i].ModbusValue =mbObject.RegValues[offset];
            }
        }

        /// <summary>
        /// Waits for any running user read or write to reach Over or Failed, then rebuilds the
        /// lists under listLock. The wait spins on the calling thread with no timeout.
        /// </summary>
        public void EnableDisablePeriodicMonitoringAsperMode(ApplicationMode mode, Boolean enableFlag)
        {
            while (deviceCommState != CommunicationState.Over && deviceCommState != CommunicationState.Failed) ;// Allow monitoring application to complete comm before call ends here.
            // The lists are replaced, so the preceding wait holds the call until the current user
            // read or write ends, and the rebuild waits for a running RequestHandler.
            lock (listLock)
                RebuildListsAsperMode(mode, enableFlag);
        }

        /// <summary>
        /// Rebuilds both lists for a calibration or test mode. PV, ambient and the two passwords
        /// are always included. Enabling sets the mode's values and queues a write; disabling
        /// writes the previous mode's enable parameter off.
        /// </summary>
        private void RebuildListsAsperMode(ApplicationMode mode, Boolean enableFlag)
        {
            monitorParaList.Clear();
            configParaList.Clear();
            monitorParaList.Add(Channel[0].pv);
            monitorParaList.Add(ambient);
            configParaList.Add(this.lockEnablePsw);
            configParaList.Add(this.ucalPsw);
            // The order of additions below is the order parameters are queued for writing, which
            // decides which addresses fall into one write frame.
            if (enableFlag)
            {
                switch (mode)
                {
                    case ApplicationMode.AmbCal:
                        configParaList.Add(ambCalEnable);
                        configParaList.Add(factReg);
                        configParaList.Add(userAmbient);
                        configParaList.Add(ambCounts);

                        monitorParaList.Add(ambCounts);
                        // These enable setters and presets run before WriteToDevice, so the new
                        // values are in place when RequestHandler scans the list.
                        AmbCalEnable = true;
                        break;
                    case ApplicationMode.PVCal:
                        configParaList.Add(aiCalEnable);
                        configParaList.Add(aiGroup);
                        configParaList.Add(factReg);
                        configParaList.Add(lcalCounts);
                        configParaList.Add(hcalCounts);

                        monitorParaList.Add(lcalCounts);
                        monitorParaList.Add(hcalCounts);
                        AiCalEnable = true;
                        // PVCal selects the millivolt group (0) on thermocouple versions and the
                        // 0–20 mA group (2) on DC versions.
                        if (version == ISOSIGAIVersion.Thermocouples)
                            aiGroup.Value = (double)AIGTypes.DC_0_80_mV;
                        else
                            aiGroup.Value = (double)AIGTypes.DC_0_20_MA;
                        break;
                    case ApplicationMode.AoCal:
                        configParaList.Add(aoCalEnable);
                        configParaList.Add(aoCounts_1);
                        configParaList.Add(aoCounts_2);
                        configParaList.Add(cntsStoreCmnd_1);
                        configParaList.Add(cntsStoreCmnd_2);
                        configParaList.Add(aoGroup_1);
                        configParaList.Add(aoGroup_2);

                        // Each entry into AoCal resets output 1 to the 0–10 V group and its counts
                        // to 1. Output 2 keeps its previous values.
                        aoGroup_1.Value = (double)AOGType.DC_0_10V;
                        aoCounts_1.Value = 1;

                        AoCalEnable = true;
                        break;
                    case ApplicationMode.PVTest:
                        configParaList.Add(aoTestEnable);
                        configParaList.Add(channel[0].inputType);
                        // Set input type permanently, if need to implent UI check
                        if (version == ISOSIGAIVersion.Thermocouples)
                            channel[0].inputType.Value = (double)UniversalInputType.TYPE_J;
                        else
                            channel[0].inputType.Value = (double)UniversalInputType.DC_0_20_MA;

                        AoTestEnable = false;//The controller requires the input type be O - 80 mV or 0 - 1.25V (Then enable)
                        break;
                    case ApplicationMode.AoTest:
                        configParaList.Add(aoTestEnable);
                        configParaList.Add(aoTestGroup_1);
                        configParaList.Add(aoTestGroup_2);
                        configParaList.Add(aoTestCounts_1);
                        configParaList.Add(aoTestCounts_2);
                        aoTestGroup_1.Value = (double)AOOutputType.DC_0_10V;
                        aoTestCounts_1.Value = 0;
                        AoTestEnable = true;
                        break;
                }
                // calMode is recorded before the write, so a later disable call knows which enable
                // parameter to clear.
                calMode = mode;
                WriteToDevice();
                // AoCal and AoTest return without starting monitoring. The other modes start it,
                // which has no effect if it is already running.
                if (mode == ApplicationMode.AoCal || mode == ApplicationMode.AoTest)
                    //Calibration mode where channel command will not work until specified para reset is taken
                    return;
                else
                    EnablePeriodicMonitoring();
            }
            else
            {
                // PVTest and StandAlone have no case here, so only the two passwords are written
                // for them.
                switch (calMode)
                {
                    case ApplicationMode.AmbCal:
                        configParaList.Add(ambCalEnable);
                        AmbCalEnable = false;
                        break;
                    case ApplicationMode.PVCal:
                        configParaList.Add(aiCalEnable);
                        AiCalEnable = false;
                        break;
                    case ApplicationMode.AoCal:
                        AoCalEnable = false;
                        configParaList.Add(aoCalEnable);
                        break;
                    case ApplicationMode.AoTest:
                        configParaList.Add(aoTestEnable);
                        AoTestEnable = false;
                        break;
                }
                // calMode is reset after queueing the write, and periodic monitoring is stopped
                // whatever the previous mode was.
                WriteToDevice();
                calMode = ApplicationMode.StandAlone;
                this.DisablePeriodicMonitoring();
            }
        }
        #region Hidden read request related methods

        /// <summary>
        /// Called by application to enable hidden read request mostly after after modification and write to dev.
        /// application decides interval for repetitive request by class user
        /// </summary>
        /// <param name="interval"></param>
        public void EnablePeriodicMonitoring(int interval = 1)
        {
            // Has no effect while monitoring is already on, so a new interval takes effect only
            // after DisablePeriodicMonitoring. Values of 0 or less become 1.
            if (!monitoringEnabled)
            {
                interval =  interval <= 0 ? 1 : interval;
                // Stored in RequestHandler calls. For example, interval 2 gives 80 calls between
                // reads, or 400 while the device is failed.
                this.interval = interval*40; 
                // A counter of 1 makes the very next RequestHandler call reach zero and start a
                // read at once.
                periodicTimeCounter = 1;
                monitoringEnabled = true;
            }
        }
        /// <summary>
        /// To stop hidden read request may be during read/write from/to device
        /// </summary>
        public void DisablePeriodicMonitoring()
        {
            // Stops new monitor reads only. A monitor read already queued or in flight still
            // completes.
            monitoringEnabled = false;
        }
        #endregion
        /// <summary>
        /// Mark a write request 
        /// </summary>
        public void WriteToDevice()
        {
            // Ignored while a user request is InProgress, so a second call before completion is
            // dropped rather than queued. The state goes back to Over or Failed when
            // RequestHandler finishes the write.
            if (deviceCommState != CommunicationState.InProgress)
            {
                writeToDeviceRequest = true;
                deviceCommState = CommunicationState.InProgress;
            }
        }
        /// <summary>
        /// Mark a read request
        /// </summary>
        public void ReadFromDevice()
        {
            // Same rule as WriteToDevice. The read covers every parameter in the configuration
            // list at the moment RequestHandler picks up the flag.
            if (deviceCommState != CommunicationState.InProgress)
            {
                readFromDeviceRequest = true;
                deviceCommState = CommunicationState.InProgress;
            }
        }
    }
}
