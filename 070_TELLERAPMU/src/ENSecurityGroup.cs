/*
 * Numeric identifiers for security groups, each with an explicit value, so reordering members
 * changes no number. The underlying type is the default int, which holds values up to 188000; a
 * byte or ushort base could not. General groups mostly step by 1000 from Application at 0, with
 * finer values slotted between neighbours. From 170000 the members come in blocks marked by name
 * suffix, and declaration order no longer follows numeric order. A new member must therefore take
 * a value not used anywhere in the list.
 */
namespace TELLERA.PMU
{
	/// <summary>
	/// The security group is used by the scheme manager within the application to limit the access
	/// a user has to new / existing schemes including the pages which are contained within.
	/// All groups must have a sub group referenced, e.g. 
	/// A10XCConfigBasics,SchemeManager,New,Edit,View,Sign
	/// A10XCConfigBasics, Saved Scheme #1, View, Write
	/// A10XCConfigBasics, Saved Scheme #2, None, None
	/// 
	/// User Sign can create new schemes by default.
	/// 
	/// All groups MUST be added into the application.config file
	/// </summary>
	public enum ENSecurityGroup
	{
		//General groups
		Application = 0,
		/// <summary>
		/// From here to TariffDeferedAM110RGasMirror at 103000, values step by 1000. The exceptions
		/// are EngineeringPIN at 4500 and EventNotificationSetup at 30010, which sit between their
		/// neighbours.
		/// </summary>
		MeterIdentifiers = 1000,
		ConfigBasics = 2000,
		A10XCTariffAndDisplay = 3000,
		MeterOptions = 4000,
		EngineeringPIN = 4500,
		A10XCCalibrationConstants = 5000,
		LoadProfiling = 6000,
		MeterUIOptions = 7000,
		InstrumentationProfiling = 8000,
		Security = 9000,
		SchemeManager = 10000,
		MeterManager = 11000,
		Tariff = 12000,
		Relays = 13000,
		Billing = 14000,
		TimeAndDate = 15000,
		Passwords = 16000,
		DataToRead = 17000,
		MeterConstants = 18000,
		DeferredTariff = 19000,
		CustomerRegisters = 20000,
		A1700Display = 21000,
		CurrentValues = 22000,
		HistoricalData = 23000,
		MeterListManager = 24000,
		TLC = 25000,
		InputModule = 26000,
		InstrumentationEvents = 27000,
		LiveLink = 28000,
		Contactor = 29000,
		AlarmReporting= 30000,
		EventNotificationSetup = 30010,
		IHDMessage = 31000,
		SOOutput = 32000,
		Hardware = 33000,
		HistoricalEvents = 34000,
		InstantaneousParameters = 35000,
		DailyBillings = 36000,
		ConfigRatings = 37000,
		NameplateMarking = 38000,
		AM100Configuration = 39000,
		AM530Configuration = 40000,
		BlockThresholds = 41000,
		ClearBatteryElapsedFlag = 42000,
		DLMSCommunications = 43000,
		ExternalMeters = 44000,
		FirmwareUpgrade = 45000,
		LoadManagement = 46000,
		PowerQuality = 47000,
		SpecialRatemakingSchedule = 48000,
		ReverseRunSecondsBeforeLog = 49000,
		AntiCreepSecondsBeforeLog = 50000,
		PriceInformation = 51000,
		RegisterActivation = 52000,
		BlockThresholdsSSWG = 53000,
		Socket = 54000,
		RalmevelInstVal = 55000,
		ChangeOfTennancy = 56000,
		RalmevelCommOptions = 57000,
		/// <summary>
		/// This value is explicit and continues the step from 57000.
		/// </summary>
		SupplierInformationSSWG = 58000,
		DemandRegister = 59000,
		EventFilters = 60000,
		ConsumerMessages = 61000,
		Limiters = 62000,
		ZigbeeCommunications = 63000,
		EnergyConsumptionAndCO2 = 64000,
		GlobalMeterReset = 65000,
		SpainDisplayOptions = 66000,
		Sample = 67000,
		AM110RIdentifiers = 68000,
		GSMGPRSSetup = 69000,
		CVandCFInformation = 70000,
		ToggleLED = 71000,
		PLCSetup = 72000,
		HistoricalConsumption = 73000,
		MirrorReportAttributeResponse = 74000,
		BillingConfigAM500 = 75000,
		MBUSClientSetup = 76000,
		MBUSDisconnectorControlAM500IDIS = 77000,
		MBUSLoadProfileConfigurationGroup = 78000,
		AM110RHubReset = 79000,
		AS330SpainTransformerRatio = 80000,
		IncrementalLoadProfileConfigurationGroup = 81000,
		PushAlarmsPublicClient = 82000,
		EngineeringValuesGroup = 83000,
		PPActiveValues=84000,
		TraceallComms = 85000,
		PriceMatrixPPM=86000,
		SupplierInformationPPM=87000,
		PassivePriceMatrixPPM=88000,
		TokenCredit = 89000,
		HistoricalAccount = 90000,
		TopUpHistoryPPGasMirror = 91000,
		HistoricalCreditPPM=92000,
		PPDebtValues=93000,
		PriceMatrixStandingCharge = 94000,
		ErrorRegistersObjects = 95000,
        HistoricDebts = 96000,
        AM110RSettingsPage = 97000,
        HistoricalConsumption_GasMirror = 98000,
        HistoricalFinancial = 99000,
        FriendlyCreditPPM=100000,
        GetDebtRepaymentPage = 101000,
        FriendlyCreditAM110RGasMirror=102000,
		TariffDeferedAM110RGasMirror=103000,
		/// <summary>
		/// PPCurrencyLabel takes 103001, one above the previous group, breaking the 1000 step.
		/// </summary>
		PPCurrencyLabel=103001,
		/// <summary>
		/// From Valve the step widens to 110000, then 120000, then 130000 to 160000 by 10000.
		/// MBusContactorAM540 at 110001 is squeezed in just above Valve.
		/// </summary>
		Valve = 110000,
		MBusContactorAM540=110001,
		GetTopUpLog =120000,
		DailyBillingFinancialAS300P = 130000,
		EmergencyCreditActivation = 140000,
		FinancialSnapshotsGM_PP=150000,
		BillingConfigAM540 = 160000,

