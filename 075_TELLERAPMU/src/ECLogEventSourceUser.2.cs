/*
 * Adds a user string to the source-bearing log event, stored in the LogEventUser column. Because
 * each override calls its base first, that column is read and written after the timestamp and
 * source columns. The user item starts at an empty string and falls back to one when read.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECLogEventSourceUser<tGroupType, tDataTableType> : ECLogEventSource<tGroupType, tDataTableType>, IELogEventSourceUser
        where tGroupType : ECPMUGroup
        where tDataTableType : EDLogEventSourceUser, new()
    {
        private const string DEF_USER = "";

        private IEPMUItem<string> FUserItem;

        public ECLogEventSourceUser(tGroupType pGroup, int pIndex, ENPMUItemType pTimestampItemType, ENPMUItemType pSourceItemType, ENPMUItemType pUserItemType)
            : base(pGroup, pIndex, pTimestampItemType, pSourceItemType)
        {
            this.FUserItem = EGScheme.Factory.NewDataItem<string>(pUserItemType, pIndex, DEF_USER);
        }

        /// <summary>
        /// The event counts as changed when the timestamp, source or user item is dirty, or when
        /// the persisted base already reports a change.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FUserItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);

            FUserItem.Load(pRecord.GetStringByName("LogEventUser", DEF_USER));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            base.WriteDataRecord(pRecord);

            pRecord.SetValue("LogEventUser", FUserItem.Value);
        }

        /// <summary>
        /// The user string is compared directly by the EVVANIX sorter.
        /// </summary>
        public string User { get { return FUserItem.Value; } }
        public IEPMUItem<string> UserItem { get { return FUserItem; } }
    }
}
