/*
 * Deletes every row that belongs to one meter UI options page by running one DELETE per table,
 * keyed on the page's ID, through the shared storage manager. The single override holds no state
 * and relies on EGStorage.Manager to execute each statement.
 */
using TELLERA.Base;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Page type whose stored options span 22 tables, each filtered by a PageID column.
    /// </summary>
    internal class EDMeterUIOptionsPage : EDPage
    {

        /// <summary>
        /// Tables are cleared one at a time in the order written, each with its own Execute call. A
        /// table with no matching rows simply deletes nothing. If a call throws, the tables after
        /// it are not reached.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            // For pPageID 42 this reads "DELETE FROM A10XCDisplayOptions      WHERE PageID = 42",
            // and the padding keeps the table name apart from WHERE. Since pPageID is an int,
            // ToString yields only digits and an optional minus sign.
            EGStorage.Manager.Execute("DELETE FROM A10XCDisplayOptions" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM DialTestMode" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM IrDADialTestMode" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM ReverseRunLatchReset" +
                                      "      WHERE PageID = " + pPageID.ToString());

            // These LED and display tables, including the A1700 and AMI variants, follow the same
            // PageID pattern.
            EGStorage.Manager.Execute("DELETE FROM LEDMappingInForce" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM LEDModulation" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM DisplayOverrides" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM DisplayTiming" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM DisplayOverridesA1700" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM DisplayTimingAMI" +
                                      "      WHERE PageID = " + pPageID.ToString());

            EGStorage.Manager.Execute("DELETE FROM ReverseRunIndication" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM ErrorIcon" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM CommunicationIndicator" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM QuadrantIcon" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM EndOfBilling" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM PhaseIdentifiers" +
                                      "      WHERE PageID = " + pPageID.ToString());

            EGStorage.Manager.Execute("DELETE FROM BillingLockout" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM VoltagePhaseStatus" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM TurboMode" +
                                      "      WHERE PageID = " + pPageID.ToString());

            // UIActionsGroup rows are removed before UIAction rows.
            EGStorage.Manager.Execute("DELETE FROM UIActionsGroup" +
                                      "      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM UIAction" +
                                      "      WHERE PageID = " + pPageID.ToString());

            // Any new table that stores per-page options needs its own statement here, or its rows
            // will remain after the page is deleted.
            EGStorage.Manager.Execute("DELETE FROM ExternalMessageOverride" +
                                      "      WHERE PageID = " + pPageID.ToString());
        }

    }
}
