/*
 * Holds the fixed codes an encrypted tariff manager works with, and the state it keeps between
 * calls. Thirteen private byte selectors run from 0 to 12. Public byte data item identifiers name
 * readings, settings and history entries. Three ushort sequence numbers sit near the top of the
 * ushort range, and display tokens are stored as two-character hexadecimal strings rather than
 * bytes. Two events report day definition changes and deletions, and four list fields hold day
 * definitions for viewing, day definitions imported for transfer, and default display texts for
 * the A1120 and A1700 types.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// ECTariffManager is used for managing tariff files encrypted(EC).
    /// Manages all the tariff files encrypted in database.
    /// </summary>
    internal partial class ECTariffManager : IETariffManager
    {
        #region selectors

        /// <summary>
        /// Selector values run without gaps from 0 to 12 and are private, so no code outside this
        /// class can use them; a new selector would take 13 rather than reuse a value.
        /// </summary>
        private const byte SEL_GENERAL = 0;
        private const byte SEL_MAX_DEMAND = 1;
        private const byte SEL_INSTRUMENTATION = 2;
        private const byte SEL_SECURITY = 3;
        private const byte SEL_EVENT_TIMESTAMPS = 4;
        private const byte SEL_VOLTAGE_MONITOR = 5;
        private const byte SEL_CONTACTOR_COUNT = 6;
        private const byte SEL_CONTACTOR_TIMESTAMPS = 7;
        private const byte SEL_HISTORICAL = 8;
        private const byte SEL_DAILY_BILLING = 9;
        private const byte SEL_EXTERNAL_REGISTERS_1 = 10;
        private const byte SEL_EXTERNAL_REGISTERS_2 = 11;
        private const byte SEL_EXTERNAL_REGISTERS_3 = 12;

        #endregion selectors

        #region data items

        /// <summary>
        /// Data item identifiers are public byte constants, so other classes can reach them, and
        /// every value must stay within 0 to 255; the highest used here is 0xF2 (242).
        /// </summary>
        public const byte DI_TIME_AND_DATE = 1;
        public const byte DI_TIME_AND_DATE_ITEMS = 2;

        /// <summary>
        /// Values mix hex and decimal but continue one another: 0x10 is 16, so DI_TOU at 17 follows
        /// directly. The block runs from 16 to 63, with 26, 28, 29 and 47 (0x2F, between 0x2E and
        /// 0x30) left unused.
        /// </summary>
        public const byte DI_CUM_REG = 0x10;
        public const byte DI_TOU = 17;
        public const byte DI_MU_REG = 18;
        public const byte DI_MD_REG = 19;
        public const byte DI_MD_TIME_AND_DATE = 20;
        public const byte DI_CMD_REG = 21;
        public const byte DI_RISING_DEMAND = 22;
        public const byte DI_MU_RISING_DEMAND = 23;
        public const byte DI_CUST_DEF_RISING_DEMAND = 24;
        public const byte DI_CD_REG = 25;
        public const byte DI_CUST_DEF_REG = 27;
        public const byte DI_CD_SOURCE = 30;
        public const byte DI_CD_UNIT = 0x1F;
        public const byte DI_TOU_SOURCE_STATUS = 0x20;
        public const byte DI_TOU_ACTIVITY = 33;
        public const byte DI_TOU_UNITS = 34;
        public const byte DI_MD_SOURCE_STATUS_DATA = 35;
        public const byte DI_MD_ACTIVITY = 36;
        public const byte DI_MD_UNITS_DATA = 37;
        public const byte DI_CMD_SOURCE_STATUS = 38;
        public const byte DI_CMD_UNITS = 39;
        public const byte DI_CUST_DEF_SOURCE_STATUS = 40;
        public const byte DI_CUST_DEF_UNITS = 41;
        public const byte DI_REG_SCALING = 42;
        public const byte DI_LIVE_MD_SOURCE_STATUS_TARIFF = 43;
        public const byte DI_LIVE_MD_UNITS_TARIFF = 44;
        public const byte DI_MU_CUM_SCALING = 45;
        public const byte DI_MU_DEM_SCALING = 0x2E;
        public const byte DI_INTEGRATION_PERIOD = 0x30;
        public const byte DI_SUB_INTERVAL_PERIOD = 49;
        public const byte DI_NUMBER_SUB_INTERVALS = 50;
        public const byte DI_SCHEME_ID = 0x33;
        public const byte DI_SERIAL_NUMBER = 0x34;
        public const byte DI_MODEL_CODE = 0x35;
        public const byte DI_SYSTEM_CONFIG = 0x36;
        public const byte DI_MODULE_A_TYPE = 0x37;
        public const byte DI_MODULE_B_TYPE = 0x38;
        public const byte DI_MU_REG_UNITS = 57;
        public const byte DI_CUST_DEF_SCALING = 0x3A;
        public const byte DI_TOU_SCALING = 0x3B;
        public const byte DI_MD_SCALING_DATA = 60;
        public const byte DI_MD_SCALING_TARIFF = 0x3D;
        public const byte DI_CMD_SCALING = 0x3E;
        public const byte DI_CD_SCALING = 0x3F;

        /// <summary>
        /// This block starts at 0x40 (64), and 0x44 (68) has no name. After
        /// DI_PER_PHASE_REV_RUN_COUNT at 0x47 (71) the next value is 80 (0x50), so 72 to 79 are
        /// free. From 80 the values run without a gap to 0x6D (109), with 90, 96 and 100 written in
        /// decimal.
        /// </summary>
        public const byte DI_INST_VOLTS_CURRENT_AUTO_SCALED = 0x40;
        public const byte DI_INST_BASIC_ELEMENTS = 0x41;
        public const byte DI_INST_POWER_AUTO_SCALED = 0x42;
        public const byte DI_CT_VT_CONFIG = 0x43;
        public const byte DI_PER_PHASE_REV_RUN_STATE = 0x45;
        public const byte DI_PER_PHASE_REV_RUN_DATE_AND_TIME = 70;
        public const byte DI_PER_PHASE_REV_RUN_COUNT = 0x47;
        public const byte DI_PHASE_FAIL_STATE = 80;
        public const byte DI_PHASE_FAIL_TIME_AND_DATE = 0x51;
        public const byte DI_PHASE_FAIL_COUNT = 0x52;
        public const byte DI_POWER_DOWN_TIME_AND_DATE = 0x53;
        public const byte DI_POWER_DOWN_COUNT = 0x54;
        public const byte DI_REV_RUN_TIME_AND_DATE = 0x55;
        public const byte DI_REV_RUN_COUNT = 0x56;
        public const byte DI_OVERCURRENT_INST_EVENT_STATE = 0x57;
        public const byte DI_OVERCURRENT_INST_EVENT_TIME_AND_DATE = 0x58;
        public const byte DI_OVERCURRENT_INST_EVENT_COUNT = 0x59;
        public const byte DI_PROG_TIME_AND_DATE = 90;
        public const byte DI_PROG_COUNT = 0x5B;
        public const byte DI_BATT_FAIL_TIME_AND_DATE = 0x5C;
        public const byte DI_BATT_INSTALL_TIME_AND_DATE = 0x5D;
        public const byte DI_BATT_EXPECTED_SUPPORT_LIFE = 0x5E;
        public const byte DI_ELAPSED_BATT_SUPPORT_TIME = 0x5F;
        public const byte DI_REMAINING_BATT_SUPPORT_TIME = 96;
        public const byte DI_CUM_POWER_OUTAGE_TIME = 0x61;
        public const byte DI_LAST_POWER_DOWN_PERIOD = 0x62;
        public const byte DI_EXT_PHASE_FAIL_COUNT = 0x63;
        public const byte DI_EXT_PHASE_FAIL_PERIOD = 100;
        public const byte DI_VOLT_IMB_STATE = 0x65;
        public const byte DI_VOLT_IMB_TIME_AND_DATE = 0x66;
        public const byte DI_VOLT_IMB_COUNT = 0x67;
        public const byte DI_POWER_FAIL_TIME_AND_DATE = 0x68;
        public const byte DI_POWER_FAIL_COUNT = 0x69;
        public const byte DI_TIME_AND_DATE_CHANGE_TIME_AND_DATE = 0x6A;
        public const byte DI_TIME_AND_DATE_CHANGE_COUNT = 0x6B;
        public const byte DI_WRONG_PASSWORD_TIME_AND_DATE = 0x6C;
        public const byte DI_WRONG_PASSWORD_COUNT = 0x6D;
        /// <summary>
        /// System entries are not contiguous: 0x6E and 0x6F are unused, DI_HIST_METER_SYSTEM_STATUS
        /// (0x74) and DI_CURRENT_METER_SYSTEM_STATUS (0x79) are five apart, and 0x7E follows after
        /// another gap.
        /// </summary>
        public const byte DI_SYSTEM_PAGE_CONTROL = 0x70;
        public const byte DI_SYSTEM_PAGE_STATUS = 0x71;
        public const byte DI_SYSTEM_VAR_3 = 0x72;
        public const byte DI_SYSTEM_VAR_4 = 0x73;
        public const byte DI_HIST_METER_SYSTEM_STATUS = 0x74;
        public const byte DI_CURRENT_METER_SYSTEM_STATUS = 0x79;
        public const byte DI_ACTIVE_SWITCHING_TIME = 0x7E;

        /// <summary>
        /// Billing identifiers occupy 0x80 to 0x84 (128 to 132) without a gap;
        /// DI_BILLING_PERIOD_END is written as 130, which is 0x82.
        /// </summary>
        public const byte DI_BILLING_RESET_COUNT = 0x80;
        public const byte DI_BILLING_PERIOD_START = 0x81;
        public const byte DI_BILLING_PERIOD_END = 130;
        public const byte DI_BILLING_PERIOD_TRIGGER_TIME_AND_DATE = 0x83;
        public const byte DI_BILLING_TRIGGER_SOURCE = 0x84;

        /// <summary>
        /// For the first six entries, each DI_HIST_ value is its current counterpart plus 0x80
        /// (DI_CUM_REG 0x10 becomes 0x90, DI_MD_REG 19 becomes 0x93). This does not hold further
        /// down: DI_CUST_DEF_REG is 27 while DI_HIST_CUST_DEF_REG is 150, and 0x98 is unused. Look
        /// these values up by name rather than by adding an offset.
        /// </summary>
        public const byte DI_HIST_CUM_REG = 0x90;
        public const byte DI_HIST_TOU_REG = 0x91;
        public const byte DI_HIST_MU_REG = 0x92;
        public const byte DI_HIST_MD_REG = 0x93;
        public const byte DI_HIST_MD_TIME_AND_DATE = 0x94;
        public const byte DI_HIST_CMD_REG = 0x95;
        public const byte DI_HIST_CUST_DEF_REG = 150;
        public const byte DI_HIST_CD_REG = 0x97;
        public const byte DI_HIST_MU_REG_UNITS = 0x99;
        public const byte DI_HIST_CUST_DEF_SCALING = 0x9A;
        public const byte DI_HIST_TOU_SCALING = 0x9B;
        public const byte DI_HIST_MD_SCALING_DATA = 0x9C;
        public const byte DI_HIST_MD_SCALING_TARIFF = 0x9D;
        public const byte DI_HIST_CMD_SCALING = 0x9E;
        public const byte DI_HIST_CD_SCALING = 0x9F;
        public const byte DI_HIST_BILLING_RESET_COUNT = 160;
        public const byte DI_HIST_BILLING_PERIOD_START = 0xA1;
        public const byte DI_HIST_BILLING_PERIOD_END = 0xA2;
        public const byte DI_HIST_BILLING_PERIOD_TRIGGER_TIME_AND_DATE = 0xA3;
        public const byte DI_HIST_BILLING_TRIGGER_SOURCE = 0xA4;
        /// <summary>
        /// History entries from 0xB0 (176) to 0xBA (186) are contiguous, since 180 is 0xB4. The
        /// values 0xA5 to 0xAF and 0xBB to 0xBD are unused, and 190 is 0xBE.
        /// </summary>
        public const byte DI_HIST_PHASE_FAIL_STATE = 0xB0;
        public const byte DI_HIST_PHASE_FAIL_TIME_AND_DATE = 0xB1;
        public const byte DI_HIST_PHASE_FAIL_COUNT = 0xB2;
        public const byte DI_HIST_POWER_DOWN_TIME_AND_DATE = 0xB3;
        public const byte DI_HIST_POWER_DOWN_COUNT = 180;
        public const byte DI_HIST_REV_RUN_TIME_AND_DATE = 0xB5;
        public const byte DI_HIST_REV_RUN_COUNT = 0xB6;
        public const byte DI_HIST_OVERCURRENT_INST_EVENT_STATE = 0xB7;
        public const byte DI_HIST_OVERCURRENT_INST_EVENT_TIME_AND_DATE = 0xB8;
        public const byte DI_HIST_OVERCURRENT_INST_EVENT_COUNT = 0xB9;
        public const byte DI_HIST_BATT_SUPPORT = 0xBA;
        public const byte DI_HIST_CD_SOURCE = 190;
        public const byte DI_HIST_CD_UNITS = 0xBF;

        /// <summary>
        /// The values 0xC0 to 0xCB (192 to 203) are contiguous; 200 is 0xC8.
        /// </summary>
        public const byte DI_HIST_TOU_SOURCE_STATUS = 0xC0;
        public const byte DI_HIST_TOU_ACTIVITY = 0xC1;
        public const byte DI_HIST_TOU_UNITS = 0xC2;
        public const byte DI_HIST_MD_SOURCE_STATUS_DATA = 0xC3;
        public const byte DI_HIST_MD_ACTIVITY = 0xC4;
        public const byte DI_HIST_MD_UNITS_DATA = 0xC5;
        public const byte DI_HIST_CMD_SOURCE_STATUS = 0xC6;
        public const byte DI_HIST_CMD_UNITS = 0xC7;
        public const byte DI_HIST_CUST_DEF_SOURCE_STATUS = 200;
        public const byte DI_HIST_CUST_DEF_UNITS = 0xC9;
        public const byte DI_HIST_MD_SOURCE_STATUS_TARIFF = 0xCA;
        public const byte DI_HIST_MD_UNITS_TARIFF = 0xCB;

        /// <summary>
        /// Values from 0xCC to 0xCF and from 0xD1 to 0xDF are unused. From 0xE0 (224) to 0xE8 the
        /// run is contiguous, with 230 being 0xE6, and the final three sit at 240 (0xF0) to 0xF2.
        /// </summary>
        public const byte DI_HIST_SET_ACTIVITY_STATUS = 0xD0;
        public const byte DI_BILLING_PAGE_TYPE = 0xE0;
        public const byte DI_MODE_PAGE_CONTROL = 0xE1;
        public const byte DI_MODE_PAGE_STATUS = 0xE2;
        public const byte DI_ERROR_PAGE_CONTROL = 0xE3;
        public const byte DI_ERROR_PAGE_STATUS = 0xE4;
        public const byte DI_ACTIVE_CASE_CONTROL = 0xE5;
        public const byte DI_INPUT_MODULE_STATUS = 230;
        public const byte DI_EEOII_STATUS = 0xE7;
        public const byte DI_GME_ID = 0xE8;
        public const byte DI_BOOTLOADER_ENTRY_COUNTER = 240;
        public const byte DI_ACTIVE_DISPLAY_ID = 0xF1;
        public const byte DI_BATT_EXPECTED_SHELF_LIFE = 0xF2;
        #endregion data items

        #region sequences

        /// <summary>
        /// The three sequence numbers are consecutive at 0xFFF0, 0xFFF1 and 0xFFF2, among the top
        /// sixteen values of a ushort, whose maximum is 65535.
        /// </summary>
        private const ushort DEFAULT_SEQ = 65520;	// sequence containing null set
        private const ushort CONSUMER_SEQ = 65521;	// used by consumer to configure meter settings
        private const ushort UTILITY_SEQ = 65522;	// used by utility to configure tariff settings

        #endregion sequences

        #region tokens

        /// <summary>
        /// Tokens are kept as two-character uppercase hexadecimal text rather than byte values,
        /// running from 0A to 11 without a gap. Under an ordinal string comparison "0A" does not
        /// equal a lowercase "0a".
        /// </summary>
        private const string END_OF_LINE_TOKEN = "0A";
        private const string END_OF_PAGE_TOKEN = "0B";
        private const string REPEAT_TOKEN = "0C";
        private const string FLASH_START_TOKEN = "0D";
        private const string FLASH_END_TOKEN = "0E";
        private const string ABSOLUTE_TOKEN = "0F";
        private const string EVALUATE_TOKEN = "10";
        private const string SWITCH_TOKEN = "11";
        /// <summary>
        /// Unlike the tokens above, this is a single char with code 2, not two-character hex text,
        /// so it cannot be matched against them as a string.
        /// </summary>
        private const char A1700_TEST_CHAR = (char)2;

        #endregion tokens

        /// <summary>
        /// This occurs when the day definitions are altered and need to be
        /// notified to the days table in local time manager.
        /// </summary>
        public event EHDayDefinitionNotification OnDayDefinitionChanged;
        /// <summary>
        /// This event occurs when a day definition is deleted.
        /// Hence the time managers need to be aware of these changes.
        /// </summary>
        public event EHDayDefinitionNotification OnDayDefinitionDeleted;

        // Holsds all the day definitions for viewing.
        // Its not cached
        private IEDayDefinitionList FDayDefinitions;
        // Holds all the day definitions that are imported from the tariff file
        // at download time.
        private IEDayDefinitionList FTransferDayDefinitions;
        // Holds all the Display items loaded
        private IEA1120DisplayDefaultTextList FA1120DisplayDefaultTexts;
        /// <summary>
        /// Holds the A1700 display default texts in a list type separate from the A1120 one above,
        /// so each display type keeps its own collection.
        /// </summary>
        private IEA1700DisplayDefaultTextList FA1700DisplayDefaultTexts;
    }
}
