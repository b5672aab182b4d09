using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Single bits of a register's enabled-register or configuration mask, bit 0 the lowest.
    /// </summary>
    [Flags]
    public enum ENDataBits : ulong
    {
        Bit00 = 0x01,
        Bit01 = 0x02,
        Bit06 = 0x40,
        Bit07 = 0x80
    }
}
