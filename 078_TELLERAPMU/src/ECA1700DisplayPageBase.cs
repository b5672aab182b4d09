/*
 * Holds an ordered list of display lines and serialises, parses and addresses them as one page.
 * LinesAsMeterData writes each line after a one-hex-digit index, puts 0A between lines and 0B at
 * the end. ParseLines walks that same layout by character offsets. UpdateLineAddress adds one
 * address unit after each line. Subclasses prepend their own page token before calling these
 * helpers.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	internal abstract class ECA1700DisplayPageBase : ECA1700DisplayElementBase, IEA1700DisplayPage
	{
		private const string END_OF_PAGE_TOKEN = "0B";
		private const string END_OF_LINE_TOKEN = "0A";
		private List<IEA1700DisplayLine> FLines = new List<IEA1700DisplayLine>();

		protected string LinesAsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
		{
			string lResult = "";
			for (int i = 0; i < FLines.Count; i++)
			{
				lResult += String.Format("{0:X1}", i);
				lResult += FLines[i].AsMeterData(pDisplayItem, pUserMessages);
				if (i < FLines.Count - 1)
					lResult += END_OF_LINE_TOKEN;
			}
			lResult += END_OF_PAGE_TOKEN;
			return lResult;
		}

		protected ushort ParseLines(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
		{
			ushort lResult = pOffset;
			for (int i = 0; i < FLines.Count; i++)
			{
				// Skips the one-character line index that LinesAsMeterData writes before each
				// line.
				lResult++;
				lResult = FLines[i].Parse(pDisplayItem, pData, lResult, pMessages);
				if (i < FLines.Count - 1)
					lResult += (ushort)END_OF_LINE_TOKEN.Length;
			}
			lResult += (ushort)END_OF_PAGE_TOKEN.Length;
			return lResult;
		}

		protected ushort UpdateLineAddress(ushort pOffset,IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
		{
			ushort lResult = pOffset;
			for (int i = 0; i < FLines.Count; i++)
			{
				lResult = FLines[i].UpdateAddress(lResult, pDisplayItem, pUserMessages);
				// One unit follows every line, including the last. This matches the data, where n
				// lines are followed by n-1 separators plus one end-of-page token.
				lResult ++;
			}
			return lResult;
		}

		#region IEA1700DisplayPage Members

		public IEA1700DisplayLine AddLine(ENA1700LineJustification pJustification)
		{
			IEA1700DisplayLine lResult = new ECA1700DisplayLine(pJustification);
			FLines.Add(lResult);
			return lResult;
		}

		#endregion
	}
}
