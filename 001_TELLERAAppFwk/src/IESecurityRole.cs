/*
 * Persisted role with a name, an active flag and access entries, a lookup of access by group ID,
 * and CopyFrom. It redeclares ID and IsActive.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IESecurityRole : IEPersisted
    {

        void CopyFrom(IESecurityRole pItem);
        
        List<IESecurityRoleAccess> GetAccessForGroup(int pGroupID);


        List<IESecurityRoleAccess> Access { get; }

        int ID { get; }

        bool IsActive { get;  set; }

        string Name { get;  set; }

   }

}
