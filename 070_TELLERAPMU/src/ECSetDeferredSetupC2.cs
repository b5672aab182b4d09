/*
 * Deferred activation setup for contract 2. It uses the same security item as contract 1 but
 * reports set type DLMSActivationTimeContract2 and a contract 2 section name.
 */
using TELLERA.PMU;


namespace TELLERA.PMU
{
    public class ECSetDeferredSetupC2 : ECSetDeferredSetupBase
    {
        public ECSetDeferredSetupC2(ECGroupDeferredSetupBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// This is the only value besides the section name that sets this class apart from the
        /// contract 1 variant.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DLMSActivationTimeContract2;
        }

        public override ENSecurityItem SecurityItem
        {
            get { return ENSecurityItem.DeferredTariffChangeOverDate; }
        }

        public override string SectionName
        {
            get { return ELTariff.ActivityCalendarActivationTimeContract2; }
        }
    }
}
