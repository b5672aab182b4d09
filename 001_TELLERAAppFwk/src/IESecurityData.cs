/*
 * Persisted security data holding user and role lists, with Load and queries for a user's selected
 * roles and for available roles given a selected set.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IESecurityData : IEPersisted
    {

        List<IESecurityRole> GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles);

        List<IESecurityRole> GetSelectedUserRoles(IESecurityUser pUser);

        void Load();


        List<IESecurityUser> Users { get; set; }

        List<IESecurityRole> Roles { get; set; }

   }

}
