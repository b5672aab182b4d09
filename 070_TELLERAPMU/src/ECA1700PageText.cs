/*
 * A fixed text element writes its text as hex digits. When reading a display back, it works out
 * how far the text reaches even if the trailing blanks are missing.
 */
using System;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// This element of the A1700 display can produce plain text, including blanks after text.
    /// Blanks are stripped when text is read from the display.
    /// </summary>
    internal class ECA1700PageText : ECA1700PageElementBase
    {
        #region Private data...

        readonly string FText = "";
       
        #endregion 

        #region Construction ...
        
        public ECA1700PageText(string pText)
        {
            FText = pText;
        }
      
        #endregion

        #region ECA1700PageElementBase implementation...

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Text", FText);
        }


        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            return FText.Aggregate("", (pCurrent, pChar) => pCurrent + string.Format("{0:X2}", (int)pChar)); 
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            var address = pOffset;
            // Only the text is kept; the position the manager advanced to is replaced below.
            var text = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref address);

            address = pOffset;
            // Example: FText "kWh  " with "kWh" read steps 6 hex digits. If the read text were
            // "kWh  X", the StartsWith branch would step only FText's 10 digits, leaving the rest
            // for the next element.
            if (text.Length < FText.Length)
            {
                //Go to the end since there are trailing spaces missing...
                address += (UInt16)(text.Length * 2);
            }
            else if (text.StartsWith(FText))
            {
                address += (UInt16)(FText.Length * 2);
            }
            else
            {
                address += (UInt16)(text.Length * 2);
            }

            return address;
        }

        public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
           // Counts bytes, one per character, including trailing blanks.
           return (UInt16)(pOffset + FText.Length);
        }
        #endregion

        #region Public methods...

        public string Text { get { return FText; } }
        
        #endregion
    }
}
