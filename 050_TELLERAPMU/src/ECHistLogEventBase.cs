/*
 * Base for persisted historical log events tied to a PMU group. It keeps a historical set number,
 * an index and a timestamp item, and maps them to and from a database record. Subclasses extend it
 * by overriding the dirty check and the read and write methods, calling the base first so the
 * common fields are handled before their own. Events order by set number and then newest timestamp
 * first.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECHistLogEventBase<ETGroupType> : ECPersisted, IEHistLogEventBase
        where ETGroupType : ECPMUGroup
    {
        #region Private Attributes

        readonly ETGroupType FGroup;

        int FHistSet;
        int FIndex;

        readonly IEPMUItem<DateTime> FTimestampItem;

        #endregion Private Attributes

        #region Construction

        protected ECHistLogEventBase(IEDBConnection pDB, string pTableName, ETGroupType pGroup, int pHistSet, int pIndex, ENPMUItemType pTimestampItemType)
            : base(pDB, pTableName)
        {
            FGroup = pGroup;
            FHistSet = pHistSet;
            FIndex = pIndex;

            // The item is keyed by the constructor's set and index and starts at the scheme
            // default timestamp, which HasTimestamp treats as no timestamp.
            FTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(pTimestampItemType, pHistSet, pIndex, EGScheme.DefaultTimestamp);
        }

        #endregion Construction

        #region ECPersisted

        /// <summary>
        /// The event counts as changed when either the persisted base or the timestamp item is
        /// dirty.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FTimestampItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Missing ID, set or index columns fall back to -1. A missing timestamp falls back to
            // the scheme default, so HasTimestamp then reports false.
            ID = Mapping.GetValue<int>(pRecord, EDHistLogEventBase.LOG_EVENT_ID, -1);
            FHistSet = Mapping.GetValue<int>(pRecord, EDHistLogEventBase.HISTORICAL_SET_NUMBER, -1);
            FIndex = Mapping.GetValue<int>(pRecord, EDHistLogEventBase.INDEX_NUMBER, -1);

            FTimestampItem.Load(Mapping.GetValue<DateTime>(pRecord, EDHistLogEventBase.LOG_EVENT_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDHistLogEventBase.LOG_EVENT_ID, ID);
            // The page ID comes from the owning group's page, so the group and its page must be
            // set before writing; the list's GetForPage filters on this column.
            Mapping.SetValue(pRecord, EDHistLogEventBase.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDHistLogEventBase.HISTORICAL_SET_NUMBER, FHistSet);
            Mapping.SetValue(pRecord, EDHistLogEventBase.INDEX_NUMBER, FIndex);

            Mapping.SetValue(pRecord, EDHistLogEventBase.LOG_EVENT_TIMESTAMP, FTimestampItem.Value);
        }
        #endregion ECPersisted

        #region IEHistLogEventBase

        /// <summary>
        /// The second comparison swaps its operands, so the order is set ascending, then timestamp
        /// descending. For example, two set-1 events at 10:00 and 11:00 sort with 11:00 first.
        /// </summary>
        public int CompareTo(IEHistLogEventBase pItem)
        {
            int wRes = this.HistoricalSetNumber.CompareTo(pItem.HistoricalSetNumber);
            if (wRes == 0)
                wRes = pItem.Timestamp.CompareTo(this.Timestamp);
            return wRes;
        }

        public bool HasTimestamp
        {
            get { return !this.Timestamp.Equals(EGScheme.DefaultTimestamp); }
        }

        public DateTime Timestamp
        {
            get { return FTimestampItem.Value; }
        }

        public string TimestampAsString
        {
            get
            {
                // Only an exact MinValue shows the none text. Any other value is written as the
                // long date and short time, joined by a space, in the current culture.
                if (this.Timestamp == DateTime.MinValue)
                    return ELHistoricalSecurity.TimestampNone;
                return
                    this.Timestamp.ToLongDateString()
                    + ' '
                    + this.Timestamp.ToShortTimeString();
            }
        }

        public int HistoricalSetNumber
        {
            get { return FHistSet; }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<DateTime> TimestampItem
        {
            get { return FTimestampItem; }
        }

        #endregion IEHistLogEventBase
    }
}
