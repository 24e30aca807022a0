/*
 * Plain serializable records describing a configuration: a container holds a first-in, first-out
 * list of COMS40C4 units, and each unit carries fixed-size arrays of analog input, analog output,
 * digital input and digital output settings objects. Callers fill the container with AddChannel
 * and later take units back in the same order with GetChannel.
 */
using System;
using System.Collections.Generic;

namespace EvveLin
{
    /// <summary>
    /// Every type reachable from this class is also marked Serializable, since runtime
    /// serialization fails on any member whose type lacks the attribute; the private list is
    /// included because serialization covers all fields.
    /// </summary>
    [Serializable]
    internal class COMS40C4Channels
    {
        private List<COMS40C4> channels = new List<COMS40C4>();

        /// <summary>
        /// Only callers set this; AddChannel and GetChannel never change it, so it can differ from
        /// how many units the list holds.
        /// </summary>
        public int ChannelCounts { get; set; }

        public int VersionIndex { get; set; }
        public int ModelIndex { get; set; }


        public COMS40C4Channels() { }

        public void AddChannel(COMS40C4 chan)
        {
            channels.Add(chan);
        }

        /// <summary>
        /// Removes and returns the oldest added unit, so three adds followed by three calls give
        /// the units back in add order; on an empty list the index access throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public COMS40C4 GetChannel()
        {
            COMS40C4 chan = channels[0];

            channels.RemoveAt(0);

            return chan;
        }
    }

    [Serializable]
    internal class COMS40C4
    {
        public int ResponseTime { get; set; }
        public int FailSafeTime { get; set; }
        public int DIType { get; set; }

        /// <summary>
        /// Array slots start out null and must be assigned before use; the AO array has zero
        /// length, so any index into it throws.
        /// </summary>
        public COMS40C4AI[] aiChannels = new COMS40C4AI[4];
        public COMS40C4AO[] aoChannels = new COMS40C4AO[0];
        public COMS40C4DI[] diChannels = new COMS40C4DI[12];
        public COMS40C4DO[] doChannels = new COMS40C4DO[4];

        public COMS40C4() { }

    }

    [Serializable]
    internal class COMS40C4AI
    {
        public int InputType { get; set; }
        public int Units { get; set; }
        public int DCResolution { get; set; }

        public int AL1Type { get; set; }
        public int AL2Type { get; set; }
        public int AL3Type { get; set; }
        public int AL4Type { get; set; }

        public bool LoClipEnable { get; set; }
        public bool HiClipEnable { get; set; }

        public bool AL1Inhibit { get; set; }
        public bool AL2Inhibit { get; set; }
        public bool AL3Inhibit { get; set; }
        public bool AL4Inhibit { get; set; }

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

        public COMS40C4AI() { }
    }

    [Serializable]
    internal class COMS40C4AO
    {
        public int AOType { get; set; }

        public double AORangeLow { get; set; }
        public double AORangeHigh { get; set; }

        public bool AOFailSafeEnable { get; set; }
        public double AOFailSafeCounts { get; set; }

        public COMS40C4AO() { }
    }

    [Serializable]
    internal class COMS40C4DI
    {
        public int FilterTime { get; set; }

        public COMS40C4DI() { }
    }

    [Serializable]
    internal class COMS40C4DO
    {
        public int OutputType { get; set; }

        public bool OutputStatus { get; set; }
        public bool FailSafeEnable { get; set; }
        public bool FailSafeStatus { get; set; }

        public int PulseONTime { get; set; }
        public int PulseOFFTime { get; set; }

        public COMS40C4DO() { }
    }
}
