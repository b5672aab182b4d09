/*
 * Holds one named, typed column value from a result row. The name and type are fixed when it is
 * built, but Data can be replaced later.
 */
using System;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// One column value of a result row.
    /// </summary>
    internal class ESDBData : IEDBData
    {
        private readonly string FColumnName;
        private readonly Type FDataType;

        public ESDBData(string pColumnName, Type pDataType, object pData)
        {
            FColumnName = pColumnName;
            FDataType = pDataType;
            Data = pData;
        }

        public string ColumnName { get { return FColumnName; } }

        public Type DataType { get { return FDataType; } }

        public object Data { get; set; }

        /// <summary>
        /// Both a null reference and DBNull.Value count as missing, so callers need no separate
        /// check for the provider's null marker.
        /// </summary>
        public bool IsNull { get { return (Data == null) || (Data == DBNull.Value); } }
    }
}
