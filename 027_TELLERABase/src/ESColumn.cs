/*
 * Describes one column: its name, data type, key flag, size and nullability, all set only by the
 * constructors and exposed as read-only properties. The constructors tie size to type. Overloads
 * without a size reject VarChar and store size 0; overloads with a size accept only VarChar. A
 * column is not nullable unless the overload with the nullable flag is used. Because this is a
 * struct, a default-constructed instance skips these checks.
 */
using System;

using TELLERA.Base;

namespace TELLERA.Base
{
/*
 * Column implementation
 */
internal struct ESColumn : IEColumn
{
	private string FName;
	private ENDataType FType;
	private bool FIsKey;
	private int FSize;
	private bool FIsNullable;
	
	#region Constructors
	public ESColumn(string pName, ENDataType pType, bool pIsKey)
	{
		if(pType == ENDataType.VarChar)
		{
			throw EGStorage.Factory.NewException(string.Format(ELStorage.VarcharColumnMissingSizeError, pType.ToString(), pName));
		}
		
		FName = pName;
		FType = pType;
		FIsKey = pIsKey;
		// Size 0 marks a column type that carries no length.
		FSize = 0;
		FIsNullable = false;
	}

	public ESColumn(string pName, ENDataType pType, int pSize, bool pIsKey)
	{
		if(pType != ENDataType.VarChar)
		{
			throw EGStorage.Factory.NewException(string.Format(ELStorage.NonVarcharColumnWithSizeError, pType.ToString(), pName));
		}
		
		FName = pName;
		FType = pType;
		FIsKey = pIsKey;
		// pSize is not range-checked; zero or a negative value is stored as given.
		FSize = pSize;
		FIsNullable = false;
	}

	public ESColumn(string pName, ENDataType pType, bool pIsKey, bool pIsNullable)
	{
		if(pType == ENDataType.VarChar)
		{
			throw EGStorage.Factory.NewException(string.Format(ELStorage.VarcharColumnMissingSizeError, pType.ToString(), pName));
		}
		
		FName = pName;
		FType = pType;
		FIsKey = pIsKey;
		FSize = 0;
		FIsNullable = pIsNullable;
	}

	public ESColumn(string pName, ENDataType pType, int pSize, bool pIsKey, bool pIsNullable)
	{
		if(pType != ENDataType.VarChar)
		{
			throw EGStorage.Factory.NewException(string.Format(ELStorage.NonVarcharColumnWithSizeError, pType.ToString(), pName));
		}
		
		FName = pName;
		FType = pType;
		FIsKey = pIsKey;
		FSize = pSize;
		FIsNullable = pIsNullable;
	}
	#endregion Constructors
	
	#region IEColumn implementation 
	public string Name
	{
		get { return FName; }
	}
	
	public ENDataType Type
	{
		get { return FType; }
	}
	
	public bool IsKey
	{
		get { return FIsKey; }
	}
	
	public bool IsNullable
	{
		get { return FIsNullable; }
	}

	public int Size
	{
		get { return FSize; }
	}
	#endregion IEColumn implementation 
}
}
