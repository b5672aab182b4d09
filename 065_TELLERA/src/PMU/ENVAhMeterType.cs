namespace TELLERA.PMU
{
    /// <summary>
    /// VAh Meter types.
    /// </summary>
    public enum ENVAhMeterType
    {
        /// <summary>
        /// Implicit values follow declaration order, A1120 being 0 and A1700 being 1.
        /// </summary>
        A1120, A1700
    };
}
