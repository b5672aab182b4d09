namespace TELLERA.PMU {
    /// <summary>
    /// Reverse Run Threshold
    /// </summary>
    public enum ENReverseRunThreshold {

        /// <summary>
        /// Threshold 1Wh
        /// </summary>
        Threshold1Wh,

        /// <summary>
        /// Threshold 2Wh
        /// </summary>
        Threshold2Wh,

        /// <summary>
        /// Threshold 5Wh
        /// </summary>
        Threshold5Wh,

        /// <summary>
        /// Threshold 10Wh
        /// </summary>
        Threshold10Wh,

        /// <summary>
        /// Threshold 20Wh
        /// </summary>
        Threshold20Wh,

        /// <summary>
        /// Threshold 25Wh
        /// </summary>
        Threshold25Wh,

        /// <summary>
        /// Threshold 50Wh
        /// </summary>
        Threshold50Wh,

        /// <summary>
        /// Threshold 100Wh
        /// </summary>
        Threshold100Wh,

        /// <summary>
        /// Threshold 150Wh
        /// </summary>
        Threshold150Wh,

        /// <summary>
        /// Threshold 200Wh
        /// </summary>
        Threshold200Wh,
        
        /// <summary>
        /// Threshold 250Wh
        /// </summary>
        Threshold250Wh
    }
}
