/*
 * Stores one demand-control threshold for one rate of a group's page as a row in the
 * DemandThresholds table. The value is held in a UInt32 data item created with a default of 0, and
 * ReadDataRecord and WriteDataRecord map the ID, page, rate and threshold columns. Threshold
 * exposes the raw integer, and ThresholdInkW shows the same value divided by 1000.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDemandThreshold : ECPersisted, IEDemandThreshold
    {
        /// <summary>
        /// Used only to take the current page ID when the record is written.
        /// </summary>
        readonly ECPMUGroup FGroup;

        /// <summary>
        /// The rate number identifies this threshold within a page; ECDemandThresholdList matches
        /// loaded rows by it.
        /// </summary>
        int FRate = 0;

        public ECDemandThreshold(IEDBConnection pDB, ECPMUGroup pGroup, 
                            ENPMUItemType pDemandControlThresholdItemType, int pRate)
            : base(pDB, EDDemandThreshold.TABLE_NAME)
        {

            FGroup = pGroup;
            
            FRate = pRate;

            FDemandThreshold = EGScheme.Factory.NewDataItem<UInt32>(pDemandControlThresholdItemType, pRate, DEF_THRESHOLD);
        }

        private const UInt32 DEF_THRESHOLD = 0;


        protected override bool GetIsDirty()
        {
            // Dirty if the base says so or if the threshold item has changed.
            return (base.GetIsDirty() || FDemandThreshold.IsDirty);
        }
        
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDDemandThreshold.DEMAND_THRESHOLD_ID, -1);
            // The rate falls back to -1, and the threshold falls back to DEF_THRESHOLD, when the
            // mapping supplies no value.
            FRate = Mapping.GetValue<int>(pRecord, EDDemandThreshold.RATE_NUMBER, -1);
            FDemandThreshold.Load(Mapping.GetValue<UInt32>(pRecord, EDDemandThreshold.THRESHOLD, DEF_THRESHOLD));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDDemandThreshold.DEMAND_THRESHOLD_ID, ID);
            Mapping.SetValue(pRecord, EDDemandThreshold.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDDemandThreshold.RATE_NUMBER, FRate);
            Mapping.SetValue(pRecord, EDDemandThreshold.THRESHOLD, FDemandThreshold.Value);
        }

        /// <summary>
        /// Get and set the threshold value
        /// </summary>
        public UInt32 Threshold
        {
            get
            {
                return FDemandThreshold.Value;
            }
            set
            {
                FDemandThreshold.Value = value;
            }
        }

        /// <summary>
        /// Get and set the threshold value in kW
        /// </summary>
        public double ThresholdInkW 
        {
            get
            {
                // Dividing by 1000.0 keeps fractions; for example 1234 gives 1.234.
                return FDemandThreshold.Value / 1000.0;
            }
            set
            {
                // The cast truncates; for example 1.2345 kW becomes 1234.5, which is stored as
                // 1234.
                FDemandThreshold.Value = (UInt32)(value * 1000.0);
            }
        }

        /// <summary>
        /// The rate number
        /// </summary>
        public int RateNumber
        {
            get
            {
                return FRate;
            }
        }

        /// <summary>
        /// The underlying item
        /// </summary>
        public IEPMUItem<UInt32> ThresholdItem
        {
            get
            {
                // Returns the item itself, so callers can see HasValue or IsDirty and not just the
                // number.
                return FDemandThreshold;
            }
        }

        private readonly IEPMUItem<UInt32> FDemandThreshold;
    }       
}
