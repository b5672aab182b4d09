using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for an event whose type is derived from a source.
    /// </summary>
    internal abstract class ECLogEventSource<ETGroupType> : ECLogEventBase<ETGroupType>, IELogEventSource where ETGroupType : ECPMUGroup
    {
        /// <summary>
        /// The source is a single byte of flags; 0 means no flag is set, and an unset or unread
        /// source stays at 0.
        /// </summary>
        private readonly IEPMUItem<Byte> FSourceItem;
        private const    Byte            DEF_SOURCE = 0;

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pTableName">The database table name.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        /// <param name="pTimestampItemType">The timestamp item type.</param>
        /// <param name="pSourceItemType">The source item type.</param>
        protected ECLogEventSource(IEDBConnection pDB, String pTableName, ETGroupType pGroup,
                                     Int32 pIndex, ENPMUItemType pTimestampItemType, ENPMUItemType pSourceItemType) : 
                                     base(pDB, pTableName, pGroup, pIndex, pTimestampItemType)
        { FSourceItem = EGScheme.Factory.NewDataItem<Byte>(pSourceItemType, pIndex, DEF_SOURCE); }

        /// <summary>
        /// Returns true if the record needs to be writtem to the database.
        /// </summary>
        /// <returns>True if the record needs to be writtem to the database.</returns>
        protected override Boolean GetIsDirty() { return base.GetIsDirty() || FSourceItem.IsDirty; }

        /// <summary>
        /// Reads a data record.
        /// </summary>
        /// <param name="pRecord">The database record to read from.</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // The base must read first so the ID, index and timestamp are loaded before the source
            // is added; the same order holds for writing.
            base.ReadDataRecord(pRecord);
            // A record without a source column loads as 0, the same as the default, so "no source"
            // and "all flags clear" cannot be told apart.
            FSourceItem.Load(Mapping.GetValue(pRecord, EDLogEventSource.LOG_EVENT_SOURCE, DEF_SOURCE));
        }

        /// <summary>
        /// Writes a data record.
        /// </summary>
        /// <param name="pRecord">The database record to write to.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.WriteDataRecord(pRecord);
            // The byte is written into a column declared as an integer, so any value from 0 to 255
            // round-trips.
            Mapping.SetValue(pRecord, EDLogEventSource.LOG_EVENT_SOURCE, FSourceItem.Value);
        }

        /// <summary>
        /// The set of source flags.
        /// </summary>
        public Byte Source
        { get { return FSourceItem.Value; } }

        /// <summary>
        /// Returns the source as a string.
        /// </summary>
        public abstract String SourceAsString
        { get; }

        /// <summary>
        /// The item containing the source.
        /// </summary>
        public IEPMUItem<Byte> SourceItem
        { get { return FSourceItem; } }
    }
}
