/*
 * Registers the A1120 tariff and display page with the application framework and builds and
 * upgrades the database tables that page relies on. The interface members give the framework the
 * page name, page type, required schema version, table group and security items, and GetPage
 * builds a new page over a connection. UpgradeOldStyleSchemaTo moves the schema forward one
 * version per call. Version 1 creates the tariff table. Version 2 extends it, creates the
 * display-sequence and default-text tables and seeds the default texts. Versions 3 to 6 add or
 * rewrite default-text rows. Later versions write into tables that earlier versions create, so the
 * versions must be applied in order starting from 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    #region Factory

    /// <summary>
    /// Page plug-in for the A1120 tariff and display page. Apart from the version constant it keeps
    /// no state: each member returns a fixed value or forwards to one framework call, so several
    /// instances behave identically.
    /// </summary>
    [ECPagePlugInAttribute]
    internal class ECA1120TariffAndDisplayPagePlugIn : IEPagePlugIn
    {
        /// <summary>
        /// This value must match the last case handled in UpgradeOldStyleSchemaTo, which is
        /// currently 6. Raising it means adding a case for the new number there; otherwise the
        /// reported version has no step that produces it.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 6;          // we don't have any backwards compatibility so we always require the latest version

		/// <summary>
		/// Builds a fresh page on every call and hands it the connection and this plug-in. Nothing
		/// is cached, so two calls give two independent pages over whatever connections were
		/// passed.
		/// </summary>
		public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECA1120TariffAndDisplayPage(pDB, this);
        }

        /// <summary>
        /// The display name is read from ELA1120TariffAndDisplay instead of being held here, so
        /// renaming the page happens in that one place.
        /// </summary>
        public string Name
        {
            get { return ELA1120TariffAndDisplay.PageName; }
        }

        /// <summary>
        /// A fixed enum value that identifies this page among the ENPageType members. It does not
        /// depend on the connection or on any state.
        /// </summary>
        public ENPageType PageType
        {
            get { return ENPageType.A1120TariffAndDisplay; }
        }

        /// <summary>
        /// Registration is a static call on EGDatabase with no connection argument, so it does not
        /// depend on any particular database being open.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupA1120TariffAndDisplay());
        }

        /// <summary>
        /// The group is added before the item, and the item call names the same
        /// ENSecurityGroup.Tariff, so keep this order if more items are added to the group.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Tariff, ELA1120TariffAndDisplay.TariffSecurity);
            // The item is limited to the single meter family in this array, A112040; supporting
            // another family means adding it to the array. The two short strings are passed
            // through unchanged.
            pPlugIn.AddSecurityItem(ENSecurityGroup.Tariff, ENSecurityItem.Tariff, ELA1120TariffAndDisplay.TariffSecurity, "FV", "NFF",
                new ENMeterFamily[] { ENMeterFamily.A112040 });
        }

        /// <summary>
        /// Reports the constant above, 6, as the schema version this page needs. The upgrade switch
        /// below handles versions 1 through that number.
        /// </summary>
        public int RequiredOldStyleSchemaVersion
        {
            get { return DB_VERSION_REQUIRED; }
        }

        /// <summary>
        /// Applies the change for exactly one version, the one named by pVersionRequired, and runs
        /// no earlier steps. Version 2 adds columns to the table version 1 creates, and versions 3
        /// to 6 insert into or update tables created in version 2. A database starting empty
        /// therefore needs calls for 1, 2, 3, 4, 5 and 6 in that order. Exceptions thrown by pDB
        /// are not caught here and reach the caller.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(TELLERA.AppFwk.IEDBConnection pDB, int pVersionRequired)
		{


			// Column order shared by every Insert into A1120DisplayDefaultText in every case. Each
			// value array must list the row id, DisplayID, EnglishText and OBISText in exactly
			// this order, or the values land in the wrong columns.
			string[] columnsDisplayDefaultText = { "DisplayDefaultTextID", "DisplayID", "EnglishText", "OBISText" };

			// All switch sections in C# share one scope. That is why kTable, declared in case 2,
			// can be used by cases 3 to 6, and why each case gives its id counter a different name
			// instead of reusing one.
			switch(pVersionRequired)
			{
			// DO NOT FALL THROUGH TO THE NEXT CASE PLEASE!!!
			case 1:		// 8.4d - this is the only time the table/schema should be updated post R4.1
				// Version 1 creates the tariff table with three columns. GroupID is the only one
				// passed true in the first flag position, as DisplaySequenceItemID and
				// DisplayDefaultTextID are in the tables created by version 2. IsIncluded is a
				// one-character varchar.
				pDB.CreateTable("A1120TariffAndDisplay", new List<IEDBColumn>() 
				{
                    { EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "GroupID",			ENDBDataType.Long,	true,false) },
                    { EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "PageID",			ENDBDataType.Long,	false,false) },
                    { EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "IsIncluded",		ENDBDataType.Varchar,	1,false,false) }
					
				});
			
				break; 
			// Version 2 extends the tariff table, creates the display-sequence and default-text
			// tables, and seeds 152 default-text rows. It assumes the table from version 1 already
			// exists.
			case 2:		// 8.4d - this is the next time the table/schema should be updated post R4.1
				// Adds five columns to the tariff table and passes IsIncluded, the last column
				// from version 1, as the final argument. InOBISMode and FormatCMDLikeDemand use
				// the same one-character varchar form as IsIncluded; the other three columns are
				// longs.
				pDB.AddColumns("A1120TariffAndDisplay", 
					new List<IEDBColumn>()
					{
						{ EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "InOBISMode",						ENDBDataType.Varchar,	1,false,false) },
						{ EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "CustomerDefinedRegister1Source", ENDBDataType.Long,	false,false) }, 
						{ EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "CustomerDefinedRegister2Source",	ENDBDataType.Long,	false,false) }, 
						{ EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "FormatCMDLikeDemand",				ENDBDataType.Varchar,	1,false,false) }, 
						{ EGFwk.Factory.NewDBColumn("A1120TariffAndDisplay", "TariffCRC",						ENDBDataType.Long,	false,false) } 
					}, "IsIncluded");

				// One row per sequence item, holding its page, index, channel, display and format
				// fields and the two texts. EnglishText is 5 characters and OBISText 9, the same
				// widths as the default-text table below, so a text that fits one table fits the
				// other.
				pDB.CreateTable("A1120DisplaySequenceItem", new List<IEDBColumn>() 
				{
                    { EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "DisplaySequenceItemID",	ENDBDataType.Long,	true,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "PageID",					ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "IndexNumber",				ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "Channel",					ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "DisplayID",				ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "PhaseOrMDMask",			ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "Units",					ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "Icon",						ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "Format",					ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "Chevron",					ENDBDataType.Long,	false,false) }, 
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "EnglishText",				ENDBDataType.Varchar,	5,false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplaySequenceItem", "OBISText",					ENDBDataType.Varchar,	9,false,false) } 
					
				});
            
				// Maps each DisplayID to a 5-character English text and an OBIS text of up to 9
				// characters. Version 2 creates and seeds this table, and versions 3 to 6 add to
				// it.
				pDB.CreateTable("A1120DisplayDefaultText", new List<IEDBColumn>() 
				{
                    { EGFwk.Factory.NewDBColumn("A1120DisplayDefaultText", "DisplayDefaultTextID",	ENDBDataType.Long,	true,false) },
                    { EGFwk.Factory.NewDBColumn("A1120DisplayDefaultText", "DisplayID",				ENDBDataType.Long,	false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplayDefaultText", "EnglishText",			ENDBDataType.Varchar,5,false,false) },
					{ EGFwk.Factory.NewDBColumn("A1120DisplayDefaultText", "OBISText",				ENDBDataType.Varchar,9,false,false) } 
					
				});

				// Although it is declared inside case 2, this constant is also used by cases 3 to
				// 6. That works because the switch body is one scope and a const needs no
				// assignment on those paths. Wrapping this case in its own braces would hide it
				// from the later cases and stop them compiling.
				const string kTable = "A1120DisplayDefaultText";
				// The table was only just created, so ids start at a fixed 1. The post-increment
				// gives the first row 1, the second 2 and so on; after the 152 rows below the
				// counter stands at 153.
				int display_default_test_id = 1;

				// First seed row: id 1, DisplayID 1. Every DisplayID in this method is boxed as a
				// ushort. The English texts keep their leading spaces so each one fills the
				// 5-character width.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)1,		"     ", " . . . . " }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)2,		"     ", "1.8.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)3,		"     ", "2.8.0" }, true, "CURRENT");
				// From DisplayID 4 the English text gains a one-character marker before its digit.
				// DisplayIDs 4 to 7 pair those texts with OBIS texts 5.8.0 to 8.8.0.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)4,		"   (1", "5.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)5,		"   )2", "6.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)6,		"   [3", "7.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)7,		"   ]4", "8.8.0"}, true, "CURRENT");
				// DisplayIDs 8 and 9 use plain digit texts with D.8.0 and E.8.0. The list then
				// jumps to 16, leaving 10 to 15 for version 5.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)8,		"    1", "D.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)9,		"    2", "E.8.0"}, true, "CURRENT");
				// DisplayIDs 16 and 17 share the OBIS text #.8.0 and differ only in their English
				// text, CD1 or CD2.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)16,		"  CD1", "#.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)17,		"  CD2", "#.8.0"}, true, "CURRENT");
				// DisplayIDs 18 to 33 repeat the rows for 2 to 17 offset by 16, with the second
				// OBIS group changed from 8 to 4. For example, DisplayID 2 holds 1.8.0 and
				// DisplayID 18 holds 1.4.0.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)18,		"     ", "1.4.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)19,		"     ", "2.4.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)20,		"   (1", "5.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)21,		"   )2", "6.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)22,		"   [3", "7.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)23,		"   ]4", "8.4.0"}, true, "CURRENT");
				// After 25 the list skips to 32, leaving 26 to 31 for version 5, just as 10 to 15
				// were left in the first block.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)24,		"    1", "D.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)25,		"    2", "E.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)32,		"  CD1", "#.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)33,		"  CD2", "#.4.0"}, true, "CURRENT");
				// DisplayIDs 34 to 49 come in four groups of four, numbered 1 to 4. Each group is
				// one #.2.n row followed by three identical #.6.n rows: for example, 34 holds
				// #.2.1 and 35, 36 and 37 all hold #.6.1.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)34,		"    1", "#.2.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)35,		"    1", "#.6.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)36,		"    1", "#.6.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)37,		"    1", "#.6.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)38,		"    2", "#.2.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)39,		"    2", "#.6.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)40,		"    2", "#.6.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)41,		"    2", "#.6.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)42,		"    3", "#.2.3"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)43,		"    3", "#.6.3"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)44,		"    3", "#.6.3"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)45,		"    3", "#.6.3"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)46,		"    4", "#.2.4"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)47,		"    4", "#.6.4"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)48,		"    4", "#.6.4"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)49,		"    4", "#.6.4"}, true, "CURRENT");
				// DisplayIDs 50 to 57 number their two texts together. DisplayID 49+k has English
				// text k and OBIS text #.8.k for k from 1 to 8; for example, 53 has text 4 and
				// #.8.4.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)50,		"    1", "#.8.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)51,		"    2", "#.8.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)52,		"    3", "#.8.3"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)53,		"    4", "#.8.4"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)54,		"    5", "#.8.5"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)55,		"    6", "#.8.6"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)56,		"    7", "#.8.7"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)57,		"    8", "#.8.8"}, true, "CURRENT");
				// DisplayIDs 66 to 86 form seven triples that share both texts. For example, 66,
				// 67 and 68 all hold 5 with C.53.0. DisplayIDs 58 to 65 get no default row.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)66,		"    5", "C.53.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)67,		"    5", "C.53.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)68,		"    5", "C.53.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)69,		"    3", "C.54.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)70,		"    3", "C.54.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)71,		"    3", "C.54.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)72,		"    4", "C.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)73,		"    4", "C.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)74,		"    4", "C.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)75,		"    1", "C.2.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)76,		"    1", "C.2.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)77,		"    1", "C.2.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)78,		"    2", "C.72.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)79,		"    2", "C.72.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)80,		"    2", "C.72.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)81,		"    8", "C.70.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)82,		"    8", "C.70.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)83,		"    8", "C.70.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)84,		"    9", "C.71.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)85,		"    9", "C.71.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)86,		"    9", "C.71.0"}, true, "CURRENT");
				// DisplayIDs 87 to 89 share the English text 7 but each has its own OBIS text.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)87,		"    7", "0.1.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)88,		"    7", "0.9.6" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)89,		"    7", "0.9.7" }, true, "CURRENT");
				// DisplayIDs 90 and 91 carry two-digit English texts, which are right-aligned in
				// the 5-character field like the single digits above.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)90,		"   11", "C.8.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)91,		"   10", "C.6.0" }, true, "CURRENT");
				// DisplayIDs 92 and 93 have blank English text and only an OBIS text, like 2, 3,
				// 18 and 19.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)92,		"     ", "0.9.1" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)93,		"     ", "0.9.2" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)94,		"   CT", "0.4.2" }, true, "CURRENT");
				// In the range 95 to 101 only 96 and 99 are seeded; the other ids there get no
				// default row.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)96,		" CRC1", "C.80.1" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)99,		" CRC4", "C.80.4" }, true, "CURRENT");
				// DisplayIDs 102 to 109 repeat 2 to 9 offset by 100, with H1 at the front of the
				// English text and .1 appended to the OBIS text. For example, 2 holds 1.8.0 and
				// 102 holds 1.8.0.1. The matching gap, 110 to 115, is filled by version 5.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)102,	"H1   ", "1.8.0.1" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)103,	"H1   ", "2.8.0.1" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)104,	"H1 (1", "5.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)105,	"H1 )2", "6.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)106,	"H1 [3", "7.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)107,	"H1 ]4", "8.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)108,	"H1  1", "D.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)109,	"H1  2", "E.8.0.1"}, true, "CURRENT");
				// DisplayIDs 116 to 125 apply the same H1 and .1 form to 16, 17 and 50 to 57. For
				// example, 50 with #.8.1 becomes 118 with #.8.1.1.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)116,	"H1CD1", "#.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)117,	"H1CD2", "#.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)118,	"H1  1", "#.8.1.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)119,	"H1  2", "#.8.2.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)120,	"H1  3", "#.8.3.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)121,	"H1  4", "#.8.4.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)122,	"H1  5", "#.8.5.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)123,	"H1  6", "#.8.6.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)124,	"H1  7", "#.8.7.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)125,	"H1  8", "#.8.8.1"}, true, "CURRENT");
				// DisplayIDs 134 to 143 take one row per text instead of a triple. For example,
				// the triple 66 to 68 with C.53.0 becomes the single 134 with C.53.0.1.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)134,	"H1  5", "C.53.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)135,	"H1  3", "C.54.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)136,	"H1  4", "C.7.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)137,	"H1  1", "C.2.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)138,	"H1  2", "C.72.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)139,	"H1  8", "C.70.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)140,	"H1  9", "C.71.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)141,	"H1  7", "0.1.0.1" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)142,	"H1 11", "C.8.0.1" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)143,	"H1 10", "C.6.0.1" }, true, "CURRENT");
				// DisplayIDs 144 to 162 all share the English text 1NS, padded to 5 characters,
				// and differ only in their OBIS texts, which are not in numeric order.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)144,	"1NS  ", "32.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)145,	"1NS  ", "52.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)146,	"1NS  ", "72.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)147,	"1NS  ", "31.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)148,	"1NS  ", "51.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)149,	"1NS  ", "71.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)150,	"1NS  ", "21.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)151,	"1NS  ", "41.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)152,	"1NS  ", "61.7.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)153,	"1NS  ", "1.7.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)154,	"1NS  ", "81.7.4"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)155,	"1NS  ", "81.7.15"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)156,	"1NS  ", "81.7.26" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)157,	"1NS  ", "C.90.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)158,	"1NS  ", "33.7.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)159,	"1NS  ", "53.7.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)160,	"1NS  ", "73.7.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)161,	"1NS  ", "13.7.0" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)162,	"1NS  ", "14.7.0" }, true, "CURRENT");
				// DisplayID 163 holds the same 5-character string in both columns, leading space
				// included.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)163,	" GSMm", " GSMm" }, true, "CURRENT");
				// DisplayIDs 164 to 179 repeat the 34 to 49 pattern in the H1 and .1 form: one
				// #.2.n.1 row followed by three identical #.6.n.1 rows for each n from 1 to 4.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)164,	"H1  1", "#.2.1.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)165,	"H1  1", "#.6.1.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)166,	"H1  1", "#.6.1.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)167,	"H1  1", "#.6.1.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)168,	"H1  2", "#.2.2.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)169,	"H1  2", "#.6.2.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)170,	"H1  2", "#.6.2.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)171,	"H1  2", "#.6.2.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)172,	"H1  3", "#.2.3.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)173,	"H1  3", "#.6.3.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)174,	"H1  3", "#.6.3.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)175,	"H1  3", "#.6.3.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)176,	"H1  4", "#.2.4.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)177,	"H1  4", "#.6.4.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)178,	"H1  4", "#.6.4.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)179,	"H1  4", "#.6.4.1"}, true, "CURRENT");
				// DisplayIDs 180 to 191 carry English text only, in three groups of four, numbered
				// S1 to S3 with -1 to -4. These are the last rows this version seeds.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)180,	"S1-1 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)181,	"S1-2 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)182,	"S1-3 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)183,	"S1-4 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)184,	"S2-1 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)185,	"S2-2 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)186,	"S2-3 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)187,	"S2-4 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)188,	"S3-1 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)189,	"S3-2 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)190,	"S3-3 ", "" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_id++, (ushort)191,	"S3-4 ", "" }, true, "CURRENT");
				break; 
			// Version 3 adds eight rows for DisplayIDs 204 to 211. It expects the default-text
			// table created in version 2.
			case 3:
				// Instead of a fixed 1, the starting id comes from GetNextID on the table's id
				// column. The counter then post-increments once per row, as in version 2.
				int display_default_test_ids = pDB.GetNextID("A1120DisplayDefaultText", "DisplayDefaultTextID");

				// DisplayIDs 204 to 206 share the text 24, and 207 to 209 share 25. DisplayIDs 210
				// and 211 are the single H1 forms of 24 and 25. None of these rows has an OBIS
				// text.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)204,		"   24", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)205,		"   24", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)206,		"   24", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)207,		"   25", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)208,		"   25", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)209,		"   25", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)210,		"H1 24",  ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids++, (ushort)211,		"H1 25",  ""}, true, "CURRENT");
				break;
			// Version 4 adds 37 rows for the D1 displays. DisplayIDs 192 to 199, 220 to 229 and
			// 238 to 253 mirror the H1 rows at 102 to 109, 116 to 125 and 164 to 179, using a D1
			// prefix and .2 in place of .1. It also adds 200, 212 and 213.
			case 4:
				// The counter starts from GetNextID in the same way as version 3. It has its own
				// name because every case shares the switch scope.
				int display_default_test_ids2 = pDB.GetNextID("A1120DisplayDefaultText", "DisplayDefaultTextID");

				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)192,	"D1   ", "1.8.0.2" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)193,	"D1   ", "2.8.0.2" }, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)194,	"D1 (1", "5.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)195,	"D1 )2", "6.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)196,	"D1 [3", "7.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)197,	"D1 ]4", "8.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)198,	"D1  1", "D.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)199,	"D1  2", "E.8.0.2"}, true, "CURRENT");
				// DisplayIDs 220 to 229 mirror 116 to 125. For example, 222 holds #.8.1.2 where
				// 118 holds #.8.1.1.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)220,	"D1CD1", "#.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)221,	"D1CD2", "#.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)222,	"D1  1", "#.8.1.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)223,	"D1  2", "#.8.2.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)224,	"D1  3", "#.8.3.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)225,	"D1  4", "#.8.4.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)226,	"D1  5", "#.8.5.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)227,	"D1  6", "#.8.6.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)228,	"D1  7", "#.8.7.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)229,	"D1  8", "#.8.8.2"}, true, "CURRENT");
				// DisplayIDs 238 to 253 follow the one-.2-row-then-three-.6-rows pattern of 164 to
				// 179 with .2 at the end. For example, 239, 240 and 241 all hold #.6.1.2.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)238,	"D1  1", "#.2.1.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)239,	"D1  1", "#.6.1.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)240,	"D1  1", "#.6.1.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)241,	"D1  1", "#.6.1.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)242,	"D1  2", "#.2.2.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)243,	"D1  2", "#.6.2.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)244,	"D1  2", "#.6.2.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)245,	"D1  2", "#.6.2.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)246,	"D1  3", "#.2.3.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)247,	"D1  3", "#.6.3.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)248,	"D1  3", "#.6.3.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)249,	"D1  3", "#.6.3.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)250,	"D1  4", "#.2.4.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)251,	"D1  4", "#.6.4.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)252,	"D1  4", "#.6.4.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)253,	"D1  4", "#.6.4.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)200,	"", ""}, true, "CURRENT");
				// DisplayIDs 212 and 213 carry only 5-character English texts.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)212,	"SIGST", ""}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids2++, (ushort)213,	"HAnST", ""}, true, "CURRENT");
				break;
			// Version 5 first fills the DisplayID gaps that version 2 left, 10 to 15, 26 to 31 and
			// 110 to 115, and adds the matching D1 rows 214 to 219, giving 24 inserts. It then
			// rewrites OBIS texts ending in .1 so that they end in .2 for the D1 DisplayIDs in two
			// tables.
			case 5:		// R4.41 / 8.4d - first time this needed to be updated
				int display_default_test_ids3 = pDB.GetNextID("A1120DisplayDefaultText", "DisplayDefaultTextID");

				// Each six-row block is an A, B, C triple followed by a second A, B, C triple. The
				// first triple uses 21, 41 and 61 as the first OBIS group and the second uses 22,
				// 42 and 62. For example, 10 is A with 21.8.0 and 13 is A with 22.8.0.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)10,		"    A", "21.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)11,		"    B", "41.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)12,		"    C", "61.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)13,		"    A", "22.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)14,		"    B", "42.8.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)15,		"    C", "62.8.0"}, true, "CURRENT");
				// DisplayIDs 26 to 31 repeat 10 to 15 with 4 in the second OBIS group, the same
				// shift that separates 18 to 33 from 2 to 17.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)26,		"    A", "21.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)27,		"    B", "41.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)28,		"    C", "61.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)29,		"    A", "22.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)30,		"    B", "42.4.0"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)31,		"    C", "62.4.0"}, true, "CURRENT");
				// The H1 and D1 forms follow the version 2 convention: an H1 prefix with .1
				// appended for 110 to 115, and a D1 prefix with .2 appended for 214 to 219.
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)110,	"H1  A", "21.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)111,	"H1  B", "41.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)112,	"H1  C", "61.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)113,	"H1  A", "22.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)114,	"H1  B", "42.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)115,	"H1  C", "62.8.0.1"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)214,	"D1  A", "21.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)215,	"D1  B", "41.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)216,	"D1  C", "61.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)217,	"D1  A", "22.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)218,	"D1  B", "42.8.0.2"}, true, "CURRENT");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids3++, (ushort)219,	"D1  C", "62.8.0.2"}, true, "CURRENT");


				// The array's only entry is OBISText, so every Update in this block rewrites that
				// column alone and leaves EnglishText as it is.
				string[] columnNamesToUpdateEnglishText = {"OBISText"};	// there are 1760 items here of which possibly 312 need updating... but if we just update all of the single phase displays it's 176 so when we 
																		// it's better match 2 chars in a db that runs on a 233MHz ARM processor that the match 5 chars in a guard that runs on a 533MHz ARM so just do it
				// MD: Display 2 and 1 - MaximumDemand (Basic and Power Factor adjusted)
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"1.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 192, "1.8.0.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"2.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 193, "2.8.0.1"));
				// CMD: Display 5 and 6 - Cumulative Maximum Demand (Basic and Power Factor adjusted)
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"5.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 194, "5.8.0.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"6.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 195, "6.8.0.1"));
				// MD At Reset Time: Display 7 and 8
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"7.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 196, "7.8.0.1"));
				// DisplayIDs 196 and 197 are handled the same way for 7.8.0 and 8.8.0. Each call
				// names its own DisplayID, so the call order does not matter.
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"8.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 197, "8.8.0.1"));
				// Cumulative MD At Reset Time: Display D and E
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"D.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 198, "D.8.0.1"));
				// DisplayIDs 198 and 199 finish the block for the D and E texts.
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"E.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 199, "E.8.0.1"));
				// Customer Defined MD Registers - 3 types. CD1, CD2, DEST
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 220, "#.8.0.1"));
				// DisplayIDs 220 and 221 both go from #.8.0.1 to #.8.0.2, so each needs its own
				// call. The DisplayID term in the filter keeps the H1 rows 116 and 117, which hold
				// the same #.8.0.1 text, from being rewritten.
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 221, "#.8.0.1"));
				// DisplayIDs 222 to 229 follow one rule: DisplayID 221+k goes from #.8.k.1 to
				// #.8.k.2 for k from 1 to 8.
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 222, "#.8.1.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 223, "#.8.2.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 224, "#.8.3.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 225, "#.8.4.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.5.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 226, "#.8.5.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.6.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 227, "#.8.6.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.7.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 228, "#.8.7.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.8.8.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 229, "#.8.8.1"));
				// Instantaneous MD Displays - 3 types for each MD Type - Basic, Power Factor adjusted and Harmonic Weighted with PF
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.2.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 238, "#.2.1.1"));
				// DisplayIDs 239 to 241 share the same old and new texts. Because the filter names
				// each DisplayID, the H1 rows 165 to 167, which also hold #.6.1.1, are not
				// touched.
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 239, "#.6.1.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 240, "#.6.1.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 241, "#.6.1.1"));
				// DisplayIDs 242 to 253 continue the same way for groups 2 to 4: one #.2.n row
				// followed by three #.6.n rows per group, each moved from .1 to .2.
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.2.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 242, "#.2.2.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 243, "#.6.2.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 244, "#.6.2.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 245, "#.6.2.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.2.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 246, "#.2.3.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 247, "#.6.3.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 248, "#.6.3.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 249, "#.6.3.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.2.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 250, "#.2.4.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 251, "#.6.4.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 252, "#.6.4.1"));
				pDB.Update(kTable, columnNamesToUpdateEnglishText, new object[] {"#.6.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 253, "#.6.4.1"));



				// update the queued tables
				const string kQueuedDisplaySequenceItemTable = "A1120DisplaySequenceItem";
				// The same 34 rewrites, 8 for 192 to 199, 10 for 220 to 229 and 16 for 238 to 253,
				// are repeated on A1120DisplaySequenceItem. Without them, items already placed in
				// sequences would keep the old .1 texts while the defaults carry .2. This array
				// holds the single OBISText entry again.
				string[] columnNamesToUpdateEnglishTextDisplaySeqItems = {"OBISText"};	// there are 1760 items here of which possibly 312 need updating... but if we just update all of the single phase displays it's 176 so when we 
																						// it's better match 2 chars in a db that runs on a 233MHz ARM processor that the match 5 chars in a guard that runs on a 533MHz ARM so just do it

				// MD: Display 2 and 1 - MaximumDemand (Basic and Power Factor adjusted)			
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"1.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 192, "1.8.0.1"));
				// These filters contain no item or page id. Each one selects by DisplayID and OBIS
				// text alone, across every page in the sequence table.
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"2.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 193, "2.8.0.1"));
				// CMD: Display 5 and 6 - Cumulative Maximum Demand (Basic and Power Factor adjusted)
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"5.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 194, "5.8.0.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"6.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 195, "6.8.0.1"));
				// MD At Reset Time: Display 7 and 8
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"7.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 196, "7.8.0.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"8.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 197, "8.8.0.1"));
				// Cumulative MD At Reset Time: Display D and E
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"D.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 198, "D.8.0.1"));
				// DisplayIDs 198 and 199 close the first group; their filters are the same as in
				// the default-text block above.
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"E.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 199, "E.8.0.1"));
				// Customer Defined MD Registers - 3 types. CD1, CD2, DEST
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 220, "#.8.0.1"));
				// As in the default-text table, the DisplayID term keeps the H1 sequence items
				// that hold #.8.0.1 from being rewritten along with 220 and 221.
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.0.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 221, "#.8.0.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 222, "#.8.1.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 223, "#.8.2.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 224, "#.8.3.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 225, "#.8.4.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.5.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 226, "#.8.5.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.6.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 227, "#.8.6.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.7.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 228, "#.8.7.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.8.8.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 229, "#.8.8.1"));
				// Instantaneous MD Displays - 3 types for each MD Type - Basic, Power Factor adjusted and Harmonic Weighted with PF
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.2.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 238, "#.2.1.1"));
				// DisplayIDs 239 to 241 share one old text, and only the DisplayID in the filter
				// separates them from H1 sequence items holding #.6.1.1.
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 239, "#.6.1.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 240, "#.6.1.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.1.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 241, "#.6.1.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.2.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 242, "#.2.2.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 243, "#.6.2.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 244, "#.6.2.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.2.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 245, "#.6.2.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.2.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 246, "#.2.3.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 247, "#.6.3.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 248, "#.6.3.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.3.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 249, "#.6.3.1"));
				// The last group, DisplayIDs 250 to 253, goes from #.2.4.1 and #.6.4.1 to the .2
				// forms, which ends the 34 rewrites.
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.2.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 250, "#.2.4.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 251, "#.6.4.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 252, "#.6.4.1"));
				pDB.Update(kQueuedDisplaySequenceItemTable, columnNamesToUpdateEnglishTextDisplaySeqItems, new object[] {"#.6.4.2"},string.Format("DisplayID = {0} AND OBISText = '{1}'", 253, "#.6.4.1"));

				break;
			// Version 6 matches DB_VERSION_REQUIRED and adds one default row: DisplayID 254, with
			// blank English text and the OBIS text 16.8.0.
			case 6:

				// Takes its own next id from GetNextID like versions 3 to 5. The separate name is
				// needed because all the cases share one scope.
				int display_default_test_ids4 = pDB.GetNextID("A1120DisplayDefaultText", "DisplayDefaultTextID");
				pDB.Insert(kTable, columnsDisplayDefaultText, new object[]{display_default_test_ids4++, (ushort)254,	"     ", "16.8.0"}, true, "CURRENT");
				break;

			// Any other value, including 0, negative numbers and anything above 6, lands here and
			// leaves the database unchanged, so asking for an unknown version does nothing and
			// raises no error.
			default:
				break;
			}
		}
	}
    #endregion
}
