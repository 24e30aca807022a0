using Parameters;

namespace AOMSDevice
{
    /// <summary>
    /// One instance serves as the template. Its Parameter fields hold the base settings, and the
    /// indexer builds each channel from copies of them. Channel 0 keeps the template addresses
    /// unchanged.
    /// </summary>
    internal class AnalogOutput
    {
        /// <summary>
        /// Return current numbers of channels
        /// </summary>
        int channelQuantity = 1;

        /// <summary>
        /// The list of Modbus parameter.
        /// </summary>
        private AnalogOutput[] channels;


        #region IO Data fields

        public Parameter aoPV;
        public int AOType
        {
            // The cast truncates toward zero, so a stored 2.7 reads as type 2.
            get { return (int)aoType.Value; }
            set { aoType.Value = value; }
        }
        public double AORangeLow
        {
            get { return aoRangeLow.Value; }
            set { aoRangeLow.Value = value; }
        }
        public double AORangeHigh
        {
            get { return aoRangeHigh.Value; }
            set { aoRangeHigh.Value = value; }
        }
        public bool AOFailSafeEnable
        {
            // Any nonzero stored value reads as true. The setter only ever writes 1 or 0.
            get { if (aoFailSafeEnable.Value != 0) return true; else return false; }
            set { aoFailSafeEnable.Value = (value) ? 1 : 0; }
        }
        public double AOFailSafeCounts
        {
            get { return aoFailSafeCounts.Value;  }
            set { aoFailSafeCounts.Value = value; }
        }
        public double AOPV
        {
            get { return aoPV.Value; }
            set { aoPV.Value = value; }
        }


        public Parameter aoType;

        public Parameter aoRangeLow;

        public Parameter aoRangeHigh;

        public Parameter aoFailSafeEnable;

        public Parameter aoFailSafeCounts;

        #endregion

        /// <summary>
        /// Parameter initialization.
        /// </summary>
        /// <param name="numbersOfChannels">Numbers of Channels?</param>
        public AnalogOutput(int numbersOfChannels)
        {
            // This assignment sets the channel count for this instance only.
            channelQuantity = numbersOfChannels;
        }


        /// <summary>
        /// Create multi channels parameter.
        /// </summary>
        /// <param name="i">Channel index.</param>
        private void CreateChannelParameters(int i)
        {
            // Every template field must be set before a channel is first read, or Clone is called
            // on null. Adding i to the address gives each channel its own register: a template at
            // 200 maps to 203 for channel 3.
            channels[i].aoPV = (Parameter)aoPV.Clone();
            channels[i].aoPV.ModbusAddress += (ushort)i;
            channels[i].aoPV.ChannelIndex = i;
            // AO OUT
            channels[i].aoType = (Parameter)aoType.Clone();
            channels[i].aoType.ModbusAddress += (ushort)i;
            channels[i].aoType.ChannelIndex = i;
            channels[i].aoRangeLow = (Parameter)aoRangeLow.Clone();
            channels[i].aoRangeLow.ModbusAddress += (ushort)i;
            channels[i].aoRangeLow.ChannelIndex = i;
            channels[i].aoRangeHigh = (Parameter)aoRangeHigh.Clone();
            channels[i].aoRangeHigh.ModbusAddress += (ushort)i;
            channels[i].aoRangeHigh.ChannelIndex = i;
            channels[i].aoFailSafeEnable = (Parameter)aoFailSafeEnable.Clone();
            channels[i].aoFailSafeEnable.ModbusAddress += (ushort)i;
            channels[i].aoFailSafeEnable.ChannelIndex = i;
            channels[i].aoFailSafeCounts = (Parameter)aoFailSafeCounts.Clone();
            channels[i].aoFailSafeCounts.ModbusAddress += (ushort)i;
            channels[i].aoFailSafeCounts.ChannelIndex = i;
        }


        /// <summary>
        /// Each analog output channels.
        /// </summary>
        /// <param name="i">Channel index.</param>
        public AnalogOutput this[int i]
        {
            get
            {
                // An out-of-range index returns null instead of throwing, so callers must check
                // the result.
                if (i < 0 || i >= channelQuantity)
                    return null;

                // The array is sized once, from the count at first access, and is never resized
                // afterwards.
                if (channels == null)
                    channels = new AnalogOutput[channelQuantity];

                if (channels[i] == null)
                {
                    // Each channel is built on first access and then cached, so later reads return
                    // the same object. Its constructor records the same count on the new
                    // channel.
                    channels[i] = new AnalogOutput(channelQuantity);
                    CreateChannelParameters(i);
                }

                return channels[i];
            }
        }//end this
    }//end class
}//end namespace
