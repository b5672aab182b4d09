/*
 * The top line element holds no state of its own; it writes, reads and sizes the top line text
 * stored on the display item, so every method needs a non-null display item. Each character
 * becomes two hex digits, and the size in bytes is the text length.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This element of the A1700 display shows the top line text of the display item.
    /// </summary>
    internal class ECA1700PageTopLine : ECA1700PageElementBase
    {
        #region ECA1700PageElementBase implementation...

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return pDisplayItem.TopLine.Aggregate("", (pCurrent, pChar) => pCurrent + string.Format("{0:X2}", (int)pChar)); 
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            UInt16 address = pOffset;
            // The position after the text is returned as the start of the next element.
            pDisplayItem.TopLine = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref address);
            
            return address;
        }

        public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return (UInt16)(pOffset + pDisplayItem.TopLine.Length);
        }
        #endregion

    }
}
