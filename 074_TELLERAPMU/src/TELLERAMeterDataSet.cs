/*
 * A meter data set groups compatible blocks for a list of meter types, and its list type returns a
 * merged list from MergeBlocks.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMeterDataSetList : IEList<IEMeterDataSet>
    {
        IEMeterDataSetList MergeBlocks();
    }

    public interface IEMeterDataSet : IEBase
    {
        IEMeterDataSetCompatible GetBlock(int pIdx);
        IEMeterTypeList MeterTypes { get; }
        IEMeterDataSetCompatibleList Blocks { get;  }
    }
}
