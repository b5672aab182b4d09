
/*
 * Fixes one ECMTA1120Family variant: the base gets a new ECMDA112001001 definition,
 * CompatibleSignOns builds a one-item array from codes "050", "001", "01" on every read, and
 * EnabledRegisters is constant.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECMTA112001001 : ECMTA1120Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112001001 instance.
        /// </summary>
        public ECMTA112001001()
            : base(new ECMDA112001001())
        {
        }

        #endregion Construction

        #region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "001", "01") }; }
		}

		public override ulong EnabledRegisters
		{
			// Sets bits 0, 14 and 15 only.
			get { return (ulong)0x0000C001; }
		}

		#endregion Implementation Overrides

    } // ECMTA112001001 Class

} // TELLERA.PMU Namespace
