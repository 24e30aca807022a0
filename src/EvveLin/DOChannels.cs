/*
 * Holds shared settings for a group of digital output channels and queues their entries first in,
 * first out.
 */
using System;
using System.Collections.Generic;

namespace EvveLin {

    [Serializable]
    class DOChannels {
        public int ChannelCounts { get; set; }
        public int VersionIndex { get; set; }
        public int ModelIndex { get; set; }
        public int ModuleVersion { get; set; }
        public int FailSafeTime { get; set; }
        public int ResponseTime { get; set; }

        private List<DigitalOutput> channels = new List<DigitalOutput>();

        public void AddChannel(DigitalOutput chan) {
            channels.Add(chan);
        }

        /// <summary>
        /// Removes and returns the oldest added channel; on an empty list, reading index 0 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public DigitalOutput GetChannel() {
            DigitalOutput chan = channels[0];
            channels.RemoveAt(0);
            return chan;
        }
    }
}
