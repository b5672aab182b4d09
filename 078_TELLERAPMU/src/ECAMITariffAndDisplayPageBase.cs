/*
 * Supplies the storage side of a tariff-and-display page: which data table it uses, its page
 * category and list position, the indexes on its tables, setup before a scheme transfer, and a
 * numbered schema upgrade that applies one step per call. GetRequiredDBVersion reports 6, and
 * UpgradeDBTo has one case for each of versions 1 to 6 over the AMITariff, DisplaySequenceItem and
 * DisplayDefaultText tables. Step 1 creates the tables and seeds default display texts. Step 2
 * adds a column, step 3 renumbers Format and DisplayID values and adds more texts, step 4 rewrites
 * texts that still hold expected values, and steps 5 and 6 each make one correction. The insert
 * template built at the top of UpgradeDBTo is shared by the seeding in steps 1 and 3.
 */
using System;
using TELLERA.Base;
using System.Windows.Forms;
using TELLERA.SchemeInterfaces;
using EGStorage = TELLERA.Base.EGStorage;

namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract base: subclasses choose the ENPageType passed to the constructor, while this class
    /// fixes the data table, category, list position, indexes and every database upgrade step.
    /// Subclasses that do not override these members therefore share one schema and one set of
    /// default display texts.
    /// </summary>
    public abstract class ECAMITariffAndDisplayPageBase : ECPage
    {
        /// <summary>
        /// Highest schema step this page needs; it equals the last case, 6, in UpgradeDBTo. The
        /// switch there has no default branch, so raising this constant without adding a matching
        /// case gives a step that does nothing.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 6;

        /// <summary>
        /// Only forwards the page type to ECPage; no state of this class is set up here.
        /// </summary>
        public ECAMITariffAndDisplayPageBase(ENPageType pPageType)
            : base(pPageType)
        {
        }

        protected override IEDataTable GetDataTable()
        {
            // A new EDAMITariffPage is created on every call, so callers do not share one instance
            // through this method.
            return new EDAMITariffPage();
        }

        public override ENPageCategory Category
        {
            get
            {
                // Fixed for every instance; the page type given to the constructor does not change
                // it.
                return ENPageCategory.TariffAndDisplay;
            }
        }

        public override int ListPosition
        {
            get
            {
                // Constant list position, the same for all subclasses and page types; how it ranks
                // against other pages' values is decided outside this class.
                return 10000;
            }
        }

        protected override int GetRequiredDBVersion()
        {
            // Returns the constant rather than a computed value, so the version this page reports
            // depends only on DB_VERSION_REQUIRED and must move with the cases in UpgradeDBTo.
            return DB_VERSION_REQUIRED;
        }

        /// <summary>
        /// Creates three named indexes, each given as index name, table and column. Two cover the
        /// PageID columns of AMITariff and DisplaySequenceItem. The third covers
        /// DisplayDefaultText.DisplayID, the column most upgrade statements below filter on. The
        /// table and column names must stay in step with the tables built in step 1 of UpgradeDBTo.
        /// </summary>
        public override void CreateIndices(IEStorageManager pManager)
        {
            pManager.CreateIndex("AMITariffPageID", "AMITariff", "PageID");
            pManager.CreateIndex("DisplaySequenceItemPageID", "DisplaySequenceItem", "PageID");
            pManager.CreateIndex("DisplayDefaultTextDisplayID", "DisplayDefaultText", "DisplayID");
        }
        
        /// <summary>
        /// Picks the day-definition call on EGTariff.Manager from the scheme's transfer direction:
        /// InitialiseTransferDayDefinitions when data moves to the scheme, and ResetDayDefinitions
        /// when it moves from the scheme. Any other TransferMode value leaves the manager
        /// untouched.
        /// </summary>
        public override void PrepareForTransfer()
        {
            if (this.Scheme.TransferMode == ENTransferMode.TransferToScheme)
            {
                EGTariff.Manager.InitialiseTransferDayDefinitions();
            }
            else if (this.Scheme.TransferMode == ENTransferMode.TransferFromScheme)
            {
                EGTariff.Manager.ResetDayDefinitions();
            }
        }

        /// <summary>
        /// Adds no security items for this page; the plug-in argument is not used.
        /// </summary>
        public override void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
        }
        
        /// <summary>
        /// Applies only the upgrade step named by pVersionRequired; values outside 1 to 6 fall
        /// through the switch and change nothing. Steps 1, 2, 5 and 6 check TableExists before
        /// touching a table. Steps 3 and 4 run their statements without such a check, so
        /// DisplayDefaultText and DisplaySequenceItem must already exist when they run. All SQL is
        /// built as text with String.Format or concatenation and run through pManager.Execute.
        /// </summary>
        public override void UpgradeDBTo(IEStorageManager pManager, int pVersionRequired)
        {
            // One column list is reused for every CreateTable and AddColumns call in this method.
            // Each use starts with Clear, so columns from an earlier table are not carried into
            // the next one.
            IEColumnList lTempColumnList = EGStorage.Factory.NewColumnList();

            // Insert template shared by steps 1 and 3. Placeholders: {0} DisplayDefaultTextID, {1}
            // DisplayID, {2} Format, {3} EnglishText and {4} OBISText; the texts are wrapped in
            // quotes and the numbers are not. Active is 'Y', RecordStatus 'CURRENT' and
            // RecordVersion 0. Timestamp and user name are fixed once, when this string is built,
            // so every row inserted in one call has the same created and modified values. A null
            // user name becomes the empty string, and each single quote in it is doubled so the
            // SQL literal stays intact.
            string lInsertText =
                "INSERT INTO DisplayDefaultText " +
                     "     (DisplayDefaultTextID,DisplayID,Format,EnglishText,OBISText,Active,RecordStatus," +
                      "       DateCreated,CreatedBy,DateModified,ModifiedBy,RecordVersion)" +
                 "VALUES({0},{1},{2},'{3}','{4}','Y','CURRENT'," +
                      "       '" + DateTime.Now.ToString(pManager.DateTimeFormat) + "'," +
                      "       '" + (ECLib.GetUserNameForStorage() ?? "").Replace("'", "''") + "'," +
                      "       '" + DateTime.Now.ToString(pManager.DateTimeFormat) + "'," +
                      "       '" + (ECLib.GetUserNameForStorage() ?? "").Replace("'", "''") + "',0)";
            // Next DisplayDefaultTextID for the step-1 seeding; it is only assigned inside the
            // branch that has just created the table.
            int lCurrentId;
            switch (pVersionRequired)
            {
                // Each table is created only when it is missing, so running this step again leaves
                // existing tables and their rows alone. Seeding happens only inside the
                // DisplayDefaultText creation branch, so a table that already exists is never
                // seeded a second time.
                case 1:
                    if (!pManager.TableExists("AMITariff"))
                    {
                        lTempColumnList.Clear();
                        // In each table only the first column is created with the final NewColumn
                        // flag set to true. String columns take a length before that flag;
                        // IsIncluded, for example, holds one character.
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("GroupID", ENDataType.DTLong, true));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("PageID", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("IsIncluded", ENDataType.DTString, 1, false));

                        pManager.CreateTable("AMITariff", true, lTempColumnList);
                    }

                    if (!pManager.TableExists("DisplaySequenceItem"))
                    {
                        lTempColumnList.Clear();
                        // DisplaySequenceItem repeats DisplayID, Format, EnglishText and OBISText
                        // from DisplayDefaultText with the same types and lengths, 9 characters
                        // for both texts. Steps 3 and 5 rely on this by running the same Format
                        // and DisplayID changes on both tables.
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("DisplaySequenceItemID", ENDataType.DTLong, true));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("PageID", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("IndexNumber", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("Channels", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("DisplayID", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("Format", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("IndexText", ENDataType.DTString, 5, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("IndexPoints", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("Units", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("ChevronTOU", ENDataType.DTString, 1, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("ChevronCUM", ENDataType.DTString, 1, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("ChevronMAX", ENDataType.DTString, 1, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("ChevronDEM", ENDataType.DTString, 1, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("EnglishText", ENDataType.DTString, 9, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("OBISText", ENDataType.DTString, 9, false));

                        pManager.CreateTable("DisplaySequenceItem", true, lTempColumnList);
                    }

                    if (!pManager.TableExists("DisplayDefaultText"))
                    {
                        lTempColumnList.Clear();
                        // DisplayID is not unique in this table: one DisplayID can have several
                        // rows told apart by Format, such as 34 with Formats 9 and 4. The step-4
                        // updates therefore match on DisplayID and Format together.
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("DisplayDefaultTextID", ENDataType.DTLong, true));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("DisplayID", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("Format", ENDataType.DTLong, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("EnglishText", ENDataType.DTString, 9, false));
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("OBISText", ENDataType.DTString, 9, false));

                        pManager.CreateTable("DisplayDefaultText", true, lTempColumnList);

                        // IDs are assigned by hand, counting up from 1; the 138 inserts below take
                        // IDs 1 to 138.
                        lCurrentId = 1;
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 1, 0, "", "1.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 2, 0, "", "2.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 3, 0, "   (1", "5.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 4, 0, "   )2", "6.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 5, 0, "   [3", "7.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 6, 0, "   ]4", "8.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 7, 0, "    1", "D.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 15, 0, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 16, 0, "", ""));

                        // DisplayIDs 17 to 24 form a run in which the EnglishText digit and the
                        // last OBISText field both go from 1 to 8.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 17, 0, "    1", "#.8.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 18, 0, "    2", "#.8.2"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 19, 0, "    3", "#.8.3"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 20, 0, "    4", "#.8.4"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 21, 0, "    5", "#.8.5"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 22, 0, "    6", "#.8.6"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 23, 0, "    7", "#.8.7"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 24, 0, "    8", "#.8.8"));
                        // DisplayID 34 gets two rows, Formats 9 and 4, with identical texts; only
                        // Format tells them apart.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 33, 1, "    1", "#.6.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 34, 9, "    1", "#.6.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 34, 4, "    1", "#.6.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 49, 1, "    1", "#.2.1"));

                        // DisplayIDs 73 to 79 repeat IDs 1 to 7 shifted by 72, with Format 2
                        // instead of 0. EnglishText is the same, and the middle OBISText field is
                        // 4 instead of 8: ID 1 with "1.8.0" becomes ID 73 with "1.4.0". IDs 87 and
                        // 88 likewise repeat 15 and 16.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 73, 2, "", "1.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 74, 2, "", "2.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 75, 2, "   (1", "5.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 76, 2, "   )2", "6.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 77, 2, "   [3", "7.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 78, 2, "   ]4", "8.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 79, 2, "    1", "D.4.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 87, 2, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 88, 2, "", ""));

                        // DisplayID 89 takes two rows, Formats 8 and 3, each with its own
                        // OBISText.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 89, 8, "", "0.9.2"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 89, 3, "", "0.9.1"));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 91, 19, "1NS  ", " .7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 92, 19, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 93, 19, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 94, 16, "1NS  ", "32.7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 97, 17, "1NS  ", "31.7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 100, 20, "1NS  ", "81.7.4"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 103, 21, "1NS  ", "14.7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 107, 18, "1NS  ", " .7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 120, 22, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 121, 23, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 122, 15, "    7", "0.1.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 123, 11, "    7", "0.9.7"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 123, 6, "    7", "0.9.6"));

                        // From here many DisplayIDs come in groups of three rows: one ID with a
                        // Format 15 row, then the next ID with two rows, Formats 10 and 5, all
                        // carrying the same texts. For example 129/15, 130/10 and 130/5 all get
                        // "C.7.0".
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 125, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 126, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 126, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 129, 15, "    4", "C.7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 130, 10, "    4", "C.7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 130, 5, "    4", "C.7.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 132, 15, "    5", "C.53.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 133, 10, "    5", "C.53.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 133, 5, "    5", "C.53.0"));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 134, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 135, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 135, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 136, 15, "    1", "C.2.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 137, 10, "    1", "C.2.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 137, 5, "    1", "C.2.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 138, 15, "    8", "C.70.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 139, 10, "    8", "C.70.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 139, 5, "    8", "C.70.0"));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 141, 15, "    9", "C.71.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 142, 10, "    9", "C.71.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 142, 5, "    9", "C.71.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 144, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 145, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 145, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 151, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 152, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 152, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 153, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 154, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 154, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 158, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 159, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 159, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 161, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 162, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 162, 5, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 164, 15, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 165, 10, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 165, 5, "", ""));

                        // DisplayIDs 180 to 182 take Formats 25, 26 and 27 with no texts. These
                        // values fall in ranges that step 3 renumbers, DisplayIDs 180–182 to
                        // 190–192 and Formats 25–27 to 24–26, for the rows it matches.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 180, 25, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 181, 26, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 182, 27, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 186, 25, " CRC1", "C.80.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 187, 25, " CRC4", "C.80.4"));

                        // DisplayIDs 190 to 192 seeded here are in the range 190 to 195 whose rows
                        // step 3 deletes when it matches them.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 190, 14, "   11", "C.8.0"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 191, 13, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 192, 13, "   10", "C.6.0"));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 256, 0, "H1   ", "1.8.0.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 257, 0, "H1   ", "2.8.0.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 258, 0, "H1 (1", "5.8.0.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 259, 0, "H1 )2", "6.8.0.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 260, 0, "H1 [3", "7.8.0.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 261, 0, "H1 ]4", "8.8.0.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 262, 0, "H1  1", "D.8.0.1"));
                        
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 270, 0, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 271, 0, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 272, 0, "H1  1", "#.8.1.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 273, 0, "H1  2", "#.8.2.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 274, 0, "H1  3", "#.8.3.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 275, 0, "H1  4", "#.8.4.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 276, 0, "H1  5", "#.8.5.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 277, 0, "H1  6", "#.8.6.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 278, 0, "H1  7", "#.8.7.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 279, 0, "H1  8", "#.8.8.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 288, 1, "H1  1", "#.6.1.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 289, 9, "H1  1", "#.6.1.1"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 289, 4, "H1  1", "#.6.1.1"));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 304, 1, "H1  1", "#.2.1.1"));

                        // DisplayIDs from 512 repeat the same set shifted by 511, but with empty
                        // texts. Step 4 later fills their OBISText with the values given in the
                        // trailing notes and sets an EnglishText starting with "d1".
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 512, 0, "", "")); // 1.8.0.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 513, 0, "", "")); // 2.8.0.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 514, 0, "", "")); // 5.8.0.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 515, 0, "", "")); // 6.8.0.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 516, 0, "", "")); // 7.8.0.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 517, 0, "", "")); // 8.8.0.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 518, 0, "", "")); // D.8.0.1

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 526, 0, "", ""));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 527, 0, "", ""));

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 528, 0, "", "")); // #.8.1.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 529, 0, "", "")); // #.8.2.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 530, 0, "", "")); // #.8.3.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 531, 0, "", "")); // #.8.4.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 532, 0, "", "")); // #.8.5.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 533, 0, "", "")); // #.8.6.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 534, 0, "", "")); // #.8.7.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 535, 0, "", "")); // #.8.8.1

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 544, 1, "", "")); // #.6.1.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 545, 9, "", "")); // #.6.1.1
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 545, 4, "", "")); // #.6.1.1

                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 560, 1, "", "")); // #.2.1.1

                        // DisplayIDs 16384 to 16386 share Format 255 and the same texts. Step 4
                        // later replaces both texts with the empty string where they still hold
                        // these values.
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 16384, 255, "ERRoR", "F.F"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 16385, 255, "ERRoR", "F.F"));
                        pManager.Execute(String.Format(lInsertText, lCurrentId++, 16386, 255, "ERRoR", "F.F"));

                        // Unlike the others, this insert does not increment lCurrentId, so the row
                        // gets ID 138 and lCurrentId stays 138; any row added after it must not
                        // reuse lCurrentId as it stands.
                        pManager.Execute(String.Format(lInsertText, lCurrentId, 65535, 28, "", ""));

                        // Negates Format and DisplayID on every row just seeded; Format 0 stays 0.
                        // For example DisplayID 34 with Format 9 becomes −34 and −9. Step 3
                        // matches only positive values in its loops and ends by flipping every
                        // negative value to positive, so rows still negative when step 3 runs pass
                        // its renumbering unchanged and return to their seeded values.
                        pManager.Execute("UPDATE DisplayDefaultText   SET Format = 0 - Format,       DisplayID = 0 - DisplayID");
                    }
                    break;

                // Adds the one-character InOBISMode column to AMITariff, passing "IsIncluded", an
                // existing column of that table, as the third AddColumns argument. If AMITariff is
                // missing it stays missing; this step does not create it.
                case 2:
                    if (pManager.TableExists("AMITariff"))
                    {
                        lTempColumnList.Clear();
                        lTempColumnList.Add(EGStorage.Factory.NewColumn("InOBISMode", ENDataType.DTString, 1, false));

                        pManager.AddColumns("AMITariff", lTempColumnList, "IsIncluded");
                    }

                    break;
                case 3:
                    // Templates that move every row with one Format value to another, in
                    // DisplayDefaultText and DisplaySequenceItem alike; {0} is the old value and
                    // {1} the new one.
                    string lSecondUpdate = "UPDATE DisplayDefaultText   SET Format = {1} WHERE Format = {0}";
                    string lSeqSecondUpdate =
                        "UPDATE DisplaySequenceItem   SET Format = {1} WHERE Format = {0}";

                    // Renumbers Formats 0 to 31. Each changed Format is moved to the negative of
                    // its new value, so a row already moved cannot match a later iteration's
                    // positive WHERE. Format 7 becomes −8, and when the loop reaches 8, which
                    // becomes −9, the rows now at −8 are left alone. With positive targets, the
                    // rows from 7 would be moved again to 9.
                    for (int lCurFormat = 0; lCurFormat <= 31; lCurFormat++)
                    {
                        // Formats the switch does not name keep their value, so the check below
                        // skips them: 0 to 6 and 21 to 23.
                        int lNewFormat = lCurFormat;

                        switch (lCurFormat)
                        {
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                // Shift up by one: 7 → −8, 10 → −11, 15 → −16, 19 → −20.
                                lNewFormat = -(lCurFormat + 1);
                                break;
                            case 11:
                            case 12:
                            case 13:
                                // Shift up by two: 11 → −13, 12 → −14, 13 → −15. Rows moved to −14
                                // survive the deletion of Format 14 because that DELETE matches
                                // only the positive value.
                                lNewFormat = -(lCurFormat + 2);
                                break;
                            case 14:
                            case 20:
                            case 24:
                                // −1 marks a deletion rather than a target Format. No shift in
                                // this loop produces −1, because the smallest value any shift
                                // produces is 8, stored as −8.
                                lNewFormat = -1;
                                break;
                            case 25:
                            case 26:
                            case 27:
                            case 28:
                            case 29:
                            case 30:
                            case 31:
                                // Shift down by one: 25 → −24 and 31 → −30. Rows of Format 24 are
                                // deleted at iteration 24, which does not match −24, so after the
                                // final sign flip Format 24 holds the rows that were 25.
                                lNewFormat = -(lCurFormat - 1);
                                break;
                        }

                        // Each changed Format runs two statements, one per table; 22 of the 32
                        // Formats change, so the loop issues 44 statements.
                        if (lCurFormat != lNewFormat)
                        {
                            // The delete applies to both DisplayDefaultText and DisplaySequenceItem
                            // rows with these Formats.
                            if (lNewFormat == -1)
                            {
                                // The delete matches the old positive Format, so rows already
                                // moved to negative values are not removed.
                                pManager.Execute("DELETE FROM DisplayDefaultText      WHERE Format = " + lCurFormat);
                                pManager.Execute("DELETE FROM DisplaySequenceItem      WHERE Format = " + lCurFormat);
                            }
                            else
                            {
                                pManager.Execute(String.Format(lSecondUpdate, lCurFormat, lNewFormat));
                                pManager.Execute(String.Format(lSeqSecondUpdate, lCurFormat, lNewFormat));
                            }
                        }
                    }

                    // The same old-to-new templates, keyed on DisplayID instead of Format.
                    string lThirdDisplayUpdate = "UPDATE DisplayDefaultText   SET DisplayID = {1} WHERE DisplayID = {0}";
                    string lThirdSeqDisplayUpdate = "UPDATE DisplaySequenceItem   SET DisplayID = {1} WHERE DisplayID = {0}";

                    // Scans DisplayIDs 0 to 65535, but the switch names only 21 of them; every
                    // other iteration runs no SQL. The marker rule of the Format loop applies: −1
                    // means delete, and every other change goes to the negative of the new value.
                    for (int lDisplayID = 0; lDisplayID <= 65535; lDisplayID++)
                    {
                        int lNewDisplayId = lDisplayID;

                        switch (lDisplayID)
                        {
                            case 147:
                            case 148:
                            case 149:
                            case 150:
                            case 156:
                            case 157:
                            case 190:
                            case 191:
                            case 192:
                            case 193:
                            case 194:
                            case 195:
                                // -1 again means delete. These DisplayIDs are removed from both
                                // the default texts and the sequence items.
                                lNewDisplayId = -1;
                                break;
                            case 170:
                            case 171:
                            case 172:
                            case 176:
                            case 177:
                            case 180:
                            case 181:
                            case 182:
                                // Shift up by ten: 170 → −180 and 180 → −190. Because moved rows
                                // are negative, the rows from 170 are not moved again when the
                                // loop reaches 180, and the rows from 180 survive the deletion of
                                // DisplayID 190.
                                lNewDisplayId = -(lDisplayID + 10);
                                break;
                            case 305:
                                // 305 → −304, the only downward move in this switch.
                                lNewDisplayId = -(lDisplayID - 1);
                                break;
                        }

                        // Each of the 21 named DisplayIDs runs two statements, one per table, 42
                        // in all.
                        if (lDisplayID != lNewDisplayId)
                        {
                            if (lNewDisplayId == -1)
                            {
                                pManager.Execute("DELETE FROM DisplayDefaultText      WHERE DisplayID = " + lDisplayID);
                                pManager.Execute("DELETE FROM DisplaySequenceItem      WHERE DisplayID = " + lDisplayID);
                            }
                            else
                            {
                                pManager.Execute(String.Format(lThirdDisplayUpdate, lDisplayID, lNewDisplayId));
                                pManager.Execute(String.Format(lThirdSeqDisplayUpdate, lDisplayID, lNewDisplayId));
                            }
                        }
                    }

                    // Make all updated DisplayIDs & Formats all positive
                    pManager.Execute("UPDATE DisplayDefaultText   SET Format = 0 - Format WHERE Format < 0");
                    // Every negative value is flipped, not only those set by the two loops above,
                    // so rows left negative at the end of step 1 become positive here too.
                    pManager.Execute("UPDATE DisplaySequenceItem   SET Format = 0 - Format WHERE Format < 0");

                    pManager.Execute("UPDATE DisplayDefaultText   SET DisplayID = 0 - DisplayID WHERE DisplayID < 0");
                    pManager.Execute("UPDATE DisplaySequenceItem   SET DisplayID = 0 - DisplayID WHERE DisplayID < 0");

                    // New rows take IDs counting up from the value GetNextID returns instead of a
                    // fixed start, because the table already holds rows. The 95 inserts below
                    // advance lAddToSequence by 95.
                    int lAddToSequence = pManager.GetNextID("DisplayDefaultText", "DisplayDefaultTextID");

                    // These rows are inserted with their final positive values after the flips
                    // have run, so nothing in this step changes them. DisplayIDs 170 to 172 are
                    // inserted again after the loop moved older rows of 170 to 172 up to 180 to
                    // 182.
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 170, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 171, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 172, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 172, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 174, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 174, 5, "", ""));

                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 183, 27, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 184, 26, "", ""));

                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 200, 24, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 201, 24, "", ""));

                    // DisplayIDs 400 to 423 follow the three-row pattern of step 1: each even ID
                    // has one Format 15 row, and each odd ID has two rows, Formats 10 and 5. That
                    // gives 36 rows.
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 400, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 401, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 401, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 402, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 403, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 403, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 404, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 405, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 405, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 406, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 407, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 407, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 408, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 409, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 409, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 410, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 411, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 411, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 412, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 413, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 413, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 414, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 415, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 415, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 416, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 417, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 417, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 418, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 419, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 419, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 420, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 421, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 421, 5, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 422, 15, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 423, 10, "", ""));
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 423, 5, "", ""));

                    // Twelve DisplayIDs, 1024 to 1035, each get three rows with Formats 0, 12 and
                    // 7, which gives 36 rows.
                    for (int lSegmentDisplayId = 1024; lSegmentDisplayId <= 1035; lSegmentDisplayId++)
                    {
                        pManager.Execute(String.Format(lInsertText, lAddToSequence++, lSegmentDisplayId, 0, "", ""));
                        pManager.Execute(String.Format(lInsertText, lAddToSequence++, lSegmentDisplayId, 12, "", ""));
                        pManager.Execute(String.Format(lInsertText, lAddToSequence++, lSegmentDisplayId, 7, "", ""));
                    }

                    // Twelve more IDs, 1048 to 1059, each get one row with Format 27.
                    for (int lSegmentDisplayId = 1048; lSegmentDisplayId <= 1059; lSegmentDisplayId++)
                    {
                        pManager.Execute(String.Format(lInsertText, lAddToSequence++, lSegmentDisplayId, 27, "", ""));
                    }

                    // Last new row of this step, bringing the total to 95.
                    pManager.Execute(String.Format(lInsertText, lAddToSequence++, 1088, 27, "", ""));

                    break;

                case 4:
                    // Placeholders: {0} DisplayID, {1} Format, {2} expected old OBISText, {3} new
                    // OBISText. Because the old text is part of the WHERE, a row whose OBISText
                    // differs from the expected value is left as it is. Running the statement
                    // twice changes nothing more.
                    string lFourthUpdate =
                        "UPDATE DisplayDefaultText   SET OBISText = '{3}' WHERE DisplayID = {0}   AND Format = {1}   AND OBISText = '{2}'";

                    // Same conditional form as the template above, applied to EnglishText.
                    string lFourthEnglishUpdate =
                        "UPDATE DisplayDefaultText   SET EnglishText = '{3}' WHERE DisplayID = {0}   AND Format = {1}   AND EnglishText = '{2}'";

                    // Fills EnglishText for DisplayIDs 1, 2, 15 and 16 at Format 0.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1, 0, "", "    I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 2, 0, "", "    E"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 15, 0, "", "    I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 16, 0, "", "    E"));

                    // Replaces EnglishText "    1" with "   ~~" on DisplayIDs 33, 34 and 49, using
                    // each Format those IDs were seeded with.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 33, 1, "    1", "   ~~"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 34, 9, "    1", "   ~~"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 34, 4, "    1", "   ~~"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 49, 1, "    1", "   ~~"));

                    pManager.Execute(String.Format(lFourthEnglishUpdate, 73, 2, "", "    I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 74, 2, "", "    E"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 87, 2, "", "    I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 88, 2, "", "    E"));

                    // The OBISText of 91 and 107 is rewritten only while it still reads " .7.0",
                    // and that of 100 only while it still reads "81.7.4", the values seeded in
                    // step 1.
                    pManager.Execute(String.Format(lFourthUpdate, 91, 19, " .7.0", "21.7.0"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 92, 19, "", "1NS  "));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 93, 19, "", "1NS  "));
                    pManager.Execute(String.Format(lFourthUpdate, 100, 20, "81.7.4", "81.7.0"));
                    pManager.Execute(String.Format(lFourthUpdate, 107, 18, " .7.0", "34.7.0"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 120, 22, "", "1NS  "));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 121, 23, "", "1NS  "));

                    // Gives each three-row group from step 1, one ID at Format 15 and the next at
                    // Formats 10 and 5, one new EnglishText across the group. For example 125/15,
                    // 126/10 and 126/5 all become "   14".
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 125, 15, "", "   14"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 126, 10, "", "   14"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 126, 5, "", "   14"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 134, 15, "", "   19"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 135, 10, "", "   19"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 135, 5, "", "   19"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 144, 15, "", "   20"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 145, 10, "", "   20"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 145, 5, "", "   20"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 151, 15, "", "   23"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 152, 10, "", "   23"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 152, 5, "", "   23"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 153, 15, "", "  40L"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 154, 10, "", "  41L"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 154, 5, "", "  41L"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 158, 15, "", "   21"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 159, 10, "", "   21"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 159, 5, "", "   21"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 161, 15, "", "   22"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 162, 10, "", "   22"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 162, 5, "", "   22"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 164, 15, "", "   12"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 165, 10, "", "   12"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 165, 5, "", "   12"));

                    pManager.Execute(String.Format(lFourthEnglishUpdate, 180, 25, "", " CRC5"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 191, 13, "", "   11"));

                    // The rows from 256 to 304 keep their "H1" start. Only the end of EnglishText
                    // changes, matching the changes made above to IDs 1, 2, 15, 16, 33, 34 and 49.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 256, 0, "H1   ", "H1  I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 257, 0, "H1   ", "H1  E"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 270, 0, "", "H1  I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 271, 0, "", "H1  E"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 288, 1, "H1  1", "H1 ~~"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 289, 9, "H1  1", "H1 ~~"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 289, 4, "H1  1", "H1 ~~"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 304, 1, "H1  1", "H1 ~~"));

                    // Each row from 512 onward, seeded in step 1 with empty texts, gets two
                    // statements: the first sets OBISText and the second sets EnglishText. The
                    // OBISText values are the ones named in the trailing notes at their inserts.
                    pManager.Execute(String.Format(lFourthUpdate, 512, 0, "", "1.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 512, 0, "", "d1  I"));
                    pManager.Execute(String.Format(lFourthUpdate, 513, 0, "", "2.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 513, 0, "", "d1  E"));
                    pManager.Execute(String.Format(lFourthUpdate, 514, 0, "", "5.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 514, 0, "", "d1 (1"));
                    pManager.Execute(String.Format(lFourthUpdate, 515, 0, "", "6.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 515, 0, "", "d1 )2"));
                    pManager.Execute(String.Format(lFourthUpdate, 516, 0, "", "7.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 516, 0, "", "d1 [3"));
                    pManager.Execute(String.Format(lFourthUpdate, 517, 0, "", "8.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 517, 0, "", "d1 ]4"));
                    pManager.Execute(String.Format(lFourthUpdate, 518, 0, "", "D.8.0.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 518, 0, "", "d1  1"));

                    pManager.Execute(String.Format(lFourthEnglishUpdate, 526, 0, "", "d1  I"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 527, 0, "", "d1  E"));

                    pManager.Execute(String.Format(lFourthUpdate, 528, 0, "", "#.8.1.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 528, 0, "", "d1  1"));
                    pManager.Execute(String.Format(lFourthUpdate, 529, 0, "", "#.8.2.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 529, 0, "", "d1  2"));
                    pManager.Execute(String.Format(lFourthUpdate, 530, 0, "", "#.8.3.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 530, 0, "", "d1  3"));
                    pManager.Execute(String.Format(lFourthUpdate, 531, 0, "", "#.8.4.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 531, 0, "", "d1  4"));
                    pManager.Execute(String.Format(lFourthUpdate, 532, 0, "", "#.8.5.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 532, 0, "", "d1  5"));
                    pManager.Execute(String.Format(lFourthUpdate, 533, 0, "", "#.8.6.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 533, 0, "", "d1  6"));
                    pManager.Execute(String.Format(lFourthUpdate, 534, 0, "", "#.8.7.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 534, 0, "", "d1  7"));
                    pManager.Execute(String.Format(lFourthUpdate, 535, 0, "", "#.8.8.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 535, 0, "", "d1  8"));

                    pManager.Execute(String.Format(lFourthUpdate, 544, 1, "", "#.6.1.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 544, 1, "", "d1 ~~"));
                    pManager.Execute(String.Format(lFourthUpdate, 545, 9, "", "#.6.1.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 545, 9, "", "d1 ~~"));
                    pManager.Execute(String.Format(lFourthUpdate, 545, 4, "", "#.6.1.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 545, 4, "", "d1 ~~"));
                    pManager.Execute(String.Format(lFourthUpdate, 560, 1, "", "#.2.1.1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 560, 1, "", "d1 ~~"));

                    // Replaces both texts of DisplayIDs 16384 to 16386 with the empty string, each
                    // only while it still holds the value seeded in step 1.
                    pManager.Execute(String.Format(lFourthUpdate, 16384, 255, "F.F", ""));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 16384, 255, "ERRoR", ""));
                    pManager.Execute(String.Format(lFourthUpdate, 16385, 255, "F.F", ""));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 16385, 255, "ERRoR", ""));
                    pManager.Execute(String.Format(lFourthUpdate, 16386, 255, "F.F", ""));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 16386, 255, "ERRoR", ""));

                    // These statements target rows that only step 3 inserts, so they match only
                    // after step 3 has run: 170 and 171 at Format 15, and 172 and 174 at Formats
                    // 10 and 5.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 170, 15, "", "   15"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 171, 15, "", "   16"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 172, 10, "", "   15"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 172, 5, "", "   15"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 174, 10, "", "   16"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 174, 5, "", "   16"));

                    // 200 and 201 are the two Format 24 rows inserted in step 3.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 200, 24, "", "SiGSt"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 201, 24, "", "HAnSt"));

                    // Each group of three statements labels one ID at Format 15 and the next ID at
                    // Formats 10 and 5 with the same text, covering 400 to 423 as inserted in step
                    // 3.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 400, 15, "", "CO  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 401, 10, "", "CO  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 401, 5, "", "CO  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 402, 15, "", "CO  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 403, 10, "", "CO  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 403, 5, "", "CO  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 404, 15, "", "CO L1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 405, 10, "", "CO L1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 405, 5, "", "CO L1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 406, 15, "", "CO L2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 407, 10, "", "CO L2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 407, 5, "", "CO L2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 408, 15, "", "CO  A"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 409, 10, "", "CO  A"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 409, 5, "", "CO  A"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 410, 15, "", "CA  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 411, 10, "", "CA  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 411, 5, "", "CA  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 412, 15, "", "CA  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 413, 10, "", "CA  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 413, 5, "", "CA  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 414, 15, "", "CA L1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 415, 10, "", "CA L1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 415, 5, "", "CA L1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 416, 15, "", "CA L2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 417, 10, "", "CA L2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 417, 5, "", "CA L2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 418, 15, "", "CC  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 419, 10, "", "CC  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 419, 5, "", "CC  o"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 420, 15, "", "CC  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 421, 10, "", "CC  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 421, 5, "", "CC  r"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 422, 15, "", "CC PB"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 423, 10, "", "CC PB"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 423, 5, "", "CC PB"));

                    // Each of DisplayIDs 1024 to 1035 gets one EnglishText for all three of its
                    // Formats, 0, 12 and 7. The labels run S1-1 to S3-4 in ID order.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1024, 0, "", " S1-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1024, 12, "", " S1-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1024, 7, "", " S1-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1025, 0, "", " S1-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1025, 12, "", " S1-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1025, 7, "", " S1-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1026, 0, "", " S1-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1026, 12, "", " S1-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1026, 7, "", " S1-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1027, 0, "", " S1-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1027, 12, "", " S1-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1027, 7, "", " S1-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1028, 0, "", " S2-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1028, 12, "", " S2-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1028, 7, "", " S2-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1029, 0, "", " S2-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1029, 12, "", " S2-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1029, 7, "", " S2-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1030, 0, "", " S2-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1030, 12, "", " S2-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1030, 7, "", " S2-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1031, 0, "", " S2-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1031, 12, "", " S2-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1031, 7, "", " S2-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1032, 0, "", " S3-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1032, 12, "", " S3-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1032, 7, "", " S3-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1033, 0, "", " S3-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1033, 12, "", " S3-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1033, 7, "", " S3-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1034, 0, "", " S3-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1034, 12, "", " S3-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1034, 7, "", " S3-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1035, 0, "", " S3-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1035, 12, "", " S3-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1035, 7, "", " S3-4"));

                    // IDs 1048 to 1059 get the same twelve labels in the same order as 1024 to
                    // 1035. DisplayID 1088 from step 3 gets no text in this step.
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1048, 27, "", " S1-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1049, 27, "", " S1-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1050, 27, "", " S1-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1051, 27, "", " S1-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1052, 27, "", " S2-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1053, 27, "", " S2-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1054, 27, "", " S2-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1055, 27, "", " S2-4"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1056, 27, "", " S3-1"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1057, 27, "", " S3-2"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1058, 27, "", " S3-3"));
                    pManager.Execute(String.Format(lFourthEnglishUpdate, 1059, 27, "", " S3-4"));
                    break;

                // Moves DisplayID 120 from Format 16 to Format 22; rows of 120 with any other
                // Format are left as they are. Each table is checked on its own, so a missing
                // table does not stop the update of the other.
                case 5:
                    if (pManager.TableExists("DisplayDefaultText"))
                    {
                        pManager.Execute("UPDATE DisplayDefaultText   SET Format = 22 WHERE DisplayID = 120   AND Format = 16");
                    }

                    if (pManager.TableExists("DisplaySequenceItem"))
                    {
                        pManager.Execute("UPDATE DisplaySequenceItem   SET Format = 22 WHERE DisplayID = 120   AND Format = 16");
                    }

                    break;

                // Removes every default-text row for DisplayID 124, whatever its Format;
                // DisplaySequenceItem rows with DisplayID 124 are not touched in this step.
                case 6:
                    if (pManager.TableExists("DisplayDefaultText"))
                    {
                        pManager.Execute("DELETE FROM DisplayDefaultText      WHERE DisplayID = 124");
                    }

                    break;
           }
        }

        /// <summary>
        /// The switch has no cases, so this page makes no change to the security database for any
        /// pVersionRequired value.
        /// </summary>
        public override void UpgradeSecurityDBTo(IEStorageManager pManager, int pVersionRequired)
        {
            switch (pVersionRequired)
            {
            }
        }   
   }
}
