/*
 * Describes the alpha ++ meter variant. It accepts configure and reconfigure schemes for the
 * AlphaPlusPlus set and monitor schemes for the Monitor_PPPlus set, and it matches six sign-on
 * triples. It restricts communication to the optical method. Its compatibility check only adds
 * accepted cases on top of the ECMTAlphaPPAll base class and leaves every other decision to the
 * base.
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
    /// this class describes the behaviour of the alpha ++ .
    /// </summary>
    [ECMTAttribute(151, false)]
    class ECMTAlphaPP : ECMTAlphaPPAll
    {
        /// <summary>
        /// indicates whether this meters types compatible with the given set and scheme types.
        /// </summary>
        /// <param name="pSetType">set type</param>
        /// <param name="pSchemeType">scheme  type</param>
        /// <returns>true if this meters types compatible with the given set and scheme types</returns>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Reconfigure and Configure share one branch. A matching set type returns true at
            // once, and any other set type breaks out to the base check rather than returning
            // false.
            switch (pSchemeType)
            {
                case ENSchemeType.Reconfigure:
                case ENSchemeType.Configure:
                    switch (pSetType)
                    {
                        case ENPMUSetType.AlphaPlusPlus:
                            return true;
                    }
                    break;

                // Monitor schemes accept only the Monitor_PPPlus set here. The AlphaPlusPlus set
                // under Monitor is not accepted at this point and falls through to the base.
                case ENSchemeType.Monitor:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Monitor_PPPlus:
                            return true;
                    }
					break;
            }
            // Reached for every pair not matched above, so the base class can still accept it.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// gets meter type.
        /// </summary>
        /// <returns>meter type.</returns>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AlphaPlusPlus;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A fresh six-element array is built on every get. The first three entries share
                // their first two fields with a "*" third field, and the last three differ only in
                // the third field.
                return new IESignOn[]
				{
					EGMeterType.Factory.NewSignOn("010", "010", "*"),
					EGMeterType.Factory.NewSignOn("010", "012", "*"),
					EGMeterType.Factory.NewSignOn("010", "017", "*"),
					EGMeterType.Factory.NewSignOn("010", "020", "01"),
					EGMeterType.Factory.NewSignOn("010", "020", "02"),
					EGMeterType.Factory.NewSignOn("010", "020", "03"),
				};
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameAlphaPlusPlus;
            }
        }

        public override ENCommsMethod[] SupportedCommsMethods
        {
            get
            {
                // Only Optical is listed, and this replaces whatever the base class reports.
                return new ENCommsMethod[] { ENCommsMethod.Optical };
            }
        }

    }
}
