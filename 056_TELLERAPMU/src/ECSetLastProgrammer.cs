/*
 * Gives the report the name of the user who programs the meter. The set reuses its group's
 * user-name item and prints it as one row of a settings table.
 */
namespace TELLERA.PMU
{
    internal class ECSetLastProgrammer : ECPMUSet<ECGroupLastProgrammer>
    {
        public ECSetLastProgrammer(ECGroupLastProgrammer pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LastProgrammer;
        }

        protected override void InitialiseDataItems()
        {
            // The group's item is added, not a new one, so the set and the group hold the same
            // value.
            DataItems.Add(Group.UserName);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
            pReport.AddSubItem(lTable);
            // Prints the name the group took when its items were created.
            lTable.AddRow(ELLastProgrammer.LastProgrammerLabel, Group.UserName.Value);
        }
    }
}
