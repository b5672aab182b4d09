/*
 * Keeps one boolean end-of-billing setting for a page. It reads and writes the setting through the
 * EndOfBilling column defined in EDGroupEndOfBilling, and exposes it through a single set built on
 * this group.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupEndOfBilling : ECPMUGroup
    {
        #region Private fields
        private IEPMUItem<bool> FEndOfBilling;
        #endregion

        #region Private constant data
        private const bool DEF_END_OF_BILLING = false;
        #endregion

        #region Constructors
        public ECGroupEndOfBilling(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "EndOfBilling", pPage)
        {
            Sets.Add(new ECSetEndOfBilling(this));
        }
        #endregion

        #region ECPMUGroup implementation
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Uses the table definition's column constant with DEF_END_OF_BILLING as the default
            // argument, so the read path and the definition share one name.
            FEndOfBilling.Load(Mapping.GetValue<bool>(pRecord, EDGroupEndOfBilling.END_OF_BILLING, DEF_END_OF_BILLING));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupEndOfBilling.END_OF_BILLING, FEndOfBilling.Value);
        }

        protected override void InitialiseDataItems()
        {
            // FEndOfBilling must be assigned here before the record methods or the set's property
            // dereference it.
            FEndOfBilling = EGScheme.Factory.NewDataItem(ENPMUItemType.EndOfBilling, DEF_END_OF_BILLING);
            DataItems.Add(FEndOfBilling);
        }
        #endregion

        #region Public functions
        public IEPMUItem<bool> EndOfBilling
        {
            get { return FEndOfBilling; }
        }
        #endregion
    }
}
