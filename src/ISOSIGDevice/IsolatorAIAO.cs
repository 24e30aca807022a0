
namespace ISOSIGDevice
{
    /// <summary>
    /// Class will represent dynamic modbus IsolatorAIAO channels
    /// </summary>
    internal class IsolatorAIAO
    {
        #region Parameter in Input Page

        /// <summary>
        /// Process Value of Modbus Parameter Variation - Float 
        /// </summary>
        public Parameters.Parameter pv;

        /// <summary>
        /// Units Modbus parameter
        /// </summary>
        public Parameters.Parameter units;

        /// <summary>
        /// Input Type Modbus parameter , used element factory to create instance
        /// </summary>
        public Parameters.Parameter inputType;

        /// <summary>
        /// Range Low Modbus parameter for Input range set
        /// </summary>
        public Parameters.Parameter rangeLow;

        /// <summary>
        /// Range High Modbus parameter for Input range set
        /// </summary>
        public Parameters.Parameter rangeHigh;

        /// <summary>
        /// Zero offset Modbus parameter for Input Adjustment
        /// </summary>
        public Parameters.Parameter zeroOffset;

        /// <summary>
        /// Filter Modbus parameter for Input Adjustment
        /// </summary>
        public Parameters.Parameter filter;

        /// <summary>
        /// Sensor Fault detection Input Adjustment
        /// </summary>
        public Parameters.Parameter sensorFaultDetection;

        #endregion

        #region Parameter in Output Page


        /// <summary>
        /// Output type Modbus parameter for channel 1 - Output tab
        /// </summary>
        public Parameters.Parameter outputType_C1;

        /// <summary>
        /// SIgnal Low Modbus parameter for channel 1 - Output tab
        /// </summary>
        public Parameters.Parameter signalLow_C1;

        /// <summary>
        /// SIgnal High Modbus parameter for channel 1 - Output tab
        /// </summary>
        public Parameters.Parameter signalHigh_C1;

        /// <summary>
        /// Selection for PV or Custom output
        /// </summary>
        public Parameters.Parameter opScaling_C1;

        /// <summary>
        /// Output type Modbus parameter for channel 2 - Output tab
        /// </summary>
        public Parameters.Parameter outputType_C2;

        /// <summary>
        /// SIgnal Low Modbus parameter for channel 2 - Output tab
        /// </summary>
        public Parameters.Parameter signalLow_C2;

        /// <summary>
        /// SIgnal High Modbus parameter for channel 2 - Output tab
        /// </summary>
        public Parameters.Parameter signalHigh_C2;


        /// <summary>
        /// Selection for PV or Custom output
        /// </summary>
        public Parameters.Parameter opScaling_C2;

        #endregion Parameter in Output Page


        /// <summary>
        /// Constructor for create dynamic channels
        /// </summary>
        public IsolatorAIAO(int numbersOfChannels)
        {
            // Sets the channel count for this IsolatorAIAO only.
            channelQuantity = numbersOfChannels;
        }

