/*
 * Scroll-mode display selection made of one OBIS code item plus a list of 40 capture-object
 * definitions of the DisplayScrollMode list type. Each definition adds four optional items (class,
 * OBIS code, attribute and data index), so the group holds 161 data items. InitFields creates and
 * registers the list, InitialiseDataItems fills it, and DoSubGet loads the saved entries for the
 * page ID and list type. UsedItems returns only the definitions whose OBIS code is non-empty.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupScrollModeDisplayEC : ECPMUGroup
    {
        #region Private Fields
        private const int MAX_ITEMS = 40;
        private const string DEF_OBIS_CODE = "";
        private IECaptureObjectDefinitionList FItems;
        private IEPMUItem<string> FOBISCode;
        private readonly IETariffSSWGReadPage FPage;

        #endregion //Private Fields

        #region Constructors
        public ECGroupScrollModeDisplayEC(IEDBConnection pDB, IETariffSSWGReadPage pPage) :
            base(pDB, EDGroupScrollModeDisplayEC.TABLE_NAME, pPage)
        {
            FPage = pPage;

            Sets.Add(new ECSetScrollModeDisplayEC(this));
        }
        #endregion //Constructors

        #region ECPMUGroup Implementation

        /// <summary>
        /// Passes the same list type that InitialiseDataItems uses when building each definition.
        /// </summary>
        protected override void DoSubGet()
        {
            FItems.GetForPageAndListType(Page.ID, ENCaptureObjectListTypeSSWG.DisplayScrollMode);
        }

        protected override void InitFields()
        {
            base.InitFields();

            // Must be created before InitialiseDataItems, which clears and refills this list.
            FItems = new ECCaptureObjectDefinitionList(DB);
            RegisterSubData(FItems);
        }

        protected override void InitialiseDataItems()
        {
            FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.SelectedDisplayItemList, DEF_OBIS_CODE);
            DataItems.Add(FOBISCode);

            FItems.Clear();
            // i runs from 0 to 39 as a ushort and is passed to each definition alongside the list
            // type.
            for (ushort i = 0; i < MAX_ITEMS; i++)
            {
                IECaptureObjectDefinition item = new ECCaptureObjectDefinition(DB, this, ENCaptureObjectListTypeSSWG.DisplayScrollMode, i,
                    ENPMUItemType.SelectedDisplayItemClass, ENPMUItemType.SelectedDisplayItemObis, ENPMUItemType.SelectedDisplayItemAttribute, 
                    ENPMUItemType.SelectedDisplayItemIndex);
                FItems.Add(item);
                DataItems.Add(item.ClassItem);
                DataItems.Add(item.OBISCodeItem);
                DataItems.Add(item.AttributeItem);
                DataItems.Add(item.DataIndexItem);
                // All four parts are optional, so unused slots can remain without values.
                item.ClassItem.IsOptional = true;
                item.OBISCodeItem.IsOptional = true;
                item.AttributeItem.IsOptional = true;
                item.DataIndexItem.IsOptional = true;
            }
        }
        #endregion //ECPMUGroup Implementation

        #region Public Properties

        public IECaptureObjectDefinitionList Items
        {
            get
            {
                return FItems;
            }
        }

        public IEPMUItem<string> OBISCodeItem
        {
            get
            {
                return FOBISCode;
            }
        }

        public IETariffSSWGReadPage Page
        {
            get { return FPage; }
        }

        public List<IECaptureObjectDefinition> UsedItems
        {
            get
            {
                // Builds a new list on each call, keeping the slots whose OBIS code value is not
                // "". A slot counts as used once its OBIS code is set.
                return FItems.Where(pItem => pItem.OBISCodeItem.Value != "").ToList();
            }
        }
        #endregion //Public Properties
    }
}
