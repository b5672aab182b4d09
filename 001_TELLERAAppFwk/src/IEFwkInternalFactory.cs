/*
 * Internal extension of IEFwkFactory. Database plumbing covers column mappings, data cells, and
 * result rows. It also covers connections built from an IEDBInternalManager, a connection string
 * and a keep-alive flag. Exceptions come for database, integrity and sort errors, each with or
 * without an inner exception. Security objects cover groups, items, roles, role access, users and
 * user roles. Forms include the about box, progress and splash screens, password change, and the
 * role and user maintenance and creation dialogs.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    internal interface IEFwkInternalFactory : IEFwkFactory
    {

        UIAbout NewAboutBox();

        IEDBColumnMapping NewDBColumnMapping(IEDBColumn pColumn, string pCorrelationName);

        IEDBData NewDBData(string pColumnName, Type pDataType, object pData);

        IEDBConnection NewDBConnection(IEDBInternalManager pManager, string pConnectionString, bool pKeepAlive);

        EXDBException NewDBException(string pMessage);

        EXDBException NewDBException(string pMessage, Exception pInnerException);

        IEDBResultInternal NewDBResult();

        EXIntegrityException NewIntegrityException(string pMessage);

        EXIntegrityException NewIntegrityException(string pMessage, Exception pInnerException);

        IUForm NewProgressScreen(string pTask);

        IESecurityGroup NewSecurityGroup(int pID, string pName);

        IESecurityItem NewSecurityItem(int pItemID, string pItemName);

        IESecurityItem NewSecurityItem(int pItemID, string pItemName, string pAccessLevels, string pDefaultLevels);

        /// <summary>
        /// Roles, role access, users and user roles are created against a connection; the overloads
        /// with pID take an identifier as well.
        /// </summary>
        IESecurityRole NewSecurityRole(IEDBConnection pDBManager);

        IESecurityRole NewSecurityRole(IEDBConnection pDBManager, int pID);

        IESecurityRoleAccess NewSecurityRoleAccess(IEDBConnection pDBManager);

        IESecurityUser NewSecurityUser(IEDBConnection pDBManager);

        IESecurityUser NewSecurityUser(IEDBConnection pDBManager, int pID);

        IESecurityUserRole NewSecurityUserRole(IEDBConnection pDBManager);
        
        EXSortException NewSortException(string pMessage);

        EXSortException NewSortException(string pMessage, Exception pInnerException);

        IUForm NewSplashScreen();

        UIChangePassword NewUIChangePassword();

        IUForm NewUIMaintSecurityRoles();

        IUForm NewUIMaintSecurityUsers();

        /// <summary>
        /// The new-role and new-user forms receive the connection together with the current list of
        /// roles or users.
        /// </summary>
        UINewSecurityRole NewUINewSecurityRole(IEDBConnection pDB, List<IESecurityRole> pRoles);

        UINewSecurityUser NewUINewSecurityUser(IEDBConnection pDB, List<IESecurityUser> pUsers);

      }

}
