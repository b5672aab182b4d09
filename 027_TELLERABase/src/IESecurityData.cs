/*
 * Declares the persisted security data of users and roles, plus the internal factory that creates
 * the security objects. IESecurityData holds Users and Roles lists, has a Load method, and answers
 * which roles a user has selected and which are still available. IESecurityFactory is internal, so
 * only code in this assembly can use it.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityData : IEPersisted
	{
		/// <summary>
		/// Takes a selected list such as the one GetSelectedUserRoles returns.
		/// IESecurityManagerFull declares the same pair of methods.
		/// </summary>
		List<IESecurityRole>	GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles);
		List<IESecurityRole>	GetSelectedUserRoles(IESecurityUser pUser);
		void					Load();
		//-----------------------------------------------------
		List<IESecurityUser>	Users { get; set;}
		List<IESecurityRole>	Roles { get; set;}
	}
	//=========================================================
	internal interface IESecurityFactory
	{
		IESecurityData			NewSecurityData();
		IESecurityGroup			NewSecurityGroup(int pID, string pName);
		IESecurityItem			NewSecurityItem(int pItemID, string pItemName);
		/// <summary>
		/// This overload also supplies the item's access levels as a string.
		/// </summary>
		IESecurityItem			NewSecurityItem(int pItemID, string pItemName, string pAccessLevels);
		IESecurityRole			NewSecurityRole();
		IESecurityRoleAccess	NewSecurityRoleAccess();
		IESecurityUser			NewSecurityUser();
		IESecurityUserRole		NewSecurityUserRole();
	}
	//=========================================================
}
