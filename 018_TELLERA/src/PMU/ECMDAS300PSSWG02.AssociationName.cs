/*
 * Maps a client ID to an association name, returning a fixed ERMDAS300PSSWG02 name for seven
 * client IDs and passing every other ID to the base class.
 */
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG02 : ECMDAS300PBase
    {

        #region public/private functions

        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID,
            ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Only the client ID picks the name. Each property suffix is that ID in decimal, so
            // 0x30 gives AssociationName48.
            switch (pClientID)
            {
                case 0x00:
                    return ERMDAS300PSSWG02.AssociationName0;
                case 0x10:
                    return ERMDAS300PSSWG02.AssociationName16;
                case 0x20:
                    return ERMDAS300PSSWG02.AssociationName32;
                case 0x30:
                    return ERMDAS300PSSWG02.AssociationName48;
                case 0x40:
                    return ERMDAS300PSSWG02.AssociationName64;
                case 0x50:
                    return ERMDAS300PSSWG02.AssociationName80;
                case 0x60:
                    return ERMDAS300PSSWG02.AssociationName96;
                default:
                    // Other IDs, such as 0x11 or 0x70, get the base result from the unchanged
                    // arguments.
                    return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
            }
        }

        #endregion
    }
}
