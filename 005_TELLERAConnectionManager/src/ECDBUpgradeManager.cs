/*
 * Defines version 1 of the connection storage schema for the storage upgrade framework.
 * GetVersionRequired reports 1, and UpgradeTo(pManager, 1) builds the "Connection" table if it is
 * missing, then inserts a starter row with ID 1 for a local flag connection. CreateIndices adds
 * nothing, and any version other than 1 passed to UpgradeTo does nothing.
 */
using TELLERA.Base;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// The database upgrade manager for the configuration plugin.
    /// </summary>
    internal class ECDBUpgradeManager : ECStorageUpgradeManagerBase, IEStorageUpgradeManager
    {
        /// <summary>
        /// The schema version this manager brings storage up to; UpgradeTo has a case only for this
        /// value.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 1;

        public override void CreateIndices(IEStorageManager pManager)
        {
        }

        public override int GetVersionRequired()
        {
            return DB_VERSION_REQUIRED;
        }

        public override void UpgradeTo(IEStorageManager pManager, int pVersionRequired)
        {
            IEColumnList Columns = EGStorage.Factory.NewColumnList();

            // Add the cases in order
            switch (pVersionRequired)
            {
                // Each version case should bring the schema from the previous version to this one.
                case 1:
                    if (!pManager.TableExists("Connection"))
                    {
                        // The list is new at this point; clearing it keeps each table definition
                        // separate if later cases reuse the list.
                        Columns.Clear();
                        Columns.Add(EGStorage.Factory.NewColumn("ConnectionID", ENDataType.dtInteger, true));
                        Columns.Add(EGStorage.Factory.NewColumn("ConnectionType", ENDataType.dtInteger, false));
                        Columns.Add(EGStorage.Factory.NewColumn("ConnectionName", ENDataType.dtString, 40, false));
                        Columns.Add(EGStorage.Factory.NewColumn("UseDSM", ENDataType.dtString, 1, false));
                        Columns.Add(EGStorage.Factory.NewColumn("Bits", ENDataType.dtInteger, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("Parity", ENDataType.dtInteger, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("COMPort", ENDataType.dtInteger, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("Baud", ENDataType.dtInteger, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("Outstation", ENDataType.dtString, 32, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("Telephone", ENDataType.dtString, 32, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("Host", ENDataType.dtString, 32, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("Port", ENDataType.dtInteger, false, true));
                        Columns.Add(EGStorage.Factory.NewColumn("ModemInitString", ENDataType.dtString, 32, false, true));
                        // The insert below also names Active, DateCreated, CreatedBy, RecordStatus
                        // and RecordVersion, which are not in this list, so it relies on the table
                        // having those columns.
                        pManager.CreateTable("Connection", true, Columns);
                    }

                    // Checked again so the insert is skipped if creating the table left no table
                    // behind.
                    if (pManager.TableExists("Connection"))
                    {
                        // Unused serial and network columns are set to null, except COMPort, which
                        // is 1. Quotes in the user name are doubled so it stays inside the SQL
                        // literal: a'b becomes a''b, and a null name is stored as an empty string.
                        pManager.Execute("insert into Connection      " +
                                         "(ConnectionID,ConnectionType,ConnectionName,UseDSM,Bits,Parity,COMPort,Baud,       " +
                                         "Outstation,Telephone,Host,Port,ModemInitString,Active,DateCreated,CreatedBy,       " +
                                         "RecordStatus,RecordVersion)" +
                                         "values(1," + ((int)ENConnectionType.contLocalFlag) + ",'Local Flag','N',       " +
                                         "null,null,1,null,null,null,null,null,null,'Y','" +
                                         System.DateTime.Now.ToString(pManager.DateTimeFormat) + "','" +
                                         (ECLib.GetUserNameForStorage() ?? "").Replace("'", "''") + "','CURRENT',1)");
                    }

                    break;
            }
        }
    }
}
