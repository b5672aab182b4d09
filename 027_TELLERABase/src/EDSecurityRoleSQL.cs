/*
 * Describes the SecurityRole SQL table to the storage layer: its correlation name r, its RoleID
 * and RoleName columns, and RoleID serving as the key ID.
 */
using System;

namespace TELLERA.Base
{
    internal class EDSecurityRoleSQL : ECSQLDataTable
    {
        public EDSecurityRoleSQL()
        {
            TableName = "SecurityRole";
            CorrelationName = "r";
            KeyIsID = true;
            Columns.Add(EGStorage.Factory.NewDataColumn("RoleID", ENDataType.Int, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("RoleName", ENDataType.VarChar, false));
        }

        protected override void Delete(int pRecordIdx)
        {          
            int lRoleID = Convert.ToInt32(GetValue(pRecordIdx, "RoleID"));
            // Removes the role's SecurityRoleAccess rows before the role row itself, with both
            // statements sent in one Execute call.
            EGStorage.Manager.Execute("delete from SecurityRoleAccess " +
                                      "     where RoleID = " + lRoleID + 
                                      ";delete from SecurityRole " +
                                      "     where RoleID = " + lRoleID); 
        }

        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            // No reference-check SQL is supplied for this table.
            return null;
        }

        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }
    }
}
