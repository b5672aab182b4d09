using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECSchemePlugIn : IEPMUPlugIn, IESchemePlugIn
    {
        #region DoOldStyleSchemaUpgrade
        /// <summary>
        /// Brings the schema up to pTargetVersion one step at a time. Each call applies only the
        /// changes for pTargetVersion itself, and first recurses for every lower version that
        /// FSchemaVersion has not reached yet. Each step runs in its own transaction, so a failure
        /// rolls back only the step that failed. Steps that finished earlier keep their changes and
        /// their recorded version.
        /// </summary>
        private void DoOldStyleSchemaUpgrade(int pTargetVersion, IEDBConnection pDB)
        {
            // The recursion runs before this step opens its transaction. Every lower step
            // therefore commits, or throws, before this one starts. If a lower step throws, the
            // exception skips this step entirely. When FSchemaVersion is already pTargetVersion -
            // 1 or higher, no recursion happens and only this version's changes are applied.
            if (FSchemaVersion < pTargetVersion - 1)
                DoOldStyleSchemaUpgrade(pTargetVersion - 1, pDB);

            // lTransacted records whether this call opened the transaction. Commit and Rollback
            // below are called only when it is true, so a transaction this call did not open is
            // left for its owner to finish.
            bool lTransacted = pDB.StartTransaction();
            try
            {
                // Versions with no case here, such as 10 and 12, make no schema change. Those
                // calls only record the new version number below. A new version needs its own case
                // placed before the closing brace. If it has no case, the version is still
                // recorded, with no changes applied.
                switch (pTargetVersion)
                {
                    // Builds the base tables and seeds the scheme tree. Because none of these
                    // calls checks TableExists, this step assumes an empty database. Running it
                    // against existing tables depends on how CreateTable treats a table that is
                    // already there.
                    case 1: //initial schema creation
                        // The Name length of 40 set here is widened to 50 at version 7 and to 100
                        // at version 32. Later changes to these lengths belong in a new version
                        // step, not in this one.
                        pDB.CreateTable("Scheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Scheme", "SchemeID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "SchemeType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "Name", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "AchievementCode", ENDBDataType.TEXT, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "ReadingDate", ENDBDataType.DATETIME, false, true),
                                EGFwk.Factory.NewDBColumn("Scheme", "HasFailedResult", ENDBDataType.TEXT, 1, false, true),
                                EGFwk.Factory.NewDBColumn("Scheme", "MDSName", ENDBDataType.TEXT, 80, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "MDSOriginator", ENDBDataType.TEXT, 80, false, false),
                                EGFwk.Factory.NewDBColumn("Scheme", "MeterFamily", ENDBDataType.INTEGER, false, false)
                            });

                        pDB.CreateTable("Page",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Page", "PageID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("Page", "Name", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("Page", "PageType", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("SchemePage",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SchemePage", "SchemeID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SchemePage", "PageID", ENDBDataType.INTEGER, true, false)
                            });
                        pDB.CreateTable("SchemeMeter",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SchemeMeter", "SchemeID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SchemeMeter", "MeterType", ENDBDataType.INTEGER, true, false)
                            });
                        pDB.CreateTable("SchemeTreeItem",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ItemID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ParentID", ENDBDataType.INTEGER, false, true),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ItemType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "ItemName", ENDBDataType.TEXT, 80, false, true),
                                EGFwk.Factory.NewDBColumn("SchemeTreeItem", "SchemeID", ENDBDataType.INTEGER, false, true)
                            });
                        // The tree rows use fixed IDs 0 to 4. Row 0 is the root and has no
                        // ParentID. The four folders point to it with ParentID 0. Other code that
                        // finds these folders by ID relies on these numbers staying fixed.
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ItemType", "ItemName" }, new object[] { 0, (int)ECSchemeTreeItem.TreeItemType.RootItem, "Root" }, true, "CURRENT");
                        // Folder names come from ELSchemeManager, so the stored text is whatever
                        // those members hold when the upgrade runs.
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 1, 0, (int)ECSchemeTreeItem.TreeItemType.SchemesFolder, ELSchemeManager.TreeFolderSchemes }, true, "CURRENT");
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 2, 0, (int)ECSchemeTreeItem.TreeItemType.ReadingsFolder, ELSchemeManager.TreeFolderReadings }, true, "CURRENT");
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 3, 0, (int)ECSchemeTreeItem.TreeItemType.ImportsFolder, ELSchemeManager.TreeFolderImports }, true, "CURRENT");
                        pDB.Insert("SchemeTreeItem", new string[] { "ItemID", "ParentID", "ItemType", "ItemName" }, new object[] { 4, 0, (int)ECSchemeTreeItem.TreeItemType.TrashCanFolder, ELSchemeManager.TreeFolderTrashCan }, true, "CURRENT");

                        // DefaultTypes is stored as text of up to 500 characters, so any list kept
                        // in it must fit that length.
                        pDB.CreateTable("MeterTypeDefaults",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("MeterTypeDefaults", "DefaultsID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("MeterTypeDefaults", "MeterFamily", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("MeterTypeDefaults", "DefaultTypes", ENDBDataType.TEXT, 500, false, false)
                            });

                        break;
                    // The calendar tables below are keyed by PageID and SetNumber, and most also
                    // carry SeasonNumber. Rows are linked to pages by value only; no relation is
                    // declared here.
                    case 2:
                        pDB.CreateTable("ChangeoverDate",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "ChangeoverDateID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "ChangeoverDate", ENDBDataType.TEXT, 4, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "BillingReset", ENDBDataType.TEXT, 1, false, false),
                                EGFwk.Factory.NewDBColumn("ChangeoverDate", "SeasonNumber", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("SwitchingTime",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "SwitchingTimeID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "Minutes", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "SeasonNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "Days", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "ActiveRates", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "ActiveMDs", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("ExclusionDate",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "ExclusionDateID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "ExclusionDate", ENDBDataType.TEXT, 4, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "DayNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("ExclusionDate", "SeasonNumber", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("TOUSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("TOUSource", "TOUSourceID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("TOUSource", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("TOUSource", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("TOUSource", "TOUSource", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("MDSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("MDSource", "MDSourceID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("MDSource", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("MDSource", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("MDSource", "MDSource", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("SDSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SDSource", "SDSourceID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SDSource", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SDSource", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SDSource", "SDSource", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("CDSource",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("CDSource", "CDSourceID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("CDSource", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("CDSource", "SetNumber", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("CDSource", "CDSource", ENDBDataType.INTEGER, false, false)
                            });

                        break;
                    case 3:
                        // SeasonDefinition has one DayIndex column for each of the seven week
                        // days, numbered 1 to 7.
                        pDB.CreateTable("SeasonDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "SeasonDefinitionID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "Season", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "Name", ENDBDataType.TEXT, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex1", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex2", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex3", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex4", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex5", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex6", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "DayIndex7", ENDBDataType.INTEGER, false, false)
                            });
                        pDB.CreateTable("DayDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DayDefinition", "DayDefinitionID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("DayDefinition", "Name", ENDBDataType.TEXT, PAGE_3004_DB_VERSION_REQUIRED, false, false)
                            });
                        // The on and off times are stored as minute counts in OnMinutes and
                        // OffMinutes.
                        pDB.CreateTable("SwitchingTimeTemplate",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "SwitchingTimeTemplateID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "DayIndex", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "Rate", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "OnMinutes", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("SwitchingTimeTemplate", "OffMinutes", ENDBDataType.INTEGER, false, false)
                            });
                        break;
                    case 4:
                        // The last argument names the column after which the new columns are
                        // placed. This is why MeterFamily must still exist when this step runs.
                        pDB.AddColumns("Scheme", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("Scheme", "PMUScriptVersion", ENDBDataType.TEXT, 20, false, false),
                            EGFwk.Factory.NewDBColumn("Scheme", "PMUReadVersion", ENDBDataType.TEXT, 20, false, false),
                        }, "MeterFamily");
                        break;
                    case 5:
                        #region A1700DisplayDefaultText
                        // Step 5 creates the A1700 display tables and seeds their default captions
                        // in the same transaction. If any insert fails, the whole step rolls back,
                        // including the new tables.
                        pDB.CreateTable("A1700DisplayDefaultText",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("A1700DisplayDefaultText", "DisplayDefaultTextID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("A1700DisplayDefaultText", "DisplayID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("A1700DisplayDefaultText", "DefaultText", ENDBDataType.TEXT, 16, false, false)
                            });

                        // Each key is converted to ushort and stored as DisplayID. Each enum value
                        // used here must therefore fit in 16 bits.
                        Dictionary<ENA1700DefaultText, string> lDisplayDefaultTextKeyValues = new Dictionary<ENA1700DefaultText, string>();

                        // Dictionary.Add throws ArgumentException if a key is added twice. That
                        // exception would roll back the whole of step 5. Every key added below
                        // must be distinct, although many captions repeat the same text.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_CurrentTime, "Current Time");
                        // The DefaultText column allows 16 characters. Each caption below must be
                        // at most that long, for example "Passwd Chg Count" is exactly 16.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_CurrentDate, "Current Date");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ImportWh, "Import");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ExportWh, "Export");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ImportReactive_Lag, "Import Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ImportReactive_Lead, "Import Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ExportReactive_Lag, "Export Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ExportReactive_Lead, "Export Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_TotalVA, "Total");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Cus1VA, "Cust Reg 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Cus2VA, "Cust Reg 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Cus3VA, "Cust Reg 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input1VA, "Input 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input2VA, "Input 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input3VA, "Input 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input4VA, "Input 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate1Wh, "Rate 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate2Wh, "Rate 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate3Wh, "Rate 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate4Wh, "Rate 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate5Wh, "Rate 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate6Wh, "Rate 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate7Wh, "Rate 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate8Wh, "Rate 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate9Wh, "Rate 9");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate10Wh, "Rate 10");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate11Wh, "Rate 11");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate12Wh, "Rate 12");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate13Wh, "Rate 13");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate14Wh, "Rate 14");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate15Wh, "Rate 15");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate16Wh, "Rate 16");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate17Wh, "Rate 17");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate18Wh, "Rate 18");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate19Wh, "Rate 19");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate20Wh, "Rate 20");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate21Wh, "Rate 21");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate22Wh, "Rate 22");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate23Wh, "Rate 23");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate24Wh, "Rate 24");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate25Wh, "Rate 25");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate26Wh, "Rate 26");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate27Wh, "Rate 27");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate28Wh, "Rate 28");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate29Wh, "Rate 29");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate30Wh, "Rate 30");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate31Wh, "Rate 31");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate32Wh, "Rate 32");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_MD_Imp, "Act. MDs");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate1Va, "Act. Rates");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate17Va, "Act. Rates");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Import_Max, "Import Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Export_Max, "Export Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Max, "Imp Lag Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Max, "Imp Lead Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Max, "Exp Lag Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Max, "Exp Lead Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Max, "Total VA Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Max, "Cust 1 Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus2_Max, "Cust 2 Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus3_Max, "Cust 3 Dem");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Input1_Max, "Input 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Input2_Max, "Input 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Input3_Max, "Input 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Input4_Max, "Input 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Reset_Max, "Reset No.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_VT_Ratio, "VT Ratio");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_VT_Error, "VT Error");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_CT_Ratio, "CT Ratio");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_CT_Error, "CT Error");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_Period_Demand, "Demand Period");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_Period_SubInterval, "Sub-interval");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_Exclusion_Date, "Exclusion Date");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Instrument_Weekday_Index, "Weekday Index");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lvl1, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lvl1_Co, "Co Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl1_Max_Time, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl2_Max, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl2_Co, "CoD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl2_Max_Time, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl3_Max, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl3_Co, "CoD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl3_Max_Time, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Cum, "Cum MD 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lvl1, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lvl1_Co, "Co Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl1_Max_Time, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl2_Max, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl2_Co, "CoD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl2_Max_Time, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl3_Max, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl3_Co, "CoD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl3_Max_Time, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Cum, "Cum MD 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lag_Lvl1, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lag_Lvl1_Co, "Co Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl1_Max_Time, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl2_Max, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl2_Co, "CoD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl2_Max_Time, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl3_Max, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl3_Co, "CoD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl3_Max_Time, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lag_Cum, "Cum MD 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lead_Lvl1, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lead_Lvl1_Co, "Co Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl1_Max_Time, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl2_Max, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl2_Co, "CoD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl2_Max_Time, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl3_Max, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl3_Co, "CoD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl3_Max_Time, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lead_Cum, "Cum MD 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lag_Lvl1, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lag_Lvl1_Co, "Co Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl1_Max_Time, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl2_Max, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl2_Co, "CoD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl2_Max_Time, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl3_Max, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl3_Co, "CoD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl3_Max_Time, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lag_Cum, "Cum MD 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lead_Lvl1, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl1_Max_Time, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl2_Max, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl2_Max_Time, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl3_Max, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl3_Max_Time, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lead_Cum, "Cum MD 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Total_VA_Lvl1, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl1_Max_Time, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl2_Max, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl2_Max_Time, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl3_Max, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl3_Max_Time, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Cum_Max, "Cum MD 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Cus1_Lvl1, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl1_Max_Time, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl2_Max, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl2_Max_Time, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl3_Max, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl3_Max_Time, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Cum_Max, "Cum MD 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_PhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Current_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Current_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Current_PhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_PowerFactorA, "Phase A pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_PowerFactorB, "Phase B pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_PowerFactorC, "Phase C pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_PowerFactorTotal, "System pf");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_PowerQuality_Phase_Rotation, "Phase rotation");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Current_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Current_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Current_PhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_CurrentTotal, "Overall");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_PhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_VoltageTotal, "Overall");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_Current_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_Current_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_Current_PhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Angle_Voltage_Current_Total, "Overall");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Harmonic_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Harmonic_3rd_PhaseA, "Phase A");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Harmonic_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Harmonic_3rd_PhaseB, "Phase B");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Harmonic_PhaseC, "Phase C");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Harmonic_3rd_PhaseC, "Phase C");
                        // "Mains Frequency" is 15 characters, inside the 16-character limit of
                        // DefaultText.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_Frequency, "Mains Frequency");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Identity_SchemeID, "Scheme Id");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Identity_Serial_No, "Serial No.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Identity_Meter_Model_Code, "Meter Model Code");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Identity_System_Configuration, "System Config.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_PhaseFailures, "Phase Failures");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_CumulativePhaseFail, "Phase Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Phase_Fail, "Last Phase Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Minus1_Phase_Fail, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Minus2_Phase_Fail, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Minus3_Phase_Fail, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Minus4_Phase_Fail, "Last -4 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Phase_A_Fail, "Phase A Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Phase_B_Fail, "Phase B Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Last_Phase_C_Fail, "Phase C Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_CumulativePhaseA, "Phase A Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_CumulativePhaseB, "Phase B Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_CumulativePhaseC, "Phase C Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_PoweredDown, "Powered Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_CumulativePowerDown, "Cum Power Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_ReverseRun, "Reverse Run");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Overcurrent, "Over Current");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Overcurrent_Last, "Last O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Overcurrent_Last_Minus1, "Last -1 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_PowerQuality_Overcurrent_Last_Minus2, "Last -2 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Event1, "Event 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event1, "Last Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event1_Minus1, "Last -1 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event1_Minus2, "Last -2 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event1_Minus3, "Last -3 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event1_Minus4, "Last -4 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Event2, "Event 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event2, "Last Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event2_Minus1, "Last -1 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event2_Minus2, "Last -2 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event2_Minus3, "Last -3 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event2_Minus4, "Last -4 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Event3, "Event 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event3, "Last Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event3_Minus1, "Last -1 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event3_Minus2, "Last -2 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event3_Minus3, "Last -3 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event3_Minus4, "Last -4 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Event4, "Event 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event4, "Last Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event4_Minus1, "Last -1 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event4_Minus2, "Last -2 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event4_Minus3, "Last -3 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event4_Minus4, "Last -4 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Event5, "Event 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event5, "Last Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event5_Minus1, "Last -1 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event5_Minus2, "Last -2 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event5_Minus3, "Last -3 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Event5_Minus4, "Last -4 Evt 5");
                        // "Power Fail Count" is exactly 16 characters, the full width of the
                        // column.
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fail_Count, "Power Fail Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_TD_Settings_Change_Count, "T&D Chg Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Password_Change_Count, "Passwd Chg Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Battery_Installed, "Batt. Installed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Battery_Remaining, "Batt. Remaining");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Battery_Elapsed, "Batt. Elapsed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Reset_Method, "Billing Reset By");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Last_Programmed, "Programmed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_CumulativeVICount, "VI Count");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Misc_SetTime, "Set Time/Date");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Input_Module, "Input Module:");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_ExtInputStatus, "Input M Status");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Input_Module_Event, "Input Module");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_ExternalInputStatus, "External Int");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_CT_VT_Status, "CT/VT Change");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPhaseFail, "Last Phase Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PhaseFail, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PhaseFail, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3PhaseFail, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4PhaseFail, "Last -4 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPoweredDown, "Last Power Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PoweredDown, "Last -1 Pwr Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PoweredDown, "Last -2 Pwr Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastReverseRun, "Last Reverse Run");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1ReverseRun, "Last -1 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2ReverseRun, "Last -2 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3ReverseRun, "Last -3 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4ReverseRun, "Last -4 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastOverCurrent, "Last Overcurrent");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1OverCurrent, "Last -1 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2OverCurrent, "Last -2 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastEvent1, "Last Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1Event1, "Last -1 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2Event1, "Last -2 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3Event1, "Last -3 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4Event1, "Last -4 Evt 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastEvent2, "Last Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1Event2, "Last -1 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2Event2, "Last -2 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3Event2, "Last -3 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4Event2, "Last -4 Evt 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastEvent3, "Last Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1Event3, "Last -1 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2Event3, "Last -2 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3Event3, "Last -3 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4Event3, "Last -4 Evt 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastEvent4, "Last Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1Event4, "Last -1 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2Event4, "Last -2 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3Event4, "Last -3 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4Event4, "Last -4 Evt 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastEvent5, "Last Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1Event5, "Last -1 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2Event5, "Last -2 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3Event5, "Last -3 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4Event5, "Last -4 Evt 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPowerFail, "Last Evt Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PowerFail, "Last -1 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PowerFail, "Last -2 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3PowerFail, "Last -3 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4PowerFail, "Last -4 Power F");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastTDSettingChange, "Last Evt T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1TDSettingChange, "Last -1 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2TDSettingChange, "Last -2 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3TDSettingChange, "Last -3 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4TDSettingChange, "Last -4 T&D Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPasswordChange, "Last Evt Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PasswordChange, "Last -1 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PasswordChange, "Last -2 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3PasswordChange, "Last -3 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4PasswordChange, "Last -4 Pwd Chg");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastReset, "Last Reset");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastProgrammed, "Last Programmed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1Programmed, "Last -1 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2Programmed, "Last -2 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3Programmed, "Last -3 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4Programmed, "Last -4 Program");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastVI, "Last VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1VI, "Last -1 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2VI, "Last -2 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3VI, "Last -3 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4VI, "Last -4 VI");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ImportWh_Demand, "Import");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ExportWh_Demand, "Export");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ImportReactive_Lag_Demand, "Import Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ImportReactive_Lead_Demand, "Import Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ExportReactive_Lag_Demand, "Export Lag");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_ExportReactive_Lead_Demand, "Export Lead");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_TotalVA_Demand, "Total");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Cus1VA_Demand, "Cust Reg 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Cus2VA_Demand, "Cust Reg 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Cus3VA_Demand, "Cust Reg 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input1VA_Demand, "Input 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input2VA_Demand, "Input 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input3VA_Demand, "Input 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Input4VA_Demand, "Input 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate1Wh_Demand, "Rate 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate2Wh_Demand, "Rate 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate3Wh_Demand, "Rate 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate4Wh_Demand, "Rate 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate5Wh_Demand, "Rate 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate6Wh_Demand, "Rate 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate7Wh_Demand, "Rate 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate8Wh_Demand, "Rate 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate9Wh_Demand, "Rate 9");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate10Wh_Demand, "Rate 10");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate11Wh_Demand, "Rate 11");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate12Wh_Demand, "Rate 12");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate13Wh_Demand, "Rate 13");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate14Wh_Demand, "Rate 14");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate15Wh_Demand, "Rate 15");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate16Wh_Demand, "Rate 16");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate17Wh_Demand, "Rate 17");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate18Wh_Demand, "Rate 18");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate19Wh_Demand, "Rate 19");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate20Wh_Demand, "Rate 20");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate21Wh_Demand, "Rate 21");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate22Wh_Demand, "Rate 22");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate23Wh_Demand, "Rate 23");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate24Wh_Demand, "Rate 24");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate25Wh_Demand, "Rate 25");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate26Wh_Demand, "Rate 26");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate27Wh_Demand, "Rate 27");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate28Wh_Demand, "Rate 28");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate29Wh_Demand, "Rate 29");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate30Wh_Demand, "Rate 30");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate31Wh_Demand, "Rate 31");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Energy_Rate32Wh_Demand, "Rate 32");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Battery_Left, "Battery Left");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Reset_Number, "Reset No.");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Last_Reset, "Last Reset");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Last_Reset_Method, "Last Reset By");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Billing_Start, "Billing Start");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Billing_End, "Billing End");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lvl1_Demand, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lvl1_Co_Demand, "Co Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl1_Max_Time_Demand, "Max Demand 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl2_Max_Demand, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl2_Co_Demand, "CoD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl2_Max_Time_Demand, "MD 1 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl3_Max_Demand, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl3_Co_Demand, "CoD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lvl3_Max_Time_Demand, "MD 1 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Cum_Demand, "Cum MD 1");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lvl1_Demand, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lvl1_Co_Demand, "Co Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl1_Max_Time_Demand, "Max Demand 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl2_Max_Demand, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl2_Co_Demand, "CoD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl2_Max_Time_Demand, "MD 2 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl3_Max_Demand, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl3_Co_Demand, "CoD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lvl3_Max_Time_Demand, "MD 2 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Cum_Demand, "Cum MD 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lag_Lvl1_Demand, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lag_Lvl1_Co_Demand, "Co Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl1_Max_Time_Demand, "Max Demand 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl2_Max_Demand, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl2_Co_Demand, "CoD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl2_Max_Time_Demand, "MD 3 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl3_Max_Demand, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl3_Co_Demand, "CoD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lag_Lvl3_Max_Time_Demand, "MD 3 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lag_Cum_Demand, "Cum MD 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lead_Lvl1_Demand, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lead_Lvl1_Co_Demand, "Co Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl1_Max_Time_Demand, "Max Demand 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl2_Max_Demand, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl2_Co_Demand, "CoD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl2_Max_Time_Demand, "MD 4 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl3_Max_Demand, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl3_Co_Demand, "CoD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Imp_Lead_Lvl3_Max_Time_Demand, "MD 4 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Imp_Lead_Cum_Demand, "Cum MD 4");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lag_Lvl1_Demand, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lag_Lvl1_Co_Demand, "Co Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl1_Max_Time_Demand, "Max Demand 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl2_Max_Demand, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl2_Co_Demand, "CoD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl2_Max_Time_Demand, "MD 5 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl3_Max_Demand, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl3_Co_Demand, "CoD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lag_Lvl3_Max_Time_Demand, "MD 5 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lag_Cum_Demand, "Cum MD 5");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lead_Lvl1_Demand, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl1_Max_Time_Demand, "Max Demand 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl2_Max_Demand, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl2_Max_Time_Demand, "MD 6 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl3_Max_Demand, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Exp_Lead_Lvl3_Max_Time_Demand, "MD 6 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Exp_Lead_Cum_Demand, "Cum MD 6");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Total_VA_Lvl1_Demand, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl1_Max_Time_Demand, "Max Demand 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl2_Max_Demand, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl2_Max_Time_Demand, "MD 7 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl3_Max_Demand, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Lvl3_Max_Time_Demand, "MD 7 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Total_VA_Cum_Demand, "Cum MD 7");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Max_Cus1_Lvl1_Demand, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl1_Max_Time_Demand, "Max Demand 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl2_Max_Demand, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl2_Max_Time_Demand, "MD 8 Level 2");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl3_Max_Demand, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Lvl3_Max_Time_Demand, "MD 8 Level 3");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Demand_Cus1_Cum_Demand, "Cum MD 8");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Value_Voltage_PhaseFailed_A, "Phase Failed");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPhaseFail_Demand, "Last Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PhaseFail_Demand, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PhaseFail_Demand, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3PhaseFail_Demand, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4PhaseFail_Demand, "Last -4 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPhaseFailA_Demand, "Last Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PhaseFailA_Demand, "Last -1 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PhaseFailA_Demand, "Last -2 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3PhaseFailA_Demand, "Last -3 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4PhaseFailA_Demand, "Last -4 Ph Fail");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPoweredDown_Demand, "Powered Down");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastPoweredDown1_Demand, "Last Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1PoweredDown_Demand, "L-1 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2PoweredDown_Demand, "L-2 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3PoweredDown_Demand, "L-3 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4PoweredDown_Demand, "L-4 Pwrdown");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastReverseRun_Demand, "Reverse Run");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastReverseRun1_Demand, "Last Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1ReverseRun_Demand, "L-1 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2ReverseRun_Demand, "L-2 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus3ReverseRun_Demand, "L-3 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus4ReverseRun_Demand, "L-4 Reverse");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastOverCurrent_Demand, "Over Current");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastOverCurrent1_Demand, "Last O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1OverCurrent_Demand, "L -1 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2OverCurrent_Demand, "L -2 O/Curr");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastOverCurrentPhase1_Demand, "O/Curr Phase");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus1OverCurrentPhase1_Demand, "L-1 O/Cur Ph");
                        lDisplayDefaultTextKeyValues.Add(ENA1700DefaultText.etCaption_Event_Log_Power_Fails_LastMinus2OverCurrentPhase1_Demand, "L-2 O/Cur Ph");

                        // DisplayDefaultTextID values are assigned from 1 upward, in the order the
                        // dictionary enumerates its entries. With the entries above, the first row
                        // gets ID 1, the next ID 2, and so on.
                        int lIndex = 1;

                        // One row is inserted per entry. The caption text is stored unchanged and
                        // the enum key is cast to ushort. The meaning of the last two Insert
                        // arguments is defined by IEDBConnection.
                        foreach (KeyValuePair<ENA1700DefaultText, string> lDefaultText in lDisplayDefaultTextKeyValues)
                            pDB.Insert("A1700DisplayDefaultText", new string[] { "DisplayDefaultTextID", "DisplayID", "DefaultText" }, new object[] { lIndex++, (ushort)lDefaultText.Key, lDefaultText.Value }, true, "CURRENT");
                        #endregion

                        #region DisplayItemA1700
                        // TopLine and BottomLine are 16 characters each, the same width as
                        // DefaultText, so a default caption always fits either line.
                        pDB.CreateTable("DisplayItemA1700",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "DisplayItemID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "DisplaySequenceID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "ItemType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "TopLine", ENDBDataType.TEXT, 16, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "BottomLine", ENDBDataType.TEXT, 16, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayItemA1700", "HistoricalSet", ENDBDataType.INTEGER, false, false)
                            });
                        #endregion

                        #region DisplaySequenceA1700
                        // ParentItemID links a sequence to an item in DisplayItemA1700 by value
                        // only. Nothing in this step enforces that link.
                        pDB.CreateTable("DisplaySequenceA1700",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "DisplaySequenceID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "ParentItemID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "SequenceType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplaySequenceA1700", "AutoCycleCount", ENDBDataType.INTEGER, false, false)
                            });
                        #endregion

                        #region UserMessageTextA1700
                        pDB.CreateTable("A1700UserMessageText",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "UserMessageTextID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "MessageType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("A1700UserMessageText", "Message", ENDBDataType.TEXT, 16, false, false)
                            });
                        #endregion

                        break;
                    case 6:
                        // DisplayOrder is placed after PageID. Existing rows get whatever value
                        // AddColumns gives a new column that does not allow nulls.
                        pDB.AddColumns("DisplayItemA1700", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("DisplayItemA1700", "DisplayOrder", ENDBDataType.INTEGER, false, false),
                        }, "PageID");
                        break;
                    case 7:
                        // Step 7 widens four Name columns from their earlier lengths to 50
                        // characters. Scheme and Page Name are widened again to 100 at version 32.
                        pDB.AlterColumns("Scheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Scheme", "Name", ENDBDataType.TEXT, 50, false, false),
                            });
                        pDB.AlterColumns("Page",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Page", "Name", ENDBDataType.TEXT, 50, false, false),
                            });
                        pDB.AlterColumns("SeasonDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SeasonDefinition", "Name", ENDBDataType.TEXT, 50, false, false),
                            });
                        pDB.AlterColumns("DayDefinition",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DayDefinition", "Name", ENDBDataType.TEXT, 50, false, false),
                            });
                        break;
                    case 8:
                        // From version 8 on, tables are created only if they do not exist yet.
                        // This lets the step succeed on databases where some of these tables were
                        // already created.
                        if (!pDB.TableExists("AMITariff"))
                        pDB.CreateTable("AMITariff",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AMITariff", "GroupID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "PageID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "InOBISMode", ENDBDataType.TEXT, 1, false, false),
                                EGFwk.Factory.NewDBColumn("AMITariff", "TariffCRC", ENDBDataType.INTEGER, false, false)
                            });

                        // The EnglishText and OBISText columns are 9 characters wide. Values
                        // copied in from DisplayDefaultText have the same width, so they fit.
                        if (!pDB.TableExists("DisplaySequenceItem"))
                            pDB.CreateTable("DisplaySequenceItem",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "DisplaySequenceItemID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "IndexNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "Channels", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "DisplayID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "Format", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "IndexText", ENDBDataType.TEXT, 5, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "IndexPoints", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "Units", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronTOU", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronCUM", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronMAX", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "ChevronDEM", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "EnglishText", ENDBDataType.TEXT, 9, false, false),
                                    EGFwk.Factory.NewDBColumn("DisplaySequenceItem", "OBISText", ENDBDataType.TEXT, 9, false, false)
                                });

                        // Seeding happens only inside this block, so default rows are inserted
                        // only when DisplayDefaultText is created in this step. A table that
                        // already exists keeps its rows, and no duplicates are added.
                        if (!pDB.TableExists("DisplayDefaultText"))
                        {
                        pDB.CreateTable("DisplayDefaultText",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "DisplayDefaultTextID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "DisplayID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "Format", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "EnglishText", ENDBDataType.TEXT, 9, false, false),
                                EGFwk.Factory.NewDBColumn("DisplayDefaultText", "OBISText", ENDBDataType.TEXT, 9, false, false)
                            });

                        // A display code may appear more than once with different formats. Code
                        // and Format together identify a row, and the version 11 step matches on
                        // both.
                        List<ESAMINewDefaultText> lNewDefaultText = new List<ESAMINewDefaultText>();
                        // Each entry holds a display code, a display format, the English text (up
                        // to 9 characters) and the OBIS text (up to 9 characters). An empty string
                        // means the row has no text of that kind.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_WH, ENAMIDisplayFormats.amidfReg, "    I", "1.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_WH, ENAMIDisplayFormats.amidfReg, "    E", "2.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_1, ENAMIDisplayFormats.amidfReg, "   (1", "5.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_2, ENAMIDisplayFormats.amidfReg, "   )2", "6.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_3, ENAMIDisplayFormats.amidfReg, "   [3", "7.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_4, ENAMIDisplayFormats.amidfReg, "   ]4", "8.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_HM, ENAMIDisplayFormats.amidfReg, "    1", "D.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_TT_WH, ENAMIDisplayFormats.amidfReg, "    I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_TT_WH, ENAMIDisplayFormats.amidfReg, "    E", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_1, ENAMIDisplayFormats.amidfReg, "    1", "#.8.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_2, ENAMIDisplayFormats.amidfReg, "    2", "#.8.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_3, ENAMIDisplayFormats.amidfReg, "    3", "#.8.3"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_4, ENAMIDisplayFormats.amidfReg, "    4", "#.8.4"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_5, ENAMIDisplayFormats.amidfReg, "    5", "#.8.5"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_6, ENAMIDisplayFormats.amidfReg, "    6", "#.8.6"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_7, ENAMIDisplayFormats.amidfReg, "    7", "#.8.7"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_8, ENAMIDisplayFormats.amidfReg, "    8", "#.8.8"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_HISTORICAL, ENAMIDisplayFormats.amidfProfile, "   ~~", "#.6.1"));
                        // These two entries share a code and OBIS text and differ only in format.
                        // Each becomes its own row.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED, ENAMIDisplayFormats.amidfFormatted, "   ~~", "#.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED, ENAMIDisplayFormats.amidfFormattedNarrow, "   ~~", "#.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidDEM_HISTORICAL_MAX, ENAMIDisplayFormats.amidfProfile, "   ~~", "#.2.1"));

                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_VARH, ENAMIDisplayFormats.amidfRegReactive, "    I", "1.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_VARH, ENAMIDisplayFormats.amidfRegReactive, "    E", "2.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_Q1_VARH, ENAMIDisplayFormats.amidfRegReactive, "   (1", "5.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_Q2_VARH, ENAMIDisplayFormats.amidfRegReactive, "   )2", "6.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_Q3_VARH, ENAMIDisplayFormats.amidfRegReactive, "   [3", "7.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_Q4_VARH, ENAMIDisplayFormats.amidfRegReactive, "   ]4", "8.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_HM_VAR, ENAMIDisplayFormats.amidfRegReactive, "    1", "D.4.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_TT_VAR, ENAMIDisplayFormats.amidfRegReactive, "    I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_TT_VAR, ENAMIDisplayFormats.amidfRegReactive, "    E", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidSCR_HEATING_TIME, ENAMIDisplayFormats.amidfHeatingTime, "", "0.9.2"));
                        // This code is repeated with a second format, so both formats get a
                        // default row.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidSCR_HEATING_TIME, ENAMIDisplayFormats.amidfReactive, "", "0.9.1"));

                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_VOLTAGE_PHA, ENAMIDisplayFormats.amidfRmsVoltage, "1NS  ", "21.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_VOLTAGE_PHB, ENAMIDisplayFormats.amidfRmsVoltage, "1NS  ", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_VOLTAGE_PHC, ENAMIDisplayFormats.amidfRmsVoltage, "1NS  ", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FREQUENCY, ENAMIDisplayFormats.amidfRmsFrequency, "1NS  ", "32.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CURRENT_PHA, ENAMIDisplayFormats.amidfRmsCurrent, "1NS  ", "31.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CURRENT_TOTAL, ENAMIDisplayFormats.amidfCurrentTotal, "1NS  ", "81.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_APPARENT_POWER, ENAMIDisplayFormats.amidfApparentPower, "1NS  ", "14.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_APPARENT_POWER_TOTAL, ENAMIDisplayFormats.amidfApparentPowerTotal, "1NS  ", "34.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_SO_VOLTAGE_PHASE_ERROR_TIME, ENAMIDisplayFormats.amidfSOVoltagePhaseErrorTime, "1NS  ", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_VOLTAGE_STATUS, ENAMIDisplayFormats.amidfVoltageStatus, "1NS  ", ""));

                        // Entries for tariffs 9 to 16 are usually listed once for the persistent
                        // flash format and once for the flash format. Each of those becomes a
                        // separate row with the same text.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8, ENAMIDisplayFormats.amidfSummary, "    7", "0.1.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_MDs, ENAMIDisplayFormats.amidfMeterData, "    7", "0.9.7"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_MDs, ENAMIDisplayFormats.amidfMeterDataHigh, "    7", "0.9.6"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_FlashVersion, ENAMIDisplayFormats.amidfSummary, "   14", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_FlashVersion, ENAMIDisplayFormats.amidfPersistentFlash, "   14", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_FlashVersion, ENAMIDisplayFormats.amidfFlash, "   14", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_FIQ, ENAMIDisplayFormats.amidfSummary, "    4", "C.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_FIQ, ENAMIDisplayFormats.amidfPersistentFlash, "    4", "C.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_FIQ, ENAMIDisplayFormats.amidfFlash, "    4", "C.7.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_SchemeOptions, ENAMIDisplayFormats.amidfSummary, "    5", "C.53.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_SchemeOptions, ENAMIDisplayFormats.amidfPersistentFlash, "    5", "C.53.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_SchemeOptions, ENAMIDisplayFormats.amidfFlash, "    5", "C.53.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Errors, ENAMIDisplayFormats.amidfSummary, "   19", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Errors, ENAMIDisplayFormats.amidfPersistentFlash, "   19", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Errors, ENAMIDisplayFormats.amidfFlash, "   19", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_MeterSerialNumber, ENAMIDisplayFormats.amidfSummary, "    1", "C.2.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_MeterSerialNumber, ENAMIDisplayFormats.amidfPersistentFlash, "    1", "C.2.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_MeterSerialNumber, ENAMIDisplayFormats.amidfFlash, "    1", "C.2.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_MeterLocation, ENAMIDisplayFormats.amidfSummary, "    8", "C.70.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_MeterLocation, ENAMIDisplayFormats.amidfPersistentFlash, "    8", "C.70.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_MeterLocation, ENAMIDisplayFormats.amidfFlash, "    8", "C.70.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_PIN, ENAMIDisplayFormats.amidfSummary, "    9", "C.71.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_PIN, ENAMIDisplayFormats.amidfPersistentFlash, "    9", "C.71.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_PIN, ENAMIDisplayFormats.amidfFlash, "    9", "C.71.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Warnings, ENAMIDisplayFormats.amidfSummary, "   20", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Warnings, ENAMIDisplayFormats.amidfPersistentFlash, "   20", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Warnings, ENAMIDisplayFormats.amidfFlash, "   20", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Events, ENAMIDisplayFormats.amidfSummary, "   23", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Events, ENAMIDisplayFormats.amidfPersistentFlash, "   23", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Events, ENAMIDisplayFormats.amidfFlash, "   23", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_MagAttempts, ENAMIDisplayFormats.amidfSummary, "  40L", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_MagAttempts, ENAMIDisplayFormats.amidfPersistentFlash, "  41L", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_MagAttempts, ENAMIDisplayFormats.amidfFlash, "  41L", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Battery1, ENAMIDisplayFormats.amidfSummary, "   21", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Battery1, ENAMIDisplayFormats.amidfPersistentFlash, "   21", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Battery1, ENAMIDisplayFormats.amidfFlash, "   21", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Battery2, ENAMIDisplayFormats.amidfSummary, "   22", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Battery2, ENAMIDisplayFormats.amidfPersistentFlash, "   22", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Battery2, ENAMIDisplayFormats.amidfFlash, "   22", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_ATTRequiredLastDateTime, ENAMIDisplayFormats.amidfSummary, "   12", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_ATTRequiredLastDateTime, ENAMIDisplayFormats.amidfPersistentFlash, "   12", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_ATTRequiredLastDateTime, ENAMIDisplayFormats.amidfFlash, "   12", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_RecentCAO, ENAMIDisplayFormats.amidfScript1, " CRC5", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_CumulativeCAOMainTerminal, ENAMIDisplayFormats.amidfScript2, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_CumulativeCAOOptical, ENAMIDisplayFormats.amidfScript3, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_RecentDRU, ENAMIDisplayFormats.amidfScript1, " CRC1", "C.80.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_CumulativeDRUOptical, ENAMIDisplayFormats.amidfScript1, " CRC4", "C.80.4"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_SortTariff, ENAMIDisplayFormats.amidfReleaseId, "   11", "C.8.0"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_SortTariff, ENAMIDisplayFormats.amidfReleaseBuildString, "   11", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Signature, ENAMIDisplayFormats.amidfReleaseBuildString, "   10", "C.6.0"));

                        // Entries in this block carry an extra trailing OBIS field ending in 1.
                        // The matching block after it ends in 2, and version 11 rewrites some of
                        // these values.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_WH_CUR, ENAMIDisplayFormats.amidfReg, "H1  I", "1.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_WH_CUR, ENAMIDisplayFormats.amidfReg, "H1  E", "2.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_1_CUR, ENAMIDisplayFormats.amidfReg, "H1 (1", "5.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_2_CUR, ENAMIDisplayFormats.amidfReg, "H1 )2", "6.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_3_CUR, ENAMIDisplayFormats.amidfReg, "H1 [3", "7.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_4_CUR, ENAMIDisplayFormats.amidfReg, "H1 ]4", "8.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_HM_CUR, ENAMIDisplayFormats.amidfReg, "H1  1", "D.8.0.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_TT_WH_CUR, ENAMIDisplayFormats.amidfReg, "H1  I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_TT_WH_CUR, ENAMIDisplayFormats.amidfReg, "H1  E", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_1_CUR, ENAMIDisplayFormats.amidfReg, "H1  1", "#.8.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_2_CUR, ENAMIDisplayFormats.amidfReg, "H1  2", "#.8.2.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_3_CUR, ENAMIDisplayFormats.amidfReg, "H1  3", "#.8.3.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_4_CUR, ENAMIDisplayFormats.amidfReg, "H1  4", "#.8.4.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_5_CUR, ENAMIDisplayFormats.amidfReg, "H1  5", "#.8.5.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_6_CUR, ENAMIDisplayFormats.amidfReg, "H1  6", "#.8.6.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_7_CUR, ENAMIDisplayFormats.amidfReg, "H1  7", "#.8.7.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_8_CUR, ENAMIDisplayFormats.amidfReg, "H1  8", "#.8.8.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_HISTORICAL_CUR, ENAMIDisplayFormats.amidfProfile, "H1 ~~", "#.6.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED_CUR, ENAMIDisplayFormats.amidfFormatted, "H1 ~~", "#.6.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED_CUR, ENAMIDisplayFormats.amidfFormattedNarrow, "H1 ~~", "#.6.1.1"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidDEM_HISTORICAL_MAX_CUR, ENAMIDisplayFormats.amidfProfile, "H1 ~~", "#.2.1.1"));

                        // As seeded here, the cumulative rows already end in 2. The version 11
                        // update changes only rows that still hold the value ending in 1, so it
                        // leaves these rows as they are.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_WH_CUM, ENAMIDisplayFormats.amidfReg, "d1  I", "1.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_WH_CUM, ENAMIDisplayFormats.amidfReg, "d1  E", "2.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_1_CUM, ENAMIDisplayFormats.amidfReg, "d1 (1", "5.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_2_CUM, ENAMIDisplayFormats.amidfReg, "d1 )2", "6.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_3_CUM, ENAMIDisplayFormats.amidfReg, "d1 [3", "7.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_4_CUM, ENAMIDisplayFormats.amidfReg, "d1 ]4", "8.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_HM_CUM, ENAMIDisplayFormats.amidfReg, "d1  1", "D.8.0.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_TT_WH_CUM, ENAMIDisplayFormats.amidfReg, "d1  I", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_TT_WH_CUM, ENAMIDisplayFormats.amidfReg, "d1  E", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_1_CUM, ENAMIDisplayFormats.amidfReg, "d1  1", "#.8.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_2_CUM, ENAMIDisplayFormats.amidfReg, "d1  2", "#.8.2.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_3_CUM, ENAMIDisplayFormats.amidfReg, "d1  3", "#.8.3.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_4_CUM, ENAMIDisplayFormats.amidfReg, "d1  4", "#.8.4.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_5_CUM, ENAMIDisplayFormats.amidfReg, "d1  5", "#.8.5.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_6_CUM, ENAMIDisplayFormats.amidfReg, "d1  6", "#.8.6.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_7_CUM, ENAMIDisplayFormats.amidfReg, "d1  7", "#.8.7.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_8_CUM, ENAMIDisplayFormats.amidfReg, "d1  8", "#.8.8.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_HISTORICAL_CUM, ENAMIDisplayFormats.amidfProfile, "d1 ~~", "#.6.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED_CUM, ENAMIDisplayFormats.amidfFormatted, "d1 ~~", "#.6.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED_CUM, ENAMIDisplayFormats.amidfFormattedNarrow, "d1 ~~", "#.6.1.2"));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidDEM_HISTORICAL_MAX_CUM, ENAMIDisplayFormats.amidfProfile, "d1 ~~", "#.2.1.2"));

                        // These entries use an empty string for both English and OBIS text, so the
                        // row carries only a code and a format.
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_LINE_FREQUENCY, ENAMIDisplayFormats.amidfNone, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_BATTERY_INSTALL, ENAMIDisplayFormats.amidfNone, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_BATTERY_CONSUMPTION, ENAMIDisplayFormats.amidfNone, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_TIMEOUT, ENAMIDisplayFormats.amidfUnspecified, "", ""));

                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Check15, ENAMIDisplayFormats.amidfSummary, "   15", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_Check16, ENAMIDisplayFormats.amidfSummary, "   16", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Check15, ENAMIDisplayFormats.amidfPersistentFlash, "   15", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Check15, ENAMIDisplayFormats.amidfFlash, "   15", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Check16, ENAMIDisplayFormats.amidfPersistentFlash, "   16", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_Check16, ENAMIDisplayFormats.amidfFlash, "   16", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_BSISwitchState, ENAMIDisplayFormats.amidfScript3, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_DaysSinceACDisconnected, ENAMIDisplayFormats.amidfScript2, "", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_SignalStrength, ENAMIDisplayFormats.amidfStatus, "SiGSt", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_HANStatus, ENAMIDisplayFormats.amidfStatus, "HAnSt", ""));

                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CoverOpenCount, ENAMIDisplayFormats.amidfSummary, "CO  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCount, ENAMIDisplayFormats.amidfPersistentFlash, "CO  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCount, ENAMIDisplayFormats.amidfFlash, "CO  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CoverOpenReversals, ENAMIDisplayFormats.amidfSummary, "CO  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenReversals, ENAMIDisplayFormats.amidfPersistentFlash, "CO  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenReversals, ENAMIDisplayFormats.amidfFlash, "CO  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CoverOpenCountL1, ENAMIDisplayFormats.amidfSummary, "CO L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCountL1, ENAMIDisplayFormats.amidfPersistentFlash, "CO L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCountL1, ENAMIDisplayFormats.amidfFlash, "CO L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CoverOpenCountL2, ENAMIDisplayFormats.amidfSummary, "CO L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCountL2, ENAMIDisplayFormats.amidfPersistentFlash, "CO L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCountL2, ENAMIDisplayFormats.amidfFlash, "CO L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CoverOpenCountA, ENAMIDisplayFormats.amidfSummary, "CO  A", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCountA, ENAMIDisplayFormats.amidfPersistentFlash, "CO  A", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CoverOpenCountA, ENAMIDisplayFormats.amidfFlash, "CO  A", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_TerminalCoverOpenCount, ENAMIDisplayFormats.amidfSummary, "CA  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenCount, ENAMIDisplayFormats.amidfPersistentFlash, "CA  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenCount, ENAMIDisplayFormats.amidfFlash, "CA  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_TerminalCoverOpenReversals, ENAMIDisplayFormats.amidfSummary, "CA  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenReversals, ENAMIDisplayFormats.amidfPersistentFlash, "CA  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenReversals, ENAMIDisplayFormats.amidfFlash, "CA  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_TerminalCoverOpenCountL1, ENAMIDisplayFormats.amidfSummary, "CA L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenCountL1, ENAMIDisplayFormats.amidfPersistentFlash, "CA L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenCountL1, ENAMIDisplayFormats.amidfFlash, "CA L1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_TerminalCoverOpenCountL2, ENAMIDisplayFormats.amidfSummary, "CA L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenCountL2, ENAMIDisplayFormats.amidfPersistentFlash, "CA L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_TerminalCoverOpenCountL2, ENAMIDisplayFormats.amidfFlash, "CA L2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CaseOpenCount, ENAMIDisplayFormats.amidfSummary, "CC  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CaseOpenCount, ENAMIDisplayFormats.amidfPersistentFlash, "CC  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CaseOpenCount, ENAMIDisplayFormats.amidfFlash, "CC  o", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CaseOpenReversals, ENAMIDisplayFormats.amidfSummary, "CC  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CaseOpenReversals, ENAMIDisplayFormats.amidfPersistentFlash, "CC  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CaseOpenReversals, ENAMIDisplayFormats.amidfFlash, "CC  r", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs1TO8_CasePushButton, ENAMIDisplayFormats.amidfSummary, "CC PB", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CasePushButton, ENAMIDisplayFormats.amidfPersistentFlash, "CC PB", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Tariffs9TO16_CasePushButton, ENAMIDisplayFormats.amidfFlash, "CC PB", ""));

                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_1, ENAMIDisplayFormats.amidfReg, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_1, ENAMIDisplayFormats.amidfRegSet, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_1, ENAMIDisplayFormats.amidfProfileSet, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_2, ENAMIDisplayFormats.amidfReg, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_2, ENAMIDisplayFormats.amidfRegSet, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_2, ENAMIDisplayFormats.amidfProfileSet, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_3, ENAMIDisplayFormats.amidfReg, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_3, ENAMIDisplayFormats.amidfRegSet, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_3, ENAMIDisplayFormats.amidfProfileSet, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_4, ENAMIDisplayFormats.amidfReg, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_4, ENAMIDisplayFormats.amidfRegSet, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S1_4, ENAMIDisplayFormats.amidfProfileSet, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_1, ENAMIDisplayFormats.amidfReg, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_1, ENAMIDisplayFormats.amidfRegSet, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_1, ENAMIDisplayFormats.amidfProfileSet, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_2, ENAMIDisplayFormats.amidfReg, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_2, ENAMIDisplayFormats.amidfRegSet, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_2, ENAMIDisplayFormats.amidfProfileSet, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_3, ENAMIDisplayFormats.amidfReg, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_3, ENAMIDisplayFormats.amidfRegSet, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_3, ENAMIDisplayFormats.amidfProfileSet, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_4, ENAMIDisplayFormats.amidfReg, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_4, ENAMIDisplayFormats.amidfRegSet, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S2_4, ENAMIDisplayFormats.amidfProfileSet, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_1, ENAMIDisplayFormats.amidfReg, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_1, ENAMIDisplayFormats.amidfRegSet, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_1, ENAMIDisplayFormats.amidfProfileSet, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_2, ENAMIDisplayFormats.amidfReg, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_2, ENAMIDisplayFormats.amidfRegSet, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_2, ENAMIDisplayFormats.amidfProfileSet, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_3, ENAMIDisplayFormats.amidfReg, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_3, ENAMIDisplayFormats.amidfRegSet, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_3, ENAMIDisplayFormats.amidfProfileSet, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_4, ENAMIDisplayFormats.amidfReg, " S3-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_4, ENAMIDisplayFormats.amidfRegSet, " S3-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCAP_S3_4, ENAMIDisplayFormats.amidfProfileSet, " S3-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S1_1, ENAMIDisplayFormats.amidfScript3, " S1-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S1_2, ENAMIDisplayFormats.amidfScript3, " S1-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S1_3, ENAMIDisplayFormats.amidfScript3, " S1-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S1_4, ENAMIDisplayFormats.amidfScript3, " S1-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S2_1, ENAMIDisplayFormats.amidfScript3, " S2-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S2_2, ENAMIDisplayFormats.amidfScript3, " S2-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S2_3, ENAMIDisplayFormats.amidfScript3, " S2-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S2_4, ENAMIDisplayFormats.amidfScript3, " S2-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S3_1, ENAMIDisplayFormats.amidfScript3, " S3-1", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S3_2, ENAMIDisplayFormats.amidfScript3, " S3-2", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S3_3, ENAMIDisplayFormats.amidfScript3, " S3-3", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_S3_4, ENAMIDisplayFormats.amidfScript3, " S3-4", ""));
                        lNewDefaultText.Add(new ESAMINewDefaultText(ENAMIDisplayDefaults.amidCheck_Scripts, ENAMIDisplayFormats.amidfScript3, "", ""));

                        // IDs start at 1 and follow list order, so each seed row's ID equals its
                        // position in lNewDefaultText.
                        int lCaptureCount = 1;

                        // The code is cast to ushort and the format to byte before storing, so
                        // enum values outside those ranges would not be stored as they are.
                        foreach (ESAMINewDefaultText lDefaultText in lNewDefaultText)
                            pDB.Insert("DisplayDefaultText", new string[] { "DisplayDefaultTextID", "DisplayID", "Format", "EnglishText", "OBISText" }, new object[] { lCaptureCount++, (ushort)lDefaultText.Code, (byte)lDefaultText.Format, lDefaultText.EnglishText, lDefaultText.OBISText }, true, "CURRENT");
                        }

                        // There are three matching calendar tables, one per contract. Each has a
                        // CalendarName of 6 characters. That length is widened to 24 at version 14
                        // and to 50 at version 15.
                        if (!pDB.TableExists("ActivityCalendarContract1"))
                            pDB.CreateTable("ActivityCalendarContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "CalendarName", ENDBDataType.TEXT, 6, false, false)
                                });

                        if (!pDB.TableExists("ActivityCalendarContract2"))
                            pDB.CreateTable("ActivityCalendarContract2",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "CalendarName", ENDBDataType.TEXT, 6, false, false)
                                });

                        if (!pDB.TableExists("ActivityCalendarContract3"))
                            pDB.CreateTable("ActivityCalendarContract3",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "CalendarName", ENDBDataType.TEXT, 6, false, false)
                                });

                        // SeasonName and WeekName start at 1 character and are widened to 12 at
                        // version 15.
                        if (!pDB.TableExists("SeasonProfiles"))
                            pDB.CreateTable("SeasonProfiles",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonProfileID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "ContractNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonName", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonStart", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("SeasonProfiles", "WeekName", ENDBDataType.TEXT, 1, false, false)
                                });

                        if (!pDB.TableExists("WeekProfiles"))
                            pDB.CreateTable("WeekProfiles",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekProfileID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "ContractNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekName", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_0", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_1", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_2", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_3", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_4", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_5", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("WeekProfiles", "DayOfWeek_6", ENDBDataType.INTEGER, false, false)
                                });

                        // DayName is added to this table at the end of this step, after DayID.
                        if (!pDB.TableExists("DayProfiles"))
                            pDB.CreateTable("DayProfiles",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "DayProfileID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "ContractNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "DayNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DayProfiles", "DayID", ENDBDataType.INTEGER, false, false)
                                });

                        // StartTime is stored as text of up to 8 characters.
                        if (!pDB.TableExists("SwitchingPoints"))
                            pDB.CreateTable("SwitchingPoints",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "SwitchingPointID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "ContractNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "DayNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "SwitchingPoint", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "StartTime", ENDBDataType.TEXT, 8, false, false),
                                    EGFwk.Factory.NewDBColumn("SwitchingPoints", "ActiveRate", ENDBDataType.INTEGER, false, false)
                                });

                        if (!pDB.TableExists("SpecialDaysContract1"))
                            pDB.CreateTable("SpecialDaysContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract1", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract1", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract1", "IsIncluded", ENDBDataType.TEXT, 1, false, false)
                                });

                        if (!pDB.TableExists("SpecialDaysContract2"))
                            pDB.CreateTable("SpecialDaysContract2",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract2", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract2", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract2", "IsIncluded", ENDBDataType.TEXT, 1, false, false)
                                });

                        if (!pDB.TableExists("SpecialDaysContract3"))
                            pDB.CreateTable("SpecialDaysContract3",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract3", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract3", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDaysContract3", "IsIncluded", ENDBDataType.TEXT, 1, false, false)
                                });

                        // The SpecialDayDate length comes from a named constant, not a literal.
                        if (!pDB.TableExists("SpecialDays"))
                            pDB.CreateTable("SpecialDays",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "ContractNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayDate", ENDBDataType.TEXT, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                    EGFwk.Factory.NewDBColumn("SpecialDays", "SpecialDayDayID", ENDBDataType.INTEGER, false, false)
                                });

                        if (!pDB.TableExists("DemandControlThresholdsContract1"))
                            pDB.CreateTable("DemandControlThresholdsContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DemandControlThresholdsContract1", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("DemandControlThresholdsContract1", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DemandControlThresholdsContract1", "IsIncluded", ENDBDataType.TEXT, 1, false, false)
                                });

                        if (!pDB.TableExists("DemandThresholds"))
                            pDB.CreateTable("DemandThresholds",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "DemandThresholdID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "RateNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("DemandThresholds", "Threshold", ENDBDataType.INTEGER, false, false)
                                });

                        // Each contract keeps a current change-over date/time and an old one, both
                        // as text of up to 24 characters.
                        if (!pDB.TableExists("ActivatePassiveCalendarTimeContract1"))
                            pDB.CreateTable("ActivatePassiveCalendarTimeContract1",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract1", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        if (!pDB.TableExists("ActivatePassiveCalendarTimeContract2"))
                            pDB.CreateTable("ActivatePassiveCalendarTimeContract2",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract2", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        if (!pDB.TableExists("ActivatePassiveCalendarTimeContract3"))
                            pDB.CreateTable("ActivatePassiveCalendarTimeContract3",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivatePassiveCalendarTimeContract3", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        // This AddColumns call is not guarded by a TableExists or column check
                        // like the CreateTable calls above. If DayName is already present, the
                        // outcome depends on AddColumns.
                        pDB.AddColumns("DayProfiles", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("DayProfiles", "DayName", ENDBDataType.TEXT, 20, false, false),
                        }, "DayID");
                        break;
                    case 9:
                        // The audit trail tables are created without TableExists checks, so this
                        // step expects them to be absent.
                        pDB.CreateTable("AuditTrail",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AuditTrail", "AuditTrailID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventName", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventCreated", ENDBDataType.DATETIME, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventUserName", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "EventMachinenName", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "MeterType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "SerialNumber", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptApplicationName", ENDBDataType.TEXT, 80, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptApplicationVersion", ENDBDataType.TEXT, 20, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptApplicationComponent", ENDBDataType.TEXT, 80, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptCreated", ENDBDataType.DATETIME, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptUserName", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ScriptMachineName", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "AchievementCode", ENDBDataType.TEXT, PAGE_3004_DB_VERSION_REQUIRED, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ImportApplicationName", ENDBDataType.TEXT, 80, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ImportApplicationVersion", ENDBDataType.TEXT, 20, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrail", "ImportMachineName", ENDBDataType.TEXT, 40, false, false)
                            });

                        // AuditTrailScheme links schemes to an AuditTrail row through
                        // AuditTrailID, by value only.
                        pDB.CreateTable("AuditTrailScheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "AuditTrailSchemeID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "AuditTrailID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeName", ENDBDataType.TEXT, 40, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailScheme", "SchemeVersion", ENDBDataType.INTEGER, false, false)
                            });
                        break;
                    case 11:
                        // Step 11 changes the OBIS text of the cumulative display rows from the
                        // value ending in 1 to the value ending in 2. The update runs on both the
                        // default table and the per-page sequence items.
                        List<ESAMIUpdateDefaultText> lNewDefaultUpdateText = new List<ESAMIUpdateDefaultText>();
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_IMPORT_WH_CUM, ENAMIDisplayFormats.amidfReg, "1.8.0.1", "1.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_EXPORT_WH_CUM, ENAMIDisplayFormats.amidfReg, "2.8.0.1", "2.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_1_CUM, ENAMIDisplayFormats.amidfReg, "5.8.0.1", "5.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_2_CUM, ENAMIDisplayFormats.amidfReg, "6.8.0.1", "6.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_3_CUM, ENAMIDisplayFormats.amidfReg, "7.8.0.1", "7.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_4_CUM, ENAMIDisplayFormats.amidfReg, "8.8.0.1", "8.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_CUSTOMER_HM_CUM, ENAMIDisplayFormats.amidfReg, "D.8.0.1", "D.8.0.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_1_CUM, ENAMIDisplayFormats.amidfReg, "#.8.1.1", "#.8.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_2_CUM, ENAMIDisplayFormats.amidfReg, "#.8.2.1", "#.8.2.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_3_CUM, ENAMIDisplayFormats.amidfReg, "#.8.3.1", "#.8.3.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_4_CUM, ENAMIDisplayFormats.amidfReg, "#.8.4.1", "#.8.4.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_5_CUM, ENAMIDisplayFormats.amidfReg, "#.8.5.1", "#.8.5.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_6_CUM, ENAMIDisplayFormats.amidfReg, "#.8.6.1", "#.8.6.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_7_CUM, ENAMIDisplayFormats.amidfReg, "#.8.7.1", "#.8.7.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_PHASE_8_CUM, ENAMIDisplayFormats.amidfReg, "#.8.8.1", "#.8.8.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_HISTORICAL_CUM, ENAMIDisplayFormats.amidfProfile, "#.6.1.1", "#.6.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED_CUM, ENAMIDisplayFormats.amidfFormatted, "#.6.1.1", "#.6.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidCAP_FORMATTED_CUM, ENAMIDisplayFormats.amidfFormattedNarrow, "#.6.1.1", "#.6.1.2"));
                        lNewDefaultUpdateText.Add(new ESAMIUpdateDefaultText(ENAMIDisplayDefaults.amidDEM_HISTORICAL_MAX_CUM, ENAMIDisplayFormats.amidfProfile, "#.2.1.1", "#.2.1.2"));

                        // Each update matches DisplayID, Format and the old OBIS text together.
                        // Rows already holding the new value, or holding any other text, are not
                        // touched. Running this step again therefore changes nothing more.
                        foreach (ESAMIUpdateDefaultText lDefaultText in lNewDefaultUpdateText)
                        {
                            // The condition is built with string.Format. DisplayID and Format are
                            // written as numbers, and the old OBIS text is placed in single
                            // quotes. These old values contain no quote characters.
                            pDB.Update("DisplayDefaultText", new string[] { "OBISText" }, new object[] { lDefaultText.NewOBISText }, string.Format("DisplayID = {0} AND Format = {1} AND OBISText = '{2}'", (ushort)lDefaultText.Code, (byte)lDefaultText.Format, lDefaultText.OldOBISText));
                            // DisplaySequenceItem rows copied from the defaults get the same
                            // change, so pages already built keep the same OBIS text as the
                            // defaults.
                            pDB.Update("DisplaySequenceItem", new string[] { "OBISText" }, new object[] { lDefaultText.NewOBISText }, string.Format("DisplayID = {0} AND Format = {1} AND OBISText = '{2}'", (ushort)lDefaultText.Code, (byte)lDefaultText.Format, lDefaultText.OldOBISText));
                        }
                        break;
                    case 13:
                        // ActiveRates changes from INTEGER to REAL. How existing values are
                        // converted depends on AlterColumns.
                        pDB.AlterColumns("SwitchingTime",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SwitchingTime", "ActiveRates", ENDBDataType.REAL, false, false),
                            });
                        break;
                    case 14:
                        // Step 14 widens CalendarName in all three contract tables from 6 to 24
                        // characters, and step 15 widens it again to 50. These steps run one after
                        // the other, so a database at version 13 passes through 24 before reaching
                        // 50.
                        pDB.AlterColumns("ActivityCalendarContract1",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "CalendarName", ENDBDataType.TEXT, 24, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract2",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "CalendarName", ENDBDataType.TEXT, 24, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract3",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "CalendarName", ENDBDataType.TEXT, 24, false, false),
                            });
                        break;
                    case 15:
                        pDB.AlterColumns("ActivityCalendarContract1",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract1", "CalendarName", ENDBDataType.TEXT, 50, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract2",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract2", "CalendarName", ENDBDataType.TEXT, 50, false, false),
                            });
                        pDB.AlterColumns("ActivityCalendarContract3",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("ActivityCalendarContract3", "CalendarName", ENDBDataType.TEXT, 50, false, false),
                            });
                        // Both name columns of SeasonProfiles go from 1 character to 12, so each
                        // name can hold more than a single letter.
                        pDB.AlterColumns("SeasonProfiles",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("SeasonProfiles", "SeasonName", ENDBDataType.TEXT, 12, false, false),
                                EGFwk.Factory.NewDBColumn("SeasonProfiles", "WeekName", ENDBDataType.TEXT, 12, false, false),
                            });
                        pDB.AlterColumns("WeekProfiles",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("WeekProfiles", "WeekName", ENDBDataType.TEXT, 12, false, false),
                            });
                        // ScriptLogicalName is 12 characters, enough for the 12-character logical
                        // names matched at version 23.
                        pDB.AddColumns("SwitchingPoints", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("SwitchingPoints", "ScriptLogicalName", ENDBDataType.TEXT, 12, false, false),
                        }, "ActiveRate");
                        break;
                    case 16:
                        // The script tables are created only when missing, like the other tables
                        // from version 8 on.
                        if (!pDB.TableExists("ScriptTable"))
                            pDB.CreateTable("ScriptTable",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ScriptTable", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ScriptTable", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptTable", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                });
                        if (!pDB.TableExists("Scripts"))
                            pDB.CreateTable("Scripts",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("Scripts", "ScriptID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("Scripts", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("Scripts", "ScriptIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("Scripts", "ScriptIdentifier", ENDBDataType.INTEGER, false, false)
                                });
                        // The Parameter column starts at 50 characters and is widened to 1024 at
                        // version 29.
                        if (!pDB.TableExists("ScriptActions"))
                            pDB.CreateTable("ScriptActions",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ScriptActionID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ScriptIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ActionIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ServiceID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ClassID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "LogicalName", ENDBDataType.TEXT, 12, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "AttMtdIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "Parameter", ENDBDataType.TEXT, 50, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ParameterType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "ParameterSize", ENDBDataType.INTEGER, false, false)
                                });
                        if (!pDB.TableExists("EmergencyScript"))
                            pDB.CreateTable("EmergencyScript",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "ScriptLogicalName", ENDBDataType.TEXT, 12, false, false),
                                    EGFwk.Factory.NewDBColumn("EmergencyScript", "ScriptSelector", ENDBDataType.INTEGER, false, false)
                                });
                        break;
                    case 17:
                        // AuditTrailID is placed after PMUReadVersion, which step 4 added. This
                        // step therefore depends on step 4 having run.
                        pDB.AddColumns("Scheme", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("Scheme", "AuditTrailID", ENDBDataType.INTEGER, false, false),
                        }, "PMUReadVersion");
                        break;
                    case 18:
                        // AuditTrailTransaction is created without a TableExists check. Step 20
                        // later adds Timestamp after FailureReason.
                        pDB.CreateTable("AuditTrailTransaction",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "AuditTrailTransactionID", ENDBDataType.INTEGER, true, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "AuditTrailID", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "TransactionType", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "Description", ENDBDataType.TEXT, 100, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "HasFailed", ENDBDataType.TEXT, 1, false, false),
                                EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "FailureReason", ENDBDataType.TEXT, 100, false, false)
                            });
                        break;
                    case 19:
                        pDB.AddColumns("WeekProfiles", new List<IEDBColumn>() 
                        { 
                            EGFwk.Factory.NewDBColumn("WeekProfiles", "UserWeekName", ENDBDataType.TEXT, 50, false, false),
                        }, "WeekName");
                        break;
                    case 20:
                        pDB.AddColumns("AuditTrailTransaction", new List<IEDBColumn>()
                        { 
                            EGFwk.Factory.NewDBColumn("AuditTrailTransaction", "Timestamp", ENDBDataType.DATETIME, false, false),
                        }, "FailureReason");
                        break;
                    case 21:
                        // The table has no Source column yet. Step 23 adds it after Idx.
                        if (!pDB.TableExists("SelectedChannelsTable"))
                            pDB.CreateTable("SelectedChannelsTable",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "SelectedChannelsTableID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "DisplayIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Idx", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "OBIS", ENDBDataType.TEXT, 50, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Class", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Attribute", ENDBDataType.INTEGER, false, false)
                                });
                        break;
                    case 22:
                        // These tables are created only when missing. The blocks for the Import
                        // and Export activation times differ only in their table names.
                        if (!pDB.TableExists("TOUBlockConfiguration"))
                            pDB.CreateTable("TOUBlockConfiguration",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TOUBlockConfiguration", "TariffOperatingMode", ENDBDataType.TEXT, 1, false, false),
                                });

                        if (!pDB.TableExists("EnergyBlockTariffConfiguration"))
                            pDB.CreateTable("EnergyBlockTariffConfiguration",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockTariffConfigurationID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "EnergyType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockStartTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockPeriod", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockPeriodUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockTariffConfiguration", "BlockThresholdMask", ENDBDataType.REAL, false, false),
                                });

                        if (!pDB.TableExists("EnergyBlockThresholds"))
                            pDB.CreateTable("EnergyBlockThresholds",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "BlockThresholdID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "EnergyType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "TOUNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold1", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold2", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold3", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold4", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold5", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold6", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Threshold7", ENDBDataType.REAL, false, false)
                                });

                        if (!pDB.TableExists("BlockTariffConfigurationActivationTimeImportWh"))
                            pDB.CreateTable("BlockTariffConfigurationActivationTimeImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        if (!pDB.TableExists("BlockTariffConfigurationActivationTimeExportWh"))
                            pDB.CreateTable("BlockTariffConfigurationActivationTimeExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockTariffConfigurationActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        if (!pDB.TableExists("BlockThresholdsActivationTimeImportWh"))
                            pDB.CreateTable("BlockThresholdsActivationTimeImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeImportWh", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        if (!pDB.TableExists("BlockThresholdsActivationTimeExportWh"))
                            pDB.CreateTable("BlockThresholdsActivationTimeExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "ChangeOverEnabled", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "ChangeOverDateTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockThresholdsActivationTimeExportWh", "ChangeOverDateTimeOld", ENDBDataType.TEXT, 24, false, false)
                                });

                        break;
                    case 23:
                        {
                            // Step 23 adds a Source column to four tables and then fills it in for
                            // known logical names. Each new column is placed after a column that
                            // an earlier step created, so steps 15, 16 and 21 must already have
                            // run.
                            pDB.AddColumns("SelectedChannelsTable", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("SelectedChannelsTable", "Source", ENDBDataType.INTEGER, false, false),
                            }, "Idx");
                            pDB.AddColumns("SwitchingPoints", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("SwitchingPoints", "Source", ENDBDataType.INTEGER, false, false),
                            }, "ScriptLogicalName");
                            pDB.AddColumns("EmergencyScript", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("EmergencyScript", "Source", ENDBDataType.INTEGER, false, false),
                            }, "ScriptSelector");
                            pDB.AddColumns("ScriptActions", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("ScriptActions", "Source", ENDBDataType.INTEGER, false, false),
                            }, "AttMtdIndex");

                            // The keys are matched as exact text against the OBIS column. Only
                            // rows whose text is exactly one of these keys get a Source value. All
                            // other rows keep whatever AddColumns gave the new column.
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

                            // Source is written as the ushort value of the item type. One UPDATE
                            // runs per entry, and the key is placed inside single quotes.
                            foreach (KeyValuePair<string, ENPMUItemType> lSourceMap in lDefaultOBISSources)
                                pDB.Update("SelectedChannelsTable", new string[] { "Source" }, new object[] { (ushort)lSourceMap.Value }, "OBIS = '" + lSourceMap.Key + "'");

                            // Both of these logical names map to the same master broadcast source.
                            // Any other ScriptLogicalName is left unchanged.
                            pDB.Update("SwitchingPoints", new string[] { "Source" }, new object[] { (ushort)ENPMUItemType.epmuiMasterBroadCast }, "ScriptLogicalName = '000000000000'");
                            pDB.Update("SwitchingPoints", new string[] { "Source" }, new object[] { (ushort)ENPMUItemType.epmuiMasterBroadCast }, "ScriptLogicalName = '00000A0064FF'");

                            // Script actions are matched on LogicalName in the same way. Only
                            // these eight exact values get a Source.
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

                            foreach (KeyValuePair<string, ENPMUItemType> lSourceMap in lScriptActionSourceMapping)
                                pDB.Update("ScriptActions", new string[] { "Source" }, new object[] { (ushort)lSourceMap.Value }, "LogicalName = '" + lSourceMap.Key + "'");
                        }
                        break;
                    case 24:
                        // The TariffOperatingMode column is text of 6 characters. The tables of
                        // the same name added in step 26 store the mode as INTEGER instead.
                        if (!pDB.TableExists("TariffOperatingMode"))
                            pDB.CreateTable("TariffOperatingMode",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingMode", "TariffOperatingMode", ENDBDataType.TEXT, 6, false, false)
                                });

                        // Both PriceID and PriceIndex are passed as key columns. How a two-part
                        // key is created depends on CreateTable.
                        if (!pDB.TableExists("PriceMatrix"))
                            pDB.CreateTable("PriceMatrix",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PriceID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PriceIndex", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "EnergyType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrix", "PriceValue", ENDBDataType.REAL, false, false),
                                });

                        break;
                    case 25:
                        // Scaler and Unit are added only if EnergyBlockThresholds exists. That
                        // table is created in step 22, and only when it is missing.
                        if (pDB.TableExists("EnergyBlockThresholds"))
                        {
                            pDB.AddColumns("EnergyBlockThresholds", new List<IEDBColumn>() 
                            { 
                                EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Scaler", ENDBDataType.INTEGER, false, false),
                                EGFwk.Factory.NewDBColumn("EnergyBlockThresholds", "Unit", ENDBDataType.INTEGER, false, false),
                            }, "TOUNumber");

                            // Every existing row gets Scaler 0 and Unit 30, because the "1=1"
                            // condition matches all rows. The SSWG table created in step 35 has
                            // these columns from the start and gets no such default.
                            pDB.Update("EnergyBlockThresholds", new string[] { "Scaler", "Unit" }, new object[] { 0, 30 }, "1=1");
                        }
                        break;
                    case 26:
                        // The price information, block configuration and operating mode tables are
                        // created in Import and Export pairs, and each pair has the same columns.
                        if (!pDB.TableExists("PriceInformationImportWh"))
                            pDB.CreateTable("PriceInformationImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "EnergyUnits", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWh", "EnergyScaler", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("PriceInformationExportWh"))
                            pDB.CreateTable("PriceInformationExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "EnergyUnits", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWh", "EnergyScaler", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("BlockConfigurationImportWh"))
                            pDB.CreateTable("BlockConfigurationImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockStartTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockPeriod", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockPeriodUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWh", "BlockThresholdMask", ENDBDataType.REAL, false, false),
                                });

                        if (!pDB.TableExists("BlockConfigurationExportWh"))
                            pDB.CreateTable("BlockConfigurationExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockStartTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockPeriod", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockPeriodUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationExportWh", "BlockThresholdMask", ENDBDataType.REAL, false, false),
                                });

                        if (!pDB.TableExists("TariffOperatingModeImportWh"))
                            pDB.CreateTable("TariffOperatingModeImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeImportWh", "TariffOperatingMode", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("TariffOperatingModeExportWh"))
                            pDB.CreateTable("TariffOperatingModeExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffOperatingModeExportWh", "TariffOperatingMode", ENDBDataType.INTEGER, false, false),
                                });
                        break;
                    case 27:
                        if (!pDB.TableExists("TariffRateLabelsImportWh"))
                            pDB.CreateTable("TariffRateLabelsImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "ScalerUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsImportWh", "ScalerValue", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("TariffRateLabelsExportWh"))
                            pDB.CreateTable("TariffRateLabelsExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "ScalerUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffRateLabelsExportWh", "ScalerValue", ENDBDataType.INTEGER, false, false),
                                });

                        // RateLabels also uses a two-part key, RateLabelID with RateLabelIndex.
                        if (!pDB.TableExists("RateLabels"))
                            pDB.CreateTable("RateLabels",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("RateLabels", "RateLabelID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "RateLabelIndex", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "EnergyType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("RateLabels", "RateLabel", ENDBDataType.TEXT, 12, false, false),
                                });

                        if (!pDB.TableExists("TariffLabelImportWh"))
                            pDB.CreateTable("TariffLabelImportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "TariffLabel", ENDBDataType.TEXT, 6, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "ScalerUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelImportWh", "ScalerValue", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("TariffLabelExportWh"))
                            pDB.CreateTable("TariffLabelExportWh",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "TariffLabel", ENDBDataType.TEXT, 6, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "ScalerUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("TariffLabelExportWh", "ScalerValue", ENDBDataType.INTEGER, false, false),
                                });

                        // CaptureObjects has a Source column from the start, so it needs none of
                        // the filling step 23 does.
                        if (!pDB.TableExists("CaptureObjects"))
                            pDB.CreateTable("CaptureObjects",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "CaptureObjectID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "ListType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "CaptureIndex", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "Idx", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "OBIS", ENDBDataType.TEXT, 50, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "Class", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "Attribute", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("CaptureObjects", "Source", ENDBDataType.INTEGER, false, false)
                                });
                        break;
                    case 28:

                        // StandingCharge and Currency have the same columns: a REAL value plus a
                        // scaler unit and a scaler value.
                        if (!pDB.TableExists("StandingCharge"))
                            pDB.CreateTable("StandingCharge",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "Value", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "ScalerUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("StandingCharge", "ScalerValue", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("Currency"))
                            pDB.CreateTable("Currency",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("Currency", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "Value", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "ScalerUnit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("Currency", "ScalerValue", ENDBDataType.INTEGER, false, false),
                                });

                        break;
                    case 29:
                        // Parameter is widened only if ScriptActions exists. If the table is
                        // absent, the step still records version 29.
                        if (pDB.TableExists("ScriptActions"))
                            pDB.AlterColumns("ScriptActions",
                                new List<IEDBColumn>()                               
                                {
                                    EGFwk.Factory.NewDBColumn("ScriptActions", "Parameter", ENDBDataType.TEXT, 1024, false, false),
                                });
                        break;
                    case 30:
                        // Step 30 drops each table only if it exists, so databases that never had
                        // these tables upgrade without error. Any data in them is lost when the
                        // step commits.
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
                    case 31:
                        // Step 31 follows the same drop-if-present pattern as step 30. The table
                        // names are spelled exactly as the tables were created, so they must not
                        // be changed here.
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
                    case 32:
                        // Step 32 widens Scheme and Page Name from 50 to 100 characters. It is the
                        // second widening after step 7.
                        pDB.AlterColumns("Scheme",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Scheme", "Name", ENDBDataType.TEXT, 100, false, false),
                            });
                        pDB.AlterColumns("Page",
                            new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("Page", "Name", ENDBDataType.TEXT, 100, false, false),
                            });
                        break;
                    case 33:
                        // The SSWG price information tables are separate from the step 26 tables
                        // and have the same columns.
                        if (!pDB.TableExists("PriceInformationImportWhSSWG"))
                            pDB.CreateTable("PriceInformationImportWhSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "EnergyUnits", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationImportWhSSWG", "EnergyScaler", ENDBDataType.INTEGER, false, false),
                                });

                        if (!pDB.TableExists("PriceInformationExportWhSSWG"))
                            pDB.CreateTable("PriceInformationExportWhSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "EnergyUnits", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceInformationExportWhSSWG", "EnergyScaler", ENDBDataType.INTEGER, false, false),
                                });
                        break;
                    case 34:
                        // This table has the 50-character CalendarName from the start, matching
                        // the width step 15 gave the older contract tables.
                        if (!pDB.TableExists("ActivityCalendarContract1SSWG02"))
                            pDB.CreateTable("ActivityCalendarContract1SSWG02",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("ActivityCalendarContract1SSWG02", "CalendarName", ENDBDataType.TEXT, 50, false, false)
                                });
                        break;
                    case 35:
                        if (!pDB.TableExists("BlockConfigurationImportWhSSWG"))
                            pDB.CreateTable("BlockConfigurationImportWhSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "GroupID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "IsIncluded", ENDBDataType.TEXT, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "BlockStartTime", ENDBDataType.TEXT, 24, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "BlockPeriod", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("BlockConfigurationImportWhSSWG", "BlockPeriodUnit", ENDBDataType.INTEGER, false, false),
                                });

                        // The thresholds here are numbered 0 to 3. The step 22 table has
                        // Threshold1 to Threshold7.
                        if (!pDB.TableExists("EnergyBlockThresholdsSSWG"))
                            pDB.CreateTable("EnergyBlockThresholdsSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "BlockThresholdID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "EnergyType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "TOUNumber", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Scaler", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Unit", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold0", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold1", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold2", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("EnergyBlockThresholdsSSWG", "Threshold3", ENDBDataType.REAL, false, false),
                                });
                        break;
                    case 36:
                        // PriceMatrixSSWG is the step 24 PriceMatrix layout plus a 50-character
                        // PriceOBIS column.
                        if (!pDB.TableExists("PriceMatrixSSWG"))
                            pDB.CreateTable("PriceMatrixSSWG",
                                new List<IEDBColumn>()
                                {
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceID", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceIndex", ENDBDataType.INTEGER, true, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PageID", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "EnergyType", ENDBDataType.INTEGER, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceValue", ENDBDataType.REAL, false, false),
                                    EGFwk.Factory.NewDBColumn("PriceMatrixSSWG", "PriceOBIS", ENDBDataType.TEXT, 50, false, false),
                                });
                        break;
                }

                // The version number is written inside the same transaction as the step's changes,
                // so both commit together or neither does. The "1=1" condition writes the number
                // to every row of the schema table.
                pDB.Update(SCHEMA_TABLE_NAME, new string[] { "SchemaNumber" }, new object[] { pTargetVersion }, "1=1");

                if (lTransacted)
                    pDB.Commit();
            }
            catch (Exception)
            {
                // A rollback happens only when this call opened the transaction. Otherwise the
                // exception is passed to the caller, which owns the transaction.
                if (lTransacted)
                    pDB.Rollback();

                // Rethrowing lets the caller, and any outer recursive call, see the failure.
                // Higher steps are skipped because the exception ends their calls before they open
                // a transaction.
                throw;
            }
        }
        #endregion
    }
}
