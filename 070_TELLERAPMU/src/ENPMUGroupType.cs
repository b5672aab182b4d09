/*
 * Assigns fixed ushort numbers to named members so that callers can refer to a group by name while
 * the number underneath stays the same wherever it is cast, compared or stored. The type holds no
 * logic: its behaviour comes from C# enum rules, such as Undefined (0) being the default and any
 * ushort, named or not, being a valid value. Numbers fall into bands that start at 0, 1000, 3001,
 * 4000, 5001, 6001, 7001, 8001, 9000, 10000, 11000, 13000, 14000, 15000, 16000, 17000 and 18001,
 * and inside a band related members often sit a fixed distance apart. Source order does not always
 * follow numeric order, and some names share one number, so those names stand for the same value.
 */
#region Using Directives


#endregion

namespace TELLERA.PMU
{
    /// <summary>
    /// With ushort as the underlying type, every member and every cast value lies between 0 and
    /// 65535, and the highest named value here is 18205. A cast from any ushort gives a valid value
    /// of this type even when no member carries that number: (ENPMUGroupType)78 is accepted,
    /// ToString returns "78" and Enum.IsDefined returns false. An int variable converted in an
    /// unchecked context wraps modulo 65536, so 70000 becomes 4464, a number with no member.
    /// </summary>
    public enum ENPMUGroupType : ushort
    {
        /// <summary>
        /// Zero is default(ENPMUGroupType), so an unassigned field, a new array element or the out
        /// value of a failed Enum.TryParse reads as Undefined. No other member uses 0, so comparing
        /// against this member is how a value can be tested for never having been set.
        /// </summary>
        Undefined = 0,
        MeterDefinition = 1,
        ModelCode = 2,
        PagesToRead = 3,
        NamePlateSerialNumber = 4,
        ManufacturingSerialNumber = 5,
        ConfigurationNumber = 6,
        MeterSchemeID = 7,
        /// <summary>
        /// Levels 1 to 3 take 8, 9 and 10, so for them the value is 7 plus the level.
        /// Level4Password is 59, away from that run, so working out the member from a level number
        /// breaks at level 4: 7 + 4 gives 11, which is A10XCCurrentValues.
        /// </summary>
        Level1Password = 8,
        Level2Password = 9,
        Level3Password = 10,
        A10XCCurrentValues = 11,
        A10XCDisplayOptions = 12,
        DialTestMode = 13,
        ReverseRunLatchReset = 14,
        /// <summary>
        /// Register sources 1 to 3 take 15, 16 and 17, so register n maps to 14 + n. A fourth
        /// register by the same arithmetic would land on 18, which is already
        /// A10XCTariffAndDisplay.
        /// </summary>
        A10XCRegister1Source = 15,
        A10XCRegister2Source = 16,
        A10XCRegister3Source = 17,
        A10XCTariffAndDisplay = 18,
        SOOutputConfiguration = 19,
        A10XCHardware = 20,
        A10XCSecurity = 21,
        ReadSummary = 22,
        A10XCInstrumentation = 23,
        A10XCHistoricalData = 24,
        A1140HistoricalData = 25,
        AMIHistoricalData = 26,
        A10XCBillingResetPeriod = 27,
        A10XCBillingResetPeriodTimer = 28,
        CommsBillingReset = 29,
        A10XCIntegrationPeriod = 30,
        A1120TariffAndDisplay = 31,
        A1120DeferredTariffAndDisplay = 32,
        A1700Tariff = 33,
        A1700DeferredTariff = 34,
        PPMTariff = 35,
        /// <summary>
        /// Tables 0 to 6 take 36 to 42, so table n is 36 + n; table 4, for example, is 40.
        /// Arithmetic past table 6 gives 43, which is A10XCRegisterFormat, so any computed index
        /// has to stay within 0 to 6.
        /// </summary>
        A10XCIrDATable0 = 36,
        A10XCIrDATable1 = 37,
        A10XCIrDATable2 = 38,
        A10XCIrDATable3 = 39,
        A10XCIrDATable4 = 40,
        A10XCIrDATable5 = 41,
        A10XCIrDATable6 = 42,
        A10XCRegisterFormat = 43,
        A10XCConfigVersion = 44,
        A10XCConfigRatings = 45,
        A10XCRegisterNameplate = 46,
        SOOutput = 47,
        A10XCRegisterOptions = 48,
        A10XCRateChangeLockout = 49,
        A10XCLEDControl = 50,
        A10XCSerialPort = 51,
        A10XCIrDAPort = 52,
        A10XCPowerUpMappingState = 53,
        A10XCModelCode = 54,
        A10XCWarmStart = 55,
        A100CPowerFlowDirectionIndicators = 56,
        A10XCCalibrationConstants = 57,
        A10XCNameplate = 58,
        Level4Password = 59,
        IrDADialTestMode = 60,
        IrDARegisterReset = 61,
        A10XCLEDMappingInForce = 62,
        OutstationNumber = 63,
        DeferredSetup = 64,
        TimeAdjustment = 65,
        DaylightSavingSetup = 66,
        DemandPeriod = 67,
        LoadProfileChannel = 68,
        ClearLoadProfile = 69,
        AutomaticBillingDates = 70,
        CurrentValuesA1140 = 71,
        SecurityA1140 = 72,
        LastProgrammer = 73,
        LoadProfileDLS = 74,
        RegisterFormat = 75,
        ClockFailMode = 76,
        ClockSource = 77,
        /// <summary>
        /// 78 has no member, because ClockSource takes 77 and this member takes 79. Between 1 and
        /// 161 the only numbers without a name are 78, 131 and 132, so a loop that casts every
        /// number in that range meets those three unnamed values.
        /// </summary>
        DisplayOverrides = 79,
        ReverseRunDetectionTime = 80,
        DisplayTiming = 81,
        DisplayOptions2DateFormat = 82,
        ReverseRunIndication = 83,
        ErrorIcon = 84,
        CommunicationIndicator = 85,
        QuadrantIcon = 86,
        LoadProfile = 87,
        EndOfBilling = 88,
        PhaseIdentifiers = 89,
        BillingLockout = 90,
        VoltagePhaseStatus = 91,
        CumulativeRegisterDisplayOptions = 92,
        DemandRegisterDisplayOptions = 93,
        RemotePortEnable = 94,
        RemotePortBaudRate = 95,
        PPMDeferredTariff = 96,
        AMITariff = 97,
        AMIDeferredTariff = 98,
        AMIDisplayAndSources = 99,
        CurrentValuesAMI = 100, 
        Instrumentation = 101,
        LiveLinkHeader = 102,
        RemotePortBits = 103,
        CommunicationsTurnAroundTime = 104,
        SecurityAMI = 105,
        MeterTime = 106,
        ExternalTariff = 107,
        TurboMode = 108,
        A1120Hardware = 109,
        AMIHardware = 110,
        DailyBillingsAMI = 111,
        DataReadoutAMI = 112,
        DisplayTimingAMI = 113,
        DailyBilling = 114,
        LoadLimiting = 115,
        TimestampDLS = 116,
        ModemPowerSupply = 117,
        ActivePhases = 118,
        ExternalBatteryInstall = 119,
        VoltagePhaseFailureThreshold = 120,
        VAh1Configuration = 121,
        VAh2Configuration = 122,
        InstrProfConfigChannelDefinition = 123,
        InstrProfConfigPeriod = 124,
        InstrProfConfigClearProfile = 125,
        InstrProfDaylightSavingsConfiguration = 126,
        InstrumentationProfile = 127,
        DateFormatA1700 = 128,
        A1700Display = 129,
        A1700DeferredDisplay = 130,
        /// <summary>
        /// TLCHeader resumes the run at 133 after the unnamed 131 and 132. The other TLC members
        /// sit in the 1000 band, TLC at 1051 through TLCInstrumentTransformer at 1054, so the
        /// header and the rest are not neighbours by number.
        /// </summary>
        TLCHeader = 133,
        LossConstants = 134,
        CTVTCompensation = 135,
        IHDMessage = 136,
        DLMSTestClock = 137,
        DLMSTestDLS = 138,
        DLMSTestRegisterRead = 139,
        DLMSTestRemoteDisconnect = 140,
        DLMSDeferredSetupContract1 = 141,
        DLMSDeferredSetupContract2 = 142,
        DLMSDeferredSetupContract3 = 143,
        DLMSTestSeasons = 144,
        DLMSTestSetTime = 145,
        DLMSTestTransfer = 146,
        ClearBatteryElapsedFlag = 147,
        ResetLatchedRelays = 148,
        DailyEndOfBillingRalmevel = 149,
        MonthlyEndOfBillingRalmevel = 150,
        DLMSTestScheduler = 151,
        Sample = 152,
        OverFrequencySSWG = 153,
        UnderFrequencySSWG = 154,
        UnderPowerFactorSSWG = 155,
        AlarmRegisterAM110RHub = 156,
        ManufacturerSpecificEventFilterAM110RHub = 157,
        PriceInformationSSWG = 158,
        AutoConfiguration = 159,
        /// <summary>
        /// The matching request member, DLMSTestPrepaySnapshotsRequest, has 3176, so response and
        /// request are tied only by name and neither value can be derived from the other.
        /// </summary>
        DLMSTestPrepaySnapshotsResponse= 160,
        DLMSTestCreditAdjustment = 161,

        /// <summary>
        /// No member is numbered from 162 to 999. From 1000 to 1103 every number is taken, with
        /// 1015 used twice, so a member added to this band without sharing a value has to start at
        /// 1104.
        /// </summary>
        RelayConfigurationA1120AMI = 1000,
        RelayConfigurationHeader = 1001,
        CTVTRatioA1120 = 1002,
        CTError = 1003,
        CTRatioDisplay = 1004,
        HistoricalSecurityA1140 = 1005,
        ContactorAutoDisconnect = 1006,
        AlarmReporting = 1007,
        VoltageMonitoring = 1008,
        LongPowerFailThreshold = 1009,
        UserInterfaceAction = 1010,
        ExternalMessageOverride = 1011,
        CTVTRatioA1700 = 1012,
        CTErrorA1700 = 1013,
        RelayConfigurationA1700 = 1014,
        /// <summary>
        /// Takes 1015, the same number as LoadProfileChannelA1700 on the next line.
        /// </summary>
        DemandPeriodA1700 = 1015,
        /// <summary>
        /// Equal to DemandPeriodA1700 at 1015, so the two names are one value: == between them is
        /// true, a switch cannot list both as case labels, a Dictionary keyed on this enum treats
        /// them as one key, and ToString on 1015 returns one of the two names without saying which.
        /// Enum.Parse of either name yields 1015. LoadProfileEventConfig carries on at 1016.
        /// </summary>
        LoadProfileChannelA1700 = 1015,
        LoadProfileEventConfig = 1016,
        RemotePortEnableA1700 = 1017,
        RemotePortBitsA1700 = 1018,
        OpticalPortState = 1019,
        ReverseRunState = 1020,
        WrongPasswordLockout = 1021,
        ExternalBatteryInstallA1700 = 1022,
        VoltagePhaseFailureThresholdA1700 = 1023,
        OverCurrentThreshold = 1024,
        VoltageImbalanceThreshold = 1025,
        VoltageImbalanceTimeout = 1026,
        PerPhaseReverseRun = 1027,
        LEDModulation = 1028,
        DisplayTimingA1700 = 1029,
        DisplayOverridesA1700 = 1030,
        QuadrantIconA1700 = 1031,

        VersionInfo = 1032,
        CustomerRegister1 = 1033,
        CustomerRegister2 = 1034,
        CustomerRegister3 = 1035,
        InputModuleConfigurationHeader = 1036,
        InputModuleConfiguration = 1037,
        InputModuleInstall = 1038,
        InputModuleSynchronisation = 1039,
        InputModuleRegisterFormatHeader = 1040,
        InputModuleRegisterFormat = 1041,
        CurrentValuesA1700 = 1042,
        DailyBillingsA1120 = 1043,
        HardwareA1700 = 1044,
        SecurityA1700 = 1045,
        HistoricalSecurityA1700 = 1046,
        HistoricalDataA1700 = 1047,
        InstrProfConfigPeriodA1700 = 1048,
        InstrumentationEventsHeader = 1049,
        InstrumentationEvent = 1050,

        TLC = 1051,
        TLCPowerLineLosses = 1052,
        TLCDistributionTransformerLosses = 1053,
        TLCInstrumentTransformer = 1054,

