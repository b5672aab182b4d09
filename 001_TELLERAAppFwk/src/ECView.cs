using System;
using System.Collections.Generic;
using System.Xml;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Base for a record view that loads its standard audit fields and then any registered
    /// sub-views and sub-lists.
    /// </summary>
    public abstract class ECView : ECBase, IEView
    {
        private DateTime FDateCreated;
        private DateTime FDateModified;
        private readonly IEDBConnection FDB;
        private readonly IEDBTable FTable;
        private const string DEFAULT_RECORD_STATUS = "CURRENT";
        private string FCreatedBy = "";
        private int FID = -1;
        private bool FIsActive = true;
        private readonly List<IEView> FSubData = new List<IEView>();
        private readonly List<IEViewList> FSubLists = new List<IEViewList>();
        private string FModifiedBy = "";
        private string FRecordStatus = DEFAULT_RECORD_STATUS;

        protected ECView(IEDBConnection pDB, string pTableName)
        {
            FDB = pDB;
            // With no table name, Table and Mapping stay null, so RefreshByKey fails and GetByKey
            // loads nothing until Mapping is set.
            if (!string.IsNullOrEmpty(pTableName)) {
                FTable = pDB.Manager[pTableName];
                Mapping = FTable.MainMapping;
            }
        }

        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        /// <param name="pDB">The connection to the DB.</param>
        /// <param name="pTableName">The name of the table with the main &lt;MAPPING&gt; definition for this object.</param>
        /// <param name="pID">The ID of the view to retrieve.</param>
        internal ECView(IEDBConnection pDB, string pTableName, int pID)
            : this(pDB, pTableName)
        {
            // The ID is only stored here; nothing is loaded until GetByKey or RefreshByKey is
            // called.
            FID = pID;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            if (FSubData.Count > 0) { AddDebugData(pNode, "SubData", FSubData); }
            if (FSubLists.Count > 0) { AddDebugData(pNode, "SubLists", FSubLists); }
            AddDebugData(pNode, "ID", FID);
            AddDebugData(pNode, "Active", FIsActive);
            AddDebugData(pNode, "RecordStatus", FRecordStatus);
            AddDebugData(pNode, "DateCreated", FDateCreated);
            AddDebugData(pNode, "CreatedBy", FCreatedBy);
            AddDebugData(pNode, "DateModified", FDateModified);
            AddDebugData(pNode, "ModifiedBy", FModifiedBy);
        }

        protected void CopyFrom(IEView pItem)
        {
            base.CopyFrom(pItem);
            FCreatedBy = pItem.CreatedBy;
            FDateCreated = pItem.DateCreated;
            FDateModified = pItem.DateModified;
            FIsActive = pItem.IsActive;
            FModifiedBy = pItem.ModifiedBy;
            FRecordStatus = pItem.RecordStatus;
            FID = pItem.ID;
        }

        /// <summary>
        /// Loads any sub-data that this view may be composed of.
        /// </summary>
        protected virtual void DoSubGet() { }

        /// <summary>
        /// Loads this view with the specified value(s).
        /// </summary>
        protected void GetByKey(params object[] pKeyValues)
        {
            // A transaction is committed or rolled back only when this call started it, so an
            // outer transaction stays in the caller's control.
            bool bInTX = DB.StartTransaction();
            try {
                if (Mapping != null) {
                    SetDBData(Mapping.GetByKey(DB, pKeyValues), true);
                }
                if (bInTX) { DB.Commit(); }
                // State is raised only after a successful commit, so listeners never see a
                // half-loaded view.
                SetState(EGFwk.Factory.NewState(false, false, false, false, false));
            }
            catch (Exception e) {
                if (bInTX) { DB.Rollback(); }
                // Every failure becomes a DB exception carrying only the message; the original
                // exception is not attached.
                throw EGFwk.InternalFactory.NewDBException(e.Message);
            }
        }

        /// <summary>
        /// Called at the end of the sequence of data loading, to allow extended implementation to extract /
        /// store additional information and do things after the view is loaded and verified. Called after things
        /// like Created and Modified by and the date values are loaded into the object already.
        /// </summary>
        /// <param name="pRecord">The record holding the needed data.</param>
        protected virtual void ReadDataRecord(IEDBResult pRecord) { }

        /// <summary>
        /// Can be used by the implementation to register partial data of this view, to be loaded / saved automatically
        /// together with the main data.
        /// </summary>
        /// <param name="pSubData">The data to load.</param>
        protected void RegisterSubData(IEView pSubData)
        {
            FSubData.Add(pSubData);
        }

        /// <summary>
        /// Can be used by the implementation to register sub lists of this view, to be loaded together with the
        /// main data.
        /// </summary>
        /// <param name="pSubData">The data to load.</param>
        protected void RegisterSubData(IEViewList pSubData)
        {
            FSubLists.Add(pSubData);
        }

        /// <summary>
        /// Allows internal access to set the ID value of the view. Ideally this is implemented by a friend
        /// class, but C# does not support this decoration.
        /// </summary>
        /// <param name="pID">The ID to set.</param>
        protected internal void SetID(int pID) { FID = pID; }

        /// <summary>
        /// Allows the Active Flag to be set up.
        /// </summary>
        /// <param name="pIsActive">Whether this view is to be considered as Active.</param>
        protected void SetIsActive(bool pIsActive) { FIsActive = pIsActive; }

        /// <summary>
        /// Manages the bulk of data load from the DB, including the 'standard' fields, such as
        /// dates, creator and modifier, and the {Active} flag. Any standard field that can't be read falls back to
        /// its default. The {ReadDataRecord} routine (usually overriden) deals with the view's specific data load.
        /// </summary>
        /// <param name="pRecord">The &lt;EDBResult&gt; holding the record data.</param>
        protected virtual void StartReadDataRecord(IEDBResult pRecord)
        {
            if (pRecord != null)
            {
                // Each standard field is read separately so one missing column falls back to its
                // default without stopping the rest.
                try { SetIsActive(Mapping.GetValue<bool>(pRecord, "Active", true)); }
                catch { SetIsActive(true); }
                try { FRecordStatus = Mapping.GetValue<string>(pRecord, "RecordStatus", DEFAULT_RECORD_STATUS); }
                catch { FRecordStatus = DEFAULT_RECORD_STATUS; }
                try { FDateCreated = Mapping.GetValue<DateTime>(pRecord, "DateCreated", DateTime.MinValue); }
                catch { FDateCreated = DateTime.MinValue; }
                try { FCreatedBy = Mapping.GetValue<string>(pRecord, "CreatedBy", string.Empty); }
                catch { FCreatedBy = ""; }
                try { FDateModified = Mapping.GetValue<DateTime>(pRecord, "DateModified", DateTime.MinValue); }
                catch { FDateModified = DateTime.MinValue; }
                try { FModifiedBy = Mapping.GetValue<string>(pRecord, "ModifiedBy", string.Empty); }
                catch { FModifiedBy = ""; }
                // The view-specific hook runs last, so overrides can rely on the standard fields
                // being loaded already.
                ReadDataRecord(pRecord);
            }
        }

        /// <summary>
        /// Loads the standard control set of fields.
        /// </summary>
        protected internal void UpdateObjectState(IEDBResult pRecord)
        {
            if (pRecord != null) {
                // Only the audit fields are refreshed here; Active, RecordStatus and ID are left
                // as they are.
                try { FDateCreated = (pRecord as IEDBResultInternal).GetValue<DateTime>("DateCreated", DateTime.MinValue); }
                catch { FDateCreated = DateTime.MinValue; }
                try { FCreatedBy = (pRecord as IEDBResultInternal).GetValue<string>("CreatedBy", ""); }
                catch { FCreatedBy = ""; }
                try { FDateModified = (pRecord as IEDBResultInternal).GetValue<DateTime>("DateModified", DateTime.MinValue); }
                catch { FDateModified = DateTime.MinValue; }
                try { FModifiedBy = (pRecord as IEDBResultInternal).GetValue<string>("ModifiedBy", ""); }
                catch { FModifiedBy = ""; }
            }
        }

        /// <summary>
        /// Reloads this view from the DB using the current value of the identifying key. If the identifying key
        /// isn't a surrogate key, an exception is raised.
        /// </summary>
        public void RefreshByKey()
        {
            // Only a table keyed by an ID can be reloaded, because the key used is the single ID
            // value.
            if (!FTable.KeyIsID) {
                throw EGFwk.InternalFactory.NewDBException(string.Format(ELFwk.RefreshByNonSurrogateKey, FTable.Name));
            }
            GetByKey(new object[] { ID });
        }

        /// <summary>
        /// Opens the view up with {pRecord}. {pRecord} may be null, in which case nothing is loaded.
        /// </summary>
        /// <param name="pRecord">The DB record, or {null}, holding the data required to open up the Interface.</param>
        public void SetDBData(IEDBResult pRecord, bool pDoSubGet = true)
        {
            // A null record leaves the view untouched, including its sub-data.
            if (pRecord != null) {
                StartReadDataRecord(pRecord);
                if (pDoSubGet) { DoSubGet(); }
            }
        }

        /// <summary>
        /// Should be overriden to define the system responses whenever the views gets available or unavailable.
        /// </summary>
        /// <param name="pState">The new state.</param>
        public virtual void SetState(IEState pState) { }

        /// <summary>
        /// The 'DB' object to use when working with the data.
        /// </summary>
        protected IEDBConnection DB { get { return FDB; } }

        /// <summary>
        /// The main mapping object for this view.
        /// </summary>
        protected IEDBMapping Mapping { get; set; }

        /// <summary>
        /// The list of all sub-data objects this view has.
        /// </summary>
        protected List<IEView> SubData { get { return FSubData; } }

        /// <summary>
        /// The list of all sub-lists of data objects this view has.
        /// </summary>
        protected List<IEViewList> SubLists { get { return FSubLists; } }

        /// <summary>
        /// The main {EDBTable} object for this view.
        /// </summary>
        protected IEDBTable Table { get { return FTable; } }

        public string CreatedBy { get { return FCreatedBy; } }

        public string CreationText
        {
            get
            {
                // An empty creator yields an empty text even if a creation date is set.
                return (CreatedBy == "") ? "" : string.Format(ELFwk.RecordCreationText, CreatedBy, DateCreated.ToLongDateString());
            }
        }

        public DateTime DateCreated { get { return FDateCreated; } }

        public DateTime DateModified { get { return FDateModified; } }

        public int ID { get { return FID; } }

        public bool IsActive { get { return FIsActive; } }

        public string ModificationText
        {
            get
            {
                return (ModifiedBy == "") ? "" : string.Format(ELFwk.RecordModificationText, ModifiedBy, DateModified.ToLongDateString());
            }
        }

        public string ModifiedBy { get { return FModifiedBy; } }

        public string RecordStatus { get { return FRecordStatus; } }
    }
}
