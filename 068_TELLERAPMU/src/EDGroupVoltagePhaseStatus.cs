/*
 * Describes the VoltagePhaseStatus table, with Boolean columns for the enabled flag and the sense
 * flag. It also offers a static import that writes one row of them for a page. The column names
 * are the ones ECGroupVoltagePhaseStatus reads and writes.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal class EDGroupVoltagePhaseStatus : EDGroupBase
    {
        internal const string TABLE_NAME = "VoltagePhaseStatus";
        internal const string VOLTAGE_PHASE_STATUS = "VoltagePhaseStatus";
        internal const string VOLTAGE_PHASE_INDICATION = "VoltagePhaseIndication";

        public EDGroupVoltagePhaseStatus() :
            base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_PHASE_STATUS, ENDBDataType.Boolean, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, VOLTAGE_PHASE_INDICATION, ENDBDataType.Boolean, false) })
        {
        }

        /// <summary>
        /// Names and values are matched by position, so pEnabled goes to VoltagePhaseStatus and
        /// pSense to VoltagePhaseIndication. The GroupID comes from GetNextID on this table.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pEnabled, bool pSense)
        {
            pDB.Insert(EDGroupVoltagePhaseStatus.TABLE_NAME,
                new string[] {
                    "GroupID",
                    "PageID",
                    "IsIncluded",
					EDGroupVoltagePhaseStatus.VOLTAGE_PHASE_STATUS,
                    EDGroupVoltagePhaseStatus.VOLTAGE_PHASE_INDICATION
                },
            new object[] {
                    pDB.GetNextID(EDGroupVoltagePhaseStatus.TABLE_NAME, "GroupID"),
                    pPageID,
                    pIsIncluded,
                    pEnabled,
                    pSense
                }, true);
        }
    }
}
