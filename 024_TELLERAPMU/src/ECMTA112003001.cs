
/*
 * Fixes one ECMTA112003Family variant: the base gets a new ECMDA112003001 definition, the single
 * sign-on uses codes "050", "001", "03", and EnabledRegisters is the constant 0xC001, which sets
 * bits 0, 14 and 15.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECMTA112003001 : ECMTA112003Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112003001 instance.
        /// </summary>
        public ECMTA112003001()
            : base(new ECMDA112003001())
        {
        }

        #endregion Construction

        #region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "001", "03") }; }
		}

		public override ulong EnabledRegisters
		{
			get { return (ulong)0x0000C001; }
		}

		#endregion Implementation Overrides
	
	} // ECMTA112003001 Class

} // TELLERA.PMU Namespace
