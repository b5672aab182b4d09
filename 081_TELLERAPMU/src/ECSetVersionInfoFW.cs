/*
 * Describes the set of a meter that reports only its firmware build. Its one data item is the
 * group's FirmwareBuild. Its report is a table with a single row. AddRows is virtual, so a
 * subclass can append rows to the same table.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Meters that report only their firmware build.
    /// </summary>
    internal class ECSetVersionInfoFW : ECPMUSet<ECGroupVersionInfo>
    {
        public ECSetVersionInfoFW(ECGroupVersionInfo pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VersionInfoFW;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.FirmwareBuild);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
            // The table is added to the section before it is filled, so rows added afterwards
            // appear in the report.
            pReport.AddSubItem(lTable);
            AddRows(lTable);
        }

        protected virtual void AddRows(IEReportSettingsTable pTable)
        {
            pTable.AddRow(ELVersionInfo.FirmwareBuildLabel, Group.FirmwareBuild.Value);
        }
    }
}
