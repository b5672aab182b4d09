/*
 * Defines the external battery install table and imports one row from the older format. The table
 * is at version 1, with two Date columns and three Integer columns. Its column-name constants are
 * shared with ECGroupExternalBatteryInstall, so reads, writes and imports use the same names.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupExternalBatteryInstall : EDGroupBase
    {
        internal const string TABLE_NAME = "ExternalBatteryInstall";
        internal const string INSTALL_DATE = "InstallDate";
        internal const string EXTERNAL_BATTERY_INSTALL_TIME = "ExternalBatteryInstallTime";
        internal const string EXTERNAL_BATTERY_EXPECTED_SUPPORT_LIFE = "ExternalBatteryExpectedSupportLife";
        internal const string EXTERNAL_BATTERY_EXPECTED_SHELF_LIFE = "ExternalBatteryExpectedShelfLife";
        internal const string HISTORIC_SYSTEM_STATUS = "HistoricSystemStatus";

        /// <summary>
        /// These repeat the defaults in ECGroupExternalBatteryInstall, so imported rows start with
        /// the same values as newly created items.
        /// </summary>
        private const uint DEF_EXT_BATTERY_LIFE = 473364000;
        private const uint DEF_STATUS = 0;

        public EDGroupExternalBatteryInstall()
            : base(TABLE_NAME, 1, ENDBTableState.Created, 
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTALL_DATE, ENDBDataType.Date),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_BATTERY_INSTALL_TIME, ENDBDataType.Date),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_BATTERY_EXPECTED_SUPPORT_LIFE, ENDBDataType.Integer),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_BATTERY_EXPECTED_SHELF_LIFE, ENDBDataType.Integer),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, HISTORIC_SYSTEM_STATUS, ENDBDataType.Integer))
        {
        }

        /// <summary>
        /// Only the install date comes from the caller. The other three value columns get fixed
        /// defaults, and GroupID takes the next free ID in the table.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
            DateTime pInstallDate)
        {
            pDB.Insert(TABLE_NAME, 
                       new string[] { "GroupID", "PageID", "IsIncluded", 
                                      INSTALL_DATE,EXTERNAL_BATTERY_INSTALL_TIME,
                                      EXTERNAL_BATTERY_EXPECTED_SUPPORT_LIFE,
                                      EXTERNAL_BATTERY_EXPECTED_SHELF_LIFE,
                                      HISTORIC_SYSTEM_STATUS},
                       new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, 
                                            pIsIncluded, pInstallDate, new DateTime(1970, 1, 1),
                                            DEF_EXT_BATTERY_LIFE, DEF_EXT_BATTERY_LIFE, DEF_STATUS}, true);
        }
    }
}
