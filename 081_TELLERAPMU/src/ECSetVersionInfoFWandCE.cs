/*
 * Extends the firmware-only set with the CE version. Both the item list and the report rows call
 * the base first, so the firmware build always comes before the CE version.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Meters that report their firmware build and their CE version.
    /// </summary>
    internal class ECSetVersionInfoFWandCE : ECSetVersionInfoFW
    {
        public ECSetVersionInfoFWandCE(ECGroupVersionInfo pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VersionInfoFWandCE;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            // Group.CEVersion is the same object the group loads from the record, so this set
            // needs no separate mapping.
            DataItems.Add(Group.CEVersion);
        }

        protected override void AddRows(IEReportSettingsTable pTable)
        {
            base.AddRows(pTable);
            pTable.AddRow(ELVersionInfo.CEVersionLabel, Group.CEVersion.Value);
        }
    }
}
