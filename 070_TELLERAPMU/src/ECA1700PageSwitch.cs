/*
 * A switch element writes a function code, a parameter string and a list of resource addresses
 * into hex meter data, and reads them back. The parameter string may hold the placeholder "##" for
 * the display item's historical set. AsMeterData fills in that placeholder, and Parse reads the
 * value back from the same position. Resources are shared objects. UpdateAddress registers the
 * display item as a reference on each resource, and Parse only parses resources that are not yet
 * marked as referenced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region ECA1700PageSwitch class

    /// <summary>
    /// This element of the A1700 Display performs a switch to the display item or items
    /// referenced by code and parameters. All switch elements are governed by this class.
    /// </summary>
    internal class ECA1700PageSwitch : ECA1700PageElementBase
    {

        #region Private data...
        
        readonly byte FCode;
        /// <summary>
        /// Hex digits written verbatim except for any "##", which takes up two digits both when
        /// written and when read.
        /// </summary>
        readonly string FParameters = "";
        readonly List<IEA1700DisplayResource> FResources = new List<IEA1700DisplayResource>();

        #endregion 

        #region Construction...

        public ECA1700PageSwitch(byte pCode, string pParameters, IEA1700DisplayResource[] pResources)
        {
            FCode = pCode;
            FParameters = pParameters;
            FResources.Clear();
            foreach (var resource in pResources)
                FResources.Add(resource);
        }

        #endregion
    
        #region ECA1700PageElementBase implementation...

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Code", FCode);
            AddDebugData(pNode, "Parameters", FParameters);
            AddDebugData(pNode, "Resources", FResources);
        }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // This value fills "##" when no display item is given.
            byte parameter = 1;

            if (pDisplayItem != null)
            {
                parameter = pDisplayItem.HistoricalSet;
            }

            // Example: code 05, parameters "##", historical set 2 and one resource give "11" "05"
            // "02" "01", followed by that resource's address as four hex digits passed through
            // EGFwk.SwapByteOrder.
            string data = "11" +
                          string.Format("{0:X2}", FCode) +
                          FParameters.Replace("##", string.Format("{0:X2}",parameter)) +
                          string.Format("{0:X2}", FResources.Count );

            return FResources.Aggregate(data, (pCurrent, pResource) => pCurrent + EGFwk.SwapByteOrder(string.Format("{0:X4}", pResource.Address))); 
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            var offset = pOffset;

            // Skips the "11" digits and the two code digits; offsets here count hex digits.
            offset += ((UInt16)("11".Length));
            offset += 2;

            var idx = FParameters.IndexOf("##", StringComparison.Ordinal);
            // The position of "##" in the parameter string is also its position in the data after
            // the code. This line dereferences pDisplayItem, so a null item fails only when "##"
            // is present.
            if (idx >= 0)
                pDisplayItem.HistoricalSet = byte.Parse(pData.Substring(offset + idx, 2), System.Globalization.NumberStyles.HexNumber);

            offset += (UInt16)FParameters.Length;

            byte count;
            count = byte.Parse(pData.Substring(offset, 2), System.Globalization.NumberStyles.HexNumber);
            offset += 2;

            
            // Every listed address is consumed, but only the first FResources.Count addresses are
            // used. Each one is passed to its resource as the offset at which that resource
            // parses.
            for (var i = 0; i < count; i++)
            {
                var address = UInt16.Parse(EGFwk.SwapByteOrder(pData.Substring(offset, 4)), System.Globalization.NumberStyles.HexNumber);

                if (i < FResources.Count && !FResources[i].IsReferenced)
                    FResources[i].Parse(pDisplayItem, pData, address, pMessages);

                offset += 4;
            }

            return offset;
            
        }

        public void SetResourcesAsReferencedBy(IEA1700DisplayItem pItem)
        {
            foreach (var resource in FResources)
            {
                resource.AddReference(pItem);
            }
        }

        public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            SetResourcesAsReferencedBy(pDisplayItem);

            // Example: parameters "##" and two resources give 2 + 1 + 1 + 4 = 8 bytes.
            return (UInt16)(pOffset + // start address of data
                   2 + // the function code byte + the parameter byte
                   (FParameters.Length / 2) + // length of the parameter string
                   1 + // the item count byte
                   2 * FResources.Count //Each item takes 2 bytes.
                );
        }
        #endregion
    
    }
    #endregion
}
