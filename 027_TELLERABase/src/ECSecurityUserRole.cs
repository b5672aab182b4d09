/*
 * Persisted link between one user and one role, identified by the two ids, which both start at -1.
 * Records read and write only the UserID and RoleID columns. GetDataTable uses the XML
 * "SecurityUserRole" table when the storage manager is the XML manager, and the SQL table
 * otherwise. The setters mark the object dirty only when a value actually changes.
 */
using TELLERA.Base;

namespace TELLERA.Base
{
internal class ECSecurityUserRole : ECPersisted, IESecurityUserRole
{
	private int FRoleID = -1;
	private int FUserID = -1;
		
	#region ECPersisted implementation
	protected override void DoSubGet()
	{
		// Nothing to do
	}
	
	protected override void DoSubSave()
	{
		// Nothing to do
	}
	
	protected override void DoSubState(IEState pState)
	{
		// Nothing to do
	}
	
	protected override void DoValidate()
	{
		if(RoleID < 0)
		{
			// Only RoleID is checked; a UserID of -1 still passes validation.
			throw EGGlobal.Factory.NewValidationException(ELSecurity.SecurityUserAccessInvalidRoleError, "SecurityUserRoleRoleID", this);
		}
	}
	
	protected override IEDataTable GetDataTable()
	{
		if(EGStorage.Manager is ECXMLManager)
		{
			return EGStorage.Factory.NewXMLDataTable("SecurityUserRole");
		}
		else
		{
			return new EDSecurityUserRoleSQL();
		}
	}
	
	protected override void ReadDataRecord(IEDataRecord pRecord)
	{
		// A missing value reads as -1; for RoleID that makes the next validation fail.
		UserID = pRecord.GetIntByName("UserID", -1);
		RoleID = pRecord.GetIntByName("RoleID", -1);
	}
	
	protected override void WriteDataRecord(IEDataRecord pRecord)
	{
		pRecord.SetValue("UserID", UserID);
		pRecord.SetValue("RoleID", RoleID);
	}
	#endregion ECPersisted implementation

	#region IESecurityUserRole implementation
	public void CopyFrom(IESecurityUserRole pItem)
	{
		base.CopyFrom(pItem);
		
		// The fields are written directly rather than through the properties, so copying does not
		// call SetDirty.
		FUserID = pItem.UserID;
		FRoleID = pItem.RoleID;
	}
	
	public override string Dump(string pIndent)
	{
		return pIndent + "UserID=" + UserID + "\n" + 
			pIndent + "RoleID=" + RoleID + "\n" + 
			base.Dump(pIndent);
	}
	
	public int RoleID
	{
        get { return FRoleID; }
        set 
        { 
			if(FRoleID != value)
			{
				FRoleID = value;
				SetDirty();
			} 
		}
	}
	
	public int UserID
	{
        get { return FUserID; }
        set 
        { 
			if(FUserID != value)
			{
				FUserID = value;
				SetDirty();
			} 
		}
	}
	#endregion IESecurityUserRole implementation
}
}
