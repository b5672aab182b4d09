/*
 * Describes one persisted access entry that ties a role to a security item within a group. It
 * holds the chosen access level, that level's description and the levels possible.
 */
namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityRoleAccess : IEPersisted
	{
		void	CopyFrom(IESecurityRoleAccess pItem);
		int		GroupID { get; set; }
		int		ItemID { get; set; }
		string	ItemName { get; set; }
		string	AccessLevel { get; set; }
		string	AccessLevelDescription { get; set; }
		string	PossibleLevels { get; set; }
		int		RoleID { get; set; }
	}
	//=========================================================
}
