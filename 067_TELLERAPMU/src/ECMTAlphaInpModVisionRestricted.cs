/*
 * Adds a restricted variant that maps power-factor, gain, phase, harmonic and displacement items
 * into one large code, "543". The code is laid out as three equal 615-wide groups, chosen by
 * pIndices[0]. DoGetDataMapping computes offsets inside that code, and the read and write
 * block-structure overrides split the same code into thirty chunks, so the offsets and chunk sizes
 * must stay in step. Items and codes not handled here go to ECMTAlphaInpModVis and from there to
 * ECMTAlpha. Password levels and the relay source table are inherited unchanged. IsCompatible
 * narrows the accepted set types to PMUCT_RESTRICTED for Central and Local schemes, and the class
 * reports its own meter type, sign-on and name.
 */
using System;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Concrete type built on the abstract ECMTAlphaInpModVis. It has no password overrides, so
    /// "543" and the other codes get their levels from the parent chain.
    /// </summary>
    internal class ECMTAlphaInpModVisionRestricted : ECMTAlphaInpModVis
    {
        /// <summary>
        /// Every "543" item checks pIndices[0] &lt; 3, so group index 0, 1 or 2 starts at 0, 615 or
        /// 1230. Any other index returns a TYPE_VOID mapping with an empty code and zero length
        /// instead of deferring to base. A negative index passes the check.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch (pItemType)
                    {
                        // These items break out to base.DoGetDataMapping, so they keep the
                        // parent's codes: 120 + index for the two relay items, 685 for
                        // DifferentialExtendStatus and 686 for NeutralDisplacement.
                        case ENPMUItemType.RelaySatValue:
                        case ENPMUItemType.RelaySatTime:
                        case ENPMUItemType.DifferentialExtendStatus:
                            break;
                        case ENPMUItemType.NeutralDisplacement:
                            break;

                        // PowerFactor, CurrentGain and VoltageGain are 8-wide floats stepped by 8
                        // per pIndices[1], starting at 0, 80 and 208 into the group. For example,
                        // PowerFactor with pIndices {1, 2} gives 615 + 16 = 631, and CurrentGain
                        // with the same indices gives 711. These items need pIndices to have at
                        // least two elements.
                        case ENPMUItemType.PowerFactor:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8, 8, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.CurrentGain:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 80, 8, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.VoltageGain:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 8 + 208, 8, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);

                        // PhaseAngle and FrequencySamplingRun step by 9 per pIndices[1], starting
                        // at 240 and 248. With pIndices {0, 1} they land at 249 and 257.
                        case ENPMUItemType.PhaseAngle:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 9 + 240, 8, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);

                        case ENPMUItemType.FrequencySamplingRun:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 9 + 248, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);

                        // Each pIndices[2] entry is 12 wide: 4 at +312, 1 at +316 and 7 at +317,
                        // which sum to 12. Each pIndices[1] entry spans three of them, which is
                        // 36. For example, pIndices {2, 1, 2} gives 1230 + 36 + 24 + 312 = 1602.
                        // These items need three indices.
                        case ENPMUItemType.HarmonicPhaseAngle:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * 12 + 312, 4, ENMeterDataType.TYPE_INT_32S, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.HarmonicNumber:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * 12 + 316, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.HarmonicMax:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + pIndices[1] * 36 + pIndices[2] * 12 + 317, 7, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        
                        // The displacement fields sit at 600 (2 wide), 602 (4), 606 (4), 610 (1)
                        // and 611 (4). The last one ends at 615, so together they fill the tail of
                        // each group exactly.
                        case ENPMUItemType.DisplacementPfStatus:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 600, 2, ENMeterDataType.TYPE_INT_16U, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementPfThreshold:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 602, 4, ENMeterDataType.TYPE_INT_32S, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementPfThresholdMinutes:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 606, 4, ENMeterDataType.TYPE_INT_32S, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);

                        // The eight App items share the one byte at offset 610. They differ only
                        // in the fourth argument, which runs 0 through 7, and each passes a last
                        // argument of 1.
                        case ENPMUItemType.DisplacementAppStatus:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 0, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppPhase:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 1, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppPower:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 2, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppCurr:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 3, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppVolt:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 4, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppFreq:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 5, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppDigIn:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 6, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        case ENPMUItemType.DisplacementAppDeltaV:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 610, 1, 7, 1, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                        // The 4-wide signed value at 611 ends at 615, exactly at the start of the
                        // next group.
                        case ENPMUItemType.DisplacementAppPfRate:
                            if (pIndices[0] < 3)
                                return EGScheme.Factory.NewDataMapping("543", pIndices[0] * 615 + 611, 4, ENMeterDataType.TYPE_INT_32S, ENByteOrder.HighLowWord, pMethod);
                            return EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.TYPE_VOID, pMethod);
                    }
                    break;
            }
            // Unlisted MeterReader items, the items that break above, and every other comms method
            // use the parent's mapping.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }
        /// <summary>
        /// Code 543 is three runs of ten chunks, each run being nine 64s and a 39. That gives 9 ×
        /// 64 + 39 = 615, the group stride used by pIndices[0] in DoGetDataMapping, and 1845 in
        /// total. Code 548 is cut from the parent's twelve 38/0 pairs to three.
        /// </summary>
        protected override Int32[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch(pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch(pCode)
                    {                        
                        case "543":
                            return new int[] {
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39 };
                        case "548":
                            return new int[]{38,0,38,0,38,0};
                        
                    }
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }
        /// <summary>
        /// Writes of 543 use the same thirty-chunk layout as reads. Code 548 is not overridden
        /// here, so the parent chain decides its write structure.
        /// </summary>
        protected override Int32[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch(pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch(pCode)
                    {                        
                        case "543":
                            return new int[] {
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39,
                            64,64,64,64,64,64,64,64,64,39 };
                    }
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }
        /// <summary>
        /// For Central and Local, PMUCT_RESTRICTED is the only set type accepted here. Every listed
        /// type is rejected before the parent is consulted, including GENERIC, which the parent
        /// would accept.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Central:
                case ENSchemeType.Local:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PMUCT_ADV:
                        case ENPMUSetType.PMUCT_DIFF:
                        case ENPMUSetType.PMUCT_ALERT1:
                        case ENPMUSetType.PMUCT_MIT:
                        case ENPMUSetType.PMUCT_ALERT2:
                        case ENPMUSetType.PMUCT_E5:
                        case ENPMUSetType.PMUCT_E7:
                        case ENPMUSetType.PMUCT_AUDIT2:
                        case ENPMUSetType.PMUCT_NDis:
                        case ENPMUSetType.PMUCT_RELAY:
                        case ENPMUSetType.PMUCT_GENERIC:
                        case ENPMUSetType.PMUCT_DIFFALARM:
                        case ENPMUSetType.PMUCT_DIFF2A:
                        case ENPMUSetType.PMUCT_DIFF2AS:
                        case ENPMUSetType.PMUCT_DIFF2B:
                        case ENPMUSetType.PMUCT_DIFF2BS:
                        case ENPMUSetType.PMUCT_DIFF2A2:
                        case ENPMUSetType.PMUCT_DIFF2B2:
                        case ENPMUSetType.PMUCT_SINGLEPHASE:
                        case ENPMUSetType.PMUCT_DIFFALARM2:
                        case ENPMUSetType.PMUCT_BASIC:
                        case ENPMUSetType.PMUCT_ALERT3:
                        case ENPMUSetType.PMUCT_AUDIT1:
                        case ENPMUSetType.PMUCT_E3:
                        case ENPMUSetType.PMUCT_HARMONIC:
                        case ENPMUSetType.PMUCT_DIFF3A:
                        case ENPMUSetType.PMUCT_DIFF3B:
                        case ENPMUSetType.PMUCT_DIFFALARM3:
                        case ENPMUSetType.PMUCT_NDis2:
                        case ENPMUSetType.PMUCT_STARDELTA:
                        case ENPMUSetType.PMUCT_PSU:
                        case ENPMUSetType.PMUCT_REGEN:
                            return false;
                        case ENPMUSetType.PMUCT_RESTRICTED:
                            return true;
                        // Set types not listed go to the parent, which accepts only GENERIC
                        // (already rejected above) and otherwise asks ECMTAlpha.
                        default:
                            break;
                    }
                    break;
                // Under Address every listed type is rejected, GENERIC included. RESTRICTED is not
                // listed, so like any unlisted type it is decided by the parent chain.
                case ENSchemeType.Address:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PMUCT_ADV:
                        case ENPMUSetType.PMUCT_DIFF:
                        case ENPMUSetType.PMUCT_ALERT1:
                        case ENPMUSetType.PMUCT_MIT:
                        case ENPMUSetType.PMUCT_ALERT2:
                        case ENPMUSetType.PMUCT_E5:
                        case ENPMUSetType.PMUCT_E7:
                        case ENPMUSetType.PMUCT_AUDIT2:
                        case ENPMUSetType.PMUCT_NDis:
                        case ENPMUSetType.PMUCT_RELAY:
                        case ENPMUSetType.PMUCT_GENERIC:
                        case ENPMUSetType.PMUCT_DIFFALARM:
                        case ENPMUSetType.PMUCT_DIFF2A:
                        case ENPMUSetType.PMUCT_DIFF2AS:
                        case ENPMUSetType.PMUCT_DIFF2B:
                        case ENPMUSetType.PMUCT_DIFF2BS:
                        case ENPMUSetType.PMUCT_DIFF2A2:
                        case ENPMUSetType.PMUCT_DIFF2B2:
                        case ENPMUSetType.PMUCT_SINGLEPHASE:
                        case ENPMUSetType.PMUCT_DIFFALARM2:
                        case ENPMUSetType.PMUCT_BASIC:
                        case ENPMUSetType.PMUCT_ALERT3:
                        case ENPMUSetType.PMUCT_AUDIT1:
                        case ENPMUSetType.PMUCT_E3:
                        case ENPMUSetType.PMUCT_HARMONIC:
                        case ENPMUSetType.PMUCT_DIFF3A:
                        case ENPMUSetType.PMUCT_DIFF3B:
                        case ENPMUSetType.PMUCT_DIFFALARM3:
                        case ENPMUSetType.PMUCT_NDis2:
                        case ENPMUSetType.PMUCT_STARDELTA:
                        case ENPMUSetType.PMUCT_PSU:
                        case ENPMUSetType.PMUCT_REGEN:
                        case ENPMUSetType.PMUCT_E1:
                        case ENPMUSetType.PMUCT_E2:
                        case ENPMUSetType.PMUCT_E4:
                        case ENPMUSetType.PMUCT_AUDIT3:
                        case ENPMUSetType.PMUCT_ADDRESS:
                            return false;
                        default:
                            break;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
        /// <summary>
        /// Identifies this restricted variant with its own meter type value rather than the
        /// parent's.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.METER_ALPHAINPMODVISIONR;
        }
        /// <summary>
        /// Builds a new single-element array on each get, so callers can't alter a shared instance.
        /// </summary>
        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "027", "*") };
            }
        }
        /// <summary>
        /// The display name comes from the shared ELMeterTypeCommon constants rather than a literal
        /// here.
        /// </summary>
        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameAlphaInpModVisionRestricted;
            }
        }
    }
}
