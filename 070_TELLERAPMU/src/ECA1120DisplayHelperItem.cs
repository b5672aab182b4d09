/*
 * Holds a display ID with its English label and OBIS text, plus an optional link to its group, as
 * a plain value object with no database mapping of its own. All three values can be replaced
 * through the properties after construction.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECA1120DisplayHelperItem : ECBase, IEA1120DisplayHelperItem
    {
        #region Fields

        private readonly ECGroupA1120TariffAndDisplayBase FGroup;

        private ENA1120DisplayDefaults FDisplayID;

        private string FEnglishText = ""; //never null
        private string FOBISText = ""; //never null

        #endregion Fields

        public ECA1120DisplayHelperItem(ECGroupA1120TariffAndDisplayBase pGroup, ENA1120DisplayDefaults pDisplayID,
                                        string pEnglishText, string pOBISText)
        {
            FGroup = pGroup;
            FDisplayID = pDisplayID;
            FEnglishText = pEnglishText;
            FOBISText = pOBISText;
        }

        /// <summary>
        /// Writes the group ID only when a group was given, then the display ID and both texts.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            if (FGroup != null)
                AddDebugData(pNode, "GroupID", FGroup.ID);

            AddDebugData(pNode, "DisplayID", FDisplayID);
            AddDebugData(pNode, "English Text", FEnglishText);
            AddDebugData(pNode, "OBIS Text", FOBISText);
        }

        public override string ToString()
        {
            // Shows the tariff name of the display ID, not either of the texts.
            return EGTariff.Name(DisplayID);
        }
        public ENA1120DisplayDefaults DisplayID
        {
            get { return FDisplayID; }
            set { FDisplayID = value; }
        }
        public string EnglishText
        {
            get { return FEnglishText; }
            set { FEnglishText = value; }
        }
        public string OBISText
        {
            get { return FOBISText; }
            set { FOBISText = value; }
        }
    }
}
