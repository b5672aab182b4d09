using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECDeferredSetupPage : ECPage
    {
        private ECGroupDeferredSetup FDeferredSetupGroup;

        #region Constructor

        public ECDeferredSetupPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        #endregion

        #region ECPage Overrides

        protected override void DoDeletePage(Int32 pPageID)
        {
            // Removes this page's rows from the DeferredSetup table, keyed by page ID.
            DB.Delete("DeferredSetup", "PageID=" + pPageID);
        }

        protected override void PopulateEditor()
        {
            (Editor as ECDeferredSetupEditor).PopulateDeferredSetup(FDeferredSetupGroup);
        }

        /// <summary>
        /// This method is a virtual method to allow derived classes to take the XML code written for
        /// the version 2 scheme editor and convert it to this version of scheme editor information.
        /// The XmlNode is the node which were this page was defined.
        /// </summary>
        /// <param name="pNode">
        /// XmlNode -> This node is the node inside the element tag where the page is defined
        /// </param>
        public override Int32 ImportFromV2(XmlNode pNode)
        {
            // Stays -1 when no dtsetup child exists. With several, the last imported page ID is
            // returned.
            Int32 vPageID = -1;
            foreach (XmlNode vChild in pNode.ChildNodes)
            {
                // The element name is matched without regard to case.
                if (vChild.Name.ToLower() == "dtsetup")
                {
                    Dictionary<string, string> vAttributes = EGScheme.Manager.GetNodeAttributes(vChild);
                    // Each key read here must exist, or the dictionary indexer throws
                    // KeyNotFoundException.
                    vPageID = EDPage.ImportFromV2(DB, PageType, vAttributes["name"]);
                    // The date attribute is a number parsed with double.Parse in the invariant
                    // culture, then converted by ConvertDelphi1ToDateTime.
                    DateTime vChangeOver = ConvertDelphi1ToDateTime(double.Parse(vAttributes["date"], System.Globalization.CultureInfo.InvariantCulture));
                    // A one-off action date. Only year through minute are copied, so seconds are
                    // dropped.
                    IE32BitActionDate vActionDate = EGMeterType.Factory.New32BitActionDate(ENActionDateRepeatInterval.Absolute);
                    vActionDate.Year = (UInt16)vChangeOver.Year;
                    vActionDate.Month = (Byte)vChangeOver.Month;
                    vActionDate.Day = (Byte)vChangeOver.Day;
                    vActionDate.Hour = (Byte)vChangeOver.Hour;
                    vActionDate.Minute = (Byte)vChangeOver.Minute;
                    // OptionFlag2 carries the change-over enable and OptionFlag1 the billing
                    // reset. Any value other than "true", in any case, gives false.
                    vActionDate.OptionFlag2 = vAttributes["dtenable"].ToLower() == "true";
                    vActionDate.OptionFlag1 = vAttributes["dobilling"].ToLower() == "true";
                    EDGroupDeferredSetup.ImportFromV2(DB, vPageID, vAttributes["dodate"].ToLower() == "true", vActionDate);
                }
            }
            return vPageID;
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // The group is created only when requested. Otherwise it stays null and the editor
            // hides its panel.
            if (pGroupTypes.Contains(ENPMUGroupType.DeferredSetup))
            {
                FDeferredSetupGroup = new ECGroupDeferredSetup(DB, this);
                Groups.Add(FDeferredSetupGroup);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
Editor = new ECDeferredSetupEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                ENPMUGroupType[] lGroups = { ENPMUGroupType.DeferredSetup };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, lGroups },
                    { ENMeterFamily.A1160, lGroups },
                    { ENMeterFamily.AMI, lGroups }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override Int32 ListPosition
        {
            get { return 15000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        /// <summary>
        /// Must be incremented if the way the DeferredSetupConfigPageData is written as XQueryML in 
        /// SchemePMUManager.cs module, DoGetClassDataForScheme method
        /// </summary>
        public override UInt32 SchemeManagerVersion
        {
            get { return 51; }
        }

        #endregion
    }
}
