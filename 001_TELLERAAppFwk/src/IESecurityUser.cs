/*
 * Persisted user with a name, description, password and active flag, its user-role links, and
 * members to add or remove roles and copy another user.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IESecurityUser : IEPersisted
    {

        void AddRoles(List<IESecurityRole> pRoles);

        void CopyFrom(IESecurityUser pItem);
        
        void RemoveRoles(List<IESecurityRole> pRoles);

        string Description { get; set; }

        bool IsActive { get; set; }

        string Name { get; set; }

        string Password { get; set; }

        List<IESecurityUserRole> UserRoles { get; }

}

}
