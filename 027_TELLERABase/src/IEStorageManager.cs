/*
 * Declares the storage manager and the upgrade manager that works through it. IEStorageManager
 * covers schema changes, transactions, backups, executing code strings and queries that return an
 * IEResultList. IEStorageUpgradeManager receives the manager on each call, reports a required
 * version through GetVersionRequired, and takes a target version in UpgradeTo.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//==============================================================================
	public interface IEStorageManager
	{
		//-------
		void	AddColumns(string pTableName, IEColumnList pColumns, string pAfterColumn);
		void	Backup();
		void	Backup(string pLocation);
		void	CheckSecuritySchemaNumber(int pRequiredVersion);
		/// <summary>
		/// Commit and Rollback sit alongside StartTransaction, which returns a bool.
		/// </summary>
		void	Commit();
		void	CreateIndex(string pIndexName, string pTableName, string[] pIndexColumns);
		void	CreateTable(string pName, bool pIsKeyID, IEColumnList pColumns);
		void	DoShutdown();
		void	DropColumn(string pTableName, string pColumnName);
		void	DropTable(string pTableName);
		void	Execute(string pCode);
		/// <summary>
		/// This overload takes a sequence of code strings instead of one.
		/// </summary>
		void	Execute(List<string> pCodeSequence);
		IEResultList GetDataSet(string pCode);
		/// <summary>
		/// Takes both the table name and its ID column name.
		/// </summary>
		int		GetNextID(string pTableName, string pIDColumn);
		string	MakeValueCompatible(string pValue);
		void	RenameTable(string pOldName, string pNewName);
		void	Rollback();
		bool	StartTransaction();
		bool	TableExists(string pName);
		//-------
		string	ConcatenationOperator { get; }
		string	DateTimeFormat {get;} 
		string	Name { get;}
		int		CommandTimeout { get; set; }
	}
	//==============================================================================
	public interface IEStorageUpgradeManager
	{
		void	CreateIndices(IEStorageManager pManager);
		void	DoNonStandardUpgrade(IEStorageManager pManager);
		bool	GetNonStandardUpgradeRequired(IEStorageManager pManager);
		int		GetVersionRequired();
		void	UpgradeTo(IEStorageManager pManager, int pVersionRequired);
	}
	//=========================================================
}
