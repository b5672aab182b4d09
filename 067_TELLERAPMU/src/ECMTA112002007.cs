/*
 * Declares the 1120-02-007 meter type within ECMTA112002Family. It adds remote connect/disconnect
 * and remote configure permissions to those the family base allows. It also supplies its
 * meter-type value, name, register mask and single sign-on.
 */
#region Using Directives

using System;

using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    internal class ECMTA112002007 : ECMTA112002Family
    {
        /// <summary>
        /// Returns true at once for RemoteConnectDisconnect or RemoteConfigure under any of the
        /// three remote schemes. A pair such as RemoteConfigure under another scheme goes to the
        /// base call instead. The override adds permissions and never removes any.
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
            return ENMeterType.C112002007;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // Identifies this type by device number 007 and issue number 02.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "007", "02") }; }
        }

        public override UInt64 EnabledRegisters
        {
            // This mask is also used by the 1120-03-007, 1120-04-007 and 1140-A1-007 types.
            get { return ELMeterTypeCommon.C112002007EnabledRegisters; }
        }

        public override String Name
        {
            get { return ELMeterTypeCommon.MeterNameA112002007; }
        }
    }
}
