/*
 * Declares an ECMTA114003Family over ECMTA1140Family whose one override enables season, demand and
 * switch sets for rate, tariff and timeswitch schemes.
 */
using TELLERA.AppFwk;
using TELLERA.CommsCommon;
using TELLERA.PMU.CommsCommon;

namespace TELLERA.PMU
{
    internal abstract class ECMTA114003Family : ECMTA1140Family
    {
        protected ECMTA114003Family(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        /// <summary>
        /// Rate, Tariff and RateProfile schemes accept all six listed sets. Timeswitch accepts four
        /// of them, leaving Seasons and DemandCapping, like every unlisted pairing, to
        /// ECMTA1140Family.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Rate: case ENSchemeType.Tariff: case ENSchemeType.RateProfile:
                        switch (pSetType) {case ENPMUSetType.Seasons:case ENPMUSetType.SeasonsPeriods:case ENPMUSetType.CoincidentHalfHour:
                            case ENPMUSetType.EventSwitches:case ENPMUSetType.DemandIntervals:case ENPMUSetType.DemandCapping: return true;}
                        break;
                    case ENSchemeType.Timeswitch:
                        switch (pSetType) {case ENPMUSetType.SeasonsPeriods:case ENPMUSetType.CoincidentHalfHour:
                        case ENPMUSetType.EventSwitches: case ENPMUSetType.DemandIntervals: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }
    }
}
