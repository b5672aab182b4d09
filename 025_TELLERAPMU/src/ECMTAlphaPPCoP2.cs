/*
 * Describes one meter model by overriding hooks of ECMTAlphaPPAll. For the Flag comms method,
 * DoGetDataMapping turns an item type, plus an index where needed, into a factory-built mapping.
 * The mapping names a source, a byte offset and width, a data type, and sometimes a byte order or
 * access. Unlisted items and every other comms method fall to the base class.
 * InitialiseFeatureMasks runs the base setup and then sets three feature masks, IsCompatible fixes
 * the answer for some set types per scheme before deferring to the base, and CompatibleSignOns
 * lists the one sign-on this model answers to.
 */
#region Using directives

using System.Collections.Generic;


#endregion

namespace TELLERA.PMU
{
    /// <summary>
    /// Each override either returns a model-specific answer or passes its arguments unchanged to
    /// ECMTAlphaPPAll, so anything not matched here keeps the base behaviour.
    /// </summary>
    class ECMTAlphaPPCoP2 : ECMTAlphaPPAll
    {
        /// <summary>
        /// Hands a new ECMDAlphaPPCoP2 to the base constructor, so each instance gets its own.
        /// </summary>
        public ECMTAlphaPPCoP2()
            : base(new ECMDAlphaPPCoP2())
        { }

