using System;
using System.Collections.Generic;

using TELLERA.AppFwk;


namespace TELLERA.PMU {

    /// <summary>
    /// Represents a log event which has a source (e.g. digital, analog, control
    /// input) and two time stamps.
    /// </summary>
    /// <typeparam name="ETGroupType">Origin group type</typeparam>
    internal abstract class ECLogEventTimestampEndSource<ETGroupType> :
        ECLogEventTimestampEnd<ETGroupType>,
        IELogEventTimestampEndSource
        where ETGroupType : ECPMUGroup {

        /// <summary>
        /// Log event source item.
        /// </summary>
        private readonly IEPMUItem<byte> FSourceItem;

        /// <summary>
        /// Default log event source.
        /// </summary>
        private const byte DEF_SOURCE = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="ECLogEventTimestampEndSource{ETGroupType}"/> class.
        /// </summary>
        /// <param name="pDB">DB connection</param>
        /// <param name="pTableName">DB table name</param>
        /// <param name="pGroup">Origin group</param>
        /// <param name="pIndex">Log event index</param>
        /// <param name="pTimestampItemType">Time stamp item type</param>
        /// <param name="pTimestampEndItemType">Time stamp end item type</param>
        /// <param name="pSourceItemType">Log event source item type</param>
        protected ECLogEventTimestampEndSource(IEDBConnection pDB, string pTableName, ETGroupType pGroup, int pIndex,
                ENPMUItemType pTimestampItemType, ENPMUItemType pTimestampEndItemType, ENPMUItemType pSourceItemType)
            : base(pDB, pTableName, pGroup, pIndex, pTimestampItemType, pTimestampEndItemType) {
            //
            FSourceItem = EGScheme.Factory.NewDataItem(pSourceItemType, pIndex, DEF_SOURCE);
            //
        }

        #region overrides

        /// <summary>
        /// <see cref="ECLogEventTimestampEnd{ETGroupType}"/>.<see cref="ECPMUGroup.GetIsDirty"/>.
        /// </summary>
        protected override bool GetIsDirty() {
            //
            return
                base.GetIsDirty() ||
                FSourceItem.IsDirty;
            //
        }

        /// <summary>
        /// <see cref="ECLogEventTimestampEnd{ETGroupType}"/>.<see cref="ECLogEventTimestampEnd{ETGroupType}.ReadDataRecord"/>.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord) {
            //
            base.ReadDataRecord(pRecord);
            //
            FSourceItem.Load(Mapping.GetValue(pRecord, EDLogEventTimestampEndSource.LOG_EVENT_SOURCE, DEF_SOURCE));
            //
        }

        /// <summary>
        /// <see cref="ECLogEventTimestampEnd{ETGroupType}"/>.<see cref="ECLogEventTimestampEnd{ETGroupType}.WriteDataRecord"/>.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord) {
            //
            base.WriteDataRecord(pRecord);
            //
            Mapping.SetValue(pRecord, EDLogEventTimestampEndSource.LOG_EVENT_SOURCE, FSourceItem.Value);
            //
        }

        #endregion

        #region IELogEventTimestampEndSource

        /// <summary>
        /// <see cref="IELogEventTimestampEndSource"/>.<see cref="IELogEventSource.SourceAsString"/>.
        /// </summary>
        public abstract string SourceAsString { get; }
        #endregion

        #region IComparable<IELogEventTimestampEndSource>

        /// <summary>
        /// <see cref="IELogEventTimestampEndSource"/>.
        /// </summary>
        public int CompareTo(IELogEventTimestampEndSource pItem) {
            //
            int mResult = Source.CompareTo(pItem.Source);

            // Sorting is by Source ascending, then by Timestamp descending, then by TimestampEnd
            // descending. The last two keys are reversed because they compare pItem against this
            // instead of this against pItem. For example, with equal sources, this at 10:00 and
            // pItem at 11:00 gives a positive result, so the later event sorts first. A null pItem
            // throws at the Source comparison above, before this point.
            if (mResult == 0) {
                //
                mResult = pItem.Timestamp.CompareTo(Timestamp);
                //
            }
            //
            if (mResult == 0) {
                //
                mResult = pItem.TimestampEnd.CompareTo(TimestampEnd);
                //
            }
            //
            return mResult;
            //
        }
        #endregion


        #region properties

        /// <summary>
        /// <see cref="IELogEventTimestampEndSource"/>.<see cref="IELogEventSource.Source"/>.
        /// </summary>
        public byte Source {
            //
            get { return FSourceItem.Value; }
            //
        }

        /// <summary>
        /// Log event source item.
        /// </summary>
        public  IEPMUItem<byte> SourceItem {
            //
            get { return FSourceItem; }
            //
        }

        #endregion

    } // ECLogEventTimestampEndSource



    /// <summary>
    /// Represents a log event which has a time stamp, a time stamp end and a source.
    /// The source is an unsigned byte.
    /// </summary>
    internal abstract class EDLogEventTimestampEndSource : EDLogEventTimestampEnd {


        #region new

        /// <summary>
        /// Name of log event source column.
        /// </summary>
        internal const string LOG_EVENT_SOURCE = "LogEventSource";


        /// <summary>
        /// Initializes a new instance of the <see cref="EDLogEventTimestampEndSource"/> class.
        /// </summary>
        /// <param name="pTableName">Table name</param>
        /// <param name="pSchemaVersion">Schema version</param>
        /// <param name="pState">Table state</param>
        /// <param name="pColumns">Custom columns</param>
        protected EDLogEventTimestampEndSource(string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) :
                        base(pTableName, pSchemaVersion, pState, GetColumns(pTableName, pColumns)) {
            //
        }

        /// <summary>
        /// Returns the log event source column followed by the custom columns.
        /// </summary>
        private static IEnumerable<IEDBColumn> GetColumns(string pTableName, IEnumerable<IEDBColumn> pColumns) {
            //
            List<IEDBColumn> mAll = new List<IEDBColumn>() { EGFwk.Factory.NewDBColumn(
                            pTableName, LOG_EVENT_SOURCE, ENDBDataType.UShort, false, false) };
            //
            // add all custom columns
            //
            if (pColumns != null) {
                //
                mAll.AddRange(pColumns);
                //
            } // if
            //
            return mAll;
            //
        }
        #endregion

        #region static

        /// <summary>
        /// Generic database fields import.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, string pTableName, int pPageID, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp, byte pSource) {
            //            
            pDB.Insert(
                            pTableName,
                            new string[] { LOG_EVENT_ID, PAGE_ID, INDEX_NUMBER, LOG_EVENT_TIMESTAMP, LOG_EVENT_TIMESTAMP_END, LOG_EVENT_SOURCE },
                            new object[] { pDB.GetNextID(pTableName, LOG_EVENT_ID), pPageID, pIndex, pTimestamp, pEndTimestamp, pSource },
                            true,
                            "CURRENT"
                ); // throws
            //
        }
        #endregion
    }// class
} // namespace
