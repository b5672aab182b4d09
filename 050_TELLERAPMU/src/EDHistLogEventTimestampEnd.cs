using System;
using System.Collections.Generic;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	//---------------------------
	//  EDHistLogEventTimestampEnd
	//---------------------------
	public abstract class EDHistLogEventTimestampEnd : EDHistLogEventBase
	{
		/// <summary>
		/// The end-timestamp column is appended after the columns given by the subclass, and the
		/// base class receives the combined list.
		/// </summary>
		protected EDHistLogEventTimestampEnd( string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns ) : base (
			pTableName, pSchemaVersion, pState, BuildColumnList( pTableName, pColumns ) )
		{
		}

		/// <summary>
		/// A null column list is treated as empty, so this class alone still gives a table with the
		/// end-timestamp column.
		/// </summary>
		private static IEnumerable<IEDBColumn> BuildColumnList( string pTableName, IEnumerable<IEDBColumn> pColumns )
		{
			List<IEDBColumn> list = new  List<IEDBColumn>();
			if ( pColumns != null )
			{
				list.AddRange( pColumns );
			}
			// The column has the timestamp type, which matches the DateTime value written by the
			// event class.
			list.Add( EGFwk.Factory.NewDBColumn( pTableName, LOG_EVENT_TIMESTAMP_END, ENDBDataType.Date, false, false ) );
			return list.ToArray();
		}


		internal const string LOG_EVENT_TIMESTAMP_END = "LogEventTimestampEnd";
		
		//---------------------------
		//  ImportFromV2
		//---------------------------
		/// <summary>
		/// Creates a new record in the specified <i>HistoricalEventTimestampEndLogV2</i> table based on the 
		/// information retrieved from a PMU version 1.6 or 1.7 configuration file, as stored in the 
		/// PMU plug-parameters field of an AUXP130APMUV200_ configuration.
		/// </summary>
		/// <param name="pDB">Database service object</param>
		/// <param name="pTableName"><i>HistoricalEventTimestampEndLogV2</i> table in which to create the record</param>
		/// <param name="pPageID">Identifier of the follower page with which the event is associated</param>
		/// <param name="pHistSet">Historical set number in which the event occurs</param>
		/// <param name="pIndex">Position index of the event within the historical set (zero-based)</param>
		/// <param name="pTimestamp">Date and time of the start of the event</param>
		/// <param name="pEndTimestamp">Date and time of the end of the event</param>
		public static void ImportFromV2( IEDBConnection pDB, string pTableName, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp )
		{
			// The order of the names must match the value array below, field for field. Both
			// arrays have six entries.
			string[] lColNames = new string[6]
			{
				LOG_EVENT_ID, 
				PAGE_ID, 
				HISTORICAL_SET_NUMBER, 
				INDEX_NUMBER, 
				LOG_EVENT_TIMESTAMP, 
				LOG_EVENT_TIMESTAMP_END
				};
			object[] lColVals = new object[6]
				{
				pDB.GetNextID( pTableName, LOG_EVENT_ID ), 
				pPageID, 
				pHistSet, 
				pIndex, 
				pTimestamp, 
				pEndTimestamp
				};
			pDB.Insert( pTableName, lColNames, lColVals, true, "CURRENT" );
		}
	} // end of class EDHistLogEventTimestampEnd
	

}
