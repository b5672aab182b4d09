/*
 * Holds one threshold as a uint data item built by the scheme factory, reads and writes it through
 * Threshold, and sorts thresholds so the maximum uint value comes after every other value.
 */
namespace TELLERA.PMU
{
    using System;

    public class ECBlockThresholdSSWG : IEBlockThreshold, IComparable<IEBlockThreshold>
    {
        private readonly IEPMUItem<uint> FThresholdItem;

        public ECBlockThresholdSSWG(ENPMUItemType pItemType, int pTOUNumber, int pThresholdNumber, uint pDefaultValue)
        {
            FThresholdItem = EGScheme.Factory.NewDataItem<uint>(pItemType, pTOUNumber, pThresholdNumber, pDefaultValue);
        }

        public int CompareTo(IEBlockThreshold pItem)
        {
            // The maximum uint value ranks above every other threshold and equal to itself.
            if (Threshold == UInt32.MaxValue && pItem.Threshold == UInt32.MaxValue) return 0;
            if (Threshold == UInt32.MaxValue) return 1;
            if (pItem.Threshold == UInt32.MaxValue) return -1;

            // The unsigned difference wraps and the cast back to int restores the sign, so 3 minus
            // 5 gives -2.
            return (int)(Threshold - pItem.Threshold);
        }

        public void Clear()
        {
            FThresholdItem.LoadFromObject(null);
        }

        #region IEBlockThreshold Members

        public uint Threshold
        {
            get { return FThresholdItem.Value; }
            set { FThresholdItem.Value = value; }
        }

        public IEPMUItem<uint> ThresholdItem
        {
            get { return FThresholdItem; }
        }

        #endregion
    }
}
