/*
 * Builds COSEM objects for short-name devices by probing the access mode of each attribute and
 * method at its short-name reference and keeping only those not marked Unavailable. Each reference
 * is the object's base reference plus an offset looked up by class, version and index, and indexes
 * run from 1 up to the given counts.
 */
namespace TELLERA.PMU
{
  public abstract class ECDLMSSNDeviceDefinition : ECDLMSDeviceDefinition, IEDLMSSNDeviceDefinition
  {
    protected IEDLMSCOSEMObject CreateCOSEMObject(IEDLMSCOSEMGroup pGroup, string pObjectName, ushort pSNReferenceBase, string pInstanceID, ushort pClassID, byte pVersion, byte pAttributeCount, byte pMethodCount, ushort pLogicalDevice, byte pClientID)
    {
      IEDLMSCOSEMObject cosemObject = EGCommsCommon.NewDLMSCOSEMObject(pObjectName, pSNReferenceBase, pInstanceID, pClassID, pVersion);
      for(sbyte ctr = 1; ctr <= pAttributeCount; ctr++)
      {
        ushort snReference = (ushort)(pSNReferenceBase + EGCommsCommon.GetCOSEMAttributeSNOffset(pClassID, pVersion, ctr));
        ENAttributeAccessMode accessMode = GetCOSEMAttributeAccessMode(snReference, pLogicalDevice, pClientID);
        if(accessMode != ENAttributeAccessMode.Unavailable)
        {
          cosemObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(EGCommsCommon.GetDefaultCOSEMAttributeDescription(pClassID, pVersion, ctr), ctr, accessMode));
        }
      }
      for(sbyte ctr = 1; ctr <= pMethodCount; ctr++)
      {
        ushort snReference = (ushort)(pSNReferenceBase + EGCommsCommon.GetCOSEMMethodSNOffset(pClassID, pVersion, ctr));
        ENMethodAccessMode accessMode = GetCOSEMMethodAccessMode(new ESElement("", 0, snReference), pLogicalDevice, pClientID);
        if(accessMode != ENMethodAccessMode.Unavailable)
        {
          cosemObject.Methods.Add(EGCommsCommon.NewDLMSMethod(EGCommsCommon.GetDefaultCOSEMMethodDescription(pClassID, pVersion, ctr), ctr, accessMode));
        }
      }
      // An object left with no available attribute is still returned but is not added to the
      // group, even if it has methods.
      if(cosemObject.Attributes.Count > 0)
      {
        pGroup.Items.Add(cosemObject);
      }
      return cosemObject;
    }
    protected ENAttributeAccessMode GetCOSEMAttributeAccessMode(ushort pSNReference, ushort pLogicalDevice, byte pClientID)
    {
      // Wraps the reference in an ESElement with an empty string and zero for its other arguments,
      // so short-name callers can pass a plain reference.
      return base.GetCOSEMAttributeAccessMode(new ESElement("", 0, pSNReference), pLogicalDevice, pClientID);
    }
  }
}
