/*
 * Declares the 1120-01-005 meter type within ECMTA1120Family: its meter-type value, name, register
 * mask and the single sign-on it accepts. Everything else comes from the family base.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA112001005 : ECMTA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.C112005;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // Differs from the 004 variant only in the device number passed to NewSignOn.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "005", "01") }; }
        }

        public override UInt64 EnabledRegisters
        {
            get { return ELMeterTypeCommon.C112001005EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA112001005; }
        }
    }
}
