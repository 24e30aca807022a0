/*
 * Holds a serializable settings tree in which a container queues COMS2288 records, and each record
 * holds fixed-size arrays of AI, AO, DI and DO settings plus three shared integer values. Records
 * are added with AddChannel and taken back in the same order with GetChannel, which removes each
 * one as it returns it. Every class is marked Serializable so the whole tree, including the
 * container's private list, can be serialized together.
 */
using System;
using System.Collections.Generic;

namespace EvveLin
{
    [Serializable]
    class COMS2288Channels
    {
        public COMS2288Channels()
        {
        }
        /// <summary>
        /// AddChannel appends at the end and GetChannel takes from index 0, so records come out in
        /// insertion order.
        /// </summary>
        private List<COMS2288> channels = new List<COMS2288>();
        /// <summary>
        /// Only callers set this; AddChannel and GetChannel never change it, so it can differ from
        /// the number of queued records.
        /// </summary>
        public int ChannelCounts
        {
            get; set;
        }
        public int VersionIndex
        {
            get; set;
        }
        public int ModelIndex
        {
            get; set;
        }
        public void AddChannel(COMS2288 chan)
        {
            channels.Add(chan);
        }
        /// <summary>
        /// After adding A and then B, the first call returns A and the second returns B; a call on
        /// an empty list throws ArgumentOutOfRangeException from the indexer.
        /// </summary>
        public COMS2288 GetChannel()
        {
            COMS2288 retChan = channels[0];
            channels.RemoveAt(0);
            return retChan;
        }
    }
    [Serializable]
    class COMS2288
    {
        public COMS2288()
        {

        }

        /// <summary>
        /// The arrays have fixed lengths of 2, 2, 8 and 8, but every element starts as null, so
        /// callers must assign each entry before reading its properties.
        /// </summary>
        public COMS2288AI[] aiChannels = new COMS2288AI[2];
        public COMS2288AO[] aoChannels = new COMS2288AO[2];
        public COMS2288DI[] diChannels = new COMS2288DI[8];
        public COMS2288DO[] doChannels = new COMS2288DO[8];

        public int ResponseTime
        {
            get; set;
        }
        public int FailSafeTime
        {
            get; set;
        }
        public int DIType
        {
            get; set;
        }

    }
    [Serializable]
    class COMS2288AI
    {
        public COMS2288AI()
        {

        }
        public int InputType
        {
            get; set;
        }
        public int Units
        {
            get; set;
        }
        public double ZeroOffset
        {
            get; set;
        }
        public int DCResolution
        {
            get; set;
        }
        public double DCSignalLow
        {
            get; set;
        }
        public double DCSignalHigh
        {
            get; set;
        }
        public double DCRangelLow
        {
            get; set;
        }
        public double DCRangeHigh
        {
            get; set;
        }
        /// <summary>
        /// Each clip flag pairs with the value on the same side, LoClipValue or HiClipValue.
        /// </summary>
        public bool LoClipEnable
        {
            get; set;
        }
        public bool HiClipEnable
        {
            get; set;
        }
        public double LoClipValue
        {
            get; set;
        }
        public double HiClipValue
        {
            get; set;
        }
        /// <summary>
        /// The four alarm slots are grouped by number, so ALnType, ALnInhibit, ALnSP and ALnHYST
        /// together describe slot n.
        /// </summary>
        public int AL1Type
        {
            get; set;
        }
        public int AL2Type
        {
            get; set;
        }
        public int AL3Type
        {
            get; set;
        }
        public int AL4Type
        {
            get; set;
        }
        public bool AL1Inhibit
        {
            get; set;
        }
        public bool AL2Inhibit
        {
            get; set;
        }
        public bool AL3Inhibit
        {
            get; set;
        }
        public bool AL4Inhibit
        {
            get; set;
        }
        public double AL1SP
        {
            get; set;
        }
        public double AL2SP
        {
            get; set;
        }
        public double AL3SP
        {
            get; set;
        }
        public double AL4SP
        {
            get; set;
        }
        public double AL1HYST
        {
            get; set;
        }
        public double AL2HYST
        {
            get; set;
        }
        public double AL3HYST
        {
            get; set;
        }
        public double AL4HYST
        {
            get; set;
        }
    }
    [Serializable]
    class COMS2288AO
    {
        public COMS2288AO()
        {

        }
        public int AOType
        {
            get; set;
        }
        public double AORangeLow
        {
            get; set;
        }
        public double AORangeHigh
        {
            get; set;
        }
        /// <summary>
        /// This flag pairs with AOFailSafeCounts, which is stored as a double.
        /// </summary>
        public bool AOFailSafeEnable
        {
            get; set;
        }
        public double AOFailSafeCounts
        {
            get; set;
        }

    }
    [Serializable]
    class COMS2288DI
    {
        public COMS2288DI()
        {

        }
        public int FilterTime
        {
            get; set;
        }

    }
    [Serializable]
    class COMS2288DO
    {
        public COMS2288DO()
        {

        }
        public int OutputType
        {
            get; set;
        }
        public bool OutputStatus
        {
            get; set;
        }
        /// <summary>
        /// This flag pairs with FailSafeStatus.
        /// </summary>
        public bool FailSafeEnable
        {
            get; set;
        }
        public bool FailSafeStatus
        {
            get; set;
        }
        /// <summary>
        /// PulseONTime and PulseOFFTime are plain integers, and no unit is fixed here.
        /// </summary>
        public int PulseONTime
        {
            get; set;
        }
        public int PulseOFFTime
        {
            get; set;
        }

    }
}
