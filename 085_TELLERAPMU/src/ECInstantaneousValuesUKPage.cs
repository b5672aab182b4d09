/*
 * Builds a read page for the AS300PSSWG and AS300PIC families with a live-link header group, an
 * instantaneous-values group and an editor that shows them. InitGroups creates only the groups the
 * caller lists. InitEditor places a new editor on the given parent control. PopulateEditor then
 * hands both groups to that editor. Both init calls must come first, because PopulateEditor casts
 * Editor and reads the fields. Deleting a page removes its rows by page ID from two tables.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read page of a UK single-phase meter's instantaneous values: the live-link header and one
    /// row of readings, shown with their phasor diagram.
    /// </summary>
    internal class ECInstantaneousValuesUKPage : ECPage
    {
        private ECGroupLiveLinkHeaderUK FLiveLinkHeader;
        private ECGroupInstantaneousValuesUK FInstantaneousValues;

        public ECInstantaneousValuesUKPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // Both tables use the same PageID filter, built from an int.
            DB.Delete(EDGroupInstantaneousValuesUK.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDInstantaneousValuesAS300_UK.TABLE_NAME, "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
            // If InitEditor has not run, Editor is null and the next call throws. Any editor of
            // another type makes the cast throw.
            ECInstantaneousValuesUKEditor lEditor = (ECInstantaneousValuesUKEditor)Editor;
            // A group that InitGroups did not create reaches the editor as null.
            lEditor.PopulateLiveLinkHeader(FLiveLinkHeader);
            lEditor.PopulateInstantaneousValues(FInstantaneousValues);
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Each group is created only when its type is listed. For example, a list with only
            // Instrumentation leaves FLiveLinkHeader null.
            if (pGroupTypes.Contains(ENPMUGroupType.LiveLinkHeader))
            {
                FLiveLinkHeader = new ECGroupLiveLinkHeaderUK(DB, this);
                Groups.Add(FLiveLinkHeader);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.Instrumentation))
            {
                FInstantaneousValues = new ECGroupInstantaneousValuesUK(DB, this);
                Groups.Add(FInstantaneousValues);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // Each call replaces Editor with a new editor on pParent.
            Editor = new ECInstantaneousValuesUKEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // Both families share this one array, so they are always offered the same two
                // group types.
                ENPMUGroupType[] lGroups = { ENPMUGroupType.LiveLinkHeader, ENPMUGroupType.Instrumentation };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.AS300PSSWG, lGroups }, { ENMeterFamily.AS300PIC, lGroups }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.RegisterValues; }
        }

        public override int ListPosition
        {
            get { return 7008; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion
        {
            // The value comes from the shared constant, so it changes whenever that constant
            // changes.
            get { return EGSchemeManagerVersion.VERSION; }
        }
    }
}
