/*
 * Holds the IrDA dial test settings for a page: two booleans that round-trip with the
 * IrDADialTestMode table, and a Checksum708 byte. The items are created in InitialiseDataItems and
 * then dereferenced by DoReadDataRecord and DoWriteDataRecord, so those need it to have run first.
 * ECSetIrDADialTestMode, added in the constructor, combines the two flags into one mode value.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Dial Test Mode Group
    public class ECGroupIrDADialTestMode : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<bool> FDialTestDisable;
        private IEPMUItem<bool> FExtendedDialTest;
        /// <summary>
        /// The table has no column for this item, and neither record method loads or saves it.
        /// </summary>
        private IEPMUItem<byte> FChecksum708;

        // Constants
        private const bool DEF_DIAL_TEST_DISABLE = true;
        /// <summary>
        /// With these defaults the set reports the mode as Disabled, because it checks the disable
        /// flag first.
        /// </summary>
        private const bool DEF_EXTENDED_DIAL_TEST = false;
        private const byte DEF_CHECKSUM_708 = 0;
        #endregion

        #region Public Interface

        #region Constructors

        public ECGroupIrDADialTestMode(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupIrDADialTestMode.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetIrDADialTestMode(this));
        }

        #endregion

        #region Properties

        public IEPMUItem<bool> DialTestDisable
        {
            get { return FDialTestDisable; }
        }

        public IEPMUItem<bool> ExtendedDialTest
        {
            get { return FExtendedDialTest; }
        }

        public IEPMUItem<byte> Checksum708
        {
            get { return FChecksum708; }
        }

        #endregion

        #endregion

        #region Internal Implementation
        
        protected override void InitialiseDataItems()
        {
            FDialTestDisable = EGScheme.Factory.NewDataItem(ENPMUItemType.DialTestDisable, DEF_DIAL_TEST_DISABLE);
            DataItems.Add(FDialTestDisable);
            FExtendedDialTest = EGScheme.Factory.NewDataItem(ENPMUItemType.ExtendedDialTest, DEF_EXTENDED_DIAL_TEST);
            DataItems.Add(FExtendedDialTest);
            FChecksum708 = EGScheme.Factory.NewDataItem(ENPMUItemType.Checksum708, DEF_CHECKSUM_708);
            DataItems.Add(FChecksum708);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each default constant is passed as the fallback for its column, matching the value
            // the item was created with.
            FDialTestDisable.Load(Mapping.GetValue(pRecord, EDGroupIrDADialTestMode.DIAL_TEST_DISABLE,
                                              DEF_DIAL_TEST_DISABLE));
            FExtendedDialTest.Load(Mapping.GetValue(pRecord, EDGroupIrDADialTestMode.EXTENDED_DIAL_TEST,
                                              DEF_EXTENDED_DIAL_TEST));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupIrDADialTestMode.DIAL_TEST_DISABLE, FDialTestDisable.Value);
            // Only the two flag columns are written; Checksum708 has no column to go to.
            Mapping.SetValue(pRecord, EDGroupIrDADialTestMode.EXTENDED_DIAL_TEST, FExtendedDialTest.Value);
        }
        #endregion
    }
}
