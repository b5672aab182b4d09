namespace TELLERA.AppFwk
{
    /// <summary>
    /// The SecurityUser table. When created it receives the Administrator user, so a new database can
    /// be logged on to; passwords are stored as EGFwk.MidafenEncrypt hashes.
    /// </summary>
    internal class EDSecurityUser : ECDBTable
    {
        internal const string TABLE_NAME = "SecurityUser";
        private const string ADMIN_PASSWORD = "<ADMIN_PASSWORD>";

        public EDSecurityUser()
            : base(TABLE_NAME, true, 1, ENDBTableState.Active, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "UserID", ENDBDataType.Integer, true),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "UserName", ENDBDataType.Varchar, 40, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "UserDescription", ENDBDataType.Varchar, 100, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, "Password", ENDBDataType.Varchar, 64, false)
            })
        {
        }

        /// <summary>
        /// The user's role links go with the user.
        /// </summary>
        protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
        {
            pDB.Delete(EDSecurityUserRole.TABLE_NAME, "UserID=" + pDB.ToSQL(GetID(pRecord)));
            base.Delete(pDB, pRecord);
        }

        protected override void PostCreate(IEDBConnection pDB)
        {
            pDB.Insert(TABLE_NAME, new[] { "UserID", "UserName", "UserDescription", "Password" },
                new object[] { 1, "Administrator", "Administrator", EGFwk.MidafenEncrypt(ADMIN_PASSWORD) }, true, ECSecurityManagerBase.ADMIN_STATUS);
        }
    }
}
