/*
 * Brings the plug-in's database schema up to a requested version number, one numbered step at a
 * time. Each step is a case of a single switch that creates, widens, alters, drops or backfills
 * tables through the IEDBConnection passed in. The method first recurses on the target minus one
 * while FSchemaVersion is still below it, so the steps from FSchemaVersion + 1 up to the target
 * run in ascending order, and each finishes before the next starts. Every step writes its number
 * into the SchemaNumber column of the SCHEMA_TABLE_NAME table inside the same try as its schema
 * changes, and commits when StartTransaction reported a transaction. A failing step is rolled back
 * and its exception rethrown, so steps that already committed stay in place. Several steps also
 * seed default display text rows or rewrite stored values so existing data matches the new
 * columns.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECSchemePlugIn : IEPMUPlugIn, IESchemePlugIn
    {
        #region DoOldStyleSchemaUpgrade
        /// <summary>
        /// Runs upgrade step pTargetVersion after first running every lower step the database still
        /// lacks. FSchemaVersion is only read here, never written, so it must hold the version the
        /// database had before the first call. Worked trace: with FSchemaVersion 3 and target 6, 3
        /// &lt; 5 recurses to 5, 3 &lt; 4 recurses to 4, and 3 &lt; 3 stops, so steps 4, 5 and 6
        /// run in that order. If FSchemaVersion already equals or exceeds the target, nothing
        /// recurses but step pTargetVersion still runs, so calling with a version the database
        /// already has would run that step again.
        /// </summary>
        private void DoOldStyleSchemaUpgrade(int pTargetVersion, IEDBConnection pDB)
        {
            // The recursion happens before StartTransaction and outside the try. A lower step has
            // therefore committed, or thrown, before this step opens its own transaction. An
            // exception from a lower step leaves this call before it starts any transaction, so no
            // higher step runs. Each level lowers the target by one, so the depth of the chain is
            // target minus FSchemaVersion minus one.
            if (FSchemaVersion < pTargetVersion - 1)
                DoOldStyleSchemaUpgrade(pTargetVersion - 1, pDB);

            // lTransacted records whether this call opened the transaction. The commit and
            // rollback below are issued only when it is true. When StartTransaction returns false,
            // this method neither commits nor rolls back the step's work and leaves that to
            // whoever holds the connection's transaction.
            bool lTransacted = pDB.StartTransaction();
            // Everything from the switch through the SchemaNumber update sits in one try. The
            // schema changes of a step and the version number that records them are therefore
            // committed together, or rolled back together when lTransacted is true.
            try
            {
                // Each case number is the schema version the step produces. There is no case for
                // 10 or 12 and none above 36. A target with no case makes no schema change but
                // still has its number written after the switch. For example, upgrading from 9 to
                // 11 runs an empty step 10, records 10, then runs step 11.
                switch (pTargetVersion)
                {
                    // Step 1 builds the base tables. Unlike most later steps, none of its
                    // CreateTable calls is guarded by TableExists, and it also inserts the fixed
                    // tree rows. It is meant for a database with none of these objects yet. The
                    // schema number 1 is written after the switch like every other step.
                    case 1: //initial schema creation
                        // Scheme keeps the pattern that every table in this method follows: the
                        // first boolean flag is set on the ID column or columns. ReadingDate and
                        // HasFailedResult are the two Scheme columns created with the second flag
                        // set. AchievementCode takes its length from
                        // PAGE_3004_DB_VERSION_REQUIRED, the same constant used for
                        // SeasonDefinition.Name, DayDefinition.Name, SpecialDays.SpecialDayDate
                        // and AuditTrail.AchievementCode. Changing that constant changes all five
                        // widths for databases built afterwards. HasFailedResult is a
                        // one-character text column rather than a boolean type.
                        pDB.CreateTable("Scheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Scheme", "SchemeID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "SchemeType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "Name", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "AchievementCode", ENDBDataType.Varchar, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "ReadingDate", ENDBDataType.Date, false, true),
                                EGFwk.Factory.NewDBColumn("Scheme", "HasFailedResult", ENDBDataType.Varchar, 1, false, true),
                                EGFwk.Factory.NewDBColumn("Scheme", "MDSName", ENDBDataType.Varchar, 80, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "MDSOriginator", ENDBDataType.Varchar, 80, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "MeterFamily", ENDBDataType.Integer, false, false)
                            });

                        // Page.Name starts at 40 characters. Steps 7 and 32 later widen it to 50
                        // and then 100, the same path Scheme.Name follows. Nearly every per-page
                        // table created in later steps carries a PageID integer column of its own.
                        pDB.CreateTable("Page",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Page", "PageID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("Page", "Name", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("Page", "PageType", ENDBDataType.Integer, false, false)
                            });
                        // Both SchemePage columns have the first flag set, as do both columns of
                        // SchemeMeter below. A row is therefore identified by the SchemeID and
                        // PageID pair rather than by its own ID column, and one scheme can be
                        // paired with many pages.
                        pDB.CreateTable("SchemePage",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SchemePage", "SchemeID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SchemePage", "PageID", ENDBDataType.Integer, true, false)
                            });
                        // SchemeMeter pairs a SchemeID with a MeterType integer. Both columns
                        // carry the first flag, so each scheme and meter type combination forms
                        // its own row.
                        pDB.CreateTable("SchemeMeter",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SchemeMeter", "SchemeID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SchemeMeter", "MeterType", ENDBDataType.Integer, true, false)
                            });
                        // SchemeTreeItem forms a tree within one table: ParentID holds another
                        // row's ItemID. ParentID, ItemName and SchemeID are the three columns
                        // created with the second flag set. The root row inserted below supplies
                        // neither a ParentID nor a SchemeID.
                        pDB.CreateTable("SchemeTreeItem",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ItemID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ParentID", ENDBDataType.Integer, false, true),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ItemType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ItemName", ENDBDataType.Varchar, 80, false, true),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "SchemeID", ENDBDataType.Integer, false, true)
                            });
                        // Seeds the tree skeleton with explicit IDs rather than generated ones.
                        // Item 0 is the root, and items 1 to 4 all name 0 as their parent. The
                        // item type is stored as the int value of the ENSchemeTreeItemType member.
                        // The trailing true and "CURRENT" arguments are passed identically on
                        // every Insert in this method.
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ItemType", "ItemName" }, new object[] { 0, (int)ENSchemeTreeItemType.Root, "Root" }, true, "CURRENT");
                        // Each folder row takes its display name from an ELSchemeManager constant.
                        // These rows are written only in step 1, so a later change to one of those
                        // constants affects only databases created after it; existing rows keep
                        // the name written when they were seeded.
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 1, 0, (int)ENSchemeTreeItemType.SchemeFolder, ELSchemeManager.TreeFolderSchemes }, true, "CURRENT");
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 2, 0, (int)ENSchemeTreeItemType.ReadingFolder, ELSchemeManager.TreeFolderReadings }, true, "CURRENT");
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 3, 0, (int)ENSchemeTreeItemType.ImportFolder, ELSchemeManager.TreeFolderImports }, true, "CURRENT");
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 4, 0, (int)ENSchemeTreeItemType.TrashCan, ELSchemeManager.TreeFolderTrashCan }, true, "CURRENT");

                        // MeterTypeDefaults keeps its defaults in DefaultTypes, a single
                        // 500-character string per row, rather than in a child table. Rows are
                        // keyed by DefaultsID and carry a MeterFamily integer like Scheme does.
                        pDB.CreateTable("MeterTypeDefaults",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("MeterTypeDefaults", "DefaultsID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("MeterTypeDefaults", "MeterFamily", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("MeterTypeDefaults", "DefaultTypes", ENDBDataType.Varchar, 500, false, false)
                            });

                        break;
                    // Step 2 adds six per-page tables that share the PageID and SetNumber columns,
                    // so a page can hold several numbered sets of each setting kind.
                    // ChangeoverDate, SwitchingTime and ExclusionDate also carry a SeasonNumber.
                    case 2:
                        // The ChangeoverDate value is stored as 4-character text, not in a Date
                        // column like Scheme.ReadingDate. BillingReset is a one-character text
                        // flag in the same style as Scheme.HasFailedResult.
                        pDB.CreateTable("ChangeoverDate",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "ChangeoverDateID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "ChangeoverDate", ENDBDataType.Varchar, 4, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "BillingReset", ENDBDataType.Varchar, 1, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "SeasonNumber", ENDBDataType.Integer, false, false)
                            });
                        // Minutes, Days, ActiveRates and ActiveMDs are created as integers. Step
                        // 13 later changes ActiveRates alone to Float, so the column's type
                        // depends on whether a database has passed step 13.
                        pDB.CreateTable("SwitchingTime",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "SwitchingTimeID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "Minutes", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "SeasonNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "Days", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "ActiveRates", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "ActiveMDs", ENDBDataType.Integer, false, false)
                            });
                        // ExclusionDate uses the same 4-character text date as ChangeoverDate and
                        // adds a DayNumber integer. The column has the same name as its table, so
                        // queries must qualify or alias it where that is ambiguous.
                        pDB.CreateTable("ExclusionDate",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "ExclusionDateID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "ExclusionDate", ENDBDataType.Varchar, 4, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "DayNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "SeasonNumber", ENDBDataType.Integer, false, false)
                            });
                        // TOUSource, MDSource, SDSource and CDSource share one shape: an ID,
                        // PageID, SetNumber and a single integer column named after the table
                        // itself. A change to one of them usually needs the same change in the
                        // other three to keep them aligned.
                        pDB.CreateTable("TOUSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("TOUSource", "TOUSourceID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("TOUSource", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("TOUSource", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("TOUSource", "TOUSource", ENDBDataType.Integer, false, false)
                            });
                        // Same four-column shape as TOUSource, with the value held in the MDSource
                        // column.
                        pDB.CreateTable("MDSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("MDSource", "MDSourceID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("MDSource", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("MDSource", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("MDSource", "MDSource", ENDBDataType.Integer, false, false)
                            });
                        // Same four-column shape as TOUSource, with the value held in the SDSource
                        // column.
                        pDB.CreateTable("SDSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SDSource", "SDSourceID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SDSource", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SDSource", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SDSource", "SDSource", ENDBDataType.Integer, false, false)
                            });
                        // Same four-column shape as TOUSource, with the value held in the CDSource
                        // column.
                        pDB.CreateTable("CDSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("CDSource", "CDSourceID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("CDSource", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("CDSource", "SetNumber", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("CDSource", "CDSource", ENDBDataType.Integer, false, false)
                            });

                        break;
                    // Step 3 adds season, day and switching-time template tables. As in step 1,
                    // nothing here is guarded by TableExists.
                    case 3:
                        // SeasonDefinition uses seven fixed DayIndex1 to DayIndex7 integer columns
                        // rather than a child table, so the schema fixes the number of day slots
                        // per season at seven. Name takes its length from
                        // PAGE_3004_DB_VERSION_REQUIRED, and step 7 later sets it to 50
                        // characters.
                        pDB.CreateTable("SeasonDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "SeasonDefinitionID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "Season", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "Name", ENDBDataType.Varchar, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex1", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex2", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex3", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex4", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex5", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex6", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex7", ENDBDataType.Integer, false, false)
                            });
                        // DayDefinition holds only an ID and a Name. The DayIndex columns of
                        // SeasonDefinition and SwitchingTimeTemplate are plain integers. Step 7
                        // widens Name to 50.
                        pDB.CreateTable("DayDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DayDefinition", "DayDefinitionID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("DayDefinition", "Name", ENDBDataType.Varchar, PAGE_3004_DB_VERSION_REQUIRED, false, false)
                            });
                        // SwitchingTimeTemplate gives a Rate an OnMinutes and OffMinutes integer
                        // pair for one DayIndex. It has no PageID column, so unlike the step 2
                        // tables its rows are not tied to a page.
                        pDB.CreateTable("SwitchingTimeTemplate",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "SwitchingTimeTemplateID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "DayIndex", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "Rate", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "OnMinutes", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "OffMinutes", ENDBDataType.Integer, false, false)
                            });
                        break;
                    // Step 4 only extends Scheme. It shows the anchor rule that every AddColumns
                    // call here keeps: the third argument names a column that this step or an
                    // earlier one has already created. Here MeterFamily comes from step 1, so
                    // moving steps out of order would break such calls.
                    case 4:
                        // Adds PMUScriptVersion and PMUReadVersion as 20-character text columns.
                        // Step 17 later anchors Scheme.AuditTrailID on PMUReadVersion, so step 17
                        // depends on this step having run.
                        pDB.AddColumns("Scheme", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("Scheme", "PMUScriptVersion", ENDBDataType.Varchar, 20, false, false),
                            EGFwk.Factory.NewDBColumn("Scheme", "PMUReadVersion", ENDBDataType.Varchar, 20, false, false),
                        }, "MeterFamily");
                        break;
                    // Step 5 creates the A1700 display tables and seeds A1700DisplayDefaultText.
                    // The table creation and the seeding share the step's transaction, so a failed
                    // insert also undoes the new tables when lTransacted is true.
                    case 5:
                        #region A1700DisplayDefaultText
                        // DefaultText is 16 characters, the same width as DisplayItemA1700.TopLine
                        // and BottomLine and A1700UserMessageText.Message created later in this
                        // step. Every seeded text below has to fit within it.
                        pDB.CreateTable("A1700DisplayDefaultText",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("A1700DisplayDefaultText", "DisplayDefaultTextID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("A1700DisplayDefaultText", "DisplayID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("A1700DisplayDefaultText", "DefaultText", ENDBDataType.Varchar, 16, false, false)
                            });

                        // Maps each ENA1700DefaultText member to its default text. Dictionary.Add
                        // throws ArgumentException on a repeated key, which would send control to
                        // the catch and roll the step back, so each member may be added only once.
                        // The text values may repeat freely; "Phase A", for example, is used for
                        // voltage, current, power and angle members alike.
                        Dictionary<ENA1700DefaultText, string> lDisplayDefaultTextKeyValues = new Dictionary<ENA1700DefaultText, string>();

                        // Texts are limited by the 16-character DefaultText column. "Passwd Chg
                        // Count", "Last Evt Power F" and "Meter Model Code" each use all 16
                        // characters, so a longer text added here would exceed the column.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CurrentTime, "Current Time");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CurrentDate, "Current Date");
                        // The cumulative members from ImportWh down to ExternalInput4 each get a
                        // short label. The same labels are reused for the Historical cumulative
                        // members further down, so those two groups stay in step only if both are
                        // edited together.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeImportWh, "Import");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeExportWh, "Export");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeQ1varh, "Import Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeQ2varh, "Import Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeQ3varh, "Export Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeQ4varh, "Export Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeTotalVAh, "Total");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeCustomerDefined1, "Cust Reg 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeCustomerDefined2, "Cust Reg 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeCustomerDefined3, "Cust Reg 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeExternalInput1, "Input 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeExternalInput2, "Input 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeExternalInput3, "Input 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeExternalInput4, "Input 4");
                        // TOU1 to TOU32 follow the member number directly: TOU1 gets "Rate 1" and
                        // TOU32 gets "Rate 32". The same 32 labels appear again for HistoricalTOU1
                        // to HistoricalTOU32.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU1, "Rate 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU2, "Rate 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU3, "Rate 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU4, "Rate 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU5, "Rate 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU6, "Rate 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU7, "Rate 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU8, "Rate 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU9, "Rate 9");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU10, "Rate 10");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU11, "Rate 11");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU12, "Rate 12");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU13, "Rate 13");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU14, "Rate 14");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU15, "Rate 15");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU16, "Rate 16");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU17, "Rate 17");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU18, "Rate 18");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU19, "Rate 19");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU20, "Rate 20");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU21, "Rate 21");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU22, "Rate 22");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU23, "Rate 23");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU24, "Rate 24");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU25, "Rate 25");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU26, "Rate 26");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU27, "Rate 27");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU28, "Rate 28");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU29, "Rate 29");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU30, "Rate 30");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU31, "Rate 31");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TOU32, "Rate 32");
                        // ActiveRates16 and ActiveRates32 are two distinct keys with the identical
                        // text "Act. Rates". Only the stored DisplayID tells their rows apart.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActiveMDs, "Act. MDs");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActiveRates16, "Act. Rates");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActiveRates32, "Act. Rates");
                        // The rising demand members mirror the cumulative ones with a "Dem" suffix
                        // and shorter words: CumulativeQ1varh "Import Lag" becomes
                        // RisingDemandQ1var "Imp Lag Dem". The external input members reuse "Input
                        // 1" to "Input 4" unchanged.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandImportW, "Import Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandExportW, "Export Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandQ1var, "Imp Lag Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandQ2var, "Imp Lead Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandQ3var, "Exp Lag Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandQ4var, "Exp Lead Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandTotalVA, "Total VA Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandCustomerDefined1, "Cust 1 Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandCustomerDefined2, "Cust 2 Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandCustomerDefined3, "Cust 3 Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandExternalInput1, "Input 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandExternalInput2, "Input 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandExternalInput3, "Input 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RisingDemandExternalInput4, "Input 4");
                        // Single-value settings such as the reset count and the ratio and error
                        // entries each get their own text. IntegrationPeriod is labelled "Demand
                        // Period" rather than after its member name.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.BillingResetCount, "Reset No.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VTRatio, "VT Ratio");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VTError, "VT Error");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CTRatio, "CT Ratio");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CTError, "CT Error");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.IntegrationPeriod, "Demand Period");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.SubIntervalPeriod, "Sub-interval");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ExclusionDateIndicator, "Exclusion Date");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.DayOfWeekIndex, "Weekday Index");
                        // Demand registers 1 to 5 each contribute ten entries in a fixed pattern:
                        // three levels, each with a value, a coincident and a time-and-date
                        // member, then one cumulative member. A level's value and time-and-date
                        // members share one text, so "Max Demand 1" serves both MaxDemand1Level1
                        // and MaxDemand1Level1TimeAndDate.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand1Level1, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand1Level1, "Co Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand1Level1TimeAndDate, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand1Level2, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand1Level2, "CoD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand1Level2TimeAndDate, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand1Level3, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand1Level3, "CoD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand1Level3TimeAndDate, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand1, "Cum MD 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand2Level1, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand2Level1, "Co Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand2Level1TimeAndDate, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand2Level2, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand2Level2, "CoD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand2Level2TimeAndDate, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand2Level3, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand2Level3, "CoD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand2Level3TimeAndDate, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand2, "Cum MD 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand3Level1, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand3Level1, "Co Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand3Level1TimeAndDate, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand3Level2, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand3Level2, "CoD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand3Level2TimeAndDate, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand3Level3, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand3Level3, "CoD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand3Level3TimeAndDate, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand3, "Cum MD 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand4Level1, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand4Level1, "Co Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand4Level1TimeAndDate, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand4Level2, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand4Level2, "CoD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand4Level2TimeAndDate, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand4Level3, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand4Level3, "CoD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand4Level3TimeAndDate, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand4, "Cum MD 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand5Level1, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand5Level1, "Co Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand5Level1TimeAndDate, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand5Level2, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand5Level2, "CoD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand5Level2TimeAndDate, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand5Level3, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CoincidentDemand5Level3, "CoD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand5Level3TimeAndDate, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand5, "Cum MD 5");
                        // Registers 6 to 8 have no Coincident members, so each contributes seven
                        // entries instead of ten: three value and time-and-date pairs plus a
                        // cumulative member.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand6Level1, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand6Level1TimeAndDate, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand6Level2, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand6Level2TimeAndDate, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand6Level3, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand6Level3TimeAndDate, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand6, "Cum MD 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand7Level1, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand7Level1TimeAndDate, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand7Level2, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand7Level2TimeAndDate, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand7Level3, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand7Level3TimeAndDate, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand7, "Cum MD 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand8Level1, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand8Level1TimeAndDate, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand8Level2, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand8Level2TimeAndDate, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand8Level3, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.MaxDemand8Level3TimeAndDate, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativeMaxDemand8, "Cum MD 8");
                        // The voltage and current members for the same phase share identical text,
                        // so RMSVoltagePhaseA and RMSCurrentPhaseA are both "Phase A". The
                        // DisplayID written beside the text is what distinguishes the rows.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RMSVoltagePhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RMSVoltagePhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RMSVoltagePhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RMSCurrentPhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RMSCurrentPhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RMSCurrentPhaseC, "Phase C");
                        // The power factor members append "pf" to the phase text. The system-level
                        // one is "System pf", whereas the system-level power members below use
                        // "Overall".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFactorPhaseA, "Phase A pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFactorPhaseB, "Phase B pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFactorPhaseC, "Phase C pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFactorPhaseSystem, "System pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseRotation, "Phase rotation");
                        // The active, reactive and apparent power groups each have phases A to C
                        // plus a system member. The three groups use identical texts, so again
                        // only the DisplayID separates them.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActivePowerPhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActivePowerPhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActivePowerPhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ActivePowerPhaseSystem, "Overall");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReactivePowerPhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReactivePowerPhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReactivePowerPhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReactivePowerPhaseSystem, "Overall");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ApparentPowerPhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ApparentPowerPhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ApparentPowerPhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ApparentPowerPhaseSystem, "Overall");
                        // Each phase has two angle members, PhaseAngleX and PhaseAnglePPPX, which
                        // share the same phase text.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseAngleA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseAnglePPPA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseAngleB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseAnglePPPB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseAngleC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseAnglePPPC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.SupplyFrequency, "Mains Frequency");
                        // Identification entries: SchemeName is labelled "Scheme Id" and ModelCode
                        // "Meter Model Code", a text that uses the full 16 characters.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.SchemeName, "Scheme Id");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.SerialNumber, "Serial No.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ModelCode, "Meter Model Code");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.SystemConfiguration, "System Config.");
                        // History entries count back from the newest: State1 is "Last Phase Fail",
                        // and for N above 1 the text reads "Last -(N-1)", so State5 is "Last -4 Ph
                        // Fail". The same numbering holds for the over-current, event, power down,
                        // reverse run, programming and voltage imbalance entries below.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureCount, "Phase Failures");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureStateCurrent, "Phase Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureState1, "Last Phase Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureState2, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureState3, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureState4, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureState5, "Last -4 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativePhaseAFailCount, "Phase A Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativePhaseBFailCount, "Phase B Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativePhaseCFailCount, "Phase C Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativePhaseAFailDuration, "Phase A Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativePhaseBFailDuration, "Phase B Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CumulativePhaseCFailDuration, "Phase C Failed");
                        // PowerDownCount and PowerDownDuration get different texts, "Powered Down"
                        // and "Cum Power Down", while the three phase fail count and duration
                        // pairs above share text per phase.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerDownCount, "Powered Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerDownDuration, "Cum Power Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReverseRunCount, "Reverse Run");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentCount, "Over Current");
                        // Over-current history has three phase members, not five. Its text counts
                        // back in the same way, from "Last O/Curr" to "Last -2 O/Curr".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentPhase1, "Last O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentPhase2, "Last -1 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentPhase3, "Last -2 O/Curr");
                        // Events 1 to 5 each contribute a Count member and five Phase members. The
                        // event number appears at the end of every text, as in "Last -3 Evt 2" for
                        // Event2Phase4.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Count, "Event 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Phase1, "Last Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Phase2, "Last -1 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Phase3, "Last -2 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Phase4, "Last -3 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Phase5, "Last -4 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Count, "Event 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Phase1, "Last Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Phase2, "Last -1 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Phase3, "Last -2 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Phase4, "Last -3 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Phase5, "Last -4 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Count, "Event 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Phase1, "Last Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Phase2, "Last -1 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Phase3, "Last -2 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Phase4, "Last -3 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Phase5, "Last -4 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Count, "Event 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Phase1, "Last Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Phase2, "Last -1 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Phase3, "Last -2 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Phase4, "Last -3 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Phase5, "Last -4 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Count, "Event 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Phase1, "Last Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Phase2, "Last -1 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Phase3, "Last -2 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Phase4, "Last -3 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Phase5, "Last -4 Evt 5");
                        // Counter entries for power fail, time-and-date change, wrong password and
                        // programming, along with the battery entries. WrongPasswordCount is
                        // stored with the text "Passwd Chg Count".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFailCount, "Power Fail Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TimeAndDateChangeCount, "T&D Chg Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.WrongPasswordCount, "Passwd Chg Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.BatteryInstallDate, "Batt. Installed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.RemainingBatterySupportTime, "Batt. Remaining");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ElapsedBatterySupportTime, "Batt. Elapsed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.LastBillingTriggerSource, "Billing Reset By");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ProgrammingCount, "Programmed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VoltageImbalanceCount, "VI Count");
                        // EVVANIXSetTimeAndDate is a member name kept as it stands. Its text is
                        // "Set Time/Date".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.EVVANIXSetTimeAndDate, "Set Time/Date");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.InputModuleInstall, "Input Module:");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.InputModuleStatus, "Input M Status");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.InputModulePresent, "Input Module");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ExternalEndOfIntegrationInput, "External Int");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.CTVTInhibit, "CT/VT Change");
                        // Timestamp members reuse the exact text of the matching state or phase
                        // member; PhaseFailureTimestamp1 and PhaseFailureState1 are both "Last
                        // Phase Fail". Each row is kept apart from its twin only by its DisplayID.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureTimestamp1, "Last Phase Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureTimestamp2, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureTimestamp3, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureTimestamp4, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PhaseFailureTimestamp5, "Last -4 Ph Fail");
                        // Power down history has three timestamps here, against five in the
                        // historical set further down, which also uses the shorter "L-" prefix.
                        // Reverse run has five timestamps and over-current three.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerDownTimestamp1, "Last Power Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerDownTimestamp2, "Last -1 Pwr Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerDownTimestamp3, "Last -2 Pwr Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReverseRunTimestamp1, "Last Reverse Run");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReverseRunTimestamp2, "Last -1 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReverseRunTimestamp3, "Last -2 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReverseRunTimestamp4, "Last -3 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ReverseRunTimestamp5, "Last -4 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentTimestamp1, "Last Overcurrent");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentTimestamp2, "Last -1 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.OverCurrentTimestamp3, "Last -2 O/Curr");
                        // Each of the five events has five timestamps whose texts match that
                        // event's Phase members one for one.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Timestamp1, "Last Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Timestamp2, "Last -1 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Timestamp3, "Last -2 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Timestamp4, "Last -3 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event1Timestamp5, "Last -4 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Timestamp1, "Last Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Timestamp2, "Last -1 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Timestamp3, "Last -2 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Timestamp4, "Last -3 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event2Timestamp5, "Last -4 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Timestamp1, "Last Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Timestamp2, "Last -1 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Timestamp3, "Last -2 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Timestamp4, "Last -3 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event3Timestamp5, "Last -4 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Timestamp1, "Last Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Timestamp2, "Last -1 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Timestamp3, "Last -2 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Timestamp4, "Last -3 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event4Timestamp5, "Last -4 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Timestamp1, "Last Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Timestamp2, "Last -1 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Timestamp3, "Last -2 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Timestamp4, "Last -3 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.Event5Timestamp5, "Last -4 Evt 5");
                        // The timestamp texts for power fail, time-and-date change and wrong
                        // password begin with "Last Evt" at index 1. Several of them reach the
                        // 16-character limit.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFailTimestamp1, "Last Evt Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFailTimestamp2, "Last -1 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFailTimestamp3, "Last -2 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFailTimestamp4, "Last -3 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.PowerFailTimestamp5, "Last -4 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TimeAndDateChangeTimestamp1, "Last Evt T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TimeAndDateChangeTimestamp2, "Last -1 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TimeAndDateChangeTimestamp3, "Last -2 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TimeAndDateChangeTimestamp4, "Last -3 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.TimeAndDateChangeTimestamp5, "Last -4 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.WrongPasswordTimestamp1, "Last Evt Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.WrongPasswordTimestamp2, "Last -1 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.WrongPasswordTimestamp3, "Last -2 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.WrongPasswordTimestamp4, "Last -3 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.WrongPasswordTimestamp5, "Last -4 Pwd Chg");
                        // BillingResetTimestamp is the only single-entry timestamp. Programming
                        // and voltage imbalance each have five, counted back in the usual way.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.BillingResetTimestamp, "Last Reset");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ProgrammingTimestamp1, "Last Programmed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ProgrammingTimestamp2, "Last -1 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ProgrammingTimestamp3, "Last -2 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ProgrammingTimestamp4, "Last -3 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.ProgrammingTimestamp5, "Last -4 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VoltageImbalanceTimestamp1, "Last VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VoltageImbalanceTimestamp2, "Last -1 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VoltageImbalanceTimestamp3, "Last -2 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VoltageImbalanceTimestamp4, "Last -3 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.VoltageImbalanceTimestamp5, "Last -4 VI");
                        // The historical cumulative members repeat the current cumulative texts
                        // word for word, so a historical row and a current row differ only in
                        // DisplayID.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeImportWh, "Import");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeExportWh, "Export");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeQ1varh, "Import Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeQ2varh, "Import Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeQ3varh, "Export Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeQ4varh, "Export Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeTotalVAh, "Total");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeCustomerDefined1, "Cust Reg 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeCustomerDefined2, "Cust Reg 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeCustomerDefined3, "Cust Reg 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeExternalInput1, "Input 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeExternalInput2, "Input 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeExternalInput3, "Input 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeExternalInput4, "Input 4");
                        // HistoricalTOU1 to HistoricalTOU32 repeat "Rate 1" to "Rate 32".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU1, "Rate 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU2, "Rate 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU3, "Rate 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU4, "Rate 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU5, "Rate 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU6, "Rate 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU7, "Rate 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU8, "Rate 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU9, "Rate 9");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU10, "Rate 10");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU11, "Rate 11");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU12, "Rate 12");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU13, "Rate 13");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU14, "Rate 14");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU15, "Rate 15");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU16, "Rate 16");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU17, "Rate 17");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU18, "Rate 18");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU19, "Rate 19");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU20, "Rate 20");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU21, "Rate 21");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU22, "Rate 22");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU23, "Rate 23");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU24, "Rate 24");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU25, "Rate 25");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU26, "Rate 26");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU27, "Rate 27");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU28, "Rate 28");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU29, "Rate 29");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU30, "Rate 30");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU31, "Rate 31");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalTOU32, "Rate 32");
                        // Historical billing and battery entries.
                        // HistoricalRemainingBatterySupportTime uses "Battery Left", whereas the
                        // current member uses "Batt. Remaining".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalRemainingBatterySupportTime, "Battery Left");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalBillingResetCount, "Reset No.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalBillingResetTimeAndDate, "Last Reset");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalBillingTriggerSource, "Last Reset By");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalBillingPeriodStartTimeAndDate, "Billing Start");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalBillingPeriodEndTimeAndDate, "Billing End");
                        // Historical demand registers follow the current pattern: ten entries each
                        // for registers 1 to 5 and seven each for registers 6 to 8, with the same
                        // texts as their current counterparts.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand1Level1, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand1Level1, "Co Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand1Level1TimeAndDate, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand1Level2, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand1Level2, "CoD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand1Level2TimeAndDate, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand1Level3, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand1Level3, "CoD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand1Level3TimeAndDate, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand1, "Cum MD 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand2Level1, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand2Level1, "Co Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand2Level1TimeAndDate, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand2Level2, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand2Level2, "CoD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand2Level2TimeAndDate, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand2Level3, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand2Level3, "CoD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand2Level3TimeAndDate, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand2, "Cum MD 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand3Level1, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand3Level1, "Co Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand3Level1TimeAndDate, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand3Level2, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand3Level2, "CoD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand3Level2TimeAndDate, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand3Level3, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand3Level3, "CoD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand3Level3TimeAndDate, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand3, "Cum MD 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand4Level1, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand4Level1, "Co Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand4Level1TimeAndDate, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand4Level2, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand4Level2, "CoD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand4Level2TimeAndDate, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand4Level3, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand4Level3, "CoD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand4Level3TimeAndDate, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand4, "Cum MD 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand5Level1, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand5Level1, "Co Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand5Level1TimeAndDate, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand5Level2, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand5Level2, "CoD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand5Level2TimeAndDate, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand5Level3, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCoincidentDemand5Level3, "CoD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand5Level3TimeAndDate, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand5, "Cum MD 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand6Level1, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand6Level1TimeAndDate, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand6Level2, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand6Level2TimeAndDate, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand6Level3, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand6Level3TimeAndDate, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand6, "Cum MD 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand7Level1, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand7Level1TimeAndDate, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand7Level2, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand7Level2TimeAndDate, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand7Level3, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand7Level3TimeAndDate, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand7, "Cum MD 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand8Level1, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand8Level1TimeAndDate, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand8Level2, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand8Level2TimeAndDate, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand8Level3, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalMaxDemand8Level3TimeAndDate, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalCumulativeMaxDemand8, "Cum MD 8");
                        // Historical phase failure texts use "Last Ph Fail" at index 1, where the
                        // current set uses "Last Phase Fail", and the count is "Phase Failed"
                        // rather than "Phase Failures".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureCount, "Phase Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureState1, "Last Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureState2, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureState3, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureState4, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureState5, "Last -4 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureTimestamp1, "Last Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureTimestamp2, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureTimestamp3, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureTimestamp4, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPhaseFailureTimestamp5, "Last -4 Ph Fail");
                        // Historical power down and reverse run each have five timestamps, with
                        // texts shortened to an "L-" prefix such as "L-3 Pwrdown".
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPowerDownCount, "Powered Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPowerDownTimestamp1, "Last Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPowerDownTimestamp2, "L-1 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPowerDownTimestamp3, "L-2 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPowerDownTimestamp4, "L-3 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalPowerDownTimestamp5, "L-4 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalReverseRunCount, "Reverse Run");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalReverseRunTimestamp1, "Last Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalReverseRunTimestamp2, "L-1 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalReverseRunTimestamp3, "L-2 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalReverseRunTimestamp4, "L-3 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalReverseRunTimestamp5, "L-4 Reverse");
                        // Historical over-current has three timestamps and three phase members.
                        // Its phase texts, such as "L-1 O/Cur Ph", differ from the current set,
                        // which reuses the timestamp wording.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentCount, "Over Current");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentTimestamp1, "Last O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentTimestamp2, "L -1 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentTimestamp3, "L -2 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentPhase1, "O/Curr Phase");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentPhase2, "L-1 O/Cur Ph");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.HistoricalOverCurrentPhase3, "L-2 O/Cur Ph");

                        // lIndex supplies the DisplayDefaultTextID values 1, 2, 3 and so on, in
                        // the order the foreach enumerates the dictionary. Dictionary does not
                        // document its enumeration order, so unlike the List used in step 8, the
                        // IDs are not promised to follow the order of the Add calls. The
                        // post-increment gives the first row 1 and leaves the counter one past the
                        // number of rows inserted.
                        int lIndex = 1;

                        // Each pair becomes one row: the enum member, cast to ushort, goes into
                        // DisplayID and its text into DefaultText. A failure on any insert
                        // propagates to the catch below. When lTransacted is true, the whole step
                        // is rolled back, including the tables created above.
                        foreach (KeyValuePair<ENA1700DefaultText, string> lDefaultText in lDisplayDefaultTextKeyValues)
                            pDB.Insert("A1700DisplayDefaultText", new string[] { "DisplayDefaultTextID", "DisplayID", "DefaultText" }, new object[] { lIndex++, (ushort)lDefaultText.Key, lDefaultText.Value }, true, "CURRENT");
                        #endregion

                        #region DisplayItemA1700
                        // DisplayItemA1700 rows point at a sequence through DisplaySequenceID and
                        // hold two 16-character lines plus a HistoricalSet integer. Step 6 adds
                        // DisplayOrder, anchored on PageID.
                        pDB.CreateTable("DisplayItemA1700",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "DisplayItemID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "DisplaySequenceID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "ItemType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "TopLine", ENDBDataType.Varchar, 16, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "BottomLine", ENDBDataType.Varchar, 16, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "HistoricalSet", ENDBDataType.Integer, false, false)
                            });
                        #endregion

                        #region DisplaySequenceA1700
                        // DisplaySequenceA1700 rows carry a ParentItemID, a SequenceType and an
                        // AutoCycleCount integer. DisplayItemA1700.DisplaySequenceID holds values
                        // from this table's DisplaySequenceID.
                        pDB.CreateTable("DisplaySequenceA1700",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "DisplaySequenceID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "ParentItemID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "SequenceType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "AutoCycleCount", ENDBDataType.Integer, false, false)
                            });
                        #endregion

                        #region UserMessageTextA1700
                        // A1700UserMessageText stores per-page messages of up to 16 characters,
                        // keyed by MessageType. The region name says UserMessageTextA1700, while
                        // the table name puts A1700 first; queries must use the table name.
                        pDB.CreateTable("A1700UserMessageText",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "UserMessageTextID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "MessageType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "Message", ENDBDataType.Varchar, 16, false, false)
                            });
                        #endregion

                        break;
                    // Step 6 adds DisplayOrder to the table created in step 5. Its anchor, PageID,
                    // comes from step 5, so this step cannot run on a database that lacks step 5.
                    case 6:
                        pDB.AddColumns("DisplayItemA1700", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("DisplayItemA1700", "DisplayOrder", ENDBDataType.Integer, false, false),
                        }, "PageID");
                        break;
                    // Step 7 widens four Name columns to 50 characters. AlterColumns receives the
                    // full column definition, with type, length and both flags, and the flags
                    // passed here are the same false and false the columns were created with.
                    case 7:
                        pDB.AlterColumns("Scheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Scheme", "Name", ENDBDataType.Varchar, 50, false, false),
                            });
                        // Page.Name goes from 40 to 50. Step 32 widens it again to 100.
                        pDB.AlterColumns("Page",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Page", "Name", ENDBDataType.Varchar, 50, false, false),
                            });
                        // SeasonDefinition.Name moves from the PAGE_3004_DB_VERSION_REQUIRED
                        // length to a fixed 50.
                        pDB.AlterColumns("SeasonDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "Name", ENDBDataType.Varchar, 50, false, false),
                            });
                        // DayDefinition.Name also moves from the constant length to 50, matching
                        // SeasonDefinition.Name.
                        pDB.AlterColumns("DayDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DayDefinition", "Name", ENDBDataType.Varchar, 50, false, false),
                            });
                        break;
                    // Every CreateTable in step 8 is guarded by TableExists, so the step also
                    // completes on a database that already has some of these tables. An existing
                    // table is left exactly as it is and is not compared with the definition given
                    // here. The DayProfiles AddColumns at the end is the one schema change in this
                    // step without a guard.
                    case 8:
                        // AMITariff holds per-page flags stored as one-character text, IsIncluded
                        // and InOBISMode, plus a TariffCRC integer.
                        if (!pDB.TableExists("AMITariff"))
                        pDB.CreateTable("AMITariff",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AMITariff", "GroupID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "PageID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "InOBISMode", ENDBDataType.Varchar, 1, false, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "TariffCRC", ENDBDataType.Integer, false, false)
                            });

                        // DisplaySequenceItem keeps EnglishText and OBISText at 9 characters, the
                        // same widths as DisplayDefaultText. Step 11 therefore rewrites OBISText
                        // in both tables with one identical filter.
                        if (!pDB.TableExists("DisplaySequenceItem"))
                            pDB.CreateTable("DisplaySequenceItem",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "DisplaySequenceItemID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "IndexNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "Channels", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "DisplayID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "Format", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "IndexText", ENDBDataType.Varchar, 5, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "IndexPoints", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "Units", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronTOU", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronCUM", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronMAX", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronDEM", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "EnglishText", ENDBDataType.Varchar, 9, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "OBISText", ENDBDataType.Varchar, 9, false, false)
                                });

                        // The default rows are inserted only inside this block. They are seeded
                        // only when DisplayDefaultText is created here; a database that already
                        // had the table receives no new rows and keeps the ones it had.
                        if (!pDB.TableExists("DisplayDefaultText"))
                        {
                        // Each DisplayDefaultText row is identified for updates by its DisplayID
                        // and Format pair, because a DisplayID can appear with several formats.
                        // Both text columns allow 9 characters.
                        pDB.CreateTable("DisplayDefaultText",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "DisplayDefaultTextID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "DisplayID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "Format", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "EnglishText", ENDBDataType.Varchar, 9, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "OBISText", ENDBDataType.Varchar, 9, false, false)
                            });

                        // Each ESAMINewDefaultText carries a display code, a format, the English
                        // text and the OBIS text for one DisplayDefaultText row. A code can appear
                        // more than once with different formats.
                        // DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, for example, is listed with
                        // FORMAT_MD_DATE and again with FORMAT_MD_TIME, which is why the step 11
                        // updates filter on code and format together.
                        List<ESAMINewDefaultText> lNewDefaultText = new List<ESAMINewDefaultText>();
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    I", "1.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    E", "2.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "   (1", "5.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "   )2", "6.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "   [3", "7.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "   ]4", "8.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    1", "D.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    E", ""));
                        // TOU1 to TOU8 use the rate number both as the last English character and
                        // as the last OBIS field, so TOU3 is "    3" with "#.8.3".
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    1", "#.8.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    2", "#.8.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    3", "#.8.3"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    4", "#.8.4"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    5", "#.8.5"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    6", "#.8.6"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    7", "#.8.7"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "    8", "#.8.8"));
                        // Max demand 1 produces four rows: value, date, time and cumulative. All
                        // four share the English text "   ~~", and the date and time rows share
                        // one OBIS text.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, "   ~~", "#.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, "   ~~", "#.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, "   ~~", "#.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, "   ~~", "#.2.1"));

                        // The rising demand block follows the cumulative block entry for entry
                        // with FORMAT_RISING_DEMAND. Its OBIS texts have 4 in the middle field
                        // where the cumulative ones have 8, so "1.8.0" becomes "1.4.0".
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "    I", "1.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "    E", "2.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q1_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "   (1", "5.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q2_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "   )2", "6.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q3_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "   [3", "7.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q4_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "   ]4", "8.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "    1", "D.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "    I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, "    E", ""));
                        // DISPLAYID_CURRENT_TIME is listed twice, with FORMAT_CURRENT_DATE and
                        // with FORMAT_CURRENT_TIME, so one code yields a date row and a time row
                        // with different OBIS texts.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME, ENAMIDisplayFormats.FORMAT_CURRENT_DATE, "", "0.9.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME, ENAMIDisplayFormats.FORMAT_CURRENT_TIME, "", "0.9.1"));

                        // Every instrumentation entry shares the English text "1NS  " (note the
                        // two trailing spaces), and each has its own format constant.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_W, ENAMIDisplayFormats.FORMAT_POWERS, "1NS  ", "21.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VAR, ENAMIDisplayFormats.FORMAT_POWERS, "1NS  ", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VA, ENAMIDisplayFormats.FORMAT_POWERS, "1NS  ", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_VRMS, ENAMIDisplayFormats.FORMAT_VOLTS, "1NS  ", "32.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_IRMS, ENAMIDisplayFormats.FORMAT_CURRENT, "1NS  ", "31.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_PHASE_ANGLE, ENAMIDisplayFormats.FORMAT_PHASE_ANGLE, "1NS  ", "81.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_POWER_FACTOR, ENAMIDisplayFormats.FORMAT_POWER_FACTOR, "1NS  ", "14.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_LINE_FREQUENCY, ENAMIDisplayFormats.FORMAT_FREQUENCY, "1NS  ", "34.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE, ENAMIDisplayFormats.FORMAT_BATTERY_VOLTAGE, "1NS  ", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_TEMPERATURE, ENAMIDisplayFormats.FORMAT_SYSTEM_TEMPERATURE, "1NS  ", ""));

                        // Each log kind is a count row plus a timestamp code listed twice, once
                        // with FORMAT_LOG_DATE and once with FORMAT_LOG_TIME, and all three rows
                        // share one English text. Billing differs: it uses FORMAT_BILLING_DATE and
                        // FORMAT_BILLING_TIME and gives its date and time rows different OBIS
                        // texts, whereas the power failure rows all share "C.7.0".
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "    7", "0.1.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_BILLING_DATE, "    7", "0.9.7"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_BILLING_TIME, "    7", "0.9.6"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   14", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   14", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   14", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "    4", "C.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "    4", "C.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "    4", "C.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "    5", "C.53.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "    5", "C.53.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "    5", "C.53.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   19", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   19", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   19", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "    1", "C.2.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "    1", "C.2.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "    1", "C.2.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "    8", "C.70.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "    8", "C.70.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "    8", "C.70.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "    9", "C.71.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "    9", "C.71.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "    9", "C.71.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   20", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   20", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   20", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   23", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   23", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   23", ""));
                        // For the over-3-minutes power failure entries, the count row uses "  40L"
                        // while its two timestamp rows use "  41L". It is the only log triple
                        // whose English texts differ.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "  40L", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "  41L", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "  41L", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   21", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   21", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   21", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   22", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   22", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   22", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   12", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   12", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   12", ""));
                        // The checksum, firmware, serial number and service-time entries are
                        // single rows. Each checksum kind has its own English text, " CRC5", "
                        // CRC1" or " CRC4".
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_FIRMWARE_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM, " CRC5", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_APPLICATION_FW_VERSION, ENAMIDisplayFormats.FORMAT_FW_VERSION, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SERIAL_NUMBER, ENAMIDisplayFormats.FORMAT_ASCII, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_ACTIVE_TARIFF_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM, " CRC1", "C.80.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DEFERRED_TARIFF_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM, " CRC4", "C.80.4"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME, ENAMIDisplayFormats.FORMAT_IN_SERVICE_HOURS, "   11", "C.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME, ENAMIDisplayFormats.FORMAT_HOURS, "   11", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_ESTIMATED_BATTERY_LIFE, ENAMIDisplayFormats.FORMAT_HOURS, "   10", "C.6.0"));

                        // The historic block repeats the first cumulative and max demand entries
                        // with English texts prefixed "H1" and OBIS texts ending ".1". The daily
                        // block below uses "d1" and ".2", so the two blocks differ by that last
                        // digit and by their DisplayIDs.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  I", "1.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  E", "2.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1 (1", "5.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1 )2", "6.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1 [3", "7.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1 ]4", "8.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  1", "D.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  E", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  1", "#.8.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  2", "#.8.2.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  3", "#.8.3.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  4", "#.8.4.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  5", "#.8.5.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  6", "#.8.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  7", "#.8.7.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "H1  8", "#.8.8.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, "H1 ~~", "#.6.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, "H1 ~~", "#.6.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, "H1 ~~", "#.6.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, "H1 ~~", "#.2.1.1"));

                        // The daily rows are already written here with OBIS texts ending ".2".
                        // Step 11's filter looks for ".1", so it leaves rows seeded by this block
                        // unchanged.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  I", "1.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  E", "2.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1 (1", "5.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1 )2", "6.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1 [3", "7.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1 ]4", "8.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  1", "D.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  E", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  1", "#.8.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  2", "#.8.2.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  3", "#.8.3.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  4", "#.8.4.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  5", "#.8.5.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  6", "#.8.6.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  7", "#.8.7.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "d1  8", "#.8.8.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, "d1 ~~", "#.6.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, "d1 ~~", "#.6.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, "d1 ~~", "#.6.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, "d1 ~~", "#.2.1.2"));

                        // The three system error levels share FORMAT_ERROR, and the segment test
                        // has its own format. None of the four has English or OBIS text.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_WARNING, ENAMIDisplayFormats.FORMAT_ERROR, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_NON_FATAL_ERROR, ENAMIDisplayFormats.FORMAT_ERROR, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_FATAL_ERROR, ENAMIDisplayFormats.FORMAT_ERROR, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SEGMENT_TEST, ENAMIDisplayFormats.FORMAT_SEGMENT_TEST, "", ""));

                        // The voltage monitor entries pair counts and timestamp date/time rows in
                        // the log-triple style, with over- and under-voltage using different
                        // English numbers.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   15", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "   16", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   15", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   15", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "   16", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "   16", ""));
                        // The meter type, CE firmware version and signal strength entries. The
                        // signal strengths use FORMAT_SIGNAL_STRENGTH with the texts "SiGSt" and
                        // "HAnSt".
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_METER_TYPE, ENAMIDisplayFormats.FORMAT_ASCII, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CE_FW_VERSION, ENAMIDisplayFormats.FORMAT_FW_VERSION, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_WAN_SIGNAL_STRENGTH, ENAMIDisplayFormats.FORMAT_SIGNAL_STRENGTH, "SiGSt", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HAN_SIGNAL_STRENGTH, ENAMIDisplayFormats.FORMAT_SIGNAL_STRENGTH, "HAnSt", ""));

                        // The contactor entries come in count, date and time triples with one
                        // English text per triple. The ARM_LOADMON triple uses "CA L1" and the
                        // ARM_DISCONNECT triple uses "CA L2".
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CO  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CO  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CO  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CO  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CO  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CO  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CO L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CO L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CO L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CO L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CO L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CO L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CO  A", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CO  A", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CO  A", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CA  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CA  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CA  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CA  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CA  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CA  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CA L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CA L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CA L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CA L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CA L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CA L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CC  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CC  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CC  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CC  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CC  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CC  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, "CC PB", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, "CC PB", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, "CC PB", ""));

                        // Twelve external registers (sets 1 to 3, registers 1 to 4) each get three
                        // rows under one code and one English text such as " S2-3":
                        // FORMAT_CUMULATIVE, FORMAT_EXT_REG_DATE and FORMAT_EXT_REG_TIME. That is
                        // 36 rows in all.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, " S3-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, " S3-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, " S3-4", ""));
                        // The _ID codes add one FORMAT_ASCII row per external register, twelve
                        // rows in all, with the same English text as that register's three rows
                        // above.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII, " S3-4", ""));
                        // DISPLAYID_UI_MESSAGE_1 is the last entry, so it receives the highest
                        // DisplayDefaultTextID.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1, ENAMIDisplayFormats.FORMAT_ASCII, "", ""));

                        // lCaptureCount numbers DisplayDefaultTextID from 1 in list order. A List
                        // enumerates in insertion order, so the IDs follow the order of the Add
                        // calls. Inserting an entry in the middle of the list shifts the ID of
                        // every later row in tables created afterwards.
                        int lCaptureCount = 1;

                        // Code is cast to ushort and Format to byte before the insert. The step 11
                        // filters format the same casts, so both places compare the same numbers.
                        // This loop runs only when the table was created in this step.
                        foreach (ESAMINewDefaultText lDefaultText in lNewDefaultText)
                            pDB.Insert("DisplayDefaultText", new string[] { "DisplayDefaultTextID", "DisplayID", "Format", "EnglishText", "OBISText" }, new object[] { lCaptureCount++, (ushort)lDefaultText.Code, (byte)lDefaultText.Format, lDefaultText.EnglishText, lDefaultText.OBISText }, true, "CURRENT");
                        }

                        // ActivityCalendarContract1 to 3 are identical apart from the contract
                        // number in the name. CalendarName starts at 6 characters and is widened
                        // to 24 in step 14 and to 50 in step 15.
                        if (!pDB.TableExists("ActivityCalendarContract1"))
                            pDB.CreateTable("ActivityCalendarContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "CalendarName", ENDBDataType.Varchar, 6, false, false)
                                });

                        // Same shape as ActivityCalendarContract1. Steps 14 and 15 alter all three
                        // contract tables together.
                        if (!pDB.TableExists("ActivityCalendarContract2"))
                            pDB.CreateTable("ActivityCalendarContract2",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "CalendarName", ENDBDataType.Varchar, 6, false, false)
                                });

                        // Same shape as the other two contract tables.
                        if (!pDB.TableExists("ActivityCalendarContract3"))
                            pDB.CreateTable("ActivityCalendarContract3",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "CalendarName", ENDBDataType.Varchar, 6, false, false)
                                });

                        // SeasonProfiles rows are keyed by PageID, ContractNumber and
                        // SeasonNumber. SeasonName and WeekName start at one character and step 15
                        // widens them to 12. SeasonStart is 24-character text rather than a Date
                        // column.
                        if (!pDB.TableExists("SeasonProfiles"))
                            pDB.CreateTable("SeasonProfiles",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonProfileID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "ContractNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonName", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonStart", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "WeekName", ENDBDataType.Varchar, 1, false, false)
                                });

                        // WeekProfiles holds seven fixed DayOfWeek_0 to DayOfWeek_6 integer
                        // columns. Step 15 widens WeekName to 12, and step 19 adds UserWeekName
                        // after it.
                        if (!pDB.TableExists("WeekProfiles"))
                            pDB.CreateTable("WeekProfiles",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekProfileID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "ContractNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekName", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_0", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_1", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_2", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_3", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_4", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_5", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_6", ENDBDataType.Integer, false, false)
                                });

                        // DayProfiles maps a DayNumber to a DayID within a contract. DayName is
                        // added just below, outside the guard, with DayID as its anchor.
                        if (!pDB.TableExists("DayProfiles"))
                            pDB.CreateTable("DayProfiles",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "DayProfileID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "ContractNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "DayNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "DayID", ENDBDataType.Integer, false, false)
                                });

                        // SwitchingPoints stores StartTime as 8-character text with an ActiveRate
                        // integer. Step 15 adds ScriptLogicalName, and step 23 adds Source and
                        // backfills it by matching ScriptLogicalName.
                        if (!pDB.TableExists("SwitchingPoints"))
                            pDB.CreateTable("SwitchingPoints",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "SwitchingPointID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "ContractNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "DayNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "SwitchingPoint", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "StartTime", ENDBDataType.Varchar, 8, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "ActiveRate", ENDBDataType.Integer, false, false)
                                });

                        // The SpecialDaysContract tables hold only an ID, PageID and the
                        // IsIncluded flag. The special days themselves are rows in SpecialDays,
                        // distinguished there by ContractNumber.
                        if (!pDB.TableExists("SpecialDaysContract1"))
                            pDB.CreateTable("SpecialDaysContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract1", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract1", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract1", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                                });

                        // Same three-column shape as SpecialDaysContract1.
                        if (!pDB.TableExists("SpecialDaysContract2"))
                            pDB.CreateTable("SpecialDaysContract2",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract2", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract2", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract2", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                                });

                        // Same three-column shape as SpecialDaysContract1.
                        if (!pDB.TableExists("SpecialDaysContract3"))
                            pDB.CreateTable("SpecialDaysContract3",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract3", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract3", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract3", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                                });

                        // SpecialDays takes the width of SpecialDayDate from
                        // PAGE_3004_DB_VERSION_REQUIRED, like the other columns listed at
                        // Scheme.AchievementCode.
                        if (!pDB.TableExists("SpecialDays"))
                            pDB.CreateTable("SpecialDays",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "ContractNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayIndex", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayDate", ENDBDataType.Varchar, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayDayID", ENDBDataType.Integer, false, false)
                                });

                        // Only one contract table is created for demand control thresholds. The
                        // thresholds themselves go into DemandThresholds, one row per RateNumber.
                        if (!pDB.TableExists("DemandControlThresholdsContract1"))
                            pDB.CreateTable("DemandControlThresholdsContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DemandControlThresholdsContract1", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("DemandControlThresholdsContract1", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DemandControlThresholdsContract1", "IsIncluded", ENDBDataType.Varchar, 1, false, false)
                                });

                        // DemandThresholds holds an integer Threshold per RateNumber and page and
                        // has no ContractNumber column.
                        if (!pDB.TableExists("DemandThresholds"))
                            pDB.CreateTable("DemandThresholds",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "DemandThresholdID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "RateNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "Threshold", ENDBDataType.Integer, false, false)
                                });

                        // ActivatePassiveCalendarTimeContract1 to 3 store ChangeOverDateTime and
                        // ChangeOverDateTimeOld as 24-character text with a one-character
                        // ChangeOverEnabled flag. Step 22 reuses this exact shape for four block
                        // tariff activation tables.
                        if (!pDB.TableExists("ActivatePassiveCalendarTimeContract1"))
                            pDB.CreateTable("ActivatePassiveCalendarTimeContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        // Same shape as ActivatePassiveCalendarTimeContract1.
                        if (!pDB.TableExists("ActivatePassiveCalendarTimeContract2"))
                            pDB.CreateTable("ActivatePassiveCalendarTimeContract2",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        // Same shape as ActivatePassiveCalendarTimeContract1.
                        if (!pDB.TableExists("ActivatePassiveCalendarTimeContract3"))
                            pDB.CreateTable("ActivatePassiveCalendarTimeContract3",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        // This AddColumns sits outside every TableExists guard, so it runs
                        // whenever step 8 runs, including on a DayProfiles table that existed
                        // before the step. Its anchor, DayID, is part of the DayProfiles
                        // definition above.
                        pDB.AddColumns("DayProfiles", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("DayProfiles", "DayName", ENDBDataType.Varchar, 20, false, false),
                        }, "DayID");
                        break;
                    // Step 9 creates the audit tables without existence checks. Step 17 links
                    // Scheme to them through AuditTrailID, and steps 18 and 20 add the transaction
                    // table and its Timestamp.
                    case 9:
                        // AuditTrail records event, script and import details side by side;
                        // EventCreated and ScriptCreated are Date columns. AchievementCode takes
                        // its width from PAGE_3004_DB_VERSION_REQUIRED, like
                        // Scheme.AchievementCode, so the two columns stay the same width.
                        pDB.CreateTable("AuditTrail",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AuditTrail", "AuditTrailID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventName", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventCreated", ENDBDataType.Date, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventUserName", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventMachinenName", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "MeterType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "SerialNumber", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptApplicationName", ENDBDataType.Varchar, 80, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptApplicationVersion", ENDBDataType.Varchar, 20, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptApplicationComponent", ENDBDataType.Varchar, 80, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptCreated", ENDBDataType.Date, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptUserName", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptMachineName", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "AchievementCode", ENDBDataType.Varchar, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ImportApplicationName", ENDBDataType.Varchar, 80, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ImportApplicationVersion", ENDBDataType.Varchar, 20, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ImportMachineName", ENDBDataType.Varchar, 40, false, false)
                            });

                        // Each AuditTrailScheme row ties one AuditTrail row, through AuditTrailID,
                        // to a scheme's ID, type, name and version as they were recorded.
                        pDB.CreateTable("AuditTrailScheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "AuditTrailSchemeID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "AuditTrailID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeName", ENDBDataType.Varchar, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeVersion", ENDBDataType.Integer, false, false)
                            });
                        break;
                    // Step 11 rewrites stored OBIS texts for the daily entries from a ".1" ending
                    // to ".2". Each ESAMIUpdateDefaultText holds the code, the format, the old
                    // text and the new text.
                    case 11:
                        List<ESAMIUpdateDefaultText> lNewDefaultUpdateText = new List<ESAMIUpdateDefaultText>();
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "1.8.0.1", "1.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "2.8.0.1", "2.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "5.8.0.1", "5.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "6.8.0.1", "6.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "7.8.0.1", "7.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "8.8.0.1", "8.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "D.8.0.1", "D.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.1.1", "#.8.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.2.1", "#.8.2.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.3.1", "#.8.3.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.4.1", "#.8.4.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.5.1", "#.8.5.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.6.1", "#.8.6.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.7.1", "#.8.7.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, "#.8.8.1", "#.8.8.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, "#.6.1.1", "#.6.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, "#.6.1.1", "#.6.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, "#.6.1.1", "#.6.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, "#.2.1.1", "#.2.1.2"));

                        // Worked case: a row with the DisplayID of
                        // DISPLAYID_DAILY_CUMULATIVE_TOU3, Format FORMAT_CUMULATIVE and OBISText
                        // "#.8.3.1" becomes "#.8.3.2". A historic TOU3 row with the same ".1" text
                        // is left alone because its DisplayID differs, and a daily row that
                        // already ends ".2" does not match.
                        foreach (ESAMIUpdateDefaultText lDefaultText in lNewDefaultUpdateText)
                        {
                            // The filter is built with string.Format from the same ushort and byte
                            // casts used by the step 8 inserts, so it compares against the numbers
                            // that were stored. The old text is quoted as a string literal.
                            pDB.Update("DisplayDefaultText", new string[] { "OBISText" }, new object[] { lDefaultText.NewOBISText }, string.Format("DisplayID = {0} AND Format = {1} AND OBISText = '{2}'", (ushort)lDefaultText.Code, (byte)lDefaultText.Format, lDefaultText.OldOBISText));
                            // The same change is applied to DisplaySequenceItem, whose rows carry
                            // their own OBISText column. Updating only DisplayDefaultText would
                            // leave existing sequence items with the old text.
                            pDB.Update("DisplaySequenceItem", new string[] { "OBISText" }, new object[] { lDefaultText.NewOBISText }, string.Format("DisplayID = {0} AND Format = {1} AND OBISText = '{2}'", (ushort)lDefaultText.Code, (byte)lDefaultText.Format, lDefaultText.OldOBISText));
                        }
                        break;
                    // Step 13 changes only the type of SwitchingTime.ActiveRates, from Integer to
                    // Float. The flags passed stay false and false, as in step 2.
                    case 13:
                        pDB.AlterColumns("SwitchingTime",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "ActiveRates", ENDBDataType.Float, false, false),
                            });
                        break;
                    // Step 14 widens CalendarName in all three contract tables from 6 to 24
                    // characters. Step 15 then widens them to 50, so a database upgraded past both
                    // ends at 50.
                    case 14:
                        pDB.AlterColumns("ActivityCalendarContract1",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "CalendarName", ENDBDataType.Varchar, 24, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract2",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "CalendarName", ENDBDataType.Varchar, 24, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract3",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "CalendarName", ENDBDataType.Varchar, 24, false, false),
                            });
                        break;
                    // Step 15 finishes the widening of the contract calendar names and the profile
                    // names, then adds ScriptLogicalName to SwitchingPoints. Step 23's backfill
                    // depends on that column.
                    case 15:
                        pDB.AlterColumns("ActivityCalendarContract1",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "CalendarName", ENDBDataType.Varchar, 50, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract2",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "CalendarName", ENDBDataType.Varchar, 50, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract3",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "CalendarName", ENDBDataType.Varchar, 50, false, false),
                            });
                        // SeasonName and WeekName go from 1 to 12 characters in a single
                        // AlterColumns call, each column carrying its full definition.
                        pDB.AlterColumns("SeasonProfiles",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonName", ENDBDataType.Varchar, 12, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonProfiles", "WeekName", ENDBDataType.Varchar, 12, false, false),
                            });
                        // WeekProfiles.WeekName goes to 12 characters, matching
                        // SeasonProfiles.WeekName, which holds the same kind of value.
                        pDB.AlterColumns("WeekProfiles",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekName", ENDBDataType.Varchar, 12, false, false),
                            });
                        // ScriptLogicalName is a 12-character column, anchored on ActiveRate. Step
                        // 23 matches it against 12-character strings to set Source, and anchors
                        // Source on it.
                        pDB.AddColumns("SwitchingPoints", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("SwitchingPoints", "ScriptLogicalName", ENDBDataType.Varchar, 12, false, false),
                        }, "ActiveRate");
                        break;
                    // Step 16 creates the script tables, each guarded by TableExists. Scripts and
                    // ScriptActions share PageID and ScriptIndex, so a script's actions are found
                    // by those two columns.
                    case 16:
                        if (!pDB.TableExists("ScriptTable"))
                            pDB.CreateTable("ScriptTable",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ScriptTable", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ScriptTable", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptTable", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                });
                        // Scripts keeps a ScriptIdentifier integer per ScriptIndex on a page.
                        if (!pDB.TableExists("Scripts"))
                            pDB.CreateTable("Scripts",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("Scripts", "ScriptID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("Scripts", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("Scripts", "ScriptIndex", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("Scripts", "ScriptIdentifier", ENDBDataType.Integer, false, false)
                                });
                        // ScriptActions stores one action per ActionIndex within a script.
                        // Parameter starts at 50 characters and step 29 widens it to 1024. Source
                        // is added in step 23 after AttMtdIndex and backfilled by matching
                        // LogicalName.
                        if (!pDB.TableExists("ScriptActions"))
                            pDB.CreateTable("ScriptActions",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ScriptActionID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ScriptIndex", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ActionIndex", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ServiceID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ClassID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "LogicalName", ENDBDataType.Varchar, 12, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "AttMtdIndex", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "Parameter", ENDBDataType.Varchar, 50, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ParameterType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ParameterSize", ENDBDataType.Integer, false, false)
                                });
                        // EmergencyScript pairs a 12-character ScriptLogicalName with a
                        // ScriptSelector integer. Step 23 adds Source after ScriptSelector but
                        // does not backfill it.
                        if (!pDB.TableExists("EmergencyScript"))
                            pDB.CreateTable("EmergencyScript",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "ScriptLogicalName", ENDBDataType.Varchar, 12, false, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "ScriptSelector", ENDBDataType.Integer, false, false)
                                });
                        break;
                    // Step 17 adds Scheme.AuditTrailID anchored on PMUReadVersion from step 4,
                    // linking a scheme to a row in the AuditTrail table from step 9.
                    case 17:
                        pDB.AddColumns("Scheme", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("Scheme", "AuditTrailID", ENDBDataType.Integer, false, false),
                        }, "PMUReadVersion");
                        break;
                    // Step 18 creates AuditTrailTransaction without a guard. HasFailed is a
                    // one-character text flag, and Description and FailureReason are 100
                    // characters each. Step 20 adds Timestamp after FailureReason.
                    case 18:
                        pDB.CreateTable("AuditTrailTransaction",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "AuditTrailTransactionID", ENDBDataType.Integer, true, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "AuditTrailID", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "TransactionType", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "Description", ENDBDataType.Varchar, 100, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "HasFailed", ENDBDataType.Varchar, 1, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "FailureReason", ENDBDataType.Varchar, 100, false, false)
                            });
                        break;
                    // Step 19 adds a 50-character UserWeekName after WeekName, the 12-character
                    // name step 15 set.
                    case 19:
                        pDB.AddColumns("WeekProfiles", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("WeekProfiles", "UserWeekName", ENDBDataType.Varchar, 50, false, false),
                        }, "WeekName");
                        break;
                    // Step 20 adds a Date column named Timestamp to the step 18 table, anchored on
                    // its last column, FailureReason.
                    case 20:
                        pDB.AddColumns("AuditTrailTransaction", new List<IEDBColumn>()
                        { 
                            EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "Timestamp", ENDBDataType.Date, false, false),
                        }, "FailureReason");
                        break;
                    // Step 21 creates SelectedChannelsTable, which holds one 50-character OBIS
                    // text with its Class and Attribute integers per DisplayIndex and Idx. Step 23
                    // adds Source after Idx and fills it from the OBIS text.
                    case 21:
                        if (!pDB.TableExists("SelectedChannelsTable"))
                            pDB.CreateTable("SelectedChannelsTable",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "SelectedChannelsTableID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "DisplayIndex", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Idx", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "OBIS", ENDBDataType.Varchar, 50, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Class", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Attribute", ENDBDataType.Integer, false, false)
                                });
                        break;
                    // Step 22 creates the block tariff tables, all guarded. TariffOperatingMode is
                    // one-character text here, whereas step 24's table of the same name holds it
                    // as 6-character text and the step 26 per-energy tables hold it as an integer.
                    case 22:
                        if (!pDB.TableExists("TOUBlockConfiguration"))
                            pDB.CreateTable("TOUBlockConfiguration",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "TariffOperatingMode", ENDBDataType.Varchar, 1, false, false),
                                });

                        // EnergyBlockTariffConfiguration keys its block start, period, period unit
                        // and Float threshold mask by EnergyType. Step 26 later splits the same
                        // columns into separate Import and Export tables without EnergyType.
                        if (!pDB.TableExists("EnergyBlockTariffConfiguration"))
                            pDB.CreateTable("EnergyBlockTariffConfiguration",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockTariffConfigurationID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "EnergyType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockStartTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockPeriod", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockPeriodUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockThresholdMask", ENDBDataType.Float, false, false),
                                });

                        // EnergyBlockThresholds holds seven Float thresholds per EnergyType and
                        // TOUNumber. Step 25 adds Scaler and Unit after TOUNumber. The SSWG
                        // variant in step 35 has Scaler and Unit from the start and four
                        // thresholds, numbered 0 to 3.
                        if (!pDB.TableExists("EnergyBlockThresholds"))
                            pDB.CreateTable("EnergyBlockThresholds",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "BlockThresholdID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "EnergyType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "TOUNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold1", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold2", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold3", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold4", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold5", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold6", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold7", ENDBDataType.Float, false, false)
                                });

                        // These four activation-time tables reuse the
                        // ActivatePassiveCalendarTimeContract shape, with 24-character text for
                        // the current and old changeover times.
                        if (!pDB.TableExists("BlockTariffConfigurationActivationTimeImportWh"))
                            pDB.CreateTable("BlockTariffConfigurationActivationTimeImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        // Same shape as the import table above, for export.
                        if (!pDB.TableExists("BlockTariffConfigurationActivationTimeExportWh"))
                            pDB.CreateTable("BlockTariffConfigurationActivationTimeExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        // Same shape again, for the threshold activation time.
                        if (!pDB.TableExists("BlockThresholdsActivationTimeImportWh"))
                            pDB.CreateTable("BlockThresholdsActivationTimeImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        // Same shape again, for the export threshold activation time.
                        if (!pDB.TableExists("BlockThresholdsActivationTimeExportWh"))
                            pDB.CreateTable("BlockThresholdsActivationTimeExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.Varchar, 24, false, false)
                                });

                        break;
                    // The braces give this case its own scope for lDefaultOBISSources and
                    // lScriptActionSourceMapping. All switch sections share one declaration space,
                    // so without the braces these names could clash with locals declared in other
                    // cases.
                    case 23:
                        {
                            // Adds Source to four tables, each anchored on a column from an
                            // earlier step: Idx from step 21, ScriptLogicalName from step 15, and
                            // ScriptSelector and AttMtdIndex from step 16. These calls are not
                            // guarded, so all four tables must already exist.
                            pDB.AddColumns("SelectedChannelsTable", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Source", ENDBDataType.Integer, false, false),
                            }, "Idx");
                            pDB.AddColumns("SwitchingPoints", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("SwitchingPoints", "Source", ENDBDataType.Integer, false, false),
                            }, "ScriptLogicalName");
                            pDB.AddColumns("EmergencyScript", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("EmergencyScript", "Source", ENDBDataType.Integer, false, false),
                            }, "ScriptSelector");
                            pDB.AddColumns("ScriptActions", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("ScriptActions", "Source", ENDBDataType.Integer, false, false),
                            }, "AttMtdIndex");

                            // Each key must equal the stored OBIS text exactly for that row to be
                            // backfilled, and a row matching no key keeps whatever Source the new
                            // column received. Keys must be unique, because the collection
                            // initializer calls Add, which throws on a duplicate; values may
                            // repeat, as the two keys mapped to epmuiProfileGeneric show.
                            Dictionary<string, ENPMUItemType> lDefaultOBISSources = new Dictionary<string, ENPMUItemType>()
                            {
                                {"0000010000FF", ENPMUItemType.epmuiClock},
                                {"0000600A07FF", ENPMUItemType.epmuiProfileGeneric},
                                {"0000600A01FF", ENPMUItemType.epmuiProfileGeneric},
                                {"0100011900FF", ENPMUItemType.epmuiLimiter_Import},
                                {"0100021900FF", ENPMUItemType.epmuiLimiter_Export},
                                {"0100031900FF", ENPMUItemType.epmuiLimiter_ImportReactive_Lag},
                                {"0100041900FF", ENPMUItemType.epmuiLimiter_ExportReactive_Lead},
                                {"0100011D00FF", ENPMUItemType.epmuiRegister},
                                {"0100021D00FF", ENPMUItemType.epmuiExtendedRegister},
                                {"0100051D00FF", ENPMUItemType.epmuiDemandRegister},
                                {"0100061D00FF", ENPMUItemType.epmuiDemandRegister_2},
                                {"0100071D00FF", ENPMUItemType.epmuiExtendedRegister_2},
                                {"0100081D00FF", ENPMUItemType.epmuiProfileGeneric_2}
                            };

                            // One update per key, with the enum value cast to ushort, so the
                            // number of statements equals the number of map entries, thirteen
                            // here.
                            foreach (KeyValuePair<string, ENPMUItemType> lSourceMap in lDefaultOBISSources)
                                pDB.Update("SelectedChannelsTable", new string[] { "Source" }, new object[] { (ushort)lSourceMap.Value }, "OBIS = '" + lSourceMap.Key + "'");

                            // Two fixed ScriptLogicalName values get epmuiMasterBroadCast as their
                            // Source. Every other SwitchingPoints row is not touched by this
                            // step's updates.
                            pDB.Update("SwitchingPoints", new string[] { "Source" }, new object[] { (ushort)ENPMUItemType.epmuiMasterBroadCast }, "ScriptLogicalName = '000000000000'");
                            pDB.Update("SwitchingPoints", new string[] { "Source" }, new object[] { (ushort)ENPMUItemType.epmuiMasterBroadCast }, "ScriptLogicalName = '00000A0064FF'");

                            // Maps ScriptActions.LogicalName values to their Source. As with the
                            // OBIS map, keys are matched whole and must be unique.
                            Dictionary<string, ENPMUItemType> lScriptActionSourceMapping = new Dictionary<string, ENPMUItemType>()
                            {
                                {"00000E0001FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Imp_Var_KNum},
                                {"00000E0002FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Exp_Var_KNum},
                                {"00000E0003FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Imp_Lag_Var_KNum},
                                {"00000E0004FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Imp_Lead_Var_KNum},
                                {"00000E0005FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Exp_Lag_Var_KNum},
                                {"00000E0006FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Exp_Lead_Var_KNum},
                                {"00000E0007FF", ENPMUItemType.epmuiWin7Actions_Script_Billing_Tot_Var_KNum},
                                {"0080050000FF", ENPMUItemType.epmuiDemand_Continue_Regs_Control}
                            };

                            // Rows whose LogicalName matches none of the eight keys keep the
                            // Source value the new column gave them.
                            foreach (KeyValuePair<string, ENPMUItemType> lSourceMap in lScriptActionSourceMapping)
                                pDB.Update("ScriptActions", new string[] { "Source" }, new object[] { (ushort)lSourceMap.Value }, "LogicalName = '" + lSourceMap.Key + "'");
                        }
                        break;
                    // Step 24 creates TariffOperatingMode and PriceMatrix, both guarded.
                    case 24:
                        if (!pDB.TableExists("TariffOperatingMode"))
                            pDB.CreateTable("TariffOperatingMode",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "TariffOperatingMode", ENDBDataType.Varchar, 6, false, false)
                                });

                        // PriceMatrix sets the first flag on both PriceID and PriceIndex, so a
                        // price is identified by that pair. PriceValue is Float, and prices are
                        // separated by EnergyType.
                        if (!pDB.TableExists("PriceMatrix"))
                            pDB.CreateTable("PriceMatrix",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PriceID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PriceIndex", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "EnergyType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PriceValue", ENDBDataType.Float, false, false),
                                });

                        break;
                    // The whole step depends on EnergyBlockThresholds existing. If the table is
                    // missing, the step changes nothing, but its version number is still recorded,
                    // so the Scaler and Unit columns will not be added by a later run.
                    case 25:
                        if (pDB.TableExists("EnergyBlockThresholds"))
                        {
                            pDB.AddColumns("EnergyBlockThresholds", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Scaler", ENDBDataType.Integer, false, false),
                                EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Unit", ENDBDataType.Integer, false, false),
                            }, "TOUNumber");

                            // "1=1" matches every row, so every threshold row present at upgrade
                            // time gets Scaler 0 and Unit 30. Rows added later get whatever the
                            // writing code supplies.
                            pDB.Update("EnergyBlockThresholds", new string[] { "Scaler", "Unit" }, new object[] { 0, 30 }, "1=1");
                        }
                        break;
                    // Step 26 creates per-energy Import and Export tables, guarded. Each pair has
                    // identical columns, and the energy type is carried by the table name instead
                    // of an EnergyType column.
                    case 26:
                        if (!pDB.TableExists("PriceInformationImportWh"))
                            pDB.CreateTable("PriceInformationImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "EnergyUnits", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "EnergyScaler", ENDBDataType.Integer, false, false),
                                });

                        // Same shape as PriceInformationImportWh. Step 33 adds SSWG variants of
                        // both with the same columns.
                        if (!pDB.TableExists("PriceInformationExportWh"))
                            pDB.CreateTable("PriceInformationExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "EnergyUnits", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "EnergyScaler", ENDBDataType.Integer, false, false),
                                });

                        // BlockConfigurationImportWh has the columns of
                        // EnergyBlockTariffConfiguration minus EnergyType, plus IsIncluded. The
                        // step 35 SSWG variant drops BlockThresholdMask.
                        if (!pDB.TableExists("BlockConfigurationImportWh"))
                            pDB.CreateTable("BlockConfigurationImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockStartTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockPeriod", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockPeriodUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockThresholdMask", ENDBDataType.Float, false, false),
                                });

                        // The export counterpart, with the same columns as the import table above.
                        if (!pDB.TableExists("BlockConfigurationExportWh"))
                            pDB.CreateTable("BlockConfigurationExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockStartTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockPeriod", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockPeriodUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockThresholdMask", ENDBDataType.Float, false, false),
                                });

                        // TariffOperatingMode is an Integer column here, unlike the text columns
                        // of the same name created in steps 22 and 24.
                        if (!pDB.TableExists("TariffOperatingModeImportWh"))
                            pDB.CreateTable("TariffOperatingModeImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "TariffOperatingMode", ENDBDataType.Integer, false, false),
                                });

                        if (!pDB.TableExists("TariffOperatingModeExportWh"))
                            pDB.CreateTable("TariffOperatingModeExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "TariffOperatingMode", ENDBDataType.Integer, false, false),
                                });
                        break;
                    // Step 27 creates the rate label and capture object tables, all guarded.
                    case 27:
                        if (!pDB.TableExists("TariffRateLabelsImportWh"))
                            pDB.CreateTable("TariffRateLabelsImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "ScalerUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "ScalerValue", ENDBDataType.Integer, false, false),
                                });

                        // The export counterpart of TariffRateLabelsImportWh, with ScalerUnit and
                        // ScalerValue integers.
                        if (!pDB.TableExists("TariffRateLabelsExportWh"))
                            pDB.CreateTable("TariffRateLabelsExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "ScalerUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "ScalerValue", ENDBDataType.Integer, false, false),
                                });

                        // RateLabels sets the first flag on both RateLabelID and RateLabelIndex.
                        // It holds 12-character labels per EnergyType, so import and export share
                        // this one table.
                        if (!pDB.TableExists("RateLabels"))
                            pDB.CreateTable("RateLabels",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("RateLabels", "RateLabelID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "RateLabelIndex", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "EnergyType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "RateLabel", ENDBDataType.Varchar, 12, false, false),
                                });

                        // TariffLabelImportWh adds a 6-character TariffLabel to the scaler pair
                        // used by the rate label tables.
                        if (!pDB.TableExists("TariffLabelImportWh"))
                            pDB.CreateTable("TariffLabelImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "TariffLabel", ENDBDataType.Varchar, 6, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "ScalerUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "ScalerValue", ENDBDataType.Integer, false, false),
                                });

                        if (!pDB.TableExists("TariffLabelExportWh"))
                            pDB.CreateTable("TariffLabelExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "TariffLabel", ENDBDataType.Varchar, 6, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "ScalerUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "ScalerValue", ENDBDataType.Integer, false, false),
                                });

                        // CaptureObjects extends the SelectedChannelsTable shape with ListType and
                        // CaptureIndex. Unlike that table, it has a Source column from creation,
                        // so step 23's backfill does not apply to it.
                        if (!pDB.TableExists("CaptureObjects"))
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
                        break;
                    // Step 28 creates StandingCharge and Currency, which are identical apart from
                    // the table name: a Float Value with ScalerUnit and ScalerValue integers.
                    case 28:

                        if (!pDB.TableExists("StandingCharge"))
                            pDB.CreateTable("StandingCharge",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "Value", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "ScalerUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "ScalerValue", ENDBDataType.Integer, false, false),
                                });

                        if (!pDB.TableExists("Currency"))
                            pDB.CreateTable("Currency",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("Currency", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "Value", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "ScalerUnit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "ScalerValue", ENDBDataType.Integer, false, false),
                                });

                        break;
                    // Step 29 widens ScriptActions.Parameter from 50 to 1024 characters, but only
                    // when the table exists. Otherwise the step just records version 29.
                    case 29:
                        if (pDB.TableExists("ScriptActions"))
                            pDB.AlterColumns("ScriptActions",
                                new List<IEDBColumn>()                               
                                {
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "Parameter", ENDBDataType.Varchar, 1024, false, false),
                                });
                        break;
                    // Step 30 drops thirteen tables, each only if present. None of them is created
                    // by any step of this method, and the existence checks let the step complete
                    // whether or not a database has them. A dropped table's data is gone once the
                    // step commits.
                    case 30:
                        if (pDB.TableExists("ActiveMaskImportActiveEnergy"))
                            pDB.DropTable("ActiveMaskImportActiveEnergy");

                        if (pDB.TableExists("ActiveMaskExportActiveEnergy"))
                            pDB.DropTable("ActiveMaskExportActiveEnergy");

                        if (pDB.TableExists("ActiveMaskImportReactiveEnergy"))
                            pDB.DropTable("ActiveMaskImportReactiveEnergy");

                        if (pDB.TableExists("ActiveMaskExportReactiveEnergy"))
                            pDB.DropTable("ActiveMaskExportReactiveEnergy");

                        if (pDB.TableExists("ActiveMaskImportApparentEnergy"))
                            pDB.DropTable("ActiveMaskImportApparentEnergy");

                        if (pDB.TableExists("ActiveMaskExportApparentEnergy"))
                            pDB.DropTable("ActiveMaskExportApparentEnergy");

                        if (pDB.TableExists("ActiveMaskMaxDemand"))
                            pDB.DropTable("ActiveMaskMaxDemand");

                        if (pDB.TableExists("ActivationTimePA"))
                            pDB.DropTable("ActivationTimePA");

                        if (pDB.TableExists("ActivationTimeMA"))
                            pDB.DropTable("ActivationTimeMA");

                        if (pDB.TableExists("PriceMatrixActiveP"))
                            pDB.DropTable("PriceMatrixActiveP");

                        if (pDB.TableExists("PriceMatrixAPassiveP"))
                            pDB.DropTable("PriceMatrixAPassiveP");

                        if (pDB.TableExists("PriceMatrixActiveM"))
                            pDB.DropTable("PriceMatrixActiveM");

                        if (pDB.TableExists("PriceMatrixAPassiveM"))
                            pDB.DropTable("PriceMatrixAPassiveM");
                        break;
                    // Step 31 drops sixteen tenancy and supplier tables, each guarded by
                    // TableExists in the same way as step 30. Tables that are absent are simply
                    // skipped.
                    case 31:
                        if (pDB.TableExists("ActiveTennancyTimeTable"))
                            pDB.DropTable("ActiveTennancyTimeTable");

                        if (pDB.TableExists("PassiveTennancyTimeTable"))
                            pDB.DropTable("PassiveTennancyTimeTable");

                        if (pDB.TableExists("ActiveSupplierTimeTable"))
                            pDB.DropTable("ActiveSupplierTimeTable");

                        if (pDB.TableExists("PassiveSupplierTimeTable"))
                            pDB.DropTable("PassiveSupplierTimeTable");

                        if (pDB.TableExists("SupplierNameActivationTimeImportTable"))
                            pDB.DropTable("SupplierNameActivationTimeImportTable");

                        if (pDB.TableExists("SupplierNameActivationTimeExportTable"))
                            pDB.DropTable("SupplierNameActivationTimeExportTable");

                        if (pDB.TableExists("SupplierIDActivationTimeImportTable"))
                            pDB.DropTable("SupplierIDActivationTimeImportTable");

                        if (pDB.TableExists("SupplierIDActivationTimeExportTable"))
                            pDB.DropTable("SupplierIDActivationTimeExportTable");

                        if (pDB.TableExists("SupplierNameExportActiveTable"))
                            pDB.DropTable("SupplierNameExportActiveTable");

                        if (pDB.TableExists("SupplierNameImportActiveTable"))
                            pDB.DropTable("SupplierNameImportActiveTable");

                        if (pDB.TableExists("SupplierNameExportPassiveTable"))
                            pDB.DropTable("SupplierNameExportPassiveTable");

                        if (pDB.TableExists("SupplierNameImportPassiveTable"))
                            pDB.DropTable("SupplierNameImportPassiveTable");

                        if (pDB.TableExists("SupplierIDExportActiveTable"))
                            pDB.DropTable("SupplierIDExportActiveTable");

                        if (pDB.TableExists("SupplierIDImportActiveTable"))
                            pDB.DropTable("SupplierIDImportActiveTable");

                        if (pDB.TableExists("SupplierIDExportPassiveTable"))
                            pDB.DropTable("SupplierIDExportPassiveTable");

                        if (pDB.TableExists("SupplierIDImportPassiveTable"))
                            pDB.DropTable("SupplierIDImportPassiveTable");
                        break;
                    // Step 32 widens Scheme.Name and Page.Name to 100 characters, their third size
                    // after 40 in step 1 and 50 in step 7.
                    case 32:
                        pDB.AlterColumns("Scheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Scheme", "Name", ENDBDataType.Varchar, 100, false, false),
                            });
                        pDB.AlterColumns("Page",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Page", "Name", ENDBDataType.Varchar, 100, false, false),
                            });
                        break;
                    // Step 33 adds SSWG variants of the two step 26 PriceInformation tables, with
                    // identical columns.
                    case 33:
                        if (!pDB.TableExists("PriceInformationImportWhSSWG"))
                            pDB.CreateTable("PriceInformationImportWhSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "EnergyUnits", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "EnergyScaler", ENDBDataType.Integer, false, false),
                                });

                        // The export SSWG variant, with the same columns as the import one above.
                        if (!pDB.TableExists("PriceInformationExportWhSSWG"))
                            pDB.CreateTable("PriceInformationExportWhSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "EnergyUnits", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "EnergyScaler", ENDBDataType.Integer, false, false),
                                });
                        break;
                    // Step 34 adds only a contract 1 SSWG02 calendar table. Its CalendarName
                    // starts at 50, the width the original contract tables reached in step 15.
                    case 34:
                        if (!pDB.TableExists("ActivityCalendarContract1SSWG02"))
                            pDB.CreateTable("ActivityCalendarContract1SSWG02",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "CalendarName", ENDBDataType.Varchar, 50, false, false)
                                });
                        break;
                    // Step 35 adds import-only SSWG block tables. BlockConfigurationImportWhSSWG
                    // has no BlockThresholdMask column, unlike BlockConfigurationImportWh.
                    case 35:
                        if (!pDB.TableExists("BlockConfigurationImportWhSSWG"))
                            pDB.CreateTable("BlockConfigurationImportWhSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "GroupID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "BlockStartTime", ENDBDataType.Varchar, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "BlockPeriod", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "BlockPeriodUnit", ENDBDataType.Integer, false, false),
                                });

                        // EnergyBlockThresholdsSSWG has Scaler and Unit from creation, so it needs
                        // no backfill like step 25. It holds four thresholds numbered from 0
                        // rather than seven numbered from 1.
                        if (!pDB.TableExists("EnergyBlockThresholdsSSWG"))
                            pDB.CreateTable("EnergyBlockThresholdsSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "BlockThresholdID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "EnergyType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "TOUNumber", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Scaler", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Unit", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold0", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold1", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold2", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold3", ENDBDataType.Float, false, false),
                                });
                        break;
                    // Step 36 adds PriceMatrixSSWG, which is PriceMatrix plus a 50-character
                    // PriceOBIS column. Its first flag is again set on both PriceID and
                    // PriceIndex.
                    case 36:
                        if (!pDB.TableExists("PriceMatrixSSWG"))
                            pDB.CreateTable("PriceMatrixSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceID", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceIndex", ENDBDataType.Integer, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PageID", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "EnergyType", ENDBDataType.Integer, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceValue", ENDBDataType.Float, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceOBIS", ENDBDataType.Varchar, 50, false, false),
                                });
                        break;
                }

                // Written after the switch and inside the try, so the version number moves
                // together with the step's changes. "1=1" updates every row of the
                // SCHEMA_TABLE_NAME table. Because this line runs for every target, a target with
                // no case, such as 10 or 12, still advances the recorded version. FSchemaVersion
                // itself is not changed here.
                pDB.Update(SCHEMA_TABLE_NAME, new string[] { "SchemaNumber" }, new object[] { pTargetVersion }, "1=1");

                // Committing only when this call opened the transaction makes each step durable
                // before the caller one level up starts the next step.
                if (lTransacted)
                    pDB.Commit();
            }
            catch (Exception)
            {
                // Lower steps run by the recursion committed in their own transactions before this
                // one began. A rollback here undoes only this step's changes and its SchemaNumber
                // update, so the database stays at the previous step's number.
                if (lTransacted)
                    pDB.Rollback();

                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the failing database call. Every caller up the recursion chain is
                // inside its own recursive call, outside its try, so none of the higher steps
                // starts.
                throw;
            }
        }
        #endregion
    }
}
