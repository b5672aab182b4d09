/*
 * Builds a read-only page for AS300Spain meters. InitGroups creates only the live-link header and
 * instantaneous-value groups whose types the caller lists, so either field can stay null. The page
 * has no editor: InitEditor sets Editor to null and PopulateEditor does nothing. Deleting a page
 * removes its rows by page ID from two tables.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read page of the meter's instantaneous values: the live-link header and one row of
    /// readings. It has no editor; its values are shown in the scheme's report.
    /// </summary>
    internal class ECInstantaneousValuesPage : ECPage
    {
        private ECGroupLiveLinkHeader FLiveLinkHeader;
        private ECGroupInstantaneousValuesAS300Spain FInstantaneousValues;

        public ECInstantaneousValuesPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // Rows are removed from both tables using the same PageID filter. The filter is built
            // from an int, so its text holds only a number.
            DB.Delete(EDGroupInstantaneousValuesAS300Spain.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDInstantaneousValuesAS300Spain.TABLE_NAME, "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // A group type missing from the list leaves its field null. For example, a list with
            // only LiveLinkHeader yields a single group.
            if (pGroupTypes.Contains(ENPMUGroupType.LiveLinkHeader))
            {
                FLiveLinkHeader = new ECGroupLiveLinkHeader(DB, this);
                Groups.Add(FLiveLinkHeader);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.Instrumentation))
            {
                FInstantaneousValues = new ECGroupInstantaneousValuesAS300Spain(DB, this);
                Groups.Add(FInstantaneousValues);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // Editor is cleared rather than left as it was, so no earlier editor stays attached to
            // this page.
            Editor = null;
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on each read. Only the AS300Spain family is listed,
                // and it is given both group types.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.AS300Spain, new[] { ENPMUGroupType.LiveLinkHeader, ENPMUGroupType.Instrumentation } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.RegisterValues; }
        }

        public override int ListPosition
        {
            get { return 5004; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }
    }
}
