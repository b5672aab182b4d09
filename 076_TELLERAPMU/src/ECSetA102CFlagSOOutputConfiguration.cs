using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class containing report details for A102C Flag SO output settings.
    /// </summary>
    internal class ECSetA102CFlagSOOutputConfiguration : ECSetA10XCFlagSOOutputConfiguration
    {
        #region Construction
        /// <summary>
        /// Create a new instance of ECSetA102CFlagSOOutputConfiguration.
        /// </summary>
        /// <param name="pGroup">Group this set belongs to.</param>
        public ECSetA102CFlagSOOutputConfiguration(ECGroupSOOutputConfiguration pGroup)
            : base(pGroup)
        {

        }
        #endregion

        #region ECSetA10XCFlagSOOutputConfiguration Members

        /// <summary>
        /// Implement SO report table rows for variant types.
        /// </summary>
        /// <param name="pTable">Report table rows to add to.</param>
        protected override void DoSOSettings(IEReportSettingsTable pTable)
        {
            // The base method adds nothing; it is called so that any rows it may add later still
            // come before the source row.
            base.DoSOSettings(pTable);
            // Adds the energy source row, which also decides whether the pulse rate label shows Wh
            // or varh.
            pTable.AddRow(ELSOOutputConfiguration.AuxSourceLabel, AuxSourceToString(AuxSource));
        }

        #endregion

        #region ECPMUSet Members

        /// <summary>
        /// Return the parent type.
        /// </summary>
        /// <returns>Parent type of this type.</returns>
        protected override ENPMUSetType GetParentType()
        {
            // The A10X flag set's type, which this class extends.
            return ENPMUSetType.A10XCSOOutputConfiguration;
        }
        /// <summary>
        /// Return the set type.
        /// </summary>
        /// <returns>Type of this instance.</returns>
        protected override ENPMUSetType GetSetType()
        {
            // Also the parent type of the A103C set, which derives from this class.
            return ENPMUSetType.A102CSOOutputConfiguration;
        }

        #endregion
    }
}
