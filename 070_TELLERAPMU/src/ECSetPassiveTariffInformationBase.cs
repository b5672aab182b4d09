using System;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.Xml.Serialization;

namespace TELLERA.PMU
{
    /// <summary>
    /// Generic base class for Passive Tariff Information configuration set.
    /// </summary>
    /// 
    /// <remarks>
    /// Objects of this class should be created and accessed through calls to an <see cref="IEMPMUSetFactory"/> object,
    /// where each set available on the meter is indexed by an <see cref="ENPMUSetType"/> value. This class type 
    /// should not normally be called, used or subclassed from user code.
    /// </remarks>
    public abstract class ECSetPassiveTariffInformationBase : ECPMUSet<ECGroupPassiveTariffInformationSSWG>
    {
        /// <summary>
        /// Activation dates with this year, or with year 0xFFFF, are treated by ActivationEnabled
        /// as "not activated".
        /// </summary>
        private const UInt16 DLMS_MAX_YEAR = 2136;

        /// <summary>
        /// Constructor. Only to be used within this plug-in library.
        /// </summary>
        /// 
        /// <param name="pGroup">SSWG Group object, representing all Passive Tariff Information elements.</param>
        protected ECSetPassiveTariffInformationBase(ECGroupPassiveTariffInformationSSWG pGroup) : base(pGroup) { }

        /// <summary>
        /// Initialises the list of data items belonging to this set.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Only the tariff-info, calendar, rate-label and currency activation items are in the base list;
            // price and standing-charge activation items are written by SetActivationDate but only
            // added to the list by subclasses that include them.
            DataItems.Add(Group.TariffLabelImportItem);
            DataItems.Add(Group.TariffLabelExportItem);
            DataItems.Add(Group.TariffInfoImportActivationItem);
            DataItems.Add(Group.CalendarActivationItem);
            DataItems.Add(Group.RateLabelsImportActivationItem);
            DataItems.Add(Group.CurrencyActivationItem);
            DataItems.Add(Group.ChangeImportPrice);
            DataItems.Add(Group.ChangeImportStandingCharge);
            DataItems.Add(Group.ChangeImportCalendar);
            DataItems.Add(Group.ChangeImportBlockConfig);
            DataItems.Add(Group.ChangeImportBlockThresholds);
            DataItems.Add(Group.ChangeImportRateLabels);
            DataItems.Add(Group.ChangeImportSpecialDays);
            DataItems.Add(Group.ChangeImportCurrency);
        }

        /// <summary>
        /// Populates a report section with the required fields.
        /// </summary>
        /// 
        /// <param name="pTable">Report settings table to be populated.</param>
        protected virtual void PopulateReportTable(IEReportSettingsTable pTable)
        {
            //Does nothing by base
        }

        /// <summary>
        /// Sets the activation date and time for all changes.
        /// </summary>
        /// 
        /// <param name="pDateTime">DLMS Date and Time.</param>
        public virtual void SetActivationDate(IEDLMSDateTime pDateTime)
        {
            // The tariff-info activation item is always set to the given date, even when no change
            // flags are set, because each per-part activation below is copied from this date.
            Group.TariffInfoImportActivationItem.Value.DLMSData = pDateTime.DLMSData;
            // Each part takes the shared activation date only when its change flag is set;
            // otherwise it gets the disabled activation time, so that part is not switched at
            // activation.
            Group.PriceImportActivationItem.Value.DLMSData = ChangeImportPrice ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            Group.StandingChargeActivationItem.Value.DLMSData = ChangeStandingCharge ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            Group.CalendarActivationItem.Value.DLMSData = ChangeCalendar ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            Group.RateLabelsImportActivationItem.Value.DLMSData = ChangeImportRateLabels ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            Group.CurrencyActivationItem.Value.DLMSData = ChangeCurrency ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
        }

