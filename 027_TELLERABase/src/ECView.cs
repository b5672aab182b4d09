/*
 * Base class for records read from storage, holding the ID, active flag, record status and audit
 * fields that every record shares. Loading goes through SetData: StartReadDataRecord fills the
 * shared fields and then calls the subclass's ReadDataRecord, and DoSubGet optionally loads child
 * data afterwards. GetByKey fetches through the subclass's GetDataTable inside a transaction and
 * ends by calling SetState. The public properties are read-only, so subclasses change the fields
 * through SetID, SetIsActive, CopyFrom or UpdateObjectState.
 */
using System;
using System.Data.Common;

namespace TELLERA.Base
{
    public abstract class ECView : ECBase, IEView
    {
        /// <summary>
        /// Used when a record has no RecordStatus value or reading it fails.
        /// </summary>
        private const string DEFAULT_RECORD_STATUS = "CURRENT";

        private DateTime FDateCreated;
        private DateTime FDateModified;

        #region DoStuff

        protected abstract void DoSubGet();

        #endregion DoStuff

        #region GetDataTable
        protected abstract IEDataTable GetDataTable();
        #endregion GetDataTable
        
        #region ReadDataRecord
            protected abstract void ReadDataRecord(IEDataRecord pRecord);
        #endregion ReadDataRecord. 

        #region CopyFrom
        /// <summary>
        /// Copies the shared fields, ID included, directly from another view, with no dirty
        /// marking.
        /// </summary>
        protected virtual void CopyFrom(IEView pItem)
        {
            FCreatedBy = pItem.CreatedBy;
            FDateCreated = pItem.DateCreated;
            FDateModified = pItem.DateModified;
            FIsActive = pItem.IsActive;
            FModifiedBy = pItem.ModifiedBy;
            FRecordStatus = pItem.RecordStatus;
            FID = pItem.ID;
        }
        #endregion CopyFrom

        #region GetByKey

        /// <summary>
        /// Only the first matching record is read. If none matches, this object keeps its current
        /// values, but the commit and SetState still run.
        /// </summary>
        protected void GetByKey(object[] pKeyValues)
        {
            bool lStartedTransaction = EGStorage.Manager.StartTransaction();
            try
            {
                IEDataTable lDataTable = GetDataTable();
                if (lDataTable.GetByKey(pKeyValues) > 0)
                {
                    SetData(lDataTable.Records[0], true);
                }
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Commit();
                }
                // Resets state after a successful read, still inside the try, so a failure here
                // also triggers rollback when this call opened the transaction.
                SetState(EGStorage.Factory.NewState(false, false, false, false, false));
            }
            catch (DbException lException)
            {
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Rollback();
                }
                // Unlike ECPersistedList.Save, only the message is kept here and the original
                // exception is not attached.
                throw EGStorage.Factory.NewException(lException.Message);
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

        #endregion GetByKey

        /// <summary>
        /// An empty table passes null to SetData. StartReadDataRecord then skips all reading, but
        /// DoSubGet still runs using the current ID.
        /// </summary>
        protected void ReadDataTable(IEDataTable pTable)
        {
            IEDataRecord lRecord = null;
            if (pTable.Records.Count > 0)
            {
                lRecord = pTable.Records[0];
            }
            SetData(lRecord, true);
        }

        protected void SetID(int pID)
        {
            FID = pID;
        }

        protected void SetIsActive(bool pIsActive)
        {
            FIsActive = pIsActive;
        }

        /// <summary>
        /// Each shared field is read in its own try, so one bad column cannot stop the others. A
        /// failed read gets the same fallback as a missing column: active true, CURRENT status,
        /// DateTime's default value, and empty strings. Active is stored as a string and converted
        /// with ECLib.
        /// </summary>
        protected virtual void StartReadDataRecord(IEDataRecord pRecord)
        {
            if (pRecord != null)
            {
                try
                {
                    FIsActive = ECLib.StrToBool(pRecord.GetStringByName("Active", ECLib.BoolToStr(true)));
                }
                catch
                {
                    FIsActive = true;
                }
                try
                {
                    FRecordStatus = pRecord.GetStringByName("RecordStatus", DEFAULT_RECORD_STATUS);
                }
                catch
                {
                    FRecordStatus = DEFAULT_RECORD_STATUS;
                }
                try
                {
                    FDateCreated = pRecord.GetDateTimeByName("DateCreated", new DateTime());
                }
                catch
                {
                    FDateCreated = new DateTime();
                }
                try
                {
                    FCreatedBy = pRecord.GetStringByName("CreatedBy", "");
                }
                catch
                {
                    FCreatedBy = "";
                }
                try
                {
                    FDateModified = pRecord.GetDateTimeByName("DateModified", new DateTime());
                }
                catch
                {
                    FDateModified = new DateTime();
                }
                try
                {
                    FModifiedBy = pRecord.GetStringByName("ModifiedBy", "");
                }
                catch
                {
                    FModifiedBy = "";
                }
                
                //  subclass custom implementation
                ReadDataRecord(pRecord);
            }
        }

