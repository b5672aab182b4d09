/*
 * A data value for a COSEM attribute, optionally guarded by conditions. An item with any condition
 * never matches a mapping directly. Matching against another item compares the data and then every
 * condition in order.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMData : ECCOSEMDataBase, IECOSEMData
	{
		/// <summary>
		/// Starts empty and is readonly, so callers fill it through Conditions.
		/// </summary>
		private readonly IECOSEMConditionList FConditions = EGScheme.Factory.NewCOSEMConditionList();
		public ECCOSEMData(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, byte pPriority) : base(pOBISCode, pAttribute, pClass, pSNReference, pData, pPriority)
		{}

		public override bool Matches(IEPMUMapping pMapping, byte pPriority) {
			if ((pMapping.DataType == ENMeterDataType.COSEMMethodDefinition) || pMapping.DataType == ENMeterDataType.COSEMObjectDefinition || pMapping.DataType == ENMeterDataType.COSEMScriptAction || pMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition || pMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition || pMapping.DataType == ENMeterDataType.COSEMAttributeDefinition || pMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition || pMapping.DataType == ENMeterDataType.COSEMAttribute) {
				// A non-empty condition list makes this return false even when code, attribute and
				// SN reference agree.
				if ((OBISCode == pMapping.Code) && (Attribute == pMapping.Attribute) && (SNReference == pMapping.SNReference) && (FConditions.Count == 0))
					return pPriority == Priority;
			}
			return false;
		}
		
		public override bool Matches(IECOSEMItem pCOSEMItem) {
			if (pCOSEMItem is IECOSEMData) {
				IECOSEMData lData = pCOSEMItem as IECOSEMData;
				// Counts are compared before indexing, which keeps the lambda's index in range.
				// Conditions are matched by position, so [A,B] does not match [B,A].
				return base.Matches(pCOSEMItem) && (lData.Data.Matches(Data)) && (lData.Conditions.Count == FConditions.Count) && !FConditions.Where((pItem, pCtr) => !lData.Conditions[pCtr].Matches(pItem)).Any();
			}
			return false;
		}

		public IECOSEMConditionList Conditions { get { return FConditions; } }
	}
}
