/*
 * Puts the data table's storage operations into SQL text and runs it through the storage manager.
 * Values become SQL literals via ValueToCode, and column references become alias.source or bare
 * source names taken from the column list. A select statement is built from every column plus any
 * joins, and filters and key lookups append a where clause. Results are loaded by adding one
 * record per returned row. Version, reference and uniqueness checks run small queries whose
 * results Save uses to decide whether to write.
 */
using System;

namespace TELLERA.Base
{
    public abstract class ECSQLDataTable : ECDataTable
    {
        public ECSQLDataTable()
            : base()
        {
        }

        #region Abstract Methods

        /// <summary>
        /// Derived tables return the check query for a record; an empty or null string skips the
        /// check.
        /// </summary>
        protected abstract string GetCheckReferencesSQL(int pRecordIdx);
        protected abstract string GetCheckUniquenessSQL(int pRecordIdx);

        #endregion

        /// <summary>
        /// Joins column = literal pairs with and, reading pValues by the same index as pColNames.
        /// Example: names Code and Active with values X and Y give Code = 'X' and Active = 'Y'.
        /// Columns are prefixed by their correlation name only when pIncludeCorrelationNames is
        /// set.
        /// </summary>
        protected string BuildColumnFilterSQL(bool pIncludeCorrelationNames, string[] pColNames, object[] pValues)
        {
            string Result = "";
            for (int i = 0; i < pColNames.Length; i++)
            {
                if (Result != "")
                    Result += " and ";
                if (pIncludeCorrelationNames)
                    Result += this.GetSourceForColumn(pColNames[i]);
                else
                    Result += this.GetSourceColumnForColumn(pColNames[i]);
                Result += " = " + this.ValueToCode(this.GetDataTypeForColumn(pColNames[i]), pValues[i]);
            }

            return Result;
        }

        /// <summary>
        /// Returns an empty string when the item's Items list is empty, so BuildFilterSQL leaves it
        /// out. Null match values are treated as empty strings.
        /// </summary>
        protected string BuildFilterItemSQL(IEFilterItem pItem)
        {
            string Result = "";
            if (pItem.Items.Count > 0)
            {
                // An exact "any" match becomes a single IN list, for example a column matched to
                // A and B gives col in ('A','B').
                if (pItem.Type == ENFilter.Exact && pItem.Match == ENMatch.Any)
                {
                    foreach (string Value in pItem.MatchTo)
                    {
                        if (Result != "")
                            Result += ",";
                        Result += "'" + EGStorage.Manager.MakeValueCompatible(Value ?? "") + "'";
                    }
                    Result = this.GetSourceForColumn(pItem.Column) + " in (" + Result + ")";
                }
                else
                {
                    // Any joins the tests with or and All with and. Every type other than Exact
                    // uses like, so wildcards in the values apply. Example: Any with A% and B%
                    // gives (c like 'A%' or c like 'B%').
                    foreach (string Value in pItem.MatchTo)
                    {
                        if (Result != "")
                        {
                            if (pItem.Match == ENMatch.Any)
                                Result += " or ";
                            else if (pItem.Match == ENMatch.All)
                                Result += " and ";
                        }

                        switch (pItem.Type)
                        {
                            case ENFilter.Exact:
                                Result += this.GetSourceForColumn(pItem.Column) + " = '" + EGStorage.Manager.MakeValueCompatible(Value ?? "") + "'";
                                break;
                            default:
                                Result += this.GetSourceForColumn(pItem.Column) + " like '" + EGStorage.Manager.MakeValueCompatible(Value ?? "") + "'";
                                break;
                        }
                    }
                    Result = "(" + Result + ")";
                }
            }
            return Result;
        }

