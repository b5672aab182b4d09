/*
 * Provides the scheme page that holds one A1120 tariff and display group. InitGroups creates that
 * group only when its group type is requested, InitEditor builds the editor, and PopulateEditor
 * then hands the group to the editor. The group field stays null until InitGroups has run, so
 * PopulateEditor and the TariffAndDisplay property depend on that order. DoDeletePage clears the
 * page's rows table by table, and ImportFromV2 hands the whole import to the shared tariff
 * manager.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1120 Tariff and Display page: the tariff and the automatic, manual and utility
    /// display sequences of an A1120 configuration scheme.
    /// </summary>
    public class ECA1120TariffAndDisplayPage : ECPage
    {
        /// <summary>
        /// Set only by InitGroups, and only when the A1120 tariff and display group type is in the
        /// requested list; null otherwise.
        /// </summary>
        private ECGroupA1120TariffAndDisplay FTariffAndDisplay;

        public ECA1120TariffAndDisplayPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // The sequence and tariff rows of the page go before its group row.
            DB.Delete(EDA1120DisplaySequenceItem.TABLE_NAME, "PageID = " + pPageID);
            // Every table is cleared with the same PageID filter, built from the integer page ID.
            DB.Delete("ChangeoverDate", "PageID = " + pPageID);
            DB.Delete("SwitchingTime", "PageID = " + pPageID);
            DB.Delete("ExclusionDate", "PageID = " + pPageID);
            DB.Delete("SeasonDefinition", "PageID = " + pPageID);
            DB.Delete("TOUSource", "PageID = " + pPageID);
            DB.Delete("MDSource", "PageID = " + pPageID);
            DB.Delete(EDGroupA1120TariffAndDisplay.TABLE_NAME, "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
            (Editor as ECA1120TariffAndDisplayEditor).PopulateA1120TariffAndDisplay(FTariffAndDisplay);
        }

        public override int ImportFromV2(System.Xml.XmlNode pNode, System.Xml.XmlNode pReferenceData)
        {
            // A new EDGroupA1120TariffAndDisplay instance is passed for the group table, and the
            // manager's return value is returned unchanged.
            return EGTariff.Manager.ImportFromV2(DB, PageType, pNode, pReferenceData, new EDGroupA1120TariffAndDisplay());
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Without this group type the page gets no group, FTariffAndDisplay stays null, and
            // PopulateEditor passes null to the editor.
            if (pGroupTypes.Contains(ENPMUGroupType.A1120TariffAndDisplay))
            {
                FTariffAndDisplay = new ECGroupA1120TariffAndDisplay(DB, this);
                Groups.Add(FTariffAndDisplay);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECA1120TariffAndDisplayEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            // A new dictionary is built on every read, and it lists only the A112040 family, with
            // the single A1120 tariff and display group type.
            get { return new Dictionary<ENMeterFamily, ENPMUGroupType[]> { { ENMeterFamily.A112040, new[] { ENPMUGroupType.A1120TariffAndDisplay } } }; }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override int ListPosition
        {
            get { return 10000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }

        public ECGroupA1120TariffAndDisplay TariffAndDisplay
        {
            get { return FTariffAndDisplay; }
        }
    }
}
