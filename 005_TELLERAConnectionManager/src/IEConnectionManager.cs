using System.Xml;
using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// Acts as the Connection manager - every connection is managed through this interface.
    /// </summary>
    public interface IEConnectionManager
    {
        /// <summary>
        /// Amends the Connection information
        /// </summary>
        /// <param name="pConnection">The Connection to update</param>
        /// <returns>True if manage succeeds</returns>
        bool			AmendConnection(IEConnection pConnection);
        /// <summary>
        /// Gets the list of options for baud rates in a combobox
        /// </summary>
        IESelectionList BaudSelections { get; }
        /// <summary>
        /// Converts the passed baud rate into a value that RTU comms apps can use
        /// </summary>
        /// <param name="pBaud">The baud rate</param>
        string          BaudToCommsAppCode(ENBaudRate pBaud);
        /// <summary>
        /// Converts the passed baud rate into a descriptive string
        /// </summary>
        /// <param name="pBaud">The baud rate</param>
        string          BaudToDescription(ENBaudRate pBaud);
        /// <summary>
        /// Opens connection browser
        /// </summary>
        /// <param name="pWithSelect">True if browser can have a select button</param>
        IEConnection	BrowseConnections(bool pWithSelect);
        /// <summary>
        /// Gets a list of currently created connections as selections in a combobox
        /// </summary>
        IESelectionList ConnectionSelections { get; }
        /// <summary>
        /// Gets the list of options for connection types in a combobox
        /// </summary>
        IESelectionList ConnectionTypeSelections { get; }
        /// <summary>
        /// Converts the passed type to a descriptive string
        /// </summary>
        string          ConnectionTypeToDescription(ENConnectionType pType);
        /// <summary>
        /// Copies the Connection information
        /// </summary>
        /// <param name="pConnection">The Connection to update</param>
        /// <returns>True if copy succeeds</returns>
        bool			CopyConnection(IEConnection pConnection);    
        /// <summary>
        /// Creates a new Connection
        /// </summary>
        /// <returns>True if creation succeeds</returns>
        bool			CreateConnection();
        /// <summary>
        /// Imports Connections from an older version
        /// </summary>
        /// <param name="pDocument">The xml version of the Connection</param>
        /// <param name="pCallback">The delegate to relay notification messages</param>
        void			ImportFromV2(XmlDocument pDocument, EPReportProgress pCallback);
        /// <summary>
        /// Gets a list of valid parity settings
        /// </summary>
        IESelectionList ParitySelections { get; }
        /// <summary>
        /// Converts the passed parity to a value that RTU comms apps can use
        /// </summary>
        /// <param name="pParity">The parity</param>
        string          ParityToCommsAppCode(ENParity pParity);
        /// <summary>
        /// Converts the passed parity to a descriptive string.
        /// </summary>
        /// <param name="pParity">The parity</param>
        string          ParityToDescription(ENParity pParity);
        /// <summary>
        /// Updates the passed connection based on what is it the database
        /// </summary>
        /// <param name="pConnection">The connection to update</param>
        void            ViewConnection(IEConnection pConnection);        
    }
}
