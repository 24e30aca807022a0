/*
 * Groups the Parameter objects for one analog input so that a single configured template can hand
 * out per-channel copies. A caller assigns the template's public Parameter fields, then asks the
 * indexer for channel i. The first request builds a channel by cloning each template Parameter,
 * shifting the clone's ModbusAddress by i and setting its ChannelIndex to i, and the channel is
 * cached for later requests. Properties on a channel convert between those Parameters and plain
 * int, double and bool values, with flags stored as 1 or 0. Every template field that
 * CreateChannelParameters reads must be assigned before the first index access.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace CIMPLUSDevice
{
    /// <summary>
    /// One object plays two roles: a template whose fields hold the base definitions, and, when the
    /// indexer creates it, a single channel whose fields hold the shifted clones.
    /// </summary>
    class AnalogInput
    {
        /// <summary>
        /// Raw Parameter objects, each with a trailing note of its data type; the wrapper
        /// properties below read and write their Value.
        /// </summary>
        public Parameter pv; //uint
        public Parameter dcResolution; //uint
        public Parameter units; //uint
        public Parameter al1Status; //uint
        public Parameter al1Toggle; //uint
        public Parameter al2Status; //uint
        public Parameter al2Toggle; //uint
        public Parameter al3Status; //uint
        public Parameter al3Toggle; //uint
        public Parameter al4Status; //uint
        public Parameter al4Toggle; //uint

        /// <summary>
        /// AL1 to AL4 read these upper-case status Parameters. On a channel they are new Parameters
        /// built in CreateChannelParameters, and the template's lower-case alNStatus fields supply
        /// only their names.
        /// </summary>
        public Parameter AL1Status; //uint
        public Parameter AL2Status; //uint
        public Parameter AL3Status; //uint
        public Parameter AL4Status; //uint

        public Parameter inputType; //uint
        public Parameter signalLow; //float
        public Parameter signalHigh; //float
        public Parameter rangeLow; //float
        public Parameter rangeHigh; //float
        public Parameter zeroOffset; //float
        public Parameter al1Type; //uint
        public Parameter al2Type; //uint
        public Parameter al3Type; //uint
        public Parameter al4Type; //uint
        public Parameter al1SP; //float
        public Parameter al2SP; //float
        public Parameter al3SP; //float
        public Parameter al4SP; //float
        public Parameter al1Hys; //float
        public Parameter al2Hys; //float
        public Parameter al3Hys; //float
        public Parameter al4Hys; //float
        public Parameter al1Inhibit; //uint
        public Parameter al2Inhibit; //uint
        public Parameter al3Inhibit; //uint
        public Parameter al4Inhibit; //uint
        public Parameter loClipEnable; //uint
        public Parameter loClipValue; //float
        public Parameter hiClipEnable; //uint
        public Parameter hiClipValue; //float
        /// <summary>
        /// PV has no setter. The process value is available as a number here or, through PVString,
        /// as the Parameter's DataBaseValue text.
        /// </summary>
        public double PV { get { return pv.Value; } }
        public string PVString { get { return pv.DataBaseValue; } }
        public bool AL1 
        { 
            get 
            {
                // Any nonzero Value, negative included, reads as an active alarm; only exactly 0
                // reads false.
                if (AL1Status.Value == 0)
                    return false;
                else
                    return true;
            } 
        }
        /// <summary>
        /// The String forms return the Parameter's DataBaseValue text instead of the bool view.
        /// </summary>
        public string AL1String { get { return AL1Status.DataBaseValue; } }
        public bool AL2
        {
            get
            {
                if (AL2Status.Value == 0)
                    return false;
                else
                    return true;
            }
        }
        public string AL2String { get { return AL2Status.DataBaseValue; } }
        public bool AL3
        {
            get
            {
                if (AL3Status.Value == 0)
                    return false;
                else
                    return true;
            }
        }
        public string AL3String { get { return AL3Status.DataBaseValue; } }
        public bool AL4
        {
            get
            {
                if (AL4Status.Value == 0)
                    return false;
                else
                    return true;
            }
        }
        public string AL4String { get { return AL4Status.DataBaseValue; } }
        /// <summary>
        /// The int properties cast Value to int, so a fractional Value loses its fraction, e.g. 3.7
        /// reads as 3. Setters store the int back.
        /// </summary>
        public int Units
        {
            get { return (int)units.Value; }
            set { units.Value = value; }
        }
        public int DCResolution { get { return (int)dcResolution.Value; } set { dcResolution.Value = value; } }
        public int InputType { get { return (int)inputType.Value; } set { inputType.Value = value; } }
        /// <summary>
        /// The double properties pass Value through unchanged in both directions.
        /// </summary>
        public double DCSignalLow { get { return signalLow.Value; } set { signalLow.Value = value; } }
        public double DCSignalHigh { get { return signalHigh.Value; } set { signalHigh.Value = value; } }
        public double DCRangelLow { get { return rangeLow.Value; } set { rangeLow.Value = value; } }
        public double DCRangeHigh { get { return rangeHigh.Value; } set { rangeHigh.Value = value; } }
        public double ZeroOffset { get { return zeroOffset.Value; } set { zeroOffset.Value = value; } }
        public int AL1Type { get { return (int)al1Type.Value; } set { al1Type.Value = value; } }
        public int AL2Type { get { return (int)al2Type.Value; } set { al2Type.Value = value; } }
        public int AL3Type { get { return (int)al3Type.Value; } set { al3Type.Value = value; } }
        public int AL4Type { get { return (int)al4Type.Value; } set { al4Type.Value = value; } }
        public double AL1SP { get { return al1SP.Value; } set { al1SP.Value = value; } }
        public double AL2SP { get { return al2SP.Value; } set { al2SP.Value = value; } }
        public double AL3SP { get { return al3SP.Value; } set { al3SP.Value = value; } }
        public double AL4SP { get { return al4SP.Value; } set { al4SP.Value = value; } }
        public double AL1HYST { get { return al1Hys.Value; } set { al1Hys.Value = value; } }
        public double AL2HYST { get { return al2Hys.Value; } set { al2Hys.Value = value; } }
        public double AL3HYST { get { return al3Hys.Value; } set { al3Hys.Value = value; } }
        public double AL4HYST { get { return al4Hys.Value; } set { al4Hys.Value = value; } }
        /// <summary>
        /// Flag properties read nonzero as true, as the alarm properties do, and write back exactly
        /// 1 or 0. A stored 2 therefore reads true but becomes 1 after a set of true.
        /// </summary>
        public bool AL1Inhibit
        {
            get
            {
                if (al1Inhibit.Value == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                al1Inhibit.Value = value == true ? 1 : 0;
            }
        }
        public bool AL2Inhibit
        {
            get
            {
                if (al2Inhibit.Value == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                al2Inhibit.Value = value == true ? 1 : 0;
            }
        }
        public bool AL3Inhibit
        {
            get
            {
                if (al3Inhibit.Value == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                al3Inhibit.Value = value == true ? 1 : 0;
            }
        }
        public bool AL4Inhibit
        {
            get
            {
                if (al4Inhibit.Value == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                al4Inhibit.Value = value == true ? 1 : 0;
            }
        }
        public bool LoClipEnable
        {
            get
            {
                if (loClipEnable.Value == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                loClipEnable.Value = value == true ? 1 : 0;
            }
        }
        public bool HiClipEnable
        {
            get
            {
                if (hiClipEnable.Value == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                hiClipEnable.Value = value == true ? 1 : 0;
            }
        }
        public double LoClipValue { get { return loClipValue.Value; } set { loClipValue.Value = value; } }
        public double HiClipValue { get { return hiClipValue.Value; } set { hiClipValue.Value = value; } }
        
        /// <summary>
        /// Lazily filled cache of channel objects, indexed 0 to channelQuantity - 1. It stays null
        /// until the indexer is first used.
        /// </summary>
        private AnalogInput[] channels;
        /// <summary>
        /// Per instance, so each AnalogInput keeps the bound given to its own constructor.
        /// </summary>
        int channelQuantity = 1;
        /// <summary>
        /// The count only bounds the indexer; the constructor creates no channels or Parameters.
        /// </summary>
        public AnalogInput(int numbersOfChannels)
        {
            channelQuantity = numbersOfChannels;
        }
        /// <summary>
        /// Builds channel i's Parameters from this template. channels[i] must already hold a fresh
        /// object, and every template field read below must be non-null or the call throws a
        /// NullReferenceException. Fields not assigned here stay null on the channel.
        /// </summary>
        private void CreateChannelParameters(int i)
        {
            channels[i].dcResolution = (Parameter)dcResolution.Clone();
            // Channels sit at consecutive addresses: a template ModbusAddress of 100 gives 100 on
            // channel 0 and 103 on channel 3.
            channels[i].dcResolution.ModbusAddress += (ushort)i;
            channels[i].dcResolution.ChannelIndex = i;
            channels[i].pv = (Parameter)pv.Clone();
            // Among the cloned Parameters only pv is renamed. The 0-based index is appended, so a
            // template name of "PV" becomes "PV0" on channel 0 and "PV2" on channel 2.
            channels[i].pv.Name = channels[i].pv.Name + i.ToString();
            channels[i].pv.ModbusAddress += (ushort)i;
            channels[i].pv.ChannelIndex = i;
            // Status Parameters are created new instead of cloned. Apart from Name and DataType
            // they keep Parameter's defaults, and no ModbusAddress or ChannelIndex is set on them.
            channels[i].AL1Status = new Parameter();
            string str;
            str = al1Status.Name;
            // Replace swaps every lowercase "x" in the template name, not just the first one, so
            // "AIx_AL1" on channel 2 becomes "AI2_AL1".
            channels[i].AL1Status.Name = str.Replace("x", i.ToString());
            channels[i].AL1Status.DataType = ParaType.YesNo;

            channels[i].AL2Status = new Parameter();
            str = al2Status.Name;
            channels[i].AL2Status.Name = str.Replace("x", i.ToString());
            channels[i].AL2Status.DataType = ParaType.YesNo;

            channels[i].AL3Status = new Parameter();
            str = al3Status.Name;
            channels[i].AL3Status.Name = str.Replace("x", i.ToString());
            channels[i].AL3Status.DataType = ParaType.YesNo;

            channels[i].AL4Status = new Parameter();
            str = al4Status.Name;
            channels[i].AL4Status.Name = str.Replace("x", i.ToString());
            channels[i].AL4Status.DataType = ParaType.YesNo;

            // The remaining Parameters follow the same clone, shift and tag steps as dcResolution.
            // A new per-channel Parameter added to the class needs a matching block here, or it
            // stays null on every channel.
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
        /// Returns channel i, creating and caching it on first access. Later calls for the same i
        /// return the same object, so CreateChannelParameters runs at most once per index.
        /// </summary>
        public AnalogInput this[int i]
        {
            get
            {
                // An index that is negative or not below channelQuantity yields null instead of
                // throwing. With a count of 4, index 4 returns null, so callers must check the
                // result.
                if (i < 0 || i >= channelQuantity)
                    return null;

                if (channels == null)
                {
                    // The array is sized to the constructor's count the first time any channel is
                    // requested.
                    channels = new AnalogInput[channelQuantity];
                }
                if (channels[i] == null)
                {
                    // The new channel must be stored in channels[i] before the next call, because
                    // CreateChannelParameters writes through channels[i].
                    channels[i] = new AnalogInput(channelQuantity);
                    CreateChannelParameters(i);
                }

                return channels[i];
            }
        }       
    }

}
