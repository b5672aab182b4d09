/*
 * A condition on a COSEM attribute value: an operator, the data and an index into that data, at a
 * fixed priority of 64.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMCondition : ECCOSEMDataBase, IECOSEMCondition
	{
		private readonly ENConditionOperator FOperator;
		private readonly uint FDataIndex;

		public ECCOSEMCondition(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, ENConditionOperator pOperator, IEDLMSModelItem pData, uint pDataIndex) : base(pOBISCode, pAttribute, pClass, pSNReference, pData, 64) {
			FOperator = pOperator;
			FDataIndex = pDataIndex;
		}

		public override bool Matches(IECOSEMItem pItem) {
			if (pItem is IECOSEMCondition) {
				IECOSEMCondition lItem = pItem as IECOSEMCondition;
				// Requires the inherited attribute match, the same operator and index, and equal
				// values extracted at that index.
				return base.Matches(pItem) && (lItem.Operator == FOperator) && (lItem.DataIndex == FDataIndex) && (lItem.Data.ExtractMeterData(lItem.DataIndex) == Data.ExtractMeterData(FDataIndex));

			}
			return false;
		}

		public uint DataIndex { get { return FDataIndex; } }
		public ENConditionOperator Operator { get { return FOperator; } }
	}
}
