/*
 * Declares the 1120-04-007 meter type within ECMTA112004Family. It adds remote connect/disconnect
 * and remote configure permissions on top of the family base. It also supplies its meter-type
 * value, name, register mask and single sign-on.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA112004007 : ECMTA112004Family
    {
        /// <summary>
        /// The two set types listed return true under RemoteConfig, RemoteSession and
        /// RemoteSessionForConfig. Anything else, whether another set type or another scheme, is
        /// answered by the family base, so this method can only widen what is allowed.
        /// </summary>
        protected override Boolean IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.RemoteConfig:
                case ENSchemeType.RemoteSession:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemoteConnectDisconnect:
                        case ENPMUSetType.RemoteConfigure:
                             {
                                 return true;
                             }
                   }
                   break;
                case ENSchemeType.RemoteSessionForConfig:
                    switch (pSetType)
                    {
                        case ENPMUSetType.RemoteConnectDisconnect:
                        case ENPMUSetType.RemoteConfigure:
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
            return ENMeterType.C112004007;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // Device number 007 with issue number 04 identifies this type at sign-on.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "007", "04") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Uses the same register mask as the other 007 variants.
            get { return ELMeterTypeCommon.C112002007EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA112004007; }
        }
    }
}