        /// <summary>
        /// Populates the specified report section to be included in installer reports.
        /// </summary>
        /// <param name="pReport">The report section to add content to.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The section is always added, even without view permission, so the report keeps its
            // structure and shows an access-denied note in place of the tariff details.
            IEReportSection mSection = EGScheme.Factory.NewReportSection(ELTariff.TariffInformationSection);
            pReport.AddSubItem(mSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSettingsTable mTable = EGScheme.Factory.NewReportSettingsTable("", "");
                mSection.AddSubItem(mTable);

                mTable.AddRow(ELTariff.TariffNameImport, TariffLabelImport);
                // Subclass rows go between the tariff name and the activation row, so derived sets
                // can only add rows in this position.
                PopulateReportTable(mTable);
                // When activation is disabled the report shows the disabled text, not the stored
                // sentinel date.
                mTable.AddRow(ELTariff.Activation, ActivationEnabled ? Group.TariffInfoImportActivationItem.Value.ToString() : ELTariff.DTDisabled);
            }
            else
            {
                mSection.AddSubItem(EGScheme.Factory.NewReportText(ELScheme.AccessDenied));
            }
        }

        /// <summary>
        /// Resets the change group tariff flags.
        /// </summary>
        public virtual void Reset()
        {
            // Only the flags that drive an activation item are cleared; each setter also writes
            // that item back to the disabled activation time. Special days, block config and block
            // thresholds are left as they are.
            ChangeCalendar = false;
            ChangeImportPrice = false;
            ChangeCurrency = false;
            ChangeStandingCharge = false;
            ChangeImportRateLabels = false;
        }

        /// <summary>
        /// Gets or sets whether manual activation is anabled.
        /// </summary>
        [XmlIgnore()]
        public bool ActivationEnabled
        {
            get
            {
                UInt16 mYear = Group.TariffInfoImportActivationItem.Value.Date.Year;
                // Either sentinel year counts as disabled, so a date read back with year 0xFFFF
                // and one set from the disabled activation time both give false.
                return (mYear != 0xFFFF && mYear != DLMS_MAX_YEAR);
            }
            set
            {
                // Setting the current value again does nothing, so an existing activation date is
                // not overwritten by today's date.
                if (ActivationEnabled != value)
                {
                    if (value)
                    {
                        // Enabling activates at midnight at the start of today's local date; for
                        // example, enabling at 14:30 on 5 March gives 5 March 00:00:00.00.
                        DateTime mInstall = DateTime.Now;

                        IEDLMSDateTime mDateTime = EGCommsCommon.NewDLMSDateTime();
                        mDateTime.Date.Year = (UInt16)mInstall.Year;
                        mDateTime.Date.Month = (byte)mInstall.Month;
                        mDateTime.Date.DayOfMonth = (byte)mInstall.Day;
                        // Week number 0xFF leaves the week unspecified, so only year, month and
                        // day fix the date.
                        mDateTime.Date.WeekNumber = 0xFF;
                        mDateTime.Time.Hour = 0;
                        mDateTime.Time.Minute = 0;
                        mDateTime.Time.Second = 0;
                        mDateTime.Time.Hundredths = 0;
                        // SetActivationDate is used instead of writing the tariff-info item alone,
                        // so each part's activation date follows its change flag.
                        SetActivationDate(mDateTime);
                    }
                    else
                    {
                        SetActivationDate(EGTariff.DisabledActivationTime);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the activation time.
        /// </summary>
        [XmlIgnore()]
        public DateTime ActivationTime { get { return Group.TariffInfoImportActivationItem.Value.ToDateTime(); } set { SetActivationDate(EGCommsCommon.ToReferenceDLMSDateTime(value)); } }

        /// <summary>
        /// The flag and its activation item are set together: a set flag copies the current tariff
        /// activation date, a cleared flag disables that part's activation. Change the activation
        /// date after the flags and SetActivationDate copies it again.
        /// </summary>
        [XmlIgnore()]
        public bool ChangeImportPrice
        {
            get { return Group.ChangeImportPrice.Value; }
            set
            {
                Group.ChangeImportPrice.Value = value;
                // The date copied is the tariff activation date at the moment the flag is set; a
                // later change to it only reaches this item through SetActivationDate or
                // ActivationTime.
                Group.PriceImportActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            }
        }

        [XmlIgnore()]
        public virtual bool ChangeStandingCharge
        {
            get { return Group.ChangeImportStandingCharge.Value; }
            set
            {
                Group.ChangeImportStandingCharge.Value = value;
                Group.StandingChargeActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            }
        }

        [XmlIgnore()]
        public virtual bool ChangeCalendar
        {
            get { return Group.ChangeImportCalendar.Value; }
            set
            {
                Group.ChangeImportCalendar.Value = value;
                Group.CalendarActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            }
        }

        [XmlIgnore()]
        public bool ChangeImportRateLabels
        {
            get { return Group.ChangeImportRateLabels.Value; }
            set
            {
                Group.ChangeImportRateLabels.Value = value;
                Group.RateLabelsImportActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            }
        }

        /// <summary>
        /// Special days have no activation item of their own here, so this flag only stores the
        /// value.
        /// </summary>
        [XmlIgnore()]
        public virtual bool ChangeSpecialDays
        {
            get { return Group.ChangeImportSpecialDays.Value; }
            set
            {
                Group.ChangeImportSpecialDays.Value = value;
            }
        }

        [XmlIgnore()]
        public virtual bool ChangeCurrency
        {
            get { return Group.ChangeImportCurrency.Value; }
            set
            {
                Group.ChangeImportCurrency.Value = value;
                Group.CurrencyActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            }
        }

        /// <summary>
        /// A new list is built on each read, so callers may change it without affecting other
        /// users.
        /// </summary>
        public System.Collections.Generic.List<IESelection<bool>> EnabledSelections
        {
            get
            {
                return new System.Collections.Generic.List<IESelection<bool>>()
                {
                    EGFwk.Factory.NewSelection(ELTariff.DTEnabled, true),
                    EGFwk.Factory.NewSelection(ELTariff.DTDisabled, false)
                };
            }
        }

        #region User Interface

        [XmlIgnore()]
        public String TariffLabelImport { get { return Group.TariffLabelImportItem.Value; } set { Group.TariffLabelImportItem.Value = value; } }

        [XmlIgnore()]
        public String TariffLabelExport { get { return Group.TariffLabelExportItem.Value; } set { Group.TariffLabelExportItem.Value = value; } }

        #endregion

    }


    /// <summary>
    /// Implements a Passive Tariff Information set, that can contain
    /// multiple Passive Tariff Principals.
    /// </summary>
    /// 
    /// <remarks>
    /// Objects of this class should be created and accessed through calls to an <see cref="IEMPMUSetFactory"/> object,
    /// where each set available on the meter is indexed by an <see cref="ENPMUSetType"/> value. This class type 
    /// should not normally be called, used or subclassed from user code.
    /// </remarks>
    public class ECSetPassiveTariffInformationAM110RGasMirror : ECSetPassiveTariffInformationBase
    {
        /// <summary>
        /// Constructor. Only to be used within this plug-in library.
        /// </summary>
        /// 
        /// <param name="pGroup">SSWG Group object, representing all Passive Tariff Information elements.</param>
        internal ECSetPassiveTariffInformationAM110RGasMirror(ECGroupPassiveTariffInformationSSWG pGroup) : base(pGroup) { }

        /// <summary>
        /// Gets the type of this <see cref="IEPMUSet" />
        /// </summary>
        /// 
        /// <returns>The type value for ECSetPassiveTariffInformationAM110RGasMirror (<see cref="ENPMUSetType.PassiveTariffInformationAM110RGasMirror"/>).</returns>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveTariffInformationAM110RGasMirror;
        }

        /// <summary>
        /// Initialises the list of data items belonging to this set, adding the price
        /// and standing charge activation items to those of the base set.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.PriceImportActivationItem);
            DataItems.Add(Group.StandingChargeActivationItem);
        }

        #region User Interface
        /// <summary>
        /// Block config is not handled by SetActivationDate or Reset, so its activation item is
        /// only updated when this flag is set.
        /// </summary>
        [XmlIgnore()]
        public bool ChangeBlockConfig
        {
            get { return Group.ChangeImportBlockConfig.Value; }
            set
            {
                Group.ChangeImportBlockConfig.Value = value;
                Group.BlockTariffConfigActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            }
        }

        [XmlIgnore()]
        public bool ChangeBlockThresholds
        {
            // Only the first character is read; an empty string counts as false.
            get { return (Group.ChangeImportBlockThresholds.Value.Length > 0) && (Group.ChangeImportBlockThresholds.Value[0] == '1'); }
            // All nine positions are written with the same value, so thresholds are switched on or
            // off together.
            set { Group.ChangeImportBlockThresholds.Value = (value ? "111111111" : "000000000"); }
        }

        #endregion
    }
}
