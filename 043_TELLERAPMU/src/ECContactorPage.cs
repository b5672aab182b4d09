/*
 * Manages a contactor scheme page that can hold a load-limiting group and an auto-disconnect
 * group. InitGroups creates each group only when its type is requested and adds it to the page's
 * Groups. InitEditor builds the contactor editor, and PopulateEditor hands both group fields to
 * it. CompatibleGroups lists both group types for the AMI family alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECContactorPage : ECPage
    {
        private ECGroupLoadLimiting FLoadLimiting;
        private ECGroupAutoDisconnect FAutoDisconnect;
        public ECContactorPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn) { }

        protected override void DoDeletePage(int pPageID)
        {
            // Both tables are cleared by the same page filter; for example, page 7 deletes rows
            // matching PageID = 7 in each.
            DB.Delete("LoadLimiting", "PageID = " + pPageID);
            DB.Delete("ContactorAutoDisconnect", "PageID = " + pPageID);
        }

        /// <summary>
        /// The cast needs InitEditor to have run first, and a group type not requested in
        /// InitGroups reaches the editor as null.
        /// </summary>
        protected override void PopulateEditor()
        {
            ((ECContactorEditor)Editor).PopulateLoadLimiting(FLoadLimiting);
            ((ECContactorEditor)Editor).PopulateAutoDisconnect(FAutoDisconnect);
        }

        /// <summary>
        /// Each type is checked once, so a duplicate in the list still creates only one group.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.LoadLimiting))
            {
                FLoadLimiting = new ECGroupLoadLimiting(DB, this);
                Groups.Add(FLoadLimiting);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.ContactorAutoDisconnect))
            {
                FAutoDisconnect = new ECGroupAutoDisconnect(DB, this);
                Groups.Add(FAutoDisconnect);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // The meter family is not used, so every family gets the same editor.
            Editor = new ECContactorEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on every read.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.LoadLimiting, ENPMUGroupType.ContactorAutoDisconnect } }
                };
            }
        }

        public override ENPageCategory Category 
        { 
            get { return ENPageCategory.SchemePage; } 
        }

        public override int ListPosition 
        { 
            get { return 32000; } 
        }

        public override ENPageMode PageMode 
        { 
            get { return ENPageMode.ReadWrite; } 
        }

        public override uint SchemeManagerVersion 
        { 
            get { return 51; } 
        }
    }
}
