/*
 * Public extension of IESecurityManager for administration. It adds, copies and updates users and
 * roles, and changes passwords. It checks whether a role is in use and detects or checks an
 * old-style schema. It also covers initialisation and validates credentials. It exposes copies of
 * the user and role lists, security groups and selection lists, the logged-on user ID, item IDs
 * for password change and maintenance, a minimum password length and an incorrect-credentials
 * count.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IESecurityInternalManager : IESecurityManager
    {

        bool AllowBlankPassword();

        void AddNewRole(List<IESecurityRole> pRoles);

        void AddNewUser(List<IESecurityUser> pUsers);

        void ChangePassword();

        void ChangePasswordForUser(IESecurityUser pUser);

        void CheckOldStyleSchema();

        void CopyRole(List<IESecurityRole> pRoles, IESecurityRole pRole);

        void CopyUser(List<IESecurityUser> pUsers, IESecurityUser pUser);

        List<IESecurityRole> GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles);

        List<IESecurityRole> GetSelectedUserRoles(IESecurityUser pUser);

        bool HasOldStyleSchema();

        void Initialise();

        /// <summary>
        /// Returns whether the user name and password are valid, and reports the account's active
        /// flag through the out parameter.
        /// </summary>
        bool IsUserNameAndPasswordValid(string pUserName, string pPassword, out bool pIsActive);

        void LogonUser(string pUserName);

        bool RoleAdmin();

        bool RoleIsInUse(int pRoleID);

        bool UpdateRoles(List<IESecurityRole> pRoles);

        bool UpdateUsers(List<IESecurityUser> pUsers);

        bool UserAdmin();


        int ChangePasswordID { get; }

        List<IESecurityRole> CopyOfRoles { get; }

        List<IESecurityUser> CopyOfUsers { get; }

        /// <summary>
        /// Write-only, so the database manager is supplied from outside and cannot be read back
        /// through this interface.
        /// </summary>
        IEDBManager DatabaseManager { set; }

        uint IncorrectCredentialsCount { get; }
        
        int LoggedOnUserID { get; }

        int MaintSecurityID { get; }

        int MinimumPasswordLength { get; }
   
        List<IESelection<IESecurityGroup>> SecurityGroupNames { get; }

        List<IESecurityGroup> SecurityGroups { get; }

        List<IESelection<IESecurityUser>> UserNameSelections { get;}

   }

}
