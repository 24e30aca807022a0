/*
 * Holds a serializable set of module-level settings and a queue of per-channel output settings;
 * channels added with AddChannel come back from GetChannel in the same order, each only once.
 */
using System;
using System.Collections.Generic;

namespace EvveLin
{
    [Serializable()]
    class DO816Channels
    {
        public int ChannelCounts { get; set; }
        public int VersionIndex { get; set; }
        public int ModelIndex { get; set; }
        public int ModuleVersion { get; set; }
        public int FailSafeTime { get; set; }
        public int ResponseTime { get; set; }

        List<DigitalOutput816> channels = new List<DigitalOutput816>();

        public DO816Channels()
        {

        }

        public void AddChannel(DigitalOutput816 chan)
        {
            channels.Add(chan);
        }

        /// <summary>
        /// Takes the oldest added channel off the front of the list, so each call consumes one
        /// entry; calling it on an empty list throws from the index access.
        /// </summary>
        public DigitalOutput816 GetChannel()
        {
            DigitalOutput816 tempChan = channels[0];
            channels.RemoveAt(0);
            return tempChan;
        }
    }

    [Serializable()]
    class DigitalOutput816
    {
        // Output Channel Parameters
        public int OutputType { get; set; }
        public bool OutputStatus { get; set; }
        public bool FailSafeEnable { get; set; }
        public bool FailSafeStatus { get; set; }
        public int PulseONTime { get; set; }
        public int PulseOFFTime { get; set; }
    }
}