        #region Property
        /// <summary>
        /// PV and PVString have no setter, so the process value can only be read through this
        /// class.
        /// </summary>
        public double PV
        {
            get { return pv.Value; }
        }
        public string PVString
        {
            get { return pv.DataBaseValue; }
        }
        public int Units
        {
            get { return (int)units.Value; }
            set { units.Value = value; }
        }
        public int InputType
        {
            get { return (int)inputType.Value; }
            set { inputType.Value = value; }
        }
        public double RangelLow
        {
            get { return rangeLow.Value; }
            set { rangeLow.Value = value; }
        }
        public double RangeHigh
        {
            get { return rangeHigh.Value; }
            set { rangeHigh.Value = value; }
        }
        public double ZeroOffset
        {
            get { return zeroOffset.Value; }
            set { zeroOffset.Value = value; }
        }
        public double Filter
        {
            get { return filter.Value; }
            set { filter.Value = value; }
        }
        /// <summary>
        /// Stored as a number: any nonzero Value reads as true, and writes store 1 for true and 0
        /// for false. The OpScaling properties use the same mapping.
        /// </summary>
        public bool SensorFaultDetection
        {
            get { return sensorFaultDetection.Value == 0 ? false : true; }
            set { sensorFaultDetection.Value = value == false ? 0 : 1; }
        }
        public int OutputType_C1
        {
            get { return (int)outputType_C1.Value; }
            set { outputType_C1.Value = value; }
        }
        public double SignalLow_C1
        {
            get { return signalLow_C1.Value; }
            set { signalLow_C1.Value = value; }
        }
        public double SignalHigh_C1
        {
            get { return signalHigh_C1.Value; }
            set { signalHigh_C1.Value = value; }
        }
        public bool OpScaling_C1
        {
            get { return opScaling_C1.Value == 0 ? false : true; }
            set { opScaling_C1.Value = value == false ? 0 : 1; }
        }
        public int OutputType_C2
        {
            get { return (int)outputType_C2.Value; }
            set { outputType_C2.Value = value; }
        }
        public double SignalLow_C2
        {
            get { return signalLow_C2.Value; }
            set { signalLow_C2.Value = value; }
        }
        public double SignalHigh_C2
        {
            get { return signalHigh_C2.Value; }
            set { signalHigh_C2.Value = value; }
        }
        public bool OpScaling_C2
        {
            get { return opScaling_C2.Value == 0 ? false : true; }
            set { opScaling_C2.Value = value == false ? 0 : 1; }
        }
        #endregion

        #region Channel Method and Property

