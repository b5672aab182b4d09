/*
 * Keeps one byte setting that is read from and written to the "ScrollModeCycle" column, with 5 as
 * the default. On read, a stored 0 is replaced by 1, so the item is never 0 right after
 * DoReadDataRecord. Writes store whatever the item holds.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupScrollModeCycleSSWG : ECPMUGroup
    {
        #region Members

        // Properties sub-records
        private IEPMUItem<byte> FScrollModeCycle;

        // Default values
        private const byte DEF_SCROLL_MODE_CYCLE = 5;

        #endregion

        #region Construction

        /// <summary>
        /// Passes "ScrollModeCycleTable" to the base and registers one set.
        /// </summary>
        public ECGroupScrollModeCycleSSWG(IEDBConnection pDB, IEPage pPage) : base(pDB, "ScrollModeCycleTable", pPage)
        {
            // Add the sets
            Sets.Add(new ECSetScrollModeCycleSSWG(this));
        }

        #endregion

        #region Base Class Overrides

        protected override void InitialiseDataItems()
        {
            // Created without an instance number, unlike the tariff items, and starting at the
            // default 5.
            FScrollModeCycle = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PassiveScrollModeCycle, DEF_SCROLL_MODE_CYCLE);
            DataItems.Add(FScrollModeCycle);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FScrollModeCycle.Load(Mapping.GetValue<byte>(pRecord, "ScrollModeCycle", DEF_SCROLL_MODE_CYCLE));
            // Example: a stored 0 loads as 0 and is set to 1 here, while a stored 3 stays 3. The
            // replacement goes through the Value setter instead of Load.
            if (FScrollModeCycle.Value == 0)
            {
                FScrollModeCycle.Value = 1;
            }
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // The zero check runs only on read, so a 0 set in memory is written as 0.
            Mapping.SetValue(pRecord, "ScrollModeCycle", FScrollModeCycle.Value);
        }
        #endregion

        #region Public Interface

        public IEPMUItem<byte> ScrollModeCycleItem
        {
            get { return FScrollModeCycle; } 
        }

        #endregion
    }
}
