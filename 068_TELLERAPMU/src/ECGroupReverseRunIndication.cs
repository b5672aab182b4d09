/*
 * Holds the reverse run indication settings for a page as three boolean items, two of which
 * round-trip with the ReverseRunIndication table. The constructor registers two sets over this one
 * group, an A1140 one and then an AMI one, and both receive the same instance. InitialiseDataItems
 * has to create the items before DoReadDataRecord or DoWriteDataRecord touch them.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Reverse Run Indication Group
    public class ECGroupReverseRunIndication : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<bool> FSystemReverseRunIndicator;
        private IEPMUItem<bool> FPerPhaseReverseRunIndicator;
        /// <summary>
        /// No column exists for this flag and both record methods skip it, so its value is neither
        /// stored in nor loaded from the table.
        /// </summary>
        private IEPMUItem<bool> FReverseRunSource;
        // Constants 
        private const bool DEF_SYSTEM_REVERSE_RUN_INDICATOR = false;
        private const bool DEF_PER_PHASE_REVERSE_RUN_INDICATOR = false;
        private const bool DEF_REVERSE_RUN_SOURCE = false;
        #endregion

        #region Public Interface

        #region Constructors

        public ECGroupReverseRunIndication(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupReverseRunIndication.TABLE_NAME, pPage)
        {
            // Both sets are built over this same group, so any item state they reach through it is
            // shared.
            Sets.Add(new ECSetReverseRunIndicationA1140(this));
            Sets.Add(new ECSetReverseRunIndicationAMI(this));
        }

        #endregion

        #region Properties

        public IEPMUItem<bool> SystemReverseRunIndicator
        {
            get { return FSystemReverseRunIndicator; }
        }

        public IEPMUItem<bool> PerPhaseReverseRunIndicator
        {
            get { return FPerPhaseReverseRunIndicator; }
        }

        public IEPMUItem<bool> ReverseRunSource
        {
            get { return FReverseRunSource; }
        }

        #endregion

        #endregion

        #region Internal Implementation
      
        /// <summary>
        /// Only the two indicator columns are read, each with its false default passed as the
        /// fallback.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FSystemReverseRunIndicator.Load(Mapping.GetValue(pRecord, EDGroupReverseRunIndication.SYSTEM_REVERSE_RUN_INDICATOR,
                                              DEF_SYSTEM_REVERSE_RUN_INDICATOR));
            FPerPhaseReverseRunIndicator.Load(Mapping.GetValue(pRecord, EDGroupReverseRunIndication.PER_PHASE_REVERSE_RUN_INDICATOR,
                                              DEF_PER_PHASE_REVERSE_RUN_INDICATOR));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // The write mirrors the read: two columns, with ReverseRunSource left out.
            Mapping.SetValue(pRecord, EDGroupReverseRunIndication.SYSTEM_REVERSE_RUN_INDICATOR, FSystemReverseRunIndicator.Value);      
            Mapping.SetValue(pRecord, EDGroupReverseRunIndication.PER_PHASE_REVERSE_RUN_INDICATOR, FPerPhaseReverseRunIndicator.Value);      
        }

        protected override void InitialiseDataItems()
        {
            FSystemReverseRunIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.SystemReverseRunIndicator, DEF_SYSTEM_REVERSE_RUN_INDICATOR);
            DataItems.Add(FSystemReverseRunIndicator);
            FPerPhaseReverseRunIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.PerPhaseReverseRunIndicator, DEF_PER_PHASE_REVERSE_RUN_INDICATOR);
            DataItems.Add(FPerPhaseReverseRunIndicator);
            // ReverseRunSource is still created and added to DataItems, with no column behind it.
            FReverseRunSource = EGScheme.Factory.NewDataItem(ENPMUItemType.ReverseRunSource, DEF_REVERSE_RUN_SOURCE);
            DataItems.Add(FReverseRunSource);
        }
        #endregion
    }
}
