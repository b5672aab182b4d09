/*
 * Maps the SecurityUser SQL table: UserID is the key and ID, and UserName, UserDescription and
 * Password are stored as VarChar columns.
 */
using System;

namespace TELLERA.Base
{
    class EDSecurityUserSQL : ECSQLDataTable
    {
        #region EDSecurityUserSQL()
        public EDSecurityUserSQL()
        {
            TableName = "SecurityUser";
            CorrelationName = "u";
            KeyIsID = true;
            
            Columns.Add(EGStorage.Factory.NewDataColumn("UserID"  , ENDataType.Int    , true));
            Columns.Add(EGStorage.Factory.NewDataColumn("UserName"  , ENDataType.VarChar    , false));
            Columns.Add(EGStorage.Factory.NewDataColumn("UserDescription"  , ENDataType.VarChar    , false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Password"  , ENDataType.VarChar    , false));
        }
        #endregion EDSecurityUserSQL()

        #region Delete
        /// <summary>
        /// Reads the user's ID from the record at the given index and sends one batch of two
        /// statements. The batch deletes the user's SecurityUserRole rows before the SecurityUser
        /// row, so no role link is left pointing at a removed user.
        /// </summary>
        protected override void Delete(int pRecordIdx)
        {
            int lUserID = Convert.ToInt32(GetValue(pRecordIdx, "UserID"));
            EGStorage.Manager.Execute("delete from SecurityUserRole " +
                     "     where UserID = " + lUserID +
                     ";" +
                     "delete from SecurityUser " +
                     "     where UserID = " + lUserID
                 );
        }
        #endregion Delete
        #region GetCheckReferencesSQL

        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            return null;
        }
        #endregion GetCheckReferencesSQL

        #region GetCheckUniquenessSQL

        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }

        #endregion GetCheckUniquenessSQL
    }
}
