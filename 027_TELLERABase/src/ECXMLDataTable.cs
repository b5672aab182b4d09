/*
 * Keeps a data table's rows in an XML node tree. On construction, if the storage manager is an XML
 * manager, it finds the table's node, reads the column definitions and locates the data node. The
 * filtering methods clear the loaded records, walk the ROW children and load the matches into
 * records whose Tag holds their ROW node. Insert, Update and Delete write record values back to
 * that tree. Seven fixed record columns are stored as attributes on ROW; all other columns are
 * ITEM children with a Value attribute, matched to Columns by position from index 7. ValueToCode
 * supplies the string form used both for writing and for comparing.
 */
using System;
using System.Xml;

namespace TELLERA.Base {
	public class ECXMLDataTable : ECDataTable, IEXMLDataTable {
		/// <summary>
		/// The DATA element whose children are the table's rows; LoadFromXML sets it and every read
		/// or write goes through it.
		/// </summary>
		private XmlNode FDataNode;

		public ECXMLDataTable(string pName) {
			SetupTable(pName);
		}

		/// <summary>
		/// Only a record with a Tag has a ROW node to remove; a record that was never loaded or
		/// inserted leaves the XML untouched.
		/// </summary>
		protected override void Delete(int pRecordIdx) {
			if (Records[pRecordIdx].Tag != null) {
				XmlNode recordNode = ((XmlNode) Records[pRecordIdx].Tag);
				recordNode.ParentNode.RemoveChild(recordNode);
			}
		}

		/// <summary>
		/// Loading a data set by code is not supported here, so this call always throws.
		/// </summary>
		protected override int GetDataSet(string pCode) {
			throw EGStorage.Factory.NewException(ELStorage.XMLScriptSupportError);
		}

		/// <summary>
		/// A row matches when, for every pair, the named column's value and the given value have
		/// the same string form. Names that match no column are ignored, and empty arrays load
		/// every row. For example, {"RoleID"}, {5} loads rows whose RoleID item reads "5". Returns
		/// the number of records loaded.
		/// </summary>
		protected override int GetDataWithFilter(string[] pColNames, object[] pValues) {
			bool F;

			if (Joins.Length > 0) {
				throw EGStorage.Factory.NewException(ELStorage.XMLJoinSupportError);
			}
			if (pColNames.Length != pValues.Length) {
				throw EGStorage.Factory.NewException(ELStorage.FilterColumnDataMismatchError);
			}
			// Previously loaded records are dropped, so the result holds only this call's matches.
			this.Clear();
			foreach (XmlNode xNode in this.DataNode.ChildNodes) {
				if (xNode.Name.ToLower() == "row") {
					F = true;
					foreach (IEDataColumn Column in Columns) {
						for (int I = 0; I < pColNames.Length; I++) {
							// Comparing through ValueToCode lets an int 5 match the stored text
							// "5". The break only leaves the inner loop, but F stays false.
							if (((Column.Name == pColNames[I]) && (ValueToCode(Column.Type, GetValueFromRowNode(xNode, Column.Name)) != ValueToCode(Column.Type, pValues[I])))) {
								F = false;
								break;
							}
						}
					}
					if (F) {
						LoadRecordFromXML(xNode);
					}
				}
			}
			return RecordCount;
		}

		/// <summary>
		/// Returns the first row whose key columns all have the same string form as the record's
		/// values, or null if none does. With no key columns, the first row is returned. Insert
		/// uses this to detect duplicate keys.
		/// </summary>
		protected XmlNode GetNodeByKey(int pRecordIdx) {
			XmlNode Result = null;
			bool F;

			foreach (XmlNode xNode in DataNode.ChildNodes) {
				if (xNode.Name.ToLower() == "row") {
					F = true;
					if (KeyColumnCount > 0) {
						foreach (IEDataColumn Column in Columns) {
							if (Column.IsKey && (ValueToCode(Column.Type, GetValueFromRowNode(xNode, Column.Name)) != (ValueToCode(Column.Type, GetValue(pRecordIdx, Column.Name))))) {
								F = false;
								break;
							}
						}
					}
					if (F) {
						Result = xNode;
						break;
					}
				}
			}
			return Result;
		}

