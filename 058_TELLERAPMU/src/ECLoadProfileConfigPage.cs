/*
 * Groups load-profile settings for a page: demand period, recorded channels, event logging and
 * clearing. InitGroups creates only the groups whose types are in the given list and adds them to
 * Groups, and CompatibleGroups gives the group types each meter family may use. InitEditor must
 * run before PopulateEditor, which casts Editor and hands each group field to it, null where the
 * group was not created. DoDeletePage removes the page's rows from every group table, whether or
 * not that group was created for this page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Settings page for load profiling: demand period, recorded channels, event logging and
    /// clearing the profile. Groups are created only for the types passed to InitGroups, so any
    /// group field may stay null.
    /// </summary>
    internal class ECLoadProfileConfigPage : ECPage
    {
        /// <summary>
        /// Each field stays null unless InitGroups received its group type; PopulateEditor relies
        /// on that null to hide the panel.
        /// </summary>
        private ECGroupDemandPeriod FDemandPeriod;
        private ECGroupDemandPeriodA1700 FDemandPeriodA1700;
        private ECGroupLoadProfileChannels FLoadProfileChannels;
        private ECGroupLoadProfileChannelsA1700 FLoadProfileChannelsA1700;
        private ECGroupLPEvent FLPEvent;
        private ECGroupClearLoadProfile FClearLoadProfile;

        public ECLoadProfileConfigPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // Every table is cleared for the page, including those of groups this family never
            // uses, so a page's rows go wherever they are. The condition is built by joining the
            // integer page ID to the text.
            DB.Delete(EDGroupDemandPeriod.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDGroupDemandPeriodA1700.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDGroupLoadProfileChannels.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDGroupLoadProfileChannelsA1700.TABLE_NAME, "PageID = " + pPageID);
            // Channel rows live in their own table, apart from the channel group rows, and are
            // deleted with them.
            DB.Delete(EDLoadProfileChannel.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDGroupLPEvent.TABLE_NAME, "PageID = " + pPageID);
            DB.Delete(EDGroupClearLoadProfile.TABLE_NAME, "PageID = " + pPageID);
        }

        /// <summary>
        /// A group that was not created is passed to its Populate call as null, which hides its
        /// panel.
        /// </summary>
        protected override void PopulateEditor()
        {
            // The cast relies on InitEditor having created an ECLoadProfileConfigEditor.
            ECLoadProfileConfigEditor lEditor = (ECLoadProfileConfigEditor)Editor;
            lEditor.PopulateDemandPeriod(FDemandPeriod);
            lEditor.PopulateDemandPeriodA1700(FDemandPeriodA1700);
            lEditor.PopulateLoadProfileChannels(FLoadProfileChannels);
            lEditor.PopulateLoadProfileChannelsA1700(FLoadProfileChannelsA1700);
            lEditor.PopulateLPEvent(FLPEvent);
            lEditor.PopulateClearLoadProfile(FClearLoadProfile);
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Groups is filled in this fixed order, not in the order of pGroupTypes. Each type is
            // tested once, so a duplicate in the list creates no second group.
            if (pGroupTypes.Contains(ENPMUGroupType.DemandPeriod))
            {
                FDemandPeriod = new ECGroupDemandPeriod(DB, this);
                Groups.Add(FDemandPeriod);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.DemandPeriodA1700))
            {
                FDemandPeriodA1700 = new ECGroupDemandPeriodA1700(DB, this);
                Groups.Add(FDemandPeriodA1700);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.LoadProfileChannel))
            {
                FLoadProfileChannels = new ECGroupLoadProfileChannels(DB, this);
                Groups.Add(FLoadProfileChannels);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.LoadProfileChannelA1700))
            {
                FLoadProfileChannelsA1700 = new ECGroupLoadProfileChannelsA1700(DB, this);
                Groups.Add(FLoadProfileChannelsA1700);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.LoadProfileEventConfig))
            {
                FLPEvent = new ECGroupLPEvent(DB, this);
                Groups.Add(FLPEvent);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ClearLoadProfile))
            {
                FClearLoadProfile = new ECGroupClearLoadProfile(DB, this);
                Groups.Add(FClearLoadProfile);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // pFamily is not used; every family gets the same editor, and the null group fields
            // decide what it shows.
            Editor = new ECLoadProfileConfigEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A112040 and A1160 share this one array instance. A new dictionary is built on
                // every read.
                ENPMUGroupType[] lA1140 = { ENPMUGroupType.DemandPeriod, ENPMUGroupType.LoadProfileChannel, ENPMUGroupType.LoadProfileEventConfig, ENPMUGroupType.ClearLoadProfile };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.DemandPeriodA1700, ENPMUGroupType.LoadProfileChannelA1700, ENPMUGroupType.LoadProfileEventConfig, ENPMUGroupType.ClearLoadProfile } },
                    { ENMeterFamily.A112040, lA1140 },
                    { ENMeterFamily.A1160, lA1140 },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.DemandPeriod, ENPMUGroupType.LoadProfileChannel, ENPMUGroupType.ClearLoadProfile } },
                    { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.DemandPeriod } },
                    { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.DemandPeriod } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override int ListPosition
        {
            get { return 60000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            // Ties the page to the current EGSchemeManagerVersion.VERSION constant.
            get { return EGSchemeManagerVersion.VERSION; }
        }
    }
}
