using System;
using System.Linq;

using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	//-----------------------------------
	// EDHistInvalidPasswordAttemptEvent
	//-----------------------------------
	/// <summary>
	/// Database entity that represents a historical 'invalid password attempt' event on a PMU.
	/// </summary>
	public class EDHistInvalidPasswordAttemptEvent : EDHistLogEventSource
	{
		#region Constructor
		/// <summary>
		/// This name is shared with the event and list classes, so renaming it changes the table
		/// used by all three.
		/// </summary>
		internal const string TABLE_NAME = "HistInvalidPasswordAttemptEvent";
		/// <summary>
		/// Initialises a new instance of the EDHistInvalidPasswordAttemptEvent class.
		/// </summary>
		public EDHistInvalidPasswordAttemptEvent() : base(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			null)
		{
		}

		#endregion Constructor
		
		#region Imports from previous database version
		//---------------------------
		//  ImportFromV2
		//---------------------------
		/// <summary>
		/// Creates a new record in the specified <i>HistoricalInvalidPasswordAttemptEventLogV2</i> table based on the 
		/// information retrieved from a PMU version 1.6 or 1.7 configuration file, as stored in the 
		/// PMU plug-parameters field of an AUXP130APMUV200_ configuration.
		/// </summary>
		/// <param name="pDB">Database service object</param>
		/// <param name="pPageID">Identifier of the follower page with which the event is associated</param>
		/// <param name="pHistSet">Historical set number in which the event occurs</param>
		/// <param name="pIndex">Position index of the event within the historical set (zero-based)</param>
		/// <param name="pTimestamp">Date and time of the start of the event</param>
		/// <param name="pSource">Source of the event</param>
		public static void ImportFromV2( IEDBConnection pDB, int pPageID, int pHistSet, int pIndex, DateTime pTimestamp, byte pSource )
		{
			// Delegates to the base import with a start timestamp and a source only, and no end
			// timestamp.
			EDHistLogEventSource.ImportFromV2( pDB, TABLE_NAME, pPageID, pHistSet, pIndex, pTimestamp, pSource );
		}
		#endregion Imports from previous database version
	
	} // end of class EDHistInvalidPasswordAttemptEvent
	
}
