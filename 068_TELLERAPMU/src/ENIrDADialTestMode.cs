namespace TELLERA.PMU {
    /// <summary>
    /// IrDA Dial test mode
    /// </summary>
    public enum ENIrDADialTestMode {

        /// <summary>
        /// Disabled
        /// </summary>
        Disabled,

        /// <summary>
        /// First hour
        /// </summary>
        FirstHour,

        /// <summary>
        /// First 2 hours
        /// </summary>
        FirstTwoHours
    }
}
