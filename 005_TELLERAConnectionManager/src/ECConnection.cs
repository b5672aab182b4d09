/*
 * Holds the fields every connection kind shares (a name, a type fixed at construction and a DSM
 * flag) and maps them to and from rows of the Connection table that EDConnection describes.
 * ReadDataRecord requires the stored type to match the object's own type. ECConnectionList meets
 * this by reading the type column first and asking the factory for a matching object. Property
 * setters call SetDirty only when a value actually changes. Subclasses supply MPLMethod and the
 * lines GetMPL returns.
 */
using System;
using System.Collections.Generic;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    abstract class ECConnection : ECPersisted, IEConnection
    {
        /// <summary>
        /// The default name is not blank, so a new object passes the name check in DoValidate.
        /// </summary>
        private string FName = "New Connection";
        private ENConnectionType FConnectionType = ENConnectionType.OpticalRelay;
        private bool FUseDSM;

        /// <summary>
        /// The type is set only here, and ConnectionType has no setter, so an object never changes
        /// kind.
        /// </summary>
        public ECConnection(ENConnectionType pType)
        {
            FConnectionType = pType;
        }

        public string Name
        {
            get { return FName; }
            // The setter compares first, so assigning the current value does not mark the object
            // dirty.
            set { if (FName != value) { FName = value; SetDirty(); } }
        }
        
        public ENConnectionType ConnectionType { get { return FConnectionType; } }
        
        public string ConnectionTypeDescription { get { return EGConnection.Manager.ConnectionTypeToDescription(ConnectionType); } }
        
        public bool UseDSM { get { return FUseDSM; } set { if (FUseDSM != value) { FUseDSM = value; SetDirty(); } } }

        protected override void DoSubGet() { }
        protected override void DoSubSave() { }
        protected override void DoSubState(IEState pState) { }

        protected override void DoValidate()
        {
            // A blank name raises a validation exception, so DoValidate does not return normally.
            if( Name == "")
            {
                throw EGGlobal.Factory.NewValidationException(ELConnection.ConnectionMissingNameError,"ConnectionName", this);
            }
        }
        protected override IEDataTable GetDataTable()
        {
            return new EDConnection();
        }
        /// <summary>
        /// ID is assigned before the type check, so a failed load still leaves ID changed. Example:
        /// an RS232 object given a record whose type is Network throws here, before Name or UseDSM
        /// are read.
        /// </summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("ConnectionID", -1);
            ENConnectionType ct = (ENConnectionType)pRecord.GetIntByName("ConnectionType", (int)ENConnectionType.OpticalRelay );
            if( ConnectionType != ct )
            {
                throw EGStorage.Factory.NewException(String.Format(ELConnection.IncorrectConnectionType, ConnectionType.ToString(), ct.ToString() ));
            }
            // These values go through the properties, so SetDirty runs whenever a stored value
            // differs from the current one.
            Name = pRecord.GetStringByName("ConnectionName", "");
            UseDSM = pRecord.GetBoolByName("UseDSM", false);
        }
        /// <summary>
        /// Loads through the inherited GetByKey; the two-argument NewConnection in the factory
        /// switches the storage manager around this call.
        /// </summary>
        public void Get(int pID) { GetByKey(pID); }
        public void LoadFromRecord(IEDataRecord pRecord) { ReadDataRecord(pRecord); }
        /// <summary>
        /// Looks up a record with this object's Name using a fresh EDConnection. The match can be
        /// this object's own row, because the lookup filters on name only. When nothing matches,
        /// the outputs stay -1 and OpticalRelay.
        /// </summary>
        public bool NameExists(out int pExistingID, out ENConnectionType pExistingType)
        {
            bool lFound = false;
            pExistingID = -1;
            pExistingType = ENConnectionType.OpticalRelay;

            IEDataTable dt = GetDataTable();
            if( dt != null && dt is EDConnection )
            {
                lFound = (dt as EDConnection).ConnectionNameExists(Name, out pExistingID, out pExistingType );
            }
            return lFound;
        }

        public abstract string MPLMethod { get; }
        public abstract List<string> GetMPL();

        public void WriteToRecord(IEDataRecord pRecord) { WriteDataRecord(pRecord); }
    }

    class ECConnectionList : ECPersistedList<IEConnection>, IEConnectionList
    {
        #region Methods
        protected override IEDataTable GetDataTable() { return new EDConnection(); }
        protected IEConnection GetNewItem(ENConnectionType pType) {  return EGConnection.Factory.NewConnection(pType);}
	    /// <summary>
	    /// Reads the type column first so the factory builds the matching subclass, which keeps
	    /// ReadDataRecord's type check from throwing. The new item is already in the list when it
	    /// is returned.
	    /// </summary>
	    protected override IEConnection GetItemToLoad(IEDataRecord pDataRow)
        {
           return AddNewItem( (ENConnectionType)pDataRow.GetIntByName("ConnectionType", (int)ENConnectionType.OpticalRelay )); 
        }

        public IEConnection AddNewItem(ENConnectionType pType)
        {
            IEConnection lItem = GetNewItem(pType);
            // A null item is returned without being added to the list.
            if (lItem != null) Add(lItem);
            return lItem;
        }

        #endregion
    }
}
