/*
 * Describes a persisted user with a name, description, password and active flag. The user's
 * assigned roles are held as IESecurityUserRole links. AddRoles and RemoveRoles take lists of
 * IESecurityRole rather than those links.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityUser : IEPersisted
	{
		void						AddRoles(List<IESecurityRole> pRoles);
		void						CopyFrom(IESecurityUser pItem);
		void						RemoveRoles(List<IESecurityRole> pRoles);
		//-----------------------------------------------------
		string						Description { get; set; }
		string						Name { get; set; }
		string						Password { get; set; }
		bool						IsActive { get ;set; }
		List<IESecurityUserRole>	UserRoles { get; }
	}
	//=========================================================
}
