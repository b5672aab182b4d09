/*
 * A COSEM method call made of an OBIS code, a method number, a class, an SN reference and
 * parameters, optionally guarded by conditions.
 */
using System;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMMethod : ECCOSEMItem, IECOSEMMethod
	{
		private readonly IEDLMSModelItem FParameters;
		/// <summary>
		/// Starts empty and is readonly, so callers fill it through Conditions.
		/// </summary>
		private readonly IECOSEMConditionList FConditions = EGScheme.Factory.NewCOSEMConditionList();
		public ECCOSEMMethod(string pOBISCode, sbyte pMethod, ushort pClass, ushort pSNReference, IEDLMSModelItem pParameters, byte pPriority) : base(pOBISCode, pMethod, pClass, pSNReference, pPriority) {
			FParameters = pParameters;
		}

		protected override void AddDebugData(XmlNode pNode) {
			AddDebugData(pNode, "Conditions", FConditions);
			AddDebugData(pNode, "Parameters", FParameters);
			base.AddDebugData(pNode);
		}

		public override bool Matches(IEPMUMapping pMapping, byte pPriority) {
			// Only COSEMMethod mappings qualify. The method number is compared with the mapping's
			// Attribute, and a method with any condition never matches.
			return (pMapping.DataType == ENMeterDataType.COSEMMethod) && (OBISCode == pMapping.Code) && (SNReference == pMapping.SNReference) && (Method == pMapping.Attribute) && (FConditions.Count == 0) && (Priority == pPriority);
		}
		
		public override bool Matches(IECOSEMItem pCOSEMItem) {
			if (pCOSEMItem is IECOSEMMethod) {
				IECOSEMMethod lMethod = pCOSEMItem as IECOSEMMethod;
				// Class is ignored and the parameters must match. Conditions must have equal
				// counts and then match position by position; checking the count first keeps the
				// indexer in range.
				return (lMethod.OBISCode == OBISCode) && (lMethod.SNReference == SNReference) && (lMethod.Method == Method) && (lMethod.Parameters.Matches(FParameters)) && (lMethod.Conditions.Count == FConditions.Count) && !FConditions.Where((pItem, pCtr) => !lMethod.Conditions[pCtr].Matches(pItem)).Any();
			}
			return false;
		}

		public IECOSEMConditionList Conditions { get { return FConditions; } }
		public sbyte Method { get { return ItemNumber; } }
		public IEDLMSModelItem Parameters { get { return FParameters; } } 
	}
}
