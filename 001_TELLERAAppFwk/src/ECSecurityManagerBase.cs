/*
 * Keeps the security state an application checks against: the securable groups and items declared
 * in code, the users and roles loaded from the database, and the ID of the logged-on user.
 * DatabaseManager must be set before DB is used, and Initialise must run before any check, because
 * it creates missing tables, declares the items and loads the data. Permission checks walk the
 * logged-on user's active roles to their access rows. Edits are made on copies of users and roles,
 * which Update saves before reloading everything, also on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Base of an application's security manager: owns the security tables (creating and filling
    /// them in a new database), the groups and items that can be secured, the logged-on user and his
    /// access rights. Access levels are cumulative in the order "VACMDF" (view, amend, create,
    /// maintain, delete, full); "E" allows execution and so does "F".
    /// </summary>
    public abstract class ECSecurityManagerBase : IESecurityInternalManager
    {
        /// <summary>
        /// Item IDs of the two built-in items added in Initialise; callers read them through
        /// MaintSecurityID and ChangePasswordID.
        /// </summary>
        internal const int MAINT_SECURITY_ID = 75897655;
        internal const int CHANGE_PASSWORD_ID = 95487435;
        /// <summary>
        /// RecordStatus values of roles; USER_STATUS picks the roles an imported user receives.
        /// </summary>
        internal const string ADMIN_STATUS = "SYSADMIN";
        internal const string POWER_USER_STATUS = "SYSPWRUSER";
        internal const string USER_STATUS = "SYSUSER";
        private const int SECURITY_GROUP_ID = -1;
        /// <summary>
        /// A letter's index is its rank, and a level passes a check when its index is at least that
        /// of the lowest level wanted. E and N are absent, so their index is -1 and they never pass
        /// these rank checks.
        /// </summary>
        private const string ACCESS_ORDER = "VACMDF";

        /// <summary>
        /// The five security tables are created in Initialise when absent and are registered with
        /// the database manager when it is set.
        /// </summary>
        private readonly IEDBTable[] FTables = { new EDSecurityData(), new EDSecurityUser(), new EDSecurityRole(), new EDSecurityUserRole(), new EDSecurityRoleAccess() };
        private readonly List<IESecurityGroup> FSecurityGroups = new List<IESecurityGroup>();
        private IEDBManager FDatabaseManager;
        private IEDBConnection FDB;
        private IESecurityData FSecurityData;
        /// <summary>
        /// -1 means nobody is logged on. The user object is looked up by this ID each time, so it
        /// follows reloads of the data.
        /// </summary>
        private int FLoggedOnUserID = -1;
        /// <summary>
        /// Counts failed credential checks since the last LogonUser.
        /// </summary>
        private uint FIncorrectCredentialsCount = 0;

        #region Protected methods

        protected void AddGroup(int pID, string pName)
        {
            // Groups keep the order in which they are added.
            FSecurityGroups.Add(EGFwk.InternalFactory.NewSecurityGroup(pID, pName));
        }

        protected void AddItem(int pGroupID, int pItemID, string pItemName)
        {
            // The group must already exist: First throws InvalidOperationException if no group has
            // pGroupID, so AddGroup must come before AddItem.
            FSecurityGroups.First(pGroup => pGroup.ID == pGroupID).Items.Add(EGFwk.InternalFactory.NewSecurityItem(pItemID, pItemName));
        }

        protected void AddItem(int pGroupID, int pItemID, string pItemName, string pAccessLevels, string pDefaultLevels)
        {
            FSecurityGroups.First(pGroup => pGroup.ID == pGroupID).Items.Add(EGFwk.InternalFactory.NewSecurityItem(pItemID, pItemName, pAccessLevels, pDefaultLevels));
        }

        /// <summary>
        /// Work needed by an old database that the standard table upgrade does not cover.
        /// </summary>
        protected virtual void DoNonStandardUpgrade()
        {
        }

        /// <summary>
        /// Runs at every start once the security items are set up, e.g. to give new items their
        /// default access.
        /// </summary>
        protected virtual void DoPostUpgrade()
        {
        }

        /// <summary>
        /// When true, CheckOldStyleSchema calls DoNonStandardUpgrade.
        /// </summary>
        protected virtual bool GetNonStandardUpgradeRequired()
        {
            return false;
        }

        /// <summary>
        /// Adds a user read from a version 2 export (attributes name, description and password) with
        /// the standard user role, unless a user of that name exists. SaveSecurityData validates and
        /// stores it.
        /// </summary>
        protected void ImportPMUv2User(XmlNode pUser)
        {
            // Needs loaded data, so this only works after Initialise. The name check ignores case,
            // matching how logon finds users.
            string lName = GetAttribute(pUser, "name");
            if (FSecurityData.Users.Any(pItem => string.Equals(pItem.Name, lName, StringComparison.OrdinalIgnoreCase)))
            {
                return;
            }
            // The new ID is one past the highest existing ID, and the added 0 makes it 1 when
            // there are no users. For example, IDs 3 and 7 give 8.
            IESecurityUser lUser = EGFwk.InternalFactory.NewSecurityUser(DB, FSecurityData.Users.Select(pItem => pItem.ID).Concat(new[] { 0 }).Max() + 1);
            lUser.Name = lName;
            string lDescription = GetAttribute(pUser, "description");
            lUser.Description = (lDescription == "") ? lName : lDescription;
            // Stored in the same encrypted form that IsUserNameAndPasswordValid compares against.
            lUser.Password = EGFwk.MidafenEncrypt(GetAttribute(pUser, "password"));
            lUser.AddRoles(FSecurityData.Roles.Where(pRole => pRole.RecordStatus == USER_STATUS).ToList());
            FSecurityData.Users.Add(lUser);
        }

        /// <summary>
        /// Validates and saves all users and roles, then reads them back.
        /// </summary>
        protected void SaveSecurityData()
        {
            FSecurityData.Validate();
            FSecurityData.Save();
            // Reloading replaces FSecurityData with a new object, so references taken from the old
            // one are detached from it.
            LoadSecurityData();
        }

        protected virtual void SetupSecurityItems()
        {
        }

        #endregion

        #region Private methods

        private static string GetAttribute(XmlNode pNode, string pName)
        {
            // Attribute names are lower-cased before comparing, so pName must be given in lower
            // case; Name and NAME both match name. A missing attribute gives an empty string.
            XmlAttribute lAttribute = pNode.Attributes.Cast<XmlAttribute>().FirstOrDefault(pItem => pItem.Name.ToLower() == pName);
            return (lAttribute == null) ? "" : lAttribute.Value;
        }

        /// <summary>
        /// True if one of the logged-on user's active roles gives an active level in pLevels for the
        /// item.
        /// </summary>
        private bool HasAccess(int pItemID, Func<char, bool> pLevels)
        {
            IESecurityUser lUser = LoggedOnUser;
            // No logged-on user means no access. Only active roles and active access rows count,
            // and one character of AccessLevel passing pLevels is enough.
            return (lUser != null) && FSecurityData.GetSelectedUserRoles(lUser).Where(pRole => pRole.IsActive)
                .SelectMany(pRole => pRole.Access)
                .Any(pAccess => pAccess.IsActive && (pAccess.ItemID == pItemID) && pAccess.AccessLevel.Any(pLevels));
        }

        private bool HasAccessFrom(int pItemID, char pLowestLevel)
        {
            // Example: level M against CanAmend compares index 3 with 1 and passes; against
            // CanDelete it compares 3 with 4 and fails.
            return HasAccess(pItemID, pLevel => ACCESS_ORDER.IndexOf(pLevel) >= ACCESS_ORDER.IndexOf(pLowestLevel));
        }

        /// <summary>
        /// Every role gets an access row for every item, with the item's group, name and levels; a
        /// missing row is added as an unsaved "N" until it is changed.
        /// </summary>
        private void LoadSecurityData()
        {
            // A fresh object is created each time, so copies or lists handed out earlier no longer
            // belong to the loaded data.
            FSecurityData = new ECSecurityData(DB);
            FSecurityData.Load();
            foreach (IESecurityRole lRole in FSecurityData.Roles)
            {
                foreach (IESecurityGroup lGroup in FSecurityGroups)
                {
                    foreach (IESecurityItem lItem in lGroup.Items)
                    {
                        IESecurityRoleAccess lAccess = lRole.Access.FirstOrDefault(pAccess => pAccess.ItemID == lItem.ItemID);
                        if (lAccess == null)
                        {
                            // Items declared in code after a role was stored have no row yet. The
                            // new N row is marked clean, so merely loading does not make the data
                            // dirty.
                            lAccess = EGFwk.InternalFactory.NewSecurityRoleAccess(DB);
                            lAccess.ItemID = lItem.ItemID;
                            lAccess.AccessLevel = "N";
                            lAccess.ResetDirty();
                            lRole.Access.Add(lAccess);
                        }
                        // Group, name and possible levels are refreshed on every row, found or
                        // new, from the items declared in code. So these values take effect even
                        // for rows read from the database.
                        lAccess.GroupID = lGroup.ID;
                        lAccess.ItemName = lItem.ItemName;
                        lAccess.PossibleLevels = lItem.AccessLevels;
                    }
                }
            }
        }

        private static bool ShowLogon(IULogon pLogon)
        {
            // The form is disposed after the dialog closes, and LogonOK is read before that.
            using (pLogon)
            {
                pLogon.ShowDialog();
                return pLogon.LogonOK;
            }
        }

        /// <summary>
        /// Saves the security data after pChange; on failure shows the error and reads the data back.
        /// </summary>
        private bool Update(Action pChange)
        {
            try
            {
                // Any exception from the change, validation or saving is handled here. Reloading
                // then discards the partly applied change and the lists passed in.
                pChange();
                SaveSecurityData();
                return true;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
                LoadSecurityData();
                return false;
            }
        }

        #endregion

        #region IESecurityManager

        public bool CanAmend(int pItemID) { return HasAccessFrom(pItemID, 'A'); }

        public bool CanCopy(int pItemID) { return HasAccessFrom(pItemID, 'C'); }

        /// <summary>
        /// Copy needs the same level as Create.
        /// </summary>
        public bool CanCreate(int pItemID) { return HasAccessFrom(pItemID, 'C'); }

        public bool CanDelete(int pItemID) { return HasAccessFrom(pItemID, 'D'); }

        /// <summary>
        /// E is outside the rank order, so execution is checked by letter: E or F.
        /// </summary>
        public bool CanExecute(int pItemID) { return HasAccess(pItemID, pLevel => (pLevel == 'E') || (pLevel == 'F')); }

        public bool CanMaintain(int pItemID) { return HasAccessFrom(pItemID, 'M'); }

        public bool CanView(int pItemID) { return HasAccessFrom(pItemID, 'V'); }

        public bool Logon(string pUserName, string pPassword)
        {
            bool lIsActive;
            // Both conditions must hold. A correct password for an inactive user fails here
            // without counting as incorrect credentials.
            if (IsUserNameAndPasswordValid(pUserName, pPassword, out lIsActive) && lIsActive)
            {
                LogonUser(pUserName);
                return true;
            }
            return false;
        }

        public bool Logon(bool pUseUserName)
        {
            // The logon dialog does the checking, and its result is returned.
            return ShowLogon(EGFwk.Factory.NewUILogon(pUseUserName));
        }

        public bool Logon(bool pUseUserName, bool pSelectUserName, bool pStoreUserName, bool pObscurePassword, uint pMaxAttempts)
        {
            return ShowLogon(EGFwk.Factory.NewUILogon(pUseUserName, pSelectUserName, pStoreUserName, pObscurePassword, pMaxAttempts));
        }

        public bool Logon(bool pObscurePassword, uint pMaxAttempts)
        {
            return ShowLogon(EGFwk.Factory.NewUILogon(pObscurePassword, pMaxAttempts));
        }

        public bool IsUserLoggedOn
        {
            get { return LoggedOnUser != null; }
        }

        public string LoggedOnUserDescription
        {
            // These return an empty string when nobody is logged on.
            get { return IsUserLoggedOn ? LoggedOnUser.Description : ""; }
        }

        public string LoggedOnUserName
        {
            get { return IsUserLoggedOn ? LoggedOnUser.Name : ""; }
        }

        #endregion

        #region IESecurityInternalManager

        public virtual bool AllowBlankPassword()
        {
            return false;
        }

        public void AddNewRole(List<IESecurityRole> pRoles)
        {
            // Nothing is saved by this method.
            using (UINewSecurityRole lForm = EGFwk.InternalFactory.NewUINewSecurityRole(DB, pRoles))
            {
                lForm.ShowDialog();
            }
        }

        public void AddNewUser(List<IESecurityUser> pUsers)
        {
            using (UINewSecurityUser lForm = EGFwk.InternalFactory.NewUINewSecurityUser(DB, pUsers))
            {
                lForm.ShowDialog();
            }
        }

        public void ChangePassword()
        {
            // Needs a logged-on user, since a null user would fail at pUser.Name.
            IESecurityUser lUser = LoggedOnUser;
            ChangePasswordForUser(lUser);
            // The user object belongs to the loaded data, so saving with an empty change stores
            // the new password. Nothing is saved if the dialog was cancelled or returned no
            // password.
            if (lUser.IsDirty)
            {
                Update(() => { });
            }
        }

        public void ChangePasswordForUser(IESecurityUser pUser)
        {
            using (UIChangePassword lForm = EGFwk.InternalFactory.NewUIChangePassword())
            {
                lForm.UserName = pUser.Name;
                // The form supplies the password already encrypted, so it is stored as given.
                if ((lForm.ShowDialog() == DialogResult.OK) && (lForm.EncryptedPassword != ""))
                {
                    pUser.Password = lForm.EncryptedPassword;
                }
            }
        }

        public void CheckOldStyleSchema()
        {
            if (GetNonStandardUpgradeRequired())
            {
                DoNonStandardUpgrade();
            }
        }

        public void CopyRole(List<IESecurityRole> pRoles, IESecurityRole pRole)
        {
            using (UINewSecurityRole lForm = EGFwk.InternalFactory.NewUINewSecurityRole(DB, pRoles))
            {
                lForm.CopyFrom(pRole);
                lForm.ShowDialog();
            }
        }

        public void CopyUser(List<IESecurityUser> pUsers, IESecurityUser pUser)
        {
            using (UINewSecurityUser lForm = EGFwk.InternalFactory.NewUINewSecurityUser(DB, pUsers))
            {
                lForm.CopyFrom(pUser);
                lForm.ShowDialog();
            }
        }

        public List<IESecurityRole> GetAvailableUserRoles(List<IESecurityRole> pSelectedRoles)
        {
            return FSecurityData.GetAvailableUserRoles(pSelectedRoles);
        }

        public List<IESecurityRole> GetSelectedUserRoles(IESecurityUser pUser)
        {
            return FSecurityData.GetSelectedUserRoles(pUser);
        }

        /// <summary>
        /// Security tables in a database that has no schema versions come from the old framework.
        /// </summary>
        public bool HasOldStyleSchema()
        {
            // Only the presence of the user table is tested.
            return DB.TableExists(EDSecurityUser.TABLE_NAME);
        }

        /// <summary>
        /// Creates the security tables a database lacks, sets up the security items, brings the data
        /// up to date and reads all users and roles.
        /// </summary>
        public void Initialise()
        {
            foreach (IEDBTable lTable in FTables)
            {
                // Existing tables are left as they are; only missing ones are created.
                if (!DB.TableExists(lTable.Name))
                {
                    lTable.Create(DB);
                }
            }
            // Clearing first lets Initialise run again without duplicating groups and items. The
            // built-in group must exist before its items and before SetupSecurityItems adds the
            // application's own.
            FSecurityGroups.Clear();
            AddGroup(SECURITY_GROUP_ID, ELFwk.SecurityGroupName);
            AddItem(SECURITY_GROUP_ID, MAINT_SECURITY_ID, ELFwk.MaintainSecuritySecurityItem, "E", "ENN");
            AddItem(SECURITY_GROUP_ID, CHANGE_PASSWORD_ID, ELFwk.ChangePasswordSecurityItem, "E", "EEE");
            SetupSecurityItems();
            DoPostUpgrade();
            // Loading comes last, so every role gets access rows for all the items declared above.
            LoadSecurityData();
        }

        /// <summary>
        /// User names are compared without regard to case; a failure is counted.
        /// </summary>
        public bool IsUserNameAndPasswordValid(string pUserName, string pPassword, out bool pIsActive)
        {
            IESecurityUser lUser = FSecurityData.Users.FirstOrDefault(pUser => string.Equals(pUser.Name, pUserName, StringComparison.OrdinalIgnoreCase));
            pIsActive = (lUser != null) && lUser.IsActive;
            // An unknown name and a wrong password both count as failures. pIsActive is set even
            // when the password is wrong.
            bool lResult = (lUser != null) && (lUser.Password == EGFwk.MidafenEncrypt(pPassword));
            if (!lResult)
            {
                FIncorrectCredentialsCount++;
            }
            return lResult;
        }

        public void LogonUser(string pUserName)
        {
            // The password is not checked here, and First throws InvalidOperationException if no
            // user has the name.
            FLoggedOnUserID = FSecurityData.Users.First(pUser => string.Equals(pUser.Name, pUserName, StringComparison.OrdinalIgnoreCase)).ID;
            FIncorrectCredentialsCount = 0;
        }

        public bool RoleAdmin()
        {
            using (IUForm lForm = EGFwk.InternalFactory.NewUIMaintSecurityRoles())
            {
                // Returns true only when the dialog closes with OK.
                return lForm.ShowDialog() == DialogResult.OK;
            }
        }

        public bool RoleIsInUse(int pRoleID)
        {
            // A role counts as in use if any loaded user has a user-role link to it, whether
            // active or not.
            return FSecurityData.Users.Any(pUser => pUser.UserRoles.Any(pUserRole => pUserRole.RoleID == pRoleID));
        }

        public bool UpdateRoles(List<IESecurityRole> pRoles)
        {
            // The given list replaces the loaded one before saving. On failure Update reloads, so
            // the caller's list is dropped.
            return Update(() => FSecurityData.Roles = pRoles);
        }

        public bool UpdateUsers(List<IESecurityUser> pUsers)
        {
            return Update(() => FSecurityData.Users = pUsers);
        }

        public bool UserAdmin()
        {
            using (IUForm lForm = EGFwk.InternalFactory.NewUIMaintSecurityUsers())
            {
                return lForm.ShowDialog() == DialogResult.OK;
            }
        }

        public int ChangePasswordID
        {
            get { return CHANGE_PASSWORD_ID; }
        }

        public List<IESecurityRole> CopyOfRoles
        {
            get
            {
                return FSecurityData.Roles.Select(pRole =>
                {
                    // Copies are separate objects, so edits in an admin screen leave the loaded
                    // data untouched until UpdateRoles or UpdateUsers.
                    IESecurityRole lCopy = EGFwk.InternalFactory.NewSecurityRole(DB);
                    lCopy.CopyFrom(pRole);
                    return lCopy;
                }).ToList();
            }
        }

        public List<IESecurityUser> CopyOfUsers
        {
            get
            {
                return FSecurityData.Users.Select(pUser =>
                {
                    IESecurityUser lCopy = EGFwk.InternalFactory.NewSecurityUser(DB);
                    lCopy.CopyFrom(pUser);
                    return lCopy;
                }).ToList();
            }
        }

        /// <summary>
        /// Registers the security tables with the manager, so its schema check knows them.
        /// </summary>
        public IEDBManager DatabaseManager
        {
            set
            {
                // Must be set before DB is first used. The value must also implement
                // IEDBInternalManager, or the cast throws InvalidCastException.
                FDatabaseManager = value;
                foreach (IEDBTable lTable in FTables)
                {
                    ((IEDBInternalManager)value).RegisterTable(lTable);
                }
            }
        }

        public uint IncorrectCredentialsCount
        {
            get { return FIncorrectCredentialsCount; }
        }

        public int LoggedOnUserID
        {
            get { return FLoggedOnUserID; }
        }

        public int MaintSecurityID
        {
            get { return MAINT_SECURITY_ID; }
        }

        public virtual int MinimumPasswordLength
        {
            // Overridable; the base asks for at least one character.
            get { return 1; }
        }

        public List<IESelection<IESecurityGroup>> SecurityGroupNames
        {
            // Builds new selection pairs on each call.
            get { return FSecurityGroups.Select(pGroup => EGFwk.Factory.NewSelection(pGroup.Name, pGroup)).ToList(); }
        }

        public List<IESecurityGroup> SecurityGroups
        {
            // Returns the live list, not a copy, so changes to it change the declared groups.
            get { return FSecurityGroups; }
        }

        public List<IESelection<IESecurityUser>> UserNameSelections
        {
            // Only active users are offered.
            get { return FSecurityData.Users.Where(pUser => pUser.IsActive).Select(pUser => EGFwk.Factory.NewSelection(pUser.Name, pUser)).ToList(); }
        }

        #endregion

        /// <summary>
        /// The connection to the security database, opened on first use.
        /// </summary>
        protected IEDBConnection DB
        {
            // Created once from the database manager; setting another manager later does not
            // replace this connection.
            get { return FDB ?? (FDB = FDatabaseManager.CreateConnection()); }
        }

        private IESecurityUser LoggedOnUser
        {
            // Null until data is loaded, while nobody is logged on, or if the logged-on user's ID
            // vanished in a reload.
            get { return (FSecurityData == null) ? null : FSecurityData.Users.FirstOrDefault(pUser => pUser.ID == FLoggedOnUserID); }
        }
    }
}
