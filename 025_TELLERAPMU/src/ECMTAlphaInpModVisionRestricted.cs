/*
 * Defines a restricted meter type that hands its own device definition to the base. For DSM,
 * DoGetDataMapping builds byte offsets under "543" for the Vol items from the caller's indices,
 * and returns empty mappings for out-of-range groups and for FirmwareVersion. After the base masks
 * are set, InitialiseFeatureMasks sets register, MD, TOU and historical-set masks. IsCompatible
 * mostly refuses set types for reading and configuration. CompatibleSignOns lists a single sign-on
 * pattern. Cases not handled here fall through to the base class.
 */
namespace TELLERA.PMU
{
    internal class ECMTAlphaInpModVisionRestricted : ECMTAlphaInpModVis
    {
        #region Constructor
        /// <summary>
        /// Gives the base a new ECMDAlphaInpModVisionRestricted, so each instance carries its own
        /// definition object.
        /// </summary>
        public ECMTAlphaInpModVisionRestricted()
            : base(new ECMDAlphaInpModVisionRestricted())
        {
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// For DSM, the Vol items are laid out as groups 615 bytes apart, and pIndices[0] selects
        /// the group. A first index of 3 or more yields an empty mapping instead. Because the code
        /// indexes pIndices directly, the array must hold every position an item reads, or the call
        /// throws.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.DSM)
            {
                switch (pItemType)
                {
                    // These three demand items break out of the switch and take the base mapping
                    // even under DSM.
                    case ENPMUItemType.CurrentDemandVol:
                    case ENPMUItemType.CurrentDemandVolTimeStamp:
                    case ENPMUItemType.CumulativeDemandVol:
                        break;

                    // The offset is group*615 + pIndices[1]*8. For example, indices {1, 2} give
                    // 615 + 16 = 631, read as 8 unsigned little-endian bytes.
                    case ENPMUItemType.VolValues:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 0, 8, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This uses the same 8-byte stride as VolValues but starts 80 bytes later, so
                    // indices {0, 3} give 24 + 80 = 104.
                    case ENPMUItemType.VolInstValues:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 80, 8, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This starts at 208 within the group, so indices {2, 1} give 1230 + 8 + 208 =
                    // 1446.
                    case ENPMUItemType.VolMaxValues:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 208, 8, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // Entries here step by 9 bytes, not 8, and only the first 8 bytes of each are
                    // read. Indices {0, 1} give 9 + 240 = 249, which covers bytes 249 to 256.
                    case ENPMUItemType.VolTOUValues:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 9 + 240, 8, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This reads the ninth byte of the same 9-byte entry that VolTOUValues reads.
                    // Indices {0, 1} give 9 + 248 = 257, directly after that 8-byte span.
                    case ENPMUItemType.VolTOUSelect:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 9 + 248, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This uses three indices: 36 bytes per pIndices[1] and 12 bytes per
                    // pIndices[2]. Indices {0, 1, 2} give 36 + 24 + 312 = 372, read as a 4-byte
                    // unsigned value.
                    case ENPMUItemType.VolDemandValue:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * 12 + 312, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This uses the same three-index layout, one byte past the 4-byte demand
                    // value, so {0, 1, 2} gives 376.
                    case ENPMUItemType.VolDemandMinuteMarks:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * 12 + 316, 1, ENMeterDataType.Byte, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // These 7 bytes, read as a raw string, follow the minute-mark byte. One
                    // 12-byte entry therefore holds the value (4), the minute marks (1) and the
                    // time stamp (7), and {0, 1, 2} gives 377.
                    case ENPMUItemType.VolDemandTimeStamp:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * 12 + 317, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // From offset 600 onward, the fields use only pIndices[0]. Group 1 puts this
                    // 2-byte field at 615 + 600 = 1215.
                    case ENPMUItemType.VolCumulDemandValue:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 600, 2, ENMeterDataType.Byte, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This 4-byte field directly follows the 2-byte field at 600. The timer
                    // follows at 606, then a shared byte at 610.
                    case ENPMUItemType.VolCumulDemandReset:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 602, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolCumulDemandTimer:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 606, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // VolType through VolDecSigDig all address the same single byte at 610. Their
                    // arguments are identical except the fourth, which runs from 0 to 7 across the
                    // eight cases.
                    case ENPMUItemType.VolType:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 0, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolIntegrated:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 1, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolCombined:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 2, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolThreshold:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 3, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolReverseHistData:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 4, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolHistReverse:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 5, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolRateDecSigDig:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 6, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    case ENPMUItemType.VolDecSigDig:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 7, 1, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This field starts at 611, right after the shared byte, and ends at 614, the
                    // last byte of the 615-byte group.
                    case ENPMUItemType.VolCumulDemandReads:
                        if (pIndices[0] < 3)
                            return EGMeterType.Factory.NewDataMapping("543", pIndices[0] * 615 + 611, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod);
                        else
                            return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);

                    // This case reads no index, so pIndices is never touched for it.
                    case ENPMUItemType.FirmwareVersion:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                }
            }
            // Reached for non-DSM methods, for the three demand items above, and for any item not
            // listed.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);

        }
        /// <summary>
        /// The base runs first, then the masks for this type are set. EnabledRegisters is only ever
        /// given zero here, and the supported MD, TOU and historical-set masks are set in between
        /// those calls.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
            SetFeatureMask(ENMaskedFeature.SupportedMDs, GetMDSchemeMask(ENSupportedMDs.MD1, ENSupportedMDs.MD8));
            SetFeatureMask(ENMaskedFeature.SupportedTOUs, GetTOUSchemeMask(ENSupportedTOUs.Rate8));
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
            SetFeatureMask(ENMaskedFeature.SupportedHistoricalSets, GetHistMDSchemeMask(ENSupportedHistoricalSets.Sets3));
            SetFeatureMask(ENMaskedFeature.EnabledRegisters, (ulong)0);
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Unlike the sibling overrides, almost every listed case returns false, so this type can
        /// refuse set types the base would accept. Only ModelCode is forced to true, and only for
        /// reading.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Read and Reading share one list; a set type missing from it keeps the base
                // answer.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ModelCode:
                            return true;
                        case ENPMUSetType.ConfigurationNumber:
                        case ENPMUSetType.Level3Password:
                        case ENPMUSetType.TimeAdjustment:
                        case ENPMUSetType.DaylightSavingSetup:
                        case ENPMUSetType.ClearLoadProfile:
                        case ENPMUSetType.AutomaticBillingDatesSelfRead:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.DisplayOverride:
                        case ENPMUSetType.ReverseRunDetectionTime:
                        case ENPMUSetType.DisplayOptions2DateFormat:
                        case ENPMUSetType.DisplayTiming:
                        case ENPMUSetType.EndOfBilling:
                        case ENPMUSetType.PhaseIdentifiers:
                        case ENPMUSetType.BillingLockout:
                        case ENPMUSetType.AutomaticBillingDates:
                        case ENPMUSetType.DailyBilling:
                        case ENPMUSetType.TimestampDLS:
                        case ENPMUSetType.ModemPowerSupply:
                        case ENPMUSetType.ActivePhases:
                        case ENPMUSetType.VoltagePhaseFailureThreshold:
                        case ENPMUSetType.ResetLatchedRelays:
                        case ENPMUSetType.RelayConfigurationA1700Relays1to4:
                        case ENPMUSetType.RelayConfigurationA1700Relays5to8:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.DisplayTimingA1700:
                        case ENPMUSetType.DaylightSavingSetupA1700:
                        case ENPMUSetType.CustomerRegister1Sources2:
                        case ENPMUSetType.CurrentValuesA1700:
                        case ENPMUSetType.CurrentValuesA1700CD:
                        case ENPMUSetType.InstrumentationEventsHeader:
                        case ENPMUSetType.TLCDistributionTransformerLosses:
                            return false;
                    }
                    break;
                // This list overlaps the reading list. It adds InstantaneousValues, LoadProfile
                // and TLCPowerLineLosses, and leaves out ModelCode, ConfigurationNumber,
                // Level3Password and TimeAdjustment, among others.
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.DaylightSavingSetup:
                        case ENPMUSetType.InstantaneousValues:
                        case ENPMUSetType.ClearLoadProfile:
                        case ENPMUSetType.AutomaticBillingDatesSelfRead:
                        case ENPMUSetType.LoadProfileDLS:
                        case ENPMUSetType.DisplayOverride:
                        case ENPMUSetType.ReverseRunDetectionTime:
                        case ENPMUSetType.DisplayOptions2DateFormat:
                        case ENPMUSetType.DisplayTiming:
                        case ENPMUSetType.LoadProfile:
                        case ENPMUSetType.EndOfBilling:
                        case ENPMUSetType.PhaseIdentifiers:
                        case ENPMUSetType.BillingLockout:
                        case ENPMUSetType.AutomaticBillingDates:
                        case ENPMUSetType.DailyBilling:
                        case ENPMUSetType.TimestampDLS:
                        case ENPMUSetType.ModemPowerSupply:
                        case ENPMUSetType.ActivePhases:
                        case ENPMUSetType.VoltagePhaseFailureThreshold:
                        case ENPMUSetType.ResetLatchedRelays:
                        case ENPMUSetType.RelayConfigurationA1700Relays1to4:
                        case ENPMUSetType.RelayConfigurationA1700Relays5to8:
                        case ENPMUSetType.LoadProfileEventConfig:
                        case ENPMUSetType.DisplayTimingA1700:
                        case ENPMUSetType.CustomerRegister1Sources2:
                        case ENPMUSetType.CurrentValuesA1700:
                        case ENPMUSetType.CurrentValuesA1700CD:
                        case ENPMUSetType.TLCPowerLineLosses:
                        case ENPMUSetType.TLCDistributionTransformerLosses:
                            return false;
                    }
                    break;
            }
            // Every other scheme type also lands here, because this switch handles only reading
            // and configuration.
            return base.IsCompatible(pSetType, pSchemeType);
        }       
        #endregion
        #region Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // The array holds a single entry with middle value 027, so this type matches fewer
                // patterns than the three-entry list of its Vision sibling.
                return new IESignOn[]
                {
                   EGMeterType.Factory.NewSignOn("010","027","*"),
                };
            }
        }
        #endregion

    }
}
