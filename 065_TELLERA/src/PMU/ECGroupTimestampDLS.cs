/*
 * Keeps three daylight saving flags, for events, tariffs and the display, as a PMU group in the
 * TimestampControl table. InitialiseDataItems creates each item with its default. The read
 * override loads them from the three columns and the write override stores them back. The
 * properties expose the same item instances to the registered set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECGroupTimestampDLS class
	///
	
	public class ECGroupTimestampDLS : ECPMUGroup
	{
		///
		/// Defines
		///
		
		// Defaults
		private const bool DEF_EVENT_DLS = false;
		private const bool DEF_TARIFF_DLS = false;
		/// <summary>
		/// The display flag defaults to true, while the event and tariff flags default to false.
		/// </summary>
		private const bool DEF_DISPLAY_DLS = true;
		
		///
		/// Members
		///
		
		private IEPMUItem<bool> FEventObservesDLS;
		private IEPMUItem<bool> FTariffObservesDLS;
		private IEPMUItem<bool> FDisplayObservesDLS;

		///
		/// Construction and Destruction
		///
		
		public ECGroupTimestampDLS(IEDBConnection pDB, IEPage pPage)
			: base(pDB, EDGroupTimestampDLS.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetTimestampDLS(this));
		}

		///
		/// ECPMUGroup abstract method implementations
		///
		
		protected override void InitialiseDataItems()
		{
			// Each item is created and added to DataItems before the next, so the list order is
			// event, tariff, display.
			FEventObservesDLS = EGScheme.Factory.NewDataItem(ENPMUItemType.EVENT_OBSERVES_DLS, DEF_EVENT_DLS);
			DataItems.Add(FEventObservesDLS);
			
			FTariffObservesDLS = EGScheme.Factory.NewDataItem(ENPMUItemType.TARIFF_OBSERVES_DLS, DEF_TARIFF_DLS);
			DataItems.Add(FTariffObservesDLS);
			
			FDisplayObservesDLS = EGScheme.Factory.NewDataItem(ENPMUItemType.DISPLAY_OBSERVES_DLS, DEF_DISPLAY_DLS);
			DataItems.Add(FDisplayObservesDLS);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// Column names come from EDGroupTimestampDLS, which declares these three columns as
			// Boolean; each read falls back to the matching default.
			FEventObservesDLS.Load(Mapping.GetValue(pRecord, EDGroupTimestampDLS.TIMESTAMP_CONTROL_EVENT, DEF_EVENT_DLS));
			FTariffObservesDLS.Load(Mapping.GetValue(pRecord, EDGroupTimestampDLS.TIMESTAMP_CONTROL_TARIFF, DEF_TARIFF_DLS));
			FDisplayObservesDLS.Load(Mapping.GetValue(pRecord, EDGroupTimestampDLS.TIMESTAMP_CONTROL_DISPLAY, DEF_DISPLAY_DLS));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupTimestampDLS.TIMESTAMP_CONTROL_EVENT, FEventObservesDLS.Value);
			Mapping.SetValue(pRecord, EDGroupTimestampDLS.TIMESTAMP_CONTROL_TARIFF, FTariffObservesDLS.Value);
			Mapping.SetValue(pRecord, EDGroupTimestampDLS.TIMESTAMP_CONTROL_DISPLAY, FDisplayObservesDLS.Value);
		}
		
		///
		/// Properties
		///

		public IEPMUItem<bool> EventObservesDLS
		{
			get
			{
				return FEventObservesDLS;
			}
		}

		public IEPMUItem<bool> TariffObservesDLS
		{
			get
			{
				return FTariffObservesDLS;
			}
		}

		public IEPMUItem<bool> DisplayObservesDLS
		{
			get
			{
				return FDisplayObservesDLS;
			}
		}
	}
}
