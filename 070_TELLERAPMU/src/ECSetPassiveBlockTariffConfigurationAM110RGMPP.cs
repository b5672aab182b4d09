/*
 * Ties the passive block tariff configuration group to the shared AM110R gas mirror block
 * configuration logic; the class adds nothing but its set type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetPassiveBlockTariffConfigurationAM110RGMPP : ECSetBlockTariffConfigurationAM110RGasMirrorBase
    {
        #region Construction ...
        public ECSetPassiveBlockTariffConfigurationAM110RGMPP(ECGroupPassiveBlockTariffConfigurationAM110RGMPP pGroup) : base(pGroup)
        {
            // No additional construction code
        } // ECSetPassiveBlockTariffConfigurationAM110RGMPP
        #endregion

        #region Overridden Methods ...

        /// <summary>
        /// The returned type is the only thing that sets this class apart from its base.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveBlockTariffConfigurationAM110RGMPP;
        } // GetSetType

        #endregion
    } // ECSetPassiveBlockTariffConfigurationAM110RGMPP
} // TELLERA.PMU
