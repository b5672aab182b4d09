namespace TELLERA.PMU {
    /// <summary>
    /// Quadrant icon sets
    /// </summary>
    public enum ENQuadrantIconSets {

        /// <summary>
        /// Disabled
        /// </summary>
        Disabled,

        /// <summary>
        /// Squares
        /// </summary>
        SQUARES,

        /// <summary>
        /// Arrows
        /// </summary>
        ARROWS,

        /// <summary>
        /// Digits
        /// </summary>
        DIGITS
    }
}
