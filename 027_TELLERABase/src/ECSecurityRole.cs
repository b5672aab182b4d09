/*
 * A persisted security role holding a name and a list of access entries, with hooks the
 * persistence base class calls to load, save, validate, propagate state and judge dirtiness.
 * Loading picks an XML or SQL table from the type of EGStorage.Manager and rebuilds Access from
 * the rows for this role's ID. Saving stamps each access entry with that ID before saving it.
 * Dirtiness and validation cover the role's own fields and its access entries together.
 */
using System.Collections.Generic;

namespace TELLERA.Base
{
    internal class ECSecurityRole : ECPersisted, IESecurityRole
    {
        private string FName = "";
        private List<IESecurityRoleAccess> FAccess = new List<IESecurityRoleAccess>();

        protected override void DoSubGet()
        {
            IEDataTable lAccess = null;
            // The backend is chosen at call time from the manager's type, the same test
            // GetDataTable uses.
            if(EGStorage.Manager is ECXMLManager)
            {
                lAccess = new EDSecurityRoleAccessXML();
                (lAccess as EDSecurityRoleAccessXML).GetForRole(ID);
            }
            else
            {
                lAccess = new EDSecurityRoleAccessSQL();
                (lAccess as EDSecurityRoleAccessSQL).GetForRole(ID);
            }

            // Access is cleared first so repeated loads replace the entries rather than append to
            // them.
            Access.Clear();
            IESecurityRoleAccess lRoleAccess;
            foreach (IEDataRecord lRecord in lAccess.Records)
            {
                lRoleAccess = EGSecurity.Factory.NewSecurityRoleAccess();
                lRoleAccess.SetData(lRecord, true);
                Access.Add(lRoleAccess);
            }
        }

        protected override void DoSubSave()
        {
            // Every entry, including those marked deleted, gets the current ID as RoleID and then
            // its own Save.
            foreach (IESecurityRoleAccess lAccess in Access)
            {
                // Save Role Access-entities and assign the RoleID.
                lAccess.RoleID = ID;
                (lAccess as IEPersisted).Save();
            }
        }

        protected override void DoSubState(IEState pState)
        {
            // Remove deleted access, if requested
            if (pState.RemoveDeletionsFromList)
            {
                // Walks backwards so that RemoveAt does not shift an unvisited entry into the
                // current index.
                for (int i = Access.Count - 1; i >= 0; i--)
                {
                    if (Access[i].IsDeleted)
                        Access.RemoveAt(i);
                }
            }

            // Propagate state to children
            foreach (IESecurityRoleAccess lAccess in Access)
            {
                lAccess.SetState(pState);
            }
        }

        protected override void DoValidate()
        {
            if (Name == "")
                throw EGGlobal.Factory.NewValidationException(ELSecurity.RoleWithoutNameError, "SecurityRoleName", this);
            // Names of 1 to 100 characters pass, and entries marked deleted are not validated.
            if (Name.Length > 100)
                throw EGGlobal.Factory.NewValidationException(ELSecurity.RoleNameInvalidLength, "SecurityRoleName", this);

            foreach (IESecurityRoleAccess lAccess in Access)
            {
                if (!lAccess.IsDeleted)
                    lAccess.Validate();
            }
        }

        protected override IEDataTable GetDataTable()
        {
            if (EGStorage.Manager is ECXMLManager)
                return EGStorage.Factory.NewXMLDataTable("SecurityRole");
            else
                return new EDSecurityRoleSQL();
        }

        protected override bool GetIsDirty()
        {
            // The role is dirty if it or any of its access entries is dirty or deleted.
            bool lResult = base.GetIsDirty();
            foreach (IESecurityRoleAccess lAccess in Access)
            {
                lResult = lResult || lAccess.IsDirty || lAccess.IsDeleted;
            }
            return lResult;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // Missing values default to ID -1 and an empty name. Name goes through its setter, so
            // a differing name calls SetDirty.
            ID = pRecord.GetIntByName("RoleID", -1);
            Name = pRecord.GetStringByName("RoleName", "");
        }

        public override string Dump (string pIndent)
        {
            return pIndent + "ID=" + ID + "\n" + pIndent + "Name=" + Name + "\n" + base.Dump(pIndent);
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("RoleID", ID);
            pRecord.SetValue("RoleName", Name);
        }

        public void CopyFrom(IESecurityRole pItem)       
        {
            base.CopyFrom(pItem);
            // Writes the field directly and so bypasses SetDirty. Copied entries are appended to
            // FAccess, which is not cleared first.
            FName = pItem.Name;
            IESecurityRoleAccess lAccess;
            foreach (IESecurityRoleAccess lOther in pItem.Access)
            {
                lAccess = EGSecurity.Factory.NewSecurityRoleAccess();
                lAccess.CopyFrom(lOther);
                FAccess.Add(lAccess);
            }
        }

        /// <summary>
        /// The returned list is new, but its entries are the same objects as in Access, deleted
        /// ones included.
        /// </summary>
        public List<IESecurityRoleAccess> GetAccessForGroup(int pGroupID)
        {
            List<IESecurityRoleAccess> lResult = new List<IESecurityRoleAccess>();
            foreach (IESecurityRoleAccess lAccess in Access)
            {
                if (lAccess.GroupID == pGroupID)
                    lResult.Add(lAccess);
            }
            return lResult;
        }

        public string Name
        {
            get { return FName; }
            set
            {
                if (FName != value)
                {
                    FName = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// This is the live list, not a copy, and the load, save and state hooks all work on it.
        /// </summary>
        public List<IESecurityRoleAccess> Access
        {
            get { return FAccess; }
        }
    }
}
