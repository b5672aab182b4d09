/*
 * Describes the CommunicationsTurnAroundTime table at version 1, with one Byte column of the same
 * name, and provides ImportFromV2 to insert a row directly. ECGroupCommunicationsTurnAroundTime
 * reads and writes that column through these names.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// EDGroupCommunicationsTurnAroundTime class
	///
	
	internal class EDGroupCommunicationsTurnAroundTime : EDGroupBase
	{
		///
		/// Defines
		///

		internal const string TABLE_NAME							= @"CommunicationsTurnAroundTime";	//!< Table containing the CommunicationsTurnAroundTime field
		
		internal const string COMMUNICATIONS_TURN_AROUND_TIME		= @"CommunicationsTurnAroundTime";	//!<NSFTAG
		

		///
		/// Construction and destruction
		///
		
		public EDGroupCommunicationsTurnAroundTime()
			: base(	TABLE_NAME,
					1, //version
					ENDBTableState.Created,
					new IEDBColumn[]
					{
						EGFwk.Factory.NewDBColumn(TABLE_NAME, COMMUNICATIONS_TURN_AROUND_TIME,	ENDBDataType.Byte)
					})
		{
		}
		
		///
		/// Public methods
		///
		
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pCommunicationsTurnAroundTime)
		{
			// The next GroupID is taken from this table first. The four names and four values are
			// matched by position, so both arrays must keep the same order.
			pDB.Insert(	TABLE_NAME,
						new string[] { @"GroupID", @"PageID", @"IsIncluded", COMMUNICATIONS_TURN_AROUND_TIME },
						new object[] { pDB.GetNextID(TABLE_NAME, @"GroupID"), pPageID, pIsIncluded, pCommunicationsTurnAroundTime });
		}
	}
}
