/*
 * A comparable set of compatible blocks with its meter types and a priority, where GetBlock takes
 * an index. Its list offers MergeBlocks, which returns an IEFLAGDataSetList.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEFLAGDataSet : IEBase , IComparable<IEFLAGDataSet>
    {
        IEFLAGDataSetCompatible GetBlock(int pIdx);
        IEMeterTypeList MeterTypes { get; }
        IEFLAGDataSetCompatibleList Blocks { get; }
        byte Priority { get; }
    }

    public interface IEFLAGDataSetList
        : IEList<IEFLAGDataSet>
    {
        IEFLAGDataSetList MergeBlocks();
    }
}
