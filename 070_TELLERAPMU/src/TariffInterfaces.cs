/*
 * Declares the tariff layer contracts. A factory builds each tariff element and its list against a
 * database connection. A manager holds day definitions and the A1120 and A1700 display default
 * texts, and the file also has page, rate and week-profile contracts. For each of its three data
 * sets (A1120 texts, A1700 texts and day definitions) the manager has a Reset taking a connection,
 * a dirty flag, a Save and a SetState. It also has events for day definition changes and
 * deletions, next to matching Notify methods.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace TELLERA.PMU
{
    /// <summary>
    /// Every single-element New method takes the connection, an owning group (ECPMUGroup, or
    /// ECGroupPPMTariffBase for the PPM elements), an int index and then one or more ENPMUItemType
    /// values. Every New...List method takes only the connection.
    /// </summary>
    public interface IETariffFactory
    {
        IEAMIDisplayDefaultTextList NewAMIDisplayDefaultTextList(IEDBConnection pDB);
        IEAMIDisplaySequenceItemList NewAMIDisplaySequenceItemList(IEDBConnection pDB);
        IECDSource NewCDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pCDSourceItemType);
        IECDSourceList NewCDSourceList(IEDBConnection pDB);
        /// <summary>
        /// The four item types are date, billing reset, unused and season, in that order; they
        /// share one enum type, so a swapped argument still compiles.
        /// </summary>
        IEChangeoverDate NewChangeoverDate(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pBillingResetItemType, ENPMUItemType pUnusedItemType, ENPMUItemType pSeasonItemType);
        IEChangeoverDateList NewChangeoverDateList(IEDBConnection pDB);
        IEExclusionDate NewExclusionDate(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pDayItemType, ENPMUItemType pSeasonItemType);
        IEExclusionDateList NewExclusionDateList(IEDBConnection pDB);
        IEMDSource NewMDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pMDSourceItemType);
        IEMDSourceList NewMDSourceList(IEDBConnection pDB);
        IEPPMChangeoverDate NewPPMChangeoverDate(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pMonthItemType, ENPMUItemType pSeasonItemType);
        IEPPMChangeoverDateList NewPPMChangeoverDateList(IEDBConnection pDB);
        IEPPMExclusionAction NewPPMExclusionAction(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pNewDayItemType, ENPMUItemType pNewSeasonItemType);
        IEPPMExclusionActionList NewPPMExclusionActionList(IEDBConnection pDB);
        /// <summary>
        /// Five arguments of the same enum type (day, action index, month, year, is-variable), so
        /// only the parameter order keeps them apart.
        /// </summary>
        IEPPMExclusionDate NewPPMExclusionDate(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pActionIndexItemType, ENPMUItemType pMonthItemType, ENPMUItemType pYearItemType, ENPMUItemType pIsVariableItemType);
        IEPPMExclusionDateList NewPPMExclusionDateList(IEDBConnection pDB);
        /// <summary>
        /// The hours, minutes, days, active rates and active MDs item types all share one enum
        /// type, so a wrong order still compiles.
        /// </summary>
        IEPPMSwitchingTime NewPPMSwitchingTime(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pHoursItemType, ENPMUItemType pMinutesItemType, ENPMUItemType pDaysItemType, ENPMUItemType pActiveRatesItemType, ENPMUItemType pActiveMDsItemType);
        IEPPMSwitchingTimeList NewPPMSwitchingTimeList(IEDBConnection pDB);
        IESDSource NewSDSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pSDSourceItemType);
        IESDSourceList NewSDSourceList(IEDBConnection pDB);
        IESwitchingTime NewSwitchingTime(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pSwitchingTimeItemType);
        IESwitchingTimeList NewSwitchingTimeList(IEDBConnection pDB);
        IETOUSource NewTOUSource(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex, ENPMUItemType pTOUSourceItemType);
        IETOUSourceList NewTOUSourceList(IEDBConnection pDB);
    }

    /// <summary>
    /// Day definitions are added, looked up by ID, matched, name-checked and deleted through this
    /// contract. A1120 lookups are keyed by display ID, A1700 display items are built from data
    /// strings, and V2 page data is imported from XML.
    /// </summary>
    public interface IETariffManager
    {
        /// <summary>
        /// Both events use EHDayDefinitionNotification; the two Notify methods below take the same
        /// single day definition argument.
        /// </summary>
        event EHDayDefinitionNotification OnDayDefinitionChanged;
        event EHDayDefinitionNotification OnDayDefinitionDeleted;

        IEA1120DisplayDefaultTextList A1120DefaultTexts { get; }
        IEA1700DisplayDefaultTextList A1700DefaultTexts { get; }

        List<IESelection<byte>> AMIDisplayFormatSelectionTypes { get; }

        /// <summary>
        /// Definitions come in three ways: a single one, a whole list passed as temporary, or a
        /// transfer definition; the transfer set is also filled from a connection by
        /// InitialiseTransferDayDefinitions.
        /// </summary>
        void AddDayDefinition(IEDayDefinition pDayDefinition);
        void AddTemporaryDayDefinitions(IEDayDefinitionList pDayDefinitions);
        void AddTransferDayDefinition(IEDayDefinition pDayDefinition);
        void BuildA1120DisplayHelperList(ECGroupA1120TariffAndDisplayBase pGroup, IEA1120DisplayHelperItemList pHelperList, IEA1120DisplaySequenceItemList pDisplaySequence);
        /// <summary>
        /// V2 to V3 conversion appears twice: from a V2 day type object here, and from a V2 day
        /// number in GetV3DayDefinition; InitialiseV2DayTypes reads the V2 types from an XmlNode.
        /// </summary>
        IEDayDefinition ConvertV2DayDefinitionToV3(IEDBConnection pDB, ECV2DayType pDayType);
        bool DayDefinitionNameUsed(string pName);
        List<IESelection<IEDayDefinition>> DaySelections { get; }
        List<IESelection<IEDayDefinition>> DaySelectionsInclNoRates { get; }
        void DeleteDayDefinition(IEDayDefinition pDayDefinition);
        IEDayDefinition FindMatchingDayDefinition(IEDayDefinition pDayDefinition);
        /// <summary>
        /// The A1120 lookups down to GetA1120UnitsForDisplayID are all keyed by an
        /// ENA1120DisplayDefaults value. The format lookup also takes a flag for formatting CMD
        /// like demand. The units lookup also needs the TOU and MD source arrays and two ushort CD
        /// sources, so its result can vary by page for the same ID.
        /// </summary>
        IEA1120DisplayDefaultText GetA1120DefaultText(ENA1120DisplayDefaults pDisplayID);
        byte GetA1120ChevronForDisplayID(ENA1120DisplayDefaults pDisplayID);
        ENA1120DisplayFormats GetA1120FormatForDisplayID(ENA1120DisplayDefaults pDisplayID, bool pFormatCMDLikeDemand);
        byte GetA1120IconForDisplayID(ENA1120DisplayDefaults pDisplayID);
        byte GetA1120PhaseOrMDMaskForDisplayID(ENA1120DisplayDefaults pDisplayID);
        ushort GetA1120UnitsForDisplayID(ENA1120DisplayDefaults pDisplayID, ENA1120TOUSources[] pTOUSources, ENA1120MDSources[] pMDSources, ushort pCD1Source, ushort pCD2Source);
        IEA1700DisplayItem GetA1700DisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, ENA1700DisplayItem pType);
        /// <summary>
        /// This overload and GetA1700TextFromDisplayData take the offset by ref, so the callee can
        /// move it and the caller sees the new position after the call.
        /// </summary>
        IEA1700DisplayItem GetA1700DisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, string pData, ref ushort pOffset);
        string GetA1700TextFromDisplayData(string pData, ref ushort pOffset);
        /// <summary>
        /// Selections are chosen by two bytes, a selection value and a channel, and each entry
        /// wraps an ESAMIDisplay.
        /// </summary>
        List<IESelection<ESAMIDisplay>> GetAMIDisplayFormatSelections(byte pSelection, byte pChannel);
        IEDayDefinition GetDayDefinition(int pID);
        IEDayDefinition GetV3DayDefinition(IEDBConnection pDB, int pV2DayNumber);
        /// <summary>
        /// The three V2 importers share one shape: connection, page type, the page's XmlNode, a
        /// reference-data XmlNode, and a table definition specific to A1120 tariff-and-display,
        /// A1700 display or A1700 tariff. Each returns an int.
        /// </summary>
        int ImportFromV2(IEDBConnection pDB, ENPageType pType, XmlNode pNode, XmlNode pReferenceData, EDGroupA1120TariffAndDisplayBase pTableDefinition);
        int ImportFromV2A1700Display(IEDBConnection pDB, ENPageType pType, XmlNode pNode, XmlNode pReferenceData, EDGroupA1700DisplayBase pTableDefinition);
        int ImportFromV2A1700Tariff(IEDBConnection pDB, ENPageType pType, XmlNode pNode, XmlNode pReferenceData, EDGroupA1700TariffBase pTableDefinition);
        void InitialiseA1700Resources();
        void InitialiseTransferDayDefinitions(IEDBConnection pDB);
        void InitialiseV2DayTypes(IEDBConnection pDB, XmlNode pNode);
        /// <summary>
        /// Each dirty flag pairs with a Save, a SetState taking an IEState, and a Reset taking a
        /// connection for the same data set.
        /// </summary>
        bool IsA1120DefaultTextsDirty { get; }
        bool IsA1700DefaultTextsDirty { get; }
        bool IsDayDefinitionsDirty { get; }
        IEDayDefinition NoRatesSetDayDefinition { get; }
        void NotifyDayDefinitionChange(IEDayDefinition pDayDefinition);
        void NotifyDayDefinitionDeleted(IEDayDefinition pDayDefinition);
        void ResetA1120DefaultTexts(IEDBConnection pDB);
        void ResetA1700DefaultTexts(IEDBConnection pDB);
        void ResetDayDefinitions(IEDBConnection pDB);
        /// <summary>
        /// Both this and UpdateResourceAddress take the A1700 user message list, so their results
        /// can depend on those messages. UpdateResourceAddress also maps a ushort offset to a new
        /// ushort.
        /// </summary>
        string ResourcesAsMeterData(IEA1700UserMessageTextList pUserMessages);
        void SaveA1120DefaultText();
        void SaveA1700DefaultText();
        void SaveDayDefinitions();
        void SetA1120DefaultTextsState(IEState pState);
        void SetA1700DefaultTextsState(IEState pState);
        void SetDayDefinitionsState(IEState pState);
        ushort UpdateResourceAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages);
        void ValidateDayDefinitions();
    }

    /// <summary>
    /// A plain rate record: a settable number, name, description and System.Drawing colour.
    /// </summary>
    public interface IETariffRate
    {
        int Number { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        Color Colour { get; set; }
    }

    /// <summary>
    /// TariffOperatingMode is redeclared here with a setter, so through an IETariffSSWGReadPage
    /// reference only the getter is reachable. Payment mode, with its own selection list, exists
    /// only on this writable contract.
    /// </summary>
    public interface IETariffSSWGPage : IETariffSSWGReadPage
    {
        /// <summary>
        /// Returns a string; it takes no arguments, so whatever it checks must come from the page's
        /// own state.
        /// </summary>
        string UpdateModeAssertion();

        ENTariffOperatingMode TariffOperatingMode { get; set; }
        List<IESelection<ENTariffOperatingMode>> TariffOperatingModeSelections { get; }

        ENPaymentMode PaymentMode { get; set; }
        List<IESelection<ENPaymentMode>> PaymentModeSelections { get; }
    }

    public interface IETariffSSWGReadPage : IEPage
    {
        /// <summary>
        /// A method separate from the TariffOperatingMode property, so the mode worked out from
        /// thresholds can be compared with the stored one.
        /// </summary>
        ENTariffOperatingMode GetTariffOperatingModeFromThresholds();
        ENTariffOperatingMode TariffOperatingMode { get; }
    }

    public interface IEVersionInfoPage : IEPage
    {
        string FirmwareBuild { get; }
        string CEVersion { get; }
    }

    /// <summary>
    /// Each weekday has a byte property and its own IEPMUItem&lt;byte&gt;, and WeekDaysItem also
    /// gives an array of byte items. WeekName and UserWeekName are settable, while DisplayWeekName
    /// and WeekPosition are read-only.
    /// </summary>
    public interface IEWeekProfile : IEPersisted, IEView
    {
        int ContractNumber { get; }
        int WeekNumber { get; }
        string WeekName { get; set; }
        string UserWeekName { get; set; }
        string DisplayWeekName { get; }
        int WeekPosition { get; }

        byte Monday { get; set; }
        byte Tuesday { get; set; }
        byte Wednesday { get; set; }
        byte Thursday { get; set; }
        byte Friday { get; set; }
        byte Saturday { get; set; }
        byte Sunday { get; set; }

        IEPMUItem<string> NameItem { get; }
        IEPMUItem<byte>[] WeekDaysItem { get; }
        IEPMUItem<byte> MondayItem { get; }
        IEPMUItem<byte> TuesdayItem { get; }
        IEPMUItem<byte> WednesdayItem { get; }
        IEPMUItem<byte> ThursdayItem { get; }
        IEPMUItem<byte> FridayItem { get; }
        IEPMUItem<byte> SaturdayItem { get; }
        IEPMUItem<byte> SundayItem { get; }

        void Clear();
        /// <summary>
        /// Copy and Swap each take another profile; Swap implies both profiles may change, while
        /// Copy names only the argument as a source.
        /// </summary>
        void Copy(IEWeekProfile pWeekProfile);
        void Swap(IEWeekProfile pWeekProfile);
    }

    /// <summary>
    /// Fills itself per page and contract, unlike the TOU lists, which are keyed by page alone or
    /// by page and energy type. It deletes by int index and creates profiles from a week name.
    /// </summary>
    public interface IEWeekProfileList : IEPersistedList<IEWeekProfile>
    {
        void GetForContract(int pPageID, int pContract);
        void Delete(int pIndex);
        int ValidWeekProfilesCount { get; }
        IEWeekProfile NewWeekProfile(string pWeekName);
    }
}
