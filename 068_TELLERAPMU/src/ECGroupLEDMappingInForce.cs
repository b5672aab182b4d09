/*
 * Holds the LED mapping state for a page: a stored boolean, a reserved byte and an assert item.
 * Only LEDMappingInForce round-trips with the LEDMappingInForce table through DoReadDataRecord and
 * DoWriteDataRecord. The reserved byte and the assert item are built here but have no column.
 * ECSetLEDMappingInForce, added in the constructor, is given this group.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    public class ECGroupLEDMappingInForce : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<bool> FLEDMappingInForce;
        private IEPMUItem<byte> FLEDModeConfigReserved;

        /// <summary>
        /// Built in InitialiseAssertItems and kept in AssertItems, apart from the DataItems list
        /// that holds the other two items.
        /// </summary>
        private IEPMUAssertItem<bool> FLEDMappingEnabled;
         // Constants
        private const bool DEF_LED_MAPPING_IN_FORCE = false;
        private const byte DEF_LED_MODE_CONFIG_RESERVED = 0;
        private const bool DEF_LED_MAPPING_ENABLED = true;
        #endregion

        #region Public Interface

        #region Constructors

        public ECGroupLEDMappingInForce(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupLEDMappingInForce.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetLEDMappingInForce(this));
        }

        #endregion

        #region Properties

        public IEPMUItem<bool> LEDMappingInForce
        {
            get { return FLEDMappingInForce; }
        }

        public IEPMUItem<byte> LEDModeConfigReserved
        {
            get { return FLEDModeConfigReserved; }
        }

        public IEPMUAssertItem<bool> LEDMappingEnabled
        {
            get { return FLEDMappingEnabled; }
        }
        #endregion

        #endregion

        #region Internal Implementation
        protected override void InitialiseAssertItems()
        {
            // The expected value is true, and the third argument names the
            // LEDMappingEnabledAssertionFailure text for a failed assertion.
            FLEDMappingEnabled = EGScheme.Factory.NewAssertDataItem(ENPMUItemType.LEDMappingEnabled, DEF_LED_MAPPING_ENABLED, ELMeterUIOptions.LEDMappingEnabledAssertionFailure);
            AssertItems.Add(FLEDMappingEnabled);
        }

        protected override void InitialiseDataItems()
        {
            FLEDMappingInForce = EGScheme.Factory.NewDataItem(ENPMUItemType.LEDMappingInForce, DEF_LED_MAPPING_IN_FORCE);
            DataItems.Add(FLEDMappingInForce);
            // Added to DataItems with its default of 0, but no record method reads or writes it.
            FLEDModeConfigReserved = EGScheme.Factory.NewDataItem(ENPMUItemType.LEDModeConfigReserved, DEF_LED_MODE_CONFIG_RESERVED);
            DataItems.Add(FLEDModeConfigReserved);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The false default is the fallback passed for the single column this group stores.
            FLEDMappingInForce.Load(Mapping.GetValue(pRecord, EDGroupLEDMappingInForce.LED_MAPPING_IN_FORCE,
                                              DEF_LED_MAPPING_IN_FORCE));

        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupLEDMappingInForce.LED_MAPPING_IN_FORCE, FLEDMappingInForce.Value);
        }
        #endregion
    }
}