        /// <summary>
        /// Refreshes only the four audit fields, for example from a record returned after a write.
        /// ID, active flag and status are untouched, and the subclass's ReadDataRecord is not
        /// called.
        /// </summary>
        protected void UpdateObjectState(IEDataRecord pRecord)
        {
            if (pRecord != null)
            {
                try
                {
                    FDateCreated = pRecord.GetDateTimeByName("DateCreated", new DateTime());
                }
                catch
                {
                    FDateCreated = new DateTime();
                }
                try
                {
                    FCreatedBy = pRecord.GetStringByName("CreatedBy", "");
                }
                catch
                {
                    FCreatedBy = "";
                }
                try
                {
                    FDateModified = pRecord.GetDateTimeByName("DateModified", new DateTime());
                }
                catch
                {
                    FDateModified = new DateTime();
                }
                try
                {
                    FModifiedBy = pRecord.GetStringByName("ModifiedBy", "");
                }
                catch
                {
                    FModifiedBy = "";
                }
            }
        }
       
        #region IEView Members

        public string ActiveStr
        {
            get { return ECLib.BoolToDesc(IsActive); }
        }

        private string FCreatedBy = "";
        public string CreatedBy
        {
            get { return FCreatedBy; }
        }
        /// <summary>
        /// Empty when CreatedBy is empty. Otherwise it formats the creator and the creation date as
        /// a long date string in the current culture. ModificationText follows the same rule for
        /// the modification fields.
        /// </summary>
        public string CreationText
        {
            get
            {
                if (CreatedBy == "")
                {
                    return "";
                }
                else
                {
                    return string.Format(ELStorage.RecordCreationText, CreatedBy, DateCreated.ToLongDateString());
                }
            }
        }
        public DateTime DateCreated
        {
            get { return FDateCreated; }
        }

        public DateTime DateModified
        {
            get { return FDateModified; }
        }

        private int FID = -1;
        public int ID
        {
            get { return FID; }
        }

        private bool FIsActive = true;
        public bool IsActive
        {
            get { return FIsActive; }
        }
        public string ModificationText
        {
            get
            {
                if (ModifiedBy == "")
                {
                    return "";
                }
                else
                {
                    return string.Format(ELStorage.RecordModificationText, ModifiedBy, DateModified.ToLongDateString());
                }
            }
        }
        private string FModifiedBy = "";
        public string ModifiedBy
        {
            get { return FModifiedBy; }
        }

        private string FRecordStatus = DEFAULT_RECORD_STATUS;
        public string RecordStatus
        {
            get { return FRecordStatus; }
        }
        /// <summary>
        /// Reloads using a single key value, the current ID, so the data table's key must be that
        /// one column.
        /// </summary>
        public void RefreshByKey()
        {
            object[] lKeyValues = new object[1];
            lKeyValues[0] = ID;
            GetByKey(lKeyValues);
        }
        /// <summary>
        /// Passing false loads only this record's own fields and skips child data.
        /// </summary>
        public void SetData(IEDataRecord pRecord, bool pDoSubGet)
        {
            StartReadDataRecord(pRecord);
            if (pDoSubGet)
            {
                DoSubGet();
            }
        }
        /// <summary>
        /// Does nothing here; ECPersistedList and subclasses override it.
        /// </summary>
        public virtual void SetState(IEState pState)
        {
        }
        #endregion

        #region Dump
        /// <summary>
        /// Prints the shared fields one per line with the given indent, followed by the base
        /// class's dump.
        /// </summary>
        public override string Dump(string pIndent)
        {
            return pIndent + "ID=" + FID + "\n" +
                pIndent + "Active=" + FIsActive + "\n" +
                pIndent + "RecordStatus=" + FRecordStatus + "\n" +
                pIndent + "DateCreated=" + FDateCreated + "\n" +
                pIndent + "CreatedBy=" + FCreatedBy + "\n" +
                pIndent + "DateModified=" + FDateModified + "\n" +
                pIndent + "ModifiedBy=" + FModifiedBy + "\n" +
                base.Dump(pIndent);
        }
        #endregion Dump
    }
}
