/*
 * Holds a settable demand period and sub-interval count as bytes, a read-only sub-interval period
 * and a byte list named ValidSubIntervals.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDemandPeriodA1700 : IEBase
    {
        byte DemandPeriod { get; set; }
        byte NumberOfSubIntervals { get; set; }
        byte SubIntervalPeriod { get; }
        List<byte> ValidSubIntervals { get; }
    }
}
