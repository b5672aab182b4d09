/*
 * Maps each storage interface to its concrete class: columns, column lists, data values, data
 * columns, records, filters and filter items, joins, results, state snapshots, XML tables and
 * storage exceptions. Each method only forwards its arguments to a constructor, so all validation
 * comes from those constructors. The two-argument and three-argument NewColumn overloads without a
 * size throw for VarChar. The overloads that take a size throw for any other type. Every call
 * returns a new object, so no instance is shared between callers.
 */
using System;
using TELLERA.Base;

namespace TELLERA.Base
{
/*
 * Storage Factory
 */
internal class ECStorageFactory : IEStorageFactory
{
	public IEColumn NewColumn(string pName, ENDataType pType, bool pIsKey)
	{
		return new ESColumn(pName, pType, pIsKey);
	}

	/// <summary>
	/// pSize is accepted only for VarChar columns; any other type throws inside the constructor.
	/// </summary>
	public IEColumn NewColumn(string pName, ENDataType pType, int pSize, bool pIsKey)
	{
		return new ESColumn(pName, pType, pSize, pIsKey);
	}

	public IEColumn NewColumn(string pName, ENDataType pType, bool pIsKey, bool pIsNullable)
	{
		return new ESColumn(pName, pType, pIsKey, pIsNullable);
	}

	public IEColumn NewColumn(string pName, ENDataType pType, int pSize, bool pIsKey, bool pIsNullable)
	{
		return new ESColumn(pName, pType, pSize, pIsKey, pIsNullable);
	}
	
	public IEColumnList NewColumnList()
	{
		return new ECColumnList();
	}

	public IEData NewData(string pColumnName, Type pDataType, object pData)
	{
		return new ESData(pColumnName, pDataType, pData);
	}

	public IEDataColumn NewDataColumn(string pName, string pSourceName, string pCorrelationName, ENDataType pType, bool pIsKey)
	{
		return new ECDataColumn(pName, pSourceName, pCorrelationName, pType, pIsKey);
	}

	public IEDataColumn NewDataColumn(string pName, string pCorrelationName, ENDataType pType, bool pIsKey)
	{
		return new ECDataColumn(pName, pCorrelationName, pType, pIsKey);
	}
	
	public IEDataColumn NewDataColumn(string pName, ENDataType pType, bool pIsKey)
	{
		return new ECDataColumn(pName, pType, pIsKey);
	}
	
	public IEDataRecord NewDataRecord(IEDataTable pTable, int pColumnCount)
	{
		return new ECDataRecord(pTable, pColumnCount);
	}

	public EXStorageException NewException(string pMessage)
	{
		return new EXStorageException(pMessage);
	}

	public EXStorageException NewException(string pMessage, Exception pInnerException)
	{
		return new EXStorageException(pMessage, pInnerException);
	}
	
	public IEFilter NewFilter()
	{
		// A new filter starts with no items, active-only switched on and an empty active column.
		return new ECFilter();
	}
	
	public IEJoin NewJoin(string pTableName, string pCorrelationName, string[] pJoinFromColumns, string[] pJoinToColumns)
	{
		return new ESJoin(pTableName, pCorrelationName, pJoinFromColumns, pJoinToColumns);
	}
	
	public IEJoin NewJoin(string pTableName, string pCorrelationName, string[] pJoinFromColumns, string[] pJoinToColumns, ENJoinType pType)
	{
		return new ESJoin(pTableName, pCorrelationName, pJoinFromColumns, pJoinToColumns, pType);
	}
	
	public IEFilterItem NewFilterItem(string pName, string pColumn)
	{
		return new ECFilterItem(pName, pColumn);
	}
	
	public IEResult NewResult()
	{
		return new ECResult();
	}

	public IEResultList NewResultList()
	{
		return new ECResultList();
	}

	public IEState NewState(bool pIsNew, bool pIsDirty, bool pIsDeleted, bool pRemoveDeletionsFromList, bool pIsPostSave)
	{
		// The five flags are passed through in order, so swapping arguments here would mislabel
		// the state silently.
		return new ESState(pIsNew, pIsDirty, pIsDeleted, pRemoveDeletionsFromList, pIsPostSave);
	}

	public IEXMLDataTable NewXMLDataTable(string pName)
	{
		return new ECXMLDataTable(pName);
	} 
}
}
