/*
 * Fills the audit part of the Summary Report for a reading. PopulateReport writes content only
 * when the page's scheme is an IEReading and the audit-trail feature is unlocked; otherwise the
 * section passed in stays as received. It first adds an overview settings table. If an audit trail
 * exists, it then adds a four-column detail table that compares script source, script execution
 * and result import, followed by a schemes section and a transactions section. The set declares no
 * assert or data items, so all its output comes from PopulateReport.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the contents of a summary tab on the Summary Report.
    /// </summary>
    public class ECSetSummary : ECPMUSet<ECGroupSummary>
    {
        public ECSetSummary(ECGroupSummary pGroup) : base(pGroup)
        {
        }

        /// <summary>
        /// This set reports its type as ReadSummary.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ReadSummary;
        }

        /// <summary>
        /// Initialise the assert items for the set.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
            // No assert items for this set
        }

        /// <summary>
        /// Initialise the data items for the set.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // No data items for this set
        }

        /// <summary>
        /// Both conditions must hold; if either fails, nothing at all is added to pReport.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // Audit
            if (Group.Page.Scheme is IEReading && EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.ViewAuditTrailOnSummaryPage))
            {
                // Populate the audit section
                IEReading scheme = Group.Page.Scheme as IEReading;
                IEReportSettingsTable overviewTable = EGScheme.Factory.NewReportSettingsTable(string.Empty, string.Empty);
                // The overview table is attached first, so the achievement code and description
                // rows are present even when the reading has no audit trail.
                pReport.AddSubItem(overviewTable);
                overviewTable.AddRow(ELSummary.AchievementCodeLabel, scheme.AchievementCode);
                overviewTable.AddRow(ELSummary.AchievementDescriptionLabel, scheme.AchievementDescription);
                // Without an audit trail the report ends after the two achievement rows, with no
                // detail, schemes or transactions output.
                if (scheme.AuditTrail != null)
                {
                    overviewTable.AddRow(ELSummary.ApplicationComponentLabel, scheme.AuditTrail.ScriptApplicationComponentDescription);
                    IEMeterType meterType = EGMeterType.Manager.GetMeterType(scheme.AuditTrail.MeterType);
                    // The lookup can return null for a meter type it does not know, and then the
                    // UnknownDeviceType label is shown instead of reading Definition from null.
                    overviewTable.AddRow(ELSummary.MeterTypeLabel, meterType == null ? ELSummary.UnknownDeviceType : meterType.Definition.Name);
                    overviewTable.AddRow(ELSummary.SerialNumberLabel, scheme.AuditTrail.SerialNumber);
                    // The first column has an empty header and holds the row labels; indexes 1 to
                    // 3 in every row below match the Script Source, Script Execution and Result
                    // Import columns in the order they are added.
                    IEReportTable detailTable = EGScheme.Factory.NewReportTable(true, false);
                    detailTable.AddColumn(string.Empty);
                    detailTable.AddColumn(ELSummary.ScriptSourceLabel);
                    detailTable.AddColumn(ELSummary.ScriptExecutionLabel);
                    detailTable.AddColumn(ELSummary.ResultImportLabel);
                    IEReportRow applicationNameRow = detailTable.AddRow();
                    applicationNameRow[0].Value = ELSummary.ApplicationNameLabel;
                    applicationNameRow[1].Value = scheme.AuditTrail.ScriptApplicationName;
                    // The execution stage has no application name or version of its own, so that
                    // cell is left as an empty string.
                    applicationNameRow[2].Value = string.Empty;
                    applicationNameRow[3].Value = scheme.AuditTrail.ImportApplicationName;
                    IEReportRow versionRow = detailTable.AddRow();
                    versionRow[0].Value = ELSummary.ApplicationVersionLabel;
                    versionRow[1].Value = scheme.AuditTrail.ScriptApplicationVersion;
                    versionRow[2].Value = string.Empty;
                    versionRow[3].Value = scheme.AuditTrail.ImportApplicationVersion;
                    IEReportRow createdRow = detailTable.AddRow();
                    createdRow[0].Value = ELSummary.CreatedLabel;
                    // The "g" format is the current culture's general short date and time, which
                    // shows hours and minutes but no seconds.
                    createdRow[1].Value = scheme.AuditTrail.ScriptCreated.ToString("g");
                    createdRow[2].Value = scheme.AuditTrail.EventCreated.ToString("g");
                    createdRow[3].Value = scheme.AuditTrail.DateCreated.ToString("g");
                    IEReportRow userNameRow = detailTable.AddRow();
                    userNameRow[0].Value = ELSummary.UserNameLabel;
                    userNameRow[1].Value = scheme.AuditTrail.ScriptUserName;
                    userNameRow[2].Value = scheme.AuditTrail.EventUserName;
                    userNameRow[3].Value = scheme.AuditTrail.CreatedBy;
                    IEReportRow machineNameRow = detailTable.AddRow();
                    machineNameRow[0].Value = ELSummary.MachineNameLabel;
                    machineNameRow[1].Value = scheme.AuditTrail.ScriptMachineName;
                    machineNameRow[2].Value = scheme.AuditTrail.EventMachineName;
                    machineNameRow[3].Value = scheme.AuditTrail.ImportMachineName;
                    pReport.AddSubItem(detailTable);
                    // Each sub-section is added to the report before its table is filled and
                    // attached after the loop. An empty Schemes or Transactions collection gives a
                    // table with headers only.
                    IEReportSection schemesSection = EGScheme.Factory.NewReportSection(ELSummary.SchemesLabel);
                    pReport.AddSubItem(schemesSection);
                    IEReportTable schemeTable = EGScheme.Factory.NewReportTable(true, false);
                    schemeTable.AddColumn(ELSummary.SchemeNameColumnTitle);
                    schemeTable.AddColumn(ELSummary.SchemeTypeLabel);
                    foreach (IEAuditTrailScheme auditScheme in scheme.AuditTrail.Schemes)
                    {
                        IEReportRow schemeRow = schemeTable.AddRow();
                        schemeRow[0].Value = auditScheme.SchemeName;
                        // The stored scheme type is turned into a display name through the scheme
                        // manager.
                        schemeRow[1].Value = EGScheme.Manager.GetSchemeTypeName(auditScheme.SchemeType);
                    }
                    schemesSection.AddSubItem(schemeTable);
                    IEReportSection transactionSection = EGScheme.Factory.NewReportSection(ELSummary.TransactionsLabel);
                    pReport.AddSubItem(transactionSection);
                    IEReportTable transactionTable = EGScheme.Factory.NewReportTable(true, false);
                    transactionTable.AddColumn(ELSummary.TransactionTimestampHeader);
                    transactionTable.AddColumn(ELSummary.TransactionTypeHeader);
                    transactionTable.AddColumn(ELSummary.TransactionDescriptionHeader);
                    transactionTable.AddColumn(ELSummary.TransactionResultHeader);
                    foreach (IEAuditTrailTransaction transaction in scheme.AuditTrail.Transactions)
                    {
                        IEReportRow transactionRow = transactionTable.AddRow();
                        // The "G" format includes seconds, unlike the "g" used in the detail
                        // table, so transactions close together in time can still be told apart.
                        transactionRow[0].Value = transaction.Timestamp.ToString("G");
                        transactionRow[1].Value = transaction.TransactionTypeName;
                        transactionRow[2].Value = transaction.Description;
                        // A failed transaction shows its own failure reason in the result column,
                        // and every other transaction shows the shared success label.
                        transactionRow[3].Value = transaction.HasFailed ? transaction.FailureReason : ELSummary.TransactionSuccess;
                    }
                    transactionSection.AddSubItem(transactionTable);
                }
            }
        }
    }
}
