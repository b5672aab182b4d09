/*
 * Persisted pairing of a role ID and a user ID, with CopyFrom.
 */
namespace TELLERA.AppFwk
{
    public interface IESecurityUserRole : IEPersisted
    {

        void CopyFrom(IESecurityUserRole pItem);


        int RoleID { get; set; }

        int UserID { get; set; }

    }

}
