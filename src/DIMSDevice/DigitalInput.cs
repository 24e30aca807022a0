using System;
using System.Xml.Serialization;

using Parameters;

namespace DIMSDevice
{
    /// <summary>
    /// Class definition for Digital Input Modules
    /// </summary>
    internal class DigitalInput
    {
        #region Parameters from XML

        /// <summary>
        /// Digital Input prototype current discrete Status Parameter
        /// </summary>
        public Parameter currentDIStatus;

        /// <summary>
        /// Digital Input prototype Latch Low Status Parameter
        /// </summary>
        public Parameter latchLowSts;

        /// <summary>
        /// Digital Input prototype Latch high Status Parameter
        /// </summary>
        public Parameter latchHighSts;

        /// <summary>
        /// Digital Input prototype Latch Low Acknowledge Parameter
        /// </summary>
        public Parameter latchLowAck;

        /// <summary>
        /// Digital Input prototype Lacth High Acknowledge Parameter 
        /// </summary>
        public Parameter latchHighAck;

        /// <summary>
        /// Digital Input prototype Input Type Parameter 
        /// </summary>
        public Parameter diType;

        /// <summary>
        /// Digital Input prototype filter time constant Parameter 
        /// </summary>
        public Parameter filterTimeConstant;

        #endregion Parameters

        #region Class Property

        /// <summary>
        /// Status of Input Channel Property 
        /// </summary>
        public bool currentStatus
        {
            // This status is read-only, and any nonzero Value counts as true. latchLowStatus and
            // latchHighStatus read the same way.
            get { return currentDIStatus.Value == 0 ? false : true; }
        }

        /// <summary>
        /// Digital Input Latch Low  Status Property Definition
        /// </summary>
        public bool latchLowStatus
        {
            get { return latchLowSts.Value == 0 ? false : true; }
        }

        /// <summary>
        /// Digital Input Latch Low Acknowledge Property Definition
        /// </summary>
        public bool latchLowAcknowledge
        {
            // This property is write-only: true writes 1 and false writes 0, and there is no
            // getter to read the value back. latchHighAcknowledge works the same way.
            set { latchLowAck.Value = value == false ? 0 : 1; }
        }

        /// <summary>
        /// Digital Input Latch High Acknowledge Property Definition
        /// </summary>
        public bool latchHighAcknowledge
        {
            set { latchHighAck.Value = value == false ? 0 : 1; }
        }

        /// <summary>
        /// Digital Input Latch high Status Property Definition
        /// </summary>
        public bool latchHighStatus
        {
            get { return latchHighSts.Value == 0 ? false : true; }
        }

        /// <summary>
        /// Digital Input DI Type Property Definition
        /// </summary>
        public int DiType
        {
            get { return (int)diType.Value; }
            set { diType.Value = value; }
        }

        /// <summary>
        /// Digital Input Filter Time Constant Property Definition
        /// </summary>
        public int FilterTime
        {
            get { return (int)filterTimeConstant.Value; }
            set { filterTimeConstant.Value = value; }
        }

        #endregion

        /// <summary>
        /// Constructor for create dynamic channels
        /// </summary>
        public DigitalInput(int numbersOfChannels)
        {
            // Sets the channel count for this DigitalInput only.
            channelQuantity = numbersOfChannels;
        }


        /// <summary>
        /// Create channel Modbus parameters and initialized with clone of 
        /// protptype element defined in XML
        /// </summary>
        /// <param name="i">Channel Number</param>
        private void CreateChannelParameters(int i)
        {
            channels[i].filterTimeConstant = (Parameter)filterTimeConstant.Clone();
            // The channel index is appended to the prototype name, so channel 3 gets "3" added,
            // which keeps the names of the channels apart.
            channels[i].filterTimeConstant.Name += i.ToString();
            // Compound assignment casts back to ushort, so the address becomes the prototype
            // address plus i and wraps past 65535. For example, a prototype at 300 gives 305 for
            // channel 5.
            channels[i].filterTimeConstant.ModbusAddress += (ushort)i;
            channels[i].filterTimeConstant.ChannelIndex = i;

            channels[i].currentDIStatus = (Parameter)currentDIStatus.Clone();
            channels[i].currentDIStatus.Name += i.ToString();
            channels[i].currentDIStatus.ModbusAddress += (ushort)i;
            channels[i].currentDIStatus.ChannelIndex = i;

            channels[i].latchLowSts = (Parameter)latchLowSts.Clone();
            channels[i].latchLowSts.Name += i.ToString();
            channels[i].latchLowSts.ModbusAddress += (ushort)i;
            channels[i].latchLowSts.ChannelIndex = i;

            channels[i].latchLowAck = (Parameter)latchLowAck.Clone();
            channels[i].latchLowAck.Name += i.ToString();
            channels[i].latchLowAck.ModbusAddress += (ushort)i;
            channels[i].latchLowAck.ChannelIndex = i;

            channels[i].latchHighSts = (Parameter)latchHighSts.Clone();
            channels[i].latchHighSts.Name += i.ToString();
            channels[i].latchHighSts.ModbusAddress += (ushort)i;
            channels[i].latchHighSts.ChannelIndex = i;

            channels[i].latchHighAck = (Parameter)latchHighAck.Clone();
            channels[i].latchHighAck.Name += i.ToString();
            channels[i].latchHighAck.ModbusAddress += (ushort)i;
            channels[i].latchHighAck.ChannelIndex = i;
        }

        /// <summary>
        /// Indexer method / property for class
        /// </summary>
        /// <param name="i">Channel Number</param>
        /// <returns>Returns DigitalInput obj / channel instance</returns>
        public DigitalInput this[int i]
        {
            get
            {
                // An out-of-range index returns null, not an exception, so callers must check the
                // result.
                if (i < 0 || i >= channelQuantity)
                {
                    return null;
                }
                if (channels == null)
                {
                    // Created on first access from this object's channelQuantity.
                    channels = new DigitalInput[channelQuantity];
                }
                // this code will execute once per Channel 
                if (channels[i] == null)
                {
                    // The new instance has no parameters until CreateChannelParameters fills them,
                    // so the two calls must stay paired. Passing channelQuantity gives the channel
                    // the same count.
                    channels[i] = new DigitalInput(channelQuantity);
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
        /// Array for DigitalInput instance
        /// </summary>
        private DigitalInput[] channels;
    }
}
