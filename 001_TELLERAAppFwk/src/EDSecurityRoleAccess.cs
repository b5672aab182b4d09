/*
 * Seeds the access rows that link each role (RoleID) to a securable item (ItemID) with an access
 * level, once the table exists. The RoleID values 1, 2 and 3 are those EDSecurityRole.PostCreate
 * gives its three standard roles, and EDSecurityRole.Delete removes a role's rows here by RoleID.
 */
namespace TELLERA.AppFwk
{
    /// <summary>
    /// The SecurityRoleAccess table. When created it lets the administrator maintain security and
    /// every standard role change its own password.
    /// </summary>
    internal class EDSecurityRoleAccess : ECDBTable
    {
        internal const string TABLE_NAME = "SecurityRoleAccess";

        public EDSecurityRoleAccess()
            : base(TABLE_NAME, false, 1, ENDBTableState.Active, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "RoleID", ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "ItemID", ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "AccessLevel", ENDBDataType.Varchar, 20, false)
            })
        {
        }

        protected override void PostCreate(IEDBConnection pDB)
        {
            string[] lColumns = { "RoleID", "ItemID", "AccessLevel" };
            // These rows must keep using the same role IDs as EDSecurityRole; a renumbered role
            // would be left without them and keep none of its seeded access.
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 1, ECSecurityManagerBase.MAINT_SECURITY_ID, "E" });
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 1, ECSecurityManagerBase.CHANGE_PASSWORD_ID, "E" });
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 2, ECSecurityManagerBase.CHANGE_PASSWORD_ID, "E" });
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 3, ECSecurityManagerBase.CHANGE_PASSWORD_ID, "E" });
        }
    }
}
