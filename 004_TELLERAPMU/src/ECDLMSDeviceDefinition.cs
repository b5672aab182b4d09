/*
 * Abstract base for DLMS device definitions, where each hook returns an empty, null, zero or
 * Unavailable default for subclasses to override. Access-mode lookups ask the custom hook first
 * and fall back to the automatic one. CreateAssociation takes a name and a frame-counter reference
 * from the hooks and passes them with the caller's settings to the association factory.
 */
using System;
using System.Collections.Generic;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
	public abstract class ECDLMSDeviceDefinition : ECDeviceDefinition, IEDLMSDeviceDefinition
	{

		#region Class Members

		/// <summary>
		/// Created once per definition and returned by Associations unless that property is
		/// overridden.
		/// </summary>
		private readonly IEDLMSAssociationList FAssociations = EGCommsCommon.NewDLMSAssociationList();

		#endregion

		#region Class Methods

		#region Protected Methods

		/// <summary>
		/// Fallback hook, consulted only when the custom hook returns Unavailable.
		/// </summary>
		protected virtual ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			return ENAttributeAccessMode.Unavailable;
		}

		protected virtual ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			return ENMethodAccessMode.Unavailable;
		}

		/// <summary>
		/// Checked first; any value other than Unavailable wins over the automatic hook.
		/// </summary>
		protected virtual ENAttributeAccessMode GetCustomCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			return ENAttributeAccessMode.Unavailable;
		}

		protected virtual ENMethodAccessMode GetCustomCOSEMMethodAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			return ENMethodAccessMode.Unavailable;
		}

		#endregion

		#region Public Methods

		public IEDLMSAssociation CreateAssociation(UInt16 pLogicalDevice, Byte pClientID, ENDLMSAuthentication pAuthentication, 
													CosemMode pCOSEMMode, IEnumerable<ENConnectionRoute> pRoutes, ENConnectionType pConnectionType, Boolean pIsPreDefined)
		{
			// The name and frame-counter hooks get the same arguments. In this base they return an
			// empty string and null.
			return EGCommsCommon.NewDLMSAssociation(pLogicalDevice, pClientID, GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType), 
					pAuthentication, pCOSEMMode, pRoutes, GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType),
											pConnectionType, pIsPreDefined);
		}

		public virtual String GetAssociationName(UInt16 pLogicalDevice, Byte pClientID, ENDLMSAuthentication pAuthentication,
													CosemMode pCOSEMMode, ENConnectionType pConnectionType)
		{
			return String.Empty;
		}

		public ENAttributeAccessMode GetCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			// If a custom hook returns ReadOnly, the automatic hook is never called. With both
			// hooks left as in this base, the result is Unavailable.
			ENAttributeAccessMode vResult = GetCustomCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
			if (vResult == ENAttributeAccessMode.Unavailable)
			{
				vResult = GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
			}
			return vResult;
		}

		public ENMethodAccessMode GetCOSEMMethodAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			// Same two-step lookup as for attributes, applied to methods.
			ENMethodAccessMode vResult = GetCustomCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
			if (vResult == ENMethodAccessMode.Unavailable)
			{
				vResult = GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
			}
			return vResult;
		}

		public virtual IList<IEDLMSCOSEMItem> GetCOSEMObjects(UInt16 pLogicalDevice, Byte pClientID)
		{
			return new List<IEDLMSCOSEMItem>();
		}

		public virtual ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, UInt16 pLogicalDevice, Byte pClientID)
		{
			return ENProcedureAccessMode.Unavailable;
		}

		public virtual IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
		{
			return null;
		}

		/// <summary>
		/// Returns class 0 for any OBIS code unless overridden.
		/// </summary>
		public virtual UInt16 GetDLMSClass(String pOBISCode)
		{
			return 0;
		}

		public virtual IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
		{
			return null;
		}

		public virtual IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
		{
			return null;
		}

		/// <summary>
		/// Null here, so associations built through this base carry no frame-counter reference.
		/// </summary>
		public virtual IEFrameCounterReference GetFrameCounterReference(UInt16 pLogicalDevice, Byte pClientID, ENDLMSAuthentication pAuthentication,
														CosemMode pCOSEMMode, ENConnectionType pConnectionType)
		{
			return null;
		}

		#endregion

		#endregion

		#region Class Properties

		#region Public Properties

		/// <summary>
		/// Empty unless a subclass overrides it: the associations in use are made by the meter type
		/// through CreateAssociation and kept there.
		/// </summary>
		public virtual IEDLMSAssociationList Associations
		{
			get
			{
				return FAssociations;
			}
		}

		#endregion

		#endregion
	}
}
