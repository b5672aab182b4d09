
/*
 * Fixes one ECMTA112002Family variant: the base gets a new ECMDA112002001 definition, the single
 * sign-on uses codes "050", "001", "02", and EnabledRegisters is the constant 0xC001, the same
 * mask as ECMTA112001001.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA112002001 : ECMTA112002Family
    {
        #region Construction

        public ECMTA112002001() : base(new ECMDA112002001()) { }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "001", "02") }; }
        }

        public override ulong EnabledRegisters
        {
            get { return (ulong)0x0000C001; }
        }

        #endregion Implementation Overrides

    } // ECMTA112002001 Class

} // TELLERA.PMU Namespace
