/*
 * Manages sixteen load profile channel flags for a page, each stored as its own row in the
 * LoadProfileChannel table. InitFields creates the channel list and registers it as sub data.
 * InitialiseDataItems fills it with sixteen channels, and DoSubGet reloads the page's rows into
 * those same objects by matching on IndexNumber. After the best set is chosen it refreshes its
 * data items, and an A1140 set also checks per-phase registration. Validation rejects an included
 * group that has no channel selected.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupLoadProfileChannels : ECPMUGroup
    {
        private IELoadProfileChannelList FLoadProfileChannels;
        private IEPMUAssertItem<bool> FPerPhaseRegistersItem;
        /// <summary>
        /// Sixteen slots cover every index a set can expose; the AMI set uses indices up to 15.
        /// </summary>
        private const int MAX_CHANNELS = 16;

        /// <param name="pDB">The p DB.</param>
        /// <param name="pPage">The p page.</param>
        public ECGroupLoadProfileChannels(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "LoadProfileChannels", pPage)
        {
            Sets.Add(new ECSetLoadProfileChannelsA1160(this));
            Sets.Add(new ECSetLoadProfileChannelsA1140(this));
            Sets.Add(new ECSetLoadProfileChannelsAMI(this));
        }

        /// <summary>
        /// Does the best set determined.
        /// </summary>
        /// <param name="pMeterTypes">The p meter types.</param>
        protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
        {
            // The two checks are independent rather than else-if, so a set matching both types
            // receives both calls.
            if (BestSet is ECSetLoadProfileChannels)
            {
                (BestSet as ECSetLoadProfileChannels).UpdateDataItems();
            }

            if (BestSet is ECSetLoadProfileChannelsA1140)
            {
                (BestSet as ECSetLoadProfileChannelsA1140).CheckPerPhaseRegistration();
            }
        }

        protected override void DoSubGet()
        {
            // GetItemToLoad matches each row to an existing channel by IndexNumber, so rows update
            // the sixteen pre-built channels instead of adding new ones.
            FLoadProfileChannels.GetForPage(Page.ID);
        }

        /// <summary>
        /// When overridden in a derived class, does the validation.
        /// </summary>
        /// <exception cref="IEException" />
        protected override void DoValidate()
        {
            if (BestSet is ECSetLoadProfileChannels)
            {
                ECSetLoadProfileChannels set = BestSet as ECSetLoadProfileChannels;
                // Only an included group needs a channel; an excluded group with zero selected
                // passes this check.
                if (IsIncluded && (set.SelectedChannelsCount == 0))
                {
                    throw EGFwk.Factory.NewValidationException(ELLoadProfileConfig.NoChannelSelectedValidation,
                                                               "ECGroupLoadProfileChannels_NoChannelSelectedValidation", this);
                }
            }

            // Base validation runs only when the channel check did not throw.
            base.DoValidate();
        }

        protected override void InitFields()
        {
            base.InitFields();

            // InitialiseDataItems clears and fills this list, so it depends on the list already
            // existing.
            FLoadProfileChannels = new ECLoadProfileChannelList(DB);
            RegisterSubData(FLoadProfileChannels);
        }

        /// <summary>
        /// Initialises the asserts.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
            // The assert expects PER_PHASE_REGISTERS to be true and carries the not-enabled
            // message for when it is not.
            FPerPhaseRegistersItem = EGScheme.Factory.NewAssertDataItem<bool>(ENPMUItemType.PER_PHASE_REGISTERS, true, ELLoadProfileConfig.PerPhaseRegistersNotEnabled);
            AssertItems.Add(FPerPhaseRegistersItem);
        }

        /// <summary>
        /// Initialises the datas.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Clearing first keeps the list at exactly sixteen channels if initialisation runs
            // again.
            FLoadProfileChannels.Clear();
            for (int indx = 0; indx < MAX_CHANNELS; indx++)
            {
                // Each channel receives its slot number 0 to 15 and builds its own configuration
                // item for that index.
                IELoadProfileChannel ch = new ECLoadProfileChannel(DB, this, indx,
                                                                   ENPMUItemType.LOAD_CHANNELS_ENABLE_OR_DISABLE);
                FLoadProfileChannels.Add(ch);
                DataItems.Add(ch.LoadProfileChannelConfigurationItem);
            }
        }

        /// <summary>
        /// Gets the load profile channels.
        /// </summary>
        /// <value>The load profile channels.</value>
        public IELoadProfileChannelList LoadProfileChannels
        {
            get
            {
                return FLoadProfileChannels;
            }
        }

        /// <summary>
        /// Gets the per phase registers item.
        /// </summary>
        /// <value>The per phase registers item.</value>
        public IEPMUAssertItem<bool> PerPhaseRegistersItem
        {
            get
            {
                return FPerPhaseRegistersItem;
            }
        }
    }
}