        /// <summary>
        /// Each item is wrapped in parentheses again and joined with and, so or-groups from
        /// different items cannot merge. The active test is added after the items, and where is
        /// only added when there is at least one condition; with none, the plain select is
        /// returned.
        /// </summary>
        protected string BuildFilterSQL(IEFilter pFilter)
        {
            string Result = "";
            string ItemResult;

            foreach (IEFilterItem Item in pFilter.FilterItems)
            {
                ItemResult = this.BuildFilterItemSQL(Item);
                if (ItemResult != "")
                {
                    ItemResult =
                        "(" +
                        ItemResult +
                        ")";
                    if (Result != "")
                        Result += " and ";
                    Result += ItemResult;
                }
            }

            if (pFilter.ActiveOnly && (pFilter.ActiveColumn != ""))
            {
                if (Result != "")
                    Result =
                        "(" +
                        Result +
                        ") and ";
                Result += this.GetSourceForColumn(pFilter.ActiveColumn) + "='Y'";
            }

            if (Result != "")
                Result = " where " + Result;

            return GetSelectSQL() + Result;
        }

        /// <summary>
        /// Writes every column of this table, key columns included, in Columns order. Joined
        /// columns are left out because their correlation name differs.
        /// </summary>
        protected string BuildInsertSQL(int pRecordIdx)
        {
            string Names = "";
            string Values = "";
            foreach (IEDataColumn Column in this.Columns)
                if ((Column.CorrelationName == this.CorrelationName) || (Column.CorrelationName == ""))
                {
                    if (Names != "")
                        Names += ",";
                    Names += Column.SourceName;
                    if (Values != "")
                        Values += ",";
                    Values += this.ValueToCode(Column.Type, this.GetValue(pRecordIdx, Column.Name));
                }

            return
                "insert into " +
                this.TableName +
                " (" +
                Names +
                ") values (" +
                Values +
                ");";
        }

        /// <summary>
        /// Sets only non-key columns and matches on key columns. Returns an empty string when there
        /// is nothing to set, and Update then skips the call. Without key columns no where clause
        /// is added.
        /// </summary>
        protected string BuildUpdateSQL(int pRecordIdx)
        {
            string Values = "";
            foreach (IEDataColumn Column in this.NonKeyColumns)
            {
                if (Values != "")
                    Values += ",";
                Values += Column.SourceName + " = " + this.ValueToCode(Column.Type, this.GetValue(pRecordIdx, Column.Name));
            }

            string Keys = "";
            foreach (IEDataColumn Column in this.KeyColumns)
            {
                if (Keys != "")
                    Keys += " and ";
                Keys += Column.SourceName + " = " + this.ValueToCode(Column.Type, this.GetValue(pRecordIdx, Column.Name));
            }

            string Result = "";
            if (Values != "")
            {
                Result = "update " + this.TableName + " set " + Values;
                if (Keys != "")
                    Result += " where " + Keys;
                Result += ";";
            }

            return Result;
        }

        protected string GetCodeForColumn(int pRecordIdx, string pColumnName)
        {
            return
                ValueToCode(GetDataTypeForColumn(pColumnName),
                    GetValue(pRecordIdx, pColumnName));
        }

        /// <summary>
        /// Sealed so every key or column lookup goes through the correlation-aware filter. The
        /// returned value is the total number of records held, which includes any loaded earlier.
        /// </summary>
        protected sealed override int GetDataWithFilter(string[] pColNames, object[] pValues)
        {
            if (pColNames.Length != pValues.Length)
                throw EGStorage.Factory.NewException(ELStorage.FilterColumnDataMismatchError);

            string Filter = this.BuildColumnFilterSQL(true, pColNames, pValues);

            this.GetDataWithFilter(Filter);

            return this.RecordCount;
        }

        protected void GetDataWithFilter(string pFilter)
        {
            string sql = GetSelectSQL();
            if (pFilter != "")
                sql += " where " + pFilter;

            GetDataSet(sql);
        }

        /// <summary>
        /// Appends one record per returned row and copies each value by column name, so returned
        /// column names have to match the column Names; the select's as aliases provide that.
        /// </summary>
        protected sealed override int GetDataSet(string pCode)
        {
            IEResultList Results = EGStorage.Manager.GetDataSet(pCode);

            IEDataRecord Record;
            foreach (IEResult Result in Results)
            {
                Record = this.NewRecord();
                foreach (IEData Data in Result.Data)
                    Record.SetValue(Data.ColumnName, Data.Data);
            }
            return RecordCount;
        }

