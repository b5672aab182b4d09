/*
 * Holds one result row as a list of IEData column entries and reads values from it by index or by
 * column name. Named lookups go through the string indexer, which scans every entry
 * case-insensitively, and GetByName hands the value to ECLib.IfNull with the caller's default.
 * Each typed getter converts that value. If the conversion fails, it replaces the error with a
 * storage exception naming the value's type and text.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
    internal class ECResult : ECBase, IEResult
    {
        private List<IEData> FData = new List<IEData>();

        #region IEResult Members

        public void AddData(IEData pData)
        {
            FData.Add(pData);
        }   

        protected object GetByName(string pName, object pNullValue)
        {
            return ECLib.IfNull(this[pName], pNullValue);
        }

        #endregion

        #region IEResult Members

        public bool GetBoolByName(string pName, bool pNullValue)
        {
            object lResult = null;
            try
            {
                lResult = GetByName(pName, pNullValue);
                // Unboxing needs the exact type, so only a boxed bool passes and any other type
                // ends in DBBooleanValueError.
                return (bool)lResult;
            }
            catch
            {
                // A failure before lResult is set, such as an unknown column from the indexer, is
                // rethrown unchanged; only conversion failures are rewrapped.
                if (lResult == null)
                    throw;
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBBooleanValueError, lResult.GetType().Name, lResult.ToString()));
            }
        }

        public string GetStringByName(string pName, string pNullValue)
        {
            object lResult = null;
            try
            {
                lResult = GetByName(pName, pNullValue);
                return (string)lResult;
            }
            catch
            {
                if (lResult == null)
                    throw;
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBStringValueError, lResult.GetType().Name, lResult.ToString()));
            }
        }

        public int GetIntByName(string pName, int pNullValue)
        {
            object lResult = null;
            try
            {
                lResult = GetByName(pName, pNullValue);
                // This parses the text form rather than casting, so a boxed long 42 or the string
                // "42" both give 42. A value of "3.5" fails and is rewrapped as
                // DBIntegerValueError.
                return int.Parse(lResult.ToString());
            }
            catch
            {
                if (lResult == null)
                    throw;
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBIntegerValueError, lResult.GetType().Name, lResult.ToString()));
            }
        }

        public double GetDoubleByName(string pName, double pNullValue)
        {
            object lResult = null;
            try
            {
                lResult = GetByName(pName, pNullValue);
                // Unboxing to double rejects a boxed int, so a column holding int 5 raises
                // DBDoubleValueError rather than returning 5.0.
                return (double)lResult;
            }
            catch
            {
                if (lResult == null)
                    throw;
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBDoubleValueError, lResult.GetType().Name, lResult.ToString()));
            }
        }

        public DateTime GetDateTimeByName(string pName, DateTime pNullValue)
        {
            object lResult = null;
            try
            {
                lResult = GetByName(pName, pNullValue);
                return (DateTime)lResult;
            }
            catch
            {
                if (lResult == null)
                    throw;
                throw EGStorage.Factory.NewException(String.Format(ELStorage.DBDateTimeValueError, lResult.GetType().Name, lResult.ToString()));
            }
        }

        public bool IsNull(int pIdx)
        {
            // Compares the raw value with DBNull.Value, without applying any default.
            return (this[pIdx] == DBNull.Value);
        }
		#endregion
		
		#region IEResult Members

		public List<IEData> Data
		{
			get { return FData; }
		}

		#endregion

        #region IEResult Members

        public object this[int pIdx]
        {
            // pIdx follows the order in which AddData appended the entries.
            get { return FData[pIdx].Data; }
        }

        public object this[string pName]
        {
            get
            {
                object lResult = null;
                foreach (IEData lData in FData)
                {
                    // Every entry is checked, so with duplicate column names the last match wins.
                    if (lData.ColumnName.ToUpper() == pName.ToUpper())
                    {
                        lResult = lData.Data;
                    }
                }
                // A column whose stored value is null is reported with the same FindColumnError as
                // a missing column.
                if (lResult == null)
                    throw EGStorage.Factory.NewException(String.Format(ELStorage.FindColumnError, pName));
                return lResult;
            }
        }

        #endregion
    }
}