		/// <summary>
		/// Reads one column's typed value from a ROW node. Returns null when the attribute or item
		/// is absent.
		/// </summary>
		protected object GetValueFromRowNode(XmlNode pNode, string pColName) {
			object Result = null;

			if (pNode.Name.ToLower() != "row") {
				throw EGStorage.Factory.NewException(ELStorage.XMLExtractDataFromNonRowError);
			}
			// The seven fixed columns come from ROW attributes: the two dates are parsed as
			// DateTime, the version as int, and the rest are kept as strings.
			if ((pColName == ACTIVE_COLUMN) || (pColName == RECORD_STATUS_COLUMN) || (pColName == DATE_CREATED_COLUMN) || (pColName == CREATED_BY_COLUMN) || (pColName == DATE_MODIFIED_COLUMN) || (pColName == MODIFIED_BY_COLUMN) || (pColName == RECORD_VERSION_COLUMN)) {
				if (pNode.Attributes != null) {
					foreach (XmlAttribute xAttr in pNode.Attributes) {
						if ((xAttr.Name == ACTIVE_COLUMN) && (xAttr.Name == pColName)) {
							Result = xAttr.Value;
						}
						else if ((xAttr.Name == RECORD_STATUS_COLUMN) && (xAttr.Name == pColName)) {
							Result = xAttr.Value;
						}
						else if ((xAttr.Name == DATE_CREATED_COLUMN) && (xAttr.Name == pColName)) {
							Result = System.DateTime.Parse(xAttr.Value);
						}
						else if ((xAttr.Name == CREATED_BY_COLUMN) && (xAttr.Name == pColName)) {
							Result = xAttr.Value;
						}
						else if ((xAttr.Name == DATE_MODIFIED_COLUMN) && (xAttr.Name == pColName)) {
							Result = System.DateTime.Parse(xAttr.Value);
						}
						else if ((xAttr.Name == MODIFIED_BY_COLUMN) && (xAttr.Name == pColName)) {
							Result = xAttr.Value;
						}
						else if ((xAttr.Name == RECORD_VERSION_COLUMN) && (xAttr.Name == pColName)) {
							Result = int.Parse(xAttr.Value);
						}
					}
				}
			}
			else {
				// The first ITEM belongs to Columns[7], and each non-matching ITEM moves one
				// column on. For example, if pColName is Columns[9].Name, the third ITEM is read.
				int iCol = 7;
				foreach (XmlNode xNode in pNode.ChildNodes) {
					if (xNode.Name.ToLower() == "item") {
						if (Columns[iCol].Name == pColName) {
							if (xNode.Attributes != null) {
								foreach (XmlAttribute xAttr in xNode.Attributes) {
									if (xAttr.Name.ToLower() == "value") {
										// An empty Value becomes DBNull for typed columns, while a
										// VarChar column keeps the empty string.
										if ((xAttr.Value == "") && (Columns[iCol].Type != ENDataType.VarChar)) {
											Result = System.DBNull.Value;
										}
										else try  {
											switch (Columns[iCol].Type) {
												case ENDataType.DateTime:
													Result = DateTime.Parse(xAttr.Value);
													break;

												case ENDataType.Double:
													Result = double.Parse(xAttr.Value);
													break;

												case ENDataType.Int:
													Result = int.Parse(xAttr.Value);
													break;

												case ENDataType.VarChar:
													Result = xAttr.Value;
													break;
											}
										}
										catch  {
											throw EGStorage.Factory.NewException(string.Format(ELStorage.XMLLoadInvalidDataError, xAttr.Value));
										}
									}
								}
							}
							// Reading stops at the matching item, so later ITEMs are not examined.
							break;
						}
						else {
							iCol++;
						}
					}
				}
			}
			return Result;
		}