        /// <summary>
        /// Returns alias.source, or just the source when the column has no correlation name, and an
        /// empty string when no column has that name.
        /// </summary>
        protected string GetSourceForColumn(string pName)
        {
            string Result = "";
            foreach (IEDataColumn Column in this.Columns)
                if (Column.Name == pName)
                {
                    if (Column.CorrelationName != "")
                        Result = Result + Column.CorrelationName + ".";
                    Result += Column.SourceName;
                }
            return Result;
        }

        /// <summary>
        /// -1 means no row came back or it had no version value; Save treats that as a deleted row.
        /// </summary>
        protected sealed override int GetVersion(int pRecordIdx)
        {
            int i = -1;
            IEResultList Results = EGStorage.Manager.GetDataSet(GetVersionSQL(pRecordIdx));

            if (Results.Count > 0)
                i = Results[0].GetIntByName(ECDataTable.RECORD_VERSION_COLUMN, -1);

            return i;
        }

        protected sealed override void Insert(int pRecordIdx)
        {
            EGStorage.Manager.Execute(this.BuildInsertSQL(pRecordIdx));
        }

        protected sealed override void Update(int pRecordIdx)
        {
            string SQLCode = this.BuildUpdateSQL(pRecordIdx);
            if (SQLCode != "")
                EGStorage.Manager.Execute(SQLCode);
        }

