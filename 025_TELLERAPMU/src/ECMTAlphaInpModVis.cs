/*
 * Extends the Alpha meter dataset with fixed item locations for input debounce, relay timing and
 * relay state, used only when the comms method is Flag, and with its own lists of allowed sources
 * for relays, load profile, customer registers, TOU, MD and display groups. DoGetDataMapping
 * answers its own item types and hands every other type, and every non-Flag request, to the base
 * mapping. InitialiseFeatureMasks runs the base set-up before it sets its own masks. IsCompatible
 * adds the ModelCode set for read, reading and configuration schemes, and RelaySourceMapping
 * switches to the post input module value table.
 */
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
            // Every case below reads pIndices[0] except the fixed items at 685, 686 and 689, so
            // indexed items need a non-empty array; a null or empty array throws before any
            // mapping is built.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pItemType)
                {
                    // The fall counts for all four inputs share one two-byte item at 120 plus the
                    // index and differ only in the fourth argument (0, 4, 8 or 12), each with a
                    // width of 4, so every input gets its own slice. For example, index 3 for
                    // input 2 maps to item "123" with a slice start of 4.
                    case ENPMUItemType.ecidInp1DebounceFallCountsP1:
                    {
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
                    // P2 uses the same four slices as P1 but a base of 128 instead of 120, so
                    // index 2 maps to item "130".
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
                    // Debounce periods are mapped here only for inputs 1 and 2. Both sit in item
                    // 136 plus the index, six bytes each, with input 1 at offset 0 and input 2 at
                    // offset 6, read as ActionDate16Bit.
                    case ENPMUItemType.ecidInp1DebouncePeriodP1:
                    {
                        int aMeterMem = 136 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 6, ENMeterDataType.ActionDate16Bit, pMethod);
                    }
                    case ENPMUItemType.ecidInp2DebouncePeriodP1:
                    {
                        int aMeterMem = 136 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 6, 6, ENMeterDataType.ActionDate16Bit, pMethod);
                    }
                    // Relay switching times are big-endian timestamps. The relay 1 item is 8 bytes
                    // at 530 plus the index, while the general item is 4 bytes at 670 plus the
                    // index, so index 5 gives "535" and "675" respectively.
                    case ENPMUItemType.ecidRelay1SwitchingTimeReadOnly:
                    {
                        int aMeterMem = 530 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 8, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    }                    
                    case ENPMUItemType.ecidRelaySwitchingTimeReadOnly:
                    {
                        int aMeterMem = 670 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 4, ENMeterDataType.TimeStamp, ENByteOrder.BigEndian, pMethod);
                    }                    
                    // Present relay state is one byte per index starting at item 681; index 2
                    // gives "683".
                    case ENPMUItemType.ecidRelayPresentState:
                    {
                        int aMeterMem = 681 + pIndices[0];
                        return EGMeterType.Factory.NewDataMapping(aMeterMem.ToString(), 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    // The remaining items take no index; lockout count and lockout interval share
                    // item 689 at byte offsets 0 and 1.
                    case ENPMUItemType.ecidPresentRelaySource:
                    {
                        return EGMeterType.Factory.NewDataMapping("685", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.ecidAutoReclose:
                    {
                        return EGMeterType.Factory.NewDataMapping("686", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.ecidLockoutCount:
                    {
                        return EGMeterType.Factory.NewDataMapping("689", 0, 1, ENMeterDataType.Byte, pMethod);
                    }
                    case ENPMUItemType.ecidLockoutInterval:
                    {
                        return EGMeterType.Factory.NewDataMapping("689", 1, 1, ENMeterDataType.Byte, pMethod);
                    }
                }
            }

            // This is reached for non-Flag methods and for any item type not listed above, so the
            // base class answers all other mappings.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Initialises the feature masks.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            // The base masks are set first, so the SetFeatureMask calls below come after the base
            // set-up for the same features.
            base.InitialiseFeatureMasks();
            // Relay retransmit sources are the seven energy quantities, the three customer-defined
            // sources, inputs 1 to 4 and TOU1 to TOU16, thirty entries in all.
            SetFeatureMask(ENMaskedFeature.RelayRetransmitSources, EGMeterType.Manager.BuildMask(new List<ENRelaySource>{
                    ENRelaySource.ImportWh,
                    ENRelaySource.ExportWh,
                    ENRelaySource.ImportCapvarh,
                    ENRelaySource.ExportCapvarh,
                    ENRelaySource.ImportIndvarh,
                    ENRelaySource.ExportIndvarh,
                    ENRelaySource.TotalVA,
                    ENRelaySource.CustDef1,
                    ENRelaySource.CustDef2,
                    ENRelaySource.CustDef3,
                    ENRelaySource.Input1,
                    ENRelaySource.Input2,
                    ENRelaySource.Input3,
                    ENRelaySource.Input4,
                    ENRelaySource.TOU1,
                    ENRelaySource.TOU2,
                    ENRelaySource.TOU3,
                    ENRelaySource.TOU4,
                    ENRelaySource.TOU5,
                    ENRelaySource.TOU6,
                    ENRelaySource.TOU7,
                    ENRelaySource.TOU8,
                    ENRelaySource.TOU9,
                    ENRelaySource.TOU10,
                    ENRelaySource.TOU11,
                    ENRelaySource.TOU12,
                    ENRelaySource.TOU13,
                    ENRelaySource.TOU14,
                    ENRelaySource.TOU15,
                    ENRelaySource.TOU16
            }));

            // Relay demand uses the same list without the TOU entries, fourteen entries.
            SetFeatureMask(ENMaskedFeature.RelayDemandSources, EGMeterType.Manager.BuildMask(new List<ENRelaySource>{
                    ENRelaySource.ImportWh,
                    ENRelaySource.ExportWh,
                    ENRelaySource.ImportCapvarh,
                    ENRelaySource.ExportCapvarh,
                    ENRelaySource.ImportIndvarh,
                    ENRelaySource.ExportIndvarh,
                    ENRelaySource.TotalVA,
                    ENRelaySource.CustDef1,
                    ENRelaySource.CustDef2,
                    ENRelaySource.CustDef3,
                    ENRelaySource.Input1,
                    ENRelaySource.Input2,
                    ENRelaySource.Input3,
                    ENRelaySource.Input4
            }));

            // Load profile channels use the fourteen matching ENA1700LoadProfileSource values.
            SetFeatureMask(ENMaskedFeature.LoadProfileChannelSources, EGMeterType.Manager.BuildMask(new List<ENA1700LoadProfileSource>{
                    ENA1700LoadProfileSource.ImportWh,
                    ENA1700LoadProfileSource.ExportWh,
                    ENA1700LoadProfileSource.ImportCapvarh,
                    ENA1700LoadProfileSource.ExportCapvarh,
                    ENA1700LoadProfileSource.ImportIndvarh,
                    ENA1700LoadProfileSource.ExportIndvarh,
                    ENA1700LoadProfileSource.TotalVA,
                    ENA1700LoadProfileSource.CustDef1,
                    ENA1700LoadProfileSource.CustDef2,
                    ENA1700LoadProfileSource.CustDef3,
                    ENA1700LoadProfileSource.Input1,
                    ENA1700LoadProfileSource.Input2,
                    ENA1700LoadProfileSource.Input3,
                    ENA1700LoadProfileSource.Input4
            }));

            // Customer registers allow NoSource, import and export Wh, the four varh quadrants,
            // VAh and inputs 1 to 3; Input4 is not in this list.
            SetFeatureMask(ENMaskedFeature.CustomerRegisterSources, EGMeterType.Manager.BuildMask(new List<ENCustomerRegisterSource>{
                    ENCustomerRegisterSource.NoSource,
                    ENCustomerRegisterSource.ImportWh,
                    ENCustomerRegisterSource.ExportWh,
                    ENCustomerRegisterSource.Q1varh,
                    ENCustomerRegisterSource.Q2varh,
                    ENCustomerRegisterSource.Q3varh,
                    ENCustomerRegisterSource.Q4varh,
                    ENCustomerRegisterSource.VAh,
                    ENCustomerRegisterSource.Input1,
                    ENCustomerRegisterSource.Input2,
                    ENCustomerRegisterSource.Input3
            }));

            // The TOU and MD masks below are built from the same fifteen ENA1700Source values,
            // NoSource included.
            SetFeatureMask(ENMaskedFeature.A1700TOUSources, EGMeterType.Manager.BuildMask(new List<ENA1700Source>{
                    ENA1700Source.NoSource,
                    ENA1700Source.ImportW,
                    ENA1700Source.ExportW,
                    ENA1700Source.Q1var,
                    ENA1700Source.Q2var,
                    ENA1700Source.Q3var,
                    ENA1700Source.Q4var,
                    ENA1700Source.TotalVA,
                    ENA1700Source.CustDef1,
                    ENA1700Source.CustDef2,
                    ENA1700Source.CustDef3,
                    ENA1700Source.Input1,
                    ENA1700Source.Input2,
                    ENA1700Source.Input3,
                    ENA1700Source.Input4
            }));

            SetFeatureMask(ENMaskedFeature.A1700MDSources, EGMeterType.Manager.BuildMask(new List<ENA1700Source>{
                    ENA1700Source.NoSource,
                    ENA1700Source.ImportW,
                    ENA1700Source.ExportW,
                    ENA1700Source.Q1var,
                    ENA1700Source.Q2var,
                    ENA1700Source.Q3var,
                    ENA1700Source.Q4var,
                    ENA1700Source.TotalVA,
                    ENA1700Source.CustDef1,
                    ENA1700Source.CustDef2,
                    ENA1700Source.CustDef3,
                    ENA1700Source.Input1,
                    ENA1700Source.Input2,
                    ENA1700Source.Input3,
                    ENA1700Source.Input4
            }));

            // Display groups add InputModule to the three general groups.
            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask(new List<ENA1700DisplayGroup>{
                    ENA1700DisplayGroup.AllMeters,
                    ENA1700DisplayGroup.NonMultiUtilityRegisters,
                    ENA1700DisplayGroup.MultiUtilityRegisters,
                    ENA1700DisplayGroup.InputModule
            }));
        }

        /// <summary>
        /// Should we use fast scheme upgrade method, reference data and manual settings.
        /// </summary>
        /// <param name="pSetType">The set type of the Scheme it will be written to.</param>
        /// <param name="pSchemeType">The Scheme being used.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // The Read, Reading and Configuration schemes each accept the ModelCode set type
            // directly; any other pair falls through to the base decision.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    if (pSetType == ENPMUSetType.ModelCode)
                        return true;
                    break;
                case ENSchemeType.Configuration:
                    if (pSetType == ENPMUSetType.ModelCode)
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
                // This returns the inherited PostInputModuleSourceValues table, so relay sources
                // become byte values through that table for this class and for any subclass that
                // does not override the property.
                return PostInputModuleSourceValues;
            }
        }
    }
}
