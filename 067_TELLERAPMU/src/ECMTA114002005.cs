/*
 * Fixes the identity of one member of the A114002 family: its meter type, name, enabled-register
 * value and a single sign-on built from three codes. All layout and compatibility rules come from
 * ECMTA114002Family.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA114002005 : ECMTA114002Family
    {
        #region ECMeterType Overrides
        /// <summary>
        /// Retrieve the meter type.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114002005;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "02") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // Differs from the 49347 returned by ECMTA114003006 and ECMTA114004006.
                return 49215;
            }
        }

        /// <summary>
        /// Name of the PMU.
        /// </summary>
        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA114002005;
            }
        }
        #endregion ECMeterType Overrides
    }
}
