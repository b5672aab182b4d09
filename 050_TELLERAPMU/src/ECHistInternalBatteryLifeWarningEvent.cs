/*
 * Binds the internal battery life warning event to its database table and to its PMU item type,
 * and gives a list type over that same table. Both classes pass fixed values to their base classes
 * and add no behaviour of their own.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	//------------------------------
	// ECHistInternalBatteryLifeWarningEvent
	//------------------------------
	public class ECHistInternalBatteryLifeWarningEvent : ECHistLogEventBase<ECPMUGroup>, IEHistInternalBatteryLifeWarningEvent
	{
		/// <summary>
		/// The table name and item type are fixed here, so callers supply only the connection,
		/// group, historical set and position in that set.
		/// </summary>
		public ECHistInternalBatteryLifeWarningEvent( IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex ) : base(
			pDB,
			EDHistInternalBatteryLifeWarningEvent.TABLE_NAME,
			pGroup,
			pHistSet,
			pIndex,
			ENPMUItemType.eEVENT_INTERNALBATTERYLIFEWARNING
			)
		{
		}
	}
	
	//------------------------------
	// ECHistInternalBatteryLifeWarningEventList
	//------------------------------
	public class ECHistInternalBatteryLifeWarningEventList : ECHistLogEventListBase<IEHistLogEventBase>, IEHistInternalBatteryLifeWarningEventList
	{
		/// <summary>
		/// The list reads the same table that single events are stored in.
		/// </summary>
		public ECHistInternalBatteryLifeWarningEventList( IEDBConnection pDB ) : base( pDB, EDHistInternalBatteryLifeWarningEvent.TABLE_NAME )
		{
		}
	}
}
