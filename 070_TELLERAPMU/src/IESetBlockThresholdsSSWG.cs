/*
 * Declares block thresholds for a PMU set: a threshold list, a per-rate lookup by TOU index, an
 * update call, the limit on the number of TOUs and a combined display flag.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetBlockThresholdsSSWG : IEPMUSet
    {
        List<IETOUBlockThresholdSSWG> GetThresholdsForRate(int pTOUIndex);
        void UpdateThresholds();
        IETOUBlockThresholdSSWGList BlockThresholds { get; }
        int MaxTOUNumber { get; }
        bool ShowCombined { get; }

    }
}
