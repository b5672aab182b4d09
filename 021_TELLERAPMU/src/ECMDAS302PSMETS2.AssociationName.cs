/*
 * Returns the association name for this meter class by looking up the client ID, handing any
 * client ID it does not list to the base class.
 */
using System;
using System.IO.Ports;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
   public partial class ECMDAS302PSMETS2 : ECMDAS302PBase
   {
      public override String GetAssociationName(ushort pLogicalDevice, byte pClientID,
         ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
      {
         // Only pClientID picks the name here; the other parameters matter only for the fallback.
         // Each resource suffix is the client ID in decimal, so client 0x23 maps to
         // AssociationName35.
         switch (pClientID)
         {
            case 0:
               return ERMDAS302PSMETS2.AssociationName0;
            case 0x23:
               return ERMDAS302PSMETS2.AssociationName35;
            case 0x20:
               return ERMDAS302PSMETS2.AssociationName32;
            case 0x24:
               return ERMDAS302PSMETS2.AssociationName36;
            case 0x33:
               return ERMDAS302PSMETS2.AssociationName51;
            case 0x30:
               return ERMDAS302PSMETS2.AssociationName48;
            case 0x70:
               return ERMDAS302PSMETS2.AssociationName112;
            case 0x53:
               return ERMDAS302PSMETS2.AssociationName83;
            case 0x10:
               return ERMDAS302PSMETS2.AssociationName16;
            // Unlisted client IDs get the base class result, which receives every original
            // argument unchanged.
            default:
               return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
         }
      }
   }
}
