
/*
 * Fixes one ECMTA112002Family variant: the base gets a new ECMDA112002004 definition, the single
 * sign-on uses codes "050", "004", "02", and EnabledRegisters is the constant 0xC003, bits 0, 1,
 * 14 and 15.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA112002004 : ECMTA112002Family
    {
        #region Construction
        
        public ECMTA112002004()
            : base(new ECMDA112002004())
        {
        }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "004", "02") }; }
        }

        public override ulong EnabledRegisters
        {
            get { return (ulong)0x0000C003; }
        }

        #endregion Implementation Overrides

    } // ECMTA112002004 Class

} // TELLERA.PMU Namespace
