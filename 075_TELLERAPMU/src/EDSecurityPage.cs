/*
 * Removes every row with a given PageID from a fixed list of security and event tables.
 * DoDeletePage builds one DELETE statement per table, each filtered on the PageID column, and
 * hands it to EGStorage.Manager.Execute. The statements run in the order written, one call each.
 * Tables not named here are not touched, so rows that other tables hold for the page stay after
 * the call.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class EDSecurityPage : EDPage
    {
        /// <summary>
        /// pPageID is converted to text with ToString and appended to each statement, so page 42
        /// gives DELETE FROM ProgrammingEvent WHERE PageID = 42. The run of spaces before WHERE is
        /// ordinary SQL whitespace and has no effect.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
			// Each statement is a separate Execute call. If one throws, the calls after it never
			// run, and those tables keep the page's rows.
			EGStorage.Manager.Execute("DELETE FROM A10XCSecurity      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM SecurityA1140      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM SecurityAMI      WHERE PageID = " + pPageID.ToString());
			// ProgrammingEvent is the same name that EDProgrammingAMIEvent passes to its
			// EDLogEventSourceUser base.
			EGStorage.Manager.Execute("DELETE FROM ProgrammingEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM FirmwareDownloadEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContOpenLMHighEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContOpenLMLowEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContArmLMEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContArmOptEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContOpenOptEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContCloseOptEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContArmModEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContOpenModEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContCloseModEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContArmDisconnectEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContOpenAutoEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ContCloseBtnEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM TerminalCoverEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM TerminalCoverAMIEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM MainCoverEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM MainCoverAMIEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM MagneticEvent      WHERE PageID = " + pPageID.ToString());
			// A table is cleared only if it is listed. A new table that stores rows by PageID
			// needs its own statement here, or those rows are left after the page is deleted.
			EGStorage.Manager.Execute("DELETE FROM PhaseFailureEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PowerFailAMIEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM LongPowerFailEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ReverseRunEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PowerFailEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM TransientResetEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM BatteryVoltageLowEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM LowTripEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM HighTripEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM InternalBatteryFailureEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ExternalBatteryFailureEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM BillingEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM CTRatioProgrammingEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM MeterErrorEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM MeterErrorAMIEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM InternalBatteryLifeWarningEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM InvalidPasswordAttemptEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM SecurityA1700      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ProgrammingA1700Event      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ProgrammingEVVANIXEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PhaseFailurePPPEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM ReverseRunPPPEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PerPhaseReverseRunEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PowerFailEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PowerFailPPPEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PowerDownIncompleteEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM OverCurrentEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM TimeDateChangeEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM PasswordChangeEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM InstrumentationEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM VoltImbEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM VoltImbPPPEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM OptBoardBattFailEvent      WHERE PageID = " + pPageID.ToString());
			EGStorage.Manager.Execute("DELETE FROM TransientResetEvent      WHERE PageID = " + pPageID.ToString());
			// Nothing here checks what Execute returns. A statement that matches no rows, for
			// example for a page with no entries in that table, leaves no trace, and the method
			// ends normally after this last call.
			EGStorage.Manager.Execute("DELETE FROM ASICEvent      WHERE PageID = " + pPageID.ToString());
		}
    }
}
