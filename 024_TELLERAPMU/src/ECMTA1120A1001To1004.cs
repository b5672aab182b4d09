using System;

namespace TELLERA.PMU {
    /// <summary>
    /// TA1120(A1120) Classed Implementation.
    /// This class manages communications to meter firmware version TA1120(A1120) using V1.1 device definitions.
    /// </summary>
    /// <remarks>This class will be unique for each actual instance of a meter, so can contain unique meter state, 
    /// i.e. last full read datetime, number of open connections existing at any instant.
    /// </remarks>
    internal class ECMTA1120A1001 : ECMTA1120VFamily
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA1120A1001() : base(new ECMDA1120A1001())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            // A sign-on with "A1" in the third field selects this class. The first two fields are
            // the same as the matching "04" release.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "001", "A1") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            // Unlike the 04 classes, there is no REGISTERS unlock check, so the mask is fixed.
            get
            {
                // Same base value as the 04.001 class, but the unlock bits are never added.
                return 0xC001;
            }
        }
    }

    /// <summary>
    /// TA1120(A1120) (Firmware 002) Classed Implementation.
    /// This class manages communications to meter firmware version TA1120(A1120) using V1.1 device definitions.
    /// </summary>
    /// <remarks>This class will be unique for each actual instance of a meter, so can contain unique meter state, 
    /// i.e. last full read datetime, number of open connections existing at any instant.
    /// </remarks>
    internal class ECMTA1120A1002 : ECMTA1120VFamily
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA1120A1002() : base(new ECMDA1120A1002())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "002", "A1") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // Same base value as release 04.002.
                return 0xC025;
            }
        }
    }

    /// <summary>
    /// TA1120(A1120) (Firmware 003) Classed Implementation.
    /// This class manages communications to meter firmware version TA1120(A1120) using V1.1 device definitions.
    /// </summary>
    /// <remarks>This class will be unique for each actual instance of a meter, so can contain unique meter state, 
    /// i.e. last full read datetime, number of open connections existing at any instant.
    /// </remarks>
    internal class ECMTA1120A1003 : ECMTA1120VFamily
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA1120A1003() : base(new ECMDA1120A1003())
        {
        }

        /// <summary>
        /// Determines whether the specified data set is compatible with the specified scheme.
        /// </summary>
        /// <param name="pSetType">Type of the set.</param>
        /// <param name="pSchemeType">Type of the scheme.</param>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Adds Profiles for Base, Interval and Auxiliary comtasks. All other pairs defer to
            // ECMTA1120VFamily.
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ModelCode:
                            return true;
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ModelCode:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);

        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "003", "A1") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // Same base value as release 04.003.
                return 0xC07D;
            }
        }
    }

    /// <summary>
    /// TA1120(A1120) (Firmware 004) Classed Implementation.
    /// This class manages communications to meter firmware version TA1120(A1120) using V1.1 device definitions.
    /// </summary>
    /// <remarks>This class will be unique for each actual instance of a meter, so can contain unique meter state, 
    /// i.e. last full read datetime, number of open connections existing at any instant.
    /// </remarks>
    internal class ECMTA1120A1004 : ECMTA1120VFamily
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ECMTA1120A1004() : base(new ECMDA1120A1004())
        {
        }

        /// <summary>
        /// Gets the compatible sign ons.
        /// </summary>
        /// <value>The compatible sign ons.</value>
        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "004", "A1") }; }
        }

        /// <summary>
        /// Features the enabled in this family.
        /// </summary>
        public override UInt64 EnabledRegisters
        {
            get
            {
                // Same base value as release 04.004, without the 0x3F00 unlock bits.
                return 0xC003;
            }
        }
    }
}
