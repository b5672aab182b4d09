/*
 * Persisted access entry tying a role to an item within a group. It holds the access level and its
 * description, plus the possible levels as a string and as selections.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IESecurityRoleAccess : IEPersisted
    {

        void CopyFrom(IESecurityRoleAccess pItem);


        int GroupID { get; set; }

        int ItemID { get; set; }

        string ItemName { get; set; }

        string AccessLevel { get; set; }

        string AccessLevelDescription { get; set; }

        string PossibleLevels { get; set; }

        List<IESelection<string>> PossibleLevelSelections { get; }

        int RoleID { get; set; }

}

}
