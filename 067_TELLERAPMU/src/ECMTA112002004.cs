/*
 * Describes a meter type derived from ECMTA112002Family and overrides only its identity: the enum
 * value, the display name, one factory-built sign-on and a fixed register mask. Compatibility
 * checks are inherited unchanged.
 */
using TELLERA.CIMWizard;
using TELLERA.ConnectionManager;
using TELLERA.Constants;
using System;

namespace TELLERA.PMU
{
    class ECMTA112002004: ECMTA112002Family
    {
        
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.ENMTA112002004;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // Each read allocates a fresh single-entry array.
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "004", "02") };
            }
        }

        public override UInt64 EnabledRegisters
        {
            get
            {
                return 0xC003UL;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA112002004;
            }
        }
    }
}
