/*
 * Gives every security item a fixed int, so a cast from or to int yields the same name whatever
 * the line order. Values are grouped in bands of one thousand, most groups starting at the band
 * base plus one, such as 1001, 4001 and 29001, while 1 and 2 stand apart below every band. A few
 * groups use the base itself, such as 120000, 130000, 150000 and 200000. The enum has no Flags
 * attribute and its numbers are not bit masks: 1001 | 1002 gives 1003, which is OutstationNumber,
 * a third and unrelated item.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
#region Enumerations

    /// <summary>
    /// Backed by int by default, and the largest value, 200003, fits. An int cast that matches no
    /// name still gives an ENSecurityItem; Enum.IsDefined reports it as undefined and ToString
    /// prints it as a bare number. As listed, no two names share a value, so each number maps back
    /// to one name.
    /// </summary>
    public enum ENSecurityItem
    {
        /// <summary>
        /// These are the only entries outside the thousand bands. default(ENSecurityItem) is 0,
        /// which no name here carries.
        /// </summary>
        ChangeInactivityTimeout = 1,
        OtherApplicationConfiguration = 2,

        /// <summary>
        /// The identification items run from 1001 to 1030 without a gap, so the next free value in
        /// this band is 1031.
        /// </summary>
        SerialNumber            = 1001,
        SchemeIdentifier        = 1002,
        OutstationNumber        = 1003,
        ConfigurationNumber     = 1004,

        ManufacturingSerialNumber = 1005,

        MeteringPoint            = 1006,
        CommunicationsIdentifier = 1007,
        ActiveFirmwareIdentifier = 1008,
        FormerFirmwareIdentifier = 1009,
        MeterEquipmentIdentifier = 1010,
        EquipmentTypeIdentifier  = 1011,
        TariffContractProfile    = 1012,
        /// <summary>
        /// ManufacturerName (1013) and ManufactureName (1016) are separate items with their own
        /// values, as are ManufactureID (1019) and ManufactureIDSMETS2 (188016), so choosing one by
        /// spelling alone can pick the wrong number.
        /// </summary>
        ManufacturerName         = 1013,
        PAYGPAN                  = 1014,
        SupplierInformation      = 1015,
        ManufactureName          = 1016,
        LocationInformation      = 1017,
        LocationDetails          = 1018,
        ManufactureID            = 1019,
        PAYGID                   = 1020,
        ModuleSerialNumber       = 1021,
        ZigbeeType               = 1022,
        ConfigInformation        = 1023,
        FWIdSSWG                 = 1024,
        /// <summary>
        /// The Ralmevel entries 1025 to 1028 belong to this band, while InstValRalmevel,
        /// RalmevelCommOptions and PassiveActivationScheduleRalmevel sit at 55001, 57001 and
        /// 110002.
        /// </summary>
        ProducerConsumerModeRalmevel= 1025,
        TestModeRalmevel            = 1026,
        LogicalDeviceNameRalmevel   = 1027,
        FirmwareVersionsRalmevel    = 1028,
        ScrollDisplayMode        = 1029,
        OperationIdentifier      = 1030,

        IncludeWarmstart        = 2001,
        ConfigurationVersion    = 2002,
        ModelCode               = 2003,

        EnablePowerFlowDirectionIndicators = 3001,

        /// <summary>
        /// This run fills 4001 to 4017, and the PIN entries below start a second run at 4501 within
        /// the same thousand, so this run has room up to 4500.
        /// </summary>
        PowerUpMappingState          = 4001,
        WrongPasswordLockout         = 4002,
        ClockSource                  = 4003,
        LoadProfileClock             = 4004,
        RegisterFormat               = 4005,
        DateFormat                   = 4006,
        CommunicationsSettings       = 4007,
        OtherErrorSettings           = 4008,
        ActivePhases                 = 4009,
        VAhCalculation               = 4010,
        TimeStampClock               = 4011,
        VoltageImbalance             = 4012,
        InstrumentationProfileClock  = 4013,
        A10XCRegisterOptions         = 4014,
        LEDControl                   = 4015,
        IrDARegisterReset            = 4016,
        A10XCRateChangeLockout       = 4017,
        
        EngineeringPIN           = 4501,
        ConsumerPIN              = 4502,

        CalibrationConstants = 5001,
        ArmForAutoCal        = 5002,

        ClearLoadProfile                = 6001,
        LoadProfileChannels             = 6002,
        LoadProfileIntegrationPeriod    = 6003,
        LoadProfileEvent                = 6004,
        LoadProfileGraph                = 6005,
        LoadProfileReport               = 6006,
        LoadProfileType                 = 6007,
        
        UIActions               = 7001,
        OtherMeterUIOptions     = 7002,

        ClearInstrumentationProfile             = 8001,
        InstrumentationProfileChannels          = 8002,
        InstrumentationProfileIntegrationPeriod = 8003,
        InstrumentationProfileGraph             = 8004,
        InstrumentationProfileReport            = 8005,
        InstrumentationProfileEvents            = 8006,
        /// <summary>
        /// Sampling takes 8050 rather than 8007, which leaves a gap after the instrumentation
        /// profile run that ends at 8006.
        /// </summary>
        Sampling                                = 8050,

        SecurityInternalData    = 9001,
        SecurityData            = 9002,
		
        /// <summary>
        /// The two log entries, 9003 and 9004, follow the security data in the 9000 band.
        /// ConsumerMessagesMeter and ConsumerMessagesIPD, without the Log suffix, sit apart at
        /// 61001 and 62002.
        /// </summary>
        ConsumerMessagesMeterLog = 9003,
        ConsumerMessagesIPDLog = 9004,

        /// <summary>
        /// The scheme entries use 10001 to 10008 and the meter entries use 11001 to 11006, both
        /// without gaps.
        /// </summary>
        MoveSchemeToTrashCan = 10001,
        MoveReadingToTrashCan = 10002,
        CreateAndMoveSchemes = 10003,
        SummaryGrid = 10004,
        SendSchemeToMeter = 10005,
        ExportScheme = 10006,
        ImportScheme = 10007,
        ConfigureAutoImport = 10008,

        ChangeContactorClosurePassword = 11001,
        MeterPasswords = 11002,
        MaintainMeters = 11003,
        MoveMeterToTrashCan = 11004,
        ExportMeter = 11005,
        ImportMeter = 11006,

        Tariff = 12001,
        /// <summary>
        /// TariffLabels is 12003, and no name here takes 12002.
        /// </summary>
        TariffLabels = 12003,
        
        RelaySetup = 13001,
        RelayDemandAlarm = 13002,
        
        /// <summary>
        /// The billing items run from 14001 to 14012 without a gap, so the next free value is
        /// 14013.
        /// </summary>
        BillingDates                    = 14001,
        BillingResetDuringComms         = 14002,
        A103CBillingReset               = 14003,
        DailyBillingConfiguration       = 14004,
        LastBillingReset                = 14005,
        AsynchronousBillingConfiguration= 14006,
        BillingResetLockoutTime         = 14007,
        TimeExpiredSinceLastBilling1    = 14008,
        EndOfBillingButtonActivation    = 14009,
        AsynchronousBillingFilter       = 14010,
        BillingSchedulerAM500           = 14011,
        BillEstimationSSWG              = 14012,

        /// <summary>
        /// The clock items fill 15001 to 15008. The AM540 and ELTATIA clock items are kept apart at
        /// 181001 to 181005 and 188048 to 188052.
        /// </summary>
        MeterClockAdjustment            = 15001,
        DaylightSaving                  = 15002,
        TimeZone                        = 15003,
        ClockTimeShiftEventLimit        = 15004,
        ClockTimeInvalidEventLimit      = 15005,
        ClockSynchronisationWindow      = 15006,
        AdjustToPresetTime              = 15007,
        PresetAdjustingTime             = 15008,

        Passwords = 16001,

        ReadRegisters = 17001,
        ReadSchemes = 17002,

        RegisterCategory = 18001,
        TransformerRatios = 18002,
        TransformerErrors = 18003,

        DeferredTariffChangeOverDate = 19001,
        TariffOperatingModeActivationTimes = 19002,
        TariffLabelsActivationTimes = 19003,

        CustomerRegisters = 20001,

        A1700Display = 21001,

        CurrentValues = 22001,
        HistoricalData = 23001,

        MaintainMeterList = 24001,
        ExecuteMeterList = 24002,

        MaintainTLCConfiguration = 25001,
        
        InputModuleConfiguration = 26001,
        InstrumentationEventDefinition = 27001,

        StartLiveLink = 28001,
        
        /// <summary>
        /// The load limiting and contactor items fill 29001 to 29009. The contactor items for AM540
        /// and ELTATIA live at 180001 to 180005 and 188058 to 188065.
        /// </summary>
        LoadLimiting = 29001,
        ContactorAutoDisconnect=29002,
        ContactorScheduler=29003,
        ContactorSettings=29004,
        ContactorCounters=29005,
        ContactorStatus=29006,
        ContactorAutoArmPeriod=29007,
        SetSupplyStatus = 29008,
        PublishUncontrolledFlowThreshold = 29009,

        AlarmReportingMask = 30001,
        /// <summary>
        /// EventNotificationSetup is 30011, ten above AlarmReportingMask, with no name between
        /// them.
        /// </summary>
        EventNotificationSetup = 30011,
        
        IHDMessage = 31001,
        
        SOOutputConfiguration = 32001,
        Hardware = 33001,
        
        HistoricalEvents = 34001,
        
        InstantaneousParameters = 35001,
        DailyBillingData = 36001,
        ConfigRatings = 37001,
        NameplateMarking = 38001,
        
        AM100Configuration = 39001,
        AM530Configuration = 40001,
        
        /// <summary>
        /// TariffOperatingMode pairs with the block thresholds at 41002 and 41003, while the SSWG
        /// block threshold activation times are separate at 53001 and 53002.
        /// </summary>
        TariffOperatingMode = 41001,
        ImportBlockThresholds = 41002,
        ExportBlockThresholds = 41003,
        
        ClearBatteryElapsedFlag = 42001,
        
        DLMSOpticalCommunications = 43001,
        DLMSSerialCommunications = 43002,
        DLMSOpticalCommunicationsAM500 = 43003,
        
        ExternalMeters = 44001,
        
        /// <summary>
        /// The firmware upgrade items fill 45001 to 45003. The AM540 and ELTATIA firmware upgrade
        /// items are at 171001 to 171004 and 188071 to 188074.
        /// </summary>
        FirmwareUpgradeActivationSchedule = 45001,
        FirmwareUpgradeTransferConfiguration = 45002,
        FirmwareUpgradePassword = 45003,
        
        LoadManagement = 46001,
        LoadManagementSSWG = 46002,
        
        /// <summary>
        /// The voltage and power quality items run from 47001 to 47012 without a gap.
        /// </summary>
        ReferenceVoltage = 47001,
        VoltageSagsAndSwells = 47002,
        LongPowerFailures = 47003,
        NeutralLossDetection = 47004,
        OverVoltageProtection = 47005,
        VoltageQualityMeasurement = 47006,
        VoltageQualityParameters = 47007,
        OverCurrent = 47008,
        OverFrequency = 47009,
        UnderFrequency = 47010,
        UnderPowerFactor = 47011,
        MissingVoltage = 47012,
        
        SpecialRatemakingSchedule = 48001,
        TempoRelaySetup = 48002,
        
        ReverseRunSecondsBeforeLog = 49001,
        
        AntiCreepSecondsBeforeLog = 50001,

        /// <summary>
        /// The price matrix items fill 51001 to 51011. The standing charge price matrix entries are
        /// separate at 94001 and 94002.
        /// </summary>
        PriceMatrixImportActiveEnergyAP = 51001,
        PriceMatrixImportActiveEnergyAM = 51002,
        PriceMatrixImportActiveEnergyAPActivationTime = 51003,
        PriceMatrixImportActiveEnergyAMActivationTime = 51004,
        StandingCharge = 51005,
        Currency = 51006,
        CurrentPrice = 51007,
        FuturePrice = 51008,
        TimeUntilPriceChange = 51009,
        StandingChargeActivationTime = 51010,
        CurrencyActivationTime = 51011,
        
        RegisterActivation = 52001,
        
        BlockThresholdsSSWGImportActivationTime = 53001,
        BlockThresholdsSSWGExportActivationTime = 53002,

        SocketIdentification = 54001,
        SocketTemperature = 54002,
        SocketOverheatingMonitoringThresholds = 54003,
        SocketOverheatingMonitoringMonitoredValue = 54004,
        ListOfAuthorizedModuleTypes = 54005,
	
		InstValRalmevel = 55001,
        ChangeOfTennancyActive = 56001,
        ChangeOfTennancyPassive = 56002,
        ChangeOfSupplierActive = 56003,
        ChangeOfSupplierPassive = 56004,
        
		RalmevelCommOptions = 57001,

        SupplierNameSSWG                = 58001,
        SupplierIDSSWG                  = 58002,
        SupplierInformationTP1          = 58003,
        TenantInformationTP1            = 58004,
        SupplierInformationSSWG         = 58005,
        DemandRegisterIntegrationPeriod = 59001,

        EventFilters = 60001,

        ConsumerMessagesMeter = 61001,
        /// <summary>
        /// This band begins at 62002 rather than 62001, and no name takes 62001.
        /// </summary>
        ConsumerMessagesIPD = 62002,
        ConsumerMessage = 62003,

        /// <summary>
        /// Limiters is listed before ZigbeeInformation but holds the higher value, 63002. Casts and
        /// comparisons depend only on the numbers, not on the line order.
        /// </summary>
        Limiters = 63002,
        ZigbeeInformation = 63001,
        
        EnergyConsumption = 64001,
        CO2Emissions = 64002,
        
        GlobalMeterReset = 65001,
	
        SpainDisplayOptions = 66001,
		
        SampleAttribute2 = 67001,
        SampleGroup = 67002,
        
        AM110RIdentifiers = 68001,
        
        /// <summary>
        /// Values 69001 to 69013 are all taken but are listed out of order, with 69009 before 69008
        /// and 69012 before 69010 and 69011. Check the highest number, here 69013, before picking
        /// the next free value, 69014.
        /// </summary>
        GSMFieldStrength = 69001,
        GPRSModemSetup = 69002,
        IPv4Setup = 69003,
        TCPUDPSetup = 69004,
        AutoAnswer = 69005,
        AutoConnect = 69006,
        ModemConfiguration = 69007,
        GSMMobileInformations = 69009,
        GPRSManualRoamingControlSetup = 69008,
        PPPSetup = 69012,
        ModemReboot = 69010,
        LeaveNetwork = 69011,
        ConnectData = 69013,

        CVInformation = 70001,
        CFInformation = 70002,
        
        ToggleLED = 71001,
        
        PhyAndMACSetup = 72001,
        ActiveInitiator = 72002,
        MACSynchronisationTimeouts = 72003,
        MACCounters = 72004,
        LLCSetup = 72005,
        
        HistoricalConsumption = 73001,
        MirrorReportAttributeResponse = 74001,
        
        BillingConfigAM500 = 75001,

        MBUSClientSetup = 76001,
        MBUSDisconnectorControlAM500IDIS = 77001,

        MBUSLoadProfileConfigurationItem = 78001,

        AM110RHubResetItem = 79001,
        AS330SpainTransformerRatio = 80001,
        IncrementalLoadProfileConfigurationItem = 81001,
        PushAlarmsClientsItem = 82001,
        EngineeringValuesItem = 83001,
        PPActiveValues = 84001,
        
        TraceallComms = 85001,

        PriceMatrixPPM = 86001,
        SupplierInformationPPM = 87001,
        PassivePriceMatrixPPM = 88001,
        TokenCreditPP = 89001,
        HistoricalAccountPPItem = 90001,
        TopUpHistoryPPGasMirror = 91001,
        HistoricalCreditPPM = 92001,
        PPDebtValues = 93001,

        PriceMatrixStandingCharge             = 94001,
        PriceMatrixStandingChargeActivationTime = 94002,

        ErrorRegistersObjects = 95001,

        HistoricDebts = 96001,
        
        AmbientPPM = 97001,
        AM110RGasCreditSettings = 97002,
        HistoricalConsumption_GasMirror = 98001,
        MonthlyHistoricalDataGasMirror = 98002,
        /// <summary>
        /// HistoricalFinancialData takes 99003 and is the only name in the 99000 band.
        /// </summary>
        HistoricalFinancialData = 99003,
        /// <summary>
        /// From here the bands pass 100000. No name takes 101001, and the next entries jump to
        /// 102001 and 103001.
        /// </summary>
        FriendlyCreditPPM = 100001,
        GetDebtRepaymentPage = 100002,

        FriendlyCreditAM110RGasMirror = 102001,
        TariffDeferedAM110RGasMirror = 103001,
        PPCurrencyName = 103002,
        ValveChangeSupply = 110001,

        PassiveActivationScheduleRalmevel = 110002,
        MBusContactorAM540 = 110003,
	/// <summary>
	/// GetTopUpLog uses 120000, the band base itself, as do PPActiveValuesCurrentAccount at 130000
	/// and CurrentMonetaryValues at 150000.
	/// </summary>
	GetTopUpLog = 120000,

        PPActiveValuesCurrentAccount = 130000,
        DailyBillingFinancialAS300P = 130001,
        EmergencyCreditValue = 140001,
        EmergencyAvailableThreshold = 140002,

        CurrentMonetaryValues = 150000,
        DeferredMonetaryValues = 150001,
        PaymentMode = 150002,
        AM110RGasSupplyControl = 150003,

        FinancialSnapshotsGM_PP = 160001,
		GPRSPingSetup = 160002,
        
	/// <summary>
	/// The AM540IDIS identifier run fills 170001 to 170015. ModuleFirmwareIdentifier2AM540IDIS is
	/// not part of it and sits at 200002.
	/// </summary>
	ActiveFirmwareIdentifierAM540IDIS = 170001,
        EMeterEquipmentIdentifierAM540IDIS = 170002,
        FunctionLocationAM540IDIS = 170003,
        IDISCertificationNumberAM540IDIS = 170004,
        LocationInformationAM540IDIS = 170005,
        ManufacturingNumberAM540IDIS = 170006,
        MBusDeviceID1Channel1AM540IDIS = 170007,
        MBusDeviceID1Channel2AM540IDIS = 170008,
        MBusDeviceID1Channel3AM540IDIS = 170009,
        MBusDeviceID1Channel4AM540IDIS = 170010,
        MBusDeviceID2Channel1AM540IDIS = 170011,
        MBusDeviceID2Channel2AM540IDIS = 170012,
        MBusDeviceID2Channel3AM540IDIS = 170013,
        MBusDeviceID2Channel4AM540IDIS = 170014,
        ModuleFirmwareIdentifierAM540IDIS = 170015,

        FirmwareUpgradeExecutionTimeAM540 = 171001,
        FirmwareUpgradeImageTransferEnabledAM540 = 171002,
        FirmwareUpgradeImageBlockSizeAM540 = 171003,
        FirmwareUpgradeImageTransferStatusAM540 = 171004,

        SecurityDataAM540 = 173001,

        EventFiltersAM540 = 174001,

        CurrentValuesAM540 = 174002,

        MBUSClientSetupAM540 = 175001,

        /// <summary>
        /// The channel 1 graph and report take separate bands, 176001 and 177001. Channels 2 to 4
        /// share 178001 to 178006, with the graph before the report for each channel.
        /// </summary>
        MBusLoadProfileChannel1GraphAM540 = 176001,

        MBusLoadProfileChannel1ReportAM540 = 177001,

        MBusLoadProfileChannel2GraphAM540 = 178001,
        MBusLoadProfileChannel2ReportAM540 = 178002,
        MBusLoadProfileChannel3GraphAM540 = 178003,
        MBusLoadProfileChannel3ReportAM540 = 178004,
        MBusLoadProfileChannel4GraphAM540 = 178005,
        MBusLoadProfileChannel4ReportAM540 = 178006,

        /// <summary>
        /// These two entries are listed after the 178000 entries but take 172005 and 172006. No
        /// name holds 172001 to 172004, and LoadProfile2GraphAM540 is far away at 200001.
        /// </summary>
        LoadProfile1GraphAM540 = 172005,
        LoadProfileReportAM540 = 172006,

        /// <summary>
        /// 174101 shares the 174000 band with EventFiltersAM540 and CurrentValuesAM540 at 174001
        /// and 174002.
        /// </summary>
        LoadManagementAM540 = 174101,

        ContactorAM540ActionToUndertake = 180001,
        ContactorAM540ActivationTime = 180002,
        ContactorAM540ControlMode = 180003,
        ContactorAM540ControlState = 180004,
        ContactorAM540OutputState = 180005,

        DaylightSavingAM540 = 181001,
        MeterTimeAdjustmentAM540 = 181002,
        TimeZoneAM540 = 181003,
        ClockSourceAM540 = 181004,
        MeterTimeAM540 = 181005,

        /// <summary>
        /// Here both capture periods come first, at 182001 and 182002, and both channel lists
        /// follow. The MBUS run at 188002 to 188009 instead alternates capture period and channels
        /// for each profile.
        /// </summary>
        LoadProfileConfigurationAM540CapturePeriodLP1 = 182001,
        LoadProfileConfigurationAM540CapturePeriodLP2 = 182002,
        LoadProfileConfigurationAM540ChannelsLP1 = 182003,
        LoadProfileConfigurationAM540ChannelsLP2 = 182004,

        BillingReadDataAM540 = 183001,

        /// <summary>
        /// VoltageSagTimeThresholdAM540 (184006) comes before VoltageSagThresholdAM540 (184007),
        /// while the ELTATIA and AM660 runs put the Sag threshold before the Sag time threshold.
        /// Matching items across these runs by offset therefore pairs the wrong items.
        /// </summary>
        PowerFailuresAM540 = 184001,
        VoltageCutThresholdAM540 = 184002,
        VoltageSagAM540 = 184003,
        VoltageSwellAM540 = 184004,
        VoltageCutTimeThresholdAM540 = 184005,
        VoltageSagTimeThresholdAM540 = 184006,
        VoltageSagThresholdAM540 = 184007,
        VoltageSwellThresholdAM540 = 184008,
        VoltageSwellTimeThresholdAM540 = 184009,

        InstantValuesAM540 = 185001,

        /// <summary>
        /// These three entries and G3PLCConfigurationAM540 below take 200000 to 200003, the highest
        /// values in the enum, although they are listed among the 18x000 entries.
        /// </summary>
        BillingConfigAM540 = 200000,
        LoadProfile2GraphAM540 = 200001,
        ModuleFirmwareIdentifier2AM540IDIS = 200002,

        /// <summary>
        /// 186001 is in the band of its group, 186000; TariffAM540 below takes 187001 in its
        /// group's band, 187000, so the two names carry different values.
        /// </summary>
        LimiterAM540 = 186001,

        G3PLCConfigurationAM540 = 200003,

	TariffAM540 = 187001,
        /// <summary>
        /// Although it is listed after TariffAM540, this entry is 186002, next to LimiterAM540
        /// rather than in TariffAM540's band.
        /// </summary>
        DeferredTariffChangeOverDateAM540 = 186002,
        
        /// <summary>
        /// From 188001 the values rise by one without a gap up to 188093, the last entry, so a new
        /// item in this run takes 188094.
        /// </summary>
        MBUSAM540LoadProfileChannels = 188001,
        MBUSAM540LoadProfileConfigurationCapturePeriodLP1 = 188002,
        MBUSAM540LoadProfileConfigurationChannelsLP1 = 188003,
        MBUSAM540LoadProfileConfigurationCapturePeriodLP2 = 188004,
        MBUSAM540LoadProfileConfigurationChannelsLP2 = 188005,
        MBUSAM540LoadProfileConfigurationCapturePeriodLP3 = 188006,
        MBUSAM540LoadProfileConfigurationChannelsLP3 = 188007,
        MBUSAM540LoadProfileConfigurationCapturePeriodLP4 = 188008,
        MBUSAM540LoadProfileConfigurationChannelsLP4 = 188009,

        /// <summary>
        /// The SMETS2 identifier entries fill 188010 to 188024.
        /// </summary>
        MPANCombinedSMETS2 = 188010,
        MPANExportSMETS2 = 188011,
        CIDNSMETS2 = 188012,
        DeviceIDSMETS2 = 188013,
        MeterVariantSMETS2 = 188014,
        ModelTypeSMETS2 = 188015,
        ManufactureIDSMETS2 = 188016,
        ManufacturerNameSMETS2 = 188017,
        PAYGIDSMETS2 = 188018,
        MetrologyFWIDSMETS2 = 188019,
        ActiveFWVersionSMETS2 = 188020,
        FormerFWVersionSMETS2 = 188021,
        BootloaderVersionSMETS2 = 188022,
        ACORChecksumSMETS2 = 188023,
        MCORChecksumSMETS2 = 188024,

        EmergencyAvailableActiveThreshold = 188025,

        GPRSMobileNetworkOperators = 188026, 

        GasPPActiveCurrencyCode = 188027,
        GasPPPassiveCurrencyCode = 188028,
        GasPPCurrencyActivationTime = 188029,

        /// <summary>
        /// The ELTATIA and AM660 variants repeat many AM540 items under their own values in the
        /// same run.
        /// </summary>
        ELTATIACertification = 188030,
        LoadProfileLCD = 188031,
        LoadProfileOptIO = 188032,

        /// <summary>
        /// These are separate items from TariffAM540 (187001) and DeferredTariffChangeOverDateAM540
        /// (186002).
        /// </summary>
        ActiveTariffAM540 = 188033,
        ActiveDeferredTariffChangeOverDateAM540 = 188034,
        ActiveFirmwareIdentifierELTATIA = 188035,
        ManufacturingNumberAM540ELTATIA = 188036,
        SecurityDataELTATIA = 188037,
        EventFiltersELTATIA = 188038,
        PowerFailuresAM540ELTATIA = 188039,
        VoltageCutThresholdAM540ELTATIA = 188040,
        VoltageSagAM540ELTATIA = 188041,
        VoltageSwellAM540ELTATIA = 188042,
        VoltageCutTimeThresholdAM540ELTATIA = 188043,
        VoltageSagThresholdAM540ELTATIA = 188044,
        VoltageSagTimeThresholdAM540ELTATIA = 188045,
        VoltageSwellThresholdAM540ELTATIA = 188046,
        VoltageSwellTimeThresholdAM540ELTATIA = 188047,
        MeterTimeAdjustmentELTATIA = 188048,
        TimeZoneELTATIA = 188049,
        DaylightSavingELTATIA = 188050,
        ClockSourceELTATIA = 188051,        
        MeterTimeELTATIA = 188052,
        PublicClientEnableELTATIA = 188053,
        CurrentValuesELTATIA = 188054,
        BillingConfigELTATIA = 188055,
        /// <summary>
        /// LimiterAM540ELTATIA and G3PLCConfigurationELTATIA, at 188056 and 188057, have AM540
        /// counterparts at 186001 and 200003.
        /// </summary>
        LimiterAM540ELTATIA = 188056,
        G3PLCConfigurationELTATIA = 188057,
        ContactorControlRemoteDisconnectAM540ELTATIA = 188058,
        ContactorControlRemoteConnectAM540ELTATIA = 188059,
        ContactorAM540ELTATIA = 188060,
        ContactorAM540ELTATIAActionToUndertake = 188061,
        ContactorAM540ELTATIAControlMode = 188062,
        ContactorAM540ELTATIAActivationTime = 188063,
        ContactorAM540ELTATIAControlState = 188064,
        ContactorAM540ELTATIAOutputState = 188065,
        BillingReadDataELTATIA = 188066, 
        LoadProfile1GraphELTATIA = 188067,
        /// <summary>
        /// Profile 1 lists the graph before the report, while profile 2 lists the report before the
        /// graph, so the two pairs do not sit at matching offsets.
        /// </summary>
        LoadProfile1ReportELTATIA = 188068,
        LoadProfile2ReportELTATIA = 188069,
        LoadProfile2GraphELTATIA = 188070,
        FirmwareUpgradeExecutionTimeELTATIA = 188071, 
        FirmwareUpgradeImageBlockSizeELTATIA = 188072,
        FirmwareUpgradeImageTransferEnabledELTATIA = 188073,
        FirmwareUpgradeImageTransferStatusELTATIA = 188074,
        /// <summary>
        /// The AM660 entries close the run at 188075 to 188093.
        /// </summary>
        ManufacturingNumberAM660 = 188075,
        EMeterEquipmentIdentifierAM660 = 188076,
        FunctionLocationAM660 = 188077,
        LocationInformationAM660 = 188078,
        IdisCertificationNumberAM660 = 188079,
        ActiveFwIdentifierAM660 = 188080,
        ModuleFwIdentifier1AM660 = 188081,
        ModuleFwIdentifier2AM660 = 188082,
        PowerFailuresAM660 = 188083,
        VoltageCutThresholdAM660 = 188084,
        VoltageSagAM660 = 188085,
        VoltageSwellAM660 = 188086,
        VoltageCutTimeThresholdAM660 = 188087,
        VoltageSagThresholdAM660 = 188088,
        VoltageSagTimeThresholdAM660 = 188089,
        VoltageSwellThresholdAM660 = 188090,
        VoltageSwellTimeThresholdAM660 = 188091,
        TariffAM660 = 188092,
        /// <summary>
        /// As the last name it has no trailing comma, so a name added after it first needs one
        /// here.
        /// </summary>
        DeferredTariffChangeOverDateAM660 = 188093
    }
#endregion Enumerations
}
