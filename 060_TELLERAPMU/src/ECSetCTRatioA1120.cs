using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The CT ratio of a meter without voltage transformer settings: the CT primary and secondary
    /// are sent as they are, and the ratio may not exceed MaxCTRatio to 1.
    /// </summary>
    internal class ECSetCTRatioA1120 : ECSetCTRatioA1120Base
    {
        public ECSetCTRatioA1120(ECGroupCTVTRatioA1120 pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CTRatioA1120;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CTPrimary);
            DataItems.Add(Group.CTSecondary);
            base.InitialiseDataItems();
        }

        protected override void ValidateCTRatio(uint pPrimary, uint pSecondary)
        {
            if ((pSecondary != EConst.ZERO) && (pPrimary > pSecondary * MaxCTRatio))
                throw EGFwk.Factory.NewValidationException(string.Format(ELMeterConstants.CTRatioTooHigh, MaxCTRatio));
        }
    }
}
