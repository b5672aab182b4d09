/*
 * Wraps one row of the DailyBillingTOURegisterAMI table as a single register-value item, keyed by
 * daily billing set and register index, with no source column. It also provides a list that loads
 * a page's rows. ReadDataRecord and WriteDataRecord move the key and value between the row and the
 * item, adding the owning page's ID on write. The list matches rows to items it already holds by
 * set and register index.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    // Object used to access (TOU) data stored in the DailyBillingTOURegisterAMI table.
    internal class ECDailyTOURegisterAMI : ECPersisted, IEDailyTOURegisterAMI
    {
        /// <summary>
        /// Used only in WriteDataRecord, where the PageID is taken from the group's page.
        /// </summary>
        private readonly ECPMUGroup FGroup;
        /// <summary>
        /// Not readonly, because ReadDataRecord replaces these with the row's values.
        /// </summary>
        private int FDailyBillingSetIndex;
        private int FRegisterIndex;
        private readonly IEPMUItem<ulong> FRegisterItem;
        private const ulong DEF_REGISTER = 0;

        public ECDailyTOURegisterAMI(IEDBConnection pDB, ECPMUGroup pGroup, int pDailyBillingSetIndex, int pRegisterIndex)
            : base(pDB, EDDailyTOURegisterAMI.TABLE_NAME)
        {
            FGroup = pGroup;
            FDailyBillingSetIndex = pDailyBillingSetIndex;
            FRegisterIndex = pRegisterIndex;
            // The item is keyed by set and register index, and DEF_REGISTER is also used as the
            // fallback for a missing value when reading.
            FRegisterItem = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.TOURegister, pDailyBillingSetIndex, pRegisterIndex, DEF_REGISTER);
            // Padding 'F' is applied only to sets after the first.
            if (pDailyBillingSetIndex > 0)
                FRegisterItem.PaddingChar = 'F';
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FRegisterItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // The register index is stored in the INDEX_NUMBER column. A missing index column
            // comes back as -1.
            ID = Mapping.GetValue<int>(pRecord, EDDailyTOURegisterAMI.TOU_REGISTER_ID, -1);
            FDailyBillingSetIndex = Mapping.GetValue<int>(pRecord, EDDailyTOURegisterAMI.DAILY_BILLING_SET_NUMBER, -1);
            FRegisterIndex = Mapping.GetValue<int>(pRecord, EDDailyTOURegisterAMI.INDEX_NUMBER, -1);
            FRegisterItem.Load(Mapping.GetValue<ulong>(pRecord, EDDailyTOURegisterAMI.REGISTER_VALUE, DEF_REGISTER));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDailyTOURegisterAMI.TOU_REGISTER_ID, ID);
            // PageID and both indices are written alongside the value so the row can be found per
            // page and matched by the list.
            Mapping.SetValue(pRecord, EDDailyTOURegisterAMI.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDDailyTOURegisterAMI.DAILY_BILLING_SET_NUMBER, FDailyBillingSetIndex);
            Mapping.SetValue(pRecord, EDDailyTOURegisterAMI.INDEX_NUMBER, FRegisterIndex);
            Mapping.SetValue(pRecord, EDDailyTOURegisterAMI.REGISTER_VALUE, FRegisterItem.Value);
        }

        /// <summary>
        /// Dividing as a double keeps the fraction: a raw 7001 gives 7.001, not 7.
        /// </summary>
        public double Register { get { return (double)FRegisterItem.Value / 1000; } }

        public int RegisterIndex { get { return FRegisterIndex; } }

        public int DailyBillingSetIndex { get { return FDailyBillingSetIndex; } }

        public IEPMUItem<ulong> RegisterItem { get { return FRegisterItem; } }
    }

    // Object used to get all TOU Registers of a page from the database.
    internal class ECDailyTOURegisterAMIList : ECPersistedList<IEDailyTOURegisterAMI>, IEDailyTOURegisterAMIList
    {
        public ECDailyTOURegisterAMIList(IEDBConnection pDB)
            : base(pDB, EDDailyTOURegisterAMI.TABLE_NAME)
        {
        }

        protected override IEDailyTOURegisterAMI GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the first loaded item whose set and register index equal the row's, or null
            // if none does.
            return this.FirstOrDefault(pItem => pItem.DailyBillingSetIndex == Mapping.GetValue<int>(pDataRow, EDDailyTOURegisterAMI.DAILY_BILLING_SET_NUMBER, -1) &&
                                                pItem.RegisterIndex == Mapping.GetValue<int>(pDataRow, EDDailyTOURegisterAMI.INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            // Loads only rows whose PageID equals pPageID.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDDailyTOURegisterAMI.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
