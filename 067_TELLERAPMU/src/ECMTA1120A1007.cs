/*
 * Defines one meter type of the A1120V family. It extends the family's scheme check to accept two
 * add-on set types, and supplies its meter type, its single accepted sign-on, its register mask
 * and its name. Any compatibility case it does not settle falls through to the family rule.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace TELLERA.PMU
{
    internal class ECMTA1120A1007 : ECMTA1120VFamily
    {
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Both switch arms accept the same pair, so A1120CAdd1 or A1120CAdd2 returns true
            // under any of the three V schemes; every other pairing reaches the family check.
            switch (pSchemeType)
            {
                case ENSchemeType.A1120V:
                case ENSchemeType.A1120VIncremental:
                    switch (pSetType)
                    {
                        case ENPMUSetType.A1120CAdd1:
                        case ENPMUSetType.A1120CAdd2:
                            return true;
                    }
                    break;
                case ENSchemeType.A1120VFifteenth:
                    switch (pSetType)
                    {
                        case ENPMUSetType.A1120CAdd1:
                        case ENPMUSetType.A1120CAdd2:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1120A1007;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "007", "A1") };
            }
        }

        public override UInt64 EnabledRegisters
        {
            get
            {
                // Sets bits 0 to 7 plus bits 14 and 15.
                return (UInt64)0xC0FF;
            }
        }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA1120A1007; }
        }
    }
}
