/*
 * Query side of an IEDBTable under a correlation name, with join SQL. Reads always take an
 * IEDBConnection and return IEDBResult records. A read can fetch all rows, one row by key values,
 * or rows matching a SQL filter string, column and value arrays, or an IEFilter. Typed GetValue
 * falls back to a supplied default, and SetValue writes a column of a record.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IEDBMapping
    {

        void AddColumnMappings(List<IEDBColumnMapping> pMappings, bool pAlterName);

        List<IEDBResult> GetAll(IEDBConnection pDB, bool pActiveOnly);

        IEDBResult GetByKey(IEDBConnection pDB, object[] pKeyValues);

        List<IEDBResult> GetDataWithFilter(IEDBConnection pDB, string pFilter);

        /// <summary>
        /// pValues is a params array, so the values can follow the column-name array directly in
        /// the call.
        /// </summary>
        List<IEDBResult> GetDataWithFilter(IEDBConnection pDB, string[] pColNames, params object[] pValues);

        List<IEDBResult> GetDataWithFilter(IEDBConnection pDB, IEFilter pFilter);

        IEDBResult GetEmptyResult();

        string GetResultColumnName(string pCorrelationName, string pColumnName);

        IEDBResult GetSingleRecordWithFilter(IEDBConnection pDB, string[] pColNames, object[] pValues);

        ETDataType GetValue<ETDataType>(IEDBResult pRecord, string pColumnName, string pCorrelationName, ETDataType pDefault);

        ETDataType GetValue<ETDataType>(IEDBResult pRecord, string pColumnName, ETDataType pDefault);

        void SetValue(IEDBResult pRecord, string pColumnName, object pValue);

        string CorrelationName { get; }

        string JoinSQL { get; }

        IEDBTable Table { get; }

   }

}
