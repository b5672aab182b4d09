/*
 * Builds and reads the hex-text meter data for A1700 display page elements (switch links,
 * evaluation steps and link pages), and adds a checksum line to display-set reports. Each element
 * class writes its record with AsMeterData and reads the same layout back with Parse, which counts
 * hex characters and returns the index just past the record. UpdateAddress reports the record's
 * size in bytes, so it has to agree with AsMeterData's output at two characters per byte. A "##"
 * in a parameter template stands for the display item's historical set: it is written into the
 * data and recovered from the same position when parsing.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.Peripheral;

namespace TELLERA.PMU
{
   /// <summary>
   /// Abstract class providing a type and base methods for all 1700 display sets.
   /// </summary>
   public abstract class ECSetA1700DisplayCRCBase : ECSetA1700DisplayBase
   {
      public ECSetA1700DisplayCRCBase(ECGroupA1700DisplayBase pGroup) : base(pGroup) { }

      /// <summary>
      /// Appends a checksum section after the base report, holding one row with DisplayChecksum as
      /// four upper-case hex digits, so 0x1A2B shows as 1A2B.
      /// </summary>
      public override void PopulateReport(IEReportSection pReport)
      {
         base.PopulateReport(pReport);
         IEReportSection xSection = EGScheme.Factory.NewReportSection(ELTariff.ChecksumSection);
         pReport.AddSubItem(xSection);
         IEReportSettingsTable xChecksums = EGScheme.Factory.NewReportSettingsTable(string.Empty, string.Empty);
         xSection.AddSubItem(xChecksums);
         xChecksums.AddRow(ELTariff.ChecksumLabel, string.Format("{0:X4}", this.DisplayChecksum));
      }

      /// <summary>
      /// Read from the group's checksum item on every call rather than stored in the set.
      /// </summary>
      public UInt16 DisplayChecksum { get { return this.Group.DisplayChecksumItem.Value; } }
   }

   /// <summary>
   /// Implements handling for display switch links.
   /// </summary>
   class ECA1700PageSwitch : ECA1700PageElementBase
   {
      /// <summary>
      /// Record type marker; its two characters are one byte of the hex stream.
      /// </summary>
      private const string SWITCH_TOKEN = "11";
      byte FCode;
      /// <summary>
      /// Hex template; each "##" becomes the two-digit historical set when written, so the length
      /// is unchanged and template positions match data positions.
      /// </summary>
      string FParameters = "";
      /// <summary>
      /// Filled from the constructor's array in the same order, which is the order the addresses
      /// appear in the record.
      /// </summary>
      List<IEA1700DisplayResource> FResources = new List<IEA1700DisplayResource>();

      public ECA1700PageSwitch(byte pCode, string pParameters, IEA1700DisplayResource[] pResources)
      {
         FCode = pCode;
         FParameters = pParameters;
         FResources.Clear();
         for (int i = 0; i < pResources.Length; i++)
         {
            FResources.Add(pResources[i]);
         }
      }

      public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
      {
         // Without a display item the historical set written is 0x01.
         byte xHistoricalSet = 0x01;
         if (pDisplayItem != null) xHistoricalSet = pDisplayItem.HistoricalSet; // subsets need to be set using the same historical set as the parent
         // Layout is token, code, parameters, resource count, then one address per resource; code
         // 0x05, template "##", historical set 2 and two resources give "1105" + "02" + "02"
         // followed by two addresses.
         string xResult = SWITCH_TOKEN + string.Format("{0:X2}", FCode) + FParameters.Replace("##", string.Format("{0:X2}", xHistoricalSet)) + string.Format("{0:X2}", FResources.Count);
         // Each address is formatted as four hex digits and passed through ECLib.SwapByteOrder
         // before being appended.
         foreach (IEA1700DisplayResource xResource in FResources) xResult += ECLib.SwapByteOrder(string.Format("{0:X4}", xResource.Address));
         return xResult;
      }

      public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
      {
         // pOffset and the returned index count hex characters in pData, not bytes.
         UInt16 xIndex = pOffset;
         xIndex += (UInt16)SWITCH_TOKEN.Length;
         xIndex += 2; // skip over code
         int xParamPos = FParameters.IndexOf("##");
         // The historical set is read from the offset the "##" holds in the template, which
         // requires a non-null pDisplayItem.
         if (xParamPos >= 0) pDisplayItem.HistoricalSet = byte.Parse(pData.Substring(xIndex + xParamPos, 2), System.Globalization.NumberStyles.HexNumber);
         xIndex += (UInt16)FParameters.Length;
         // The count comes from the data rather than from FResources, so every address in the
         // record is stepped over even if more are listed than are known.
         byte xNumberOfResources = byte.Parse(pData.Substring(xIndex, 2), System.Globalization.NumberStyles.HexNumber);
         xIndex += 2;
         for (int i = 0; i < xNumberOfResources; i++)
         {
            // The address read here is passed to the resource's Parse as its position in pData.
            UInt16 xResourceAddress = UInt16.Parse(ECLib.SwapByteOrder(pData.Substring(xIndex, 4)), System.Globalization.NumberStyles.HexNumber);
            if (i < FResources.Count) // do not handle otherwise, this indicates a different parsing algorithm for this (special) display
            {
               if (!FResources[i].IsReferenced) // if it's referenced then don't re-parse the data.  Worse, it is destructive.
                  FResources[i].Parse(pDisplayItem, pData, xResourceAddress, pMessages);
            }
            xIndex += 4;
         }
         return xIndex;
      }

      /// <summary>
      /// Calls AddReference with pItem on each resource; Parse checks IsReferenced before parsing a
      /// resource.
      /// </summary>
      public void SetResourcesAsReferencedBy(IEA1700DisplayItem pItem)
      {
         foreach (IEA1700DisplayResource xResource in FResources)
         {
            xResource.AddReference(pItem);
         }
      }

      public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
      {
         SetResourcesAsReferencedBy(pDisplayItem);
         // Size in bytes: two for token and code, half the template length, one for the count and
         // two per address; a four-character template and three resources from offset 100 give 100
         // + 2 + 2 + 1 + 6 = 111.
         return (UInt16)(pOffset + 2 + FParameters.Length / 2 + 1 + (2 * FResources.Count));
      }
   }

   /// <summary>
   /// Implements handling for evaluation pages.
   /// </summary>
   class ECA1700PageEvaluate : ECA1700PageElementBase
   {
      /// <summary>
      /// Record type marker for evaluation steps.
      /// </summary>
      private const string EVALUATE_TOKEN = "10";
      byte FCode;
      string FParameters = "";

      public ECA1700PageEvaluate(byte pCode, string pParameters)
      {
         FCode = pCode;
         FParameters = pParameters;
      }

      public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
      {
         string xResult = EVALUATE_TOKEN + string.Format("{0:X2}", FCode);
         byte xHistoricalSet = 0x01;
         if (pDisplayItem != null) xHistoricalSet = pDisplayItem.HistoricalSet; // subsets need to be set using the same historical set as the parent
         string xParams = FParameters.Replace("##", string.Format("{0:X2}", xHistoricalSet));
         // A "*" in the template becomes one digit, 9 when the group formats CMD like demand and 8
         // otherwise; with no display item it is always 8.
         if ((pDisplayItem!= null) && (pDisplayItem.Sequence.Group.FormatCMDLikeDemand))
            xParams = xParams.Replace("*", "9");
         else
            xParams = xParams.Replace("*", "8");
         xResult += xParams;
         return xResult;
      }

      public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
      {
         UInt16 xIndex = pOffset;
         xIndex += (UInt16)EVALUATE_TOKEN.Length;
         xIndex += 2; // skip over code
         int xParamPos = FParameters.IndexOf("##");
         // Both placeholders keep their width when written, so their template positions locate
         // them in the data.
         if (xParamPos >= 0) pDisplayItem.HistoricalSet = byte.Parse(pData.Substring(xIndex + xParamPos, 2), System.Globalization.NumberStyles.HexNumber);
         xParamPos = FParameters.IndexOf("*");
         // Only the digit 9 sets FormatCMDLikeDemand; any other digit clears it on the group
         // shared by the sequence.
         if (xParamPos >= 0) pDisplayItem.Sequence.Group.FormatCMDLikeDemand = pData.Substring(xIndex + xParamPos, 1) == "9";
         xIndex += (UInt16)FParameters.Length;
         return xIndex;
      }

      public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
      {
         // Two bytes for token and code plus the template's length in bytes, matching what
         // AsMeterData writes.
         return (UInt16)(pOffset + 2 + FParameters.Length / 2);
      }
   }

   /// <summary>
   /// Implements handling pages whose purpose is to link with another page.
   /// </summary>
   class ECA1700DisplayLinkPage : ECA1700DisplayPageBase
   {
      private const string LINK_PAGE_TOKEN = "04";
      /// <summary>
      /// Reserved link addresses written for exit pages that target the group's Default, Consumer
      /// or Utility sequence instead of a real sequence offset.
      /// </summary>
      private const UInt16 DEFAULT_SEQ = 0xFFF0;
      private const UInt16 CONSUMER_SEQ = 0xFFF1;
      private const UInt16 UTILITY_SEQ = 0xFFF2;

      public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
      {
         // Item types other than start and exit pages link to address 0.
         UInt16 xLinkAddress = 0;
         if (pDisplayItem.ItemType == ENA1700DisplayItem.StartPage)
         {
            // A start page always links to its sequence's actual offset.
            xLinkAddress = pDisplayItem.LinkedSequence.Offset;
         }
         else if ((pDisplayItem.ItemType == ENA1700DisplayItem.ExitMenu) || 
            (pDisplayItem.ItemType == ENA1700DisplayItem.ExitConsumer) || (pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitConsumer) ||
            (pDisplayItem.ItemType == ENA1700DisplayItem.ExitUtility) || (pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitUtility))
         {
            switch (pDisplayItem.LinkedSequence.SequenceType)
            {
               case ENA1700DisplaySequenceType.Default:
                  xLinkAddress = DEFAULT_SEQ;
                  break;
               case ENA1700DisplaySequenceType.Consumer:
                  xLinkAddress = CONSUMER_SEQ;
                  break;
               case ENA1700DisplaySequenceType.Utility:
                  xLinkAddress = UTILITY_SEQ;
                  break;
               default:
                  xLinkAddress = pDisplayItem.LinkedSequence.Offset;
                  break;
            }
         }
         // Record is the token, the two-byte address passed through ECLib.SwapByteOrder, then the
         // page's lines.
         return LINK_PAGE_TOKEN + ECLib.SwapByteOrder(string.Format("{0:X4}", xLinkAddress)) + LinesAsMeterData(pDisplayItem, pUserMessages);
      }

      public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
      {
         UInt16 xIndex = pOffset;
         xIndex += (UInt16)LINK_PAGE_TOKEN.Length;
         UInt16 xLinkAddress = UInt16.Parse(ECLib.SwapByteOrder(pData.Substring(xIndex, 4)), System.Globalization.NumberStyles.HexNumber);
         // Only ExitMenu maps the reserved addresses back to the group's sequences; any other
         // address is looked up by offset.
         if (pDisplayItem.ItemType == ENA1700DisplayItem.ExitMenu)
         {
            if (xLinkAddress == DEFAULT_SEQ)
               pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Default;
            else if (xLinkAddress == CONSUMER_SEQ)
               pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Consumer;
            else if (xLinkAddress == UTILITY_SEQ)
               pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Utility;
            else
               pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.GetSequenceFromOffset(xLinkAddress);
         }
         else if ((pDisplayItem.ItemType == ENA1700DisplayItem.ExitConsumer) ||
            (pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitConsumer) || (pDisplayItem.ItemType == ENA1700DisplayItem.ExitUtility) || (pDisplayItem.ItemType == ENA1700DisplayItem.DefaultExitUtility))
         {
            // These exit types are given the group's Default sequence whatever address was read.
            pDisplayItem.LinkedSequence = pDisplayItem.Sequence.Group.Default;
         }
         else if (pDisplayItem.ItemType == ENA1700DisplayItem.StartPage)
         {
            // For a start page the linked sequence is parsed from the address read here, out of
            // the same data string.
            pDisplayItem.LinkedSequence.Parse(pData, xLinkAddress);
         }
         xIndex += 4;
         return ParseLines(pDisplayItem, pData, xIndex, pMessages);
      }

      public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
      {
         UInt16 xIdx = pOffset;
         xIdx += 3; // start page link and link address
         // Line sizes are added after the fixed three bytes, in the same order AsMeterData writes
         // them.
         xIdx = UpdateLineAddress(xIdx, pDisplayItem, pUserMessages);
         return xIdx;
      }
   }
}
