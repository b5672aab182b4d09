/*
 * Declares the security service: logon, password change, database backup, role and user
 * administration, and permission checks per item ID. The public IESecurityManager is the view the
 * rest of the program sees. The internal IESecurityManagerFull adds user and role maintenance for
 * use inside the assembly. It exposes copies of the user and role lists, takes lists back through
 * UpdateUsers and UpdateRoles, and adds credential checks and password rules.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//==============================================================================
	public interface IESecurityManager
	{
		/// <summary>
		/// Takes a single char, so each access level is a one-character code.
		/// IESecurityItem.AccessLevels and IESecurityRoleAccess.PossibleLevels hold such levels as
		/// strings.
		/// </summary>
		string				AccessLevelCodeToDescription(char pAccessLevel);
		void				BackupDatabase(string pLocation);
		/// <summary>
		/// Each Can method takes an item ID, the same kind of key as IESecurityItem.ItemID and
		/// IESecurityRoleAccess.ItemID.
		/// </summary>
		bool				CanAmend(int pItemID);
		bool				CanCopy(int pItemID);
		bool				CanCreate(int pItemID);
		bool				CanDelete(int pItemID);
		bool				CanExecute(int pItemID);
		bool				CanMaintain(int pItemID);
		bool				CanView(int pItemID);
		void				ChangePassword();
		bool				HasFullAccess(int pItemID);
		bool				IsUserLoggedOn { get; }
		string				LoggedOnUserDescription { get; }
		string				LoggedOnUserName { get; }
		bool				Logon(bool pUseUserName);
		bool				Logon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName);
		bool				Logon(string pUserName, string pPassword);
		bool				RoleAdmin();
		bool				UserAdmin();
	}
	//==============
	internal interface IESecurityManagerFull : IESecurityManager
	{
		void						AddNewRole(List<IESecurityRole> pRoles);
		void						AddNewUser(List<IESecurityUser> pUsers);
		bool						AllowBlankPassword();
		void						ChangePasswordForUser(IESecurityUser pUser);
		int							ChangePasswordID { get; }
		/// <summary>
		/// CopyOfRoles and CopyOfUsers return lists of the same types that CopyRole, CopyUser,
		/// UpdateRoles and UpdateUsers take.
		/// </summary>
		List<IESecurityRole>		CopyOfRoles { get; }
		List<IESecurityUser>		CopyOfUsers { get; }
		void						CopyRole(List<IESecurityRole> pRoles, IESecurityRole pRole);
		void						CopyUser(List<IESecurityUser> pUsers, IESecurityUser pUser);
		List<IESecurityRole>		GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles);
		List<IESecurityRole>		GetSelectedUserRoles(IESecurityUser pUser);
		/// <summary>
		/// The return value reports whether the name and password are valid. The out parameter
		/// separately reports whether that user is active.
		/// </summary>
		bool						IsUserNameAndPasswordValid(string pUserName, string pPassword, out bool pIsActive);	
		int							LoggedOnUserID { get; }
		void						LogonUser(string pUserName);
		int							MaintSecurityID { get; }
		int							MinimumPasswordLength { get; }
		/// <summary>
		/// Takes a role ID, the same key that IESecurityUserRole.RoleID and
		/// IESecurityRoleAccess.RoleID hold.
		/// </summary>
		bool						RoleIsInUse(int pRoleID);
		IESelectionList				SecurityGroupNames { get; }
		List<IESecurityGroup>		SecurityGroups { get; }
		bool						UpdateRoles(List<IESecurityRole> pRoles);
		bool						UpdateUsers(List<IESecurityUser> pUsers);
		IESelectionList				UserNameSelections { get; }
	}

	//=========================================================
}
