using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class to represent a log event.
    /// </summary>
    internal abstract class ECLogEventBase<ETGroupType> : ECPersisted, IELogEventBase where ETGroupType : ECPMUGroup
    {
        /// <summary>
        /// The group is held so that each write can stamp the record with the page it belongs to;
        /// the event itself never stores the page ID.
        /// </summary>
        private readonly ETGroupType FGroup;
        private       Int32          FIndex;
        private readonly IEPMUItem<DateTime> FTimestampItem;

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pTableName">The database table name.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        /// <param name="pTimestampItemType">The timestamp item type.</param>
        protected ECLogEventBase(IEDBConnection pDB, string pTableName, ETGroupType pGroup, Int32 pIndex, ENPMUItemType pTimestampItemType) : base(pDB, pTableName)
        {
            // The index given here is also passed to the timestamp item, so the same index ties
            // the in-memory item, the database row and the list lookup together.
            FGroup     = pGroup;
            FIndex     = pIndex;
            FTimestampItem = EGScheme.Factory.NewDataItem<DateTime>(pTimestampItemType, pIndex, EGScheme.DefaultTimestamp);
        }

        /// <summary>
        /// Returns true if the record needs to be writtem to the database.
        /// </summary>
        /// <returns>True if the record needs to be writtem to the database.</returns>
        protected override Boolean GetIsDirty() { return base.GetIsDirty() || FTimestampItem.IsDirty; }

        /// <summary>
        /// Reads a data record.
        /// </summary>
        /// <param name="pRecord">The database record to read from.</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // A missing column reads back as -1 for the ID and index, so a row without an index
            // will not match any event built with a zero-based index.
            ID = Mapping.GetValue(pRecord, EDLogEventBase.LOG_EVENT_ID, -1);
            FIndex = Mapping.GetValue(pRecord, EDLogEventBase.INDEX_NUMBER, -1);
            FTimestampItem.Load(Mapping.GetValue(pRecord, EDLogEventBase.LOG_EVENT_TIMESTAMP, EGScheme.DefaultTimestamp));
        }

        /// <summary>
        /// Writes a data record.
        /// </summary>
        /// <param name="pRecord">The database record to write to.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // Writes the page ID taken from the group at write time, not a stored value, so the
            // group's page must have its ID before this event is saved.
            Mapping.SetValue(pRecord, EDLogEventBase.LOG_EVENT_ID, ID);
            Mapping.SetValue(pRecord, EDLogEventBase.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDLogEventBase.INDEX_NUMBER, FIndex);
            // The stored timestamp is the item's current value; an event that never received one
            // is written with the scheme's default timestamp, which HasTimestamp treats as "no
            // timestamp".
            Mapping.SetValue(pRecord, EDLogEventBase.LOG_EVENT_TIMESTAMP, FTimestampItem.Value);
        }

        /// <summary>
        /// Compares this event with another event based on their timestamps. This is descending date order.
        /// </summary>
        /// <param name="pItem">The other event to compare with.</param>
        /// <returns>0 if equal, 1 if this event second, -1 if this event first.</returns>
        public Int32 CompareTo(IELogEventBase pItem)
        { return pItem.Timestamp.CompareTo(Timestamp); }

        /// <summary>
        /// Returns true if the event has a valid timestamp.
        /// </summary>
        public Boolean HasTimestamp
        { get { return (Timestamp != EGScheme.DefaultTimestamp); } }

        /// <summary>
        /// The timestamp when the event occurred. This has any milliseconds removed.
        /// </summary>
        public DateTime Timestamp
        { get { return FTimestampItem.Value; } }

        /// <summary>
        /// Returns the timestamp as a string.
        /// </summary>
        public String TimestampAsString
        { get { return Timestamp.ToLongDateString() + " " + Timestamp.ToShortTimeString(); } }

        /// <summary>
        /// The zero-based index of the event within the page.
        /// </summary>
        public Int32 Index
        { get { return FIndex; } }

        /// <summary>
        /// The item containing the timestamp.
        /// </summary>
        public IEPMUItem<DateTime> TimestampItem
        { get { return FTimestampItem; } }
    }
}
