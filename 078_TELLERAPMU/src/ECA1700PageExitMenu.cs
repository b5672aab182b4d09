/*
 * Encodes and decodes the exit-menu entry of an A1700 display page as hex text. The item's bottom
 * line becomes exactly 15 characters, each written as two hex digits of its character code,
 * followed by the fixed tokens 0D, 7F and 0E. Parse reads the text back through the tariff manager
 * and then steps past those tokens. UpdateAddress advances by 15 + 3 = 18, one for each encoded
 * byte.
 */
using System.Xml.Serialization;

using TELLERA.Base;


namespace TELLERA.PMU
{
    /// <summary>
    /// For storing A1700 tags of type "MENU_BUTTON_EXIT" 
    /// </summary>
    internal class ECA1700PageExitMenu: ECA1700PageElementBase
    {
        private const string FLASH_START_TOKEN = "0D";
        private const string FLASH_END_TOKEN = "0E";
        private const string EXIT_MENU_CHAR = "7F";
        private const int MAX_LINE_LENGTH = 15;


        #region Overrides

        /// <summary>
        /// Cuts or space-pads the text to MAX_LINE_LENGTH, so the result is always 36 hex
        /// characters. For example, "EXIT" gives 45584954, then eleven 20s, then 0D7F0E.
        /// </summary>
        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            string vText = pDisplayItem.BottomLine;
            if (vText.Length > MAX_LINE_LENGTH)
            {
                vText = vText.Substring(0, MAX_LINE_LENGTH);
            }

            while (vText.Length < MAX_LINE_LENGTH)
            {
                vText += " ";
            }
            string vData = "";
            foreach (char ch in vText)
            {
                vData += string.Format("{0:X2}", (int)ch);
            }

            vData += FLASH_START_TOKEN + EXIT_MENU_CHAR + FLASH_END_TOKEN;
            return vData;
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            ushort vNextOffset = pOffset;

            // vNextOffset is passed by reference, so after this call it points wherever the text
            // reader left it in pData.
            pDisplayItem.BottomLine = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref vNextOffset);
            // The three tokens are skipped as hex characters (2 + 2 + 2 = 6), because the offset
            // indexes into the hex string.
            vNextOffset += (ushort)(FLASH_START_TOKEN.Length + EXIT_MENU_CHAR.Length + FLASH_END_TOKEN.Length);

            return vNextOffset;
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return (ushort)(pOffset + MAX_LINE_LENGTH + 3);
        }

        #endregion
    }
}
