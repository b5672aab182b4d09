/*
 * Describes a meter type derived from ECMTA1140VFamily and overrides only its identity: the enum
 * value, the display name, one factory-built sign-on and a fixed register mask. Compatibility
 * checks are inherited unchanged.
 */
using TELLERA.CIMWizard;
using TELLERA.ConnectionManager;
using TELLERA.Constants;
using System;

namespace TELLERA.PMU
{
    class ECMTA1140A1005: ECMTA1140VFamily
    {
        
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.ENMTA1140A1005;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // Each read allocates a new single-entry array.
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "A1") };
            }
        }

        public override UInt64 EnabledRegisters
        {
            get
            {
                return 0xC03FUL;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA1140A1005;
            }
        }
    }
}
