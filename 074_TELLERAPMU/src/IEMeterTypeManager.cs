/*
 * Declares the central meter-type service. It looks up meter types either by enum or by scheme
 * plus sign-on codes, and answers queries about families, defaults and output formats. It also
 * changes compatibility and registers compatible types on a page. Most of its members convert
 * between a list of enum values and a ulong bit mask. Each Build...Mask method, which packs a
 * list, is paired by name with a Get...FromMask method, which unpacks a mask of the same kind. The
 * mask-to-list and list-to-mask conversions for one feature therefore live side by side here.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
	public interface IEMeterTypeManager
	{
		IEMeterTypeList AlterCompatibility(IEMeterTypeList pMeterTypes, bool pSingleTypeOnly);

		bool AnyFamilySupports(ENSchemeType pSchemeType);

		/// <summary>
		/// Packs a list of flags into a ulong. GetA1700DisplayGroupsFromMask is its paired
		/// counterpart, and each mask kind below follows the same Build and Get pairing.
		/// </summary>
		ulong BuildA1700DisplayGroupsMask(List<ENA1700DisplayGroup> pGroups);

		ulong BuildA1700SourcesMask(List<ENA1700Source> pSources);

		ulong BuildCustomerRegisterSourcesMask(List<ENCustomerRegisterSource> pSources);

		//Creates a bit mask based upon the specified error flags
		ulong BuildDisplayErrorFlagsMask(List<ENDisplayErrorFlag> pFlags);

		/// <summary>
		/// Its counterpart is GetLPSourcesFromMask, named without the channel wording used here.
		/// </summary>
		ulong BuildLPChannelSourceMask(List<ENA1700LPSource> pSources);

		ulong BuildMeterAlarmMask(List<ENRelayMeterAlarm> pMeterAlarms);

		ulong BuildRelayFunctionMask(List<ENRelayMode> pRelayFunctions);

		ulong BuildRelaySourceMask(List<ENRelaySource> pRelaySources);

		ulong BuildSupportedBillingDatesMask(List<ENSupportedBillingDates> pSupportedBillingDates);

		ulong BuildSupportedHistoricalSetsMask(List<ENSupportedHistoricalSets> pSupportedHistoricalSets);

		ulong BuildSupportedTOUsMask(List<ENSupportedTOUs> pSupportedTOUs);

		ulong BuildSupportedMDsMask(List<ENSupportedMDs> pSupportedMDs);

		ulong BuildSupportedSDsMask(List<ENSupportedSDs> pSupportedSDs);

		// Allows us to determine if a reading can be loaded for a meter type across
		// all supported schemes.
		bool CanLoadReading(IEMeterType pMeterType);

		List<ENA1700DisplayGroup> GetA1700DisplayGroupsFromMask(ulong pMask);

		List<ENA1700Source> GetA1700SourcesFromMask(ulong pMask);

		List<ENCustomerRegisterSource> GetCustomerRegisterSourcesFromMask(ulong pMask);

		ENMeterType[] GetDefaults(ENMeterFamily pFamily);

	    string GetDefaultModelCode(ENMeterFamily pFamily);

		List<ENDisplayErrorFlag> GetDisplayErrorFlagsFromMask(ulong pMask);

		IEMeterFamily GetFamilyForMeterType(IEMeterType pMeterType);

		List<ENA1700LPSource> GetLPSourcesFromMask(ulong pMask);

		/// <summary>
		/// Finds a meter type from the product code, device number and issue number reported at
		/// sign-on, within one scheme type. The overload below finds one directly by its enum.
		/// </summary>
		IEMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber);

		List<ENRelayMeterAlarm> GetMeterAlarmsFromMask(ulong pMask);

		IEMeterType GetMeterType(ENMeterType pType);

		TELLERA.Base.IESelectionList GetMeterTypeSelections();

		List<ENOutputFormat> GetOutputFormatsForMeter(ENMeterType pMeterType);

		List<ENOutputFormat> GetOutputFormatsForScheme(ENSchemeType pSchemeType, ENMeterFamily pMeterFamily);

		string GetOutputFormatName(ENOutputFormat pOutputFormat);

		/// <summary>
		/// Returns a Windows Forms Keys value, so this service depends on System.Windows.Forms.
		/// </summary>
		Keys GetOutputFormatShortcutKeys(ENOutputFormat pOutputFormat);

		List<ENRelayMode> GetRelayFunctionsFromMask(ulong pMask);

		List<ENRelaySource> GetRelaySourcesFromMask(ulong pMask);

		List<ENSupportedMDs> GetSupportedMDsFromMask(ulong pMask);

		List<ENSupportedBillingDates> GetSupportedBillingDatesFromMask(ulong pMask);

		List<ENSupportedHistoricalSets> GetSupportedHistoricalSetsFromMask(ulong pMask);

		List<ENSupportedSDs> GetSupportedSDsFromMask(ulong pMask);

		List<ENSupportedTOUs> GetSupportedTOUsFromMask(ulong pMask);

		IEMeterFamilyList MeterFamilies { get; }
		void RegisterCompatibleMeterTypes(IEPage pPage, ENSchemeType pSchemeType);

		// The string that represents this schemes name in a Tcl plugin e.g. A1800R4_MR.
		string PlugInName { get; }

		string SimpleChecksumCode { get; }

		// List of features that are unlocked and can be used for a particular PMU page in the scheme.
		List<ENLockableFeature> UnlockedFeatures { get; }
	}
}
