/*
 * Declares the three operations each display element implements: AsMeterData renders the element
 * as a meter string, Parse reads it back starting at an offset, and UpdateAddress advances a
 * running address.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal abstract class ECA1700DisplayElementBase : TELLERA.Base.ECBase, IEA1700DisplayElementBase
	{
		#region IEA1700DisplayElementBase Members

		public abstract string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);
		public abstract ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages);
		public abstract ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages);

		#endregion
	}
}
