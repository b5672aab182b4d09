/*
 * Deferred activation setup for contract 1. It supplies the set type DLMSActivationTimeContract1,
 * guards access with DeferredTariffChangeOverDate, and names its report section after the contract
 * 1 activation time.
 */
using TELLERA.PMU;


namespace TELLERA.PMU
{
    public class ECSetDeferredSetupC1 : ECSetDeferredSetupBase
    {
        public ECSetDeferredSetupC1(ECGroupDeferredSetupBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// The base class uses this value to tell this set apart from the contract 2 and SSWG
        /// variants.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DLMSActivationTimeContract1;
        }

        public override ENSecurityItem SecurityItem
        {
            get { return ENSecurityItem.DeferredTariffChangeOverDate; }
        }

        public override string SectionName
        {
            get { return ELTariff.ActivityCalendarActivationTimeContract1; }
        }

    }
}
