/*
 * Describes the RemotePortBaudRate table at version 1, with one Byte column of the same name, and
 * inserts imported rows through ImportFromV2.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// EDGroupRemotePortBaudRate class
	///
	
	internal class EDGroupRemotePortBaudRate : EDGroupBase
	{
		///
		/// Defines
		///

		internal const string TABLE_NAME				= @"RemotePortBaudRate";	//!< Table containing the baud rate field
		internal const string REMOTE_PORT_BAUD_RATE		= @"RemotePortBaudRate";	//!<NSFTAG

		///
		/// Construction and destruction
		///
		
		public EDGroupRemotePortBaudRate()
			: base(	TABLE_NAME,
					1, //version
					ENDBTableState.Created,
					new IEDBColumn[]
					{
						EGFwk.Factory.NewDBColumn(TABLE_NAME, REMOTE_PORT_BAUD_RATE, ENDBDataType.Byte)
					})
		{
		}
		
		///
		/// Public methods
		///

		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pBaudRateCode)
		{
			// Names and values pair by position: GroupID from GetNextID on this table, then the
			// page, the inclusion flag and the baud rate code.
			pDB.Insert(	TABLE_NAME,
						new string[] { @"GroupID", @"PageID", @"IsIncluded", REMOTE_PORT_BAUD_RATE },
						new object[] { pDB.GetNextID(TABLE_NAME, @"GroupID"), pPageID, pIsIncluded, pBaudRateCode });
		}
	}
}
