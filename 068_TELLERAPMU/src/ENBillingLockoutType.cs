namespace TELLERA.PMU {
    /// <summary>
    /// Billing lockout type
    /// </summary>
    internal enum ENBillingLockoutType {

        /// <summary>
        /// Disabled
        /// </summary>
        Disabled,

        /// <summary>
        /// Minutes
        /// </summary>
        Minutes,

        /// <summary>
        /// End of hour
        /// </summary>
        EndOfHour,

        /// <summary>
        /// End of day
        /// </summary>
        EndOfDay
    }
}
