/*
 * Passive tariff activation-time set for prepayment that takes all its data items and behaviour
 * from the AS300 passive tariff base and only supplies its own set type.
 */
namespace TELLERA.PMU
{
    public class ECSetTariffActivationTimesPPM : ECSetPassiveTariffInformationAS300PBase
    {
        public ECSetTariffActivationTimesPPM(ECGroupPassiveTariffInformationSSWG pGroup)
            : base(pGroup)
        {

        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveTariffInformationActivationTimesPP;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
        }
    }
}
