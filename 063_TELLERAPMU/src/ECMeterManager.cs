/*
 * Keeps an in-memory tree of meter folders and meters, lets a user edit or import meters, and
 * relays meter change notifications to subscribers. InitialiseTreeItems must run before the tree
 * lookups and the RootImportFolder and TrashFolder properties, because they all start from the
 * root it stores. Import copies user-selected meters from an export database file into the system
 * database. ImportFromV2 reads an XML conversion document, creating folders first and then meters,
 * and decrypts each meter's stored passwords on the way. Errors during the XML import are reported
 * through the progress callback rather than thrown, so one bad element does not stop the rest.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Meter manager behind IEMeterManager; holds the root of the meter tree built by
    /// InitialiseTreeItems and the contactor closure password read from configuration when the
    /// instance is created.
    /// </summary>
    [ECMeterManagerAttribute]
    public class ECMeterManager: IEMeterManager
    {
        #region Variables
        /// <summary>
        /// Read once at construction. The default goes through the same EncryptOrDecrypt call as
        /// the stored value, so a missing config key and a saved key are handled the same way by
        /// the outer call.
        /// </summary>
        string FContactorClosurePassword = EGFwk.EncryptOrDecrypt(EGPMU.Manager.GetConfigValue(CONFIG_CONTACTOR_CLOSURE_PASSWORD, EGFwk.EncryptOrDecrypt(DEFAULT_CONTACTOR_CLOSURE_PASSWORD)));
        /// <summary>
        /// Null until InitialiseTreeItems finds an item with ID 0; every tree lookup below starts
        /// here.
        /// </summary>
        IEMeterTreeItem FRootTreeItem;
        #endregion

        #region Event Handler Fields
        /// <summary>
        /// Raised only through the matching Notify methods; the manager itself never fires these on
        /// its own actions.
        /// </summary>
        public event EHMeterDeleted OnMeterDeleted;
        public event EHMeterRenamed OnMeterRenamed;
        public event EHConnectionTypeChanged OnConnectionTypeChanged;
        public event EHMeterTypeChanged OnMeterTypeChanged;
        public event EHMeterTreeItemSaved OnMeterTreeItemSaved;
        #endregion

        #region Constants
        const string DEFAULT_CONTACTOR_CLOSURE_PASSWORD = "Password";
        const string CONFIG_CONTACTOR_CLOSURE_PASSWORD = "ContactorClosurePassword";
        /// <summary>
        /// Database manager ids passed to EGFwk.GetDBManager: Import reads from EXPORT_DATABASE and
        /// writes to SYSTEM_DATABASE.
        /// </summary>
        const byte SYSTEM_DATABASE = 1;
        const byte EXPORT_DATABASE = 200;
        #endregion

        #region Private Properties and Functions
        /// <summary>
        /// Builds the tree by scanning the whole flat list once for each non-meter node, attaching
        /// every item whose ParentID equals the parent's ID. Meters are treated as leaves and are
        /// not searched for children. Children are appended in list order, and existing Children
        /// entries are not cleared.
        /// </summary>
        private void AddTreeItemChildren(IEMeterTreeItem pParent, IEMeterTreeItemList pAllItems)
        {
            foreach (IEMeterTreeItem item in pAllItems)
            {
                if (item.ParentID == pParent.ID)
                {
                    pParent.Children.Add(item);
                    item.Parent = pParent;
                    if (item.ItemType != ENMeterTreeItemType.Meter)
                    {
                        AddTreeItemChildren(item, pAllItems);
                    }
                }
            }
        }

        private Dictionary<string, string> GetNodeAttributes(XmlNode pNode)
        {
            // Attribute names are lowercased so lookups such as "parentid" match any casing in the
            // XML; values keep their case. Two attributes differing only in case would make
            // ToDictionary throw.
            return pNode.Attributes.Cast<XmlAttribute>().ToDictionary(pAttr => pAttr.Name.ToLower(), pAttr => pAttr.Value);
        }
        /// <summary>
        /// Maps a V2 meter type index to a current meter type by position in the array. For
        /// example, "0A" in mtr_type parses as hex to 10, which selects ENMeterType.A140. The array
        /// holds 67 entries, so indices 0 to 66 are valid.
        /// </summary>
        private IEMeterType GetV2MeterType(int pMeterType)
        {
            ENMeterType[] MeterTypeMap = { ENMeterType.PPMPreCoP5, ENMeterType.PPMCoP5iI, ENMeterType.PPMCoP5iII, ENMeterType.PPMPoint8, ENMeterType.PPMGeneric, ENMeterType.PPMAlphaVision, ENMeterType.VietnamVision, ENMeterType.AlphaPlusPlusCoP2, ENMeterType.Opus5W, ENMeterType.A120,
				                          ENMeterType.A140, ENMeterType.AlphaInpModVision, ENMeterType.AlphaInpModVision32Rate, ENMeterType.UnifiedA120, ENMeterType.UnifiedA140, ENMeterType.Vietnam36BillingVision, ENMeterType.AlphaPlusPlus, ENMeterType.AlphaPlusPlus870, ENMeterType.AlphaPlusPlusPlusChina, ENMeterType.Vietnam36HistoricalVision,
				                          ENMeterType.VietnamPlusPlusVision, ENMeterType.AlphaPlusPlusPlus, ENMeterType.A1120_01_001, ENMeterType.A1120_01_002, ENMeterType.A1120_01_003, ENMeterType.A1120_01_004, ENMeterType.A1120_01_005, ENMeterType.A1120_01_006, ENMeterType.A1120_01_007, ENMeterType.A1140_01_001,
				                          ENMeterType.A1140_01_002, ENMeterType.A1140_01_003, ENMeterType.A1140_01_004, ENMeterType.A1140_01_005, ENMeterType.A1140_01_006, ENMeterType.A1140_01_007, ENMeterType.AlphaPlusPlusPlusVietnam, ENMeterType.AlphaPlusPlusPlusEVVANIX, ENMeterType.AlphaPlusPlusPlus02004, ENMeterType.A100CFlag,
				                          ENMeterType.A102CFlag, ENMeterType.A103CFlag, ENMeterType.A1120_A1_001, ENMeterType.A1120_A1_002, ENMeterType.A1120_A1_003, ENMeterType.A1120_A1_004, ENMeterType.A1120_A1_005, ENMeterType.A1120_A1_006, ENMeterType.A1120_A1_007, ENMeterType.A1140_A1_001,
				                          ENMeterType.A1140_A1_002, ENMeterType.A1140_A1_003, ENMeterType.A1140_A1_004, ENMeterType.A1140_A1_005, ENMeterType.A1140_A1_006, ENMeterType.A1140_A1_007, ENMeterType.A100CIrDA, ENMeterType.A102CIrDA, ENMeterType.A103CIrDA,
				                          (ENMeterType)67, (ENMeterType)68, (ENMeterType)69, (ENMeterType)70, (ENMeterType)71, (ENMeterType)72, (ENMeterType)73, (ENMeterType)74};

            // Negative or too-large indices return null, which HandleImportV2Meter reports as an
            // unsupported meter type.
            if ((pMeterType >= 0) && (pMeterType < MeterTypeMap.Length))
            {
                return EGMeterType.Manager.GetMeterType(MeterTypeMap[pMeterType]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Works on the first pSize characters. The character at the midpoint (4 when pSize is 8)
        /// sets the key: each other character is XORed with the bitwise NOT of the midpoint byte,
        /// and the midpoint itself is replaced by its own NOT. Example: a midpoint byte of 0x0F
        /// gives key 0xF0, and the midpoint becomes 0xF0.
        /// </summary>
        private string Cipher(string pSource, int pSize)
        {
            string result = "";
            int MidPoint = pSize / 2;

            byte CipherValue = (byte)pSource[MidPoint];
            byte MidChar = CipherValue;
            // A midpoint byte of 255 would give key 0, leaving the other characters unchanged. It
            // is swapped for 228, giving key 27 (0x1B). The midpoint output still uses the
            // unmodified byte, so it becomes 0.
            if (CipherValue == 255)
            {
                CipherValue = 228;
            }
            CipherValue = (byte)~CipherValue;

            for (int x = 0; x < pSize; x++)
            {
                if (x == MidPoint)
                {
                    result += ((char)(byte)~MidChar).ToString();
                    continue;
                }
                // Casting to byte keeps only the low 8 bits of each character.
                byte CipherChar = (byte)((byte)pSource[x] ^ CipherValue);
                result += ((char)CipherChar).ToString();
            }
            return result;
        }

        /// <summary>
        /// Depth-first, pre-order search. Select is lazy and FirstOrDefault stops at the first
        /// non-null result, so later siblings are not visited once a match is found.
        /// </summary>
        private IEMeterTreeItem DoGetTreeItemForMeter(IEMeterTreeItem pLookIn, int pMeterID)
        {
            if (pLookIn.MeterID == pMeterID)
            {
                return pLookIn;
            }
            else
            {
                return pLookIn.Children.Select(pChild => DoGetTreeItemForMeter(pChild, pMeterID)).FirstOrDefault(pResult => pResult != null);
            }
        }

        /// <summary>
        /// Imports one V2 meter element. Any exception, including a missing attribute key or a
        /// parse failure, is caught at the end and reported through pCallback, so ImportFromV2
        /// carries on with the next meter.
        /// </summary>
        private void HandleImportV2Meter(IEDBConnection pDB, XmlNode pMeternode, Dictionary<int, int> pFolderLookup, EPReportProgress pCallback)
        {
            Dictionary<string, string> Attributes = GetNodeAttributes(pMeternode);
            try
            {
                pCallback(String.Format("   {0}", String.Format(ELMeterManager.ImportV2Meter, Attributes["name"])));
                int ParentID = -1;

                // The parent folder's V2 id is translated through the lookup filled by
                // HandleImportV2MeterFolder; a meter whose folder was not imported falls back to
                // tree item 1.
                if (pFolderLookup.ContainsKey(int.Parse(Attributes["parentid"])))
                {
                    ParentID = pFolderLookup[int.Parse(Attributes["parentid"])];
                }

                if (ParentID == -1)
                {
                    ParentID = 1;
                }

                // Each meterinfo child creates a separate meter under the same name and parent; a
                // continue below skips only that child.
                foreach (XmlNode Childnode in pMeternode.ChildNodes)
                {
                    if (Childnode.Name.ToLower() == "meterinfo")
                    {
                        Dictionary<string, string> CAttributes = GetNodeAttributes(Childnode);

                        // mtr_type is hexadecimal, unlike the other numeric attributes, which are
                        // parsed as decimal.
                        IEMeterType MeterType = GetV2MeterType(int.Parse(CAttributes["mtr_type"], NumberStyles.HexNumber));

                        int ConnectionIndex = int.Parse(CAttributes["connection"]);
                        IEConnection Connection = null;

                        // The connection comes from EGConnection.V2Import by its V2 index, and its
                        // properties are then set on that returned object. An index not in the
                        // lookup leaves Connection null.
                        if (EGConnection.V2Import.ContainsKey(ConnectionIndex))
                        {
                            Connection = EGConnection.V2Import[ConnectionIndex];
                            Connection.UseDSM = (CAttributes["usedsm"].ToLower() == "true");
                            if (Connection is IEMultiDropConnection)
                            {
                                (Connection as IEMultiDropConnection).Outstation = CAttributes["outstation"];
                            }
                            if (Connection is IESerialConnection)
                            {
                                // The baud codes are V2 indices, not rates. Any unknown code, and the
                                // rates above 19200 that ENBaudRate does not hold, fall back to 1200.
                                switch (int.Parse(CAttributes["mff_baud"]))
                                {
                                    case 0: (Connection as IESerialConnection).Baud = ENBaudRate.Baud1200; break;
                                    case 1: (Connection as IESerialConnection).Baud = ENBaudRate.Baud300; break;
                                    case 2: (Connection as IESerialConnection).Baud = ENBaudRate.Baud9600; break;
                                    case 3: (Connection as IESerialConnection).Baud = ENBaudRate.Baud19200; break;
                                    default: (Connection as IESerialConnection).Baud = ENBaudRate.Baud1200; break;
                                }
                            }
                            if (Connection is IEModemConnection)
                            {
                                (Connection as IEModemConnection).Telephone = CAttributes["phone_num"];
                            }
                        }

                        // The meter type is checked after the connection has already been
                        // configured; either check failing skips this meterinfo without touching
                        // the database.
                        if (MeterType == null)
                        {
                            pCallback(String.Format("      {0}", ELMeterManager.ImportV2UnsupportedMeterType));
                            continue;
                        }
                        if (Connection == null)
                        {
                            pCallback(String.Format("      {0}", ELMeterManager.ImportV2UnsupportedConnectionType));
                            continue;
                        }

                        // Unrecognised iomodule, comsmodule or chirpsmode codes leave the defaults
                        // None, None and Manual.
                        ENIOModule IOModule = ENIOModule.None;
                        switch (CAttributes["iomodule"])
                        {
                            case "1": IOModule = ENIOModule.Inputs; break;
                            case "2": IOModule = ENIOModule.Relays; break;
                        }

                        ENCommsModule CommsModule = ENCommsModule.None;              
                        switch (CAttributes["comsmodule"])
                        {
                            case "1": CommsModule = ENCommsModule.RS232; break;
                            case "2": CommsModule = ENCommsModule.InternalModem; break;
                            case "3": CommsModule = ENCommsModule.RS485; break;
                        }

                        ENChirpsMode ChirpsMode = ENChirpsMode.Manual ; 
                        switch (CAttributes["chirpsmode"])
                        {
                            case "0": ChirpsMode = ENChirpsMode.Manual; break;
                            case "1": ChirpsMode = ENChirpsMode.Automatic; break;
                        }

                        // Capacity stays 0 unless can_loadp is "true". Otherwise it depends on
                        // whether the current connection flag is set and on whether a comms or IO
                        // module is fitted.
                        ushort LoadProfileCapacity = 0;
                        if (CAttributes["can_loadp"].ToLower() == "true")
                        {
                            LoadProfileCapacity = MeterType.GetLoadProfilingCapacity(CAttributes["curr_con"].ToLower() == "true", CommsModule != ENCommsModule.None, IOModule != ENIOModule.None);
                        }
                        string Comment = "";
                        // Only the last child node's text is kept as the comment.
                        foreach (var commentNode in Childnode.ChildNodes)
                        {
                            Comment = ((XmlNode)commentNode).InnerText;
                        }

                        // Commit and Rollback are called only when this StartTransaction call
                        // returned true.
                        bool Result = pDB.StartTransaction();
                        try
                        {
                             int MeterID = EDMeter.ImportFromV2(pDB, ParentID,
                                                                     Attributes["name"],
                                                                     MeterType.MeterType,
                                                                     Connection,
                                                                     V2PasswordDecrypt(CAttributes["password1"]),
                                                                     V2PasswordDecrypt(CAttributes["password2"]),
                                                                     V2PasswordDecrypt(CAttributes["password3"]),
                                                                     false,
                                                                     CAttributes["curr_con"].ToLower() == "true",
                                                                     byte.Parse(CAttributes["num_elems"]),
                                                                     byte.Parse(CAttributes["num_relays"]),
                                                                     CAttributes["can_loadp"].ToLower() == "true",
                                                                     LoadProfileCapacity,
                                                                     CommsModule,
                                                                     IOModule,
                                                                     CAttributes["mtr_sernum"],
                                                                     CAttributes["msid"],
                                                                     Comment ,
                                                                     ChirpsMode,
                                                                     CAttributes["scmidmatch"]);
                            // Records the V2 meter id against the new meter id. A duplicate V2 id
                            // makes Add throw before Commit, so the insert is rolled back and the
                            // error is reported by the outer catch.
                            EGMeter.V2Import.Add(int.Parse(Attributes["id"]), MeterID);
                            if (Result)
                            {
                                pDB.Commit();
                            }
                        }
                        catch
                        {
                            if (Result)
                            {
                                pDB.Rollback();
                            }
                            throw;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                pCallback(String.Format("   {0}", e.Message));
            }
        }
        /// <summary>
        /// Creates one imported folder and records its V2 id against the new tree item id, so later
        /// folders and meters can find it as a parent. A parent not yet in the lookup falls back to
        /// item 1, so a child listed before its parent ends up under item 1.
        /// </summary>
        private void HandleImportV2MeterFolder(IEDBConnection pDB, XmlNode pNode, Dictionary<int, int> pFolderLookup, EPReportProgress pCallback)
        {
            Dictionary<string, string> Attributes = GetNodeAttributes(pNode);
            try
            {
                int ParentID = -1;
                if (pFolderLookup.ContainsKey(int.Parse(Attributes["parentid"])))
                {
                    ParentID = pFolderLookup[int.Parse(Attributes["parentid"])];
                }
                if (ParentID < 0)
                {
                    ParentID = 1;
                }

                pCallback(String.Format("   {0}", String.Format(ELMeterManager.ImportV2MeterFolder, Attributes["name"])));

                // ImportV2SubFolder runs before Add; a repeated V2 folder id makes Add throw, and
                // the error is reported through pCallback.
                pFolderLookup.Add(int.Parse(Attributes["id"]), EDMeterTreeItem.ImportV2SubFolder(pDB, ParentID, Attributes["name"])); 
            }
            catch (Exception e)
            {
                pCallback(String.Format("   {0}", e.Message));
            }
        }
        /// <summary>
        /// Applies Cipher, then subtracts a key byte that cycles every 8 positions. Example:
        /// position 0 subtracts 5, position 9 subtracts ReOrder[1], which is 7.
        /// </summary>
        private string V2Decrypt(string pData, int pSize)
        {
            byte[] ReOrder = {5, 7, 4, 3, 6, 2, 0, 1};
            string Result = "";

            string Intermediate = Cipher(pData, pSize);
            for (int x = 0; x < pSize; x++)
            {
                Result += ((char)((byte)Intermediate[x] - ReOrder[x % ReOrder.Length])).ToString();
            }
            return Result;
        }
        /// <summary>
        /// Expects at least 16 hex digits. Each pair becomes one character, for example "41"
        /// becomes char 0x41, and the 8 characters are then decoded with V2Decrypt. A shorter
        /// string makes Substring throw, and that is reported by the caller's catch.
        /// </summary>
        private string V2PasswordDecrypt(string pData)
        {
            string Intermediate = "";
            for (int x = 0; x < 8; x++)
            {
                Intermediate += ((char)int.Parse(pData.Substring(x * 2, 2), NumberStyles.HexNumber)).ToString();
            }
            return V2Decrypt(Intermediate, 8);
        }
        #endregion

        #region Public Properties and Functions
        public string ContactorClosurePassword
        {
            get
            {
                return FContactorClosurePassword;
            }
            // The config value is rewritten only when the password actually changes; it is stored
            // in the EncryptOrDecrypt form that the field initialiser reads back.
            set
            {
                if (FContactorClosurePassword != value)
                {
                    FContactorClosurePassword = value;
                    EGPMU.Manager.SetConfigValue(CONFIG_CONTACTOR_CLOSURE_PASSWORD, EGFwk.EncryptOrDecrypt(value));
                }
            }
        }
        /// <summary>
        /// Opens the editor dialog for the meter behind pTreeItem and returns how it was saved.
        /// Unsupported meter types show a warning and return NotSaved.
        /// </summary>
        public ENSaveResult EditMeter(IEDBConnection pDB, IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem)
        {
            ENSaveResult Result = ENSaveResult.NotSaved;
            using (IUMeterEditor MeterEditor = EGMeter.Factory.NewUIMeterEditor(pParent, pTreeItem))
            {
                IEMeter Meter = EGMeter.Factory.NewMeter(pDB, pTreeItem.MeterID);
                if (Meter.IsSupported)
                {
                    MeterEditor.Meter = Meter;
                    MeterEditor.ShowDialog();
                    if (MeterEditor.MeterSaved)
                    {
                        Result = ENSaveResult.Saved;
                    }
                    // Checked after MeterSaved, so SavedAs wins if the editor reports both.
                    if (MeterEditor.MeterSavedAs)
                    {
                        Result = ENSaveResult.SavedAs;
                    }
                }
                else
                {
                    EGFwk.ShowWarning(ELMeterManager.OpenUnsupportedMeterType);
                }
            }
            return Result;
        }
        public List<IEMeterSelection> GetMeterSelections(IEDBConnection pDB)
        {
            return EDMeter.GetMeterSelections(pDB);
        }
        /// <summary>
        /// Returns null when no item in the tree has that meter id. Needs InitialiseTreeItems to
        /// have set the root first.
        /// </summary>
        public IEMeterTreeItem GetTreeItemForMeter(int pMeterID)
        {
            return DoGetTreeItemForMeter(FRootTreeItem, pMeterID);
        }
        /// <summary>
        /// Runs the whole file import: the user picks an .ssxp file, it is registered as the export
        /// database, the user chooses meters from it, and each supported meter is imported into the
        /// system database. Cancelling the file dialog does nothing.
        /// </summary>
        public void Import()
        {
            OpenFileDialog dg = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = String.Format("{0} (*.ssxp)|*.ssxp", ELMeterManager.ExportSchemeFilter),
                FilterIndex = 0,
                Multiselect = false,
                RestoreDirectory = true,
                Title = ELMeterManager.SelectExportFileDialogueTitle
            };
            if (dg.ShowDialog() == DialogResult.OK)
            {
                EGFwk.ShowProgress(ELMeterManager.ImportDeviceTask);
                try
                {
                    EGFwk.SetStatusUpdate(ELMeterManager.VerifyingDatabaseSchemaVersion);
                    // If registration throws, the progress display is still removed and the
                    // exception propagates; the selection step below is not reached.
                    EGPMU.Manager.RegisterExportDatabase(dg.FileName);
                }
                finally
                {
                    EGFwk.RemoveProgress();
                }
                try
                {
                    using (IUSelectMeters SelectMeters = EGMeter.Factory.NewUISelectMeters())
                    {
                        IEDBConnection ExportDB = EGFwk.GetDBManager(EXPORT_DATABASE).CreateConnection();
                        try
                        {
                            SelectMeters.Selections = GetMeterSelections(ExportDB);
                            if (SelectMeters.Selections.Count == 0)
                            {
                                EGFwk.ShowInfo(ELMeterManager.NoMetersToImport);
                                // Returning here still runs both finally blocks, so the export
                                // connection is closed and the export database deregistered.
                                return;
                            }
                            if (SelectMeters.ShowDialog() == DialogResult.OK)
                            {
                                IEDBConnection ImportDB = EGFwk.GetDBManager(SYSTEM_DATABASE).CreateConnection();
                                try
                                {
                                    List<string> ErrorMeters = new List<string>();

                                    // Unsupported meters are skipped and listed by name; the
                                    // others are imported one at a time into ImportDB.
                                    foreach (IEMeterSelection Selection in SelectMeters.SelectedMeters)
                                    {
                                        IEMeter Meter = EGMeter.Factory.NewMeter(ExportDB, Selection.ID);
                                        if (!Meter.IsSupported)
                                        {
                                            ErrorMeters.Add(Selection.Name);
                                            continue;
                                        }
                                        Meter.Import(ImportDB);
                                    }
                                    if (ErrorMeters.Count > 0)
                                    {
                                        // Builds one indented line per skipped meter, for example
                                        // "   - Name\n", for the warning text.
                                        string ErrorText = ErrorMeters.Aggregate("", (pCurrent, pErrtext) => pCurrent + String.Format("   - {0}\n", pErrtext));
                                        EGFwk.ShowWarning(String.Format(ELMeterManager.UnsupportedImportWarning, ErrorText));
                                    }
                                }
                                finally
                                {
                                    ImportDB.Disconnect();
                                }
                            }
                        }
                        finally
                        {
                            ExportDB.Disconnect();
                        }
                    }
                }
                finally
                {
                    // Deregistration runs however the selection or import ends, including cancel
                    // and exceptions.
                    EGFwk.DeregisterDBManager(EXPORT_DATABASE);
                }
            }
        }
        /// <summary>
        /// Only children of top-level convert2to3 elements are read, with names matched
        /// case-insensitively.
        /// </summary>
        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback)
        {
            Dictionary<int, int> FolderLookup = new Dictionary<int, int>();

            try
            {
                foreach (XmlNode Childnode in pDocument.ChildNodes)
                {
                    if (Childnode.Name.ToLower() == "convert2to3")
                    {
                        // Folders are handled in a full pass before any meter, so every meter's
                        // parentid can be resolved whatever the element order.
                        foreach (XmlNode Subnode in Childnode.ChildNodes)
                        {
                            if (Subnode.Name.ToLower() == "meterfolder")
                            {
                                HandleImportV2MeterFolder(pDB, Subnode, FolderLookup, pCallback);
                            }
                        }

                        foreach (XmlNode Subnode in Childnode.ChildNodes)
                        {
                            if (Subnode.Name.ToLower() == "meter")
                            {
                                HandleImportV2Meter(pDB, Subnode, FolderLookup, pCallback);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures of the loop itself; per-folder and per-meter failures are
                // already caught inside the handlers.
                pCallback(String.Format("   {0}", e.Message));
            }
        }
        /// <summary>
        /// Loads every tree item and links them into a tree under the item with ID 0. The root is
        /// reset first, so if no item has ID 0 it stays null and the tree properties cannot be
        /// used.
        /// </summary>
        public void InitialiseTreeItems(IEDBConnection pDB)
        {
            IEMeterTreeItemList AllItems = EGMeter.Factory.NewMeterTreeItemList(pDB);
            AllItems.GetAll(true);
            FRootTreeItem = null;
            foreach (IEMeterTreeItem Item in AllItems)
            {
                if (Item.ID == 0)
                {
                    FRootTreeItem = Item;
                    AddTreeItemChildren(Item, AllItems);
                }
            }
        }
        /// <summary>
        /// Raises the matching event for subscribers; with none attached the call does nothing. The
        /// other Notify methods below follow the same pattern.
        /// </summary>
        public void NotifyConnectionTypeChanged(int pMeterID, ENConnectionType pNewType)
        {
            if (OnConnectionTypeChanged != null)
            {
                OnConnectionTypeChanged(pMeterID, pNewType);
            }
        }
        public void NotifyMeterDeleted(int pMeterID)
        {
            if (OnMeterDeleted != null)
            {
                OnMeterDeleted(pMeterID);
            }
        }
        public void NotifyMeterRename(int pMeterID, string pNewName)
        {
            if (OnMeterRenamed != null)
            {
                OnMeterRenamed(pMeterID, pNewName);
            }
        }
        public void NotifyMeterTypeChanged(int pMeterID, ENMeterType pNewType)
        {
            if (OnMeterTypeChanged != null)
            {
                OnMeterTypeChanged(pMeterID, pNewType);
            }
        }
        public void NotifyMeterTreeItemSaved(int pMeterTreeItemID)
        {
            if (OnMeterTreeItemSaved != null)
            {
                OnMeterTreeItemSaved(pMeterTreeItemID);
            }
        }
        #endregion

        #region IEMeterManager Members

        /// <summary>
        /// Delegates to a fresh EDMeter instance; pItem is passed through so that EDMeter can take
        /// the edited item into account.
        /// </summary>
        public bool MeterNameExists(IEDBConnection pDB, string pName, IEMeterTreeItem pItem)
        {
            return (new EDMeter()).MeterNameExists(pDB, pName, pItem);
        }
        public IEMeterTreeItem RootTreeItem
        {
            get
            {
                return FRootTreeItem;
            }
        }

        /// <summary>
        /// Searches only the root's direct children; returns null if no import folder is there.
        /// </summary>
        public IEMeterTreeItem RootImportFolder
        {
            get
            {
                return FRootTreeItem.Children.FirstOrDefault(pItem => pItem.ItemType == ENMeterTreeItemType.ImportFolder);
            }
        }

        /// <summary>
        /// Like RootImportFolder, looks only one level below the root and returns null when no
        /// trash can item exists.
        /// </summary>
        public IEMeterTreeItem TrashFolder
        {
            get
            {
                return FRootTreeItem.Children.FirstOrDefault(pItem => pItem.ItemType == ENMeterTreeItemType.TrashCan);
            }
        }

        #endregion

    }
}
