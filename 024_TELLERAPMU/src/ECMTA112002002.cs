
/*
 * Fixes one ECMTA112002Family variant: the base gets a new ECMDA112002002 definition, the single
 * sign-on uses codes "050", "002", "02", and EnabledRegisters is the constant 0xC025, the same
 * mask as ECMTA112001002.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA112002002 : ECMTA112002Family
    {
        #region Construction

        public ECMTA112002002()
            : base(new ECMDA112002002())
        {
        }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "002", "02") }; }
        }

        public override ulong EnabledRegisters
        {
            get { return (ulong)0x0000C025; }
        }

        #endregion Implementation Overrides

    } // ECMTA112002002 Class

} // TELLERA.PMU Namespace
