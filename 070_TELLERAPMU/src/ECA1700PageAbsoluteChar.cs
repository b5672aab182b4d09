/*
 * Holds a single character written as token 0F plus the character's code as two hex digits, two
 * bytes in all. Parse reads the code back into the character. Example: 'A' is written as 0F41.
 */
#region Using Directives

using System;
using System.Globalization;
using System.Xml;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageAbsoluteChar : ECA1700PageElementBase
    {
        #region Constants

        private const string ABSOLUTE_TOKEN = "0F";

        #endregion

        #region Fields

        private char FCharacter = ' ';

        #endregion

        #region Constructors

        public ECA1700PageAbsoluteChar(char pCharacter)
        {
            FCharacter = pCharacter;
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Character", FCharacter);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // The (byte) cast keeps only the low eight bits of the character in the default
            // unchecked context.
            return ABSOLUTE_TOKEN + String.Format("{0:X2}", (byte)FCharacter);
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, 
            IEA1700UserMessageTextList pMessages)
        {
            ushort mOffset = (ushort)(pOffset + ABSOLUTE_TOKEN.Length);
            // Reads the two hex digits after the token; offsets here are character positions in
            // the hex string, so the element spans four characters.
            FCharacter = (char)Byte.Parse(pData.Substring(mOffset, 2), NumberStyles.HexNumber);
            mOffset += 2;
            return mOffset;
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem,
                                      IEA1700UserMessageTextList pUserMessages)
        {
            return (ushort)(pOffset + 2);
        }

        #endregion
    }
}
