/*
 * A1700 demand period with a settable period and sub-interval count; the sub-interval period and
 * the list of valid sub-intervals are read-only.
 */
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.PMU.MeterVersioning;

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
