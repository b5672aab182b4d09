/*
 * Gives each PMU set type a fixed 16-bit number. Most members take their value by counting on from
 * the member before, and a few explicit assignments skip numbers and start a new run. The trailing
 * number notes record where some members land, so they stay true only while every run keeps its
 * order and length. From CTRatioA1120 on, each member gets its value outright, starting at 1000.
 * The exceptions are the last three, which count on from TLC.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// The enum is backed by ushort, so every value fits in 0 to 65535. A cast from any ushort
    /// compiles even when no member has that number, such as 48, and Enum.IsDefined returns false
    /// for such a value.
    /// </summary>
    public enum ENPMUSetType : ushort
    {
        /// <summary>
        /// Undefined takes 0 implicitly, and it is the value a field of this type holds before
        /// anything is assigned. The explicit 0x0001 on MeterDefinition is the value it would get
        /// anyway.
        /// </summary>
        Undefined,
        MeterDefinition = 0x0001,
        A11XXMeterDefinition,
        AlphaMeterDefinition,
        A11XXLoadProfileTest,
        ModelCode,
        PagesToRead,
        NamePlateSerialNumber,
        ManufacturingSerialNumber,
        ConfigurationNumber,
        MeterSchemeID,
        Level1Password,
        Level2Password,
        Level3Password,
        A10XCCurrentValues,
        A103CCurrentValues,
        A10XCDisplayOptions,
        A102CDisplayOptions,
        A103CDisplayOptions,
        DialTestModeA10XC,
        ReverseRunLatchReset,
        A10XCRegister1Source,
        A10XCIrDARegister1Source,
        A10XCRegister2Source,
        A10XCRegister3Source,
        A10XCTariffAndDisplay,
        A102CTariffAndDisplay,
        A103CTariffAndDisplay,
        A10XCSOOutputConfiguration,
        A10XCIrDASOOutputConfiguration,
        A102CSOOutputConfiguration,
        A102CIrDASOOutputConfiguration,
        A103CSOOutputConfiguration,
        A10XCHardware,
        A102CHardware,
        A103CHardware,
        A10XCSecurity,
        A103CSecurity,
        ReadSummary,
        A103CInstrumentation,
        A103CHistoricalData,
        A1140HistoricalData,
        AMIHistoricalData,
        A103CBillingResetPeriod,
        A103CBillingResetPeriodTimer,
        CommsBillingReset,
        DemandPeriodA103C,
        A1120TariffAndDisplay,

        /// <summary>
        /// PPMTariff jumps to 52, leaving 48 to 51 unnamed, because A1120TariffAndDisplay is 47.
        /// Counting then resumes, so A10XCFlagRegisterFormat is 53. Up to four members can be added
        /// to the first run; a fifth would make A1120TariffAndDisplay 52, the same value as
        /// PPMTariff.
        /// </summary>
        PPMTariff = 52,
        A10XCFlagRegisterFormat,
        A100CConfigVersion,
        A100CIrDAConfigVersion,
        A103CConfigVersion,
        A100CConfigRatings,
        A102CConfigRatings,
        A103CConfigRatings,
        A100CRegister2Source,
        A100CRegister3Source,
        A10XCRegisterNameplate,
        A10XCFlagTariffAndDisplayConfig,
        A102CFlagTariffAndDisplayConfig,
        A103CTariffAndDisplayConfig,
        A10XCSOOutput,
        A102CSOOutput,
        A10XCRegisterOptions,
        A10XCFlagRateChangeLockout,
        A10XCLEDControl,
        A10XCSerialPort,
        A10XCIrDAPort,
        A10XCPowerUpMappingState,
        A10XCModelCode,
        A10XCWarmStart,
        A100CPowerFlowDirectionIndicators,
        A10XCCalibrationConstants,
        A103CCalibrationConstants,
        A102CRegister2Source,
        A102CRegister3Source,

        /// <summary>
        /// The blank line does not reset the count: A10XCNameplate follows A102CRegister3Source,
        /// which is 80, so it is 81.
        /// </summary>
        A10XCNameplate,
        A103CNameplate,
        Level4Password,
        A10XCConfigDisplayOptions,
        A102CConfigDisplayOptions,
        A102CLEDControl,
        A102CConfigVersion,
        A102CIrDAConfigVersion,
        IrDADialTestMode,
        IrDAA10XCRegisterReset,
        IrDAA102CRegisterReset,
        A10XCIrDARateChangeLockout,
        A103CIrDAPort,
        A10XCIrDATariffAndDisplayConfig,
        A102CIrDATariffAndDisplayConfig,
        A10XCIrDARegisterFormat,
        /// <summary>
        /// No member between PPMTariff and BillingLockout has an explicit value. Adding or removing
        /// a member anywhere in that run moves this value off 97 and makes every trailing note down
        /// to PhaseIdentifiers wrong.
        /// </summary>
        IrDANamePlateSerialNumber,  // 97
        IrDAManufacturingSerialNumber,
        IrDAConfigurationNumber,
        A10XCLEDMappingInForce,
        OutstationNumber,   // 101
        DeferredSetup,
        TimeAdjustment,
        DaylightSavingSetup,
        DemandPeriodA1140,
        LoadProfileChannelA1140,    // 106
        LoadProfileChannelAMI,  // 107
        ClearLoadProfile,
        AutomaticBillingDatesSelfRead,

        CurrentValuesA1140,     // 110
        SecurityA1140,      
        SecurityA114002,       // 112
        LastProgrammer,     // 113

        /// <summary>
        /// LoadProfileDLS is 114 and RegisterFormatA1120 is 115, which brings ClockSourceA1120AMI
        /// to the 116 noted beside it.
        /// </summary>
        LoadProfileDLS,

        RegisterFormatA1120,
        ClockSourceA1120AMI,        // 116
        ClockFailModeA1120AMI,
        AMISerialPortBaudRate,
        DisplayOverride,    // 119
        ReverseRunDetectionTime,
        DisplayOptions2DateFormat,
        DialTestModeA1120,
        DisplayTiming,
        ReverseRunIndicationA1140,
        ReverseRunIndicationAMI,    // 125
        ErrorIcon,
        CommunicationIndicator,
        QuadrantIcon,
        LoadProfile,    // 129

        EndOfBilling,       // 130
        PhaseIdentifiers,

        /// <summary>
        /// Pinning BillingLockout at 133 skips 132, since PhaseIdentifiers is 131. It also stops
        /// shifts in the run above from reaching the members below.
        /// </summary>
        BillingLockout = 133,   // 133
        BillingLockoutAMI,
        VoltagePhaseStatus,
        CurrentValuesAMI,       // 136
        /// <summary>
        /// PPMDeferredTariff through A1120DeferredTariffAndDisplay take 137 to 142 in order, so
        /// AMITariff reaches 143.
        /// </summary>
        PPMDeferredTariff,
        A1700Deferred16RateTariff,
        A1700Deferred32RateTariff,
        A1700Deferred32RateAlphaPPPTariff,
        A1700Deferred32RateAlphaPPPChinaTariff,
        A1120DeferredTariffAndDisplay,
        AMITariff,      // 143
        AMIDeferredTariff,    //144
        AMIDisplayAndSources, //145
        InstrumentationA1120, //146
        InstrumentationAMISP, // 147
        LiveLinkHeader,       // 148
        RemotePortEnable,     // 149
        RemotePortBaudRate,      // 150
        RemotePortBits,      // 151
        CommunicationsTurnAroundTime,   // 152
        SecurityAMI,   // 153
        InstrumentationVision,  // 154
        InstrumentationFinalVision,  // 155
        MeterTime,      // 156
        ExternalTariff, // 157
        AutomaticBillingDates, // 158
        /// <summary>
        /// A103CTurboMode skips 159 and 160 after AutomaticBillingDates at 158. The three hardware
        /// members below are pinned as well, so HardwareAMISP stays 164 and DailyBillingsAMI counts
        /// on to 165.
        /// </summary>
        A103CTurboMode = 161,
        HardwareA1120 = 162,
        HardwareA1140 = 163,
        HardwareAMISP = 164,

        DailyBillingsAMI,      // 165
        DataReadoutAMI,        // 166
        DisplayTimingAMI,      // 167
        RegisterFormatAMI,     // 168
        /// <summary>
        /// DailyBilling is pinned at 170, which leaves 169 unnamed after RegisterFormatAMI at 168.
        /// The members below count on from it through LoadProfileA1700Vietnam at 202.
        /// </summary>
        DailyBilling = 170,  //170
        DemandPeriodAMI,       // 171
        DialTestModeAMI,        // 172
        LoadLimitingAMI,        // 173
        LoadProfileAMI,         // 174
        A112002TariffAndDisplay, // 175
        A112002DeferredTariffAndDisplay, // 176
        TimestampDLS,            // 177
        ModemPS,                 // 178
        /// <summary>
        /// ActivePhases has no note, but it lands on 179, between ModemPS and
        /// ExternalBatteryInstallA1120.
        /// </summary>
        ActivePhases,
        ExternalBatteryInstallA1120,   // 180
        VoltagePhaseFailureThreshold,   // 181
        VAh1ConfigurationA1120,      // 182
        VAh2ConfigurationA1120,           // 183
        RelayConfigurationA1120, // 184
        RelayConfigurationA1120V,   // 185
        RelayConfigurationAMI,  // 186
        RelayHeader,    // 187
        InstrProfChannelDefinition, // 188
        InstrProfPeriod, // 189
        InstrProfClear, // 190
        InstrProfDaylightSavingsConfiguration, // 191
        /// <summary>
        /// InstProfileA1140 and InstProfileAMI are 192 and 193, filling the gap between the notes
        /// for 191 and 194.
        /// </summary>
        InstProfileA1140,
        InstProfileAMI,
        A1700Display, // 194
        A1700DeferredDisplay, // 195
        A1700DisplayCRC, // 196
        A1700DeferredDisplayCRC, // 197
        TLCHeader, // 198
        LossConstants, // 199
        CTVTCompensation, // 200
        IHDMessage, // 201
        LoadProfileA1700Vietnam, // 202

        /// <summary>
        /// The numbering jumps to 1000 here, leaving 203 to 999 unnamed. From here every member
        /// through TLC has its own explicit value, so reordering these lines moves nothing. A new
        /// member must be given an unused number by hand, because C# accepts duplicate values
        /// without complaint.
        /// </summary>
        CTRatioA1120 = 1000, 
        CTVTRatioA1120V = 1001,
        CTErrorA1120 = 1002,
        CTRatioDisplayA1120 = 1003,
        HistoricalSecurityA1140 = 1004,
        ContactorAutoDisconnectAMI = 1005,
        AlarmReportingAMI=1006,
        VoltageMonitoring=1007,
        LongPowerFailThreshold = 1008,
        UserInterfaceAction = 1009,
        ExternalMessageOverride = 1010,
        RegisterFormatA112002 = 1011,
        SecurityA1120V = 1012,
        CTVTRatioA1700 = 1013,
        CTErrorA1700 = 1014,
        RelayConfigurationA1700Relays1to4 = 1015,
        RelayConfigurationA1700Relays5to8 = 1016,
        DemandPeriodA1700 = 1017,
        DemandPeriodA1700SubInt3 = 1018,
        LoadProfileChannelA1700 = 1019,
        LoadProfileEventConfig = 1020,
        ClockSourceA1700 = 1021,
        RegisterFormatA1700 = 1022,
        DateFormatA1700 = 1023,
        RemotePortEnableA1700 = 1024,
        RemotePortBitsA1700 = 1025,
        OpticalPortState = 1026,
        ClockFailModeA1700 = 1027,
        ReverseRunState = 1028,
        WrongPasswordLockout = 1029,
        ExternalBatteryInstallA1700 = 1030,
        VoltagePhaseFailureThresholdA1700 = 1031,
        OverCurrentThreshold = 1032,
        VoltageImbalanceThreshold = 1033,
        VoltageImbalanceTimeout = 1034,
        PerPhaseReverseRun = 1035,
        VAh1ConfigurationA1700 = 1036,
        VAh2ConfigurationA1700 = 1037,
        LEDModulation = 1038,
        DisplayTimingA1700 = 1039,
        DialTestModeA1700 = 1040,
        DisplayOverridesA1700 = 1041,
        DisplayOverridesA1700PPP = 1042,
        EndOfBillingA1700 = 1043,
        QuadrantIconA1700 = 1044,
        VoltagePhaseStatusA1700 = 1045,
        VersionInfoFW = 1046,
        VersionInfoFWandCE = 1047,
        DaylightSavingSetupA1700 = 1048,
        CustomerRegister1Sources2 = 1049,
        CustomerRegister1Sources5 = 1050,
        CustomerRegister2Sources2 = 1051,
        CustomerRegister2Sources5 = 1052,
        CustomerRegister3Sources2 = 1053,
        CustomerRegister3Sources5 = 1054,
        InputModuleConfigurationHeader = 1055,
        InputModuleConfiguration = 1056,
        InputModuleInstall = 1057, 
        InputModuleSynchronisation = 1058,
        InputModuleRegisterFormatHeader = 1059,
        InputModuleRegisterFormat = 1060,

        CurrentValuesA1700 = 1061,
        CurrentValuesA1700CD = 1062,
        HistoricalSecurityA114003 = 1063,
        /// <summary>
        /// 1064 is skipped between HistoricalSecurityA114003 and SecurityA114003.
        /// </summary>
        SecurityA114003 = 1065,
        HardwareA114003 = 1066,
        A112003TariffAndDisplay = 1067,
        A112003DeferredTariffAndDisplay = 1068,

        InstrProfChannelDefinitionA1140 = 1069,

        A112004TariffAndDisplay = 1070,
        A112004DeferredTariffAndDisplay = 1071,

        DailyBillingsA1120 = 1072,
        HardwareA112004 = 1073,

        HardwareA114004 = 1074,

        DaylightSavingSetupAMI = 1075,
        HardwareA1700 = 1076,
        HardwareA1700PPP = 1077,
        HardwareA1700EVVANIX = 1078,

        /// <summary>
        /// 1079 is skipped after HardwareA1700EVVANIX at 1078.
        /// </summary>
        SecurityA1700 = 1080,
        SecurityA1700PPP = 1081,
        SecurityA1700CoP2 = 1082,
        SecurityA1700InpMod = 1083,
        SecurityA1700Vietnam = 1084,
        SecurityA1700VietnamPP = 1085,
        SecurityA1700EVVANIX = 1086,
        SecurityA1700China = 1087,

        HistoricalSecurityA1700 = 1088,
        HistoricalSecurityA1700PPP = 1089,

        HistoricalDataA1700 = 1090,
        HistoricalDataA1700CD = 1091,  // C&D meters don't support historical billings or daily sets, or tampers
        LoadProfileA1700 = 1092,
        InstProfileA1700 = 1093,

        TariffA1700 = 1094,
        TariffA1700CDSD = 1095,         // CD and SD1 meters only support 8-rate tariffs -- SD meters keep TOUs on block 0 but have no demand for block 1
        TariffA1700CDSDReset = 1096,    // No Maximum demand resets with C&D/SD meters
        DeferredTariffA1700 = 1097,
        DeferredTariffA1700CD = 1098,   // must align with TariffA1700CD
        InstrProfChannelDefinitionA1700 = 1099,
        InstrProfPeriodA1700 = 1100,
        InstrumentationEventsHeader =1101,
        InstrumentationEvent = 1102,


        /// <summary>
        /// TLC is set to 1103, and the three members after it take 1104, 1105 and 1106.
        /// </summary>
        TLC = 1103,
        TLCPowerLineLosses,
        TLCDistributionTransformerLosses,
        TLCInstrumentTransformer

    }
}