        DLMSTestLoadProfile = 1055,
        BillingCommunicationResetAS300PSSWG = 1056,
        LastResetEndOfBillingAS300P = 1057,
        DailyEndOfBillingAS300PIC = 1058,
        MonthlyEndOfBillingSSWG = 1059,
        MonthlyEndOfBillingAM500 = 1060,
        DailyLoadProfileAM500IDIS = 1061,
        RalmevelExportLoadProfile = 1062,
        RalmevelImportLoadProfile = 1063,
        /// <summary>
        /// These eight filters run 1064 to 1071 in the order standard, contactor control, fraud
        /// detection, power quality, finished power quality, communication, firmware,
        /// synchronisation. The AS300PIC logs at 5024 to 5033 have two extra slots, 5029 and 5031
        /// (named SSWG), so log = filter + 3960 holds only for the first five:
        /// StandardEventFilterAS300PIC 1064 pairs with 5024, but the communication filter 1069
        /// pairs with 5030.
        /// </summary>
        StandardEventFilterAS300PIC = 1064,
        ContactorControlEventFilterAS300PIC = 1065,
        FraudDetectionEventFilterAS300PIC = 1066,
        PowerQualityEventFilterAS300PIC = 1067,
        FinishedPowerQualityEventFilterAS300PIC = 1068,
        CommunicationEventFilterAS300PIC = 1069,
        FirmwareEventFilterAS300PIC = 1070,
        SynchronisationEventFilterAS300PIC = 1071,
        StandardEventLogAM110RHub = 1072,
        CommunicationEventLogAM110RHub = 1073,
        FraudDetectionEventLogAM110RHub = 1074,
        FirmwareEventLogAM110RHub = 1075,
        FinishedPowerQualityEventLogAM110RHub = 1076,
        StandardEventLogAM110RGasMirror = 1077,
        FraudDetectionEventLogAM110RGasMirror = 1078,
        FirmwareEventLogAM110RGasMirror = 1079,
        FinishedPowerQualityEventLogAM110RGasMirror = 1080,
        PowerQualityEventLogAM110RGasMirror = 1081,
        StandardEventLogAM500IDIS = 1082,
        FraudDetectionEventLogAM500IDIS = 1083,
        ContactorControlEventLogAM500IDIS = 1084,
        PowerQualityEventLogAM500IDIS = 1085,
        ClockSynchronisationWindowAS300PSSWG = 1086,
        /// <summary>
        /// Passive members 1087 to 1093 and active members 1095 to 1101 keep the same order, with
        /// ScrollModeDisplay at 1094 between them, so each active value is its passive value + 8:
        /// PassivePriceMatrixImportBlock 1092 matches ActivePriceMatrixImportBlock 1100.
        /// </summary>
        PassiveActivityCalendarSSWG = 1087,
        PassiveBlockTariffConfigurationSSWG = 1088,
        PassiveTariffInformation = 1089,
        PassiveBlockTariffThresholdsSSWG = 1090,
        PassivePriceMatrixExport = 1091,
        PassivePriceMatrixImportBlock = 1092,
        PassivePriceMatrixImportTOU = 1093,
        ScrollModeDisplay = 1094,
        ActiveActivityCalendarSSWG = 1095,
        ActiveBlockTariffConfigurationSSWG = 1096,
        ActiveTariffInformation = 1097,
        ActiveBlockTariffThresholdsSSWG = 1098,
        ActivePriceMatrixExport = 1099,
        ActivePriceMatrixImportBlock = 1100,
        ActivePriceMatrixImportTOU = 1101,
        DailyBillingConfiguration = 1102,
        MonthlyBillingConfiguration = 1103,

        /// <summary>
        /// Contract n calendar is 3000 + n and contract n special days is 3003 + n, so special days
        /// = calendar + 3; ActiveCalendarContract2 is 3002 and ActiveSpecialDaysContract2 is 3005.
        /// </summary>
        ActiveCalendarContract1 = 3001,
        ActiveCalendarContract2 = 3002,
        ActiveCalendarContract3 = 3003,
        ActiveSpecialDaysContract1 = 3004,
        ActiveSpecialDaysContract2 = 3005,
        ActiveSpecialDaysContract3 = 3006,
        ActiveDemandThresholdsContract1 = 3007,
        
        /// <summary>
        /// The passive run repeats the active run 3001 to 3007 ten higher, so
        /// PassiveSpecialDaysContract2 is 3005 + 10 = 3015. 3008 to 3010 have no member.
        /// </summary>
        PassiveCalendarContract1 = 3011,
        PassiveCalendarContract2 = 3012,
        PassiveCalendarContract3 = 3013,
        PassiveSpecialDaysContract1 = 3014,
        PassiveSpecialDaysContract2 = 3015,
        PassiveSpecialDaysContract3 = 3016,
        PassiveDemandThresholdsContract1 = 3017,
        /// <summary>
        /// 3018 and 3019 have no member. Relay control n is 3020 + n and tariff mapping for relays
        /// n is 3022 + n, so LoadManagementTariffMappingRelays2 is 3024.
        /// </summary>
        DailyLoadProfileAS300Spain = 3020,
        LoadManagementRelayControl1 = 3021,
        LoadManagementRelayControl2 = 3022,
        LoadManagementTariffMappingRelays1 = 3023,
        LoadManagementTariffMappingRelays2 = 3024,
        /// <summary>
        /// 3025 to 3027 form a run and 3028 to 3030 have no member.
        /// </summary>
        TariffActivationTimeAS300P = 3025,
        DLMSActivationTimeContract2 = 3026,
        DLMSActivationTimeContract3 = 3027,

        /// <summary>
        /// The DLMS calendars and special days are the plain contract members + 30:
        /// ActiveCalendarContract1 3001 gives DLMSActiveCalendarContract1 3031, and
        /// ActiveSpecialDaysContract3 3006 gives 3036. Passive = active + 10 holds here as well,
        /// and 3037 to 3040 and 3047 carry no member, so the demand-threshold members at 3007 and
        /// 3017 have no DLMS twin.
        /// </summary>
        DLMSActiveCalendarContract1 = 3031,
        DLMSActiveCalendarContract2 = 3032,
        DLMSActiveCalendarContract3 = 3033,
        DLMSActiveSpecialDaysContract1 = 3034,
        DLMSActiveSpecialDaysContract2 = 3035,
        DLMSActiveSpecialDaysContract3 = 3036,
         
        DLMSPassiveCalendarContract1 = 3041,
        DLMSPassiveCalendarContract2 = 3042,
        DLMSPassiveCalendarContract3 = 3043,
        DLMSPassiveSpecialDaysContract1 = 3044,
        DLMSPassiveSpecialDaysContract2 = 3045,
        DLMSPassiveSpecialDaysContract3 = 3046,

        /// <summary>
        /// Ralmevel calendar groups run from 3048 to 3059. The special-day members follow the peak-day
        /// setup members directly, without a gap.
        /// </summary>
        RalmevelPassiveProviderActivityCalendar = 3048,
        RalmevelActiveProviderActivityCalendar = 3049,
        RalmevelPassivePublicNetworkActivityCalendar = 3050,
        RalmevelActivePublicNetworkActivityCalendar = 3051,
        RalmevelLoadProfiles = 3052,
        /// <summary>
        /// Peak-day setups N1 to N3 take 3052 + n. Their Active counterparts at 5284 to 5286 are
        /// each 2231 higher: N2 is 3054 and RalmevelPeakDayProfileN2SetupActive is 3054 + 2231 =
        /// 5285.
        /// </summary>
        RalmevelPeakDayProfileN1Setup = 3053,
        RalmevelPeakDayProfileN2Setup = 3054,
        RalmevelPeakDayProfileN3Setup = 3055,


        /// <summary>
        /// The special-day order (passive public network, passive provider, active public network,
        /// active provider) differs from the calendar order at 3048 to 3051, so no single offset
        /// maps a calendar to its special days: passive provider goes 3048 to 3057 (+9), active
        /// provider 3049 to 3059 (+10).
        /// </summary>
        RalmevelPassivePublicNetworkSpecialDays = 3056,
        RalmevelPassiveProviderSpecialDays = 3057,
        RalmevelActivePublicNetworkSpecialDays = 3058,
        RalmevelActiveProviderSpecialDays = 3059,

        /// <summary>
        /// 3060 to 3063 have no member.
        /// </summary>
        SpecialDays = 3064,

        /// <summary>
        /// Both pairs list passive first, so active = passive + 1 (3065 to 3066 and 3067 to 3068).
        /// 3069 has no member.
        /// </summary>
        PassiveActivityCalendarAS300PIC = 3065,
        ActiveActivityCalendarAS300PIC = 3066,
        PassiveActivityCalendarAS300PSSWG = 3067,
        ActiveActivityCalendarAS300PSSWG = 3068,

        /// <summary>
        /// Import and export alternate, import on the even number. 3074 and 3075 have no member.
        /// </summary>
        BlockTariffConfigurationActivationTimeImportWh = 3070,
        BlockTariffConfigurationActivationTimeExportWh = 3071,
        BlockThresholdsActivationTimeImportWh = 3072,
        BlockThresholdsActivationTimeExportWh = 3073,

        /// <summary>
        /// The same four capture-object groups appear again at 4052 to 4055 in the same order, 976
        /// higher: DailyBillingStorageCaptureObjectsBlocks 3079 matches
        /// DailyBillingCaptureObjectsBlocks 4055.
        /// </summary>
        MonthlyBillingStorageCaptureObjectsTOU = 3076,
        MonthlyBillingStorageCaptureObjectsBlocks = 3077,
        DailyBillingStorageCaptureObjectsTOU = 3078,
        DailyBillingStorageCaptureObjectsBlocks = 3079,
        ScrollModeCycleTimeout = 3080,
        ConfigurableDisplayedItems = 3081,

        /// <summary>
        /// The PriceMatrix members at 6041 to 6046 follow this run in the same order, 2959 higher:
        /// PriceInformationExportActiveEnergyPassive 3086 matches
        /// PriceMatrixExportActiveEnergyPassive 6045.
        /// </summary>
        PriceInformationImportActiveEnergyActive = 3082,
        PriceInformationImportActiveEnergyPassive = 3083,
        PriceInformationImportActiveEnergyActivation = 3084,
        PriceInformationExportActiveEnergyActive = 3085,
        PriceInformationExportActiveEnergyPassive = 3086,
        PriceInformationExportActiveEnergyActivation = 3087,

        /// <summary>
        /// Operating mode lists active import, passive import, active export, passive export, then
        /// the import and export activation times at 3092 and 3093.
        /// </summary>
        ActiveTariffOperatingModeImportWh = 3088,
        PassiveTariffOperatingModeImportWh = 3089,
        ActiveTariffOperatingModeExportWh = 3090,
        PassiveTariffOperatingModeExportWh = 3091,
        TariffOperatingModeActivationTimeImportWh = 3092,
        TariffOperatingModeActivationTimeExportWh = 3093,
        /// <summary>
        /// Block tariff configuration breaks the operating-mode order: both active members come
        /// first (import 3094, export 3095), then both passive (3096, 3097). A formula taken from
        /// the runs on either side gives the wrong member here; passive import is 3096, not 3095.
        /// </summary>
        ActiveBlockTariffConfigurationImportWh = 3094,
        ActiveBlockTariffConfigurationExportWh = 3095,
        PassiveBlockTariffConfigurationImportWh = 3096,
        PassiveBlockTariffConfigurationExportWh = 3097,
        /// <summary>
        /// Labels use the operating-mode order again, and the rate labels at 3104 to 3109 repeat
        /// labels and activation times 6 higher: ActiveTariffLabelImportWh 3098 matches
        /// ActiveTariffRateLabelsImportWh 3104, and TariffLabelActivationTimeExportWh 3103 matches
        /// 3109.
        /// </summary>
        ActiveTariffLabelImportWh = 3098,
        PassiveTariffLabelImportWh = 3099,
        ActiveTariffLabelExportWh = 3100,
        PassiveTariffLabelExportWh = 3101,
        TariffLabelActivationTimeImportWh = 3102,
        TariffLabelActivationTimeExportWh = 3103,
        ActiveTariffRateLabelsImportWh = 3104,
        PassiveTariffRateLabelsImportWh = 3105,
        ActiveTariffRateLabelsExportWh = 3106,
        PassiveTariffRateLabelsExportWh = 3107,
        TariffRateLabelsActivationTimeImportWh = 3108,
        TariffRateLabelsActivationTimeExportWh = 3109,

        /// <summary>
        /// Capture-period groups for the generic load profiles 1 and 2 come first, then the Ralmevel
        /// import and export profiles.
        /// </summary>
        Loadprofile1CapturePeriod = 3110,
        Loadprofile2CapturePeriod = 3111,
        RalmevelLoadProfileImportCapturePeriod = 3112,
        RalmevelLoadProfileExportCapturePeriod = 3113,

        /// <summary>
        /// Each triple is active, passive, activation time, and standing charge = currency + 3, so
        /// CurrencyActivationTime 3116 matches StandingChargeActivationTime 3119.
        /// </summary>
        CurrencyActive = 3114,
        CurrencyPassive = 3115,
        CurrencyActivationTime = 3116,
        StandingChargeActive = 3117,
        StandingChargePassive = 3118,
        StandingChargeActivationTime = 3119,

        /// <summary>
        /// The export triple repeats the import triple 3 higher: FuturePriceImportWh 3121 matches
        /// FuturePriceExportWh 3124.
        /// </summary>
        CurrentPriceImportWh = 3120,
        FuturePriceImportWh = 3121,
        TimeUntilActiveEnergyPriceChangeImportWh = 3122,
        CurrentPriceExportWh = 3123, 
        FuturePriceExportWh = 3124,
        TimeUntilActiveEnergyPriceChangeExportWh = 3125,

        /// <summary>
        /// This run omits the activation members of 3082 to 3087, so the offset from there changes
        /// halfway: import active 3082 and import passive 3083 move up 44 to 3126 and 3127, while
        /// export active 3085 and export passive 3086 move up 43 to 3128 and 3129.
        /// </summary>
        PriceInformationImportActiveEnergyActiveAS300PSSWG = 3126,
        PriceInformationImportActiveEnergyPassiveAS300PSSWG = 3127,
        PriceInformationExportActiveEnergyActiveAS300PSSWG = 3128,
        PriceInformationExportActiveEnergyPassiveAS300PSSWG = 3129,

        /// <summary>
        /// Passive comes before active in this pair. 3132 and 3133 have no member.
        /// </summary>
        PassiveBlockTariffConfigurationImportWhAS300PSSWG = 3130,
        ActiveBlockTariffConfigurationImportWhAS300PSSWG = 3131,

        /// <summary>
        /// Active and passive order is not kept across the enum: here and at 3137/3138 active comes
        /// first, while at 3130/3131 and 3141/3142 passive does, so active is passive − 1 in some
        /// pairs and passive + 1 in others.
        /// </summary>
        ActiveActivityCalendarAM110RGasMirror = 3134,
        PassiveActivityCalendarAM110RGasMirror = 3135,

        SpecialDaysAM110RGasMirror = 3136,

        ActiveActivityCalendarAM500IDIS = 3137,
        PassiveActivityCalendarAM500IDIS = 3138,
        SpecialDaysAM500IDIS = 3139,
        TariffActivationTimeAM500IDIS = 3140,

        PassiveSpecialDaysAS300PSSWG = 3141,
        ActiveSpecialDaysAS300PSSWG = 3142,

