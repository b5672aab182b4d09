using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets the activity calendar for an AM110R GasMirror on an SSWG
    /// </summary>
    internal class ECSetPassiveActivityCalendarAM110RGasMirror : ECSetActivityCalendarAM110RGasMirrorBase<ECGroupPassiveActivityCalendarSSWG>
    {
        /// <summary>
        /// Passive calendar for the gas mirror; the set type is the only thing that differs from
        /// the base.
        /// </summary>
        internal ECSetPassiveActivityCalendarAM110RGasMirror(ECGroupPassiveActivityCalendarSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassiveActivityCalendarAM110RGasMirror

        #region Overridden Methods ...
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveActivityCalendarAM110RGasMirror;
        } // GetSetType
        #endregion
    } // ECSetPassiveActivityCalendarAM110RGasMirror
} // TELLERA.PMU
