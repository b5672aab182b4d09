/*
 * Describes the Connection table for ECSQLDataTable: its name, the correlation alias "c", the
 * integer key ConnectionID, and one column for each field any connection kind writes. Delete and
 * the uniqueness check build SQL text from column values that GetCodeForColumn formats for the
 * given record. The reference check returns null. ConnectionNameExists is the lookup behind
 * ECConnection.NameExists.
 */
using System;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    class EDConnection : ECSQLDataTable
    {
        public EDConnection()
            : base()
        {
            TableName = "Connection";
            CorrelationName = "c";
            KeyIsID = true;
            //          Columns                                                Name                corrname type              isKey
            Columns.Add(EGStorage.Factory.NewDataColumn("ConnectionID",       "c", ENDataType.Integer, true) );
            Columns.Add(EGStorage.Factory.NewDataColumn("ConnectionType",     "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("ConnectionName",     "c", ENDataType.String,  false));
            Columns.Add(EGStorage.Factory.NewDataColumn("UseDSM",             "c", ENDataType.String,  false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Bits",               "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Parity",             "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("COMPort",            "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Baud",               "c", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Outstation",         ENDataType.String,  false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Telephone",          ENDataType.String,  false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Host",               ENDataType.String,  false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Port",               ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("ModemInitString",    ENDataType.String,  false));
        }

        /// <summary>
        /// Deletes by key alone, with the ID text taken from GetCodeForColumn for that record.
        /// </summary>
        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("delete from Connection " +
                                      "     where ConnectionID = " + GetCodeForColumn(pRecordIdx, "ConnectionID") );
        }

        protected override string GetCheckReferencesSQL(int pRecordIdx) 
        {
            // Returns null, so this table provides no reference-check query for connection rows.
            return null;
        }

	    /// <summary>
	    /// The query counts other rows with the same name, excluding this row's own ID so re-saving
	    /// an existing connection does not count itself. It also returns the error message and the
	    /// column to report. Single quotes in the formatted message are doubled so it stays a valid
	    /// SQL string literal, for example for a name containing an apostrophe.
	    /// </summary>
	    protected override string GetCheckUniquenessSQL(int pRecordIdx)
	    {
            return "select count(*) as Dups," +
                          "'" + String.Format( ELConnection.DuplicateConnectionNameError, GetCodeForColumn(pRecordIdx, "ConnectionName") ).Replace("'", "''") +"'," +
                          "       'ConnectionName'" +
                          "  from Connection" +
                          " where ConnectionID != " + GetCodeForColumn(pRecordIdx, "ConnectionID") +
                          "   and ConnectionName = " + GetCodeForColumn( pRecordIdx, "ConnectionName" );
        }

        public bool ConnectionNameExists(string pName, out int pID, out ENConnectionType pType )
        {
            // Filters on ConnectionName only and reads ID and type from the first matching record.
            bool lFound = GetDataWithFilter( new string[] { "ConnectionName" },  pName ) > 0;
            pID = -1;
            pType = ENConnectionType.OpticalRelay;
            if (lFound)
            {
                pID = base.Records[0].GetIntByName("ConnectionID", -1);
                pType = (ENConnectionType)base.Records[0].GetIntByName("ConnectionType", (int)ENConnectionType.OpticalRelay);
            }
            return lFound;
        }
    }
}
