/*
 * Selective-access description for a read: an access selector byte plus parameters.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMSelectiveAccess : ECBase, IECOSEMSelectiveAccess
	{
		private readonly byte FAccessSelector;
		private readonly IEDLMSModelItem FParameters;
		public ECCOSEMSelectiveAccess(byte pAccessSelector, IEDLMSModelItem pParameters) {
			FAccessSelector = pAccessSelector;
			FParameters = pParameters;
		}

		protected override void AddDebugData(XmlNode pNode) {
			AddDebugData(pNode, "Access Selector", FAccessSelector);
			AddDebugData(pNode, "Parameters", FParameters);
		}

		public bool Matches(IECOSEMSelectiveAccess pItem) {
			// Matches when the selectors are equal and the other item's parameters match these.
			// The selector is checked first, so the parameters are compared only for equal
			// selectors.
			return (pItem.AccessSelector == FAccessSelector) && pItem.Parameters.Matches(FParameters);
		}

		public byte AccessSelector { get { return FAccessSelector; } }
		public IEDLMSModelItem Parameters { get { return FParameters; } }
	}
}
