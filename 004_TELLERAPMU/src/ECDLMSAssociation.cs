/*
 * Holds the settings of one DLMS association: logical device, client ID, name, authentication,
 * COSEM addressing mode, allowed connection routes, frame-counter reference, connection type and a
 * predefined flag. Every value is fixed at construction except LogicalDevice and the contents of
 * the route list. Routes hands out that list itself, so ECDLMSAssociationList.Intersection can
 * narrow it in place.
 */
using System.Collections.Generic;
using System.Linq;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
	internal class ECDLMSAssociation : IEDLMSAssociation
	{
		#region Constructors

		public ECDLMSAssociation(ushort pLogicalDevice,
								byte pClientID,
								string pName,
								ENDLMSAuthentication pAuthentication,
								CosemMode pCOSEMMode,
								IEnumerable<ENConnectionRoute> pRoutes,
								IEFrameCounterReference pFrameCounterReference,
								ENConnectionType pConnectionType,
								bool pIsPreDefined)
		{
			FLogicalDevice = pLogicalDevice;
			FClientID = pClientID;
			FName = pName;
			FAuthentication = pAuthentication;
			FCOSEMMode = pCOSEMMode;
			// ToList copies the routes into a list this object owns, so later changes to the
			// caller's sequence do not show here.
			FRoutes = pRoutes.ToList();
			FFrameCounterReference = pFrameCounterReference;
			FConnectionType = pConnectionType;
			FIsPreDefined = pIsPreDefined;
		}

		#endregion

		#region Class Methods

		#region Public Methods

		public override string ToString()
		{
			return FName;
		}

		#endregion

		#endregion

		#region Class Properties

		#region Public Properties

		public ushort LogicalDevice
		{
			get
			{
				return FLogicalDevice;
			}
			set
			{
				FLogicalDevice = value;
			}
		}

		public byte ClientID
		{
			get
			{
				return FClientID;
			}
		}

		public string Name
		{
			get
			{
				return FName;
			}
		}

		public ENDLMSAuthentication Authentication
		{
			get
			{
				return FAuthentication;
			}
		}

		public CosemMode COSEMMode
		{
			get
			{
				return FCOSEMMode;
			}
		}

		/// <summary>
		/// Returns the internal list rather than a copy, so callers that clear or refill it change
		/// this association.
		/// </summary>
		public List<ENConnectionRoute> Routes
		{
			get
			{
				return FRoutes;
			}
		}

		public ENConnectionType ConnectionType
		{
			get
			{
				return FConnectionType;
			}
		}

		/// <summary>
		/// True for both logical-name modes, ciphered or not; every other CosemMode gives false.
		/// </summary>
		public bool IsLogicalName
		{
			get
			{
				return (FCOSEMMode == CosemMode.LogicalNameNoCipher) || (FCOSEMMode == CosemMode.LogicalNameCipher);
			}
		}

		public IEFrameCounterReference FrameCounterReference
		{
			get
			{
				return FFrameCounterReference;
			}
		}

		public bool IsPreDefined
		{
			get
			{
				return FIsPreDefined;
			}
		}

		#endregion

		#endregion

		#region Class Attributes

		private ushort FLogicalDevice;
		private readonly byte FClientID;
		private readonly string FName;
		private readonly ENDLMSAuthentication FAuthentication;
		private readonly List<ENConnectionRoute> FRoutes;
		private readonly CosemMode FCOSEMMode;
		private readonly IEFrameCounterReference FFrameCounterReference;
		private readonly ENConnectionType FConnectionType;
		private readonly bool FIsPreDefined;

		#endregion
	}
}
