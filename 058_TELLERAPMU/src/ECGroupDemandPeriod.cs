/*
 * Keeps one demand period byte and two reserved bytes for a page, each created as a PMU data item
 * with its own default. Three candidate sets are registered, and each one encodes the period as a
 * byte in its own way. The record methods here read and write only the DemandPeriod column. Once
 * the best set is known, a value still at the 255 default is replaced with a 30-minute period
 * through that set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupDemandPeriod : ECPMUGroup
    {
        private IEPMUItem<byte> FDemandPeriod;
        private IEPMUItem<byte> FDemandPeriodReserved1;
        private IEPMUItem<byte> FDemandPeriodReserved2;
        /// <summary>
        /// The default doubles as a marker: DoBestSetDetermined treats a value still equal to 255
        /// as not yet chosen.
        /// </summary>
        private const byte DEF_DEMAND_PERIOD = 255;
        private const byte DEF_DEMAND_RESERVED_1 = 0;
        private const byte DEF_DEMAND_RESERVED_2 = 0;

        /// <param name="pDB">The p DB.</param>
        /// <param name="pPage">The p group.</param>
        public ECGroupDemandPeriod(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "DemandPeriod", pPage)
        {
            // BestSet is later one of these sets, so the byte stored for a given period depends on
            // which set was picked.
            Sets.Add(new ECSetDemandPeriodA1140(this));
            Sets.Add(new ECSetDemandPeriodA103C(this));
            Sets.Add(new ECSetDemandPeriodAMI(this));
        }

        /// <summary>
        /// Does the best set determined.
        /// </summary>
        /// <param name="pMeterTypes">The p meter types.</param>
        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            // Only a demand period set at the 255 marker is touched, so a real loaded value is
            // never overwritten; a group left unset falls back to DP30 in the chosen set.
            if ((BestSet is ECSetDemandPeriod) && (DemandPeriod.Value == DEF_DEMAND_PERIOD))
            {
                (BestSet as ECSetDemandPeriod).DemandPeriod = ENDemandPeriod.DP30;
            }
        }

        /// <param name="pRecord"></param>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // A record with no usable value loads as 255, which then makes DoBestSetDetermined
            // apply DP30.
            FDemandPeriod.Load(Mapping.GetValue<byte>(pRecord, "DemandPeriod", DEF_DEMAND_PERIOD));
        }

        /// <param name="pRecord"></param>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Only DemandPeriod is written, matching the single extra column defined by
            // EDGroupDemandPeriod.
            Mapping.SetValue(pRecord, "DemandPeriod", FDemandPeriod.Value);
        }

        protected override void InitialiseDataItems()
        {
            FDemandPeriod = EGScheme.Factory.NewDataItem(ENPMUItemType.LOAD_PROFILE_DEMAND_PERIOD_1, DEF_DEMAND_PERIOD);
            DataItems.Add(FDemandPeriod);

            // The reserved items start at 0 and are never loaded from the record, so they keep
            // that value unless set elsewhere.
            FDemandPeriodReserved1 = EGScheme.Factory.NewDataItem(ENPMUItemType.DEMAND_PERIOD_RESERVED_1, DEF_DEMAND_RESERVED_1);
            DataItems.Add(FDemandPeriodReserved1);

            FDemandPeriodReserved2 = EGScheme.Factory.NewDataItem(ENPMUItemType.DEMAND_PERIOD_RESERVED_2 , DEF_DEMAND_RESERVED_2);
            DataItems.Add(FDemandPeriodReserved2);
        }

        /// <summary>
        /// Gets the demand period.
        /// </summary>
        /// <value>The demand period.</value>
        public IEPMUItem<byte> DemandPeriod
        {
            get
            {
                return FDemandPeriod;
            }
        }

        /// <summary>
        /// Gets the demand period reserved1.
        /// </summary>
        /// <value>The demand period reserved1.</value>
        public IEPMUItem<byte> DemandPeriodReserved1
        {
            get
            {
                return FDemandPeriodReserved1;
            }
        }

        /// <summary>
        /// Gets the demand period reserved2.
        /// </summary>
        /// <value>The demand period reserved2.</value>
        public IEPMUItem<byte> DemandPeriodReserved2
        {
            get
            {
                return FDemandPeriodReserved2;
            }
        }
    }
}
