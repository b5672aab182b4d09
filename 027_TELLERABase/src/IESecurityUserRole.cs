/*
 * Describes one persisted link between a user and a role, held as a UserID and RoleID pair.
 */
namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityUserRole : IEPersisted
	{
		void				CopyFrom(IESecurityUserRole pItem);
		int					RoleID { get; set; }
		int					UserID { get; set; }
	}
	//=========================================================
}
