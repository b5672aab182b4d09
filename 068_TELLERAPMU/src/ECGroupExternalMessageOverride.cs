/*
 * Keeps a single external message override flag for a page in a boolean Override column. The item
 * is created with a default of false, loaded from the record with that same default, and written
 * back from its Value. ECSetExternalMessageOverride reads and changes the flag through the
 * Override property.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupExternalMessageOverride : ECPMUGroup
    {
        private IEPMUItem<bool> FOverride;

        private const bool DEF_OVERRIDE = false;

        public ECGroupExternalMessageOverride(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupExternalMessageOverride.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetExternalMessageOverride(this));
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Depends on InitialiseDataItems having assigned FOverride first; before that the
            // field is null.
            FOverride.Load(base.Mapping.GetValue<bool>(pRecord, EDGroupExternalMessageOverride.OVERRIDE, DEF_OVERRIDE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, EDGroupExternalMessageOverride.OVERRIDE, this.FOverride.Value);
        }

        protected override void InitialiseDataItems()
        {
            FOverride = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ExternalOverride_OverRide, DEF_OVERRIDE);
            this.DataItems.Add(FOverride);
        }

        public IEPMUItem<bool> Override
        {
            get { return FOverride; }
        }
    }
}
