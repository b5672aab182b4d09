/*
 * Defines one meter type in the A1140 family, supplying its meter-type value, display name,
 * accepted sign-on identity and a fixed register bitmask.
 */
using System;

namespace TELLERA.PMU
{
    #region Type: ECMTA114001005

    internal class ECMTA114001005 : ECMTA1140Family
    {
        #region Methods: Public

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114001005;
        }

        #endregion Methods: Public

        #region Properties

        /// <summary>
        /// A new single-element array is built on every read, so callers cannot change a shared
        /// list; only the sign-on "051", "005", "01" matches this type.
        /// </summary>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new[] { EGMeterType.Factory.NewSignOn("051", "005", "01") }; }
        }

        public override UInt64 EnabledRegisters
        {
            get { return 0xC03F; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA114001005; }
        }

        #endregion Properties
    }

    #endregion Type: ECMTA114001005
}
