using System;

namespace TELLERA.Base
{
    internal class EDSecurityDataSQL : ECSQLDataTable
    {
        /// <summary>
        /// KeyIsID is false because the table is addressed as a single record, not by ID.
        /// </summary>
        public EDSecurityDataSQL()
        {
            TableName = "SecurityData";
            CorrelationName = "s";
            KeyIsID = false;
        }

        /// <summary>
        /// Deleting the security data empties all four security tables. Link tables are cleared
        /// before the tables they refer to, so that references are removed first.
        /// </summary>
        protected override void Delete(int pRecordIdx)
        {
            EGStorage.Manager.Execute("delete from SecurityUserRole;" +
                                      "delete from SecurityUser;" +
                                      "delete from SecurityRoleAccess;" +
                                      "delete from SecurityRole;");
        }

        protected override String GetCheckReferencesSQL(int pRecordIdx)
        {
            // Security data never has references, since its the security elements which do
            return null;
        }

        protected override String GetCheckUniquenessSQL(int pRecordIdx)
        {
            // Security data does not need uniqueness checks
            return null;
        }
    }
}
