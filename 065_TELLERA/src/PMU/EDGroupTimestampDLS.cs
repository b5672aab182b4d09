/*
 * Describes the TimestampControl table at version 1, with three Boolean columns, one each for the
 * event, tariff and display flags that ECGroupTimestampDLS reads and writes, and inserts imported
 * rows through ImportFromV2.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// EDGroupTimestampDLS class
	///
	
	internal class EDGroupTimestampDLS : EDGroupBase
	{
		///
		/// Defines
		///

		internal const string TABLE_NAME				= @"TimestampControl";

		/// <summary>
		/// Unlike the single column tables, the column names here differ from the table name.
		/// </summary>
		internal const string TIMESTAMP_CONTROL_EVENT	= @"TimestampControlEvent";
		internal const string TIMESTAMP_CONTROL_TARIFF	= @"TimestampControlTariff";
		internal const string TIMESTAMP_CONTROL_DISPLAY	= @"TimestampControlDisplay";

		///
		/// Construction and destruction
		///
		
		public EDGroupTimestampDLS()
			: base(	TABLE_NAME,
					1, //version
					ENDBTableState.Created,
					new IEDBColumn[]
					{
						EGFwk.Factory.NewDBColumn(TABLE_NAME, TIMESTAMP_CONTROL_EVENT,		ENDBDataType.Boolean),
						EGFwk.Factory.NewDBColumn(TABLE_NAME, TIMESTAMP_CONTROL_TARIFF,		ENDBDataType.Boolean),
						EGFwk.Factory.NewDBColumn(TABLE_NAME, TIMESTAMP_CONTROL_DISPLAY,	ENDBDataType.Boolean)
					})
		{
		}
		
		///
		/// Public methods
		///
		
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pEventObservesDLS, bool pTariffObservesDLS, bool pDisplayObservesDLS)
		{
			// Names and values pair by position; the three flag values are stored as given, with
			// GroupID from GetNextID on this table.
			pDB.Insert(	TABLE_NAME,
						new string[] { @"GroupID", @"PageID", @"IsIncluded", TIMESTAMP_CONTROL_EVENT, TIMESTAMP_CONTROL_TARIFF, TIMESTAMP_CONTROL_DISPLAY },
						new object[] { pDB.GetNextID(TABLE_NAME, @"GroupID"), pPageID, pIsIncluded, pEventObservesDLS, pTariffObservesDLS, pDisplayObservesDLS });
		}
	}
}
