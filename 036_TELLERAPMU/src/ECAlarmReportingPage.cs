/*
 * Connects the alarm reporting group to the page framework. InitGroups creates the group only when
 * the scheme asks for the AlarmReporting type, InitEditor builds the editor, and PopulateEditor
 * passes the group, which may be null, to it. The page is offered only for the AMI family and sits
 * at position 45000 in the scheme page list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Alarm Reporting page: which AMI alarms and events the meter reports.
    /// </summary>
    internal class ECAlarmReportingPage : ECPage
    {
        /// <summary>
        /// Null unless InitGroups saw AlarmReporting; the editor then hides its panel.
        /// </summary>
        private ECGroupAlarmReporting FAlarmReporting;

        public ECAlarmReportingPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // Only the group table's rows carrying this page's ID are removed.
            DB.Delete(EDGroupAlarmReporting.TABLE_NAME, "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
            (Editor as ECAlarmReportingEditor).PopulateAlarmReporting(FAlarmReporting);
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.AlarmReporting))
            {
                FAlarmReporting = new ECGroupAlarmReporting(DB, this);
                Groups.Add(FAlarmReporting);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECAlarmReportingEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.AlarmReporting } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override int ListPosition
        {
            get { return 45000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            get { return EGSchemeManagerVersion.VERSION; }
        }
    }
}
