/*
 * Encodes a standard text page as token 03 followed by the display item's lines, leaving the lines
 * to the base class helpers. Parse skips the token before reading the lines, and UpdateAddress
 * adds one byte for it before counting the line bytes.
 */
#region Using Directives

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700DisplayStdPage : ECA1700DisplayPageBase
    {
        #region Constants

        private const string DISPLAY_PAGE_TOKEN = "03";

        #endregion

        #region Methods

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return DISPLAY_PAGE_TOKEN + LinesAsMeterData(pDisplayItem, pUserMessages);
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset,
                                     IEA1700UserMessageTextList pMessages)
        {
            // Parse offsets count hex characters while UpdateAddress counts bytes, so the token is
            // two here and one there.
            ushort mOffset = (ushort)(pOffset + DISPLAY_PAGE_TOKEN.Length);
            return ParseLines(pDisplayItem, pData, mOffset, pMessages);
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem,
                                      IEA1700UserMessageTextList pUserMessages)
        {
            ushort mOffset = pOffset;
            mOffset++; // One for the Text Token
            mOffset = UpdateLineAddress(mOffset, pDisplayItem, pUserMessages);
            return mOffset;
        }

        #endregion
    }
}
