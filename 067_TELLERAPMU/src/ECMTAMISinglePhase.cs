/*
 * Describes the AMI single-phase meter type. It reports its meter-type value, name and register
 * mask, and accepts one sign-on for both normal and configuration sessions. It allows in-field
 * testing under remote and AMI configuration schemes, and offers exactly one element selection.
 * Data mapping and all other permissions are left to ECMTAMIBase.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTAMISinglePhase : ECMTAMIBase
    {
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Adds InFieldTest under RemoteSession, RemoteConfig and AMIConfigSession. Any other set
        /// type under those schemes, and any other scheme, is answered by the base. The override
        /// only widens what the base allows.
        /// </summary>
        protected override Boolean IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.RemoteSession:
                case ENSchemeType.RemoteConfig:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InFieldTest:
                            {
                                return true;
                            }
                    }
                    break;
                case ENSchemeType.AMIConfigSession:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InFieldTest:
                            {
                                return true;
                            }
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.AMISinglePhaseAS142;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("070", "001", "*") }; }
        }

        protected override IESignOn[] CompatibleConfigSignOns
        {
            // Configuration sessions accept the same sign-on as normal ones, unlike types that
            // list extra configuration sign-ons.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("070", "001", "*") }; }
        }

        /// <summary>
        /// Builds a new list on each read holding one selection made from "1", an empty string and
        /// 1. Callers therefore always get exactly one entry, and changes to the returned list are
        /// not kept.
        /// </summary>
        public override IESelectionList ElementSelections
        {
            get
            {
                IESelectionList result = EGGlobal.Factory.NewSelectionList();
                result.Add(EGGlobal.Factory.NewSelection("1", "", 1));
                return result;
            }
        }

        public override UInt64 EnabledRegisters
        {
            get { return ELMeterTypeCommon.AMISinglePhase; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameAMISinglePhase; }
        }
    }
}
