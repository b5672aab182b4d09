/*
 * Defines an A1140-family meter type that widens the family's settings compatibility to include
 * both channel-definition item sets. It also supplies the type's meter-type value, name, single
 * accepted sign-on and register bitmask. Any compatibility question not answered here is passed up
 * to the family base class.
 */
using System;

namespace TELLERA.PMU
{
    #region Type: ECMTA114002007

    internal class ECMTA114002007 : ECMTA114002Family
    {
        #region Methods

        /// <summary>
        /// Returns true for ChannelDefinition1Item or ChannelDefinition2Item under the CBP, TBP and
        /// CBD schemes, with identical outcomes for all three. Every other combination reaches the
        /// base check, so this override can only add compatibility, never remove it.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.CBP:
                case ENSchemeType.TBP:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ChannelDefinition1Item:
                        case ENPMUSetType.ChannelDefinition2Item:
                            return true;
                    }
                    // The break leads to the base call below, so a set type the inner switch does
                    // not accept is still decided by the family.
                    break;
                case ENSchemeType.CBD:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ChannelDefinition1Item:
                        case ENPMUSetType.ChannelDefinition2Item:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Methods

        #region Methods: Public

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114002007;
        }

        #endregion Methods: Public

        #region Properties

        protected override IESignOn[] CompatibleSignOns
        {
            // Built fresh on each read; only the sign-on "051", "007", "02" is accepted.
            get { return new[] { EGMeterType.Factory.NewSignOn("051", "007", "02") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Bits 0–7, 14 and 15 are set here.
            get { return 0xC0FF; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA114002007; }
        }

        #endregion Properties
    }

    #endregion Type: ECMTA114002007
}