        /// <summary>
        /// Create channel Modbus parameters and initialized with clone of 
        /// protptype element defined in XML
        /// </summary>
        /// <param name="i">Channel Number</param>
        private void CreateChannelParameters(int i)
        {
            // Assign Input Element
            channels[i].pv = (Parameters.Parameter)pv.Clone();
            // Runs on the template instance, whose fields hold the prototypes from XML.
            // channels[i] must already exist before this is called.
            channels[i].pv.Name += i.ToString();
            // Each channel's register is the prototype address plus the channel index, so a
            // prototype at 100 gives 100, 101 and 102 for channels 0 to 2. The ushort cast wraps
            // past 65535.
            channels[i].pv.ModbusAddress = (ushort)(channels[i].pv.ModbusAddress + i);
            channels[i].pv.ChannelIndex = i;

            channels[i].units = (Parameters.Parameter)units.Clone();
            channels[i].units.ModbusAddress = (ushort)(channels[i].units.ModbusAddress + i);
            channels[i].units.ChannelIndex = i;

            channels[i].inputType = (Parameters.Parameter)inputType.Clone();
            channels[i].inputType.ModbusAddress = (ushort)(channels[i].inputType.ModbusAddress + i);
            channels[i].inputType.ChannelIndex = i;

            channels[i].rangeLow = (Parameters.Parameter)rangeLow.Clone();
            channels[i].rangeLow.ModbusAddress = (ushort)(channels[i].rangeLow.ModbusAddress + i);
            channels[i].rangeLow.ChannelIndex = i;

            channels[i].rangeHigh = (Parameters.Parameter)rangeHigh.Clone();
            channels[i].rangeHigh.ModbusAddress = (ushort)(channels[i].rangeHigh.ModbusAddress + i);
            channels[i].rangeHigh.ChannelIndex = i;

            channels[i].zeroOffset = (Parameters.Parameter)zeroOffset.Clone();
            channels[i].zeroOffset.ModbusAddress = (ushort)(channels[i].zeroOffset.ModbusAddress + i);
            channels[i].zeroOffset.ChannelIndex = i;

            channels[i].filter = (Parameters.Parameter)filter.Clone();
            channels[i].filter.ModbusAddress = (ushort)(channels[i].filter.ModbusAddress + i);
            channels[i].filter.ChannelIndex = i;

            channels[i].sensorFaultDetection = (Parameters.Parameter)sensorFaultDetection.Clone();
            channels[i].sensorFaultDetection.ModbusAddress = (ushort)(channels[i].sensorFaultDetection.ModbusAddress + i);
            channels[i].sensorFaultDetection.ChannelIndex = i;

            // Assign Output Element
            channels[i].outputType_C1 = (Parameters.Parameter)outputType_C1.Clone();
            // The output parameters of both output channels are offset by the same index as the
            // input parameters, so every parameter of one channel shares that offset.
            channels[i].outputType_C1.ModbusAddress = (ushort)(channels[i].outputType_C1.ModbusAddress + i);
            channels[i].outputType_C1.ChannelIndex = i;

            channels[i].signalLow_C1 = (Parameters.Parameter)signalLow_C1.Clone();
            channels[i].signalLow_C1.ModbusAddress = (ushort)(channels[i].signalLow_C1.ModbusAddress + i);
            channels[i].signalLow_C1.ChannelIndex = i;

            channels[i].signalHigh_C1 = (Parameters.Parameter)signalHigh_C1.Clone();
            channels[i].signalHigh_C1.ModbusAddress = (ushort)(channels[i].signalHigh_C1.ModbusAddress + i);
            channels[i].signalHigh_C1.ChannelIndex = i;

            channels[i].opScaling_C1 = (Parameters.Parameter)opScaling_C1.Clone();
            channels[i].opScaling_C1.ModbusAddress = (ushort)(channels[i].opScaling_C1.ModbusAddress + i);
            channels[i].opScaling_C1.ChannelIndex = i;

            channels[i].outputType_C2 = (Parameters.Parameter)outputType_C2.Clone();
            channels[i].outputType_C2.ModbusAddress = (ushort)(channels[i].outputType_C2.ModbusAddress + i);
            channels[i].outputType_C2.ChannelIndex = i;

            channels[i].signalLow_C2 = (Parameters.Parameter)signalLow_C2.Clone();
            channels[i].signalLow_C2.ModbusAddress = (ushort)(channels[i].signalLow_C2.ModbusAddress + i);
            channels[i].signalLow_C2.ChannelIndex = i;

            channels[i].signalHigh_C2 = (Parameters.Parameter)signalHigh_C2.Clone();
            channels[i].signalHigh_C2.ModbusAddress = (ushort)(channels[i].signalHigh_C2.ModbusAddress + i);
            channels[i].signalHigh_C2.ChannelIndex = i;

            channels[i].opScaling_C2 = (Parameters.Parameter)opScaling_C2.Clone();
            channels[i].opScaling_C2.ModbusAddress = (ushort)(channels[i].opScaling_C2.ModbusAddress + i);
            channels[i].opScaling_C2.ChannelIndex = i;

        }

        /// <summary>
        /// Indexer method / property for class
        /// </summary>
        /// <param name="i">Channel Number</param>
        /// <returns>Returns AIAO obj / channel instance</returns>
        public IsolatorAIAO this[int i]
        {
            get
            {
                // An out-of-range index returns null instead of throwing, so callers must check
                // the result.
                if (i < 0 || i >= channelQuantity)
                {
                    return null;
                }
                if (channels == null)
                {
                    // Allocated on first use and sized from this object's channelQuantity.
                    channels = new IsolatorAIAO[channelQuantity];
                }
                // this code will execute once per Channel 
                if (channels[i] == null)
                {
                    // Passing channelQuantity gives the channel the same count. The new instance
                    // has no parameters until CreateChannelParameters fills them, so these two
                    // calls must stay together and in this order.
                    channels[i] = new IsolatorAIAO(channelQuantity);
                    CreateChannelParameters(i);
                }
                return channels[i];
            }
        }

        /// <summary>
        /// Stores the Channel quantity
        /// </summary>
        private int channelQuantity = 1;

        /// <summary>
        /// Array for AIAO instance
        /// </summary>
        private IsolatorAIAO[] channels;

        #endregion
    }
}
