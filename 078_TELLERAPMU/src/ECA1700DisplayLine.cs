/*
 * Represents one display line as a justification setting plus an ordered list of page elements.
 * AsMeterData writes a one-digit justification code and then each element's meter data in list
 * order. Parse and UpdateAddress walk the same elements, each passing the running offset from one
 * element to the next after first stepping past the justification code. During Parse, a top line
 * or message followed directly by a text element has that text's characters trimmed from its end,
 * and the offset is moved back.
 */
namespace TELLERA.PMU {
  using System.Collections.Generic;
  
  using TELLERA.Base;

  class ECA1700DisplayLine: ECBase, IEA1700DisplayLine {

 /// <summary>
 /// Elements stay in the order they were added, and that order decides where each element sits in
 /// the meter data and in the offset walks.
 /// </summary>
 private List<IEA1700PageElement> FElements = new List<IEA1700PageElement>();
 private ENA1700LineJustification FJustification;

 public ECA1700DisplayLine(ENA1700LineJustification pJustification) {

   FJustification = pJustification;

 }

 public void AddElement(IEA1700PageElement pElement) {

   FElements.Add(pElement);

 }

 public string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages) {

   string vResult = "";

   // Left gives "0", Right "1" and Centre "2". Any other value also gives "0", so it is written
   // the same as Left. For example, a centred line with two elements produces "2" followed by each
   // element's data.
   switch(FJustification) {

   case ENA1700LineJustification.Left : vResult += "0"; break;

   case ENA1700LineJustification.Right : vResult += "1"; break;

   case ENA1700LineJustification.Centre : vResult += "2"; break;

   default : vResult += "0"; break;
   
   }

   foreach(IEA1700PageElement i in FElements) vResult += i.AsMeterData(pDisplayItem, pUserMessages);

   return vResult;

 }

 public ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages) {

   ushort vResult = pOffset;

   string a;
   string b;

   // Steps the offset past the justification code before the first element parses.
   vResult++;

   for(int i = 0; i <= FElements.Count - 1; i++) {

     vResult = FElements[i].Parse(pDisplayItem, pData, vResult, pMessages);

     // When a top line is directly followed by a text element, the text's length is cut from the
     // end of the parsed top line, and the offset moves back by twice that length so the next
     // iteration parses the text from there. For example, "ABCDEF" followed by text "EF" leaves
     // "ABCD", and the offset moves back by 4. Substring throws if the text is longer than the top
     // line.
     if (((i + 1) <= FElements.Count - 1) && (FElements[i] is ECA1700PageTopLine) && (FElements[i+1] is ECA1700PageText)) {

       a = pDisplayItem.TopLineWithoutPrefix;

       ECA1700PageText d = FElements[i+1] as ECA1700PageText;

       pDisplayItem.TopLineWithoutPrefix = a.Substring(0, a.Length - d.Text.Length);

       vResult = (ushort)(vResult - (d.Text.Length*2));

     }

     // Works the same way for a message followed by text, but trims the shared user message text
     // for that message type.
     if (((i + 1) <= FElements.Count - 1) && (FElements[i] is ECA1700PageMessage) && (FElements[i+1] is ECA1700PageText)) {

       ECA1700PageMessage c = FElements[i] as ECA1700PageMessage;

       ECA1700PageText d = FElements[i+1] as ECA1700PageText;

       b = pMessages.GetItem(c.MessageType).Text;

       pMessages.GetItem(c.MessageType).Text = b.Substring(0, b.Length - d.Text.Length);

       vResult = (ushort)(vResult - (d.Text.Length*2));

     }

   }

   return vResult;

 }

 public ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages) {

   ushort vResult = pOffset;

   vResult++;

   // Counts the offset like Parse, with one step for the code and then each element's advance, but
   // without the trimming.
   foreach(IEA1700PageElement i in FElements) vResult = i.UpdateAddress(vResult, pDisplayItem, pUserMessages);

   return vResult;

 }

  }

}
