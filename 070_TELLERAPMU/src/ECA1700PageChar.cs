/*
 * A single literal byte in a page, written as two hex digits with no token and counted as one
 * byte; it defaults to 32, the ASCII space. Parse overwrites the byte from the data.
 */
#region Using Directives

using System;
using System.Globalization;
using System.Xml;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageChar : ECA1700PageElementBase
    {
        #region Fields

        private byte FChar = 32;

        #endregion

        #region Constructors

        public ECA1700PageChar(byte pChar)
        {
            FChar = pChar;
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Char", FChar);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return String.Format("{0:X2}", FChar);
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            // pOffset is a character position, so the element spans two characters but only one
            // address byte.
            FChar = Byte.Parse(pData.Substring(pOffset, 2), NumberStyles.HexNumber);
            return (ushort)(pOffset + 2);
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return (ushort)(pOffset + 1);
        }

        #endregion
    }
}
