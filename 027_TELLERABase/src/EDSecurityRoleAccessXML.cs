/*
 * Binds to the XML "SecurityRoleAccess" table; GetForRole loads only the rows whose RoleID equals
 * the given id.
 */
namespace TELLERA.Base {
	internal class EDSecurityRoleAccessXML : ECXMLDataTable {
		public EDSecurityRoleAccessXML() : base("SecurityRoleAccess") {
		}

		public void GetForRole(int pRoleID) {
			GetDataWithFilter(new string[] { "RoleID" }, new object[] { pRoleID });
		}
	}
}
