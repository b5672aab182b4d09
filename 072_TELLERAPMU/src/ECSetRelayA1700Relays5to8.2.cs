/*
 * Inherits every relay property and description from ECSetRelayA1700Relays1to4, changing only the
 * set type it reports.
 */
namespace TELLERA.PMU
{
    class ECSetRelayA1700Relays5to8 : ECSetRelayA1700Relays1to4
    {
        public ECSetRelayA1700Relays5to8(ECGroupRelayA1700 pGroup) : base(pGroup) { }
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.SetRelayA1700Relays5to8;
        }
    }
}
