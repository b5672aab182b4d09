/*
 * Variant of the contract 1 deferred setup that changes only the set type and the section name. It
 * keeps the inherited DeferredTariffChangeOverDate security item.
 */
using TELLERA.PMU;


namespace TELLERA.PMU
{
    public class ECSetDeferredSetupSSWG : ECSetDeferredSetupC1
    {
        public ECSetDeferredSetupSSWG(ECGroupDeferredSetupBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Replaces the contract 1 set type with TariffActivationTimeAS300P.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.TariffActivationTimeAS300P;
        }

        public override string SectionName
        {
            get { return ELTariff.ActivityCalendarActivationTime; }
        }

    }
}