        PassivePriceInformationAM110RGasMirror = 3143,
        ActivePriceInformationAM110RGasMirror = 3144,
        PassiveTariffRateLabelsAM110RGasMirror = 3145,
        ActiveTariffRateLabelsAM110RGasMirror = 3146,
        IntegrationPeriodAS330Spain = 3147,
        CaptureObjectAS330Spain = 3148,
        CompleteDataResetAS330Spain = 3149,
        EngineeringValues = 3150,
        UpdateAmountPP = 3151,
        SetAmountToValuePP = 3152,
        CaptureObjectsHistoricalAccountOBJ = 3153,
        HistoricalAccountSSWG02 = 3154,
        ActiveStandingCharge_PP = 3155,
        StandingChargeActivationTimePPM = 3156,
        AmbientPPM = 3157,
        HistoricalConsumptionDailyGasMirror = 3158,
        HistoricalConsumptionWeeklyGasMirror = 3159,
        HistoricalConsumptionMonthlyGasMirror = 3160,
        MonthlyHistoricalDataGasMirror = 3161,
        DailyHistoricalDataGasMirror = 3162,
        ConsumerTopUp = 3163,
        HistoricalFinancial = 3164,
        PassiveActivationScheduleRalmevel = 3165,
        EmergencyCredit_CurrentAcc = 3166,
        PPTokenCreditInformations_CurrentAcc = 3167,
        PPAccountInformations_CurrentAcc = 3168,
        PassiveTariffActivationTimePP = 3169,
        DisableConsumerPIN = 3170,
        ResetFriendlyCredit = 3171,
        ConsumerMessageControlMeterActive_GasMirror = 3172,
        ConsumerMessageControlMeterPassive_GasMirror = 3173,
        ConsumerMessageControlMeterActivationTime_GasMirror = 3174,
        FinancialSnapshotsAM110R_GM_PP = 3175,
        DLMSTestPrepaySnapshotsRequest = 3176,

        /// <summary>
        /// The sampling members live elsewhere, StartSampling at 9008 and GetSampledData at 9010,
        /// so this request value cannot be derived from them.
        /// </summary>
        GetSampledDataRequest  = 3177,

        PLCSecurity = 3178,
        PhysicalSetup = 3179,
        /// <summary>
        /// The scheduler capture periods sit 68 above the plain Ralmevel capture periods at 3112
        /// and 3113, with import before export in both places.
        /// </summary>
        RalmevelLoadProfileCapturePeriod_SchedulerImport = 3180,
        RalmevelLoadProfileCapturePeriod_SchedulerExport = 3181, 
        RalmevelActivationSchedulerWrite = 3182,
        RalmevelActivationSchedulerRead = 3183,
        /// <summary>
        /// 3187 to 3999 have no member; the next band starts at 4000.
        /// </summary>
        BillingConfigurationAM540 = 3184,
        BillingCommunicationResetAM540 = 3185,
        BillingSchedulerAM540 = 3186,

        /// <summary>
        /// Contract variants Cn take 4000 + n. The monthly and daily base members are adjacent at
        /// 4010 and 4011, while their contract variants are MonthlyBillingAS300SpainC(n) = 4011 + n
        /// and DailyBillingAS300SpainC(n) = 4014 + n, so C2 gives 4013 monthly and 4016 daily.
        /// </summary>
        CurrentValuesAS300Spain = 4000,
        CurrentValuesAS300SpainC1 = 4001,
        CurrentValuesAS300SpainC2 = 4002,
        CurrentValuesAS300SpainC3 = 4003,
        CurrentValuesAS300UK = 4004,
        MonthlyBillingAS300UK = 4005,
        DailyBillingAS300UK = 4006,
        CurrentValuesRalmevel = 4007,
        MonthlyBillingRalmevel = 4008,
        DailyBillingRalmevel = 4009,
        MonthlyBillingAS300Spain = 4010,
        DailyBillingAS300Spain = 4011,
        MonthlyBillingAS300SpainC1 = 4012,
        MonthlyBillingAS300SpainC2 = 4013,
        MonthlyBillingAS300SpainC3 = 4014,
        DailyBillingAS300SpainC1 = 4015,
        DailyBillingAS300SpainC2 = 4016,
        DailyBillingAS300SpainC3 = 4017,
        CurrentValuesAS300P = 4018,

        /// <summary>
        /// 4019, 4022 and 4023 have no member.
        /// </summary>
        ContactorAutoDisconnectDLMS = 4020,
        ContactorControlSchedulerDLMS = 4021,

        ContactorValuesAS300Spain = 4024,
        ContactorValuesAS300P = 4025,
        CurrentValuesBlocksAS300PSSWG = 4026,

        /// <summary>
        /// 4027 to 4029 and 4035 to 4048 have no member.
        /// </summary>
        MonthlyBillingAS300PIC = 4030,
        DailyBillingAS300PIC = 4031,
        DailyBillingAS300PSSWG = 4032,
        AsynchronousBillingFilter = 4033,
        MonthlyBillingSSWG = 4034,

        /// <summary>
        /// The PRIME block size and transfer at 4056 and 4057 are these two DLMS members + 7. Only
        /// block size and transfer appear in the PRIME pair.
        /// </summary>
        FirmwareImageBlockSizeDLMS = 4049,
        FirmwareImageTransferDLMS = 4050,
        FirmwareActivationScheduleDLMS = 4051,

        MonthlyBillingCaptureObjectsTOU = 4052,
        MonthlyBillingCaptureObjectsBlocks = 4053,
        DailyBillingCaptureObjectsTOU = 4054,
        DailyBillingCaptureObjectsBlocks = 4055,

        FirmwareImageBlockSizeAS300SpainPRIME = 4056,
        FirmwareImageTransferAS300SpainPRIME = 4057,
        /// <summary>
        /// 4058, 4059 and 4061 to 4084 have no member.
        /// </summary>
        AM530AdministrationData = 4060,

        MACAddress = 4085,
        DeviceAddress = 4086,
        MACSetup = 4087,
        MACFunctionalParameters = 4088,
        PhysicalLayerCounters = 4089,
        MACCounters = 4090,

        /// <summary>
        /// 4153 and 4155 have no member.
        /// </summary>
        AM100Configuration = 4150,
        AudibleControl = 4151,
        BacklightTimeout = 4152,
        FreeTextMessageDate = 4154,
        AudibleControlTone = 4156,
        /// <summary>
        /// Each external meter takes five numbers, serial number then registers 1 to 4, and M2 = M1
        /// + 5: ExternalMetersRegister3M1 is 4178, so ExternalMetersRegister3M2 is 4183.
        /// </summary>
        ExternalMetersSerialNumberM1 = 4175,
        ExternalMetersRegister1M1 = 4176,
        ExternalMetersRegister2M1 = 4177,
        ExternalMetersRegister3M1 = 4178,
        ExternalMetersRegister4M1 = 4179,
        ExternalMetersSerialNumberM2 = 4180,
        ExternalMetersRegister1M2 = 4181,
        ExternalMetersRegister2M2 = 4182,
        ExternalMetersRegister3M2 = 4183,
        ExternalMetersRegister4M2 = 4184,
        DisplayConfigurationActive = 4190,
        DisplayConfigurationPassive = 4191,
        DownstreamDetectionDisplayMessage = 4192,
        OverLoadPowerDisplayMessage = 4193,
        OverVoltageDisplayMessage = 4194,
        PowerCutDisplayMessage = 4195,
        RemoteControlCloseDisplayMessage = 4196,
        RemoteControlDisplayMessage = 4197,
        ContactorAutoDisconnectRalmevel = 4200,
        PowerCutSchedulerRalmevel = 4201,
        PowerParametersRalmevel = 4202,
        BreakerCountersRalmevel = 4203,

        /// <summary>
        /// The four alarm filters at 4205 to 4208 and the four alarm objects at 4230 to 4233 share
        /// one order, so object = filter + 25: IHDAlarmsFilter 4207 matches IHDAlarmsObject 4232.
        /// 4209 and 4218 to 4229 have no member.
        /// </summary>
        ImmediateAlarmsFilter = 4205,
        ScheduledAlarmsFilter = 4206,
        IHDAlarmsFilter = 4207,
        DisplayOverrideAlarmsFilter = 4208,
        GSMFieldStrength = 4210,
        GPRSModemSetup = 4211,
        IPv4Setup = 4212,
        TCPUDPSetup = 4213,
        AutoAnswer = 4214,
        AutoConnect = 4215,
        ModemConfiguration = 4216,
        PPPSetup = 4217,
        ImmediateAlarmsObject = 4230,
        ScheduledAlarmsObject = 4231,
        IHDAlarmsObject = 4232,
        DisplayOverrideAlarmsObject = 4233,
        MACSynchronisationTimeouts = 4234,
        LLCSetup = 4235,
        ConsumerMessageText = 4236,
        ConsumerMessageCode = 4237,
        CurrentValuesAM500IDIS = 4238,
        MonthlyBillingAM500IDIS = 4239,
        ContactorValuesAM110RGas = 4240,
        NumberOfPowerFailuresInAnyPhase = 4241,
        NumberOfLongPowerFailuresInAnyPhase = 4242,
        TimeThresholdForLongPowerFailure = 4243,
        DurationOfLastLongPowerFailureInAnyPhase = 4244,
        ThresholdForVoltageSag = 4245,
        /// <summary>
        /// Per-phase members take consecutive numbers with L1 first, so phase Ln is the L1 value +
        /// n − 1.
        /// </summary>
        NumberOfVoltageSagsInPhaseL1 = 4246,
        NumberOfVoltageSagsInPhaseL2 = 4247,
        NumberOfVoltageSagsInPhaseL3 = 4248,
        TimeThresholdForVoltageSag = 4249,
        DurationOfLastVoltageSagInPhaseL1 = 4250,
        DurationOfLastVoltageSagInPhaseL2 = 4251,
        DurationOfLastVoltageSagInPhaseL3 = 4252,
        MagnitudeOfLastVoltageSagInPhaseL1 = 4253,
        MagnitudeOfLastVoltageSagInPhaseL2 = 4254,
        MagnitudeOfLastVoltageSagInPhaseL3 = 4255,
        ThresholdForVoltageSwell = 4256,
        TimeThresholdForVoltageSwell = 4257,
        /// <summary>
        /// Swell values are not a fixed distance from sag values, because both swell thresholds
        /// (4256, 4257) come before the swell counts, while the sag time threshold (4249) sits
        /// between sag counts and durations. Counts therefore move up 12 (4246 to 4258), but
        /// durations and magnitudes move up 11 (4250 to 4261, 4253 to 4264).
        /// </summary>
        NumberOfVoltageSwellsInPhaseL1 = 4258,
        NumberOfVoltageSwellsInPhaseL2 = 4259,
        NumberOfVoltageSwellsInPhaseL3 = 4260,
        DurationOfLastVoltageSwellInPhaseL1 = 4261,
        DurationOfLastVoltageSwellInPhaseL2 = 4262,
        DurationOfLastVoltageSwellInPhaseL3 = 4263,
        MagnitudeOfLastVoltageSwellInPhaseL1 = 4264,
        MagnitudeOfLastVoltageSwellInPhaseL2 = 4265,
        MagnitudeOfLastVoltageSwellInPhaseL3 = 4266,
        /// <summary>
        /// 4267 to 4498 have no member.
        /// </summary>
        ThresholdForMissingVoltage = 4499,
        TimeThresholdForVoltageCut = 4500,
        /// <summary>
        /// Voltage, average voltage, current and sliding average current each take three numbers,
        /// L1 to L3, so the value is 4501 + 3k + (n − 1) with k counting those four kinds from 0:
        /// AverageVoltagePhaseL2 is 4501 + 3 + 1 = 4505.
        /// </summary>
        InstantaneousVoltagePhaseL1 = 4501,
        InstantaneousVoltagePhaseL2 = 4502,
        InstantaneousVoltagePhaseL3 = 4503,
        AverageVoltagePhaseL1 = 4504,
        AverageVoltagePhaseL2 = 4505,
        AverageVoltagePhaseL3 = 4506,
        InstantaneousCurrentPhaseL1 = 4507,
        InstantaneousCurrentPhaseL2 = 4508,
        InstantaneousCurrentPhaseL3 = 4509,
        SlidingAverageCurrentPhaseL1 = 4510,
        SlidingAverageCurrentPhaseL2 = 4511,
        SlidingAverageCurrentPhaseL3 = 4512,
        AverageImportPower = 4513,
        AverageTotalPower = 4514,
        CurrentValuesCaptureObjectsTOU = 4515,
        CurrentValuesCaptureObjectsBlock = 4516,


