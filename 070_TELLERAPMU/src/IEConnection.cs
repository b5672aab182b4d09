using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for meter connection class
    /// </summary>
    public interface IEConnection : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets the comms server.
        /// </summary>
        ENCommsServer CommsServer { get; }

        /// <summary>
        /// Gets the connection with the specified ID.
        /// </summary>
        void Get(int pID);

        /// <summary>
        /// Gets the connection settings as a dictionary.
        /// </summary>
        Dictionary<string, object> GetDictionary();

        /// <summary>
        /// Gets the MPL.
        /// </summary>
        List<string> GetMPL();

        /// <summary>
        /// Loads the connection from a record.
        /// </summary>
        void LoadFromRecord(IEDBResult pRecord);

        /// <summary>
        /// Writes the connection to a record.
        /// </summary>
        void WriteToRecord(IEDBResult pRecord);

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Checks whether the name already exists.
        /// </summary>
        bool NameExists(out int pExistingID, out ENConnectionType pExistingType);

        /// <summary>
        /// Gets the connection type.
        /// </summary>
        ENConnectionType ConnectionType { get; }

        /// <summary>
        /// Gets the connection type description.
        /// </summary>
        string ConnectionTypeDescription { get; }

        /// <summary>
        /// Gets the MPL method.
        /// </summary>
        string MPLMethod { get; }

        /// <summary>
        /// Gets or sets a value indicating whether DSM is used.
        /// </summary>
        bool UseDSM { get; set; }

        /// <summary>
        /// Gets a value indicating whether DSM is available.
        /// </summary>
        bool IsDSMAvailable { get; }
    }
}
