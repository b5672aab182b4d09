/*
 * Declares the operations of a connection manager. It creates, amends and copies connections
 * against an IEDBConnection, browses and views them, and lists them as selections. That list can
 * be filtered by a map from connection type to allowed comms methods. It imports connections from
 * an XmlDocument and reports progress through an EPReportProgress callback. It also turns baud
 * rate, parity and connection type values into description strings, and turns baud and parity
 * values into separate comms-app code strings.
 */
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEConnectionManager
    {
        bool AmendConnection(IEDBConnection pDB, IEConnection pConnection);
        List<IESelection<ENBaudRate>> BaudSelections { get; }
        string BaudToCommsAppCode(ENBaudRate pBaud);
        string BaudToDescription(ENBaudRate pBaud);
        IEConnection BrowseConnections(bool pWithSelect);
        List<IESelection<ENConnectionType>> ConnectionTypeSelections { get; }
        string ConnectionTypeToDescription(ENConnectionType pType);
        bool CopyConnection(IEDBConnection pDB, IEConnection pConnection);
        bool CreateConnection(IEDBConnection pDB);
        List<IESelection<IEConnection>> GetConnectionSelections(IEDBConnection pDB);
        List<IESelection<IEConnection>> GetConnectionSelections(IEDBConnection pDB, Dictionary<ENConnectionType, IList<ENCommsMethod>> pOptions);
        void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback);
        List<IESelection<ENParity>> ParitySelections { get; }
        string ParityToCommsAppCode(ENParity pParity);
        string ParityToDescription(ENParity pParity);
        void ViewConnection(IEConnection pConnection);
    }
}
