/*
 * Serializable analog output channel settings: a type code, low and high range bounds, and a
 * fail-safe value with its enable flag.
 */
using System;

namespace EvveLin
{
    [Serializable()]
    class COMS4444AO
    {
        public int AOType { get; set; }
        public double AORangeLow { get; set; }
        public double AORangeHigh { get; set; }
        public bool AOFailSafeEnable { get; set; }
        public double AOFailSafeCounts { get; set; }
    }
}
