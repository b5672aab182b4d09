/*
 * Scheme page for Alpha meters that holds one instrumentation-events header group and five event
 * groups, created in InitGroups and handed to the editor in the order header, events, end. It
 * imports legacy V2 XML by creating a page record and then writing header and event rows through
 * the data-layer ImportFromV2 calls. Deleting a page removes its rows from both tables. Whether
 * the page is included depends only on the event groups, never on the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECInstrumentationEventsPage : ECPage
    {

        # region Private Attributes

        private ECGroupInstrumentationEventsHeader FInstrumentationEventsHeader;
        /// <summary>
        /// Filled by InitGroups in position order 0 to 4 and left empty when event groups are not
        /// requested; PopulateEditor needs InitGroups to have run first.
        /// </summary>
        private List<ECGroupInstrumentationEvent> FInstrumentationEvents; // fixed number: 5
        private const int MAX_EVENTS = 5;

        #endregion Private Attributes

        # region Constructors

        public ECInstrumentationEventsPage(IEDBConnection pDB, IEPagePlugIn pPlugIn) :
            base(pDB, pPlugIn)
        { }

        #endregion Constructors

        #region Overriden Properties

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.InstrumentationEventsHeader, ENPMUGroupType.InstrumentationEvent } }
                };
            }
        }

        public override Boolean IsIncluded
        {
            // The header alone never makes the page included; at least one included event group is
            // required. The setter applies the value to the whole Groups collection, header
            // included.
            get { return Groups.Any(pGroup => !(pGroup is ECGroupInstrumentationEventsHeader) && pGroup.IsIncluded); }
            set { Groups.IsIncluded = value; }
        }

        public override Int32 ListPosition
        {
            get { return 42000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override UInt32 SchemeManagerVersion
        {
            get { return 51; }
        }

        #endregion Overriden Properties

        #region Overriden Methods

        protected override void DoDeletePage(Int32 pPageID)
        {
            // Both tables are cleared by PageID, which is built into the filter text.
            DB.Delete("InstrumentationEventsHeader", "PageID = " + pPageID);
            DB.Delete("InstrumentationEventConfig", "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
            (Editor as ECInstrumentationEventEditor).PopulateInstrumentationHeader(FInstrumentationEventsHeader);
            // Relies on InitEditor having set an ECInstrumentationEventEditor and on InitGroups
            // having set both fields.
            foreach (ECGroupInstrumentationEvent lGroup in FInstrumentationEvents)
                (Editor as ECInstrumentationEventEditor).PopulateInstrumentationEvent(lGroup);
            (Editor as ECInstrumentationEventEditor).PopulateInstrumentationEnd();
        }
        
        public override Int32 ImportFromV2(XmlNode pNode)
        {
            // Stays -1 if no instevt child exists; with several instevt nodes, the last page ID is
            // returned, while each node's events attach to that node's own page.
            Int32 lDefPageID = -1;
            foreach (XmlNode lChildNode in pNode.ChildNodes)
            {
                if (lChildNode.Name.ToLower() == "instevt")
                {
                    Dictionary<String, String> lPageNodeAttributes = EGScheme.Manager.GetNodeAttributes(lChildNode);
                    lDefPageID = EDPage.ImportFromV2(DB, PageType, lPageNodeAttributes["name"]);
                    EDGroupInstrumentationEventsHeader.ImportFromV2(DB, lDefPageID, lPageNodeAttributes["defchk"].ToLower() == "true");

                    foreach (XmlNode lGroupNode in lChildNode.ChildNodes)
                    {
                        if (lGroupNode.Name.ToLower() == "instevts")
                        {
                            Dictionary<String, String> lGroupNodeAttributes = EGScheme.Manager.GetNodeAttributes(lGroupNode);
                            // val packs several inputs. Its low four bits are passed as a byte,
                            // bit 0x10 as a flag, and "whole value is not 0x0f" as the first flag.
                            // For example, 0x13 gives 3, true and true, while 0x0f gives 15, false
                            // and false.
                            Byte lValue = Byte.Parse(lGroupNodeAttributes["val"]);
                            Single lUpperBor = Single.Parse(lGroupNodeAttributes["upperbor"], System.Globalization.CultureInfo.InvariantCulture);
                            // The border is parsed first, so the attribute must be present and
                            // numeric even when inactive; it is then replaced by 1e30, or by -1e30
                            // for the lower border.
                            if (lGroupNodeAttributes["upbact"].ToLower() != "true")
                                lUpperBor = 1e30f;
                            Single lLowerBor = Single.Parse(lGroupNodeAttributes["lowerbor"], System.Globalization.CultureInfo.InvariantCulture);
                            if (lGroupNodeAttributes["lobact"].ToLower() != "true")
                                lLowerBor = -1e30f;
                            EDGroupInstrumentationEvent.ImportFromV2(DB, lDefPageID, lValue != 0x0f, Byte.Parse(lGroupNodeAttributes["ctr"]), (Byte)(lValue & 0x0f), ((lValue & 0x10) > 0),
                                lUpperBor, lLowerBor, Byte.Parse(lGroupNodeAttributes["sett"]), Byte.Parse(lGroupNodeAttributes["resett"]));
                        }
                    }
                }
            }
            return lDefPageID;
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.InstrumentationEventsHeader))
            {
                FInstrumentationEventsHeader = new ECGroupInstrumentationEventsHeader(DB, this);
                Groups.Add(FInstrumentationEventsHeader);
            }
            FInstrumentationEvents = new List<ECGroupInstrumentationEvent>();
            if (pGroupTypes.Contains(ENPMUGroupType.InstrumentationEvent))
            {
                // Positions 0 to 4, each group added both to the typed list and to the base Groups
                // collection.
                for (Byte lPos = 0; lPos < MAX_EVENTS; lPos++)
                {
                    ECGroupInstrumentationEvent lGroup = new ECGroupInstrumentationEvent(DB, this, lPos);
                    FInstrumentationEvents.Add(lGroup);
                    Groups.Add(lGroup);
                }
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
        {
            // The meter family is not used; one editor type serves every family.
            base.Editor = new ECInstrumentationEventEditor(this, pParent);
        }

        #endregion Overriden Methods

    }
}
