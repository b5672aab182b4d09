
/*
 * Fixes one ECMTA112003Family variant: the base gets a new ECMDA112003002 definition, the single
 * sign-on uses codes "050", "002", "03", and EnabledRegisters is the constant 0xC025, which sets
 * bits 0, 2, 5, 14 and 15.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECMTA112003002 : ECMTA112003Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112003002 instance.
        /// </summary>
        public ECMTA112003002()
            : base(new ECMDA112003002())
        {
        }

        #endregion Construction

        #region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "002", "03") }; }
		}

		public override ulong EnabledRegisters
		{
			get { return (ulong)0x0000C025; }
		}

		#endregion Implementation Overrides

	} // ECMTA112003002 Class

} // TELLERA.PMU Namespace
