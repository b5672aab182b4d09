/*
 * Describes a persisted security role with a name, an active flag and a list of access entries.
 * GetAccessForGroup narrows those entries to one group ID, and CopyFrom takes values from another
 * role.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityRole : IEPersisted
	{
		void						CopyFrom(IESecurityRole pItem);
		List<IESecurityRoleAccess>	GetAccessForGroup(int pGroupID);
		int							ID { get; set; }
		List<IESecurityRoleAccess>	Access { get; }
		string						Name { get; set; }
		bool						IsActive { get; set; }
	}
	//=========================================================
}
