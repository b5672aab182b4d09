/*
 * Holds the five settings of a block tariff configuration as PMU data items: start time, period,
 * period scalar, period unit, and a ushort stored as the block threshold mask. Subclasses choose
 * the item types through the abstract properties, so the same fields and record layout serve
 * different item sets. InitialiseDataItems creates the items with defaults. DoReadDataRecord loads
 * them from a BlockTariffConfigurationAM110RGasMirror record, and DoWriteDataRecord writes them
 * back. The start time is an object whose own fields can change, so each instance placed in
 * FStartTime gets StartDateTimeItem_OnChanged attached to mark the item dirty.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupBlockTariffConfigurationAM110RGasMirrorBase : ECPMUGroup
    {
        #region Constants

        /// <summary>
        /// Defaults are used both when the items are created and as the fallback values when
        /// reading: period 1, scalar 0, unit 2 and mask 0.
        /// </summary>
        private const uint DEF_PERIOD = 1;
        private const byte DEF_PERIOD_SCALAR = 0;
        private const byte DEF_PERIOD_UNIT = 2;
        private const ushort DEF_THRESHOLD_MASK = 0;

        #endregion //Constants

        public ECGroupBlockTariffConfigurationAM110RGasMirrorBase(IEDBConnection pDB, IEPage pPage) :
            base(pDB, EDGroupBlockTariffConfigurationAM110RGasMirror.TABLE_NAME, pPage)
        {
        }

        #region Private Fields

        private IEPMUItem<IEDLMSDateTime> FStartTime;
        private IEPMUItem<uint> FPeriod;
        private IEPMUItem<byte> FPeriodScalar;
        private IEPMUItem<byte> FPeriodUnit;
        private IEPMUItem<ushort> FResolvingPeriod;

        #endregion //Private Fields

        #region Properties

        /// <summary>
        /// Each concrete group returns the item types for its own variant, and InitialiseDataItems
        /// reads them to create the items.
        /// </summary>
        protected abstract ENPMUItemType StartTimeItemType { get; }
        protected abstract ENPMUItemType PeriodItemType { get; }
        protected abstract ENPMUItemType PeriodScalarItemType { get; }
        protected abstract ENPMUItemType PeriodUnitItemType { get; }
        protected abstract ENPMUItemType ResolvingPeriodType { get; }

        #endregion //Properties

        #region Private Methods
        /// <summary>
        /// Midnight on 1 January of the current year. It serves as the initial start time and,
        /// through its DLMSData, as the fallback string when reading.
        /// </summary>
        private IEDLMSDateTime GetDefaultDLMSDateTime()
        {
            IEDLMSDateTime dateTime = EGCommsCommon.NewDLMSDateTime();
            dateTime.Time.Hour = 0;
            dateTime.Time.Minute = 0;
            dateTime.Time.Second = 0;
            dateTime.Time.Hundredths = 0;
            dateTime.Date.Year = (ushort)DateTime.Now.Year;
            dateTime.Date.Month = 1;
            dateTime.Date.DayOfMonth = 1;
            return dateTime;
        }

        #endregion //Private Methods

        #region ECPMUGroup Implementation

        protected override void InitialiseDataItems()
        {
            IEDLMSDateTime dlmsDate = GetDefaultDLMSDateTime();
            dlmsDate.OnChanged += StartDateTimeItem_OnChanged;
            // The handler is attached before the date goes into the item, so later edits to its
            // date or time fields mark the item dirty.
            FStartTime = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(StartTimeItemType, 1, dlmsDate);
            DataItems.Add(FStartTime);
            FPeriod = EGScheme.Factory.NewDataItem<uint>(PeriodItemType, 1, DEF_PERIOD);
            DataItems.Add(FPeriod);
            FPeriodScalar = EGScheme.Factory.NewDataItem<byte>(PeriodScalarItemType, 1, DEF_PERIOD_SCALAR);
            DataItems.Add(FPeriodScalar);
            FPeriodUnit = EGScheme.Factory.NewDataItem<byte>(PeriodUnitItemType, 1, DEF_PERIOD_UNIT);
            DataItems.Add(FPeriodUnit);
            FResolvingPeriod = EGScheme.Factory.NewDataItem<ushort>(ResolvingPeriodType, 1, DEF_THRESHOLD_MASK);
            DataItems.Add(FResolvingPeriod);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {            
            // A fresh date object is built for each read and wired to the handler, so the object
            // passed to Load also reports its changes.
            IEDLMSDateTime dlmsDate = EGCommsCommon.NewDLMSDateTime();
            dlmsDate.DLMSData = Mapping.GetValue<string>(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.START_TIME, GetDefaultDLMSDateTime().DLMSData);
            dlmsDate.OnChanged += StartDateTimeItem_OnChanged;
            FStartTime.Load(dlmsDate);
            
            FPeriod.Load(Mapping.GetValue<uint>(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.PERIOD, DEF_PERIOD));
            FPeriodUnit.Load(Mapping.GetValue<byte>(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.PERIOD_UNIT, DEF_PERIOD_UNIT));
            FResolvingPeriod.Load(Mapping.GetValue<ushort>(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.BLOCK_THRESHOLD_MASK, DEF_THRESHOLD_MASK));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // The start time is stored as its DLMSData string, the same form DoReadDataRecord
            // assigns back into a new date object.
            Mapping.SetValue(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.START_TIME, FStartTime.Value.DLMSData);
            Mapping.SetValue(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.PERIOD, FPeriod.Value);
            Mapping.SetValue(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.PERIOD_UNIT, FPeriodUnit.Value);
            Mapping.SetValue(pRecord, EDGroupBlockTariffConfigurationAM110RGasMirror.BLOCK_THRESHOLD_MASK, FResolvingPeriod.Value);
        }
    
        #endregion //ECPMUGroup Implementation

        #region Public Properties

        public IEPMUItem<IEDLMSDateTime> StartTimeItem
        {
            get { return FStartTime; }
        }

        public IEPMUItem<uint> PeriodItem
        {
            get { return FPeriod; }
        }

        public IEPMUItem<byte> PeriodScalarItem
        {
            get { return FPeriodScalar; }
        }

        public IEPMUItem<byte> PeriodUnitItem
        {
            get { return FPeriodUnit; }
        }

        /// <summary>
        /// Unlike the other properties, this one has a setter. Setting it replaces the field but
        /// not the entry already added to DataItems.
        /// </summary>
        public IEPMUItem<ushort> ResolvingPeriod
        {
            get { return FResolvingPeriod; }
            set { FResolvingPeriod = value; }
        }

        #endregion //Public Properties

        #region EspritEventHandler

        /// <summary>
        /// Raised by the DLMS date-time object. Editing a field inside that object leaves the item
        /// holding the same reference, so the item has to be marked dirty explicitly.
        /// </summary>
        private void StartDateTimeItem_OnChanged(object sender, EventArgs e)
        {
            FStartTime.SetDirty();
        }
        #endregion

    }
}
