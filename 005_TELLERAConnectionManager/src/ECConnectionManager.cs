/*
 * Implements the connection-management interface. It turns baud, parity and connection-type values
 * into comms-application codes and display text, and builds selection lists from those mappings.
 * It also opens maintenance and browse forms for connections and imports connections from an XML
 * document. BrowseConnections, ConnectionSelections and ImportFromV2 switch the global storage
 * manager to EGConnection.StorageManager and restore the previous manager by name in a finally
 * block, so the earlier manager is back in use even when the work throws. The maintenance methods
 * differ mainly in form mode and in the item handed to the form, and those returning bool return
 * true only when the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// Connection management interface class for external visibility.
    /// </summary>
    class ECConnectionManager : IEConnectionManager
    {
        /// <summary>
        /// Translate the nodes name and attributes into a dictionary
        /// </summary>
        /// <param name="pNode">Node to interpolate</param>
        /// <returns></returns>
        private Dictionary<string, string> GetNodeAttributes(XmlNode pNode)
        {
            // Attribute names are lowercased so that lookups such as vAttributes["method"] match
            // whatever case the XML used. Two attributes whose names differ only in case would
            // collide here and make Add throw.
            Dictionary<string, string> vAttributes = new Dictionary<string, string>();

            foreach (XmlAttribute vAttribute in pNode.Attributes)
            {
                vAttributes.Add(vAttribute.Name.ToLower(), vAttribute.Value);
            }

            return vAttributes;
        }

        #region IEConnectionManager Members
        public bool AmendConnection(IEConnection pConnection)
        {
            IUMaintForm<IEConnection> vForm = EGConnection.Factory.NewUIMaintConnection();
            vForm.Mode = ENMaintMode.Edit;
            // The form edits a new item built by the factory from pConnection's type and ID, not
            // the pConnection instance itself.
            vForm.Item = EGConnection.Factory.NewConnection(pConnection.ConnectionType, pConnection.ID);
            return (TELLERA.Base.ECLib.ShowWithWait(vForm) == DialogResult.OK);
        }

        public string BaudToCommsAppCode(ENBaudRate pBaud)
        {
            // The code is the rate's position in the list 300 to 19200, so BPS300 gives "0" and
            // BPS9600 gives "5". Any value not listed falls through to "0", the same code as 300.
            switch (pBaud)
            {
                case ENBaudRate.BPS300:
                    return "0";
                case ENBaudRate.BPS600:
                    return "1";
                case ENBaudRate.BPS1200:
                    return "2";
                case ENBaudRate.BPS2400:
                    return "3";
                case ENBaudRate.BPS4800:
                    return "4";
                case ENBaudRate.BPS9600:
                    return "5";
                case ENBaudRate.BPS14400:
                    return "6";
                case ENBaudRate.BPS19200:
                    return "7";
            }

            return "0";
        }

        public string BaudToDescription(ENBaudRate pBaud)
        {
            switch (pBaud)
            {
                case ENBaudRate.BPS300:
                    return ELConnection.BPS300Description;
                case ENBaudRate.BPS600:
                    return ELConnection.BPS600Description;
                case ENBaudRate.BPS1200:
                    return ELConnection.BPS1200Description;
                case ENBaudRate.BPS2400:
                    return ELConnection.BPS2400Description;
                case ENBaudRate.BPS4800:
                    return ELConnection.BPS4800Description;
                case ENBaudRate.BPS9600:
                    return ELConnection.BPS9600Description;
                case ENBaudRate.BPS14400:
                    return ELConnection.BPS14400Description;
                case ENBaudRate.BPS19200:
                    return ELConnection.BPS19200Description;
            }

            // Any baud value without a case gets the unknown description instead of an exception,
            // which BaudSelections relies on when it walks every enum value.
            return ELConnection.BPSUnknownDescription;
        }

        public IEConnection BrowseConnections(bool pWithSelect)
        {
            IEConnection vResult = null;
            //Temporarily change the named sotrage manager
            string vStorageManager = EGStorage.Manager.Name;
            try
            {
                //Use the connection data storage manager
                EGStorage.UseManager(EGConnection.StorageManager);

                //Create the browse form
                ENBrowserMode[] vModes;
                // The Select mode is added only when the caller asks for a selection. Either way,
                // the method returns the form's SelectedItem whenever the dialog ends with OK.
                if (pWithSelect)
                    vModes = new ENBrowserMode[] { ENBrowserMode.Details, ENBrowserMode.Small_icons, ENBrowserMode.Medium_icons, ENBrowserMode.Large_icons, ENBrowserMode.Explorer, ENBrowserMode.Select };
                else
                    vModes = new ENBrowserMode[] { ENBrowserMode.Details, ENBrowserMode.Small_icons, ENBrowserMode.Medium_icons, ENBrowserMode.Large_icons, ENBrowserMode.Explorer };
                

                IUBrowseConnections vForm = EGConnection.Factory.NewUIBrowseConnections(vModes); 
                if (vForm.ShowDialog() == DialogResult.OK)
                {
                    // vResult stays null when the dialog is cancelled.
                    vResult = vForm.SelectedItem;
                }
            }
            finally
            {
                //Revert to the previous storage manager
                EGStorage.UseManager(vStorageManager);
            }
            
            return vResult;
        }

        public string ConnectionTypeToDescription(ENConnectionType pType)
        {
            switch (pType)
            {
                case ENConnectionType.Optical:
                    return ELConnection.ConnectionTypeDescriptionOptical;
                case ENConnectionType.RS232:
                    return ELConnection.ConnectionTypeDescriptionRS232;
                case ENConnectionType.Modem:
                    return ELConnection.ConnectionTypeDescriptionModem;
                case ENConnectionType.Local_Proxy:
                    return ELConnection.ConnectionTypeDescriptionLocalProxy;
                case ENConnectionType.Remote_Proxy:
                    return ELConnection.ConnectionTypeDescriptionRemoteProxy;
                case ENConnectionType.Network:
                    return ELConnection.ConnectionTypeDescriptionNetwork;
                // Any type not listed, including one added to the enum later, gets the unknown
                // description.
                default:
                    return ELConnection.ConnectionTypeDescriptionUnknown;

            }
        }

        /// <summary>
        /// Reads connection elements found under convert2to3/connections among the document's
        /// top-level nodes, matching names without regard to case. V2Import is replaced by a new
        /// dictionary on each call, so the mapping from an earlier import is lost. The first
        /// exception ends the whole import: its message is reported, completion is still reported,
        /// and connections already saved stay saved.
        /// </summary>
        public void ImportFromV2(XmlDocument pDocument, EPReportProgress pCallback)
        {
            //Setup the import data
            EGConnection.V2Import = new Dictionary<int, IEConnection>();

            //Notify start
            pCallback(ELConnection.ImportV2Started);
        
            // The storage manager is restored by the inner finally before control reaches this
            // catch.
            try
            {
                //Interpolate the connections xml
                foreach (XmlNode vMaintenance in pDocument.ChildNodes)
                {
                    // pDocument.ChildNodes holds the document's top-level nodes, so this matches a
                    // root element named convert2to3.
                    if (vMaintenance.Name.ToLower() == "convert2to3")
                    {
                        foreach (XmlNode vConnections in vMaintenance.ChildNodes)
                        {
                            if (vConnections.Name.ToLower() == "connections")
                            {
                                //Temporarily change the named sotrage manager
                                string vStorageManager = EGStorage.Manager.Name;
                                try
                                {
                                    //Use the connection data storage manager
                                    EGStorage.UseManager(EGConnection.StorageManager);
                                    //Process the connections
                                    foreach (XmlNode vConnection in vConnections.ChildNodes)
                                    {
                                        // Children with other names are skipped without any
                                        // report.
                                        if (vConnection.Name.ToLower() == "connection")
                                        {
                                            //Get the connection parameters
                                            Dictionary<string, string> vAttributes = GetNodeAttributes(vConnection);

                                            //Set up the connection type
                                            IEConnection vConnectionItem = null;
                                            // The method attribute is read as hex. Example: "7"
                                            // gives 7 (Network), while "A" gives 10, which has no
                                            // case and leaves vConnectionItem null. Case 9 and
                                            // unmatched values skip the record. A missing method
                                            // attribute throws KeyNotFoundException and ends the
                                            // import.
                                            switch (TELLERA.Base.ECLib.HexToInt(vAttributes["method"]))
                                            {
                                                case 0:
                                                    vConnectionItem = EGConnection.Factory.NewConnection(ENConnectionType.Modem);
                                                    break;
                                                case 2:
                                                    vConnectionItem = EGConnection.Factory.NewConnection(ENConnectionType.Optical);
                                                    break;
                                                case 3:
                                                    vConnectionItem = EGConnection.Factory.NewConnection(ENConnectionType.RS232);
                                                    break;
                                                case 7:
                                                    vConnectionItem = EGConnection.Factory.NewConnection(ENConnectionType.Network);
                                                    break;
                                                case 8:
                                                    vConnectionItem = EGConnection.Factory.NewConnection(ENConnectionType.Local_Proxy);
                                                    break;
                                                case 9:
                                                    break;
                                            }

                                            if (vConnectionItem != null)
                                            {
                                                //Set the items
                                                if (vConnectionItem != null)
                                                {
                                                    // A missing name attribute throws here and ends the
                                                    // import.
                                                    vConnectionItem.Name = vAttributes["name"];
                                                }
                                                
                                                // The port attribute is parsed as a decimal integer.
                                                // Text that is not a number throws FormatException
                                                // and ends the import.
                                                if (vConnectionItem is IECOMPortConnection)
                                                {
                                                    (vConnectionItem as IECOMPortConnection).COMPort = int.Parse(vAttributes["port"]);
                                                }

                                                if (vConnectionItem is IETCPIPConnection)
                                                {
                                                    // The directory value is split on colons.
                                                    // "PRX:host1:5001" has three parts with PRX first,
                                                    // giving Host host1 and Port 5001. "host1:5001" has
                                                    // two parts and gives the same result. Any other
                                                    // shape leaves the item's default host and port.
                                                    string[] vDirectoryItems = vAttributes["directory"].Split(new Char[] { ':' });
                                                    if (vDirectoryItems.Length == 3 && vDirectoryItems[0] == "PRX")
                                                    {
                                                        (vConnectionItem as IETCPIPConnection).Host = vDirectoryItems[1];
                                                        (vConnectionItem as IETCPIPConnection).Port = int.Parse(vDirectoryItems[2]);
                                                    }
                                                    else if (vDirectoryItems.Length == 2)
                                                    {
                                                        (vConnectionItem as IETCPIPConnection).Host = vDirectoryItems[0];
                                                        (vConnectionItem as IETCPIPConnection).Port = int.Parse(vDirectoryItems[1]);
                                                    }
                                                }
                                                
                                                //Save the proxy connection
                                                int vID = -1;
                                                ENConnectionType vType = ENConnectionType.Optical;
                                                // A new name is saved and mapped from the record's
                                                // key. An existing name of the same type with a
                                                // non-negative ID maps the key to a connection built
                                                // from the stored ID, with nothing saved. An
                                                // existing name of a different type is neither saved
                                                // nor mapped.
                                                if (!vConnectionItem.NameExists(out vID, out vType))
                                                {
                                                    vConnectionItem.Save();
                                                    // The key is parsed as decimal. A duplicate key
                                                    // makes Add throw after Save has run, so that
                                                    // connection stays stored but unmapped, and the
                                                    // import stops.
                                                    EGConnection.V2Import.Add(int.Parse(vAttributes["key"]), vConnectionItem);
                                                }
                                                else
                                                {
                                                    if (vConnectionItem.ConnectionType == vType && vID >= 0)
                                                    {
                                                        EGConnection.V2Import.Add(int.Parse(vAttributes["key"]), EGConnection.Factory.NewConnection(vType, vID));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    //Revert to the previous storage manager
                                    EGStorage.UseManager(vStorageManager);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception E)
            {
                // The message is indented three spaces under the start notice.
                pCallback("   " + E.Message);
            }
            // This runs after both success and a caught exception, so the callback always receives
            // a completion notice.
            pCallback(ELConnection.ImportV2Completed);
        }

        public string ParityToCommsAppCode(ENParity pParity)
        {
            // Any parity not listed falls back to "even", the same code as Even.
            switch (pParity)
            {
                case ENParity.Even:
                    return "even";
                case ENParity.None:
                    return "none";
                case ENParity.Odd:
                    return "odd";
                default:
                    return "even";
            }
        }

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

        public bool CopyConnection(IEConnection pConnection)
        {
            IUMaintForm<IEConnection> vForm = EGConnection.Factory.NewUIMaintConnection();
            vForm.Mode = ENMaintMode.Copy;
            // The copy starts from the stored source, identified by its type and ID, and its ID is
            // then set to -1 so it does not carry the source's ID.
            IEConnection vConnection = EGConnection.Factory.NewConnection(pConnection.ConnectionType, pConnection.ID);
            vConnection.ID = -1;
            vConnection.SetState(EGStorage.Factory.NewState(true, true, false, false ,false));
            vForm.Item = vConnection;
            return (TELLERA.Base.ECLib.ShowWithWait(vForm) == DialogResult.OK);
        }

        public bool CreateConnection()
        {
            bool vResult = false;

            //Get the options
            IESelectionList vOptions = EGConnection.Manager.ConnectionTypeSelections;
            ENConnectionType vType = ENConnectionType.Optical;
            bool vOK = false;

            //If there are none then cancel the operation
            if (vOptions.Count == 0)
            {
                // With no connection types to offer, the method throws instead of returning false.
                throw EGGlobal.Factory.NewException(ELConnection.NoConnectionTypesError);
            }

            //If there is only one then use it
            else if (vOptions.Count == 1)
            {
                // With one option there is no dialog. ResultInt holds the enum's int value,
                // because ConnectionTypeSelections stores (int)vType.
                vType = (ENConnectionType)vOptions[0].ResultInt;
                vOK = true;
            }

            //Otherwise allow the user to select it
            else
            {
                IUSelectConnectionType vSelection = EGConnection.Factory.NewUISelectConnectionType();
                vSelection.Selections = vOptions;
                // Cancelling leaves vOK false, so the method returns false without opening the
                // maintenance form.
                if (vSelection.ShowDialog() == DialogResult.OK)
                {
                    vType = vSelection.SelectedType;
                    vOK = true;
                }
            }

            //If we can then create it
            if (vOK)
            {
                IUMaintForm<IEConnection> vForm = EGConnection.Factory.NewUIMaintConnection();
                vForm.Mode = ENMaintMode.New;
                vForm.Item = EGConnection.Factory.NewConnection(vType);
                vResult = (TELLERA.Base.ECLib.ShowWithWait(vForm) == DialogResult.OK);
            }

            return vResult;

        }

        public void ViewConnection(IEConnection pConnection)
        {
            IUMaintForm<IEConnection> vForm = EGConnection.Factory.NewUIMaintConnection();
            vForm.Mode = ENMaintMode.View;
            vForm.Item = pConnection;
            // View mode has no outcome for the caller, so the dialog result is ignored.
            TELLERA.Base.ECLib.ShowWithWait(vForm);
        }

        public IESelectionList BaudSelections
        {
            get
            {
                IESelectionList vResult = EGGlobal.Factory.NewSelectionList();
                // Enum.GetValues walks every ENBaudRate value. Each selection carries the value
                // cast to int, and values without a description get the unknown text.
                foreach (ENBaudRate vBaud in Enum.GetValues(typeof(ENBaudRate)))
                {
                    vResult.Add(EGGlobal.Factory.NewSelection(BaudToDescription(vBaud), "", (int)vBaud));
                }
                return vResult;
            }
        }

        public IESelectionList ConnectionSelections
        {
            get
            {
                //Create the selection list
                IESelectionList vResult = EGGlobal.Factory.NewSelectionList();

                //Temporarily change the named storage manager
                IEConnectionList vConnections = EGConnection.Factory.NewConnectionList();
                // The storage manager is switched only around GetAll, and the selections are built
                // after the previous manager has been restored.
                string vStorageManager = EGStorage.Manager.Name;
                try
                {
                    //Change to the connection manager
                    EGStorage.UseManager(EGConnection.StorageManager);
                    //Get all the connections in it
                    vConnections.GetAll(true);
                }
                finally
                {
                    //Revert back to the prevous named storage manager
                    EGStorage.UseManager(vStorageManager);
                }
                //Copy them to the selections list
                foreach (IEConnection vConnection in vConnections)
                {
                    // Each selection carries the connection object itself, labelled with its name.
                    vResult.Add(EGGlobal.Factory.NewSelection(vConnection.Name, vConnection));
                }

                return vResult;  
            }
        }

        public IESelectionList ConnectionTypeSelections
        {
            get
            {
                IESelectionList vResult = EGGlobal.Factory.NewSelectionList();
                // Only the types in EGConnection.SupportedConnectionTypes are offered, not every
                // ENConnectionType value. This is the list CreateConnection counts to decide
                // whether to show a dialog.
                foreach (ENConnectionType vType in EGConnection.SupportedConnectionTypes)
                {
                    vResult.Add(EGGlobal.Factory.NewSelection(ConnectionTypeToDescription(vType), "", (int)vType));
                }
                return vResult;   
            }
        }

        public IESelectionList ParitySelections
        {
            get
            {
                IESelectionList vResult = EGGlobal.Factory.NewSelectionList();
                // Every ENParity value is listed with its int value as the result.
                foreach (ENParity vParity in Enum.GetValues(typeof(ENParity)))
                {
                    vResult.Add(EGGlobal.Factory.NewSelection(ParityToDescription(vParity), "", (int)vParity));
                }
                return vResult;
            }
        }
        
        #endregion
    }
}
