using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Group holding the single clear-load-profile byte. Its one set reports whether the group is
    /// included.
    /// </summary>
    public class ECGroupClearLoadProfile : ECPMUGroup
    {
        private IEPMUItem<byte> FClearLoadProfile;
        private const byte DEF_CLEAR_LOAD_PROFILE = 0;

        /// <param name="pDB">The p DB.</param>
        /// <param name="pPage">The p group.</param>
        public ECGroupClearLoadProfile(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "ClearLoadProfile", pPage)
        {
            // This is the only set, so it is always the best set for this group.
            Sets.Add(new ECSetClearLoadProfile(this));
        }

        /// <summary>
        /// Initialises the data items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Defaults to 0. The item is added to DataItems, which makes it part of the group's
            // data.
            FClearLoadProfile = EGScheme.Factory.NewDataItem(ENPMUItemType.CLEAR_LOAD_PROFILE, DEF_CLEAR_LOAD_PROFILE);
            DataItems.Add(FClearLoadProfile);
        }

        /// <summary>
        /// Gets the clear load profile.
        /// </summary>
        /// <value>The clear load profile.</value>
        public IEPMUItem<byte> ClearLoadProfile
        {
            get
            {
                return FClearLoadProfile;
            }
        }
    }
}
