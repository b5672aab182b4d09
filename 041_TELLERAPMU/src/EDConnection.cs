/*
 * Describes the Connection database table to the framework: its column names as constants, its
 * column definitions, and the SQL and seed data the base table class asks for. The constructor
 * hands the base class the table name and a column list; each column's name is repeated there as a
 * literal and must stay in step with the matching constant. GetCheckReferencesSQL and
 * GetCheckUniquenessSQL build queries from a stored row read through MainMapping, and PostCreate
 * fills a newly created table with three starting rows.
 */
using System;

using System.Data;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Extended class to deal with database Connection table
	/// </summary>
	public class EDConnection : ECDBTable
	{
        /// <summary>
        /// These three are public because ECConnectionList passes TABLE_NAME to its base and reads
        /// CONNECTION_TYPE from each loaded row to choose which connection class the factory
        /// builds, so renaming them changes how every stored connection is loaded.
        /// </summary>
        public const string TABLE_NAME = "Connection";
        public const string CONNECTION_ID = "ConnectionID";
        public const string CONNECTION_TYPE = "ConnectionType";

        /// <summary>
        /// The internal names are used by the SQL builders and PostCreate below; each must equal
        /// the literal given for the same column in the constructor, or inserts and lookups will
        /// name a column the table does not have.
        /// </summary>
        internal const string CONNECTION_NAME = "ConnectionName";
        internal const string USE_DSM = "UseDSM";
        internal const string BITS = "Bits";
        internal const string PARITY = "Parity";
        internal const string COM_PORT = "COMPort";
        internal const string BAUD = "Baud";
        internal const string OUTSTATION = "Outstation";
        internal const string TELEPHONE = "Telephone";
        internal const string HOST = "Host";
        internal const string PORT = "Port";
        internal const string MODEM_INIT_STRING = "ModemInitString";
        internal const string TIME_OUT = "TimeOut";
        internal const string LOCAL_ADDRESS = "LocalAddress";
        internal const string LOCAL_PORT = "LocalPort";
        internal const string RESPONSE_TIME_OUT = "ResponseTimeOut";
        internal const string MAX_INFORMATION_FIELD_TRANSMIT = "MaxInformationFieldTransmit";
        internal const string MAX_INFORMATION_FIELD_RECEIVE = "MaxInformationFieldReceive";
        internal const string PHYSICAL_DEVICE_LENGTH = "PhysicalDeviceLength";
        internal const string CLIENT_SYSTEM_TITLE = "ClientSystemTitle";

        /// <summary>
		/// Constructor
		/// </summary>
		public EDConnection()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created, 
                    new IEDBColumn[]
                    {
                        EGFwk.Factory.NewDBColumn("Connection", "ConnectionID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("Connection", "ConnectionType", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("Connection", "ConnectionName", ENDBDataType.Varchar, 40, false, false),
                        EGFwk.Factory.NewDBColumn("Connection", "UseDSM", ENDBDataType.Boolean, false, false),
                        EGFwk.Factory.NewDBColumn("Connection", "Bits", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "Parity", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "COMPort", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "Baud", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "Outstation", ENDBDataType.Varchar, 32, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "Telephone", ENDBDataType.Varchar, 32, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "Host", ENDBDataType.Varchar, 32, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "Port", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "ModemInitString", ENDBDataType.Varchar, 32, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "TimeOut", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "LocalAddress", ENDBDataType.Varchar, 32, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "LocalPort", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "ResponseTimeOut", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "MaxInformationFieldTransmit", ENDBDataType.Long, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "MaxInformationFieldReceive", ENDBDataType.Long, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "PhysicalDeviceLength", ENDBDataType.Integer, false, true),
                        EGFwk.Factory.NewDBColumn("Connection", "ClientSystemTitle", ENDBDataType.Varchar, 8, false, true)
                    }) 
        {
        }

        /// <summary>
        /// Returns SQL string to get any references to Connection main record DB items that may prevent deletion
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        /// <param name="pRecord">IEDBResult database Connection main record</param>
        /// <returns>string SQL</returns>
        protected override string GetCheckReferencesSQL(IEDBConnection pDB, IEDBResult pRecord)
        {
            // With no Meter table nothing can refer to a connection, so no reference query is
            // built and deletion is not checked against meters.
            if (!pDB.TableExists("Meter")) return null;
            // The localized message is turned into a SQL expression: each format placeholder
            // becomes quote, concatenation operator, column, concatenation operator, quote. For
            // example, a message "Connection {0} is used by meter {1}" yields 'Connection ' ||
            // c.ConnectionName || ' is used by meter ' || m.Name || '' where the operator is ||.
            // One reason row comes back for each distinct meter and name pair that uses this
            // ConnectionID; a row with no ID gives -1.
            return "SELECT DISTINCT '" + string.Format(ELConnection.ConnectionReferencedByMeter, "' " + pDB.Manager.ConcatenationOperator + " c.ConnectionName " + pDB.Manager.ConcatenationOperator + " '", "' " + pDB.Manager.ConcatenationOperator + " m.Name " + pDB.Manager.ConcatenationOperator + " '")
                    + "' as reason "
                    + " FROM Meter m"
                    + " JOIN Connection c"
                    + "   ON c.ConnectionID = m.ConnectionID"
                    + " WHERE c.ConnectionID = " + pDB.ToSQL(MainMapping.GetValue<int>(pRecord, CONNECTION_ID, -1));
        }

        /// <summary>
        /// Virtual method to get SQL to check the uniqueness of this record before it is saved
        /// </summary>
        /// <param name="pDB">IEDBConnection DB connection</param>
        /// <param name="pRecord">IERecord data-containing record</param>
        /// <returns>string SQL</returns>
        protected override string GetCheckUniquenessSQL(IEDBConnection pDB, IEDBResult pRecord)
        {
            // Counts other rows with the same name and excludes this record by its ID; an unsaved
            // record reads as -1, so it is compared with every row. The formatted duplicate-name
            // message and the column name come back alongside the count. For example, saving the
            // name "Chirps" under ID 5 while ID 2 already holds that name gives Dups = 1;
            // re-saving ID 2 itself gives 0.
            return "SELECT count(*) as Dups,"
                    + pDB.ToSQL(string.Format(ELConnection.DuplicateConnectionNameError, MainMapping.GetValue<string>(pRecord, CONNECTION_NAME, "")))
                    + ",       " + pDB.ToSQL(CONNECTION_NAME) 
                    + "  FROM Connection"
                    + " WHERE ConnectionID != " + pDB.ToSQL(MainMapping.GetValue<int>(pRecord, CONNECTION_ID, -1))
                    + "   AND ConnectionName = " + pDB.ToSQL(MainMapping.GetValue<string>(pRecord, CONNECTION_NAME, ""));
        }

        /// <summary>
        /// Method to create initial values
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        protected override void PostCreate(IEDBConnection pDB)
        {
            // The seed rows take fixed IDs 1, 2 and 3 and set only the listed columns; all other
            // columns are left out of the insert, and those are all declared nullable in the
            // constructor.
            pDB.Insert(TABLE_NAME, new String[]{CONNECTION_ID, CONNECTION_TYPE, CONNECTION_NAME, USE_DSM, COM_PORT}, new object[]{1, (int)ENConnectionType.Optical, "Local Flag", "N", 1}, true, "CURRENT");
            pDB.Insert(TABLE_NAME, new String[]{CONNECTION_ID, CONNECTION_TYPE, CONNECTION_NAME, USE_DSM, COM_PORT}, new object[]{2, (int)ENConnectionType.Chirps, "Chirps", "N", 1}, true, "CURRENT");
            // The third row also sets Baud and Outstation, the only seed row that does so.
            pDB.Insert(TABLE_NAME, new String[]{CONNECTION_ID, CONNECTION_TYPE, CONNECTION_NAME, USE_DSM, COM_PORT, BAUD, OUTSTATION}, new object[]{3, (int)ENConnectionType.DLMSOptical, "Local Optical DLMS", "N", 1, (byte)5, "17"}, true, "CURRENT");
        }
      
    }
}