        /// <summary>
        /// Returns the layout of one item for this model. pIndices is read only by the VTMultiplier
        /// case here, and every unmatched case hands the same three arguments to the base.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Only the Flag method has a layout of its own here; any other method skips the switch
            // and goes straight to the base class.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pItemType)
                {
                    // Four 4-byte big-endian raw strings sit back to back in source "450" at
                    // offsets 0, 4, 8 and 12, followed by one unsigned flag byte at 16, so the
                    // block spans 17 bytes.
                    case ENPMUItemType.ActiveRate1EnergyDby4:
                        return (EGMeterType.Factory.NewDataMapping("450", 0, 4, ENMeterDataType.RawString, ENByteOrder.BigEndian, pMethod));
                    case ENPMUItemType.ActiveRate2EnergyDby4:
                        return (EGMeterType.Factory.NewDataMapping("450", 4, 4, ENMeterDataType.RawString, ENByteOrder.BigEndian, pMethod));
                    case ENPMUItemType.ActiveRate3EnergyDby4:
                        return (EGMeterType.Factory.NewDataMapping("450", 8, 4, ENMeterDataType.RawString, ENByteOrder.BigEndian, pMethod));
                    case ENPMUItemType.ActiveRate4EnergyDby4:
                        return (EGMeterType.Factory.NewDataMapping("450", 12, 4, ENMeterDataType.RawString, ENByteOrder.BigEndian, pMethod));
                    case ENPMUItemType.ActiveProReRflags:
                        return (EGMeterType.Factory.NewDataMapping("450", 16, 1, ENMeterDataType.Unsigned, pMethod));

                    // This is the one item read from "453": a single unsigned byte at offset 0.
                    case ENPMUItemType.CentiWattsConsumed:
                        return (EGMeterType.Factory.NewDataMapping("453", 0, 1, ENMeterDataType.Unsigned, pMethod));

                    // The five rate items all read byte 0 of "454" and differ only in the fourth
                    // and fifth arguments. This overload takes those in place of a data type, and
                    // they pick bits within that byte, as the hierarchy items in ECMTAlphaPPP02004
                    // do. That is why Energy starts at offset 1.
                    case ENPMUItemType.Rate1Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 0, 1, 0, 1, pMethod));
                    case ENPMUItemType.Rate2Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 0, 1, 1, 1, pMethod));
                    case ENPMUItemType.Rate3Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 0, 1, 2, 1, pMethod));
                    case ENPMUItemType.Rate4Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 0, 1, 3, 1, pMethod));
                    case ENPMUItemType.Rate5Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 0, 1, 4, 4, pMethod));

                    // From offset 1 onward, each offset in "454" is the previous offset plus the
                    // previous width. For example, Energy at 1 + 8 gives 9 for
                    // ActiveReactiveEnergy, then 17, 25 and so on. No byte order is passed here,
                    // unlike the "450" items.
                    case ENPMUItemType.Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 1, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveReactiveEnergy:
                        return (EGMeterType.Factory.NewDataMapping("454", 9, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveRate1Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 17, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveRate2Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 25, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveRate3Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 33, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveRate4Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 41, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveRate5Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 49, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveRate6Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 57, 8, ENMeterDataType.RawString, pMethod));
                    // Three single unsigned bytes at 65, 66 and 67 break the 8-byte run, so
                    // ActivePlus1ReMd starts at 68 rather than at 65 + 8.
                    case ENPMUItemType.P1ReRecordingFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 65, 1, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.P2ReRecordingFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 66, 1, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.P3ReRecordingFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 67, 1, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.ActivePlus1ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 68, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActivePlus2ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 76, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActivePlus3ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 84, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActivePlus4ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 92, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveMinus1ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 100, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveMinus2ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 108, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveMinus3ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 116, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ActiveMinus4ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 124, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactiveRate1Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 132, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactiveRate2Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 140, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactiveRate3Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 148, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactiveRate4Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 156, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactiveRate5Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 164, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactiveRate6Energy:
                        return (EGMeterType.Factory.NewDataMapping("454", 172, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ReactivePlus1ReMd:
                        return (EGMeterType.Factory.NewDataMapping("454", 180, 8, ENMeterDataType.RawString, pMethod));
                    // From here the widths mix 4-byte unsigned fields with 8-byte raw strings, and
                    // a 4-byte field moves the next offset by 4, as in 188 + 4 = 192. Moving or
                    // resizing one entry means shifting every later offset in "454".
                    case ENPMUItemType.AC1PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 188, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.AC2PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 192, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.AC3PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 200, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.AC4PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 208, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ARe1PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 216, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ARe2PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 224, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ARe3PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 232, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ARe4PFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 240, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.RPFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 248, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.F1Flags:
                        return (EGMeterType.Factory.NewDataMapping("454", 256, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 264, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.ImportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 268, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.PImportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 272, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.TAImportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 280, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.OP1TotalFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 288, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.P2ImportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 292, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.TA2ImportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 300, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.OP2TotalFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 308, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.P3ImportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 312, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.OP3TotalFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 320, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.PExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 324, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.TAExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 332, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.P1ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 340, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.TA1ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 344, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.P2ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 352, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.P2ExportFlags2:
                        return (EGMeterType.Factory.NewDataMapping("454", 360, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.TA2ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 364, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.P3ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 372, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.TA3ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 376, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.P3ExportFlags2:
                        return (EGMeterType.Factory.NewDataMapping("454", 384, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.OP4TotalFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 392, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.TA4ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 396, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.TARe2ExportFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 404, 8, ENMeterDataType.RawString, pMethod));
                    case ENPMUItemType.OP2TRe2otalFlags:
                        return (EGMeterType.Factory.NewDataMapping("454", 412, 4, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.TARe3ExportFlags:
                        // Covers bytes 416 to 423, the highest offset used in "454".
                        return (EGMeterType.Factory.NewDataMapping("454", 416, 8, ENMeterDataType.RawString, pMethod));

                    // Source "455" opens with a 2-byte big-endian raw string, which is why the
                    // floats below begin at offset 2.
                    case ENPMUItemType.CTMultiplierChecksum:
                        return (EGMeterType.Factory.NewDataMapping("455", 0, 2, ENMeterDataType.RawString, ENByteOrder.BigEndian, pMethod));
                    case ENPMUItemType.VTMultiplier:
                        // pIndices[0] picks one of three 4-byte big-endian floats at 2 + 4 ×
                        // index, so indices 0, 1 and 2 map to offsets 2, 6 and 10. The array must
                        // hold at least one element.
                        if (pIndices[0] < 3)
                        {
                            return (EGMeterType.Factory.NewDataMapping("455", pIndices[0] * 4 + 2, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod));
                        }
                        // An index of 3 or more is not rejected here; it leaves the switch and is
                        // answered by the base class.
                        break;

                    // Three separate sources each expose a single bit-field byte at offset 0.
                    case ENPMUItemType.SoftwarePatchCheckProperties:
                        return (EGMeterType.Factory.NewDataMapping("993", 0, 1, ENMeterDataType.BitField, pMethod));
                    case ENPMUItemType.RomChecksumProperties:
                        return (EGMeterType.Factory.NewDataMapping("994", 0, 1, ENMeterDataType.BitField, pMethod));
                    case ENPMUItemType.RamCheckProperties:
                        return (EGMeterType.Factory.NewDataMapping("995", 0, 1, ENMeterDataType.BitField, pMethod));

                    // A zero-length mapping of type None is returned instead of deferring, so the
                    // base class's mapping for this item, if any, is never reached for Flag.
                    case ENPMUItemType.AccessAndTotalisationFlags:
                        return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                    // Three items share "998": a byte at 0, a byte at 1 and a 2-byte big-endian
                    // raw string at 2. Only the two sub-scale limits pass
                    // ENMappingAccess.ReadWrite; this one uses the overload without an access
                    // argument.
                    case ENPMUItemType.CurrentScaleLimit:
                        return (EGMeterType.Factory.NewDataMapping("998", 0, 1, ENMeterDataType.Unsigned, pMethod));
                    case ENPMUItemType.CurrenSubScaleLimit:
                        return (EGMeterType.Factory.NewDataMapping("998", 1, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod));
                    case ENPMUItemType.VoltageSubScaleLimit:
                        return (EGMeterType.Factory.NewDataMapping("998", 2, 2, ENMeterDataType.RawString, ENByteOrder.BigEndian, ENMappingAccess.ReadWrite, pMethod));
                }
            }

            // Reached for non-Flag methods, for unlisted items and for VTMultiplier indices of 3
            // or more.
            return (base.DoGetDataMapping(pItemType, pIndices, pMethod));
        }

        protected override void InitialiseFeatureMasks()
        {
            // The base setup runs first, so any mask it sets for these three features is followed
            // by the SetFeatureMask calls below.
            base.InitialiseFeatureMasks();

            // Each list of enum values goes to BuildMask, and its result is set for the named
            // feature. This list holds eleven relay alarms, and editing it changes only the
            // RelayMeterAlarms mask.
            SetFeatureMask(ENMaskedFeature.RelayMeterAlarms, EGMeterType.Manager.BuildMask(new List<ENRelayMeterAlarm>(new ENRelayMeterAlarm[] { ENRelayMeterAlarm.OptionBoardError, ENRelayMeterAlarm.BatteryFailure, ENRelayMeterAlarm.BatteryElapsedWarning, ENRelayMeterAlarm.MeterFault, ENRelayMeterAlarm.ReverseRun, ENRelayMeterAlarm.OverCurrent, ENRelayMeterAlarm.PhaseFailure, ENRelayMeterAlarm.PartialDemand, ENRelayMeterAlarm.MeterCommsEvent, ENRelayMeterAlarm.TimeDateChange, ENRelayMeterAlarm.VoltageImbalance })));
            // Six display error flags.
            SetFeatureMask(ENMaskedFeature.DisplayErrorFlags, EGMeterType.Manager.BuildMask(new List<ENDisplayErrorFlag>(new ENDisplayErrorFlag[] { ENDisplayErrorFlag.MeterError, ENDisplayErrorFlag.BatteryFault, ENDisplayErrorFlag.ReverseRun, ENDisplayErrorFlag.PhaseFailure, ENDisplayErrorFlag.OverCurrent, ENDisplayErrorFlag.VoltageImbalance })));
            // Six display groups; editing any one of these lists leaves the other two masks
            // unchanged.
            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask(new List<ENA1700DisplayGroup>(new ENA1700DisplayGroup[] { ENA1700DisplayGroup.AllMeters, ENA1700DisplayGroup.NonMultiUtilityRegisters, ENA1700DisplayGroup.MultiUtilityRegisters, ENA1700DisplayGroup.InputModule, ENA1700DisplayGroup.InputModule32Rate, ENA1700DisplayGroup.NonAlphaPPP })));
        }

        /// <summary>
        /// Fixes the answer for some set types under the Read, Reading and Configuration schemes.
        /// Other set types, and every other scheme, get the base class's answer.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Read and Reading share one list.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        // These nine set types are accepted for reading.
                        case ENPMUSetType.ModelCode:
                        case ENPMUSetType.PagesToRead:
                        case ENPMUSetType.ClearLoadProfile:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.PhaseIdentifiers:
                        case ENPMUSetType.BillingLockout:
                        case ENPMUSetType.VoltagePhaseStatus:
                        case ENPMUSetType.PPMDeferredTariff:
                        case ENPMUSetType.ActivePhases:
                            return (true);
                        // Rejected outright, so the base class's answer for this set type is never
                        // consulted under these schemes.
                        case ENPMUSetType.VoltagePhaseFailureThreshold:
                            return (false);
                    }
                    // Unlisted set types break out here and reach the base call at the end.
                    break;
                case ENSchemeType.Configuration:
                    // Allow access to monitoring SETs (and DDD).
                    switch (pSetType)
                    {
                        // This is the reading list without ActivePhases, which under Configuration
                        // falls through to the base class.
                        case ENPMUSetType.ModelCode:
                        case ENPMUSetType.PagesToRead:
                        case ENPMUSetType.ClearLoadProfile:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.PhaseIdentifiers:
                        case ENPMUSetType.BillingLockout:
                        case ENPMUSetType.VoltagePhaseStatus:
                        case ENPMUSetType.PPMDeferredTariff:
                            return (true);
                        case ENPMUSetType.VoltagePhaseFailureThreshold:
                            return (false);
                    }
                    break;
            }
            // Reached for other schemes and for set types not matched above.
            return (base.IsCompatible(pSetType, pSchemeType));
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new one-element array is built on each read, so changing a returned array does
                // not affect later reads.
                return (new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "005", "*") });
            }
        }
    }
}
