using System;
using System.Linq;

using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	//-----------------------------------
	// EDHistInternalBatteryLifeWarningEvent
	//-----------------------------------
	/// <summary>
	/// Database entity that represents a historical 'internal battery life warning' event on a PMU.
	/// </summary>
	public class EDHistInternalBatteryLifeWarningEvent : EDHistLogEventBase
	{
		#region Constructor
		/// <summary>
		/// This table name is shared by the database entity and by the event and list classes that
		/// read and write it.
		/// </summary>
		internal const string TABLE_NAME = "HistInternalBatteryLifeWarningEvent";
		/// <summary>
		/// Initialises a new instance of the EDHistInternalBatteryLifeWarningEvent class.
		/// </summary>
		public EDHistInternalBatteryLifeWarningEvent() : base(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			null)
		{
		}

		#endregion Constructor
		
		#region Utility methods
		/// <summary>
		/// Creates follower page historical security internal battery life warning event indices table timestamps
		///  indices on the page ID 
		/// </summary>
		/// <param name="pDB">Database service object</param>
		//---------------------------
		//  CreateIndices
		//---------------------------
		protected override void CreateIndices ( IEDBConnection pDB ) 
		{
			// The only index is on the page identifier, which fits lookups that fetch all events
			// of one page.
			pDB.CreateIndex( TABLE_NAME, new string[] {	
				PAGE_ID
				});
		}
		
		#endregion

		#region Imports from previous database version
		//---------------------------
		//  ImportFromV2
		//---------------------------
		/// <summary>
		/// Creates a new record in the specified <i>HistoricalInternalBatteryLifeWarningEventLogV2</i> table based on the 
		/// information retrieved from a PMU version 1.6 or 1.7 configuration file, as stored in the 
		/// PMU plug-parameters field of an AUXP130APMUV200_ configuration.
		/// </summary>
		/// <param name="pDB">Database service object</param>
		/// <param name="pPageID">Identifier of the follower page with which the event is associated</param>
		/// <param name="pHistSet">Historical set number in which the event occurs</param>
		/// <param name="pIndex">Position index of the event within the historical set (zero-based)</param>
		/// <param name="pTimestamp">Date and time of the start of the event</param>
		public static void ImportFromV2( IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp )
		{
			// This delegates to the base import, which writes a start timestamp only, with no end
			// or source value.
			EDHistLogEventBase.ImportFromV2( pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp );
		}
		#endregion Imports from previous database version
	
	} // end of class EDHistInternalBatteryLifeWarningEvent
	
}
