/*
 * Holds seven boolean meter display indicator settings for one page and moves them between a
 * database record and two settings sets. InitialiseDataItems creates each item through the scheme
 * factory with its default and registers it in DataItems. The constructor passes the
 * "CommunicationIndicator" name to the base and adds an extended set, then a single-item set; both
 * sets work on these same item objects. DoReadDataRecord and DoWriteDataRecord map only the
 * CommunicationIndicator column, so the record round trip covers one of the seven items.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupCommunicationIndicator : ECPMUGroup
    {
        #region Private fields
        /// <summary>
        /// These fields are null until InitialiseDataItems assigns them. The read and write
        /// overrides dereference FCommunicationIndicator, so the items must be initialised before
        /// any record is read or written.
        /// </summary>
        private IEPMUItem<bool> FCommunicationIndicator;
        private IEPMUItem<bool> FWANIndicator;
        private IEPMUItem<bool> FHANIndicator;
        private IEPMUItem<bool> FEOBIndicator;
        private IEPMUItem<bool> FContactorIndicator;
        private IEPMUItem<bool> FReserved1;
        private IEPMUItem<bool> FReserved2;
        #endregion

        #region Private constant data
        private const bool DEF_COMMUNICATION_INDICATOR = false;
        /// <summary>
        /// The communication indicator defaults off. The WAN, HAN, EOB and contactor items default
        /// on, and both reserved items default off.
        /// </summary>
        private const bool DEF_WAN_INDICATOR = true;
        private const bool DEF_HAN_INDICATOR = true;
        private const bool DEF_EOB_INDICATOR = true;
        private const bool DEF_CONTACTOR_INDICATOR = true;
        private const bool DEF_RESERVED = false;
        #endregion

        #region Constructors
        public ECGroupCommunicationIndicator(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "CommunicationIndicator", pPage)
        {
            // Both sets receive this group, so a change made through either set's properties lands
            // on the same item object.
            Sets.Add(new ECSetCommunicationIndicatorAMI(this));
            Sets.Add(new ECSetCommunicationIndicator(this));
        }
        #endregion

        #region ECPMUGroup implementation
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Loads the stored column into the item, passing DEF_COMMUNICATION_INDICATOR as the
            // default argument to the mapping call.
            FCommunicationIndicator.Load(Mapping.GetValue<bool>(pRecord, EDGroupCommunicationIndicator.COMMUNICATION_INDICATOR, DEF_COMMUNICATION_INDICATOR));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes the item's current Value back under the same column name used for reading, so
            // the two methods stay symmetric.
            Mapping.SetValue(pRecord, EDGroupCommunicationIndicator.COMMUNICATION_INDICATOR, FCommunicationIndicator.Value);
        }

        /// <summary>
        /// Creates each item with the same default used by the read path and adds it to DataItems
        /// in declaration order: communication indicator, WAN, HAN, EOB, contactor, then the two
        /// reserved items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FCommunicationIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.CommunicationIndicator, DEF_COMMUNICATION_INDICATOR);
            DataItems.Add(FCommunicationIndicator);
            FWANIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.WANIcon, DEF_WAN_INDICATOR);
            DataItems.Add(FWANIndicator);
            FHANIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.HANIcon, DEF_HAN_INDICATOR);
            DataItems.Add(FHANIndicator);
            FEOBIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.EOBIcon, DEF_EOB_INDICATOR);
            DataItems.Add(FEOBIndicator);
            FContactorIndicator = EGScheme.Factory.NewDataItem(ENPMUItemType.ContactorIcon, DEF_CONTACTOR_INDICATOR);
            DataItems.Add(FContactorIndicator);
            FReserved1 = EGScheme.Factory.NewDataItem(ENPMUItemType.Reserved1Icon, DEF_RESERVED);
            DataItems.Add(FReserved1);
            FReserved2 = EGScheme.Factory.NewDataItem(ENPMUItemType.Reserved2Icon, DEF_RESERVED);
            DataItems.Add(FReserved2);
        }
        #endregion

        #region Public properties
        public IEPMUItem<bool> CommunicationIndicator
        {
            get { return FCommunicationIndicator; }
        }

        public IEPMUItem<bool> WANIndicator
        {
            get { return FWANIndicator; }
        }

        public IEPMUItem<bool> HANIndicator
        {
            get { return FHANIndicator; }
        }

        public IEPMUItem<bool> EOBIndicator
        {
            get { return FEOBIndicator; }
        }

        public IEPMUItem<bool> ContactorIndicator
        {
            get { return FContactorIndicator; }
        }

        public IEPMUItem<bool> Reserved1
        {
            get { return FReserved1; }
        }

        public IEPMUItem<bool> Reserved2
        {
            get { return FReserved2; }
        }
        #endregion
    }
}
