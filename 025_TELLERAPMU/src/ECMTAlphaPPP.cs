/*
 * Model class on ECMTAlphaPPPBase that also accepts PPMTariff for the Read, Reading and
 * Configuration schemes, and VersionInfoFW for Read and Reading only. Everything else defers to
 * the base, and the model answers to two sign-ons.
 */
#region Using directives



#endregion

namespace TELLERA.PMU
{
    class ECMTAlphaPPP : ECMTAlphaPPPBase
    {
        public ECMTAlphaPPP()
            : base(new ECMDAlphaPPP())
        { }
        
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PPMTariff:
                        case ENPMUSetType.VersionInfoFW:
                            return (true);
                    }
                    break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PPMTariff:
                            return (true);
                    }
                break;
            }
            return (base.IsCompatible(pSetType, pSchemeType));
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new two-element array is built on each read; the two entries share their first
                // and third arguments and differ only in the second.
                return (new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "026", "*"), EGMeterType.Factory.NewSignOn("010", "028", "*") });
            }
        }
    }
}
