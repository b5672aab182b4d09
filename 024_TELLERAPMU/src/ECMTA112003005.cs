
/*
 * Fixes one ECMTA112003Family variant: the base gets a new ECMDA112003005 definition, the single
 * sign-on uses codes "050", "005", "03", and EnabledRegisters is the constant 0xC03F, which sets
 * bits 0 to 5, 14 and 15.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECMTA112003005 : ECMTA112003Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112003005 instance.
        /// </summary>
        public ECMTA112003005()
            : base(new ECMDA112003005())
        {
        }

        #endregion Construction

        #region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "005", "03") }; }
		}

		public override ulong EnabledRegisters
		{
			get { return (ulong)0x0000C03F; }
		}

		#endregion Implementation Overrides
	
	} // ECMTA112003005 Class

} // TELLERA.PMU Namespace
