/*
 * Describes a read-only security group: an ID, a name and the IESecurityItem entries it holds.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityGroup
	{
		int							ID {get;}
		string						Name {get;}
		List<IESecurityItem>		Items { get; }
	}
	//=========================================================
}
