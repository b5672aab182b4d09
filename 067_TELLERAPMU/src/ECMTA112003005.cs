/*
 * Describes a meter type derived from ECMTA112003Family and overrides only its identity: the enum
 * value, the display name, one factory-built sign-on and a fixed register mask. Compatibility
 * checks are inherited unchanged.
 */
using TELLERA.CIMWizard;
using TELLERA.ConnectionManager;
using TELLERA.Constants;
using System;

namespace TELLERA.PMU
{
    class ECMTA112003005: ECMTA112003Family
    {
        
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.ENMTA112003005;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "005", "03") };
            }
        }

        public override UInt64 EnabledRegisters
        {
            get
            {
                // This is the same mask value that ECMTA1140A1005 returns.
                return 0xC03FUL;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA112003005;
            }
        }
    }
}
