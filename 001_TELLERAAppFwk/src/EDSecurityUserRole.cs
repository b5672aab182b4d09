namespace TELLERA.AppFwk
{
    /// <summary>
    /// The SecurityUserRole table. When created it gives the Administrator user the administrator and
    /// standard user roles.
    /// </summary>
    internal class EDSecurityUserRole : ECDBTable
    {
        internal const string TABLE_NAME = "SecurityUserRole";

        public EDSecurityUserRole()
            : base(TABLE_NAME, false, 1, ENDBTableState.Active, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "UserID", ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "RoleID", ENDBDataType.Integer, true)
            })
        {
        }

        protected override void PostCreate(IEDBConnection pDB)
        {
            string[] lColumns = { "UserID", "RoleID" };
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 1, 1 });
            pDB.Insert(TABLE_NAME, lColumns, new object[] { 1, 2 });
        }
    }
}
