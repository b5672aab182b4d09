/*
 * Pairs a display item with its name, which the group looks up once at construction, so the item
 * can be offered as a selection captioned with that name.
 */
namespace TELLERA.PMU
{
    internal struct ESA1700Display
    {
        private ENA1700DisplayItem FDisplayID;
        private string FDescription;
        public ESA1700Display(ENA1700DisplayItem pDisplayID, ECGroupA1700DisplayBase pGroup)
        {
            FDisplayID = pDisplayID;
            FDescription = pGroup.GetDisplayName(pDisplayID);
        }
        public TELLERA.Base.IESelection AsSelection
        {
            get
            {
                return TELLERA.Base.EGGlobal.Factory.NewSelection(this.FDescription, this);
            }
        }
        public ENA1700DisplayItem DisplayID
        {
            get { return this.FDisplayID; }
        }
    }
}
