using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
	{
	#region Class ECA1700DisplayLine

	/// <summary>
	/// One display line: a justification nibble followed by its page elements, all written as hex
	/// characters.
	/// </summary>
	internal class ECA1700DisplayLine : ECBase, IEA1700DisplayLine
		{
		private readonly ENA1700LineJustification FJustification;
		private readonly List<IEA1700PageElement> FElements = new List<IEA1700PageElement>();

		public ECA1700DisplayLine( ENA1700LineJustification pJustification )
			{
			FJustification = pJustification;
			}

		protected override void AddDebugData( XmlNode pNode )
			{
			AddDebugData( pNode, "Justification", FJustification );
			AddDebugData( pNode, "Elements", FElements );
			}

		public void AddElement( IEA1700PageElement pElement )
			{
			FElements.Add( pElement );
			}

		public string AsMeterData( IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
			{
			string lData = "";
			// Any justification other than Right or Centre is written as Left ("0").
			switch ( FJustification )
				{
				case ENA1700LineJustification.Left:
					lData += "0";
					break;
				case ENA1700LineJustification.Right:
					lData += "1";
					break;
				case ENA1700LineJustification.Centre:
					lData += "2";
					break;
				default:
					lData += "0";
					break;
				}

			return FElements.Aggregate( lData, ( pCurrent, pElement ) => pCurrent + pElement.AsMeterData( pDisplayItem, pUserMessages ) );
			}

		public ushort Parse( IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages )
			{
			ushort lOffset = pOffset;
			// Skips the single justification character written by AsMeterData.
			lOffset++; // Line Justification

			for ( int i = 0; i < FElements.Count; i++ )
				{
				lOffset = FElements[ i ].Parse( pDisplayItem, pData, lOffset, pMessages );

				// When top-line data is followed by fixed text, that text was read as part of the
				// top line; it is cut from the item's top line and the offset is moved back two
				// characters per text character so the following text element reads it again.
				if ( i + 1 < FElements.Count && FElements[ i ] is ECA1700PageTopLine && FElements[ i + 1 ] is ECA1700PageText )
					{
					// We need to remove the text from the Beginning of the TopLine in the
					// Display Item. We parsed it, so that the text did not appear in configurations that did not have that text at the beginning
					// (because we had loaded it as PageText ( i.e. Hard coded text ) EDIS DESKTOP
					ECA1700PageText lText = ( ( ECA1700PageText )FElements[ i + 1 ] );
					string lLine = pDisplayItem.TopLineWithoutPrefix;
					// Assumes the top line ends with the fixed text; a shorter line makes
					// Substring throw.
					string lNewLine = lLine.Substring( 0, lLine.Length - lText.Text.Length );
					pDisplayItem.TopLineWithoutPrefix = lNewLine;
					lOffset -= ( ushort )( lText.Text.Length * 2 );
					}

				// Same trimming for a user message followed by fixed text: the message text loses
				// its trailing text and the offset steps back by twice its length.
				if( i + 1 < FElements.Count && FElements[i] is ECA1700PageMessage && FElements[i+1] is ECA1700PageText)
					{
					// Same comments apply as to the Top Line. We have parsed text, count the offset. But we don't want to show the text
					// If the config doesn't have it there.
					ECA1700PageMessage lMessage = (FElements[i] as ECA1700PageMessage);
					ECA1700PageText lText = (FElements[i+1] as ECA1700PageText);

					string lOldMessage = pMessages.GetItem(lMessage.MessageType).Text;
					string lNewMessage = lOldMessage.Substring(0, lOldMessage.Length - lText.Text.Length);
					pMessages.GetItem(lMessage.MessageType).Text = lNewMessage;
					lOffset -= (ushort)(lText.Text.Length * 2);
					}


				}

			return lOffset;
			}

		public ushort UpdateAddress( ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
			{
			ushort lOffset = pOffset;
			// Addresses count in bytes, so the justification and line-number nibbles together take
			// one address.
			lOffset++; // Start of Line Token
			return FElements.Aggregate( lOffset,
				( pCurrent, pElement ) => pElement.UpdateAddress( pCurrent, pDisplayItem, pUserMessages ) );
			}
		}

	#endregion
	}
