/*
 * Marks the start or end of flashing text with token 0D or 0E, one byte either way. The kind is
 * fixed by the constructor, and Parse only steps over the two characters without checking which
 * token is there.
 */
#region Using Directives

using System;
using System.Xml;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageFlash : ECA1700PageElementBase
    {
        #region Constants

        private const string FLASH_START_TOKEN = "0D";
        private const string FLASH_END_TOKEN = "0E";

        #endregion

        #region Fields

        private readonly ENA1700PageFlashType FType;

        #endregion

        #region Constructors

        public ECA1700PageFlash(ENA1700PageFlashType pType)
        {
            FType = pType;
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Flash Type", FType);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return FType == ENA1700PageFlashType.Start ? FLASH_START_TOKEN : FLASH_END_TOKEN;
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            // Offsets in Parse are hex characters, so the one-byte token spans two here and one in
            // UpdateAddress.
            return (ushort)(pOffset + 2);
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return (ushort)(pOffset + 1);
        }

        #endregion
    }
}
