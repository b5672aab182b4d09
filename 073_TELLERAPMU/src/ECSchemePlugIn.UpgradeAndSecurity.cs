/*
 * Brings the database schema up to the versions that this scheme plug-in and its page plug-ins
 * need, and registers the scheme manager's security items. IsOldStyleSchemaUpgradeRequired must
 * run first: it reads the stored scheme and page schema numbers into fields, throws if any is
 * newer than required, and reports whether work remains. OldStyleSchemaUpgrade then reuses those
 * cached numbers to run the scheme upgrade, each page plug-in's upgrade, and the dedicated 3002,
 * 3004, 4008 and 7003 upgraders. The 4008 and 7003 upgraders recurse down to the stored version,
 * then apply one numbered step per level on the way back. SetupSecurityItems keeps the security
 * manager in a field only while it and the page plug-ins register groups and items.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECSchemePlugIn : IEPMUPlugIn, IESchemePlugIn
    {
        #region Private methods

        /// <summary>
        /// Applies the steps of the 4008 page schema from just after pCurrentVersion up to
        /// pTargetVersion; each invocation runs only the single step numbered pTargetVersion and
        /// relies on recursion for the earlier ones. OldStyleSchemaUpgrade calls it only when the
        /// stored number is at least 0 and below PAGE_4008_DB_VERSION_REQUIRED.
        /// </summary>
        private void DoPage4008OldStyleSchemaUpgrade(int pCurrentVersion, int pTargetVersion, IEDBConnection pDB)
        {
            bool wStartedTransaction;
            // Recursion runs the lower steps first, so the steps are applied in ascending order.
            // Example: current 4, target 7 calls (4,6), which calls (4,5); there 4 < 4 is false,
            // so step 5 runs, then 6, then 7. When current is already target minus one, only the
            // target step runs.
            if (pCurrentVersion < (pTargetVersion - 1))
            {
                DoPage4008OldStyleSchemaUpgrade(pCurrentVersion, (pTargetVersion - 1), pDB);
            }
            // The transaction starts only after the recursive call has returned. Each lower step
            // has therefore finished, and committed if it opened its own transaction, before this
            // step begins. A failure in step 6 leaves steps up to 5 in place.
            wStartedTransaction = pDB.StartTransaction();
            try
            {
                // There is no default case, so a target outside 1 to 7 changes no tables but still
                // reaches the commit below.
                switch (pTargetVersion)
                {
                    // Step 1 creates four AS300UK daily-billing tables. Each has an ID column, the
                    // only one flagged true in the first flag, followed by PageID, DataSet and the
                    // register or demand fields. Timestamps and periods are stored as 24-character
                    // varchars.
                    case 1:
                        pDB.CreateTable("DailyBillingPeriodAS300UK",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodAS300UK", "DailyBillingPeriodID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodAS300UK", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodAS300UK", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodAS300UK", "PeriodType", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodAS300UK", "Period", ENDBDataType.Varchar, 24, false, false)                                
                            });
                        pDB.CreateTable("DailyBillingEnergyRegisterAS300UK",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingEnergyRegisterAS300UK", "EnergyRegisterID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingEnergyRegisterAS300UK", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingEnergyRegisterAS300UK", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingEnergyRegisterAS300UK", "QuantityIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingEnergyRegisterAS300UK", "RateIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingEnergyRegisterAS300UK", "RegisterValue", ENDBDataType.Double, false, false)
                            });
                        pDB.CreateTable("DailyBillingBlockRegisterAS300UK",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "BlockRegisterID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "TypeIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "BlockIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "RateIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlockRegisterAS300UK", "RegisterValue", ENDBDataType.Double, false, false)
                            });
                        pDB.CreateTable("DailyBillingMaximumDemandAS300UK",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "MaximumDemandID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "QuantityIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "RateIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "DemandValue", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingMaximumDemandAS300UK", "DemandTimeStampValue", ENDBDataType.Varchar, 24, false, false)
                            });
                        break;
                    // Step 2 creates the Ralmevel group-selection table and its register and
                    // period tables.
                    case 2:
                        pDB.CreateTable("DailyBillingRalmevel",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingRalmevel", "GroupID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingRalmevel", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingRalmevel", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                            });
                        pDB.CreateTable("DailyBillingTotalRegisterRalmevel",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingTotalRegisterRalmevel", "TotalRegisterID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingTotalRegisterRalmevel", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingTotalRegisterRalmevel", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingTotalRegisterRalmevel", "QuantityIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingTotalRegisterRalmevel", "RegisterValue", ENDBDataType.Double, false, false)
                            });
                        pDB.CreateTable("DailyBillingImportActiveEnergyProviderRegisterRalmevel",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyProviderRegisterRalmevel", "ImportActiveEnergyProviderRegisterID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyProviderRegisterRalmevel", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyProviderRegisterRalmevel", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyProviderRegisterRalmevel", "QuantityIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyProviderRegisterRalmevel", "RegisterValue", ENDBDataType.Double, false, false)
                            });
                        pDB.CreateTable("DailyBillingImportActiveEnergyPublicNetworkRegisterRalmevel",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyPublicNetworkRegisterRalmevel", "ImportActiveEnergyPublicNetworkRegisterID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyPublicNetworkRegisterRalmevel", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyPublicNetworkRegisterRalmevel", "DataSet", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyPublicNetworkRegisterRalmevel", "QuantityIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingImportActiveEnergyPublicNetworkRegisterRalmevel", "RegisterValue", ENDBDataType.Double, false, false)
                            });
                        // Every column of this period table passes true as the first flag, unlike
                        // the matching AS300UK period table created in step 1.
                        pDB.CreateTable("DailyBillingPeriodRalmevel",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodRalmevel", "DailyBillingPeriodID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodRalmevel", "PageID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodRalmevel", "DataSet", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingPeriodRalmevel", "Period", ENDBDataType.Varchar, 24, true, false)
                            });
                        break;
                    // Step 3 creates the SSWG group-selection table, which has the same
                    // three-column shape (GroupID, PageID, one-character IsIncluded) as the
                    // selection tables in steps 2, 4 and 7.
                    case 3:
                        pDB.CreateTable("DailyBillingAS300SSWG",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG", "GroupID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                            });
                        break;
                    // Step 4 creates two capture-object item tables with identical column layouts,
                    // plus TOU and Blocks selection tables for SSWG.
                    case 4:
                        pDB.CreateTable("DBTOUCaptureObjectItemTable",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "CaptureObjectItemTableID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "CaptureIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "Idx", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "OBIS", ENDBDataType.Varchar, 50, false, false),
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "Class", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBTOUCaptureObjectItemTable", "Attribute", ENDBDataType.Byte, false, false)
                            });
                        pDB.CreateTable("DBBlocksCaptureObjectItemTable",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "CaptureObjectItemTableID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "CaptureIndex", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "Idx", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "OBIS", ENDBDataType.Varchar, 50, false, false),
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "Class", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DBBlocksCaptureObjectItemTable", "Attribute", ENDBDataType.Byte, false, false)
                            });
                        pDB.CreateTable("DailyBillingTOUAS300SSWG",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingTOUAS300SSWG", "GroupID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingTOUAS300SSWG", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingTOUAS300SSWG", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                            });
                        pDB.CreateTable("DailyBillingBlocksAS300SSWG",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingBlocksAS300SSWG", "GroupID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlocksAS300SSWG", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingBlocksAS300SSWG", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                            });
                        break;
                    case 5:
                        // The TableExists guard lets step 5 run without failing on a database
                        // where this table was never created.
                        if (pDB.TableExists("DailyBillingAS300UK"))
                        {
                            pDB.DropTable("DailyBillingAS300UK");
                        }
                        break;
                    case 6:
                        // The column is added only when the step 3 table exists. "IsIncluded", an
                        // existing column of that table, is passed as the final argument of
                        // AddColumns.
                        if (pDB.TableExists("DailyBillingAS300SSWG"))
                        {
                            pDB.AddColumns("DailyBillingAS300SSWG",
                                new List<IEDBColumn>
                                {
                                    EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG", "TariffOperatingMode", ENDBDataType.Byte, false, false),
                                },
                                "IsIncluded");
                        }
                        break;

                    // Step 7 creates a second SSWG selection table with the same columns as the
                    // one created in step 3.
                    case 7:
                        pDB.CreateTable("DailyBillingAS300SSWG02",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG02", "GroupID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG02", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("DailyBillingAS300SSWG02", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                            });
                        break;    
                }                
                // The step is committed only when this call opened the transaction; when
                // StartTransaction returned false, the method neither commits nor rolls back.
                if(wStartedTransaction)
                {
                    pDB.Commit();
                }

            }
            catch(System.Exception)
            {
                // The rollback covers only this step's work. Lower steps have already completed in
                // their own calls.
                if(wStartedTransaction)
                {
                    pDB.Rollback();
                }
                // The rethrow keeps the original exception. Because it unwinds through the
                // recursive callers before they start their own transactions, no higher-numbered
                // step runs after a failure.
                throw;
            }            
        }

        /// <summary>
        /// Applies the steps of the 7003 page schema up to pTargetVersion, using the same pattern
        /// as the 4008 upgrader. The recursion applies the steps in ascending order, and each step
        /// runs in its own transaction when one could be started.
        /// </summary>
        private void DoPage7003OldStyleSchemaUpgrade(int pCurrentVersion, int pTargetVersion, IEDBConnection pDB)
        {
            bool wStartedTransaction;
            // Example: current 1, target 3 first calls (1,2), which adds CapturePeriod, and then
            // this call adds Channel7 and Channel8.
            if (pCurrentVersion < (pTargetVersion - 1))
            {
                DoPage7003OldStyleSchemaUpgrade(pCurrentVersion, (pTargetVersion - 1), pDB);
            }
            wStartedTransaction = pDB.StartTransaction();
            try
            {
                switch (pTargetVersion)
                {
                    // Version 1 creates the hourly profile table with eight value columns and the
                    // period table with six channels; later steps extend them.
                    case 1:
                        pDB.CreateTable("HourlyLoadProfile",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "GroupID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value1", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value2", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value3", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value4", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value5", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value6", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value7", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "Value8", ENDBDataType.Double, false, false)
                            });
                        pDB.CreateTable("HourlyLoadProfilePeriod",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "PeriodID", ENDBDataType.Byte, true, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "PageID", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "PeriodStart", ENDBDataType.Varchar, 24, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Status", ENDBDataType.Byte, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel1", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel2", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel3", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel4", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel5", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel6", ENDBDataType.Double, false, false)
                            });
                        break;
                    case 2:
                        // Step 2 adds CapturePeriod to the table created in step 1. There is no
                        // TableExists guard here, unlike step 6 of the 4008 upgrader.
                        pDB.AddColumns("HourlyLoadProfile",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfile", "CapturePeriod", ENDBDataType.Byte, false, false),
                            },
                            "IsIncluded");
                        break;
                    case 3:
                        // Step 3 brings the period table to eight channels. "Channel6", the last
                        // channel created in step 1, is passed as the final argument.
                        pDB.AddColumns("HourlyLoadProfilePeriod",
                            new List<IEDBColumn>
                            {
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel7", ENDBDataType.Double, false, false),
                                EGFwk.Factory.NewDBColumn("HourlyLoadProfilePeriod", "Channel8", ENDBDataType.Double, false, false)
                            },
                            "Channel6");
                        break;
                }
                // As in the 4008 upgrader, the commit and rollback happen only when
                // StartTransaction reported that this call opened the transaction.
                if (wStartedTransaction)
                {
                    pDB.Commit();
                }

            }
            catch (System.Exception)
            {
                if (wStartedTransaction)
                {
                    pDB.Rollback();
                }
                throw;
            }
        }       

        #endregion

        #region IEPMUPlugIn implementation

        /// <summary>
        /// Forwards to the scheme manager UI when one is held; when FSchemeManagerUI is null,
        /// nothing happens.
        /// </summary>
        public void ApplySecurity()
        {
            if (FSchemeManagerUI != null)
            {
                FSchemeManagerUI.ApplySecurity();
            }
        }

        /// <summary>
        /// Returns display lines: a blank line, the meter-type header, the meter-type plug-in name
        /// with its assembly version in brackets, another blank line, the page-types header, then
        /// one line per page plug-in.
        /// </summary>
        public List<string> GetAboutInfo()
        {
            List<string> wResult;
            wResult = new List<string>();
            wResult.Add("");
            wResult.Add(ELSchemeManager.AboutInstalledMeterType + ":");
            // The version shown is that of the assembly that defines the meter-type manager's
            // runtime type, not the version of this plug-in.
            wResult.Add("  " + EGMeterType.Manager.PlugInName + " [" + EGMeterType.Manager.GetType().Assembly.GetName().Version + "]");
            wResult.Add("");
            wResult.Add(ELSchemeManager.AboutInstalledPageTypes + ":");
            // There is one entry per page plug-in, in PagePlugIns order, formatted as two spaces,
            // the name, the page type in parentheses and the assembly version in brackets.
            wResult.AddRange(EGScheme.Manager.PagePlugIns.Select(pItem => "  " + pItem.Name + " (" + pItem.PageType + ") [" + pItem.GetType().Assembly.GetName().Version + "]"));
            return wResult;
        }

        /// <summary>
        /// Reads and caches every schema number that OldStyleSchemaUpgrade later uses, so it must
        /// be called first on the same database. It returns true when the scheme, any non-ignored
        /// page plug-in, or the one in-use dedicated page is behind. It throws EXSchemaDowngrade
        /// when the stored scheme version is newer than required, and also for a page plug-in only
        /// when the scheme itself is current.
        /// </summary>
        public bool IsOldStyleSchemaUpgradeRequired(IEDBConnection pDB)
        {
            bool wResult;
            wResult = false;
            // The value is stored in a field because OldStyleSchemaUpgrade decides whether to run
            // the scheme-level upgrade from it.
            FSchemaVersion = GetSchemaNumber(pDB);
            // A database newer than DB_VERSION_REQUIRED throws instead of returning false, so an
            // older build cannot run against it.
            if (FSchemaVersion > DB_VERSION_REQUIRED)
            {
                throw new EXSchemaDowngrade(ELSchemeManager.SchemeDowngradeAttempted);
            }
            if (FSchemaVersion < DB_VERSION_REQUIRED)
            {
                wResult = true;
            }

            // The array is indexed in step with PagePlugIns. Entries for ignored page types stay
            // 0, and every loop that reads the array skips those same indexes.
            FPageSchemaNumbers = new int[EGScheme.Manager.PagePlugIns.Count];
            // -1 marks a dedicated page upgrader as not in use. This method and
            // OldStyleSchemaUpgrade both act only on values of 0 or more.
            FPage3002SchemaNumber = -1;
            FPage3004SchemaNumber = -1;
            FPage4008SchemaNumber = -1;
            FPage7003SchemaNumber = -1;

            for (int i = 0; i < EGScheme.Manager.PagePlugIns.Count; i++)
            {
                // Pages in FIgnorePages never have their schema number read, checked or upgraded.
                if (FIgnorePages.Contains(EGScheme.Manager.PagePlugIns[i].PageType))
                {
                    continue;
                }
                FPageSchemaNumbers[i] = GetPageSchemaNumber(EGScheme.Manager.PagePlugIns[i].PageType, pDB);
            }
            var wPageTypes = EGScheme.Manager.PagePlugIns.Select(pItem => pItem.PageType).ToList();
            // The else-if chain sets at most one of the four dedicated numbers, taking the first
            // group that matches in this order. Example: if the plug-ins include both
            // EnergyConsumption and BlockThresholds, only the 3004 number is read and 4008 stays
            // -1. Each group reads the number stored under one fixed page type, whichever member
            // of the group is present.
            if (wPageTypes.Contains(ENPageType.DailyBillings) || wPageTypes.Contains(ENPageType.DailyBillingRalmevel) || wPageTypes.Contains(ENPageType.DailyBillingAS300UK) || wPageTypes.Contains(ENPageType.DailyBillingFinancialAS300P))
            {
                FPage3002SchemaNumber = GetPageSchemaNumber(ENPageType.DailyBillings, pDB);
            }
            else if (wPageTypes.Contains(ENPageType.EnergyConsumption) || wPageTypes.Contains(ENPageType.HistoricalConsumptionSSWG))
            {
                FPage3004SchemaNumber = GetPageSchemaNumber(ENPageType.EnergyConsumption, pDB);
            }
            else if (wPageTypes.Contains(ENPageType.BlockThresholds) || wPageTypes.Contains(ENPageType.BlockThresholdsSSWG))
            {
                FPage4008SchemaNumber = GetPageSchemaNumber(ENPageType.BlockThresholds, pDB);
            }
            else if (wPageTypes.Contains(ENPageType.DailyLoadProfile3) || wPageTypes.Contains(ENPageType.LoadProfile1SSWG))
            {
                FPage7003SchemaNumber = GetPageSchemaNumber(ENPageType.DailyLoadProfile3, pDB);
            }
            // When the scheme is already behind, the result is true and the page-level downgrade
            // checks are skipped; the page numbers are still cached above for the upgrade.
            if (!wResult)
            {
                for (int i = 0; i < EGScheme.Manager.PagePlugIns.Count; i++)
                {
                    if (FIgnorePages.Contains(EGScheme.Manager.PagePlugIns[i].PageType))
                    {
                        continue;
                    }
                    // A page schema newer than its plug-in requires is treated like a scheme
                    // downgrade and throws.
                    if (EGScheme.Manager.PagePlugIns[i].RequiredOldStyleSchemaVersion < FPageSchemaNumbers[i])
                    {
                        throw new EXSchemaDowngrade(ELSchemeManager.SchemeDowngradeAttempted);
                    }
                    // The method returns at the first outdated page, so pages after it in the list
                    // are not checked for a downgrade.
                    if (EGScheme.Manager.PagePlugIns[i].RequiredOldStyleSchemaVersion > FPageSchemaNumbers[i])
                    {
                        return true;
                    }
                }

                // Only an in-use dedicated number (0 or more) that is below its constant counts; a
                // dedicated number above its constant is not rejected here.
                if ((FPage3002SchemaNumber >= 0) && (FPage3002SchemaNumber < PAGE_3002_DB_VERSION_REQUIRED)
                    || (FPage3004SchemaNumber >= 0) && (FPage3004SchemaNumber < PAGE_3004_DB_VERSION_REQUIRED)
                    || (FPage4008SchemaNumber >= 0) && (FPage4008SchemaNumber < PAGE_4008_DB_VERSION_REQUIRED)
                    || (FPage7003SchemaNumber >= 0) && (FPage7003SchemaNumber < PAGE_7003_DB_VERSION_REQUIRED))
                {
                    return true;
                }
            }
            // Reaching this line means either the scheme was behind (true) or every check passed
            // (false).
            return wResult;
        }

        /// <summary>
        /// Upgrades in a fixed order: the scheme, then each page plug-in, then the dedicated page
        /// upgraders. It relies entirely on the numbers cached by IsOldStyleSchemaUpgradeRequired
        /// and does not re-read them from the database.
        /// </summary>
        public void OldStyleSchemaUpgrade(IEDBConnection pDB)
        {
            if (FSchemaVersion < DB_VERSION_REQUIRED)
            {
                // DoOldStyleSchemaUpgrade is given only the target; FSchemaVersion is not updated
                // afterwards.
                DoOldStyleSchemaUpgrade(DB_VERSION_REQUIRED, pDB);
            }

            for (int i = 0; i < EGScheme.Manager.PagePlugIns.Count; i++)
            {
                if (FIgnorePages.Contains(EGScheme.Manager.PagePlugIns[i].PageType))
                {
                    continue;
                }
                // Only pages behind their plug-in's RequiredOldStyleSchemaVersion are upgraded,
                // from the cached stored number up to that required version; ignored pages are
                // skipped as in the check.
                if (EGScheme.Manager.PagePlugIns[i].RequiredOldStyleSchemaVersion > FPageSchemaNumbers[i])
                {
                    DoPageOldStyleSchemaUpgrade(EGScheme.Manager.PagePlugIns[i], FPageSchemaNumbers[i], EGScheme.Manager.PagePlugIns[i].RequiredOldStyleSchemaVersion, pDB);
                }
            }

            // These guards repeat the ones in IsOldStyleSchemaUpgradeRequired. The stored number
            // is passed as the current version and the constant as the target, so the recursive
            // upgraders apply every step in between; -1 excludes unused pages.
            if ((FPage3002SchemaNumber >= 0) && (FPage3002SchemaNumber < PAGE_3002_DB_VERSION_REQUIRED))
            {
                DoPage3002OldStyleSchemaUpgrade(FPage3002SchemaNumber, PAGE_3002_DB_VERSION_REQUIRED, pDB);
            }
            if ((FPage3004SchemaNumber >= 0) && (FPage3004SchemaNumber < PAGE_3004_DB_VERSION_REQUIRED))
            {                
                 DoPage3004OldStyleSchemaUpgrade(FPage3004SchemaNumber, PAGE_3004_DB_VERSION_REQUIRED, pDB);
            }
            if ((FPage4008SchemaNumber >= 0) && (FPage4008SchemaNumber < PAGE_4008_DB_VERSION_REQUIRED))
            {
                DoPage4008OldStyleSchemaUpgrade(FPage4008SchemaNumber, PAGE_4008_DB_VERSION_REQUIRED, pDB);
            }
            if ((FPage7003SchemaNumber >= 0) && (FPage7003SchemaNumber < PAGE_7003_DB_VERSION_REQUIRED))
            {
                DoPage7003OldStyleSchemaUpgrade(FPage7003SchemaNumber, PAGE_7003_DB_VERSION_REQUIRED, pDB);
            }
        }

        /// <summary>
        /// Registers the scheme manager group and its items, then lets each page plug-in register
        /// its own, passing this object as the target. The manager is reachable through
        /// FSecurityManager only for the duration of this call.
        /// </summary>
        public void SetupSecurityItems(IEPMUSecurityManager pManager)
        {
            // This must be set before the calls below, because AddSecurityGroup reads
            // FSecurityManager.
            FSecurityManager = pManager;
            AddSecurityGroup(ENSecurityGroup.SchemeManager, ELSchemeManager.PlugInName);
            // Each item is added under the SchemeManager group registered just above, with its
            // display name and two access strings passed through unchanged.
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.MoveSchemeToTrashCan, ELSchemeManager.MoveSchemeToTrashCanSecurityItemName, "E", "NEE");
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.MoveReadingToTrashCan, ELSchemeManager.MoveReadingToTrashCanSecurityItemName, "E", "NEE");
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.CreateAndMoveSchemes, ELSchemeManager.CreateAndMoveSchemesSecurityItemName, "E", "NEE");
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.SendSchemeToMeter, ELSchemeManager.SendToMeterToolButton, "E", "NEE");
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.ExportScheme, ELSchemeManager.ExportSchemeSecurityItemName, "E", "NEE");
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.ImportScheme, ELSchemeManager.ImportSchemeSecurityItemName, "E", "NEE");
            // ConfigureAutoImport and SummaryGrid pass different access strings from the other
            // items.
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.ConfigureAutoImport, ELSchemeManager.ConfigureAutoImportTitle, "E", "EEE");
            AddSecurityItem(ENSecurityGroup.SchemeManager, ENSecurityItem.SummaryGrid, ELSchemeManager.SummaryGridSecurityItemName, "FV", "NFF");
            // Page plug-ins receive this object, so any AddSecurityGroup calls they make go
            // through the manager set above.
            foreach (TELLERA.PMU.IEPagePlugIn wPagePlugIn in EGScheme.Manager.PagePlugIns)
            {
                wPagePlugIn.SetupSecurityItems(this);
            }
            // The reference is cleared once registration ends, so a later AddSecurityGroup call
            // would dereference null and throw.
            FSecurityManager = null;
        }

        /// <summary>
        /// Valid only while SetupSecurityItems is running, because FSecurityManager is set only for
        /// the length of that call.
        /// </summary>
        public void AddSecurityGroup(ENSecurityGroup pGroup, string pName)
        {
            FSecurityManager.AddGroup(pGroup, pName);
        }
        #endregion
    }
}
