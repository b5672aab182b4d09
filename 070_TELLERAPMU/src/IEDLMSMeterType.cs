/*
 * Extends a meter type with an association list and a device definition. It builds an XmlDocument
 * object tree from a logical device ID, client ID, authentication and COSEM mode, and returns a
 * List of associations for a given plug-in type.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSMeterType : IEMeterType
    {
        System.Xml.XmlDocument BuildMeterBrowserObjectTree(ushort pLogicalDeviceID, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode);
        List<IEDLMSAssociation> GetPlugInAssociations(ENPlugInType pPlugInType);
        IEDLMSAssociationList Associations { get; }
        IEDLMSDeviceDefinition Definition { get; }
    }
}
