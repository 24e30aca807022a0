using System;
using System.Collections.Generic;

namespace EvveLin
{
    /// <summary>
    /// AnalogPlusInput is also Serializable because every object in the held list must be for this
    /// class to serialize.
    /// </summary>
    [Serializable]
    class LORLENOPlusChannels
    {
        /// <summary>
        /// Used as a queue: AddChannel appends and GetChannel takes from the front, so channels
        /// come back in the order they were added.
        /// </summary>
        private List<AnalogPlusInput> channels = new List<AnalogPlusInput>();

        /// <summary>
        /// Set separately, because AddChannel and GetChannel never change it.
        /// </summary>
        public int ChannelCounts { get; set; } = 0;
        public int VersionIndex { get; set; }
        public int ModelIndex { get; set; }
        public double SampleTM { get; set; } = 0;
        public LORLENOPlusChannels() { }
        public void AddChannel(AnalogPlusInput chan)
        {
            channels.Add(chan);
        }
        /// <summary>
        /// Removes and returns the oldest channel, so each channel is handed out only once. Throws
        /// ArgumentOutOfRangeException when the list is empty.
        /// </summary>
        public AnalogPlusInput GetChannel()
        {
            AnalogPlusInput tmp = channels[0];
            channels.RemoveAt(0);
            return tmp;
        }
    }


    // There are 12 Analog channel in one LORLENO Plus
    // You need to loop 12 time to get the settings
    // Read data does not have channel index info
    // Write need to send channel index value
    [Serializable]
    class AnalogPlusInput
    {
        //Analog type 4~20mA, 1~5V,1~20,User define,DC ect 
        public int InputType { get; set; }
        //% of Range, ENG
        public int Units { get; set; }
        //Filter 50Hz or 60Hz
        public int Filter { get; set; }
        //DC resolution 0.1, 0.01, 0.001
        public int DCResolution { get; set; }
        // Alarm1 Type from AL_Type_Dict
        public int AL1Type { get; set; }
        // Alarm2 Type from AL_Type_Dict
        public int AL2Type { get; set; }
        // Alarm3 Type from AL_Type_Dict
        public int AL3Type { get; set; }
        // Alarm4 Type from AL_Type_Dict
        public int AL4Type { get; set; }

        // Enable disable
        public bool LoClipEnable { get; set; } = false;
        /// <summary>
        /// These flags default to false, so clipping and alarm inhibit stay off unless set.
        /// </summary>
        public bool HiClipEnable { get; set; } = false;
        public bool AL1Inhibit { get; set; } = false;
        public bool AL2Inhibit { get; set; } = false;
        public bool AL3Inhibit { get; set; } = false;
        public bool AL4Inhibit { get; set; } = false;

        // Analog Input parameters  value
        public double ZeroOffset { get; set; }
        public double DCSignalLow { get; set; }
        public double DCSignalHigh { get; set; }
        public double DCRangelLow { get; set; }
        public double DCRangeHigh { get; set; }
        public double LoClipValue { get; set; }
        public double HiClipValue { get; set; }

        public double AL1SP { get; set; }
        public double AL2SP { get; set; }
        public double AL3SP { get; set; }
        public double AL4SP { get; set; }
        public double AL1HYST { get; set; }
        public double AL2HYST { get; set; }
        public double AL3HYST { get; set; }
        public double AL4HYST { get; set; }
    }
}
