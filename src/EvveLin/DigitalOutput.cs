/*
 * Holds the state and fail-safe settings of one digital output channel.
 */
using System;

namespace EvveLin {

    [Serializable]
    class DigitalOutput {
        public int OutputType { get; set; }
        public bool OutputStatus { get; set; }
        public bool FailSafeEnable { get; set; }
        public bool FailSafeStatus { get; set; }
        /// <summary>
        /// No unit or range is checked for the pulse times.
        /// </summary>
        public int PulseONTime { get; set; }
        public int PulseOFFTime { get; set; }
    }
}