		/// <summary>
		/// The version is read from the stored ROW node rather than from the record's in-memory
		/// value.
		/// </summary>
		protected override int GetVersion(int pRecordIdx) {
			return int.Parse(GetValueFromRowNode((XmlNode) Records[pRecordIdx].Tag, RECORD_VERSION_COLUMN).ToString());
		}

		/// <summary>
		/// Insert is refused when key columns exist and a row with the same key values is already
		/// present.
		/// </summary>
		protected override void Insert(int pRecordIdx) {
			if ((KeyColumnCount > 0) && (GetNodeByKey(pRecordIdx) != null)) {
				throw EGStorage.Factory.NewException(ELStorage.XMLDuplicateKeyOnInsertError);
			}
			// Elements are written as uppercase ROW and ITEM, because LoadRecordFromXML and Filter
			// test for exactly "ROW".
			XmlNode xNewRow = DataNode.OwnerDocument.CreateElement("ROW");
			// Non-fixed columns are written as ITEMs in Columns order, which keeps them aligned
			// with the positional reading from index 7.
			foreach (IEDataColumn Column in Columns) {
				if ((Column.Name == ACTIVE_COLUMN) || (Column.Name == RECORD_STATUS_COLUMN) || (Column.Name == DATE_CREATED_COLUMN) || (Column.Name == CREATED_BY_COLUMN) || (Column.Name == DATE_MODIFIED_COLUMN) || (Column.Name == MODIFIED_BY_COLUMN) || (Column.Name == RECORD_VERSION_COLUMN)) {
					XmlAttribute xAttr = DataNode.OwnerDocument.CreateAttribute(Column.Name);
					xAttr.Value = ValueToCode(Column.Type, GetValue(pRecordIdx, Column.Name));
					xNewRow.Attributes.Append(xAttr);
				}
				else {
					XmlNode xNewItem = DataNode.OwnerDocument.CreateElement("ITEM");
					XmlAttribute xAttr = DataNode.OwnerDocument.CreateAttribute("Value");
					xAttr.Value = ValueToCode(Column.Type, GetValue(pRecordIdx, Column.Name));
					xNewItem.Attributes.Append(xAttr);
					xNewRow.AppendChild(xNewItem);
				}
			}
			DataNode.AppendChild(xNewRow);
			// Storing the new node in Tag is how Update, Delete and GetVersion find this row
			// later.
			Records[pRecordIdx].Tag = xNewRow;
		}

