/*
 * Serializable settings for isolator channels. ISOSIGChannels queues Isolator objects in a list:
 * AddChannel appends and GetChannel removes from the front, so channels come back in the order
 * they were added. Each Isolator holds one input's settings plus two output channels, whose fields
 * carry the suffixes C1 and C2.
 */
using System;
using System.Collections.Generic;
using PPIGroupBoxLib;
using PPIComboBoxLib;
using PPINumericUpDownLib;
using System.Drawing.Printing;

namespace EvveLin
{
    [Serializable]
    class ISOSIGChannels
    {
        /// <summary>
        /// Nothing here ties ChannelCounts to the number of queued channels; it is kept separately.
        /// </summary>
        public int ChannelCounts { get; set; }
        public int VersionIndex { get; set; }
        public int ModelIndex { get; set; }
        /// <summary>
        /// Private, but [Serializable] field serialization still includes it, so queued channels
        /// persist with the object.
        /// </summary>
        List<Isolator> channels = new List<Isolator>();
        public ISOSIGChannels() { }
        public void AddChannel(Isolator chan)
        {
            channels.Add(chan);
        }
        /// <summary>
        /// Takes channels[0], so on an empty queue the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Isolator GetChannel()
        {
            Isolator chan = channels[0];
            channels.RemoveAt(0);
            return chan;
        }
    }
    [Serializable]
    class Isolator
    {
        public int InputType { get; set; }
        public int Units { get; set; }
        public double ZeroOffset { get; set; }
        public double Filter { get; set; }
        public double RangelLow { get; set; }
        public double RangeHigh { get; set; }
        public bool SensorFaultDetection { get; set; }

        public int OutputType_C1 { get; set; }
        public double SignalLow_C1 { get; set; }
        public double SignalHigh_C1 { get; set; }
        public bool OpScaling_C1 { get; set; }
        public int OutputType_C2 { get; set; }
        public double SignalLow_C2 { get; set; }
        public double SignalHigh_C2 { get; set; }
        public bool OpScaling_C2 { get; set; }
        public Isolator() { }
    }
}
