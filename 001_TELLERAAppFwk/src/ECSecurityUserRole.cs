/*
 * Links one user to one role through the "SecurityUserRole" mapping, storing only UserID and
 * RoleID. Both setters mark the item dirty only when the value actually changes.
 */
using System.Data;
using static TELLERA.AppFwk.EGFwk;

namespace TELLERA.AppFwk
{
    internal class ECSecurityUserRole : ECPersisted, IESecurityUserRole
    {
        private int FRoleID = -1;
        private int FUserID = -1;

        public ECSecurityUserRole(IEDBConnection pDB)
            : base(pDB, "SecurityUserRole")
        {
        }

        protected override void DoValidate()
        {
            // Validate item
            if (RoleID < 0) {
                // Only RoleID is checked here. For links owned by a user, UserID is stamped by the
                // user's DoSubSave before each link is saved.
                throw Factory.NewValidationException(ELFwk.SecurityUserAccessInvalidRoleError, "SecurityUserRoleRoleID", this);
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            UserID = Mapping.GetValue(pRecord, "UserID", -1);
            RoleID = Mapping.GetValue(pRecord, "RoleID", -1);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "UserID", UserID);
            Mapping.SetValue(pRecord, "RoleID", RoleID);
        }

        // -- IESecurityUserRole --

        public void CopyFrom(IESecurityUserRole pItem)
        {
            // Set the state variables
            base.CopyFrom(pItem);

            // Copy my values
            FUserID = pItem.UserID;
            // Sets the fields directly rather than through the properties, so these assignments do
            // not call SetDirty themselves.
            FRoleID = pItem.RoleID;
        }

        public int RoleID {
            get {
                return FRoleID;
            }
            set {
                if (FRoleID != value) {
                    FRoleID = value;
                    SetDirty();
                }
            }
        }

        public int UserID {
            get {
                return FUserID;
            }
            set {
                if (FUserID != value) {
                    FUserID = value;
                    SetDirty();
                }
            }
        }
    }
}
