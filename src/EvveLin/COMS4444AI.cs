/*
 * Serializable settings for one analog input channel: type and unit codes, a zero offset, DC
 * signal and range bounds with a resolution, optional low and high clip values each paired with an
 * enable flag, and four numbered alarm groups each holding a type code, two numeric values and an
 * inhibit flag.
 */
using System;

namespace EvveLin
{
    [Serializable()]
    class COMS4444AI
    {
        public int InputType { get; set; }
        public int Units { get; set; }
        public double ZeroOffset { get; set; }
        public double DCSignalLow { get; set; }
        public double DCSignalHigh { get; set; }
        /// <summary>
        /// Renaming a property here changes its serialized backing-field name, so previously saved
        /// data would no longer map to it.
        /// </summary>
        public double DCRangelLow { get; set; }
        public double DCRangeHigh { get; set; }
        public int DCResolution { get; set; }
        public bool LoClipEnable { get; set; }
        public double LoClipValue { get; set; }
        public bool HiClipEnable { get; set; }
        public double HiClipValue { get; set; }
        public int AL1Type { get; set; }
        public double AL1SP { get; set; }
        public double AL1HYST { get; set; }
        public int AL2Type { get; set; }
        public double AL2SP { get; set; }
        public double AL2HYST { get; set; }
        public int AL3Type { get; set; }
        public double AL3SP { get; set; }
        public double AL3HYST { get; set; }
        public int AL4Type { get; set; }
        public double AL4SP { get; set; }
        public double AL4HYST { get; set; }
        /// <summary>
        /// The inhibit flags sit apart from the AL1 to AL4 groups above and match them by number.
        /// </summary>
        public bool AL1Inhibit { get; set; }
        public bool AL2Inhibit { get; set; }
        public bool AL3Inhibit { get; set; }
        public bool AL4Inhibit { get; set; }
    }
}
