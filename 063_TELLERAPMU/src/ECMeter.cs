/*
 * Holds one meter record: its name, type, connection, passwords, hardware options and a list of
 * security associations, read from the Meter table joined to its connection row and written back
 * to it. Changing the type or the connection re-derives the association list from the meter type's
 * DLMS associations. Changing the type or a hardware option recomputes the load profile capacity.
 * Saving goes through Save(pParent, pTreeItem), which handles a new connection first, then the
 * meter and its associations inside a transaction, then a tree item; afterwards DoPostSave sends
 * delete, rename, type and connection-type notifications. Export, Import and SaveAs turn the
 * loaded meter into a new record by resetting its state and ID, with Export and Import first
 * swapping its database connection for another database's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using libCosemClientDotNet;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// This class facilitates manipulation of the records in the database table Meter
	/// </summary>
	//******************************************************************************************
	// Categorised the internal class variables
	//******************************************************************************************
	public class ECMeter : ECPersisted, IEMeter
	{
        #region Constants

        internal const String VALIDATION_METER_NAME = "MeterName";

        /// <summary>
        /// Key passed to GetDBManager and DeregisterDBManager for the export target database.
        /// </summary>
        private const Byte DATABASE_DESTINATION = 200;

        #endregion


		#region Class Variables

		private String FName = "";
		private ENMeterType FMeterType = ENMeterType.Undefined;
		private String FLevel1Password = "";
		private String FLevel2Password = "";
		private String FLevel3Password = "";
		private IEConnection FConnection = null;
		private Boolean FIsDirectConnection = true;
		private Boolean FMeterUseDSM = false;
		private Byte FNumberOfElements = 1;
		private Byte FNumberOfRelays = 0;
		private Boolean FHasLoadProfile = true;
		private UInt16 FLoadProfileCapacity = 0;
		private ENCommsModule FCommsModuleFitted = ENCommsModule.None;
		private ENIOModule FIOModuleFitted = ENIOModule.None;
		private String FSerialNumber = "";
        private String FSiteIdentifier = "";
        private String FDescription = "";
        private String FSchemeID = "";
        /// <summary>
        /// Set by the Name, MeterType and Connection setters and cleared by ReadDataRecord and by a
        /// non-delete DoPostSave; DoPostSave sends one notification for each flag that is set.
        /// </summary>
        private Boolean FNameChanged = false;
        private Boolean FTypeChanged = false;
        private Boolean FConnectionTypeChanged = false;
        private ENChirpsMode FChirpsMode = ENChirpsMode.Manual;
        /// <summary>
        /// Full association list, entries marked deleted included; it is registered as sub data in
        /// the constructor and filled for this meter by DoSubGet, while the Security property
        /// exposes only the non-deleted entries.
        /// </summary>
        private readonly IEMeterSecurityList FSecurity;
        /// <summary>
        /// True unless the current meter type is a DLMS meter type; recomputed each time
        /// SetSecurity runs.
        /// </summary>
        private Boolean FIsFLAG;

		#endregion

		//******************************************************************************************
		// Used to update the list of valid associations for this meter based on the associations
		// supported by the meter type for the current connection type.
		private void SetSecurity()
		{
			// Reconciles the association list with the meter type. For a DLMS type, entries not
			// offered over the current connection type are marked deleted, matching entries are
			// refreshed and undeleted, and missing ones are added; for any other type, or no type
			// found, every non-deleted entry is marked deleted. Example: the type offers A and B
			// over this connection and the list holds A and C; C is deleted, A is refreshed, B is
			// created.
			IEMeterType MType = EGMeterType.Manager.GetMeterType(FMeterType);
		    //
            FIsFLAG = true;
            //
		    if(MType is IEDLMSMeterType)
            {
                // Only associations whose connection type equals the current connection's type are
                // kept below, so changing the connection changes which entries survive.
                FIsFLAG = false;
                //
                IList<IEDLMSAssociation> DeviceAssociations = (MType as IEDLMSMeterType).Associations.Where(pAssoc=> pAssoc.ConnectionType == FConnection.ConnectionType).ToList();
                //
                foreach(IEMeterSecurity Security in Security)
                    if(!DeviceAssociations.Any(pAssoc=> (pAssoc.LogicalDevice == Security.LogicalDevice) && 
                        (pAssoc.ClientID == Security.ClientID) && 
                        (pAssoc.Authentication == Security.Authentication))) 
                            Security.SetDeleted();
                //
                foreach(IEDLMSAssociation DeviceAssociation in DeviceAssociations)
                {
                    // This pass walks FSecurity itself, deleted entries included, so an entry
                    // deleted by an earlier type or connection change is revived instead of
                    // duplicated; a match needs logical device, client ID and authentication all
                    // equal.
                    Boolean Found = false;
                    foreach(IEMeterSecurity Security in FSecurity)
                        if((DeviceAssociation.LogicalDevice == Security.LogicalDevice) && 
                            (DeviceAssociation.ClientID == Security.ClientID) && 
                            (DeviceAssociation.Authentication == Security.Authentication))
                        {
                            Found = true;
                            //
                            Security.Name = DeviceAssociation.Name;
                            Security.Authentication = DeviceAssociation.Authentication;
                            Security.COSEMMode = DeviceAssociation.COSEMMode;
                            //
                            Security.RouteNames = String.Join(",",DeviceAssociation.Routes.Select(pRoute=>EGMeterType.ToName(pRoute)));
                            //
                            Security.SetUndeleted();
                            //
                            break;
                        }
                    //
                    if(!Found)
                    {
                        // A new entry is created against this meter's database and added to the
                        // full list; its MeterID is assigned later in DoSubSave.
                        IEMeterSecurity NewSecurity = EGMeter.Factory.NewMeterSecurity(DB);
                        NewSecurity.LogicalDevice = DeviceAssociation.LogicalDevice;
                        NewSecurity.ClientID = DeviceAssociation.ClientID;
                        NewSecurity.Name = DeviceAssociation.Name;
                        NewSecurity.Authentication = DeviceAssociation.Authentication;
                        NewSecurity.COSEMMode = DeviceAssociation.COSEMMode;
                        NewSecurity.RouteNames = String.Join(",",DeviceAssociation.Routes.Select(pRoute=>EGMeterType.ToName(pRoute)));
                    
                        //
                        FSecurity.Add(NewSecurity);
                    }
                }
            }
            else foreach(IEMeterSecurity Security in Security)
                Security.SetDeleted();
        }
		
        //******************************************************************************************
		// Calculates and sets the load profile capacity
		private void SetLoadProfileCapacity()
		{
			// Reset first so the capacity stays 0 when the load profile is off or the meter type
			// is not found.
			FLoadProfileCapacity = 0;
			//
			if(FHasLoadProfile)
			{
				IEMeterType MeterType = EGMeterType.Manager.GetMeterType(FMeterType);
				// The type derives capacity from the direct-connection flag and whether a comms or
				// IO module is fitted; any module value other than None counts as fitted.
				if(MeterType!=null)
                    FLoadProfileCapacity = MeterType.GetLoadProfilingCapacity(FIsDirectConnection, FCommsModuleFitted != ENCommsModule.None, FIOModuleFitted != ENIOModule.None);
			}
		}
	
    	#region ECMeter

        public ECMeter( IEDBConnection pDB ) : base( pDB, "Meter" )
		{
            // The list must exist before SetSecurity runs at the end of this constructor, and
            // registering it lets the base class treat it as the meter's sub data.
            FSecurity = EGMeter.Factory.NewMeterSecurityList(pDB);
            RegisterSubData(FSecurity);
            //
			Mapping = GetMapping(pDB);
			//
			// Create the default connection
            IEConnectionList Connections = EGConnection.Factory.NewConnectionList(pDB);
            // A new meter starts with the first connection GetAll(true) returns, or a new optical
            // connection when there is none.
            Connections.GetAll(true);
            FConnection = Connections.Count > 0 ? Connections[0] : EGConnection.Factory.NewConnection(pDB, ENConnectionType.Optical);
            //
            SetLoadProfileCapacity();
            // Capacity and associations are derived here from the initial Undefined type and the
            // chosen connection.
            SetSecurity();
		}

		//******************************************************************************************
		// Load a meter with the specified ID
		public ECMeter( IEDBConnection pDB, int pID ) : this(pDB)
		{
			// Loading runs after the chained constructor has built the mapping, default connection
			// and association list, so the stored values replace those defaults.
			GetByKey(pID);
		}

        protected override void AddDebugData(XmlNode pNode)
		{
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "FMeterType", FMeterType);
            AddDebugData(pNode, "Connection", FConnection);
            // Passwords are written as fixed asterisks, so the debug output never holds the
            // password values.
            AddDebugData(pNode, "Level 1 Password", "********");
            AddDebugData(pNode, "Level 2 Password", "********");
            AddDebugData(pNode, "Level 3 Password", "********");
            AddDebugData(pNode, "Meter Use DSM", FMeterUseDSM);
            AddDebugData(pNode, "Is Direct Connection", FIsDirectConnection);
            AddDebugData(pNode, "Number Of Elements", FNumberOfElements);
            AddDebugData(pNode, "Number Of Relays", FNumberOfRelays);
            AddDebugData(pNode, "Has Load Profile", FHasLoadProfile);
            AddDebugData(pNode, "Load Profile Capacity", FLoadProfileCapacity);
            AddDebugData(pNode, "Comms Module Fitted", FCommsModuleFitted);
            AddDebugData(pNode, "IO Module Fitted", FIOModuleFitted);
            AddDebugData(pNode, "Serial Number", FSerialNumber);
			AddDebugData(pNode, "Site Identifier", FSiteIdentifier);
            AddDebugData(pNode, "Description", FDescription);
			AddDebugData(pNode, "Name Changed", FNameChanged);
			AddDebugData(pNode, "Type Changed", FTypeChanged);
			AddDebugData(pNode, "Connection Type Changed", FConnectionTypeChanged);
			AddDebugData(pNode, "Chirps Mode", FChirpsMode);
            AddDebugData(pNode, "Scheme ID", FSchemeID);
            AddDebugData(pNode, "Security", FSecurity);
            AddDebugData(pNode, "Is FLAG", FIsFLAG);
            //
            base.AddDebugData(pNode);
		}

        protected override void DoPostSave()
        {
            // A deleted meter sends only the delete notification and returns before the change
            // flags are cleared.
            if (IsDeleted)
            {
                EGMeter.Manager.NotifyMeterDeleted(ID);
                return;
            }
            else
            {
                // Notifications go out after the save in this order: connection type, meter type,
                // name; clearing the flags afterwards keeps a later save from repeating them.
                if (FConnectionTypeChanged)
                    EGMeter.Manager.NotifyConnectionTypeChanged(ID, Connection.ConnectionType);
                if (FTypeChanged)
                    EGMeter.Manager.NotifyMeterTypeChanged(ID, MeterType);
                if (FNameChanged)
                    EGMeter.Manager.NotifyMeterRename(ID, Name);
            }
            //
            FNameChanged = false;
            FTypeChanged = false;
            FConnectionTypeChanged = false;
        }

        protected override void DoSubGet()
        {
            // Replaces the association list with the rows stored for this meter's ID.
            FSecurity.GetForMeter(ID);
        }

        protected override void DoSubSave()
        {
            // Each non-deleted association is given the meter's current ID before the base class
            // saves sub data, so entries created for a new meter carry the ID it holds at this
            // point.
            foreach (IEMeterSecurity Security in Security)
                Security.MeterID = ID;
            //
            base.DoSubSave();
        }

        //**************************************************************************************
        // Sets the state
        protected override void DoSubState(IEState pState)	
		{
			// The connection takes the same state as the meter before the base class applies it,
			// so resetting the meter's state also resets its connection's.
			FConnection.SetState(pState);
			base.DoSubState(pState);
		}

		//**************************************************************************************
		// The IsDirty property
		protected override Boolean GetIsDirty()
		{
			// An edit to the connection alone makes the meter dirty, which matters to SendTo,
			// where a dirty meter is not exported.
			return base.GetIsDirty() || FConnection.IsDirty;
		}

        //******************************************************************************************
        // Fill the class with data from the table
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, "MeterID", -1);
            // Name goes through its setter, so the 40-character limit applies and FNameChanged is
            // set; the change flags are cleared at the end of this method.
            Name = Mapping.GetValue<String>(pRecord, "Name", "");
            //
            FConnection = EGConnection.Factory.NewConnection(DB, (ENConnectionType)Mapping.GetValue<Int32>(pRecord, "ConnectionType", 0), Mapping.GetValue<Int32>(pRecord, "ConnectionID", -1));
            // The connection is built first because the MeterType setter runs SetSecurity, which
            // filters associations by this connection's type. If the stored type equals the
            // current one the setter does nothing, and the capacity it derives is overwritten
            // below by the stored value.
            MeterType = (ENMeterType)Mapping.GetValue<Int32>(pRecord, "MeterType", 0);
            //
            if (FConnection is IEMultiDropDLMSConnection)
                (FConnection as IEMultiDropDLMSConnection).PhysicalDeviceID = UInt16.Parse(Mapping.GetValue<String>(pRecord, "Outstation", "1"));
            // These are separate ifs, not else-ifs, so a connection implementing several of the
            // interfaces receives every matching field; the Outstation column is parsed as a
            // number for multi-drop DLMS above, where non-numeric text makes UInt16.Parse throw,
            // and kept as text here.
            if (FConnection is IEMultiDropConnection)
                (FConnection as IEMultiDropConnection).Outstation = Mapping.GetValue<String>(pRecord, "Outstation", "001");
            if (FConnection is IEModemConnection)
                (FConnection as IEModemConnection).Telephone = Mapping.GetValue<String>(pRecord, "Telephone", "9");
            if (FConnection is IEDLMSConnection)
                (FConnection as IEDLMSConnection).COSEMTimeOut = Mapping.GetValue<UInt32>(pRecord, "TimeOut", 35);
            // The Host column serves as the server address here and as the secondary station
            // address for Euridis connections below, each with its own default.
            if (FConnection is IETCPIPDLMSConnection)
            {
                (FConnection as IETCPIPDLMSConnection).ServerAddress = Mapping.GetValue<String>(pRecord, "Host", "127.0.0.1");
                (FConnection as IETCPIPDLMSConnection).ServerPort = Mapping.GetValue<UInt16>(pRecord, "Port", 0);
                (FConnection as IETCPIPDLMSConnection).ResponseTimeOut = Mapping.GetValue<UInt32>(pRecord, "ResponseTimeOut", 10);
            }
            //
            if (FConnection is IEEuridis2DLMSConnection)
            {
                (FConnection as IEEuridis2DLMSConnection).SecondaryStationAddress = Mapping.GetValue<String>(pRecord, "Host", "341167000001");
                //
                switch (Mapping.GetValue<Int32>(pRecord, "Baud", 0))
                {
                    // Only 1200, 2400 and 4800 select those rates; any other stored value,
                    // including the default 0 and 9600 itself, selects 9600.
                    case 1200 : (FConnection as IEEuridis2DLMSConnection).BaudRate = Euridis2BaudrateType.NEGOTIATE_1200; break;
                    case 2400 : (FConnection as IEEuridis2DLMSConnection).BaudRate = Euridis2BaudrateType.NEGOTIATE_2400; break;
                    case 4800 : (FConnection as IEEuridis2DLMSConnection).BaudRate = Euridis2BaudrateType.NEGOTIATE_4800; break;
                    default : (FConnection as IEEuridis2DLMSConnection).BaudRate = Euridis2BaudrateType.NEGOTIATE_9600; break;
                }
            }
            //
            FLevel1Password = Mapping.GetValue<String>(pRecord, "Level1Password", "").EncryptOrDecrypt();
            // The same EncryptOrDecrypt call is applied to each password column here on read and
            // again in WriteDataRecord on write, so the fields hold the converted form of the
            // stored text.
            FLevel2Password = Mapping.GetValue<String>(pRecord, "Level2Password", "").EncryptOrDecrypt();
            FLevel3Password = Mapping.GetValue<String>(pRecord, "Level3Password", "").EncryptOrDecrypt();
            //
            FMeterUseDSM = Mapping.GetValue<Boolean>(pRecord, "MeterUseDSM", false);
            FIsDirectConnection = Mapping.GetValue<Boolean>(pRecord, "IsDirectConnection", false);
            //
            FNumberOfElements = Mapping.GetValue<Byte>(pRecord, "NumberOfElements", 0);
            FNumberOfRelays = Mapping.GetValue<Byte>(pRecord, "NumberOfRelays", 0);
            FHasLoadProfile = Mapping.GetValue<Boolean>(pRecord, "HasLoadProfile", false);
            // The stored capacity is taken as is rather than recomputed, replacing whatever the
            // MeterType setter derived above.
            FLoadProfileCapacity = Mapping.GetValue<UInt16>(pRecord, "LoadProfileCapacity", 0);
            FCommsModuleFitted = (ENCommsModule)Mapping.GetValue<Int32>(pRecord, "CommsModuleFitted", 0);
            FIOModuleFitted = (ENIOModule)Mapping.GetValue<Int32>(pRecord, "IOModuleFitted", 0);
            FSerialNumber = Mapping.GetValue<String>(pRecord, "SerialNumber", "");
            FSiteIdentifier = Mapping.GetValue<String>(pRecord, "SiteIdentifier", "");
            FDescription = Mapping.GetValue<String>(pRecord, "Description", "");
			FChirpsMode = (ENChirpsMode)Mapping.GetValue<Int32>(pRecord, "ChirpsMode", 0);
            FSchemeID = Mapping.GetValue<String>(pRecord, "SchemeID", "");
            //
            FNameChanged = false;
            // Clearing all three flags means loading a record, even through the Name and MeterType
            // setters above, triggers no notifications on the next save.
            FTypeChanged = false;
            FConnectionTypeChanged = false;		}

        //******************************************************************************************
        // Writes out the data into the table
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // Writes the same meter columns ReadDataRecord reads, while the connection's own
            // columns are written by FConnection.WriteToRecord.
            Mapping.SetValue(pRecord, "MeterID", ID);
            Mapping.SetValue(pRecord, "Name", Name);
            Mapping.SetValue(pRecord, "MeterType", (Int32)MeterType);
            FConnection.WriteToRecord(pRecord);
            Mapping.SetValue(pRecord, "Level1Password", FLevel1Password.EncryptOrDecrypt());
            Mapping.SetValue(pRecord, "Level2Password", FLevel2Password.EncryptOrDecrypt());
            Mapping.SetValue(pRecord, "Level3Password", FLevel3Password.EncryptOrDecrypt());
            Mapping.SetValue(pRecord, "MeterUseDSM", FMeterUseDSM);
            Mapping.SetValue(pRecord, "IsDirectConnection", FIsDirectConnection);
            Mapping.SetValue(pRecord, "NumberOfElements", FNumberOfElements);
            Mapping.SetValue(pRecord, "NumberOfRelays", FNumberOfRelays);
            Mapping.SetValue(pRecord, "HasLoadProfile", FHasLoadProfile);
            Mapping.SetValue(pRecord, "LoadProfileCapacity", FLoadProfileCapacity);
            Mapping.SetValue(pRecord, "CommsModuleFitted", (Int32)FCommsModuleFitted);
            Mapping.SetValue(pRecord, "IOModuleFitted", (Int32)FIOModuleFitted);
            Mapping.SetValue(pRecord, "SerialNumber", FSerialNumber);
            Mapping.SetValue(pRecord, "SiteIdentifier", FSiteIdentifier);
            Mapping.SetValue(pRecord, "Description", FDescription);
            Mapping.SetValue(pRecord, "ChirpsMode", (Int32)FChirpsMode);
            Mapping.SetValue(pRecord, "SchemeID", FSchemeID);
        }

        //**************************************************************************************
        // Exports the meter to an external database
        public void Export( )
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
			// The dialog does not ask before overwriting an existing file.
			SaveFileDialog.Filter = String.Format("{0} (*.ssxp)|*.ssxp", ELMeterManager.ExportMeterFilter);
            SaveFileDialog.RestoreDirectory = true;
            SaveFileDialog.OverwritePrompt = false;
            SaveFileDialog.Title = ELMeterManager.ExportMeterDialogueTitle;
            //
            if(SaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				EGFwk.ShowProgress(ELMeterManager.ExportDeviceTask);
				//
				try
				{
					EGFwk.SetStatusUpdate(ELMeterManager.VerifyingDatabaseSchemaVersion);
					// The chosen file is registered as the export database before a connection to
					// it is made through the manager at DATABASE_DESTINATION.
					EGPMU.Manager.RegisterExportDatabase(SaveFileDialog.FileName);
					IEDBConnection DestinationDatabase = EGFwk.GetDBManager(DATABASE_DESTINATION).CreateConnection();
					//
					try
					{
						EGFwk.SetStatusUpdate(ELMeterManager.ExportingDevice);
						// The meter's database and the destination are switched for the save and
						// switched back by the same call in finally, so the meter returns to its
						// own database even if the save throws.
						EGFwk.SwitchDBConnections(DB, DestinationDatabase);
						//
						try
						{
							// With this state and ID -1, the meter and through DoSubState its
							// connection are saved as new rows in the destination, under a name
							// made unique there.
							IEState State = EGFwk.Factory.NewState(true, true, false, false, false);
							//
							SetState(State);
							//
							ID = -1;
							//
							MakeNameUnique();
							//
							Save(null, null);
							//
							EGFwk.SetStatusUpdate(ELMeterManager.ExportCompleted);
						}
						finally
						{
							EGFwk.SwitchDBConnections(DB, DestinationDatabase);
						}
					}
					finally
					{
						// The destination connection is closed and its manager deregistered
						// whether or not the export succeeded.
						DestinationDatabase.Disconnect();
						EGFwk.DeregisterDBManager(DATABASE_DESTINATION);
					}
				}
				finally
				{
					EGFwk.RemoveProgress();
				}
			}
        }

        // Get the database mapping for this type of object
        public static IEDBMapping GetMapping(IEDBConnection pDB)
        {
            // Maps every Meter column under alias m and inner-joins the Connection table under
            // alias c on ConnectionID, taking its ConnectionID and ConnectionType; by inner-join
            // rules a meter row with no matching connection row is not returned.
            IEDBTable MeterTable = pDB.Manager["Meter"];
            IEDBTable ConnectionTable = pDB.Manager["Connection"];
            //
            IEDBMapping ConnectionMapping = EGFwk.Factory.NewDBMapping(ConnectionTable, "c", new IEDBColumn[] {ConnectionTable["ConnectionID"], ConnectionTable["ConnectionType"]},null);
            //
            return EGFwk.Factory.NewDBMapping(MeterTable, "m", MeterTable.Columns, new IEDBJoin[] { EGFwk.Factory.NewDBJoin(ConnectionMapping, new String[] { "ConnectionID" }, new String[] { "ConnectionID" }, ENDBJoinType.Inner) });
        }

        //**************************************************************************************
        // Imports a database into this one
        public void Import(IEDBConnection pDestinationDB)
        {
            IEMeterTreeItem TreeItem;
            // As in Export, Save runs against pDestinationDB and the same call in finally switches
            // the connections back.
            EGFwk.SwitchDBConnections(DB, pDestinationDB);
            //
            try
            {
                // Marking the meter and its connection new, clearing the ID and renaming on clash
                // makes the save insert rather than overwrite in the destination.
                SetState(EGFwk.Factory.NewState(true, true, false, false, false));
                //
                ID = -1;
                //
                MakeNameUnique();
                //
                TreeItem = Save(EGMeter.Manager.RootImportFolder, null);
            }
            finally
            {
                EGFwk.SwitchDBConnections(DB, pDestinationDB);
            }
            // The new tree item was made on this meter's connection, which holds the export
            // database again; the import folder keeps the item on the destination's connection.
            EGMeter.Manager.RootImportFolder.Children.Remove(TreeItem);
            TreeItem = EGMeter.Factory.NewMeterTreeItem(pDestinationDB, TreeItem.ID);
            TreeItem.Parent = EGMeter.Manager.RootImportFolder;
            EGMeter.Manager.RootImportFolder.Children.Add(TreeItem);
        }

		//**************************************************************************************
		// Makes the name unique within the database
		public void MakeNameUnique()
		{
			// Appends an increasing counter through ELMeterManager.VersionedMeterName until
			// MeterNameExists returns false. Example: if the name and its versions with 1 and 2
			// all exist, the result is the version with 3; an unused name is kept, and the Name
			// setter then sees no change.
			String UniqueName = Name;
			//
			if(EGMeter.Manager.MeterNameExists(DB, UniqueName, null))
			{
				Int32 Counter = 1;
				UniqueName = String.Format(ELMeterManager.VersionedMeterName, Name, Counter.ToString());
				while(EGMeter.Manager.MeterNameExists(DB, UniqueName, null)) 
				{
					Counter += 1;
					UniqueName = String.Format(ELMeterManager.VersionedMeterName, Name, Counter.ToString());
				}
			}
			// The Name setter rejects more than 40 characters, so a versioned name past that
			// length throws a validation exception here.
			Name = UniqueName;
		}
	
		//**************************************************************************************
		// Not to be used; saving goes through Save(pParent, pTreeItem)
		public new void Save(Boolean pDoSubSaveOnDelete = false)
		{
			// Declared with new, this hides the base overload only for calls made through an
			// ECMeter reference, and those calls throw.
			throw new Exception("Do not use this method");
		}

        //**************************************************************************************
        // Saves the file out
        public IEMeterTreeItem Save(IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem)
		{
			IEMeterTreeItem TreeItem = null;
            //
            Boolean IsTransaction = DB.StartTransaction();
			// StartTransaction reports whether this call opened a transaction; only then does this
			// method commit or roll back, so a Save inside an outer transaction leaves the outcome
			// to that caller.
			try
			{
                // An exported or imported meter is new here, and so is its connection (DoSubState):
                // the meter takes this database's connection of that name and type, else its
                // connection is saved here, so that the meter loads from this database.
                Int32 ExistingID;
                ENConnectionType ExistingType;
                // Only a new connection is handled: reuse needs both the name and the type to
                // match, so a name match with another type still saves a new connection, and this
                // runs before base.Save writes the meter row through FConnection.WriteToRecord.
                if (FConnection.IsNew)
                    if (FConnection.NameExists(out ExistingID, out ExistingType) && (ExistingType == FConnection.ConnectionType))
                        FConnection.ID = ExistingID;
                    else
                        FConnection.Save(false);
                //
                // Save the meter
                base.Save(false);
				//
				// If a parent has been made the save the tree item
				if(pParent != null)
				{
					// If there is a tree item we are updating
					if(pTreeItem== null)
					{
                        // Create the tree item
                        IEMeterTreeItem Item = EGMeter.Factory.NewMeterTreeItem(DB, this);
                        // A new tree item is built from this meter, saved under pParent and added
                        // to its children; with pParent null no tree item is touched and null is
                        // returned.
                        Item.UpdateFromMeter(this);
                        Item.Parent = pParent;
                        Item.Save(false);
                        pParent.Children.Add(Item);
                        TreeItem = Item;
					}
					else
                    {
                        // Update the tree item
                        pTreeItem.UpdateFromMeter(this);
                        pTreeItem.Save(false);
                        // The existing item is already a child of pParent, so after its update the
                        // siblings are only re-sorted.
                        pParent.Children.ReSort();
                        TreeItem = pTreeItem;
                    }
                }
				//
				if(IsTransaction)
					DB.Commit();
			}
			catch
			{
				// The transaction opened by this call is rolled back and the exception passes on
				// to the caller.
				if(IsTransaction)
					DB.Rollback();
                //
                throw;
			}
			//
			return TreeItem;
		}

        //**************************************************************************************
        // Saves the file out with a new name
        public IEMeterTreeItem SaveAs( IEMeterTreeItem pParent )
		{
            // Stays null when the prompt is cancelled or the name already exists; the latter also
            // shows a duplicate-name error.
            IEMeterTreeItem Item = null;
            //
            using(IUInputBox InputBox = EGFwk.Factory.NewUIInputBox(ELMeterManager.SaveMeterAsPrompt))
            {
                InputBox.AllowBlank = false;
                // The 40-character limit matches the Name setter, so an accepted answer cannot
                // fail that check.
                InputBox.MaxLength = 40;
                //
                if(InputBox.Prompt())
                {
                    if(EGMeter.Manager.MeterNameExists(DB, InputBox.Answer, null))
                        EGFwk.ShowError(String.Format(ELMeterManager.DuplicateMeterNameError, InputBox.Answer));
                    else
                    {
                        // As in Export and Import, the meter becomes a new record under the given
                        // name, so this instance now stands for the copy rather than the meter it
                        // was loaded from.
                        IEState State = EGFwk.Factory.NewState(true, true, false, false, false);

                        SetState(State);

                        ID = -1;
                        Name = InputBox.Answer;
                        //
                        Item = Save(pParent, null);
                    }
                }
            }
            //
            return Item;
		}

        //**************************************************************************************
        // Send the meter to a specified format when in the tree
        public void SendTo(ENOutputFormat pFormat)
		{
			// Validate runs for every format. Only ExportFile is handled, and only when nothing is
			// unsaved: a fresh meter is loaded by ID and exported, so this instance keeps its own
			// ID and name while the copy is reset and renamed. A dirty meter is silently not
			// exported; any other format throws.
			Validate();
			//
            if (pFormat == ENOutputFormat.ExportFile)
            {
                if (!IsDirty)
                    EGMeter.Factory.NewMeter(DB, ID).Export();
            }
            else
                throw EGFwk.Factory.NewException(String.Format(ELMeterManager.SendToUnsupported, EGMeterType.Manager.GetOutputFormatName(pFormat)));
		}
		#endregion

        #region Properties

		public ENCommsModule CommsModuleFitted
		{
			get{return FCommsModuleFitted;}
			set
			{
				if(FCommsModuleFitted != value)
				{
					FCommsModuleFitted = value;
					// SetLoadProfileCapacity reads the module, direct-connection and load-profile
					// values, so each of their setters recomputes the capacity on change.
					SetLoadProfileCapacity();
					SetDirty();
				}
			}
		}

        public ENChirpsMode ChirpsMode
		{
			get{return FChirpsMode;}
			set
			{
				if(FChirpsMode != value)
				{
					FChirpsMode = value;
					SetDirty();
				}
			}
		}

        public IEConnection Connection
		{
			get{return FConnection;}
			set
			{
				if(FConnection != value)
                {
                    // The type-change flag needs both the old and new connection non-null with
                    // different types; once set it stays until a non-delete DoPostSave or a reload
                    // clears it.
                    if (value != null && FConnection != null && FConnection.ConnectionType != value.ConnectionType)
                        FConnectionTypeChanged = true;

                    // Associations are reconciled again because SetSecurity filters them by the
                    // connection's type.
                    FConnection = value;
                    //
                    SetSecurity();
                    //
                    SetDirty();
                }
			}
		}

        public String Description
		{
			get{return FDescription;}
			set
			{
				if(FDescription != value)
				{
					FDescription = value;
					SetDirty();
				}
			}
		}

        public Boolean EnableDSM
		{
			get{return FMeterUseDSM;}
			set
			{
				if(FMeterUseDSM != value)
				{
					FMeterUseDSM = value;
					SetDirty();
				}
			}
		}

        public Boolean HasLoadProfile
		{
			get{return FHasLoadProfile;}
			set
			{
				if(FHasLoadProfile != value)
				{
					FHasLoadProfile = value;
					SetLoadProfileCapacity();
					SetDirty();
				}
			}
		}
	
        public String Level1Password
        {
            get{return FLevel1Password;}
            set
            {
                if(FLevel1Password != value)
                {
                    FLevel1Password = value;
                    SetDirty();
                }
            }
        }

        public String Level2Password
		{
			get{return FLevel2Password;}
			set
			{
				if(FLevel2Password != value)
				{
					FLevel2Password = value;		
					SetDirty();
				}
			}
		}
	
        public String Level3Password
		{
			get{return FLevel3Password;}
			set
			{
				if(FLevel3Password != value)
				{
					FLevel3Password = value;
					SetDirty();
				}
			}
		}

		public ENIOModule IOModuleFitted
		{
			get{return FIOModuleFitted;}
			set
			{
				if(FIOModuleFitted != value)
				{
					FIOModuleFitted = value;
					SetLoadProfileCapacity();
					SetDirty();
				}
			}
		}

        public Boolean IsDirectConnection
		{
			get{return FIsDirectConnection;}
			set
			{
				if(FIsDirectConnection != value)
				{
					FIsDirectConnection = value;
					SetLoadProfileCapacity();
					SetDirty();
				}
			}
		}

        public Boolean IsFLAG
        {
            get { return FIsFLAG; }
        }

		public Boolean IsSupported
		{
			// True when the meter type manager finds a type for the current value.
			get {return EGMeterType.Manager.GetMeterType(MeterType) != null;}
		}

		public UInt16 LoadProfileCapacity
		{
			// Read-only: set by SetLoadProfileCapacity or loaded by ReadDataRecord.
			get{ return FLoadProfileCapacity ; }
		}

        public String Name
        {
            get { return FName; }
            set
            {
                if (FName != value)
                {
                    // Names over 40 characters raise a validation exception and leave FName
                    // unchanged; a null value reaches value.Length and throws.
                    if (value.Length > 40)
                        throw EGFwk.Factory.NewValidationException(ELMeterManager.MeterNameTooLong, "Meter_Name", this);
                    else
                    {
                        FName = value;
                        SetDirty();
                        //
                        FNameChanged = true;
                    }
                }
            }
        }

		public Byte NumberOfElements
		{
			get{return FNumberOfElements;}
			set
			{
				if(FNumberOfElements != value)
				{
					FNumberOfElements = value;
					SetDirty();
				}
			}
		}

		public Byte NumberOfRelays
		{
			get{return FNumberOfRelays;}
			set
			{
				if(FNumberOfRelays != value)
				{
					FNumberOfRelays = value;
					SetDirty();
				}
			}
		}

        public ENMeterType MeterType
        {
            get{return FMeterType;}
            set
            {
                if(FMeterType != value)
                {
                    FMeterType = value;
                    //
                    SetLoadProfileCapacity();
                    // The type drives both the capacity and the association list, so both are
                    // recomputed before FTypeChanged is set for DoPostSave.
                    SetSecurity();
                    //
                    SetDirty();
                    //
                    FTypeChanged = true;
                }
            }
        }

		public String SchemeID
		{
			get{return FSchemeID;}
			set
			{
				if(FSchemeID != value)
				{
					FSchemeID = value;
					SetDirty();
				}
			}
		}

        public IEMeterSecurityList Security
        {
            get
            {
                // Each read builds a new list holding only the non-deleted entries; deleted
                // entries stay in FSecurity, where SetSecurity can revive them.
                IEMeterSecurityList List = EGMeter.Factory.NewMeterSecurityList(DB);
                //
                foreach (IEMeterSecurity Security in FSecurity.NonDeletedItems)
                    List.Add(Security);
                //
                return List;
            }
        }

		public String SerialNumber
		{
			get{return FSerialNumber;}
			set
			{
				if(FSerialNumber != value)
				{
					FSerialNumber = value;
					SetDirty();
				}
			}
		}

        public String SiteIdentifier
        {
            get { return FSiteIdentifier; }
            set
            {
                if (FSiteIdentifier != value)
                {
                    FSiteIdentifier = value;
                    SetDirty();
                }
            }
        }
		#endregion
	}
}
