/*
 * Defines a meter type on top of ECMTAlphaPPAll with its own device definition, and adjusts
 * several base answers. InitialiseFeatureMasks adds relay-alarm and display-error masks after the
 * base masks. IsCompatible accepts one extra set type for reading and one for configuration.
 * CompatibleSignOns lists six sign-on patterns, and DoGetDataMapping empties only the DSM
 * firmware-version mapping.
 */
namespace TELLERA.PMU
{
    internal class ECMTAlphaPP : ECMTAlphaPPAll
    {
        #region Constructors
        public ECMTAlphaPP()
            : base(new ECMDAlphaPP())
        {
        }
        #endregion
        #region Protected Methods
        protected override void InitialiseFeatureMasks()
        {
            // The base masks are set first. The two calls below then set this type's masks: eight
            // relay alarms and four display error flags.
            base.InitialiseFeatureMasks();
            SetFeatureMask(ENMaskedFeature.RelayMeterAlarms, GetRelayMeterAlarmMask(
                ENRelayMeterAlarm.OptionBoardError,
                ENRelayMeterAlarm.BatteryFailure,
                ENRelayMeterAlarm.BatteryElapsedWarning,
                ENRelayMeterAlarm.MeterFault,
                ENRelayMeterAlarm.ReverseRun,
                ENRelayMeterAlarm.OverCurrent,
                ENRelayMeterAlarm.PhaseFailure,
                ENRelayMeterAlarm.PartialDemand));
            SetFeatureMask(ENMaskedFeature.DisplayErrorFlags, GetDisplayErrorFlagMask(ENDisplayErrorFlag.MeterError,
                ENDisplayErrorFlag.BatteryFault,
                ENDisplayErrorFlag.ReverseRun,
                ENDisplayErrorFlag.PhaseFailure));
        }
        #endregion
        #region Overrides

        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Reading accepts InstrProfChannelDefinition and configuration accepts
                // InstrProfPeriod. Every case returns true, so this override only widens the base
                // answer.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InstrProfChannelDefinition:

                            return true;
                    }
                    break;

                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.InstrProfPeriod:

                            return true;
                    }
                    break;
                default:
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);

        }
        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new array is built on each read. The first three entries end in "*", while 020
                // appears three times with the explicit third values 01, 02 and 03.
                return new IESignOn[]
                {
                   EGMeterType.Factory.NewSignOn("010","010","*"),
                   EGMeterType.Factory.NewSignOn("010","012","*"),
                   EGMeterType.Factory.NewSignOn("010","017","*"),
                   EGMeterType.Factory.NewSignOn("010","020","01"),
                   EGMeterType.Factory.NewSignOn("010","020","02"),
                   EGMeterType.Factory.NewSignOn("010","020","03"),

                };
            }
        }
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // For DSM, FirmwareVersion gets an empty mapping with no name, offset, length or data
            // type. Every other item and method uses the base mapping.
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