		/// <summary>
		/// Expects a TABLE node. It reads the name and keyisid attributes, adds each DEFINITION
		/// column to Columns in document order, and then picks the DATA node.
		/// </summary>
		protected void LoadFromXML(XmlNode pNode) {
			if (pNode.Name.ToLower() != "table") {
				throw EGStorage.Factory.NewException(ELStorage.XMLCreateTableInNonTableNodeError);
			}
			if (pNode.Attributes != null) {
				foreach (XmlAttribute xAttr in pNode.Attributes) {
					if (xAttr.Name.ToLower() == "name") {
						TableName = xAttr.Value;
					}
					else if (xAttr.Name.ToLower() == "keyisid") {
						KeyIsID = ECLib.StrToBool(xAttr.Value);
					}
				}
			}
			foreach (XmlNode xNode in pNode.ChildNodes) {
				if (xNode.Name.ToLower() == "definition") {
					foreach (XmlNode xCol in xNode.ChildNodes) {
						if (xCol.Name.ToLower() == "column") {
							string sName = "";
							ENDataType enType = ENDataType.VarChar;
							bool bIsKey = false;

							// A column element with no attributes is skipped without being added
							// or raising an error.
							if (xCol.Attributes != null) {
								foreach (XmlAttribute xAttr in xCol.Attributes) {
									if (xAttr.Name.ToLower() == "name") {
										sName = xAttr.Value;
									}
									else if (xAttr.Name.ToLower() == "datatype") {
										// The type mapping works like this: a value starting with
										// "int" (such as "integer") gives Int, "double" or "float"
										// gives Double, a value starting with "date" gives
										// DateTime, and "string" or "varchar" gives VarChar. Any
										// other value throws, and a missing datatype leaves
										// VarChar.
										if (xAttr.Value.ToLower().StartsWith("int")) {
											enType = ENDataType.Int;
										}
										else if ((xAttr.Value.ToLower() == "double") || (xAttr.Value.ToLower() == "float")) {
											enType = ENDataType.Double;
										}
										else if (xAttr.Value.ToLower().StartsWith("date")) {
											enType = ENDataType.DateTime;
										}
										else if ((xAttr.Value.ToLower() == "string") || (xAttr.Value.ToLower() == "varchar")) {
											enType = ENDataType.VarChar;
										}
										else {
											throw EGStorage.Factory.NewException(string.Format(ELStorage.XMLReadInvalidDataTypeError, TableName, xAttr.Value));
										}
									}
									else if (xAttr.Name.ToLower() == "iskey") {
										bIsKey = ECLib.StrToBool(xAttr.Value);
									}
								}
								// A column without a name is rejected, with the table name in the
								// error.
								if (sName == "") {
									throw EGStorage.Factory.NewException(string.Format(ELStorage.XMLReadInvalidDataError, TableName));
								}
								Columns.Add(EGStorage.Factory.NewDataColumn(sName, enType, bIsKey));
							}
						}
					}
				}
			}
			// If there are several DATA children, the last one wins; if there are none, DataNode
			// is left unchanged.
			foreach (XmlNode xNode in pNode.ChildNodes) {
				if (xNode.Name.ToLower() == "data") {
					DataNode = xNode;
				}
			}
		}

		/// <summary>
		/// Builds a new record from a ROW node and tags it with that node. Fixed columns come from
		/// attributes, where an empty date or version becomes DBNull; other columns come
		/// positionally from the ITEMs.
		/// </summary>
		protected void LoadRecordFromXML(XmlNode pNode) {
			if (pNode.Name != "ROW") {
				throw EGStorage.Factory.NewException(ELStorage.XMLExtractDataFromNonRowError);
			}
			IEDataRecord oNew = NewRecord();
			oNew.Tag = pNode;
			if (pNode.Attributes != null) {
				foreach (XmlAttribute xAttr in pNode.Attributes) {
					if (xAttr.Name == ACTIVE_COLUMN) {
						oNew.SetValue(ACTIVE_COLUMN, xAttr.Value);
					}
					else if (xAttr.Name == RECORD_STATUS_COLUMN) {
						oNew.SetValue(RECORD_STATUS_COLUMN, xAttr.Value);
					}
					else if (xAttr.Name == DATE_CREATED_COLUMN) {
						if (xAttr.Value == "") {
							oNew.SetValue(DATE_CREATED_COLUMN, System.DBNull.Value);
						}
						else {
							oNew.SetValue(DATE_CREATED_COLUMN, DateTime.Parse(xAttr.Value));
						}
					}
					else if (xAttr.Name == CREATED_BY_COLUMN) {
						oNew.SetValue(CREATED_BY_COLUMN, xAttr.Value);
					}
					else if (xAttr.Name == DATE_MODIFIED_COLUMN) {
						if (xAttr.Value == "") {
							oNew.SetValue(DATE_MODIFIED_COLUMN, System.DBNull.Value);
						}
						else {
							oNew.SetValue(DATE_MODIFIED_COLUMN, DateTime.Parse(xAttr.Value));
						}
					}
					else if (xAttr.Name == MODIFIED_BY_COLUMN) {
						oNew.SetValue(MODIFIED_BY_COLUMN, xAttr.Value);
					}
					else if (xAttr.Name == RECORD_VERSION_COLUMN) {
						if (xAttr.Value == "") {
							oNew.SetValue(RECORD_VERSION_COLUMN, System.DBNull.Value);
						}
						else {
							oNew.SetValue(RECORD_VERSION_COLUMN, int.Parse(xAttr.Value));
						}
					}
				}
			}
			int iCol = 7;
			foreach (XmlNode xNode in pNode.ChildNodes) {
				if (xNode.Name.ToLower() == "item") {
					if (xNode.Attributes != null) {
						foreach (XmlAttribute xAttr in xNode.Attributes) {
							if (xAttr.Name.ToLower() == "value") {
								try {
									// An empty Value becomes DBNull for DateTime, Double and Int
									// columns, while VarChar keeps the empty string.
									switch (Columns[iCol].Type) {
										case ENDataType.DateTime:
											if (xAttr.Value == "") {
												oNew.SetValue(Columns[iCol].Name, System.DBNull.Value);
											}
											else {
												oNew.SetValue(Columns[iCol].Name, DateTime.Parse(xAttr.Value));
											}
											break;

										case ENDataType.Double:
											if (xAttr.Value == "") {
												oNew.SetValue(Columns[iCol].Name, System.DBNull.Value);
											}
											else {
												oNew.SetValue(Columns[iCol].Name, double.Parse(xAttr.Value));
											}
											break;

										case ENDataType.Int:
											if (xAttr.Value == "") {
												oNew.SetValue(Columns[iCol].Name, System.DBNull.Value);
											}
											else {
												oNew.SetValue(Columns[iCol].Name, int.Parse(xAttr.Value));
											}
											break;

										case ENDataType.VarChar:
											oNew.SetValue(Columns[iCol].Name, xAttr.Value);
											break;
									}
								}
								catch {
									throw EGStorage.Factory.NewException(string.Format(ELStorage.XMLLoadInvalidDataError, xAttr.Value));
								}
							}
						}
					}
					// The column index advances for every ITEM, even one without a Value
					// attribute, so the positions stay aligned.
					iCol++;
				}
			}
		}

