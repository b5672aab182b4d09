namespace TELLERA.PMU
{
    /// <summary>
    /// Lockout mode for wrong passwords.
    /// </summary>
    public enum ENWrongPasswordLockoutMode : byte
    {
        /// <summary>
        /// Backed by a byte with implicit values, HourBoundary 0 and MidnightBoundary 1.
        /// </summary>
        HourBoundary, MidnightBoundary
    };
}
