using libCosemClientDotNet;
using System.Collections.Generic;
namespace TELLERA.PMU
{
    #region CLASSES
    /// <summary>
    /// Base Definition class for MDA300 Meters
    /// </summary>
    public abstract class ECMDAM300Base : ECDLMSLNDeviceDefinition
    {
        #region OVERRIDES
        /// <summary>
        /// Override to determine which ssociation to open
        /// </summary>
        /// <param name="pLogicalDevice">Logical device, e.g. system / meter control, whole or phase X</param>
        /// <param name="pClientID">Client can be one of public, manual, mfg etc.</param>
        /// <param name="pAuthentication">Highest authentication available to which meter type</param>
        /// <param name="pCOSEMMode">Indicates if a TCP based connection should use normal DLMS, i.e. HDLC over TCP or real COSEM over TCP-UDP</param>
        public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Client addresses 0, 1, 16 and 102 each map to a fixed association name; the mapping
            // matches the MDA130 base exactly, so the two should be changed together.
            switch (pClientID)
            {
                    // The association names come from ERMDAM130AM300Base, which is shared with the
                    // MDA130 family.
                    case 0: return ERMDAM130AM300Base.AssociationNameManufacturing;
                    case 16: return ERMDAM130AM300Base.AssociationNamePublic;
                    case 1: return ERMDAM130AM300Base.AssociationNameManagement;
                    case 102: return ERMDAM130AM300Base.AssociationNamePreEstablished;                
            }
            
            // Any other client address falls through to the base rule, which also receives the
            // logical device, authentication and mode ignored above.
            return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }

        /// <summary>
        /// Overriden property to indicate supported comms methods (Serial(Direct) by default)
        /// </summary>
        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            // A new list is built on every read, so callers that modify it do not change what the
            // next caller sees. Direct optical is the only method offered.
            get { return new List<ENCommsMethod>() {ENCommsMethod.DLMS}; }
        }

        /// <summary>
        /// Provides a frame counter reference on appropriate comms channels
        /// </summary>
        public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
        {
            // Clients 0 and 1 get identical frame-counter references; other clients, including 16
            // and 102, get whatever the base provides.
            if (pClientID == 0) 
            {
                // The frame counter is read from the object with logical name 00002B0100FF,
                // attribute 2, with an unsigned 32-bit model seeded with 1, the same as for
                // MDA130.
                return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 0x02, EGCommsCommon.NewDLMSModelUnsigned32(0x01),  1);
            }
            else if (pClientID == 1)
            {
                return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0100FF", 0x02, EGCommsCommon.NewDLMSModelUnsigned32(0x01),  1); 
            }
            // The logical device, authentication and connection arguments are ignored for clients
            // 0 and 1 and only passed on here.
            return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
        }
        #endregion
    }
    #endregion
}