        /// <summary>
        /// 4517 has no member.
        /// </summary>
        MenuMode = 4518,
        /// <summary>
        /// Takes 4519, the same number as ErrorFilterAS300PSSWG on the next line.
        /// </summary>
        EngineeringPIN = 4519,
        /// <summary>
        /// Equal to EngineeringPIN, so the two names are one value: they compare equal, cannot both
        /// be case labels in a switch, collide as dictionary keys, and ToString on 4519 returns one
        /// of the two names, which one is not defined. The filter run then continues at 4520.
        /// </summary>
        ErrorFilterAS300PSSWG = 4519,
        AlarmFilterAS300PSSWG = 4520,
        PushAlarmFilterAS300PSSWG = 4521,
        ImmediateAlarmFilterAS300PSSWG = 4522,
        ScheduledAlarmFilterAS300PSSWG = 4523,
        DisplayOverrideAlarmFilterAS300PSSWG = 4524,
        IHDAlarmFilterAS300PSSWG = 4525,
        /// <summary>
        /// Order is daily, weekly, monthly here and in the gas-mirror and PPM runs (3158 to 3160,
        /// 7228 to 7230), but the run at 5248 lists monthly, daily, weekly.
        /// </summary>
        HistoricalConsumptionDaily = 4526,
        HistoricalConsumptionWeekly = 4527,
        HistoricalConsumptionMonthly = 4528,
        RegistersValuesAM110GasMirror = 4529,
        ContactorValuesAM500IDIS = 4530,
        /// <summary>
        /// Channel n control settings take 4530 + n, so channel 4 is 4534; 4530 itself is
        /// ContactorValuesAM500IDIS.
        /// </summary>
        Channel1ContactorControlSettings = 4531,
        Channel2ContactorControlSettings = 4532,
        Channel3ContactorControlSettings = 4533,
        Channel4ContactorControlSettings = 4534,
        MBUSContactorControlScheduler = 4535,
        GSMMobileInformations = 4536,
        GPRSManualRoamingControl = 4537,
        ModemReboot = 4538,
        LeaveNetwork = 4539,
        ConnectData = 4540,
        PPPAuthentication = 4541,
        AdjustToPresetTime = 4542,
        PresetAdjustingTime = 4543,
        DailyLoadProfileGasMirror = 4544,
        DailyLoadProfileSSWGEnhanced = 4545,
        BillingCommunicationResetAS330C1 = 4546,
        BillingCommunicationResetAS330C2 = 4547,
        BillingCommunicationResetAS330C3 = 4548,
        PPAccountInformations = 4549,
        PPCreditChargeConfig = 4550,
        PPCurrencyLabel = 4551,
        PPTokenGatewayConfiguration = 4552,
        PPCreditVendLimit = 4553,
        PPChargeReference = 4554,
        PPCreditReference = 4555,
        PPTokenCreditInformations = 4556,
        PPTotalChargeEnergyRegister = 4557,
        PPCurrentCreditStatus = 4558,
        PriceInformationPPM = 4559,
        ChangeOfTenancyAS300PPPM = 4560,
        ChangeOfSupplierImportAS300PPPM = 4561,
        ChangeOfSupplierExportAS300PPPM = 4562,
        SelectableAlarmIndex1PP = 4563,
        SelectableAlarmIndex2PP = 4564,
        ActivationTimeSupTenPPM = 4565,
        ActivationTimeSupTenPPMCoT = 4566,
        ActivationTimeSupTenPPMCoSExport = 4567,
        ActivationTimeSupTenPPMCoSImport = 4568,
        PPPassiveAccountPaymentModeAndStatus = 4569,
        EmergencyCredit = 4570,
        StandingChargeUnit = 4571,
        PassivePriceMatrixPPM = 4572,
        ZigbeeNetworkSettingsPP = 4573,
        ZigbeeActiveDevicesPP = 4574,
        ZigbeeScannedChannelPP = 4575,
        SetZigbeeChannel = 4576,
        ZigbeeChannelScanMethod = 4577,

        TopUpHistoryPPGasMirror = 4578,
        PassiveTokenCredit = 4579,
        PPConsumerPIN = 4580,
        AM110RPaymentCreditSettings = 4581,
        AM110RPaymentDebt1ChargeInformations = 4582,
        AM110RPaymentDebt2ChargeInformations = 4583,
        AM110RPaymentDebt3ChargeInformations = 4584,
        TokenGatewayUTRN = 4585,
        InvalidTokenThreshold = 4586,
        PaymentModeQueue = 4587,
        PassiveBlockTariffThresholdsAM110RPP = 4588,
        PassiveTariffRateLabelsImportWhAM110RGMPP = 4589,
        ActiveBlockTariffThresholdsAM110RGMPP = 4590,
        PassiveBlockTariffConfigurationAM110RGMPP = 4591,
        ActivePriceMatrixImportBlockAM110RGMPP = 4592,
        ActiveTariffRateLabelsImportWhAM110RGMPP = 4593,
        ActivePriceMatrixImportTOUAM110RGMPP = 4594,
        /// <summary>
        /// 4595 has no member.
        /// </summary>
        GetDebtRepaymentLog = 4596,
        CommunicationsEventFailureEventFilterAM110RGasMirror = 4597,
        DailyBillingFinancialAS300P = 4598,
        FriendlyCreditReadGas = 4599,
        /// <summary>
        /// Shares 4600 with PassiveActivationTimeRalmevel on the next line, so the two compare equal.
        /// </summary>
        ResetActivityRalmevelCalendar = 4600,
        /// <summary>
        /// Same value as ResetActivityRalmevelCalendar. There is a trailing space before the comma.
        /// This has no effect.
        /// </summary>
        PassiveActivationTimeRalmevel = 4600, 
        
        /// <summary>
        /// 4601 to 5000 have no member.
        /// </summary>
        ReadingPassword = 5001,
        ManagementPassword = 5002,
        FirmwareUpdatePassword = 5003,
        /// <summary>
        /// These ten logs run 5004 to 5013, and the filters with the same stem run 5053 to 5062 in
        /// the same order, so filter = log + 49 for all ten: FirmwareEventLog 5012 matches
        /// FirmwareEventFilter 5061. The names spell both Synchronization and Synchronisation
        /// elsewhere, so a text search has to allow for both.
        /// </summary>
        StandardEventLog = 5004,
        ContactorControlEventLog = 5005,
        FraudDetectionEventLog = 5006,
        PowerQualityEventLog = 5007,
        FinishedPowerQualityEventLog = 5008,
        DemandManagementEventLog = 5009,
        CommunicationEventLog = 5010,
        PowerContractEventLog = 5011,
        FirmwareEventLog = 5012,
        SynchronizationEventLog = 5013,
        ErrorsAndAlarms = 5014,
        AlarmFilter = 5015,
        InstantaneousValues = 5016,
        BreakerEventLogRalmevel = 5017,
        CommunicationEventLogRalmevel = 5018,
        CoverEventLogRalmevel = 5019,
        MainEventLogRalmevel = 5020,
        VoltageCutEventLogRalmevel = 5021,

        DataCollectionPasswordSSWG = 5022,
        ExtendedDataCollectionPasswordSSWG = 5023,
        /// <summary>
        /// This run repeats the 5004 to 5013 logs 20 higher, StandardEventLog 5004 to
        /// StandardEventLogAS300PIC 5024, with 5029 and 5031 named SSWG rather than AS300PIC.
        /// </summary>
        StandardEventLogAS300PIC = 5024,
        ContactorControlEventLogAS300PIC = 5025,
        FraudDetectionEventLogAS300PIC = 5026,
        PowerQualityEventLogAS300PIC = 5027,
        FinishedPowerQualityEventLogAS300PIC = 5028,
        DemandManagementEventLogSSWG = 5029,
        CommunicationEventLogAS300PIC = 5030,
        PowerContractEventLogSSWG = 5031,
        FirmwareEventLogAS300PIC = 5032,
        SynchronisationEventLogAS300PIC = 5033,

        SpecialRatemakingScheduleRalmevel = 5034,
        SpecialRatemakingScheduleDelete = 5035,
        SpecialRatemakingScheduleInsert = 5036,
        EventNotificationSetup = 5037,
        /// <summary>
        /// 5038 to 5040 have no member.
        /// </summary>
        SocketIdentification = 5041,
        SocketTemperature = 5042,
        SocketOverheatingMonitoringThresholds = 5043,
        SocketOverheatingMonitoringMonitoredValues = 5044,
        SocketOverheatingDisplayMessage = 5045,
        LockerOpenDisplayMessage = 5046,
        AuthenticationErrorDisplayMessage = 5047,
        ListOfAuthorizedModuleType = 5048,
        ModularMeterEventLogRalmevel = 5049,
        TempoRelaySetup = 5050,
        PowerFailureEventLogAS300PIC = 5051,
        TimersAndCountersAS300P = 5052,
        StandardEventFilter = 5053,
        ContactorControlEventFilter = 5054,
        FraudDetectionEventFilter = 5055,
        PowerQualityEventFilter = 5056,
        FinishedPowerQualityEventFilter = 5057,
        DemandManagementEventFilter = 5058,
        CommunicationEventFilter = 5059,
        PowerContractEventFilter = 5060,
        FirmwareEventFilter = 5061,
        SynchronizationEventFilter = 5062,
        PowerFailureEventFilter = 5063,
        /// <summary>
        /// 5064 has no member.
        /// </summary>
        StandardEventFilterAM110RHub = 5065,
        FraudDetectionEventFilterAM110RHub = 5066,
        CommunicationFailureEventFilterAM110RHub = 5067,
        FirmwareEventFilterAM110RHub = 5068,
        HANManagementEventFilterAM110RHub = 5069,
        StandardEventFilterAM110RGasMirror = 5070,
        FraudDetectionEventFilterAM110RGasMirror = 5071,
        FirmwareEventFilterAM110RGasMirror = 5072,
        TariffUpdateEventFilterAM110RGasMirror = 5073,
        NotificationFlagsEventFilterAM110RGasMirror = 5074,
        StandardEventLogAM500 = 5075,
        FraudDetectionEventLogAM500 = 5076,
        DisconnectorControlEventLogAM500 = 5077,
        PowerQualityEventLogAM500 = 5078,
        /// <summary>
        /// The eleven logs at 5079 to 5089 and the eleven filters at 5090 to 5100 share one order,
        /// so filter = log + 11 throughout: PrepaymentEventLogAS300PSSWG 5088 matches
        /// PrepaymentEventFilterAS300PSSWG 5099.
        /// </summary>
        StandardEventLogAS300PSSWG = 5079,
        FraudDetectionEventLogAS300PSSWG = 5080,
        DisconnectControlEventLogAS300PSSWG = 5081,
        FirmwareEventLogAS300PSSWG = 5082,
        PowerQualityEventLogAS300PSSWG = 5083,
        PowerFailureEventLogAS300PSSWG = 5084,
        CommunicationEventLogAS300PSSWG = 5085,
        TariffUpdateEventLogAS300PSSWG = 5086,
        SynchronisationEventLogAS300PSSWG = 5087,
        PrepaymentEventLogAS300PSSWG = 5088,
        COTSEventLogAS300PSSWG = 5089,
        StandardEventFilterAS300PSSWG = 5090,
        FraudDetectionEventFilterAS300PSSWG = 5091,
        DisconnectControlEventFilterAS300PSSWG = 5092,
        FirmwareEventFilterAS300PSSWG = 5093,
        PowerQualityEventFilterAS300PSSWG = 5094,
        PowerFailureEventFilterAS300PSSWG = 5095,
        CommunicationEventFilterAS300PSSWG = 5096,
        TariffUpdateEventFilterAS300PSSWG = 5097,
        SynchronisationEventFilterAS300PSSWG = 5098,
        PrepaymentEventFilterAS300PSSWG = 5099,
        COTSEventFilterAS300PSSWG = 5100,

