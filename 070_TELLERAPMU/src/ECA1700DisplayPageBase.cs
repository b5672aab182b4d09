/*
 * Serves as the base for A1700 display pages that own an ordered list of lines. LinesAsMeterData
 * writes the lines as a hex string, ParseLines walks that same layout from an offset, and
 * UpdateLineAddress advances an address counter across the lines. The three methods must agree on
 * the per-line prefix and token layout, and AddLine fixes the order they all follow.
 */
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
	{
	#region Class ECA1700DisplayPageBase

	internal abstract class ECA1700DisplayPageBase : ECA1700DisplayElementBase, IEA1700DisplayPage
		{
		private readonly List<IEA1700DisplayLine> FLines = new List<IEA1700DisplayLine>();
		
		private const string END_OF_PAGE_TOKEN	= "0B";
		private const string END_OF_LINE_TOKEN	= "0A";

		protected override void AddDebugData( XmlNode pNode )
			{
			AddDebugData( pNode, "Lines", FLines );
			}

		protected string LinesAsMeterData( IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
			{
			string lData = "";

			for( int i = 0; i < FLines.Count; i++ )
				{
				lData += string.Format( "{0:X1}", i );
				lData += FLines[i].AsMeterData( pDisplayItem, pUserMessages );
				if( i < FLines.Count - 1 )
					{
					lData += END_OF_LINE_TOKEN;
					}
				}

			lData += END_OF_PAGE_TOKEN;
			return lData;
			}
		
		protected ushort ParseLines( IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages )
			{
			ushort lOffset = pOffset;
			for( int i = 0; i < FLines.Count; i++ )
				{
				// Skips the one-character line index that LinesAsMeterData writes before each
				// line.
				lOffset++;
				lOffset = FLines[i].Parse( pDisplayItem, pData, lOffset, pMessages );
				if( i < FLines.Count - 1 )
					{
					lOffset += ( ushort )END_OF_LINE_TOKEN.Length;
					}
				}


			// The end-of-page token is skipped even when the page has no lines, matching
			// LinesAsMeterData, which writes "0B" alone in that case.
			lOffset += ( ushort )END_OF_PAGE_TOKEN.Length;
			return lOffset;
			}

		protected ushort UpdateLineAddress( ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
			{
			ushort lOffset = pOffset;
			foreach( IEA1700DisplayLine lLine in FLines )
				{
				lOffset = lLine.UpdateAddress( lOffset, pDisplayItem, pUserMessages );
				// Adds one address unit after every line, including the last.
				lOffset++; // End of Line Token
				}
			return lOffset;
			}

		public IEA1700DisplayLine AddLine( ENA1700LineJustification pJustification )
			{
			IEA1700DisplayLine lLine = new ECA1700DisplayLine( pJustification );
			FLines.Add( lLine );
			return lLine;
			}
		}
	#endregion
	}
