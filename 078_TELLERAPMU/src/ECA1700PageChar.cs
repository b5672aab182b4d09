/*
 * Represents one display character, held as a byte that defaults to 0x20. It is written as two
 * uppercase hex digits, read back from two characters at the given offset, and takes one address
 * unit.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	internal class ECA1700PageChar : ECA1700PageElementBase
	{
		private byte FChar = 0x20;
		#region Constructors ...

		public ECA1700PageChar(byte pChar)
		{
			FChar = pChar;
		}

		#endregion

		#region IEA1700DisplayPageElement Members

		public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
		{
			return String.Format("{0:X2}", FChar);
		}

		public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
		{
			// Reads exactly two characters. Substring throws if fewer remain, and Byte.Parse
			// throws on text that is not hex.
			FChar = Byte.Parse(pData.Substring(pOffset, 2), System.Globalization.NumberStyles.HexNumber);
			return (ushort)(pOffset + 2);
		}

		public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
		{
			return (ushort)(pOffset + 1);
		}

		#endregion
	}
}
