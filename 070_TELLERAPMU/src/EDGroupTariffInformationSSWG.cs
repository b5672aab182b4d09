/*
 * Names the columns of the tariff information table and declares its current schema. The two modes
 * are bytes, and the two labels and the activation time are text of up to 24 characters. There is
 * one Boolean change flag per tariff aspect for import and for export, plus a nine-character
 * threshold string for each direction. The base receives 4 as the table version, and UpgradeTo
 * alters older tables when stepping to versions 3 and 4.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDGroupTariffInformationSSWG : EDGroupBase
    {
        public const String TABLE_NAME = "TariffInformationSSWG";

        public const String TARIFF_LABEL_IMPORT = "TariffLabelImport";
        public const String TARIFF_LABEL_EXPORT = "TariffLabelExport";

        /// <summary>
        /// Several constant names differ from their column text, for example this one and the rate
        /// label flags, so code should refer to columns only through the constants.
        /// </summary>
        public const String TARIFF_ACTIVATION_DATE_TIME = "TariffActivationTime";
        public const String TARIFF_OPERATING_MODE = "TariffOperatingMode";
        public const String PAYMENT_MODE = "PaymentMode";

        public const String CHANGE_IMPORT_PRICE = "ChangeImportPrice";
        public const String CHANGE_IMPORT_STANDING_CHARGE = "ChangeImportStandingCharge";
        public const String CHANGE_IMPORT_CALENDAR = "ChangeImportCalendar";
        public const String CHANGE_IMPORT_BLOCK_CONFIG = "ChangeImportBlockConfig";
        /// <summary>
        /// Unlike the other change entries this one is text, 9 characters wide, the width of the
        /// threshold strings the tariff group writes.
        /// </summary>
        public const String CHANGE_IMPORT_BLOCK_THRESHOLDS = "ChangeImportBlockThresholds";
        public const String CHANGE_IMPORT_RATE_LABEL = "ChangeImportRateLabels";
        public const String CHANGE_IMPORT_SPECIAL_DAYS = "ChangeImportSpecialDays";
        public const String CHANGE_IMPORT_CURRENCY = "ChangeImportCurrency";
        public const String CHANGE_EXPORT_PRICE = "ChangeExportPrice";
        public const String CHANGE_EXPORT_STANDING_CHARGE = "ChangeExportStandingCharge";
        public const String CHANGE_EXPORT_CALENDAR = "ChangeExportCalendar";
        public const String CHANGE_EXPORT_BLOCK_CONFIG = "ChangeExportBlockConfig";
        public const String CHANGE_EXPORT_BLOCK_THRESHOLDS = "ChangeExportBlockThresholds";
        public const String CHANGE_EXPORT_RATE_LABEL = "ChangeExportRateLabels";
        public const String CHANGE_EXPORT_SPECIAL_DAYS = "ChangeExportSpecialDays";
        public const String CHANGE_EXPORT_CURRENCY = "ChangeExportCurrency";

        public EDGroupTariffInformationSSWG()
            : base(TABLE_NAME, 4,
            ENDBTableState.Created,
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TARIFF_OPERATING_MODE, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAYMENT_MODE, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TARIFF_LABEL_IMPORT, ENDBDataType.Varchar, 24),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TARIFF_LABEL_EXPORT, ENDBDataType.Varchar, 24),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, TARIFF_ACTIVATION_DATE_TIME, ENDBDataType.Varchar, 24),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_PRICE, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_STANDING_CHARGE, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_CALENDAR, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_BLOCK_CONFIG, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_BLOCK_THRESHOLDS, ENDBDataType.Varchar, 9),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_RATE_LABEL, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_SPECIAL_DAYS, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_IMPORT_CURRENCY, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_PRICE, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_STANDING_CHARGE, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_CALENDAR, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_BLOCK_CONFIG, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_BLOCK_THRESHOLDS, ENDBDataType.Varchar, 9),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_RATE_LABEL, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_SPECIAL_DAYS, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CHANGE_EXPORT_CURRENCY, ENDBDataType.Boolean)
            )
        {

        }

        /// <summary>
        /// Each case brings a table to the numbered version; other numbers fall through the switch
        /// and change nothing.
        /// </summary>
        protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
        {
            switch (pVersion)
            {
                case 3:
                    // Adds the PaymentMode byte column, which the current column list also
                    // declares, so tables created before version 3 gain the column the group reads
                    // and writes.
                    pDB.AddColumns(TABLE_NAME,
                        new List<IEDBColumn>()
                        {
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAYMENT_MODE, ENDBDataType.Byte)
                        },TARIFF_OPERATING_MODE);
                    break;
                case 4:
                    // The drop is wrapped so that any exception, for example when the column is
                    // absent, is ignored and the upgrade carries on.
                    try
                    {
                        pDB.DropColumn(TABLE_NAME, "PaymentMode_PP");
                    }
                    catch { }
                    break;
            }
        }
    }
}
