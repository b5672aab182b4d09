/*
 * Defines a meter type that hands its own device definition to the shared base and changes three
 * of the base answers. IsCompatible accepts extra set types depending on the scheme type.
 * CompatibleSignOns lists the sign-on patterns this type matches. DoGetDataMapping replaces only
 * the DSM firmware-version mapping. Every case not handled here falls through to the base class.
 */
namespace TELLERA.PMU
{
    internal class ECMTAlphaInpModVision : ECMTAlphaInpModVis
    {
        public ECMTAlphaInpModVision()
            : base(new ECMDAlphaInpModVision())
        {
        }
        #region Overrides
        /// <summary>
        /// Every branch here returns only true, so this override can widen what the base accepts
        /// but never narrow it. For example, a Configuration request for ModelCode is accepted
        /// here, while a LiveLink request for InstrumentationVision falls through to the base
        /// answer.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InstrumentationVision:
                        case ENPMUSetType.InstrumentationFinalVision:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                        case ENPMUSetType.A1700Display:
                        case ENPMUSetType.A1700DeferredDisplay:
                        case ENPMUSetType.LoadProfileChannelA1700:
                        case ENPMUSetType.LoadProfileEventConfig:
                            return true;
                    }
                    break;

                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ModelCode:
                        case ENPMUSetType.InstrumentationVision:
                        case ENPMUSetType.InstrumentationFinalVision:
                        case ENPMUSetType.InstrProfChannelDefinition:
                        case ENPMUSetType.InstrProfDaylightSavingsConfiguration:
                        case ENPMUSetType.A1700Display:
                        case ENPMUSetType.A1700DeferredDisplay:
                            return true;
                    }
                    break;

                // LiveLink adds just one set type; any scheme type not listed goes straight to the
                // base.
                case ENSchemeType.LiveLink:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadProfileA1700:
                            return true;
                    }
                    break;
                default:
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);

        }
       
        #endregion

        #region Protected Methods

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new array is built on each read. All three entries share the first value 010
                // and end in "*", and differ only in the middle value.
                return new IESignOn[]
                {
                   EGMeterType.Factory.NewSignOn("010","003","*"),
                   EGMeterType.Factory.NewSignOn("010","008","*"),
                   EGMeterType.Factory.NewSignOn("010","014","*")
                };
            }
        }
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Only DSM requests for FirmwareVersion get an empty mapping, with an empty name, zero
            // offset and length, and no data type. Any other item, or any other method, uses the
            // base mapping.
            if (pMethod == ENCommsMethod.DSM)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.FirmwareVersion:
                        return EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod);
                }
            }
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }
        #endregion
    }
}
