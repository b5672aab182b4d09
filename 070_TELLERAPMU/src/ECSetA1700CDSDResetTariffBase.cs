using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Adds the sliding demand reset flag to the cumulative and sliding demand tariff settings, and
	/// reports it after everything the base report writes.
	/// </summary>
	public abstract class ECSetA1700CDSDResetTariffBase<ETGroup> : ECSetA1700CDSDTariffBase<ETGroup>, IESetA1700CDSDResetTariffBase
		where ETGroup: ECGroupA1700TariffBase
	{

		// PROTECTED INSTANCE CONSTANTS

		private const int MAX_SD_SOURCES_CHINA = 1;

		// PROTECTED INSTANCE CONSTRUCTORS

		/// <summary>
		/// Creates a new ECSetA1700CDSDResetTariffBase of the indicated Group.
		/// </summary>
		/// <param name="pGroup">Group which this set sets.</param>
		protected ECSetA1700CDSDResetTariffBase(ETGroup pGroup)
			: base(pGroup)
		{
		
		}

        // PROTECTED INSTANCE METHODS

        protected override void DoSubReport(IEReportSection pSection)
        {
            // The base report runs first so the reset row comes after the checksum section.
            base.DoSubReport(pSection);
            IEReportSettingsTable
                lSettingsReportTable = EGScheme.Factory.NewReportSettingsTable("", "");
            // The row shows the current reset flag value on the group's reset item.
            lSettingsReportTable.AddRow(ELTariff.SlidingDemandResetLabel, EGFwk.ToText(SlidingDemandReset));
            pSection.AddSubItem(lSettingsReportTable);
        }

        // PROTECTED INSTANCE PROPERTIES

        protected virtual int NumberOfAvailableSDs
        {
            get
            {
	            return MAX_SD_SOURCES_CHINA;
            }
        }

        // PUBLIC INSTANCE PROPERTIES

        public bool SlidingDemandReset
        {
            get
            {
                // Reads and writes go straight to the group item, so this property keeps no state
                // of its own.
                return ((ECGroupA1700TariffBase)Group).ResetSlidingDemandItem.Value;
            }
            set
            {
                ((ECGroupA1700TariffBase)Group).ResetSlidingDemandItem.Value = value;
            }
        }
    }
}