		// AM540
		MeterIdentifiersAM540IDIS = 170000,
        /// <summary>
        /// AM540 groups run from 171000 to 176000 by 1000, then from 176100 to 176600 by 100, then
        /// resume at 181000.
        /// </summary>
        FirmwareUpgradeAM540 = 171000,
        LoadProfiling1AM540 = 172000,
        SecurityAM540 = 173000,
		EventFiltersAM540 = 174000,
        ContactorAM540 = 175000,
        CurrentValuesAM540 = 176000,
        LoadManagementAM540 = 176100,
        MBUSClientSetupAM540 = 176200,
        MBusLoadProfileChannel1AM540 = 176300,
        MBusLoadProfileChannel2AM540 = 176400,
        MBusLoadProfileChannel3AM540 = 176500,
        MBusLoadProfileChannel4AM540 = 176600,
		TimeAndDateAM540 = 181000,
		LoadProfileConfigurationAM540 = 182000,
		BillingReadAM540 = 183000,
		PowerQualityAM540 = 184000,
		InstantValuesAM540 = 185000,
		LimiterAM540 = 186000,
        /// <summary>
        /// G3PLCConfigurationAM540 is 180001, which is lower than TimeAndDateAM540 at 181000 even
        /// though it is declared after it.
        /// </summary>
        G3PLCConfigurationAM540 = 180001,
        MBUSAM540LoadProfileConfiguration = 188000,
        /// <summary>
        /// TariffAM540 is 187000, which is lower than MBUSAM540LoadProfileConfiguration at 188000
        /// even though it is declared after it. It is also higher than every counter value from
        /// 186001 to 186030 that follows.
        /// </summary>
        TariffAM540=187000,
        
        // ELTATIA
        IdentidiersSMETS2 = 186001,
        /// <summary>
        /// These members count up by one from IdentidiersSMETS2 at 186001, filling the gap between
        /// LimiterAM540 at 186000 and TariffAM540 at 187000. Only 186031 to 186999, 969 values,
        /// remain free in this gap.
        /// </summary>
        MPANCombinedSMETS2 = 186002,
        MPANExportSMETS2 = 186003,
        CIDNSMETS2 = 186004,
        DeviceIDSMETS2 = 186005,
        ModelTypeSMETS2 = 186006,
        ManufactureIDSMETS2 = 186007,
        ManufacturerNameSMETS2 = 186008,
        PAYGIDSMETS2 = 186009,
        GasPPCurrencyLabel = 186010,
        ELTATIACertification = 186011,
        LoadProfileLCD = 186012,
        LoadProfileOptIO = 186013,
		ActiveTariffAM540 = 186014,
		/// <summary>
		/// The ELTATIA-suffixed names mirror AM540 groups but carry distinct values; for example,
		/// SecurityELTATIA is 186015 and SecurityAM540 is 173000. Each is therefore a separate
		/// group.
		/// </summary>
		SecurityELTATIA = 186015,
		EventFiltersELTATIA = 186016,
		PowerQualityAM540ELTATIA = 186017,
		TimeAndDateELTATIA = 186018,
		CurrentValuesELTATIA = 186019,
		BillingConfigELTATIA = 186020,
        LimiterAM540ELTATIA = 186021,
        G3PLCConfigurationELTATIA = 186022,
        ContactorAM540ELTATIA = 186023,
        BillingReadELTATIA = 186024,
        LoadProfiling1ELTATIA = 186025,
        LoadProfiling2ELTATIA = 186026,
        FirmwareUpgradeELTATIA = 186027,

		// AM660
		MeterIdentifiersAM660 = 186028,
		PowerQualityAM660 = 186029,
		/// <summary>
		/// This is the highest value in the counter run, so the next free value below 187000 is
		/// 186031.
		/// </summary>
		TariffAM660 = 186030
	}
}
