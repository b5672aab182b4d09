using System;
using System.Collections.Generic;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	//---------------------------
	//  EDHistLogEventTimestampEndSource
	//---------------------------
	public abstract class EDHistLogEventTimestampEndSource : EDHistLogEventTimestampEnd
	{
		/// <summary>
		/// The source column is appended after any columns passed in by a subclass, so the
		/// LogEventSource column always comes after those columns and after the end-timestamp
		/// column added by the base class.
		/// </summary>
		protected EDHistLogEventTimestampEndSource( string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns ) : base (
			pTableName, pSchemaVersion, pState, BuildColumnList( pTableName, pColumns ) )
		{
		}

		/// <summary>
		/// A null column list is treated as empty, so a table with no extra columns still gets the
		/// LogEventSource column.
		/// </summary>
		private static IEnumerable<IEDBColumn> BuildColumnList( string pTableName, IEnumerable<IEDBColumn> pColumns )
		{
			List<IEDBColumn> list = new  List<IEDBColumn>();
			if ( pColumns != null )
			{
				list.AddRange( pColumns );
			}
			// The source column is an integer and, like the other added columns, is created with
			// two false flags; a byte source value is stored in it unchanged.
			list.Add( EGFwk.Factory.NewDBColumn( pTableName, LOG_EVENT_SOURCE, ENDBDataType.Integer, false, false ) );
			return list.ToArray();
		}


		internal const string LOG_EVENT_SOURCE = "LogEventSource";
		
		//---------------------------
		//  ImportFromV2
		//---------------------------
		/// <summary>
		/// Creates a new record in the specified <i>HistoricalEventTimestampEndSourceLogV2</i> table based on the 
		/// information retrieved from a PMU version 1.6 or 1.7 configuration file, as stored in the 
		/// PMU plug-parameters field of an AUXP130APMUV200_ configuration.
		/// </summary>
		/// <param name="pDB">Database service object</param>
		/// <param name="pTableName"><i>HistoricalEventTimestampEndSourceLogV2</i> table in which to create the record</param>
		/// <param name="pPageID">Identifier of the follower page with which the event is associated</param>
		/// <param name="pHistSet">Historical set number in which the event occurs</param>
		/// <param name="pIndex">Position index of the event within the historical set (zero-based)</param>
		/// <param name="pTimestamp">Date and time of the start of the event</param>
		/// <param name="pEndTimestamp">Date and time of the end of the event</param>
		/// <param name="pSource">Source of the event</param>
		public static void ImportFromV2( IEDBConnection pDB, string pTableName, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, DateTime pEndTimestamp, byte pSource )
		{
			// Names and values are matched by position, so both arrays must keep the same order
			// and length of seven.
			string[] lColNames = new string[7]
			{
				LOG_EVENT_ID, 
				PAGE_ID, 
				HISTORICAL_SET_NUMBER, 
				INDEX_NUMBER, 
				LOG_EVENT_TIMESTAMP, 
				LOG_EVENT_TIMESTAMP_END,
				LOG_EVENT_SOURCE
				};
			object[] lColVals = new object[7]
				{
				pDB.GetNextID( pTableName, LOG_EVENT_ID ), 
				pPageID, 
				pHistSet, 
				pIndex, 
				pTimestamp, 
				pEndTimestamp,
				pSource
				};
			// Each imported record is inserted with the same trailing arguments, true and
			// "CURRENT", as the end-timestamp import.
			pDB.Insert( pTableName, lColNames, lColVals, true, "CURRENT" );
		}
	} // end of class EDHistLogEventTimestampEndSource
	
}
