/*
 * Models a menu-mode display selection as an OBIS code item plus a fixed list of 512 restriction
 * item slots, each contributing an optional id item to the group's data items. InitFields creates
 * the list and registers it as sub data. InitialiseDataItems fills the list, and DoSubGet loads
 * the saved selections for the owning page's ID. The constructor keeps the page and adds an
 * ECSetMenuModeEC.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupMenuModeEC : ECPMUGroup
    {
        #region Constants

        /// <summary>
        /// A fixed number of slots; all 512 are created up front, whether or not a selection exists
        /// for them.
        /// </summary>
        private const int MAX_ITEMS = 512;
        private const string DEF_OBIS_CODE = "";

        #endregion //Constants

        #region Constructors
        public ECGroupMenuModeEC(IEDBConnection pDB, IETariffSSWGReadPage pPage) :
            base(pDB, EDGroupMenuModeEC.TABLE_NAME, pPage)
        {
            FPage = pPage;
            Sets.Add(new ECSetMenuModeEC(this));
        }
        #endregion //Constructors

        #region Private Fields

        private IESelectedRestrictionItemList FItems;
        private IEPMUItem<string> FOBISCode;
        private readonly IETariffSSWGReadPage FPage;
        #endregion //Private FieldsS

        #region ESComplexMMI Implementation

        protected override void DoSubGet()
        {
            FItems.GetForPage(Page.ID);
        }
        #endregion //ESComplexMMI Implementation

        #region ECPMUGroup Implementation
        protected override void InitFields()
        {
            base.InitFields();

            // The list must exist before InitialiseDataItems runs, since that method clears and
            // refills it.
            FItems = new ECSelectedRestrictionItemList(DB);
            RegisterSubData(FItems);
        }

        protected override void InitialiseDataItems()
        {
            FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.MenuModeEC, DEF_OBIS_CODE);
            DataItems.Add(FOBISCode);

            // Clearing first keeps the list at exactly 512 slots if initialisation runs again.
            FItems.Clear();
            for (int i = 0; i < MAX_ITEMS; i++)
            {
                IESelectedRestrictionItem item = new ECSelectedRestrictionItem(DB, this, i);
                FItems.Add(item);
                DataItems.Add(item.IdItem);
                // Each id item is marked optional so that unused slots can stay without a value.
                item.IdItem.IsOptional = true;
            }
        }
        #endregion //ECPMUGroup Implementation

        #region Public Properties

        public IESelectedRestrictionItemList Items
        {
            get
            {
                return FItems;
            }
        }

        public IEPMUItem<string> OBISCode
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
        #endregion //Public Properties
    }
}
