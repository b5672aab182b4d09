/*
 * Start versus end marker; with no values given, Start is 0 and End is 1.
 */
using System;

namespace TELLERA.PMU
{
    [Obsolete("Use form FrameA1700")]
    enum ENA1700PageFlashType
    {
        Start,
        End
    }
}
