namespace TELLERA.PMU
{
    /// <summary>
    /// Baud rate of the IrDA port.
    /// </summary>
    public enum ENIrDAPortBaudRate
    {
        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order, so inserting or reordering
        /// changes stored values.
        /// </summary>
        Baud2400,
        Baud4800,
        Baud9600,
        Baud19200
    };
}
