/*
 * Models a multi-channel analog input as one template object plus a lazily built array of
 * per-channel copies. The template holds Parameter fields whose addresses match channel 0. The
 * indexer creates a channel object on first request, and CreateChannelParameters fills it with
 * clones of those templates, shifting each Modbus address by the channel index and tagging each
 * clone with that index. Alarm status parameters are made fresh instead, with names derived from
 * the template names. The properties then read and write the chosen instance's Parameter values,
 * mapping nonzero numbers to booleans and casting code-like values to int.
 */
using Parameters;

namespace LORLENODevice
{
    /// <summary>
    /// An instance has one of two roles. As the parent, its fields are templates and its indexer
    /// hands out channels. As a channel returned by that indexer, its fields hold its own clones.
    /// Both roles share this type and carry the same channelQuantity.
    /// </summary>
    internal class AnalogInput
    {
        /// <summary>
        /// Return current numbers of channels
        /// </summary>
        int channelQuantity = 1;

        /// <summary>
        /// The list of Modbus parameter.
        /// </summary>
        private AnalogInput[] channels;

        #region Ctrl Data fields

        /// <summary>
        /// Template for the process value. Each channel gets a clone whose Name has the channel
        /// index appended and whose Modbus address is offset by that index.
        /// </summary>
        public Parameter pv;

        public Parameter dcResolution;

        public Parameter units;

        /// <summary>
        /// The lowercase al1Status through al4Status serve only as name sources.
        /// CreateChannelParameters reads their Name and never clones them, so none of their other
        /// settings reach the channels.
        /// </summary>
        public Parameter al1Status;

        public Parameter al1Toggle;

        public Parameter al2Status;

        public Parameter al2Toggle;

        public Parameter al3Status;

        public Parameter al3Toggle;

        public Parameter al4Status;

        public Parameter al4Toggle;

        /// <summary>
        /// Per-channel alarm status parameters, created by CreateChannelParameters as new YesNo
        /// parameters. The AL1 to AL4 properties read these, not the lowercase templates. This file
        /// assigns them only on channel instances, so those properties give a value on an object
        /// returned by the indexer.
        /// </summary>
        public Parameter AL1Status, AL2Status, AL3Status, AL4Status;

		public Parameter inputType;

		public Parameter signalLow;

        public Parameter signalHigh;

		public Parameter rangeLow;

        public Parameter rangeHigh;

        public Parameter zeroOffset;
		
		public Parameter al1Type;

        public Parameter al2Type;

        public Parameter al3Type;

        public Parameter al4Type;

        public Parameter al1SP;

        public Parameter al2SP;

        public Parameter al3SP;

        public Parameter al4SP;

        public Parameter al1Hys;

        public Parameter al2Hys;

        public Parameter al3Hys;

        public Parameter al4Hys;

        public Parameter al1Inhibit;

        public Parameter al2Inhibit;

        public Parameter al3Inhibit;

        public Parameter al4Inhibit;

        public Parameter loClipEnable;

        public Parameter loClipValue;

        public Parameter hiClipEnable;

        public Parameter hiClipValue;

		#endregion

		#region Display Data

		/// <summary>
		/// The display Process Value.
		/// </summary>
		public double PV
        {
            // Reads the numeric value of this instance's pv. On a channel object that is the clone
            // at the offset address.
            get { return pv.Value; }
        }

        public string PVString
        {
            // Returns the parameter's DataBaseValue string rather than formatting Value here, so
            // the text form comes from the Parameter itself.
            get { return pv.DataBaseValue; }
        }

        /// <summary>
        /// The AL1 status.
        /// </summary>
        public bool AL1
        {
            // Any nonzero value, including a negative or fractional one, reads as an active alarm.
            // Only an exact zero reads as false.
            get { if (AL1Status.Value != 0) return true; else return false; }
        }

        public string AL1String
        {
            get { return AL1Status.DataBaseValue; }
        }

        /// <summary>
        /// The AL2 status.
        /// </summary>
        public bool AL2
        {
            get { if (AL2Status.Value != 0) return true; else return false; }
        }

        public string AL2String
        {
            get { return AL2Status.DataBaseValue; }
        }

        /// <summary>
        /// The AL3 status.
        /// </summary>
        public bool AL3
        {
            get { if (AL3Status.Value != 0) return true; else return false; }
        }

        public string AL3String
        {
            get { return AL3Status.DataBaseValue; }
        }

        /// <summary>
        /// The AL4 Status.
        /// </summary>
        public bool AL4
        {
            get { if (AL4Status.Value != 0) return true; else return false; }
        }

