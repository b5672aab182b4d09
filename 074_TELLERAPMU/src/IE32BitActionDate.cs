/*
 * Action date that adds hour, minute, a 32-bit Minutes value and three boolean option flags to
 * IEActionDate.
 */
using System;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    public interface IE32BitActionDate : IEActionDate, IEquatable<IEActionDate>
    {
        byte Hour { get; set; }
        byte Minute { get; set; }

        UInt32 Minutes { get; set; }

        bool OptionFlag1 { get; set; }
        bool OptionFlag2 { get; set; }
        bool OptionFlag3 { get; set; }
    }

}
