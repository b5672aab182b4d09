/*
 * Declares the 1120-02-005 meter type within ECMTA112002Family: its meter-type value, name,
 * register mask and the single sign-on it accepts. Everything else comes from the family base.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA112002005 : ECMTA112002Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.C112002005;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "005", "02") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Returns the same register mask as the 1120-01-005 type.
            get { return ELMeterTypeCommon.C112001005EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA112002005; }
        }
    }
}
