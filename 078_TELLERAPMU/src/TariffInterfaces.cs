namespace TELLERA.PMU {
    #region IPMU Tariff object interfaces

    /// <summary>
    /// The interface to an array based list of IETOUSource objects.
    /// </summary>
    public interface IETOUSourceList :
        Base.IEPersistedList<TELLERA.PMU.IETOUSource>,
        Base.IEViewList<TELLERA.PMU.IETOUSource> {
        /// <summary>
        /// Fills the list with the TOU sources for the page with the given ID.
        /// </summary>
        void GetForPage(int pPageID);
        /// <summary>
        /// Gives the list as an ENA1120TOUSources array, the same type that
        /// GetA1120UnitsForDisplayID takes for its pTOUSources argument.
        /// </summary>
        ENA1120TOUSources[] AsArray { get; }
    }

    #endregion

    /// <summary>
    /// Factory class for internal PMU tariff objects defined in this assembly.
    /// </summary>
    public interface IETariffFactory {
        /// <summary>
        /// Creates a list of AMI display text default objects.
        /// </summary>
        /// <returns>An empty AMI display text default list object.</returns>
        TELLERA.PMU.IEAMIDisplayDefaultTextList NewAMIDisplayDefaultTextList();
        /// <summary>
        /// Creates a list of AMI display sequence items.
        /// </summary>
        /// <returns>An empty AMI display sequence item list object.</returns>
        TELLERA.PMU.IEAMIDisplaySequenceItemList NewAMIDisplaySequenceItemList();
        /// <summary>
        /// Create a new IECDSource object.
        /// </summary>
        /// <param name="pGroup">ECPMUGroup the source will be assigned to.</param>
        /// <param name="pIndex">Index of the source into its correct position.</param>
        /// <param name="pCDSourceItemType">ENTOUSourceItemType dictating which Demand Source item (CD1, CD2 or 1MD) the source represents.</param>
        /// <returns>An empty IECDSource object.</returns>
        TELLERA.PMU.IECDSource NewCDSource(TELLERA.PMU.ECPMUGroup pGroup, int pIndex, ENPMUItemType pCDSourceItemType);
        /// <summary>
        /// Create a new list of IECDSource objects.
        /// </summary>
        /// <returns>An empty IECDSource object.</returns>
        TELLERA.PMU.IECDSourceList NewCDSourceList();
        /// <summary>
        /// Create a new IEDate object.
        /// </summary>
        /// <param name="pGroup">ECPMUGroup the source will be assigned to.</param>
        /// <param name="pIndex">Line number of the source, used when saving to the meter.</param>
        /// <param name="pDateItemType">ENPMUItemType used to determine which date/season source the time applies to.</param>
        /// <param name="pBillingResetItemType">ENPMUItemType indicating if the date change will cause both tariff and billing resets on the meter.</param>
        /// <param name="pUnusedItemType">ENPMUItemType which is used in meter memory, but is not visable to the user.</param>
        /// <returns>An empty IEDate object.</returns>
        TELLERA.PMU.IEChangeoverDate NewChangeoverDate(ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pBillingResetItemType, ENPMUItemType pUnusedItemType, ENPMUItemType pSeasonItemType);
        /// <summary>
        /// Create a new list of IEDate objects.
        /// </summary>
        /// <returns>An empty IEDate object.</returns>
        TELLERA.PMU.IEChangeoverDateList NewChangeoverDateList();
        /// <summary>
        /// Creates an exclusion date from a date item type, a day item type and a season item type
        /// for the given group and index.
        /// </summary>
        TELLERA.PMU.IEExclusionDate NewExclusionDate(ECPMUGroup pGroup, int pIndex, ENPMUItemType pDateItemType, ENPMUItemType pDayItemType, ENPMUItemType pSeasonItemType);
        /// <summary>
        /// Creates an exclusion date list.
        /// </summary>
        TELLERA.PMU.IEExclusionDateList NewExclusionDateList();
        /// <summary>
        /// Create a new IEMDSource object.
        /// </summary>
        /// <param name="pGroup">ECPMUGroup the source will be assigned to.</param>
        /// <param name="pIndex">Index of the source into its correct position.</param>
        /// <param name="pMDSourceItemType">ENMDSource4ItemType dictating which MaxD source (MD1 or SDM) the source represents.</param>
        /// <returns>An empty IEMDSource object.</returns>
        TELLERA.PMU.IEMDSource NewMDSource(ECPMUGroup pGroup, int pIndex, ENPMUItemType pMDSourceItemType);
        /// <summary>
        /// Create a new list of IEMDSource objects.
        /// </summary>
        /// <returns>An empty IEMDSource object.</returns>
        TELLERA.PMU.IEMDSourceList NewMDSourceList();
        /// <summary>
        /// Takes separate day and month item types plus a season item type. This differs from
        /// NewChangeoverDate, which has a single date item type and billing reset and unused item
        /// types. The group here is a PPM tariff group, not an ECPMUGroup.
        /// </summary>
        IEPPMChangeoverDate NewPPMChangeoverDate(ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pMonthItemType, ENPMUItemType pSeasonItemType);
        /// <summary>
        /// Creates a PPM changeover date list.
        /// </summary>
        IEPPMChangeoverDateList NewPPMChangeoverDateList();
        /// <summary>
        /// Creates an exclusion action that carries a new day item type and a new season item type
        /// for the given PPM group and index.
        /// </summary>
        TELLERA.PMU.IEPPMExclusionAction NewPPMExclusionAction(ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pNewDayItemType, ENPMUItemType pNewSeasonItemType);
        /// <summary>
        /// Creates a PPM exclusion action list.
        /// </summary>
        TELLERA.PMU.IEPPMExclusionActionList NewPPMExclusionActionList();
        /// <summary>
        /// Describes the date with day, month and year item types, an action index item type and an
        /// is-variable item type. The action index item type links the date to an entry made by
        /// NewPPMExclusionAction.
        /// </summary>
        TELLERA.PMU.IEPPMExclusionDate NewPPMExclusionDate(ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pActionIndexItemType, ENPMUItemType pMonthItemType, ENPMUItemType pYearItemType, ENPMUItemType pIsVariableItemType);
        /// <summary>
        /// Creates a PPM exclusion date list.
        /// </summary>
        TELLERA.PMU.IEPPMExclusionDateList NewPPMExclusionDateList();
        /// <summary>
        /// Create a new IEPPMSwitchingTime object.
        /// </summary>
        /// <param name="pGroup">ECPPMGroup the switching time will be assigned to.</param>
        /// <param name="pIndex">Index of the source into its correct position.</param>
        /// <param name="pHoursItemType">ENPMUItemType used to specify the hour portion of the time application.</param>
        /// <param name="pMinutesItemType">ENPMUItemType used to specify the minute portion of the time application.</param>
        /// <param name="pDaysItemType">ENPMUItemType used to specify the valid days for the time application.</param>
        /// <param name="pActiveRatesItemType">ENPMUItemType used to specify the valid TOU rates for the switching time. This is a bitmap with one bit per season.</param>
        /// <param name="pActiveMDsItemType">ENPMUItemType used to specify the valid MD sources (MD1, SDM) for the switching time. This is a bitmap with one bit per MD source.</param>
        /// <returns>An empty IEPPMSwitchingTime object.</returns>
        TELLERA.PMU.IEPPMSwitchingTime NewPPMSwitchingTime(TELLERA.PMU.ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pHoursItemType, ENPMUItemType pMinutesItemType, ENPMUItemType pDaysItemType, ENPMUItemType pActiveRatesItemType, ENPMUItemType pActiveMDsItemType);
        /// <summary>
        /// Creates a PPM switching time list.
        /// </summary>
        TELLERA.PMU.IEPPMSwitchingTimeList NewPPMSwitchingTimeList();
        /// <summary>
        /// Creates a single SD source for the given group and index, following the same group,
        /// index and item type pattern as the CD and MD sources.
        /// </summary>
        TELLERA.PMU.IESDSource NewSDSource(ECPMUGroup pGroup, int pIndex, ENPMUItemType pSDSourceItemType);
        /// <summary>
        /// Creates an SD source list.
        /// </summary>
        TELLERA.PMU.IESDSourceList NewSDSourceList();
        /// <summary>
        /// Unlike NewPPMSwitchingTime, the time is given by a single minutes item type, with no
        /// separate hours item type. Active rates are split across two item types, one for 16 and
        /// one for 32, alongside a season item type.
        /// </summary>
        TELLERA.PMU.IESwitchingTime NewSwitchingTime(ECPMUGroup pGroup, int pIndex, ENPMUItemType pMinutesItemType, ENPMUItemType pSeasonItemType, ENPMUItemType pDaysItemType, ENPMUItemType pActiveRates16ItemType, ENPMUItemType pActiveRates32ItemType, ENPMUItemType pActiveMDsItemType);
        /// <summary>
        /// Creates a switching time list.
        /// </summary>
        TELLERA.PMU.IESwitchingTimeList NewSwitchingTimeList();
        /// <summary>
        /// Creates a single TOU source for the given group and index, using the given item type.
        /// </summary>
        TELLERA.PMU.IETOUSource NewTOUSource(TELLERA.PMU.ECPMUGroup pGroup, int pIndex, TELLERA.PMU.ENPMUItemType pTOUSourceItemType);
        /// <summary>
        /// Creates a TOU source list.
        /// </summary>
        TELLERA.PMU.IETOUSourceList NewTOUSourceList();
    }

    /// <summary>
    /// Public methods on our little plugin :¬).
    /// This object is exposed so others can call some of our pretty methods.
    /// This object has to then pass the requests down to the implementation.
    /// </summary>
    public interface IETariffManager {
        /// <summary>
        /// Accessor to the A1120 default text list.
        /// </summary>
        TELLERA.PMU.IEA1120DisplayDefaultTextList A1120DefaultTexts { get; }
        /// <summary>
        /// Accessor to the A1700 default text list.
        /// </summary>
        TELLERA.PMU.IEA1700DisplayDefaultTextList A1700DefaultTexts { get; }
        /// <summary>
        /// Accessor to the selection list for AMI display format types.
        /// </summary>
        TELLERA.Base.IESelectionList AMIDisplayFormatSelectionTypes { get; }
        /// <summary>
        /// Add a day definition to the global list.
        /// </summary>
        /// <param name="pDayDefinition">IEDayDefinition object to be added.</param>
        void AddDayDefinition(IEDayDefinition pDayDefinition);
        /// <summary>
        /// Adds a whole list of day definitions at once, as opposed to AddDayDefinition and
        /// AddTransferDayDefinition, which each add a single definition.
        /// </summary>
        void AddTemporaryDayDefinitions(IEDayDefinitionList pDayDefinitions);
        /// <summary>
        /// Add a transfer day definition to the global list.
        /// </summary>
        /// <param name="pDayDefinition">IEDayDefinition object to be added.</param>
        void AddTransferDayDefinition(IEDayDefinition pDayDefinition);
        /// <summary>
        /// Gets the standard A11xx display items into the specified helper list.
        /// </summary>
        /// <param name="pGroup">Tariff group to get display items for.</param>
        /// <param name="pHelperList">A11xx display helper item list to populate.</param>
        /// <param name="pDisplaySequence">A11xx display sequence item list</param>
        void BuildA11XXDisplayHelperList(ECGroupA1120TariffAndDisplayBase pGroup, IEA1120DisplayHelperItemList pHelperList, IEA1120DisplaySequenceItemList pDisplaySequence);
        /// <summary>
        /// Converts a given v2 day type to it's v3 equivalent.
        /// </summary>
        /// <param name="pDayType">v2DayType enum specifying the v2 day type.</param>
        /// <returns>IEDayDefinition array of day definitions for the given v2 day type.</returns>
        IEDayDefinition ConvertV2DayDefinitionToV3(ECV2DayType pDayType);
        /// <summary>
        /// Determines if a given name is already in use by day default definitions.
        /// </summary>
        /// <param name="pName">string containing the name to test.</param>
        /// <returns>true if the name is already in use, false otherwise.</returns>
        bool DayDefinitionNameUsed(string pName);
        /// <summary>
        /// Accessor to the selection object for day definitions.
        /// </summary>
        TELLERA.Base.IESelectionList DaySelections { get; }
        /// <summary>
        /// Works like DaySelections, but also takes in the "No Rates Set" day definition exposed by
        /// NoRatesSetDayDefinition.
        /// </summary>
        TELLERA.Base.IESelectionList DaySelectionsInclNoRates { get; }
        /// <summary>
        /// Delete a day definition to the global list.
        /// </summary>
        /// <param name="pDayDefinition">IEDayDefinition object to be deleted.</param>
        void DeleteDayDefinition(IEDayDefinition pDayDefinition);
        /// <summary>
        /// Looks for a day definition that matches the given one and returns it as an
        /// IEDayDefinition.
        /// </summary>
        IEDayDefinition FindMatchingDayDefinition(IEDayDefinition pDayDefinition);
        /// <summary>
        /// Get A1120 default text object with the given ID.
        /// </summary>
        /// <param name="pDisplayID">ENA1120DisplayDefaults dictating result object.</param>
        /// <returns>IEA1120DisplayDefaultText matching given source ID.</returns>
        TELLERA.PMU.IEA1120DisplayDefaultText GetA1120DefaultText(ENA1120DisplayDefaults pDisplayID);
        /// <summary>
        /// Get the "chevron" mask that determines which chevrons are active on a A1120 display item.
        /// </summary>
        /// <param name="pDisplayID">ENA1120DisplayDefaults dictating which display item to get the chevrons for.</param>
        /// <returns>Byte containing binary mask indicating which chevrons are active.</returns>
        byte GetA1120ChevronForDisplayID(ENA1120DisplayDefaults pDisplayID);
        /// <summary>
        /// Get required display format for given display defaults.
        /// </summary>
        /// <param name="pDisplayID">ENA1120DisplayDefaults dictating which display item to return the format mask for.</param>
        /// <param name="pFormatCMDLikeDemand">Set to true to format the CMD item as if it were a demand item.</param>
        /// <returns>ENA1120DisplayFormats representing the required display format.</returns>
        TELLERA.PMU.ENA1120DisplayFormats GetA1120FormatForDisplayID(ENA1120DisplayDefaults pDisplayID, bool pFormatCMDLikeDemand);
        /// <summary>
        /// Get the "icon" for a particular display item (i.e. KWH symbol etc).
        /// </summary>
        /// <param name="pDisplayID">ENA1120DisplayDefaults specifying the Display Item to return the icon for.</param>
        /// <returns>Byte containing display icon ID.</returns>
        byte GetA1120IconForDisplayID(ENA1120DisplayDefaults pDisplayID);
        /// <summary>
        /// Get the phase or MD mask for the given display item.
        /// For example the Reactive Energy displays have 4 items on the meter display, one for each phase, this method would return the phase mask for a given phase.
        /// </summary>
        /// <param name="pDisplayID">ENA1120DisplayDefaults dictating which display item to return the phase mask for.</param>
        /// <returns>8-bit mask indicating which phases or MDs an item is to be displayed for.</returns>
        byte GetA1120PhaseOrMDMaskForDisplayID(ENA1120DisplayDefaults pDisplayID);
        /// <summary>
        /// Get AMI mode mask for an A1120 display display item.
        /// </summary>
        /// <param name="pDisplayID">ENA1120DisplayDefaults dictating which display item to return the mask for.</param>
        /// <param name="pTOUSources">ENA1120TOUSources[] containing data from available TOU sources.</param>
        /// <param name="pMDSources">ENA1120MDSources[] containing data from available Max Demand sources.</param>
        /// <param name="pCD1Source">Cumulative demand source 1 selection.</param>
        /// <param name="pCD2Source">Cumulative demand source 2 selection.</param>
        /// <returns>ushort containing none or more ENAMIDisplayFormats values.</returns>
        ushort GetA1120UnitsForDisplayID(ENA1120DisplayDefaults pDisplayID, ENA1120TOUSources[] pTOUSources, ENA1120MDSources[] pMDSources, ushort pCD1Source, ushort pCD2Source);
        /// <summary>
        /// Gets the display item of the given type from the given A1700 display sequence.
        /// </summary>
        TELLERA.PMU.IEA1700DisplayItem GetA1700DisplayItem(IEA1700DisplaySequence pSequence, ENA1700DisplayItem pType);
        /// <summary>
        /// Reads one display item from the meter display data string, starting at pOffset. The
        /// offset is passed by ref so that a caller can read several items in a row, each call
        /// picking up where the last one stopped.
        /// </summary>
        TELLERA.PMU.IEA1700DisplayItem GetA1700DisplayItem(IEA1700DisplaySequence pSequence, string pData, ref ushort pOffset);
        /// <summary>
        /// Reads a text value from the display data, starting at pOffset. As with the item reader
        /// above, the ref offset lets a caller read several values from the same string in
        /// sequence.
        /// </summary>
        string GetA1700TextFromDisplayData(string pData, ref ushort pOffset);
        /// <summary>
        /// Gets the AMI name for the given display item.
        /// </summary>
        /// <param name="pDisplayID">ENAMIDisplayDefaults dictating which display item to return the name for.</param>
        /// <param name="pFormat">ENAMIDisplayItemFormat for the Name/Units fields.</param>
        /// <returns>string containing the name for the item.</returns>
        string GetAMIDisplayName(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat);
        /// <summary>
        /// Returns the AMI display format selections for the given selection and channel bytes.
        /// </summary>
        TELLERA.Base.IESelectionList GetAMIDisplayFormatSelections(byte pSelection, byte pChannel);
        /// <summary>
        /// Get day definition with the given ID.
        /// This handles loading of the day default values (i.e. Normal Weekday).
        /// </summary>
        /// <param name="pID">int identifying the definition to return.</param>
        /// <returns>IEDayDefinition object for the given ID.</returns>
        IEDayDefinition GetDayDefinition(int pID);
        /// <summary>
        /// Gets a v3 day definition which correspnds to a given v2 day type.
        /// </summary>
        /// <param name="pV2DayNumber">int containing the v2 day number (0 - 20).</param>
        /// <returns>IEDayDefinition object containing the corresponding day definition.</returns>
        IEDayDefinition GetV3DayDefinition(int pV2DayNumber);
        /// <summary>
        /// Factory method to create and import an A11xx Tariff &amp; Display objects from a v2 XML node.
        /// </summary>
        /// <param name="pType">ENPageType enum specifying the page type being imported.</param>
        /// <param name="pNode">XmlNode containing A11xx Tariff &amp; Display data.</param>
        /// <param name="pDataMapping">EDGroupA1120TariffAndDisplayBase object used to map v2/v3 data.</param>
        /// <returns>int value of the number of imported items.</returns>
        int ImportFromV2(ENPageType pType, System.Xml.XmlNode pNode, EDGroupA1120TariffAndDisplayBase pDataMapping);
        /// <summary>
        /// Imports the A1700 display part from a v2 XML node into the given data mapping object.
        /// Returns the number of items imported, in the same way as ImportFromV2.
        /// </summary>
        int ImportFromV2A1700Display(ENPageType pType, System.Xml.XmlNode pNode, EDGroupA1700DisplayBase pDataMapping);
        /// <summary>
        /// Imports the A1700 tariff part from a v2 XML node into the given data mapping object.
        /// Returns the number of items imported.
        /// </summary>
        int ImportFromV2A1700Tariff(ENPageType pType, System.Xml.XmlNode pNode, EDGroupA1700TariffBase pDataMapping);
        /// <summary>
        /// Initialises the A1700 resources.
        /// </summary>
        void InitialiseA1700Resources();
        /// <summary>
        /// Initialise the legacy day definitions.
        /// </summary>
        void InitialiseTransferDayDefinitions();
        /// <summary>
        /// Initialise the v2 day types used in the conversion process.
        /// </summary>
        /// <param name="pNode">XmlNode specifying the v2 day types.</param>
        void InitialiseV2DayTypes(System.Xml.XmlNode pNode);
        /// <summary>
        /// True when the A1120 default texts have changes that SaveA1120DefaultText has not yet
        /// saved.
        /// </summary>
        bool IsA1120DefaultTextsDirty { get; }
        /// <summary>
        /// True when the A1700 default texts have changes that SaveA1700DefaultText has not yet
        /// saved.
        /// </summary>
        bool IsA1700DefaultTextsDirty { get; }
        /// <summary>
        /// True when the day definitions have changes that SaveDayDefinitions has not yet saved.
        /// </summary>
        bool IsDayDefinitionsDirty { get; }
        /// <summary>
        /// Accessor to the "No Rates Set" day defintion object.
        /// </summary>
        IEDayDefinition NoRatesSetDayDefinition { get; }
        /// <summary>
        /// Called to notify day definition changes.
        /// </summary>
        /// <param name="pDayDefinition">IEDayDefinition object with event information.</param>
        void NotifyDayDefinitionChange(IEDayDefinition pDayDefinition);
        /// <summary>
        /// Called to notify day definition deleted.
        /// </summary>
        /// <param name="pDayDefinition">IEDayDefinition object with event information.</param>
        void NotifyDayDefinitionDeleted(IEDayDefinition pDayDefinition);
        /// <summary>
        /// Link to event to notify day definition changes.
        /// </summary>
        event TELLERA.PMU.EHDayDefinitionNotification OnDayDefinitionChanged;
        /// <summary>
        /// Link to event to notify day definition deleted.
        /// </summary>
        event TELLERA.PMU.EHDayDefinitionNotification OnDayDefinitionDeleted;
        /// <summary>
        /// Reset A1120 display default texts to their compiled state.
        /// </summary>
        void ResetA1120DefaultTexts();
        /// <summary>
        /// Resets the A1700 display default texts, in the same way as ResetA1120DefaultTexts does
        /// for the A1120 texts.
        /// </summary>
        void ResetA1700DefaultTexts();
        /// <summary>
        /// Reset day definitions to their compiled state.
        /// Note: No changed day definitions should be used after this method returns.
        /// </summary>
        void ResetDayDefinitions();
        /// <summary>
        /// Builds the meter data string for the resources, including the given user message texts.
        /// </summary>
        string ResourcesAsMeterData(IEA1700UserMessageTextList pUserMessages);
        /// <summary>
        /// Save A1120 display default texts to their Windows Registry persisted state.
        /// </summary>
        void SaveA1120DefaultText();
        /// <summary>
        /// Save A1700 display default texts to their Windows Registry persisted state.
        /// </summary>
        void SaveA1700DefaultText();
        /// <summary>
        /// Save day definitions to their Windows Registry persisted state.
        /// </summary>
        void SaveDayDefinitions();
        /// <summary>
        /// Sets the state of the A1120 default text object. This method will reset the list to match the state if it is null or undefined.
        /// </summary>
        /// <param name="pState">IEState object to set the list to.</param>
        void SetA1120DefaultTextsState(TELLERA.Base.IEState pState);
        /// <summary>
        /// Sets the state of the A1700 default text object, in the same way as
        /// SetA1120DefaultTextsState does for the A1120 texts.
        /// </summary>
        void SetA1700DefaultTextsState(TELLERA.Base.IEState pState);
        /// <summary>
        /// Sets the state of the day defintion object. This method will reset the list to match the state if it is null or undefined.
        /// </summary>
        /// <param name="pState">IEState object to set the list to.</param>
        void SetDayDefinitionsState(TELLERA.Base.IEState pState);
        /// <summary>
        /// Takes a starting offset and the user message list and returns a ushort offset. Keep this
        /// in step with ResourcesAsMeterData, since both take the same user message list.
        /// </summary>
        ushort UpdateResourceAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages);
        /// <summary>
        /// Validate day defintions before saving.
        /// </summary>
        /// <exception cref="TELLERA.Base.EDMessageException">Day Definitions were not valid because there is a difference in at least one day definition.</exception>
        void ValidateDayDefinitions();
    }
}
