/*
 * Manages a meter identifiers scheme page through its lifecycle: creating up to five identifier
 * groups, wiring them to an editor, importing from V2 XML and deleting the page's stored rows.
 * InitGroups must run before PopulateEditor, and InitEditor must set the editor first, since
 * PopulateEditor passes the group fields straight to that editor. Groups whose type was not
 * requested leave their field null, and that null is still passed on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECMeterIdentifiersPage : ECPage
    {
        
        /// <summary>
        /// Set only by InitGroups; each is also added to Groups, so the field and the list hold the
        /// same instance.
        /// </summary>
        private ECGroupMeterSchemeID FMeterSchemeIDGroup;
        private ECGroupNamePlateSerialNumber FNamePlateSerialNumberGroup;
        private ECGroupManufacturingSerialNumber FManufacturingSerialNumberGroup;
        private ECGroupConfigurationNumber FConfigurationNumberGroup;
        private ECGroupOutstationNumber FOutstationNumberGroup;
        
        // Methods 
        public ECMeterIdentifiersPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Removes the page's rows from each of the five group tables, one table per group type;
        /// for page 42 each filter reads "PageID = 42".
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {

            DB.Delete("MeterSchemeID", "PageID = " + pPageID);
            DB.Delete("NamePlateSerialNumber", "PageID = " + pPageID);
            DB.Delete("ManufacturingSerialNumber", "PageID = " + pPageID);
            DB.Delete("ConfigurationNumber", "PageID = " + pPageID);
            DB.Delete("OutstationNumber", "PageID = " + pPageID);
        }
        
        /// <summary>
        /// The as-cast yields null if Editor is not an ECMeterIdentifiersEditor, so each call then
        /// throws NullReferenceException; Editor must come from InitEditor.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECMeterIdentifiersEditor).PopulateMeterSchemeIDGroup(FMeterSchemeIDGroup);
            (Editor as ECMeterIdentifiersEditor).PopulateNamePlateSerialNumberGroup(FNamePlateSerialNumberGroup);
            (Editor as ECMeterIdentifiersEditor).PopulateManufacturingSerialNumberGroup(FManufacturingSerialNumberGroup);
            (Editor as ECMeterIdentifiersEditor).PopulateConfigurationNumberGroup(FConfigurationNumberGroup);
            (Editor as ECMeterIdentifiersEditor).PopulateOutstationNumberGroup(FOutstationNumberGroup);
        }
        
        /// <summary>
        /// Returns -1 when no child is named "meterid" (matched case-insensitively); with several
        /// such children, a page is created for each and the last page ID is returned.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode)
        {
            int oPageID = -1;
            foreach(XmlNode lNode in pNode.ChildNodes) {
                if(lNode.Name.ToLower() == "meterid") {
                    // The Dictionary indexer throws KeyNotFoundException if any of the attributes
                    // read below is absent.
                    Dictionary<string,string> lAttribs = EGScheme.Manager.GetNodeAttributes(lNode);
                    oPageID = EDPage.ImportFromV2(DB,PageType,lAttribs["name"]);
                    // A flag is true only when its attribute lowercases to "true", so "True"
                    // counts but "1" or "yes" gives false. Only the scheme ID, outstation number
                    // and nameplate serial number groups are imported here.
                    EDGroupMeterSchemeID.ImportFromV2(DB,oPageID,lAttribs["schidcheck"].ToLower() == "true",lAttribs["schemeid"]);
                    EDGroupOutstationNumber.ImportFromV2(DB,oPageID,lAttribs["outstcheck"].ToLower() == "true",lAttribs["outstn"]);
                    EDGroupNamePlateSerialNumber.ImportFromV2(DB,oPageID,lAttribs["sercheck"].ToLower() == "true",lAttribs["serialnum"]);
                }
            }
            return oPageID;
        }
        
        /// <summary>
        /// Checks each of the five group types in a fixed order, so Groups keeps that order
        /// whatever the order of pGroupTypes; duplicates in the list add nothing extra.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.MeterSchemeID)) {
                FMeterSchemeIDGroup = new ECGroupMeterSchemeID(DB,(IEPage)this);
                Groups.Add(FMeterSchemeIDGroup);
            }
            
            if (pGroupTypes.Contains(ENPMUGroupType.NamePlateSerialNumber)) {
                FNamePlateSerialNumberGroup = new ECGroupNamePlateSerialNumber(DB,(IEPage)this);
                Groups.Add(FNamePlateSerialNumberGroup);
            }
            
            if (pGroupTypes.Contains(ENPMUGroupType.ManufacturingSerialNumber)) {
                FManufacturingSerialNumberGroup = new ECGroupManufacturingSerialNumber(DB,(IEPage)this);
                Groups.Add(FManufacturingSerialNumberGroup);
            }
            
            if (pGroupTypes.Contains(ENPMUGroupType.ConfigurationNumber)) {
                FConfigurationNumberGroup = new ECGroupConfigurationNumber(DB,(IEPage)this);
                Groups.Add(FConfigurationNumberGroup);
            }
            
            if (pGroupTypes.Contains(ENPMUGroupType.OutstationNumber)) {
                FOutstationNumberGroup = new ECGroupOutstationNumber(DB,(IEPage)this);
                Groups.Add(FOutstationNumberGroup);
            }
        }
        
        /// <summary>
        /// pFamily is not used; every family gets the same editor.
        /// </summary>
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECMeterIdentifiersEditor(this,pParent);
        }
        
        /// <summary>
        /// Builds a new dictionary on every read, but all six families share one array instance, so
        /// changing that array changes every entry.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                ENPMUGroupType[] lGroups = { ENPMUGroupType.MeterSchemeID, ENPMUGroupType.NamePlateSerialNumber, ENPMUGroupType.ManufacturingSerialNumber,
                    ENPMUGroupType.ConfigurationNumber, ENPMUGroupType.OutstationNumber };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, lGroups },
                    { ENMeterFamily.A10XCIrDA, lGroups },
                    { ENMeterFamily.A112040, lGroups },
                    { ENMeterFamily.A1160, lGroups },
                    { ENMeterFamily.Alpha, lGroups },
                    { ENMeterFamily.AMI, lGroups }
                };
            }
        }

        public override uint SchemeManagerVersion
        {
            get {
                return EGSchemeManagerVersion.VERSION;
            }
        }
        
        public override int ListPosition
        {
            get {
                return 4000;
            }
        }

		public override ENPageCategory Category
		{
			get {
				return ENPageCategory.SchemePage;
			}
		}
        
        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

    }

}
