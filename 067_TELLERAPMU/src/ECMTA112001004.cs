/*
 * Declares the 1120-01-004 meter type within ECMTA1120Family: its meter-type value, name, register
 * mask and the single sign-on it accepts. Everything else comes from the family base.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA112001004 : ECMTA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.C112004;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // A new one-element array is built on every read.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "004", "01") }; }
        }

        public override UInt64 EnabledRegisters
        {
            get { return ELMeterTypeCommon.C112001004EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA112001004; }
        }
    }
}
