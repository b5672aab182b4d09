/*
 * Byte codes for the quantity a source setting selects, from 0 for none up to 17 for power factor,
 * with the four var quadrants at 3 to 6.
 */
using System;

namespace TELLERA.PMU
{
    [Obsolete("Use form FrameA1700")]
    public enum ENA1700Source : byte
    {
        NoSource        = 0,
        ImportW         = 1,
        ExportW         = 2,
        Q1var           = 3,
        Q2var           = 4,
        Q3var           = 5,
        Q4var           = 6,
        TotalVA         = 7,
        CustDef1        = 8,
        CustDef2        = 9,
        CustDef3        = 10,
        Input1          = 11,
        Input2          = 12,
        Input3          = 13,
        Input4          = 14,
        /// <summary>
        /// The two sliding demand codes, 15 and 16, follow straight on from the inputs ending at
        /// 14.
        /// </summary>
        SlidingDemand1  = 15,
        SlidingDemand2  = 16,
        PowerFactor     = 17
    }
}
