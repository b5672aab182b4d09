/*
 * Holds a fixed text string for an A1700 display page, set once at construction, and converts it
 * to and from meter data. AsMeterData serialises the text as two hex digits per character. Parse
 * decodes text at an offset but only uses it to decide how far to advance, without storing it.
 * UpdateAddress adds the fixed text's character count to an address.
 */
using System;
using TELLERA.Base;
using TELLERA.Tariff;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Encapsulation of A1700 display text
    /// </summary>
    class ECA1700PageText : ECA1700PageElementBase
    {
        private string FText = "";

        /// <summary>
        /// Constructs a text object
        /// </summary>
        public ECA1700PageText(string pText)
        {
            FText = pText;
        }

        #region Public and Protected Properties
        #region Public Properties
        /// <summary>
        /// The text string
        /// </summary>
        public string Text
        {
            get
            {
                return FText;
            }
        }
        #endregion
        #endregion
         
        #region Public and Protected Methods
        #region Public Methods

        /// <summary>
        /// Returns this object as meter data
        /// </summary>
        /// <returns></returns>
        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            string lData = "";

            foreach (char c in FText)
            {
                // Same encoding as the bottom line: 'H' (72) becomes "48".
                lData += string.Format("{0:X2}", (int)c);
            }

            return lData;
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            UInt16 lOffset = pOffset;
            // The decoder moves only the copy lOffset, and the next line resets it. The advance is
            // then worked out here from character counts rather than taken from the decoder.
            string lRead = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref lOffset);
            lOffset = pOffset;
            // If the decoded text is shorter than the expected text, Parse skips only what was
            // read, at two hex digits per character.
            if (lRead.Length < FText.Length)
            {
                lOffset += (ushort)(lRead.Length * 2);
            }
            else if (lRead.StartsWith(FText))
            {
                // A match advances by exactly the fixed text even if the decoded string runs
                // longer. For example, FText "ON" against decoded "ONE" gives pOffset + 4.
                lOffset += (ushort)(FText.Length * 2);
            }
            else
            {
                // A mismatch of equal or greater length skips every decoded character.
                lOffset += (ushort)(lRead.Length * 2);
            }
            return lOffset;
        }

        /// <summary>
        /// Updates the meter address
        /// </summary>
        public override UInt16 UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Unlike Parse, which counts two hex digits per character, this adds one per character
            // of the fixed text.
            return (ushort)(pOffset + FText.Length);
        }
        #endregion
        #endregion
    }
}
