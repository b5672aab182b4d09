/*
 * Describes the RemotePortConfiguration table at version 1: two Boolean columns and one Byte
 * column, whose names ECGroupRemotePortConfiguration uses to read and write its three items.
 * ImportFromV2 inserts a complete row, taking all three values as given.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// EDGroupRemotePortConfiguration class
	///
	
	internal class EDGroupRemotePortConfiguration : EDGroupBase
	{
		///
		/// Defines
		///

		internal const string TABLE_NAME							= @"RemotePortConfiguration";	//!< Table containing the two booleans and a byte

		// dbnames
		internal const string REMOTE_PORT_CONFIGURATION_BITS		= @"RemotePortConfigurationBits";	//!<NSFTAG
		internal const string REMOTE_PORT_CONFIGURATION_PARITY		= @"RemotePortConfigurationParity";	//!<NSFTAG
		/// <summary>
		/// The byte column is declared and imported separately from the two Boolean columns.
		/// </summary>
		internal const string REMOTE_PORT_BITS_AND_PARITY			= @"RemotePortBitsAndParity";		//!<NSFTAG

		///
		/// Constructors and Destructors
		///
		
		public EDGroupRemotePortConfiguration()
			: base(	TABLE_NAME,
					1, //version
					ENDBTableState.Created,
					new IEDBColumn[]
					{
						EGFwk.Factory.NewDBColumn(TABLE_NAME, REMOTE_PORT_CONFIGURATION_BITS,	ENDBDataType.Boolean),
						EGFwk.Factory.NewDBColumn(TABLE_NAME, REMOTE_PORT_CONFIGURATION_PARITY,	ENDBDataType.Boolean),
						EGFwk.Factory.NewDBColumn(TABLE_NAME, REMOTE_PORT_BITS_AND_PARITY,		ENDBDataType.Byte)
					})
		{
		}
		
		///
		/// Public methods
		///
		
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pBits, bool pParity, byte pBitsAndParity)
		{
			// Six names and six values pair by position, with GroupID taken from GetNextID on this
			// table.
			pDB.Insert(	TABLE_NAME,
						new string[] { @"GroupID", @"PageID", @"IsIncluded", REMOTE_PORT_CONFIGURATION_BITS, REMOTE_PORT_CONFIGURATION_PARITY, REMOTE_PORT_BITS_AND_PARITY },
						new object[] { pDB.GetNextID(TABLE_NAME, @"GroupID"), pPageID, pIsIncluded, pBits, pParity, pBitsAndParity });
		}
	}
}
