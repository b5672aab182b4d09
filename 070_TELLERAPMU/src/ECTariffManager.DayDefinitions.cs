/*
 * Keeps the tariff manager's shared day definitions, default display texts and A1700 display
 * resources, and turns V2 day types into day definitions. The main day list and both default-text
 * lists load lazily from the main database on first access, and the Reset methods reload them from
 * a given connection. Import and export use a separate transfer list:
 * InitialiseTransferDayDefinitions must run before AddTransferDayDefinition, which does nothing
 * until then. ConvertV2DayDefinitionToV3 adds to the transfer list once that exists and to the
 * main list otherwise. The A1120 attribute methods derive a display's chevron and format from the
 * text of its enum name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The shared day definitions, default display texts and A1700 display resources held by the
    /// tariff manager.
    /// </summary>
    internal partial class ECTariffManager : IETariffManager
    {
        #region Fields

        /// <summary>
        /// ID given to the no-rates day definition built in the constructor;
        /// AddTransferDayDefinition uses it to skip that entry.
        /// </summary>
        private const int NO_RATES_SET_ID = -1000;

        private readonly IEDBConnection FDB;
        private readonly IEDayDefinition FNoRatesSetDayDefinition;
        /// <summary>
        /// Filled by InitialiseV2DayTypes and cleared again by InitialiseTransferDayDefinitions.
        /// </summary>
        private readonly List<ECV2DayType> FV2DayTypes = new List<ECV2DayType>();
        /// <summary>
        /// Built once in the constructor; the A1700 resource methods only walk its values and never
        /// add or remove entries.
        /// </summary>
        private readonly Dictionary<ENA1700Resource, IEA1700DisplayResource> FA1700DisplayResources;
        /// <summary>
        /// Day definitions that are listed and name-checked with the main list but not held in it;
        /// every reload of the main list empties this.
        /// </summary>
        private readonly List<IEDayDefinition> FTemporaryDayDefinitions = new List<IEDayDefinition>();

        /// <summary>
        /// Null until first use of DayDefinitions or a call to ResetDayDefinitions.
        /// </summary>
        private IEDayDefinitionList FDayDefinitions;
        private IEDayDefinitionList FTransferDayDefinitions;
        /// <summary>
        /// Connection that AddTransferDayDefinition gives to each copy; it is set together with
        /// FTransferDayDefinitions.
        /// </summary>
        private IEDBConnection FTransferDB;
        private IEA1120DisplayDefaultTextList FA1120DisplayDefaultTexts;
        private IEA1700DisplayDefaultTextList FA1700DisplayDefaultTexts;

        #endregion

        public event EHDayDefinitionNotification OnDayDefinitionChanged;
        public event EHDayDefinitionNotification OnDayDefinitionDeleted;

        public ECTariffManager(IEDBConnection pDB)
        {
            FDB = pDB;
            FNoRatesSetDayDefinition = new ECDayDefinition(pDB, NO_RATES_SET_ID, ELTariff.NoRatesSet);
            FA1700DisplayResources = EGTariffA1700.GetDisplayResources();
        }

        #region Day definitions

        /// <summary>
        /// The database the shared lists are loaded from when no page has loaded them yet: the
        /// program's main database, which the start (or a test) may set after this manager exists.
        /// </summary>
        private IEDBConnection DB
        {
            get { return EGDatabase.MainDB ?? FDB; }
        }

        private IEDayDefinitionList DayDefinitions
        {
            get
            {
                if (FDayDefinitions == null)
                {
                    // ResetDayDefinitions also clears FTemporaryDayDefinitions, so temporary days
                    // added before the first load are dropped by that load.
                    ResetDayDefinitions(DB);
                }
                return FDayDefinitions;
            }
        }

        public IEDayDefinition NoRatesSetDayDefinition
        {
            get { return FNoRatesSetDayDefinition; }
        }

        public bool IsDayDefinitionsDirty
        {
            // Reports false while the list is unloaded, and never triggers a load.
            get { return FDayDefinitions != null && FDayDefinitions.IsDirty; }
        }

        public List<IESelection<IEDayDefinition>> DaySelections
        {
            get
            {
                // Temporary days are merged in before sorting by name, and each call builds a new
                // list, so callers may change the result.
                return DayDefinitions.NonDeletedItems
                    .Concat(FTemporaryDayDefinitions)
                    .OrderBy(pDay => pDay.Name)
                    .Select(pDay => EGFwk.Factory.NewSelection(pDay.Name, pDay))
                    .ToList();
            }
        }

        public List<IESelection<IEDayDefinition>> DaySelectionsInclNoRates
        {
            get
            {
                List<IESelection<IEDayDefinition>> lResult = DaySelections;
                // Goes in at index 0 after the sort, so the no-rates entry always comes first; the
                // list from DaySelections is newly built, so other callers do not see the
                // insertion.
                lResult.Insert(0, EGFwk.Factory.NewSelection(FNoRatesSetDayDefinition.Name, FNoRatesSetDayDefinition));
                return lResult;
            }
        }

        public void ResetDayDefinitions(IEDBConnection pDB)
        {
            FDayDefinitions = new ECDayDefinitionList(pDB);
            // Discarding temporary days here keeps them from outliving the list they were added
            // alongside.
            FDayDefinitions.GetAll(true);
            FTemporaryDayDefinitions.Clear();
        }

        public void AddDayDefinition(IEDayDefinition pDayDefinition)
        {
            DayDefinitions.Add(pDayDefinition);
            // Raises OnDayDefinitionChanged so subscribers see the new day.
            NotifyDayDefinitionChange(pDayDefinition);
        }

        public void AddTemporaryDayDefinitions(IEDayDefinitionList pDayDefinitions)
        {
            FTemporaryDayDefinitions.AddRange(pDayDefinitions.NonDeletedItems);
        }

        public bool DayDefinitionNameUsed(string pName)
        {
            // Names are compared with ==, which is exact and case-sensitive, and deleted days in
            // the main list do not count as used.
            return DayDefinitions.NonDeletedItems.Concat(FTemporaryDayDefinitions).Any(pDay => pDay.Name == pName);
        }

        public void DeleteDayDefinition(IEDayDefinition pDayDefinition)
        {
            // The day is only marked deleted, not removed, so NonDeletedItems hides it from
            // selections and name checks until the list is saved or reloaded.
            pDayDefinition.SetDeleted();
            NotifyDayDefinitionDeleted(pDayDefinition);
        }

        public IEDayDefinition FindMatchingDayDefinition(IEDayDefinition pDayDefinition)
        {
            return DayDefinitions.FindMatch(pDayDefinition);
        }

        public void NotifyDayDefinitionChange(IEDayDefinition pDayDefinition)
        {
            // The null test skips the call when there are no subscribers.
            if (OnDayDefinitionChanged != null)
            {
                OnDayDefinitionChanged(pDayDefinition);
            }
        }

        public void NotifyDayDefinitionDeleted(IEDayDefinition pDayDefinition)
        {
            if (OnDayDefinitionDeleted != null)
            {
                OnDayDefinitionDeleted(pDayDefinition);
            }
        }

        public void SaveDayDefinitions()
        {
            DayDefinitions.Save();
        }

        public void SetDayDefinitionsState(IEState pState)
        {
            DayDefinitions.SetState(pState);
        }

        public void ValidateDayDefinitions()
        {
            DayDefinitions.Validate();
        }

        #endregion

        #region Transfer (import and export) day definitions

        public void InitialiseTransferDayDefinitions(IEDBConnection pDB)
        {
            FTransferDB = pDB;
            FTransferDayDefinitions = new ECDayDefinitionList(pDB);
            FTransferDayDefinitions.GetAll(true);
            // Starting a transfer also discards any V2 day types read earlier.
            FV2DayTypes.Clear();
        }

        public void AddTransferDayDefinition(IEDayDefinition pDayDefinition)
        {
            // Skips when no transfer list exists, on null input, for the no-rates day, and when a
            // non-deleted day with the same ID is already in the transfer list, so a second call
            // with the same day adds nothing.
            if (FTransferDayDefinitions == null || pDayDefinition == null || pDayDefinition.ID == FNoRatesSetDayDefinition.ID
                || FTransferDayDefinitions.NonDeletedItems.Any(pDay => pDay.ID == pDayDefinition.ID))
            {
                return;
            }

            // The copy keeps the source day's ID and name but belongs to the transfer connection;
            // its switching times are pasted in next.
            IEDayDefinition lCopy = new ECDayDefinition(FTransferDB, pDayDefinition.ID, pDayDefinition.Name);
            pDayDefinition.PasteSwitchingTimes(lCopy);
            FTransferDayDefinitions.Add(lCopy);
            lCopy.Save(false);
        }

        public void InitialiseV2DayTypes(IEDBConnection pDB, XmlNode pNode)
        {
            FV2DayTypes.Clear();
            foreach (XmlNode lDayNode in pNode.ChildNodes)
            {
                // Names are lower-cased before comparing, so any capitalisation of "daytype"
                // matches; other child nodes are ignored.
                if (lDayNode.Name.ToLower() == "daytype")
                {
                    FV2DayTypes.Add(new ECV2DayType(lDayNode));
                }
            }
        }

        public IEDayDefinition ConvertV2DayDefinitionToV3(IEDBConnection pDB, ECV2DayType pDayType)
        {
            IEDayDefinition lDayDefinition = new ECDayDefinition(pDB);
            lDayDefinition.Name = pDayType.Name;

            List<ECV2SwitchingTime> lTimes = pDayType.SwitchingTimes;
            for (int i = 0; i < lTimes.Count; i++)
            {
                // Each time runs until the next time starts, and the last until 1440, the minutes
                // in a day. For times at 0 and 480, the first spans 0 to 480 and the second 480 to
                // 1440.
                ushort lOff = (i + 1 < lTimes.Count) ? lTimes[i + 1].Minutes : (ushort)1440;
                // Skips a time whose end is not after its start, such as two equal times or a
                // following time that is earlier.
                if (lOff <= lTimes[i].Minutes)
                {
                    continue;
                }
                // Bit n of ActiveRates gives rate n+1; for example ActiveRates 5 (bits 0 and 2)
                // adds rates 1 and 3 over the same span.
                for (int lRate = 0; lRate < 32; lRate++)
                {
                    if ((lTimes[i].ActiveRates & (1u << lRate)) != 0)
                    {
                        lDayDefinition.AddSwitchingTime(lRate + 1, lTimes[i].Minutes, lOff);
                    }
                }
                // Only bits 0 to 7 of ActiveMDs are read, and they become IDs 1001 to 1008.
                for (int lMD = 0; lMD < 8; lMD++)
                {
                    if ((lTimes[i].ActiveMDs & (1 << lMD)) != 0)
                    {
                        lDayDefinition.AddSwitchingTime(lMD + 1001, lTimes[i].Minutes, lOff);
                    }
                }
            }
            lDayDefinition.CleanUpSwitchingTimes();

            // Goes to the transfer list when a transfer has been started and to the main list
            // otherwise.
            IEDayDefinitionList lList = FTransferDayDefinitions ?? DayDefinitions;
            IEDayDefinition lMatch = lList.FindMatch(lDayDefinition);
            if (lMatch != null)
            {
                // When an equal day already exists, that one is returned and the newly built day
                // is neither added nor saved.
                return lMatch;
            }

            // The name is made unique only here, after a match was not found, so a match returns
            // the existing day's name.
            lDayDefinition.MakeNameUnique();
            lList.Add(lDayDefinition);
            lDayDefinition.Save(false);
            return lDayDefinition;
        }

        /// <summary>
        /// Returns -1 for every input without reading any argument.
        /// </summary>
        public int ImportFromV2A1700Tariff(IEDBConnection pDB, ENPageType pType, XmlNode pNode, XmlNode pReferenceData, EDGroupA1700TariffBase pTableDefinition)
        {
            // No A1700 tariff page exists in the program, so there is nothing to import into.
            return -1;
        }

        #endregion

        #region Default display texts

        public IEA1120DisplayDefaultTextList A1120DefaultTexts
        {
            get
            {
                // Loads lazily on first use, like DayDefinitions.
                if (FA1120DisplayDefaultTexts == null)
                {
                    ResetA1120DefaultTexts(DB);
                }
                return FA1120DisplayDefaultTexts;
            }
        }

        public IEA1700DisplayDefaultTextList A1700DefaultTexts
        {
            get
            {
                if (FA1700DisplayDefaultTexts == null)
                {
                    ResetA1700DefaultTexts(DB);
                }
                return FA1700DisplayDefaultTexts;
            }
        }

        public bool IsA1120DefaultTextsDirty
        {
            // Both dirty flags report false while their list is unloaded, and neither loads it.
            get { return FA1120DisplayDefaultTexts != null && FA1120DisplayDefaultTexts.IsDirty; }
        }

        public bool IsA1700DefaultTextsDirty
        {
            get { return FA1700DisplayDefaultTexts != null && FA1700DisplayDefaultTexts.IsDirty; }
        }

        public IEA1120DisplayDefaultText GetA1120DefaultText(ENA1120DisplayDefaults pDisplayID)
        {
            return A1120DefaultTexts.GetItem(pDisplayID);
        }

        public void ResetA1120DefaultTexts(IEDBConnection pDB)
        {
            FA1120DisplayDefaultTexts = new ECA1120DisplayDefaultTextList(pDB);
            FA1120DisplayDefaultTexts.GetAll(true);
        }

        public void ResetA1700DefaultTexts(IEDBConnection pDB)
        {
            FA1700DisplayDefaultTexts = new ECA1700DisplayDefaultTextList(pDB);
            FA1700DisplayDefaultTexts.GetAll(true);
        }

        public void SaveA1120DefaultText()
        {
            A1120DefaultTexts.Save();
        }

        public void SaveA1700DefaultText()
        {
            A1700DefaultTexts.Save();
        }

        public void SetA1120DefaultTextsState(IEState pState)
        {
            A1120DefaultTexts.SetState(pState);
        }

        public void SetA1700DefaultTextsState(IEState pState)
        {
            A1700DefaultTexts.SetState(pState);
        }

        public void BuildA1120DisplayHelperList(ECGroupA1120TariffAndDisplayBase pGroup, IEA1120DisplayHelperItemList pHelperList, IEA1120DisplaySequenceItemList pDisplaySequence)
        {
            // The helper list is rebuilt from scratch, one item per non-deleted sequence item, in
            // sequence order.
            pHelperList.Clear();
            foreach (IEA1120DisplaySequenceItem lItem in pDisplaySequence.NonDeletedItems)
            {
                pHelperList.Add(new ECA1120DisplayHelperItem(pGroup, lItem.DisplayID, lItem.EnglishText, lItem.OBISText));
            }
        }

        #endregion

        #region A1120 display attributes

        public byte GetA1120ChevronForDisplayID(ENA1120DisplayDefaults pDisplayID)
        {
            string lName = pDisplayID.ToString();
            // "Import" is tested first, so a name that contains both words gets the import
            // chevron.
            if (lName.Contains("Import"))
                return (byte)ENA1120Chevrons.Import;
            if (lName.Contains("Export"))
                return (byte)ENA1120Chevrons.Export;
            return (byte)ENA1120Chevrons.None;
        }

        public byte GetA1120IconForDisplayID(ENA1120DisplayDefaults pDisplayID)
        {
            // Gives no icon for every display ID.
            return (byte)ENA1120Icons.None;
        }

        public ENA1120DisplayFormats GetA1120FormatForDisplayID(ENA1120DisplayDefaults pDisplayID, bool pFormatCMDLikeDemand)
        {
            // An enum value with no name formats as its number, which matches none of the name
            // tests below and ends as Cumulative.
            string lName = pDisplayID.ToString();
            switch (pDisplayID)
            {
                case ENA1120DisplayDefaults.Undefined:
                    return ENA1120DisplayFormats.Error;
                case ENA1120DisplayDefaults.SegmentTest:
                    return ENA1120DisplayFormats.SegmentTest;
                case ENA1120DisplayDefaults.CurrentTime:
                    return ENA1120DisplayFormats.CurrentTime;
                case ENA1120DisplayDefaults.CurrentDate:
                    return ENA1120DisplayFormats.CurrentDate;
                case ENA1120DisplayDefaults.InServiceHours:
                case ENA1120DisplayDefaults.HistoricalInServiceHours:
                    return ENA1120DisplayFormats.InServiceHours;
                case ENA1120DisplayDefaults.EstimatedBatteryLife:
                case ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife:
                    return ENA1120DisplayFormats.Hours;
                case ENA1120DisplayDefaults.CTRatio:
                    return ENA1120DisplayFormats.CTRatio;
                case ENA1120DisplayDefaults.Frequency:
                    return ENA1120DisplayFormats.Frequency;
                case ENA1120DisplayDefaults.PhaseRotation:
                    return ENA1120DisplayFormats.PhaseRotation;
            }
            // Order matters: maximum-demand time and date come before the general Time and Date
            // endings, which would match them too.
            if (lName.Contains("MaximumDemand") && lName.EndsWith("Time"))
                return ENA1120DisplayFormats.MDTime;
            if (lName.Contains("MaximumDemand") && lName.EndsWith("Date"))
                return ENA1120DisplayFormats.MDDate;
            if (lName.EndsWith("Time"))
                return ENA1120DisplayFormats.Time;
            if (lName.EndsWith("Date"))
                return ENA1120DisplayFormats.Date;
            if (lName.EndsWith("EventCount"))
                return ENA1120DisplayFormats.Count;
            if (lName.EndsWith("Checksum"))
                return ENA1120DisplayFormats.CRC;
            if (lName.EndsWith("SignalStrength"))
                return ENA1120DisplayFormats.GSMSignalStrength;
            if (lName.StartsWith("VRMS"))
                return ENA1120DisplayFormats.Volts;
            if (lName.StartsWith("IRMS"))
                return ENA1120DisplayFormats.Current;
            if (lName.StartsWith("Watts"))
                return ENA1120DisplayFormats.Watts;
            if (lName.StartsWith("PhaseAngle"))
                return ENA1120DisplayFormats.PhaseAngle;
            if (lName.StartsWith("PowerFactor"))
                return ENA1120DisplayFormats.PowerFactor;
            if (lName.StartsWith("UserInterfaceMessage"))
                return ENA1120DisplayFormats.ASCII;
            if (lName.StartsWith("ExternalRegisterSet1"))
                return ENA1120DisplayFormats.CumulativeSet1;
            if (lName.StartsWith("ExternalRegisterSet2"))
                return ENA1120DisplayFormats.CumulativeSet2;
            if (lName.StartsWith("ExternalRegisterSet3"))
                return ENA1120DisplayFormats.CumulativeSet3;
            // CumulativeMaximumDemand is tested before MaximumDemand, which it also contains;
            // pFormatCMDLikeDemand then chooses Demand or Cumulative for it.
            if (lName.Contains("RisingDemand"))
                return ENA1120DisplayFormats.RisingDemand;
            if (lName.Contains("CumulativeMaximumDemand"))
                return pFormatCMDLikeDemand ? ENA1120DisplayFormats.Demand : ENA1120DisplayFormats.Cumulative;
            if (lName.Contains("MaximumDemand"))
                return ENA1120DisplayFormats.Demand;
            return ENA1120DisplayFormats.Cumulative;
        }

        #endregion

        #region AMI display

        public List<IESelection<byte>> AMIDisplayFormatSelectionTypes
        {
            get
            {
                // Built anew on each call; the 13 entries carry byte values 0 to 12 in the order
                // shown.
                return new List<IESelection<byte>>()
                {
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionGeneral, 0),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionMaximumDemand, 1),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionInstrumentation, 2),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionSecurity, 3),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionEventTimestamps, 4),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionVoltageMonitor, 5),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionContactorCount, 6),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionContactorTimestamps, 7),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionHistorical, 8),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionDailyBilling, 9),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionExternalRegisters1, 10),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionExternalRegisters2, 11),
                    EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionExternalRegisters3, 12)
                };
            }
        }

        #endregion

        #region A1700 display resources

        public void InitialiseA1700Resources()
        {
            foreach (IEA1700DisplayResource lResource in FA1700DisplayResources.Values)
            {
                // Each resource in the dictionary is initialised, whether referenced or not.
                lResource.Initialise();
            }
        }

        public ushort UpdateResourceAddress(ushort pOffset, IEA1700UserMessageTextList pUserMessages)
        {
            // Only referenced resources take space: the offset passes through them in turn, each
            // returning the offset where the next one starts, and the final offset is returned.
            foreach (IEA1700DisplayResource lResource in FA1700DisplayResources.Values.Where(pRes => pRes.IsReferenced))
            {
                pOffset = lResource.UpdateAddress(pOffset, pUserMessages);
            }
            return pOffset;
        }

        public string ResourcesAsMeterData(IEA1700UserMessageTextList pUserMessages)
        {
            // Walks the same dictionary with the same IsReferenced filter as
            // UpdateResourceAddress, so the data comes out in the same order the addresses were
            // given out, as long as the referenced set does not change between the two calls.
            return FA1700DisplayResources.Values.Where(pRes => pRes.IsReferenced)
                .Aggregate(string.Empty, (pCurrent, pRes) => pCurrent + pRes.AsMeterData(pUserMessages));
        }

        #endregion
    }
}
