/*
 * Serializable digital input channel settings holding only an integer filter time.
 */
using System;

namespace EvveLin
{
    [Serializable()]
    class COMS4444DI
    {
        public int FilterTime { get; set; }
    }
}
