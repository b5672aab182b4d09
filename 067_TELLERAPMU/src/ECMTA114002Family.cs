/*
 * Adjusts the inherited ECMTA1140Family behaviour by overriding hooks that map item types and
 * register codes to data mappings, block structures and password levels. Each hook answers only
 * for the ECM method (P3 as well for read passwords) and for the codes "724", "864" and "980", and
 * passes every other request to the base class unchanged. The mapping hook and the block-structure
 * hooks must agree: each code that a mapping here names also gets a read block structure below.
 * Scheme compatibility for some set operations and the display terminator byte are overridden as
 * well.
 */
using System;

namespace TELLERA.PMU
{
    #region ECMTA114002Family...
    /// <summary>
    /// Abstract, so it only supplies shared overrides; the concrete meter classes derive from it.
    /// </summary>
    abstract class ECMTA114002Family : ECMTA1140Family
    {
        #region Abstract methods
        /// <summary>
        /// Returns a mapping only when the method is ECM and the item type matches a case below.
        /// Any other method or item type reaches the base call unchanged, pIndices included, which
        /// this override never reads.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            // Non-ECM methods skip the switch entirely, so a new case added below has no effect
            // for P3 or any other method.
            if (pMethod == ENCommsMethod.ECM)
            {
                switch (pItemType)
                {
                    // Uses the overload that takes ENMeterDataType.Hex. The tariff entries that
                    // follow use the overload taking two extra integers, with the same code "724"
                    // and the same 8, 4 arguments.
                    case ENPMUItemType.LGDConsumptionNumber:
                        return EGScheme.Factory.NewDataMapping("724", 8, 4, ENMeterDataType.Hex, pMethod);
                    // The four tariff entries differ only in the fourth argument: 3, 2, 1, 0 for
                    // Tariff3 to Tariff0, always paired with 1.
                    case ENPMUItemType.LGDConsumptionTariff3Number:
                        return EGScheme.Factory.NewDataMapping("724", 8, 4, 3, 1, pMethod);
                    case ENPMUItemType.LGDConsumptionTariff2Number:
                        return EGScheme.Factory.NewDataMapping("724", 8, 4, 2, 1, pMethod);
                    case ENPMUItemType.LGDConsumptionTariff1Number:
                        return EGScheme.Factory.NewDataMapping("724", 8, 4, 1, 1, pMethod);
                    case ENPMUItemType.LGDConsumptionTariff0Number:
                        return EGScheme.Factory.NewDataMapping("724", 8, 4, 0, 1, pMethod);
                    // The three transformer ratio items share code "864" with 0, 1 and differ only
                    // in the fourth argument: 0, 1, 2.
                    case ENPMUItemType.TransformerRatioIction:
                        return EGScheme.Factory.NewDataMapping("864", 0, 1, 0, 1, pMethod);
                    case ENPMUItemType.TransformerRatioV1:
                        return EGScheme.Factory.NewDataMapping("864", 0, 1, 1, 1, pMethod);
                    case ENPMUItemType.TransformerRatioV2:
                        return EGScheme.Factory.NewDataMapping("864", 0, 1, 2, 1, pMethod);
                    // All "980" items come in groups that share the second and third arguments:
                    // 11, 2 for year and month, 13, 2 for hour and minute, and 15, 2 for second
                    // and day. Within a group the Tariff3 to Tariff1 entries take (12,4), (8,4)
                    // and (4,4), and the Tariff3 to Tariff0 entries take (3,1) to (0,1).
                    case ENPMUItemType.RtcDlstYearTariff3:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 12, 4, pMethod);
                    case ENPMUItemType.RtcDlstYearTariff2:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 8, 4, pMethod);
                    case ENPMUItemType.RtcDlstYearTariff1:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 4, 4, pMethod);
                    case ENPMUItemType.RtcDlstMonthTariff3:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 3, 1, pMethod);
                    case ENPMUItemType.RtcDlstMonthTariff2:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 2, 1, pMethod);
                    case ENPMUItemType.RtcDlstMonthTariff1:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 1, 1, pMethod);
                    case ENPMUItemType.RtcDlstMonthTariff0:
                        return EGScheme.Factory.NewDataMapping("980", 11, 2, 0, 1, pMethod);
                    // Hour has no Tariff0 entry, so RtcDlstHourTariff0 is resolved by the base
                    // class. The same holds for year and second.
                    case ENPMUItemType.RtcDlstHourTariff3:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 12, 4, pMethod);
                    case ENPMUItemType.RtcDlstHourTariff2:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 8, 4, pMethod);
                    case ENPMUItemType.RtcDlstHourTariff1:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 4, 4, pMethod);
                    case ENPMUItemType.RtcDlstMinTariff3:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 3, 1, pMethod);
                    case ENPMUItemType.RtcDlstMinTariff2:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 2, 1, pMethod);
                    case ENPMUItemType.RtcDlstMinTariff1:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 1, 1, pMethod);
                    case ENPMUItemType.RtcDlstMinTariff0:
                        return EGScheme.Factory.NewDataMapping("980", 13, 2, 0, 1, pMethod);
                    case ENPMUItemType.RtcDlstSeconTariff3:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 12, 4, pMethod);
                    case ENPMUItemType.RtcDlstSeconTariff2:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 8, 4, pMethod);
                    case ENPMUItemType.RtcDlstSeconTariff1:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 4, 4, pMethod);
                    case ENPMUItemType.RtcDlstDayTariff3:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 3, 1, pMethod);
                    case ENPMUItemType.RtcDlstDayTariff2:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 2, 1, pMethod);
                    case ENPMUItemType.RtcDlstDayTariff1:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 1, 1, pMethod);
                    case ENPMUItemType.RtcDlstDayTariff0:
                        return EGScheme.Factory.NewDataMapping("980", 15, 2, 0, 1, pMethod);
                }
            }
            // Reached for every non-ECM method and for any ECM item type not listed above.
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Read block sizes for ECM: "724" gives {12}, "864" gives {1}, "980" gives {17}. Every
        /// other method or code comes from the base.
        /// </summary>
        protected override Int32[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.ECM:
                    switch (pCode)
                    {
                        case "724":
                            return new Int32[] { 12 };
                        case "864":
                            return new Int32[] { 1 };
                        case "980":
                            return new Int32[] { 17 };
                    }
                    // An unknown ECM code leaves the inner switch and falls through to the base
                    // call.
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Reading "864" needs level 1 over both ECM and P3. Every other code, and every other
        /// method, uses the base level.
        /// </summary>
        protected override Int32 DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.ECM:
                case ENCommsMethod.P3:
                    switch (pCode)
                    {
                        case "864":
                            return 1;
                    }
                    break;
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Write block sizes are overridden for "864" and "980" only. "724" has a read structure
        /// here but no write structure, so its write layout comes from the base class.
        /// </summary>
        protected override Int32[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.ECM:
                    switch (pCode)
                    {
                        case "864":
                            return new Int32[] { 1 };
                        case "980":
                            return new Int32[] { 17 };
                    }
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Writing "864" needs level 3 over ECM, higher than the read level of 1. P3 writes of
        /// "864" are not listed here and take the base level.
        /// </summary>
        protected override Int32 DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.ECM:
                    switch (pCode)
                    {
                        case "864":
                            return 3;
                    }
                    break;
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
        #endregion

        #region Base overrides
        /// <summary>
        /// Returns true for the listed set types under these three schemes. Anything else,
        /// including unlisted set types for these schemes, is decided by the base.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Smp110 and IegIn101mt05 also accept Time, in addition to the four structure and
                // ratio set types.
                case ENSchemeType.Smp110:
                case ENSchemeType.IegIn101mt05:
                    switch (pSetType)
                    {
                        case ENPMUSetType.Time:
                        case ENPMUSetType.SetLossStruct:
                        case ENPMUSetType.SetGainStruct:
                        case ENPMUSetType.SetCorrEnergy:
                        case ENPMUSetType.SetTransformerRatio:
                            return true;
                    }
                    break;
                // IegIn101mt04 lists the same set types except Time, so whether Time is compatible
                // with this scheme depends only on the base class.
                case ENSchemeType.IegIn101mt04:
                    switch (pSetType)
                    {
                        case ENPMUSetType.SetLossStruct:
                        case ENPMUSetType.SetGainStruct:
                        case ENPMUSetType.SetCorrEnergy:
                        case ENPMUSetType.SetTransformerRatio:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Fixed byte returned to callers of DisplayTerminator for every meter in this family. It
        /// replaces whatever value the base class provides.
        /// </summary>
        public override byte DisplayTerminator { get { return 0xCC; } }
        #endregion
    }
    #endregion
}
