/*
 * Holds one grant of an access level on an item for a role, persisted through the
 * "SecurityRoleAccess" mapping as RoleID, ItemID and AccessLevel. The owning role sets RoleID just
 * before saving each item. AccessLevel is a code string, and the description properties translate
 * codes to text and back through EGFwk.AccessLevelCodeToDescription. GroupID, ItemName and
 * PossibleLevels are held only in memory: they are not read or written with the record, and
 * setting them does not mark the item dirty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using static TELLERA.AppFwk.EGFwk;

namespace TELLERA.AppFwk
{
    internal class ECSecurityRoleAccess: ECPersisted, IESecurityRoleAccess
    {
        private int FRoleID = -1;
        private int FItemID = -1;
        private string FItemName = "";
        private string FAccessLevel = "";
        private string FPossibleLevels = "";
        private int FGroupID = -1;

        public ECSecurityRoleAccess(IEDBConnection pDB)
            : base(pDB, "SecurityRoleAccess")
        {
        }

        protected override void DoValidate()
        {
            // Validate item
            if (ItemID < 0) {
                throw Factory.NewValidationException(ELFwk.GrantAccessInvalidItemError, "SecurityRoleAccessItemID", this);
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            RoleID = Mapping.GetValue(pRecord, "RoleID", -1);
            ItemID = Mapping.GetValue(pRecord, "ItemID", -1);
            AccessLevel = Mapping.GetValue(pRecord, "AccessLevel", "");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "RoleID", RoleID);
            Mapping.SetValue(pRecord, "ItemID", ItemID);
            Mapping.SetValue(pRecord, "AccessLevel", AccessLevel);
        }

        // -- IESecurityRoleAccess --

        public void CopyFrom(IESecurityRoleAccess pItem)
        {
            // Set the state variables
            base.CopyFrom(pItem);

            // Copy my values
            FRoleID = pItem.RoleID;
            FGroupID = pItem.GroupID;
            FItemID = pItem.ItemID;
            FItemName = pItem.ItemName;
            FAccessLevel = pItem.AccessLevel;
            FPossibleLevels = pItem.PossibleLevels;
        }

        public string AccessLevel {
            get {
                return FAccessLevel;
            }
            set {
                if (FAccessLevel != value) {
                    FAccessLevel = value;
                    SetDirty();
                }
            }
        }

        public string AccessLevelDescription {
            get {
                // Translates only the first character of AccessLevel, so AccessLevel must hold at
                // least one character when this is read.
                return EGFwk.AccessLevelCodeToDescription(AccessLevel[0]);
            }
            set {
                // Tries each code in this string and keeps the last one whose description equals
                // the value, because the loop never breaks. If none matches, AccessLevel is left
                // unchanged.
                foreach (char pAccessLevel in "VACMDFEN") {
                    if (EGFwk.AccessLevelCodeToDescription(pAccessLevel) == value) {
                        AccessLevel = pAccessLevel.ToString();
                    }
                }
            }
        }

        public int GroupID {
            get {
                return FGroupID;
            }
            set {
                FGroupID = value;
            }
        }

        public int ItemID {
            get {
                return FItemID;
            }
            set {
                if (FItemID != value) {
                    FItemID = value;
                    SetDirty();
                }
            }
        }

        public string ItemName {
            get {
                return FItemName;
            }
            set {
                FItemName = value;
            }
        }

        public string PossibleLevels {
            get {
                return FPossibleLevels;
            }
            set {
                FPossibleLevels = value;
            }
        }

        public List<IESelection<string>> PossibleLevelSelections {
            get {
                // Builds a new list each time, with one selection per character of PossibleLevels
                // that pairs the code's description with the code itself. For example, a
                // two-character string yields two selections.
                return FPossibleLevels.Select(pLevel => Factory.NewSelection<string>(EGFwk.AccessLevelCodeToDescription(pLevel), pLevel.ToString())).ToList();
            }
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

    }
}
