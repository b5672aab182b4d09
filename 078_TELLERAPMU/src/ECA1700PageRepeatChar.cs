/*
 * Encodes and decodes a page element that repeats one character a given number of times, as a hex
 * string made of a two-character token, the character code and the count; UpdateAddress advances
 * the meter address by the three bytes that string holds.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Repeat character
    /// </summary>
    class ECA1700PageRepeatChar : ECA1700PageElementBase
    {
        private const string REPEAT_TOKEN = "0C";
        private byte FCount;
        private char FCharacter = ' ';

        public ECA1700PageRepeatChar(char pCharacter, byte pCount)
        {
            FCharacter = pCharacter;
            FCount = pCount;
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Each value is written as two uppercase hex digits, so 'A' repeated 5 times gives
            // "0C4105"; only the low byte of the character is kept.
            return REPEAT_TOKEN + string.Format("{0:X2}", (byte)FCharacter) + string.Format("{0:X2}", FCount);
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            // Skip token
            ushort offset = (ushort)(pOffset + REPEAT_TOKEN.Length);

            FCharacter = (char)byte.Parse(pData.Substring(offset, 2), System.Globalization.NumberStyles.HexNumber);
            offset += 2;

            FCount = byte.Parse(pData.Substring(offset, 2), System.Globalization.NumberStyles.HexNumber);
            offset += 2;

            return offset;
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return (ushort)(pOffset + 3);
        }
    }
}
