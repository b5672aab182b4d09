/*
 * Extends the A1120 tariff-and-display set in two ways. When the group is not being read, the
 * sub-report gains a settings row showing the FormatCMDLikeDemand value. Twelve external register
 * display IDs are also accepted as valid. ECSetA112003TariffAndDisplayBase derives from this class
 * and widens the accepted IDs again.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	// a1120002 14.2.1
	public abstract class ECSetA112002TariffAndDisplayBase<ETGroup> : ECSetA1120TariffAndDisplayBase<ETGroup>, IESetA112002TariffAndDisplayBase
		where ETGroup : ECGroupA1120TariffAndDisplayBase
	{
		protected ECSetA112002TariffAndDisplayBase(ETGroup pGroup)
			: base(pGroup)
		{
		}
		
		protected override void DoDisplaySubReport(IEReportSection pReport)
		{
			// Nothing is added while Group.IsInReading is true, so during a reading this class
			// contributes no settings table to the sub-report.
			if (!Group.IsInReading)
			{
				IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
				pReport.AddSubItem(lTable);
				lTable.AddRow(ELTariff.FormatCMDLikeDemandLabel, EGFwk.ToText(FormatCMDLikeDemand));
			}			
		}
		
		public override bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID)
		{
            switch (pDisplayID)
			{				
				// The twelve external register IDs (three sets of four) are accepted without
				// asking the base class, and every other ID keeps the base class answer.
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register1:
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register2:
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register3:
				case ENA1120DisplayDefaults.ExternalRegisterSet1Register4:
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register1:
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register2:
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register3:
				case ENA1120DisplayDefaults.ExternalRegisterSet2Register4:
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register1:
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register2:
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register3:
				case ENA1120DisplayDefaults.ExternalRegisterSet3Register4:
					return true;
				default:						
					return base.IsDisplayIDValid(pDisplayID);
			}
		}
	}
}
