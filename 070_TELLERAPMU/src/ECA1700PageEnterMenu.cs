/*
 * Writes a menu-entry line: the item's bottom line, cut or padded with spaces to 15 characters and
 * written as two hex digits each, then the flash start token, the character F5 and the flash end
 * token. UpdateAddress counts 15 text bytes plus 3 for these codes. Parse reads the text through
 * the tariff manager, then skips the six characters of the trailing codes without checking them.
 */
#region Using Directives

using System;
using System.Xml;
using System.Linq;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageEnterMenu : ECA1700PageElementBase
    {
        #region Constants

        private const string FLASH_START_TOKEN = "0D";
        private const string FLASH_END_TOKEN = "0E";
        private const string ENTER_MENU_CHAR = "F5";
        private const int MAX_LINE_LENGTH = 15;

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            string mLine = pDisplayItem.BottomLine;
            if (mLine.Length > MAX_LINE_LENGTH)
                mLine = mLine.Substring(0, MAX_LINE_LENGTH);
            // Example: a 4-character line gets 11 spaces, giving 30 hex characters plus 0DF50E, 36
            // characters or 18 bytes.
            while (mLine.Length < MAX_LINE_LENGTH)
                mLine += " ";

            return mLine.Aggregate("", (pCurrent, pChar) => pCurrent + String.Format("{0:X2}", (int)pChar)) + 
                FLASH_START_TOKEN + ENTER_MENU_CHAR + FLASH_END_TOKEN;
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset,
            IEA1700UserMessageTextList pMessages)
        {
            ushort mOffset = pOffset;
            pDisplayItem.BottomLine = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref mOffset);
            mOffset += (ushort)(FLASH_START_TOKEN.Length + ENTER_MENU_CHAR.Length + FLASH_END_TOKEN.Length);
            return mOffset;
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, 
            IEA1700UserMessageTextList pUserMessages)
        {
            return (ushort)(pOffset + MAX_LINE_LENGTH + 3);
        }

        #endregion
    }
}
