/*
 * Converts the bottom display line of an A1700 display item to and from meter data. AsMeterData
 * writes each character of the item's BottomLine as two hex digits. Parse decodes the line at an
 * offset and stores it on the item. UpdateAddress advances an address by the line's character
 * count.
 */
using System;
using TELLERA.Base;
using TELLERA.Tariff;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    class ECA1700PageBottomLine : ECA1700PageElementBase
    {
        #region Public and Protected Methods
        #region Public Methods

        /// <summary>
        /// Returns this object as meter data
        /// </summary>
        /// <returns></returns>
        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            string lData = "";

            foreach (char c in pDisplayItem.BottomLine)
            {
                // Each character becomes its code as uppercase hex, padded to at least two digits.
                // For example 'A' (65) gives "41", so a 3-character line yields 6 hex characters.
                lData += string.Format("{0:X2}", (int)c);
            }

            return lData;
        }


        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            UInt16 lOffset = pOffset;
            // lOffset is passed by ref, so the decoder moves it past the text it consumed; that
            // moved value is what Parse returns.
            pDisplayItem.BottomLine = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref lOffset);

            return lOffset;
        }


        /// <summary>
        /// Updates the meter address
        /// </summary>
        public override UInt16 UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Advances by characters, not by the hex digits AsMeterData emits, which are two per
            // character.
            return (ushort)(pOffset + pDisplayItem.BottomLine.Length);
        }
        #endregion
        #endregion
    }
}
