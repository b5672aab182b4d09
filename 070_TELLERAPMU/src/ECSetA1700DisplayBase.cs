/*
 * Holds the shared logic for a set of A1700 display settings. It registers the group's display
 * data items, decides which display items and default texts the meter supports, offers the
 * candidate items for each display format category, and writes the sequences and messages into a
 * report. Support is judged from a list of display-group flags that DisplayGroups derives once
 * from the meter's feature mask and caches in FDisplayGroups. GetDisplayFormatSelections filters
 * every candidate through IsDisplayIDValid, which reads that cache for each item. Most properties
 * forward straight to the wrapped group, so their reads and writes act on the group's state, and
 * only ResetDisplayGroups clears the cache.
 */
namespace TELLERA.PMU {
    using System.Collections.Generic;
    using System.Linq;
    using TELLERA.AppFwk;

    /// <summary>
    /// Abstract, so only concrete subclasses are created. Group, DataItems and GetFeatureMask come
    /// from the ECPMUSet base, with Group typed as ECGroupA1700DisplayBase so the display items,
    /// sequences and message settings below are read without casts. The class adds one piece of
    /// state of its own, the cached display-group list; every other value it exposes is read from
    /// or written to the group.
    /// </summary>
    public abstract class ECSetA1700DisplayBase : ECPMUSet<ECGroupA1700DisplayBase> {
        #region Private declarations
        /// <summary>
        /// Cached result of DisplayGroups, where null means not yet computed. It is filled on the
        /// first read of DisplayGroups and set back to null only by ResetDisplayGroups, so between
        /// those calls every validity check sees the same list instance. The list is handed out
        /// directly, so a caller that adds or removes flags on the returned list changes what later
        /// checks on this set see.
        /// </summary>
        List<ENA1700DisplayGroup> FDisplayGroups;
        /// <summary>
        /// Category codes shared by GetDisplayFormatSelections, which switches on them, and
        /// DisplayFormatSelectionTypes, which pairs each with its label; the two must keep using
        /// the same ten values. They run from 0x00 to 0x09 without gaps. A byte outside that range
        /// matches no case, so the selection list comes back empty rather than failing.
        /// </summary>
        const byte SEL_GENERAL = 0x00;
        const byte SEL_MAX_DEMAND_1_TO_4 = 0x01;
        const byte SEL_MAX_DEMAND_5_TO_8 = 0x02;
        const byte SEL_INSTRUMENTATION = 0x03;
        const byte SEL_SECURITY = 0x04;
        const byte SEL_EVENT_TIMESTAMPS = 0x05;
        /// <summary>
        /// Codes 0x06 to 0x09 give the Historical variants of the general, maximum demand and
        /// security lists. There is no historical code for instrumentation (0x03) or for event
        /// timestamps (0x05); instead the historical security list at 0x09 carries its own counts
        /// and timestamps side by side.
        /// </summary>
        const byte SEL_HISTORICAL_GENERAL = 0x06;
        const byte SEL_HISTORICAL_MAX_DEMAND_1_TO_4 = 0x07;
        const byte SEL_HISTORICAL_MAX_DEMAND_5_TO_8 = 0x08;
        const byte SEL_HISTORICAL_SECURITY = 0x09;
        #endregion

        #region Protected methods
        /// <summary>
        /// Hands the group to the base constructor and adds nothing else. FDisplayGroups starts as
        /// null, so the first read of DisplayGroups, whether from a validity check or a category
        /// list, computes it from the feature mask.
        /// </summary>
        protected ECSetA1700DisplayBase(ECGroupA1700DisplayBase pGroup) : base(pGroup) { }

