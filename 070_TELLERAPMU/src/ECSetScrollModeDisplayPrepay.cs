/*
 * Describes the prepayment scroll-mode display set: a group OBIS code plus 40 display slots, each
 * with a class, OBIS code, attribute and data index. It registers these as data items. It also
 * renders them into a report by looking up each configured slot in the tariff display elements for
 * the page's operating mode.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    public class ECSetScrollModeDisplayPrepay : ECPMUSet<ECGroupScrollModeDisplayPrepay>
    {
        private const byte MAX_DISPLAY_ITEMS = 40;
		public ECSetScrollModeDisplayPrepay(ECGroupScrollModeDisplayPrepay pGroup)
			: base(pGroup)
        {

        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ScrollModePrepayment;
        }

        /// <summary>
        /// Anything that reads DataItems by position depends on this order: the group OBIS code
        /// first, then four items per slot, giving 1 + 40 × 4 = 161 items. Group.Items must hold at
        /// least 40 entries, or the indexing throws.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.OBISCodeItem);
            for (int i = 0; i < MAX_DISPLAY_ITEMS; i++)
            {
                DataItems.Add(Group.Items[i].ClassItem);
                DataItems.Add(Group.Items[i].OBISCodeItem);
                DataItems.Add(Group.Items[i].AttributeItem);
                DataItems.Add(Group.Items[i].DataIndexItem);
            }

        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection ReportSection = EGScheme.Factory.NewReportSection(ELTariff.ScrollModePrepaySection);
            // The section is attached before the security check, so its heading still appears when
            // the user only gets the access-denied text.
            pReport.AddSubItem(ReportSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                // The list is read once into a local because the property calls into EGTariff on
                // every access.
                List<IEDisplayElement> displayElements = DisplayElements;
                bool valuesFound = false;

                IEReportTable table = EGScheme.Factory.NewReportTable(true, true);
                table.AddColumn(ELTariff.Category, ENReportTextJustification.Left);
                table.AddColumn(ELTariff.Group, ENReportTextJustification.Left);
                table.AddColumn(ELTariff.ObjectName, ENReportTextJustification.Left);

				for (int i = 0; i < MAX_DISPLAY_ITEMS; i++)
                {
                    // Slots are treated as a contiguous run: the first slot matching this sentinel
                    // ends the loop, so later slots are not reported even if set.
                    if (Group.Items[i].OBISCodeItem.Value == "000000000000")
                    {
                        // Not Present
                        break;
                    }

                    ECDisplayReportElement item = EGTariff.FindDisplayElement(displayElements, Group.Items[i].Class, Group.Items[i].OBISCode, Group.Items[i].Attribute, Group.Items[i].DataIndex);
                    // A slot with no matching display element is skipped without adding a row, and
                    // only a matched slot sets valuesFound.
                    if (item != null)
                    {
						IEReportRow row = table.AddRow();
						row[0].Value = item.Category;
						row[1].Value = item.Group;
						row[2].Value = item.Element.Description;
                        valuesFound = true;
                    }
                }


                if (valuesFound)
                {
                    ReportSection.AddSubItem(table);
                }
                else
                {
                    ReportSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
                }
            }
            else
            {
                ReportSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        public List<IEDisplayElement> DisplayElements
        {
            get
            {
                return EGTariff.GetAS300PPPPrepaymentModeDisplayElements(Group.Page.TariffOperatingMode, true);
            }
        }
        /// <summary>
        /// The 808-release element list is used only when asked for; otherwise this returns the
        /// same list as DisplayElements.
        /// </summary>
        public List<IEDisplayElement> GetDisplayElements(bool is808Release)
        {
            if (is808Release)
            {
                return EGTariff.GetAS300PPPPrepaymentModeDisplayElements808Release(Group.Page.TariffOperatingMode, true);
            }
            else
            {
                return DisplayElements;
            }
        }
    }
}
