/*
 * Holds one row of a data table as a list of values whose positions match the table's columns,
 * plus row state flags. Values are found by column name through the string indexer, which compares
 * names case-insensitively. The typed getters read through that indexer, swap null or DBNull for a
 * default the caller gives, and then convert the value either by parsing its text or by casting.
 * Key handling walks the table's columns and acts on those marked as key.
 */
using System;
using System.Collections;

using Utilities;

namespace TELLERA.Base {
	internal class ECDataRecord : ECBase, IEDataRecord {
		private IEDataTable FDataTable;
		private bool FIsDeleted;
		private bool FIsDirty;
		private bool FIsNew;
		private System.Object FTag;
		private ArrayList FValues = new ArrayList();

		public ECDataRecord(IEDataTable pTable, int pColumnCount) {
			FDataTable = pTable;
			FValues = new ArrayList();
			// Every slot starts as null rather than DBNull, so IsNull reports false for a field
			// that was never set.
			for (int vI = 0; vI < pColumnCount; vI++) FValues.Add(null);
		}

		protected Object GetByName(String pName, Object pNullValue) {
			// Both null and DBNull become DBNull before ECLib.IfNull is called with pNullValue as
			// the fallback.
			return ECLib.IfNull(this[pName] ?? DBNull.Value, pNullValue);
		}

		public String GetStringByName(String pName, String pNullValue) { return (String)GetByName(pName, pNullValue); }

		/// <summary>
		/// Parses the value's text, so a stored number or numeric string both work; a value outside
		/// byte range, such as 300, throws.
		/// </summary>
		public byte GetByteByName(String pName, byte pNullValue) { return byte.Parse(GetByName(pName, pNullValue).ToString()); }

		/// <summary>
		/// Reads through the string getter, so the stored value must be a string or null (for
		/// example the "Y"/"N" the setter writes to VarChar columns); a boxed bool makes the cast
		/// throw.
		/// </summary>
		public bool GetBoolByName(String pName, bool pNullValue) { return ECLib.StrToBool(GetStringByName(pName, ECLib.BoolToStr(pNullValue))); }

		public int GetIntByName(String pName, int pNullValue) { return int.Parse(GetByName(pName, pNullValue).ToString()); }

		public ushort GetUInt16ByName(string pName, ushort pNullValue) { return ushort.Parse(GetByName(pName, pNullValue).ToString()); }

		public uint GetUInt32ByName(string pName, uint pNullValue) { return uint.Parse(GetByName(pName, pNullValue).ToString()); }

		public ulong GetUInt64ByName(string pName, ulong pNullValue) { return ulong.Parse(GetByName(pName, pNullValue).ToString()); }

		public long GetLongIntByName(String pName, long pNullValue) { return long.Parse(GetByName(pName, pNullValue).ToString()); }

		public short GetShortByName(String pName, short pNullValue) { return short.Parse(GetByName(pName, pNullValue).ToString()); }

		/// <summary>
		/// Casts rather than parses, so the stored object must already be a boxed double; a boxed
		/// int or float throws InvalidCastException.
		/// </summary>
		public double GetDoubleByName(String pName, double pNullValue) { return (double)GetByName(pName, pNullValue); }

		public DateTime GetDateTimeByName(String pName, DateTime pNullValue) { return (DateTime)GetByName(pName, pNullValue); }

		/// <summary>
		/// Gives -1 unless the table keys by ID; if there are several key columns the last one
		/// wins, and a null key also gives -1.
		/// </summary>
		public int GetID() {
			int vResult = -1;
			if (DataTable.KeyIsID) {
				foreach (IEDataColumn xColumn in DataTable.Columns) {
					if (xColumn.IsKey) vResult = GetIntByName(xColumn.Name, -1);
				}
			}
			return vResult;
		}

		public object GetValue(string pName) {
			return this[pName];
		}

		public bool IsNull(int pIdx) {
			return Values[pIdx] == DBNull.Value;
		}

		public void SetID(int pID) {
			foreach (IEDataColumn xColumn in DataTable.Columns) {
				if (xColumn.IsKey) SetValue(xColumn.Name, pID);
			}
		}

		public void SetIsDeleted(bool pValue) {
			IsDeleted = pValue;
		}

		public void SetIsDirty(bool pValue) {
			IsDirty = pValue;
		}

		public void SetIsNew(bool pValue) {
			IsNew = pValue;
		}

		public void SetValue(string pName, object pValue) {
			this[pName] = pValue;
		}

		protected ArrayList Values { get { return FValues; } }

		public IEDataTable DataTable { get { return FDataTable; } }
		public object this[int pIdx] { get { return Values[pIdx]; } }
		public object this[string pName] {
			get {
				object vResult = null;
				bool vFound = false;

				for (int vI = 0; vI < DataTable.Columns.Count; vI++) {
					if (DataTable.Columns[vI].Name.ToUpper() == pName.ToUpper()) {
						vResult = Values[vI];
						vFound = true;
						break;
					}
				}
				// Only an unknown column throws; a never-set field returns null and DBNull is
				// returned as is.
				if (vFound == false) {
					throw EGStorage.Factory.NewException(String.Format(ELStorage.FindColumnError, pName));
				}
				return vResult;
			}
			set {
				bool vFound = false;
				// This loop has no break, unlike the getter's, so every column whose name matches
				// receives the value.
				for (int vI = 0; vI < DataTable.Columns.Count; vI++) {
					if (DataTable.Columns[vI].Name.ToUpper() == pName.ToUpper()) {
						// A bool written to a VarChar column is stored as text, with true becoming
						// "Y" and false "N"; any other combination is stored as given.
						if ((value is bool) && (DataTable.Columns[vI].Type == ENDataType.VarChar)) {
							if ((bool)value == true) Values[vI] = "Y";
							else Values[vI] = "N";
						} else {
							Values[vI] = value;
						}
						vFound = true;
					}
				}

				if (vFound == false) {
					throw EGStorage.Factory.NewException(String.Format(ELStorage.FindColumnError, pName));
				}
			}
		}
		public bool IsDeleted { get { return FIsDeleted; } set { FIsDeleted = value; } }
		public bool IsDirty { get { return FIsDirty; } set { FIsDirty = value; } }
		public bool IsNew { get { return FIsNew; } set { FIsNew = value; } }
		public object Tag { get { return FTag; } set { FTag = value; } }
	}
}
