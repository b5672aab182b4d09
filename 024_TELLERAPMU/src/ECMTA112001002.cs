
/*
 * Fixes one ECMTA1120Family variant: the base gets a new ECMDA112001002 definition,
 * CompatibleSignOns builds a one-item array from codes "050", "002", "01" on every read, and
 * EnabledRegisters is constant.
 */
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECMTA112001002 : ECMTA1120Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112001002 instance.
        /// </summary>
        public ECMTA112001002()
            : base(new ECMDA112001002())
        {
        }

        #endregion Construction

        #region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "002", "01") }; }
		}

		public override ulong EnabledRegisters
		{
			// Sets bits 0, 2, 5, 14 and 15.
			get { return (ulong)0x0000C025; }
		}

		#endregion Implementation Overrides
	
	} // ECMTA112001002 Class

} // TELLERA.PMU Namespace
