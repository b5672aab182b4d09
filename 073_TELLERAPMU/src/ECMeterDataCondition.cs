/*
 * Maskable meter data with a condition operator attached. The default is fixed at -1, so the mask
 * is always in effect. Two conditions combine only if, on top of the maskable and base checks,
 * their operators are equal.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMeterDataCondition : ECMaskableMeterData, IEMeterDataCondition
    {
        private ENConditionOperator FOperator;

        public ECMeterDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, string pMeterMask, ENConditionOperator pOperator)
            : base(pCode, pBlockNumber, pMethod, pMeterData, pMeterMask, -1)
        {
            FOperator = pOperator;
        }

        public ECMeterDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, ENConditionOperator pOperator)
            : base(pCode, pBlockNumber, pMethod, pByteCount, -1)
        {
            FOperator = pOperator;
        }

        public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataCondition;
            if (RVal)
            {
                RVal = base.CanBeCombinedWith(pItem);
            }
            if (RVal)
            {
                RVal = (pItem as ECMeterDataCondition).Operator == Operator;
            }
            return RVal;
        }

        public ENConditionOperator Operator
        {
            get { return FOperator; }
        }
    }
}
