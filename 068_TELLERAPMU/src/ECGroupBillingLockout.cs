/*
 * Holds a page's billing lockout settings as two byte items, a lockout minutes value and a lockout
 * type value, and copies them to and from the BillingLockout table row. Two set views are
 * registered on construction, a plain one and an AMI one. Both read and write these same item
 * objects, so a change made through one is seen by the other. The items are created in
 * InitialiseDataItems, which has to run before any record is loaded or saved through them.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupBillingLockout : ECPMUGroup
    {
        private IEPMUItem<byte> FBillingLockoutMinutes;   //BillingResetLockOut -> BillingLockoutMinutes 0 - BillingLockoutType=Disabled, 255 - BillingLockoutType=EndOfDay
        private IEPMUItem<byte> FBillingLockoutType;      // BillingResetStatus -> BillingLockoutType
        /// <summary>
        /// Both defaults are 0, so a new group starts at type 0 and minutes 0, which both set views
        /// report as Disabled.
        /// </summary>
        private const byte DEF_BILLING_LOCKOUT_MINUTES = 0;
        private const byte DEF_BILLING_LOCKOUT_TYPE = 0;

        public ECGroupBillingLockout(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupBillingLockout.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetBillingLockout(this));
            Sets.Add(new ECSetBillingLockoutAMI(this));
        }

        protected override void InitialiseDataItems()
        {
            // The type item is created first and the minutes item second, so the group's DataItems
            // list runs type, then minutes.
            FBillingLockoutType = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.BillingResetStatus, DEF_BILLING_LOCKOUT_TYPE);
            DataItems.Add(FBillingLockoutType);

            FBillingLockoutMinutes = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.BillingResetLockOut, DEF_BILLING_LOCKOUT_MINUTES);
            DataItems.Add(FBillingLockoutMinutes);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each column is read with its default constant as the fallback given to
            // Mapping.GetValue, then loaded into the item that InitialiseDataItems created.
            FBillingLockoutMinutes.Load(Mapping.GetValue<byte>(pRecord, EDGroupBillingLockout.BILLING_LOCKOUT_MINUTES, DEF_BILLING_LOCKOUT_MINUTES));
            FBillingLockoutType.Load(Mapping.GetValue<byte>(pRecord, EDGroupBillingLockout.BILLING_LOCKOUT_TYPE, DEF_BILLING_LOCKOUT_TYPE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes the current item values back to the same two columns that DoReadDataRecord
            // reads.
            Mapping.SetValue(pRecord, EDGroupBillingLockout.BILLING_LOCKOUT_TYPE, FBillingLockoutType.Value);
            Mapping.SetValue(pRecord, EDGroupBillingLockout.BILLING_LOCKOUT_MINUTES, FBillingLockoutMinutes.Value);
        }

        /// <summary>
        /// Value of the BillingLockoutMinutes
        /// </summary>
        public IEPMUItem<byte> BillingLockoutMinutes
        {
            get
            {
                return FBillingLockoutMinutes;
            }
        }

        /// <summary>
        /// Value of the BillingLockoutType
        /// </summary>
        public IEPMUItem<byte> BillingLockoutType
        {
            get
            {
                return FBillingLockoutType;
            }
        }
    }
}
