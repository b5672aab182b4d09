/*
 * Describes the SchemeSequence table, which has three integer columns and an index on the meter
 * list column. Deleting a row also removes the SchemeSequenceItem rows that point to it.
 * ImportFromV2 adds one row per imported meter and returns the new ID, which the caller needs in
 * order to attach items to that row.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One meter of a meter list (SchemeSequence table); its schemes are the SchemeSequenceItem
    /// rows. Deleting a sequence deletes its items.
    /// </summary>
    internal class EDSchemeSequence : ECDBTable
    {
        internal const string TABLE_NAME = "SchemeSequence";
        internal const string SCHEME_SEQUENCE_ID = "SchemeSequenceID";
        internal const string METER_LIST_ID = "MeterListID";
        internal const string METER_ID = "MeterID";

        internal const string METER_TABLE_NAME = "Meter";
        internal const string METER_METER_ID = "MeterID";
        internal const string METER_NAME = "Name";
        internal const string METER_METER_TYPE = "MeterType";
        internal const string METER_CONNECTION_TYPE = "ConnectionType";

        public EDSchemeSequence()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SCHEME_SEQUENCE_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_LIST_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ID, ENDBDataType.Integer, false, false))
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // MeterListID is the only column this override indexes.
            pDB.CreateIndex(TABLE_NAME, new string[] { METER_LIST_ID });
        }

        protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
        {
            // The base row is deleted first. The items are then removed with a filter built from
            // the same record, so the record must still be readable after base.Delete.
            base.Delete(pDB, pRecord);
            // The filter is built as text. A record with ID 7 gives "SchemeSequenceID = 7". A
            // record with no SchemeSequenceID value gives "SchemeSequenceID = -1".
            pDB.Delete(EDSchemeSequenceItem.TABLE_NAME, EDSchemeSequenceItem.SCHEME_SEQUENCE_ID + " = " + MainMapping.GetValue(pRecord, SCHEME_SEQUENCE_ID, -1));
        }

        /// <summary>
        /// Adds an imported version 2 meter to a list and returns the new sequence ID.
        /// </summary>
        public static int ImportFromV2(IEDBConnection pDB, int pMeterListID, int pMeterID)
        {
            // The ID is reserved before the insert so the same value can be written into the row
            // and returned to the caller.
            int lID = pDB.GetNextID(TABLE_NAME, SCHEME_SEQUENCE_ID);
            pDB.Insert(TABLE_NAME, new string[] { SCHEME_SEQUENCE_ID, METER_LIST_ID, METER_ID }, new object[] { lID, pMeterListID, pMeterID }, true, "CURRENT");
            return lID;
        }
    }
}
