/*
 * Base class for persisted log events that belong to an ECPMUGroup and carry a record index and a
 * timestamp item. The constructor builds the timestamp item through EGScheme.Factory.
 * ReadDataRecord and WriteDataRecord map the ID, index, page and timestamp to record columns.
 * Subclasses extend both methods and GetIsDirty by calling the base first, so these columns are
 * always handled before theirs.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECLogEventBase<tGroupType, tDataTableType> : ECPersisted, IELogEventBase
        where tGroupType : ECPMUGroup
        where tDataTableType : EDLogEventBase, new()
    {
        private int FIndex;
        private IEPMUItem<DateTime> FTimestampItem;

        private tGroupType FGroup = null;
        public ECLogEventBase(tGroupType pGroup, int pIndex, ENPMUItemType pTimestampItemType)
        {
            this.FGroup = pGroup;
            this.FIndex = pIndex;

            // The item starts at EGScheme.DefaultTimestamp. HasTimestamp treats that value as "no
            // timestamp", so a new event reports none until a real time is loaded.
            this.FTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(pTimestampItemType, pIndex, EGScheme.DefaultTimestamp);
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
            return new tDataTableType();
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FTimestampItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // -1 is passed as the fallback for both the ID and the index; a timestamp column that
            // yields the fallback leaves HasTimestamp false.
            ID = pRecord.GetIntByName("LogEventID", -1);
            FIndex = pRecord.GetIntByName("IndexNumber", -1);

            FTimestampItem.Load(pRecord.GetDateTimeByName("LogEventTimestamp", EGScheme.DefaultTimestamp));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("LogEventID", ID);
            // PageID is taken from the group's page and is written here but not read back in
            // ReadDataRecord, so FGroup and its Page must be set before saving.
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("IndexNumber", FIndex);

            pRecord.SetValue("LogEventTimestamp", FTimestampItem.Value);
        }

        public bool HasTimestamp { get { return !Timestamp.Equals(EGScheme.DefaultTimestamp); } }

        public DateTime Timestamp { get { return FTimestampItem.Value; } }
        public string TimestampAsString { get { return Timestamp.ToLongDateString() + " " + Timestamp.ToShortTimeString(); } }

        public int Index { get { return FIndex; } }
        public IEPMUItem<DateTime> TimestampItem { get { return FTimestampItem; } }
    }
}
