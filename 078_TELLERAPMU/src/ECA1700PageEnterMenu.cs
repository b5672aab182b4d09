/*
 * Encodes an enter-menu page for an A1700 meter: the bottom text line becomes fixed-width hex
 * followed by a three-token marker. Parse and UpdateAddress step over the same layout.
 */
using System;

namespace TELLERA.PMU
{
	// *************************************************************************
    internal class ECA1700PageEnterMenu : ECA1700PageElementBase
    // *************************************************************************
	{
		#region Consts

		private const string FLASH_START_TOKEN = "0D";
		private const string FLASH_END_TOKEN = "0E";
		private const string ENTER_MENU_CHAR = "F5";
		private const int MAX_LINE_LENGTH = 15;

		#endregion Consts
		#region Methods

		// -------------------------------------------------------------------------
		public override string AsMeterData( IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
		// -------------------------------------------------------------------------
		{
			string wDisplayLine = pDisplayItem.BottomLine;

			// Truncate to 15 characters
			if( wDisplayLine.Length > MAX_LINE_LENGTH )
			{
				wDisplayLine = wDisplayLine.Substring( 0, MAX_LINE_LENGTH );
			}

			// Right pad with spaces
			while( wDisplayLine.Length < MAX_LINE_LENGTH )
			{
				wDisplayLine += " ";
			}

			string wData = "";
			foreach( char wChar in wDisplayLine )
			{
				// Each character becomes at least two uppercase hex digits, so "AB" padded to 15
				// gives 30 hex characters ("4142" then thirteen "20"). A character above 0xFF
				// produces more than two digits.
				wData += String.Format( "{0:X2}", (int)wChar );
			}
			// The marker adds six more hex characters, giving 36 for a 15-character line.
			wData += FLASH_START_TOKEN + ENTER_MENU_CHAR + FLASH_END_TOKEN;
			return wData;
		}

		// -------------------------------------------------------------------------
		public override ushort Parse( IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages )
		// -------------------------------------------------------------------------
		{
			ushort wOffset = pOffset;

			pDisplayItem.BottomLine = EGTariff.Manager.GetA1700TextFromDisplayData( pData, ref wOffset );
			// The text reader has already moved wOffset past the line, so only the marker remains,
			// skipped by its length in hex characters: 2 + 2 + 2 = 6.
			wOffset += (ushort)( FLASH_START_TOKEN.Length + ENTER_MENU_CHAR.Length + FLASH_END_TOKEN.Length );
		
			return wOffset;
		}

		// -------------------------------------------------------------------------
		public override ushort UpdateAddress( ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
		// -------------------------------------------------------------------------
		{
			// Counts one unit per text character plus one per marker token, so an element at 100
			// puts the next one at 118.
			return (ushort)( pOffset + MAX_LINE_LENGTH + 3 );	// 3 incl flash start, enter menu char and flash end
		}

		#endregion Methods
	}
}
