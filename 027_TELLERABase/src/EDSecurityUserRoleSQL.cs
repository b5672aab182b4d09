/*
 * SQL table for user-role links, keyed by the UserID and RoleID pair instead of a single ID
 * column. Deletion runs a direct delete on both ids. The reference and uniqueness checks return
 * null.
 */
using System;
using TELLERA.Base;

namespace TELLERA.Base
{
class EDSecurityUserRoleSQL : ECSQLDataTable
{
	public EDSecurityUserRoleSQL()
	{
		TableName = "SecurityUserRole";
		CorrelationName = "ur";
		KeyIsID = false;
		
        Columns.Add(EGStorage.Factory.NewDataColumn("UserID", ENDataType.Int, true));
		Columns.Add(EGStorage.Factory.NewDataColumn("RoleID", ENDataType.Int, true));
	}
	
	override protected void Delete(int pRecordIdx)
	{
		// Both ids go through Convert.ToInt32, so only numbers reach the SQL, e.g. user 3 with
		// role 7 gives "where UserID = 3 and RoleID = 7".
		EGStorage.Manager.Execute("delete from SecurityUserRole" + 
								  "      where UserID = " + Convert.ToInt32(GetValue(pRecordIdx, "UserID")) +
								  "        and RoleID = " + Convert.ToInt32(GetValue(pRecordIdx, "RoleID")));
	}
	
	override protected string GetCheckReferencesSQL(int pRecordIdx)
	{
		return null;
	}
	
	override protected string GetCheckUniquenessSQL(int pRecordIdx)
	{
		return null; 
	}

	public void GetForUser(int pUserID)
	{
		// Loads only the rows whose UserID equals pUserID.
		GetDataWithFilter(new string[]{"UserID"}, 
						  new object[]{pUserID});
	}
}
}
