/*
 * Registry contract for meter families, group sets and supported meter types. It offers lookups by
 * enum, family or sign-on strings, compatibility changes against a database, output format
 * details, DLMS selection lists and unlocked features. GetMeterType returns IEMeterType for an
 * ENMeterType but IEFLAGMeterType for the scheme and sign-on overload.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterTypeManager
	{
		void AddGroupSet(IEMeterGroupSet pItem);
		void AddMeterFamily(IEMeterFamily pFamily);
		void AddSupportFor(IEMeterType pMeterType);
		/// <summary>
		/// AlterCompatibility and AlterCompatibilityWhenOpeningSchemeFirst share one signature:
		/// database, current types and a single-type flag, returning a type list.
		/// </summary>
		IEMeterTypeList AlterCompatibility(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly);
		bool AnyFamilySupports(ENSchemeType pSchemeType);
		List<IESelection<Byte>> DLMSDaySelections { get; }
        List<IESelection<Byte>> DLMSWeekSelections { get; }
        List<IESelection<Byte>> DLMSMonthSelections { get; }
		IEDLMSAssociationList GetApplicableDLMSAssociations(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods, ENConnectionType pConnectionType);
		List<IESelection<ENChirpsMode>> GetChirpsModeSelections();
		ENMeterType[] GetDefaults(IEDBConnection pDB, ENMeterFamily pFamily);
		string GetDefaultModelCode(ENMeterFamily pFamily);
		IEMeterFamily GetFamilyForMeterType(IEMeterType pMeterType);
		IEMeterType GetMeterType(ENMeterType pType);
		List<IESelection<IEMeterType>> GetMeterTypeSelections();
		/// <summary>
		/// Returns an int level derived from the data items and comms methods given.
		/// </summary>
		int GetMinimumFLAGPasswordLevel(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods);
		List<ENOutputFormat> GetOutputFormatsForMeter(ENMeterType pMeterType);
		List<ENOutputFormat> GetOutputFormatsForScheme(ENSchemeType pSchemeType, ENMeterFamily pMeterFamily);
		string GetOutputFormatName(ENOutputFormat pOutputFormat);
		System.Windows.Forms.Keys GetOutputFormatShortcutKeys(ENOutputFormat pOutputFormat);
		IEMeterFamilyList MeterFamilies
		{
			get;
		}
		void RegisterCompatibleMeterTypes(IEPage pPage, ENSchemeType pSchemeType, ENMeterFamily pFamily);
		string PlugInName
		{
			get;
		}
		string SimpleChecksumCode
		{
			get;
		}
		System.Collections.Generic.List<ENLockableFeature> UnlockedFeatures
		{
			get;
		}

        IEMeterTypeList AlterCompatibilityWhenOpeningSchemeFirst(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly);

        /// <summary>
        /// Both methods are generic over ETMaskType: one turns a flag sequence into a ulong, the
        /// other turns a ulong into a flag list.
        /// </summary>
        ulong BuildMask<ETMaskType>(IEnumerable<ETMaskType> pFlags);
        List<ETMaskType> GetFlagsFromMask<ETMaskType>(ulong pMask);

        IEFLAGMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber);

        bool CanLoadReading(IEMeterType pMeterType);
    }
}