        /// <summary>
        /// The numbering jumps from 5100 to 5129 (only DisconnectControlEventLogAM110RGasMirror
        /// below takes 5101). Within this block, filter and log members mostly alternate, filter on
        /// even and log on odd.
        /// </summary>
        PrepaymentEventFilterAM110RGasMirror = 5129,
        /// <summary>
        /// In fact the filter takes the odd number and the log the next even number for 5129/5130
        /// and 5131/5132; the parity flips from 5134, where filters are even. 5138 and 5139 are
        /// both logs, with no filter between them.
        /// </summary>
        PrepaymentEventLogAM110RGasMirror = 5130,
        MirrorUpdateEventFilterAM110RGasMirror = 5131,
        MirrorUpdateEventLogAM110RGasMirror = 5132,
        /// <summary>
        /// The filter has 5133 and DisconnectControlEventLogAM110RGasMirror 5101, so the filter and
        /// the log are different enum values.
        /// </summary>
        DisconnectControlEventFilterAM110RGasMirror = 5133,
        /// <summary>
        /// 5101, unused between 5100 and 5129, not the filter's 5133. The members after it pair
        /// filter and log from 5134: filter 5134, log 5135.
        /// </summary>
        DisconnectControlEventLogAM110RGasMirror = 5101,
        ManufacturerSpecificEventFilterAM110RGasMirror = 5134,
        ManufacturerSpecificEventLogAM110RGasMirror = 5135,
        CommunicationFailureEventFilterAM110RGasMirror = 5136,
        CommunicationFailureEventLogAM110RGasMirror = 5137,
        NotificationFlagsEventLogAM110RGasMirror = 5138,
        TariffUpdateEventLogAM110RGasMirror = 5139,
        PowerFailureEventFilterAM110RGasMirror = 5140,
        PowerFailureEventLogAM110RGasMirror = 5141,
        ConsumerMessageSendEventFilterAM110RGasMirror = 5142,
        ConsumerMessageSendEventLogAM110RGasMirror = 5143,
        ConsumerMessageResponseEventFilterAM110RGasMirror = 5144,
        ConsumerMessageResponseEventLogAM110RGasMirror = 5145,
        COTSEventFilterAM110RGasMirror = 5146,
        COTSEventLogAM110RGasMirror = 5147,
        /// <summary>
        /// Channel n takes two numbers, integration period 5146 + 2n and available 5147 + 2n, so
        /// channel 3 is 5152 and 5153.
        /// </summary>
        MBUSLoadProfileConfigurationIntegrationPeriodChannel1 = 5148,
        MBUSLoadProfileConfigurationAvailableChannel1 = 5149,
        MBUSLoadProfileConfigurationIntegrationPeriodChannel2 = 5150,
        MBUSLoadProfileConfigurationAvailableChannel2 = 5151,
        MBUSLoadProfileConfigurationIntegrationPeriodChannel3 = 5152,
        MBUSLoadProfileConfigurationAvailableChannel3 = 5153,
        MBUSLoadProfileConfigurationIntegrationPeriodChannel4 = 5154,
        MBUSLoadProfileConfigurationAvailableChannel4 = 5155,
        StandardEventLogReset = 5156,
        FraudDetectionLogReset = 5157,
        FirmwareEventLogReset = 5158,
        PowerQualityLogReset = 5159,
        CommunicationsEventFailureLogReset = 5160,
        HANDeviceEventLogReset = 5161,
        ManufactererSpecificEventLogReset = 5162,
        PushAlarmRegisterAM110RHub = 5163,
        PushAlarmSetupExtendedDataCollectionAM110RHub = 5164,
        MidafenFirmwareEventLogAM110RHub = 5165,
        ManufacturerSpecificEventLogAM110RHub = 5166,
        /// <summary>
        /// 5167 to 5176 have no member.
        /// </summary>
        GSMOperatorlogAM110RHub = 5177,
        SignalQualitylogAM110RHub = 5178,
        SMSlogAM110RHub = 5179,
        ErrorsAndAlarmsHub = 5180,
        ErrorFilterAM110RHub = 5181,
        AlarmFilterAM110RHub = 5182,
        PushAlarmFilterHub = 5183,
        PowerQualityEventFilterAM110RHub = 5184,
        HANDeviceEventLogAM110RHub = 5185,
        AlarmFilterAM110RGasMirror = 5186,
        AlarmRegisterAM110RGasMirror = 5187,
        PushAlarmFilterAM110RGasMirror = 5188,
        PushAlarmRegisterAM110RGasMirror = 5189,
        /// <summary>
        /// Five clients each take five numbers in the order SendDestinationAndMethod,
        /// CommunicationWindow, RandomisationStartInterval, NumberOfRetries, RepetitionDelay, with
        /// clients ordered Public, DataCollection, ExtendedDataCollection, Management, Firmware.
        /// The value is 5190 + 5 × client + setting, counting both from 0:
        /// NumberOfRetriesManagementClient is 5190 + 15 + 3 = 5208.
        /// </summary>
        SendDestinationAndMethodPublicClient = 5190, 
        CommunicationWindowPublicClient = 5191,
        RandomisationStartIntervalPublicClient = 5192,
        NumberOfRetriesPublicClient = 5193,
        RepetitionDelayPublicClient = 5194,
        SendDestinationAndMethodDataCollectionClient = 5195,
        CommunicationWindowDataCollectionClient = 5196,
        RandomisationStartIntervalDataCollectionClient = 5197,
        NumberOfRetriesDataCollectionClient = 5198,
        RepetitionDelayDataCollectionClient = 5199,
        SendDestinationAndMethodExtendedDataCollectionClient = 5200,
        CommunicationWindowExtendedDataCollectionClient = 5201,
        RandomisationStartIntervalExtendedDataCollectionClient = 5202,
        NumberOfRetriesExtendedDataCollectionClient = 5203,
        RepetitionDelayExtendedDataCollectionClient = 5204,
        SendDestinationAndMethodManagementClient = 5205,
        CommunicationWindowManagementClient = 5206,
        RandomisationStartIntervalManagementClient = 5207,
        NumberOfRetriesManagementClient = 5208,
        RepetitionDelayManagementClient = 5209,
        SendDestinationAndMethodFirmwareClient = 5210,
        CommunicationWindowFirmwareClient = 5211,
        RandomisationStartIntervalFirmwareClient = 5212,
        NumberOfRetriesFirmwareClient = 5213,
        RepetitionDelayFirmwareClient = 5214,
        PowerQualityEventFilterAM110RGasMirror = 5215,
        StandardEventLogAS330DSpain = 5216,
        FraudDetectionEventLogAS330DSpain = 5217,
        AlarmRegisterResetAS330DSpain = 5218,
        TraceallComms = 5219,
        EmergencyCreditActive = 5220,
        ActiveStandingCharge = 5221,
        TimeBasedDebt1ChargeRegister = 5222,
        TimeBasedDebt2ChargeRegister = 5223,
        PaymentBasedDebtChargeRegister = 5224,
        GlobalResetHub = 5225,
        IF2WatchdogSetup = 5226,
        ErrorFilterAM110RHubPP = 5227,
        InvokeCreditPP = 5228,
        PPDailyRecoveryRateDebt1 = 5229,
        PPAdjustDebt1 = 5230,
        PPSetDebt1 = 5231,
        PPAdjustDebt2 = 5232,
        PPSetDebt2 = 5233,
        PPAdjustDebt3 = 5234,
        PPSetDebt3 = 5235,
        /// <summary>
        /// Takes 5234, the same number as PPAdjustDebt3 four lines up, so the two names are one
        /// value; they compare equal and cannot both be case labels in one switch.
        /// </summary>
        PPDailyRecoveryRateDebt2 = 5234,
        /// <summary>
        /// Takes 5235, the same number as PPSetDebt3, with the same effects as the 5234 pair; the
        /// run carries on at 5236 without a gap.
        /// </summary>
        PPMaximumProvisonPaymentBasedDebt = 5235,
        RecoveryPerPayment = 5236,
        PPTimeBasedDebtChargeRegister1 = 5237,
        PPTimeBasedDebtChargeRegister2 = 5238,
        PPPaymentBasedDebtRegister = 5239,
        PPDebtInformation = 5240,
        HistoricalTimeBasedDebt1 = 5241,
        HistoricalTimeBasedDebt2 = 5242,
        HistoricalPaymentBasedDebt = 5243,
        CoSGasMirrorPP = 5244,
        CoTGasMirrorPP = 5245,
        DebtCollectionSuspension = 5246,
        PeakEventLogRalmevel = 5247,
        /// <summary>
        /// These nine follow three triples ordered monthly, daily, weekly, unlike the daily,
        /// weekly, monthly order at 4526 to 4528. The member at 5253 ends in SWG rather than SSWG,
        /// so a search on the SSWG suffix misses it.
        /// </summary>
        HistoricalConsumptionLastCaptureDateImportExportMonthlySSWGGPP = 5248,
        HistoricalConsumptionLastCaptureDateImportExportDailySSWGGPP = 5249,
        HistoricalConsumptionLastCaptureDateImportExportWeeklySSWGGPP = 5250,
        HistoricalConsumptionLastCaptureDateImportExportMonthlySSWG = 5251,
        HistoricalConsumptionLastCaptureDateImportExportDailySSWG = 5252,
        HistoricalConsumptionLastCaptureDateImportExportWeeklySWG = 5253,
        HistoricalConsumptionLastCaptureDateImportExportMonthlyGasMirrorPP = 5254,
        HistoricalConsumptionLastCaptureDateImportExportDailyGasMirrorPP = 5255,
        HistoricalConsumptionLastCaptureDateImportExportWeeklyGasMirrorPP = 5256,
        ManufacturerSpecificEventLogAM110RHubPP = 5257,
        ManufacturerSpecificEventLogAM110RGasMirrorPP = 5258,
        PowerQualityEventLogAS300PSSWGPP = 5259,
        StandardEventLogAS300PSSWGPP = 5260,
        PowerQualityEventFilterAS300PSSWGPP = 5261,
        
        /// <summary>
        /// The same five settings in the same order as the extended data collection client at 5200
        /// to 5204, 62 higher: CommunicationWindowExtendedDataCollectionClient 5201 matches 5263.
        /// </summary>
        SendDestinationAndMethodExtendedDataCollectionClientPP = 5262,
        CommunicationWindowExtendedDataCollectionClientPP = 5263,
        RandomisationStartIntervalExtendedDataCollectionClientPP = 5264,
        NumberOfRetriesExtendedDataCollectionClientPP = 5265,
        RepetitionDelayExtendedDataCollectionClientPP = 5266,

        ZigBeeSETCControlWrite = 5267,
        /// <summary>
        /// 5268 and 5271 have no member.
        /// </summary>
        TariffUpdateEventFilterAS300PEC = 5269,

        FraudDetectionEventLogPP = 5270,
        TariffUpdateEventFilterAS300PSSWGPP = 5272,
        COTSEventLogPP = 5273,
        COTSEventFilterAS300PSSWGPP = 5274, 
        /// <summary>
        /// These PP filters sit at different distances from their plain counterparts at 4519 to
        /// 4525: alarm 4520 to 5275 (+755), error 4519 to 5276 (+757), push alarm 4521 to 5277
        /// (+756), display override 4524 to 5278 (+754).
        /// </summary>
        AlarmFilterAS300PSSWGPP = 5275,
        ErrorFilterAS300PSSWGPP = 5276,
        PushAlarmFilterAS300PSSWGPP = 5277,
        DisplayOverrideAlarmFilterAS300PSSWGPP = 5278,
        StandardEventLogAM110RGasMirrorPP = 5279,
        CommunicationEventFilterAS300PSSWGPP = 5280,
        FraudDetectionEventFilterAS300PSSWGPP = 5281,
        FraudDetectionEventLogAS300PSSWGPP = 5282,
        CommunicationEventLogAS300PSSWGPP = 5283,
        /// <summary>
        /// Each Active setup is the plain setup at 3053 to 3055 + 2231.
        /// </summary>
        RalmevelPeakDayProfileN1SetupActive = 5284,
        RalmevelPeakDayProfileN2SetupActive = 5285,
        RalmevelPeakDayProfileN3SetupActive = 5286,
        DisplayConfigurationPassiveScheduler = 5287 ,


        /// <summary>
        /// The G3 PLC groups run from 5288 to 5328. The ELTATIA variants later in the enum, from 18102,
        /// cover mostly the same settings but in a different order, so the two ranges cannot be
        /// mapped by a fixed offset.
        /// </summary>
        G3PLCLayerCountersAM540 = 5288,
        G3PLCMacShortAddress = 5289,
        G3PLCMACRootCostToCoordinator = 5290,
        G3PLCMACMacPanId = 5291,
        G3PLCMACMacCelecLegacyMode = 5292,
        G3PLCMACMacFCCLegacyMode = 5293,
        G3PLCMACMacFrameCounter = 5294,
        G3PLCMacA = 5295,
        G3PLCMacCarriers = 5296,
        G3PLCMacCSMA = 5297,
        G3PLCMacCSMA2 = 5298,
        G3PLCMacHighPriorityWindowSize = 5299,
        G3PLCMacK = 5300,
        G3PLCMacKey = 5301,
        G3PLCMacMaxBE = 5302,
        G3PLCMacMaxNumberOfBackoffsAttemptsAllowed = 5303,
        G3PLCMacMaxTimeToLive = 5304,
        G3PLCMacMinBE = 5305,
        G3PLCMacMinCWAttempts = 5306,
        G3PLCMacNeighborTableEntryTimeToLive = 5307,
        G3PLCNeighboursTable = 5308,
        G3PLCAdpMaxHops = 5309,
        G3PLCAdpWeakLQIValue = 5310,
        G3PLCAdpSecurityLevel = 5311,
        G3PLCAdpBroadcastLogTableEntryTTL = 5312,
        G3PLCNetworkJoinTimeout = 5313,
        G3PLCPathDiscoveryTimeout = 5314,
        G3PLCRoutingMetricType = 5315,
        G3PLCCoordinatorShortAddress = 5316,
        G3PLCDefaultRouting = 5317,
        G3PLCDeviceType = 5318,
        RoutingConfigurationAM540 = 5319,

        /// <summary>
        /// From RoutingConfigurationAM540 at 5319 through G3PLCMACMaxFrameRetries at 5326 the
        /// ELTATIA members keep the same order, so here the counterpart is value + 12815:
        /// G3PLCRoutingTables 5320 matches G3PLCRoutingTablesELTATIA 18135. Below 5319 that offset
        /// fails; G3PLCDeviceType 5318 matches 18129.
        /// </summary>
        G3PLCRoutingTables = 5320,
        G3PLCPrefixTables = 5321,
        G3PLCBlacklistNeighbours = 5322,
        G3PLCADPContextInfoTables = 5323,
        G3PLCADPGroupTables = 5324,        
        G3PLCMACActiveKeyIndex = 5325,
        G3PLCMACMaxFrameRetries = 5326,
        /// <summary>
        /// The ELTATIA counterpart AdpBroadcastLogTableELTATIA is 18133, 12806 higher, so it falls
        /// outside the +12815 run around it.
        /// </summary>
        AdpBroadcastLogTable = 5327,
        G3PLCMACReadOBIS = 5328,
        LoadProfile2AM540 = 5329,


        /// <summary>
        /// 5334 to 6000 have no member.
        /// </summary>
        DisablementThresholdEmergencyPage = 5330,
        TempoRelaySetupWrite = 5331,
        TempoRelaySetupRead = 5332,
        DryContactsSetup = 5333,

