using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets PIT tariff information for an AM110R GasMirror Passive prepayment unit connected to an SSWG
    /// </summary>
    public class ECSetPassiveTariffInformationAM110RGasMirrorPP : ECSetPassiveTariffInformationBase
    {
        #region Construction ...
        /// <summary>
        /// PMU set class constructor
        /// </summary>
        /// <param name="pGroup">Reference to the data group class holding all the data items for this set definition</param>
        internal ECSetPassiveTariffInformationAM110RGasMirrorPP(ECGroupPassiveTariffInformationSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassiveTariffInformationAM110RGasMirrorPP
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveTariffInformationAM110RGasMirrorPP;
        } // GetSetType

        /// <summary>
        /// Initialises the list of data items that this set holds
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            // These items are added after the base items, so they come after them in DataItems.
            DataItems.Add(Group.BlockTariffConfigActivationItem);
            DataItems.Add(Group.TariffLabelImportItem);
            DataItems.Add(Group.PriceImportActivationItem);
            DataItems.Add(Group.StandingChargeActivationItem);
        } // InitialiseDataItems
        #endregion
    } // ECSetPassiveTariffInformationAM110RGasMirrorPP
} // TELLERA.PMU
