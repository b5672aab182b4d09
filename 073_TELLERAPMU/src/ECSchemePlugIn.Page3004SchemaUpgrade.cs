/*
 * Brings a database schema from one numbered version up to a later one by creating the tables that
 * each version introduced. The single method recurses down to the step just above the current
 * version. It then applies the steps in ascending order as the calls return, so version n's tables
 * are created only after every earlier step between the two versions has run. Each step opens its
 * own transaction on the shared IEDBConnection, commits only if that call actually started one,
 * and on any failure rolls back and rethrows. Table layouts are lists of IEDBColumn built by
 * EGFwk.Factory and passed to CreateTable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    public partial class ECSchemePlugIn : IEPMUPlugIn, IESchemePlugIn
    {
        #region Private Methods
        /// <summary>
        /// Applies the schema step for pTargetVersion after first applying every step from
        /// pCurrentVersion + 1 up to pTargetVersion - 1. For current 4 and target 7 the calls nest
        /// as (4,7), (4,6), (4,5). Then (4,5) creates the version 5 tables, (4,6) adds version 6
        /// and (4,7) adds version 7. The method never compares the two versions before the switch,
        /// so a target equal to or below the current version still runs that target's step.
        /// </summary>
        private void DoPage3004OldStyleSchemaUpgrade(int pCurrentVersion, int pTargetVersion, IEDBConnection pDB)
        {

            // Recursion stops once the target is the very next version. The gap shrinks by one per
            // call, so the nesting depth below the first call is target minus current minus one.
            // Going from 2 to 6 gives three nested calls: (2,5), (2,4) and (2,3).
            if (pCurrentVersion < (pTargetVersion - 1))
            {
                // The recursive call comes before this call's transaction is opened. Lower steps
                // therefore finish, and commit when they started their own transaction, before
                // this step begins. If a lower step throws, the exception leaves here before this
                // level has started anything, and no higher step runs.
                DoPage3004OldStyleSchemaUpgrade(pCurrentVersion, pTargetVersion - 1, pDB);
            }

            // StartTransaction reports whether this call opened a transaction. That result decides
            // below whether this level commits or rolls back. When it is false, both are left to
            // whoever opened the transaction.
            bool startedTransaction = pDB.StartTransaction();
            // Everything that can fail after the transaction opens is inside this try, so an
            // exception from CreateTable or TableExists always passes through the rollback check.
            try
            {
                // Each case lists only the tables new in that version. A version with no case,
                // such as 0 or anything above 10, matches nothing, and the empty step is still
                // committed when this level owns the transaction.
                switch (pTargetVersion)
                {
                    // Version 3 adds three setup tables with identical four-column layouts that
                    // differ only in table name. None of them is checked with TableExists first.
                    case 3:
                        // Every table in this method leads with its ID column built with the first
                        // flag set to true, while every other column passes false for both flags.
                        // IsIncluded is a one-character Varchar throughout.
                        pDB.CreateTable("PeakDayProfileN1Setup",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN1Setup", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN1Setup", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN1Setup", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN1Setup", "PeakDayIdentifier", ENDBDataType.Integer, false, false) 
                                        }
                                        );
                        // The columns match the N1 table, so a column change meant for all three
                        // setup tables has to be repeated here and in the N3 table.
                        pDB.CreateTable("PeakDayProfileN2Setup",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN2Setup", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN2Setup", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN2Setup", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN2Setup", "PeakDayIdentifier", ENDBDataType.Integer, false, false) 
                                        }
                                        );
                        // Third of the set. PeakDayIdentifier is stored as an Integer, like
                        // GroupID and PageID.
                        pDB.CreateTable("PeakDayProfileN3Setup",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN3Setup", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN3Setup", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN3Setup", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PeakDayProfileN3Setup", "PeakDayIdentifier", ENDBDataType.Integer, false, false) 
                                        }
                                        );
                        // Breaking here sends control to the commit check. The three setup tables
                        // are committed together, or rolled back together on an exception, when
                        // this level opened the transaction.
                        break;

                    // Version 4 introduces the six-column activation-time layout that versions 6,
                    // 7 and 8 reuse: ID, PageID, IsIncluded, a one-character ChangeOverEnabled,
                    // and two 24-character ChangeOverDateTime fields.
                    case 4:

                        // This table is created without a TableExists check, unlike the
                        // same-shaped tables of version 6.
                        pDB.CreateTable("PriceInformationActivationTimeImportWh",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeImportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeImportWh", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });

                        // The export table mirrors the import table column for column, so keep the
                        // two layouts aligned when either one changes.
                        pDB.CreateTable("PriceInformationActivationTimeExportWh",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeExportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeExportWh", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("PriceInformationActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                        // Both activation-time tables share this level's transaction. Version 5
                        // runs only after this call returns to the next recursion level up.
                        break;

                    // Version 5 mixes guarded and unguarded creation. CaptureObjects,
                    // ScrollModeCycleTable and DisplayOptionsPage are skipped when already
                    // present, while the four billing-storage tables are created without any
                    // check.
                    case 5:
                        // Because of the TableExists guard, a database that already has
                        // CaptureObjects keeps its existing layout. The column list below applies
                        // only when the table is missing.
                        if (!pDB.TableExists("CaptureObjects"))
                        {
                            // Unlike most tables here, CaptureObjects has no IsIncluded column.
                            // Its ID is CaptureObjectID, OBIS is a 50-character Varchar, and the
                            // other seven columns are Integers.
                            pDB.CreateTable("CaptureObjects",
                                            new List<IEDBColumn>()
                                            { 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "CaptureObjectID", ENDBDataType.Integer, true, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "PageID", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "ListType", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "CaptureIndex", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "Idx", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "OBIS", ENDBDataType.Varchar, 50, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "Class", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "Attribute", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("CaptureObjects", "Source", ENDBDataType.Integer, false, false) 
                                            });
                        }
                        // The four billing-storage tables share the minimal three-column layout of
                        // ID, PageID and IsIncluded. They have no existence check, so this step
                        // calls CreateTable for them every time it runs.
                        pDB.CreateTable("DailyBillingStorageTOU",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("DailyBillingStorageTOU", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("DailyBillingStorageTOU", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("DailyBillingStorageTOU", "IsIncluded", ENDBDataType.Varchar, 1, false, false) 
                                        });
                        pDB.CreateTable("DailyBillingStorageBlock",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("DailyBillingStorageBlock", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("DailyBillingStorageBlock", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("DailyBillingStorageBlock", "IsIncluded", ENDBDataType.Varchar, 1, false, false) 
                                        });
                        pDB.CreateTable("MonthlyBillingStorageTOU",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("MonthlyBillingStorageTOU", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("MonthlyBillingStorageTOU", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("MonthlyBillingStorageTOU", "IsIncluded", ENDBDataType.Varchar, 1, false, false) 
                                        });
                        pDB.CreateTable("MonthlyBillingStorageBlock",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("MonthlyBillingStorageBlock", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("MonthlyBillingStorageBlock", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("MonthlyBillingStorageBlock", "IsIncluded", ENDBDataType.Varchar, 1, false, false) 
                                        });
                        // ScrollModeCycleTable adds an Integer ScrollModeCycle column to the
                        // three-column base layout.
                        if (!pDB.TableExists("ScrollModeCycleTable"))
                        {
                            pDB.CreateTable("ScrollModeCycleTable",
                                            new List<IEDBColumn>()
                                            { 
                                                EGFwk.Factory.NewDBColumn("ScrollModeCycleTable", "GroupID", ENDBDataType.Integer, true, false), 
                                                EGFwk.Factory.NewDBColumn("ScrollModeCycleTable", "PageID", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("ScrollModeCycleTable", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                                EGFwk.Factory.NewDBColumn("ScrollModeCycleTable", "ScrollModeCycle", ENDBDataType.Integer, false, false) 
                                            });
                        }
                        // DisplayOptionsPage uses the bare three-column layout. Like the other
                        // guarded tables, an existing copy is left untouched.
                        if (!pDB.TableExists("DisplayOptionsPage"))
                        {
                            pDB.CreateTable("DisplayOptionsPage",
                                            new List<IEDBColumn>()
                                            { 
                                                EGFwk.Factory.NewDBColumn("DisplayOptionsPage", "GroupID", ENDBDataType.Integer, true, false), 
                                                EGFwk.Factory.NewDBColumn("DisplayOptionsPage", "PageID", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("DisplayOptionsPage", "IsIncluded", ENDBDataType.Varchar, 1, false, false) 
                                            });
                        }
                        // All version 5 creations made up to a failure share this level's
                        // transaction. If a later CreateTable throws, the earlier ones are undone
                        // too when this call started the transaction.
                        break;
                    // Version 6 creates only the tariff operating mode pair. Each table is guarded
                    // on its own, so either one may already exist independently of the other.
                    case 6:
                        if (!pDB.TableExists("TariffOperatingModeActivationTimeImportWh"))
                        {
                            pDB.CreateTable("TariffOperatingModeActivationTimeImportWh",
                                            new List<IEDBColumn>()
                                            { 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeImportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeImportWh", "PageID", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                            });
                        }
                        // This table is checked separately from the import table, so an existing
                        // import table does not stop the export table from being created.
                        if (!pDB.TableExists("TariffOperatingModeActivationTimeExportWh"))
                        {
                            pDB.CreateTable("TariffOperatingModeActivationTimeExportWh",
                                            new List<IEDBColumn>()
                                            { 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeExportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeExportWh", "PageID", ENDBDataType.Integer, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                                EGFwk.Factory.NewDBColumn("TariffOperatingModeActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                            });
                        }
                        break;
                    // Version 7 creates four activation-time tables with no guards: tariff label
                    // and tariff rate label, each with an import and an export variant.
                    case 7:
                        pDB.CreateTable("TariffLabelActivationTimeImportWh",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeImportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeImportWh", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                        pDB.CreateTable("TariffLabelActivationTimeExportWh",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeExportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeExportWh", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffLabelActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                        pDB.CreateTable("TariffRateLabelsActivationTimeImportWh",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeImportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeImportWh", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                        pDB.CreateTable("TariffRateLabelsActivationTimeExportWh",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeExportWh", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeExportWh", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("TariffRateLabelsActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                        // If any of the four CreateTable calls throws, the rest are skipped and
                        // the catch below takes over.
                        break;
                    // Version 8 adds standing-charge and currency activation-time tables. Unlike
                    // the import and export pairs, each exists once, with the same six columns.
                    case 8:
                       pDB.CreateTable("StandingChargeActivationTime",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("StandingChargeActivationTime", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("StandingChargeActivationTime", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("StandingChargeActivationTime", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("StandingChargeActivationTime", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("StandingChargeActivationTime", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("StandingChargeActivationTime", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                       pDB.CreateTable("CurrencyActivationTime",
                                        new List<IEDBColumn>()
                                        { 
                                            EGFwk.Factory.NewDBColumn("CurrencyActivationTime", "GroupID", ENDBDataType.Integer, true, false), 
                                            EGFwk.Factory.NewDBColumn("CurrencyActivationTime", "PageID", ENDBDataType.Integer, false, false), 
                                            EGFwk.Factory.NewDBColumn("CurrencyActivationTime", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("CurrencyActivationTime", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false), 
                                            EGFwk.Factory.NewDBColumn("CurrencyActivationTime", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false), 
                                            EGFwk.Factory.NewDBColumn("CurrencyActivationTime", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false) 
                                        });
                       break;
                    // Version 9 guards all four of its tables with TableExists, so running this
                    // step over a partly upgraded database creates only the missing ones.
                    case 9:
                       if (!pDB.TableExists("BacklightTimeoutTable"))
                       {
                           // BacklightTimeoutTable extends the three-column base layout with an
                           // Integer BacklightTimeout column.
                           pDB.CreateTable("BacklightTimeoutTable",
                                           new List<IEDBColumn>()
                                           { 
                                               EGFwk.Factory.NewDBColumn("BacklightTimeoutTable", "GroupID", ENDBDataType.Integer, true, false), 
                                               EGFwk.Factory.NewDBColumn("BacklightTimeoutTable", "PageID", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("BacklightTimeoutTable", "IsIncluded", ENDBDataType.Varchar, 1, false, false), 
                                               EGFwk.Factory.NewDBColumn("BacklightTimeoutTable", "BacklightTimeout", ENDBDataType.Integer, false, false) 
                                           });
                       }

                       if (!pDB.TableExists("SelectedRestrictionItemTable"))
                       {
                           // Unlike the group-style tables, this one has no IsIncluded column. It
                           // carries an Idx column and an ItemId stored as ENDBDataType.Long
                           // rather than Integer.
                           pDB.CreateTable("SelectedRestrictionItemTable",
                                           new List<IEDBColumn>()
                                           { 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemTable", "SelectedRestrictionItemPrepayTableID", ENDBDataType.Integer, true, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemTable", "PageID", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemTable", "Idx", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemTable", "ItemId", ENDBDataType.Long, false, false)
                                           });
                       }

                       if (!pDB.TableExists("SelectedRestrictionItemPrepayTable"))
                       {
                           // This table has the same four columns as SelectedRestrictionItemTable,
                           // including the Long ItemId. The two tables are checked and created
                           // independently.
                           pDB.CreateTable("SelectedRestrictionItemPrepayTable",
                                           new List<IEDBColumn>()
                                           { 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemPrepayTable", "SelectedRestrictionItemTableID", ENDBDataType.Integer, true, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemPrepayTable", "PageID", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemPrepayTable", "Idx", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedRestrictionItemPrepayTable", "ItemId", ENDBDataType.Long, false, false)
                                           });
                       }

                       if (!pDB.TableExists("RestrictionOnDisplayTable"))
                       {
                           // RestrictionOnDisplayTable uses the bare three-column layout.
                           pDB.CreateTable("RestrictionOnDisplayTable",
                                           new List<IEDBColumn>()
                                           { 
                                               EGFwk.Factory.NewDBColumn("RestrictionOnDisplayTable", "GroupID", ENDBDataType.Integer, true, false), 
                                               EGFwk.Factory.NewDBColumn("RestrictionOnDisplayTable", "PageID", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("RestrictionOnDisplayTable", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                                           });
                       }
                       break;
                    // Version 10 is the highest case. A target of 11 would still recurse through
                    // version 10 and then run an empty step.
                    case 10:
                       // This guard makes the step repeatable for this one table. An existing
                       // SelectedDisplayItemTable keeps its columns even if they differ from the
                       // list below.
                       if (!pDB.TableExists("SelectedDisplayItemTable"))
                       {
                           // This table pairs DisplayIndex and Idx with the OBIS, Class and
                           // Attribute columns that CaptureObjects also has, OBIS again being a
                           // 50-character Varchar.
                           pDB.CreateTable("SelectedDisplayItemTable",
                                           new List<IEDBColumn>()
                                           { 
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "SelectedDisplayItemTableID", ENDBDataType.Integer, true, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "PageID", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "DisplayIndex", ENDBDataType.Integer, false, false), 
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "Idx", ENDBDataType.Integer, false, false),
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "OBIS", ENDBDataType.Varchar, 50, false, false),
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "Class", ENDBDataType.Integer, false, false),
                                               EGFwk.Factory.NewDBColumn("SelectedDisplayItemTable", "Attribute", ENDBDataType.Integer, false, false)
                                           });
                       }
                       break;

                    // Versions 1 and 2 create nothing. A target of 1 or 2 still opens and commits
                    // an empty transaction, and recursing through these versions costs only that.
                    case 1:
                        // No upgrades required.
                        break;
                    case 2:
                        // No upgrades required.
                        break;
                }

                // This is reached only when every call in the chosen case returned normally. When
                // another caller opened the transaction, nothing is committed here, and committing
                // is left to that caller.
                if (startedTransaction)
                {
                    pDB.Commit();
                }
            }
            catch (Exception)
            {
                // Rollback follows the same ownership rule as Commit. Only the level that opened
                // the transaction undoes it, so a nested call here never rolls back work in a
                // transaction it did not start.
                if (startedTransaction)
                {
                    pDB.Rollback();
                }
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller sees the real failure after cleanup. Steps from lower recursion levels
                // stay committed when those levels opened their own transactions.
                throw;
            }
        }
        #endregion
    }
}
