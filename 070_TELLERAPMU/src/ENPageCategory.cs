/*
 * Page categories, implicitly numbered from RegisterValues at 0 to PowerQualityAM540 at 13.
 */
namespace TELLERA.PMU
{
	public enum ENPageCategory
	{
		RegisterValues,
		SchemePage,
		Historical,
		LoadProfile,
		InstProfile,
		Other,
		Invisible,
		DLMSLoadProfile,
		DLMSInstProfile,
        HistoricalAccount,
        Prepayment,
        FirmwareUpgrade,
        FinancialSnapshots,
        PowerQualityAM540
    }
}
