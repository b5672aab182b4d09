namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for COM port connection settings
    /// </summary>
    public interface IECOMPortConnection
    {
        /// <summary>
        /// Gets or sets the com port.
        /// </summary>
        /// <returns>COM port used to connect to meter.</returns>
        int COMPort { get; set; }
    }

    /// <summary>
    /// Interface used to get the client system title from connection items
    /// </summary>
    public interface IEClientSystemTitleConnection
    {
        /// <summary>
        /// Gets or sets the client system title.
        /// </summary>
        string ClientSystemTitle { get; set; }
    }
}
