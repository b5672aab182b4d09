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
        /// Marks this set as the summary set type.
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
        /// Adds the audit details only for a reading scheme, and only while read-only mode is
        /// unlocked. In any other case the summary tab stays empty.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // Audit
            if (Group.Page.Scheme is IEReading && EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.ViewAuditTrailOnSummaryPage))
            {
                // Populate the audit section
                IEReading scheme = Group.Page.Scheme as IEReading;
                IEReportSettingsTable overviewTable = EGScheme.Factory.NewReportSettingsTable(string.Empty, string.Empty);
                pReport.AddSubItem(overviewTable);
                overviewTable.AddRow(ELSummary.AchievementCodeLabel, scheme.AchievementCode);
                overviewTable.AddRow(ELSummary.AchievementDescriptionLabel, scheme.AchievementDescription);
                // A reading with no audit trail gets just the achievement code and description
                // rows. The device, history, schemes and transaction tables are all skipped.
                if (scheme.AuditTrail != null)
                {
                    overviewTable.AddRow(ELSummary.ApplicationComponentLabel, scheme.AuditTrail.ScriptApplicationComponentDescription);
                    IEMeterType meterType = EGMeterType.Manager.GetMeterType(scheme.AuditTrail.MeterType);
                    // A meter type the manager cannot resolve is shown as an unknown device
                    // instead of being dereferenced.
                    overviewTable.AddRow(ELSummary.MeterTypeLabel, meterType == null ? ELSummary.UnknownDeviceType : meterType.Definition.Name);
                    overviewTable.AddRow(ELSummary.SerialNumberLabel, scheme.AuditTrail.SerialNumber);
                    // The table has one column per stage: script source, script execution and
                    // result import. The first, untitled column holds the row labels.
                    IEReportTable detailTable = EGScheme.Factory.NewReportTable(true, false);
                    detailTable.AddColumn(string.Empty);
                    detailTable.AddColumn(ELSummary.ScriptSourceLabel);
                    detailTable.AddColumn(ELSummary.ScriptExecutionLabel);
                    detailTable.AddColumn(ELSummary.ResultImportLabel);
                    IEReportRow row = detailTable.AddRow();
                    row[0].Value = ELSummary.ApplicationNameLabel;
                    row[1].Value = scheme.AuditTrail.ScriptApplicationName;
                    // Execution has no application name or version of its own, so that cell is
                    // left blank.
                    row[2].Value = string.Empty;
                    row[3].Value = scheme.AuditTrail.ImportApplicationName;
                    IEReportRow row2 = detailTable.AddRow();
                    row2[0].Value = ELSummary.ApplicationVersionLabel;
                    row2[1].Value = scheme.AuditTrail.ScriptApplicationVersion;
                    row2[2].Value = string.Empty;
                    row2[3].Value = scheme.AuditTrail.ImportApplicationVersion;
                    IEReportRow row3 = detailTable.AddRow();
                    row3[0].Value = ELSummary.CreatedLabel;
                    // The "g" format gives a short date with a short time, while transaction times
                    // use "G", which keeps the seconds.
                    row3[1].Value = scheme.AuditTrail.ScriptCreated.ToString("g");
                    row3[2].Value = scheme.AuditTrail.EventCreated.ToString("g");
                    // The import stage's creation time and user come from the audit trail's own
                    // view record, not from an import-specific property.
                    row3[3].Value = scheme.AuditTrail.DateCreated.ToString("g");
                    IEReportRow row4 = detailTable.AddRow();
                    row4[0].Value = ELSummary.UserNameLabel;
                    row4[1].Value = scheme.AuditTrail.ScriptUserName;
                    row4[2].Value = scheme.AuditTrail.EventUserName;
                    row4[3].Value = scheme.AuditTrail.CreatedBy;
                    IEReportRow row5 = detailTable.AddRow();
                    row5[0].Value = ELSummary.MachineNameLabel;
                    row5[1].Value = scheme.AuditTrail.ScriptMachineName;
                    row5[2].Value = scheme.AuditTrail.EventMachineName;
                    row5[3].Value = scheme.AuditTrail.ImportMachineName;
                    pReport.AddSubItem(detailTable);
                    IEReportSection schemesSection = EGScheme.Factory.NewReportSection(ELSummary.SchemesLabel);
                    pReport.AddSubItem(schemesSection);
                    IEReportTable schemeTable = EGScheme.Factory.NewReportTable(true, false);
                    schemeTable.AddColumn(ELSummary.SchemeNameColumnTitle);
                    schemeTable.AddColumn(ELSummary.SchemeTypeLabel);
                    // An empty scheme list still adds the section and a table holding only
                    // headers.
                    foreach (IEAuditTrailScheme auditScheme in scheme.AuditTrail.Schemes)
                    {
                        IEReportRow schemeRow = schemeTable.AddRow();
                        schemeRow[0].Value = auditScheme.SchemeName;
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
                        transactionRow[0].Value = transaction.Timestamp.ToString("G");
                        transactionRow[1].Value = transaction.TransactionTypeName;
                        transactionRow[2].Value = transaction.Description;
                        // A failed transaction shows its failure reason in place of the success
                        // text.
                        transactionRow[3].Value = transaction.HasFailed ? transaction.FailureReason : ELSummary.TransactionSuccess;
                    }
                    transactionSection.AddSubItem(transactionTable);
                }
            }
        }
    }
}
