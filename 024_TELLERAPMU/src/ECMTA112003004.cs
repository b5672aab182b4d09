
/*
 * Fixes one ECMTA112003Family variant: the base gets a new ECMDA112003004 definition, the single
 * sign-on uses codes "050", "004", "03", and EnabledRegisters is the constant 0xC003, which sets
 * bits 0, 1, 14 and 15.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECMTA112003004 : ECMTA112003Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112003004 instance.
        /// </summary>
        public ECMTA112003004()
            : base(new ECMDA112003004())
        {
        }

        #endregion Construction

        #region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "004", "03") }; }
		}

		public override ulong EnabledRegisters
		{
			get { return (ulong)0x0000C003; }
		}

		#endregion Implementation Overrides
	
	} // ECMTA112003004 Class

} // TELLERA.PMU Namespace
