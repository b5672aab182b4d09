using TELLERA.AppFwk;
using TELLERA.PMU.CommsCommon;

namespace TELLERA.PMU
{
    internal abstract class ECMTA1120VFamily : ECMTA1120Family
    {
        protected ECMTA1120VFamily(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        /// <summary>
        /// Rate and Tariff schemes allow TariffRate6, DemandPeriods and DemandThresholds, and
        /// refuse TariffRate5 and holidays. Timeswitch is the same but without DemandThresholds. An
        /// explicit false here overrides whatever the base would answer.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Rate:case ENSchemeType.Tariff:
                        switch (pSetType) {case ENPMUSetType.TariffRate5:case ENPMUSetType.Holidays:case ENPMUSetType.HolidaysPeriods: return false;
                            case ENPMUSetType.TariffRate6:case ENPMUSetType.DemandPeriods:case ENPMUSetType.DemandThresholds: return true;}
                        break;
                    case ENSchemeType.Timeswitch:
                        switch (pSetType) {case ENPMUSetType.TariffRate5:case ENPMUSetType.Holidays:case ENPMUSetType.HolidaysPeriods: return false;
                            case ENPMUSetType.TariffRate6:case ENPMUSetType.DemandPeriods: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }
    }
}
