/*
 * Adds to the DLMS base a helper that builds a logical-name COSEM object from attribute and method
 * counts. Only the members that the access-mode hooks make available are kept.
 */
using System;

namespace TELLERA.PMU
{
	public abstract class ECDLMSLNDeviceDefinition : ECDLMSDeviceDefinition, IEDLMSLNDeviceDefinition
	{

		#region Class Methods

		#region Protected Methods

		protected IEDLMSCOSEMObject CreateCOSEMObject(IEDLMSCOSEMGroup pGroup, String pObjectName, String pInstanceID, UInt16 pClassID, Byte pVersion, 
														Byte pAttributeCount, Byte pMethodCount, UInt16 pLogicalDevice, Byte pClientID)
		{
			IEDLMSCOSEMObject result = EGCommsCommon.NewDLMSCOSEMObject(pObjectName, pInstanceID, pClassID, pVersion);
			// Attribute and method numbers run from 1 to the given count. Each gets its default
			// description from class ID and version, and those whose mode is Unavailable are
			// dropped.
			for (SByte i = 1; i <= pAttributeCount; i++)
			{
				ENAttributeAccessMode vAccess = GetCOSEMAttributeAccessMode(pInstanceID, i, pLogicalDevice, pClientID);
				if (vAccess != ENAttributeAccessMode.Unavailable)
				{
					result.Attributes.Add(EGCommsCommon.NewDLMSAttribute(EGCommsCommon.GetDefaultCOSEMAttributeDescription(pClassID, pVersion, i), i, vAccess));
				}
			}
			for (SByte i = 1; i <= pMethodCount; i++)
			{
				ENMethodAccessMode vAccess = GetCOSEMMethodAccessMode(new ESElement(pInstanceID, i, 0), pLogicalDevice, pClientID);
				if (vAccess != ENMethodAccessMode.Unavailable)
				{
					result.Methods.Add(EGCommsCommon.NewDLMSMethod(EGCommsCommon.GetDefaultCOSEMMethodDescription(pClassID, pVersion, i), i, vAccess));
				}
			}
			// An object with no available attribute is still returned but is not added to the
			// group, even if it has methods.
			if (result.Attributes.Count > 0)
			{
				pGroup.Items.Add(result);
			}
			return result;
		}

		protected ENAttributeAccessMode GetCOSEMAttributeAccessMode(String pInstanceID, SByte pAttribute, UInt16 pLogicalDevice, Byte pClientID)
		{
			return GetCOSEMAttributeAccessMode(new ESElement(pInstanceID, pAttribute, 0), pLogicalDevice, pClientID);
		}

		#endregion

		#endregion
	}
}
