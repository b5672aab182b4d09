using System;
using TELLERA.AppFwk;
using System.Globalization;

namespace TELLERA.PMU
	{
	#region Class ECA1700DisplayLinkPage

	/// <summary>
	/// Link page: token "04", a little-endian 16-bit target address, then the page lines.
	/// </summary>
	internal class ECA1700DisplayLinkPage : ECA1700DisplayPageBase
		{
		private const string LINK_PAGE_TOKEN	= "04";
		// The following are special addresses used when we wish to come out
		// of the menu system. Default is that we are in, Consumer or Manufacturer mode
		// and need to get back out....
		private const ushort DEFAULT_SEQ		= 0xFFF0;
		private const ushort CONSUMER_SEQ		= 0xFFF1;
		private const ushort UTILITY_SEQ		= 0xFFF2;

		public override string AsMeterData( IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
			{
			// Stays 0 for item types that are neither a plain link nor an exit item.
			ushort lAddress = 0;
			// Handled Differently to other items, as this displayitem MAY have no sequence
			if( ( ushort )pDisplayItem.ItemType == 0 )
				{
				lAddress = pDisplayItem.LinkedSequence.Offset;
				}
            else if (pDisplayItem.ItemType == ENA1700DisplayItem.ExitMenu ||
                     pDisplayItem.ItemType == ENA1700DisplayItem.ExitConsumer ||
                     pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitConsumer ||
                     pDisplayItem.ItemType == ENA1700DisplayItem.ExitUtility ||
                     pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitUtility)
                { 
				// The following are special addresses used when we wish to come out
				// of the menu system. Default is that we are in, Consumer or Manufacturer mode
				// and need to get back out....
				switch( pDisplayItem.LinkedSequence.SequenceType )
					{
					case ENA1700DisplaySequenceType.Default:		lAddress = DEFAULT_SEQ;		break;
					case ENA1700DisplaySequenceType.Consumer:		lAddress = CONSUMER_SEQ;	break;
					case ENA1700DisplaySequenceType.Utility:		lAddress = UTILITY_SEQ;		break;
					default:										lAddress = pDisplayItem.LinkedSequence.Offset;	break;
					}
				}
			return LINK_PAGE_TOKEN + 
				EGFwk.SwapByteOrder( String.Format("{0:X4}", lAddress ) ) +
				LinesAsMeterData( pDisplayItem, pUserMessages );
			}

		public override ushort Parse( IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages )
			{
			ushort lOffset = pOffset;
			// Offsets here count hex characters, so the two-character token advances by 2.
			lOffset += ( ushort )LINK_PAGE_TOKEN.Length;
			// Get the Address of the Linked Sequence
			ushort lAddress = ushort.Parse( EGFwk.SwapByteOrder( pData.Substring( lOffset, 4 ) ), NumberStyles.HexNumber );
			
			// Did we come from the Exit menu...
			if( pDisplayItem.ItemType == ENA1700DisplayItem.ExitMenu )
				{
				if( lAddress == DEFAULT_SEQ )
					{
					pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Default;
					}
				else if( lAddress == CONSUMER_SEQ )
					{
					pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Consumer;
					}
				else if( lAddress == UTILITY_SEQ )
					{
					pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Utility;
					}
				else
					{
					pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.GetSequenceFromOffset( lAddress );
					}
				}
			else if( pDisplayItem.ItemType == ENA1700DisplayItem.ExitConsumer || 
				pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitConsumer ||
				pDisplayItem.ItemType == ENA1700DisplayItem.ExitUtility ||
				pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitUtility )
				{
				pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Default;
				}
				// This really is a link page
			else if( ( ushort )pDisplayItem.ItemType == 0 )
				{
				// A true link loads the sequence found at the parsed address.
				pDisplayItem.LinkedSequence.Parse( pData, lAddress );
				}

			lOffset += 4;
			lOffset =  ParseLines( pDisplayItem, pData, lOffset, pMessages );
			return lOffset;
			}

		public override ushort UpdateAddress( ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
			{
			ushort lOffset = pOffset;
			// Byte addresses: one for the token plus two for the address.
			lOffset += 3; // Link Page Token and Address
			lOffset = UpdateLineAddress( lOffset, pDisplayItem, pUserMessages );
			return lOffset;
			}
		}

	#endregion
	}
