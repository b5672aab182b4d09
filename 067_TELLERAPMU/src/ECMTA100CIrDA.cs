/*
 * Specialises the CIrDA-port meter type for the A100C. On that port it withholds the two one-bit
 * items the base class places at bits 3 and 4 of byte 1 in block "1", and maps a two-bit tamper
 * mask onto those same bits. For MM schemes it accepts eight more standard sets, and it reports
 * its own meter type and name. Every other item, block and set is left to ECMTA10XCIrDA.
 */
using System;
using TELLERA.SchemeEditor;
using TELLERA.PMU;
using TELLERA.Base;
using TELLERA.Build;
using TELLERA.DebugLog;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents the A100C PMU Meter Type.
    /// </summary>
    internal class ECMTA100CIrDA : ECMTA10XCIrDA
    {
        #region ECMeterType Overrides
        protected override TELLERA.PMU.IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.CIrDAPort)
            {
                // The two items that return null here stop the lookup before the base call runs,
                // so the bit 3 and bit 4 mappings ECMTA10XCIrDA gives them are never produced for
                // this meter on the CIrDA port.
                switch (pItemType)
                {
                    //Not present in TA100C CIrDA port
                    case ENPMUItemType.TIObisAbsCIrDANVSieAngleExpSt: return null;
                    case ENPMUItemType.TIObisAbsCIrDANVSieAngleSt: return null;
                    case (ENPMUItemType.TIObisAbsCIrDATamperMask):
                        // Arguments 3 and 2 span bit positions 3 and 4 of byte 1, exactly the bits
                        // freed above, so the mask does not overlap the flags the base class keeps
                        // at bits 0 to 2 and 5 to 7.
                        return EGScheme.Factory.NewDataMapping("1", 1, 1, 3, 2, pMethod);
                }
            }

            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            if (pSchemeType == ENSchemeType.MM)
            {
                switch (pSetType)
                {
                    case ENPMUSetType.StandardSetMagStatus:
                    case ENPMUSetType.StandardSetMetInitStatus:
                    case ENPMUSetType.StandardSetAlarm1:
                    case ENPMUSetType.StandardSetAlarm2:
                    case ENPMUSetType.StandardSetAlarm3:
                    case ENPMUSetType.StandardSetTamper3:
                    case ENPMUSetType.StandardSetTamper4:
                    case ENPMUSetType.StandardSetAlarm10:
                        return true;
                }
            }

            return base.IsCompatible(pSetType, pSchemeType);
        }
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A100C;
        }
        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA100CIrDA;
            }
        }
        #endregion ECMeterType Overrides
    }
}
