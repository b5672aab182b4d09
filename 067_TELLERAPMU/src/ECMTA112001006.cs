/*
 * Declares the 1120-01-006 meter type within ECMTA1120Family. It adds remote connect/disconnect
 * and remote configure permissions to whatever the family base allows. It also supplies its
 * meter-type value, name, register mask and single sign-on.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA112001006 : ECMTA1120Family
    {
        /// <summary>
        /// Returns true for RemoteConnectDisconnect or RemoteConfigure under RemoteConfig,
        /// RemoteSession or RemoteSessionForConfig; the two inner lists are identical. Any other
        /// pairing falls through to the base call, including these set types under other schemes.
        /// This override therefore only widens what the base permits.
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
            return ENMeterType.A1120_01_006;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "006", "01") }; }
        }

        /// <summary>
        /// Uses the shared C112001 mask rather than a mask specific to 006. The 1120-02-006,
        /// 1120-03-006 and 1140-A1-006 types return the same value.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get { return ELMeterTypeCommon.C112001EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA112001006; }
        }
    }
}
