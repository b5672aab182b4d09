/*
 * Groups page elements into one display resource that is parsed from, laid out in and written back
 * to the meter's hex data, always ending with the "0A" byte. Parse records the resource's byte
 * address, parses each element unless the type is listed in CANNOT_PARSE, and registers the
 * display item as a referrer. UpdateAddress recomputes the element addresses, and AsMeterData
 * serialises the elements in order. Both hand the elements the first referring display item, so
 * after Initialise clears the references, the elements receive null until a reference is added
 * again.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECA1700DisplayResource : ECBase, IEA1700DisplayResource
    {
        private UInt16 FAddress;
        private ENA1700Resource FType;
        private List<IEA1700PageElement> FElements = new List<IEA1700PageElement>();
        private List<IEA1700DisplayItem> FReferencedBy = new List<IEA1700DisplayItem>();
        /// <summary>
        /// Resources of these types skip element parsing, but Parse still stores their address and
        /// referrer.
        /// </summary>
        private readonly ENA1700Resource[] CANNOT_PARSE = new ENA1700Resource[] { ENA1700Resource.PhaseDescriptionAB, ENA1700Resource.PhaseDescriptionABC, ENA1700Resource.PhaseDescriptionAC, ENA1700Resource.PhaseDescriptionBC, ENA1700Resource.Custom };
        private String END_OF_LINE_TOKEN = "0A";

        public ECA1700DisplayResource(ENA1700Resource pType, IEA1700PageElement pElement)
        {
            FType = pType;
            FElements.Add(pElement);
        }

        public void AddElement(IEA1700PageElement pElement)
        {
            FElements.Add(pElement);
        }

        public String AsMeterData(IEA1700UserMessageTextList pUserMessages)
        {
            String Result = "";

            IEA1700DisplayItem DisplayItemToBeUsed = null;
            if (IsReferenced)
            {
                // Only the first referrer is used. When there is none, the elements get null.
                DisplayItemToBeUsed = FReferencedBy[0];
            }

            foreach (IEA1700PageElement Element in FElements)
            {
                Result += Element.AsMeterData(DisplayItemToBeUsed, pUserMessages);
            }

            // This closing byte is counted by the +1 in UpdateAddress.
            Result += END_OF_LINE_TOKEN;
            
            return Result;
        }

        public void Initialise()
        {
            FReferencedBy.Clear();
            FAddress = 0;
        }

        public void Parse(IEA1700DisplayItem pDisplayItem, String pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            // FAddress is stored in bytes, while the data string holds two hex characters per
            // byte, so the parse position is doubled. For example, address 0x20 starts parsing at
            // character 64.
            FAddress = pOffset;
            if (!new List<ENA1700Resource>(CANNOT_PARSE).Contains(FType))
            {
                UInt16 SubOffset = (UInt16)(pOffset * 2);

                for (Int32 i = 0; i < FElements.Count; i++)
                {
                    // Each element returns the character offset just past what it consumed, and
                    // that offset becomes the next element's start.
                    SubOffset = FElements[i].Parse(pDisplayItem, pData, SubOffset, pMessages);

                    //Used to get round a problem whereby the new device returns a "duff" value for the Phase, so the meter data
                    //is 3 characters longer than we need - we need to remove the last 3 chars from the LastLine value
                    if ((i + 1 < FElements.Count) && (FElements[i] is ECA1700PageTopLine) && (FElements[i + 1] is ECA1700PageText))
                    {
                        // The following text element's length is trimmed from the end of
                        // TopLineWithoutPrefix, and SubOffset is moved back two characters per
                        // text character. The text element then parses from that rewound point.
                        // The top line must be at least as long as the text, or Substring throws.
                        ECA1700PageTopLine TopLine = FElements[i] as ECA1700PageTopLine;
                        ECA1700PageText Text = FElements[i+1] as ECA1700PageText;
                        String TopLines = pDisplayItem.TopLineWithoutPrefix;
                        String FixedTopLines = TopLines.Substring(0, TopLines.Length - Text.Text.Length);
                        pDisplayItem.TopLineWithoutPrefix = FixedTopLines;

                        SubOffset -= (UInt16)(Text.Text.Length * 2);
                    }
                    //Used to get round a problem whereby the new device returns a "duff" value for the Events, so the meter data
                    //is 3 characters longer than we need - we need to remove the last 3 chars from the Events value
                    if ((i + 1 < FElements.Count) && (FElements[i] is ECA1700PageMessage) && (FElements[i + 1] is ECA1700PageText))
                    {
                        ECA1700PageMessage Message = FElements[i] as ECA1700PageMessage;
                        ECA1700PageText Text = FElements[i + 1] as ECA1700PageText;
                        // This uses the same trim and rewind, applied to the message text that
                        // pMessages holds for this element's MessageType.
                        String Events = pMessages.GetItem(Message.MessageType).Text;
                        String FixedEvents = Events.Substring(0, Events.Length - Text.Text.Length);
                        pMessages.GetItem(Message.MessageType).Text = FixedEvents;

                        SubOffset -= (UInt16)(Text.Text.Length * 2);
                    }
                }
            }
            // The referrer is added even for types that are not parsed, and once per call, so
            // parsing the same item twice lists it twice.
            FReferencedBy.Add(pDisplayItem);
        }

        public UInt16 UpdateAddress(UInt16 pOffset, IEA1700UserMessageTextList pUserMessages)
        {
            UInt16 SubOffset = pOffset;
            // The address is set before the elements advance the offset, so it marks the start of
            // the resource.
            FAddress = SubOffset;

            IEA1700DisplayItem DisplayItemToBeUsed = null;
            if (IsReferenced)
            {
                DisplayItemToBeUsed = FReferencedBy[0];
            }
            foreach (IEA1700PageElement Element in FElements)
            {
                SubOffset = Element.UpdateAddress(SubOffset, DisplayItemToBeUsed, pUserMessages);
            }

            // The extra byte is the "0A" terminator. For example, a start of 100 with elements
            // taking 10 bytes returns 111, which is the next resource's address.
            SubOffset += 1;
            return SubOffset;
        }

        public UInt16 Address
        {
            get { return FAddress; }
        }
        
        public Boolean IsReferenced
        {
            get { return FReferencedBy.Count > 0; }
        }
        public void AddReference(IEA1700DisplayItem pItem)
        {
            FReferencedBy.Add(pItem);
            foreach (IEA1700PageElement Element in FElements)
            {
                // Switch elements pass the reference on to their own resources, so those resources
                // also count as referenced.
                if (Element is ECA1700PageSwitch)
                {
                    (Element as ECA1700PageSwitch).SetResourcesAsReferencedBy(pItem);
                }
            }
        }
    }
}
