/*
 * Holds digital-input module settings and a first-in, first-out queue of per-channel settings;
 * AddChannel appends an entry and GetChannel removes and returns the oldest, so entries come back
 * in the order added.
 */
using System;
using System.Collections.Generic;

namespace EvveLin
{
	[Serializable]
	class DIChannels
	{
		public int ChannelCounts { get; set; }

        public int VersionIndex { get; set; }

        public int ModuleVersion { get; set; }

        public int ModelIndex { get; set; }

        public int ResponseTime { get; set; }

        List<DigitalInput> channels = new List<DigitalInput>();

		public DIChannels() 
        { 

        }

        public void AddChannel(DigitalInput chan)
        {
			channels.Add(chan);
		}

		public DigitalInput GetChannel()
        {
			// An empty list throws ArgumentOutOfRangeException here, and because the entry is
			// removed, each one is returned only once.
			DigitalInput newChannel = channels[0];
			channels.RemoveAt(0);
			return newChannel;
		}
	}

    [Serializable]
    class DigitalInput
    {
        public int FilterTime { get; set; }

        public int DiType { get; set; }
    }
}
