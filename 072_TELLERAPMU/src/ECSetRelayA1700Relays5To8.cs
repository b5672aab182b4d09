/*
 * Reuses the A1700 relays 1 to 4 set for the higher relay indices, changing only the set type it
 * reports.
 */
namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  Class ECSetRelayA1700Relays5To8
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    internal class ECSetRelayA1700Relays5To8 : ECSetRelayA1700Relays1To4
    {
        // Constructor

        public ECSetRelayA1700Relays5To8(ECGroupRelayA1700 pGroup)
            : base(pGroup)
        { }

        // Methods

        protected override ENPMUSetType GetSetType()
        {
            // This override is the only difference from the base set; everything else is inherited
            // unchanged.
            return ENPMUSetType.RelayConfigurationA1700Relays5to8;
        }
    }
}
