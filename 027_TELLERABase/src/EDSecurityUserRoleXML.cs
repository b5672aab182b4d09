/*
 * XML-backed SecurityUserRole table; GetForUser loads only the rows that match the given UserID.
 */
using TELLERA.Base;

namespace TELLERA.Base
{
class EDSecurityUserRoleXML : ECXMLDataTable
{
	public EDSecurityUserRoleXML() : base("SecurityUserRole")
	{
	}

	public void GetForUser(int pUserID)
	{
		GetDataWithFilter(new string[]{"UserID"}, 
						  new object[]{pUserID});
	}
}
}
