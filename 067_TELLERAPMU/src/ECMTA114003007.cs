/*
 * Describes one A114003 model on ECMTA114003Family by giving its meter type, name, single accepted
 * sign-on and register mask. It also widens the family's set-type compatibility with the advanced
 * FTU types. Any scheme and set-type pair this class does not settle is decided by the family.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECMTA114003007 : ECMTA114003Family
    {

        /// <summary>
        /// Accepts the advanced FTU 1PH and 3PH types under Pattern_1, Transitional_MePMeT and
        /// Pattern_2. It never returns false itself, so all other pairs take ECMTA114003Family's
        /// answer.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {

            switch (pSchemeType)
            {
                case ENSchemeType.Pattern_1:
                case ENSchemeType.Transitional_MePMeT:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ePMUAdvancedFTU_1PH_Type:
                        case ENPMUSetType.ePMUAdvancedFTU_3PH_Type:
                            return true;
                    }
                    break;
                case ENSchemeType.Pattern_2:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ePMUAdvancedFTU_1PH_Type:
                        case ENPMUSetType.ePMUAdvancedFTU_3PH_Type:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);


        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114003007;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "007", "03") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Ten bits: the plain, LD, LD_1PH and LD_2PH import/export pairs plus P and Q actual
            // import. Each bit sits at its enum value, which must stay below 64 for the UInt64
            // shift.
            get { return ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export) | ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import_LD) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export_LD) | ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import_LD_1PH) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export_LD_1PH) | ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import_LD_2PH) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export_LD_2PH) | ((UInt64)1 << (int)ENRegisterType.P_kWh_Actual_Import) | ((UInt64)1 << (int)ENRegisterType.Q_kWh_Actual_Import); }

        }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA114003007; }
        }
    }
}
