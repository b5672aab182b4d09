/*
 * Describes one meter model by its meter type, display name, single accepted sign-on and register
 * bitmask; everything else comes from ECMTA1120VFamily.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECMTA1120A1004 : ECMTA1120VFamily
    {

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120A1_004;
        }


        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "004", "A1") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Each register type sets the bit at its enum value, so this works only while those
            // values stay below 64 for the UInt64 shift.
            get { return ((UInt64)1 << (int)ENRegisterType.B1_kWh_Import) | ((UInt64)1 << (int)ENRegisterType.B4_kWh_Export) | ((UInt64)1 << (int)ENRegisterType.P_kWh_Actual_Import) | ((UInt64)1 << (int)ENRegisterType.Q_kWh_Actual_Import); }

        }


        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA1120A1004; }
        }
    }
}
