// Part of the stand-in for SQL Server Compact 4.0: turns the SQL Server Compact SQL that the framework sends
// into SQLite's. INFORMATION_SCHEMA.TABLES/COLUMNS/INDEXES become sub-queries on SQLite's catalogue,
// "SP_RENAME 'a','b'" a table rename, "DROP INDEX t.i" a plain DROP INDEX, "+" next to a string literal "||",
// and nvarchar columns of CREATE/ALTER TABLE compare without regard to case (COLLATE NOCASE), as in
// SQL Server Compact. String literals are never changed.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
  internal static class SqlCeDialect
  {
    private const string TABLES =
      "(SELECT name COLLATE NOCASE AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master" +
      " WHERE type = 'table' AND substr(name, 1, 7) <> 'sqlite_')";

    private const string COLUMNS =
      "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION," +
      " CASE WHEN lower(p.type) = 'integer' THEN 'int' ELSE lower(trim(substr(p.type, 1, instr(p.type || '(', '(') - 1))) END AS DATA_TYPE," +
      " CASE WHEN instr(p.type, '(') > 0 THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH," +
      " CASE WHEN p.\"notnull\" OR p.pk > 0 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, p.dflt_value AS COLUMN_DEFAULT" +
      " FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table')";

    private const string INDEXES =
      "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, 'PK_' || m.name AS INDEX_NAME, p.name COLLATE NOCASE AS COLUMN_NAME," +
      " 1 AS PRIMARY_KEY, p.pk AS ORDINAL_POSITION" +
      " FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND p.pk > 0" +
      " UNION ALL SELECT m.name, il.name, ii.name, 0, ii.seqno + 1" +
      " FROM sqlite_master m JOIN pragma_index_list(m.name) il JOIN pragma_index_info(il.name) ii" +
      " WHERE m.type = 'table' AND il.origin = 'c')";

    private static readonly Regex FRename = new Regex(@"^\s*sp_rename\s+'((?:[^']|'')*)'\s*,\s*'((?:[^']|'')*)'\s*;?\s*$", RegexOptions.IgnoreCase);
    private static readonly Regex FDropIndex = new Regex(@"^\s*DROP\s+INDEX\s+\w+\.(\w+)\s*;?\s*$", RegexOptions.IgnoreCase);
    private static readonly Regex FTableDDL = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
    private static readonly Regex FTextType = new Regex(@"\bnvarchar\s*\(\s*\d+\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex FCatalogue = new Regex(@"\bINFORMATION_SCHEMA\.(TABLES|COLUMNS|INDEXES)\b", RegexOptions.IgnoreCase);
    private static readonly Regex FParts = new Regex(@"'(?:[^']|'')*'?|[^']+");
    private static readonly Dictionary<string, string> FViews = new Dictionary<string, string>
    {
      { "TABLES", TABLES }, { "COLUMNS", COLUMNS }, { "INDEXES", INDEXES }
    };

    private static string QuoteName(string pLiteralText)
    {
      return "\"" + pLiteralText.Replace("''", "'").Replace("\"", "\"\"") + "\"";
    }

    public static string Translate(string pSQL)
    {
      Match vMatch;
      MatchCollection vParts;
      StringBuilder vResult;
      bool vTableDDL;
      string vPart;

      if (string.IsNullOrEmpty(pSQL)) return pSQL;
      vMatch = FRename.Match(pSQL);
      if (vMatch.Success) return "ALTER TABLE " + QuoteName(vMatch.Groups[1].Value) + " RENAME TO " + QuoteName(vMatch.Groups[2].Value);
      vMatch = FDropIndex.Match(pSQL);
      if (vMatch.Success) return "DROP INDEX " + vMatch.Groups[1].Value;

      vTableDDL = FTableDDL.IsMatch(pSQL);
      vParts = FParts.Matches(pSQL);
      vResult = new StringBuilder();
      for (int i = 0; i < vParts.Count; i++)
      {
        vPart = vParts[i].Value;
        if (!vPart.StartsWith("'"))
        {
          if (vTableDDL) vPart = FTextType.Replace(vPart, "$0 COLLATE NOCASE");
          vPart = FCatalogue.Replace(vPart, pView => FViews[pView.Groups[1].Value.ToUpperInvariant()]);
          // Code and literals alternate, so a "+" at either end of a code part touches a string literal.
          if (i > 0) vPart = Regex.Replace(vPart, @"^(\s*)\+", "$1||");
          if (i < vParts.Count - 1) vPart = Regex.Replace(vPart, @"\+(\s*)$", "||$1");
        }
        vResult.Append(vPart);
      }
      return vResult.ToString();
    }
  }
}
