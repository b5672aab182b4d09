namespace TELLERA.AppFwk
{
    /// <summary>
    /// A securable item. Its access levels always include "N" (none); DefaultLevels holds one level
    /// per standard role (administrator, power user, user).
    /// </summary>
    internal struct ESSecurityItem : IESecurityItem
    {
        private readonly int FItemID;
        private readonly string FItemName;
        private readonly string FAccessLevels;
        private readonly string FDefaultLevels;

        public ESSecurityItem(int pItemID, string pItemName)
            : this(pItemID, pItemName, "F", "")
        {
        }

        public ESSecurityItem(int pItemID, string pItemName, string pAccessLevels, string pDefaultLevels)
        {
            FItemID = pItemID;
            FItemName = pItemName;
            FAccessLevels = pAccessLevels.ToUpper();
            if (!FAccessLevels.Contains("N"))
            {
                FAccessLevels += "N";
            }
            FDefaultLevels = pDefaultLevels.ToUpper();
        }

        public int ItemID { get { return FItemID; } }

        public string ItemName { get { return FItemName; } }

        public string AccessLevels { get { return FAccessLevels; } }

        public string DefaultLevels { get { return FDefaultLevels; } }
    }
}
