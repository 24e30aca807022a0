/*
 * Serializable settings for one unit: two timing values, a DI type code, and four arrays of
 * per-channel settings.
 */
using System;

namespace EvveLin
{
    [Serializable()]
    class COMS4444
    {
        public int ResponseTime { get; set; }
        public int FailSafeTime { get; set; }

        /// <summary>
        /// Each of the four arrays starts with four null slots, which must be filled before their
        /// properties are read.
        /// </summary>
        public COMS4444AI[] aiChannels = new COMS4444AI[4];

        public COMS4444AO[] aoChannels = new COMS4444AO[4];

        public int DIType { get; set; }

        public COMS4444DI[] diChannels = new COMS4444DI[4];

        public COMS4444DO[] doChannels = new COMS4444DO[4];
    }
}
