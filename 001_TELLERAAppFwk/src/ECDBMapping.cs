/*
 * Builds and runs SELECT statements for one table under a correlation name, together with any
 * chain of joined mappings. The column list comes from Mappings, which is built once from this
 * mapping's columns and, recursively, from each join's mapping; the FROM clause adds JoinSQL,
 * which recurses the same way. The WHERE clause can come from a raw string, from parallel arrays
 * of column names and values, or from an IEFilter; each is turned into text and passed to the
 * string overload of GetDataWithFilter. Values in returned rows are read through GetValue, which
 * turns a correlation name and column into a result column name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.AppFwk
{
    public sealed class ECDBMapping: ECBase, IEDBMapping
    {
        private readonly IEDBTable FTable;
        private readonly string FCorrelationName;
        private readonly List<IEDBColumn> FColumns = new List<IEDBColumn>();
        private readonly IEDBJoin[] FJoins;
        /// <summary>
        /// Stays null until Mappings is first read, then caches the full column list, including
        /// joined tables, for every later query.
        /// </summary>
        private List<IEDBColumnMapping> FMappings;
        
        public ECDBMapping(IEDBTable pTable, String pCorrelationName, IEnumerable<IEDBColumn> pColumns, IEDBJoin[] pJoins = null)
        {
            // Every generated column reference is prefixed with the correlation name, so an empty
            // one would produce references such as ".Id"; it is rejected up front.
            if (pCorrelationName == "")
            {
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.TableHasBlankCorrelationName, pTable.Name));
            }
            FTable = pTable;
            FCorrelationName = pCorrelationName;
            FColumns.AddRange(pColumns);
            // A null join list becomes an empty array so that AddColumnMappings and JoinSQL can
            // loop without null checks.
            FJoins = (pJoins == null) ? new IEDBJoin[] { } : pJoins;
        }
        /// <summary>
        /// Turns null into an empty string and doubles single quotes, so a value can sit inside a
        /// quoted SQL literal.
        /// </summary>
        private static String EscapeValue(String pValue)
        {
            return (pValue == null) ? "" : pValue.Replace("'", "''");
        }
        /// <summary>
        /// Builds an AND-joined equality filter from parallel arrays, with values rendered by the
        /// connection's ToSQL. For example, names {"Id","x.Code"} and values {5,"A"} under
        /// correlation t give "t.Id = &lt;5&gt; AND x.Code = &lt;'A'&gt;". Names that already
        /// contain a dot keep their own prefix, mismatched array lengths throw, and empty arrays
        /// give "", which adds no WHERE clause.
        /// </summary>
        private String BuildColumnFilterSQL(IEDBConnection pDB, String[] pColNames, object[] pValues)
        {
            if (pColNames.Length != pValues.Length)
            {
                throw EGFwk.InternalFactory.NewDBException(ELFwk.FilterColumnDataMismatchError);
            }
            String lResult = "";
            for (int i = 0; i < pColNames.Length; i++)
            {
                if (i > 0)
                {
                    lResult += " AND ";
                }
                if (!pColNames[i].Contains('.'))
                {
                    lResult += FCorrelationName + ".";
                }
                lResult += pColNames[i];
                lResult += " = " + pDB.ToSQL(pValues[i]);
            }
            return lResult;
        }
        /// <summary>
        /// Returns "" for an item with no Items, so BuildFilterSQL skips it.
        /// </summary>
        private String BuildFilterItemSQL(IEFilterItem pItem)
        {
            String lResult = "";
            if (pItem.Items.Count > 0)
            {
                // First check for an 'in' list of values;
                if (pItem.Type == ENFilter.Exact && pItem.Match == ENMatch.Any)
                {
                    // Build an in list of values;
                    foreach (String lMatchValue in pItem.MatchTo)
                    {
                        if (lResult != "")
                        {
                            lResult += ",";
                        }

                        lResult += "'" + EscapeValue(lMatchValue) + "'";
                    }
                    lResult = pItem.Column + " in (" + lResult + ")";
                    if (!pItem.Column.Contains('.'))
                    {
                        // The correlation prefix is added to the finished IN expression, so it
                        // lands in front of the column name.
                        lResult = FCorrelationName + "." + lResult;
                    }
                }
                else
                {
                    // Otherwise each value becomes its own comparison: All joins them with "and",
                    // Any with "or", and the group is wrapped in parentheses. Non-exact types use
                    // LIKE with the value passed through unchanged, so any wildcards come from the
                    // caller.
                    foreach (String lMatchValue in pItem.MatchTo)
                    {
                        if (lResult != "")
                        {
                            switch (pItem.Match)
                            {
                                case ENMatch.All: lResult += " and "; break;
                                case ENMatch.Any: lResult += " or "; break;
                            }
                        }
                        switch (pItem.Type)
                        {
                            case ENFilter.Exact:
                                {
                                    if (!pItem.Column.Contains('.'))
                                    {
                                        lResult += FCorrelationName + ".";
                                    }
                                    lResult += pItem.Column + " = '" + EscapeValue(lMatchValue) + "'";
                                    break;
                                }
                            default:
                                {
                                    if (!pItem.Column.Contains('.'))
                                    {
                                        lResult += FCorrelationName + ".";
                                    }
                                    lResult += pItem.Column + " like '" + EscapeValue(lMatchValue) + "'";
                                    break;
                                }
                        }

                    }
                    lResult = "(" + lResult + ")";
                }
            }
            return lResult;
        }
        /// <summary>
        /// Wraps each non-empty item's SQL in parentheses and joins them with "and". With
        /// ActiveOnly set and an ActiveColumn given, the result becomes "(&lt;items&gt;) and
        /// t.Active='Y'". When nothing applies it returns "", so no WHERE clause is added.
        /// </summary>
        private String BuildFilterSQL(IEFilter pFilter)
        {
            String lResult = "";
            foreach (IEFilterItem lItem in pFilter.FilterItems)
            {
                String lSql = BuildFilterItemSQL(lItem);

                if (lSql != "")
                {
                    lSql = "(" + lSql + ")";

                    if (lResult != "")
                    {
                        lResult += " and ";
                    }

                    lResult += lSql;
                }
            }

            if (pFilter.ActiveOnly && pFilter.ActiveColumn != "")
            {
                if (lResult != "")
                {
                    lResult = "(" + lResult + ") and ";
                }
                if (!pFilter.ActiveColumn.Contains('.'))
                {
                    lResult += FCorrelationName + ".";
                }
                lResult += pFilter.ActiveColumn + "='Y'";
            }
            return lResult;
        }
        /// <summary>
        /// Produces "SELECT t.A,t.B,j.C AS &lt;result name&gt; FROM &lt;table&gt; t &lt;joins&gt;".
        /// Mappings whose result name was altered get an alias so that columns from different
        /// tables cannot clash in the result.
        /// </summary>
        private String GetSelectSQL()
        {
            String lResult = "";
            foreach (IEDBColumnMapping lMapping in Mappings)
            {
                if (lResult != "")
                {
                    lResult += ",";
                }
                lResult += lMapping.CorrelationName + "." + lMapping.Column.Name;
                if (lMapping.IsNameAltered)
                {
                    lResult += " AS " + lMapping.ResultName;
                }
            }
            lResult = "SELECT " + lResult + 
                      " FROM " + FTable.Name + " " + FCorrelationName + " " +
                      JoinSQL;

            return lResult;
        }

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Table", FTable);
            AddDebugData(pNode, "CorrelationName", FCorrelationName);
            AddDebugData(pNode, "Columns", FColumns);
            AddDebugData(pNode, "Joins", FJoins);
            AddDebugData(pNode, "Mappings", FMappings);
        }
        /// <summary>
        /// Appends this mapping's columns, each tied to this correlation name, and renames them
        /// only when pAlterName is set. It then recurses into each joined mapping, always with
        /// renaming on, so the list covers the whole join chain. Mappings calls it with false, so
        /// the root table keeps its plain column names.
        /// </summary>
        public void AddColumnMappings(List<IEDBColumnMapping> pMappings, bool pAlterName)
        {
            IEnumerable<IEDBColumnMapping> lNewColumns = FColumns.Select(pColumn => EGFwk.InternalFactory.NewDBColumnMapping(pColumn, FCorrelationName)) 
                                                                 .ToList();

            if (pAlterName)
            { 
                foreach (IEDBColumnMapping pColumn in lNewColumns)
                {
                    pColumn.MakeUnique();
                }
            }
            pMappings.AddRange(lNewColumns);

            // Add mappings for any joined tables as well;
            foreach (IEDBJoin lJoin in FJoins)
            {
                lJoin.DataSet.AddColumnMappings(pMappings, true);
            }
        }
        
        /// <summary>
        /// The active-only case filters on a column literally named Active, compared with the
        /// connection's SQL form of true.
        /// </summary>
        public List<IEDBResult> GetAll(IEDBConnection pDB, bool pActiveOnly)
        {
            return GetDataWithFilter(pDB, pActiveOnly ? FCorrelationName + ".Active=" + pDB.ToSQL(true) : "");
        }
        /// <summary>
        /// The number of key values must equal the table's key column count. It returns null when
        /// no row matches and throws when more than one row matches, naming the key values in the
        /// message.
        /// </summary>
        public IEDBResult GetByKey(IEDBConnection pDB, object[] pKeyValues)
        {
            if (pKeyValues.Length != FTable.KeyColumnCount)
            {
                throw EGFwk.InternalFactory.NewDBException(ELFwk.FilterColumnDataMismatchError);
            }
           
            List<IEDBResult> lData = GetDataWithFilter(pDB, FTable.KeyColumnNames, pKeyValues);

            if (lData.Count > 1)
            {
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.ExpectedUniqueKey, FTable.Name, String.Join(",", pKeyValues.Select(pValue => pValue.ToString()))));
            }
            if (lData.Count == 1)
            {
                return lData[0];
            }

            return null;
        }
        /// <summary>
        /// A null or empty filter runs the SELECT with no WHERE clause.
        /// </summary>
        public List<IEDBResult> GetDataWithFilter(IEDBConnection pDB, String pFilter)
        {
            return pDB.GetDataSet(GetSelectSQL() +
                                 (String.IsNullOrEmpty(pFilter) ? "" : " WHERE " + pFilter));
        }
        public List<IEDBResult> GetDataWithFilter(IEDBConnection pDB, String[] pColNames, params object[] pValues)
        {
            String lFilter = BuildColumnFilterSQL(pDB, pColNames, pValues);
            return GetDataWithFilter(pDB, lFilter);
        }
        public List<IEDBResult> GetDataWithFilter(IEDBConnection pDB, IEFilter pFilter)
        {
            return GetDataWithFilter(pDB, BuildFilterSQL(pFilter));
        }
        /// <summary>
        /// Builds a blank row with one null-valued entry for each column of this table only, in
        /// table column order; joined tables' columns are not included.
        /// </summary>
        public IEDBResult GetEmptyResult()
        {
            IEDBResultInternal lNewEntry = EGFwk.InternalFactory.NewDBResult();
            foreach (IEDBColumn lColumn in FTable.Columns)
            {
                lNewEntry.AddData(EGFwk.InternalFactory.NewDBData(lColumn.Name, typeof(object), null));
            }
            return lNewEntry;
        }
        /// <summary>
        /// Columns of this mapping keep their plain name, and other correlation names are prefixed
        /// with a double underscore. With correlation t: ("", "Name") and ("t", "Name") give
        /// "Name", while ("c", "Name") gives "c__Name".
        /// </summary>
        public string GetResultColumnName(String pCorrelationName, String pColumnName)
        {
            if ((pCorrelationName == "" ? FCorrelationName : pCorrelationName) == FCorrelationName)
            {
                return pColumnName;
            }
            return pCorrelationName + "__" + pColumnName;
        }
        /// <summary>
        /// Unlike GetByKey, this returns null both when no row matches and when several rows match.
        /// </summary>
        public IEDBResult GetSingleRecordWithFilter(IEDBConnection pDB, String[] pColNames, object[] pValues)
        {
            List<IEDBResult> lData = GetDataWithFilter(pDB, pColNames, pValues);
            if (lData.Count == 1)
            {
                return lData[0];
            }
            return null;
        }

        public ETDataType GetValue<ETDataType>(IEDBResult pRecord, String pColumnName, String pCorrelationName, ETDataType pDefault)
        {
            return (pRecord as IEDBResultInternal).GetValue<ETDataType>(GetResultColumnName(pCorrelationName, pColumnName), pDefault);
        }
        public ETDataType GetValue<ETDataType>(IEDBResult pRecord, String pColumnName, ETDataType pDefault)
        {
            return GetValue(pRecord, pColumnName, "", pDefault);
        }
        /// <summary>
        /// The column name is used as given, with no translation through GetResultColumnName, so
        /// columns from joined tables need their result name.
        /// </summary>
        public void SetValue(IEDBResult pRecord, String pColumnName, object pValue)
        {
            (pRecord as IEDBResultInternal).SetValue(pColumnName, pValue);
        }
        private IEnumerable<IEDBColumnMapping> Mappings
        {
            get
            {
                if (FMappings == null)
                {
                    FMappings = new List<IEDBColumnMapping>();

                    AddColumnMappings(FMappings, false);
                }
                return FMappings;
            }
        }
        public String CorrelationName
        {
            get { return FCorrelationName; }
        }
        /// <summary>
        /// Builds the join clauses, recursing into each joined mapping's own joins. A left join to
        /// table Customer as c from {CustId} to {Id} gives " LEFT JOIN Customer c ON (t.CustId =
        /// c.Id)". A join that is neither Left nor Right gives a plain " JOIN". ToColumns is read
        /// at the same index as each FromColumns entry, and an empty FromColumns gives no ON
        /// clause.
        /// </summary>
        public String JoinSQL
        {
            get
            {
                String lResult = "";
                foreach (IEDBJoin lJoin in FJoins)
                {
                    if (lJoin.Type == ENDBJoinType.Left)
                    {
                        lResult += " LEFT";
                    }
                    if (lJoin.Type == ENDBJoinType.Right)
                    {
                        lResult += " RIGHT";
                    }
                    lResult += " JOIN " + lJoin.DataSet.Table.Name + " " + lJoin.DataSet.CorrelationName;
                    if (lJoin.FromColumns.Length > 0)
                    {
                        lResult += " ON (";
                        for (int i = 0; i < lJoin.FromColumns.Length; i++)
                        {
                            if (i > 0)
                            {
                                lResult += " AND ";
                            }
                            lResult += FCorrelationName + "." + lJoin.FromColumns[i] + " = " + lJoin.DataSet.CorrelationName + "." + lJoin.ToColumns[i];
                        }
                        lResult += ")";
                    }
                    lResult += lJoin.DataSet.JoinSQL;
                }
                return lResult;
            }
        }
        public IEDBTable Table
        {
            get { return FTable; }
        }
    }
}
