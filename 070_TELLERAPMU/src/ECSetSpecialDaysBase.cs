/*
 * Registers a special-days group's OBIS code and each day's index, date and day ID, then reports
 * the days. The report section is numbered from the contract number, cycling through 1 to 3. When
 * the caller may view tariffs, it lists only days whose date item has a value, or shows a no-days
 * text if none do.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetSpecialDaysBase : ECPMUSet<ECGroupSpecialDaysBase>
    {
        protected ECSetSpecialDaysBase(ECGroupSpecialDaysBase pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.OBISCode);
            foreach (IESpecialDay lDay in Group.SpecialDays)
            {
                DataItems.Add(lDay.IndexItem);
                DataItems.Add(lDay.DateItem);
                DataItems.Add(lDay.DayIDItem);
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSpecialDaysSection = EGScheme.Factory.NewReportSection(
                string.Format(ELTariff.SpecialDaysSection, (Group.ContractNumber - 1) % 3 + 1));
            pReport.AddSubItem(lSpecialDaysSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                if (Group.SpecialDays.Any(pItem => pItem.DateItem.HasValue))
                {
                    IEReportSection lListSection = EGScheme.Factory.NewReportSection(
                        ELTariff.SpecialDaysText);
                    lSpecialDaysSection.AddSubItem(lListSection);
                    IEReportTable lSpecialDaysTable = EGScheme.Factory.NewReportTable(false, true);
                    lListSection.AddSubItem(lSpecialDaysTable);
                    lSpecialDaysTable.AddColumn(ELTariff.DateColumnHeader);
                    lSpecialDaysTable.AddColumn(ELTariff.DayIDColumnHeader);
                    // The list is walked a second time with the same HasValue test, so rows match
                    // the Any check above.
                    foreach (IESpecialDay lThisDay in Group.SpecialDays)
                    {
                        if (lThisDay.DateItem.HasValue)
                        {
                            IEReportRow lRow = lSpecialDaysTable.AddRow();
                            lRow[0].Value = lThisDay.Date.ToString();
                            lRow[1].Value = lThisDay.DayID.ToString();
                        }
                    }
                }
                else
                {
                    IEReportText lSpecialDaysText = EGScheme.Factory.NewReportText(
                        ELTariff.NoSpecialDaysDefined);
                    lSpecialDaysSection.AddSubItem(lSpecialDaysText);
                }
            }
            else
                lSpecialDaysSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
        }
    }
}
