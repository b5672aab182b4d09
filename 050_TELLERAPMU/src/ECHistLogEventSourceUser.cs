/*
 * Adds a user name to the source-bearing log event. The name is held in a string data item and
 * stored in the user column, which the table definition sizes at 12 characters. Read, write and
 * dirty checks chain through the base first, so the common and source fields are always handled
 * before the user.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECHistLogEventSourceUser<ETGroupType> : ECHistLogEventSource<ETGroupType>, IEHistLogEventSourceUser
        where ETGroupType : ECPMUGroup
    {
        #region Private Attributes

        readonly IEPMUItem<string> FUserItem;

        #endregion Private Attributes

        protected ECHistLogEventSourceUser(
            IEDBConnection pDB,
            string pTableName,
            ETGroupType pGroup,
            int pHistSet,
            int pIndex,
            ENPMUItemType pTimestampItemType,
            ENPMUItemType pSourceItemType,
            ENPMUItemType pUserItemType)
            : base(pDB, pTableName, pGroup, pHistSet, pIndex, pTimestampItemType, pSourceItemType)
        {
            const string DEF_USER = "";
            // The user item starts empty, and a record without a user column also loads an empty
            // string.
            FUserItem = EGScheme.Factory.NewDataItem<string>(pUserItemType, pHistSet, pIndex, DEF_USER);
        }

        #region ECPersisted

        /// <summary>
        /// True if the persisted base or any of the timestamp, source or user items has changed.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FUserItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            FUserItem.Load(Mapping.GetValue<string>(pRecord, EDHistLogEventSourceUser.LOG_EVENT_USER, ""));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.WriteDataRecord(pRecord);
            // Written after the base columns, and read back under the same column name in
            // ReadDataRecord.
            Mapping.SetValue(pRecord, EDHistLogEventSourceUser.LOG_EVENT_USER, FUserItem.Value);
        }
        #endregion ECPersisted

        #region IEHistLogEventSourceUser

        public string User
        {
            get { return FUserItem.Value; }
        }

        public IEPMUItem<string> UserItem
        {
            get { return FUserItem; }
        }

        #endregion IEHistLogEventSourceUser
    }
}
