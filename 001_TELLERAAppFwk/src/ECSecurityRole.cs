/*
 * Represents a named security role stored through the "SecurityRole" mapping, with a child list of
 * access items from the "SecurityRoleAccess" mapping. The base class drives loading and saving.
 * The DoSub hooks here load the children filtered by RoleID after the role itself, and save each
 * child after stamping it with the role's ID. Validation, dirty checking and state changes all
 * pass from the role down to its access items, so a role and its children act as one unit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using static TELLERA.AppFwk.EGFwk;

namespace TELLERA.AppFwk
{
    internal class ECSecurityRole: ECPersisted, IESecurityRole
    {
        private string FName = "";
        /// <summary>
        /// Access returns this list itself, so callers add and remove items in place. Deleted items
        /// stay here until a state with RemoveDeletionsFromList drops them.
        /// </summary>
        private readonly List<IESecurityRoleAccess> FAccess = new List<IESecurityRoleAccess>();

        public ECSecurityRole(IEDBConnection pDB)
            : base(pDB, "SecurityRole")
        {
        }

        internal ECSecurityRole(IEDBConnection pDB, int pID)
            : base(pDB, "SecurityRole", pID)
        {
        }

        protected override void DoSubGet()
        {
            // No items
            Access.Clear();
            // All items
            List<IEDBResult> lAccessResults = DB.Manager["SecurityRoleAccess"].MainMapping.GetDataWithFilter(
                DB,
                new string[] { "RoleID" },
                new object[] { ID });
            // Load items
            foreach (IEDBResult lAccessRecord in lAccessResults) {
                IESecurityRoleAccess lAccess = InternalFactory.NewSecurityRoleAccess(DB);
                lAccess.SetDBData(lAccessRecord, true);
                Access.Add(lAccess);
            }
        }

        protected override void DoSubSave()
        {
            // Save all
            foreach (IESecurityRoleAccess lAccess in Access) {
                // Overwrites RoleID on every item, so items created with RoleID -1 or copied from
                // another role point at this role before they are saved.
                lAccess.RoleID = ID;
                lAccess.Save(false);
            }
        }

        protected override void DoSubState(IEState pState)
        {
            if (pState.RemoveDeletionsFromList) {
                // Walks backwards so RemoveAt does not shift items not yet checked. For example,
                // with items 0..2 and item 1 deleted, index 2 is visited before index 1 is
                // removed.
                for (int lAccessCount = Access.Count-1; lAccessCount >= 0; lAccessCount--) {
                    if (Access[lAccessCount].IsDeleted) {
                        Access.RemoveAt(lAccessCount);
                    }
                }
            }
            foreach (IESecurityRoleAccess lAccess in Access) {
                lAccess.SetState(pState);
            }
        }

        protected override void DoValidate()
        {
            // Validate name
            if (Name == "") {
                throw Factory.NewValidationException(ELFwk.RoleWithoutNameError, "SecurityRoleName", this);
            }
            else if (Name.Length > 100) {
                throw Factory.NewValidationException(ELFwk.RoleNameInvalidLength, "SecurityRoleName", this);
            }
            // Validate access
            foreach (IESecurityRoleAccess lAccess in Access) {
                // Deleted items are skipped, so an invalid item already marked deleted does not
                // stop the role from validating.
                if (! lAccess.IsDeleted) {
                    lAccess.Validate();
                }
            }
        }

        protected override bool GetIsDirty()
        {
            // Starts from the role's own dirty flag and ORs in each item. For example, a clean
            // role with one deleted item returns true.
            return Access.Aggregate(base.GetIsDirty(), (pCurrent, pAccess) => pCurrent || pAccess.IsDirty || pAccess.IsDeleted);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "RoleID", -1);
            Name = Mapping.GetValue(pRecord, "RoleName", "");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "RoleID", ID);
            Mapping.SetValue(pRecord, "RoleName", Name);
        }

        // -- IESecurityRole --

        public void CopyFrom(IESecurityRole pItem)
        {
            // Set the state variables
            base.CopyFrom(pItem);

            // Copy my values
            FName = pItem.Name;
            // Access rights
            foreach (IESecurityRoleAccess lItem in pItem.Access) {
                // Copies are appended to FAccess without clearing it first, and source items are
                // not filtered by IsDeleted.
                IESecurityRoleAccess lRoleAccess = InternalFactory.NewSecurityRoleAccess(DB);
                lRoleAccess.CopyFrom(lItem);
                FAccess.Add(lRoleAccess);
            }
        }

        public List<IESecurityRoleAccess> GetAccessForGroup(int pGroupID)
        {
            return Access.Where(pAccess => pAccess.GroupID == pGroupID).ToList();
        }

        public List<IESecurityRoleAccess> Access {
            get {
                return FAccess;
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

    }
}
