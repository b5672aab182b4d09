namespace TELLERA.AppFwk
{
    /// <summary>
    /// The SecurityRole table. When created it receives the standard roles, told apart by their
    /// RecordStatus: administrator, standard user and power user.
    /// </summary>
    internal class EDSecurityRole : ECDBTable
    {
        internal const string TABLE_NAME = "SecurityRole";

        public EDSecurityRole()
            : base(TABLE_NAME, true, 1, ENDBTableState.Active, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "RoleID", ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "RoleName", ENDBDataType.Varchar, 100, false)
            })
        {
        }

        /// <summary>
        /// The role's access rights go with the role.
        /// </summary>
        protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
        {
            pDB.Delete(EDSecurityRoleAccess.TABLE_NAME, "RoleID=" + pDB.ToSQL(GetID(pRecord)));
            base.Delete(pDB, pRecord);
        }

        protected override void PostCreate(IEDBConnection pDB)
        {
            string[] lColumns = { "RoleID", "RoleName" };
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 1, "System Admin" }, true, ECSecurityManagerBase.ADMIN_STATUS);
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 2, "Standard User" }, true, ECSecurityManagerBase.USER_STATUS);
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 3, "Power User" }, true, ECSecurityManagerBase.POWER_USER_STATUS);
        }
    }
}
