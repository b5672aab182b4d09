/*
 * Decides which method access mode each client gets for COSEM objects on logical device 1, and
 * picks an association name for each client ID. GetAutoCOSEMMethodAccessMode turns the logical
 * device and client ID into one of five flags. It then looks up the object's instance ID string
 * and the method number, and returns NoAccess, Access or AuthenticatedAccess from the first rule
 * that matches. Any combination without a rule is passed to the base class. GetAssociationName
 * maps the same five client IDs to names kept on ERMDAS300RussiaBase and hands every other ID to
 * the base.
 */
using System.Net.Sockets;
using libCosemClientDotNet;
namespace TELLERA.PMU
{
	public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
	{
		/// <summary>
		/// Returns the access mode for one method of one object and client, or the base class
		/// result when no rule here applies. For example, client 0x02 on device 1 calling method 1
		/// of "00000A0001FF" gets NoAccess, while client 0x10 in the same case hits no rule, breaks
		/// out of both switches and gets the base answer.
		/// </summary>
		protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// Each flag needs logical device 1, so on any other device all five are false, every
			// rule below is skipped and the base class decides. The client IDs differ, so at most
			// one flag is true at a time.
			bool authReadPublic = pLogicalDevice == 1 && pClientID == 0x10;
			bool authFW = pLogicalDevice == 1 && pClientID == 0x03;
			bool authReading = pLogicalDevice == 1 && pClientID == 0x02;
			bool authAdmin = pLogicalDevice == 1 && pClientID == 0x01;
			bool authManufacturing = pLogicalDevice == 1 && pClientID == 0x00;
			// Instance IDs are matched as exact, case-sensitive strings, so an ID written in other
			// letter case or another format matches no case and goes to the base.
			switch (pElement.InstanceID)
			{
				case "00000A0001FF":
					switch (pElement.Element)
					{
						// Because only one flag can be true, the NoAccess check coming before the
						// Access check does not change the result. Clients 0x10 and 0x03 have no
						// rule here and fall through to the base.
						case 1: if (authReading) return ENMethodAccessMode.NoAccess;
							if (authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00000A006AFF":
					switch (pElement.Element)
					{
						case 1: if (authReading) return ENMethodAccessMode.NoAccess;
							if (authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00000A006BFF":
					switch (pElement.Element)
					{
						// Only the firmware client and the manufacturing client get a mode here,
						// and it is AuthenticatedAccess. Every other client falls through to the
						// base.
						case 1: if (authFW || authManufacturing) return ENMethodAccessMode.AuthenticatedAccess;
							break;
					}
					break;
				case "00000D0001FF":
					switch (pElement.Element)
					{
						case 1: if (authReading) return ENMethodAccessMode.NoAccess;
							if (authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000150005FF":
					switch (pElement.Element)
					{
						case 1:
						// Case labels 1 and 2 share one rule. Only the manufacturing client gets
						// Access, the reading and admin clients are refused, and clients 0x10 and
						// 0x03 go to the base.
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000150006FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000280000FF":
					switch (pElement.Element)
					{
						// All five known clients are refused method 1, so the base class decides
						// only for other client IDs or other logical devices.
						case 1: if (authReadPublic || authFW || authReading || authAdmin || authManufacturing) return ENMethodAccessMode.NoAccess;
							break;
					}
					break;
				case "0000280001FF":
					switch (pElement.Element)
					{
						case 1: if (authReadPublic) return ENMethodAccessMode.NoAccess;
							break;
					}
					break;
				case "0000280004FF":
					switch (pElement.Element)
					{
						case 1: if (authFW) return ENMethodAccessMode.NoAccess;
							break;
					}
					break;
				case "00002B0000FF":
					switch (pElement.Element)
					{
						case 1:
						// Every known client gets plain Access to methods 1 and 2 of this object,
						// with no difference by client.
						case 2: if (authReadPublic || authFW || authReading || authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00002B0001FF":
					switch (pElement.Element)
					{
						case 1:
						// The admin client is refused, while the public and manufacturing clients
						// get Access. Clients 0x03 and 0x02 get no answer here.
						case 2: if (authAdmin) return ENMethodAccessMode.NoAccess;
							if (authReadPublic || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00002B0002FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authAdmin) return ENMethodAccessMode.NoAccess;
							if (authReading || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00002B0003FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00002B0004FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authFW || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "00002C0000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						// Methods 1 to 4 share one rule, and it gives AuthenticatedAccess only to
						// the firmware and manufacturing clients.
						case 4: if (authFW || authManufacturing) return ENMethodAccessMode.AuthenticatedAccess;
							break;
					}
					break;
				case "000060030AFF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading) return ENMethodAccessMode.NoAccess;
							// Three levels are set here: the reading client is refused, the admin
							// client needs AuthenticatedAccess and the manufacturing client gets
							// plain Access.
							if (authAdmin) return ENMethodAccessMode.AuthenticatedAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000620101FF":
					switch (pElement.Element)
					{
						// Methods 1 and 2 of this object differ. Method 1 is open to the reading,
						// admin and manufacturing clients, while method 2 is open only to
						// manufacturing.
						case 1: if (authReading || authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000620201FF":
					switch (pElement.Element)
					{
						case 1: if (authReading || authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636200FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636201FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636202FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636203FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636204FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636205FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636206FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636207FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636208FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0000636209FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0080000000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0080040000FF":
					switch (pElement.Element)
					{
						case 1: if (authAdmin || authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0080050000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading) return ENMethodAccessMode.NoAccess;
							if (authAdmin) return ENMethodAccessMode.AuthenticatedAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0080050100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading) return ENMethodAccessMode.NoAccess;
							if (authAdmin) return ENMethodAccessMode.AuthenticatedAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				// Both instance labels lead into the same nested switch, so they share one rule.
				case "0100010400FF":
				case "0100020400FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				// These fourteen instance IDs share one rule that covers only method 1. A call to
				// method 2 or higher on any of them goes to the base.
				case "010001060AFF":
				case "010001060BFF":
				case "010001060CFF":
				case "010001060DFF":
				case "010001060EFF":
				case "010001060FFF":
				case "0100010610FF":
				case "010002060AFF":
				case "010002060BFF":
				case "010002060CFF":
				case "010002060DFF":
				case "010002060EFF":
				case "010002060FFF":
				case "0100020610FF":
					switch (pElement.Element)
					{
						case 1: if (authReading) return ENMethodAccessMode.NoAccess;
							if (authAdmin) return ENMethodAccessMode.AuthenticatedAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0100630100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				case "0100630200FF":
					switch (pElement.Element)
					{
						case 1:
						case 2: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
				// This case is listed last, but a string switch has no order of evaluation among
				// its cases, so where it sits does not matter.
				case "00000A0000FF":
					switch (pElement.Element)
					{
						case 1: if (authReading || authAdmin) return ENMethodAccessMode.NoAccess;
							if (authManufacturing) return ENMethodAccessMode.Access;
							break;
					}
					break;
			}
			// Reached when the device is not 1 or the client ID is unknown, when the instance or
			// method number is not listed, or when a listed rule names no mode for this client.
			return (base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID));
		}
		/// <summary>
		/// Picks the association name from the client ID alone. The logical device, authentication,
		/// COSEM mode and connection type are used only when the call is handed to the base.
		/// </summary>
		public override string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode, ENConnectionType pConnectionType)
		{
			// Unlike the access method, this does not check that the logical device is 1. Client
			// 0x01 gets the management name on any device.
			switch (pClientID)
			{
				case 0x10: return ERMDAS300RussiaBase.AssociationNamePublic;
				case 0x02: return ERMDAS300RussiaBase.AssociationNameReading;
				case 0x01: return ERMDAS300RussiaBase.AssociationNameManagement;
				case 0x03: return ERMDAS300RussiaBase.AssociationNameFirmwareUpdate;
				case 0x00: return ERMDAS300RussiaBase.AssociationNameManufacturing;
			}
			// Client IDs other than the five above get whatever name the base class gives.
			return base.GetAssociationName(pLogicalDevice, pClientID, pAuthentication, pCOSEMMode, pConnectionType);
		}
	}
}
