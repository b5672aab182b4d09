/*
 * Declares the 1140-A1-006 meter type within ECMTA1140VFamily. It adds remote connect/disconnect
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
    internal class ECMTA1140A1006 : ECMTA1140VFamily
    {
        /// <summary>
        /// RemoteConnectDisconnect and RemoteConfigure return true under RemoteConfig,
        /// RemoteSession and RemoteSessionForConfig. Other pairs fall through to the base call. The
        /// base's answer is therefore kept for them, and no permission is removed here.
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
            return ENMeterType.C1140A1006;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // The issue number here is alphanumeric, so sign-on matching must treat these fields
            // as strings rather than numbers.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "006", "A1") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // Shares the C112001 register mask with the 1120 006 types.
            get { return ELMeterTypeCommon.C112001EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA1140A1006; }
        }
    }
}
