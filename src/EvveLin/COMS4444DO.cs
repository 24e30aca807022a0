/*
 * Serializable digital output channel settings: output type and status, fail-safe enable and
 * status flags, and pulse on and off times.
 */
using System;

namespace EvveLin
{
    [Serializable()]
    class COMS4444DO
    {
        public int OutputType { get; set; }
        public bool OutputStatus { get; set; }
        public bool FailSafeEnable { get; set; }
        public bool FailSafeStatus { get; set; }
        public int PulseONTime { get; set; }
        public int PulseOFFTime { get; set; }
    }
}
