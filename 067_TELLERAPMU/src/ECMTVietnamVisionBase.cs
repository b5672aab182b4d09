/*
 * Base for Vietnam Vision meter types: on the optical link it maps three per-phase power-factor
 * and kVAh items into the 18-byte block "726". It sets that block's access levels and block
 * structure, restricts the A1700 display groups and widens settings compatibility by scheme type.
 * Every override handles only its own cases and hands everything else to the base class.
 * Subclasses such as the 36-rate base extend these mappings further with the same pattern.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    #region Type: ECMTVietnamVisionBase

    internal abstract class ECMTVietnamVisionBase : ECMTAlpha
    {
        #region Methods

        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical)
            {
                switch (pItemType)
                {
                    // Each phase uses 6 bytes: a 2-byte power factor and then a 4-byte kVAh value.
                    // Phase A starts at 0, B at 6 and C at 12, so C's kVAh ends at byte 18, the
                    // full block length.
                    case ENPMUItemType.AveragePowerFactorA:
                        return EGScheme.Factory.NewDataMapping("726", 0, 2, ENMeterDataType.DecimalUShort_2, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConsumptionKVAhA:
                        return EGScheme.Factory.NewDataMapping("726", 2, 4, ENMeterDataType.DecimalUInt_3, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.AveragePowerFactorB:
                        return EGScheme.Factory.NewDataMapping("726", 6, 2, ENMeterDataType.DecimalUShort_2, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConsumptionKVAhB:
                        return EGScheme.Factory.NewDataMapping("726", 8, 4, ENMeterDataType.DecimalUInt_3, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.AveragePowerFactorC:
                        return EGScheme.Factory.NewDataMapping("726", 12, 2, ENMeterDataType.DecimalUShort_2, ENByteOrder.BigEndian, pMethod);
                    case ENPMUItemType.ConsumptionKVAhC:
                        return EGScheme.Factory.NewDataMapping("726", 14, 4, ENMeterDataType.DecimalUInt_3, ENByteOrder.BigEndian, pMethod);
                }
            }
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        protected override Int32[] DoGetReadBlockStructure(String pCode, ENCommsMethod pMethod)
        {
            // Returned as a single 18-byte chunk, matching the three 6-byte phase groups mapped
            // above.
            if (pMethod == ENCommsMethod.Optical && pCode == "726")
            {
                return new[] { 18 };
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Reading block "726" requires level 1 over both GPRS and optical links, while the block
        /// structure and data mappings above apply only to optical.
        /// </summary>
        protected override Int32 DoGetReadPasswordLevel(String pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.GPRS:
                case ENCommsMethod.Optical:
                    // The break sends GPRS or optical requests for other codes to the base level.
                    if (pCode == "726")
                    {
                        return 1;
                    }
                    break;
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        protected override Int32[] DoGetWriteBlockStructure(String pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical && pCode == "726")
            {
                return new[] { 18 };
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Writing block "726" requires level 3, but only over the optical link; all other cases
        /// use the base level.
        /// </summary>
        protected override Int32 DoGetWritePasswordLevel(String pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Optical)
            {
                if (pCode == "726")
                {
                    return 3;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// The base masks are set up first, and then the display-group mask is set here to groups
        /// One, Two, Six and Eight. This order lets this call win over whatever the base set for
        /// that feature.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();
            SetFeatureMask(ENMaskedFeature.A1700DisplayGroups,
                           EGMeterType.Manager.BuildA1700DisplayGroupsMask(new List<ENA1700DisplayGroup>(new[] { ENA1700DisplayGroup.One, ENA1700DisplayGroup.Two, ENA1700DisplayGroup.Six, ENA1700DisplayGroup.Eight })));
        }

        protected override Boolean IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // CBP and TBP additionally accept RelaySource and DemandSwitch, which CBD does not.
            // Any combination not listed still goes to the base check.
            switch (pSchemeType)
            {
                case ENSchemeType.CBP:
                case ENSchemeType.TBP:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RelaySource:
                        case ENPMUSetType.SignOn:
                        case ENPMUSetType.ChannelDefinition:
                        case ENPMUSetType.DemandIntegrationPeriod:
                        case ENPMUSetType.DemandSwitch:
                            return true;
                    }
                    break;
                case ENSchemeType.CBD:
                    switch (pSetType)
                    {
                        case ENPMUSetType.SignOn:
                        case ENPMUSetType.ChannelDefinition:
                        case ENPMUSetType.DemandIntegrationPeriod:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Methods

        #region Properties

        protected override Dictionary<ENRelaySource, Byte> RelaySourceMapping
        {
            // Relay sources are translated using the inherited PreInputModuleSourceValues table.
            get { return PreInputModuleSourceValues; }
        }

        #endregion Properties
    }

    #endregion Type: ECMTVietnamVisionBase
}
