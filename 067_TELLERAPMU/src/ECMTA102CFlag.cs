/*
 * Describes the A102CFlag meter type to the PMU layer. It reports its meter-type value and display
 * name, and the sign-on identities it accepts for normal and configuration sessions. It also
 * states which set operations it allows under which scheme types. Data mapping is left to the
 * ECMTA10XCFlag base, and so is any scheme and set-type pairing not listed here.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA102CFlag : ECMTA10XCFlag
    {
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }

        /// <summary>
        /// Adds set types per scheme on top of the base. A listed pair returns true at once, and
        /// anything else reaches the base call, so this override can add permissions but never
        /// withdraw one the base grants. The lists differ by scheme. For example,
        /// RemoteSetPhoneNumber is accepted here only under RemoteSessionForConfig. RemoteReset is
        /// accepted under RemoteConfig or RemoteSession, but under RemoteSessionForConfig the base
        /// decides.
        /// </summary>
        protected override Boolean IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.RemoteConfig:
                case ENSchemeType.RemoteSession:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemoteDial:
                        case ENPMUSetType.RemoteSetIP:
                        case ENPMUSetType.RemoteReset:
                        case ENPMUSetType.RemoteReadModemStatus:
                        case ENPMUSetType.RemotePortial:
                            {
                                return true;
                            }
                    }
                    // Without this break, control would fall into the next scheme's checks.
                    // Reaching it means the set type was not listed, so the base decides.
                    break;
                case ENSchemeType.RemoteSessionForConfig:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemoteDial:
                        case ENPMUSetType.RemoteSetIP:
                        case ENPMUSetType.RemoteSetPhoneNumber:
                        case ENPMUSetType.RemotePortial:
                            {
                                return true;
                            }
                    }
                    break;
                case ENSchemeType.ATConfigSession:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemoteReset:
                        case ENPMUSetType.RemoteReadPower:
                        case ENPMUSetType.LookForModem:
                        case ENPMUSetType.ATReadSignalStrength:
                        case ENPMUSetType.ATReadNetworkRegistration:
                        case ENPMUSetType.ATSetAPN:
                        case ENPMUSetType.ATReadAPN:
                        case ENPMUSetType.ATSetBaudRate:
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
            return ENMeterType.C102CFlag;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // A new array is built on every read, so a caller that changes it does not affect
            // later reads. The strings go to NewSignOn as product code, device number and issue
            // number.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("031", "001", "*") }; }
        }

        protected override IESignOn[] CompatibleConfigSignOns
        {
            // Configuration sessions accept the normal sign-on and also a second one that differs
            // only in product code.
            get { return new IESignOn[] { 
                EGMeterType.Factory.NewSignOn("030", "001", "*"),
                EGMeterType.Factory.NewSignOn("031", "001", "*")
            };
            }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA102CFlag; }
        }
    }
}
