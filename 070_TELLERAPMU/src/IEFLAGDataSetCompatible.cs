/*
 * A block that tests whether another block can be combined with it, combines with one, checks for
 * a match and runs DoChecksum. Its list returns GetSortedDSMDefinitions as a List of data
 * definitions.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEFLAGDataSetCompatible : IEBase
    {
        bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem);
        void Combine(IEFLAGDataSetCompatible pItem);
        void DoChecksum();
        bool Matches(IEFLAGDataSetCompatible pItem);
    }

    public interface IEFLAGDataSetCompatibleList
        : IEList<IEFLAGDataSetCompatible>
    {
        List<IEFLAGDataDefinition> GetSortedDSMDefinitions();
    }
}
