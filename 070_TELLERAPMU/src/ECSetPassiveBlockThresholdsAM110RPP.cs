namespace TELLERA.PMU
{
    /// <summary>
    /// Passive block thresholds set, limited to one TOU rate and four blocks, with no combined
    /// view.
    /// </summary>
    internal class ECSetPassiveBlockThresholdsAM110RPP : ECSetBlockThresholdsSSWGBase<EcGroupPassiveBlockThresholdsAM110RPP>
    {
        #region Constants ...
        private const int MAX_TOU_NUMBER = 1;
        private const int MAX_BLOCK_NUMBER = 4;
        #endregion

        #region Construction ...
        public ECSetPassiveBlockThresholdsAM110RPP(EcGroupPassiveBlockThresholdsAM110RPP pGroup) : base(pGroup)
        {
            // No other constructor code is required
        } // ECSetPassiveBlockThresholdsAM110RPP
        #endregion

        #region Overridden Methods ...

        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            // This set type name differs from the class name; the set type is the value the rest
            // of the program uses to identify this set.
            return ENPMUSetType.PassiveTOUOnlyBlockThresholdsGMPP;
        } // GetSetType

        /// <summary>
        /// Initialises the list of data items that this set holds
        /// </summary>
        protected override void InitialiseDataItems()
        {            
            base.InitialiseDataItems();
            // The OBIS code item is added after the base items, so it comes after them in
            // DataItems.
            DataItems.Add(Group.OBISCodeItem);
        } // InitialiseDataItems

        #endregion

        #region Properties

        /// <summary>
        /// There is no combined register, so the combined view is also turned off.
        /// </summary>
        public override bool HasCombined
        {
            get
            {
                return false;
            } // get
        } // HasCombined

        public override int MaxBlockNumber
        {
            get
            {
                return MAX_BLOCK_NUMBER;
            } // get
        } // MaxBlockNumber

        public override int MaxTOUNumber
        {
            get
            {
                return MAX_TOU_NUMBER;
            } // get
        } // MaxTOUNumber

        public override bool ShowCombined
        {
            get
            {
                return false;
            } // get
        } // ShowCombined

        #endregion
    } // ECSetPassiveBlockThresholdsAM110RPP
} // TELLERA.PMU
