/*
 * Writes the display item's bottom line as raw text, two hex digits per character with no token.
 * Parse hands the reading to the tariff manager, which moves the offset past the text, and stores
 * the result on the item, so the element itself keeps no state.
 */
#region Using Directives

using System;
using System.Linq;
using System.Xml;

#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageBottomLine : ECA1700PageElementBase
    {
        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return pDisplayItem.BottomLine.Aggregate("", (pCurrent, pChar) => pCurrent + String.Format("{0:X2}", (int)pChar));
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, 
            IEA1700UserMessageTextList pMessages)
        {
            ushort mOffset = pOffset;
            pDisplayItem.BottomLine = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref mOffset);
            return mOffset;
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem,
                                      IEA1700UserMessageTextList pUserMessages)
        {
            // One byte per character, matching the two hex digits per character that AsMeterData
            // writes.
            return (ushort)(pOffset + pDisplayItem.BottomLine.Length);
        }

        #endregion
    }
}