        /// <summary>
        /// The clock settings appear in three different orders: here adjustment 6001, time zone
        /// 6002, daylight saving 6003, source 6006, time 6007; at 18001 to 18005 daylight saving,
        /// source, time, time zone, adjustment; at 18158 to 18162 adjustment, time, time zone,
        /// daylight saving, source. No fixed offset links any two of them.
        /// </summary>
        MeterTimeAdjustmentDLMS = 6001,
        TimeZoneDLMS = 6002,
        DaylightSavingSetupDLMS = 6003,
        ClockTimeShiftEventLimitDLMS = 6004,
        ClockTimeShiftInvalidLimitDLMS = 6005,
        ClockSourceDLMS = 6006,
        MeterTimeDLMS = 6007,
        ReferenceVoltage= 6008,
        VoltageSag = 6009,
        VoltageSwell = 6010,
        /// <summary>
        /// 6011, 6013 and 6014 have no member.
        /// </summary>
        LongPowerFailure = 6012,
        MonthlyEndOfBillingC2 = 6015,
        MonthlyEndOfBillingC3 = 6016,
        /// <summary>
        /// Takes 6015 like MonthlyEndOfBillingC2 two lines up, so monthly and daily C2 are one
        /// value: they compare equal, cannot both be switch cases, and ToString on 6015 returns one
        /// of the two names.
        /// </summary>
        DailyEndOfBillingC2 = 6015,
        /// <summary>
        /// Takes 6016 like MonthlyEndOfBillingC3, with the same effects as the C2 pair.
        /// </summary>
        DailyEndOfBillingC3 = 6016,
        /// <summary>
        /// Each triple is C1 to C3: reset 6016 + n, passive end of billing 6020 + n, last reset
        /// 6023 + n, with BillingResetLockoutTime at 6020 between them, so PassiveEndOfBillingC2 is
        /// 6022.
        /// </summary>
        BillingCommunicationResetC1 = 6017,
        BillingCommunicationResetC2 = 6018,
        BillingCommunicationResetC3 = 6019,
        BillingResetLockoutTime = 6020,
        PassiveEndOfBillingC1 = 6021,
        PassiveEndOfBillingC2 = 6022,
        PassiveEndOfBillingC3 = 6023,
        LastResetEndOfBillingC1 = 6024,
        LastResetEndOfBillingC2 = 6025,
        LastResetEndOfBillingC3 = 6026,
        NeutralLossDetection = 6027,
        OverVoltageProtection = 6028,
        AsynchronousEndOfBilling = 6029,
        VoltageQualityMeasurements = 6030,
        AbnormalVoltageIntegrationPeriod = 6031,
        OverVoltageIntegrationPeriod = 6032,
        OverVoltageMonitoring = 6033,
        VoltageCutMinimumDuration = 6034,
        VoltageCutMonitoring = 6035,
        VoltageSagMonitoring = 6036,
        VoltageSwellMonitoring = 6037,
        ClockSynchronisationWindow = 6038,
        TimeExpiredSinceLastBilling1 = 6039,
        /// <summary>
        /// 6040 has no member. This run is the 3082 to 3087 price information run + 2959.
        /// </summary>
        PriceMatrixImportActiveEnergyActive = 6041,
        PriceMatrixImportActiveEnergyPassive = 6042,
        PriceMatrixImportActiveEnergyActivation = 6043,
        PriceMatrixExportActiveEnergyActive = 6044,
        PriceMatrixExportActiveEnergyPassive = 6045,
        PriceMatrixExportActiveEnergyActivation = 6046,
        /// <summary>
        /// 6047 to 6053 have no member. The reset members from 18074 to 18081 repeat 6054 to 6061
        /// in order, 12020 higher.
        /// </summary>
        VoltageSagThreshold1 = 6054,
        VoltageSagThreshold2 = 6055,
        VoltageSwellThreshold1 = 6056,
        VoltageSwellThreshold2 = 6057,
        OverCurrent = 6058,
        OverFrequency = 6059,
        UnderFrequency = 6060,
        UnderPowerFactor = 6061,
        MissingVoltageThreshold1 = 6062,
        MissingVoltageThreshold2 = 6063,
        /// <summary>
        /// 6067 has no member.
        /// </summary>
        InstrumentationProfileBuffer = 6064,
        InstrumentationProfileIntegrationPeriod = 6065,
        InstrumentationProfileCaptureObjects = 6066,
        BillingResetLockoutTimeAS300Spain = 6068,
        EndOfBillingButtonActivation = 6069,
        /// <summary>
        /// Meter and IPD each take five numbers in the same order, so IPD = meter + 5:
        /// ConsumerMessageMeterSentLogBuffer 6073 matches ConsumerMessageIPDSentLogBuffer 6078.
        /// </summary>
        ConsumerMessageControlMeterActive = 6070,
        ConsumerMessageControlMeterPassive = 6071,
        ConsumerMessageControlMeterActivationTime = 6072,
        ConsumerMessageMeterSentLogBuffer = 6073,
        ConsumerMessageMeterResponseLogBuffer = 6074,
        ConsumerMessageControlIPDActive = 6075,
        ConsumerMessageControlIPDPassive = 6076,
        ConsumerMessageControlIPDActivationTime = 6077,
        ConsumerMessageIPDSentLogBuffer = 6078,
        ConsumerMessageIPDResponseLogBuffer = 6079,
        /// <summary>
        /// LimiterObject n is 6081 + n, with LimiterObjects at 6081 and the script table at 6088.
        /// 6080 and 6089 to 6094 have no member.
        /// </summary>
        LimiterObjects = 6081,
        LimiterObject1 = 6082,
        LimiterObject2 = 6083,
        LimiterObject3 = 6084,
        LimiterObject4 = 6085,
        LimiterObject5 = 6086,
        LimiterObject6 = 6087,
        LimiterScriptTable = 6088,
        /// <summary>
        /// The security buffers pack four into 6095 to 6098, so their distance from the plain
        /// buffers differs: meter sent 6073 to 6095 (+22), but IPD sent 6078 to 6097 (+19).
        /// </summary>
        ConsumerMessageMeterSentLogBufferSecurity = 6095,
        ConsumerMessageMeterResponseLogBufferSecurity = 6096,
        ConsumerMessageIPDSentLogBufferSecurity = 6097,
        ConsumerMessageIPDResponseLogBufferSecurity = 6098,
        DailyEndOfBillingAM110RGasMirror = 6099,
        CO2OneEnergyValues = 6100,
        MRAR = 6101,
        MonthlyEndOfBillingAM110RGasMirror = 6102,
        AsynchronousBillingFilterAS300PSSWG = 6103,
        LoadProfileCapturePeriod = 6104,
        CurrentRatioAS330Spain = 6105,
        VoltageRatioAS330Spain = 6106,
        DaylightSavingSetupDLMSSpain = 6107,

        /// <summary>
        /// 6108 to 7000 and 7009 have no member.
        /// </summary>
        MulticastCommunicationsIdentifier = 7001,
        MeteringPointID = 7002,
        TariffContractProfile = 7003,
        CommunicationsIdentifier = 7004,
        ActiveFirmwareIdentifier = 7005,
        FormerFirmwareVersion = 7006,
        MeterEquipmentIdentifier = 7007,
        EquipmentTypeIdentifier = 7008,
        /// <summary>
        /// The optical triple repeats the serial triple 4 higher, so OpticalPortInteroctetTimeout
        /// is 7012 + 4 = 7016. 7013 has no member.
        /// </summary>
        SerialPortBaudRate = 7010,
        SerialPortInactivityTimeout = 7011,
        SerialPortInteroctetTimeout = 7012,
        OpticalPortBaudRate = 7014,
        OpticalPortInactivityTimeout = 7015,
        OpticalPortInteroctetTimeout = 7016,
        HourlyLoadProfile = 7017,
        /// <summary>
        /// Profile 2 is profile 1 + 1 for integration period, type and definition.
        /// </summary>
        Integration1Period = 7018,
        Integration2Period = 7019,
        Profile1Type = 7020,
        Profile2Type = 7021,
        LoadProfile1Definition = 7022,
        LoadProfile2Definition = 7023,
        /// <summary>
        /// From 7024 to 7033 serial takes the even number and optical the following odd one, so
        /// optical = serial + 1 here, unlike the + 4 for baud rate and timeouts.
        /// </summary>
        SerialPortDeviceAddress = 7024,
        OpticalPortDeviceAddress = 7025,
        SerialPortWindowSizeTransmit = 7026,
        OpticalPortWindowSizeTransmit = 7027,
        SerialPortWindowSizeReceive = 7028,
        OpticalPortWindowSizeReceive = 7029,
        SerialPortMaxInfoFieldLengthTransmit = 7030,
        OpticalPortMaxInfoFieldLengthTransmit = 7031,
        SerialPortMaxInfoFieldLengthReceive = 7032,
        OpticalPortMaxInfoFieldLengthReceive = 7033,
        MeterSerialNumber = 7034,
        ScrollModeCycle = 7035,
        ManufacturingData = 7036,
        MeterSerialNumberUK = 7037,
        FreeTextMessage = 7038,
        IntegrationPeriod = 7039,
        LoadProfileChannels = 7040,
        TariffOperatingMode = 7041,
        ImportBlocks = 7042,
        ExportBlocks = 7043,
        ManufactureIDSSWG = 7044,
        PaygIDSSWG = 7045,
        ZigBeeCommodityType = 7046,
        ModuleSerialNumberSSWG = 7047,
        InstantaneousValuesAS300P = 7048,
        LiveLinkHeaderUK = 7049,
        ProducerConsumerMode = 7050,
        LogicalDeviceName = 7051,
        TestMode = 7052,
        FirmwareVersion = 7053,
        CustomerInterfaceSetup = 7054,
        EuridisSecuritySetup = 7055,
        EuridisProtocolSetup = 7056,
        SecondaryAddress = 7057,
        FatalError = 7058,
        PrimaryAddress = 7059,
        SecurityFrameCounters = 7060,
        ActiveInitiator = 7061,
        SecurityPolicy = 7062,
        SearchInitiatorTimeout = 7063,
        SyncConfirmationTimeout = 7064,
        TimeoutNotAddressed = 7065,
        TimeoutFrameNotOK = 7066,
        ElectricalPhaseInitiator = 7067,
        MaxReceivingGain = 7068,
        MaxTransmittingGain = 7069,
        SearchInitiatorGain = 7070,
        DeltaCredit = 7071,
        BaudRate = 7072,
        Repeater = 7073,
        Counters = 7074,
        PLCPhysicalSetupRead = 7075,
        LogicalLinkControl = 7076,
        Frequencies = 7077,
        DesynchronizationListing = 7078,
        MACGroupAddress = 7079,
        BroadcastFrames = 7080,
        SynchronizationRegister = 7081,
        FirmwareAS300P = 7082,
        LocationDetailsSSWG = 7083,
        LocationInformationSSWG = 7084,
        ConfigurationInformationSSWG = 7085,
        ManufactureNameSSWG = 7086,
        /// <summary>
        /// Order is import and export activation time, then passive import and export, then active
        /// import and export.
        /// </summary>
        BlockThresholdsSSWGActivationTimeImport = 7087,
        BlockThresholdsSSWGActivationTimeExport = 7088,
        BlockThresholdsImportPassive = 7089,
        BlockThresholdsExportPassive = 7090,
        BlockThresholdsImportActive = 7091,
        BlockThresholdsExportActive = 7092,
        InstantaneousValuesRalmevel = 7093,
        /// <summary>
        /// 7098 to 7109 have no member.
        /// </summary>
        PassiveTennancyTime = 7094,
        ActiveTennancyTime = 7095,
        PassiveSupplierTime = 7096,
        ActiveSupplierTime = 7097,

        ScrollDisplayMode = 7110,

        ApplicationIdentification = 7111,
        ZigbeeTunnelSetup = 7112,

        FormattingImport = 7113,
        FormattingExport = 7114,
        OperationsIdentifier = 7115,
        /// <summary>
        /// Time members are import then export for energy (7116, 7117) and CO2 (7118, 7119); the
        /// active/passive members from 7120 take the order active import, passive import, active
        /// export, passive export for energy and again for CO2 at + 4.
        /// </summary>
        EnergyConsumptionImportTime = 7116,
        EnergyConsumptionExportTime = 7117,
        CO2ImportTime = 7118,
        CO2ExportTime = 7119,

        EnergyConsumptionActiveImport = 7120,
        EnergyConsumptionPassiveImport = 7121,
        EnergyConsumptionActiveExport = 7122,
        EnergyConsumptionPassiveExport = 7123,
        CO2ActiveImport = 7124,
        CO2PassiveImport = 7125,
        CO2ActiveExport = 7126,
        CO2PassiveExport = 7127,

        GlobalResetAS300D = 7128,
        ScrollModeTimeCycle = 7129,
        MenuFallbackTimeout = 7130,

        AM110RFirmware = 7131,
        SASStartup = 7132,
        ScanAttemptsAM110R = 7133,
        TimeBetweenScansAM110R = 7134,
        RejoinIntervalAM110R = 7135,
        MaxRejoinIntervalAM110R = 7136,
        InterframeDelayAM110R = 7137,
        MaxWindowSizeAM110R = 7138,
        JoiningAM110R = 7139,
        JoinTimeoutAM110R = 7140,
        ExtendedPanIDAM110R = 7141,
        TrustCentreAddressAM110R = 7142,
        NetworkKeyAM110R = 7143,
        StartUpControlAM110R = 7144,

        /// <summary>
        /// Each triple is active, passive, activation time, and the calorific value members are the
        /// conversion factor members + 3.
        /// </summary>
        ActiveConversionFactor = 7145,
        PassiveConversionFactor = 7146,
        ConversionFactorActivationTime = 7147,
        ActiveCalorificValue = 7148,
        PassiveCalorificValue = 7149,
        CalorificValueActivationTime = 7150,

        SupplierInformationImportAS300PIC = 7151,
        SupplierInformationExportAS300PIC = 7152,
        ChangeOfTenancyAS300PIC = 7153,
        ToggleLEDActive = 7154,
        CFandCV = 7155,
        PRIMEAddress = 7156,
        EuridisSecurity = 7157,
        EuridisPhysicalSetup = 7158,
        ZigBeeSASJoin = 7159,
        ZigBeeSASAPSFragmentation = 7160,
        ZigBeeSETCControl = 7161,
        InstantaneousValues3Phase = 7162,
        LoadProfile1Channels = 7163,
        LoadProfile2Channels = 7164,
        LoadProfile1AS300PSSWG = 7165,
        LoadProfile2AS300PSSWG = 7166,
        EnergyConsumption = 7167,
        CO2Values = 7168,
        LoadManagementControlState = 7169,
        LoadManagementOutputDelay = 7170,
        LoadManagementExecute = 7171,
        LoadManagementControlMode = 7172,
        ChangeOfTenancyAS300PSSWG = 7173,
        ChangeOfSupplierImportAS300PSSWG = 7174,
        ChangeOfSupplierExportAS300PSSWG = 7175,
        LoadManagementSchedulerON = 7176,
        LoadManagementSchedulerOFF = 7177,

        ContactorValuesAM500 = 7178,
        Relay1ControlAM500IDIS = 7179,
        Relay2ControlAM500IDIS = 7180,
        BillingConfigurationAM500 = 7181,

        /// <summary>
        /// Channel n: capture definition 7181 + n, client setup 7185 + n, id 7189 + n. The AM540
        /// versions at 17149 to 17160 list id, client setup and capture definition in the reverse
        /// order, so MBUSIdChannel2 moves up 9959 to 17150 while MBUSCaptureDefinitionChannel2
        /// moves up 9975 to 17158.
        /// </summary>
        MBUSCaptureDefinitionChannel1 = 7182,
        MBUSCaptureDefinitionChannel2 = 7183,
        MBUSCaptureDefinitionChannel3 = 7184,
        MBUSCaptureDefinitionChannel4 = 7185,
        MBUSClientSetupChannel1 = 7186,
        MBUSClientSetupChannel2 = 7187,
        MBUSClientSetupChannel3 = 7188,
        MBUSClientSetupChannel4 = 7189,
        MBUSIdChannel1 = 7190,
        MBUSIdChannel2 = 7191,
        MBUSIdChannel3 = 7192,
        MBUSIdChannel4 = 7193,
        UnregisterDeviceZigbeeMethod = 7194,
        UnregisterAllDevicesZigbeeMethod = 7195,
        RemoveMirrorZigbeeMethod = 7196,
        UpdateNetworkKeyZigbeeMethod = 7197,
        UpdateLinkKeyZigbeeMethod = 7198,
        CreateHANZigbeeMethod = 7199,
        RemoveHANZigbeeMethod = 7200,
        RegisterDeviceZigbeeMethod = 7201,
        BackupHANZigbeeMethod = 7202,
        RestoreHANZigbeeMethod = 7203,
        IdentifyDeviceZigbeeMethod = 7204,
        FirmwareIdentifiersAM110RHub = 7205,
        HoursInOperationAM110RHub = 7206,
        NumberOfConfigurationChanges = 7207,
        EICTSerialNumber = 7208,

