/*
 * Keeps one boolean meter error display override for a page. It loads the value from, and saves it
 * to, the "MeterError" column of a database record, and exposes it through a single meter error
 * set that shares this group's item.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupDisplayOverrides : ECPMUGroup
    {
        #region Private fields
        private IEPMUItem<bool> FMeterError;
        #endregion

        #region Private constant data
        private const bool DEF_METER_ERROR = false;
        #endregion

        #region Constructors
        public ECGroupDisplayOverrides(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "DisplayOverrides", pPage)
        {
            Sets.Add(new ECSetMeterError(this));
        }
        #endregion

        #region ECPMUGroup implementation
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The literal column name here must match the one in DoWriteDataRecord; changing only
            // one breaks the round trip.
            FMeterError.Load(Mapping.GetValue<bool>(pRecord, "MeterError", DEF_METER_ERROR));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "MeterError", FMeterError.Value);
        }

        protected override void InitialiseDataItems()
        {
            // FMeterError must be assigned here before either record method runs, because both
            // dereference it.
            FMeterError = EGScheme.Factory.NewDataItem(ENPMUItemType.MeterErrorDisplay, DEF_METER_ERROR);
            DataItems.Add(FMeterError);
        }
        #endregion

        #region Public functions
        public IEPMUItem<bool> MeterError
        {
            get { return FMeterError; }
        }
        #endregion
    }
}
