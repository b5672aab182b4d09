/*
 * Defines one meter type in the A1120 family as fixed values: its meter type, the single sign-on
 * it accepts, an enabled-register value and its display name, each read by the base class through
 * overrides.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace TELLERA.PMU
{
    internal class ECMTA112001002 : ECMTA1120Family
    {
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.MT_CMT_A1120_1_002;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new array is built on every read, so callers never share one instance.
                return new IESignOn[] 
                    { 
                        EGMeterType.Factory.NewSignOn( "050", "002", "01" ),
                    };
            }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                return 49189;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA112001002;
            }
        }
    }
}
