
/*
 * Fixes one ECMTA112002Family variant: the base gets a new ECMDA112002005 definition, the single
 * sign-on uses codes "050", "005", "02", and EnabledRegisters is the constant 0xC03F, the same
 * mask as ECMTA112001005.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA112002005 : ECMTA112002Family
    {
        #region Construction

        public ECMTA112002005()
            : base(new ECMDA112002005())
        {
        }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "005", "02") }; }
        }

        public override ulong EnabledRegisters
        {
            get { return (ulong)0x0000C03F; }
        }

        #endregion Implementation Overrides

    } // ECMTA112002005 Class

} // TELLERA.PMU Namespace
