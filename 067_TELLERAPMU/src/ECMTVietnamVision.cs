/*
 * Describes the Vietnam Vision meter type. It accepts three sign-ons that differ only in issue
 * number. Over the local port, it overrides how settlement times are mapped, read and written.
 * Settlement times are laid out as one block of two bytes per time-of-use entry, in BCD time
 * format, big end first. Entries past the time-of-use count are reported as not returned. Every
 * other item, code and comms method is handled by ECMTVietnamVisionBase.
 */
using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

namespace TELLERA.PMU
{
    internal class ECMTVietnamVision : ECMTVietnamVisionBase
    {
        /// <summary>
        /// Only SettlementTimes over LocalPort is handled here; every other item type or method
        /// goes to the base. pIndices must hold at least one element, because its first element is
        /// read as the entry number.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            IEPMUMapping result;
            switch (pMethod)
            {
                case ENCommsMethod.LocalPort:
                    switch (pItemType)
                    {
                        case ENPMUItemType.SettlementTimes:
                            // An entry number below kETimeOfUse maps to offset index × 2 with
                            // length 2. For example, entry 3 reads bytes 6 and 7 of the
                            // settlement-times block. Higher entries get an opted-not-to-return
                            // mapping with an empty code and zero length.
                            if (pIndices[0] < kETimeOfUse)
                                result = EGScheme.Factory.NewDataMapping(kELStandardOneCycleSettlementTimesCode, pIndices[0] * 2, 2, ENMeterDataType.dtTimeBCDBytes, ENByteOrder.BigFirst, pMethod);
                            else
                                result = EGScheme.Factory.NewDataMapping("", 0, 0, ENMeterDataType.dtOptedNotToReturn, pMethod);
                            break;
                        default:
                            result = base.DoGetDataMapping(pItemType, pIndices, pMethod);
                            break;
                    }
                    break;
                default:
                    result = base.DoGetDataMapping(pItemType, pIndices, pMethod);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Over LocalPort, the settlement-times code is read as a single block of 2 × kETimeOfUse
        /// bytes. That size matches the offsets given out by DoGetDataMapping, so the last entry
        /// ends at the block's end.
        /// </summary>
        protected override Int32[] DoGetReadBlockStructure(String pCode, ENCommsMethod pMethod)
        {
            Int32[] result;
            switch (pMethod)
            {
                case ENCommsMethod.LocalPort:
                    switch (pCode)
                    {
                        case kELStandardOneCycleSettlementTimesCode:
                            result = new Int32[] { 1 * 2 * kETimeOfUse };
                            break;
                        default:
                            result = base.DoGetReadBlockStructure(pCode, pMethod);
                            break;
                    }
                    break;
                default:
                    result = base.DoGetReadBlockStructure(pCode, pMethod);
                    break;
            }
            return result;
        }        

        /// <summary>
        /// Writes use the same single block as reads, so a settlement-times write must supply all
        /// entries at once.
        /// </summary>
        protected override Int32[] DoGetWriteBlockStructure(String pCode, ENCommsMethod pMethod)
        {
            Int32[] result;
            switch (pMethod)
            {
                case ENCommsMethod.LocalPort:
                    switch (pCode)
                    {
                        case kELStandardOneCycleSettlementTimesCode:
                            result = new Int32[] { 1 * 2 * kETimeOfUse };
                            break;
                        default:
                            result = base.DoGetWriteBlockStructure(pCode, pMethod);
                            break;
                    }
                    break;
                default:
                    result = base.DoGetWriteBlockStructure(pCode, pMethod);
                    break;
            }
            return result;
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.ECM317v;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "002", "03"), EGMeterType.Factory.NewSignOn("010", "002", "04"), EGMeterType.Factory.NewSignOn("010", "002", "05") }; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameVietnamVision; }
        }
    }
}