        public string AL4String
        {
            get { return AL4Status.DataBaseValue; }
        }

		#endregion

		#region IO Data fields

		public int Units
        {
            // If the stored value carries a fraction, the cast truncates it toward zero, so 3.9
            // reads as 3 and -3.9 as -3. The setter stores the int unchanged.
            get { return (int)units.Value; }
            set { units.Value = value; }
        }
        public int DCResolution
        {
            get { return (int)dcResolution.Value; }
            set { dcResolution.Value = value; }
        }

        public int InputType
        {
            get { return (int)inputType.Value; }
            set { inputType.Value = value; }
        }

        public double DCSignalLow
        {
            get { return signalLow.Value; }
            set { signalLow.Value = value; }
        }

        public double DCSignalHigh
        {
            get { return signalHigh.Value; }
            set { signalHigh.Value = value; }
        }

        public double DCRangelLow
        {
            get { return rangeLow.Value; }
            set { rangeLow.Value = value; }
        }

        public double DCRangeHigh
        {
            get { return rangeHigh.Value; }
            set { rangeHigh.Value = value; }
        }

        public double ZeroOffset
        {
            get { return zeroOffset.Value; }
            set { zeroOffset.Value = value; }
        }

        public int AL1Type
        {
            get { return (int)al1Type.Value; }
            set { al1Type.Value = value; }
        }
        public int AL2Type
        {
            get { return (int)al2Type.Value; }
            set { al2Type.Value = value; }
        }
        public int AL3Type
        {
            get { return (int)al3Type.Value; }
            set { al3Type.Value = value; }
        }
        public int AL4Type
        {
            get { return (int)al4Type.Value; }
            set { al4Type.Value = value; }
        }

        public double AL1SP
        {
            get { return al1SP.Value; }
            set { al1SP.Value = value; }
        }
        public double AL2SP
        {
            get { return al2SP.Value; }
            set { al2SP.Value = value; }
        }
        public double AL3SP
        {
            get { return al3SP.Value; }
            set { al3SP.Value = value; }
        }
        public double AL4SP
        {
            get { return al4SP.Value; }
            set { al4SP.Value = value; }
        }

        public double AL1HYST
        {
            get { return al1Hys.Value; }
            set { al1Hys.Value = value; }
        }
        public double AL2HYST
        {
            get { return al2Hys.Value; }
            set { al2Hys.Value = value; }
        }
        public double AL3HYST
        {
            get { return al3Hys.Value; }
            set { al3Hys.Value = value; }
        }
        public double AL4HYST
        {
            get { return al4Hys.Value; }
            set { al4Hys.Value = value; }
        }

        /// <summary>
        /// Boolean flags map onto numeric parameters. Reading treats any nonzero value as true, and
        /// writing stores exactly 1 or 0. A stored 2 therefore reads as true and, if written back,
        /// becomes 1.
        /// </summary>
        public bool AL1Inhibit
        {
            get { if (al1Inhibit.Value != 0) return true; else return false; }
            set { al1Inhibit.Value = (value) ? 1 : 0; }
        }
        public bool AL2Inhibit
        {
            get { if (al2Inhibit.Value != 0) return true; else return false; }
            set { al2Inhibit.Value = (value) ? 1 : 0; }
        }
        public bool AL3Inhibit
        {
            get { if (al3Inhibit.Value != 0) return true; else return false; }
            set { al3Inhibit.Value = (value) ? 1 : 0; }
        }
        public bool AL4Inhibit
        {
            get { if (al4Inhibit.Value != 0) return true; else return false; }
            set { al4Inhibit.Value = (value) ? 1 : 0; }
        }

        /// <summary>
        /// The clip flags and clip limits are separate parameters, each cloned per channel with the
        /// same address offset. Enabling a clip and setting its limit are therefore two separate
        /// writes.
        /// </summary>
        public bool LoClipEnable
        {
            get { if (loClipEnable.Value != 0) return true; else return false; }
            set { loClipEnable.Value = (value) ? 1 : 0; }
        }
        public bool HiClipEnable
        {
            get { if (hiClipEnable.Value != 0) return true; else return false; }
            set { hiClipEnable.Value = (value) ? 1 : 0; }
        }

        public double LoClipValue
        {
            get { return loClipValue.Value; }
            set { loClipValue.Value = value; }
        }
        public double HiClipValue
        {
            get { return hiClipValue.Value; }
            set { hiClipValue.Value = value; }
        }

		#endregion

