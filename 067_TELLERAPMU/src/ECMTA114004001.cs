/*
 * Declares the 1140-04-001 meter type within ECMTA114004Family: its meter-type value, name,
 * register mask and the single sign-on it accepts. Everything else comes from the family base.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA114004001 : ECMTA114004Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1140_04_001;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // Differs from the 1140-03-001 sign-on only in its issue number.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "04") }; }
        }

        public override UInt64 EnabledRegisters
        {
            get { return ELMeterTypeCommon.C114001EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA114004001; }
        }
    }
}