        /// <summary>
        /// DBNull becomes null in every type. A DateTime with zero ticks also becomes null, so an
        /// unset date is not written as a real date.
        /// </summary>
        protected sealed override string ValueToCode(ENDataType pType, object pValue)
        {
            if (pValue == DBNull.Value)
                return "null";

            string Result;
            switch (pType)
            {
                case ENDataType.DateTime:
                    try
                    {
                        // Dates are formatted with the storage manager's DateTimeFormat, so the
                        // literal matches what the database expects.
                        if (Convert.ToDateTime(pValue).Ticks != 0)
                            Result = "'" + Convert.ToDateTime(pValue).ToString(EGStorage.Manager.DateTimeFormat) + "'";
                        else
                            Result = "null";
                    }
                    catch (Exception e)
                    {
                        if (e is InvalidCastException || e is FormatException)
                            throw EGStorage.Factory.NewException(ELStorage.SQLConvertToDateTimeError + ":\n\n" + e.Message, e);
                        else
                            throw;
                    }
                    break;
                case ENDataType.Double:
                    try
                    {
                        // Invariant culture keeps the decimal point as a dot whatever the
                        // machine's culture.
                        Result = Convert.ToDouble(pValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (InvalidCastException e)
                    {
                        throw EGStorage.Factory.NewException(ELStorage.SQLConvertToDoubleError + ":\n\n" +
                            e.Message, e);
                    }
                    break;
                case ENDataType.Int:
                    // A byte array is read most-significant byte first: bytes 1 and 2 give 1*256+2
                    // = 258.
                    if (pValue is Byte[])
                    {
                        int iValue = 0;
                        foreach (Byte Value in (pValue as Byte[]))
                        {
                            iValue = iValue * 256;
                            iValue += Value;
                        }
                        return iValue.ToString();
                    }
                    try
                    {
                        Result = Convert.ToInt64(pValue).ToString();
                    }
                    catch (Exception e)
                    {
                        if (e is ArgumentException || e is OverflowException || e is FormatException)
                            throw EGStorage.Factory.NewException(ELStorage.SQLConvertToIntegerError + ":\n\n" +
                                e.Message, e);
                        else
                            throw;
                    }
                    break;
                case ENDataType.VarChar:
                    try
                    {
                        // MakeValueCompatible is applied before quoting, so the value is adjusted
                        // by the storage manager before it is placed in the literal.
                        Result = "'" +
                            EGStorage.Manager.MakeValueCompatible(Convert.ToString(pValue)) +
                            "'";
                    }
                    catch (ArgumentException e)
                    {
                        throw EGStorage.Factory.NewException(ELStorage.SQLConvertToStringError + ":\n\n" +
                            e.Message, e);
                    }
                    break;
                default:
                    throw EGStorage.Factory.NewException(String.Format(ELStorage.SQLConvertToUnsupportedTypeError, pType.ToString()));
            }
            return Result;
        }

        #region Filling From Database

        /// <summary>
        /// Any row at all blocks the delete; the reason column of the first row becomes the
        /// exception message.
        /// </summary>
        public sealed override void CheckReferences(int pRecordIdx)
        {
            string SQL = GetCheckReferencesSQL(pRecordIdx);
            if ((SQL != "") && (SQL != null))
            {
                IEResultList Results = EGStorage.Manager.GetDataSet(SQL);
                if (Results.Count > 0)
                    throw new EXIntegrityException(Results[0].GetStringByName("reason", ""));
            }
        }

        /// <summary>
        /// Each row is read as count, message, property. The first row with a count above zero
        /// raises a validation exception naming the property, so the form can highlight it.
        /// </summary>
        public sealed override void CheckUniqueness(int pRecordIdx)
        {
            string SQL = GetCheckUniquenessSQL(pRecordIdx);
            if ((SQL != "") && (SQL != null))
            {
                IEResultList Results = EGStorage.Manager.GetDataSet(SQL);
                foreach (IEResult Result in Results)
                {
                    if (!Result.IsNull(0) && int.Parse(Result[0].ToString()) > 0)
                    {
                        string pMsg = "";
                        string pProp = "";
                        if (!Result.IsNull(1))
                            pMsg = (string)Result[1];
                        if (!Result.IsNull(2))
                            pProp = (string)Result[2];

                        throw EGGlobal.Factory.NewValidationException(pMsg, pProp, this);
                    }
                }
            }
        }

        public sealed override int Filter(IEFilter pFilter)
        {
            return this.GetDataSet(BuildFilterSQL(pFilter));
        }

        #endregion

        #region Select SQL 

        /// <summary>
        /// A join with neither Left nor Right type produces a plain join. The on condition pairs
        /// JoinFromColumns[i] with JoinToColumns[i], both looked up in this table's Columns, so the
        /// joined columns have to be defined there too.
        /// </summary>
        protected string GetJoinsSQL()
        {
            string Result = "";
            foreach (IEJoin Join in this.Joins)
            {
                if (Join.Type == ENJoinType.Left)
                    Result += " left";
                if (Join.Type == ENJoinType.Right)
                    Result += " right";
                Result +=
                    " join " +
                    Join.TableName;
                if (Join.CorrelationName != "")
                    Result =
                        Result +
                        " " +
                        Join.CorrelationName;
                if (Join.JoinFromColumns.Length > 0)
                {
                    Result += " on (";
                    for (int i = 0; i < Join.JoinFromColumns.Length; i++)
                    {
                        if (i > 0)
                            Result += " and ";
                        Result +=
                            this.GetSourceForColumn(Join.JoinFromColumns[i]) +
                            " = " +
                            this.GetSourceForColumn(Join.JoinToColumns[i]);
                    }
                    Result += ")";
                }
            }
            return Result;
        }

        /// <summary>
        /// Selects every column, joined ones included, and adds as Name whenever the source name
        /// differs, so result rows come back under the column Names that GetDataSet uses.
        /// </summary>
        protected string GetSelectSQL()
        {
            string Columns = "";
            foreach (IEDataColumn DataColumn in this.Columns)
            {
                if (Columns != "")
                    Columns += ",";
                if (DataColumn.CorrelationName != "")
                    Columns += DataColumn.CorrelationName + ".";
                Columns += DataColumn.SourceName;
                if (DataColumn.SourceName != DataColumn.Name)
                    Columns += " as " + DataColumn.Name;
            }

            string Result =
                "select " +
                Columns +
                " from " +
                this.TableName;
            if (this.CorrelationName != "")
                Result += " " + this.CorrelationName;

            Result += GetJoinsSQL();

            return Result;
        }

        /// <summary>
        /// Key columns are written without correlation prefixes because the from clause here gives
        /// the table no alias. With no key columns there is no where clause, and GetVersion reads
        /// the first row.
        /// </summary>
        protected string GetVersionSQL(int pRecordIdx)
        {
            string Result =
                "select RecordVersion " +
                " from " +
                this.TableName;
            if (KeyColumnCount > 0)
                Result += " where " + BuildColumnFilterSQL(false, GetKeyFilterColumns(), GetKeyFilterValues(pRecordIdx));
            return Result;
        }

        #endregion
    }
}
