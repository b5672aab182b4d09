/*
 * Keeps the level 3 password as one string data item of a PMU group, loaded from and saved to the
 * Password column of the Level3Password table through the base class's Mapping. The constructor
 * registers the one set that exposes and reports the password. FPassword is created in
 * InitialiseDataItems, and both record overrides dereference it, so that override must have run
 * before a record is read or written.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The level 3 password written to the meter.
    /// </summary>
    public class ECGroupLevel3Password : ECPMUGroup
    {
        private IEPMUItem<string> FPassword;

        private const string DEF_PASSWORD = "";

        public ECGroupLevel3Password(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupLevel3Password.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetLevel3Password(this));
        }

        protected override void InitialiseDataItems()
        {
            FPassword = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.Level3Password, DEF_PASSWORD);
            DataItems.Add(FPassword);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // DEF_PASSWORD is the fallback given to GetValue, the same value the item is created
            // with.
            FPassword.Load(Mapping.GetValue<string>(pRecord, EDGroupLevel3Password.PASSWORD, DEF_PASSWORD));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupLevel3Password.PASSWORD, FPassword.Value);
        }

        public IEPMUItem<string> Password
        {
            get { return FPassword; }
        }
    }
}
