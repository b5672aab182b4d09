/*
 * Adds the compatibility rules inherited by the ECMTA1120A1005 to A1007 classes. Set types it does
 * not name are left to ECMTA1120Family and the classes above it.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECMTA1120VFamily : ECMTA1120Family
    {
        protected ECMTA1120VFamily(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }

        /// <summary>
        /// An explicit false blocks ModelCode and NamePlateSerialNumber for reads, and PagesToRead
        /// as well under Configuration, whatever the base would say. DemandPeriodA1140 is enabled
        /// for Read and Reading but not for Configuration.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Read:case ENSchemeType.Reading:
                        switch (pSetType) {case ENPMUSetType.ModelCode:case ENPMUSetType.NamePlateSerialNumber: return false;
                            case ENPMUSetType.A1120TariffAndDisplay:case ENPMUSetType.Level4Password:case ENPMUSetType.DemandPeriodA1140: return true;}
                        break;
                    case ENSchemeType.Configuration:
                        switch (pSetType) {case ENPMUSetType.ModelCode:case ENPMUSetType.PagesToRead:case ENPMUSetType.NamePlateSerialNumber: return false;
                            case ENPMUSetType.A1120TariffAndDisplay:case ENPMUSetType.Level4Password: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }
    }
}