        /// <summary>
        /// The HAN device triple repeats the Ember triple in the same order, 3 higher.
        /// </summary>
        EmberNCPImageBlockSize = 7209,
        EmberNCPImageTransfer = 7210,
        EmberNCPImageActivationScheduler = 7211,
        HANDeviceImageBlockSize = 7212,
        HANDeviceImageTrasnfer = 7213,
        HANDeviceImageActivationScheduler = 7214,
        BillEstimationSSWG = 7215,
        CurrentContactorValuesSSWG = 7216,
        PreviousContactorValuesSSWG = 7217,
        HoursInFaultGasMirror = 7218,
        RemainingBatteryLifeGasMirror = 7219,
        CoSGasMirror = 7220,
        CoTGasMirror = 7221,

        TOUEnergyRegisterGM = 7222,
        TOUBlockEnergyRegisterGM = 7223,
        MaximumDemandEnergyGM = 7224,
        PriceMatrixPPM = 7225,
        PriceMatrixActivationTimePPM = 7226,
        DailyLoadProfile3 = 7227,
        HistoricalConsumptionDailyPPM = 7228,
        HistoricalConsumptionWeeklyPPM = 7229,
        HistoricalConsumptionMonthlyPPM = 7230,
        HistoricalCreditPPM = 7231,
        RegisterObjectErrorPPM = 7232,
        RegisterObjectAlarmPPM = 7233,
        RegisterObjectImmediateAlarmPPM = 7234,
        RegisterObjectScheduledAlarmPPM = 7235,
        RegisterObjectIHDAlarmPPM = 7236,
        RegisterObjectDisplayOverridePPM = 7237,
        RegisterObjectPushAlarmPPM = 7238,
        GeneralEventLogAM110RGasMirror = 7239,
        SecurityEventLogAM110RGasMirror = 7240,
        RegisterObjectAlarmAM110RGasMirror = 7241,
        /// <summary>
        /// 7242 to 7282 have no member.
        /// </summary>
        AvailableEmergencyCredit = 7283,
        FriendlyCreditPPM = 7284,
        StandardEventFilterAS300PPM = 7285,

        /// <summary>
        /// Listed before 7286 and 7287 but numbered 8001, so source order and numeric order differ
        /// here. Enum.GetValues returns values sorted by number, so iteration gives 7286 and 7287
        /// before this member, which belongs with EmergencyCreditSetup onward at 8002.
        /// </summary>
        ActiveBlockTariffConfigurationAM110RGasMirror = 8001,
        PublishCalendarAM110R = 7286,
        StandardEventFilterAM110RGasMirrorPPM = 7287, 

        EmergencyCreditSetup = 8002,
        ChangeDebt = 8003,
        RequestNewPassword = 8004,
        ActiveStandingCharge_PP_Reading = 8005,
        /// <summary>
        /// 8006 to 8999 and 9013 to 9014 have no member.
        /// </summary>
        SetSupplyStatus = 9000, 
        PassiveDisablementThreshold = 9001, 
        SetLowCreditWarningLevel = 9002, 
        DisablementThreshold = 9003, 
        PassiveCreditUpdateAmount = 9004,
        PassiveCreditSetAmountToValue = 9005,
        PublishUncontrolledFlowThreshold = 9006,
        ChangeSupply = 9007,
        StartSampling = 9008,
        GetTopUpLog = 9009,
        GetSampledData = 9010,
        TOUBlockEnergyRegisterGMPPM = 9011,
        AutoConnectPP = 9012,
        ConnectDataPP = 9015,
        RemoveMirrorZigbeeMethodPP = 9016,
        EmergencyCreditValue = 10000,
        EmergencyAvailableThreshold = 10001,
        CurrentMonetaryValues = 10002,
        DeferredMonetaryValues = 10003,
        /// <summary>
        /// Control mode for channel n is 11004 + n and state for channel n is 11008 + n.
        /// </summary>
        MenuModePrepay = 11000,
        ScrollModePrepayDisplay = 11001,
        PaymentMode = 11002,
        MBusContactor540ExecutedScript = 11003,
        MBusContactor540ExecutionTime = 11004,
        MBusContactor540ControlModeChannel1 = 11005,
        MBusContactor540ControlModeChannel2 = 11006,
        MBusContactor540ControlModeChannel3 = 11007,
        MBusContactor540ControlModeChannel4 = 11008,
        MBusContactor540StatesChannel1 = 11009,
        MBusContactor540StatesChannel2 = 11010,
        MBusContactor540StatesChannel3 = 11011,
        MBusContactor540StatesChannel4 = 11012,
        /// <summary>
        /// Deferred takes 13000 to 13008 and active repeats it 9 higher:
        /// AM110RGasMirrorDeferredTariffPriceBlock 13005 matches
        /// AM110RGasMirrorActiveTariffPriceBlock 13014.
        /// </summary>
        AM110RGasMirrorDeferredTariffInformation = 13000,
        AM110RGasMirrorDeferredTariffCalendar = 13001,
        AM110RGasMirrorDeferredTariffTOUBlockConfiguration = 13002,
        AM110RGasMirrorDeferredTariffTOUBlockThresholds = 13003,
        AM110RGasMirrorDeferredTariffPriceTOU = 13004,
        AM110RGasMirrorDeferredTariffPriceBlock = 13005,
        AM110RGasMirrorDeferredTariffRateLabels = 13006,
        AM110RGasMirrorDeferredTariffCurrency = 13007,
        AM110RGasMirrorDeferredTariffStandingCharge = 13008,
        AM110RGasMirrorActiveTariffInformation = 13009,
        AM110RGasMirrorActiveTariffCalendar = 13010,
        AM110RGasMirrorActiveTariffTOUBlockConfiguration = 13011,
        AM110RGasMirrorActiveTariffTOUBlockThresholds = 13012,
        AM110RGasMirrorActiveTariffPriceTOU = 13013,
        AM110RGasMirrorActiveTariffPriceBlock = 13014,
        AM110RGasMirrorActiveTariffRateLabels = 13015,
        AM110RGasMirrorActiveTariffCurrency = 13016,
        AM110RGasMirrorActiveTariffStandingCharge = 13017,
        OverallDebtCap = 13018,
        AM110RGasMirrorSupplyControl = 13019,
        ErrorFilterAM110RGasMirror = 13020,
        /// <summary>
        /// Only 14000 itself has a name; no member lies between 14001 and 14999, the next being
        /// 15000. A value built as TariffInformationSSWGBase + 5 is 14005, a valid enum value for
        /// which Enum.IsDefined returns false and ToString returns "14005".
        /// </summary>
        TariffInformationSSWGBase = 14000, //Base for Tariff Information Blocks (14000 - 14999)
        MenuModeEC = 15000,
        ScrollModeDisplayEC = 15001,
        GPRSPingSetup = 16000,
        ActiveFirmwareIdentifierAM540IDIS = 17000,
        EMeterEquipmentIdentifierAM540IDIS = 17001,
        FunctionLocationAM540IDIS = 17002,
        IDISCertificationNumberAM540IDIS = 17003,
        LocationInformationAM540IDIS = 17004,
        ManufacturingNumberAM540IDIS = 17005,
        /// <summary>
        /// Device id 1 for channel n is 17005 + n and device id 2 is 17009 + n.
        /// </summary>
        MBusDeviceID1Channel1AM540IDIS = 17006,
        MBusDeviceID1Channel2AM540IDIS = 17007,
        MBusDeviceID1Channel3AM540IDIS = 17008,
        MBusDeviceID1Channel4AM540IDIS = 17009,
        MBusDeviceID2Channel1AM540IDIS = 17010,
        MBusDeviceID2Channel2AM540IDIS = 17011,
        MBusDeviceID2Channel3AM540IDIS = 17012,
        MBusDeviceID2Channel4AM540IDIS = 17013,
        ModuleFirmwareIdentifierAM540IDIS = 17014,
        ModuleFirmwareIdentifier2AM540IDIS = 17015,
        ContactorAM540ActionToUndertake = 17016,
        ContactorAM540ActivationTime = 17017,
        ContactorAM540ControlMode = 17018,
        ContactorAM540ControlState = 17019,
        ContactorAM540OutputState = 17020,
        /// <summary>
        /// These four take 18006 to 18009, numbers also held by LoadProfile1AM540,
        /// PowerFailuresAM540, VoltageSagAM540 and VoltageSwellAM540, so each pair is one value:
        /// CapturePeriodAM540LP2 == PowerFailuresAM540, and a switch cannot carry both as case
        /// labels.
        /// </summary>
        CapturePeriodAM540LP1 = 18006,
        CapturePeriodAM540LP2 = 18007,
        LoadProfileChannelsAM540LP1 = 18008,
        LoadProfileChannelsAM540LP2 = 18009,
        /// <summary>
        /// Numbering goes back to 17021 after the 18006 to 18009 lines. 17025 and 17036 to 17135
        /// have no member.
        /// </summary>
        FirmwareUpgradeExecutionTimeAM540 = 17021,
        FirmwareUpgradeImageBlockSizeAM540 = 17022,
        FirmwareUpgradeImageTransferEnabledAM540 = 17023,
        FirmwareUpgradeImageTransferStatusAM540 = 17024,
        CommunicationLogAM540 = 17026,
        DisconnectControlEventLogAM540 = 17027,
        MBusControlLog1AM540 = 17028,
        MBusControlLog2AM540 = 17029,
        MBusControlLog3AM540 = 17030,
        MBusControlLog4AM540 = 17031,
        MBusEventLogAM540 = 17032,
        PowerQualityEventLogAM540 = 17033,
        StandardEventLogAM540 = 17034,
        FraudDetectionLogAM540 = 17035,
        AlarmFilter1AM540 = 17136,
        AlarmFilter2AM540 = 17137,
        AlarmRegister1AM540 = 17138,
        AlarmRegister2AM540 = 17139,
        AlarmRegisterObject1AM540 = 17140,
        AlarmRegisterObject2AM540 = 17141,
        CurrentValuesAM540 = 17142,
        /// <summary>
        /// Relay n takes three numbers, control mode 17143 + 3(n − 1), remote disconnect one above,
        /// remote reconnect two above, so Relay2RemoteDisconnectAM540 is 17146 + 1 = 17147.
        /// </summary>
        Relay1ControlModeAM540 = 17143,
        Relay1RemoteDisconnectAM540 = 17144,
        Relay1RemoteReconnectAM540 = 17145,
        Relay2ControlModeAM540 = 17146,
        Relay2RemoteDisconnectAM540 = 17147,
        Relay2RemoteReconnectAM540 = 17148,
        MBUSIdChannel1AM540 = 17149,
        MBUSIdChannel2AM540 = 17150,
        MBUSIdChannel3AM540 = 17151,
        MBUSIdChannel4AM540 = 17152,
        MBUSClientSetupChannel1AM540 = 17153,
        MBUSClientSetupChannel2AM540 = 17154,
        MBUSClientSetupChannel3AM540 = 17155,
        MBUSClientSetupChannel4AM540 = 17156,
        MBUSCaptureDefinitionChannel1AM540 = 17157,
        MBUSCaptureDefinitionChannel2AM540 = 17158,
        MBUSCaptureDefinitionChannel3AM540 = 17159,
        MBUSCaptureDefinitionChannel4AM540 = 17160,
        /// <summary>
        /// Six operations each take four channels: install, deinstall, capture, reset alarm,
        /// synchronize clock, load profile. The value is 17161 + 4k + (n − 1) with k counting
        /// operations from 0: MBusAM540Channel3ResetAlarm is 17161 + 12 + 2 = 17175.
        /// </summary>
        MBusAM540Channel1SlaveInstall = 17161,
        MBusAM540Channel2SlaveInstall = 17162,
        MBusAM540Channel3SlaveInstall = 17163,
        MBusAM540Channel4SlaveInstall = 17164,
        MBusAM540Channel1SlaveDeinstall = 17165,
        MBusAM540Channel2SlaveDeinstall = 17166,
        MBusAM540Channel3SlaveDeinstall = 17167,
        MBusAM540Channel4SlaveDeinstall = 17168,
        MBusAM540Channel1Capture = 17169,
        MBusAM540Channel2Capture = 17170,
        MBusAM540Channel3Capture = 17171,
        MBusAM540Channel4Capture = 17172,
        MBusAM540Channel1ResetAlarm = 17173,
        MBusAM540Channel2ResetAlarm = 17174,
        MBusAM540Channel3ResetAlarm = 17175,
        MBusAM540Channel4ResetAlarm = 17176,
        MBusAM540Channel1SynchronizeClock = 17177,
        MBusAM540Channel2SynchronizeClock = 17178,
        MBusAM540Channel3SynchronizeClock = 17179,
        MBusAM540Channel4SynchronizeClock = 17180,
        MBusLoadProfileChannel1AM540 = 17181,
        MBusLoadProfileChannel2AM540 = 17182,
        MBusLoadProfileChannel3AM540 = 17183,
        MBusLoadProfileChannel4AM540 = 17184,

