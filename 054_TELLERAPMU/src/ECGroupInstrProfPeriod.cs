/*
 * Defines the page group that holds the instrumentation profile period as one byte item, which is
 * loaded from and saved to the InstrumentationPeriod column of the group's table.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECGroupInstrProfPeriod : ECPMUGroup
    {
        //Instrumentation Profile Period
        private IEPMUItem<byte> FInstrumentationPeriod;

        /// <summary>
        /// This value is used both when the item is created and as the fallback when a row has no
        /// period, so a new or incomplete record reads 9.
        /// </summary>
        const byte DEF_PERIOD = 9;

        internal ECGroupInstrProfPeriod(
            IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupInstrProfPeriod.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetInstrProfPeriod(this));
        }

        protected override void InitialiseDataItems()
        {
            FInstrumentationPeriod = EGScheme.Factory.NewDataItem<byte>(
                ENPMUItemType.IP_Period, DEF_PERIOD);
            DataItems.Add(FInstrumentationPeriod);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FInstrumentationPeriod.Load(Mapping.GetValue<byte>(pRecord,
                EDGroupInstrProfPeriod.INSTRUMENTATION_PERIOD, DEF_PERIOD));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupInstrProfPeriod.INSTRUMENTATION_PERIOD, FInstrumentationPeriod.Value);
        }

        internal IEPMUItem<byte> InstrumentationPeriod { get { return FInstrumentationPeriod; } }
    }
}
