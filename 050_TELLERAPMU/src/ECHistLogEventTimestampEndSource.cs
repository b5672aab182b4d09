/*
 * Extends the timestamp-and-end event base with a one-byte source value that defaults to 0. The
 * source item is created for the event's set and index and takes part in the dirty check. It is
 * read from and written to the LogEventSource column after the base columns, and subclasses supply
 * SourceAsString.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECHistLogEventTimestampEndSource<ETGroupType> : ECHistLogEventTimestampEnd<ETGroupType>, IEHistLogEventTimestampEndSource
        where ETGroupType : ECPMUGroup
    {
        #region Fields
        private readonly IEPMUItem<byte> FSourceItem;
        private const byte DEF_SOURCE = 0;
        #endregion Fields
        #region Constructors
        protected ECHistLogEventTimestampEndSource(IEDBConnection pDB, string pTableName, ETGroupType pGroup, int pHistSet, int pIndex,
            ENPMUItemType pTimestampItemType, ENPMUItemType pTimestampEndItemType, ENPMUItemType pSourceItemType)
            : base(pDB, pTableName, pGroup, pHistSet, pIndex, pTimestampItemType, pTimestampEndItemType)
        {
            FSourceItem = EGScheme.Factory.NewDataItem<byte>(pSourceItemType, pHistSet, pIndex, DEF_SOURCE);
        }
        #endregion
        #region Overriden methods
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FSourceItem.IsDirty;
        }
        /// <summary>
        /// DEF_SOURCE is the fallback passed to GetValue, and a loaded 0 reads as the optical comms
        /// port text in ProgrammingSourceAsString.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            FSourceItem.Load(Mapping.GetValue<byte>(pRecord, "LogEventSource", DEF_SOURCE));
        }
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.WriteDataRecord(pRecord);
            Mapping.SetValue(pRecord, "LogEventSource", FSourceItem.Value);
        }
        #endregion Overriden methods
        #region Protected properties
        /// <summary>
        /// Maps 0 to the optical comms port text and 1 to the remote comms port text; any other
        /// byte, such as 7, gives the unknown-source text.
        /// </summary>
        protected string ProgrammingSourceAsString
        {
            get
            {
                switch (Source)
                {
                    case 0: return ELHistoricalSecurity.SourceOpticalCommsPort;
                    case 1: return ELHistoricalSecurity.SourceRemoteCommsPort;
                    default: return ELHistoricalSecurity.SourceUnknown;
                }
            }
        }
        #endregion Protected properties
        #region Public properties
        public byte Source { get { return FSourceItem.Value; } }
        public IEPMUItem<byte> SourceItem { get { return FSourceItem; } }
        public abstract string SourceAsString { get; }
        #endregion Public properties
    }
}
