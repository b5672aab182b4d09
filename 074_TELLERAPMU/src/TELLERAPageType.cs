/*
 * Defines page enumerations: modes, replace actions, parity, categories and the 16-bit page type.
 * ENPageCategory fixes 0 to 6 explicitly, while ENPageType counts on implicitly between fixed
 * values at IHDMessage and RelaySetup.
 */
using System;

namespace TELLERA.PMU
{
    public enum ENPageMode
    {
        Read, 
        Scheme,
        Summary,
        NotPersisted
    }

    public enum ENPageReplaceAction
    {
        Cancelled,
        Share,
        Copy
    }

    /// <summary>
    /// The values 0, 1 and 2 match None, Odd and Even in System.IO.Ports.Parity, so a cast between
    /// the two enums keeps the meaning.
    /// </summary>
    public enum ENParity
    {
        None = 0,
        Odd = 1,
        Even = 2

    }

    public enum ENPageCategory
    {
        RegisterValues = 0,
        SchemePage = 1,
        Historical = 2,
        LoadProfile = 3,
        InstProfile = 4,
        Other = 5,
        Invisible = 6
    }

    public enum ENPageType : UInt16
    {
        Undefined,
        Test,
        Instrumentation,
        Read,

        MeterIdentifiers,
        Passwords,
        CurrentValues,

        MeterUIOptions,
        RegisterSources,
        A10XCTariffAndDisplay,

        SOOutputConfiguration,
        Hardware,
        Security,

        ReadSummary,

        HistoricalData,
        Billing,
        IntegrationPeriod,

        TariffAndDisplay,
        DeferredTariffAndDisplay,
        A10XCIrDAConfig,

        A10XCConfigBasics,
        A10XCConfigRatings,
        MeterOptions,

        A10XCCalibrationConstants,

        Nameplate,
        DeferredSetup,
        TimeAndDate,

        LoadProfileConfig,
        LastProgrammer,
        LoadProfile,

        AMITariff,
        AMIDeferredTariff,

        A1120TariffAndDisplay,
        A1120DeferredTariffAndDisplay,

        AMIDisplayAndSources,

        ExternalTariff,

        DailyBillings,
        DataReadoutAMI,

        Contactor,
        InstrProfConfig,
        InstProfile,
        A1700Tariff,
        A1700DeferredTariff,
        InstrumentationEvents,
        TLC,
        A1700Display,
        A1700DeferredDisplay,
        /// <summary>
        /// IHDMessage is pinned at 49 while A1700DeferredDisplay is 46, leaving 47 and 48 unnamed.
        /// Three members added above would make A1700DeferredDisplay 49 as well.
        /// </summary>
        IHDMessage = 49,

        /// <summary>
        /// RelaySetup restarts the count at 1041, so InputModule is 1047.
        /// </summary>
        RelaySetup = 1041,
        MeterConstants,
        HistoricalSecurity,
        AlarmReporting,
        VersionInfo,
        CustomerRegisters,
        InputModule
    }
}
