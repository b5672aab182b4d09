/*
 * Holds one display identifier together with its English and OBIS text, and labels itself through
 * the group that owns it. A constructor sets all four fields, and the three properties are plain
 * read-write wrappers over the stored values. The list class adds nothing of its own beyond the
 * base list and its interface.
 */
namespace TELLERA.PMU
{
    internal class ECA1120DisplayHelperItem : TELLERA.Base.ECBase, IEA1120DisplayHelperItem
    {
        ECGroupA1120TariffAndDisplayBase FGroup;
        ENA1120DisplayDefaults FDisplayID;
        string FEnglishText = "";
        string FOBISText = "";
        public ECA1120DisplayHelperItem(ECGroupA1120TariffAndDisplayBase pGroup, ENA1120DisplayDefaults pDisplayID,
            string pEnglishText, string pOBISText)
        {
            this.FGroup = pGroup;
            this.FDisplayID = pDisplayID;
            this.FEnglishText = pEnglishText;
            this.FOBISText = pOBISText;
        }
        /// <summary>
        /// The label comes from the group's name for DisplayID, not from EnglishText, so a change
        /// to the identifier changes what is shown.
        /// </summary>
        public override string ToString()
        {
            return FGroup.GetDisplayName(DisplayID);
        }
        public ENA1120DisplayDefaults DisplayID 
        {
            get { return FDisplayID; }
            set {FDisplayID = value;}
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

    internal class ECA1120DisplayHelperItemList : TELLERA.Base.ECList<IEA1120DisplayHelperItem>, IEA1120DisplayHelperItemList
    {
        public ECA1120DisplayHelperItemList() { }
    }
}
