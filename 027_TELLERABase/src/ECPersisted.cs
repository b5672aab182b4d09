/*
 * Tracks whether a stored object is new, dirty or deleted, and which record version it holds, and
 * drives saving it inside a storage transaction. Save gets a one-row table from
 * GetPopulatedDataTable, which calls WriteDataTable and StartWriteDataRecord to stamp the audit
 * and version columns before the subclass's WriteDataRecord fills the rest. After the table is
 * saved, the object takes its new ID and runs DoSubSave. After the commit, SetPostSaveState passes
 * through SetState, which updates the flags, bumps the version and raises OnStateChange events.
 * Reading resets the same flags through StartReadDataRecord, and Validate adds a storage
 * uniqueness check only when the object is locally dirty.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
	// Represents something that is storable in some form of storage - persistable
	public abstract class ECPersisted : ECView, IEPersisted
	{
        /// <summary>
        /// Written to the version column on a new record's first save; later saves write Version +
        /// 1 instead.
        /// </summary>
        private const int INITIAL_VERSION = 0;
        private const string RECORD_VERSION_COLUMN = "RecordVersion";

		/// <summary>
		/// A freshly built object counts as both new and dirty, so its first Save inserts it.
		/// </summary>
		private bool FIsNew = true;									// Does NOT exist in storage
        private bool FIsDirty = true;                               // Needs persisting to storage
		
        private bool FIsDeleted;									// Scheduled for deletion from storage
		/// <summary>
		/// Set to -2 when a read has no record or no version column; otherwise moved forward only
		/// by SetState after a save.
		/// </summary>
		private int FVersion;										// Version last synchronised with storage

        #region DoStuff

		protected abstract void DoSubSave();
		
        protected abstract void DoSubState	(IEState pState);
		
        protected abstract void DoValidate();
		#endregion

		#region IEPersisted Members

		#region OnStateChange event
		public event EHStateChanged OnStateChange;
		#endregion OnStateChange event

		#region IsDeleted
		public bool IsDeleted
		{
			get {return FIsDeleted;}
		}
		#endregion IsDeleted
		
        #region IsDirty
        /// <summary>
        /// Goes through the virtual GetIsDirty, so a subclass may widen it, while IsLocalDirty
        /// always reports only this object's own flag.
        /// </summary>
        public bool IsDirty
        {
            get { return GetIsDirty(); }
        }
        #endregion IsDirty

        #region IsLocalDirty
        public bool IsLocalDirty
        {
            get { return FIsDirty; }
        }
        #endregion IsLocalDirty

        #region IsNew
        public bool IsNew
		{
			get {return FIsNew;}
		}
		#endregion IsNew

		#region Version
		public int Version
		{
			get {return FVersion;}
		}
		#endregion Version

		#region CopyFrom
		/// <summary>
		/// Copies the local dirty flag rather than IsDirty, so a subclass's widened dirtiness is
		/// not folded into this object's flag.
		/// </summary>
		protected void CopyFrom(IEPersisted pItem)
		{
			base.CopyFrom(pItem);
			FIsDeleted = pItem.IsDeleted;
			FIsDirty = pItem.IsLocalDirty;
			FIsNew = pItem.IsNew;
			FVersion = pItem.Version;
		}
		#endregion CopyFrom

        #region DoPostSave
        protected virtual void DoPostSave()
        {
        }
        #endregion DoPostSave

        #region GetData
        public void GetData(IEDataRecord pRecord)
        {
            StartWriteDataRecord(pRecord);
        }
        #endregion GetData

        #region ID
        /// <summary>
        /// Marks the object dirty only when the value actually changes; assigning the current ID
        /// leaves the state and events untouched.
        /// </summary>
        new public int ID
		{
			get {return base.ID;}
			set 
				{
				if(base.ID != value)
					{
					SetID(value);
					SetDirty();
					}
				}
		}
		#endregion ID

        #region IncrementVersion
        private void IncrementVersion()
        {
            FVersion++;
        }
        #endregion IncrementVersion

        #region IsActive
        new public bool IsActive
		{
			get {return base.IsActive;}
			set 
				{
				if(base.IsActive != value)
					{
					SetIsActive(value);
					SetDirty();
					}
				}
		}
		#endregion IsActive

        protected virtual bool GetIsDirty()
        {
            return FIsDirty;
        }
        #region GetPopulatedDataTable
        /// <summary>
        /// Returns null when GetDataTable gives none, and every caller then skips its table work;
        /// otherwise the table holds this object's single written row.
        /// </summary>
        protected IEDataTable GetPopulatedDataTable()
        {
            IEDataTable lTable = GetDataTable();

            if (lTable != null)
            {
                WriteDataTable(lTable);
            }
            return lTable;
        }
        #endregion GetPopulatedDataTable

        #region IsUniqueInStorage
        /// <summary>
        /// Returns nothing and signals a clash only through the exception from CheckUniqueness on
        /// row 0. A validation exception still commits a transaction this method started, while any
        /// other exception rolls it back. When StartTransaction returns false, the transaction is
        /// neither committed nor rolled back here.
        /// </summary>
        protected void IsUniqueInStorage()
        {
            IEDataTable lTable = GetPopulatedDataTable();

            if (lTable != null)
            {
                bool lStartedTransaction = EGStorage.Manager.StartTransaction();
                try
                {
                    lTable.CheckUniqueness(0);
                    if (lStartedTransaction)
                    {
                        EGStorage.Manager.Commit();
                    }
                }
                catch (EXValidationException)
                {
                    if (lStartedTransaction)
                    {
                        EGStorage.Manager.Commit();
                    }
                    throw;
                }
                catch (Exception)
                {
                    if (lStartedTransaction)
                    {
                        EGStorage.Manager.Rollback();
                    }
                    throw;
                }
            }
        }
        #endregion IsUniqueInStorage

        #region IsUniqueInList
        #region IEPersisted Members

        /// <summary>
        /// The default accepts any list; subclasses override it to check against sibling items.
        /// </summary>
        public virtual void IsUniqueInList(List<IEPersisted> pItems)
        {
        }
        #endregion
        #endregion IsUniqueInList


        #region ReadDataRecord
        /// <summary>
        /// Flags are reset first, so a null record leaves the object new, clean and at version -2.
        /// With a record, the version comes from the RecordVersion column (-2 if it is absent), the
        /// base class reads the rest, and the object is then marked stored and clean.
        /// </summary>
        protected sealed override void StartReadDataRecord(IEDataRecord pRecord)
		{
			FIsNew = true; 
			FIsDeleted = false ; 
			FIsDirty = false;      
			FVersion = -2; // unrealistic value to show it's not refreshed
			if(pRecord != null)
			{
				FVersion = pRecord.GetIntByName(RECORD_VERSION_COLUMN, -2);
				base.StartReadDataRecord(pRecord);
				FIsNew = false; 
				FIsDeleted = false ; 
				FIsDirty = false;
			}
		}
        #endregion ReadDataRecord

		#region ResetDirty
		/// <summary>
		/// Raises MadeClean even when the object was already clean.
		/// </summary>
		public void ResetDirty()
		{
			FIsDirty = false;
			if(OnStateChange != null)
			{
				OnStateChange(this, ENStateChange.MadeClean);
			}
		}
		#endregion ResetDirty

        #region Save
        public void Save()
        {
            Save(false);
        }
        /// <summary>
        /// EXStorageException is rethrown unchanged after the rollback. Any other exception is
        /// wrapped in a storage exception that carries the full ToString text in debug mode and
        /// only the message otherwise. The post-save steps at the end run only when no exception
        /// escapes.
        /// </summary>
        public void Save(bool pDoSubSaveOnDelete)
        {
            bool lStartedTransaction = EGStorage.Manager.StartTransaction();
            try
            {
                IEDataTable lTable = GetPopulatedDataTable();

                if (lTable != null)
                {
                    lTable.Save();
                    // The else branch covers both deleted objects and clean ones, and it calls
                    // DoSubSave only when pDoSubSaveOnDelete is true.
                    if (!IsDeleted && IsDirty)
                    {
                        if (IsNew)
                        {
                            // only need to do for new records
                            SetID(lTable.Records[0].GetID());
                        }
                        DoSubSave();
                        UpdateObjectState(lTable.Records[0]);
                    }
                    else
                    {
                        if (pDoSubSaveOnDelete)
                        {
                            DoSubSave();
                        }
                    }
                }
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Commit();
                }
            }
            catch (EXStorageException)
            {
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Rollback();
                }
                throw;
            }
            catch (Exception lException)
            {
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Rollback();
                }
                if (EGGlobal.InDebugMode)
                {
                    throw EGStorage.Factory.NewException(string.Format(ELStorage.SaveError, lException.ToString()), lException);
                }
                else
                {
                    throw EGStorage.Factory.NewException(string.Format(ELStorage.SaveError, lException.Message), lException);
                }
            }
            // Applied after the commit. Example: an existing record at version 3 is written as 4,
            // and SetState then raises FVersion to 4 so that it matches storage.
            SetPostSaveState();
            DoPostSave();
        }

        #endregion Save

        #region SaveOnly
        /// <summary>
        /// Runs only the subclass save, with no table write and no ID or post-save state update,
        /// and does nothing for deleted or clean objects.
        /// </summary>
        protected void SubSaveOnly()
        {
            bool lStartedTransaction = EGStorage.Manager.StartTransaction();
            try
            {
                if (!IsDeleted && IsDirty)
                {
                    DoSubSave();
                }
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Commit();
                }
            }
            catch (Exception)
            {
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Rollback();
                }
                throw;
            }
        }
        #endregion SaveOnly

        #region CheckReferentialIntegrity
        public void CheckReferentialIntegrity()
        {
            // Checks the references of row 0 only, matching the single-row table that
            // GetPopulatedDataTable builds.
            IEDataTable lTable = GetPopulatedDataTable();
            if (lTable != null)
            {
                lTable.CheckReferences(0);
            }
        }
        #endregion CheckReferentialIntegrity

        /// <summary>
        /// A new record gets the current time and user as its creator, null modification fields and
        /// version 0. An existing record keeps its creation fields, gets a new modification stamp
        /// and Version + 1, so version 5 is written as 6. The flags are copied onto the record
        /// before the subclass writes its own columns.
        /// </summary>
        protected void StartWriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("Active", ECLib.BoolToStr(IsActive));
            pRecord.SetValue("RecordStatus", RecordStatus);
            if (IsNew)
            {
                pRecord.SetValue("DateCreated", DateTime.Now);
                pRecord.SetValue("CreatedBy", ECLib.GetUserNameForStorage());
                pRecord.SetValue("DateModified", DBNull.Value);
                pRecord.SetValue("ModifiedBy", DBNull.Value);
                pRecord.SetValue(RECORD_VERSION_COLUMN, INITIAL_VERSION);
            }
            else
            {
                pRecord.SetValue("DateCreated", DateCreated);
                pRecord.SetValue("CreatedBy", CreatedBy);
                pRecord.SetValue("DateModified", DateTime.Now);
                pRecord.SetValue("ModifiedBy", ECLib.GetUserNameForStorage());
                pRecord.SetValue(RECORD_VERSION_COLUMN, Version + 1);
            }
            pRecord.SetIsDeleted(IsDeleted);
            pRecord.SetIsDirty(IsDirty);
            pRecord.SetIsNew(IsNew);
            WriteDataRecord(pRecord);
        }

        #region SetDeleted
        /// <summary>
        /// References are checked before the flag is set, so if CheckReferences throws, the object
        /// stays undeleted and no events are raised. Otherwise Deleted is raised, then MadeDirty.
        /// </summary>
        public void SetDeleted()
        {
            IEDataTable lTable = GetPopulatedDataTable();
            if (lTable != null)
            {
                lTable.CheckReferences(0);
            }
            FIsDeleted = true;
            if (OnStateChange != null)
            {
                OnStateChange(this, ENStateChange.Deleted);
            }
            SetDirty();
        }
        #endregion SetDeleted

        #region SetUndeleted
        /// <summary>
        /// Makes no reference check, and raises Undeleted followed by MadeDirty.
        /// </summary>
        public void SetUndeleted()
        {
            FIsDeleted = false;
            if (OnStateChange != null)
            {
                OnStateChange(this, ENStateChange.Undeleted);
            }
            SetDirty();
        }
        #endregion SetUndeleted

		#region SetDirty
		/// <summary>
		/// Raises MadeDirty on every call, even if the object was already dirty.
		/// </summary>
		public void SetDirty()
		{
            FIsDirty = true;
			if(OnStateChange != null)
			{
				OnStateChange(this, ENStateChange.MadeDirty);
			}
		}
		#endregion SetDirty

        public void SetPostSaveState()
        {
            SetState(EGStorage.Factory.NewState(false, false, IsDeleted, true, true));
        }

		#region SetState
		/// <summary>
		/// The subclass applies its part of the state first. Each flag then changes, and raises its
		/// event, only when its value differs, in the order new, dirty, deleted.
		/// </summary>
		public override void SetState(IEState pState)
		{
			DoSubState(pState);
			// Uses the flags as they stood before this state. Saving a new object therefore keeps
			// version 0, matching the INITIAL_VERSION it was written with, and a deleted object is
			// never bumped.
			if(!IsNew && !IsDeleted && pState.IsPostSave)
			{
				IncrementVersion();
			}

			// When ID is negative, the object can be made new but cannot be marked as stored.
			if(ID >= 0 || pState.IsNew)
			{
				if(FIsNew != pState.IsNew)
				{
					FIsNew = pState.IsNew;
					if(OnStateChange != null)
					{
						if(pState.IsNew)
						{
							OnStateChange(this, ENStateChange.MadeNew);
						}
						else
						{
							OnStateChange(this, ENStateChange.Persisted);
						}
					}
				}
			}
			if(FIsDirty != pState.IsDirty)
			{
				FIsDirty = pState.IsDirty;
				if(OnStateChange != null)
				{
					if(pState.IsDirty)
					{
						OnStateChange(this, ENStateChange.MadeDirty);
					}
					else
					{
						OnStateChange(this, ENStateChange.MadeClean);
					}
				}
			}
			if(FIsDeleted != pState.IsDeleted)
			{
				FIsDeleted = pState.IsDeleted;
				if(OnStateChange != null)
				{
					if(pState.IsDeleted)
					{
						OnStateChange(this, ENStateChange.Deleted);
					}
					else
					{
						OnStateChange(this, ENStateChange.Undeleted);
					}
				}
			}
		}
		#endregion SetState
		
        #region Validate
        public void Validate()
		{
			DoValidate();
			// Checks the local flag rather than IsDirty, so an object that is dirty only through
			// an override of GetIsDirty skips the uniqueness check.
			if(FIsDirty) // optimization in case nothing to save, no need to uniqueness check
			{
				IsUniqueInStorage();
			}
		}
		#endregion Validate

        #region WriteDataRecord
        protected abstract void WriteDataRecord(IEDataRecord pRecord);
        #endregion WriteDataRecord

        #region WriteDataTable
        /// <summary>
        /// Each call adds one new record, which the callers then reach as row 0.
        /// </summary>
        protected void WriteDataTable(IEDataTable pTable)
        {
            // Does NOT support multi-row writing - only to
            // be used by single-row classes.
            IEDataRecord lRecord = pTable.NewRecord();
            StartWriteDataRecord(lRecord);
        }
        #endregion WriteDataTable

        #endregion IEPersisted Members

        #region Dump
        public override string Dump(string pIndent)
        {
            // Shows the local and the overridable dirty flags side by side, then appends the base
            // class dump.
            return pIndent + "Version=" + FVersion + "\n" +
                pIndent + "IsDeleted=" + FIsDeleted + "\n" +
                pIndent + "IsDirty(local)=" + FIsDirty + "\n" +
                pIndent + "IsDirty(object)=" + IsDirty + "\n" +
                pIndent + "IsNew=" + FIsNew + "\n" +
                base.Dump(pIndent);
        }
        #endregion Dump
    }
}
