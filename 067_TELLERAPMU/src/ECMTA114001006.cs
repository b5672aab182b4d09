/*
 * Describes one meter variant of the A1140 family: its meter type, display name, register value,
 * the single sign-on it accepts, and which extra setup sets its schemes allow.
 */
using TELLERA.PMU.Scheme;

namespace TELLERA.PMU
{
    internal class ECMTA114001006 : ECMTA1140Family
    {
        /// <summary>
        /// Starter, Commissioning and Reduced schemes all accept MiscMetAlmSetup and
        /// MiscProcAlmSetup on top of whatever the inherited check allows. Every other scheme uses
        /// the inherited answer unchanged.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.StarterScheme:
                case ENSchemeType.Commissioning:
                    return (pSetType == ENPMUSetType.MiscMetAlmSetup || pSetType == ENPMUSetType.MiscProcAlmSetup || base.IsCompatible(pSetType, pSchemeType));
                case ENSchemeType.Reduced:
                    return (pSetType == ENPMUSetType.MiscMetAlmSetup || pSetType == ENPMUSetType.MiscProcAlmSetup || base.IsCompatible(pSetType, pSchemeType));
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A1140v1006;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // A new one-element array is built on every read of the property.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "006", "01") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                return 0xC0C3;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA114001006;
            }
        }
    }
}
