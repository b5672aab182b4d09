/*
 * A maskable FLAG data block that acts as a condition with a comparison operator. Both
 * constructors fix the default at -1 and the priority at 64. A condition combines only with
 * another condition that has the same operator and passes the base checks.
 */
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFlagData
	/// </summary>
	internal class ECFLAGDataCondition : ECMaskableFLAGData, IEFLAGDataCondition
	{
		/// <summary>
		/// Takes part in debug output and in the combine check.
		/// </summary>
		private readonly ENConditionOperator FOperator;

		/// <summary>
		/// Constructor (SmartComm)
		/// </summary>
		public ECFLAGDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, ENConditionOperator pOperator) : base(pCode, pBlockNumber, pMethod, pData, pMask, -1, 64)
		{
			FOperator = pOperator;
		}

        /// <summary>
        /// Constructor (FLAGData)
        /// </summary>
        public ECFLAGDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, ENConditionOperator pOperator) : base(pCode, pBlockNumber, pMethod, pByteCount, -1, 64)
		{
			FOperator = pOperator;
		}

		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Operator", FOperator);
			base.AddDebugData(pNode);
		}

		public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
		{
			// Requiring the same type and operator stops a condition from merging with plain data
			// or with a condition that compares differently.
			return ((pItem is ECFLAGDataCondition) && base.CanBeCombinedWith(pItem) && (pItem as ECFLAGDataCondition).Operator == Operator);
		}

		public ENConditionOperator Operator
		{
			get { return FOperator; }
		}
	}
}
