/*
 * Supplies device-specific DLMS details for this device definition: the data model for invoking
 * methods on particular objects, where each client's frame counter is read from, and the supported
 * communication methods. GetDLMSMethodModel matches the element's InstanceID, then its Element
 * number, and returns a model describing the method's parameter. Any pair not matched here falls
 * through to the base class. GetFrameCounterReference likewise maps known client IDs to a
 * reference and defers all other IDs to the base.
 */
using System.Collections.Generic;
using libCosemClientDotNet;
namespace TELLERA.PMU
{
	public abstract partial class ECMDAS300PBase : ECDLMSLNDeviceDefinition
	{
		/// <summary>
		/// Each case that ends in break rather than return hands the element to the base
		/// implementation at the end of the method, so an unlisted method number on a listed
		/// instance still gets the base answer.
		/// </summary>
		public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
		{
			switch (pElement.InstanceID)
			{
			case "00000A0001FF":
			{
				if (pElement.Element == 1)
				{
					return EGCommsCommon.NewDLMSModelUnsigned16(1u);
				}
				break;
			}
			case "0080040000FF":
			{
				if (pElement.Element == 1)
				{
					return EGCommsCommon.NewDLMSModelUnsigned16(1u);
				}
				break;
			}
			case "000060030AFF":
			case "000160030AFF":
				// Element -1 is handled the same as methods 1 and 2 and gets the same signed 8-bit
				// model.
				switch (pElement.Element)
				{
				case -1:
				case 1:
				case 2:
					return EGCommsCommon.NewDLMSModelInteger8(1u);
				}
				break;
			case "00002C0000FF":
				switch (pElement.Element)
				{
				// Methods 1 and 2 both take two-field structures with the same field types in
				// opposite order: octet string then unsigned 32 for method 1, and unsigned 32 then
				// octet string for method 2.
				case 1:
				{
					IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1u, 0));
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2u));
					return structure;
				}
				case 2:
				{
					IEDLMSModelStructure structure = EGCommsCommon.NewDLMSModelStructure();
					structure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1u));
					structure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2u, 0));
					return structure;
				}
				case 3:
				case 4:
					return EGCommsCommon.NewDLMSModelInteger8(1u);
				}
				break;
			case "0080030800FF":
			{
				if (pElement.Element == 1)
				{
					return EGCommsCommon.NewDLMSModelUnsigned16(1u);
				}
				break;
			}
			// All ten instances share one rule: only method 1 has a model here.
			case "0000636200FF":
			case "0000636202FF":
			case "0000636203FF":
			case "0000636204FF":
			case "0000636100FF":
			case "0000636205FF":
			case "000063621FFF":
			case "000063621EFF":
			case "0000636206FF":
			case "000063620BFF":
			{
				if (pElement.Element == 1)
				{
					return EGCommsCommon.NewDLMSModelInteger8(1u);
				}
				break;
			}
			}
			return base.GetDLMSMethodModel(pElement);
		}

		public override IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
		{
			// The listed cases differ only in the instance ID string; every other argument is the
			// same.
			switch (pClientID)
			{
			case 64:
				return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0104FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1u), 1);
			case 32:
				return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0102FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1u), 1);
			case 48:
				return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0103FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1u), 1);
			case 80:
				return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0105FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1u), 1);
			case 96:
				return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B0106FF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1u), 1);
			case 0:
				return EGCommsCommon.NewFrameCounterReference(true, false, 1, "00002B01FFFF", 2, EGCommsCommon.NewDLMSModelUnsigned32(1u), 1);
			// Any client ID without a case here, such as 16, is resolved by the base class.
			default:
				return base.GetFrameCounterReference(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
			}
		}

		/// <summary>
		/// Each read builds a new list, so a caller that changes the returned list does not affect
		/// later reads.
		/// </summary>
		public override IList<ENCommsMethod> SupportedCommsMethods
		{
			get
			{
				return new List<ENCommsMethod>
				{
					ENCommsMethod.DLMS
				};
			}
		}
	}
}
