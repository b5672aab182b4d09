/*
 * Defines the schema of the MeterSecurity table, one row per DLMS association of a meter, through
 * a constructor that hands the table name and its column definitions to ECDBTable. The column name
 * constants below are used both here and by code that queries the table. CreateIndices adds the
 * table's only secondary index, on MeterID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The DLMS associations of each meter with their passwords and keys (MeterSecurity table);
    /// EDMeter removes a meter's rows when the meter is deleted.
    /// </summary>
    internal class EDMeterSecurity : ECDBTable
    {
        internal const string TABLE_NAME = "MeterSecurity";
        internal const string METER_SECURITY_ID = "MeterSecurityID";
        /// <summary>
        /// Ties each association row to its meter; more than one row may share a MeterID, since
        /// nothing here makes it unique.
        /// </summary>
        internal const string METER_ID = "MeterID";
        internal const string LOGICAL_DEVICE = "LogicalDevice";
        internal const string CLIENT_ID = "ClientID";
        /// <summary>
        /// Password, GlobalKey and AuthKey are defined below as varchar columns of length 80, so
        /// longer values do not fit the column.
        /// </summary>
        internal const string PASSWORD = "Password";
        internal const string GLOBAL_KEY = "GlobalKey";
        internal const string AUTH_KEY = "AuthKey";
        internal const string NAME = "Name";
        internal const string AUTHENTICATION = "Authentication";
        internal const string ROUTE_NAMES = "RouteNames";
        internal const string COSEM_MODE = "COSEMMode";
        internal const string HAS_DEDICATED_KEY = "HasDedicatedKey";

        /// <summary>
        /// Each column is built with the table name and one of the constants above, so renaming a
        /// constant renames the column in the schema.
        /// </summary>
        public EDMeterSecurity()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_SECURITY_ID, ENDBDataType.Integer, true, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOGICAL_DEVICE, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CLIENT_ID, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PASSWORD, ENDBDataType.Varchar, 80, false, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, GLOBAL_KEY, ENDBDataType.Varchar, 80, false, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTH_KEY, ENDBDataType.Varchar, 80, false, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, NAME, ENDBDataType.Varchar, 40, false, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTHENTICATION, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, ROUTE_NAMES, ENDBDataType.Varchar, 255, false, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, COSEM_MODE, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HAS_DEDICATED_KEY, ENDBDataType.Boolean, false, false))
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Only MeterID is indexed, which serves lookups and deletes of one meter's
            // associations.
            pDB.CreateIndex(TABLE_NAME, new string[] { METER_ID });
        }
    }
}
