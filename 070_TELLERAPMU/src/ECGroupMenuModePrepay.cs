/*
 * Models a prepay menu-mode display selection as an OBIS code item plus 512 prepay restriction
 * item slots. Each slot adds an optional id item to the group's data items. InitFields creates and
 * registers the list, InitialiseDataItems fills it, and DoSubGet loads the saved selections for
 * the page's ID. The constructor keeps the page and adds an ECSetMenuModePrepay.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupMenuModePrepay : ECPMUGroup
    {
        #region Constants

        /// <summary>
        /// All 512 slots are built during initialisation, regardless of how many selections are
        /// saved.
        /// </summary>
        private const int MAX_ITEMS = 512;
        private const string DEF_OBIS_CODE = "";

        #endregion //Constants

        #region Constructors
        public ECGroupMenuModePrepay(IEDBConnection pDB, IETariffSSWGReadPage pPage) :
            base(pDB, EDGroupMenuModePrepay.TABLE_NAME, pPage)
        {
            FPage = pPage;
            Sets.Add(new ECSetMenuModePrepay(this));
        }
        #endregion //Constructors

        #region Private Fields
        private IESelectedRestrictionItemPrepayList FItemsPP;
        private IEPMUItem<string> FOBISCode;
        private readonly IETariffSSWGReadPage FPage;
        #endregion //Private FieldsS

        #region ESComplexMMI

        protected override void DoSubGet()
        {
            FItemsPP.GetForPage(Page.ID);
        }
        #endregion //ESComplexMMI

        #region ECPMUGroup Implementation
        protected override void InitFields()
        {
            base.InitFields();

            // Created here so that InitialiseDataItems and DoSubGet always find a list to work on.
            FItemsPP = new ECSelectedRestrictionItemPrepayList(DB);
            RegisterSubData(FItemsPP);
        }

        protected override void InitialiseDataItems()
        {
            FOBISCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.MenuModePrepay, DEF_OBIS_CODE);
            DataItems.Add(FOBISCode);

            // Clearing before the loop keeps the count at 512 if initialisation is repeated.
            FItemsPP.Clear();
            for (int i = 0; i < MAX_ITEMS; i++)
            {
                IESelectedRestrictionItemPrepay item = new ECSelectedRestrictionItemPrepay(DB, this, i);
                FItemsPP.Add(item);
                DataItems.Add(item.IdItem);
                // Optional, so empty slots can be left without an id.
                item.IdItem.IsOptional = true;
            }
        }
        #endregion //ECPMUGroup Implementation

        #region Public Properties

        public IESelectedRestrictionItemPrepayList Items
        {
            get
            {
                return FItemsPP;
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