        /// <summary>
        /// Overrides the base hook that fills DataItems with the group's items: 26 single items
        /// followed by 20 time items, 46 in all. The count and order are fixed and do not depend on
        /// DisplayGroups, the channel or any feature mask, so the meter's capabilities play no part
        /// in which items are registered here. Each call appends again; nothing in this method
        /// clears DataItems first, so calling it twice on the same set would register every item
        /// twice.
        /// </summary>
        protected override void InitialiseDataItems() {
            // Twenty-one offset items, from DefaultOffsetItem to WarningsPage16OffsetItem, come
            // first, followed by the five descriptor items from DisplayIdentifierItem to
            // DisplayDataItem, giving the 26 single items that precede the time loop.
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

            // Adds the four time entries interleaved by entry. The items run TimeControl,
            // TimeNotUsed, TimeAMMessage, TimePMMessage and TimeSeparator for entry 0, then the
            // same five for entry 1, and so on up to entry 3. Each of those five Group collections
            // must therefore hold at least four elements, or the indexer throws on the first short
            // one. With exactly four each, 20 items are added.
            for (int index = 0; index < 4; index++) {
                DataItems.Add(Group.TimeControl[index]);
                DataItems.Add(Group.TimeNotUsed[index]);
                DataItems.Add(Group.TimeAMMessage[index]);
                DataItems.Add(Group.TimePMMessage[index]);
                DataItems.Add(Group.TimeSeparator[index]);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Builds the list of display items a user can pick for one category code and one channel.
        /// Each category has a fixed candidate array. Every candidate is passed to IsDisplayIDValid
        /// with pChannel, and only those that pass are wrapped as new ESA1700Display selections,
        /// keeping the array's order. pChannel matters in three places: 0 drops SubMenu, and the
        /// input-module status items and CTVTInhibit survive only for 0x02 or 0xFF. All other
        /// filtering depends on DisplayGroups alone, so any two channels other than 0, 0x02 and
        /// 0xFF get identical lists.
        /// </summary>
        public List<IESelection<ESA1700Display>> GetDisplayFormatSelections(byte pSelection, byte pChannel) {
            // A fresh list is built on every call, so callers may keep or change it without
            // affecting later calls or other callers.
            List<IESelection<ESA1700Display>> result = new List<IESelection<ESA1700Display>>();
            // There is no default branch. An unknown code skips every case, and the method returns
            // the empty list created above rather than null, so callers can enumerate the result
            // without a null check.
            switch (pSelection) {
                case SEL_GENERAL:
                    // General category: 100 candidates, with SubMenu first. TOU1 to TOU16 appear
                    // as a plain and MultiUtility pair, while TOU17 to TOU32 appear only as
                    // MultiUtility and are gated by InputModule32Rate rather than
                    // MultiUtilityRegisters. Worked example: with DisplayGroups holding only
                    // NonMultiUtilityRegisters and pChannel 0, several entries are dropped:
                    // SubMenu, the 22 MultiUtility-gated entries, the 16 upper TOU entries plus
                    // ActiveRates32, and the 8 external-input entries. That leaves 52 selections.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.CurrentTime,
                        ENA1700DisplayItem.CurrentDate,
                        ENA1700DisplayItem.CumulativeImportWh,
                        ENA1700DisplayItem.CumulativeExportWh,
                        ENA1700DisplayItem.CumulativeQ1varh,
                        ENA1700DisplayItem.CumulativeQ2varh,
                        ENA1700DisplayItem.CumulativeQ3varh,
                        ENA1700DisplayItem.CumulativeQ4varh,
                        ENA1700DisplayItem.CumulativeTotalVAh,
                        ENA1700DisplayItem.CumulativeCustomerDefined1,
                        ENA1700DisplayItem.CumulativeCustomerDefined1MultiUtility,
                        ENA1700DisplayItem.CumulativeCustomerDefined2,
                        ENA1700DisplayItem.CumulativeCustomerDefined2MultiUtility,
                        ENA1700DisplayItem.CumulativeCustomerDefined3,
                        ENA1700DisplayItem.CumulativeCustomerDefined3MultiUtility,
                        ENA1700DisplayItem.CumulativeExternalInput1,
                        ENA1700DisplayItem.CumulativeExternalInput2,
                        ENA1700DisplayItem.CumulativeExternalInput3,
                        ENA1700DisplayItem.CumulativeExternalInput4,
                        ENA1700DisplayItem.TOU1,
                        ENA1700DisplayItem.TOU1MultiUtility,
                        ENA1700DisplayItem.TOU2,
                        ENA1700DisplayItem.TOU2MultiUtility,
                        ENA1700DisplayItem.TOU3,
                        ENA1700DisplayItem.TOU3MultiUtility,
                        ENA1700DisplayItem.TOU4,
                        ENA1700DisplayItem.TOU4MultiUtility,
                        ENA1700DisplayItem.TOU5,
                        ENA1700DisplayItem.TOU5MultiUtility,
                        ENA1700DisplayItem.TOU6,
                        ENA1700DisplayItem.TOU6MultiUtility,
                        ENA1700DisplayItem.TOU7,
                        ENA1700DisplayItem.TOU7MultiUtility,
                        ENA1700DisplayItem.TOU8,
                        ENA1700DisplayItem.TOU8MultiUtility,
                        ENA1700DisplayItem.TOU9,
                        ENA1700DisplayItem.TOU9MultiUtility,
                        ENA1700DisplayItem.TOU10,
                        ENA1700DisplayItem.TOU10MultiUtility,
                        ENA1700DisplayItem.TOU11,
                        ENA1700DisplayItem.TOU11MultiUtility,
                        ENA1700DisplayItem.TOU12,
                        ENA1700DisplayItem.TOU12MultiUtility,
                        ENA1700DisplayItem.TOU13,
                        ENA1700DisplayItem.TOU13MultiUtility,
                        ENA1700DisplayItem.TOU14,
                        ENA1700DisplayItem.TOU14MultiUtility,
                        ENA1700DisplayItem.TOU15,
                        ENA1700DisplayItem.TOU15MultiUtility,
                        ENA1700DisplayItem.TOU16,
                        ENA1700DisplayItem.TOU16MultiUtility,
                        ENA1700DisplayItem.TOU17MultiUtility,
                        ENA1700DisplayItem.TOU18MultiUtility,
                        ENA1700DisplayItem.TOU19MultiUtility,
                        ENA1700DisplayItem.TOU20MultiUtility,
                        ENA1700DisplayItem.TOU21MultiUtility,
                        ENA1700DisplayItem.TOU22MultiUtility,
                        ENA1700DisplayItem.TOU23MultiUtility,
                        ENA1700DisplayItem.TOU24MultiUtility,
                        ENA1700DisplayItem.TOU25MultiUtility,
                        ENA1700DisplayItem.TOU26MultiUtility,
                        ENA1700DisplayItem.TOU27MultiUtility,
                        ENA1700DisplayItem.TOU28MultiUtility,
                        ENA1700DisplayItem.TOU29MultiUtility,
                        ENA1700DisplayItem.TOU30MultiUtility,
                        ENA1700DisplayItem.TOU31MultiUtility,
                        ENA1700DisplayItem.TOU32MultiUtility,
                        ENA1700DisplayItem.ActiveMDs,
                        ENA1700DisplayItem.ActiveRates16,
                        ENA1700DisplayItem.ActiveRates32,
                        ENA1700DisplayItem.RisingDemandImportW,
                        ENA1700DisplayItem.RisingDemandExportW,
                        ENA1700DisplayItem.RisingDemandQ1var,
                        ENA1700DisplayItem.RisingDemandQ2var,
                        ENA1700DisplayItem.RisingDemandQ3var,
                        ENA1700DisplayItem.RisingDemandQ4var,
                        ENA1700DisplayItem.RisingDemandTotalVA,
                        ENA1700DisplayItem.RisingDemandCustomerDefined1,
                        ENA1700DisplayItem.RisingDemandCustomerDefined1MultiUtility,
                        ENA1700DisplayItem.RisingDemandCustomerDefined2,
                        ENA1700DisplayItem.RisingDemandCustomerDefined2MultiUtility,
                        ENA1700DisplayItem.RisingDemandCustomerDefined3,
                        ENA1700DisplayItem.RisingDemandCustomerDefined3MultiUtility,
                        ENA1700DisplayItem.RisingDemandExternalInput1,
                        ENA1700DisplayItem.RisingDemandExternalInput2,
                        ENA1700DisplayItem.RisingDemandExternalInput3,
                        ENA1700DisplayItem.RisingDemandExternalInput4,
                        ENA1700DisplayItem.BillingResetCount,
                        ENA1700DisplayItem.VTRatio,
                        ENA1700DisplayItem.VTError,
                        ENA1700DisplayItem.CTRatio,
                        ENA1700DisplayItem.CTError,
                        ENA1700DisplayItem.IntegrationPeriod,
                        ENA1700DisplayItem.SubIntervalPeriod,
                        ENA1700DisplayItem.ExclusionDateIndicator,
                        ENA1700DisplayItem.DayOfWeekIndex,
                        ENA1700DisplayItem.FreeTextMessage,
                        ENA1700DisplayItem.TestDisplay,
                        ENA1700DisplayItem.AlternativeTestDisplay
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_MAX_DEMAND_1_TO_4:
                    // Maximum demand 1 to 4: 57 candidates. There is SubMenu plus 14 per demand:
                    // three levels of plain, MultiUtility, Coincident and TimeAndDate entries,
                    // then the plain and MultiUtility cumulative pair. TimeAndDate entries match
                    // no case in IsDisplayIDValid, so they always pass; Coincident entries need
                    // AlphaPPP. Worked example: with only NonMultiUtilityRegisters on channel 0,
                    // each demand keeps three plain levels, three TimeAndDate entries and its
                    // plain cumulative value. That is 7 items per demand, so 28 selections in all.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.MaxDemand1Level1,
                        ENA1700DisplayItem.MaxDemand1Level1MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand1Level1,
                        ENA1700DisplayItem.MaxDemand1Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand1Level2,
                        ENA1700DisplayItem.MaxDemand1Level2MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand1Level2,
                        ENA1700DisplayItem.MaxDemand1Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand1Level3,
                        ENA1700DisplayItem.MaxDemand1Level3MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand1Level3,
                        ENA1700DisplayItem.MaxDemand1Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand1,
                        ENA1700DisplayItem.CumulativeMaxDemand1MultiUtility,
                        ENA1700DisplayItem.MaxDemand2Level1,
                        ENA1700DisplayItem.MaxDemand2Level1MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand2Level1,
                        ENA1700DisplayItem.MaxDemand2Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand2Level2,
                        ENA1700DisplayItem.MaxDemand2Level2MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand2Level2,
                        ENA1700DisplayItem.MaxDemand2Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand2Level3,
                        ENA1700DisplayItem.MaxDemand2Level3MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand2Level3,
                        ENA1700DisplayItem.MaxDemand2Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand2,
                        ENA1700DisplayItem.CumulativeMaxDemand2MultiUtility,
                        ENA1700DisplayItem.MaxDemand3Level1,
                        ENA1700DisplayItem.MaxDemand3Level1MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand3Level1,
                        ENA1700DisplayItem.MaxDemand3Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand3Level2,
                        ENA1700DisplayItem.MaxDemand3Level2MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand3Level2,
                        ENA1700DisplayItem.MaxDemand3Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand3Level3,
                        ENA1700DisplayItem.MaxDemand3Level3MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand3Level3,
                        ENA1700DisplayItem.MaxDemand3Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand3,
                        ENA1700DisplayItem.CumulativeMaxDemand3MultiUtility,
                        ENA1700DisplayItem.MaxDemand4Level1,
                        ENA1700DisplayItem.MaxDemand4Level1MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand4Level1,
                        ENA1700DisplayItem.MaxDemand4Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand4Level2,
                        ENA1700DisplayItem.MaxDemand4Level2MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand4Level2,
                        ENA1700DisplayItem.MaxDemand4Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand4Level3,
                        ENA1700DisplayItem.MaxDemand4Level3MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand4Level3,
                        ENA1700DisplayItem.MaxDemand4Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand4,
                        ENA1700DisplayItem.CumulativeMaxDemand4MultiUtility
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_MAX_DEMAND_5_TO_8:
                    // Maximum demand 5 to 8: 48 candidates. Demand 5 follows the same 14-entry
                    // layout as demands 1 to 4, including Coincident entries. Demands 6, 7 and 8
                    // list 11 entries each with no Coincident entries, matching the Coincident
                    // cases in IsDisplayIDValid, which also stop at demand 5. With AlphaPPP set,
                    // the only Coincident selections this category can return are therefore the
                    // three for demand 5.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.MaxDemand5Level1,
                        ENA1700DisplayItem.MaxDemand5Level1MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand5Level1,
                        ENA1700DisplayItem.MaxDemand5Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand5Level2,
                        ENA1700DisplayItem.MaxDemand5Level2MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand5Level2,
                        ENA1700DisplayItem.MaxDemand5Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand5Level3,
                        ENA1700DisplayItem.MaxDemand5Level3MultiUtility,
                        ENA1700DisplayItem.CoincidentDemand5Level3,
                        ENA1700DisplayItem.MaxDemand5Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand5,
                        ENA1700DisplayItem.CumulativeMaxDemand5MultiUtility,
                        ENA1700DisplayItem.MaxDemand6Level1,
                        ENA1700DisplayItem.MaxDemand6Level1MultiUtility,
                        ENA1700DisplayItem.MaxDemand6Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand6Level2,
                        ENA1700DisplayItem.MaxDemand6Level2MultiUtility,
                        ENA1700DisplayItem.MaxDemand6Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand6Level3,
                        ENA1700DisplayItem.MaxDemand6Level3MultiUtility,
                        ENA1700DisplayItem.MaxDemand6Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand6,
                        ENA1700DisplayItem.CumulativeMaxDemand6MultiUtility,
                        ENA1700DisplayItem.MaxDemand7Level1,
                        ENA1700DisplayItem.MaxDemand7Level1MultiUtility,
                        ENA1700DisplayItem.MaxDemand7Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand7Level2,
                        ENA1700DisplayItem.MaxDemand7Level2MultiUtility,
                        ENA1700DisplayItem.MaxDemand7Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand7Level3,
                        ENA1700DisplayItem.MaxDemand7Level3MultiUtility,
                        ENA1700DisplayItem.MaxDemand7Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand7,
                        ENA1700DisplayItem.CumulativeMaxDemand7MultiUtility,
                        ENA1700DisplayItem.MaxDemand8Level1,
                        ENA1700DisplayItem.MaxDemand8Level1MultiUtility,
                        ENA1700DisplayItem.MaxDemand8Level1TimeAndDate,
                        ENA1700DisplayItem.MaxDemand8Level2,
                        ENA1700DisplayItem.MaxDemand8Level2MultiUtility,
                        ENA1700DisplayItem.MaxDemand8Level2TimeAndDate,
                        ENA1700DisplayItem.MaxDemand8Level3,
                        ENA1700DisplayItem.MaxDemand8Level3MultiUtility,
                        ENA1700DisplayItem.MaxDemand8Level3TimeAndDate,
                        ENA1700DisplayItem.CumulativeMaxDemand8,
                        ENA1700DisplayItem.CumulativeMaxDemand8MultiUtility
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_INSTRUMENTATION:
                    // Instrumentation: 31 candidates, of which only the six phase-angle entries
                    // are gated by a flag. PhaseAngleA to C need NonAlphaPPP and PhaseAnglePPPA to
                    // C need AlphaPPP. A meter with only AlphaPPP shows the PPP trio, one with
                    // both flags shows all six, and one with neither shows none. Voltages,
                    // currents, power factors, powers, phase rotation and supply frequency fall to
                    // the default case and pass for any meter, leaving SubMenu as the only other
                    // entry that can drop out.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.RMSVoltagePhaseA,
                        ENA1700DisplayItem.RMSVoltagePhaseB,
                        ENA1700DisplayItem.RMSVoltagePhaseC,
                        ENA1700DisplayItem.RMSCurrentPhaseA,
                        ENA1700DisplayItem.RMSCurrentPhaseB,
                        ENA1700DisplayItem.RMSCurrentPhaseC,
                        ENA1700DisplayItem.PowerFactorPhaseA,
                        ENA1700DisplayItem.PowerFactorPhaseB,
                        ENA1700DisplayItem.PowerFactorPhaseC,
                        ENA1700DisplayItem.PowerFactorPhaseSystem,
                        ENA1700DisplayItem.PhaseRotation,
                        ENA1700DisplayItem.ActivePowerPhaseA,
                        ENA1700DisplayItem.ActivePowerPhaseB,
                        ENA1700DisplayItem.ActivePowerPhaseC,
                        ENA1700DisplayItem.ActivePowerPhaseSystem,
                        ENA1700DisplayItem.ReactivePowerPhaseA,
                        ENA1700DisplayItem.ReactivePowerPhaseB,
                        ENA1700DisplayItem.ReactivePowerPhaseC,
                        ENA1700DisplayItem.ReactivePowerPhaseSystem,
                        ENA1700DisplayItem.ApparentPowerPhaseA,
                        ENA1700DisplayItem.ApparentPowerPhaseB,
                        ENA1700DisplayItem.ApparentPowerPhaseC,
                        ENA1700DisplayItem.ApparentPowerPhaseSystem,
                        ENA1700DisplayItem.PhaseAngleA,
                        ENA1700DisplayItem.PhaseAnglePPPA,
                        ENA1700DisplayItem.PhaseAngleB,
                        ENA1700DisplayItem.PhaseAnglePPPB,
                        ENA1700DisplayItem.PhaseAngleC,
                        ENA1700DisplayItem.PhaseAnglePPPC,
                        ENA1700DisplayItem.SupplyFrequency
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_SECURITY:
                    // Security: 70 candidates with the most mixed gating. Per-phase cumulative
                    // failure counts and durations need Vietnam. Power-down count and duration and
                    // the over-current entries need NonAlphaPPP. Phase failure states 4 and 5, all
                    // five Event blocks and the power-fail, time-change and wrong-password counts
                    // need AlphaPPP, and VoltageImbalanceCount needs VoltageImbalance. The four
                    // input-module entries, EEOII among them, and CTVTInhibit also test the
                    // channel, so on channel 0x01 they drop out even when InputModule or
                    // FinalVision is set. Scheme name, serial number, model code and the battery
                    // entries always pass.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.SchemeName,
                        ENA1700DisplayItem.SerialNumber,
                        ENA1700DisplayItem.ModelCode,
                        ENA1700DisplayItem.SystemConfiguration,
                        ENA1700DisplayItem.PhaseFailureCount,
                        ENA1700DisplayItem.PhaseFailureStateCurrent,
                        ENA1700DisplayItem.PhaseFailureState1,
                        ENA1700DisplayItem.PhaseFailureState2,
                        ENA1700DisplayItem.PhaseFailureState3,
                        ENA1700DisplayItem.PhaseFailureState4,
                        ENA1700DisplayItem.PhaseFailureState5,
                        ENA1700DisplayItem.CumulativePhaseAFailCount,
                        ENA1700DisplayItem.CumulativePhaseBFailCount,
                        ENA1700DisplayItem.CumulativePhaseCFailCount,
                        ENA1700DisplayItem.CumulativePhaseAFailDuration,
                        ENA1700DisplayItem.CumulativePhaseBFailDuration,
                        ENA1700DisplayItem.CumulativePhaseCFailDuration,
                        ENA1700DisplayItem.PowerDownCount,
                        ENA1700DisplayItem.PowerDownDuration,
                        ENA1700DisplayItem.ReverseRunCount,
                        ENA1700DisplayItem.OverCurrentCount,
                        ENA1700DisplayItem.OverCurrentPhase1,
                        ENA1700DisplayItem.OverCurrentPhase2,
                        ENA1700DisplayItem.OverCurrentPhase3,
                        ENA1700DisplayItem.Event1Count,
                        ENA1700DisplayItem.Event1Phase1,
                        ENA1700DisplayItem.Event1Phase2,
                        ENA1700DisplayItem.Event1Phase3,
                        ENA1700DisplayItem.Event1Phase4,
                        ENA1700DisplayItem.Event1Phase5,
                        ENA1700DisplayItem.Event2Count,
                        ENA1700DisplayItem.Event2Phase1,
                        ENA1700DisplayItem.Event2Phase2,
                        ENA1700DisplayItem.Event2Phase3,
                        ENA1700DisplayItem.Event2Phase4,
                        ENA1700DisplayItem.Event2Phase5,
                        ENA1700DisplayItem.Event3Count,
                        ENA1700DisplayItem.Event3Phase1,
                        ENA1700DisplayItem.Event3Phase2,
                        ENA1700DisplayItem.Event3Phase3,
                        ENA1700DisplayItem.Event3Phase4,
                        ENA1700DisplayItem.Event3Phase5,
                        ENA1700DisplayItem.Event4Count,
                        ENA1700DisplayItem.Event4Phase1,
                        ENA1700DisplayItem.Event4Phase2,
                        ENA1700DisplayItem.Event4Phase3,
                        ENA1700DisplayItem.Event4Phase4,
                        ENA1700DisplayItem.Event4Phase5,
                        ENA1700DisplayItem.Event5Count,
                        ENA1700DisplayItem.Event5Phase1,
                        ENA1700DisplayItem.Event5Phase2,
                        ENA1700DisplayItem.Event5Phase3,
                        ENA1700DisplayItem.Event5Phase4,
                        ENA1700DisplayItem.Event5Phase5,
                        ENA1700DisplayItem.PowerFailCount,
                        ENA1700DisplayItem.TimeAndDateChangeCount,
                        ENA1700DisplayItem.WrongPasswordCount,
                        ENA1700DisplayItem.BatteryInstallDate,
                        ENA1700DisplayItem.RemainingBatterySupportTime,
                        ENA1700DisplayItem.ElapsedBatterySupportTime,
                        ENA1700DisplayItem.LastBillingTriggerSource,
                        ENA1700DisplayItem.ProgrammingCount,
                        ENA1700DisplayItem.VoltageImbalanceCount,
                        ENA1700DisplayItem.EVVANIXSetTimeAndDate,
                        ENA1700DisplayItem.InputModuleInstall,
                        ENA1700DisplayItem.InputModuleStatus,
                        ENA1700DisplayItem.InputModulePresent,
                        ENA1700DisplayItem.EEOII,
                        ENA1700DisplayItem.CTVTInhibit
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_EVENT_TIMESTAMPS:
                    // Event timestamps: 68 candidates. Power-down and over-current stop at three
                    // timestamps here and need NonAlphaPPP. Phase failure, reverse run and
                    // programming list five: timestamps 1 to 3 pass for any meter, but 4 and 5
                    // need AlphaPPP. Voltage imbalance timestamps 1 to 3 need VoltageImbalance,
                    // and 4 and 5 need AlphaPPP. The Event, power-fail, time-change and
                    // wrong-password timestamps all need AlphaPPP, while BillingResetTimestamp
                    // matches no case and always passes.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.PhaseFailureTimestamp1,
                        ENA1700DisplayItem.PhaseFailureTimestamp2,
                        ENA1700DisplayItem.PhaseFailureTimestamp3,
                        ENA1700DisplayItem.PhaseFailureTimestamp4,
                        ENA1700DisplayItem.PhaseFailureTimestamp5,
                        ENA1700DisplayItem.PowerDownTimestamp1,
                        ENA1700DisplayItem.PowerDownTimestamp2,
                        ENA1700DisplayItem.PowerDownTimestamp3,
                        ENA1700DisplayItem.ReverseRunTimestamp1,
                        ENA1700DisplayItem.ReverseRunTimestamp2,
                        ENA1700DisplayItem.ReverseRunTimestamp3,
                        ENA1700DisplayItem.ReverseRunTimestamp4,
                        ENA1700DisplayItem.ReverseRunTimestamp5,
                        ENA1700DisplayItem.OverCurrentTimestamp1,
                        ENA1700DisplayItem.OverCurrentTimestamp2,
                        ENA1700DisplayItem.OverCurrentTimestamp3,
                        ENA1700DisplayItem.Event1Timestamp1,
                        ENA1700DisplayItem.Event1Timestamp2,
                        ENA1700DisplayItem.Event1Timestamp3,
                        ENA1700DisplayItem.Event1Timestamp4,
                        ENA1700DisplayItem.Event1Timestamp5,
                        ENA1700DisplayItem.Event2Timestamp1,
                        ENA1700DisplayItem.Event2Timestamp2,
                        ENA1700DisplayItem.Event2Timestamp3,
                        ENA1700DisplayItem.Event2Timestamp4,
                        ENA1700DisplayItem.Event2Timestamp5,
                        ENA1700DisplayItem.Event3Timestamp1,
                        ENA1700DisplayItem.Event3Timestamp2,
                        ENA1700DisplayItem.Event3Timestamp3,
                        ENA1700DisplayItem.Event3Timestamp4,
                        ENA1700DisplayItem.Event3Timestamp5,
                        ENA1700DisplayItem.Event4Timestamp1,
                        ENA1700DisplayItem.Event4Timestamp2,
                        ENA1700DisplayItem.Event4Timestamp3,
                        ENA1700DisplayItem.Event4Timestamp4,
                        ENA1700DisplayItem.Event4Timestamp5,
                        ENA1700DisplayItem.Event5Timestamp1,
                        ENA1700DisplayItem.Event5Timestamp2,
                        ENA1700DisplayItem.Event5Timestamp3,
                        ENA1700DisplayItem.Event5Timestamp4,
                        ENA1700DisplayItem.Event5Timestamp5,
                        ENA1700DisplayItem.PowerFailTimestamp1,
                        ENA1700DisplayItem.PowerFailTimestamp2,
                        ENA1700DisplayItem.PowerFailTimestamp3,
                        ENA1700DisplayItem.PowerFailTimestamp4,
                        ENA1700DisplayItem.PowerFailTimestamp5,
                        ENA1700DisplayItem.TimeAndDateChangeTimestamp1,
                        ENA1700DisplayItem.TimeAndDateChangeTimestamp2,
                        ENA1700DisplayItem.TimeAndDateChangeTimestamp3,
                        ENA1700DisplayItem.TimeAndDateChangeTimestamp4,
                        ENA1700DisplayItem.TimeAndDateChangeTimestamp5,
                        ENA1700DisplayItem.WrongPasswordTimestamp1,
                        ENA1700DisplayItem.WrongPasswordTimestamp2,
                        ENA1700DisplayItem.WrongPasswordTimestamp3,
                        ENA1700DisplayItem.WrongPasswordTimestamp4,
                        ENA1700DisplayItem.WrongPasswordTimestamp5,
                        ENA1700DisplayItem.BillingResetTimestamp,
                        ENA1700DisplayItem.ProgrammingTimestamp1,
                        ENA1700DisplayItem.ProgrammingTimestamp2,
                        ENA1700DisplayItem.ProgrammingTimestamp3,
                        ENA1700DisplayItem.ProgrammingTimestamp4,
                        ENA1700DisplayItem.ProgrammingTimestamp5,
                        ENA1700DisplayItem.VoltageImbalanceTimestamp1,
                        ENA1700DisplayItem.VoltageImbalanceTimestamp2,
                        ENA1700DisplayItem.VoltageImbalanceTimestamp3,
                        ENA1700DisplayItem.VoltageImbalanceTimestamp4,
                        ENA1700DisplayItem.VoltageImbalanceTimestamp5
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_HISTORICAL_GENERAL:
                    // Historical general: 72 candidates. They mirror the general list's cumulative
                    // and TOU entries under Historical names, followed by six billing and battery
                    // entries that match no case and always pass. No rising-demand,
                    // instrument-ratio, period or test entries appear here. Historical TOU17 to
                    // TOU32 MultiUtility entries are gated by InputModule32Rate exactly like their
                    // live counterparts, and the four historical external inputs need InputModule.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.HistoricalCumulativeImportWh,
                        ENA1700DisplayItem.HistoricalCumulativeExportWh,
                        ENA1700DisplayItem.HistoricalCumulativeQ1varh,
                        ENA1700DisplayItem.HistoricalCumulativeQ2varh,
                        ENA1700DisplayItem.HistoricalCumulativeQ3varh,
                        ENA1700DisplayItem.HistoricalCumulativeQ4varh,
                        ENA1700DisplayItem.HistoricalCumulativeTotalVAh,
                        ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1,
                        ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MultiUtility,
                        ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2,
                        ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MultiUtility,
                        ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3,
                        ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MultiUtility,
                        ENA1700DisplayItem.HistoricalCumulativeExternalInput1,
                        ENA1700DisplayItem.HistoricalCumulativeExternalInput2,
                        ENA1700DisplayItem.HistoricalCumulativeExternalInput3,
                        ENA1700DisplayItem.HistoricalCumulativeExternalInput4,
                        ENA1700DisplayItem.HistoricalTOU1,
                        ENA1700DisplayItem.HistoricalTOU1MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU2,
                        ENA1700DisplayItem.HistoricalTOU2MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU3,
                        ENA1700DisplayItem.HistoricalTOU3MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU4,
                        ENA1700DisplayItem.HistoricalTOU4MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU5,
                        ENA1700DisplayItem.HistoricalTOU5MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU6,
                        ENA1700DisplayItem.HistoricalTOU6MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU7,
                        ENA1700DisplayItem.HistoricalTOU7MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU8,
                        ENA1700DisplayItem.HistoricalTOU8MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU9,
                        ENA1700DisplayItem.HistoricalTOU9MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU10,
                        ENA1700DisplayItem.HistoricalTOU10MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU11,
                        ENA1700DisplayItem.HistoricalTOU11MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU12,
                        ENA1700DisplayItem.HistoricalTOU12MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU13,
                        ENA1700DisplayItem.HistoricalTOU13MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU14,
                        ENA1700DisplayItem.HistoricalTOU14MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU15,
                        ENA1700DisplayItem.HistoricalTOU15MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU16,
                        ENA1700DisplayItem.HistoricalTOU16MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU17MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU18MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU19MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU20MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU21MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU22MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU23MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU24MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU25MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU26MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU27MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU28MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU29MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU30MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU31MultiUtility,
                        ENA1700DisplayItem.HistoricalTOU32MultiUtility,
                        ENA1700DisplayItem.HistoricalRemainingBatterySupportTime,
                        ENA1700DisplayItem.HistoricalBillingResetCount,
                        ENA1700DisplayItem.HistoricalBillingResetTimeAndDate,
                        ENA1700DisplayItem.HistoricalBillingTriggerSource,
                        ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate,
                        ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_HISTORICAL_MAX_DEMAND_1_TO_4:
                    // Historical maximum demand 1 to 4 repeats the 57-entry layout of the live 1
                    // to 4 list under Historical names, and IsDisplayIDValid gates each entry by
                    // the same flag as its live twin. Plain values need NonMultiUtilityRegisters,
                    // MultiUtility values need MultiUtilityRegisters, Historical Coincident
                    // entries need AlphaPPP, and TimeAndDate entries need nothing. The worked
                    // count of 28 selections for a NonMultiUtilityRegisters-only meter on channel
                    // 0 therefore holds here too.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand1Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand1Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand1Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand1,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand2Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand2Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand2Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand2,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand3Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand3Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand3Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand3,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand4Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand4Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand4Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand4,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MultiUtility
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_HISTORICAL_MAX_DEMAND_5_TO_8:
                    // Historical maximum demand 5 to 8 repeats the 48-entry layout of the live 5
                    // to 8 list: demand 5 has Historical Coincident entries and demands 6 to 8
                    // have none. With only MultiUtilityRegisters set, each demand keeps its three
                    // MultiUtility levels, three TimeAndDate entries and MultiUtility cumulative
                    // value. That gives 28 selections on channel 0 and 29 on any other channel,
                    // because SubMenu is then kept.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand5Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand5Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalCoincidentDemand5Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand5,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand6,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand7,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level1,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level1MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level2,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level2MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level3,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level3MultiUtility,
                        ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand8,
                        ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MultiUtility
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
                case SEL_HISTORICAL_SECURITY:
                    // Historical security: 31 candidates covering counts, states and timestamps
                    // together. Historical phase failure states and timestamps 4 and 5, and
                    // power-down and reverse-run timestamps 4 and 5, need AlphaPPP. Every
                    // historical over-current entry, count included, needs NonAlphaPPP. The
                    // remaining counts and the first three states and timestamps match no case and
                    // always pass. Unlike the live lists, power-down timestamps run to five here.
                    result.AddRange(new[] {
                        ENA1700DisplayItem.SubMenu,
                        ENA1700DisplayItem.HistoricalPhaseFailureCount,
                        ENA1700DisplayItem.HistoricalPhaseFailureState1,
                        ENA1700DisplayItem.HistoricalPhaseFailureState2,
                        ENA1700DisplayItem.HistoricalPhaseFailureState3,
                        ENA1700DisplayItem.HistoricalPhaseFailureState4,
                        ENA1700DisplayItem.HistoricalPhaseFailureState5,
                        ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1,
                        ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2,
                        ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3,
                        ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4,
                        ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5,
                        ENA1700DisplayItem.HistoricalPowerDownCount,
                        ENA1700DisplayItem.HistoricalPowerDownTimestamp1,
                        ENA1700DisplayItem.HistoricalPowerDownTimestamp2,
                        ENA1700DisplayItem.HistoricalPowerDownTimestamp3,
                        ENA1700DisplayItem.HistoricalPowerDownTimestamp4,
                        ENA1700DisplayItem.HistoricalPowerDownTimestamp5,
                        ENA1700DisplayItem.HistoricalReverseRunCount,
                        ENA1700DisplayItem.HistoricalReverseRunTimestamp1,
                        ENA1700DisplayItem.HistoricalReverseRunTimestamp2,
                        ENA1700DisplayItem.HistoricalReverseRunTimestamp3,
                        ENA1700DisplayItem.HistoricalReverseRunTimestamp4,
                        ENA1700DisplayItem.HistoricalReverseRunTimestamp5,
                        ENA1700DisplayItem.HistoricalOverCurrentCount,
                        ENA1700DisplayItem.HistoricalOverCurrentTimestamp1,
                        ENA1700DisplayItem.HistoricalOverCurrentTimestamp2,
                        ENA1700DisplayItem.HistoricalOverCurrentTimestamp3,
                        ENA1700DisplayItem.HistoricalOverCurrentPhase1,
                        ENA1700DisplayItem.HistoricalOverCurrentPhase2,
                        ENA1700DisplayItem.HistoricalOverCurrentPhase3
                    }.Where(itemtype => IsDisplayIDValid(itemtype, pChannel)).Select(itemtype => new ESA1700Display(itemtype).AsSelection));
                    break;
            }
            // Each selection wraps its own newly constructed ESA1700Display, so no display object
            // is shared between entries or between calls.
            return result;
        }

        /// <summary>
        /// Answers whether a default-text type applies to this meter. It uses the same
        /// DisplayGroups flags as IsDisplayIDValid but takes no channel argument. The enum has one
        /// value per register rather than plain and MultiUtility pairs, so register texts pass when
        /// either register flag is set. Input-module texts and CTVTInhibit pass on their flag
        /// alone. Any value not named in a case returns true, so a new enum value is accepted until
        /// it is added to one of the blocks below.
        /// </summary>
        public bool IsDefaultTextValid(ENA1700DefaultText pDefaultTextType) {
            // Cases are grouped by the single flag they need. C# rejects duplicate case labels at
            // compile time, so each text type belongs to exactly one block, and moving a type to
            // another rule means removing it from its current block.
            switch (pDefaultTextType) {
                case ENA1700DefaultText.CumulativeCustomerDefined1:
                case ENA1700DefaultText.CumulativeCustomerDefined2:
                case ENA1700DefaultText.CumulativeCustomerDefined3:
                case ENA1700DefaultText.TOU1:
                case ENA1700DefaultText.TOU2:
                case ENA1700DefaultText.TOU3:
                case ENA1700DefaultText.TOU4:
                case ENA1700DefaultText.TOU5:
                case ENA1700DefaultText.TOU6:
                case ENA1700DefaultText.TOU7:
                case ENA1700DefaultText.TOU8:
                case ENA1700DefaultText.TOU9:
                case ENA1700DefaultText.TOU10:
                case ENA1700DefaultText.TOU11:
                case ENA1700DefaultText.TOU12:
                case ENA1700DefaultText.TOU13:
                case ENA1700DefaultText.TOU14:
                case ENA1700DefaultText.TOU15:
                case ENA1700DefaultText.TOU16:
                case ENA1700DefaultText.MaxDemand1Level1:
                case ENA1700DefaultText.MaxDemand1Level2:
                case ENA1700DefaultText.MaxDemand1Level3:
                case ENA1700DefaultText.MaxDemand2Level1:
                case ENA1700DefaultText.MaxDemand2Level2:
                case ENA1700DefaultText.MaxDemand2Level3:
                case ENA1700DefaultText.MaxDemand3Level1:
                case ENA1700DefaultText.MaxDemand3Level2:
                case ENA1700DefaultText.MaxDemand3Level3:
                case ENA1700DefaultText.MaxDemand4Level1:
                case ENA1700DefaultText.MaxDemand4Level2:
                case ENA1700DefaultText.MaxDemand4Level3:
                case ENA1700DefaultText.MaxDemand5Level1:
                case ENA1700DefaultText.MaxDemand5Level2:
                case ENA1700DefaultText.MaxDemand5Level3:
                case ENA1700DefaultText.MaxDemand6Level1:
                case ENA1700DefaultText.MaxDemand6Level2:
                case ENA1700DefaultText.MaxDemand6Level3:
                case ENA1700DefaultText.MaxDemand7Level1:
                case ENA1700DefaultText.MaxDemand7Level2:
                case ENA1700DefaultText.MaxDemand7Level3:
                case ENA1700DefaultText.MaxDemand8Level1:
                case ENA1700DefaultText.MaxDemand8Level2:
                case ENA1700DefaultText.MaxDemand8Level3:
                case ENA1700DefaultText.CumulativeMaxDemand1:
                case ENA1700DefaultText.CumulativeMaxDemand2:
                case ENA1700DefaultText.CumulativeMaxDemand3:
                case ENA1700DefaultText.CumulativeMaxDemand4:
                case ENA1700DefaultText.CumulativeMaxDemand5:
                case ENA1700DefaultText.CumulativeMaxDemand6:
                case ENA1700DefaultText.CumulativeMaxDemand7:
                case ENA1700DefaultText.CumulativeMaxDemand8:
                case ENA1700DefaultText.RisingDemandCustomerDefined1:
                case ENA1700DefaultText.RisingDemandCustomerDefined2:
                case ENA1700DefaultText.RisingDemandCustomerDefined3:
                case ENA1700DefaultText.HistoricalCumulativeCustomerDefined1:
                case ENA1700DefaultText.HistoricalCumulativeCustomerDefined2:
                case ENA1700DefaultText.HistoricalCumulativeCustomerDefined3:
                case ENA1700DefaultText.HistoricalTOU1:
                case ENA1700DefaultText.HistoricalTOU2:
                case ENA1700DefaultText.HistoricalTOU3:
                case ENA1700DefaultText.HistoricalTOU4:
                case ENA1700DefaultText.HistoricalTOU5:
                case ENA1700DefaultText.HistoricalTOU6:
                case ENA1700DefaultText.HistoricalTOU7:
                case ENA1700DefaultText.HistoricalTOU8:
                case ENA1700DefaultText.HistoricalTOU9:
                case ENA1700DefaultText.HistoricalTOU10:
                case ENA1700DefaultText.HistoricalTOU11:
                case ENA1700DefaultText.HistoricalTOU12:
                case ENA1700DefaultText.HistoricalTOU13:
                case ENA1700DefaultText.HistoricalTOU14:
                case ENA1700DefaultText.HistoricalTOU15:
                case ENA1700DefaultText.HistoricalTOU16:
                case ENA1700DefaultText.HistoricalMaxDemand1Level1:
                case ENA1700DefaultText.HistoricalMaxDemand1Level2:
                case ENA1700DefaultText.HistoricalMaxDemand1Level3:
                case ENA1700DefaultText.HistoricalMaxDemand2Level1:
                case ENA1700DefaultText.HistoricalMaxDemand2Level2:
                case ENA1700DefaultText.HistoricalMaxDemand2Level3:
                case ENA1700DefaultText.HistoricalMaxDemand3Level1:
                case ENA1700DefaultText.HistoricalMaxDemand3Level2:
                case ENA1700DefaultText.HistoricalMaxDemand3Level3:
                case ENA1700DefaultText.HistoricalMaxDemand4Level1:
                case ENA1700DefaultText.HistoricalMaxDemand4Level2:
                case ENA1700DefaultText.HistoricalMaxDemand4Level3:
                case ENA1700DefaultText.HistoricalMaxDemand5Level1:
                case ENA1700DefaultText.HistoricalMaxDemand5Level2:
                case ENA1700DefaultText.HistoricalMaxDemand5Level3:
                case ENA1700DefaultText.HistoricalMaxDemand6Level1:
                case ENA1700DefaultText.HistoricalMaxDemand6Level2:
                case ENA1700DefaultText.HistoricalMaxDemand6Level3:
                case ENA1700DefaultText.HistoricalMaxDemand7Level1:
                case ENA1700DefaultText.HistoricalMaxDemand7Level2:
                case ENA1700DefaultText.HistoricalMaxDemand7Level3:
                case ENA1700DefaultText.HistoricalMaxDemand8Level1:
                case ENA1700DefaultText.HistoricalMaxDemand8Level2:
                case ENA1700DefaultText.HistoricalMaxDemand8Level3:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand1:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand2:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand3:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand4:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand5:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand6:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand7:
                case ENA1700DefaultText.HistoricalCumulativeMaxDemand8:
                    // Either register flag is enough. Worked example: with only
                    // MultiUtilityRegisters set, TOU1 returns true here, while IsDisplayIDValid
                    // rejects TOU1 and accepts TOU1MultiUtility. With neither flag set, every text
                    // in this block is rejected. TOU17 to TOU32 are not in this block but in the
                    // InputModule32Rate block below.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.NonMultiUtilityRegisters) || DisplayGroups.Contains(ENA1700DisplayGroup.MultiUtilityRegisters);
                case ENA1700DefaultText.ExternalEndOfIntegrationInput:
                case ENA1700DefaultText.CumulativeExternalInput1:
                case ENA1700DefaultText.CumulativeExternalInput2:
                case ENA1700DefaultText.CumulativeExternalInput3:
                case ENA1700DefaultText.CumulativeExternalInput4:
                case ENA1700DefaultText.InputModuleInstall:
                case ENA1700DefaultText.InputModuleStatus:
                case ENA1700DefaultText.RisingDemandExternalInput1:
                case ENA1700DefaultText.RisingDemandExternalInput2:
                case ENA1700DefaultText.RisingDemandExternalInput3:
                case ENA1700DefaultText.RisingDemandExternalInput4:
                case ENA1700DefaultText.InputModulePresent:
                case ENA1700DefaultText.HistoricalCumulativeExternalInput1:
                case ENA1700DefaultText.HistoricalCumulativeExternalInput2:
                case ENA1700DefaultText.HistoricalCumulativeExternalInput3:
                case ENA1700DefaultText.HistoricalCumulativeExternalInput4:
                    // External input texts and the input-module texts,
                    // ExternalEndOfIntegrationInput included, need only the InputModule flag. The
                    // display-item check adds a channel test for InputModuleInstall,
                    // InputModuleStatus and InputModulePresent, but no channel is known here, so
                    // none is applied.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.InputModule);
                case ENA1700DefaultText.ActiveRates32:
                case ENA1700DefaultText.TOU17:
                case ENA1700DefaultText.TOU18:
                case ENA1700DefaultText.TOU19:
                case ENA1700DefaultText.TOU20:
                case ENA1700DefaultText.TOU21:
                case ENA1700DefaultText.TOU22:
                case ENA1700DefaultText.TOU23:
                case ENA1700DefaultText.TOU24:
                case ENA1700DefaultText.TOU25:
                case ENA1700DefaultText.TOU26:
                case ENA1700DefaultText.TOU27:
                case ENA1700DefaultText.TOU28:
                case ENA1700DefaultText.TOU29:
                case ENA1700DefaultText.TOU30:
                case ENA1700DefaultText.TOU31:
                case ENA1700DefaultText.TOU32:
                case ENA1700DefaultText.HistoricalTOU17:
                case ENA1700DefaultText.HistoricalTOU18:
                case ENA1700DefaultText.HistoricalTOU19:
                case ENA1700DefaultText.HistoricalTOU20:
                case ENA1700DefaultText.HistoricalTOU21:
                case ENA1700DefaultText.HistoricalTOU22:
                case ENA1700DefaultText.HistoricalTOU23:
                case ENA1700DefaultText.HistoricalTOU24:
                case ENA1700DefaultText.HistoricalTOU25:
                case ENA1700DefaultText.HistoricalTOU26:
                case ENA1700DefaultText.HistoricalTOU27:
                case ENA1700DefaultText.HistoricalTOU28:
                case ENA1700DefaultText.HistoricalTOU29:
                case ENA1700DefaultText.HistoricalTOU30:
                case ENA1700DefaultText.HistoricalTOU31:
                case ENA1700DefaultText.HistoricalTOU32:
                    // ActiveRates32 and rates 17 to 32, live and historical, need
                    // InputModule32Rate alone, and neither register flag is consulted. A meter
                    // with InputModule32Rate but no register flags therefore accepts TOU17 and
                    // rejects TOU1.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.InputModule32Rate);
                case ENA1700DefaultText.PhaseAngleA:
                case ENA1700DefaultText.PowerDownCount:
                case ENA1700DefaultText.PhaseAngleB:
                case ENA1700DefaultText.OverCurrentPhase1:
                case ENA1700DefaultText.OverCurrentPhase2:
                case ENA1700DefaultText.OverCurrentPhase3:
                case ENA1700DefaultText.PhaseAngleC:
                case ENA1700DefaultText.PowerDownTimestamp1:
                case ENA1700DefaultText.PowerDownTimestamp2:
                case ENA1700DefaultText.PowerDownTimestamp3:
                case ENA1700DefaultText.OverCurrentTimestamp1:
                case ENA1700DefaultText.OverCurrentTimestamp2:
                case ENA1700DefaultText.OverCurrentTimestamp3:
                case ENA1700DefaultText.OverCurrentCount:
                case ENA1700DefaultText.PowerDownDuration:
                case ENA1700DefaultText.HistoricalOverCurrentPhase1:
                case ENA1700DefaultText.HistoricalOverCurrentPhase2:
                case ENA1700DefaultText.HistoricalOverCurrentPhase3:
                case ENA1700DefaultText.HistoricalOverCurrentTimestamp1:
                case ENA1700DefaultText.HistoricalOverCurrentTimestamp2:
                case ENA1700DefaultText.HistoricalOverCurrentTimestamp3:
                case ENA1700DefaultText.HistoricalOverCurrentCount:
                    // Texts that need NonAlphaPPP: phase angles A to C; power-down count, duration
                    // and first three timestamps; and every over-current item, live or historical.
                    // This block matches the NonAlphaPPP block of IsDisplayIDValid entry for
                    // entry, 22 types in each.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.NonAlphaPPP);
                case ENA1700DefaultText.CoincidentDemand1Level1:
                case ENA1700DefaultText.CoincidentDemand2Level1:
                case ENA1700DefaultText.CoincidentDemand3Level1:
                case ENA1700DefaultText.CoincidentDemand4Level1:
                case ENA1700DefaultText.CoincidentDemand5Level1:
                case ENA1700DefaultText.CoincidentDemand1Level2:
                case ENA1700DefaultText.CoincidentDemand2Level2:
                case ENA1700DefaultText.CoincidentDemand3Level2:
                case ENA1700DefaultText.CoincidentDemand4Level2:
                case ENA1700DefaultText.CoincidentDemand5Level2:
                case ENA1700DefaultText.CoincidentDemand1Level3:
                case ENA1700DefaultText.CoincidentDemand2Level3:
                case ENA1700DefaultText.CoincidentDemand3Level3:
                case ENA1700DefaultText.CoincidentDemand4Level3:
                case ENA1700DefaultText.CoincidentDemand5Level3:
                case ENA1700DefaultText.PhaseAnglePPPA:
                case ENA1700DefaultText.PhaseFailureState4:
                case ENA1700DefaultText.PhaseAnglePPPB:
                case ENA1700DefaultText.PhaseAnglePPPC:
                case ENA1700DefaultText.PhaseFailureState5:
                case ENA1700DefaultText.PhaseFailureTimestamp4:
                case ENA1700DefaultText.PhaseFailureTimestamp5:
                case ENA1700DefaultText.ReverseRunTimestamp4:
                case ENA1700DefaultText.ReverseRunTimestamp5:
                case ENA1700DefaultText.ProgrammingTimestamp4:
                case ENA1700DefaultText.ProgrammingTimestamp5:
                case ENA1700DefaultText.Event1Count:
                case ENA1700DefaultText.Event1Phase1:
                case ENA1700DefaultText.Event1Phase2:
                case ENA1700DefaultText.Event1Phase3:
                case ENA1700DefaultText.Event1Timestamp1:
                case ENA1700DefaultText.Event1Timestamp2:
                case ENA1700DefaultText.Event1Timestamp3:
                case ENA1700DefaultText.Event1Phase4:
                case ENA1700DefaultText.Event1Phase5:
                case ENA1700DefaultText.Event1Timestamp4:
                case ENA1700DefaultText.Event1Timestamp5:
                case ENA1700DefaultText.VoltageImbalanceTimestamp4:
                case ENA1700DefaultText.VoltageImbalanceTimestamp5:
                case ENA1700DefaultText.Event2Count:
                case ENA1700DefaultText.Event2Phase1:
                case ENA1700DefaultText.Event2Phase2:
                case ENA1700DefaultText.Event2Phase3:
                case ENA1700DefaultText.Event2Phase4:
                case ENA1700DefaultText.Event2Phase5:
                case ENA1700DefaultText.Event3Count:
                case ENA1700DefaultText.Event3Phase1:
                case ENA1700DefaultText.Event3Phase2:
                case ENA1700DefaultText.Event3Phase3:
                case ENA1700DefaultText.Event3Phase4:
                case ENA1700DefaultText.Event3Phase5:
                case ENA1700DefaultText.Event4Count:
                case ENA1700DefaultText.Event4Phase1:
                case ENA1700DefaultText.Event4Phase2:
                case ENA1700DefaultText.Event4Phase3:
                case ENA1700DefaultText.Event4Phase4:
                case ENA1700DefaultText.Event4Phase5:
                case ENA1700DefaultText.Event5Count:
                case ENA1700DefaultText.Event5Phase1:
                case ENA1700DefaultText.Event5Phase2:
                case ENA1700DefaultText.Event5Phase3:
                case ENA1700DefaultText.Event5Phase4:
                case ENA1700DefaultText.Event5Phase5:
                case ENA1700DefaultText.Event2Timestamp1:
                case ENA1700DefaultText.Event2Timestamp2:
                case ENA1700DefaultText.Event2Timestamp3:
                case ENA1700DefaultText.Event2Timestamp4:
                case ENA1700DefaultText.Event2Timestamp5:
                case ENA1700DefaultText.Event3Timestamp1:
                case ENA1700DefaultText.Event3Timestamp2:
                case ENA1700DefaultText.Event3Timestamp3:
                case ENA1700DefaultText.Event3Timestamp4:
                case ENA1700DefaultText.Event3Timestamp5:
                case ENA1700DefaultText.Event4Timestamp1:
                case ENA1700DefaultText.Event4Timestamp2:
                case ENA1700DefaultText.Event4Timestamp3:
                case ENA1700DefaultText.Event4Timestamp4:
                case ENA1700DefaultText.Event4Timestamp5:
                case ENA1700DefaultText.Event5Timestamp1:
                case ENA1700DefaultText.Event5Timestamp2:
                case ENA1700DefaultText.Event5Timestamp3:
                case ENA1700DefaultText.Event5Timestamp4:
                case ENA1700DefaultText.Event5Timestamp5:
                case ENA1700DefaultText.PowerFailCount:
                case ENA1700DefaultText.TimeAndDateChangeCount:
                case ENA1700DefaultText.WrongPasswordCount:
                case ENA1700DefaultText.PowerFailTimestamp1:
                case ENA1700DefaultText.PowerFailTimestamp2:
                case ENA1700DefaultText.PowerFailTimestamp3:
                case ENA1700DefaultText.PowerFailTimestamp4:
                case ENA1700DefaultText.PowerFailTimestamp5:
                case ENA1700DefaultText.TimeAndDateChangeTimestamp1:
                case ENA1700DefaultText.TimeAndDateChangeTimestamp2:
                case ENA1700DefaultText.TimeAndDateChangeTimestamp3:
                case ENA1700DefaultText.TimeAndDateChangeTimestamp4:
                case ENA1700DefaultText.TimeAndDateChangeTimestamp5:
                case ENA1700DefaultText.WrongPasswordTimestamp1:
                case ENA1700DefaultText.WrongPasswordTimestamp2:
                case ENA1700DefaultText.WrongPasswordTimestamp3:
                case ENA1700DefaultText.WrongPasswordTimestamp4:
                case ENA1700DefaultText.WrongPasswordTimestamp5:
                case ENA1700DefaultText.HistoricalCoincidentDemand1Level1:
                case ENA1700DefaultText.HistoricalCoincidentDemand2Level1:
                case ENA1700DefaultText.HistoricalCoincidentDemand3Level1:
                case ENA1700DefaultText.HistoricalCoincidentDemand4Level1:
                case ENA1700DefaultText.HistoricalCoincidentDemand5Level1:
                case ENA1700DefaultText.HistoricalCoincidentDemand1Level2:
                case ENA1700DefaultText.HistoricalCoincidentDemand2Level2:
                case ENA1700DefaultText.HistoricalCoincidentDemand3Level2:
                case ENA1700DefaultText.HistoricalCoincidentDemand4Level2:
                case ENA1700DefaultText.HistoricalCoincidentDemand5Level2:
                case ENA1700DefaultText.HistoricalCoincidentDemand1Level3:
                case ENA1700DefaultText.HistoricalCoincidentDemand2Level3:
                case ENA1700DefaultText.HistoricalCoincidentDemand3Level3:
                case ENA1700DefaultText.HistoricalCoincidentDemand4Level3:
                case ENA1700DefaultText.HistoricalCoincidentDemand5Level3:
                case ENA1700DefaultText.HistoricalPhaseFailureState4:
                case ENA1700DefaultText.HistoricalPhaseFailureState5:
                case ENA1700DefaultText.HistoricalPhaseFailureTimestamp4:
                case ENA1700DefaultText.HistoricalPhaseFailureTimestamp5:
                case ENA1700DefaultText.HistoricalPowerDownTimestamp4:
                case ENA1700DefaultText.HistoricalPowerDownTimestamp5:
                case ENA1700DefaultText.HistoricalReverseRunTimestamp4:
                case ENA1700DefaultText.HistoricalReverseRunTimestamp5:
                    // AlphaPPP covers several groups of texts. These are coincident demands 1 to
                    // 5, the PPP phase angles, and the fourth and fifth phase failure, reverse
                    // run, programming and voltage imbalance records. They also include the five
                    // Event blocks, the power-fail, time-change and wrong-password counts and
                    // timestamps, and the historical coincident demands and fourth and fifth
                    // historical records. The block matches the AlphaPPP block of
                    // IsDisplayIDValid, so a text and its display item get the same answer.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.AlphaPPP);
                case ENA1700DefaultText.CumulativePhaseAFailCount:
                case ENA1700DefaultText.CumulativePhaseBFailCount:
                case ENA1700DefaultText.CumulativePhaseCFailCount:
                case ENA1700DefaultText.CumulativePhaseAFailDuration:
                case ENA1700DefaultText.CumulativePhaseBFailDuration:
                case ENA1700DefaultText.CumulativePhaseCFailDuration:
                    // The six per-phase cumulative failure counts and durations need the Vietnam
                    // flag and nothing else.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.Vietnam);
                case ENA1700DefaultText.VoltageImbalanceCount:
                case ENA1700DefaultText.VoltageImbalanceTimestamp1:
                case ENA1700DefaultText.VoltageImbalanceTimestamp2:
                case ENA1700DefaultText.VoltageImbalanceTimestamp3:
                    // Voltage imbalance count and timestamps 1 to 3 need VoltageImbalance, but
                    // timestamps 4 and 5 sit in the AlphaPPP block above. A meter with
                    // VoltageImbalance and no AlphaPPP therefore accepts texts for the first three
                    // timestamps only, and the display-item check splits them the same way.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.VoltageImbalance);
                case ENA1700DefaultText.EVVANIXSetTimeAndDate:
                    // EVVANIXSetTimeAndDate is the only text type gated by the EVVANIX flag.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.EVVANIX);
                case ENA1700DefaultText.CTVTInhibit:
                    // CTVTInhibit needs FinalVision; unlike the display-item check, no channel
                    // test is made here.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.FinalVision);
                default:
                    // Any text type not named in a case passes regardless of DisplayGroups, so the
                    // answer is true even when the flag list is empty.
                    return true;
            }
        }

        /// <summary>
        /// Checks support without naming a channel by passing 0xFF, which every channel test in the
        /// two-argument overload accepts. SubMenu passes because 0xFF is not 0, and the
        /// input-module status items and CTVTInhibit pass their channel test, leaving only the
        /// DisplayGroups flags to decide the result.
        /// </summary>
        public bool IsDisplayIDValid(ENA1700DisplayItem pDisplayID) {
            return IsDisplayIDValid(pDisplayID, 0xFF);
        }

        /// <summary>
        /// Decides support for one display item by its case block. Each block tests one
        /// DisplayGroups flag, and three places also test pChannel: SubMenu, the input-module
        /// status items and CTVTInhibit. Items in no block pass. The first call after construction
        /// or ResetDisplayGroups computes DisplayGroups from the feature mask. Later calls reuse
        /// the cached list, so the per-candidate filtering in GetDisplayFormatSelections does not
        /// rebuild it for each of up to 100 items.
        /// </summary>
        public bool IsDisplayIDValid(ENA1700DisplayItem pDisplayID, byte pChannel) {
            // C# rejects duplicate case labels at compile time, so each display item belongs to
            // exactly one rule here; moving an item to another flag means removing it from its
            // current block.
            switch (pDisplayID) {
                case ENA1700DisplayItem.SubMenu:
                    // SubMenu depends only on the channel. Channel 0 rejects it and any other
                    // value, 0xFF included, accepts it, whatever the display groups. Category
                    // lists built for channel 0 therefore never start with a SubMenu entry.
                    return pChannel != 0;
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
                case ENA1700DisplayItem.RisingDemandCustomerDefined1:
                case ENA1700DisplayItem.RisingDemandCustomerDefined2:
                case ENA1700DisplayItem.RisingDemandCustomerDefined3:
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
                    // Plain register items, live and historical, need NonMultiUtilityRegisters
                    // alone. Unlike the default-text check, MultiUtilityRegisters does not stand
                    // in for it, so a MultiUtility-only meter rejects TOU1 and accepts
                    // TOU1MultiUtility.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.NonMultiUtilityRegisters);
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
                    // External input registers, whether cumulative, rising demand or historical,
                    // need InputModule with no channel test. This contrasts with the input-module
                    // status items below, which also require channel 0x02 or 0xFF.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.InputModule);
                case ENA1700DisplayItem.TOU1MultiUtility:
                case ENA1700DisplayItem.TOU2MultiUtility:
                case ENA1700DisplayItem.TOU3MultiUtility:
                case ENA1700DisplayItem.TOU4MultiUtility:
                case ENA1700DisplayItem.TOU5MultiUtility:
                case ENA1700DisplayItem.TOU6MultiUtility:
                case ENA1700DisplayItem.TOU7MultiUtility:
                case ENA1700DisplayItem.TOU8MultiUtility:
                case ENA1700DisplayItem.TOU9MultiUtility:
                case ENA1700DisplayItem.TOU10MultiUtility:
                case ENA1700DisplayItem.TOU11MultiUtility:
                case ENA1700DisplayItem.TOU12MultiUtility:
                case ENA1700DisplayItem.TOU13MultiUtility:
                case ENA1700DisplayItem.TOU14MultiUtility:
                case ENA1700DisplayItem.TOU15MultiUtility:
                case ENA1700DisplayItem.TOU16MultiUtility:
                case ENA1700DisplayItem.MaxDemand1Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand2Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand3Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand4Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand5Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand6Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand7Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand8Level1MultiUtility:
                case ENA1700DisplayItem.MaxDemand1Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand2Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand3Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand4Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand5Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand6Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand7Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand8Level2MultiUtility:
                case ENA1700DisplayItem.MaxDemand1Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand2Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand3Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand4Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand5Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand6Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand7Level3MultiUtility:
                case ENA1700DisplayItem.MaxDemand8Level3MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand1MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand2MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand3MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand4MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand5MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand6MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand7MultiUtility:
                case ENA1700DisplayItem.CumulativeMaxDemand8MultiUtility:
                case ENA1700DisplayItem.RisingDemandCustomerDefined1MultiUtility:
                case ENA1700DisplayItem.RisingDemandCustomerDefined2MultiUtility:
                case ENA1700DisplayItem.RisingDemandCustomerDefined3MultiUtility:
                case ENA1700DisplayItem.CumulativeCustomerDefined1MultiUtility:
                case ENA1700DisplayItem.CumulativeCustomerDefined2MultiUtility:
                case ENA1700DisplayItem.CumulativeCustomerDefined3MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU1MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU2MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU3MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU4MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU5MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU6MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU7MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU8MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU9MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU10MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU11MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU12MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU13MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU14MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU15MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU16MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level1MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level2MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level3MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MultiUtility:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MultiUtility:
                    // MultiUtility items for rates 1 to 16, maximum and cumulative demands and the
                    // customer-defined registers need MultiUtilityRegisters. Rates 17 to 32 in
                    // their MultiUtility form are gated separately by InputModule32Rate, so this
                    // flag alone does not bring them in.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.MultiUtilityRegisters);
                case ENA1700DisplayItem.InputModuleStatus:
                case ENA1700DisplayItem.EEOII:
                case ENA1700DisplayItem.InputModuleInstall:
                case ENA1700DisplayItem.InputModulePresent:
                    // Input-module status items and EEOII need InputModule and a channel of 0x02
                    // or 0xFF. Worked example: with InputModule set, channel 0x02 and the
                    // one-argument overload's 0xFF return true, while channels 0, 0x01 and 0x03
                    // return false.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.InputModule) && (pChannel == 0x02 || pChannel == 0xFF);
                case ENA1700DisplayItem.ActiveRates32:
                case ENA1700DisplayItem.TOU17MultiUtility:
                case ENA1700DisplayItem.TOU18MultiUtility:
                case ENA1700DisplayItem.TOU19MultiUtility:
                case ENA1700DisplayItem.TOU20MultiUtility:
                case ENA1700DisplayItem.TOU21MultiUtility:
                case ENA1700DisplayItem.TOU22MultiUtility:
                case ENA1700DisplayItem.TOU23MultiUtility:
                case ENA1700DisplayItem.TOU24MultiUtility:
                case ENA1700DisplayItem.TOU25MultiUtility:
                case ENA1700DisplayItem.TOU26MultiUtility:
                case ENA1700DisplayItem.TOU27MultiUtility:
                case ENA1700DisplayItem.TOU28MultiUtility:
                case ENA1700DisplayItem.TOU29MultiUtility:
                case ENA1700DisplayItem.TOU30MultiUtility:
                case ENA1700DisplayItem.TOU31MultiUtility:
                case ENA1700DisplayItem.TOU32MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU17MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU18MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU19MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU20MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU21MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU22MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU23MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU24MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU25MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU26MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU27MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU28MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU29MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU30MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU31MultiUtility:
                case ENA1700DisplayItem.HistoricalTOU32MultiUtility:
                    // ActiveRates32 and the upper 16 TOU registers in MultiUtility form, live and
                    // historical, need InputModule32Rate. ActiveRates16 and ActiveMDs match no
                    // case and always pass.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.InputModule32Rate);
                case ENA1700DisplayItem.PhaseAngleA:
                case ENA1700DisplayItem.PowerDownCount:
                case ENA1700DisplayItem.PhaseAngleB:
                case ENA1700DisplayItem.OverCurrentPhase1:
                case ENA1700DisplayItem.OverCurrentPhase2:
                case ENA1700DisplayItem.OverCurrentPhase3:
                case ENA1700DisplayItem.PhaseAngleC:
                case ENA1700DisplayItem.PowerDownTimestamp1:
                case ENA1700DisplayItem.PowerDownTimestamp2:
                case ENA1700DisplayItem.PowerDownTimestamp3:
                case ENA1700DisplayItem.OverCurrentTimestamp1:
                case ENA1700DisplayItem.OverCurrentTimestamp2:
                case ENA1700DisplayItem.OverCurrentTimestamp3:
                case ENA1700DisplayItem.OverCurrentCount:
                case ENA1700DisplayItem.PowerDownDuration:
                case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
                case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
                case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:
                case ENA1700DisplayItem.HistoricalOverCurrentCount:
                    // Mirrors the NonAlphaPPP block of IsDefaultTextValid item for item, with no
                    // channel test.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.NonAlphaPPP);
                case ENA1700DisplayItem.CoincidentDemand1Level1:
                case ENA1700DisplayItem.CoincidentDemand2Level1:
                case ENA1700DisplayItem.CoincidentDemand3Level1:
                case ENA1700DisplayItem.CoincidentDemand4Level1:
                case ENA1700DisplayItem.CoincidentDemand5Level1:
                case ENA1700DisplayItem.CoincidentDemand1Level2:
                case ENA1700DisplayItem.CoincidentDemand2Level2:
                case ENA1700DisplayItem.CoincidentDemand3Level2:
                case ENA1700DisplayItem.CoincidentDemand4Level2:
                case ENA1700DisplayItem.CoincidentDemand5Level2:
                case ENA1700DisplayItem.CoincidentDemand1Level3:
                case ENA1700DisplayItem.CoincidentDemand2Level3:
                case ENA1700DisplayItem.CoincidentDemand3Level3:
                case ENA1700DisplayItem.CoincidentDemand4Level3:
                case ENA1700DisplayItem.CoincidentDemand5Level3:
                case ENA1700DisplayItem.PhaseAnglePPPA:
                case ENA1700DisplayItem.PhaseFailureState4:
                case ENA1700DisplayItem.PhaseAnglePPPB:
                case ENA1700DisplayItem.PhaseAnglePPPC:
                case ENA1700DisplayItem.PhaseFailureState5:
                case ENA1700DisplayItem.PhaseFailureTimestamp4:
                case ENA1700DisplayItem.PhaseFailureTimestamp5:
                case ENA1700DisplayItem.ReverseRunTimestamp4:
                case ENA1700DisplayItem.ReverseRunTimestamp5:
                case ENA1700DisplayItem.ProgrammingTimestamp4:
                case ENA1700DisplayItem.ProgrammingTimestamp5:
                case ENA1700DisplayItem.Event1Count:
                case ENA1700DisplayItem.Event1Phase1:
                case ENA1700DisplayItem.Event1Phase2:
                case ENA1700DisplayItem.Event1Phase3:
                case ENA1700DisplayItem.Event1Timestamp1:
                case ENA1700DisplayItem.Event1Timestamp2:
                case ENA1700DisplayItem.Event1Timestamp3:
                case ENA1700DisplayItem.Event1Phase4:
                case ENA1700DisplayItem.Event1Phase5:
                case ENA1700DisplayItem.Event1Timestamp4:
                case ENA1700DisplayItem.Event1Timestamp5:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp4:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp5:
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
                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
                case ENA1700DisplayItem.HistoricalPhaseFailureState4:
                case ENA1700DisplayItem.HistoricalPhaseFailureState5:
                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
                case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
                case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
                case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
                case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:
                    // Mirrors the AlphaPPP block of IsDefaultTextValid. Worked example: with
                    // NonAlphaPPP set and AlphaPPP not set, OverCurrentCount and PhaseAngleA pass
                    // while Event1Count and PhaseAnglePPPA fail. With both flags set, all four
                    // pass, since the two blocks test separate flags and neither excludes the
                    // other.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.AlphaPPP);
                case ENA1700DisplayItem.CumulativePhaseAFailCount:
                case ENA1700DisplayItem.CumulativePhaseBFailCount:
                case ENA1700DisplayItem.CumulativePhaseCFailCount:
                case ENA1700DisplayItem.CumulativePhaseAFailDuration:
                case ENA1700DisplayItem.CumulativePhaseBFailDuration:
                case ENA1700DisplayItem.CumulativePhaseCFailDuration:
                    // Per-phase cumulative failure items need Vietnam, matching the default-text
                    // check.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.Vietnam);
                case ENA1700DisplayItem.VoltageImbalanceCount:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp1:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp2:
                case ENA1700DisplayItem.VoltageImbalanceTimestamp3:
                    // Voltage imbalance timestamps 4 and 5 are in the AlphaPPP block, so this flag
                    // alone yields the count and timestamps 1 to 3.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.VoltageImbalance);
                case ENA1700DisplayItem.EVVANIXSetTimeAndDate:
                    // EVVANIXSetTimeAndDate needs the EVVANIX flag and no channel.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.EVVANIX);
                case ENA1700DisplayItem.CTVTInhibit:
                    // CTVTInhibit needs FinalVision and a channel of 0x02 or 0xFF, the same
                    // channel rule as the input-module status items.
                    return DisplayGroups.Contains(ENA1700DisplayGroup.FinalVision) && (pChannel == 0x02 || pChannel == 0xFF);
                default:
                    // Every other item passes for any meter and channel, even when DisplayGroups
                    // is empty. This includes the TimeAndDate entries, the instrumentation values,
                    // and the battery and billing entries.
                    return true;
            }
        }

        /// <summary>
        /// Writes the display configuration into pReport as four sections in order: the default
        /// sequence, the consumer sequence, the utility sequence, and the user messages with the
        /// meter error setting. Each sequence table has display name, top line and bottom line
        /// columns and lists only non-deleted items. When EGPMUSecurity.CanView refuses the
        /// A1700Display item, pReport gets only an access-denied text instead.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport) {
            if (EGPMUSecurity.CanView(ENSecurityItem.A1700Display)) {
                // Each section is added to pReport as soon as it is created, and it receives its
                // table only after all of that table's rows are filled.
                IEReportSection aDefaultSection = EGScheme.Factory.NewReportSection(ELTariff.A1700DefaultHeader);
                pReport.AddSubItem(aDefaultSection);

                // The three columns fix the cell order used below: index 0 is the display name, 1
                // the top line and 2 the bottom line. The consumer and utility tables use the same
                // layout.
                IEReportTable aDefaultTable = EGScheme.Factory.NewReportTable(false, false);
                aDefaultTable.AddColumn(ELTariff.DisplayHeader);
                aDefaultTable.AddColumn(ELTariff.TopLineLabel);
                aDefaultTable.AddColumn(ELTariff.BottomLineLabel);

                // Deleted items are filtered out before counting, so index i and
                // AutoCycleItemCount are compared as positions within the kept items only.
                List<IEA1700DisplayItem> aDefaultItems = DefaultSequence.Items.NonDeletedItems;
                for (int i = 0; i < aDefaultItems.Count; i++) {
                    // Inserts the end-of-auto-cycle marker row just before the item at position
                    // AutoCycleItemCount. Worked example: with five kept items and
                    // AutoCycleItemCount 3, rows run item 0, item 1, item 2, marker, item 3, item
                    // 4. With AutoCycleItemCount 0 the marker comes first. With a value above the
                    // item count, the loop never reaches it.
                    if (i == DefaultSequence.AutoCycleItemCount) {
                        IEReportRow aCycleRow = aDefaultTable.AddRow();
                        aCycleRow[0].Value = ELTariff.EndOfAutoCycleDisplays;
                        aCycleRow[1].Value = "";
                        aCycleRow[2].Value = "";
                    }

                    // Each kept item gives one row with its display name, top line and bottom line
                    // in columns 0 to 2. The marker rows use empty strings in columns 1 and 2, so
                    // every row fills all three cells.
                    IEReportRow aRow = aDefaultTable.AddRow();
                    aRow[0].Value = aDefaultItems[i].DisplayName;
                    aRow[1].Value = aDefaultItems[i].TopLine;
                    aRow[2].Value = aDefaultItems[i].BottomLine;
                }

                // Covers the case the loop cannot reach: when AutoCycleItemCount equals the item
                // count, the marker goes after the last item. This includes an empty sequence with
                // a count of 0, which produces a table holding only the marker. When the count is
                // larger, no marker is written; when it is smaller, the loop has already written
                // it, so the marker appears at most once.
                if (aDefaultItems.Count == DefaultSequence.AutoCycleItemCount) {
                    IEReportRow aCycleRow = aDefaultTable.AddRow();
                    aCycleRow[0].Value = ELTariff.EndOfAutoCycleDisplays;
                    aCycleRow[1].Value = "";
                    aCycleRow[2].Value = "";
                }

                aDefaultSection.AddSubItem(aDefaultTable);

                // Consumer and utility tables share the default table's columns but have no
                // auto-cycle marker. Instead, each SubMenu item is followed by the non-deleted
                // items of its linked sequence.
                IEReportSection aConsumerSection = EGScheme.Factory.NewReportSection(ELTariff.A1700ConsumerHeader);
                pReport.AddSubItem(aConsumerSection);

                IEReportTable aConsumerTable = EGScheme.Factory.NewReportTable(false, false);
                aConsumerTable.AddColumn(ELTariff.DisplayHeader);
                aConsumerTable.AddColumn(ELTariff.TopLineLabel);
                aConsumerTable.AddColumn(ELTariff.BottomLineLabel);

                // aDefaultItems is reused here, so from this point it holds the consumer
                // sequence's non-deleted items, not the default sequence's.
                aDefaultItems = ConsumerSequence.Items.NonDeletedItems;
                foreach (IEA1700DisplayItem aDefaultItem in aDefaultItems) {
                    IEReportRow aRow = aConsumerTable.AddRow();
                    aRow[0].Value = aDefaultItem.DisplayName;
                    aRow[1].Value = aDefaultItem.TopLine;
                    aRow[2].Value = aDefaultItem.BottomLine;

                    // A SubMenu row is followed by its linked sequence's non-deleted items, each
                    // with its display name prefixed by a dash and spaces so it reads as indented
                    // under the SubMenu. Only one level is expanded: a SubMenu inside the linked
                    // sequence gets an ordinary indented row, and its own items are not listed.
                    // LinkedSequence is dereferenced without a check, so it must be set for every
                    // SubMenu item.
                    if (aDefaultItem.ItemType == ENA1700DisplayItem.SubMenu) {
                        foreach (IEA1700DisplayItem aItem in aDefaultItem.LinkedSequence.Items.NonDeletedItems) {
                            IEReportRow bRow = aConsumerTable.AddRow();
                            bRow[0].Value = "-       " + aItem.DisplayName;
                            bRow[1].Value = aItem.TopLine;
                            bRow[2].Value = aItem.BottomLine;
                        }
                    }
                }

                aConsumerSection.AddSubItem(aConsumerTable);

                // The utility section repeats the consumer layout, one-level SubMenu expansion
                // included, for UtilitySequence.
                IEReportSection aUtilitySection = EGScheme.Factory.NewReportSection(ELTariff.UtilityHeader);
                pReport.AddSubItem(aUtilitySection);

                IEReportTable aUtilityTable = EGScheme.Factory.NewReportTable(false, false);
                aUtilityTable.AddColumn(ELTariff.DisplayHeader);
                aUtilityTable.AddColumn(ELTariff.TopLineLabel);
                aUtilityTable.AddColumn(ELTariff.BottomLineLabel);

                aDefaultItems = UtilitySequence.Items.NonDeletedItems;
                foreach (IEA1700DisplayItem aDefaultItem in aDefaultItems) {
                    IEReportRow aRow = aUtilityTable.AddRow();
                    aRow[0].Value = aDefaultItem.DisplayName;
                    aRow[1].Value = aDefaultItem.TopLine;
                    aRow[2].Value = aDefaultItem.BottomLine;

                    if (aDefaultItem.ItemType == ENA1700DisplayItem.SubMenu) {
                        foreach (IEA1700DisplayItem aItem in aDefaultItem.LinkedSequence.Items.NonDeletedItems) {
                            IEReportRow bRow = aUtilityTable.AddRow();
                            bRow[0].Value = "-       " + aItem.DisplayName;
                            bRow[1].Value = aItem.TopLine;
                            bRow[2].Value = aItem.BottomLine;
                        }
                    }
                }

                aUtilitySection.AddSubItem(aUtilityTable);

                // Gives one row per user message, in the list's order: the message type's name
                // from EGTariff.Name and the message text. The messages table is added to the
                // section before the meter error settings table.
                IEReportSection aMessagesSection = EGScheme.Factory.NewReportSection(ELTariff.A1700MessagesHeader);
                pReport.AddSubItem(aMessagesSection);

                IEReportTable aMessagesTable = EGScheme.Factory.NewReportTable(false, false);
                aMessagesTable.AddColumn(ELTariff.MessageNameHeader);
                aMessagesTable.AddColumn(ELTariff.TextHeader);

                foreach (IEA1700UserMessageText message in UserMessages) {
                    IEReportRow aRow = aMessagesTable.AddRow();
                    aRow[0].Value = EGTariff.Name(message.MessageType);
                    aRow[1].Value = message.Text;
                }

                aMessagesSection.AddSubItem(aMessagesTable);

                // The meter error setting follows in a separate settings table, and its rows
                // depend on UseFixedErrorMessage.
                IEReportSettingsTable messageSettings = EGScheme.Factory.NewReportSettingsTable("", "");
                aMessagesSection.AddSubItem(messageSettings);
                // With a fixed message, the setting row is followed by two indented rows showing
                // MeterErrorTopLine and MeterErrorBottomLine. Otherwise a single row states that
                // the error code is shown, and the stored top and bottom lines are left out of the
                // report even if they are set.
                if (UseFixedErrorMessage) {
                    messageSettings.AddRow(ELTariff.MeterErrorLabel, ELTariff.FixedMessageLabel);
                    // The dash-and-spaces prefix matches the one used for SubMenu children, so the
                    // two lines read as indented under the meter error row.
                    messageSettings.AddRow("-       " + ELTariff.TopLineLabel, MeterErrorTopLine);
                    messageSettings.AddRow("-       " + ELTariff.BottomLineLabel, MeterErrorBottomLine);
                }
                else {
                    messageSettings.AddRow(ELTariff.MeterErrorLabel, ELTariff.ShowErrorCodeLabel);
                }
            }
            else {
                // When viewing is refused, only this text is added, and none of the sequences,
                // messages or error settings are read.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// Drops the cached display-group list so the next DisplayGroups read recomputes it from
        /// the current feature mask. Without this call, the list computed on first use keeps being
        /// returned, and both validity checks and every category list keep answering for the old
        /// mask. MaximumHistoricalSets is not cached and needs no reset.
        /// </summary>
        public void ResetDisplayGroups() {
            FDisplayGroups = null;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// The sequence properties forward to the group on every read and keep no state in this
        /// set. The default sequence also supplies AutoCycleItemCount, which positions the
        /// end-of-auto-cycle marker in the report.
        /// </summary>
        public IEA1700DisplaySequence DefaultSequence {
            get { return Group.Default; }
        }

        /// <summary>
        /// Consumer sequence from the group; in the report, its SubMenu items are expanded one
        /// level.
        /// </summary>
        public IEA1700DisplaySequence ConsumerSequence {
            get { return Group.Consumer; }
        }

        /// <summary>
        /// Utility sequence from the group, reported with the same one-level SubMenu expansion as
        /// the consumer sequence.
        /// </summary>
        public IEA1700DisplaySequence UtilitySequence {
            get { return Group.Utility; }
        }

        /// <summary>
        /// User messages as held by the group; PopulateReport lists each with its type name and
        /// text.
        /// </summary>
        public IEA1700UserMessageTextList UserMessages {
            get { return Group.UserMessages; }
        }

        /// <summary>
        /// Read and written straight through to the group. When true, PopulateReport shows the
        /// fixed meter error top and bottom lines; when false, it reports that the error code is
        /// shown instead.
        /// </summary>
        public bool UseFixedErrorMessage {
            get { return Group.UseFixedErrorMessage; }
            set { Group.UseFixedErrorMessage = value; }
        }

        /// <summary>
        /// Lazily converts the A1700DisplayGroups feature mask into a list of flags and stores it
        /// in FDisplayGroups. The null-coalescing form means the mask is only read while the cache
        /// is null. Every case in IsDisplayIDValid and IsDefaultTextValid tests membership in this
        /// list with Contains, so a flag missing from it makes every item in that flag's block
        /// invalid.
        /// </summary>
        public List<ENA1700DisplayGroup> DisplayGroups {
            get { return FDisplayGroups ?? (FDisplayGroups = EGMeterType.Manager.GetFlagsFromMask<ENA1700DisplayGroup>(GetFeatureMask(ENMaskedFeature.A1700DisplayGroups))); }
        }

        /// <summary>
        /// Returns the largest historical set count the SupportedHistoricalSets mask allows,
        /// checking from 36 down to 3 and stopping at the first flag present. Worked example: a
        /// mask giving Sets12 and Sets3 returns 12, one giving Sets36 alone returns 36, and one
        /// with none of the six flags returns 0. Unlike DisplayGroups, the mask is re-read and
        /// converted on every access, so the result follows mask changes without any reset.
        /// </summary>
        public byte MaximumHistoricalSets {
            get {
                List<ENSupportedHistoricalSets> lSets = EGMeterType.Manager.GetFlagsFromMask<ENSupportedHistoricalSets>(GetFeatureMask(ENMaskedFeature.SupportedHistoricalSets));
                if (lSets.Contains(ENSupportedHistoricalSets.Sets36)) return 36;
                if (lSets.Contains(ENSupportedHistoricalSets.Sets24)) return 24;
                if (lSets.Contains(ENSupportedHistoricalSets.Sets18)) return 18;
                if (lSets.Contains(ENSupportedHistoricalSets.Sets15)) return 15;
                if (lSets.Contains(ENSupportedHistoricalSets.Sets12)) return 12;
                if (lSets.Contains(ENSupportedHistoricalSets.Sets3)) return 3;
                return 0;
            }
        }

        /// <summary>
        /// Fixed meter error top line, stored in the group. PopulateReport shows it, together with
        /// the bottom line, only when UseFixedErrorMessage is true.
        /// </summary>
        public string MeterErrorTopLine {
            get { return Group.MeterErrorTopLine; }
            set { Group.MeterErrorTopLine = value; }
        }

        /// <summary>
        /// Fixed meter error bottom line, stored in the group and reported under the same condition
        /// as the top line.
        /// </summary>
        public string MeterErrorBottomLine {
            get { return Group.MeterErrorBottomLine; }
            set { Group.MeterErrorBottomLine = value; }
        }

        /// <summary>
        /// Builds a new list on every read that pairs each category label with its SEL_ code, in
        /// code order from 0x00 to 0x09. Passing an entry's code back into
        /// GetDisplayFormatSelections yields that category's candidates. Adding a category needs a
        /// code, a label and an entry here, plus a matching case in GetDisplayFormatSelections;
        /// without that case, the new selection returns an empty list.
        /// </summary>
        public List<IESelection<byte>> DisplayFormatSelectionTypes {
            get {
                return new List<IESelection<byte>>() {
                    EGFwk.Factory.NewSelection(ELTariff.SelectionGeneral, SEL_GENERAL),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionMaximumDemand1to4, SEL_MAX_DEMAND_1_TO_4),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionMaximumDemand5to8, SEL_MAX_DEMAND_5_TO_8),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionInstrumentation, SEL_INSTRUMENTATION),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionSecurity, SEL_SECURITY),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionEventTimestamps, SEL_EVENT_TIMESTAMPS),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionHistoricalGeneral, SEL_HISTORICAL_GENERAL),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionHistoricalMaximumDemand1to4, SEL_HISTORICAL_MAX_DEMAND_1_TO_4),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionHistoricalMaximumDemand5to8, SEL_HISTORICAL_MAX_DEMAND_5_TO_8),
                    EGFwk.Factory.NewSelection(ELTariff.SelectionHistoricalSecurity, SEL_HISTORICAL_SECURITY)
                };
            }
        }
        #endregion
    }
}
