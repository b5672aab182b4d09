/*
 * A standard display page is written as the 03 page token followed by the base class's line data.
 * Parse and UpdateAddress step past that token and then hand off to the line helpers.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
	internal class ECA1700DisplayStdPage : ECA1700DisplayPageBase
	{
		#region Constructors ...

		public ECA1700DisplayStdPage()
		{
		}

		#endregion

		private string DISPLAY_PAGE_TOKEN = "03";

		#region IEA1700DisplayPageElement Members

		public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
		{
			string lResult = DISPLAY_PAGE_TOKEN;
			lResult += LinesAsMeterData(pDisplayItem, pUserMessages);
			return lResult;
		}

		public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
		{
			// Skips the two characters of the page token, so the first line's index is read next.
			ushort lResult = (ushort)(pOffset + DISPLAY_PAGE_TOKEN.Length);
			return ParseLines(pDisplayItem, pData, lResult, pMessages);
		}

		public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
		{
			ushort lResult = pOffset;
			// The page token takes one address unit. For example, offset 10 places the first line
			// at 11.
			lResult++;
			lResult = UpdateLineAddress(lResult, pDisplayItem, pUserMessages);
			return lResult;
		}

		#endregion
	}
}
