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
    /// this class describes the behaviour of the A1120 A1003.
    /// </summary>
    [ECMTAttribute(225, false)]
    class ECMTA1120A1003 : ECMTA1120VFamily
    {

        #region protected

        /// <summary>
        /// indicates whether this meters types compatible with the given set and scheme types.
        /// </summary>
        /// <param name="pSetType">set type</param>
        /// <param name="pSchemeType">scheme  type</param>
        /// <returns>true if this meters types compatible with the given set and scheme types</returns>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // The A1140 set is accepted for Configure, Reconfigure and Analysis. Any other pair
            // goes to the base class.
            switch (pSchemeType)
            {
                case ENSchemeType.Configure:
                case ENSchemeType.Reconfigure:
                    switch (pSetType)
                    {
                        case ENPMUSetType.A1140:
                            return true;                        
                    }
                    break;
                case ENSchemeType.Analysis:
                    switch (pSetType)
                    {
                        case ENPMUSetType.A1140:
                            return true;
                    }
                    break;                
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion protected


        #region public

        /// <summary>
        /// gets meter type.
        /// </summary>
        /// <returns>meter type.</returns>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120A1003;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("050", "003", "A1"),
				};
            }
        }

        /// <summary>
        /// This is a register bit mask: 49277 is 0xC07D, so bits 0 and 2 to 6 are set, along with
        /// 14 and 15.
        /// </summary>
        public override ulong EnabledRegisters
        {
            get
            {
                return 49277ul;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA1120A1003;
            }
        }
        #endregion public
    }
}
