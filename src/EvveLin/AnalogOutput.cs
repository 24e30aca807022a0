/*
 * Holds serializable analog-output settings: a container with module-level values and a first-in,
 * first-out list of per-channel settings, where each channel is handed back and dropped in the
 * order it was added.
 */
using System;
using System.Collections.Generic;

namespace EvveLin
{
    [Serializable]
    class AOChannels
    {
        List<AnalogOutput> channels = new List<AnalogOutput>();

        public int ChannelCounts { get; set; }
        public int VersionIndex { get; set; }
        public int ModuleVersion { get; set; }
        public int ModelIndex { get; set; }

        public int FailSafeTime { get; set; }
        public int responseTimeDelay { get; set; }

        public AOChannels() { }

        public void AddChannel( AnalogOutput chan ) { channels.Add( chan ); }

        /// <summary>
        /// Each call consumes the oldest channel, so a second call returns the next one; calling
        /// with no channels left throws ArgumentOutOfRangeException from the list indexer.
        /// </summary>
        public AnalogOutput GetChannel()
        {
            AnalogOutput x = channels[0];
            channels.RemoveAt(0);
            return x;
        }
    }

    [Serializable]
    class AnalogOutput
    {
        public int AOType { get; set; }
        public double AORangeLow { get; set; }
        public double AORangeHigh { get; set; }
        public bool AOFailSafeEnable { get; set; }
        public double AOFailSafeCounts { get; set; }
    }
}
