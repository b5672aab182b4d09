/*
 * Extends a maskable FLAG data block with a list of condition blocks. The conditions take part in
 * debug output, checksumming and matching. A block combines with another only when neither of them
 * has conditions.
 */
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFlagData
	/// </summary>
	internal class ECFLAGData : ECMaskableFLAGData, IEConditionalFLAGData
	{
		/// <summary>
		/// Starts as an empty list; the SmartComm constructor replaces it with the list passed in.
		/// </summary>
		private readonly IEFLAGDataConditionList FConditions = EGScheme.Factory.NewFLAGDataConditionList();

		/// <summary>
		/// Constructor (FLAGData)
		/// </summary>
		public ECFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault, byte pPriority) : base(pCode, pBlockNumber, pMethod, pByteCount, pDefault, pPriority) { }

		/// <summary>
		/// Constructor (SmartComm)
		/// </summary>
		public ECFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, IEFLAGDataConditionList pConditions, short pDefault, byte pPriority) : base(pCode, pBlockNumber, pMethod, pData, pMask, pDefault, pPriority)
		{
			FConditions = pConditions;
		}

		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Conditions", FConditions);
			base.AddDebugData(pNode);
		}

		public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
		{
			// Any condition on either side prevents combining, so conditional blocks stay separate
			// when sets are merged.
			return (base.CanBeCombinedWith(pItem) && Conditions.Count == 0 && !(pItem is IEConditionalFLAGData && (pItem as IEConditionalFLAGData).Conditions.Count > 0));
		}

		public override void DoChecksum()
		{
			// Each condition gets its checksum before this block's own data does.
			foreach (var cond in Conditions)
			{
				cond.DoChecksum();
			}

			base.DoChecksum();
		}

		public override bool Matches(IEFLAGDataSetCompatible pDataSetCompatible)
		{
			// The other item must be an ECFLAGData, because the later checks read its Conditions.
			bool retVal = (pDataSetCompatible as ECFLAGData != null);

			if (retVal)
				retVal = base.Matches(pDataSetCompatible);

			if (retVal)
				retVal = Conditions.Count == (pDataSetCompatible as ECFLAGData).Conditions.Count;

			// Each condition here must find a condition in the other block with equal code, block
			// number, data, mask and operator.
			if (retVal)
				retVal = !Conditions.Any(pToCheck => !(pDataSetCompatible as ECFLAGData).Conditions.Any(
					pItem => (pToCheck.Code == pItem.Code) 
						&& (pToCheck.BlockNumber == pItem.BlockNumber) 
						&& (pToCheck.FLAGData == pItem.FLAGData) 
						&& (pToCheck.MeterMask == pItem.MeterMask) 
						&& (pToCheck.Operator == pItem.Operator)
					));

			return retVal;
		}

		public IEFLAGDataConditionList Conditions
		{
			get { return FConditions; }
		}
	}
}
