/*
 * A compatible meter data block can test whether it matches another block or can be combined with
 * it. It can also combine with it and run a checksum step, and its list returns DSM definitions
 * sorted.
 */
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMeterDataSetCompatibleList : IEList<IEMeterDataSetCompatible>
    {
        List<IEMeterDataDefinition> GetSortedDSMDefinitions();
    }

    public interface IEMeterDataSetCompatible : IEBase
    {
        bool CanBeCombinedWith(IEMeterDataSetCompatible pItem);
        void Combine(IEMeterDataSetCompatible pItem);
        bool Matches(IEMeterDataSetCompatible pItem);
        void DoChecksum();
    }
}
