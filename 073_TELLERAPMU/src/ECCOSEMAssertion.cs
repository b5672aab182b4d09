/*
 * Holds one expected value for a COSEM attribute, together with the failure code and message to
 * report when that value does not hold. It extends the data item with a data index and the two
 * failure fields. Its matching adds checks on those fields to the inherited data comparison.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMAssertion : ECCOSEMData, IECOSEMAssertion
	{
		private readonly uint FDataIndex;
		/// <summary>
		/// The initial code and the empty message are always overwritten by the only constructor.
		/// </summary>
		private readonly byte FFailureCode = (byte)ENAchievementFailureCode.PropertyReadMismatch;
		private readonly string FFailureMessage = "";

		public ECCOSEMAssertion(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, uint pDataIndex, byte pFailureCode, string pFailureMessage) : base(pOBISCode, pAttribute, pClass, pSNReference, pData, 64) {
			FDataIndex = pDataIndex;
			FFailureCode = pFailureCode;
			FFailureMessage = pFailureMessage;
		}

		public override bool Matches(IECOSEMItem pItem) {
			if (pItem is IECOSEMAssertion) {
				IECOSEMAssertion lItem = pItem as IECOSEMAssertion;
				// Both items must use the same index, code and message, and the values each one
				// extracts at its own index must compare equal with ==.
				return base.Matches(pItem) && (lItem.DataIndex == FDataIndex) && (lItem.FailureCode == FFailureCode) && (lItem.FailureMessage == FFailureMessage) && (lItem.Data.ExtractMeterData(lItem.DataIndex) == Data.ExtractMeterData(FDataIndex));
			}
			return false;
		}

		public uint DataIndex { get { return FDataIndex; } }
		public byte FailureCode { get { return FFailureCode; } }
		public string FailureMessage { get { return FFailureMessage; } }
	}
}
