/*
 * Maps the group's DisplayAsRatio flag to a choice between showing the CT ratio as a ratio or as
 * the primary value. The property reads and writes the group item directly. The selections list
 * gives the two labelled choices. The report prints the matching label or an access-denied text.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Whether the meter shows the CT ratio as a ratio or as the primary value.
    /// </summary>
    internal class ECSetCTRatioDisplayA1120 : ECPMUSet<ECGroupCTRatioDisplay>
    {
        public ECSetCTRatioDisplayA1120(ECGroupCTRatioDisplay pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CTRatioDisplayA1120;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DisplayAsRatio);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterConstants.CTRatioDisplaySection);
            pReport.AddSubItem(lSection);
            // Viewing this is governed by the transformer-ratio right, not a separate display
            // right.
            if (EGPMUSecurity.CanView(ENSecurityItem.TransformerRatios))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);
                // true prints the ratio label and false prints the primary label, the same pairing
                // used by DisplayAsRatioSelections.
                lTable.AddRow(ELMeterConstants.CTRatioDisplayLabel, DisplayAsRatio ? ELMeterConstants.RatioLabel : ELMeterConstants.PrimaryLabel);
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterConstants.AccessDenied));
            }
        }

        public bool DisplayAsRatio
        {
            get { return Group.DisplayAsRatio.Value; }
            set { Group.DisplayAsRatio.Value = value; }
        }

        public List<IESelection<bool>> DisplayAsRatioSelections
        {
            get
            {
                // The list is built anew on each read, ratio first, then primary.
                return new List<IESelection<bool>>
                {
                    EGFwk.Factory.NewSelection(ELMeterConstants.RatioLabel, true),
                    EGFwk.Factory.NewSelection(ELMeterConstants.PrimaryLabel, false)
                };
            }
        }
    }
}
