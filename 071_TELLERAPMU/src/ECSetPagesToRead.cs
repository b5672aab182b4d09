using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The read rules of the meter types that can be read by a read scheme; the rules carry no data
    /// items of their own.
    /// </summary>
    internal class ECSetPagesToRead : ECPMUSet<ECGroupPagesToRead>
    {
        public ECSetPagesToRead(ECGroupPagesToRead pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PagesToRead;
        }

        protected override void InitialiseDataItems()
        {
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
            pReport.AddSubItem(lTable);
            foreach (IEPage lPage in Group.CompatiblePages)
            {
                if (lPage.IsIncluded)
                {
                    lTable.AddRow(ELRead.PagesToRead, lPage.PlugIn.Name);
                }
            }
        }
    }
}
