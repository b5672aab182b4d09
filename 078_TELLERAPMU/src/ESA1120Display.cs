/*
 * Pairs an A1120 display ID with its display name, taken from a tariff-and-display group, so the
 * display can be offered as a selection.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal struct ESA1120Display
    {
        private ENA1120DisplayDefaults FDisplayID;
        private string FDescription;

        public ESA1120Display( ENA1120DisplayDefaults pDisplayID, ECGroupA1120TariffAndDisplayBase pGroup )
        {
            FDisplayID = pDisplayID;
            // The name is looked up once, here, so later changes in the group do not reach this
            // value.
            FDescription = pGroup.GetDisplayName( pDisplayID );

        }

        public IESelection AsSelection
        {
            get
            {
                // Each read creates a new selection, using the stored description and this struct.
                return EGGlobal.Factory.NewSelection( FDescription, this );
            }
        }

        public ENA1120DisplayDefaults DisplayID
        {
            get
            {
                return FDisplayID;
            }
        }
    }
}
