/*
 * Holds one row as an ordered list of column-name and value entries that can be read by position
 * or by name. Reads go through ConvertValue into the type of the default supplied. Writes store
 * booleans as "Y"/"N" and enums as their underlying integer, which matches the conversions on
 * reading. IsDeleted, IsDirty and IsNew are plain flags that callers set and read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TELLERA.AppFwk
{
    internal class ECDBResult: ECBase, IEDBResultInternal
    {
        private readonly List<IEDBData> FData = new List<IEDBData>();

        /// <summary>
        /// The raw value is first passed through EGFwk.IfNull with the default. A string read as
        /// bool is true only when it equals "Y", so "N" or "y" both give false. An int read as an
        /// enum is converted to the enum's underlying type and then cast. Any other failure is
        /// rethrown as a DB exception that names the value and the target type.
        /// </summary>
        private ETDataType ConvertValue<ETDataType>(object pValue, ETDataType pDefault)
        {
            object lValue = EGFwk.IfNull(pValue, pDefault);
            try
            {
                if (pDefault is bool && lValue is String)
                {
                    return (ETDataType)Convert.ChangeType(((String)lValue == "Y"), typeof(ETDataType));
                }
                else if (pDefault is Enum && lValue is int)
                {
                    return (ETDataType)Convert.ChangeType(lValue, Enum.GetUnderlyingType(typeof(ETDataType)));
                }
                return (ETDataType)Convert.ChangeType(lValue, typeof(ETDataType));
            }
            catch (Exception)
            {
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.DBValueConversionError, lValue, typeof(ETDataType).Name));
            }
        }
        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Data", FData);
        }
        public void AddData(IEDBData pData)
        {
            FData.Add(pData);
        }
        public ETDataType GetValue<ETDataType>(int pColumnIndex, ETDataType pDefault)
        {
            return ConvertValue<ETDataType>(this[pColumnIndex], pDefault);
        }
        public ETDataType GetValue<ETDataType>(string pColumnName, ETDataType pDefault)
        {
            return ConvertValue<ETDataType>(this[pColumnName], pDefault);
        }
        /// <summary>
        /// Tests only for DBNull.Value, so a plain null entry, such as one from GetEmptyResult,
        /// does not count as null here.
        /// </summary>
        public bool IsNull(int pColumnIndex)
        {
            return (this[pColumnIndex] == DBNull.Value);
        }
        public bool IsNull(string pColumnName)
        {
            return (this[pColumnName] == DBNull.Value);
        }
        public void SetValue(String pName, object pValue)
        {
            this[pName] = pValue;
        }
        /// <summary>
        /// ToColumnList and ToSQL both follow FData order, so the n-th name matches the n-th value.
        /// </summary>
        public String ToColumnList()
        {
            return String.Join(",", FData.Select(pItem => pItem.ColumnName));
        }
        public String ToSQL(IEDBConnection pDB)
        {
            return String.Join(",", FData.Select(pItem => pDB.ToSQL(pItem.Data)));
        }
        /// <summary>
        /// Indices outside 0 to Count-1 throw a DB exception instead of an
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected object this[int pColumnIndex]
        {
            get
            {
                if (pColumnIndex < 0 || pColumnIndex >= FData.Count)
                {
                    throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.InvalidColumnIndexInTable, pColumnIndex));
                }
                return FData[pColumnIndex].Data;
            }
        }
        public List<IEDBData> Data
        {
            get { return FData; }
        }
        public bool IsDeleted
        {
            get ;set;
        }
        public bool IsDirty
        {
            get;set;
        }
        public bool IsNew
        {
            get;set;
        }
        /// <summary>
        /// The lookup is linear and case-sensitive and uses the first entry with the name; an
        /// unknown name throws on both read and write.
        /// </summary>
        public object this[String pName]
        {
            get
            {
                foreach (IEDBData lEntry in FData)
                {
                    if (lEntry.ColumnName == pName)
                    {
                        return lEntry.Data;
                    }
                }
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.FindColumnError, pName));
            }
            set
            {
                foreach (IEDBData lEntry in FData)
                {
                    if (lEntry.ColumnName == pName)
                    {
                        if (value is bool)
                        {
                            lEntry.Data = ((bool)value ? "Y" : "N");
                        }
                        else if (value is Enum)
                        {
                            lEntry.Data = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
                        }
                        else
                        {
                            lEntry.Data = value;
                        }
                        return;
                    }
                }
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.FindColumnError, pName));
            }
        }
    }
}
