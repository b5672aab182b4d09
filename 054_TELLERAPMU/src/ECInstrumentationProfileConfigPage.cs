/*
 * Backs the instrumentation profile configuration page of a scheme. InitGroups creates only the
 * groups whose types are requested and keeps each in a field, InitEditor builds the editor, and
 * PopulateEditor passes all four fields to that editor, so groups must be set up before the editor
 * is populated; any group not requested stays null and is passed as null. CompatibleGroups tells
 * which group types each meter family supports, and only Alpha adds the A1700 period group.
 * ImportFromV2 turns an older XML layout into database rows tied to a new page ID, and
 * DoDeletePage removes that page's rows from five tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    class ECInstrumentationProfileConfigPage : ECPage
    {
        #region Contructor

        public ECInstrumentationProfileConfigPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        #endregion

        #region ECPage Members 

        protected override void DoDeletePage(int pPageID)
        {
            // Each per-page table is cleared by matching its PageID column, with the filter text
            // built by joining the integer ID to the condition.
            DB.Delete("ChannelDefinition", "PageID = " + pPageID);
            DB.Delete("InstrProfChannelDefinition", "PageID = " + pPageID);
            DB.Delete("InstrProfPeriod", "PageID = " + pPageID);
            DB.Delete("InstrProfPeriodA1700", "PageID = " + pPageID);
            DB.Delete("InstrProfClear", "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
            (Editor as ECInstrumentationProfileConfigEditor).PopulateChannels(FInstrProfChannelDefinition);
            (Editor as ECInstrumentationProfileConfigEditor).PopulateInstrProfClear(FInstrProfClear);
            (Editor as ECInstrumentationProfileConfigEditor).PopulateInstrProfPeriod(FInstrProfPeriod);           
            (Editor as ECInstrumentationProfileConfigEditor).PopulateInstrProfPeriodA1700(FInstrProfPeriodA1700);
        }

        public override int ImportFromV2(XmlNode pNode)
        {
            // Stays -1 when no "instpro" child exists; with several such children, the ID of the
            // last one imported is returned.
            int pPageID = -1;

            foreach (XmlNode entry in pNode.ChildNodes)
            {
                // Names are compared in lower case, so "InstPro" or "INSTPRO" match too.
                if (entry.Name.ToLower() == "instpro")
                {
                    Dictionary<string, string> dict = EGScheme.Manager.GetNodeAttributes(entry);
                    // The page row is created first because every later import call needs its ID.
                    // Indexing the attribute dictionary throws KeyNotFoundException when an
                    // attribute such as "name" is absent.
                    pPageID = EDPage.ImportFromV2(DB, this.PageType, dict["name"]);
                    EDGroupInstrProfChannelDefinition.ImportFromV2(DB, pPageID, dict["defchk"].ToLower() == "true");
              
                    // Each "instsrcs" child becomes one channel definition row; other children are
                    // ignored.
                    foreach (XmlNode confNode in entry.ChildNodes)
                    {
                        if (confNode.Name.ToLower() == "instsrcs")
                        {
                            Dictionary<string, string> confDict = EGScheme.Manager.GetNodeAttributes(confNode);
                            byte pc = byte.Parse(confDict["pc"]);
                            // A pc of 3 is stored as 4, and every other value is kept as read.
                            if (pc == 3)
                                pc =4;
                            // channum is one-based in the XML but stored zero-based, so channum
                            // "1" becomes channel 0.
                            EDChannelDefinition.ImportFromV2(DB, pPageID, int.Parse(confDict["channum"]) - 1, byte.Parse(confDict["vc"]), pc, byte.Parse(confDict["sc"]));
                        }
                    }
                    // evtmask is read as bare hexadecimal, so "1F" gives 31. inperiod must fit a
                    // byte (0 to 255), or Byte.Parse throws OverflowException.
                    EDGroupInstrProfPeriodA1700.ImportFromV2(DB, pPageID, dict["intchk"].ToLower() == "true", Byte.Parse(dict["inperiod"]), dict["modecont"].ToLower() == "true", dict["modeevent"].ToLower() == "true", dict["modesnap"].ToLower() == "true", UInt32.Parse(dict["evtmask"], System.Globalization.NumberStyles.HexNumber));
                    EDGroupInstrProfClear.ImportFromV2(DB, pPageID, dict["clrchk"].ToLower() == "true");
                 }
            }
            return pPageID;
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Each group is built and added to Groups only if its type is in the list, so
            // PopulateEditor may receive nulls for the rest.
            if (pGroupTypes.Contains(ENPMUGroupType.InstrProfConfigChannelDefinition))
            {
                FInstrProfChannelDefinition = new ECGroupInstrProfChannelDefinition(DB, this);
                Groups.Add(FInstrProfChannelDefinition);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.InstrProfConfigClearProfile))
            {
                FInstrProfClear = new ECGroupInstrProfClear(DB, this);
                Groups.Add(FInstrProfClear);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.InstrProfConfigPeriodA1700))
            {
                FInstrProfPeriodA1700 = new ECGroupInstrProfConfigPeriodA1700(DB, this);
                Groups.Add(FInstrProfPeriodA1700);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.InstrProfConfigPeriod))
            {
                FInstrProfPeriod = new ECGroupInstrProfPeriod(DB, this);
                Groups.Add(FInstrProfPeriod);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECInstrumentationProfileConfigEditor(this, pParent);
        }

        #endregion

        #region ECChannelsPage Properties

        /// <summary>
        /// A new dictionary is built on every read. Families not listed here have no entry at all.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // Shared by three families; Alpha gets a new array with the A1700 period group
                // appended, so this array is not changed.
                ENPMUGroupType[] lGroups = { ENPMUGroupType.InstrProfConfigChannelDefinition, ENPMUGroupType.InstrProfConfigClearProfile, ENPMUGroupType.InstrProfConfigPeriod };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, lGroups },
                    { ENMeterFamily.A1160, lGroups },
                    { ENMeterFamily.Alpha, lGroups.Concat(new[] { ENPMUGroupType.InstrProfConfigPeriodA1700 }).ToArray() },
                    { ENMeterFamily.AMI, lGroups }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override int ListPosition
        {
            get { return 50000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            get { return EGSchemeManagerVersion.VERSION; }
        }

        #endregion

        #region Private Fields

        private ECGroupInstrProfChannelDefinition FInstrProfChannelDefinition;
        private ECGroupInstrProfClear FInstrProfClear;
        private ECGroupInstrProfPeriod FInstrProfPeriod;
        private ECGroupInstrProfConfigPeriodA1700 FInstrProfPeriodA1700;

        #endregion
    }
}
