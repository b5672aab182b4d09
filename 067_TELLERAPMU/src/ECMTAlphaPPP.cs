/*
 * Defines the AlphaPlusPlusPlus meter type. It widens the base compatibility check so that the PPP
 * and PPP_PLUS schemes accept the CMT and METSTAR_PPP set types, and PPP_PLUS_PLUS accepts CMT. It
 * also supplies its meter type, the two sign-ons it matches and its display name.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace TELLERA.PMU
{
    /// <summary>
    /// AlphaPlusPlusPlus CMT meter type
    /// </summary>
    internal class ECMTAlphaPPP : ECMTAlphaPPPBase
    {
        /// <summary>
        /// Returns true early only for the listed scheme and set pairs. Every other pair, including
        /// other set types under these schemes, leaves through the breaks to the base check, which
        /// may still accept it.
        /// </summary>
        protected override bool IsCompatible( ENPMUSetType pSetType, ENSchemeType pSchemeType )
        {
            switch( pSchemeType )
            {
                case ENSchemeType.PMU_PPP:
                case ENSchemeType.PMU_PPP_PLUS:
                    {
                        switch( pSetType )
                        {
                            case ENPMUSetType.EST_CMT:
                            case ENPMUSetType.EST_METSTAR_PPP:
                                return true;
                        }
                    }
                    break;
                case ENSchemeType.PMU_PPP_PLUS_PLUS:
                    {
                        switch( pSetType )
                        {
                            case ENPMUSetType.EST_CMT:
                                return true;
                        }
                    }
                    break;
            }

            return base.IsCompatible( pSetType, pSchemeType );
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.MT_CMT_ALPHA_PPP;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // The two entries differ only in the second field, so either sign-on picks this
                // type.
                return new IESignOn[] 
                    { 
                        EGMeterType.Factory.NewSignOn( "010", "026", "*" ),
                        EGMeterType.Factory.NewSignOn( "010", "028", "*" )
                    };
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameAlphaPlusPlusPlus;
            }
        }
    }

}
