/*
 * Holds the complete set of security users and roles as one persisted object, with one list of
 * each. Load reads the single security-data record. The overridden persistence hooks for getting,
 * saving, setting state and validating each work through every user and every role in the two
 * lists. The storage backend type decides whether XML tables or SQL tables are read. The role
 * lookups match by ID against the loaded Roles list, so they find nothing until roles are loaded.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;

namespace TELLERA.Base
{
    internal class ECSecurityData:ECPersisted, IESecurityData
    {
        private List<IESecurityUser> FUsers = new List<IESecurityUser>();
        private List<IESecurityRole> FRoles = new List<IESecurityRole>();

        /// <summary>
        /// Turns a schema validation event into an exception whose text is the corrupt-data
        /// message, a blank line, and then the validator's own message.
        /// </summary>
        private void SecurityValEventHandler(object sender, ValidationEventArgs e)
        {
            throw EGGlobal.Factory.NewException(ELSecurity.CorruptSecurityDataError+":\n\n" + e.Message);
        }

        #region IESecurity Members

        /// <summary>
        /// Return a list of roles that the user is not in
        /// </summary>
        public List<IESecurityRole> GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles)
        {
            // The result keeps the order of Roles, leaving out any role whose ID matches a
            // selected role. Duplicate selections, or selections not in Roles, change nothing.
            // Example: Roles with IDs 1, 2, 3 and a selection holding 2 gives 1 and 3.
            List<IESecurityRole> lRoles = new List<IESecurityRole>();

            foreach (IESecurityRole lRole in Roles)
            {
                Boolean foundit = false;

                foreach (IESecurityRole lSelected in pSelectedRoles)
                {
                    if (lSelected.ID == lRole.ID)
                    {
                        foundit = true;
                        break;
                    }
                }

                if (!foundit)
                {
                    lRoles.Add(lRole);
                }
            }

            return lRoles;
        }

        /// <summary>
        /// Return a list of roles that the user is assigned to
        /// </summary>
        public List<IESecurityRole> GetSelectedUserRoles(IESecurityUser pUser)
        {
            // A null user gives an empty list. Otherwise each of the user's role links becomes the
            // first role in Roles with that ID, in link order. Links whose RoleID matches no
            // loaded role are skipped.
            List<IESecurityRole> lRoles = new List<IESecurityRole>();

            if (pUser != null)
            {
                foreach (IESecurityUserRole lRole in pUser.UserRoles)
                {
                    foreach (IESecurityRole lFullRole in Roles)
                    {
                        if (lRole.RoleID == lFullRole.ID)
                        {
                            lRoles.Add(lFullRole);
                            break;
                        }
                    }
                }
            }
            return lRoles;
        }

        /// <summary>
        /// List of security users
        /// </summary>
        public List<IESecurityUser> Users { get { return FUsers; } set { FUsers = value; } }

        /// <summary>
        /// List of security roles
        /// </summary>
        public List<IESecurityRole> Roles { get { return FRoles; } set { FRoles = value; } }

        /// <summary>
        /// Load all security data
        /// </summary>
        public void Load()
        {
            // Every row of the security-data table is read, and exactly one row must exist. Zero
            // or several rows throw before any data is set.
            IEDataTable lTable = GetDataTable();

            lTable.GetAll(false);

            if (lTable.RecordCount != 1)
            {
                throw EGGlobal.Factory.NewException(ELSecurity.InvalidSecurityDataRecordCountError);
            }

            SetData(lTable.Records[0], true);
        }

        #endregion

        #region ECPersisted
        /// <summary>
        /// Replaces both lists from storage, users first and then roles. Each row becomes a new
        /// object filled through SetData, so anything held in the lists beforehand is discarded.
        /// </summary>
        protected override void DoSubGet()
        {
            Users.Clear();

            IEDataTable lUserTable = null;

            // The backend type picks the source: an XML table named after the entity, or the
            // matching SQL table class.
            if (EGStorage.Manager is ECXMLManager)
            {
                lUserTable = EGStorage.Factory.NewXMLDataTable("SecurityUser");
            }
            else
            {
                lUserTable = new EDSecurityUserSQL();
            }

            lUserTable.GetAll(false);

            foreach (IEDataRecord lRecord in lUserTable.Records)
            {
                IESecurityUser lUser = EGSecurity.Factory.NewSecurityUser();
                lUser.SetData(lRecord,true);
                Users.Add(lUser);
            }

            Roles.Clear();

            IEDataTable lRoleTable = null;

            if (EGStorage.Manager is IEXMLManager)
            {
                lRoleTable = EGStorage.Factory.NewXMLDataTable("SecurityRole");
            }
            else
            {
                lRoleTable = new EDSecurityRoleSQL();
            }

            lRoleTable.GetAll(false);

            foreach (IEDataRecord lRecord in lRoleTable.Records)
            {
                IESecurityRole lRole = EGSecurity.Factory.NewSecurityRole();
                lRole.SetData(lRecord,true);
                Roles.Add(lRole);
            }
        }

        /// <summary>
        /// Saves each user and then each role whose ID is zero or more. Items with a negative ID
        /// are skipped here.
        /// </summary>
        protected override void DoSubSave()
        {
            foreach (IESecurityUser lUser in Users)
            {
                if (lUser.ID >= 0)
                {
                    lUser.Save();
                }
            }

            foreach (IESecurityRole lRole in Roles)
            {
                if (lRole.ID >= 0)
                {
                    lRole.Save();
                }
            }
        }

        protected override void DoSubState(IEState pState)
        {
            // The list is walked backwards so that RemoveAt does not shift indexes still to be
            // visited. The users that remain then receive the same state, and the roles are
            // handled the same way afterwards.
            if (pState.RemoveDeletionsFromList)
            {
                for (int lIdx = Users.Count-1; lIdx >= 0; lIdx--)
                {
                    if (Users[lIdx].IsDeleted)
                    {
                        Users.RemoveAt(lIdx);
                    }
                }
            }

            foreach(IESecurityUser lUser in Users)
            {
                lUser.SetState(pState);
            }

            if (pState.RemoveDeletionsFromList)
            {
                for (int lIdx = Roles.Count-1; lIdx >= 0; lIdx--)
                {
                    if (Roles[lIdx].IsDeleted)
                    {
                        Roles.RemoveAt(lIdx);
                    }
                }
            }

            foreach (IESecurityRole lRole in Roles)
            {
                lRole.SetState(pState);
            }
        }

        /// <summary>
        /// Only users and roles not marked deleted are validated one by one. Two whole-set checks
        /// follow.
        /// </summary>
        protected override void DoValidate()
        {
            foreach (IESecurityUser lUser in Users)
            {
                if (!lUser.IsDeleted)
                {
                    lUser.Validate();
                }
            }

            foreach (IESecurityRole lRole in Roles)
            {
                if (!lRole.IsDeleted)
                {
                    lRole.Validate();
                }
            }

            // First check: at least one active role must have an active access entry for item
            // 75897655 whose level string contains "E". Otherwise a minimum-roles validation
            // exception is thrown.
            Boolean lFoundOne = false;

            foreach (IESecurityRole lRole in Roles)
            {
                if (lRole.IsActive)
                {
                    foreach (IESecurityRoleAccess lAccess in lRole.Access)
                    {
                        if (lAccess.IsActive && lAccess.ItemID == 75897655
                              && lAccess.AccessLevel.IndexOf("E") >= 0)
                        {
                            lFoundOne = true;
                        }
                    }
                }
            }

            if (!lFoundOne)
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.MaintainSecurityMinimumRolesError);
            }

            // Second check: at least one active user must reach such an access entry through an
            // active role. The user's roles are resolved by EGSecurity.FullManager, not by this
            // object's own lookup. Otherwise a minimum-users exception is thrown.
            lFoundOne = false;

            foreach (IESecurityUser lUser in Users)
            {
                if (lUser.IsActive)
                {
                    foreach (IESecurityRole lRole in EGSecurity.FullManager.GetSelectedUserRoles(lUser))
                    {
                        if (lRole.IsActive)
                        {
                            foreach (IESecurityRoleAccess lAccess in lRole.Access)
                            {
                                if (lAccess.IsActive && lAccess.ItemID == 75897655
                                      && lAccess.AccessLevel.IndexOf("E") >= 0)
                                {
                                    lFoundOne = true;
                                }
                            }
                        }
                    }
                }
            }

            if (!lFoundOne)
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.MaintainSecurityMinimumUsersError);
            }
        }

        /// <summary>
        /// XML backends read a table named SecurityData; every other backend uses the SQL table
        /// class.
        /// </summary>
        protected override IEDataTable GetDataTable()
        {
            if (EGStorage.Manager is IEXMLManager)
            {
                return EGStorage.Factory.NewXMLDataTable("SecurityData");
            }
            else
            {
                return new EDSecurityDataSQL();
            }
        }

        /// <summary>
        /// The object counts as dirty when its own state is dirty, or when any user or role is
        /// dirty or marked deleted. A deletion alone is therefore enough to call for a save.
        /// </summary>
        protected override Boolean GetIsDirty()
        {
            Boolean IsDirty = base.GetIsDirty();

            foreach (IESecurityUser lUser in Users)
            {
                IsDirty = IsDirty || lUser.IsDirty || lUser.IsDeleted;
            }

            foreach (IESecurityRole lRole in Roles)
            {
                IsDirty = IsDirty || lRole.IsDirty || lRole.IsDeleted;
            }

            return IsDirty;
        }

        /// <summary>
        /// Linear search that returns the first user with a matching ID, or null when none matches.
        /// </summary>
        protected IESecurityUser GetUserByID(int pUserID)
        {
            IESecurityUser User = null;
            foreach (IESecurityUser lUser in Users)
            {
                if (lUser.ID == pUserID)
                {
                    User = lUser;
                    break;
                }
            }
            return User;
        }

        /// <summary>
        /// The record's own fields are neither read nor written here; the content is held in the
        /// user and role lists.
        /// </summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
        }
        #endregion
    }
}
