namespace TELLERA.PMU {
    /// <summary>
    /// Scroll Time
    /// </summary>
    public enum ENScrollTime {

        /// <summary>
        /// 1 Sec
        /// </summary>
        Sec1,

        /// <summary>
        /// 2 Sec
        /// </summary>
        Sec2,

        /// <summary>
        /// 6 Sec
        /// </summary>
        Sec6,

        /// <summary>
        /// 8 Sec
        /// </summary>
        Sec8,

        /// <summary>
        /// 10 Sec
        /// </summary>
        Sec10,

        /// <summary>
        /// 12 Sec
        /// </summary>
        Sec12,    
    
        /// <summary>
        /// 15 Sec
        /// </summary>
        Sec15
    }
}
