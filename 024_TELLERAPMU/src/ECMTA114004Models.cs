/*
 * Defines seven meter models of one family, each pairing itself with the matching ECMDA114004
 * object passed to the base constructor. Each model reports a single compatible sign-on built by
 * EGMeterType.Factory, and the seven differ only in the middle code string. Each model also
 * reports a register bitmask, starting from its own constant and widened when the
 * A1120PerPhaseRegistration feature is unlocked. Models 003, 006 and 007 also widen IsCompatible
 * to accept extra set types before deferring to the base class.
 */
using System;

namespace TELLERA.PMU
{
    #region 114004 Meter

    /// <summary>
    /// The base constructor receives a new ECMDA114004001, so each model owns a separate instance
    /// of its paired object.
    /// </summary>
    internal class ECMTA114004001 : ECMTA114004Family
    {
        public ECMTA114004001()
            : base(new ECMDA114004001())
        {
        }

        /// <summary>
        /// A new one-element array is built on every read, so callers may change the returned array
        /// without affecting later reads.
        /// </summary>
        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            // The mask is rebuilt from UnlockedFeatures on every read, so unlocking the feature
            // takes effect without creating the model again.
            get
            {
                ulong features = 0xC001;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    // With the feature unlocked, 0xC001 | 0x700 gives 0xC701, which adds bits 8 to
                    // 10.
                    features |= 0x700;
                }
                return features;
            }
        }
    }

    internal class ECMTA114004002 : ECMTA114004Family
    {
        public ECMTA114004002()
            : base(new ECMDA114004002())
        {
        }

        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // Compared with 0xC001 in model 001, this constant adds bits 2 and 5 (0x25 versus
                // 0x01); with the feature unlocked the result is 0xC725.
                ulong features = 0xC025;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    features |= 0x700;
                }
                return features;
            }
        }
    }

    internal class ECMTA114004003 : ECMTA114004Family
    {
        public ECMTA114004003()
            : base(new ECMDA114004003())
        {
        }

        /// <summary>
        /// Returns true for InstrumentationA1120 when the scheme is Read, Reading or Configuration.
        /// Every other combination goes to the base class, so its rules still decide those cases.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    if (pSetType == ENPMUSetType.InstrumentationA1120)
                    {
                        return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    if (pSetType == ENPMUSetType.InstrumentationA1120)
                    {
                        return true;
                    }
                    break;
            }
            // Also reached after a matching scheme with a non-matching set type, because break
            // leaves the switch rather than returning false.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "003", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // 0x7D sets bits 0 and 2 to 6; with the feature unlocked the result is 0xC77D.
                ulong features = 0xC07D;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    features |= 0x700;
                }
                return features;
            }
        }
    }

    internal class ECMTA114004004 : ECMTA114004Family
    {
        public ECMTA114004004()
            : base(new ECMDA114004004())
        {
        }

        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                ulong features = 0xC003;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    // From this model on, unlocking adds 0x3F00 (bits 8 to 13), wider than the
                    // 0x700 used by models 001 to 003; here 0xC003 | 0x3F00 gives 0xFF03.
                    features |= 0x3F00;
                }
                return features;
            }
        }
    }

    internal class ECMTA114004005 : ECMTA114004Family
    {
        public ECMTA114004005()
            : base(new ECMDA114004005())
        {
        }

        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // 0xC03F sets bits 0 to 5 and bits 14 and 15; with the feature unlocked the result
                // is 0xFF3F.
                ulong features = 0xC03F;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    features |= 0x3F00;
                }
                return features;
            }
        }
    }

    internal class ECMTA114004006 : ECMTA114004Family
    {
        public ECMTA114004006()
            : base(new ECMDA114004006())
        {
        }

        /// <summary>
        /// Unlike model 003, this also accepts A112002TariffAndDisplay for the Read, Reading and
        /// Configuration schemes before falling back to the base check.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    if (pSetType == ENPMUSetType.InstrumentationA1120 || pSetType == ENPMUSetType.A112002TariffAndDisplay)
                    {
                        return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    if (pSetType == ENPMUSetType.InstrumentationA1120 || pSetType == ENPMUSetType.A112002TariffAndDisplay)
                    {
                        return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "006", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // 0xC0C3 sets bits 0, 1, 6, 7, 14 and 15; with the feature unlocked the result is
                // 0xFFC3.
                ulong features = 0xC0C3;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    features |= 0x3F00;
                }
                return features;
            }
        }
    }

    internal class ECMTA114004007 : ECMTA114004Family
    {
        public ECMTA114004007()
            : base(new ECMDA114004007())
        {
        }

        /// <summary>
        /// Accepts the same set types as model 006, so both models answer these scheme and set type
        /// pairs the same way.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    if (pSetType == ENPMUSetType.InstrumentationA1120 || pSetType == ENPMUSetType.A112002TariffAndDisplay)
                    {
                        return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    if (pSetType == ENPMUSetType.InstrumentationA1120 || pSetType == ENPMUSetType.A112002TariffAndDisplay)
                    {
                        return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        override protected IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "007", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // With the feature unlocked, 0xC0FF | 0x3F00 gives 0xFFFF, setting every bit of
                // the low 16, and no higher bits are set.
                ulong features = 0xC0FF;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    features |= 0x3F00;
                }
                return features;
            }
        }
    }
    #endregion
}
