/*
 * Represents a security user stored through the "SecurityUser" mapping, with a child list of
 * user-role links from the "SecurityUserRole" mapping. After the user record loads, DoSubGet loads
 * the links filtered by UserID. On save, DoSubSave stamps each link with the user's ID and saves
 * it. AddRoles and RemoveRoles change membership by creating, reviving or soft-deleting links.
 * Deleted links stay in the private list so dirty checks and saving still reach them, while the
 * public UserRoles view hides them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using static TELLERA.AppFwk.EGFwk;

namespace TELLERA.AppFwk
{
    internal class ECSecurityUser: ECPersisted, IESecurityUser
    {
        private string FName = "";
        private string FDescription = "";
        private string FPassword = "";
        /// <summary>
        /// Holds deleted links too, and only a state with RemoveDeletionsFromList removes them. For
        /// this reason UserRoles, CopyFrom and validation filter on IsDeleted.
        /// </summary>
        private readonly List<IESecurityUserRole> FUserRoles = new List<IESecurityUserRole>();

        public ECSecurityUser(IEDBConnection pDB)
            : base(pDB, "SecurityUser")
        {
        }

        internal ECSecurityUser(IEDBConnection pDB, int pID)
            : base(pDB, "SecurityUser", pID)
        {
        }

        protected override void DoSubGet()
        {
            // No items
            FUserRoles.Clear();
            // All items
            List<IEDBResult> lRolesResults = DB.Manager["SecurityUserRole"].MainMapping.GetDataWithFilter(
                DB,
                new string[] { "UserID" },
                new object[] { ID });
            // Load items
            foreach (IEDBResult lRoleRecord in lRolesResults) {
                IESecurityUserRole lRole = InternalFactory.NewSecurityUserRole(DB);
                lRole.SetDBData(lRoleRecord, true);
                FUserRoles.Add(lRole);
            }
        }

        protected override void DoSubSave()
        {
            // Save all
            foreach (IESecurityUserRole lRole in FUserRoles) {
                // Overwrites UserID on every link, so new links created by AddRoles with UserID -1
                // point at this user when saved.
                lRole.UserID = ID;
                lRole.Save(false);
            }
        }

        protected override void DoSubState(IEState pState)
        {
            if (pState.RemoveDeletionsFromList) {
                // Runs backwards so RemoveAt does not shift links that have not been checked yet.
                for (int lRoleCount = FUserRoles.Count-1; lRoleCount >= 0; lRoleCount--) {
                    if (FUserRoles[lRoleCount].IsDeleted) {
                        FUserRoles.RemoveAt(lRoleCount);
                    }
                }
            }
            foreach (IESecurityUserRole lRole in FUserRoles) {
                lRole.SetState(pState);
            }
        }

        protected override void DoValidate()
        {
            // Validate name
            if (Name == "") {
                throw Factory.NewValidationException(ELFwk.SecurityUserWithoutNameError, "SecurityUserName", this);
            }
            else if (Name.Length > 40) {
                throw Factory.NewValidationException(ELFwk.SecurityUserNameInvalidLengthError, "SecurityUserName", this);
            }
            if (Description == "") {
                throw Factory.NewValidationException(ELFwk.SecurityUserWithoutDescriptionError, "SecurityUserDescription", this);
            }
            else if (Description.Length > 100) {
                throw Factory.NewValidationException(ELFwk.SecurityUserDescriptionInvalidLengthError, "SecurityUserDescription", this);
            }
            // The password must be exactly 64 characters. For example, a 63- or 65-character
            // value, or the empty default, throws.
            if (Password.Length != 64) {
                throw Factory.NewValidationException(ELFwk.SecurityUserPasswordInvalidLength, "SecurityUserPassword", this);
            }
            // Validate roles
            foreach (IESecurityUserRole lRole in FUserRoles) {
                if (! lRole.IsDeleted) {
                    lRole.Validate();
                }
            }

        }

        protected override bool GetIsDirty()
        {
            // Starts from the user's own flag and ORs in each link, so a link that is dirty or
            // deleted also makes the user dirty.
            return FUserRoles.Aggregate(base.GetIsDirty(), (pCurrent, pRole) => pCurrent || pRole.IsDirty || pRole.IsDeleted);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "UserID", -1);
            Name = Mapping.GetValue(pRecord, "UserName", "");
            Description = Mapping.GetValue(pRecord, "UserDescription", "");
            Password = Mapping.GetValue(pRecord, "Password", "");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "UserID", ID);
            Mapping.SetValue(pRecord, "UserName", Name);
            Mapping.SetValue(pRecord, "UserDescription", Description);
            Mapping.SetValue(pRecord, "Password", Password);
        }

        // -- IESecurityUser --

        public void AddRoles(List<IESecurityRole> pRoles)
        {
            // Add roles
            foreach (IESecurityRole lRole in pRoles) {
                // Search if it exists
                bool lFound = false;
                // Only a deleted link for the same role is revived. If none is found, a new link
                // is appended, even when a non-deleted link for that role already exists.
                foreach (IESecurityUserRole lUserRole in FUserRoles) {
                    if (lUserRole.RoleID == lRole.ID && lUserRole.IsDeleted) {
                        // Reuse it
                        lUserRole.SetUndeleted();
                        lFound = true;
                        break;
                    }
                }
                if (! lFound) {
                    // Create a new item
                    IESecurityUserRole lNewRole = InternalFactory.NewSecurityUserRole(DB);
                    lNewRole.RoleID = lRole.ID;
                    FUserRoles.Add(lNewRole);
                }
            }
            // Set as dirty
            if (pRoles.Count > 0) {
                SetDirty();
            }
        }

        public void CopyFrom(IESecurityUser pItem)
        {
            // Set the state variables
            base.CopyFrom(pItem);

            // Copy my values
            FName = pItem.Name;
            FDescription = pItem.Description;
            FPassword = pItem.Password;
            // Add roles
            foreach (IESecurityUserRole lItem in pItem.UserRoles) {
                // Deleted source links are skipped, so the copy holds only active memberships.
                // Copies are appended to the existing list.
                if (! lItem.IsDeleted) {
                    IESecurityUserRole lUserRole = InternalFactory.NewSecurityUserRole(DB);
                    lUserRole.CopyFrom(lItem);
                    FUserRoles.Add(lUserRole);
                }
            }
        }

        public void RemoveRoles(List<IESecurityRole> pRoles)
        {
            // Remove roles
            foreach (IESecurityRole lRole in pRoles) {
                foreach (IESecurityUserRole lUserRole in FUserRoles) {
                    // Only the first link with a matching RoleID is soft-deleted, and it stays in
                    // the list so saving and GetIsDirty still see it. A role with no link is
                    // ignored.
                    if (lUserRole.RoleID == lRole.ID) {
                        lUserRole.SetDeleted();
                        break;
                    }
                }
            }
            // Set as dirty
            if (pRoles.Count > 0) {
                SetDirty();
            }
        }

        public string Description {
            get {
                return FDescription;
            }
            set {
                if (FDescription != value) {
                    FDescription = value;
                    SetDirty();
                }
            }
        }

        public string Name {
            get {
                return FName;
            }
            set {
                if (FName != value) {
                    FName = value;
                    SetDirty();
                }
            }
        }

        public string Password {
            get {
                return FPassword;
            }
            set {
                if (FPassword != value) {
                    FPassword = value;
                    SetDirty();
                }
            }
        }

        public List<IESecurityUserRole> UserRoles {
            get {
                // Returns a new list on each call, so adding to or removing from it does not
                // change the user. Membership changes go through AddRoles and RemoveRoles.
                return FUserRoles.Where(pUserRole => ! pUserRole.IsDeleted).ToList();
            }
        }

    }
}
