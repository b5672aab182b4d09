/*
 * Set for the clear-instrumentation-profile group. Its one data item is the group's ClearInstrProf
 * value, and its report shows either whether the group is included or an access-denied notice.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetInstrProfClear : ECPMUSet<ECGroupInstrProfClear>
    {
        #region Constructor

        internal ECSetInstrProfClear(ECGroupInstrProfClear pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region ECSettingSet Members

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection config = EGScheme.Factory.NewReportSection(ELInstrumentationProfileConfig.ClearInstrProfileSection);
            pReport.AddSubItem(config);
            // The section heading is always added; only its content depends on the view right,
            // either a table row or the access-denied text.
            if (EGPMUSecurity.CanView(ENSecurityItem.ClearInstrumentationProfile))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("","");
                config.AddSubItem(table);

                table.AddRow(ELInstrumentationProfileConfig.ClearInstrProfileSection, EGFwk.ToText(Group.IsIncluded));
            }
            else
                config.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentationProfileConfig.AccessDenied));
        }


        #endregion

        #region Properties

        /// <summary>
        /// Write-only; it writes straight into the group's data item, the same one registered in
        /// InitialiseDataItems.
        /// </summary>
        internal Byte ClearInstrProf { set { Group.ClearInstrProf.Value = value; } }

        #endregion


        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstrProfClear;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ClearInstrProf);
        }
    }
}
