using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class to manage Connection entities
    /// </summary>
    class ECConnectionManager : IEConnectionManager
    {
        /// <summary>
        /// Method to get a dictionary of attributes and their values for the xml
        /// node passed in
        /// </summary>
        /// <param name="pNode">XmlNode node</param>
        /// <returns>Dictionary{string, string}</returns>
        private Dictionary<string, string> GetNodeAttributes(XmlNode pNode)
        {
            // Attribute names are lowered so the import can look them up regardless of case; two
            // attributes differing only by case would make ToDictionary throw.
            return pNode.Attributes.Cast<XmlAttribute>().ToDictionary(pAttr => pAttr.Name.ToLower(), pAttr => pAttr.Value);
        }

        #region IEConnectionManager Members:-
        /// <summary>
        /// Method to amend the connection given
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        /// <param name="pConnection">IEConnection instance to amend</param>
        /// <returns>true if amend not cancelled</returns>
        public bool AmendConnection(IEDBConnection pDB, IEConnection pConnection)
        {
            bool result = false;
            using (IUMaintainItem<IEConnection> ui = EGConnection.Factory.NewUIMaintConnection())
            {
                ui.Mode = ENMaintMode.Amend;
                // A fresh instance is loaded from the database by ID so edits go to that copy,
                // leaving the passed-in connection unchanged if the dialog is cancelled.
                ui.Item = EGConnection.Factory.NewConnection(pDB, pConnection.ConnectionType, pConnection.ID);
                result = ui.ShowDialog() == DialogResult.OK;
            }
            return result;
        }

        /// <summary>
        /// Method to return the Comms APP code for the baud rate given
        /// </summary>
        /// <param name="pBaud">ENBaudRate baud rate</param>
        /// <returns>string COMMS APP code</returns>
        public string BaudToCommsAppCode(ENBaudRate pBaud)
        {
            // Maps each rate to a single-digit code in rising order, 300 bps giving "0" up to
            // 19200 bps giving "7"; any unlisted rate falls back to "0", the same as 300 bps.
            switch (pBaud)
            {
                case ENBaudRate.Baud300:
                    return "0";
                case ENBaudRate.Baud600:
                    return "1";
                case ENBaudRate.Baud1200:
                    return "2";
                case ENBaudRate.Baud2400:
                    return "3";
                case ENBaudRate.Baud4800:
                    return "4";
                case ENBaudRate.Baud9600:
                    return "5";
                case ENBaudRate.Baud14400:
                    return "6";
                case ENBaudRate.Baud19200:
                    return "7";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Method to return the description of the baud rate given
        /// </summary>
        /// <param name="pBaud">ENBaudRate baud rate</param>
        /// <returns>string description</returns>
        public string BaudToDescription(ENBaudRate pBaud)
        {
            switch (pBaud)
            {
                case ENBaudRate.Baud300:
                    return ELConnection.BPS300Description;
                case ENBaudRate.Baud600:
                    return ELConnection.BPS600Description;
                case ENBaudRate.Baud1200:
                    return ELConnection.BPS1200Description;
                case ENBaudRate.Baud2400:
                    return ELConnection.BPS2400Description;
                case ENBaudRate.Baud4800:
                    return ELConnection.BPS4800Description;
                case ENBaudRate.Baud9600:
                    return ELConnection.BPS9600Description;
                case ENBaudRate.Baud14400:
                    return ELConnection.BPS14400Description;
                case ENBaudRate.Baud19200:
                    return ELConnection.BPS19200Description;
                default:
                    return ELConnection.BPSUnknownDescription;
            }
        }

        /// <summary>
        /// Method to select a connection in the database - either just to view the connection in a form
        /// in ReadOnly mode or to actually return the connection record
        /// </summary>
        /// <param name="pWithSelect">bool true if should actually select a connection</param>
        /// <returns>IEConnection connection selected, if any</returns>
        public IEConnection BrowseConnections(bool pWithSelect)
        {
            IEConnection result = null;
            // Select mode is offered only when the caller wants a connection back; otherwise the
            // browser only maintains the list.
            ENBrowserMode[] xModes = pWithSelect
                ? new[] { ENBrowserMode.View, ENBrowserMode.Create, ENBrowserMode.Amend, ENBrowserMode.Delete, ENBrowserMode.Copy, ENBrowserMode.Select }
                : new[] { ENBrowserMode.View, ENBrowserMode.Create, ENBrowserMode.Amend, ENBrowserMode.Delete, ENBrowserMode.Copy };
            using (IUBrowseConnections ui = EGConnection.Factory.NewUIBrowseConnections(xModes))
            {
                if (ui.ShowDialog() == DialogResult.OK)
                {
                    // Stays null when the dialog is cancelled or closed without OK.
                    result = ui.SelectedItem;
                }
            }
            return result;
        }

        /// <summary>
        /// Method to return the user-anticipated description for the connection type given
        /// </summary>
        /// <param name="pType">ENConnectionType connection type</param>
        /// <returns>string description</returns>
        public string ConnectionTypeToDescription(ENConnectionType pType)
        {
            switch (pType)
            {
                case ENConnectionType.Chirps:
                    return ELConnection.ConnectionTypeDescriptionChirps;
                case ENConnectionType.Optical:
                    return ELConnection.ConnectionTypeDescriptionOptical;
                case ENConnectionType.RS232:
                    return ELConnection.ConnectionTypeDescriptionRS232;
                case ENConnectionType.Modem:
                    return ELConnection.ConnectionTypeDescriptionModem;
                case ENConnectionType.LocalProxy:
                    return ELConnection.ConnectionTypeDescriptionLocalProxy;
                case ENConnectionType.RemoteProxy:
                    return ELConnection.ConnectionTypeDescriptionRemoteProxy;
                case ENConnectionType.Network:
                    return ELConnection.ConnectionTypeDescriptionNetwork;
                case ENConnectionType.DLMSOptical:
                    return ELConnection.ConnectionTypeDescriptionDLMSOptical;
                case ENConnectionType.DLMSRS485:
                    return ELConnection.ConnectionTypeDescriptionDLMSRS485;
                case ENConnectionType.DLMSTCPIP:
                    return ELConnection.ConnectionTypeDescriptionDLMSTCPIP;
                case ENConnectionType.DLMSEuridis2:
                    return ELConnection.ConnectionTypeDescriptionDLMSEuridis2;
                default:
                    return ELConnection.ConnectionTypeDescriptionUnknown;
            }
        }

        /// <summary>
        /// Method to get a list of connection selections for use in comms settings
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        /// <param name="pOptions">Dictionary of comms connection types and the comms method available for each type</param>
        /// <returns>List(IESelection(IEConnection))</returns>
        public List<IESelection<IEConnection>> GetConnectionSelections(IEDBConnection pDB, Dictionary<ENConnectionType, IList<ENCommsMethod>> pOptions)
        {
            IEConnectionList xConnections = EGConnection.Factory.NewConnectionList(pDB);
            xConnections.GetAll(true);
            // Only connections whose type appears as a key in the options are offered, so types
            // with no comms methods configured are hidden.
            return xConnections.Where(conn => pOptions.ContainsKey(conn.ConnectionType)).Select(conn => EGFwk.Factory.NewSelection(conn.Name, conn)).ToList();
        }

        /// <summary>
        /// Method to import connections from V2 connections scheme XML document
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        /// <param name="pDocument">XmlDocument pDocument</param>
        /// <param name="pCallback">EPReportProgress callback subroutine</param>
        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback)
        {
            // The lookup from old key to connection is replaced on each import, so entries from a
            // previous import are dropped.
            EGConnection.V2Import = new Dictionary<int, IEConnection>();
            pCallback(ELConnection.ImportV2Started);
            try
            {
                // Only the document's top "convert2to3", then "connections", then "connection"
                // nodes are read, compared without case; other nodes are skipped.
                foreach (XmlNode xDocNode in pDocument.ChildNodes)
                {
                    if (xDocNode.Name.ToLower() == "convert2to3")
                    {
                        foreach (XmlNode xChildNode in xDocNode.ChildNodes)
                        {
                            if (xChildNode.Name.ToLower() == "connections")
                            {
                                foreach (XmlNode xSubNode in xChildNode.ChildNodes)
                                {
                                    if (xSubNode.Name.ToLower() == "connection")
                                    {
                                        Dictionary<string, string> xData = GetNodeAttributes(xSubNode);
                                        IEConnection xConnection = null;
                                        // The method attribute is read as hexadecimal; a missing
                                        // attribute or bad value throws, which ends the whole
                                        // import at the catch below, leaving connections already
                                        // saved in place.
                                        switch (int.Parse(xData["method"], System.Globalization.NumberStyles.HexNumber))
                                        {
                                            case 0:     // GM20 Direct
                                                xConnection = EGConnection.Factory.NewConnection(pDB, ENConnectionType.Modem);
                                                break;
                                            case 2:     // Optical
                                                xConnection = EGConnection.Factory.NewConnection(pDB, ENConnectionType.Optical);
                                                break;
                                            case 3:     // RS232 Direct
                                                xConnection = EGConnection.Factory.NewConnection(pDB, ENConnectionType.RS232);
                                                break;
                                            case 4:     // CHIRPS
                                                xConnection = EGConnection.Factory.NewConnection(pDB, ENConnectionType.Chirps);
                                                break;
                                            case 7:     // Network
                                                xConnection = EGConnection.Factory.NewConnection(pDB, ENConnectionType.Network);
                                                break;
                                            case 8:     // Proxy
                                                xConnection = EGConnection.Factory.NewConnection(pDB, ENConnectionType.LocalProxy);
                                                break;
                                            // Method 9 and any unlisted method create no
                                            // connection, so that entry is skipped and gets no key
                                            // in the lookup.
                                            case 9:     // Core - no longer supported.
                                                break;
                                        }
                                        if (null != xConnection)
                                        {
                                            xConnection.Name = xData["name"];
                                            if (xConnection is IECOMPortConnection)
                                            {
                                                (xConnection as IECOMPortConnection).COMPort = int.Parse(xData["port"]);
                                            }
                                            if (xConnection is IETCPIPConnection)
                                            {
                                                // Accepts "PRX:Host:Port" or "Host:Port"; any other
                                                // shape leaves host and port unset, and a port
                                                // outside 0 to 65535 throws.
                                                string[] xDirectory = xData["directory"].Split(':');
                                                if (xDirectory.Length == 3 && xDirectory[0] == "PRX")
                                                {   // PRX:Host:Port
                                                    (xConnection as IETCPIPConnection).Host = xDirectory[1];
                                                    (xConnection as IETCPIPConnection).Port = ushort.Parse(xDirectory[2]);
                                                }
                                                else if (xDirectory.Length == 2)
                                                {   // Host:Port
                                                    (xConnection as IETCPIPConnection).Host = xDirectory[0];
                                                    (xConnection as IETCPIPConnection).Port = ushort.Parse(xDirectory[1]);
                                                }
                                            }
                                            ENConnectionType xType;
                                            int xDB;
                                            // A new name is saved and recorded against its old
                                            // key; an existing name of the same type reuses the
                                            // stored record instead, and an existing name of
                                            // another type is skipped with no key entry.
                                            if (!xConnection.NameExists(out xDB, out xType))
                                            {
                                                xConnection.Save(false);
                                                // A repeated old key makes Add throw, which also
                                                // stops the rest of the import.
                                                EGConnection.V2Import.Add(int.Parse(xData["key"]), xConnection);
                                            }
                                            else if (xConnection.ConnectionType == xType && xDB >= 0)
                                            {
                                                EGConnection.V2Import.Add(int.Parse(xData["key"]), EGConnection.Factory.NewConnection(pDB, xType, xDB));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are reported through the callback rather than thrown, and the
                // completion message below is still sent.
                pCallback("   " + e.Message);
            }
            pCallback(ELConnection.ImportV2Completed);
        }

        /// <summary>
        /// Method to return the description of the parity given
        /// </summary>
        /// <param name="pParity">ENParity parity</param>
        /// <returns>string description</returns>
        public string ParityToDescription(ENParity pParity)
        {
            switch (pParity)
            {
                case ENParity.None:
                    return ELConnection.ParityNoneDescription;
                case ENParity.Odd:
                    return ELConnection.ParityOddDescription;
                case ENParity.Even:
                    return ELConnection.ParityEvenDescription;
                default:
                    return ELConnection.ParityUnknownDescription;
            }
        }

        /// <summary>
        /// Method to return the Comms APP code for the parity given
        /// </summary>
        /// <param name="pParity">ENParity parity</param>
        /// <returns>string COMMS APP code</returns>
        public string ParityToCommsAppCode(ENParity pParity)
        {
            // Odd parity is given the code "odd"; any other parity except none is given "even".
            return pParity == ENParity.None ? "none" : pParity == ENParity.Odd ? "odd" : "even";
        }

        /// <summary>
        /// Method to copy the given connection item in the database
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        /// <param name="pConnection">IEConnection instance</param>
        /// <returns>bool true if copied</returns>
        public bool CopyConnection(IEDBConnection pDB, IEConnection pConnection)
        {
            bool result = false;
            using (IUMaintainItem<IEConnection> ui = EGConnection.Factory.NewUIMaintConnection())
            {
                ui.Mode = ENMaintMode.Copy;
                IEConnection xItem = EGConnection.Factory.NewConnection(pDB, pConnection.ConnectionType, pConnection.ID);
                // An ID of -1 matches no saved row, so the uniqueness check compares the copy
                // against every existing connection, the source one included.
                xItem.ID = -1; // Ensure the new copy will have a different ID
                // Marks the loaded copy as new so saving inserts a row rather than updating the
                // record it was read from.
                xItem.SetState(EGFwk.Factory.NewState(true, true, false, false, false)); // Ensure it is saved as a new record
                ui.Item = xItem;
                result = ui.ShowDialog() == DialogResult.OK;
            }
            return result;
        }

        /// <summary>
        /// Method to create a new connection in the database
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection</param>
        /// <returns>bool true if created</returns>
        public bool CreateConnection(IEDBConnection pDB)
        {
            List<IESelection<ENConnectionType>> xTypes = EGConnection.Manager.ConnectionTypeSelections;
            ENConnectionType xType = ENConnectionType.Optical;
            bool xIsTypeSelected = false;
            // No supported types means nothing can be created, so this is treated as an error
            // rather than a cancel.
            if (xTypes.Count == 0)
            {
                throw EGFwk.Factory.NewException(ELConnection.NoConnectionTypesError);
            }
            else if (xTypes.Count == 1)
            {
                // With a single type the choice dialog is skipped and that type is used directly.
                xType = xTypes[0].Value;
                xIsTypeSelected = true;
            }
            else
            {
                using (IUSelectConnectionType ui = EGConnection.Factory.NewUISelectConnectionType())
                {
                    ui.Selections = xTypes;
                    if (ui.ShowDialog() == DialogResult.OK)
                    {
                        xType = ui.SelectedType;
                        xIsTypeSelected = true;
                    }
                }
            }
            bool result;
            if (xIsTypeSelected)
            {
                using (IUMaintainItem<IEConnection> ui = EGConnection.Factory.NewUIMaintConnection())
                {
                    ui.Mode = ENMaintMode.Create;
                    ui.Item = EGConnection.Factory.NewConnection(pDB, xType);
                    result = ui.ShowDialog() == DialogResult.OK;
                }
            }
            else
            {
                // Cancelling the type choice returns false without opening the maintenance form.
                return false;
            }
            return result;
        }

        /// <summary>
        /// Method to get a list of connection selections for use in comms settings
        /// </summary>
        /// <param name="pDB">IEDBConnection</param>
        /// <returns>List{IESelection{IEConnection}}</returns>
        public List<IESelection<IEConnection>> GetConnectionSelections(IEDBConnection pDB)
        {
            IEConnectionList xConnections = EGConnection.Factory.NewConnectionList(pDB);
            xConnections.GetAll(true);
            return xConnections.Select(pConn => EGFwk.Factory.NewSelection(pConn.Name, pConn)).ToList();
        }

        /// <summary>
        /// Method to open the Connection maintenance form for the connection given,
        /// in READONLY mode, to view the data
        /// </summary>
        /// <param name="pConnection">IEConnection connection item</param>
        public void ViewConnection(IEConnection pConnection)
        {
            using (IUMaintainItem<IEConnection> ui = EGConnection.Factory.NewUIMaintConnection())
            {
                ui.Mode = ENMaintMode.View;
                ui.Item = pConnection;
                // The result is ignored because view mode changes nothing.
                ui.ShowDialog();
            }
        }

        /// <summary>
        /// Property getter to access a list of baud rate selections 
        /// </summary>
        public List<IESelection<ENBaudRate>> BaudSelections
        {
            // Lists every baud rate in the enum, in enum order, each with its description.
            get { return Enum.GetValues(typeof(ENBaudRate)).Cast<ENBaudRate>().Select(baud => EGFwk.Factory.NewSelection(BaudToDescription(baud), baud)).ToList(); }
        }

        /// <summary>
        /// Property getter to access a list of ConnectionType selections
        /// appropriate to this installation
        /// </summary>
        public List<IESelection<ENConnectionType>> ConnectionTypeSelections
        {
            // Only the types enabled for this installation are offered, not every value of the
            // enum.
            get { return EGConnection.SupportedConnectionTypes.Cast<ENConnectionType>().Select(conntype => EGFwk.Factory.NewSelection(ConnectionTypeToDescription(conntype), conntype)).ToList(); }
        }

        /// <summary>
        /// Property getter to access a list of parity selections 
        /// </summary>
        public List<IESelection<ENParity>> ParitySelections
        {
            get { return Enum.GetValues(typeof(ENParity)).Cast<ENParity>().Select(parity => EGFwk.Factory.NewSelection(ParityToDescription(parity), parity)).ToList(); }
        }
        #endregion
    }
}
