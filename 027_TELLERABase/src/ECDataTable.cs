/*
 * Keeps an in-memory table of records and the column definitions that describe them, and writes
 * pending changes back through a storage manager. The constructor adds seven bookkeeping columns
 * that every table carries: an active flag, a status, creation and modification stamps, and a
 * version number. Derived tables fill in the abstract steps for fetching, inserting, updating,
 * deleting and reference checks. Save walks the records in order inside a transaction, and it uses
 * the version column to refuse updates to rows that have been changed or removed since they were
 * loaded. Key and non-key column sets only count columns whose correlation name is empty or
 * matches the table's own, so columns that belong to joined tables are left out.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
    public abstract class ECDataTable : ECBase, IEDataTable
    {
        private string FTableName = "";
        private string FCorrelationName = "";
        /// <summary>
        /// Column order here is the slot order of every record, because NewRecord sizes each record
        /// from this list's count.
        /// </summary>
        private List<IEDataColumn> FColumns = new List<IEDataColumn>();
        private List<IEDataRecord> FRecords = new List<IEDataRecord>();
        /// <summary>
        /// When true, Save asks GetNextID for a new key before inserting each new record.
        /// </summary>
        private bool FKeyIsID = true;

        /// <summary>
        /// Empty by default, so a table has no joins unless a derived class assigns some.
        /// </summary>
        private IEJoin[] FJoins = new IEJoin[0];

        public const String ACTIVE_COLUMN = "Active";
        public const String CREATED_BY_COLUMN = "CreatedBy";
        public const String DATE_CREATED_COLUMN = "DateCreated";
        public const String DATE_MODIFIED_COLUMN = "DateModified";
        public const String MODIFIED_BY_COLUMN = "ModifiedBy";
        public const String RECORD_STATUS_COLUMN = "RecordStatus";
        public const String RECORD_VERSION_COLUMN = "RecordVersion";

        /// <summary>
        /// Matches the seven columns added in the constructor.
        /// </summary>
        public const int NUMBER_OF_STANDARD_COLUMNS = 7;

        /// <summary>
        /// Adds the standard columns before any table-specific ones, so they always take the first
        /// seven slots.
        /// </summary>
        public ECDataTable()
        {
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.ACTIVE_COLUMN, ENDataType.VarChar, false));
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.RECORD_STATUS_COLUMN, ENDataType.VarChar, false));
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.DATE_CREATED_COLUMN, ENDataType.DateTime, false));
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.CREATED_BY_COLUMN, ENDataType.VarChar, false));
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.DATE_MODIFIED_COLUMN, ENDataType.DateTime, false));
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.MODIFIED_BY_COLUMN, ENDataType.VarChar, false));
            this.FColumns.Add(EGStorage.Factory.NewDataColumn(ECDataTable.RECORD_VERSION_COLUMN, ENDataType.Int, false));
        }

        #region Methods Implemented in One Sub-class

        public abstract void CheckReferences(int pRecordIdx);
        public abstract void CheckUniqueness(int pRecordIdx);
        public abstract int Filter(IEFilter pFilter);

        #endregion

        #region Methods Only Exposed in Sub-classes

        protected abstract void Delete(int pRecordIdx);
        protected abstract int GetDataSet(string pCode);
        protected abstract int GetDataWithFilter(string[] pColNames, object[] pValues);
        protected abstract int GetVersion(int pRecordIdx);
        protected abstract void Insert(int pRecordIdx);
        protected abstract string ValueToCode(ENDataType pType, object pValue);
        protected abstract void Update(int pRecordIdx);

        #endregion

        /// <summary>
        /// Returns the type of the first column whose Name matches. It throws instead of returning
        /// the VarChar default, so a misspelt column name fails here rather than producing wrongly
        /// typed SQL.
        /// </summary>
        protected ENDataType GetDataTypeForColumn(string pName)
        {
            ENDataType Result = ENDataType.VarChar;
            bool bFound = false;
            foreach (IEDataColumn DataColumn in this.Columns)
                if (DataColumn.Name == pName)
                {
                    Result = DataColumn.Type;
                    bFound = true;
                    break;
                }

            if (!bFound)
                throw EGStorage.Factory.NewException(String.Format(ELStorage.NonExistentColumnError, pName));

            return Result;
        }

        /// <summary>
        /// A key column is counted when its correlation name equals this table's or is empty. Key
        /// columns of joined tables are skipped, so a table joined to another with a one-column key
        /// still reports 1.
        /// </summary>
        protected int GetKeyColumnCount()
        {
            int Result = 0;
            foreach (IEDataColumn Column in this.Columns)
                if (Column.IsKey)
                    if ((Column.CorrelationName == this.FCorrelationName) || (Column.CorrelationName == ""))
                        Result++;
            return Result;
        }

        /// <summary>
        /// The names come in the same order as GetKeyFilterValues, so the two arrays can be paired
        /// index by index as a column/value filter.
        /// </summary>
        protected string[] GetKeyFilterColumns()
        {
            string[] Columns = new string[this.KeyColumnCount];
            int i = 0;
            foreach (IEDataColumn DataColumn in this.KeyColumns)
                Columns[i++] = DataColumn.Name;
            return Columns;
        }

        protected object[] GetKeyFilterValues(int pRecordIdx)
        {
            object[] Values = new object[this.KeyColumnCount];
            int i = 0;
            foreach (IEDataColumn DataColumn in this.KeyColumns)
                Values[i++] = this.GetValue(pRecordIdx, DataColumn.Name);
            return Values;
        }

        /// <summary>
        /// Returns -1 unless KeyIsID is set and there is exactly one key column. A table with a
        /// two-part key never gets a generated ID from here.
        /// </summary>
        protected int GetNextID()
        {
            int Result = -1;

            if (this.KeyIsID && this.KeyColumnCount == 1)
                foreach (IEDataColumn Column in this.KeyColumns)
                    if (Column.IsKey)
                        Result = EGStorage.Manager.GetNextID(this.TableName, Column.SourceName);

            return Result;
        }

        /// <summary>
        /// Uses the same correlation-name rule as GetKeyColumnCount. The two counts together can be
        /// lower than Columns.Count when joined columns are present.
        /// </summary>
        protected int GetNonKeyColumnCount()
        {
            int Result = 0;
            foreach (IEDataColumn Column in this.Columns)
                if (!Column.IsKey)
                    if ((Column.CorrelationName == this.FCorrelationName) || (Column.CorrelationName == ""))
                        Result++;
            return Result;
        }

        /// <summary>
        /// Falls back to an empty string when no column matches. If two columns share a name, the
        /// last one wins.
        /// </summary>
        protected string GetSourceColumnForColumn(string pName)
        {
            string Result = "";
            foreach (IEDataColumn Column in this.Columns)
                if (Column.Name == pName)
                    Result = Column.SourceName;
            return Result;
        }

        /// <summary>
        /// Only drops the records held in memory. Nothing is deleted in storage.
        /// </summary>
        public void Clear()
        {
            this.FRecords.Clear();
        }

        /// <summary>
        /// Does not clear first, so fetched rows are appended to any records already held.
        /// </summary>
        public void GetAll(bool pActiveOnly)
        {
            if (pActiveOnly)
                GetDataWithFilter(new string[] { "Active" }, new object[] { "Y" });
            else
                this.GetDataWithFilter(new string[0], new object[0]);
        }

        /// <summary>
        /// The number of key values must equal the number of key columns. Records are cleared
        /// before the fetch because GetDataWithFilter appends and returns the total count, so the
        /// result is the number of matching rows.
        /// </summary>
        public int GetByKey(object[] pKeyValues)
        {
            if (pKeyValues.Length != this.GetKeyColumnCount())
                throw EGStorage.Factory.NewException(ELStorage.FilterColumnDataMismatchError);

            this.Clear();
            return GetDataWithFilter(this.GetKeyFilterColumns(), pKeyValues);
        }

        public object GetValue(int pRecordIdx, string pName)
        {
            return this.Records[pRecordIdx][pName];
        }

        /// <summary>
        /// The new record is added to Records straight away, so loading and callers creating blank
        /// rows share this one path.
        /// </summary>
        public IEDataRecord NewRecord()
        {
            IEDataRecord Result = EGStorage.Factory.NewDataRecord(this, this.FColumns.Count);
            this.FRecords.Add(Result);
            return Result;
        }

        /// <summary>
        /// Commit and rollback run only when StartTransaction returned true. Any exception rolls
        /// back and is rethrown, so one failing record abandons the writes for earlier records as
        /// well.
        /// </summary>
        public void Save()
        {
            bool bHasTrans = EGStorage.Manager.StartTransaction();

            try
            {
                for (int i = 0; i < this.FRecords.Count; i++)
                {
                    // Deleted rows that were never stored are skipped. Rows that were stored get a
                    // reference check before the delete, so a row still in use raises an error
                    // instead of being removed.
                    if (this.Records[i].IsDeleted && !this.Records[i].IsNew)
                    {
                        this.CheckReferences(i);
                        this.Delete(i);
                    }

                    if (!this.Records[i].IsDeleted && this.Records[i].IsDirty)
                    {
                        if (this.Records[i].IsNew)
                        {
                            // The ID is assigned just before Insert, because the insert statement
                            // writes every column, the key included.
                            if (this.KeyIsID)
                                this.Records[i].SetID(this.GetNextID());
                            this.Insert(i);
                        }
                        else
                        {
                            // -2 stands for a record with no version value; such records cannot be
                            // updated and produce the unversioned error.
                            int NewVersion = this.Records[i].GetIntByName(ECDataTable.RECORD_VERSION_COLUMN, -2);
                            if (NewVersion == -2)
                            {
                                string RecordID = "";
                                foreach (object Value in this.GetKeyFilterValues(i))
                                {
                                    if (RecordID != "")
                                        RecordID += ", ";
                                    RecordID += Value.ToString();
                                }
                                throw EGStorage.Factory.NewException(String.Format(ELStorage.SaveUnversionedError, this.TableName, RecordID));
                            }
                            else
                            {
                                // GetVersion reads the stored version. -1 there means no row was
                                // found for the key, which is reported as a deleted record.
                                int CurrentVersion = GetVersion(i);
                                if (CurrentVersion == -1)
                                {
                                    string RecordID = "";
                                    foreach (object Value in this.GetKeyFilterValues(i))
                                    {
                                        if (RecordID != "")
                                            RecordID += ", ";
                                        RecordID += Value.ToString();
                                    }
                                    throw EGStorage.Factory.NewException(String.Format(ELStorage.SaveDeletedError, this.TableName, RecordID));
                                }
                                else
                                {
                                    // The update goes ahead only when the record's version is
                                    // greater than the stored one. Example: stored 3 and record 4
                                    // means 3 > 3 is false, so the update runs. Stored 4 and
                                    // record 4 means 4 > 3, so the altered error is thrown.
                                    if (CurrentVersion > (NewVersion - 1))
                                    {
                                        string RecordID = "";
                                        foreach (object Value in this.GetKeyFilterValues(i))
                                        {
                                            if (RecordID != "")
                                                RecordID += ", ";
                                            RecordID += Value.ToString();
                                        }
                                        throw EGStorage.Factory.NewException(String.Format(ELStorage.SaveAlteredError, this.TableName, RecordID));
                                    }
                                    else
                                        this.Update(i);
                                }
                            }
                        }
                    }
                }

                if (bHasTrans)
                    EGStorage.Manager.Commit();
            }
            catch (Exception)
            {
                if (bHasTrans)
                    EGStorage.Manager.Rollback();
                throw;
            }
        }

        protected IEJoin[] Joins
        {
            get { return this.FJoins; }
            set { this.FJoins = value; }
        }

        public List<IEDataColumn> Columns
        {
            get { return this.FColumns; }
        }

        /// <summary>
        /// Setting a correlation name also stamps it onto every column that has none yet. Columns
        /// already tied to another correlation name, such as joined columns, keep it.
        /// </summary>
        public string CorrelationName
        {
            get
            {
                return FCorrelationName;
            }
            set
            {
                this.FCorrelationName = value;
                foreach (IEDataColumn Column in this.Columns)
                    if (Column.CorrelationName == "")
                        Column.CorrelationName = value;
            }
        }

        public int KeyColumnCount
        {
            get { return this.GetKeyColumnCount(); }
        }

        /// <summary>
        /// Builds a new list on each call using the same filter as GetKeyColumnCount, so its order
        /// follows Columns.
        /// </summary>
        public List<IEDataColumn> KeyColumns
        {
            get
            {
                List<IEDataColumn> Result = new List<IEDataColumn>();
                foreach (IEDataColumn Column in this.Columns)
                    if (Column.IsKey)
                        if ((Column.CorrelationName == this.FCorrelationName) || (Column.CorrelationName == ""))
                            Result.Add(Column);
                return Result;
            }
        }

        public bool KeyIsID
        {
            get { return this.FKeyIsID; }
            set { this.FKeyIsID = value; }
        }

        public int NonKeyColumnCount
        {
            get { return GetNonKeyColumnCount(); }
        }

        /// <summary>
        /// The complement of KeyColumns within this table's own columns; joined columns are
        /// excluded from both.
        /// </summary>
        public List<IEDataColumn> NonKeyColumns
        {
            get
            {
                List<IEDataColumn> Result = new List<IEDataColumn>();
                foreach (IEDataColumn Column in this.Columns)
                    if (!Column.IsKey)
                        if ((Column.CorrelationName == this.FCorrelationName) || (Column.CorrelationName == ""))
                            Result.Add(Column);
                return Result;
            }
        }

        public int RecordCount
        {
            get { return this.FRecords.Count; }
        }

        public List<IEDataRecord> Records
        {
            get{ return this.FRecords; }
            set { this.FRecords = value; }
        }

        public string TableName
        {
            get { return this.FTableName; }
            set { this.FTableName = value; }
        }
    }
}
