/*
 * Action date that adds a 16-bit Days value to IEActionDate.
 */
using System;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    public interface IE16BitActionDate : IEActionDate, IEquatable<IEActionDate>
    {

        UInt16 Days { get; set; }
    }

}
