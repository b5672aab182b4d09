/*
 * Two display page elements convert their content to hex meter data and back. The first carries
 * the text of the user message slot chosen by its message type. The second carries one character
 * to be repeated a given number of times. Each element builds its hex string in AsMeterData. Parse
 * reads it from a position in a hex string and returns the position after it, and UpdateAddress
 * advances a byte address by the element's size. The message element keeps no text of its own; it
 * reads and writes the text in the user message list passed to each call.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region ECA1700PageMessage class

    /// <summary>
    /// This element of the A1700 Display can contain user messages, i.e. text 
    /// that are stored in one of the user message locations.
    /// Note that parsing of a user message is different from all other texts;
    /// the message type of this page element determines which user
    /// message is parsed...
    /// </summary>
    internal class ECA1700PageMessage : ECA1700PageElementBase
    {
        #region Private properties...

        /// <summary>
        /// Selects which entry of the user message list AsMeterData, Parse and UpdateAddress read
        /// or write.
        /// </summary>
        readonly ENA1700UserMessage FType;

        #endregion

        #region Construction...

        public ECA1700PageMessage(ENA1700UserMessage pMessageType)
        {
            this.FType = pMessageType;
        }

        #endregion

        #region ECA1700PageElementBase implementation...

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Message Type", this.FType);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Each character becomes two uppercase hex digits of its code, so a message "AB"
            // yields "4142"; an empty message yields an empty string.
            return pUserMessages.GetItem(this.FType).Text.Aggregate("", (pCurrent, pChar) => pCurrent + string.Format("{0:X2}", (int)pChar)); 
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            UInt16 address = pOffset;
            // The manager advances address past the text it reads, and that position is returned
            // for the next element; the text read replaces the slot's current text.
            pMessages.GetItem(this.FType).Text = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref address);
            return address;
        }

        public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // The size in bytes equals the message length, one byte per character.
            return (UInt16)(pOffset + (pUserMessages.GetItem(this.FType)).Text.Length);
        }

        #endregion

        #region Public methods...

        public ENA1700UserMessage MessageType
        {
            get { return FType; }
        }

        #endregion
    }

    #endregion

    #region ECA1700PageRepeatChar class

    internal class ECA1700PageRepeatChar : ECA1700PageElementBase
    {
        #region Private data...

        byte FCount;
        char FCharacter = ' ';

        #endregion

        #region Construction...

        public ECA1700PageRepeatChar(char pCharacter, byte pCount)
        {
            FCharacter = pCharacter;
            FCount = pCount;
        }

        #endregion

        #region ECA1700PageElementBase implementation...

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Character", FCharacter);
            AddDebugData(pNode, "Count", FCount);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // The layout is the code byte 0C, then the character byte, then the count byte, so '-'
            // repeated 5 times gives "0C2D05".
            return "0C" +
                   string.Format("{0:X2}", (byte)FCharacter) +
                   string.Format("{0:X2}", FCount);
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            // The code digits are skipped without being checked; positions here count hex digits,
            // two per byte.
            UInt16 offset = (UInt16)(pOffset + ("0C".Length));

            FCharacter = (char)byte.Parse(pData.Substring(offset, 2), System.Globalization.NumberStyles.HexNumber);
            offset += 2;

            FCount = byte.Parse(pData.Substring(offset, 2), System.Globalization.NumberStyles.HexNumber);
            offset += 2;

            return offset;
        }

        public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Three bytes, matching the six hex digits that Parse steps over.
            return (UInt16)(pOffset + 3);
        }

        #endregion
    }

    #endregion
}
