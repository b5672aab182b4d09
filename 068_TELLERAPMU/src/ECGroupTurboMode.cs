/*
 * Keeps the turbo mode enable flag for a page in the TurboModeEnable column of the TurboMode
 * table. The item is created with a default of false in InitialiseDataItems, loaded from the
 * record with that same default, and written back from its Value. The single registered set,
 * ECSetTurboModeA103C, changes it through the TurboModeEnable property.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupTurboMode : ECPMUGroup
    {
        private IEPMUItem<Boolean> FTurboModeEnable;

        private const Boolean DEF_TURBO_MODE_ENABLE = false;

        public ECGroupTurboMode(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupTurboMode.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetTurboModeA103C(this));
        }

        protected override void InitialiseDataItems()
        {
            // Creates the item before any record is read, because DoReadDataRecord calls Load on
            // this field.
            FTurboModeEnable = EGScheme.Factory.NewDataItem<Boolean>(ENPMUItemType.TurboMode_TurboModeEnable, ECGroupTurboMode.DEF_TURBO_MODE_ENABLE);
            DataItems.Add(FTurboModeEnable);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FTurboModeEnable.Load(base.Mapping.GetValue<Boolean>(pRecord, EDGroupTurboMode.TURBO_MODE_ENABLE, DEF_TURBO_MODE_ENABLE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, EDGroupTurboMode.TURBO_MODE_ENABLE, this.FTurboModeEnable.Value);
        }

        public IEPMUItem<Boolean> TurboModeEnable
        {
            get { return FTurboModeEnable; }
        }
    }
}
