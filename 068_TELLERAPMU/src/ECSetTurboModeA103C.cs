/*
 * Presents the TurboMode group's enable flag as the A103C turbo mode set. It registers only the
 * group's TurboModeEnable item, and it reports that item under the turbo mode section when the
 * user may view other meter UI options. InitialiseAssertItems adds nothing.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetTurboModeA103C : ECPMUSet<ECGroupTurboMode>
    {
        public ECSetTurboModeA103C(ECGroupTurboMode pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A103CTurboMode;
        }

        protected override void InitialiseAssertItems()
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.TurboModeEnable);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.TurboModeGroupTitle);
            pReport.AddSubItem(vSection);

            // Without view rights, the section still appears but holds only the access-denied
            // text.
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions) == false)
                vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            else
            {
                IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                vSection.AddSubItem(vTable);

                vTable.AddRow(ELMeterUIOptions.EnableTurboModeLabel, TurboModeEnable.ToText());
            }
        }

        public Boolean TurboModeEnable
        {
            get { return Group.TurboModeEnable.Value; }
            set 
            {
                // The item is assigned only when the value differs, so setting the current value
                // leaves it untouched.
                if (TurboModeEnable != value)
                {
                    Group.TurboModeEnable.Value = value;
                }
            }
        }
    }
}
