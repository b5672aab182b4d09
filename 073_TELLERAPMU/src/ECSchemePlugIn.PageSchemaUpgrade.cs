/*
 * Applies old-style database schema upgrades one version step at a time, in ascending order,
 * either through a page plug-in's own upgrade routine or through fixed table changes for page
 * 3002. Both methods first recurse down to the step just above the current version, then run the
 * step for the requested target. Each step is wrapped in a transaction that is committed or rolled
 * back only by the call that started it. For example, current 2 and target 5 runs steps 3, 4 and
 * 5, in that order, as separate calls.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECSchemePlugIn : IEPMUPlugIn, IESchemePlugIn
    {
        #region Private methods for major public methods

        /// <summary>
        /// Upgrade the Page specific tables
        /// </summary>
        /// <param name="pDB"></param>
        private void DoPageOldStyleSchemaUpgrade(IEPagePlugIn pPagePlugIn, int pCurrentVersion, int pTargetVersion, IEDBConnection pDB)
        {
            // The step for pTargetVersion always runs once the recursion returns. Callers should
            // therefore pass a current version lower than the target. With current 3 and target 3
            // the test is 3 < 2, which is false, so step 3 would run again.
            if (pCurrentVersion < pTargetVersion - 1)
            {//this is NOT an error as we might jump two version numbers at a time
                // Recursion happens before this call opens its own transaction, so earlier steps
                // are already committed or rolled back when this step starts. If a later step
                // fails, the earlier ones stay applied.
                DoPageOldStyleSchemaUpgrade(pPagePlugIn, pCurrentVersion, pTargetVersion - 1, pDB);
            }

            // The returned flag records whether this call opened the transaction. Commit and
            // rollback below are gated on it so that a transaction begun elsewhere is left for its
            // owner to finish.
            bool lStartedTransaction = pDB.StartTransaction();

            try
            {
                // The plug-in performs the structural change for this single version. The
                // SchemaNumber row keyed by the integer value of the plug-in's PageType is then
                // set to pTargetVersion inside the same transaction, so the stored number advances
                // only together with the change it records.
                pPagePlugIn.UpgradeOldStyleSchemaTo(pDB, pTargetVersion);

                // Update the schema table to the schema# client is coded to
                pDB.Update(PAGE_SCHEMA_TABLE_NAME, new String[] { "SchemaNumber" }, new object[] { pTargetVersion }, "PageTypeID=" + (int)pPagePlugIn.PageType);

                // When the transaction was opened here, committing makes both the structural
                // change and the new SchemaNumber permanent.
                if (lStartedTransaction)
                {
                    pDB.Commit();
                }
            }
            catch (Exception)
            {
                // The step's change and its SchemaNumber update are undone together, leaving the
                // stored number at the last step that succeeded.
                if (lStartedTransaction)
                {
                    pDB.Rollback();
                }
                // The exception is rethrown so that the caller, and any recursive frame above,
                // stops and does not run later steps.
                throw;
            }
        }

        /// <summary>
        /// <para>Upgrades Page 3002 to latest schema number</para>
        /// </summary>
        /// <param name="pCurrentVersion">current schema number</param>
        /// <param name="pTargetVersion">target schema number</param>
        /// <param name="pDB"></param>
        private void DoPage3002OldStyleSchemaUpgrade(int pCurrentVersion, int pTargetVersion, IEDBConnection pDB)
        {
            // Same stepping rule as the generic page upgrade. Each recursive call handles exactly
            // one version number, selected by the switch below.
            if (pCurrentVersion < pTargetVersion - 1)
            {//this is NOT an error as we might jump two version numbers at a time
                DoPage3002OldStyleSchemaUpgrade(pCurrentVersion, pTargetVersion - 1, pDB);
            }

            // This method changes only table structure. It writes no SchemaNumber row itself.
            bool lStartedTransaction = pDB.StartTransaction();

            try
            {
                // A target outside 1 to 6 matches no case. Nothing is changed, but the transaction
                // is still committed.
                switch (pTargetVersion)
                {
                    // Version 1 builds the base tables. Both use an auto-increment key as the
                    // first column and a PageID column linking rows to a page.
                    case 1:
                        // IsIncluded is a one-character Varchar. Value1 to Value8 are created as
                        // Integer here, whereas Value9 to Value12, added in step 5, are Double.
                        pDB.CreateTable("DailyLoadProfile",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "GroupID", ENDBDataType.Integer, true/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "PageID", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "IsIncluded", ENDBDataType.Varchar, 1, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value1", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value2", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value3", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value4", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value5", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value6", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value7", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value8", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                            });

                        // PeriodStart is stored as text of up to 24 characters. Channel1 to
                        // Channel6 start as Integer and are converted to Double in step 3.
                        pDB.CreateTable("DailyLoadProfilePeriod",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "PeriodID", ENDBDataType.Integer, true/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "PageID", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "PeriodStart", ENDBDataType.Varchar, 24, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Status", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel1", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel2", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel3", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel4", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel5", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel6", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                            });
                        break;

                    // The last argument names the existing column IsIncluded as the reference
                    // column for placing the new CapturePeriod column.
                    case 2:
                        pDB.AddColumns("DailyLoadProfile",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "CapturePeriod", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                            }, "IsIncluded");
                        break;

                    // Changes only the type of Channel1 to Channel6 on the existing table. Other
                    // columns, including DailyLoadProfile's Value columns, keep their types.
                    case 3:
                        pDB.AlterColumns("DailyLoadProfilePeriod",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel1", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel2", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel3", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel4", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel5", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel6", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                            });
                        break;

                    // Channel6 is the reference column for the two new columns. This step depends
                    // on step 1 having created that column.
                    case 4:
                        pDB.AddColumns("DailyLoadProfilePeriod",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel7", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel8", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                            }
                            , "Channel6");
                        break;

                    // Extends both tables from eight to twelve data columns. Each AddColumns call
                    // names the last existing column, Channel8 or Value8, as its reference; those
                    // were added in step 4 and step 1 respectively.
                    case 5:/* COSEM OBIS 12 support */
                        pDB.AddColumns("DailyLoadProfilePeriod",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel9", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel10", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel11", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfilePeriod", "Channel12", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                            }
                            , "Channel8");
                        // These Value columns are Double, unlike Value1 to Value8 in the same
                        // table, which are still Integer.
                        pDB.AddColumns("DailyLoadProfile",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value9", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value10", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value11", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfile", "Value12", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                            }
                            , "Value8");
                        break;

                    // Unlike steps 1 to 5, each table here is created only if it is absent.
                    // Re-running this step therefore leaves existing tables and their data in
                    // place.
                    case 6:/*Support for Load Profile 2 for SSWG meters*/
                        // The new table is created directly in the later shape of
                        // DailyLoadProfile, with CapturePeriod included, but it uses Double for
                        // Value1 to Value8.
                        if (!pDB.TableExists("DailyLoadProfileSSWG2"))
                        {
                            pDB.CreateTable("DailyLoadProfileSSWG2",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "GroupID", ENDBDataType.Integer, true/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "PageID", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "IsIncluded", ENDBDataType.Varchar, 1, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "CapturePeriod", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value1", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value2", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value3", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value4", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value5", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value6", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value7", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("DailyLoadProfileSSWG2", "Value8", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                            });
                        }
                        // Holds per-page channel selections. DisplayIndex is a Double, Idx an
                        // Integer, and OBIS a Varchar of up to 12 characters.
                        if (!pDB.TableExists("SelectedChannelsSSWGLP2Table"))
                        {
                            pDB.CreateTable("SelectedChannelsSSWGLP2Table",
                            new List<IEDBColumn>() {
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "SelectedChannelsSSWGLP2TableID", ENDBDataType.Integer, true/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "PageID", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "DisplayIndex", ENDBDataType.Double, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "Idx", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "OBIS", ENDBDataType.Varchar, 12, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "Source", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "Class", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                                EGFwk.Factory.NewDBColumn("SelectedChannelsSSWGLP2Table", "Attribute", ENDBDataType.Integer, false/*AutoIncrement*/, false/*Nullable*/),
                            });
                        }
                        break;
                }

                // Commits only when this call opened the transaction. A failure inside any case
                // skips this and goes to the rollback below.
                if (lStartedTransaction)
                {
                    pDB.Commit();
                }
            }
            catch (Exception)
            {
                // Rolls back only this step. Steps applied by the recursive calls were already
                // finished in their own transactions.
                if (lStartedTransaction)
                {
                    pDB.Rollback();
                }
                // Rethrowing unwinds the recursive frames, so no higher version step runs after a
                // failed one.
                throw;
            }
        }
        #endregion Private methods for major public methods
    }
}
