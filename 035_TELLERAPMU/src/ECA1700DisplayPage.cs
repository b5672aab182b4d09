using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Xml;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    class ECA1700DisplayPage : ECPage
    {
        private ECGroupA1700Display FDisplay;
        /// <summary>
        /// Constructor
        /// </summary>
        public ECA1700DisplayPage(IEDBConnection pDB, IEPagePlugIn pPlugIn) :
            base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Delete the records associated with this page from DB
        /// </summary>
		protected override void DoDeletePage(int pPageID)
		{
			// Rows are matched by PageID only. pPageID is an int, so the filter text holds only
			// digits. The A1700Display row is removed last, after the item, sequence and message
			// rows of the same page.
			DB.Delete("DisplayItemA1700", "PageID = " + pPageID);
			DB.Delete("DisplaySequenceA1700", "PageID = " + pPageID);
			DB.Delete("A1700UserMessageText", "PageID = " + pPageID);
			DB.Delete("A1700Display", "PageID = " + pPageID);
		}

        /// <summary>
        /// Populate the editor with the loaded configuration
        /// </summary>
        protected override void PopulateEditor()
        {
            (this.Editor as ECA1700DisplayEditor).PopulateA1700Display(FDisplay);
        }

        /// <summary>
        /// Import from V2 scheme
        /// </summary>
        /// <returns>Import result</returns>
        public override int ImportFromV2(System.Xml.XmlNode pNode, XmlNode pReferenceData)
        {
            return EGTariff.Manager.ImportFromV2A1700Display(DB, PageType, pNode, pReferenceData, new EDGroupA1700Display());
        }

        /// <summary>
        /// Initialise groups
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Without A1700Display in the list, FDisplay stays null and MakeNew skips both group
            // steps.
            if (pGroupTypes.Contains(ENPMUGroupType.A1700Display))
            {
                // The same group instance is held in FDisplay and added to Groups, so the page's
                // group handling and the editor both see it.
                FDisplay = new ECGroupA1700Display(DB, this);
                this.Groups.Add(FDisplay);
            }
        }

        /// <summary>
        /// Initialise the page editor
        /// </summary>
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            this.Editor = new ECA1700DisplayEditor(this, pParent);
        }

        /// <summary>
        /// Initialise a new page
        /// </summary>
        public override void MakeNew()
        {            
            // The group is reset before base.MakeNew and takes meter data only after it.
            // UpdateEditor runs last, so the editor shows the finished state.
            if (FDisplay != null)
            {
                FDisplay.MakeNew();
            }
            base.MakeNew();
            if (FDisplay != null)
            {
                FDisplay.UpdateMeterData();
            }
            this.UpdateEditor();                    
        }

        /// <summary>
        /// Return the page category
        /// </summary>
        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        /// <summary>
        /// Return the page tree list position
        /// </summary>
        public override int ListPosition
        {
            get { return 25000; }
        }

        /// <summary>
        /// Return the page mode
        /// </summary>
        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        /// <summary>
        /// A1700 meters (the Alpha family) show the page with its one display group.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get { return new Dictionary<ENMeterFamily, ENPMUGroupType[]> { { ENMeterFamily.Alpha, new[] { ENPMUGroupType.A1700Display } } }; }
        }

        /// <summary>
        /// Return the Scheme Manager version of this page
        /// </summary>
        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }
    }
}
