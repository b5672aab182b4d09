using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for a log event whose type is derived from a source and has
    /// an associated name.
    /// </summary>
    internal abstract class ECLogEventSourceUser<ETGroupType> : ECLogEventSource<ETGroupType>, IELogEventSourceUser where ETGroupType : ECPMUGroup
    {
        /// <summary>
        /// The user name item starts empty; an event with no user recorded reads back as an empty
        /// string, never null from this default.
        /// </summary>
        private readonly IEPMUItem<String> FUserItem;
        private const    String            DEF_USER = "";

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="pDB">The database connection.</param>
        /// <param name="pTableName">The database table name.</param>
        /// <param name="pGroup">The PMU group the event belongs to.</param>
        /// <param name="pIndex">The zero-based index of the event within the page.</param>
        /// <param name="pTimestampItemType">The timestamp item type.</param>
        /// <param name="pSourceItemType">The source item type.</param>
        /// <param name="pUserItemType">The user item type.</param>
        protected ECLogEventSourceUser(IEDBConnection pDB, String pTableName, ETGroupType pGroup,
                                         Int32 pIndex, ENPMUItemType pTimestampItemType,
                                         ENPMUItemType pSourceItemType, ENPMUItemType pUserItemType) :
                                         base(pDB, pTableName, pGroup, pIndex, pTimestampItemType, pSourceItemType)
        { FUserItem = EGScheme.Factory.NewDataItem<String>(pUserItemType, pIndex, DEF_USER); }

        /// <summary>
        /// Returns true if the record needs to be writtem to the database.
        /// </summary>
        /// <returns>True if the record needs to be writtem to the database.</returns>
        protected override Boolean GetIsDirty() { return base.GetIsDirty() || FUserItem.IsDirty; }

        /// <summary>
        /// Reads a data record.
        /// </summary>
        /// <param name="pRecord">The database record to read from.</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Read order follows the hierarchy: common columns, then source, then user, each level
            // calling its base first.
            base.ReadDataRecord(pRecord);
            // A row lacking the user column yields an empty string, so an empty User means either
            // no user or no column.
            FUserItem.Load(Mapping.GetValue(pRecord, EDLogEventSourceUser.LOG_EVENT_USER, DEF_USER));
        }

        /// <summary>
        /// Writes a data record.
        /// </summary>
        /// <param name="pRecord">The database record to write to.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.WriteDataRecord(pRecord);
            // The user column holds at most 12 characters (see the table definition), so longer
            // names must be shortened before they are stored.
            Mapping.SetValue(pRecord, EDLogEventSourceUser.LOG_EVENT_USER, FUserItem.Value);
        }

        /// <summary>
        /// The user name associated with the event.
        /// </summary>
        public String User
        { get { return FUserItem.Value; } }

        /// <summary>
        /// The item containing the user name.
        /// </summary>
        public IEPMUItem<String> UserItem
        { get { return FUserItem; } }
    }
}
