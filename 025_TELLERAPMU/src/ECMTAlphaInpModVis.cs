using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Extra mappings for meters with a post input module and visibility of
    /// relay sources.
    /// </summary>
    abstract class ECMTAlphaInpModVis : ECMTAlpha
    {
        /// <summary>
        /// Create a new dataset.
        /// </summary>
        /// <param name="pDefinition">The definition on which we are based.</param>
        protected ECMTAlphaInpModVis(IEFLAGDeviceDefinition pDefinition) : base(pDefinition)
        {
        }

        /// <summary>
        /// Return a mapping for a native meter item.
        /// Note that for data items, the actual data MUST be handled by the
        /// caller, so the actual data mapping is only used for obtaining item
        /// sizes, not data.
        /// </summary>
        /// <param name="pItemType">The type of item for which we are finding a mapping.</param>
        /// <param name="pIndices">Any indices into arrays.</param>
        /// <param name="pMethod">The comms method in use.</param>
        /// <returns>The data mapping for the required native meter item.</returns>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Every item below is mapped only for native meter comms; any other method, or an item
            // not listed here, is resolved by the base class.
            if (pMethod == ENCommsMethod.ecmNativeMeterComms)
            {
                switch (pItemType)
                {
                    // The four inputs of one debounce set share the same 2-byte item at offset 0
                    // and differ only by the 0/4/8/12 values. Items 120 upwards hold set P1, and
                    // pIndices[0] is added to the item number, so index 2 maps to item 122.
                    case ENPMUItemType.ecidInp1DebounceFallCountsP1:
                    {
                        // pIndices[0] is used without a range check, so the caller must pass at
                        // least one index.
                        int aMeterMem = 120 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 0, 4, pMethod);
                    }
                    case ENPMUItemType.ecidInp2DebounceFallCountsP1:
                    {
                        int aMeterMem = 120 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 4, 4, pMethod);
                    }
                    case ENPMUItemType.ecidInp3DebounceFallCountsP1:
                    {
                        int aMeterMem = 120 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 8, 4, pMethod);
                    }
                    case ENPMUItemType.ecidInp4DebounceFallCountsP1:
                    {
                        int aMeterMem = 120 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 12, 4, pMethod);
                    }
                    // Set P2 uses the same layout as P1 but starts at item 128, so P1 indices must
                    // stay below 8 to avoid running into P2's items.
                    case ENPMUItemType.ecidInp1DebounceFallCountsP2:
                    {
                        int aMeterMem = 128 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 0, 4, pMethod);
                    }
                    case ENPMUItemType.ecidInp2DebounceFallCountsP2:
                    {
                        int aMeterMem = 128 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 4, 4, pMethod);
                    }
                    case ENPMUItemType.ecidInp3DebounceFallCountsP2:
                    {
                        int aMeterMem = 128 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 8, 4, pMethod);
                    }
                    case ENPMUItemType.ecidInp4DebounceFallCountsP2:
                    {
                        int aMeterMem = 128 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 2, 12, 4, pMethod);
                    }
                    // Both debounce periods share item 136 + index. Input 1 takes bytes 0 to 5 and
                    // input 2 takes bytes 6 to 11, each read as a time period.
                    case ENPMUItemType.ecidInp1DebouncePeriodP1:
                    {
                        int aMeterMem = 136 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 6, ENMeterDataType.ecdtTimePeriod, pMethod);
                    }
                    case ENPMUItemType.ecidInp2DebouncePeriodP1:
                    {
                        int aMeterMem = 136 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 6, 6, ENMeterDataType.ecdtTimePeriod, pMethod);
                    }
                    // This read-only switching time is 8 bytes starting at item 530. The 4-byte
                    // variant below starts at item 670.
                    case ENPMUItemType.ecidRelay1SwitchingTimeReadOnly:
                    {
                        int aMeterMem = 530 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 8, ENMeterDataType.ecdtTimeSpec, ENByteOrder.ecboNone, pMethod);
                    }                    
                    case ENPMUItemType.ecidRelaySwitchingTimeReadOnly:
                    {
                        int aMeterMem = 670 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 4, ENMeterDataType.ecdtTimeSpec, ENByteOrder.ecboNone, pMethod);
                    }                    
                    // Relay states sit one per item from 681, so index 0 maps to item 681 and
                    // index 3 to item 684.
                    case ENPMUItemType.ecidRelayPresentState:
                    {
                        int aMeterMem = 681 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 1, ENMeterDataType.ecdtUInt8, pMethod);
                    }
                    // These fixed item numbers take no indices, so pIndices may be empty for them.
                    case ENPMUItemType.ecidPresentRelaySource:
                    {
                        return EGMeterType.Factory.NewDataMapping("685", 0, 1, ENMeterDataType.ecdtUInt8, pMethod);
                    }
                    case ENPMUItemType.ecidAutoReclose:
                    {
                        return EGMeterType.Factory.NewDataMapping("686", 0, 1, ENMeterDataType.ecdtUInt8, pMethod);
                    }
                    // Lockout count and lockout interval are byte 0 and byte 1 of the same item
                    // 689. Moving one moves the other.
                    case ENPMUItemType.ecidLockoutCount:
                    {
                        return EGMeterType.Factory.NewDataMapping("689", 0, 1, ENMeterDataType.ecdtUInt8, pMethod);
                    }
                    case ENPMUItemType.ecidLockoutInterval:
                    {
                        return EGMeterType.Factory.NewDataMapping("689", 1, 1, ENMeterDataType.ecdtUInt8, pMethod);
                    }
                }
            }

            // Items not handled here are mapped by the base class, as is every item when the
            // method is not native meter comms.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Initialises the feature masks.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            // The base masks are set first, so any mask this class sets for the same feature is
            // applied after them.
            base.InitialiseFeatureMasks();
            // Source summation allows relay sources 1 to 30 on these meters.
            SetFeatureMask(ENMaskedFeature.ecfSourceSummation, EGMeterType.Manager.BuildMask(new List<ENRelaySource>{
                    ENRelaySource.ecrsSource1,
                    ENRelaySource.ecrsSource2,
                    ENRelaySource.ecrsSource3,
                    ENRelaySource.ecrsSource4,
                    ENRelaySource.ecrsSource5,
                    ENRelaySource.ecrsSource6,
                    ENRelaySource.ecrsSource7,
                    ENRelaySource.ecrsSource8,
                    ENRelaySource.ecrsSource9,
                    ENRelaySource.ecrsSource10,
                    ENRelaySource.ecrsSource11,
                    ENRelaySource.ecrsSource12,
                    ENRelaySource.ecrsSource13,
                    ENRelaySource.ecrsSource14,
                    ENRelaySource.ecrsSource15,
                    ENRelaySource.ecrsSource16,
                    ENRelaySource.ecrsSource17,
                    ENRelaySource.ecrsSource18,
                    ENRelaySource.ecrsSource19,
                    ENRelaySource.ecrsSource20,
                    ENRelaySource.ecrsSource21,
                    ENRelaySource.ecrsSource22,
                    ENRelaySource.ecrsSource23,
                    ENRelaySource.ecrsSource24,
                    ENRelaySource.ecrsSource25,
                    ENRelaySource.ecrsSource26,
                    ENRelaySource.ecrsSource27,
                    ENRelaySource.ecrsSource28,
                    ENRelaySource.ecrsSource29,
                    ENRelaySource.ecrsSource30
            }));

            // Input summation is limited to relay sources 1 to 14.
            SetFeatureMask(ENMaskedFeature.ecfInputSummation, EGMeterType.Manager.BuildMask(new List<ENRelaySource>{
                    ENRelaySource.ecrsSource1,
                    ENRelaySource.ecrsSource2,
                    ENRelaySource.ecrsSource3,
                    ENRelaySource.ecrsSource4,
                    ENRelaySource.ecrsSource5,
                    ENRelaySource.ecrsSource6,
                    ENRelaySource.ecrsSource7,
                    ENRelaySource.ecrsSource8,
                    ENRelaySource.ecrsSource9,
                    ENRelaySource.ecrsSource10,
                    ENRelaySource.ecrsSource11,
                    ENRelaySource.ecrsSource12,
                    ENRelaySource.ecrsSource13,
                    ENRelaySource.ecrsSource14
            }));

            // Load profile allows data sources 1 to 14.
            SetFeatureMask(ENMaskedFeature.ecfLoadProfile, EGMeterType.Manager.BuildMask(new List<ENA1700LoadProfileSource>{
                    ENA1700LoadProfileSource.ecaLpDataSource1,
                    ENA1700LoadProfileSource.ecaLpDataSource2,
                    ENA1700LoadProfileSource.ecaLpDataSource3,
                    ENA1700LoadProfileSource.ecaLpDataSource4,
                    ENA1700LoadProfileSource.ecaLpDataSource5,
                    ENA1700LoadProfileSource.ecaLpDataSource6,
                    ENA1700LoadProfileSource.ecaLpDataSource7,
                    ENA1700LoadProfileSource.ecaLpDataSource8,
                    ENA1700LoadProfileSource.ecaLpDataSource9,
                    ENA1700LoadProfileSource.ecaLpDataSource10,
                    ENA1700LoadProfileSource.ecaLpDataSource11,
                    ENA1700LoadProfileSource.ecaLpDataSource12,
                    ENA1700LoadProfileSource.ecaLpDataSource13,
                    ENA1700LoadProfileSource.ecaLpDataSource14
            }));

            SetFeatureMask(ENMaskedFeature.ecfRegisterTotaliser, EGMeterType.Manager.BuildMask(new List<ENCustomerRegisterSource>{
                    ENCustomerRegisterSource.ecrPrimaryImportRegister,
                    ENCustomerRegisterSource.ecrPrimaryExportRegister,
                    ENCustomerRegisterSource.ecrPrimaryNetImportRegister,
                    ENCustomerRegisterSource.ecrPrimaryNetExportRegister,
                    ENCustomerRegisterSource.ecrSecondaryImportRegister,
                    ENCustomerRegisterSource.ecrSecondaryExportRegister,
                    ENCustomerRegisterSource.ecrSecondaryNetImportRegister,
                    ENCustomerRegisterSource.ecrVTPrimaryExport,
                    ENCustomerRegisterSource.ecrVTPrimaryImport,
                    ENCustomerRegisterSource.ecrVTSecondaryExport,
                    ENCustomerRegisterSource.ecrVTSecondaryImport
            }));

            // Input and output indication both accept sources 1 to 15.
            SetFeatureMask(ENMaskedFeature.ecfCInputIndication, EGMeterType.Manager.BuildMask(new List<ENA1700Source>{
                    ENA1700Source.ecansSource1,
                    ENA1700Source.ecansSource2,
                    ENA1700Source.ecansSource3,
                    ENA1700Source.ecansSource4,
                    ENA1700Source.ecansSource5,
                    ENA1700Source.ecansSource6,
                    ENA1700Source.ecansSource7,
                    ENA1700Source.ecansSource8,
                    ENA1700Source.ecansSource9,
                    ENA1700Source.ecansSource10,
                    ENA1700Source.ecansSource11,
                    ENA1700Source.ecansSource12,
                    ENA1700Source.ecansSource13,
                    ENA1700Source.ecansSource14,
                    ENA1700Source.ecansSource15
            }));

            SetFeatureMask(ENMaskedFeature.ecfCOutputIndication, EGMeterType.Manager.BuildMask(new List<ENA1700Source>{
                    ENA1700Source.ecansSource1,
                    ENA1700Source.ecansSource2,
                    ENA1700Source.ecansSource3,
                    ENA1700Source.ecansSource4,
                    ENA1700Source.ecansSource5,
                    ENA1700Source.ecansSource6,
                    ENA1700Source.ecansSource7,
                    ENA1700Source.ecansSource8,
                    ENA1700Source.ecansSource9,
                    ENA1700Source.ecansSource10,
                    ENA1700Source.ecansSource11,
                    ENA1700Source.ecansSource12,
                    ENA1700Source.ecansSource13,
                    ENA1700Source.ecansSource14,
                    ENA1700Source.ecansSource15
            }));

            // Display definition offers menu groups 1, 3, 4 and 6 only; group 2 and group 5 are
            // not in this list.
            SetFeatureMask(ENMaskedFeature.ecfDisplayDefinition, EGMeterType.Manager.BuildMask(new List<ENA1700DisplayGroup>{
                    ENA1700DisplayGroup.ecagMenuGroup1,
                    ENA1700DisplayGroup.ecagMenuGroup3,
                    ENA1700DisplayGroup.ecagMenuGroup4,
                    ENA1700DisplayGroup.ecagMenuGroup6
            }));
        }

        /// <summary>
        /// Should we use fast scheme upgrade method, reference data and manual settings.
        /// </summary>
        /// <param name="pSetType">The set type of the Scheme it will be written to.</param>
        /// <param name="pSchemeType">The Scheme being used.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // For the three scheme types listed, only the main element changer set is accepted
            // here. Anything else is decided by the base class.
            switch (pSchemeType)
            {
                case ENSchemeType.ecseMainStandard:
                case ENSchemeType.ecseWND:
                    if (pSetType == ENPMUSetType.ecpsMainElementChanger)
                        return true;
                    break;
                case ENSchemeType.ecseAlternativeStandard:
                    if (pSetType == ENPMUSetType.ecpsMainElementChanger)
                        return true;
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Gets the relay source to data value mapping.
        /// </summary>
        protected override Dictionary<ENRelaySource, byte> RelaySourceMapping
        {
            get
            {
                // Relay source values are taken from the post input module table rather than from
                // the base mapping.
                return PostInputModuleSourceValues;
            }
        }
    }
}
