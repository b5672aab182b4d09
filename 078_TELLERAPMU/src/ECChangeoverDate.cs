/*
 * Represents one changeover slot of a PMU group: a date, a billing-reset flag, a season number and
 * an unused byte, each held as a PMU data item made in the constructor. The slot's index decides
 * its defaults: slot 0 starts with DEF_FIRST_DATE and season 1, and other slots start with the
 * "0000" date and season 0, which the list treats as an empty slot. ReadDataRecord loads the items
 * from a ChangeoverDate row, and WriteDataRecord writes them back with the group page's ID. The
 * object counts as dirty when it is dirty itself or when its date, reset or season item is.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECChangeoverDate : ECPersisted, IEChangeoverDate
    {
        private const string DEF_DATE = "0000";
        private const string DEF_FIRST_DATE = "BD32";
        private const bool DEF_BILLING_RESET = false;
        private const byte DEF_UNUSED = 0;
        private const byte DEF_SEASON_NUMBER = 0;
        private const byte DEF_FIRST_SEASON_NUMBER = 1;

        /// <summary>
        /// Gives WriteDataRecord the page ID stored with each row.
        /// </summary>
        private ECPMUGroup FGroup;
        /// <summary>
        /// This is the slot number, written as SetNumber; ECChangeoverDateList matches loaded rows
        /// to slots by it.
        /// </summary>
        private int FIndex;
        private IEPMUItem<IE16BitActionDate> FDateItem;
        private IEPMUItem<bool> FBillingResetItem;
        private IEPMUItem<byte> FUnusedItem;
        private IEPMUItem<byte> FSeasonItem;

        public ECChangeoverDate(ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pBillingResetItemType,
            ENPMUItemType pUnusedItemType, ENPMUItemType pSeasonItemType)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            if (pIndex == 0)
                FDateItem = EGScheme.Factory.NewDataItem<IE16BitActionDate>(pDateItemType, pIndex, EGScheme.Factory.New16BitActionDate(DEF_FIRST_DATE));
            else
                FDateItem = EGScheme.Factory.NewDataItem<IE16BitActionDate>(pDateItemType, pIndex, EGScheme.Factory.New16BitActionDate(DEF_DATE));
            FBillingResetItem = EGScheme.Factory.NewDataItem<bool>(pBillingResetItemType, pIndex, DEF_BILLING_RESET);
            FUnusedItem = EGScheme.Factory.NewDataItem<byte>(pUnusedItemType, pIndex, DEF_UNUSED);
            if (pIndex == 0)
                FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, DEF_FIRST_SEASON_NUMBER);
            else
                FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, DEF_SEASON_NUMBER);
        }

        protected override void DoSubGet()
        {

        }

        protected override void DoSubSave()
        {

        }

        protected override void DoSubState(IEState pState)
        {

        }

        protected override void DoValidate()
        {

        }

        protected override IEDataTable GetDataTable()
        {
            return new EDChangeoverDate();
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FDateItem.IsDirty || FBillingResetItem.IsDirty || FSeasonItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("ChangeoverDateID", -1);
            // The row overwrites the slot index, which becomes -1 if the column is missing.
            FIndex = pRecord.GetIntByName("SetNumber", -1);

            // Missing columns fall back to the empty-slot defaults, not to the slot-0 defaults
            // used by the constructor.
            FDateItem.Load(EGScheme.Factory.New16BitActionDate(pRecord.GetStringByName("ChangeoverDate", DEF_DATE)));
            FBillingResetItem.Load(pRecord.GetBoolByName("BillingReset", DEF_BILLING_RESET));
            FSeasonItem.Load(pRecord.GetByteByName("SeasonNumber", DEF_SEASON_NUMBER));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("ChangeoverDateID", ID);
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);

            pRecord.SetValue("ChangeoverDate", FDateItem.Value.AsMeterData);
            pRecord.SetValue("BillingReset", FBillingResetItem.Value);
            pRecord.SetValue("SeasonNumber", FSeasonItem.Value);
        }

        public bool BillingReset
        {
            get { return FBillingResetItem.Value; }
            set
            {
                // Only a changed value is assigned to the item.
                if (BillingReset != value)
                    FBillingResetItem.Value = value;
            }
        }

        public IE16BitActionDate Date
        {
            // ECChangeoverDateList sets month, day and matching rule through the object returned
            // here.
            get { return FDateItem.Value; }
        }

        public byte Season
        {
            get { return FSeasonItem.Value; }
            set
            {
                // Seasons 0 to 15 are accepted; 16 or more throws with the limit formatted into
                // the message, and an equal value is not reassigned.
                if (value >= 16)
                    throw EGGlobal.Factory.NewException(String.Format(ELTariff.InvalidSeasonValueError, 16));
                else
                    if (Season != value)
                        FSeasonItem.Value = value;
            }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<IE16BitActionDate> DateItem
        {
            get { return FDateItem; }
        }
        public IEPMUItem<bool> BillingResetItem
        {
            get { return FBillingResetItem; }
        }
        public IEPMUItem<byte> UnusedItem
        {
            get { return FUnusedItem; }
        }
        public IEPMUItem<byte> SeasonItem
        {
            get { return FSeasonItem; }
        }
    }
}
