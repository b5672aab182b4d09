/*
 * Declares database table descriptions for a set of meter parameter groups, one class per table.
 * Each class keeps its stored table name in a public TABLE_NAME constant. It passes that name,
 * with EM_STRUCT_VER and ENDBTableState.Created, to a shared base description. Classes built on
 * the same base, such as the activity calendar, block configuration, price matrix, tariff label
 * and operating mode bases, differ here only in that name. Only the backlight timeout and scroll
 * mode cycle classes list a column here, one integer column each, and the three special-day
 * classes pass null as their column set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Custom Groups
    #region Table ActivityCalendarContract1SSWG02
    /// <summary>
    /// Built on the same activity calendar base as the Contract1, Contract2 and Contract3 classes.
    /// Only the table name sets it apart.
    /// </summary>
    public class EDGroupActivityCalendarContract1SSWG02 : EDGroupActivityCalendarBase
    {
        #region varibles
        /// <summary>
        /// The stored name is this constant, not the class name. Renaming the class leaves the
        /// table as it is, while changing this value makes the description refer to another table.
        /// </summary>
        public const string TABLE_NAME = "ActivityCalendarContract1SSWG02";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupActivityCalendarContract1SSWG02()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table ActivityCalendarContract3
    /// <summary>
    /// Contract 3 calendar. Its contract 1 and 2 siblings further down use the same base and the
    /// same version and state arguments.
    /// </summary>
    public class EDGroupActivityCalendarContract3 : EDGroupActivityCalendarBase
    {
        #region varibles
        /// <summary>
        /// Each calendar class needs a distinct value here, since the name is the only thing that
        /// separates their tables.
        /// </summary>
        public const string TABLE_NAME = "ActivityCalendarContract3";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupActivityCalendarContract3()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table Backlight Timeout
    /// <summary>
    /// Unlike most classes here, this one supplies its own columns: a one-element array holding a
    /// single integer column.
    /// </summary>
    public class EDGroupBacklightTimeout : EDGroupBase
    {
        #region varibles
        public const string TABLE_NAME = "BacklightTimeoutTable";

        /// <summary>
        /// The column is created with TABLE_NAME as its table, the same name passed to the base,
        /// which ties the column to this table.
        /// </summary>
        public const string BACKLIGHT_TIMEOUT = "BacklightTimeout";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupBacklightTimeout()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created, new IEDBColumn[1]
                { EGFwk.Factory.NewDBColumn(TABLE_NAME, BACKLIGHT_TIMEOUT, ENDBDataType.Integer)})
        {
        }
        #endregion
    }
    #endregion
    #region Table BlockConfigurationExportWh
    /// <summary>
    /// The export and import block configuration tables share EDGroupBlockConfigurationBase and
    /// differ only in TABLE_NAME.
    /// </summary>
    public class EDGroupBlockConfigurationExportWh : EDGroupBlockConfigurationBase
    {
        #region varibles
        public const string TABLE_NAME = "BlockConfigurationExportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupBlockConfigurationExportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table BlockConfigurationImportWh
    /// <summary>
    /// Import counterpart of the export block configuration table above, with identical constructor
    /// arguments apart from the name.
    /// </summary>
    public class EDGroupBlockConfigurationImportWh : EDGroupBlockConfigurationBase
    {
        #region varibles
        public const string TABLE_NAME = "BlockConfigurationImportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupBlockConfigurationImportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table BlockConfigurationImportWhSSWG
    /// <summary>
    /// This SSWG import variant is built on EDGroupBlockConfigurationSSWGBase, not on the base used
    /// by the plain export and import tables.
    /// </summary>
    public class EDGroupBlockConfigurationImportWhSSWG : EDGroupBlockConfigurationSSWGBase
    {
        #region varibles
        public const string TABLE_NAME = "BlockConfigurationImportWhSSWG";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupBlockConfigurationImportWhSSWG()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table Currency
    /// <summary>
    /// Currency and StandingCharge both use EDGroupDoubleLongUnsignedValueBase with the same
    /// version and state, so their descriptions differ only by name.
    /// </summary>
    public class EDGroupCurrency : EDGroupDoubleLongUnsignedValueBase
    {
        #region variables
        public const string TABLE_NAME = "Currency";

        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupCurrency()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table DeferredSetupC1
    /// <summary>
    /// Built on EDGroupChangeoverDateBase. The stored name in TABLE_NAME differs from the class
    /// name, so look the table up by the constant's value.
    /// </summary>
    public class EDGroupDeferredSetupC1 : EDGroupChangeoverDateBase
    {
        #region varibles
        /// <summary>
        /// Contract 1 activation-time table. The C2 class below uses the same base and differs only
        /// in this value.
        /// </summary>
        public const string TABLE_NAME = "ActivatePassiveCalendarTimeContract1";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupDeferredSetupC1()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table DeferredSetupC2
    /// <summary>
    /// Same base and arguments as the C1 class, so only TABLE_NAME separates the two tables.
    /// </summary>
    public class EDGroupDeferredSetupC2 : EDGroupChangeoverDateBase
    {
        #region varibles
        public const string TABLE_NAME = "ActivatePassiveCalendarTimeContract2";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupDeferredSetupC2()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table ActivityCalendarContract1
    /// <summary>
    /// Contract 1 activity calendar, on the shared calendar base.
    /// </summary>
    public class EDGroupActivityCalendarContract1 : EDGroupActivityCalendarBase
    {
        #region varibles
        public const string TABLE_NAME = "ActivityCalendarContract1";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupActivityCalendarContract1()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table ActivityCalendarContract2
    /// <summary>
    /// Contract 2 activity calendar. Like its siblings, it relies entirely on
    /// EDGroupActivityCalendarBase apart from the name.
    /// </summary>
    public class EDGroupActivityCalendarContract2 : EDGroupActivityCalendarBase
    {
        #region varibles
        public const string TABLE_NAME = "ActivityCalendarContract2";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupActivityCalendarContract2()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table PeakDayProfileContract1Setup
    /// <summary>
    /// Группа атрибутов, задающая период действия критического режима (контракт 1) интегратора технических потерь.
    /// Критический режим активуется  атрибутом Times итегратора технических потерь 
    /// критический режим –  так называемый режим «интегратор пиковых дней».    
    /// При активации он меняет график тарифных зон,  тарифные коэффициенты потреблённой энергии и коэффициенты передачи текущих данных  интегратора технических потерь.
    /// </summary>
    public class EDGroupPeakDayProfileN1Setup : EDGroupPeakDayProfileSetupBase
    {
        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPeakDayProfileN1Setup()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion

        #region IEPersisted Members...
        /// <summary>
        /// A const is resolved at compile time, so the constructor above can use TABLE_NAME before
        /// its declaration.
        /// </summary>
        public const string TABLE_NAME = "PeakDayProfileN1SetupNew";
        #endregion
    }
    #endregion
    #region Table PeakDayProfileContract2Setup
    /// <summary>
    /// Группа атрибутов, задающая период действия критического режима (контракт 2) интегратора технических потерь.
    /// Критический режим активуется  атрибутом Times итегратора технических потерь 
    /// критический режим –  так называемый режим «интегратор пиковых дней».    
    /// При активации он меняет график тарифных зон,  тарифные коэффициенты потреблённой энергии и коэффициенты передачи текущих данных  интегратора технических потерь.
    /// </summary>
    public class EDGroupPeakDayProfileN2Setup : EDGroupPeakDayProfileSetupBase
    {
        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPeakDayProfileN2Setup()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion

        #region IEPersisted Members...
        /// <summary>
        /// Contract 2 counterpart of the N1 setup table. The three setup classes differ only in
        /// this name.
        /// </summary>
        public const string TABLE_NAME = "PeakDayProfileN2SetupNew";
        #endregion
    }
    #endregion
    #region Table PeakDayProfileContract3Setup
    /// <summary>
    /// Группа атрибутов, задающая период действия критического режима (контракт 3) интегратора технических потерь.
    /// Критический режим активуется  атрибутом Times итегратора технических потерь 
    /// критический режим –  так называемый режим «интегратор пиковых дней».    
    /// При активации он меняет график тарифных зон,  тарифные коэффициенты потреблённой энергии и коэффициенты передачи текущих данных  интегратора технических потерь.
    /// </summary>
    public class EDGroupPeakDayProfileN3Setup : EDGroupPeakDayProfileSetupBase
    {
        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPeakDayProfileN3Setup()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion

        #region IEPersisted Members...
        /// <summary>
        /// Contract 3 setup table. It shares EDGroupPeakDayProfileSetupBase with N1 and N2.
        /// </summary>
        public const string TABLE_NAME = "PeakDayProfileN3SetupNew";
        #endregion
    }
    #endregion
    #region Table PriceInformationExportWh
    /// <summary>
    /// The plain price information tables use EDGroupPriceMatrixBase, while the SSWG ones use
    /// EDGroupPriceMatrixSSWGBase.
    /// </summary>
    public class EDGroupPriceInformationExportWh : EDGroupPriceMatrixBase
    {
        #region varibles
        public const string TABLE_NAME = "PriceInformationExportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPriceInformationExportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table PriceInformationExportWhSSWG
    /// <summary>
    /// SSWG export price table. It and the SSWG import table below differ only in TABLE_NAME.
    /// </summary>
    public class EDGroupPriceInformationExportWhSSWG : EDGroupPriceMatrixSSWGBase
    {
        #region varibles
        public const string TABLE_NAME = "PriceInformationExportWhSSWG";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPriceInformationExportWhSSWG()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table PriceInformationImportWh
    /// <summary>
    /// Import counterpart of the plain export price table, on the same matrix base.
    /// </summary>
    public class EDGroupPriceInformationImportWh : EDGroupPriceMatrixBase
    {
        #region varibles
        public const string TABLE_NAME = "PriceInformationImportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPriceInformationImportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table PriceInformationImportWhSSWG
    public class EDGroupPriceInformationImportWhSSWG : EDGroupPriceMatrixSSWGBase
    {
        #region varibles
        public const string TABLE_NAME = "PriceInformationImportWhSSWG";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupPriceInformationImportWhSSWG()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table ScrollModeCycle
    /// <summary>
    /// Like the backlight timeout table, this class declares one integer column itself.
    /// </summary>
    public class EDGroupScrollModeCycle : EDGroupBase
    {
        #region varibles
        public const string TABLE_NAME = "ScrollModeCycleTable";

        /// <summary>
        /// Name of that single column, created for TABLE_NAME so it belongs to this table.
        /// </summary>
        public const string SCROLL_MODE_CYCLE = "ScrollModeCycle";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupScrollModeCycle()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created, new IEDBColumn[1]
                { EGFwk.Factory.NewDBColumn(TABLE_NAME, SCROLL_MODE_CYCLE, ENDBDataType.Integer)})
        {
        }
        #endregion
    }
    #endregion
    #region Table SpecialDaysContract1
    /// <summary>
    /// Passes null instead of a column array, so this description adds no columns of its own here.
    /// </summary>
    public class EDGroupSpecialDaysContract1 : EDGroupBase
    {
        #region varibles
        public const string TABLE_NAME = "SpecialDaysContract1";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupSpecialDaysContract1()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created, null)
        {
        }
        #endregion
    }
    #endregion
    #region Table SpecialDaysContract2
    /// <summary>
    /// Same null column set and base as the contract 1 special-days class. Only the name differs.
    /// </summary>
    public class EDGroupSpecialDaysContract2 : EDGroupBase
    {
        #region varibles
        public const string TABLE_NAME = "SpecialDaysContract2";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupSpecialDaysContract2()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created, null)
        {
        }
        #endregion
    }
    #endregion
    #region Table SpecialDaysContract3
    /// <summary>
    /// Contract 3 special days, declared exactly like contracts 1 and 2 apart from the name.
    /// </summary>
    public class EDGroupSpecialDaysContract3 : EDGroupBase
    {
        #region varibles
        public const string TABLE_NAME = "SpecialDaysContract3";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupSpecialDaysContract3()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created, null)
        {
        }
        #endregion
    }
    #endregion
    #region Table StandingCharge
    /// <summary>
    /// Shares its base with Currency, so the two tables are laid out alike.
    /// </summary>
    public class EDGroupStandingCharge : EDGroupDoubleLongUnsignedValueBase
    {
        #region variables
        public const string TABLE_NAME = "StandingCharge";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupStandingCharge()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table TariffLabelExportWh
    /// <summary>
    /// The export and import tariff label tables both use EDGroupTariffLabelBase.
    /// </summary>
    public class EDGroupTariffLabelExportWh : EDGroupTariffLabelBase
    {
        #region varibles
        public const string TABLE_NAME = "TariffLabelExportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupTariffLabelExportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table TariffLabelImportWh
    /// <summary>
    /// Import counterpart of the export tariff label table.
    /// </summary>
    public class EDGroupTariffLabelImportWh : EDGroupTariffLabelBase
    {
        #region varibles
        public const string TABLE_NAME = "TariffLabelImportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupTariffLabelImportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table TariffOperatingModeExportWh
    /// <summary>
    /// The export and import operating mode tables share EDGroupTariffOperatingModeBase and differ
    /// only in TABLE_NAME.
    /// </summary>
    public class EDGroupTariffOperatingModeExportWh : EDGroupTariffOperatingModeBase
    {
        #region varibles
        public const string TABLE_NAME = "TariffOperatingModeExportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupTariffOperatingModeExportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table TariffOperatingModeImportWh
    /// <summary>
    /// Import counterpart of the export operating mode table.
    /// </summary>
    public class EDGroupTariffOperatingModeImportWh : EDGroupTariffOperatingModeBase
    {
        #region varibles
        public const string TABLE_NAME = "TariffOperatingModeImportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupTariffOperatingModeImportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table TariffRateLabelsExportWh
    /// <summary>
    /// The export and import rate label tables both use EDGroupTariffRateLabelsBase.
    /// </summary>
    public class EDGroupTariffRateLabelsExportWh : EDGroupTariffRateLabelsBase
    {
        #region varibles
        public const string TABLE_NAME = "TariffRateLabelsExportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupTariffRateLabelsExportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #region Table TariffRateLabelsImportWh
    /// <summary>
    /// Import counterpart of the export rate label table, with matching constructor arguments.
    /// </summary>
    public class EDGroupTariffRateLabelsImportWh : EDGroupTariffRateLabelsBase
    {
        #region varibles
        public const string TABLE_NAME = "TariffRateLabelsImportWh";
        #endregion

        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        public EDGroupTariffRateLabelsImportWh()
            : base(TABLE_NAME, EM_STRUCT_VER, ENDBTableState.Created)
        {
        }
        #endregion
    }
    #endregion
    #endregion
}