		/// <summary>
		/// Parameter initialization.
		/// </summary>
		/// <param name="numbersOfChannels">Numbers of Channels?</param>
		public AnalogInput(int numbersOfChannels)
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
            // Precondition: channels[i] must already hold a new instance, and every template field
            // used here must be non-null on this parent. Each Clone call is made on the parent's
            // field and throws NullReferenceException on null. Each clone gets the template
            // address plus i, so with a template address of 200, channel 3 uses 203.
            channels[i].dcResolution = (Parameter)dcResolution.Clone();
            channels[i].dcResolution.ModbusAddress += (ushort)i;
            channels[i].dcResolution.ChannelIndex = i;
            channels[i].pv = (Parameter)pv.Clone();
            // pv is the only cloned parameter whose Name is also changed. The index is appended as
            // text, so a template named PV gives PV0, PV1 and so on. The other clones keep the
            // template name and differ only by address and ChannelIndex.
            channels[i].pv.Name += i.ToString();
            channels[i].pv.ModbusAddress += (ushort)i;
            channels[i].pv.ChannelIndex = i;
            // Alarm status parameters are built new rather than cloned. They receive only a name
            // and a YesNo data type; no Modbus address or ChannelIndex is set for them here.
            channels[i].AL1Status = new Parameter();
            string nameStr = al1Status.Name;
            // Replace swaps every lowercase x in the template name for the index, so ALx_STATUS
            // with i = 2 becomes AL2_STATUS. A name without an x stays unchanged, and every
            // channel then shares it.
            channels[i].AL1Status.Name = nameStr.Replace("x", i.ToString());
            channels[i].AL1Status.DataType = ParaType.YesNo;
            channels[i].AL2Status = new Parameter();
            nameStr = al2Status.Name;
            channels[i].AL2Status.Name = nameStr.Replace("x", i.ToString());
            channels[i].AL2Status.DataType = ParaType.YesNo;
            channels[i].AL3Status = new Parameter();
            nameStr = al3Status.Name;
            channels[i].AL3Status.Name = nameStr.Replace("x", i.ToString());
            channels[i].AL3Status.DataType = ParaType.YesNo;
            channels[i].AL4Status = new Parameter();
            nameStr = al4Status.Name;
            channels[i].AL4Status.Name = nameStr.Replace("x", i.ToString());
            channels[i].AL4Status.DataType = ParaType.YesNo;
            channels[i].units = (Parameter)units.Clone();
            channels[i].units.ModbusAddress += (ushort)i;
            channels[i].units.ChannelIndex = i;
            channels[i].inputType = (Parameter)inputType.Clone();
            channels[i].inputType.ModbusAddress += (ushort)i;
            channels[i].inputType.ChannelIndex = i;
            channels[i].signalLow = (Parameter)signalLow.Clone();
            channels[i].signalLow.ModbusAddress += (ushort)i;
            channels[i].signalLow.ChannelIndex = i;
            channels[i].signalHigh = (Parameter)signalHigh.Clone();
            channels[i].signalHigh.ModbusAddress += (ushort)i;
            channels[i].signalHigh.ChannelIndex = i;
            channels[i].rangeLow = (Parameter)rangeLow.Clone();
            channels[i].rangeLow.ModbusAddress += (ushort)i;
            channels[i].rangeLow.ChannelIndex = i;
            channels[i].rangeHigh = (Parameter)rangeHigh.Clone();
            channels[i].rangeHigh.ModbusAddress += (ushort)i;
            channels[i].rangeHigh.ChannelIndex = i;
            channels[i].zeroOffset = (Parameter)zeroOffset.Clone();
            channels[i].zeroOffset.ModbusAddress += (ushort)i;
            channels[i].zeroOffset.ChannelIndex = i;
            
