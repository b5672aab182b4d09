using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets PIT tariff information for an AS300P Passive prepayment unit
    /// </summary>
    public class ECSetPassiveTariffInformationAS300PPP : ECSetPassiveTariffInformationAS300PBase
    {
        #region Construction ...
        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="pGroup">Group holding the data that this set requires</param>
        internal ECSetPassiveTariffInformationAS300PPP(ECGroupPassiveTariffInformationSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassiveTariffInformationAS300PPP
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            // The PP variant only changes the set type; the data items are the same as in the
            // base.
            return ENPMUSetType.PassiveTariffInformationAS300PP;
        } // GetSetType

        /// <summary>
        /// Initialises the list of data items that this set holds
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
        } // InitialiseDataItems
        #endregion
    } // ECSetPassiveTariffInformationAS300PPP
} // TELLERA.PMU
