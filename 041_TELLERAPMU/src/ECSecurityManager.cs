using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// Manages the security settings for the PMU
    /// </summary>
    public class ECSecurityManager : ECSecurityManagerBase, IEPMUSecurityManager
    {
        /// <summary>
        /// Security schema version this code brings the database up to; raising it needs a matching
        /// case in UpgradeSecurityTo.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 2;

        /// <summary>
        /// Value is -1 if the logic is not enabled (not read from the database)
        /// </summary>
        private int FSchemaVersion = -1;

        #region Methods

        /// <summary>
        ///     Called when the database schema is being upgraded.  This routine takes care
        ///     of any data inserts required for this schema upgrade to take place.
        /// </summary>
        private void DoSchemaUpgrade(int pTargetVersion)
        {
            // Recurses down to the first missing version so upgrades run in order, for example
            // from stored version 0 to 2 it applies 1 then 2, each in its own transaction.
            if (FSchemaVersion < pTargetVersion - 1)
            {
                //Otherwise skip an upgrade
                DoSchemaUpgrade(pTargetVersion - 1);
            }

            UpgradeSchemaTo(pTargetVersion);
        }

        /// <summary>
        /// Reads the list of versions the security manager supports and returns the active one
        /// </summary>
        /// <returns>SchemaNumber as logged in the database</returns>
        private int GetSchemaNumber()
        {
            List<IEDBResult> lDataSet;
            try
            {
                // A database error, such as a missing schema table, is treated as no security
                // schema and gives -1, which turns off the upgrade.
                lDataSet = DB.GetDataSet("select SchemaNumber " +
                                         " from SMARTsetSecuritySchemaNumber where Active = 'Y'");
            }
            catch (System.Data.Common.DbException)
            {
                return -1;
            }

            // Zero active rows also land here, not only several, since exactly one active row is
            // required.
            if (lDataSet.Count != 1)
            {
                throw new EXDBException(ELPMU.MultipleActiveSecuritySchemasError);
            }
            else //One and only one active row
            {
                return lDataSet[0].GetValue<int>("SchemaNumber", -1);
            }
        }


        private bool IsSecurityDBUpgradeRequired()
        {
            FSchemaVersion = GetSchemaNumber();
            // -1 (no schema table) means no upgrade, so only a found version below the required
            // one triggers it.
            return FSchemaVersion >= 0
                && FSchemaVersion < DB_VERSION_REQUIRED;
        }

        private void UpgradeSchemaTo(int pVersionRequired)
        {
            // StartTransaction reports whether this call opened the transaction; commit and
            // rollback happen only then, leaving an outer transaction to its owner.
            var lInTransaction = DB.StartTransaction();

            try
            {
                UpgradeSecurityTo(pVersionRequired);

                // The version row is updated inside the same transaction as the data change, so a
                // failed data step leaves the old version recorded and the upgrade is retried.
                DB.Execute("update SMARTsetSecuritySchemaNumber " +
                                "  set SchemaNumber = " + pVersionRequired + "," +
                                "       DateModified = " + DB.ToSQL(DateTime.Now) + "," +
                                "       ModifiedBy = " + DB.ToSQL(DB.UserName) + "," +
                                "       RecordVersion = RecordVersion + 1;");

                if (lInTransaction)
                {
                    DB.Commit();
                }
            }
            catch (Exception)
            {
                if (lInTransaction)
                {
                    DB.Rollback();
                }

                // Rethrown after rollback so the caller sees the failure and no partial upgrade is
                // recorded.
                throw;
            }
        }

        private void UpgradeSecurityDB()
        {
            if (FSchemaVersion < DB_VERSION_REQUIRED)
            {
                DoSchemaUpgrade(DB_VERSION_REQUIRED);
            }
        }

        /// <summary>
        /// Processes the changes in data between two database versions
        /// </summary>
        /// <param name="pVersionRequired">Version To upgrade to</param>
        private void UpgradeSecurityTo(int pVersionRequired)
        {
            // Only the step to version 1 makes data changes; other target versions just move the
            // schema number.
            if (pVersionRequired == 1) //previous version is 1
            {
                //Check whether power user exists by shared name
                var lExistingPowerUser = DB.GetDataSet("select count(*) as powerusercount " +
                                                       " from SecurityRole where RecordStatus = 'SYSPWRUSER'");
                // The role is created only when the count is zero, so running this step twice does
                // not add a second power user role.
                if ((lExistingPowerUser.Count > 0)
                    && (lExistingPowerUser[0].GetValue<int>("powerusercount", -1) == 0)) //Missing, create it and default perms
                {
                    //Insert missing Power User Access to the database
                    DB.Execute(
                        "insert into SecurityRole " +
                        "            (RoleID,RoleName,Active,RecordStatus,DateCreated,CreatedBy,DateModified, " +
                        "             ModifiedBy,RecordVersion)" +
                        "select max(RoleID) + 1 as NextRoleID,'Power User','Y','SYSPWRUSER'," +
                        "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + "," +
                        "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + ",0" +
                        "  from SecurityRole");

                    //Setting granted access
                    DB.Execute(
                        "insert into SecurityRoleAccess " +
                        "     (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, " +
                        "      ModifiedBy,RecordVersion)" +
                        "select RoleID," + 95487435 + ",'E','Y','CURRENT'," +
                        "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + "," +
                        "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + ",0" +
                        "  from SecurityRole where RecordStatus = 'SYSPWRUSER'");
                }
            }

        #endregion
        }

        /// <summary>
        /// Override this to perform upgrades that are outside the bounds of the base class
        /// </summary>
        protected override void DoNonStandardUpgrade()
        {
            UpgradeSecurityDB();
        }

        /// <summary>
        /// Typically called from within DoNonStandardUpgrade, this should perform any other
        /// work as required after the non-standard upgrade is done.
        /// </summary>
        protected override void DoPostUpgrade()
        {
            //Obtain the set of ItemIDs present in the Database
            var lItemIDPresent = DB.GetDataSet("SELECT DISTINCT ItemID FROM SecurityRoleAccess")
                                    .Select(pResult => pResult.GetValue<int>("ItemID", -1))
                                    .ToList();

            //For each group in the in-memory security manager,
            foreach (var lSecGroup in SecurityGroups)
            {
                //For each item in the group
                foreach (var lItem in lSecGroup.Items)
                {
                    //If that items ID is not present in the database
                    if (!lItemIDPresent.Contains(lItem.ItemID))
                    {
                        //Insert it with its default permissions into the database
                        if (lItem.DefaultLevels.Length > 0)
                        {
                            // DefaultLevels characters map by position to roles: index 0 to
                            // SYSADMIN, 1 to SYSPWRUSER, and 2 to SYSUSER plus every role with
                            // status CURRENT; for "ENN" the admin gets E and the others N.
                            DB.Execute(
                                "insert into SecurityRoleAccess " +
                                "     (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, " +
                                "      ModifiedBy,RecordVersion)" +
                                "select RoleID," + lItem.ItemID + ",'" + (lItem.DefaultLevels[0].ToString()) + "','Y','CURRENT'," +
                                "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + "," +
                                "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + ",0" +
                                "  from SecurityRole where RecordStatus = 'SYSADMIN'");
                        }

                        //The following are populated by order added in files, so row  1 group = IESecurityItem.DefaultLevels[0], PowerU[1], User[2] => Level 1[3], Level 2[4], Level 3[5]
                        if (lItem.DefaultLevels.Length > 1)
                        {
                            DB.Execute(
                                "insert into SecurityRoleAccess " +
                                "     (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, " +
                                "      ModifiedBy,RecordVersion)" +
                                "select RoleID," + lItem.ItemID + ",'" + (lItem.DefaultLevels[1].ToString()) + "','Y','CURRENT'," +
                                "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + "," +
                                "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + ",0" +
                                "  from SecurityRole where RecordStatus = 'SYSPWRUSER'");
                        }
                        if (lItem.DefaultLevels.Length > 2)
                        {
                            DB.Execute(
                                "insert into SecurityRoleAccess " +
                                "     (RoleID,ItemID,AccessLevel,Active,RecordStatus,DateCreated,CreatedBy,DateModified, " +
                                "      ModifiedBy,RecordVersion)" +
                                "select RoleID," + lItem.ItemID + ",'" + (lItem.DefaultLevels[2].ToString()) + "','Y','CURRENT'," +
                                "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + "," +
                                "       " + DB.ToSQL(DateTime.Now) + "," + DB.ToSQL(DB.UserName) + ",0" +
                                "  from SecurityRole where RecordStatus in ('SYSUSER','CURRENT')");

                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base class calls this to determine if the non-standard requirement is needed.
        /// </summary>
        /// <returns>True if required</returns>
        protected override bool GetNonStandardUpgradeRequired()
        {
            return IsSecurityDBUpgradeRequired();
        }

        /// <summary>
        /// Sets up the application's security groups and items, then lets each plugin add its own.
        /// </summary>
        protected override void SetupSecurityItems()
        {
            AddGroup(ENSecurityGroup.Application, ELPMU.ApplicationSecurityGroup);
            AddItem(ENSecurityGroup.Application, ENSecurityItem.ChangeInactivityTimeout, ELPMU.ChangeInactivityTimeOutSecurityItem, "E", "ENN");
            AddItem(ENSecurityGroup.Application, ENSecurityItem.OtherApplicationConfiguration, ELPMU.OtherApplicationConfigurationSecurityItem, "E", "EEE");

            //As well as adding our own security items above, the following security loop will
            //enable any plugins to add their own items.
            foreach (var lPlugIn in EGPMU.Manager.GetSetOfPlugIns())
            {
                lPlugIn.SetupSecurityItems(this);
            }
        }

        #region IEPMUSecurityManager Members

        public void AddGroup(ENSecurityGroup pGroup, string pName)
        {
            // Groups are keyed by enum value and a repeated call is ignored, so plugins may add
            // the same group twice.
            if (!SecurityGroups.Any(pSecGroup => pSecGroup.ID == (int)pGroup))
            {
                base.AddGroup((int)pGroup, pName);
            }
        }

        public void AddItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName)
        {
            if(!SecurityGroups.Where(secGroup => secGroup.ID == (int)pGroup)
                              .SelectMany(secGroup => secGroup.Items, (secGroup, item) => item)
                              .Any(pSecItem => pSecItem.ItemID == (int)pItem))
            {
                base.AddItem((int)pGroup, (int)pItem, pItemName);
            }
        }

        public void AddItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, string pAccessLevels, string pDefaultLevels)
        {
            // At most three default levels are allowed, one for each of the three role tiers
            // written in DoPostUpgrade.
            if (pDefaultLevels.Length > 3)
            {
                throw EGFwk.Factory.NewValidationException(string.Format(ELPMU.InvalidDefaultAccessLevelLengthError, pDefaultLevels, pItem.ToString()));
            }
            // An existing item with the same ID in the group makes this call do nothing, keeping
            // the first name and levels registered.
            if(SecurityGroups.Where(secGroup => secGroup.ID == (int)pGroup)
                              .SelectMany(secGroup => secGroup.Items, (secGroup, item) => item)
                              .All(pSecItem => pSecItem.ItemID != (int)pItem))
            {
                base.AddItem((int)pGroup, (int)pItem, pItemName, pAccessLevels, pDefaultLevels);
            }
        }

        #endregion

        /// <summary>
        ///     Imports a v2 file into this new database format.
        /// </summary>
        /// <param name="pDocument">XmlDocument to import.</param>
        /// <param name="pCallback">Receives progress/reporting information.</param>
        public void ImportFromV2(XmlDocument pDocument, EPReportProgress pCallback)
        {
            pCallback(ELPMU.ImportV2SecurityStarted);
            try
            {
                // Only User nodes under Convert2to3 and then Security are imported; element names
                // are compared in lower case, so any capitalisation matches.
                foreach (XmlNode lElement in pDocument.ChildNodes)
                {
                    //Allows nodes outside convert2to3 to be retained/used by the next import that has this information
                    if (lElement.Name.ToLower() == "convert2to3")
                    {
                        foreach (XmlNode lChild in lElement.ChildNodes)
                        {
                            if (lChild.Name.ToLower() == "security") //<Security>...</Security>
                            {
                                foreach (XmlNode lUser in lChild.ChildNodes)
                                {
                                    if (lUser.Name.ToLower() == "user") //All our user nodes
                                    {
                                        ImportPMUv2User(lUser);
                                    }
                                }
                            }
                        }
                    }
                }

                // Saved only after every user has been read; an exception skips the save.
                SaveSecurityData();
            }
            catch (Exception e)
            {
                // Errors are reported through the callback rather than rethrown, and the completed
                // message is still sent afterwards.
                pCallback("   " + e.Message);
            }

            pCallback(ELPMU.ImportV2SecurityCompleted);
        }
    }
}
