/*
 * Holds a block tariff's start time, period, period scalar and period unit as four PMU data items,
 * stores three of them in a table record, and marks the start-time item dirty when its date-time
 * is edited in place. InitialiseDataItems builds the items with defaults. DoReadDataRecord reloads
 * them from a record and DoWriteDataRecord writes them back, both using the column names of
 * EDGroupBlockConfigurationSSWGBase. StartDateTimeItem_OnChanged ties edits inside the date-time
 * to the item's dirty state, and subclasses choose the item types.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupBlockTariffConfigurationSSWGBase
        : ECPMUGroup
    {
        #region Private Properties

        private IEPMUItem<IEDLMSDateTime> FStartTime;
        private IEPMUItem<uint> FPeriod;
        private IEPMUItem<byte> FPeriodScalar;
        private IEPMUItem<byte> FPeriodUnit;

        #endregion

        #region Protected Consts

        /// <summary>
        /// These defaults serve both new items and records that lack a column: a period of 1 with
        /// scalar 0 and unit 2.
        /// </summary>
        private const uint DEF_PERIOD = 1;
        private const byte DEF_PERIOD_SCALAR = 0;
        private const byte DEF_PERIOD_UNIT = 2; // Days

        #endregion


        #region Abstract Protected Properties

        protected abstract ENPMUItemType StartTimeItemType { get; }
        protected abstract ENPMUItemType PeriodItemType { get; }
        protected abstract ENPMUItemType PeriodScalarItemType { get; }
        protected abstract ENPMUItemType PeriodUnitItemType { get; }

		#endregion

		#region Constructors

		protected ECGroupBlockTariffConfigurationSSWGBase(IEDBConnection pDB,IEPage pPage)
            : base(pDB, "BlockTariffConfigurationSSWG", pPage) { }

        #endregion

		#region Protected Methods

		/// <summary>
		/// Builds midnight on 1 January of the year taken from the local clock, for example
		/// 00:00:00.00 on 1 January whatever the current month is. Each call returns a new object,
		/// so no two items share one.
		/// </summary>
		private IEDLMSDateTime GetDefaultDLMSDateTime()
		{
			IEDLMSDateTime Value = EGCommsCommon.NewDLMSDateTime();

			//Hour
			Value.Time.Hour = 00;

			//Minute
			Value.Time.Minute = 00;

			//Second
			Value.Time.Second = 00;

			//Hundredths
			Value.Time.Hundredths = 00;

			//Year version 
			Value.Date.Year = (ushort)DateTime.Now.Year;

			//Month version 
			Value.Date.Month = 1;

			//Day version
			Value.Date.DayOfMonth = 1;

			return Value;
		}

		protected override void InitialiseDataItems()
		{
			IEDLMSDateTime DefaultStartTime = GetDefaultDLMSDateTime();
			// Subscribed before the item wraps the object, so later edits to this object's fields
			// still mark the item dirty even though they do not go through the item's setter.
			DefaultStartTime.OnChanged += new EventHandler(StartDateTimeItem_OnChanged);
			// The second argument is 1 for all four items in this class.
			FStartTime = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(StartTimeItemType, 1, DefaultStartTime);
			DataItems.Add(FStartTime);

			FPeriod = EGScheme.Factory.NewDataItem<uint>(PeriodItemType, 1, DEF_PERIOD);
			DataItems.Add(FPeriod);

			FPeriodScalar = EGScheme.Factory.NewDataItem<byte>(PeriodScalarItemType, 1, DEF_PERIOD_SCALAR);
			DataItems.Add(FPeriodScalar);

			FPeriodUnit = EGScheme.Factory.NewDataItem<byte>(PeriodUnitItemType, 1, DEF_PERIOD_UNIT);
			DataItems.Add(FPeriodUnit);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			IEDLMSDateTime Value = EGCommsCommon.NewDLMSDateTime();
			// The start time is stored as its DLMS data string. When the column yields nothing,
			// the string of a fresh 1 January default is used instead.
			Value.DLMSData = this.Mapping.GetValue<string>(pRecord, 
				EDGroupBlockConfigurationSSWGBase.BLOCK_START_TIME, this.GetDefaultDLMSDateTime().DLMSData);
			// The handler must be attached again because Load makes this new object back the item,
			// replacing the one wired in InitialiseDataItems.
			Value.OnChanged += new EventHandler(StartDateTimeItem_OnChanged);
			FStartTime.Load(Value);
			FPeriod.Load(Mapping.GetValue<uint>(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD, DEF_PERIOD));
			FPeriodUnit.Load(Mapping.GetValue<byte>(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD_UNIT, DEF_PERIOD_UNIT));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			// Writes the same three columns that DoReadDataRecord reads, with the start time as
			// its DLMS string.
			Mapping.SetValue(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_START_TIME, FStartTime.Value.DLMSData);
			Mapping.SetValue(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD, FPeriod.Value);
			Mapping.SetValue(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD_UNIT, FPeriodUnit.Value);
		}

		#endregion

		#region Public Properties

		public IEPMUItem<IEDLMSDateTime> StartTimeItem { get { return FStartTime; } }
		public IEPMUItem<uint> PeriodItem { get { return FPeriod; } }
		public IEPMUItem<byte> PeriodScalarItem { get { return FPeriodScalar; } }
		public IEPMUItem<byte> PeriodUnitItem { get { return FPeriodUnit; } }

		#endregion

		#region Private Methods

		/// <summary>
		/// Called through OnChanged of whichever date-time currently backs the start-time item.
		/// </summary>
		private void StartDateTimeItem_OnChanged(object sender, EventArgs e)
		{
			FStartTime.SetDirty();
		}

		#endregion
	}
}
