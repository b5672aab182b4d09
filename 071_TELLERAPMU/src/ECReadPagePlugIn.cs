/*
 * Supplies the read page to the host framework and describes the database and security setup that
 * page relies on. GetPage builds an ECReadPage tied to the caller's connection and to this
 * plug-in. RegisterDBTables and SetupSecurityItems declare the two table definitions, one security
 * group and its two items. UpgradeOldStyleSchemaTo performs one schema step per call: step 1
 * creates the ReadScheme and PageToRead tables, steps 2 to 13 each add a block of columns to
 * ReadScheme, and RequiredOldStyleSchemaVersion reports 13, the highest step the switch handles.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    [ECPagePlugInAttribute]
    class ECReadPagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// Keep this equal to the highest case in UpgradeOldStyleSchemaTo, because
        /// RequiredOldStyleSchemaVersion reports this value as the version this plug-in needs. A
        /// new upgrade case without a matching bump here would be reported as not required.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 13;

        #region IEPlugIn Members

        /// <summary>
        /// A new page is built on each call. It receives both the connection and this plug-in
        /// instance, so the page works against the caller's database rather than one held here.
        /// </summary>
        public IEPage GetPage(TELLERA.AppFwk.IEDBConnection pDB)
        {
            return new ECReadPage(pDB, this);
        }

        /// <summary>
        /// Registers the table definitions for page groups and for the pages within them. A fresh
        /// instance of each is created on every call.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupPagesToRead());
            EGDatabase.RegisterDBTable(new EDPageToRead());
        }

        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            // The group is added before the two items that name it as their parent, and it takes
            // the page's display name as its label.
            pPlugIn.AddSecurityGroup(ENSecurityGroup.DataToRead, ELRead.PageName);
           
            // Both items pass the same two flag strings. Only their item identifier and label text
            // differ.
            pPlugIn.AddSecurityItem(ENSecurityGroup.DataToRead, ENSecurityItem.ReadRegisters, ELRead.OtherInfo, "F", "NFF");
            pPlugIn.AddSecurityItem(ENSecurityGroup.DataToRead, ENSecurityItem.ReadSchemes, ELRead.PagesToRead, "F", "NFF");
        }

        /// <summary>
        /// Each call applies only the step named by pVersionRequired, and the steps do not run one
        /// another. Bringing an empty schema to 13 therefore takes thirteen calls, with 1 through
        /// 13 in that order: for example, a call with 4 alone adds only the two InstProfile date
        /// columns. Any value outside 1 to 13 matches no case and changes nothing. Nothing here
        /// catches exceptions, so any error raised by the connection reaches the caller.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(TELLERA.AppFwk.IEDBConnection pDB, int pVersionRequired)
        {
            switch (pVersionRequired)
            {
                case 1:
                    // GroupID here and PageToReadID in the next table are the only columns built
                    // with the first flag set to true. IsIncluded takes an extra argument of 1
                    // ahead of its flags, as does the other Boolean column,
                    // IncludeHistoricalEvents in step 3.
                    pDB.CreateTable("ReadScheme", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("ReadScheme", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("ReadScheme", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("ReadScheme", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
					});
                    // Rows point back to a group through GroupID and record which page to read as
                    // an integer PageType.
                    pDB.CreateTable("PageToRead", new List<IEDBColumn>
					{
						EGFwk.Factory.NewDBColumn("PageToRead", "PageToReadID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("PageToRead", "GroupID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("PageToRead", "PageType", ENDBDataType.Integer, false, false)
					});
                    break;
                case 2:
                    // Every AddColumns call in later steps passes the name IsIncluded, a column
                    // that exists only after step 1 has run. Most profile blocks follow this one's
                    // pattern of Read, NumberOfDays, DateFrom and DateTo.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "LoadProfileRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "LoadProfileNumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "LoadProfileDateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "LoadProfileDateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 3:
                    // This step mixes two groups. The historical settings are complete here, but
                    // the InstProfile group gets only its Read and NumberOfDays columns, and its
                    // dates follow in step 4.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalBillingSets", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalDailySets", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "IncludeHistoricalEvents", ENDBDataType.Boolean, 1, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "InstProfileRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "InstProfileNumberOfDays", ENDBDataType.Integer, false, false)
                        }, "IsIncluded");
                    break;
                case 4:
                    // Together with step 3, this completes the four InstProfile columns. Any code
                    // reading that profile needs both steps applied.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "InstProfileDateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "InstProfileDateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;

                case 5:
                    // Adds the first DLMS load profile block, using the four-column pattern.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile1Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile1NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile1DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile1DateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 6:
                    // Adds the second DLMS load profile block plus two billing blocks. The billing
                    // blocks have Read and a date range but no NumberOfDays column.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile2Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile2NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile2DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile2DateTo", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSBilling1Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSBilling1DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSBilling1DateTo", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSBilling2Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSBilling2DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSBilling2DateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 7:
                    // Adds the DLMS instantaneous profile using the same four-column pattern as
                    // the load profiles.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSInstProfileRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSInstProfileNumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSInstProfileDateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSInstProfileDateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 8:
                    // Adds the third DLMS load profile block.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile3Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile3NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile3DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile3DateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;

                case 9:
                    // Adds the fourth DLMS load profile block, the last of the numbered load
                    // profiles.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile4Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile4NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile4DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfile4DateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 10:
                    // Uses From and To without the Date prefix, and places Sets after the dates,
                    // whereas steps 11 and 12 place Sets before them. Code that refers to these
                    // columns by name must use these exact spellings.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalFinancialRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalFinancialFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalFinancialTo", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalFinancialSets", ENDBDataType.Integer, false, false)
                        }, "IsIncluded");
                    break;
                case 11:
                    // Adds the historical account block, with Sets ahead of the From and To dates.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalAccountRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalAccountSets", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalAccountFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "HistoricalAccountTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 12:
                    // Adds the financial snapshot block in the same layout as step 11.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "FinancialSnapshotsRead", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "FinancialSnapshotsSets", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "FinancialSnapshotsFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "FinancialSnapshotsTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
                case 13:
                    // Adds sixteen columns, four channels times the four-column pattern. Channel
                    // numbers 1 to 4 are embedded in each name.
                    pDB.AddColumns("ReadScheme",
                        new List<IEDBColumn>
                        {
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel1Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel1NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel1DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel1DateTo", ENDBDataType.Date, false, false),

                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel2Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel2NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel2DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel2DateTo", ENDBDataType.Date, false, false),

                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel3Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel3NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel3DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel3DateTo", ENDBDataType.Date, false, false),
                             
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel4Read", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel4NumberOfDays", ENDBDataType.Integer, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel4DateFrom", ENDBDataType.Date, false, false),
                            EGFwk.Factory.NewDBColumn("ReadScheme", "DLMSLoadProfileAM540MBusChannel4DateTo", ENDBDataType.Date, false, false)
                        }, "IsIncluded");
                    break;
            }
        }

        /// <summary>
        /// The same text is used as the label of the security group in SetupSecurityItems.
        /// </summary>
        public string Name
        {
            get { return ELRead.PageName; }
        }

        /// <summary>
        /// Identifies this plug-in's page as the read page type.
        /// </summary>
        public ENPageType PageType
        {
            get { return ENPageType.Read; }
        }

        /// <summary>
        /// Exposes DB_VERSION_REQUIRED, 13, which matches the last case of UpgradeOldStyleSchemaTo.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        #endregion
    }
}
