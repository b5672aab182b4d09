/*
 * Holds the scroll mode display settings of one meter read page: a single OBIS code item plus a
 * fixed set of 40 capture object definitions, each exposing class, OBIS code, attribute and data
 * index items. InitFields creates the definition list and registers it as sub data.
 * InitialiseDataItems then fills that list and adds every item to DataItems. DoSubGet loads the
 * page's stored rows into those definitions, and UsedItems narrows the list to entries that have
 * an OBIS code.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>Contains the scroll mode display data for a single meter read page</summary>
    public class ECGroupScrollModeDisplay : ECPMUGroup
    {
        IECaptureObjectDefinitionList FItems;
        IEPMUItem<string> FOBISCode;
        readonly IETariffSSWGReadPage FPage;
        /// <summary>
        /// Number of definition slots created, indexed 0 to 39; every slot exists whether it is
        /// used or not.
        /// </summary>
        const int MAX_ITEMS = 40;
        const string DEF_OBIS_CODE = "";

        public ECGroupScrollModeDisplay(IEDBConnection pDB, IETariffSSWGReadPage pPage) : base(pDB, "ScrollModeDisplay", pPage)
        {
            FPage = pPage;
            Sets.Add(new ECSetScrollModeDisplay(this));
        }

        /// <summary>Gets the meter read capture object data for this group</summary>
        protected override void DoSubGet()
        {
            // Loads only rows of the DisplayScrollMode list type that belong to this page's ID.
            FItems.GetForPageAndListType(Page.ID, ENCaptureObjectListTypeSSWG.DisplayScrollMode);
        }

        protected override void InitFields()
        {
            base.InitFields();
            FItems = new ECCaptureObjectDefinitionList(DB);
            RegisterSubData(FItems);
        }

        protected override void InitialiseDataItems()
        {
            FOBISCode = EGScheme.Factory.NewDataItem(ENPMUItemType.ScrollModeDisplayObisCode, DEF_OBIS_CODE);
            DataItems.Add(FOBISCode);
            // Cleared first so a repeated call does not append a second set of 40 definitions;
            // FItems must already exist from InitFields or this throws.
            FItems.Clear();
            for (ushort Index = 0; Index < MAX_ITEMS; Index++)
            {
                var Item = new ECCaptureObjectDefinition(DB, this, ENCaptureObjectListTypeSSWG.DisplayScrollMode, Index, ENPMUItemType.SelectedDisplayItemClass, ENPMUItemType.SelectedDisplayItemObis, ENPMUItemType.SelectedDisplayItemAttribute, ENPMUItemType.SelectedDisplayItemIndex);
                FItems.Add(Item);
                DataItems.Add(Item.ClassItem);
                DataItems.Add(Item.OBISCodeItem);
                DataItems.Add(Item.AttributeItem);
                DataItems.Add(Item.DataIndexItem);
                Item.ClassItem.IsOptional = true;
                Item.OBISCodeItem.IsOptional = true;
                Item.AttributeItem.IsOptional = true;
                Item.DataIndexItem.IsOptional = true;
            }
        }

        /// <summary>Meter read capture object data for this group</summary>
        public IECaptureObjectDefinitionList Items
        {
            get { return FItems; }
        }

        public IEPMUItem<string> OBISCodeItem
        {
            get { return FOBISCode; }
        }

        public IETariffSSWGReadPage Page
        {
            get { return FPage; }
        }

        public List<IECaptureObjectDefinition> UsedItems
        {
            // Builds a new list on each get, keeping only definitions whose OBIS code value is
            // non-empty.
            get { return FItems.Where(Item => Item.OBISCodeItem.Value != "").ToList(); }
        }
    }
}
