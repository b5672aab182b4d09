using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds one block threshold as a factory-made uint data item, and reads and writes the
    /// threshold through that item.
    /// </summary>
    internal class ECBlockThreshold : ECBase, IEBlockThreshold
    {
        #region Private fields

        private readonly IEPMUItem<uint> FThresholdItem;

        #endregion

        #region Protected methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Threshold Item", FThresholdItem);
        }

        #endregion

        #region Public constructors

        public ECBlockThreshold(ENPMUItemType pItemType, int pEnergyType, int pTOUNumber, int pThresholdNumber, 
                                uint pDefualtValue)
        {
            FThresholdItem = EGScheme.Factory.NewDataItem(pItemType, pEnergyType, pTOUNumber, pThresholdNumber, 
                pDefualtValue);
        }

        #endregion

        #region IEBlockThreshold Members

        public uint Threshold
        {
            get
            {
                return FThresholdItem.Value;
            }
            set
            {
                FThresholdItem.Value = value;
            }
        }

        public void Clear()
        {
            FThresholdItem.LoadFromObject(null);
        }

        /// <summary>
        /// Values equal to uint.MaxValue sort after every other value and equal each other.
        /// </summary>
        public int CompareTo(IEBlockThreshold pItem)
        {
            if ((Threshold == uint.MaxValue) && (pItem.Threshold == uint.MaxValue))
                return 0;

            if (Threshold == uint.MaxValue)
                return 1;

            if (pItem.Threshold == uint.MaxValue)
                return -1;

            // The uint subtraction wraps and the cast restores the sign. For example, 5 - 10 wraps
            // to 4294967291, which casts to -5.
            return (int)(Threshold - pItem.Threshold);
        }

        public IEPMUItem<uint> ThresholdItem
        {
            get { return FThresholdItem; }
        }

        #endregion
    }

    internal class ECBlockThresholdList : List<IEBlockThreshold>, IEBlockThresholdList
    {
        #region IEBlockThresholdList Members

        /// <summary>
        /// Bubble sort by threshold value that moves values between the existing items rather than
        /// reordering the list entries. Each item object therefore keeps its position and its data
        /// item, and only its value changes.
        /// </summary>
        public void SortThresholds()
        {
            var bLoop = true;
            // Passes repeat until one full pass makes no swap. An empty or one-item list exits
            // after a single pass with no comparisons.
            while (bLoop)
            {
                bLoop = false;
                for (var i = 0; i < Count - 1; i++)
                {
                    var threshold = this[i];
                    var nextThreshold = this[i + 1];
                    if (threshold.CompareTo(nextThreshold) > 0)
                    {
                        // The next item's value is saved first, because clearing and rewriting
                        // that item would otherwise lose it.
                        var thresholdValue = nextThreshold.Threshold;
                        nextThreshold.Clear();
                        nextThreshold.Threshold = threshold.Threshold;
                        threshold.Clear();
                        threshold.Threshold = thresholdValue;
                        bLoop = true;
                    }
                }
            }
        }

        #endregion
    }
}
