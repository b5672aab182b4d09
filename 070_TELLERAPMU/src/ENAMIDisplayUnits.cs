/*
 * Byte codes for the unit shown beside a display value, numbered 0 to 12 without gaps; 0 means no
 * unit and the last two are currencies.
 */
using System;

namespace TELLERA.PMU
{
    [Obsolete("Use FormAMI")]
    public enum ENAMIDisplayUnits : byte
    {
        NO_UNIT             = 0,
        KW                  = 1,
        KWH                 = 2,
        M3                  = 3,
        V                   = 4,
        A                   = 5,
        H                   = 6,
        KVA                 = 7,
        KVAR                = 8,
        KVAH                = 9,
        KVARH               = 10,
        EUR                 = 11,
        GBP                 = 12
    }
}
