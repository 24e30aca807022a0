using System;
using System.Xml.Serialization;

using Parameters;

namespace DOMSDevice
{
    /// <summary>
    /// Contains implementation of DigitalOutputs.
    /// </summary>
    internal class DigitalOutput
    {
        #region Parameters 

        /// <summary>
        /// Digital Output prototype Status Parameter
        /// </summary>
        public Parameter outputStatus;

        /// <summary>
        /// Digital Output prototype Typpe Parameter
        /// </summary>
        public Parameter outputType;

        /// <summary>
        /// Digital Output prototype FailSafe Enable Parameter
        /// </summary>
        public Parameter failsafeEnable;

        /// <summary>
        /// Digital Output prototype FailSafe Status Parameter
        /// </summary>
        public Parameter failSafeStatus;

        /// <summary>
        /// Digital Output Pulse On Time Parameter
        /// </summary>
        public Parameter pulseOnTime;

        /// <summary>
        /// Digital Output Pulse Off Time Parameter 
        /// </summary>
        public Parameter pulseOffTime;

        #endregion Parameters

        #region Property

        /// <summary>
        /// Digital  Output Type Property Definition
        /// </summary>
        public int OutputType
        {
            get { return (int)outputType.Value; }
            set { outputType.Value = value; } 
        }

        /// <summary>
        /// Digital Output Status Property Definition
        /// </summary>
        public bool OutputStatus
        {
            // Any nonzero Value reads as true, and writes store 1 or 0. FailSafeEnable and
            // FailSafeStatus follow the same rule.
            get { return outputStatus.Value == 0 ? false : true; }
            set { outputStatus.Value = value == false ? 0 : 1 ; }
        }

        /// <summary>
        /// Digital Output FailSafeEnable Property Definition
        /// </summary>
        public bool FailSafeEnable
        {
            get { return failsafeEnable.Value == 0 ? false : true; }
            set { failsafeEnable.Value = value == false ? 0 : 1; }
        }

        /// <summary>
        /// Digital Output FailSafeStatus Property Definition
        /// </summary>
        public bool FailSafeStatus
        {
            get { return failSafeStatus.Value == 0 ? false : true; }
            set { failSafeStatus.Value = value == false ? 0 : 1; }
        }

        /// <summary>
        /// Digital Output Pulse On Time Property Definition
        /// </summary>
        public int PulseONTime
        {
            get { return (int)pulseOnTime.Value; }
            set { pulseOnTime.Value = value; }
        }

        /// <summary>
        /// Digital Output Pulse Off Time Property Definition
        /// </summary>
        public int PulseOFFTime
        {
            get { return (int)pulseOffTime.Value; }
            set { pulseOffTime.Value = value; }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of DigitalOutput. 
        /// </summary>
        /// <param name="numbersOfChannels">How many channels to generate.</param>
        public DigitalOutput(int numbersOfChannels)
        {
            // channelQuantity belongs to this instance only.
            channelQuantity = numbersOfChannels;
        }
        
        /// <summary>
        /// Create channel Modbus parameters and initialized with clone of 
        /// protptype element defined in XML
        /// </summary>
        /// <param name="i">Channel Number</param>
        private void CreateChannelParameters(int i)
        {
            // channels[i] must already exist. Every clone is shifted by the channel index, so a
            // prototype at 200 gives 202 for channel 2. The ushort cast wraps past 65535.
            channels[i].outputStatus = (Parameter)outputStatus.Clone();
            channels[i].outputStatus.ModbusAddress = (ushort)(channels[i].outputStatus.ModbusAddress + i);
            channels[i].outputStatus.ChannelIndex = i;

            channels[i].outputType = (Parameter)outputType.Clone();
            channels[i].outputType.ModbusAddress = (ushort)(channels[i].outputType.ModbusAddress + i);
            channels[i].outputType.ChannelIndex = i;

            channels[i].failsafeEnable = (Parameter)failsafeEnable.Clone();
            channels[i].failsafeEnable.ModbusAddress = (ushort)(channels[i].failsafeEnable.ModbusAddress + i);
            channels[i].failsafeEnable.ChannelIndex = i;

            channels[i].failSafeStatus = (Parameter)failSafeStatus.Clone();
            channels[i].failSafeStatus.ModbusAddress = (ushort)(channels[i].failSafeStatus.ModbusAddress + i);
            channels[i].failSafeStatus.ChannelIndex = i;

            channels[i].pulseOnTime = (Parameter)pulseOnTime.Clone();
            channels[i].pulseOnTime.ModbusAddress = (ushort)(channels[i].pulseOnTime.ModbusAddress + i);
            channels[i].pulseOnTime.ChannelIndex = i;

            channels[i].pulseOffTime = (Parameter)pulseOffTime.Clone();
            channels[i].pulseOffTime.ModbusAddress = (ushort)(channels[i].pulseOffTime.ModbusAddress + i);
            channels[i].pulseOffTime.ChannelIndex = i;
        }

        /// <summary>
        /// Indexer method / property for class
        /// </summary>
        /// <param name="i">Channel Number</param>
        /// <returns>Returns DigitalOutput obj / channel instance</returns>
        public DigitalOutput this[int i]
        {
            get
            {
                // Indexes outside 0 to channelQuantity - 1 give null instead of an exception.
                if (i < 0 || i >= channelQuantity)
                {
                    return null;
                }
                if (channels == null)
                {
                    // Sized once, on first access, from the current channelQuantity; it is never
                    // grown afterwards.
                    channels = new DigitalOutput[channelQuantity];
                }
                // this code will execute once per Channel 
                if (channels[i] == null)
                {
                    // The fresh instance holds no parameters until CreateChannelParameters runs,
                    // so keep both calls together. The channel is given the same channel count.
                    channels[i] = new DigitalOutput(channelQuantity);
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
        /// Array for DigitalOutput instance
        /// </summary>
        private DigitalOutput[] channels;
    }
}
