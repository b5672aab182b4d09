/*
 * Holds a security user record: name, description, password and a child list of user-role links.
 * On load, ReadDataRecord fills the user's columns and DoSubGet reloads the role links, from an
 * XML or SQL table depending on the storage manager. On save, the user's columns are written and
 * DoSubSave stamps each link with the user's ID before saving it. RemoveRoles only marks links as
 * deleted, so they stay in FUserRoles until a state reset with RemoveDeletionsFromList. UserRoles
 * exposes only the live links.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
    class ECSecurityUser : ECPersisted, IESecurityUser
    {

        #region DoSubGet

        protected override void DoSubGet()
        {
            IEDataTable lDataTable = null;
            if (EGStorage.Manager is ECXMLManager)
            {
                
                    lDataTable = new EDSecurityUserRoleXML();
                    ((EDSecurityUserRoleXML)lDataTable).GetForUser(ID);
            }
            else
            {
                    lDataTable = new EDSecurityUserRoleSQL();
                    ((EDSecurityUserRoleSQL)lDataTable).GetForUser(ID);

            }
            // Discards the links already in memory, including unsaved additions and deletions,
            // before filling the list from storage.
            FUserRoles.Clear();
            IESecurityUserRole lObject;
            foreach (IEDataRecord eRecord in lDataTable.Records)
            {
                lObject = EGSecurity.Factory.NewSecurityUserRole();
                // Passes true, so each loaded link also runs its own DoSubGet.
                lObject.SetData(eRecord, true);
                FUserRoles.Add(lObject);
            }
        }
        #endregion DoSubGet

        #region DoSubSave

        /// <summary>
        /// Saves every link, deleted ones included, so deletions reach storage. Each link is first
        /// stamped with the user's current ID.
        /// </summary>
        protected override void DoSubSave()
        {
            foreach (IESecurityUserRole eEO in FUserRoles)
            {
                eEO.UserID = ID;
                eEO.Save();
            }
        }
        #endregion DoSubSave

        #region DoSubState

        protected override void DoSubState(IEState pState)
        {
            if (pState.RemoveDeletionsFromList)
            {
                // Iterates backwards so that RemoveAt does not skip the element that slides into
                // the removed slot.
                for (int lIdx = FUserRoles.Count - 1; lIdx >= 0; lIdx--)
                {
                    if (FUserRoles[lIdx].IsDeleted)
                    {
                        FUserRoles.RemoveAt(lIdx);
                    }
                }
            }
            foreach (IESecurityUserRole eEO in FUserRoles)
            {
                eEO.SetState(pState);
            }

        }
        #endregion DoSubState
        #region DoValidate

        /// <summary>
        /// Limits checked: Name must be non-empty and at most 40 characters, Description non-empty
        /// and at most 100, and Password at most 40 but may be empty. A name made only of spaces
        /// passes. Deleted role links are not validated.
        /// </summary>
        protected override void DoValidate()
        {
            if(Name == "")
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.SecurityUserWithoutNameError, "SecurityUserName", this);
            }
            if(Name.Length > 40)
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.SecurityUserNameInvalidLengthError, "SecurityUserName", this);
            }
            if(Description == "")
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.SecurityUserWithoutDescriptionError, "SecurityUserDescription", this);
            }
            if(Description.Length > 100)
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.SecurityUserDescriptionInvalidLengthError, "SecurityUserDescription", this);
            }
            if(Password.Length > 40)
            {
                throw EGGlobal.Factory.NewValidationException(ELSecurity.SecurityUserPasswordInvalidLength, "SecurityUserPassword", this);
            }

            foreach (IESecurityUserRole eNew in FUserRoles)
            {
                if (!eNew.IsDeleted)
                {
                    eNew.Validate();
                }
            }
        }
        #endregion DoValidate
        #region GetDataTable

        /// <summary>
        /// Tests the storage manager against the IEXMLManager interface to choose the XML table or
        /// the SQL table.
        /// </summary>
        protected override IEDataTable GetDataTable()
        {
            if (EGStorage.Manager is IEXMLManager)
            {
                return EGStorage.Factory.NewXMLDataTable("SecurityUser");
            }
            else
            {
                return new EDSecurityUserSQL();
            }
        }
        #endregion GetDataTable

        #region GetIsDirty

        /// <summary>
        /// A deleted link makes the user dirty even when the link's own IsDirty is false, so a role
        /// removal alone is enough to trigger a save.
        /// </summary>
        protected override bool GetIsDirty()
        {
            bool lTemp = base.GetIsDirty();
            foreach (IESecurityUserRole eIntf in FUserRoles)
            {
                lTemp = lTemp || eIntf.IsDirty || eIntf.IsDeleted;
            }
            return lTemp;
        }
        #endregion GetIsDirty

        #region ReadDataRecord

        /// <summary>
        /// Missing columns fall back to -1 for UserID and to empty strings for the text fields,
        /// which match the field defaults.
        /// </summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("UserID", -1);
            Name = pRecord.GetStringByName("UserName", "");
            Description = pRecord.GetStringByName("UserDescription", "");
            Password = pRecord.GetStringByName("Password", "");
        }
        #endregion ReadDataRecord

        #region WriteDataRecord

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("UserID", ID);
            pRecord.SetValue("UserName", Name);
            pRecord.SetValue("UserDescription", Description);
            pRecord.SetValue("Password", Password);
        }
        #endregion WriteDataRecord

        #region IESecurityUser Members

        /// <summary>
        /// A link is reused only when it has the same RoleID and is currently deleted; it is then
        /// undeleted instead of being duplicated. A role that already has a live link is not
        /// matched, so another link is appended for it.
        /// </summary>
        public void AddRoles(List<IESecurityRole> pRoles)
        {
            bool lAdded;
            IESecurityUserRole lUserRole;
            foreach (IESecurityRole eRole in pRoles)
            {
                lAdded = false;
                foreach (IESecurityUserRole eUserRole in FUserRoles)
                {
                    if (eUserRole.RoleID == eRole.ID && eUserRole.IsDeleted)
                    {
                        eUserRole.SetUndeleted();
                        lAdded = true;
                        break;
                    }
                }
                if (!lAdded)
                {
                    lUserRole = EGSecurity.Factory.NewSecurityUserRole();
                    lUserRole.RoleID = eRole.ID;
                    FUserRoles.Add(lUserRole);
                }
            }
            // An empty role list leaves the dirty state untouched.
            if (pRoles.Count > 0)
            { 
                SetDirty();
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so the Name, Description and Password setters and
        /// their SetDirty calls are bypassed. Only the source's live links are copied, each into a
        /// new link object appended to the existing FUserRoles without clearing it.
        /// </summary>
        public void CopyFrom(IESecurityUser pItem)
        {
            base.CopyFrom(pItem);
            FName = pItem.Name;
            FDescription = pItem.Description;
            FPassword = pItem.Password;
            IESecurityUserRole lNew;
            foreach (IESecurityUserRole eOld in pItem.UserRoles)
            {
                if (!eOld.IsDeleted)
                {
                    lNew = EGSecurity.Factory.NewSecurityUserRole();
                    lNew.CopyFrom(eOld);
                    FUserRoles.Add(lNew);
                }
            }
        }

        /// <summary>
        /// Marks the first link whose RoleID matches, whether or not it is already deleted, and
        /// then stops for that role. Roles with no link are ignored.
        /// </summary>
        public void RemoveRoles(List<IESecurityRole> pRoles)
        {
            foreach (IESecurityRole eRole in pRoles)
            {
                foreach (IESecurityUserRole eUserRole in FUserRoles)
                {
                    if (eUserRole.RoleID == eRole.ID)
                    {
                        eUserRole.SetDeleted();
                        break;
                    }
                }
            }
            if (pRoles.Count > 0)
            { 
                SetDirty();
            }
        }
        #region Dump
        public override string Dump(string pIndent)
        {
            return base.Dump(pIndent);
        }
        #endregion Dump
        /// <summary>
        /// Like Description and Password, its setter calls SetDirty only when the value actually
        /// changes.
        /// </summary>
        private string FName = "";
        public string Name
        {
            get
            {
                return FName;
            }
            set
            {
                if (FName != value)
                {
                    FName = value;
                    SetDirty();
                }
            }
        }

        private string FDescription = "";
        public string Description
        {
            get
            {
                return FDescription;
            }
            set
            {
                if (FDescription != value)
                {
                    FDescription = value;
                    SetDirty();
                }
            }
        }


        private string FPassword = "";
        public string Password
        {
            get
            {
                return FPassword;
            }
            set
            {
                if (FPassword != value)
                {
                    FPassword = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Holds deleted links as well as live ones; deleted links are needed by DoSubSave and
        /// GetIsDirty.
        /// </summary>
        private List<IESecurityUserRole> FUserRoles = new List<IESecurityUserRole>();
        /// <summary>
        /// Returns a new list of the live links. Adding to or removing from it does not change the
        /// user's roles; AddRoles and RemoveRoles do that.
        /// </summary>
        public List<IESecurityUserRole> UserRoles
        {
            get
            {
                List<IESecurityUserRole> lTemp = new List<IESecurityUserRole>();
                foreach (IESecurityUserRole lIntf in FUserRoles)
                {
                    if (!lIntf.IsDeleted)
                    {
                        lTemp.Add(lIntf);
                    }
                }
                return lTemp;
            }
        }
        #endregion

    }
}