        DaylightSavingSetupAM540 = 18001,
        ClockSourceAM540 = 18002,
        MeterTimeAM540 = 18003,
        TimeZoneAM540 = 18004,
        MeterTimeAdjustmentAM540 = 18005,
        /// <summary>
        /// 18006 to 18009 are shared with the capture-period and channel members placed among the
        /// 17000s, so this member and CapturePeriodAM540LP1 are one value, and likewise for the
        /// next three lines.
        /// </summary>
        LoadProfile1AM540 = 18006,
        PowerFailuresAM540 = 18007,
        VoltageSagAM540 = 18008,
        VoltageSwellAM540 = 18009,
        VoltageCutThresholdAM540 = 18010,
        VoltageCutTimeThresholdAM540 = 18011,
        VoltageSagThresholdAM540 = 18012,
        VoltageSagTimeThresholdAM540 = 18013,
        VoltageSwellThresholdAM540 = 18014,
        VoltageSwellTimeThresholdAM540 = 18015,
        InstantaneousValuesAM540 = 18016,
        BillingReadCaptureObjectsAM540 = 18017,
        BillingReadAM540 = 18018,
        LimiterObjectAM540 = 18019,
        LimiterScriptTableAM540 = 18020,
        /// <summary>
        /// This calendar group orders calendar, active, special days, passive, activation time,
        /// while the ELTATIA group at 18085 and the AM660 group at 18201 order passive, special
        /// days, activation time, active.
        /// </summary>
        ActivityCalendarAM540 = 18021,
        ActiveActivityCalendarAM540 = 18022,
        SpecialDaysAM540 = 18023,
        PassiveActivityCalendarAM540 = 18024,
        TariffActivationTimeAM540 = 18025,
        /// <summary>
        /// Load profiles 1 to 3 take capture period 18025 + n and channels 18028 + n, but LP4 sits
        /// after them at 18032 and 18033, so the formula does not extend to n = 4.
        /// </summary>
        MBUSAM540CapturePeriodLP1 = 18026,
        MBUSAM540CapturePeriodLP2 = 18027,
        MBUSAM540CapturePeriodLP3 = 18028,
        MBUSAM540LoadProfileChannelsLP1 = 18029,
        MBUSAM540LoadProfileChannelsLP2 = 18030,
        MBUSAM540LoadProfileChannelsLP3 = 18031,
        MBUSAM540CapturePeriodLP4 = 18032,
        MBUSAM540LoadProfileChannelsLP4 = 18033,
        SendDestinationAndMethodExtendedDataCollectionClientPPZigbee = 18035,
        /// <summary>
        /// 18034 has no member.
        /// </summary>
        MPANCombinedSMETS2 = 18036,
        MPANExportSMETS2 = 18037,
        CIDNSMETS2 = 18038,
        DeviceIDSMETS2 = 18039,
        MeterVariantSMETS2 = 18040,
        ModelTypeSMETS2 = 18041,
        ManufactureIDSMETS2 = 18042,
        ManufacturerNameSMETS2 = 18043,
        PAYGIDSMETS2 = 18044,
        MetrologyFWIDSMETS2 = 18045,
        ActiveFWVersionSMETS2 = 18046,
        FormerFWVersionSMETS2 = 18047,
        BootloaderVersionSMETS2 = 18048,
        ACORChecksumSMETS2 = 18049,
        MCORChecksumSMETS2 = 18050,

        Use808Release = 18051,
        Verification = 18052,
        A10XCVerification = 18053,

        ActiveDisablementThresholdAS300PP = 18054,
        GPRSMobileNetworkOperators = 18055,

        GasPPCurrencyLabel = 18056,
        AS300PResetCommunicationsEventLog = 18057,
        AS300PResetCOTSEventLog = 18058,
        AS300PResetDisconnectControlLog = 18059,
        AS300PResetFirmwareEventLog = 18060,
        AS300PResetPowerFailureEventLog = 18061,
        AS300PResetPowerQualityEventLog = 18062,
        AS300PResetPrepaymentEventLog = 18063,
        AS300PResetStandardEventLog = 18064,
        AS300PResetSynchronizationEventLog = 18065,
        AS300PResetTariffUpdateEventLog = 18066,

        AM110RGasMirrorResetCOTSEventLog = 18067,
        AM110RGasMirrorResetCommunicationsFailureEventLog = 18068,
        AM110RGasMirrorResetFirmwareEventLog = 18069,
        AM110RGasMirrorResetGeneralEventLog = 18070,
        AM110RGasMirrorResetManufacturerSpecificEventLog = 18071,
        AM110RGasMirrorResetStandardEventLog = 18072,

        /// <summary>
        /// LongPowerFailureReset sits 12061 above LongPowerFailure (6012), while the eight resets
        /// after it are 12020 above their members at 6054 to 6061. 18082 is ELTATIACertification,
        /// so MissingVoltageThreshold1 and 2 have no reset counterpart.
        /// </summary>
        LongPowerFailureReset = 18073,
        VoltageSagThreshold1Reset = 18074,
        VoltageSagThreshold2Reset = 18075,
        VoltageSwellThreshold1Reset = 18076,
        VoltageSwellThreshold2Reset = 18077,
        OverCurrentReset = 18078,
        OverFrequencyReset = 18079,
        UnderFrequencyReset = 18080,
        UnderPowerFactorReset = 18081,

        ELTATIACertification = 18082,
        LoadProfileLCD = 18083,
        LoadProfileOptIO = 18084,
        /// <summary>
        /// The four calendar members here reappear for AM660 at 18201 to 18204 in the same order,
        /// 116 higher.
        /// </summary>
        PassiveActivityCalendarAM540ELTATIA = 18085,
        SpecialDaysAM540ELTATIA = 18086,
        TariffActivationTimeAM540ELTATIA = 18087,
        ActiveActivityCalendarAM540ELTATIA = 18088,
        ActiveFirmwareIdentifierAM540ELTATIA = 18089,
        ManufacturingNumberAM540ELTATIA = 18090,
        DisconnectControlEventLogELTATIA = 18091,
        SecurityEventLogELTATIA = 18092,
        PowerQualityEventLogELTATIA = 18093,
        StandardEventLogELTATIA = 18094,
        FraudDetectionLogELTATIA = 18095,
        AlarmFilter1ELTATIA = 18096,
        AlarmFilter2ELTATIA = 18097,
        AlarmRegister1ELTATIA = 18098,
        AlarmRegister2ELTATIA = 18099,
        AlarmRegisterObject1ELTATIA = 18100,
        AlarmRegisterObject2ELTATIA = 18101,
        G3PLCLayerCountersELTATIA = 18102,
        G3PLCMacShortAddressELTATIA = 18103,
        G3PLCMACMacFrameCounterELTATIA = 18104,
        G3PLCMACMacPanIdELTATIA = 18105,
        G3PLCMACRootCostToCoordinatorELTATIA = 18106,
        G3PLCMACMacCelecLegacyModeELTATIA = 18107,
        G3PLCMACMacFCCLegacyModeELTATIA = 18108,
        /// <summary>
        /// Six members in this run end in EVN rather than ELTATIA (G3PLCMacAEVN, G3PLCMacCSMAEVN,
        /// G3PLCMacKEVN, G3PLCMacMaxBEEVN, G3PLCMacMinBEEVN, G3PLCAdpBroadcastLogTableEntryTTLEVN),
        /// so a search on the ELTATIA suffix misses them.
        /// </summary>
        G3PLCMacAEVN = 18109,
        G3PLCMacCarriersELTATIA = 18110,
        G3PLCMacCSMAEVN = 18111,
        G3PLCMacCSMA2ELTATIA = 18112,
        G3PLCMacHighPriorityWindowSizeELTATIA = 18113,
        G3PLCMacKEVN = 18114,
        G3PLCMacKeyELTATIA = 18115,
        G3PLCMacMaxBEEVN = 18116,
        G3PLCMacMaxNumberOfBackoffsAttemptsAllowedELTATIA = 18117,
        G3PLCMacMaxTimeToLiveELTATIA = 18118,
        G3PLCMacMinBEEVN = 18119,
        G3PLCMacMinCWAttemptsELTATIA = 18120,
        G3PLCMacNeighborTableEntryTimeToLiveELTATIA = 18121,
        G3PLCNeighboursTableELTATIA = 18122,
        G3PLCAdpBroadcastLogTableEntryTTLEVN = 18123,
        G3PLCAdpMaxHopsELTATIA = 18124,
        G3PLCAdpSecurityLevelELTATIA = 18125,
        G3PLCAdpWeakLQIValueELTATIA = 18126,
        G3PLCCoordinatorShortAddressELTATIA = 18127,
        G3PLCDefaultRoutingELTATIA = 18128,
        G3PLCDeviceTypeELTATIA = 18129,
        G3PLCNetworkJoinTimeoutELTATIA = 18130,
        G3PLCPathDiscoveryTimeoutELTATIA = 18131,
        G3PLCRoutingMetricTypeELTATIA = 18132,
        AdpBroadcastLogTableELTATIA = 18133,
        RoutingConfigurationELTATIA = 18134,
        G3PLCRoutingTablesELTATIA = 18135,
        G3PLCPrefixTablesELTATIA = 18136,
        G3PLCBlacklistNeighboursELTATIA = 18137,
        G3PLCADPContextInfoTablesELTATIA = 18138,
        G3PLCADPGroupTablesELTATIA = 18139,
        G3PLCMACActiveKeyIndexELTATIA = 18140,
        G3PLCMACMaxFrameRetriesELTATIA = 18141,
        /// <summary>
        /// Most of these are the AM540 members at 18007 to 18013 + 135, but the swell pair is
        /// swapped: VoltageSwellThresholdAM540 18014 matches 18150 (+136) and
        /// VoltageSwellTimeThresholdAM540 18015 matches 18149 (+134).
        /// </summary>
        PowerFailuresAM540ELTATIA = 18142,
        VoltageSagAM540ELTATIA = 18143,
        VoltageSwellAM540ELTATIA = 18144,
        VoltageCutThresholdAM540ELTATIA = 18145,
        VoltageCutTimeThresholdAM540ELTATIA = 18146,
        VoltageSagThresholdAM540ELTATIA = 18147,
        VoltageSagTimeThresholdAM540ELTATIA = 18148,
        VoltageSwellTimeThresholdAM540ELTATIA = 18149,
        VoltageSwellThresholdAM540ELTATIA = 18150,
        /// <summary>
        /// These five reverse the order of ContactorAM540 at 17016 to 17020, so the two values
        /// always add to 35171: ContactorAM540ControlMode 17018 matches 35171 − 17018 = 18153. The
        /// remote connect and disconnect members that follow have no AM540 counterpart in that run.
        /// </summary>
        ContactorAM540ELTATIAOutputState = 18151,
        ContactorAM540ELTATIAControlState = 18152,
        ContactorAM540ELTATIAControlMode = 18153,
        ContactorAM540ELTATIAActivationTime = 18154,
        ContactorAM540ELTATIAActionToUndertake = 18155,
        ContactorAM540ELTATIARemoteConnect = 18156,
        ContactorAM540ELTATIARemoteDisconnect = 18157,
        MeterTimeAdjustmentELTATIA = 18158,
        MeterTimeELTATIA = 18159,
        TimeZoneELTATIA = 18160,
        DaylightSavingSetupELTATIA = 18161,
        ClockSourceELTATIA = 18162,
        PublicClientEnableELTATIA = 18163,
        CurrentValuesELTATIA = 18164,
        BillingConfigurationELTATIA = 18165,
        BillingSchedulerELTATIA = 18166,
        LimiterAM540ELTATIA = 18167,
        BillingReadCaptureObjectsELTATIA = 18168,
        BillingReadELTATIA = 18169,
        LoadProfile1ELTATIA = 18170,
        LoadProfile2ELTATIA = 18171,
        /// <summary>
        /// The firmware upgrade members at 17021 to 17024 reappear here in the same order, 1151
        /// higher.
        /// </summary>
        FirmwareUpgradeExecutionTimeELTATIA = 18172,
        FirmwareUpgradeImageBlockSizeELTATIA = 18173,
        FirmwareUpgradeImageTransferEnabledELTATIA = 18174,
        FirmwareUpgradeImageTransferStatusELTATIA = 18175,

        AM110RGasMirrorResetGeneralEventLogResetQueue = 18176,

        /// <summary>
        /// The identifier members use a different order from their AM540IDIS counterparts, so the
        /// offset varies: FunctionLocationAM540IDIS 17002 matches 18179 (+1177), but
        /// ManufacturingNumberAM540IDIS 17005 matches 18177 (+1172).
        /// </summary>
        ManufacturingNumberAM660 = 18177,
        EMeterEquipmentIdentifierAM660 = 18178,
        FunctionLocationAM660 = 18179,
        LocationInformationAM660 = 18180,
        IdisCertificationNumberAM660 = 18181,
        ActiveFwIdentifierAM660 = 18182,
        ModuleFwIdentifier1AM660 = 18183,
        ModuleFwIdentifier2AM660 = 18184,
        DaylightSavingSetupAM660 = 18185,
        TimeZoneAM660 = 18186,
        BillingConfigurationAM660 = 18187,
        /// <summary>
        /// These four follow the AM540 capture-period order at 18006 to 18009, 182 higher, but
        /// unlike those they share no number with another member.
        /// </summary>
        CapturePeriodAM660LP1 = 18188,
        CapturePeriodAM660LP2 = 18189,
        LoadProfileChannelsAM660LP1 = 18190,
        LoadProfileChannelsAM660LP2 = 18191,
        /// <summary>
        /// The eight voltage members repeat AM540's 18007 to 18015 in exactly the same order, 185
        /// higher, so VoltageSwellTimeThresholdAM660 is 18015 + 185 = 18200.
        /// </summary>
        PowerFailuresAM660 = 18192,
        VoltageSagAM660 = 18193,
        VoltageSwellAM660 = 18194,
        VoltageCutThresholdAM660 = 18195,
        VoltageCutTimeThresholdAM660 = 18196,
        VoltageSagThresholdAM660 = 18197,
        VoltageSagTimeThresholdAM660 = 18198,
        VoltageSwellThresholdAM660 = 18199,
        VoltageSwellTimeThresholdAM660 = 18200,
        PassiveActivityCalendarAM660 = 18201,
        SpecialDaysAM660 = 18202,
        TariffActivationTimeAM660 = 18203,
        ActiveActivityCalendarAM660 = 18204,
        /// <summary>
        /// 18205 is the largest value in the enum; new members above it stay valid up to 65535, the
        /// ushort limit.
        /// </summary>
        ActiveActivityCalendarAM660ELTATIA = 18205,
    }
}
