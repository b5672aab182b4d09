/*
 * Declares a meter type in the A1140 family that identifies itself by one sign-on triple, reports
 * its own enum value and display name, and exposes a fixed enabled-register mask. Compatibility
 * checks and data mapping are not overridden, so they come unchanged from ECMTA1140Family.
 */
using System.Windows.Forms;

using TELLERA;
using TELLERA.Services;
using TELLERA.DataList;
using TELLERA.EGDataTypes;
using TELLERA.PMU;
using TELLERA.PMUCommon;
using TELLERA.PMU.EGUserControls;
using TELLERA.PMU.ELMeterTypes;
using TELLERA.PMU.ELValueTypes;
using TELLERA.PMU.ELIO;
using TELLERA.PMU.EPMUSchemePluginCommon;
using TELLERA.PMU.ESchemePlugins;
using TELLERA.ConnectionManager;


namespace TELLERA.PMU
{
    /// <summary>
    /// this class describes the behaviour of the A1140 01004.
    /// </summary>
    [ECMTAttribute(218, false)]
    class ECMTA114001004 : ECMTA1140Family
    {
        /// <summary>
		/// gets meter type.
		/// </summary>
		/// <returns>meter type.</returns>
		public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114001004;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new single-element array is built on every get, so a caller that changes the
                // returned array does not affect later gets.
                return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("051", "004", "01"),
				};
            }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // The mask is a fixed constant with no per-instance state.
                return 49155ul;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA114001004;
            }
        }

    }
}
