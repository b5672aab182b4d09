/*
 * Declares the factory for storage objects: column definitions and lists, data columns, records,
 * filters, joins, results, states, exceptions and XML tables. Callers receive everything as
 * interface types, except the EXStorageException class.
 */
using System;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEStorageFactory
	{
		/// <summary>
		/// The four NewColumn overloads add an optional size and an optional nullable flag to the
		/// name, type and key flag.
		/// </summary>
		IEColumn		NewColumn(string pName, ENDataType pType, bool pIsKey);
		IEColumn		NewColumn(string pName, ENDataType pType, int pSize, bool pIsKey);
		IEColumn		NewColumn(string pName, ENDataType pType, bool pIsKey, bool pIsNullable);
		IEColumn		NewColumn(string pName, ENDataType pType, int pSize, bool pIsKey, bool pIsNullable);
		IEColumnList	NewColumnList();
		EXStorageException NewException(string pMessage);
		EXStorageException NewException(string pMessage, Exception pInnerException);
		IEData			NewData(string pColumnName, Type pDataType, object pData);
		/// <summary>
		/// Across the three NewDataColumn overloads, first the source name and then the correlation
		/// name are dropped.
		/// </summary>
		IEDataColumn	NewDataColumn(string pName, string pSourceName, string pCorrelationName, ENDataType pType, bool pIsKey);
		IEDataColumn	NewDataColumn(string pName, string pCorrelationName, ENDataType pType, bool pIsKey);
		IEDataColumn	NewDataColumn(string pName, ENDataType pType, bool pIsKey);
		IEDataRecord	NewDataRecord(IEDataTable pTable, int pColumnCount);
		IEFilter		NewFilter();
		IEFilterItem	NewFilterItem(string pName, string pColumn);
		/// <summary>
		/// This overload has no ENJoinType; the overload below takes the join type explicitly.
		/// </summary>
		IEJoin			NewJoin(string pTableName, string pCorrelationName, string[] pJoinFromColumns, string[] pJoinToColumns);
		IEJoin			NewJoin(string pTableName, string pCorrelationName, string[] pJoinFromColumns, string[] pJoinToColumns, ENJoinType pType);
		IEResult		NewResult();
		IEResultList	NewResultList();
		/// <summary>
		/// The arguments follow the IEState flag order: new, dirty, deleted, remove deletions from
		/// list, post-save.
		/// </summary>
		IEState			NewState(bool pIsNew, bool pIsDirty, bool pIsDeleted, bool pRemoveDeletionsFromList, bool pIsPostSave);
		IEXMLDataTable	NewXMLDataTable(string pName);
	}
	//=========================================================
}
