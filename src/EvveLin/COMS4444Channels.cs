/*
 * Serializable container that queues unit settings records in insertion order and keeps count,
 * version and model index values beside them.
 */
using System;
using System.Collections.Generic;

namespace EvveLin
{
    [Serializable()]
    class COMS4444Channels
    {
        List<COMS4444> channels = new List<COMS4444>();

        public COMS4444Channels()
        {

        }

        public void AddChannel(COMS4444 chan)
        {
            channels.Add(chan);
        }

        /// <summary>
        /// Returns and removes the oldest record, first in first out; on an empty list the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public COMS4444 GetChannel()
        {
            COMS4444 chan = channels[0];
            channels.RemoveAt(0);
            return chan;
        }

        /// <summary>
        /// This value is set separately and is not changed by AddChannel or GetChannel.
        /// </summary>
        public int ChannelCounts { get; set; }

        public int VersionIndex { get; set; }

        public int ModelIndex { get; set; }
    }
}
