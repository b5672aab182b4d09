/*
 * Holds one persisted block threshold for a page: a TOU index, a block index and a uint threshold
 * item, saved to and loaded from the BlockThresholdSSWG table. A threshold of uint.MaxValue marks
 * an unused block, while block 0 defaults to zero instead. CompareTo orders thresholds by TOU
 * index, then by value, with unused blocks last. The list class finds existing entries by their
 * TOU and block index pair.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTOUBlockThresholdSSWG : ECPersisted, IETOUBlockThresholdSSWG
    {
        #region Attributes
        const uint DEF_FIRST_THRESHOLD = 0;
        const uint DEF_THRESHOLD = uint.MaxValue;
        internal const int COMBINED_TOU_NUMBER = 192;
        #endregion

        #region Private Fields
        private readonly ECPMUGroup FGroup;
        private int FTOUIndex;
        private int FBlockIndex;
        private readonly IEPMUItem<uint> FThreshold;
        #endregion

        #region Construction
        private ECTOUBlockThresholdSSWG(IEDBConnection pDB, ECPMUGroup pGroup, int pTOUIndex, int pBlockIndex) : base(pDB, EDTOUBlockThresholdSSWG.TABLE_NAME)
        {
            FGroup = pGroup;
            FTOUIndex = pTOUIndex;
            FBlockIndex = pBlockIndex;
        }

        public ECTOUBlockThresholdSSWG(IEDBConnection pDB, ECPMUGroup pGroup, int pTOUIndex, int pBlockIndex, ENPMUItemType pThresholdItemType)
            : this(pDB, pGroup, pTOUIndex, pBlockIndex)
        {
            // Here the data item's index argument is offset from the TOU index, whereas the
            // combined constructor below passes 192 unchanged as both the stored TOU index and the
            // item argument.
            FThreshold = EGScheme.Factory.NewDataItem<uint>(pThresholdItemType, pTOUIndex + 11, pBlockIndex, pBlockIndex == 0 ? DEF_FIRST_THRESHOLD : DEF_THRESHOLD);
        }

        public ECTOUBlockThresholdSSWG(IEDBConnection pDB, ECPMUGroup pGroup, int pBlockIndex, ENPMUItemType pThresholdItemType)
            : this(pDB, pGroup, COMBINED_TOU_NUMBER, pBlockIndex)
        {
            FThreshold = EGScheme.Factory.NewDataItem<uint>(pThresholdItemType, COMBINED_TOU_NUMBER, pBlockIndex, pBlockIndex == 0 ? DEF_FIRST_THRESHOLD : DEF_THRESHOLD);
        }
        #endregion

        #region Overrides
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "BlockThresholdID", -1);
            FTOUIndex = Mapping.GetValue(pRecord, "TOUNumber", -1);
            FBlockIndex = Mapping.GetValue(pRecord,"IndexNumber",-1);
            // The block index must be read before the threshold, because the default used for a
            // missing threshold depends on whether this is block 0.
            FThreshold.Load(Mapping.GetValue(pRecord, "Threshold", FBlockIndex == 0 ? DEF_FIRST_THRESHOLD : DEF_THRESHOLD));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "BlockThresholdID", ID);
            // PageID comes from the owning group's page, and it is the column the list filters on
            // when loading a page.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "TOUNumber", FTOUIndex);
			Mapping.SetValue(pRecord, "IndexNumber", FBlockIndex);
            Mapping.SetValue(pRecord, "Threshold", FThreshold.Value);
        }

        protected override bool GetIsDirty()
        {
            // Including the threshold item means that a changed threshold alone is enough to make
            // the record dirty.
            return base.GetIsDirty() || FThreshold.IsDirty;
        }
        #endregion

        #region Public methods
        public void Clear()
        {
            FThreshold.LoadFromObject(null);
        }
        #endregion

        #region IETOUBlockThresholdSSWG Members
        public int BlockIndex
        {
            get { return FBlockIndex; }
            // WriteDataRecord saves this field, so renumbering a block here changes the
            // IndexNumber written on the next save.
            set { FBlockIndex = value;}
        }

        public int TOUIndex
        {
            get { return FTOUIndex; }
        }

        public IEPMUItem<uint> ThresholdItem
        {
            get { return FThreshold; }
        }
        #endregion

        #region IComparable<IETOUBlockThresholdSSWG> Members
        public int CompareTo(IETOUBlockThresholdSSWG pItem)
        {
            if (TOUIndex == pItem.TOUIndex)
            {
                if (ThresholdItem.Value == DEF_THRESHOLD && pItem.ThresholdItem.Value == DEF_THRESHOLD)
                {
                    return 0;
                }
                else if (ThresholdItem.Value == DEF_THRESHOLD)
                {
                    return 1;
                }
                else if (pItem.ThresholdItem.Value == DEF_THRESHOLD)
                {
                    return -1;
                }
                else
                {
                    // For example, thresholds 100 and 250 give (int)(100u - 250u), which wraps to
                    // 4294967146 and casts back to -150, so the smaller threshold sorts first.
                    return (int)(ThresholdItem.Value - pItem.ThresholdItem.Value);
                }
            }
            else
            {
                return TOUIndex - pItem.TOUIndex;
            }
        }
        #endregion
    }
}
