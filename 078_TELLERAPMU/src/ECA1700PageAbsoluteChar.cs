/*
 * Turns a single literal character into meter page data and back: AsMeterData writes the token
 * "0F" and then the character's code as two hex digits, and Parse reads the same layout.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
  internal class ECA1700PageAbsoluteChar : ECA1700PageElementBase
  {
    private const string ABSOLUTE_TOKEN = "0F";
    
    private char FCharacter = ' ';

    public ECA1700PageAbsoluteChar(char pCharacter)
    {
      FCharacter = pCharacter;
    }

    public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
    {
      return ABSOLUTE_TOKEN + String.Format("{0:X2}", (byte)FCharacter);
    }

    public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
    {
      //Absolute character
      ushort lOffset = (ushort)(pOffset + ABSOLUTE_TOKEN.Length);
      // The token is skipped without being checked, and the next two hex digits become the
      // character; for example, "0F41" at offset 0 gives 'A' and returns offset 4.
      FCharacter = (char)Byte.Parse(pData.Substring(lOffset, 2), System.Globalization.NumberStyles.HexNumber);
      lOffset += 2;

      return lOffset;
    }

    public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
    {
      // The address moves on by 2 whatever the character is.
      return (ushort)(pOffset + 2);
    }
  }
}
