/*
 * Holds every security user and role as one persisted aggregate: Load reads the single
 * SecurityData record, and DoSubGet refills both lists from their own mappings. Save, state
 * changes, validation and the dirty check each fan out to the contained users and then the roles.
 * Validation also requires at least one active role, and at least one active user through its
 * roles, to hold an active access entry for item 75897655 whose level contains "E". A user's roles
 * are found by matching its UserRoles to the loaded Roles by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace TELLERA.AppFwk
{
    internal class ECSecurityData : ECPersisted, IESecurityData
    {
        private List<IESecurityUser> FUsers = new List<IESecurityUser>();
        private List<IESecurityRole> FRoles = new List<IESecurityRole>();
        public ECSecurityData(IEDBConnection pDB)
            : base(pDB, "SecurityData")
        {
        }
        protected override void DoSubGet()
        {
            // Clearing first makes a repeated get replace the lists instead of appending
            // duplicates.
            Users.Clear();
            foreach (var e in DB.Manager["SecurityUser"].MainMapping.GetAll(DB, false))
            {
                IESecurityUser o = EGFwk.InternalFactory.NewSecurityUser(DB);
                o.SetDBData(e, true);
                Users.Add(o);
            }

            Roles.Clear();
            foreach (var e in DB.Manager["SecurityRole"].MainMapping.GetAll(DB, false))
            {
                IESecurityRole o = EGFwk.InternalFactory.NewSecurityRole(DB);
                o.SetDBData(e, true);
                Roles.Add(o);
            }
        }
        protected override void DoSubSave()
        {
            foreach (IESecurityUser o in Users)
            {
                // Items with a negative ID are skipped; ID 0 is still saved.
                if (o.ID >= 0)
                    o.Save(false);
            }

            foreach (IESecurityRole o in Roles)
            {
                if (o.ID >= 0)
                    o.Save(false);
            }
        }
        protected override void DoSubState(IEState pState)
        {
            if (pState.RemoveDeletionsFromList)
            {
                // Walks backwards so RemoveAt does not shift entries still to be checked; deleted
                // entries are dropped before the state reaches the others.
                for (int i = Users.Count - 1; i >= 0; --i)
                {
                    if (Users[i].IsDeleted)
                        Users.RemoveAt(i);
                }
            }
            foreach (IESecurityUser o in Users)
                o.SetState(pState);

            if (pState.RemoveDeletionsFromList)
            {
                for (int i = Roles.Count - 1; i >= 0; --i)
                {
                    if (Roles[i].IsDeleted)
                        Roles.RemoveAt(i);
                }
            }
            foreach (IESecurityRole o in Roles)
                o.SetState(pState);
        }
        protected override void DoValidate()
        {
            // Deleted items are skipped here, so their own rules cannot block validation.
            foreach (IESecurityUser o in Users)
            {
                if (!o.IsDeleted)
                    o.Validate();
            }
            foreach (IESecurityRole o in Roles)
            {
                if (!o.IsDeleted)
                    o.Validate();
            }

            // Example: an active role with an active entry for item 75897655 at level "RE" passes;
            // the same entry at "R", or on an inactive role, leaves found false and throws. The
            // loop does not stop at the first match.
            bool found = false;
            foreach (IESecurityRole role in Roles)
            {
                if (role.IsActive)
                {
                    foreach (IESecurityRoleAccess access in role.Access)
                    {
                        if (access.IsActive && access.ItemID == 75897655 && access.AccessLevel.Contains("E"))
                            found = true;
                    }
                }
            }
            if (!found)
                throw EGFwk.Factory.NewValidationException(ELFwk.MaintainSecurityMinimumRolesError);

            found = false;
            foreach (IESecurityUser user in Users)
            {
                if (user.IsActive)
                {
                    // Roles come from EGFwk.SecurityManagerAdmin rather than from this instance's
                    // own GetSelectedUserRoles.
                    foreach (IESecurityRole role in EGFwk.SecurityManagerAdmin.GetSelectedUserRoles(user))
                    {
                        if (role.IsActive)
                        {
                            foreach (IESecurityRoleAccess access in role.Access)
                            {
                                if (access.IsActive && access.ItemID == 75897655 && access.AccessLevel.Contains("E"))
                                    found = true;
                            }
                        }
                    }
                }
            }
            if (!found)
                throw EGFwk.Factory.NewValidationException(ELFwk.MaintainSecurityMinimumUsersError);            
        }
        protected override bool GetIsDirty()
        {
            bool result = base.GetIsDirty();
            // Seeded with the base flag and OR-ed per item, so a deleted item marks the whole set
            // changed even when not dirty.
            result = Users.Aggregate(result, (pCurrent, pUser) => pCurrent || pUser.IsDirty || pUser.IsDeleted);
            return Roles.Aggregate(result, (pCurrent, pRole) => pCurrent || pRole.IsDirty || pRole.IsDeleted);
        }
        public List<IESecurityRole> GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles)
        {
            // Example: roles A (active, ID 1), B (active, ID 2), C (inactive, ID 3) with selection
            // [A] give [B]; matching is by ID, not by reference.
            return Roles.Where(pRole => pRole.IsActive && !pSelectedRoles.Any(pSel => pSel.ID == pRole.ID)).ToList();
        }
        public List<IESecurityRole> GetSelectedUserRoles(IESecurityUser pUser)
        {
            var roles = new List<IESecurityRole>();
            if (pUser != null)
            {
                // Each link adds at most one role, the first with that ID; links with no match add
                // nothing, duplicate links add the role twice, and a null user gives an empty
                // list.
                foreach (IESecurityUserRole ur in pUser.UserRoles)
                {
                    foreach (IESecurityRole role in Roles)
                    {
                        if (ur.RoleID == role.ID)
                        {
                            roles.Add(role);
                            break;
                        }
                    }
                }
            }
            return roles;
        }
        public void Load()
        {
            var list = DB.Manager["SecurityData"].MainMapping.GetAll(DB, false);
            // Zero or several records raise the count error before any data is applied.
            if (list.Count != 1)
                throw EGFwk.Factory.NewException(ELFwk.InvalidSecurityDataRecordCountError);
            SetDBData(list[0], true);
        }
     
        #region get/set
        /// <summary>
        /// Setters swap the backing list, so code still holding the old list no longer sees this
        /// object's contents.
        /// </summary>
        public List<IESecurityRole> Roles { get { return FRoles; } set { FRoles = value; } }
        public List<IESecurityUser> Users { get { return FUsers; } set { FUsers = value; } }
        #endregion
    }
}
