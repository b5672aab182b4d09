using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for a log event whose type includes a begin and end timestamp.
    /// </summary>
    internal abstract class ECLogEventTimestampEnd<ETGroupType> : ECLogEventBase<ETGroupType>, IELogEventTimestampEnd where ETGroupType : ECPMUGroup
    {
        /// <summary>
        /// The end timestamp starts at the scheme's default timestamp, the same marker used for "no
        /// timestamp", so an event that has not ended yet keeps that value.
        /// </summary>
        private readonly IEPMUItem<DateTime> FTimestampEndItem;

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pTableName">The database table name.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        /// <param name="pTimestampItemType">The timestamp item type.</param>
        /// <param name="pTimestampEndItemType">The end timestamp item type.</param>
        protected ECLogEventTimestampEnd(IEDBConnection pDB, String pTableName, ETGroupType pGroup,
                                     Int32 pIndex, ENPMUItemType pTimestampItemType, ENPMUItemType pTimestampEndItemType) :
                                     base(pDB, pTableName, pGroup, pIndex, pTimestampItemType)
        { FTimestampEndItem = EGScheme.Factory.NewDataItem<DateTime>(pTimestampEndItemType, pIndex, EGScheme.DefaultTimestamp); }

        /// <summary>
        /// Returns true if the record needs to be writtem to the database.
        /// </summary>
        /// <returns>True if the record needs to be writtem to the database.</returns>
        protected override Boolean GetIsDirty() { return base.GetIsDirty() || FTimestampEndItem.IsDirty; }

        /// <summary>
        /// Reads a data record.
        /// </summary>
        /// <param name="pRecord">The database record to read from.</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Base fields load first; the end timestamp is read last, and a missing column gives
            // the default timestamp.
            base.ReadDataRecord(pRecord);
            FTimestampEndItem.Load(Mapping.GetValue(pRecord, EDLogEventTimestampEnd.LOG_EVENT_TIMESTAMP_END, EGScheme.DefaultTimestamp));
        }

        /// <summary>
        /// Writes a data record.
        /// </summary>
        /// <param name="pRecord">The database record to write to.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // The start timestamp is written by the base, and the end is written after it, in the
            // same order used for reading.
            base.WriteDataRecord(pRecord);
            Mapping.SetValue(pRecord, EDLogEventTimestampEnd.LOG_EVENT_TIMESTAMP_END, FTimestampEndItem.Value);
        }

        /// <summary>
        /// The timestamp when the event ended. This has any milliseconds removed.
        /// </summary>
        public DateTime TimestampEnd
        { get { return FTimestampEndItem.Value; } }

        /// <summary>
        /// The end timestamp as a string.
        /// </summary>
        public abstract String TimestampEndAsString
        { get; }

        /// <summary>
        /// The item containing the end timestamp.
        /// </summary>
        public IEPMUItem<DateTime> TimestampEndItem
        { get { return FTimestampEndItem; } }
    }
}
