namespace TELLERA.PMU
{
    /// <summary>
    /// Power supply mode of the modem.
    /// </summary>
    public enum ENModemPowerSupply
    {
        /// <summary>
        /// Implicit values 0, 1, 2 follow declaration order; new modes belong at the end.
        /// </summary>
        Disabled,
        AlwaysOn,
        Interrupted
    };
}