            // The alarm settings below follow the same clone, offset and tag pattern. For each
            // alarm, channel i's type, setpoint, hysteresis and inhibit parameters sit i addresses
            // past the template's.
            channels[i].al1Type = (Parameter)al1Type.Clone();
            channels[i].al1Type.ModbusAddress += (ushort)i;
            channels[i].al1Type.ChannelIndex = i;
            channels[i].al2Type = (Parameter)al2Type.Clone();
            channels[i].al2Type.ModbusAddress += (ushort)i;
            channels[i].al2Type.ChannelIndex = i;
            channels[i].al3Type = (Parameter)al3Type.Clone();
            channels[i].al3Type.ModbusAddress += (ushort)i;
            channels[i].al3Type.ChannelIndex = i;
            channels[i].al4Type = (Parameter)al4Type.Clone();
            channels[i].al4Type.ModbusAddress += (ushort)i;
            channels[i].al4Type.ChannelIndex = i;
            channels[i].al1SP = (Parameter)al1SP.Clone();
            channels[i].al1SP.ModbusAddress += (ushort)i;
            channels[i].al1SP.ChannelIndex = i;
            channels[i].al2SP = (Parameter)al2SP.Clone();
            channels[i].al2SP.ModbusAddress += (ushort)i;
            channels[i].al2SP.ChannelIndex = i;
            channels[i].al3SP = (Parameter)al3SP.Clone();
            channels[i].al3SP.ModbusAddress += (ushort)i;
            channels[i].al3SP.ChannelIndex = i;
            channels[i].al4SP = (Parameter)al4SP.Clone();
            channels[i].al4SP.ModbusAddress += (ushort)i;
            channels[i].al4SP.ChannelIndex = i;
            channels[i].al1Hys = (Parameter)al1Hys.Clone();
            channels[i].al1Hys.ModbusAddress += (ushort)i;
            channels[i].al1Hys.ChannelIndex = i;
            channels[i].al2Hys = (Parameter)al2Hys.Clone();
            channels[i].al2Hys.ModbusAddress += (ushort)i;
            channels[i].al2Hys.ChannelIndex = i;
            channels[i].al3Hys = (Parameter)al3Hys.Clone();
            channels[i].al3Hys.ModbusAddress += (ushort)i;
            channels[i].al3Hys.ChannelIndex = i;
            channels[i].al4Hys = (Parameter)al4Hys.Clone();
            channels[i].al4Hys.ModbusAddress += (ushort)i;
            channels[i].al4Hys.ChannelIndex = i;
            channels[i].al1Inhibit = (Parameter)al1Inhibit.Clone();
            channels[i].al1Inhibit.ModbusAddress += (ushort)i;
            channels[i].al1Inhibit.ChannelIndex = i;
            channels[i].al2Inhibit = (Parameter)al2Inhibit.Clone();
            channels[i].al2Inhibit.ModbusAddress += (ushort)i;
            channels[i].al2Inhibit.ChannelIndex = i;
            channels[i].al3Inhibit = (Parameter)al3Inhibit.Clone();
            channels[i].al3Inhibit.ModbusAddress += (ushort)i;
            channels[i].al3Inhibit.ChannelIndex = i;
            channels[i].al4Inhibit = (Parameter)al4Inhibit.Clone();
            channels[i].al4Inhibit.ModbusAddress += (ushort)i;
            channels[i].al4Inhibit.ChannelIndex = i;

            channels[i].loClipEnable = (Parameter)loClipEnable.Clone();
            channels[i].loClipEnable.ModbusAddress += (ushort)i;
            channels[i].loClipEnable.ChannelIndex = i;
            channels[i].hiClipEnable = (Parameter)hiClipEnable.Clone();
            channels[i].hiClipEnable.ModbusAddress += (ushort)i;
            channels[i].hiClipEnable.ChannelIndex = i;

            channels[i].loClipValue = (Parameter)loClipValue.Clone();
            channels[i].loClipValue.ModbusAddress += (ushort)i;
            channels[i].loClipValue.ChannelIndex = i;
            channels[i].hiClipValue = (Parameter)hiClipValue.Clone();
            channels[i].hiClipValue.ModbusAddress += (ushort)i;
            channels[i].hiClipValue.ChannelIndex = i;
        }


        /// <summary>
        /// Each analog input channels.
        /// </summary>
        /// <param name="i">Channel index.</param>
        public AnalogInput this[int i]
        {
            get
            {
                // An index outside 0 to channelQuantity - 1 returns null instead of throwing, so
                // callers must check the result. With a count of zero or less, every index is
                // rejected.
                if (i < 0 || i >= channelQuantity)
                    return null;

                // The array is allocated on the first valid access, sized by the count fixed in
                // the constructor. Its slots start as null, which the next check uses to detect
                // channels not yet built.
                if (channels == null)
                    channels = new AnalogInput[channelQuantity];

                if (channels[i] == null)
                {
                    // Each channel is built on first access and then cached, so later reads return
                    // the same object and its values. Its constructor records the same count on
                    // the new channel.
                    channels[i] = new AnalogInput(channelQuantity);
                    // The new instance must be stored in channels[i] before this call, because
                    // CreateChannelParameters writes straight into channels[i] and would fail on a
                    // null slot.
                    CreateChannelParameters(i);
                }

                // Repeated reads return the cached object, so values written through one reference
                // are seen by every later read of the same index.
                return channels[i];
            }
        }//end this
    }//end class
}//end namespace