		/// <summary>
		/// Rewrites the ROW node stored in the record's Tag; a record with no Tag makes UpdateNode
		/// throw.
		/// </summary>
		protected override void Update(int pRecordIdx) {
			XmlNode xNode = (((XmlNode) Records[pRecordIdx].Tag));
			UpdateNode(xNode, pRecordIdx);
		}

		/// <summary>
		/// Only existing attributes and existing ITEM Value attributes are overwritten; missing
		/// ones are not created.
		/// </summary>
		protected void UpdateNode(XmlNode pNode, int pRecordIdx) {
			if (pNode == null) {
				throw EGStorage.Factory.NewException(ELStorage.XMLUpdateInvalidRow);
			}
			foreach (IEDataColumn Column in Columns) {
				if ((Column.Name == ACTIVE_COLUMN) || (Column.Name == RECORD_STATUS_COLUMN) || (Column.Name == DATE_CREATED_COLUMN) || (Column.Name == CREATED_BY_COLUMN) || (Column.Name == DATE_MODIFIED_COLUMN) || (Column.Name == MODIFIED_BY_COLUMN) || (Column.Name == RECORD_VERSION_COLUMN)) {
					if (pNode.Attributes != null) {
						foreach (XmlAttribute xAttr in pNode.Attributes) {
							if (xAttr.Name == Column.Name) {
								xAttr.Value = ValueToCode(Column.Type, GetValue(pRecordIdx, Column.Name));
							}
						}
					}
				}
				else {
					// For each non-fixed column, the ITEMs are scanned again from index 7 to find
					// that column's position.
					int iCol = 7;
					foreach (XmlNode xNode in pNode.ChildNodes) {
						if (xNode.Name.ToLower() == "item") {
							if (Columns[iCol].Name == Column.Name) {
								if (xNode.Attributes != null) {
									foreach (XmlAttribute xAttr in xNode.Attributes) {
										if (xAttr.Name.ToLower() == "value") {
											xAttr.Value = ValueToCode(Column.Type, GetValue(pRecordIdx, Column.Name));
										}
									}
								}
								break;
							}
							else {
								iCol++;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Gives the storage and comparison text: DBNull becomes "", DateTime goes through
		/// ECLib.DateTimeToXML, numbers use ToString and strings are cast as they are. Any other
		/// type throws.
		/// </summary>
		protected override string ValueToCode(ENDataType pType, object pValue) {
			if (pValue == System.DBNull.Value) {
				return "";
			}
			switch (pType) {
				case ENDataType.DateTime:
					return ECLib.DateTimeToXML((DateTime) pValue);

				case ENDataType.Double:
					return ((double) pValue).ToString();

				case ENDataType.Int:
					return ((int) pValue).ToString();

				case ENDataType.VarChar:
					return (string) pValue;

				default:
					throw EGStorage.Factory.NewException(string.Format(ELStorage.XMLConvertUnsupportedTypeError, pType.ToString()));
			}
		}

		/// <summary>
		/// No reference check is done for XML tables.
		/// </summary>
		public override void CheckReferences(int pRecordIdx) {
		}

		/// <summary>
		/// There is no uniqueness check here; duplicate keys are caught only by Insert.
		/// </summary>
		public override void CheckUniqueness(int pRecordIdx) {
		}

		/// <summary>
		/// Clears the records and loads each ROW that passes every filter item with at least one
		/// compare string. Items with an empty list are ignored. Exact compares the whole string
		/// form, Anywhere looks for a substring and Start checks the prefix. For example, Start
		/// with Any and ["A","B"] matches "Bob".
		/// </summary>
		public override int Filter(IEFilter pFilter) {
			Clear();
			foreach (XmlNode xNode in DataNode.ChildNodes) {
				if (xNode.Name == "ROW") {
					bool bToAdd = true;
					foreach (IEFilterItem FilterItem in pFilter.FilterItems) {
						if (FilterItem.Items.Count > 0) {
							// bMatch starts true for All and false otherwise, so an Any item
							// passes only when some compare string hits.
							bool bMatch = (FilterItem.Match == ENMatch.All);
							foreach (string sCompare in FilterItem.Items) {
								bool bNow = true;
								switch (FilterItem.Type) {
									case ENFilter.Exact:
										// The column value is converted to its string form before
										// comparing.
										bNow = (Convert.ToString(GetValueFromRowNode(xNode, FilterItem.Column)) == sCompare);
										break;

									case ENFilter.Anywhere:
										bNow = (Convert.ToString(GetValueFromRowNode(xNode, FilterItem.Column)).IndexOf(sCompare) >= 0);
										break;

									case ENFilter.Start:
										bNow = Convert.ToString(GetValueFromRowNode(xNode, FilterItem.Column)).StartsWith(sCompare);
										break;
								}
								if ((FilterItem.Match == ENMatch.All) && !bNow) {
									bMatch = false;
									break;
								}
								if (FilterItem.Match == ENMatch.Any) {
									if (bNow) {
										bMatch = true;
										break;
									}
								}
							}
							if (!bMatch) {
								bToAdd = false;
								break;
							}
						}
					}
					if (bToAdd) {
						LoadRecordFromXML(xNode);
					}
				}
			}
			return RecordCount;
		}

		/// <summary>
		/// Loads only when EGStorage.Manager is an IEXMLManager; otherwise the table gets no
		/// columns and no data node. It throws when the manager has no node for the name.
		/// </summary>
		public void SetupTable(string pName) {
			if (EGStorage.Manager is IEXMLManager) {
				XmlNode node = ((IEXMLManager) EGStorage.Manager).GetNodeForTable(pName);
				if (node == null) {
					throw EGStorage.Factory.NewException(string.Format(ELStorage.XMLReadInvalidTable, pName));
				}
				LoadFromXML(node);
			}
		}

		public XmlNode DataNode {
			get {
				return FDataNode;
			}
			set {
				FDataNode = value;
			}
		}
	}
}
