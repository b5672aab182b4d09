using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class containing report details for A102C CentIrDa Settings.
    /// </summary>
    internal class ECSetA102CIrDASOOutputConfiguration : ECSetA10XCIrDASOOutputConfiguration
    {
        #region Construction
        /// <summary>
        /// Create a new instance of ECSetA102CIrDASOOutputConfiguration.
        /// </summary>
        /// <param name="pGroup">Group this set belongs to.</param>
        public ECSetA102CIrDASOOutputConfiguration(ECGroupSOOutputConfiguration pGroup)
            : base(pGroup)
        {

        }
        #endregion

        #region ECSetA10XCIrDASOOutputConfiguration Members

        /// <summary>
        /// Implement SO report table rows for variant types.
        /// </summary>
        /// <param name="pTable">Report table rows to add to.</param>
        protected override void DoSOSettings(IEReportSettingsTable pTable)
        {
            // The base adds no rows, so this set's report gets exactly one extra row, the energy
            // source, after the pulse rate and pulse width rows.
            base.DoSOSettings(pTable);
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
            // Ties this set under the IrDA configuration set, whose own GetSetType also returns
            // A102CIrDAConfiguration.
            return ENPMUSetType.A10XCIrDASOOutputConfiguration;
        }
        /// <summary>
        /// Return the set type.
        /// </summary>
        /// <returns>Type of this instance.</returns>
        protected override ENPMUSetType GetSetType()
        {
            // Must differ from the parent type returned above, or this set would be listed as its
            // own parent.
            return ENPMUSetType.A102CIrDASOOutputConfiguration;
        }

        #endregion
    }
}
