/*
 * Supplies the Modbus tables for an abstract meter type, each keyed first on the comms method and
 * falling back to the ECMeterType base for anything not listed. DoGetDataMapping turns a PMU item
 * type into a code string, a start offset, a length, and either a data type or a pair of integers.
 * DoGetReadBlockStructure, DoGetWriteBlockStructure and the two password-level methods take that
 * same code string and return its block size and access level, so a code literal must be spelt the
 * same in every table. IsCompatible lists the set types accepted per scheme, and the properties
 * return fixed one-entry selection lists.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract, so these tables take effect only through a derived concrete meter class; every
    /// override below handles ENCommsMethod.Modbus only and defers the rest to ECMeterType.
    /// </summary>
    internal abstract class ECMTA10XCFlag : ECMeterType
    {
        #region Methods

        /// <summary>
        /// Resolves an item type to a mapping built by EGScheme.Factory; pIndices is not read on
        /// the Modbus path and is only passed on to the base when no case matches.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Only Modbus is handled here; any other method skips straight to the base call at the
            // end.
            switch (pMethod)
            {
                case ENCommsMethod.Modbus:
                    // The inner switch has no default, so an item type not listed falls out to the
                    // break below and then to the base mapping.
                    switch (pItemType)
                    {
                        #region Harmonics

                        // The three phases share code 507 and split its 15-unit block into
                        // consecutive runs of 5: L1 at 0–4, L2 at 5–9, L3 at 10–14.
                        case ENPMUItemType.VoltageHarmonicsL1:
                            return EGScheme.Factory.NewDataMapping("507", 0, 5, ENMeterDataType.Decimal, pMethod);

                        // Offset 5 plus length 5 ends at 10, which is where the L3 entry begins,
                        // so the three entries neither overlap nor leave a gap.
                        case ENPMUItemType.VoltageHarmonicsL2:
                            return EGScheme.Factory.NewDataMapping("507", 5, 5, ENMeterDataType.Decimal, pMethod);

                        case ENPMUItemType.VoltageHarmonicsL3:
                            return EGScheme.Factory.NewDataMapping("507", 10, 5, ENMeterDataType.Decimal, pMethod);

                        // Current harmonics repeat the voltage layout on code 508, whose block
                        // size is also 15 in both block-structure tables.
                        case ENPMUItemType.CurrentHarmonicsL1:
                            return EGScheme.Factory.NewDataMapping("508", 0, 5, ENMeterDataType.Decimal, pMethod);

                        case ENPMUItemType.CurrentHarmonicsL2:
                            return EGScheme.Factory.NewDataMapping("508", 5, 5, ENMeterDataType.Decimal, pMethod);

                        case ENPMUItemType.CurrentHarmonicsL3:
                            return EGScheme.Factory.NewDataMapping("508", 10, 5, ENMeterDataType.Decimal, pMethod);

                        #endregion

                        #region Thresholds

                        // Each threshold sits alone on its own code, 571 to 574, as an 8-unit
                        // ASCII value filling that code's whole 8-unit block.
                        case ENPMUItemType.MinApparent1Threshold:
                            return EGScheme.Factory.NewDataMapping("571", 0, 8, ENMeterDataType.ASCII, pMethod);

                        case ENPMUItemType.MinApparent2Threshold:
                            return EGScheme.Factory.NewDataMapping("572", 0, 8, ENMeterDataType.ASCII, pMethod);

                        case ENPMUItemType.MinApparent3Threshold:
                            return EGScheme.Factory.NewDataMapping("573", 0, 8, ENMeterDataType.ASCII, pMethod);

                        // Same shape as the three entries above, but the write-password table
                        // gives 574 a different level (4) from 571–573 (3).
                        case ENPMUItemType.MinApparent4Threshold:
                            return EGScheme.Factory.NewDataMapping("574", 0, 8, ENMeterDataType.ASCII, pMethod);

                        #endregion

                        #region Monitored Samples

                        // This overload takes two integers where the others take a data type; on
                        // code 620 the pairs are (0,1) and (1,7), so two items are read from the
                        // same one-unit value.
                        case ENPMUItemType.TriggerChangedEventFlag:
                            return EGScheme.Factory.NewDataMapping("620", 0, 1, 0, 1, pMethod);

                        // Shares code, offset and length with TriggerChangedEventFlag; only the
                        // trailing integer pair (1,7) instead of (0,1) tells the two apart.
                        case ENPMUItemType.WaveformStatusChangedFlag:
                            return EGScheme.Factory.NewDataMapping("620", 0, 1, 1, 7, pMethod);

                        // A single UINT16 filling code 625's one-unit block; 629 below has the
                        // same shape.
                        case ENPMUItemType.NumberOfPreFaultSamplesMinDuration:
                            return EGScheme.Factory.NewDataMapping("625", 0, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.NumberOfPostFaultSamples:
                            return EGScheme.Factory.NewDataMapping("629", 0, 1, ENMeterDataType.UINT16, pMethod);

                        // Code 666 reuses the 620 pattern: pair (0,1) for this item and (1,7) for
                        // WaveformStatus.
                        case ENPMUItemType.WaveformStatusMinDuration:
                            return EGScheme.Factory.NewDataMapping("666", 0, 1, 0, 1, pMethod);

                        case ENPMUItemType.WaveformStatus:
                            return EGScheme.Factory.NewDataMapping("666", 0, 1, 1, 7, pMethod);

                        // Code 668 is split three ways by the integer pairs (0,1), (1,1) and
                        // (2,6), all on offset 0 with length 1.
                        case ENPMUItemType.WaveformRecordingEnable:
                            return EGScheme.Factory.NewDataMapping("668", 0, 1, 0, 1, pMethod);

                        case ENPMUItemType.WaveformRecordingState:
                            return EGScheme.Factory.NewDataMapping("668", 0, 1, 1, 1, pMethod);

                        // With the two entries above, the first numbers run 0, 1, 2 and each
                        // pair's two numbers add to the next one's first, ending at 2+6 = 8.
                        case ENPMUItemType.WaveformStatusPrePostFaultDuration:
                            return EGScheme.Factory.NewDataMapping("668", 0, 1, 2, 6, pMethod);

                        // Codes 694, 695 and 696 each hold one value; only 695 is two units long.
                        case ENPMUItemType.ElectricalTemperatureHighThreshold:
                            return EGScheme.Factory.NewDataMapping("694", 0, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.ElectricalTemperatureHighThresholdDuration:
                            // A UINT32 over two units; ENByteOrder.MSWFirst tells the factory
                            // which 16-bit word comes first when the two are joined.
                            return EGScheme.Factory.NewDataMapping("695", 0, 2, ENMeterDataType.UINT32, ENByteOrder.MSWFirst, pMethod);

                        case ENPMUItemType.ElectricalTemperatureHighThresholdDurationState:
                            return EGScheme.Factory.NewDataMapping("696", 0, 1, ENMeterDataType.UINT16, pMethod);

                        #endregion

                        #region Triggers

                        // Code 708 has a 7-unit block, and offsets 0 to 6 are each used below;
                        // offset 0 is split by the pairs (5,3), (4,1), (3,1), (2,1), (1,1) and
                        // (0,1).
                        case ENPMUItemType.PickupDebounceInterval:
                            return EGScheme.Factory.NewDataMapping("708", 0, 1, 5, 3, pMethod);

                        case ENPMUItemType.FrequencyHighTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 0, 1, 4, 1, pMethod);

                        case ENPMUItemType.FrequencyLowTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 0, 1, 3, 1, pMethod);

                        case ENPMUItemType.TriggerVoltageHighThresholdEnable:
                            return EGScheme.Factory.NewDataMapping("708", 0, 1, 2, 1, pMethod);

                        case ENPMUItemType.TriggerVoltageLowThresholdEnable:
                            return EGScheme.Factory.NewDataMapping("708", 0, 1, 1, 1, pMethod);

                        case ENPMUItemType.CurrentTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 0, 1, 0, 1, pMethod);

                        // Offset 1 of 708 holds eight single-width entries with first numbers 7
                        // down to 0, one per item from here to TriggerFrequencyEnable.
                        case ENPMUItemType.FrequencyGradientLevel1Enable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 7, 1, pMethod);

                        case ENPMUItemType.FrequencyGradientLevel2Enable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 6, 1, pMethod);

                        case ENPMUItemType.VoltageGradientLevel1Enable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 5, 1, pMethod);

                        case ENPMUItemType.VoltageGradientLevel2Enable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 4, 1, pMethod);

                        case ENPMUItemType.PowerFactorTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 3, 1, pMethod);

                        case ENPMUItemType.CurrentAngleTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 2, 1, pMethod);

                        case ENPMUItemType.CurrentOverloadTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 1, 1, pMethod);

                        case ENPMUItemType.TriggerFrequencyEnable:
                            return EGScheme.Factory.NewDataMapping("708", 1, 1, 0, 1, pMethod);

                        // Offset 2 of 708 is taken whole as a UINT16 rather than split by integer
                        // pairs.
                        case ENPMUItemType.TriggerFrequencyDuration:
                            return EGScheme.Factory.NewDataMapping("708", 2, 1, ENMeterDataType.UINT16, pMethod);

                        // Offset 3 of 708 mixes widths: pairs (7,1), (6,1), (3,3) and (0,3) over
                        // this and the next three entries.
                        case ENPMUItemType.SagSwellRMSTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 3, 1, 7, 1, pMethod);

                        case ENPMUItemType.PhaseAngleJumpTriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 3, 1, 6, 1, pMethod);

                        // A pair with width 3 starting at 3, so with the (0,3) entry below and the
                        // two single entries above, the first numbers 0, 3, 6, 7 do not overlap.
                        case ENPMUItemType.SagSwellRMSTrigger:
                            return EGScheme.Factory.NewDataMapping("708", 3, 1, 3, 3, pMethod);

                        case ENPMUItemType.PhaseAngleJumpDetectThreshold:
                            return EGScheme.Factory.NewDataMapping("708", 3, 1, 0, 3, pMethod);

                        // This UINT16 at offset 4 of 708 covers the same position as the eight
                        // integer-pair entries that follow it.
                        case ENPMUItemType.TriggerVoltageHighThreshold:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, ENMeterDataType.UINT16, pMethod);

                        // Offset 4 of 708 is split into eight single-width entries, first numbers
                        // 7 down to 0, reactive harmonics 4–1 then apparent harmonics 4–1.
                        case ENPMUItemType.ReactiveHarmonics4TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 7, 1, pMethod);

                        case ENPMUItemType.ReactiveHarmonics3TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 6, 1, pMethod);

                        case ENPMUItemType.ReactiveHarmonics2TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 5, 1, pMethod);

                        case ENPMUItemType.ReactiveHarmonics1TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 4, 1, pMethod);

                        case ENPMUItemType.ApparentHarmonics4TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 3, 1, pMethod);

                        case ENPMUItemType.ApparentHarmonics3TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 2, 1, pMethod);

                        case ENPMUItemType.ApparentHarmonics2TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 1, 1, pMethod);

                        case ENPMUItemType.ApparentHarmonics1TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, 0, 1, pMethod);

                        // Passes exactly the same code, offset, length and data type as
                        // TriggerVoltageHighThreshold above, so both item types produce matching
                        // mappings.
                        case ENPMUItemType.TriggerVoltageLowThreshold:
                            return EGScheme.Factory.NewDataMapping("708", 4, 1, ENMeterDataType.UINT16, pMethod);

                        // Offset 5 of 708 holds eight single-width entries: voltage harmonics 11,
                        // 9, 7, 5 at 7–4 and current harmonics 11, 9, 7, 5 at 3–0.
                        case ENPMUItemType.VoltageHarmonics11TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 7, 1, pMethod);

                        case ENPMUItemType.VoltageHarmonics9TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 6, 1, pMethod);

                        case ENPMUItemType.VoltageHarmonics7TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 5, 1, pMethod);

                        case ENPMUItemType.VoltageHarmonics5TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 4, 1, pMethod);

                        case ENPMUItemType.CurrentHarmonics11TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 3, 1, pMethod);

                        case ENPMUItemType.CurrentHarmonics9TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 2, 1, pMethod);

                        case ENPMUItemType.CurrentHarmonics7TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 1, 1, pMethod);

                        case ENPMUItemType.CurrentHarmonics5TriggerEnable:
                            return EGScheme.Factory.NewDataMapping("708", 5, 1, 0, 1, pMethod);

                        // The last unit of the 7-unit 708 block, offset 6, read with the
                        // BYTE_Change data type; 709 reuses that type at its own last offset.
                        case ENPMUItemType.ChangedEventFlag:
                            return EGScheme.Factory.NewDataMapping("708", 6, 1, ENMeterDataType.BYTE_Change, pMethod);

                        #endregion

                        #region Other

                        // Reads all 23 units of code 709 in one mapping as ProfileItemDate; the
                        // entries below overlay single fields within the same 23-unit block.
                        case ENPMUItemType.ActiveExportEnergy:
                            return EGScheme.Factory.NewDataMapping("709", 0, 23, ENMeterDataType.ProfileItemDate, pMethod);

                        // Shares offset 0 with the whole-block mapping above but takes only the
                        // first two units as an MSWFirst UINT32.
                        case ENPMUItemType.ActiveExportEnergy1:
                            return EGScheme.Factory.NewDataMapping("709", 0, 2, ENMeterDataType.UINT32, ENByteOrder.MSWFirst, pMethod);

                        // Offsets 2–3; with ActiveExportEnergy1 at 0–1 the fields of 709 follow
                        // one another without gaps up to offset 22.
                        case ENPMUItemType.Faults:
                            return EGScheme.Factory.NewDataMapping("709", 2, 2, ENMeterDataType.UINT32, ENByteOrder.MSWFirst, pMethod);

                        // Four one-unit UINT16 values at offsets 4, 5, 6, 7, one per item from L1
                        // to L4.
                        case ENPMUItemType.L1RMSVoltageMin:
                            return EGScheme.Factory.NewDataMapping("709", 4, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.L2RMSVoltageMin:
                            return EGScheme.Factory.NewDataMapping("709", 5, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.L3RMSVoltageMin:
                            return EGScheme.Factory.NewDataMapping("709", 6, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.L4RMSVoltageMin:
                            return EGScheme.Factory.NewDataMapping("709", 7, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.MagnitudeAngleL1V1Current:
                            return EGScheme.Factory.NewDataMapping("709", 8, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.MagnitudeCyclic:
                            return EGScheme.Factory.NewDataMapping("709", 9, 1, ENMeterDataType.UINT16, pMethod);

                        // A two-unit UINT32 at 10–11 passed without an ENByteOrder, so it uses the
                        // five-argument overload rather than the MSWFirst one used by the other
                        // UINT32 entries of 709.
                        case ENPMUItemType.PowerAttenuationOrNetMagnitudeOrTotalImpedanceMin:
                            return EGScheme.Factory.NewDataMapping("709", 10, 2, ENMeterDataType.UINT32, pMethod);

                        // Offsets 12 to 15 hold four more one-unit UINT16 values, RMSVoltage1Min
                        // to RMSVoltage4Min.
                        case ENPMUItemType.RMSVoltage1Min:
                            return EGScheme.Factory.NewDataMapping("709", 12, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.RMSVoltage2Min:
                            return EGScheme.Factory.NewDataMapping("709", 13, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.RMSVoltage3Min:
                            return EGScheme.Factory.NewDataMapping("709", 14, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.RMSVoltage4Min:
                            return EGScheme.Factory.NewDataMapping("709", 15, 1, ENMeterDataType.UINT16, pMethod);

                        // Offsets 16–17 as an MSWFirst UINT32, followed by a one-unit value at 18.
                        case ENPMUItemType.SecondaryVoltageOrNetAngleOrAbsoluteAngleMin:
                            return EGScheme.Factory.NewDataMapping("709", 16, 2, ENMeterDataType.UINT32, ENByteOrder.MSWFirst, pMethod);

                        case ENPMUItemType.SecondaryVoltage1OrAbsoluteAngleL1V2OrNetAngleMin:
                            return EGScheme.Factory.NewDataMapping("709", 18, 1, ENMeterDataType.UINT16, pMethod);

                        // Offsets 19–20 as an MSWFirst UINT32 and then a one-unit duration at 21.
                        case ENPMUItemType.ThresholdMin:
                            return EGScheme.Factory.NewDataMapping("709", 19, 2, ENMeterDataType.UINT32, ENByteOrder.MSWFirst, pMethod);

                        case ENPMUItemType.ThresholdMinDuration:
                            return EGScheme.Factory.NewDataMapping("709", 21, 1, ENMeterDataType.UINT16, pMethod);

                        // Offset 22 is the last unit, since 22 + 1 = 23 matches the 709 block
                        // size; an added field here would need a larger block in both block
                        // tables.
                        case ENPMUItemType.ProfileIntervalTimeDate:
                            return EGScheme.Factory.NewDataMapping("709", 22, 1, ENMeterDataType.BYTE_Change, pMethod);

                        // A 16-unit ASCII value filling code 710's 16-unit block; 798 below has
                        // the same shape.
                        case ENPMUItemType.ProfileInterval:
                            return EGScheme.Factory.NewDataMapping("710", 0, 16, ENMeterDataType.ASCII, pMethod);

                        // Code 719's 12-unit block holds four 3-unit Decimal values at offsets 0,
                        // 3, 6, 9, since 4 × 3 = 12.
                        case ENPMUItemType.MinApparent1:
                            return EGScheme.Factory.NewDataMapping("719", 0, 3, ENMeterDataType.Decimal, pMethod);

                        case ENPMUItemType.MinApparent2:
                            return EGScheme.Factory.NewDataMapping("719", 3, 3, ENMeterDataType.Decimal, pMethod);

                        case ENPMUItemType.MinApparent3:
                            return EGScheme.Factory.NewDataMapping("719", 6, 3, ENMeterDataType.Decimal, pMethod);

                        case ENPMUItemType.MinApparent4:
                            return EGScheme.Factory.NewDataMapping("719", 9, 3, ENMeterDataType.Decimal, pMethod);

                        #endregion

                        #region Frequency Protection

                        // Code 724 has a 2-unit block; offset 0 is split into eight single-width
                        // entries with first numbers 0 up to 7.
                        case ENPMUItemType.FrequencyProtectionFilterTime:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 0, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionTracking:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 1, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionVoltagePhaseSequence:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 2, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionSetSampleCounter:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 3, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionResetSampleCounter:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 4, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionRestoreMode:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 5, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionEnergisedPhaseNumber:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 6, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionThreePhaseValid:
                            return EGScheme.Factory.NewDataMapping("724", 0, 1, 7, 1, pMethod);

                        // Offset 1 of 724 repeats the same eight positions for the Min variants,
                        // in the same order as offset 0.
                        case ENPMUItemType.FrequencyProtectionFilterTimeMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 0, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionTrackingMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 1, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionVoltagePhaseSequenceMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 2, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionSetSampleCounterMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 3, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionResetSampleCounterMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 4, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionRestoreModeMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 5, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionEnergisedPhaseNumberMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 6, 1, pMethod);

                        case ENPMUItemType.FrequencyProtectionThreePhaseValidMin:
                            return EGScheme.Factory.NewDataMapping("724", 1, 1, 7, 1, pMethod);

                        #endregion

                        #region Relay

                        // Code 781 has a 3-unit block: two UINT16 values at offsets 0 and 1, then
                        // offset 2 split by integer pairs.
                        case ENPMUItemType.SetRelay:
                            return EGScheme.Factory.NewDataMapping("781", 0, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.Direction:
                            return EGScheme.Factory.NewDataMapping("781", 1, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.GridPowerDirection:
                            // The pairs on offset 2 are (0,1), (1,1) and (2,6) over this and the
                            // next two entries, the same split as code 668.
                            return EGScheme.Factory.NewDataMapping("781", 2, 1, 0, 1, pMethod);

                        case ENPMUItemType.ReverseSelect:
                            return EGScheme.Factory.NewDataMapping("781", 2, 1, 1, 1, pMethod);

                        case ENPMUItemType.SlipThreshold:
                            return EGScheme.Factory.NewDataMapping("781", 2, 1, 2, 6, pMethod);

                        #endregion

                        #region Identification

                        // Identification codes 795 and 798 are the only ones given read level 0 in
                        // DoGetReadPasswordLevel.
                        case ENPMUItemType.MeterSerialNumber:
                            return EGScheme.Factory.NewDataMapping("795", 0, 8, ENMeterDataType.ASCII, pMethod);

                        case ENPMUItemType.DateAndTime:
                            return EGScheme.Factory.NewDataMapping("798", 0, 16, ENMeterDataType.ASCII, pMethod);

                        // Code 800 is split into a 3-unit UINT16 read at offset 0 and a 2-unit
                        // UINT32 at offset 3, filling its 5-unit block as 3 + 2 = 5.
                        case ENPMUItemType.FirmwareVersion:
                            return EGScheme.Factory.NewDataMapping("800", 0, 3, ENMeterDataType.UINT16, pMethod);

                        // This UINT32 passes no ENByteOrder, unlike the MSWFirst entries on 695
                        // and 709.
                        case ENPMUItemType.ConfigurationChangeCount:
                            return EGScheme.Factory.NewDataMapping("800", 3, 2, ENMeterDataType.UINT32, pMethod);

                        // A single UINT16 on code 900, whose block size is 1.
                        case ENPMUItemType.LogEntriesPresentCount:
                            return EGScheme.Factory.NewDataMapping("900", 0, 1, ENMeterDataType.UINT16, pMethod);

                        #endregion

                        #region Status

                        // Code 980 has a 5-unit block; offset 0 is split by pairs (0,2), (2,2),
                        // (4,1), (5,1), (6,1), (7,1) over this and the next five entries.
                        case ENPMUItemType.ActualDeviceStatus:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, 0, 2, pMethod);

                        case ENPMUItemType.ErrorComputingState:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, 2, 2, pMethod);

                        case ENPMUItemType.SynchronisationErrorState:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, 4, 1, pMethod);

                        case ENPMUItemType.PhasorExportStatus:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, 5, 1, pMethod);

                        case ENPMUItemType.PhasorExportStatus1:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, 6, 1, pMethod);

                        case ENPMUItemType.PhasorExportStatus2:
                            return EGScheme.Factory.NewDataMapping("980", 0, 1, 7, 1, pMethod);

                        // Offsets 1 and 2 of 980 are read whole as UINT16 values instead of being
                        // split.
                        case ENPMUItemType.ConfigurationChangeCountEventState:
                            return EGScheme.Factory.NewDataMapping("980", 1, 1, ENMeterDataType.UINT16, pMethod);

                        case ENPMUItemType.ErrorConditions:
                            return EGScheme.Factory.NewDataMapping("980", 2, 1, ENMeterDataType.UINT16, pMethod);

                        // Offset 3 of 980 is split by pairs (0,2), (2,2), (4,2), (6,1), (7,1) over
                        // this and the next four entries.
                        case ENPMUItemType.TransitionState:
                            return EGScheme.Factory.NewDataMapping("980", 3, 1, 0, 2, pMethod);

                        case ENPMUItemType.PhasorSequence:
                            return EGScheme.Factory.NewDataMapping("980", 3, 1, 2, 2, pMethod);

                        case ENPMUItemType.AttenuationModel:
                            return EGScheme.Factory.NewDataMapping("980", 3, 1, 4, 2, pMethod);

                        case ENPMUItemType.SyncCheckAttenuationThresholdExceeded:
                            return EGScheme.Factory.NewDataMapping("980", 3, 1, 6, 1, pMethod);

                        case ENPMUItemType.FFTVoltageThreshold20PercentExceededFlag:
                            return EGScheme.Factory.NewDataMapping("980", 3, 1, 7, 1, pMethod);

                        // Offset 4, the last unit of the 5-unit 980 block, holds eight
                        // single-width flags with first numbers 0 up to 7.
                        case ENPMUItemType.AttenuationParserCurrentChangeDetectFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 0, 1, pMethod);

                        case ENPMUItemType.MagnitudeCyclicCurrentInRangeDetectFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 1, 1, pMethod);

                        case ENPMUItemType.MagnitudeCyclicCurrentChangedDetectFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 2, 1, pMethod);

                        case ENPMUItemType.MagnitudeCyclicVoltageChangedDetectFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 3, 1, pMethod);

                        case ENPMUItemType.AngleCyclicVoltageDifferenceDetectFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 4, 1, pMethod);

                        case ENPMUItemType.SyncCheckAttenuationThresholdExceededDetectFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 5, 1, pMethod);

                        case ENPMUItemType.TransitionChangedFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 6, 1, pMethod);

                        case ENPMUItemType.DCPowerChangedEventFlag:
                            return EGScheme.Factory.NewDataMapping("980", 4, 1, 7, 1, pMethod);

                        // A single UINT16 on code 989, separate from the 980 status block.
                        case ENPMUItemType.ElectricalTemperature:
                            return EGScheme.Factory.NewDataMapping("989", 0, 1, ENMeterDataType.UINT16, pMethod);

                        #endregion

                        #region Warm Start

                        // The code here is a "PROC:" string rather than a number, and it is the
                        // only mapping that passes an explicit ENMappingAccess (Read).
                        case ENPMUItemType.WarmStartSetControl:
                            return EGScheme.Factory.NewDataMapping("PROC:WarmStart", 0, 1, ENMeterDataType.UINT16, ENMappingAccess.Read, pMethod);
                            #endregion
                    }
                    // Reached when the item type has no case above; it leaves the outer switch so
                    // the base resolves the mapping.
                    break;
            }
            // Also reached directly for any comms method other than Modbus.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Returns the block size for a code as a one-element array; each array is newly allocated,
        /// so a caller that changes it does not alter later results.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Modbus:
                    // Each value is the full length of its code, which the offsets and lengths in
                    // DoGetDataMapping must fit inside; 709 is 23 because its last field is at
                    // offset 22.
                    switch (pCode)
                    {
                        // 15 units hold three consecutive 5-unit phase values at offsets 0, 5 and
                        // 10.
                        case "507":
                        {
                            int[] items = new int[1];
                            items[0] = 15;
                            return items;
                        }

                        case "508":
                        {
                            int[] items = new int[1];
                            items[0] = 15;
                            return items;
                        }

                        // 571 to 574 each return 8, the length of their single ASCII threshold
                        // mapping.
                        case "571":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "572":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "573":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "574":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        // Codes 620, 625, 629 and 666 each hold one unit, and every mapping on
                        // them uses offset 0 and length 1.
                        case "620":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "625":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "629":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "666":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Code 667 has a read block of 2, while the write table below leaves its
                        // one element at 0.
                        case "667":
                        {
                            int[] items = new int[1];
                            items[0] = 2;
                            return items;
                        }

                        case "668":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Code 687 returns 1 here, while the write table leaves its one element at
                        // 0.
                        case "687":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "694":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Two units, matching the two-unit UINT32 mapping on 695.
                        case "695":
                        {
                            int[] items = new int[1];
                            items[0] = 2;
                            return items;
                        }

                        case "696":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Seven units cover offsets 0 to 6, the highest offset mapped on 708.
                        case "708":
                        {
                            int[] items = new int[1];
                            items[0] = 7;
                            return items;
                        }

                        // 23 units, the same length as the whole-block ActiveExportEnergy mapping.
                        case "709":
                        {
                            int[] items = new int[1];
                            items[0] = 23;
                            return items;
                        }

                        case "710":
                        {
                            int[] items = new int[1];
                            items[0] = 16;
                            return items;
                        }

                        // 12 units, four 3-unit Decimal values.
                        case "719":
                        {
                            int[] items = new int[1];
                            items[0] = 12;
                            return items;
                        }

                        // Two units, offsets 0 and 1 of the frequency-protection entries.
                        case "724":
                        {
                            int[] items = new int[1];
                            items[0] = 2;
                            return items;
                        }

                        // Three units: the UINT16 values at 0 and 1 and the split unit at 2.
                        case "781":
                        {
                            int[] items = new int[1];
                            items[0] = 3;
                            return items;
                        }

                        case "795":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "798":
                        {
                            int[] items = new int[1];
                            items[0] = 16;
                            return items;
                        }

                        // Five units, the 3-unit read at offset 0 plus the 2-unit UINT32 at offset
                        // 3.
                        case "800":
                        {
                            int[] items = new int[1];
                            items[0] = 5;
                            return items;
                        }

                        case "900":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Five units, the status offsets 0 to 4.
                        case "980":
                        {
                            int[] items = new int[1];
                            items[0] = 5;
                            return items;
                        }

                        case "989":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // The array is returned without setting its element, so the read block
                        // size for the warm-start code is 0; the write table sets it to 1.
                        case "PROC:WarmStart":
                        {
                            int[] items = new int[1];
                            return items;
                        }
                    }
                    // Any code not listed, or a non-Modbus method, is answered by the base class.
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Maps each Modbus code to a read access level as a plain integer; codes not listed here
        /// fall back to the base.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Modbus:
                    switch (pCode)
                    {
                        // The two identification codes, serial number and date and time, return
                        // level 0.
                        case "795":
                        case "798":
                            return 0;

                        // Every other numeric code with a block size in DoGetReadBlockStructure
                        // returns level 1, except 571 to 574.
                        case "507":
                        case "508":
                        case "620":
                        case "625":
                        case "629":
                        case "666":
                        case "667":
                        case "668":
                        case "687":
                        case "694":
                        case "695":
                        case "696":
                        case "708":
                        case "709":
                        case "710":
                        case "719":
                        case "724":
                        case "781":
                        case "800":
                        case "900":
                        case "980":
                        case "989":
                            return 1;

                        // The four threshold codes and the warm-start code return 99 for reading.
                        case "571":
                        case "572":
                        case "573":
                        case "574":
                        case "PROC:WarmStart":
                            return 99;
                    }
                    // An unlisted code, or any method other than Modbus, goes to the base level.
                    break;
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Same shape as DoGetReadBlockStructure, a new one-element array per call, but a few codes
        /// differ in value.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Modbus:
                    switch (pCode)
                    {
                        // For most codes the write block size equals the read block size; 667, 687
                        // and PROC:WarmStart are where the two tables differ.
                        case "507":
                        {
                            int[] items = new int[1];
                            items[0] = 15;
                            return items;
                        }

                        case "508":
                        {
                            int[] items = new int[1];
                            items[0] = 15;
                            return items;
                        }

                        case "571":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "572":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "573":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "574":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "620":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "625":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "629":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "666":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // The element is never set, so the write block size returned for 667 is 0
                        // against a read size of 2.
                        case "667":
                        {
                            int[] items = new int[1];
                            return items;
                        }

                        case "668":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Likewise left at 0 for 687, whose read size is 1.
                        case "687":
                        {
                            int[] items = new int[1];
                            return items;
                        }

                        case "694":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "695":
                        {
                            int[] items = new int[1];
                            items[0] = 2;
                            return items;
                        }

                        case "696":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Seven units, the same size the read table gives 708.
                        case "708":
                        {
                            int[] items = new int[1];
                            items[0] = 7;
                            return items;
                        }

                        case "709":
                        {
                            int[] items = new int[1];
                            items[0] = 23;
                            return items;
                        }

                        case "710":
                        {
                            int[] items = new int[1];
                            items[0] = 16;
                            return items;
                        }

                        case "719":
                        {
                            int[] items = new int[1];
                            items[0] = 12;
                            return items;
                        }

                        case "724":
                        {
                            int[] items = new int[1];
                            items[0] = 2;
                            return items;
                        }

                        case "781":
                        {
                            int[] items = new int[1];
                            items[0] = 3;
                            return items;
                        }

                        case "795":
                        {
                            int[] items = new int[1];
                            items[0] = 8;
                            return items;
                        }

                        case "798":
                        {
                            int[] items = new int[1];
                            items[0] = 16;
                            return items;
                        }

                        case "800":
                        {
                            int[] items = new int[1];
                            items[0] = 5;
                            return items;
                        }

                        case "900":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        case "980":
                        {
                            int[] items = new int[1];
                            items[0] = 5;
                            return items;
                        }

                        case "989":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }

                        // Write size 1 for the warm-start code, whose read size is 0.
                        case "PROC:WarmStart":
                        {
                            int[] items = new int[1];
                            items[0] = 1;
                            return items;
                        }
                    }
                    // Unlisted codes and non-Modbus methods defer to the base write block
                    // structure.
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Maps each Modbus code to a write access level; the levels here are a separate table from
        /// the read levels, not derived from them.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Modbus:
                    switch (pCode)
                    {
                        // Level 3 covers the threshold codes 571–573, the monitored-sample codes,
                        // 719, 781, the identification codes and the status codes.
                        case "571":
                        case "572":
                        case "573":
                        case "620":
                        case "625":
                        case "629":
                        case "666":
                        case "667":
                        case "668":
                        case "694":
                        case "695":
                        case "696":
                        case "719":
                        case "781":
                        case "795":
                        case "798":
                        case "800":
                        case "900":
                        case "980":
                        case "989":
                            return 3;

                        // 574 is split from 571–573 and alone returns 4.
                        case "574":
                            return 4;

                        // These codes return 99 for writing; 507, 508, 708, 709 and 710 return
                        // only 1 for reading, so their write level is higher than their read
                        // level.
                        case "507":
                        case "508":
                        case "708":
                        case "709":
                        case "710":
                        case "PROC:WarmStart":
                            return 99;
                    }
                    // Codes missing from all three groups, such as 687, and non-Modbus methods use
                    // the base write level.
                    break;
            }
            // A code that the read table lists can still reach this base call, because the two
            // tables are kept separately.
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Returns true for the set types listed under a scheme; anything else, including any
        /// unlisted scheme, is decided by the base method.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // EMIP and DUOS share one list of eleven set types.
                case ENSchemeType.EMIP:
                case ENSchemeType.DUOS:
                    // An unlisted set type breaks out of the scheme switch rather than returning
                    // false, so the base still gets a say.
                    switch (pSetType)
                    {
                        case ENPMUSetType.PowerFactor:
                        case ENPMUSetType.CurrentAngle:
                        case ENPMUSetType.Frequency:
                        case ENPMUSetType.Miscellaneous:
                        case ENPMUSetType.FrequencyVoltage:
                        case ENPMUSetType.Other:
                        case ENPMUSetType.Exponent:
                        case ENPMUSetType.ThresholdMinDuration:
                        case ENPMUSetType.FrequencyProtection:
                        case ENPMUSetType.ElectricalTemperature:
                        case ENPMUSetType.Harmonics1:
                            return true;
                    }
                    break;

                // D400 accepts ten set types; PowerFactor, Miscellaneous and Other overlap with
                // the EMIP/DUOS list.
                case ENSchemeType.D400:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PowerFactor:
                        case ENPMUSetType.Miscellaneous:
                        case ENPMUSetType.LastThresholdEvent:
                        case ENPMUSetType.StatusBits:
                        case ENPMUSetType.ThreePhaseImpedanceAndPerUnit:
                        case ENPMUSetType.IntervalWithSurge:
                        case ENPMUSetType.Phase:
                        case ENPMUSetType.Other:
                        case ENPMUSetType.Identification:
                        case ENPMUSetType.Current:
                            return true;
                    }
                    break;

                // DNA has the longest list, twenty-one set types, and drops PowerFactor while
                // adding RMS, ADC samples, calibration and phasor types.
                case ENSchemeType.DNA:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Frequency:
                        case ENPMUSetType.Miscellaneous:
                        case ENPMUSetType.LastThresholdEvent:
                        case ENPMUSetType.StatusBits:
                        case ENPMUSetType.ThreePhaseImpedanceAndPerUnit:
                        case ENPMUSetType.IntervalWithSurge:
                        case ENPMUSetType.Phase:
                        case ENPMUSetType.Other:
                        case ENPMUSetType.FrequencyProtection:
                        case ENPMUSetType.Identification:
                        case ENPMUSetType.RMS:
                        case ENPMUSetType.AdcSamples:
                        case ENPMUSetType.Calibrate:
                        case ENPMUSetType.SagSwell:
                        case ENPMUSetType.ThresholdMinDurationValues:
                        case ENPMUSetType.FrequencyGradientAndRange:
                        case ENPMUSetType.Voltages:
                        case ENPMUSetType.Neutral:
                        case ENPMUSetType.SetupCurrentExtremes:
                        case ENPMUSetType.DigitisedVoltage:
                        case ENPMUSetType.Phasors:
                            return true;
                    }
                    break;
            }

            // Reached for every case that did not return true above.
            return base.IsCompatible(pSetType, pSchemeType);
        }
        #endregion

        #region TELLERA.Base.IECommsDevice Mmebers

        /// <summary>
        /// Builds a new list on each get, holding one selection created from "1", an empty string
        /// and 1.
        /// </summary>
        public override IESelectionList ElementSelections
        {
            get
            {
                // The list comes from EGGlobal.Factory, so callers receive a fresh instance every
                // time rather than a shared one.
                IESelectionList lResult = EGGlobal.Factory.NewSelectionList();

                lResult.Add(EGGlobal.Factory.NewSelection("1", "", 1));

                return lResult;
            }
        }

        /// <summary>
        /// Offers one selection built from ECLib.BoolToDesc(false) and the value false, so only the
        /// false option is listed.
        /// </summary>
        public override IESelectionList LoadProfilingSelections
        {
            get
            {
                IESelectionList lResult = EGGlobal.Factory.NewSelectionList();

                lResult.Add(EGGlobal.Factory.NewSelection(ECLib.BoolToDesc(false), false));

                return lResult;
            }
        }

        /// <summary>
        /// One selection built from "0", an empty string and 0, again in a new list per get.
        /// </summary>
        public override IESelectionList RelaySelections
        {
            get
            {
                IESelectionList lResult = EGGlobal.Factory.NewSelectionList();

                lResult.Add(EGGlobal.Factory.NewSelection("0", "", 0));

                return lResult;
            }
        }

        /// <summary>
        /// Modbus is the only method listed, which matches the fact that every override above
        /// handles only the Modbus case; a new array is returned on each get.
        /// </summary>
        public override ENCommsMethod[] SupportedCommsMethods
        {
            get
            {
                return new ENCommsMethod[] { ENCommsMethod.Modbus };
            }
        }
        #endregion
    }
}
