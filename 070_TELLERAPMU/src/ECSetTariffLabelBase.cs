/*
 * Registers only the tariff label item of the group, and reports the label as the title of a
 * subsection when the caller may view the subclass's security item. Unit and Scalar read and write
 * the group's items directly, but they are not added to DataItems.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetTariffLabelBase : ECPMUSet<ECGroupTariffLabelBase>
    {
        protected ECSetTariffLabelBase(ECGroupTariffLabelBase pGroup)
            : base(pGroup)
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.TariffLabelItem);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            string lLabelSectionName = ELTariff.TariffLabelText + " - " + EnergyTypeDescription;
            ENSecurityItem lSecurity = SecurityItem;
            IEReportSection lSection = EGScheme.Factory.NewReportSection(lLabelSectionName);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(lSecurity))
            {
                // The label text itself becomes the subsection name; no table or text body is
                // added.
                IEReportSection lLabelSection = EGScheme.Factory.NewReportSection(TariffLabel);
                lSection.AddSubItem(lLabelSection);
            }
            else
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
        }

        protected abstract ENSecurityItem SecurityItem{ get; }

        public byte Unit
        {
            get { return Group.UnitItem.Value; }
            set { Group.UnitItem.Value = value; }
        }

        public sbyte Scalar
        {
            get { return Group.ScalarItem.Value; }
            set { Group.ScalarItem.Value = value; }
        }

        public string TariffLabel
        {
            get { return Group.TariffLabelItem.Value; }
            set { Group.TariffLabelItem.Value = value; }
        }

        protected abstract string EnergyTypeDescription{ get; }
    }
}
