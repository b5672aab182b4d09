/*
 * Holds the display configuration for an A1700 group: nearly every property and data item is read
 * from or written to Group, and the only state kept here is a cached list of enabled display
 * groups. That list comes from a feature mask and drives two checks: IsDisplayIDValid for display
 * items and IsDefaultTextValid for default-text codes. GetDisplayFormatSelections runs fixed
 * per-category candidate lists through IsDisplayIDValid to build selection lists, and the category
 * value is one of those listed by DisplayFormatSelectionTypes. PopulateReport writes the three
 * display sequences, the user messages and the meter-error setting into report sections.
 * ResetDisplayGroups has to run before a changed feature mask shows up in the checks.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// The class is abstract, so only subclasses are created, and the generic argument makes Group
    /// an ECGroupA1700DisplayBase. Every sequence, message list and meter-error property below is a
    /// straight pass-through to that group, so two set objects built over the same group see each
    /// other's changes.
    /// </summary>
    public abstract class ECSetA1700DisplayBase : ECPMUSet<ECGroupA1700DisplayBase>
    {
        /// <summary>
        /// These ten byte codes, 0 to 9, are the category keys. DisplayFormatSelectionTypes pairs
        /// each with a label, and GetDisplayFormatSelections switches on the same value. A new
        /// category needs a constant, a selection entry and a switch case, or it will show in one
        /// place and produce an empty list in the other.
        /// </summary>
        protected const byte SEL_GENERAL = 0;
        protected const byte SEL_MAX_DEMAND_1_TO_4 = 1;
        protected const byte SEL_MAX_DEMAND_5_TO_8 = 2;
        protected const byte SEL_INSTRUMENTATION = 3;
        protected const byte SEL_SECURITY = 4;
        protected const byte SEL_EVENT_TIMESTAMPS = 5;
        protected const byte SEL_HISTORICAL_GENERAL = 6;
        protected const byte SEL_HISTORICAL_MAX_DEMAND_1_TO_4 = 7;
        protected const byte SEL_HISTORICAL_MAX_DEMAND_5_TO_8 = 8;
        protected const byte SEL_HISTORICAL_SECURITY = 9;

        /// <summary>
        /// Lazy cache behind DisplayGroups. While it is null the next read rebuilds it from the
        /// feature mask. ResetDisplayGroups sets it back to null, and nothing else here writes it.
        /// </summary>
        private System.Collections.Generic.List<ENA1700DisplayGroup> FDisplayGroups;

        /// <summary>
        /// Only forwards the group to the base constructor. No state of this class is set up here,
        /// because FDisplayGroups starts null and is filled on first use.
        /// </summary>
        public ECSetA1700DisplayBase(ECGroupA1700DisplayBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Appends the group's data-item objects to DataItems in a fixed order. Nothing is
        /// filtered, so every item is registered whatever display groups the feature mask enables.
        /// Anything that walks DataItems by position depends on the order of these calls.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The first twenty-six calls add single items. The twenty-one offset items come first,
            // followed by the identifier, flags, last-address, checksum and display-data items.
            // Reordering these lines changes their positions in DataItems.
            DataItems.Add(Group.DefaultOffsetItem);
            DataItems.Add(Group.ConsumerOffsetItem);
            DataItems.Add(Group.UtilityOffsetItem);
            DataItems.Add(Group.BillingMessageOffsetItem);
            DataItems.Add(Group.OpticalPortEnableOffsetItem);
            DataItems.Add(Group.MeterErrorOffsetItem);
            DataItems.Add(Group.BatteryElapsedOffsetItem);
            DataItems.Add(Group.ReverseRunOffsetItem);
            DataItems.Add(Group.PhaseFailureOffsetItem);
            DataItems.Add(Group.OvercurrentOffsetItem);
            DataItems.Add(Group.VoltImbalanceOffsetItem);
            DataItems.Add(Group.WarningsPage7OffsetItem);
            DataItems.Add(Group.FieldTestModeOffsetItem);
            DataItems.Add(Group.InstEvent1OffsetItem);
            DataItems.Add(Group.InstEvent2OffsetItem);
            DataItems.Add(Group.InstEvent3OffsetItem);
            DataItems.Add(Group.InstEvent4OffsetItem);
            DataItems.Add(Group.InstEvent5OffsetItem);
            DataItems.Add(Group.WarningsPage14OffsetItem);
            DataItems.Add(Group.WarningsPage15OffsetItem);
            DataItems.Add(Group.WarningsPage16OffsetItem);
            DataItems.Add(Group.DisplayIdentifierItem);
            DataItems.Add(Group.DisplayFlagsItem);
            DataItems.Add(Group.LastAddressItem);
            DataItems.Add(Group.DisplayChecksumItem);
            DataItems.Add(Group.DisplayDataItem);
            // Reads indices 0 to 3 of each of the five Time arrays, so each must expose at least
            // four entries. The loop adds 20 items, which makes 46 in all with the fixed ones
            // above.
            for (int i = 0; i < 4; i++)
            {
                // Items are interleaved by index rather than grouped by array. The twenty-seventh
                // to thirty-first items added here are TimeControl[0], TimeNotUsed[0],
                // TimeAMMessage[0], TimePMMessage[0] and TimeSeparator[0], and the next five are
                // the same arrays at index 1.
                DataItems.Add(Group.TimeControl[i]);
                DataItems.Add(Group.TimeNotUsed[i]);
                DataItems.Add(Group.TimeAMMessage[i]);
                DataItems.Add(Group.TimePMMessage[i]);
                DataItems.Add(Group.TimeSeparator[i]);
            }
        }

        /// <summary>
        /// Returns the display items the meter supports in one category as a selection list.
        /// pSelection picks a hard-coded candidate array, and pChannel is passed through to
        /// IsDisplayIDValid, where only SubMenu, the input-module items, EEOII and CTVTInhibit use
        /// it. For any other item the channel makes no difference.
        /// </summary>
        public TELLERA.Base.IESelectionList GetDisplayFormatSelections(byte pSelection, byte pChannel)
        {
            // A new list is created on every call, so callers can change the result without
            // touching later calls. The order of entries follows the order of the candidate array.
            TELLERA.Base.IESelectionList lSelections = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
            // Only the ten SEL_ values have cases. Any other byte, such as 10 or 255, matches
            // nothing and returns the empty list from above without an exception.
            switch (pSelection)
            {
                // General category. Every candidate array starts with the enum's zero value, which
                // goes through the same validity filter as the named items. Items with no case in
                // IsDisplayIDValid, such as CurrentTime, CumulativeImportWh, BillingResetCount or
                // ActiveRates16, fall to its default branch and are always offered.
                case SEL_GENERAL:
                    // How TOU entries filter with DisplayGroups = {EnErgSys} only: TOU1 to TOU16
                    // pass, TOU1MU to TOU16MU fail because they need EnErgSys1, and TOU17MU to
                    // TOU32MU fail because they need MD5to8. ActiveRates32 also needs MD5to8, and
                    // the external-input items need MD1to4.
                    ENA1700DisplayItem[] aDisplayItems = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.CurrentTime
                                            ,ENA1700DisplayItem.CurrentDate
                                            ,ENA1700DisplayItem.CumulativeImportWh
                                            ,ENA1700DisplayItem.CumulativeExportWh
                                            ,ENA1700DisplayItem.CumulativeQ1varh
                                            ,ENA1700DisplayItem.CumulativeQ2varh
                                            ,ENA1700DisplayItem.CumulativeQ3varh
                                            ,ENA1700DisplayItem.CumulativeQ4varh
                                            ,ENA1700DisplayItem.CumulativeTotalVAh
                                            ,ENA1700DisplayItem.CumulativeCustomerDefined1
                                            ,ENA1700DisplayItem.CumulativeCustomerDefined1MU
                                            ,ENA1700DisplayItem.CumulativeCustomerDefined2
                                            ,ENA1700DisplayItem.CumulativeCustomerDefined2MU
                                            ,ENA1700DisplayItem.CumulativeCustomerDefined3
                                            ,ENA1700DisplayItem.CumulativeCustomerDefined3MU
                                            ,ENA1700DisplayItem.CumulativeExternalInput1
                                            ,ENA1700DisplayItem.CumulativeExternalInput2
                                            ,ENA1700DisplayItem.CumulativeExternalInput3
                                            ,ENA1700DisplayItem.CumulativeExternalInput4
                                            ,ENA1700DisplayItem.TOU1
                                            ,ENA1700DisplayItem.TOU1MU
                                            ,ENA1700DisplayItem.TOU2
                                            ,ENA1700DisplayItem.TOU2MU
                                            ,ENA1700DisplayItem.TOU3
                                            ,ENA1700DisplayItem.TOU3MU
                                            ,ENA1700DisplayItem.TOU4
                                            ,ENA1700DisplayItem.TOU4MU
                                            ,ENA1700DisplayItem.TOU5
                                            ,ENA1700DisplayItem.TOU5MU
                                            ,ENA1700DisplayItem.TOU6
                                            ,ENA1700DisplayItem.TOU6MU
                                            ,ENA1700DisplayItem.TOU7
                                            ,ENA1700DisplayItem.TOU7MU
                                            ,ENA1700DisplayItem.TOU8
                                            ,ENA1700DisplayItem.TOU8MU
                                            ,ENA1700DisplayItem.TOU9
                                            ,ENA1700DisplayItem.TOU9MU
                                            ,ENA1700DisplayItem.TOU10
                                            ,ENA1700DisplayItem.TOU10MU
                                            ,ENA1700DisplayItem.TOU11
                                            ,ENA1700DisplayItem.TOU11MU
                                            ,ENA1700DisplayItem.TOU12
                                            ,ENA1700DisplayItem.TOU12MU
                                            ,ENA1700DisplayItem.TOU13
                                            ,ENA1700DisplayItem.TOU13MU
                                            ,ENA1700DisplayItem.TOU14
                                            ,ENA1700DisplayItem.TOU14MU
                                            ,ENA1700DisplayItem.TOU15
                                            ,ENA1700DisplayItem.TOU15MU
                                            ,ENA1700DisplayItem.TOU16
                                            ,ENA1700DisplayItem.TOU16MU
                                            ,ENA1700DisplayItem.TOU17MU
                                            ,ENA1700DisplayItem.TOU18MU
                                            ,ENA1700DisplayItem.TOU19MU
                                            ,ENA1700DisplayItem.TOU20MU
                                            ,ENA1700DisplayItem.TOU21MU
                                            ,ENA1700DisplayItem.TOU22MU
                                            ,ENA1700DisplayItem.TOU23MU
                                            ,ENA1700DisplayItem.TOU24MU
                                            ,ENA1700DisplayItem.TOU25MU
                                            ,ENA1700DisplayItem.TOU26MU
                                            ,ENA1700DisplayItem.TOU27MU
                                            ,ENA1700DisplayItem.TOU28MU
                                            ,ENA1700DisplayItem.TOU29MU
                                            ,ENA1700DisplayItem.TOU30MU
                                            ,ENA1700DisplayItem.TOU31MU
                                            ,ENA1700DisplayItem.TOU32MU
                                            ,ENA1700DisplayItem.ActiveMDs
                                            ,ENA1700DisplayItem.ActiveRates16
                                            ,ENA1700DisplayItem.ActiveRates32
                                            ,ENA1700DisplayItem.RisingDemandImportW
                                            ,ENA1700DisplayItem.RisingDemandExportW
                                            ,ENA1700DisplayItem.RisingDemandQ1var
                                            ,ENA1700DisplayItem.RisingDemandQ2var
                                            ,ENA1700DisplayItem.RisingDemandQ3var
                                            ,ENA1700DisplayItem.RisingDemandQ4var
                                            ,ENA1700DisplayItem.RisingDemandTotalVA
                                            ,ENA1700DisplayItem.RisingDemandCustomerDefined1
                                            ,ENA1700DisplayItem.RisingDemandCustomerDefined1MU
                                            ,ENA1700DisplayItem.RisingDemandCustomerDefined2
                                            ,ENA1700DisplayItem.RisingDemandCustomerDefined2MU
                                            ,ENA1700DisplayItem.RisingDemandCustomerDefined3
                                            ,ENA1700DisplayItem.RisingDemandCustomerDefined3MU
                                            ,ENA1700DisplayItem.RisingDemandExternalInput1
                                            ,ENA1700DisplayItem.RisingDemandExternalInput2
                                            ,ENA1700DisplayItem.RisingDemandExternalInput3
                                            ,ENA1700DisplayItem.RisingDemandExternalInput4
                                            ,ENA1700DisplayItem.BillingResetCount
                                            ,ENA1700DisplayItem.VTRatio
                                            ,ENA1700DisplayItem.VTError
                                            ,ENA1700DisplayItem.CTRatio
                                            ,ENA1700DisplayItem.CTError
                                            ,ENA1700DisplayItem.IntegrationPeriod
                                            ,ENA1700DisplayItem.SubIntervalPeriod
                                            ,ENA1700DisplayItem.ExclusionDateIndicator
                                            ,ENA1700DisplayItem.DayOfWeekIndex
                                            ,ENA1700DisplayItem.FreeTextMessage
                                            ,ENA1700DisplayItem.TestDisplay
                                            ,ENA1700DisplayItem.AlternativeTestDisplay
                                        };
                    // This is the filtering loop that every case repeats. Each candidate is tested
                    // against the current DisplayGroups and channel, and only those that pass are
                    // wrapped. The first test in a call loads the display groups if they are not
                    // cached yet.
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItems)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            // A new display wrapper is built over the shared Group for each
                            // accepted item, and only its AsSelection form is kept in the list.
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Maximum-demand registers 1 to 4. MaxDemandNLevelM and CumulativeMaxDemandN need
                // EnErgSys, their MU variants need EnErgSys1, and the CoincidentDemand entries
                // need Security. The TimeAndDate entries have no case in IsDisplayIDValid, so they
                // are always offered.
                case SEL_MAX_DEMAND_1_TO_4:
                    ENA1700DisplayItem[] aDisplayItemsMD1to4 = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.MaxDemand1Level1
                                            ,ENA1700DisplayItem.MaxDemand1Level1MU
                                            ,ENA1700DisplayItem.CoincidentDemand1Level1
                                            ,ENA1700DisplayItem.MaxDemand1Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand1Level2
                                            ,ENA1700DisplayItem.MaxDemand1Level2MU
                                            ,ENA1700DisplayItem.CoincidentDemand1Level2
                                            ,ENA1700DisplayItem.MaxDemand1Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand1Level3
                                            ,ENA1700DisplayItem.MaxDemand1Level3MU
                                            ,ENA1700DisplayItem.CoincidentDemand1Level3
                                            ,ENA1700DisplayItem.MaxDemand1Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand1
                                            ,ENA1700DisplayItem.CumulativeMaxDemand1MU
                                            ,ENA1700DisplayItem.MaxDemand2Level1
                                            ,ENA1700DisplayItem.MaxDemand2Level1MU
                                            ,ENA1700DisplayItem.CoincidentDemand2Level1
                                            ,ENA1700DisplayItem.MaxDemand2Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand2Level2
                                            ,ENA1700DisplayItem.MaxDemand2Level2MU
                                            ,ENA1700DisplayItem.CoincidentDemand2Level2
                                            ,ENA1700DisplayItem.MaxDemand2Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand2Level3
                                            ,ENA1700DisplayItem.MaxDemand2Level3MU
                                            ,ENA1700DisplayItem.CoincidentDemand2Level3
                                            ,ENA1700DisplayItem.MaxDemand2Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand2
                                            ,ENA1700DisplayItem.CumulativeMaxDemand2MU
                                            ,ENA1700DisplayItem.MaxDemand3Level1
                                            ,ENA1700DisplayItem.MaxDemand3Level1MU
                                            ,ENA1700DisplayItem.CoincidentDemand3Level1
                                            ,ENA1700DisplayItem.MaxDemand3Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand3Level2
                                            ,ENA1700DisplayItem.MaxDemand3Level2MU
                                            ,ENA1700DisplayItem.CoincidentDemand3Level2
                                            ,ENA1700DisplayItem.MaxDemand3Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand3Level3
                                            ,ENA1700DisplayItem.MaxDemand3Level3MU
                                            ,ENA1700DisplayItem.CoincidentDemand3Level3
                                            ,ENA1700DisplayItem.MaxDemand3Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand3
                                            ,ENA1700DisplayItem.CumulativeMaxDemand3MU
                                            ,ENA1700DisplayItem.MaxDemand4Level1
                                            ,ENA1700DisplayItem.MaxDemand4Level1MU
                                            ,ENA1700DisplayItem.CoincidentDemand4Level1
                                            ,ENA1700DisplayItem.MaxDemand4Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand4Level2
                                            ,ENA1700DisplayItem.MaxDemand4Level2MU
                                            ,ENA1700DisplayItem.CoincidentDemand4Level2
                                            ,ENA1700DisplayItem.MaxDemand4Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand4Level3
                                            ,ENA1700DisplayItem.MaxDemand4Level3MU
                                            ,ENA1700DisplayItem.CoincidentDemand4Level3
                                            ,ENA1700DisplayItem.MaxDemand4Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand4
                                            ,ENA1700DisplayItem.CumulativeMaxDemand4MU
                                        };
                    // Worked example: with DisplayGroups = {EnErgSys, Security}, MaxDemand1Level1
                    // and CoincidentDemand1Level1 are offered but MaxDemand1Level1MU is not.
                    // MaxDemand1Level1TimeAndDate is offered even with an empty group list.
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsMD1to4)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Maximum-demand registers 5 to 8. Only register 5 has CoincidentDemand entries,
                // which need Security. Registers 6 to 8 list only value, MU, time-and-date and
                // cumulative items, filtered the same way as in the 1-to-4 case.
                case SEL_MAX_DEMAND_5_TO_8:
                    ENA1700DisplayItem[] aDisplayItemsMD5to8 = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.MaxDemand5Level1
                                            ,ENA1700DisplayItem.MaxDemand5Level1MU
                                            ,ENA1700DisplayItem.CoincidentDemand5Level1
                                            ,ENA1700DisplayItem.MaxDemand5Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand5Level2
                                            ,ENA1700DisplayItem.MaxDemand5Level2MU
                                            ,ENA1700DisplayItem.CoincidentDemand5Level2
                                            ,ENA1700DisplayItem.MaxDemand5Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand5Level3
                                            ,ENA1700DisplayItem.MaxDemand5Level3MU
                                            ,ENA1700DisplayItem.CoincidentDemand5Level3
                                            ,ENA1700DisplayItem.MaxDemand5Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand5
                                            ,ENA1700DisplayItem.CumulativeMaxDemand5MU
                                            ,ENA1700DisplayItem.MaxDemand6Level1
                                            ,ENA1700DisplayItem.MaxDemand6Level1MU
                                            ,ENA1700DisplayItem.MaxDemand6Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand6Level2
                                            ,ENA1700DisplayItem.MaxDemand6Level2MU
                                            ,ENA1700DisplayItem.MaxDemand6Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand6Level3
                                            ,ENA1700DisplayItem.MaxDemand6Level3MU
                                            ,ENA1700DisplayItem.MaxDemand6Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand6
                                            ,ENA1700DisplayItem.CumulativeMaxDemand6MU
                                            ,ENA1700DisplayItem.MaxDemand7Level1
                                            ,ENA1700DisplayItem.MaxDemand7Level1MU
                                            ,ENA1700DisplayItem.MaxDemand7Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand7Level2
                                            ,ENA1700DisplayItem.MaxDemand7Level2MU
                                            ,ENA1700DisplayItem.MaxDemand7Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand7Level3
                                            ,ENA1700DisplayItem.MaxDemand7Level3MU
                                            ,ENA1700DisplayItem.MaxDemand7Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand7
                                            ,ENA1700DisplayItem.CumulativeMaxDemand7MU
                                            ,ENA1700DisplayItem.MaxDemand8Level1
                                            ,ENA1700DisplayItem.MaxDemand8Level1MU
                                            ,ENA1700DisplayItem.MaxDemand8Level1TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand8Level2
                                            ,ENA1700DisplayItem.MaxDemand8Level2MU
                                            ,ENA1700DisplayItem.MaxDemand8Level2TimeAndDate
                                            ,ENA1700DisplayItem.MaxDemand8Level3
                                            ,ENA1700DisplayItem.MaxDemand8Level3MU
                                            ,ENA1700DisplayItem.MaxDemand8Level3TimeAndDate
                                            ,ENA1700DisplayItem.CumulativeMaxDemand8
                                            ,ENA1700DisplayItem.CumulativeMaxDemand8MU
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsMD5to8)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Instrumentation category. Most items here, including the RMS, power-factor,
                // power, rotation and frequency readings, have no case in IsDisplayIDValid and are
                // always offered. PhaseAngleA to C need Instrumentation, while PhaseAnglePPPA to C
                // need Security.
                case SEL_INSTRUMENTATION:
                    ENA1700DisplayItem[] aDisplayItemsInstrumentation = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.RMSVoltagePhaseA
                                            ,ENA1700DisplayItem.RMSVoltagePhaseB
                                            ,ENA1700DisplayItem.RMSVoltagePhaseC
                                            ,ENA1700DisplayItem.RMSCurrentPhaseA
                                            ,ENA1700DisplayItem.RMSCurrentPhaseB
                                            ,ENA1700DisplayItem.RMSCurrentPhaseC
                                            ,ENA1700DisplayItem.PowerFactorPhaseA
                                            ,ENA1700DisplayItem.PowerFactorPhaseB
                                            ,ENA1700DisplayItem.PowerFactorPhaseC
                                            ,ENA1700DisplayItem.PowerFactorPhaseSystem
                                            ,ENA1700DisplayItem.PhaseRotation
                                            ,ENA1700DisplayItem.ActivePowerPhaseA
                                            ,ENA1700DisplayItem.ActivePowerPhaseB
                                            ,ENA1700DisplayItem.ActivePowerPhaseC
                                            ,ENA1700DisplayItem.ActivePowerPhaseSystem
                                            ,ENA1700DisplayItem.ReactivePowerPhaseA
                                            ,ENA1700DisplayItem.ReactivePowerPhaseB
                                            ,ENA1700DisplayItem.ReactivePowerPhaseC
                                            ,ENA1700DisplayItem.ReactivePowerPhaseSystem
                                            ,ENA1700DisplayItem.ApparentPowerPhaseA
                                            ,ENA1700DisplayItem.ApparentPowerPhaseB
                                            ,ENA1700DisplayItem.ApparentPowerPhaseC
                                            ,ENA1700DisplayItem.ApparentPowerPhaseSystem
                                            ,ENA1700DisplayItem.PhaseAngleA
                                            ,ENA1700DisplayItem.PhaseAnglePPPA
                                            ,ENA1700DisplayItem.PhaseAngleB
                                            ,ENA1700DisplayItem.PhaseAnglePPPB
                                            ,ENA1700DisplayItem.PhaseAngleC
                                            ,ENA1700DisplayItem.PhaseAnglePPPC
                                            ,ENA1700DisplayItem.SupplyFrequency
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsInstrumentation)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Security category. The filters vary widely by item. Phase-failure states 4 and
                // 5, the Event items and the power-fail, time-change and wrong-password counts
                // need Security. The cumulative phase fail counts and durations need
                // EventTimestamps. Power-down and over-current items need Instrumentation,
                // VoltageImbalanceCount needs HistoricalEvents, and EVVANIXSetTimeAndDate needs
                // Control.
                case SEL_SECURITY:
                    ENA1700DisplayItem[] aDisplayItemsSecurity = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.SchemeName
                                            ,ENA1700DisplayItem.SerialNumber
                                            ,ENA1700DisplayItem.ModelCode
                                            ,ENA1700DisplayItem.SystemConfiguration
                                            ,ENA1700DisplayItem.PhaseFailureCount
                                            ,ENA1700DisplayItem.PhaseFailureStateCurrent
                                            ,ENA1700DisplayItem.PhaseFailureState1
                                            ,ENA1700DisplayItem.PhaseFailureState2
                                            ,ENA1700DisplayItem.PhaseFailureState3
                                            ,ENA1700DisplayItem.PhaseFailureState4
                                            ,ENA1700DisplayItem.PhaseFailureState5
                                            ,ENA1700DisplayItem.CumulativePhaseAFailCount
                                            ,ENA1700DisplayItem.CumulativePhaseBFailCount
                                            ,ENA1700DisplayItem.CumulativePhaseCFailCount
                                            ,ENA1700DisplayItem.CumulativePhaseAFailDuration
                                            ,ENA1700DisplayItem.CumulativePhaseBFailDuration
                                            ,ENA1700DisplayItem.CumulativePhaseCFailDuration
                                            ,ENA1700DisplayItem.PowerDownCount
                                            ,ENA1700DisplayItem.PowerDownDuration
                                            ,ENA1700DisplayItem.ReverseRunCount
                                            ,ENA1700DisplayItem.OverCurrentCount
                                            ,ENA1700DisplayItem.OverCurrentPhase1
                                            ,ENA1700DisplayItem.OverCurrentPhase2
                                            ,ENA1700DisplayItem.OverCurrentPhase3
                                            ,ENA1700DisplayItem.Event1Count
                                            ,ENA1700DisplayItem.Event1Phase1
                                            ,ENA1700DisplayItem.Event1Phase2
                                            ,ENA1700DisplayItem.Event1Phase3
                                            ,ENA1700DisplayItem.Event1Phase4
                                            ,ENA1700DisplayItem.Event1Phase5
                                            ,ENA1700DisplayItem.Event2Count
                                            ,ENA1700DisplayItem.Event2Phase1
                                            ,ENA1700DisplayItem.Event2Phase2
                                            ,ENA1700DisplayItem.Event2Phase3
                                            ,ENA1700DisplayItem.Event2Phase4
                                            ,ENA1700DisplayItem.Event2Phase5
                                            ,ENA1700DisplayItem.Event3Count
                                            ,ENA1700DisplayItem.Event3Phase1
                                            ,ENA1700DisplayItem.Event3Phase2
                                            ,ENA1700DisplayItem.Event3Phase3
                                            ,ENA1700DisplayItem.Event3Phase4
                                            ,ENA1700DisplayItem.Event3Phase5
                                            ,ENA1700DisplayItem.Event4Count
                                            ,ENA1700DisplayItem.Event4Phase1
                                            ,ENA1700DisplayItem.Event4Phase2
                                            ,ENA1700DisplayItem.Event4Phase3
                                            ,ENA1700DisplayItem.Event4Phase4
                                            ,ENA1700DisplayItem.Event4Phase5
                                            ,ENA1700DisplayItem.Event5Count
                                            ,ENA1700DisplayItem.Event5Phase1
                                            ,ENA1700DisplayItem.Event5Phase2
                                            ,ENA1700DisplayItem.Event5Phase3
                                            ,ENA1700DisplayItem.Event5Phase4
                                            ,ENA1700DisplayItem.Event5Phase5
                                            ,ENA1700DisplayItem.PowerFailCount
                                            ,ENA1700DisplayItem.TimeAndDateChangeCount
                                            ,ENA1700DisplayItem.WrongPasswordCount
                                            ,ENA1700DisplayItem.BatteryInstallDate
                                            ,ENA1700DisplayItem.RemainingBatterySupportTime
                                            ,ENA1700DisplayItem.ElapsedBatterySupportTime
                                            ,ENA1700DisplayItem.LastBillingTriggerSource
                                            ,ENA1700DisplayItem.ProgrammingCount
                                            ,ENA1700DisplayItem.VoltageImbalanceCount
                                            ,ENA1700DisplayItem.EVVANIXSetTimeAndDate
                                            ,ENA1700DisplayItem.InputModuleInstall
                                            ,ENA1700DisplayItem.InputModuleStatus
                                            ,ENA1700DisplayItem.InputModulePresent
                                            ,ENA1700DisplayItem.EEOII
                                            ,ENA1700DisplayItem.CTVTInhibit
                                        };
                    // Channel affects this list. InputModuleInstall, InputModuleStatus,
                    // InputModulePresent and EEOII pass only with MD1to4 and channel 2 or 255, and
                    // CTVTInhibit only with Alarm and channel 2 or 255. On channel 1 all five are
                    // dropped whatever groups are enabled.
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsSecurity)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Event timestamps. Timestamps 1 to 3 of phase failure, reverse run and
                // programming are always offered, while their slots 4 and 5 need Security.
                // Power-down and over-current stamps need Instrumentation. Voltage-imbalance
                // stamps 1 to 3 need HistoricalEvents and 4 to 5 need Security, and
                // BillingResetTimestamp has no case.
                case SEL_EVENT_TIMESTAMPS:
                    ENA1700DisplayItem[] aDisplayItemsEvents = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.PhaseFailureTimestamp1
                                            ,ENA1700DisplayItem.PhaseFailureTimestamp2
                                            ,ENA1700DisplayItem.PhaseFailureTimestamp3
                                            ,ENA1700DisplayItem.PhaseFailureTimestamp4
                                            ,ENA1700DisplayItem.PhaseFailureTimestamp5
                                            ,ENA1700DisplayItem.PowerDownTimestamp1
                                            ,ENA1700DisplayItem.PowerDownTimestamp2
                                            ,ENA1700DisplayItem.PowerDownTimestamp3
                                            ,ENA1700DisplayItem.ReverseRunTimestamp1
                                            ,ENA1700DisplayItem.ReverseRunTimestamp2
                                            ,ENA1700DisplayItem.ReverseRunTimestamp3
                                            ,ENA1700DisplayItem.ReverseRunTimestamp4
                                            ,ENA1700DisplayItem.ReverseRunTimestamp5
                                            ,ENA1700DisplayItem.OverCurrentTimestamp1
                                            ,ENA1700DisplayItem.OverCurrentTimestamp2
                                            ,ENA1700DisplayItem.OverCurrentTimestamp3
                                            ,ENA1700DisplayItem.Event1Timestamp1
                                            ,ENA1700DisplayItem.Event1Timestamp2
                                            ,ENA1700DisplayItem.Event1Timestamp3
                                            ,ENA1700DisplayItem.Event1Timestamp4
                                            ,ENA1700DisplayItem.Event1Timestamp5
                                            ,ENA1700DisplayItem.Event2Timestamp1
                                            ,ENA1700DisplayItem.Event2Timestamp2
                                            ,ENA1700DisplayItem.Event2Timestamp3
                                            ,ENA1700DisplayItem.Event2Timestamp4
                                            ,ENA1700DisplayItem.Event2Timestamp5
                                            ,ENA1700DisplayItem.Event3Timestamp1
                                            ,ENA1700DisplayItem.Event3Timestamp2
                                            ,ENA1700DisplayItem.Event3Timestamp3
                                            ,ENA1700DisplayItem.Event3Timestamp4
                                            ,ENA1700DisplayItem.Event3Timestamp5
                                            ,ENA1700DisplayItem.Event4Timestamp1
                                            ,ENA1700DisplayItem.Event4Timestamp2
                                            ,ENA1700DisplayItem.Event4Timestamp3
                                            ,ENA1700DisplayItem.Event4Timestamp4
                                            ,ENA1700DisplayItem.Event4Timestamp5
                                            ,ENA1700DisplayItem.Event5Timestamp1
                                            ,ENA1700DisplayItem.Event5Timestamp2
                                            ,ENA1700DisplayItem.Event5Timestamp3
                                            ,ENA1700DisplayItem.Event5Timestamp4
                                            ,ENA1700DisplayItem.Event5Timestamp5
                                            ,ENA1700DisplayItem.PowerFailTimestamp1
                                            ,ENA1700DisplayItem.PowerFailTimestamp2
                                            ,ENA1700DisplayItem.PowerFailTimestamp3
                                            ,ENA1700DisplayItem.PowerFailTimestamp4
                                            ,ENA1700DisplayItem.PowerFailTimestamp5
                                            ,ENA1700DisplayItem.TimeAndDateChangeTimestamp1
                                            ,ENA1700DisplayItem.TimeAndDateChangeTimestamp2
                                            ,ENA1700DisplayItem.TimeAndDateChangeTimestamp3
                                            ,ENA1700DisplayItem.TimeAndDateChangeTimestamp4
                                            ,ENA1700DisplayItem.TimeAndDateChangeTimestamp5
                                            ,ENA1700DisplayItem.WrongPasswordTimestamp1
                                            ,ENA1700DisplayItem.WrongPasswordTimestamp2
                                            ,ENA1700DisplayItem.WrongPasswordTimestamp3
                                            ,ENA1700DisplayItem.WrongPasswordTimestamp4
                                            ,ENA1700DisplayItem.WrongPasswordTimestamp5
                                            ,ENA1700DisplayItem.BillingResetTimestamp
                                            ,ENA1700DisplayItem.ProgrammingTimestamp1
                                            ,ENA1700DisplayItem.ProgrammingTimestamp2
                                            ,ENA1700DisplayItem.ProgrammingTimestamp3
                                            ,ENA1700DisplayItem.ProgrammingTimestamp4
                                            ,ENA1700DisplayItem.ProgrammingTimestamp5
                                            ,ENA1700DisplayItem.VoltageImbalanceTimestamp1
                                            ,ENA1700DisplayItem.VoltageImbalanceTimestamp2
                                            ,ENA1700DisplayItem.VoltageImbalanceTimestamp3
                                            ,ENA1700DisplayItem.VoltageImbalanceTimestamp4
                                            ,ENA1700DisplayItem.VoltageImbalanceTimestamp5
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsEvents)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Historical general items follow the same pattern as the live General list.
                // CustomerDefined and TOU1 to TOU16 values need EnErgSys, their MU forms need
                // EnErgSys1, TOU17MU to TOU32MU need MD5to8, and external inputs need MD1to4. The
                // battery, billing-reset and billing-period items at the end have no case and are
                // always offered.
                case SEL_HISTORICAL_GENERAL:
                    ENA1700DisplayItem[] aDisplayItemsHistoricalGeneral = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.HistoricalCumulativeImportWh
                                            ,ENA1700DisplayItem.HistoricalCumulativeExportWh
                                            ,ENA1700DisplayItem.HistoricalCumulativeQ1varh
                                            ,ENA1700DisplayItem.HistoricalCumulativeQ2varh
                                            ,ENA1700DisplayItem.HistoricalCumulativeQ3varh
                                            ,ENA1700DisplayItem.HistoricalCumulativeQ4varh
                                            ,ENA1700DisplayItem.HistoricalCumulativeTotalVAh
                                            ,ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1
                                            ,ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MU
                                            ,ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2
                                            ,ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MU
                                            ,ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3
                                            ,ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MU
                                            ,ENA1700DisplayItem.HistoricalCumulativeExternalInput1
                                            ,ENA1700DisplayItem.HistoricalCumulativeExternalInput2
                                            ,ENA1700DisplayItem.HistoricalCumulativeExternalInput3
                                            ,ENA1700DisplayItem.HistoricalCumulativeExternalInput4
                                            ,ENA1700DisplayItem.HistoricalTOU1
                                            ,ENA1700DisplayItem.HistoricalTOU1MU
                                            ,ENA1700DisplayItem.HistoricalTOU2
                                            ,ENA1700DisplayItem.HistoricalTOU2MU
                                            ,ENA1700DisplayItem.HistoricalTOU3
                                            ,ENA1700DisplayItem.HistoricalTOU3MU
                                            ,ENA1700DisplayItem.HistoricalTOU4
                                            ,ENA1700DisplayItem.HistoricalTOU4MU
                                            ,ENA1700DisplayItem.HistoricalTOU5
                                            ,ENA1700DisplayItem.HistoricalTOU5MU
                                            ,ENA1700DisplayItem.HistoricalTOU6
                                            ,ENA1700DisplayItem.HistoricalTOU6MU
                                            ,ENA1700DisplayItem.HistoricalTOU7
                                            ,ENA1700DisplayItem.HistoricalTOU7MU
                                            ,ENA1700DisplayItem.HistoricalTOU8
                                            ,ENA1700DisplayItem.HistoricalTOU8MU
                                            ,ENA1700DisplayItem.HistoricalTOU9
                                            ,ENA1700DisplayItem.HistoricalTOU9MU
                                            ,ENA1700DisplayItem.HistoricalTOU10
                                            ,ENA1700DisplayItem.HistoricalTOU10MU
                                            ,ENA1700DisplayItem.HistoricalTOU11
                                            ,ENA1700DisplayItem.HistoricalTOU11MU
                                            ,ENA1700DisplayItem.HistoricalTOU12
                                            ,ENA1700DisplayItem.HistoricalTOU12MU
                                            ,ENA1700DisplayItem.HistoricalTOU13
                                            ,ENA1700DisplayItem.HistoricalTOU13MU
                                            ,ENA1700DisplayItem.HistoricalTOU14
                                            ,ENA1700DisplayItem.HistoricalTOU14MU
                                            ,ENA1700DisplayItem.HistoricalTOU15
                                            ,ENA1700DisplayItem.HistoricalTOU15MU
                                            ,ENA1700DisplayItem.HistoricalTOU16
                                            ,ENA1700DisplayItem.HistoricalTOU16MU
                                            ,ENA1700DisplayItem.HistoricalTOU17MU
                                            ,ENA1700DisplayItem.HistoricalTOU18MU
                                            ,ENA1700DisplayItem.HistoricalTOU19MU
                                            ,ENA1700DisplayItem.HistoricalTOU20MU
                                            ,ENA1700DisplayItem.HistoricalTOU21MU
                                            ,ENA1700DisplayItem.HistoricalTOU22MU
                                            ,ENA1700DisplayItem.HistoricalTOU23MU
                                            ,ENA1700DisplayItem.HistoricalTOU24MU
                                            ,ENA1700DisplayItem.HistoricalTOU25MU
                                            ,ENA1700DisplayItem.HistoricalTOU26MU
                                            ,ENA1700DisplayItem.HistoricalTOU27MU
                                            ,ENA1700DisplayItem.HistoricalTOU28MU
                                            ,ENA1700DisplayItem.HistoricalTOU29MU
                                            ,ENA1700DisplayItem.HistoricalTOU30MU
                                            ,ENA1700DisplayItem.HistoricalTOU31MU
                                            ,ENA1700DisplayItem.HistoricalTOU32MU
                                            ,ENA1700DisplayItem.HistoricalRemainingBatterySupportTime
                                            ,ENA1700DisplayItem.HistoricalBillingResetCount
                                            ,ENA1700DisplayItem.HistoricalBillingResetTimeAndDate
                                            ,ENA1700DisplayItem.HistoricalBillingTriggerSource
                                            ,ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate
                                            ,ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsHistoricalGeneral)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Historical copy of the maximum-demand 1 to 4 list. The filters are the same:
                // values and cumulative items need EnErgSys, MU items need EnErgSys1,
                // HistoricalCoincidentDemand items need Security, and the time-and-date items are
                // always offered.
                case SEL_HISTORICAL_MAX_DEMAND_1_TO_4:
                    ENA1700DisplayItem[] aDisplayItemsHistoricalMD1to4 = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level1MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand1Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level2MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand1Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level3MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand1Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand1
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level1MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand2Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level2MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand2Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level3MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand2Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand2
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level1MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand3Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level2MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand3Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level3MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand3Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand3
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level1MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand4Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level2MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand4Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level3MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand4Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand4
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MU
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsHistoricalMD1to4)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Historical copy of registers 5 to 8. Only register 5 carries coincident-demand
                // entries, which need Security. The other entries follow the EnErgSys, EnErgSys1
                // and always-offered split used above.
                case SEL_HISTORICAL_MAX_DEMAND_5_TO_8:
                    ENA1700DisplayItem[] aDisplayItemsHistoricalMD5to8 = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level1MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand5Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level2MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand5Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level3MU
                                            ,ENA1700DisplayItem.HistoricalCoincidentDemand5Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand5
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level1MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level2MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level3MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand6
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level1MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level2MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level3MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand7
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level1
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level1MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level2
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level2MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level3
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level3MU
                                            ,ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand8
                                            ,ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MU
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsHistoricalMD5to8)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
                // Historical security items are not filtered the same way as their live forms.
                // HistoricalPowerDownTimestamp1 to 3 have no case and are always offered, while
                // the live PowerDownTimestamp items need Instrumentation. Slots 4 and 5 of
                // phase-failure, power-down and reverse-run stamps need Security, and all
                // HistoricalOverCurrent items need Instrumentation.
                case SEL_HISTORICAL_SECURITY:
                    ENA1700DisplayItem[] aDisplayItemsHistoricalSecurity = new ENA1700DisplayItem[]
                                        {
                                             default(ENA1700DisplayItem)
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureCount
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureState1
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureState2
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureState3
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureState4
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureState5
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4
                                            ,ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5
                                            ,ENA1700DisplayItem.HistoricalPowerDownCount
                                            ,ENA1700DisplayItem.HistoricalPowerDownTimestamp1
                                            ,ENA1700DisplayItem.HistoricalPowerDownTimestamp2
                                            ,ENA1700DisplayItem.HistoricalPowerDownTimestamp3
                                            ,ENA1700DisplayItem.HistoricalPowerDownTimestamp4
                                            ,ENA1700DisplayItem.HistoricalPowerDownTimestamp5
                                            ,ENA1700DisplayItem.HistoricalReverseRunCount
                                            ,ENA1700DisplayItem.HistoricalReverseRunTimestamp1
                                            ,ENA1700DisplayItem.HistoricalReverseRunTimestamp2
                                            ,ENA1700DisplayItem.HistoricalReverseRunTimestamp3
                                            ,ENA1700DisplayItem.HistoricalReverseRunTimestamp4
                                            ,ENA1700DisplayItem.HistoricalReverseRunTimestamp5
                                            ,ENA1700DisplayItem.HistoricalOverCurrentCount
                                            ,ENA1700DisplayItem.HistoricalOverCurrentTimestamp1
                                            ,ENA1700DisplayItem.HistoricalOverCurrentTimestamp2
                                            ,ENA1700DisplayItem.HistoricalOverCurrentTimestamp3
                                            ,ENA1700DisplayItem.HistoricalOverCurrentPhase1
                                            ,ENA1700DisplayItem.HistoricalOverCurrentPhase2
                                            ,ENA1700DisplayItem.HistoricalOverCurrentPhase3
                                        };
                    foreach (ENA1700DisplayItem DisplayItem in aDisplayItemsHistoricalSecurity)
                    {
                        if (IsDisplayIDValid(DisplayItem, pChannel))
                        {
                            lSelections.Add(new ESA1700Display(DisplayItem, Group).AsSelection);
                        }
                    }
                    break;
            }
            // For a known category the list can still be empty only if every candidate fails,
            // including the zero value at the start of each array.
            return lSelections;
        }

        /// <summary>
        /// Tells whether a default-text code is allowed by the enabled display groups. Each branch
        /// lists raw numeric codes and tests membership of a single group, except the first branch,
        /// which accepts either of two groups. Codes not listed fall to the default branch and are
        /// allowed.
        /// </summary>
        public bool IsDefaultTextValid(ENA1700DefaultText pDefaultTextType)
        {
            bool lResult;
            // Casting to int means the switch compares raw numeric codes rather than named
            // members. A value outside the enum's named members still gets a result, and an
            // unlisted code goes to the default branch.
            switch ((int)pDefaultTextType)
            {
                // This branch is the only place where either EnErgSys or EnErgSys1 is enough. For
                // example, 0x1104 is valid when DisplayGroups holds only EnErgSys1. The list
                // includes both 0x1007 and 0x9007 as separate cases in the same branch.
                case 0x1007:
                case 0x1008:
                case 0x1009:
                case 0x1100:
                case 0x1101:
                case 0x1102:
                case 0x1103:
                case 0x1104:
                case 0x1105:
                case 0x1106:
                case 0x1107:
                case 0x1108:
                case 0x1109:
                case 0x110A:
                case 0x110B:
                case 0x110C:
                case 0x110D:
                case 0x110E:
                case 0x110F:
                case 0x1300:
                case 0x1301:
                case 0x1302:
                case 0x1303:
                case 0x1304:
                case 0x1305:
                case 0x1306:
                case 0x1307:
                case 0x1310:
                case 0x1311:
                case 0x1312:
                case 0x1313:
                case 0x1314:
                case 0x1315:
                case 0x1316:
                case 0x1317:
                case 0x1320:
                case 0x1321:
                case 0x1322:
                case 0x1323:
                case 0x1324:
                case 0x1325:
                case 0x1326:
                case 0x1327:
                case 0x1500:
                case 0x1501:
                case 0x1502:
                case 0x1503:
                case 0x1504:
                case 0x1505:
                case 0x1506:
                case 0x1507:
                case 0x1607:
                case 0x1608:
                case 0x1609:
                case 0x9007:
                case 0x9008:
                case 0x9009:
                case 0x9100:
                case 0x9101:
                case 0x9102:
                case 0x9103:
                case 0x9104:
                case 0x9105:
                case 0x9106:
                case 0x9107:
                case 0x9108:
                case 0x9109:
                case 0x910A:
                case 0x910B:
                case 0x910C:
                case 0x910D:
                case 0x910E:
                case 0x910F:
                case 0x9300:
                case 0x9301:
                case 0x9302:
                case 0x9303:
                case 0x9304:
                case 0x9305:
                case 0x9306:
                case 0x9307:
                case 0x9310:
                case 0x9311:
                case 0x9312:
                case 0x9313:
                case 0x9314:
                case 0x9315:
                case 0x9316:
                case 0x9317:
                case 0x9320:
                case 0x9321:
                case 0x9322:
                case 0x9323:
                case 0x9324:
                case 0x9325:
                case 0x9326:
                case 0x9327:
                case 0x9500:
                case 0x9501:
                case 0x9502:
                case 0x9503:
                case 0x9504:
                case 0x9505:
                case 0x9506:
                case 0x9507:
                    // Logical OR with short-circuit: EnErgSys1 is checked only when EnErgSys is
                    // absent. An empty DisplayGroups list makes every code in this branch invalid.
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.EnErgSys) ||
                              DisplayGroups.Contains(ENA1700DisplayGroup.EnErgSys1);
                    break;

                // Codes here need the MD1to4 group, which covers both 0x00E6 and 0x00E7 as well as
                // the 0x1210 and 0x9210 ranges. For example, 0x3800 is rejected unless MD1to4 is
                // enabled.
                case 0x00E6:
                case 0x00E7:
                case 0x1210:
                case 0x1211:
                case 0x1212:
                case 0x1213:
                case 0x170A:
                case 0x170B:
                case 0x170C:
                case 0x170D:
                case 0x3800:
                case 0x7100:
                case 0x9210:
                case 0x9211:
                case 0x9212:
                case 0x9213:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.MD1to4);
                    break;

                // Codes here need MD5to8. They include the contiguous run 0x1120 to 0x112F, its
                // 0x9120 to 0x912F counterpart, and 0x2101.
                case 0x1120:
                case 0x1121:
                case 0x1122:
                case 0x1123:
                case 0x1124:
                case 0x1125:
                case 0x1126:
                case 0x1127:
                case 0x1128:
                case 0x1129:
                case 0x112A:
                case 0x112B:
                case 0x112C:
                case 0x112D:
                case 0x112E:
                case 0x112F:
                case 0x2101:
                case 0x9120:
                case 0x9121:
                case 0x9122:
                case 0x9123:
                case 0x9124:
                case 0x9125:
                case 0x9126:
                case 0x9127:
                case 0x9128:
                case 0x9129:
                case 0x912A:
                case 0x912B:
                case 0x912C:
                case 0x912D:
                case 0x912E:
                case 0x912F:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.MD5to8);
                    break;

                // Codes here need the Instrumentation group. For example, 0x5900 and 0xB900 both
                // return false when only Security is enabled.
                case 0x4119:
                case 0x4129:
                case 0x4149:
                case 0x5300:
                case 0x5301:
                case 0x5302:
                case 0x5400:
                case 0x5700:
                case 0x5701:
                case 0x5702:
                case 0x5800:
                case 0x5801:
                case 0x5802:
                case 0x5900:
                case 0x6100:
                case 0xB700:
                case 0xB701:
                case 0xB702:
                case 0xB800:
                case 0xB801:
                case 0xB802:
                case 0xB900:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Instrumentation);
                    break;

                // The largest branch needs the Security group. It includes the unbroken run 0x6623
                // to 0x6662. The codes 0x6620 to 0x6622 just before it sit in the HistoricalEvents
                // branch instead, so an edit at the range boundary changes which group a code
                // depends on.
                case 0x1900:
                case 0x1901:
                case 0x1902:
                case 0x1903:
                case 0x1904:
                case 0x1910:
                case 0x1911:
                case 0x1912:
                case 0x1913:
                case 0x1914:
                case 0x1920:
                case 0x1921:
                case 0x1922:
                case 0x1923:
                case 0x1924:
                case 0x4121:
                case 0x4131:
                case 0x4141:
                case 0x5003:
                case 0x5004:
                case 0x5103:
                case 0x5104:
                case 0x5503:
                case 0x5504:
                case 0x5A03:
                case 0x5A04:
                case 0x6600:
                case 0x6601:
                case 0x6602:
                case 0x6603:
                case 0x6604:
                case 0x6605:
                case 0x6606:
                case 0x6607:
                case 0x6608:
                case 0x6609:
                case 0x660A:
                case 0x6623:
                case 0x6624:
                case 0x6625:
                case 0x6626:
                case 0x6627:
                case 0x6628:
                case 0x6629:
                case 0x662A:
                case 0x662B:
                case 0x662C:
                case 0x662D:
                case 0x662E:
                case 0x662F:
                case 0x6630:
                case 0x6631:
                case 0x6632:
                case 0x6633:
                case 0x6634:
                case 0x6635:
                case 0x6636:
                case 0x6637:
                case 0x6638:
                case 0x6639:
                case 0x663A:
                case 0x663B:
                case 0x663C:
                case 0x663D:
                case 0x663E:
                case 0x663F:
                case 0x6640:
                case 0x6641:
                case 0x6642:
                case 0x6643:
                case 0x6644:
                case 0x6645:
                case 0x6646:
                case 0x6647:
                case 0x6648:
                case 0x6649:
                case 0x664A:
                case 0x664B:
                case 0x664C:
                case 0x664D:
                case 0x664E:
                case 0x664F:
                case 0x6650:
                case 0x6651:
                case 0x6652:
                case 0x6653:
                case 0x6654:
                case 0x6655:
                case 0x6656:
                case 0x6657:
                case 0x6658:
                case 0x6659:
                case 0x665A:
                case 0x665B:
                case 0x665C:
                case 0x665D:
                case 0x665E:
                case 0x665F:
                case 0x6660:
                case 0x6661:
                case 0x6662:
                case 0x9700:
                case 0x9701:
                case 0x9702:
                case 0x9703:
                case 0x9704:
                case 0x9710:
                case 0x9711:
                case 0x9712:
                case 0x9713:
                case 0x9714:
                case 0x9720:
                case 0x9721:
                case 0x9722:
                case 0x9723:
                case 0x9724:
                case 0xB003:
                case 0xB004:
                case 0xB103:
                case 0xB104:
                case 0xB303:
                case 0xB304:
                case 0xB503:
                case 0xB504:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Security);
                    break;

                // The six codes 0x6300 to 0x6302 and 0x6400 to 0x6402 need EventTimestamps.
                case 0x6300:
                case 0x6301:
                case 0x6302:
                case 0x6400:
                case 0x6401:
                case 0x6402:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.EventTimestamps);
                    break;

                // These codes need HistoricalEvents. Note that 0x6703 sits here while the nearby
                // 0x66xx codes are split between this branch and Security.
                case 0x6620:
                case 0x6621:
                case 0x6622:
                case 0x6703:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.HistoricalEvents);
                    break;

                // A single code that needs the Control group.
                case 0x1200:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Control);
                    break;

                // A single code that needs the Alarm group. Nothing in this method looks at a
                // channel, unlike the Alarm check in IsDisplayIDValid.
                case 0x00E8:
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Alarm);
                    break;

                // Any code not listed is valid, so 0x0001, for example, returns true even with no
                // display groups. A code added to the enum without a case here will be allowed
                // unconditionally.
                default:
                    lResult = true;
                    break;
            }
            return lResult;
        }

        /// <summary>
        /// Overload for callers with no channel. It passes 255, which satisfies every channel test
        /// in the main overload: SubMenu is valid, and InputModule, EEOII and CTVTInhibit depend
        /// only on their group.
        /// </summary>
        public bool IsDisplayIDValid(ENA1700DisplayItem pDisplayID)
        {
            return IsDisplayIDValid(pDisplayID, 255);
        }

        /// <summary>
        /// Decides whether a display item can be used with the enabled display groups and the given
        /// channel. Most branches are a single DisplayGroups.Contains test. SubMenu depends only on
        /// the channel, and the input-module, EEOII and CTVTInhibit items need both a group and a
        /// channel of 2 or 255. Items with no case are valid.
        /// </summary>
        public bool IsDisplayIDValid(ENA1700DisplayItem pDisplayID, byte pChannel)
        {
            bool lResult;
            switch (pDisplayID)
            {
                // SubMenu ignores the display groups entirely. It is invalid only on channel 0, so
                // channels 1, 2 and 255 all accept it.
                case ENA1700DisplayItem.SubMenu:

                    // Channel 0 is the only value that blocks it, so a byte wrap to 0 from an
                    // out-of-range channel would also hide SubMenu.
                    lResult = pChannel != 0;
                    break;

                // The non-MU value items need EnErgSys: customer-defined cumulative and
                // rising-demand values, TOU1 to TOU16, maximum-demand levels and cumulative
                // maxima, live and historical. Their MU counterparts are in the next branch, so
                // one group can enable the value without its MU form.
                case ENA1700DisplayItem.CumulativeCustomerDefined1:
                case ENA1700DisplayItem.CumulativeCustomerDefined2:
                case ENA1700DisplayItem.CumulativeCustomerDefined3:
                case ENA1700DisplayItem.TOU1:
                case ENA1700DisplayItem.TOU2:
                case ENA1700DisplayItem.TOU3:
                case ENA1700DisplayItem.TOU4:
                case ENA1700DisplayItem.TOU5:
                case ENA1700DisplayItem.TOU6:
                case ENA1700DisplayItem.TOU7:
                case ENA1700DisplayItem.TOU8:
                case ENA1700DisplayItem.TOU9:
                case ENA1700DisplayItem.TOU10:
                case ENA1700DisplayItem.TOU11:
                case ENA1700DisplayItem.TOU12:
                case ENA1700DisplayItem.TOU13:
                case ENA1700DisplayItem.TOU14:
                case ENA1700DisplayItem.TOU15:
                case ENA1700DisplayItem.TOU16:
                case ENA1700DisplayItem.RisingDemandCustomerDefined1:
                case ENA1700DisplayItem.RisingDemandCustomerDefined2:
                case ENA1700DisplayItem.RisingDemandCustomerDefined3:
                case ENA1700DisplayItem.MaxDemand1Level1:
                case ENA1700DisplayItem.MaxDemand2Level1:
                case ENA1700DisplayItem.MaxDemand3Level1:
                case ENA1700DisplayItem.MaxDemand4Level1:
                case ENA1700DisplayItem.MaxDemand5Level1:
                case ENA1700DisplayItem.MaxDemand6Level1:
                case ENA1700DisplayItem.MaxDemand7Level1:
                case ENA1700DisplayItem.MaxDemand8Level1:
                case ENA1700DisplayItem.MaxDemand1Level2:
                case ENA1700DisplayItem.MaxDemand2Level2:
                case ENA1700DisplayItem.MaxDemand3Level2:
                case ENA1700DisplayItem.MaxDemand4Level2:
                case ENA1700DisplayItem.MaxDemand5Level2:
                case ENA1700DisplayItem.MaxDemand6Level2:
                case ENA1700DisplayItem.MaxDemand7Level2:
                case ENA1700DisplayItem.MaxDemand8Level2:
                case ENA1700DisplayItem.MaxDemand1Level3:
                case ENA1700DisplayItem.MaxDemand2Level3:
                case ENA1700DisplayItem.MaxDemand3Level3:
                case ENA1700DisplayItem.MaxDemand4Level3:
                case ENA1700DisplayItem.MaxDemand5Level3:
                case ENA1700DisplayItem.MaxDemand6Level3:
                case ENA1700DisplayItem.MaxDemand7Level3:
                case ENA1700DisplayItem.MaxDemand8Level3:
                case ENA1700DisplayItem.CumulativeMaxDemand1:
                case ENA1700DisplayItem.CumulativeMaxDemand2:
                case ENA1700DisplayItem.CumulativeMaxDemand3:
                case ENA1700DisplayItem.CumulativeMaxDemand4:
                case ENA1700DisplayItem.CumulativeMaxDemand5:
                case ENA1700DisplayItem.CumulativeMaxDemand6:
                case ENA1700DisplayItem.CumulativeMaxDemand7:
                case ENA1700DisplayItem.CumulativeMaxDemand8:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3:
                case ENA1700DisplayItem.HistoricalTOU1:
                case ENA1700DisplayItem.HistoricalTOU2:
                case ENA1700DisplayItem.HistoricalTOU3:
                case ENA1700DisplayItem.HistoricalTOU4:
                case ENA1700DisplayItem.HistoricalTOU5:
                case ENA1700DisplayItem.HistoricalTOU6:
                case ENA1700DisplayItem.HistoricalTOU7:
                case ENA1700DisplayItem.HistoricalTOU8:
                case ENA1700DisplayItem.HistoricalTOU9:
                case ENA1700DisplayItem.HistoricalTOU10:
                case ENA1700DisplayItem.HistoricalTOU11:
                case ENA1700DisplayItem.HistoricalTOU12:
                case ENA1700DisplayItem.HistoricalTOU13:
                case ENA1700DisplayItem.HistoricalTOU14:
                case ENA1700DisplayItem.HistoricalTOU15:
                case ENA1700DisplayItem.HistoricalTOU16:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:

                    // Only EnErgSys is tested here. Unlike IsDefaultTextValid, EnErgSys1 alone
                    // does not enable these items.
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.EnErgSys);
                    break;

                // The MU forms of TOU1 to TOU16, the customer-defined, maximum-demand and
                // cumulative-maximum items, live and historical, need EnErgSys1. TOU17MU and above
                // are not in this branch.
                case ENA1700DisplayItem.TOU1MU:
                case ENA1700DisplayItem.TOU2MU:
                case ENA1700DisplayItem.TOU3MU:
                case ENA1700DisplayItem.TOU4MU:
                case ENA1700DisplayItem.TOU5MU:
                case ENA1700DisplayItem.TOU6MU:
                case ENA1700DisplayItem.TOU7MU:
                case ENA1700DisplayItem.TOU8MU:
                case ENA1700DisplayItem.TOU9MU:
                case ENA1700DisplayItem.TOU10MU:
                case ENA1700DisplayItem.TOU11MU:
                case ENA1700DisplayItem.TOU12MU:
                case ENA1700DisplayItem.TOU13MU:
                case ENA1700DisplayItem.TOU14MU:
                case ENA1700DisplayItem.TOU15MU:
                case ENA1700DisplayItem.TOU16MU:
                case ENA1700DisplayItem.CumulativeCustomerDefined1MU:
                case ENA1700DisplayItem.CumulativeCustomerDefined2MU:
                case ENA1700DisplayItem.CumulativeCustomerDefined3MU:
                case ENA1700DisplayItem.RisingDemandCustomerDefined1MU:
                case ENA1700DisplayItem.RisingDemandCustomerDefined2MU:
                case ENA1700DisplayItem.RisingDemandCustomerDefined3MU:
                case ENA1700DisplayItem.MaxDemand1Level1MU:
                case ENA1700DisplayItem.MaxDemand2Level1MU:
                case ENA1700DisplayItem.MaxDemand3Level1MU:
                case ENA1700DisplayItem.MaxDemand4Level1MU:
                case ENA1700DisplayItem.MaxDemand5Level1MU:
                case ENA1700DisplayItem.MaxDemand6Level1MU:
                case ENA1700DisplayItem.MaxDemand7Level1MU:
                case ENA1700DisplayItem.MaxDemand8Level1MU:
                case ENA1700DisplayItem.MaxDemand1Level2MU:
                case ENA1700DisplayItem.MaxDemand2Level2MU:
                case ENA1700DisplayItem.MaxDemand3Level2MU:
                case ENA1700DisplayItem.MaxDemand4Level2MU:
                case ENA1700DisplayItem.MaxDemand5Level2MU:
                case ENA1700DisplayItem.MaxDemand6Level2MU:
                case ENA1700DisplayItem.MaxDemand7Level2MU:
                case ENA1700DisplayItem.MaxDemand8Level2MU:
                case ENA1700DisplayItem.MaxDemand1Level3MU:
                case ENA1700DisplayItem.MaxDemand2Level3MU:
                case ENA1700DisplayItem.MaxDemand3Level3MU:
                case ENA1700DisplayItem.MaxDemand4Level3MU:
                case ENA1700DisplayItem.MaxDemand5Level3MU:
                case ENA1700DisplayItem.MaxDemand6Level3MU:
                case ENA1700DisplayItem.MaxDemand7Level3MU:
                case ENA1700DisplayItem.MaxDemand8Level3MU:
                case ENA1700DisplayItem.CumulativeMaxDemand1MU:
                case ENA1700DisplayItem.CumulativeMaxDemand2MU:
                case ENA1700DisplayItem.CumulativeMaxDemand3MU:
                case ENA1700DisplayItem.CumulativeMaxDemand4MU:
                case ENA1700DisplayItem.CumulativeMaxDemand5MU:
                case ENA1700DisplayItem.CumulativeMaxDemand6MU:
                case ENA1700DisplayItem.CumulativeMaxDemand7MU:
                case ENA1700DisplayItem.CumulativeMaxDemand8MU:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MU:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MU:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MU:
                case ENA1700DisplayItem.HistoricalTOU1MU:
                case ENA1700DisplayItem.HistoricalTOU2MU:
                case ENA1700DisplayItem.HistoricalTOU3MU:
                case ENA1700DisplayItem.HistoricalTOU4MU:
                case ENA1700DisplayItem.HistoricalTOU5MU:
                case ENA1700DisplayItem.HistoricalTOU6MU:
                case ENA1700DisplayItem.HistoricalTOU7MU:
                case ENA1700DisplayItem.HistoricalTOU8MU:
                case ENA1700DisplayItem.HistoricalTOU9MU:
                case ENA1700DisplayItem.HistoricalTOU10MU:
                case ENA1700DisplayItem.HistoricalTOU11MU:
                case ENA1700DisplayItem.HistoricalTOU12MU:
                case ENA1700DisplayItem.HistoricalTOU13MU:
                case ENA1700DisplayItem.HistoricalTOU14MU:
                case ENA1700DisplayItem.HistoricalTOU15MU:
                case ENA1700DisplayItem.HistoricalTOU16MU:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level1MU:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level2MU:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level3MU:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level3MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MU:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MU:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.EnErgSys1);
                    break;

                // Cumulative, rising-demand and historical external inputs 1 to 4 need MD1to4.
                // Channel is not checked.
                case ENA1700DisplayItem.CumulativeExternalInput1:
                case ENA1700DisplayItem.CumulativeExternalInput2:
                case ENA1700DisplayItem.CumulativeExternalInput3:
                case ENA1700DisplayItem.CumulativeExternalInput4:
                case ENA1700DisplayItem.RisingDemandExternalInput1:
                case ENA1700DisplayItem.RisingDemandExternalInput2:
                case ENA1700DisplayItem.RisingDemandExternalInput3:
                case ENA1700DisplayItem.RisingDemandExternalInput4:
                case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
                case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
                case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
                case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.MD1to4);
                    break;

                // These four items need the MD1to4 group and also a channel of 2 or 255.
                case ENA1700DisplayItem.InputModuleInstall:
                case ENA1700DisplayItem.InputModuleStatus:
                case ENA1700DisplayItem.InputModulePresent:
                case ENA1700DisplayItem.EEOII:

                    // Worked example: with MD1to4 enabled, channel 2 gives true, channel 1 gives
                    // false, and the single-argument overload (channel 255) gives true. Without
                    // MD1to4 the result is false on every channel.
                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.MD1to4) && ((pChannel == 2) || (pChannel == 255));
                    break;

                // The TOU17MU to TOU32MU MU items, their historical copies and ActiveRates32 need
                // MD5to8. They have no non-MU counterparts in the candidate lists.
                case ENA1700DisplayItem.TOU17MU:
                case ENA1700DisplayItem.TOU18MU:
                case ENA1700DisplayItem.TOU19MU:
                case ENA1700DisplayItem.TOU20MU:
                case ENA1700DisplayItem.TOU21MU:
                case ENA1700DisplayItem.TOU22MU:
                case ENA1700DisplayItem.TOU23MU:
                case ENA1700DisplayItem.TOU24MU:
                case ENA1700DisplayItem.TOU25MU:
                case ENA1700DisplayItem.TOU26MU:
                case ENA1700DisplayItem.TOU27MU:
                case ENA1700DisplayItem.TOU28MU:
                case ENA1700DisplayItem.TOU29MU:
                case ENA1700DisplayItem.TOU30MU:
                case ENA1700DisplayItem.TOU31MU:
                case ENA1700DisplayItem.TOU32MU:
                case ENA1700DisplayItem.ActiveRates32:
                case ENA1700DisplayItem.HistoricalTOU17MU:
                case ENA1700DisplayItem.HistoricalTOU18MU:
                case ENA1700DisplayItem.HistoricalTOU19MU:
                case ENA1700DisplayItem.HistoricalTOU20MU:
                case ENA1700DisplayItem.HistoricalTOU21MU:
                case ENA1700DisplayItem.HistoricalTOU22MU:
                case ENA1700DisplayItem.HistoricalTOU23MU:
                case ENA1700DisplayItem.HistoricalTOU24MU:
                case ENA1700DisplayItem.HistoricalTOU25MU:
                case ENA1700DisplayItem.HistoricalTOU26MU:
                case ENA1700DisplayItem.HistoricalTOU27MU:
                case ENA1700DisplayItem.HistoricalTOU28MU:
                case ENA1700DisplayItem.HistoricalTOU29MU:
                case ENA1700DisplayItem.HistoricalTOU30MU:
                case ENA1700DisplayItem.HistoricalTOU31MU:
                case ENA1700DisplayItem.HistoricalTOU32MU:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.MD5to8);
                    break;

                // Phase angles A to C, live power-down count, duration and timestamps 1 to 3, and
                // all over-current items, live and historical, need Instrumentation. Historical
                // power-down items are not in this branch.
                case ENA1700DisplayItem.PhaseAngleA:
                case ENA1700DisplayItem.PhaseAngleB:
                case ENA1700DisplayItem.PhaseAngleC:
                case ENA1700DisplayItem.PowerDownCount:
                case ENA1700DisplayItem.PowerDownDuration:
                case ENA1700DisplayItem.PowerDownTimestamp1:
                case ENA1700DisplayItem.PowerDownTimestamp2:
                case ENA1700DisplayItem.PowerDownTimestamp3:
                case ENA1700DisplayItem.OverCurrentCount:
                case ENA1700DisplayItem.OverCurrentPhase1:
                case ENA1700DisplayItem.OverCurrentPhase2:
                case ENA1700DisplayItem.OverCurrentPhase3:
                case ENA1700DisplayItem.OverCurrentTimestamp1:
                case ENA1700DisplayItem.OverCurrentTimestamp2:
                case ENA1700DisplayItem.OverCurrentTimestamp3:
                case ENA1700DisplayItem.HistoricalOverCurrentCount:
                case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
                case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
                case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Instrumentation);
                    break;

                // Security covers a mixed set. It includes coincident demands for registers 1 to
                // 5, the PPP phase angles, slots 4 and 5 of the phase-failure, reverse-run,
                // programming and voltage-imbalance stamps, and every Event count, phase and
                // timestamp. It also covers the power-fail, time-change and wrong-password items
                // and the historical coincident demands and slot-4-and-5 stamps.
                case ENA1700DisplayItem.CoincidentDemand1Level1:
                case ENA1700DisplayItem.CoincidentDemand1Level2:
                case ENA1700DisplayItem.CoincidentDemand1Level3:
                case ENA1700DisplayItem.CoincidentDemand2Level1:
                case ENA1700DisplayItem.CoincidentDemand2Level2:
                case ENA1700DisplayItem.CoincidentDemand2Level3:
                case ENA1700DisplayItem.CoincidentDemand3Level1:
                case ENA1700DisplayItem.CoincidentDemand3Level2:
                case ENA1700DisplayItem.CoincidentDemand3Level3:
                case ENA1700DisplayItem.CoincidentDemand4Level1:
                case ENA1700DisplayItem.CoincidentDemand4Level2:
                case ENA1700DisplayItem.CoincidentDemand4Level3:
                case ENA1700DisplayItem.CoincidentDemand5Level1:
                case ENA1700DisplayItem.CoincidentDemand5Level2:
                case ENA1700DisplayItem.CoincidentDemand5Level3:
                case ENA1700DisplayItem.PhaseAnglePPPA:
                case ENA1700DisplayItem.PhaseAnglePPPB:
                case ENA1700DisplayItem.PhaseAnglePPPC:
                case ENA1700DisplayItem.PhaseFailureState4:
                case ENA1700DisplayItem.PhaseFailureState5:
                case ENA1700DisplayItem.PhaseFailureTimestamp4:
                case ENA1700DisplayItem.PhaseFailureTimestamp5:
                case ENA1700DisplayItem.ReverseRunTimestamp4:
                case ENA1700DisplayItem.ReverseRunTimestamp5:
                case ENA1700DisplayItem.ProgrammingTimestamp4:
                case ENA1700DisplayItem.ProgrammingTimestamp5:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp4:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp5:
                case ENA1700DisplayItem.Event1Count:
                case ENA1700DisplayItem.Event1Phase1:
                case ENA1700DisplayItem.Event1Phase2:
                case ENA1700DisplayItem.Event1Phase3:
                case ENA1700DisplayItem.Event1Phase4:
                case ENA1700DisplayItem.Event1Phase5:
                case ENA1700DisplayItem.Event2Count:
                case ENA1700DisplayItem.Event2Phase1:
                case ENA1700DisplayItem.Event2Phase2:
                case ENA1700DisplayItem.Event2Phase3:
                case ENA1700DisplayItem.Event2Phase4:
                case ENA1700DisplayItem.Event2Phase5:
                case ENA1700DisplayItem.Event3Count:
                case ENA1700DisplayItem.Event3Phase1:
                case ENA1700DisplayItem.Event3Phase2:
                case ENA1700DisplayItem.Event3Phase3:
                case ENA1700DisplayItem.Event3Phase4:
                case ENA1700DisplayItem.Event3Phase5:
                case ENA1700DisplayItem.Event4Count:
                case ENA1700DisplayItem.Event4Phase1:
                case ENA1700DisplayItem.Event4Phase2:
                case ENA1700DisplayItem.Event4Phase3:
                case ENA1700DisplayItem.Event4Phase4:
                case ENA1700DisplayItem.Event4Phase5:
                case ENA1700DisplayItem.Event5Count:
                case ENA1700DisplayItem.Event5Phase1:
                case ENA1700DisplayItem.Event5Phase2:
                case ENA1700DisplayItem.Event5Phase3:
                case ENA1700DisplayItem.Event5Phase4:
                case ENA1700DisplayItem.Event5Phase5:
                case ENA1700DisplayItem.Event1Timestamp1:
                case ENA1700DisplayItem.Event1Timestamp2:
                case ENA1700DisplayItem.Event1Timestamp3:
                case ENA1700DisplayItem.Event1Timestamp4:
                case ENA1700DisplayItem.Event1Timestamp5:
                case ENA1700DisplayItem.Event2Timestamp1:
                case ENA1700DisplayItem.Event2Timestamp2:
                case ENA1700DisplayItem.Event2Timestamp3:
                case ENA1700DisplayItem.Event2Timestamp4:
                case ENA1700DisplayItem.Event2Timestamp5:
                case ENA1700DisplayItem.Event3Timestamp1:
                case ENA1700DisplayItem.Event3Timestamp2:
                case ENA1700DisplayItem.Event3Timestamp3:
                case ENA1700DisplayItem.Event3Timestamp4:
                case ENA1700DisplayItem.Event3Timestamp5:
                case ENA1700DisplayItem.Event4Timestamp1:
                case ENA1700DisplayItem.Event4Timestamp2:
                case ENA1700DisplayItem.Event4Timestamp3:
                case ENA1700DisplayItem.Event4Timestamp4:
                case ENA1700DisplayItem.Event4Timestamp5:
                case ENA1700DisplayItem.Event5Timestamp1:
                case ENA1700DisplayItem.Event5Timestamp2:
                case ENA1700DisplayItem.Event5Timestamp3:
                case ENA1700DisplayItem.Event5Timestamp4:
                case ENA1700DisplayItem.Event5Timestamp5:
                case ENA1700DisplayItem.PowerFailCount:
                case ENA1700DisplayItem.TimeAndDateChangeCount:
                case ENA1700DisplayItem.WrongPasswordCount:
                case ENA1700DisplayItem.PowerFailTimestamp1:
                case ENA1700DisplayItem.PowerFailTimestamp2:
                case ENA1700DisplayItem.PowerFailTimestamp3:
                case ENA1700DisplayItem.PowerFailTimestamp4:
                case ENA1700DisplayItem.PowerFailTimestamp5:
                case ENA1700DisplayItem.TimeAndDateChangeTimestamp1:
                case ENA1700DisplayItem.TimeAndDateChangeTimestamp2:
                case ENA1700DisplayItem.TimeAndDateChangeTimestamp3:
                case ENA1700DisplayItem.TimeAndDateChangeTimestamp4:
                case ENA1700DisplayItem.TimeAndDateChangeTimestamp5:
                case ENA1700DisplayItem.WrongPasswordTimestamp1:
                case ENA1700DisplayItem.WrongPasswordTimestamp2:
                case ENA1700DisplayItem.WrongPasswordTimestamp3:
                case ENA1700DisplayItem.WrongPasswordTimestamp4:
                case ENA1700DisplayItem.WrongPasswordTimestamp5:
                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
                case ENA1700DisplayItem.HistoricalPhaseFailureState4:
                case ENA1700DisplayItem.HistoricalPhaseFailureState5:
                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
                case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
                case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
                case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
                case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Security);
                    break;

                // The six cumulative phase A, B and C fail counts and durations need
                // EventTimestamps.
                case ENA1700DisplayItem.CumulativePhaseAFailCount:
                case ENA1700DisplayItem.CumulativePhaseBFailCount:
                case ENA1700DisplayItem.CumulativePhaseCFailCount:
                case ENA1700DisplayItem.CumulativePhaseAFailDuration:
                case ENA1700DisplayItem.CumulativePhaseBFailDuration:
                case ENA1700DisplayItem.CumulativePhaseCFailDuration:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.EventTimestamps);
                    break;

                // The voltage-imbalance count and timestamps 1 to 3 need HistoricalEvents.
                // Timestamps 4 and 5 are under Security.
                case ENA1700DisplayItem.VoltageImbalanceCount:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp1:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp2:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp3:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.HistoricalEvents);
                    break;

                // Only this one item depends on the Control group.
                case ENA1700DisplayItem.EVVANIXSetTimeAndDate:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Control);
                    break;

                // Same shape as the input-module check, but with the Alarm group: Alarm must be
                // enabled and the channel must be 2 or 255.
                case ENA1700DisplayItem.CTVTInhibit:

                    lResult = DisplayGroups.Contains(ENA1700DisplayGroup.Alarm) && ((pChannel == 2) || (pChannel == 255));
                    break;

                // Unlisted items, including every item in the candidate lists without a case
                // above, are valid on every channel and with an empty DisplayGroups list.
                default:
                    lResult = true;
                    break;
            }
            return lResult;
        }

        /// <summary>
        /// Writes the display configuration into pReport as four sections in this order: default
        /// sequence, consumer sequence, utility sequence, and messages. The messages section also
        /// contains a settings table for the meter-error display. Each section is attached to the
        /// report before its table is filled, and the table is attached to the section after its
        /// rows are added.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            // Default-sequence section. It is the only table that gets an end-of-auto-cycle marker
            // row, and it does not expand user-message containers.
            IEReportSection lDefaultSection = EGScheme.Factory.NewReportSection(ELTariff.A1700DefaultHeader);
            pReport.AddSubItem(lDefaultSection);
            IEReportTable lDefaultTable = EGScheme.Factory.NewReportTable(false, false);
            lDefaultTable.AddColumn(ELTariff.DisplayHeader);
            lDefaultTable.AddColumn(ELTariff.TopLineLabel);
            lDefaultTable.AddColumn(ELTariff.BottomLineLabel);
            // Deleted items are left out. The list is fetched once, and the variable is reused for
            // the consumer and utility sequences below.
            System.Collections.Generic.List<IEA1700DisplayItem> lNonDeletedItems = DefaultSequence.Items.NonDeletedItems;
            for (int i = 0; i < lNonDeletedItems.Count; i++)
            {
                // The marker goes in before the item at index AutoCycleItemCount, so it divides
                // the auto-cycled items from the rest. With five items and a count of 3, the rows
                // are item0, item1, item2, marker, item3, item4.
                if (i == DefaultSequence.AutoCycleItemCount)
                {
                    IEReportRow lNACRow = lDefaultTable.AddRow();
                    lNACRow[0].Value = ELTariff.EndOfAutoCycleDisplays;
                    lNACRow[1].Value = "";
                    lNACRow[2].Value = "";
                }
                IEReportRow lRow = lDefaultTable.AddRow();
                lRow[0].Value = lNonDeletedItems[i].DisplayName;
                lRow[1].Value = lNonDeletedItems[i].TopLine;
                lRow[2].Value = lNonDeletedItems[i].BottomLine;
            }
            // When the count equals the number of items, the loop index never reaches it, so the
            // marker is added at the end instead. With three items and a count of 3, or no items
            // and a count of 0, the marker is the last row. A count above the number of items
            // produces no marker at all.
            if (lNonDeletedItems.Count == DefaultSequence.AutoCycleItemCount)
            {
                IEReportRow lNACRow = lDefaultTable.AddRow();
                lNACRow[0].Value = ELTariff.EndOfAutoCycleDisplays;
                lNACRow[1].Value = "";
                lNACRow[2].Value = "";
            }
            // The table is attached only after all of its rows exist. The section itself was added
            // to the report before the rows were built.
            lDefaultSection.AddSubItem(lDefaultTable);

            // Consumer-sequence section. It has the same three columns as the default table, but
            // no auto-cycle marker.
            IEReportSection lConsumerSection = EGScheme.Factory.NewReportSection(ELTariff.A1700ConsumerHeader);
            pReport.AddSubItem(lConsumerSection);
            IEReportTable lConsumerTable = EGScheme.Factory.NewReportTable(false, false);
            lConsumerTable.AddColumn(ELTariff.DisplayHeader);
            lConsumerTable.AddColumn(ELTariff.TopLineLabel);
            lConsumerTable.AddColumn(ELTariff.BottomLineLabel);
            lNonDeletedItems = ConsumerSequence.Items.NonDeletedItems;
            for (int i = 0; i < lNonDeletedItems.Count; i++)
            {
                IEReportRow lRow = lConsumerTable.AddRow();
                lRow[0].Value = lNonDeletedItems[i].DisplayName;
                lRow[1].Value = lNonDeletedItems[i].TopLine;
                lRow[2].Value = lNonDeletedItems[i].BottomLine;
                // A user-message container is followed straight away by rows for the non-deleted
                // items of its linked sequence. Containers are expanded one level only: a
                // container inside the linked sequence is printed as a normal row and not
                // expanded.
                if (lNonDeletedItems[i].ItemType == ENA1700DisplayItemType.UserMessageContainer)
                {
                    System.Collections.Generic.List<IEA1700DisplayItem> lNonDeletedMessages = lNonDeletedItems[i].LinkedSequence.Items.NonDeletedItems;
                    for (int j = 0; j < lNonDeletedMessages.Count; j++)
                    {
                        IEReportRow lMessageRow = lConsumerTable.AddRow();
                        // The dash and spaces in front of the display name set message rows apart
                        // from the container row above them in the same column.
                        lMessageRow[0].Value = "-       " + lNonDeletedMessages[j].DisplayName;
                        lMessageRow[1].Value = lNonDeletedMessages[j].TopLine;
                        lMessageRow[2].Value = lNonDeletedMessages[j].BottomLine;
                    }
                }
            }
            lConsumerSection.AddSubItem(lConsumerTable);

            // Utility-sequence section, built the same way as the consumer table, including the
            // one-level expansion of user-message containers.
            IEReportSection lUtilitySection = EGScheme.Factory.NewReportSection(ELTariff.UtilityHeader);
            pReport.AddSubItem(lUtilitySection);
            IEReportTable lUtilityTable = EGScheme.Factory.NewReportTable(false, false);
            lUtilityTable.AddColumn(ELTariff.DisplayHeader);
            lUtilityTable.AddColumn(ELTariff.TopLineLabel);
            lUtilityTable.AddColumn(ELTariff.BottomLineLabel);
            lNonDeletedItems = UtilitySequence.Items.NonDeletedItems;
            for (int i = 0; i < lNonDeletedItems.Count; i++)
            {
                IEReportRow lRow = lUtilityTable.AddRow();
                lRow[0].Value = lNonDeletedItems[i].DisplayName;
                lRow[1].Value = lNonDeletedItems[i].TopLine;
                lRow[2].Value = lNonDeletedItems[i].BottomLine;
                if (lNonDeletedItems[i].ItemType == ENA1700DisplayItemType.UserMessageContainer)
                {
                    System.Collections.Generic.List<IEA1700DisplayItem> lNonDeletedMessages = lNonDeletedItems[i].LinkedSequence.Items.NonDeletedItems;
                    for (int j = 0; j < lNonDeletedMessages.Count; j++)
                    {
                        IEReportRow lMessageRow = lUtilityTable.AddRow();
                        lMessageRow[0].Value = "-       " + lNonDeletedMessages[j].DisplayName;
                        lMessageRow[1].Value = lNonDeletedMessages[j].TopLine;
                        lMessageRow[2].Value = lNonDeletedMessages[j].BottomLine;
                    }
                }
            }
            lUtilitySection.AddSubItem(lUtilityTable);

            // Messages section. Its two-column table lists every user message in the order
            // UserMessages enumerates it. Nothing here filters out any message.
            IEReportSection lMessagesSection = EGScheme.Factory.NewReportSection(ELTariff.A1700MessagesHeader);
            pReport.AddSubItem(lMessagesSection);
            IEReportTable lMessagesTable = EGScheme.Factory.NewReportTable(false, false);
            lMessagesTable.AddColumn(ELTariff.MessageNameHeader);
            lMessagesTable.AddColumn(ELTariff.TextHeader);
            foreach (IEA1700UserMessageText lMessage in UserMessages)
            {
                IEReportRow lRow = lMessagesTable.AddRow();
                // The name column is taken from the group's display name for the message type, not
                // from the message object itself.
                lRow[0].Value = Group.GetDisplayName(lMessage.MessageType);
                lRow[1].Value = lMessage.Text;
            }
            lMessagesSection.AddSubItem(lMessagesTable);

            // The meter-error settings table is created with empty title strings and added to the
            // messages section before its rows are added.
            IEReportSettingsTable lMeterErrorSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
            lMessagesSection.AddSubItem(lMeterErrorSettingsTable);
            // A fixed message writes three rows: a mode row, then the top line and the bottom line
            // with the same dash prefix used for message rows. Otherwise a single row says the
            // error code is shown, and the stored top and bottom lines do not appear in the
            // report.
            if (UseFixedErrorMessage)
            {
                lMeterErrorSettingsTable.AddRow(ELTariff.MeterErrorLabel, ELTariff.FixedMessageLabel);
                lMeterErrorSettingsTable.AddRow("-       " + ELTariff.TopLineLabel, MeterErrorTopLine);
                lMeterErrorSettingsTable.AddRow("-       " + ELTariff.BottomLineLabel, MeterErrorBottomLine);
            }
            else
            {
                lMeterErrorSettingsTable.AddRow(ELTariff.MeterErrorLabel, ELTariff.ShowErrorCodeLabel);
            }
        }

        /// <summary>
        /// Clears the cached display-group list, so the next DisplayGroups read recomputes it from
        /// the feature mask. Without this, both validity checks keep using the list from the first
        /// read.
        /// </summary>
        public void ResetDisplayGroups()
        {
            FDisplayGroups = null;
        }

        /// <summary>
        /// The default, consumer and utility sequences are read live from Group on every access.
        /// Nothing is copied or cached here.
        /// </summary>
        public IEA1700DisplaySequence DefaultSequence
        {
            get
            {
                return Group.Default;
            }
        }

        public IEA1700DisplaySequence ConsumerSequence
        {
            get
            {
                return Group.Consumer;
            }
        }

        public IEA1700DisplaySequence UtilitySequence
        {
            get
            {
                return Group.Utility;
            }
        }

        /// <summary>
        /// Live pass-through to the group's message list. PopulateReport enumerates it directly.
        /// </summary>
        public IEA1700UserMessageTextList UserMessages
        {
            get
            {
                return Group.UserMessages;
            }
        }

        /// <summary>
        /// Pass-through to the group. The value decides which meter-error rows PopulateReport
        /// writes.
        /// </summary>
        public bool UseFixedErrorMessage
        {
            get
            {
                return Group.UseFixedErrorMessage;
            }
            set
            {
                Group.UseFixedErrorMessage = value;
            }
        }

        /// <summary>
        /// Every Contains test in both validity methods reads this property. The first read after
        /// construction or a reset computes the list and keeps it. Later reads return that same
        /// list instance, so a caller that changes the returned list also changes what later checks
        /// see.
        /// </summary>
        public System.Collections.Generic.List<ENA1700DisplayGroup> DisplayGroups
        {
            get
            {
                if (FDisplayGroups == null)
                {
                    // Converts the display-group feature mask into a list of group values. It runs
                    // only while the cache is null, so changes to the mask are seen only after
                    // ResetDisplayGroups.
                    FDisplayGroups = EGMeterType.Manager.GetA1700DisplayGroupsFromMask(GetFeatureMask(ENMaskedFeature.A1700DisplayGroup));
                }
                return FDisplayGroups;
            }
        }

        /// <summary>
        /// Returns a count based on the highest historical-set option present in the feature mask.
        /// Unlike DisplayGroups, this is recomputed on every read and is not cached.
        /// </summary>
        public byte MaximumHistoricalSets
        {
            get
            {
                // The feature mask is read and converted again on each access.
                System.Collections.Generic.List<ENSupportedHistoricalSets> lSets = EGMeterType.Manager.GetSupportedHistoricalSetsFromMask(GetFeatureMask(ENMaskedFeature.SupportedHistoricalSets));
                // Checks run from largest to smallest, and the first match wins. A list holding
                // both Single and Set1 gives 15, and one holding Set0 and Set4 gives 36.
                if (lSets.Contains(ENSupportedHistoricalSets.Set4))
                {
                    return 36;
                }
                if (lSets.Contains(ENSupportedHistoricalSets.Set3))
                {
                    return 24;
                }
                if (lSets.Contains(ENSupportedHistoricalSets.Set2))
                {
                    return 18;
                }
                if (lSets.Contains(ENSupportedHistoricalSets.Set1))
                {
                    return 15;
                }
                if (lSets.Contains(ENSupportedHistoricalSets.Set0))
                {
                    return 12;
                }
                if (lSets.Contains(ENSupportedHistoricalSets.Single))
                {
                    return 3;
                }
                // None of the known options is present, which includes an empty list.
                return 0;
            }
        }

        /// <summary>
        /// Pass-through to the group's top line for the fixed meter-error message. PopulateReport
        /// prints it only when UseFixedErrorMessage is true.
        /// </summary>
        public string MeterErrorTopLine
        {
            get
            {
                return Group.MeterErrorTopLine;
            }
            set
            {
                Group.MeterErrorTopLine = value;
            }
        }

        /// <summary>
        /// Pass-through to the group's bottom line for the fixed meter-error message. It is
        /// reported under the same condition as the top line.
        /// </summary>
        public string MeterErrorBottomLine
        {
            get
            {
                return Group.MeterErrorBottomLine;
            }
            set
            {
                Group.MeterErrorBottomLine = value;
            }
        }

        /// <summary>
        /// A new list of ten category selections is built on each read. Each selection pairs a
        /// label with the SEL_ value that GetDisplayFormatSelections expects as pSelection. The
        /// list order, general through historical security, matches the numeric order of the codes.
        /// </summary>
        public TELLERA.Base.IESelectionList DisplayFormatSelectionTypes
        {
            get
            {
                TELLERA.Base.IESelectionList lSelections = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
                // The byte constant is the selection's value. Putting another number here would
                // send callers into the empty default of the category switch.
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionGeneral, SEL_GENERAL));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionMaximumDemand1to4, SEL_MAX_DEMAND_1_TO_4));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionMaximumDemand5to8, SEL_MAX_DEMAND_5_TO_8));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionInstrumentation, SEL_INSTRUMENTATION));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionSecurity, SEL_SECURITY));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionEventTimestamps, SEL_EVENT_TIMESTAMPS));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalGeneral, SEL_HISTORICAL_GENERAL));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalMaximumDemand1to4, SEL_HISTORICAL_MAX_DEMAND_1_TO_4));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalMaximumDemand5to8, SEL_HISTORICAL_MAX_DEMAND_5_TO_8));
                lSelections.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalSecurity, SEL_HISTORICAL_SECURITY));
                return lSelections;
            }
        }
    }
}
