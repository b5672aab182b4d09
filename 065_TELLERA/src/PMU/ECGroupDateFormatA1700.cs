/*
 * Holds the A1700 date format settings as sixteen byte data items and stores each in its own
 * column of one table. InitialiseDataItems creates the items in element order, each element's
 * three parts followed by its separator, and adds them to DataItems. DoReadDataRecord loads every
 * item from the record with the same default it was created with, and DoWriteDataRecord writes
 * every item back. EDGroupDateFormatA1700 declares the matching table with sixteen Integer
 * columns, one per item, named by constants both classes share.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 date formats: four date elements of three parts (2 day, 4 month, 5 two-digit
    /// year, 6 full year), each followed by its separator character.
    /// </summary>
    public class ECGroupDateFormatA1700 : ECPMUGroup
    {
        /// <summary>
        /// Four fields per date element: three part codes and the separator byte that follows them.
        /// </summary>
        private IEPMUItem<byte> FDateElement1Part1;
        private IEPMUItem<byte> FDateElement1Part2;
        private IEPMUItem<byte> FDateElement1Part3;
        private IEPMUItem<byte> FDateSeparator1;
        private IEPMUItem<byte> FDateElement2Part1;
        private IEPMUItem<byte> FDateElement2Part2;
        private IEPMUItem<byte> FDateElement2Part3;
        private IEPMUItem<byte> FDateSeparator2;
        private IEPMUItem<byte> FDateElement3Part1;
        private IEPMUItem<byte> FDateElement3Part2;
        private IEPMUItem<byte> FDateElement3Part3;
        private IEPMUItem<byte> FDateSeparator3;
        private IEPMUItem<byte> FDateElement4Part1;
        private IEPMUItem<byte> FDateElement4Part2;
        private IEPMUItem<byte> FDateElement4Part3;
        private IEPMUItem<byte> FDateSeparator4;

        /// <summary>
        /// Elements 1 and 3 default to day, month and full year, while elements 2 and 4 default to
        /// day, month and two-digit year, as InitialiseDataItems shows.
        /// </summary>
        private const byte DEF_DAY = 2;
        private const byte DEF_MONTH = 4;
        private const byte DEF_YEAR = 5;
        private const byte DEF_FULL_YEAR = 6;
        /// <summary>
        /// The separator is stored as the byte value of the character. Casting '/' gives 47, which
        /// is the value written to the Integer column by default.
        /// </summary>
        private const byte DEF_SEPARATOR = (byte)'/';

        /// <summary>
        /// The base constructor takes the table name from EDGroupDateFormatA1700, which ties this
        /// group to that table. The added set receives this group.
        /// </summary>
        public ECGroupDateFormatA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDateFormatA1700.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetDateFormatA1700(this));
        }

        protected override void InitialiseDataItems()
        {
            // Items are added to DataItems in element order, each element's three parts before its
            // separator, so the list holds element 1's four items first and element 4's last.
            FDateElement1Part1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement1Part1, DEF_DAY);
            DataItems.Add(FDateElement1Part1);
            FDateElement1Part2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement1Part2, DEF_MONTH);
            DataItems.Add(FDateElement1Part2);
            FDateElement1Part3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement1Part3, DEF_FULL_YEAR);
            DataItems.Add(FDateElement1Part3);
            FDateSeparator1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateSeparator1, DEF_SEPARATOR);
            DataItems.Add(FDateSeparator1);
            // Element 2 differs from element 1 only in its third part, which defaults to the
            // two-digit year code instead of the full year.
            FDateElement2Part1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement2Part1, DEF_DAY);
            DataItems.Add(FDateElement2Part1);
            FDateElement2Part2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement2Part2, DEF_MONTH);
            DataItems.Add(FDateElement2Part2);
            FDateElement2Part3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement2Part3, DEF_YEAR);
            DataItems.Add(FDateElement2Part3);
            // Every element defaults to the same '/' separator, so the default formats differ only
            // in the year part.
            FDateSeparator2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateSeparator2, DEF_SEPARATOR);
            DataItems.Add(FDateSeparator2);
            // Element 3 repeats element 1's defaults: day, month, full year and '/'.
            FDateElement3Part1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement3Part1, DEF_DAY);
            DataItems.Add(FDateElement3Part1);
            FDateElement3Part2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement3Part2, DEF_MONTH);
            DataItems.Add(FDateElement3Part2);
            FDateElement3Part3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement3Part3, DEF_FULL_YEAR);
            DataItems.Add(FDateElement3Part3);
            FDateSeparator3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateSeparator3, DEF_SEPARATOR);
            DataItems.Add(FDateSeparator3);
            // Element 4 repeats element 2's defaults and ends with the two-digit year code.
            FDateElement4Part1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement4Part1, DEF_DAY);
            DataItems.Add(FDateElement4Part1);
            FDateElement4Part2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement4Part2, DEF_MONTH);
            DataItems.Add(FDateElement4Part2);
            FDateElement4Part3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateElement4Part3, DEF_YEAR);
            DataItems.Add(FDateElement4Part3);
            FDateSeparator4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DateSeparator4, DEF_SEPARATOR);
            DataItems.Add(FDateSeparator4);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each Load passes the same default constant the item was created with, so a read and
            // a new group agree on the fallback. A change to one element's default has to be made
            // in both methods.
            FDateElement1Part1.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_1_PART_1, DEF_DAY));
            FDateElement1Part2.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_1_PART_2, DEF_MONTH));
            // Third parts differ by element here as in InitialiseDataItems: DEF_FULL_YEAR for
            // elements 1 and 3, DEF_YEAR for elements 2 and 4. Swapping them in only one method
            // makes the two disagree.
            FDateElement1Part3.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_1_PART_3, DEF_FULL_YEAR));
            FDateSeparator1.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_1, DEF_SEPARATOR));
            FDateElement2Part1.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_2_PART_1, DEF_DAY));
            FDateElement2Part2.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_2_PART_2, DEF_MONTH));
            FDateElement2Part3.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_2_PART_3, DEF_YEAR));
            FDateSeparator2.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_2, DEF_SEPARATOR));
            FDateElement3Part1.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_3_PART_1, DEF_DAY));
            FDateElement3Part2.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_3_PART_2, DEF_MONTH));
            FDateElement3Part3.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_3_PART_3, DEF_FULL_YEAR));
            FDateSeparator3.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_3, DEF_SEPARATOR));
            // Each item must read the column for its own element and part. Every item here is a
            // byte item, so the compiler cannot catch a column constant paired with the wrong
            // item.
            FDateElement4Part1.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_4_PART_1, DEF_DAY));
            FDateElement4Part2.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_4_PART_2, DEF_MONTH));
            FDateElement4Part3.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_4_PART_3, DEF_YEAR));
            FDateSeparator4.Load(Mapping.GetValue<byte>(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_4, DEF_SEPARATOR));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes all sixteen items, each to the column its counterpart in DoReadDataRecord
            // uses, so the two methods must name the same column for each item.
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_1_PART_1, FDateElement1Part1.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_1_PART_2, FDateElement1Part2.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_1_PART_3, FDateElement1Part3.Value);
            // Separators go through Mapping.SetValue as bytes, like the part codes, into the
            // Integer columns declared below.
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_1, FDateSeparator1.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_2_PART_1, FDateElement2Part1.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_2_PART_2, FDateElement2Part2.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_2_PART_3, FDateElement2Part3.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_2, FDateSeparator2.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_3_PART_1, FDateElement3Part1.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_3_PART_2, FDateElement3Part2.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_3_PART_3, FDateElement3Part3.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_3, FDateSeparator3.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_4_PART_1, FDateElement4Part1.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_4_PART_2, FDateElement4Part2.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_ELEMENT_4_PART_3, FDateElement4Part3.Value);
            Mapping.SetValue(pRecord, EDGroupDateFormatA1700.DATE_SEPARATOR_4, FDateSeparator4.Value);
        }

        /// <summary>
        /// Each property returns the item itself rather than its value. Callers read or change the
        /// value through the item, and DoWriteDataRecord then writes whatever value that item
        /// holds.
        /// </summary>
        public IEPMUItem<byte> DateElement1Part1
        {
            get { return FDateElement1Part1; }
        }

        public IEPMUItem<byte> DateElement1Part2
        {
            get { return FDateElement1Part2; }
        }

        public IEPMUItem<byte> DateElement1Part3
        {
            get { return FDateElement1Part3; }
        }

        /// <summary>
        /// This class keeps the separator only as a byte and never converts it to a character.
        /// </summary>
        public IEPMUItem<byte> DateSeparator1
        {
            get { return FDateSeparator1; }
        }

        public IEPMUItem<byte> DateElement2Part1
        {
            get { return FDateElement2Part1; }
        }

        public IEPMUItem<byte> DateElement2Part2
        {
            get { return FDateElement2Part2; }
        }

        public IEPMUItem<byte> DateElement2Part3
        {
            get { return FDateElement2Part3; }
        }

        public IEPMUItem<byte> DateSeparator2
        {
            get { return FDateSeparator2; }
        }

        public IEPMUItem<byte> DateElement3Part1
        {
            get { return FDateElement3Part1; }
        }

        public IEPMUItem<byte> DateElement3Part2
        {
            get { return FDateElement3Part2; }
        }

        public IEPMUItem<byte> DateElement3Part3
        {
            get { return FDateElement3Part3; }
        }

        public IEPMUItem<byte> DateSeparator3
        {
            get { return FDateSeparator3; }
        }

        /// <summary>
        /// Element 4's properties follow the same pattern: each of the sixteen items has exactly
        /// one property here.
        /// </summary>
        public IEPMUItem<byte> DateElement4Part1
        {
            get { return FDateElement4Part1; }
        }

        public IEPMUItem<byte> DateElement4Part2
        {
            get { return FDateElement4Part2; }
        }

        public IEPMUItem<byte> DateElement4Part3
        {
            get { return FDateElement4Part3; }
        }

        public IEPMUItem<byte> DateSeparator4
        {
            get { return FDateSeparator4; }
        }
    }

    /// <summary>
    /// Declares the DateFormatA1700 table with sixteen Integer columns, one per item, in the same
    /// element order as the group's fields. The group reads and writes through these constant
    /// names, so changing a constant's value changes the column that both sides use.
    /// </summary>
    internal class EDGroupDateFormatA1700 : EDGroupBase
    {
        /// <summary>
        /// Passed to ECGroupDateFormatA1700's base constructor, to this base constructor and to
        /// every column, so one constant names the table everywhere.
        /// </summary>
        internal const string TABLE_NAME = "DateFormatA1700";
        /// <summary>
        /// Each column constant is used three times: in the column declaration here, in
        /// DoReadDataRecord and in DoWriteDataRecord.
        /// </summary>
        internal const string DATE_ELEMENT_1_PART_1 = "DateElement1Part1";
        internal const string DATE_ELEMENT_1_PART_2 = "DateElement1Part2";
        internal const string DATE_ELEMENT_1_PART_3 = "DateElement1Part3";
        internal const string DATE_SEPARATOR_1 = "DateSeparator1";
        internal const string DATE_ELEMENT_2_PART_1 = "DateElement2Part1";
        internal const string DATE_ELEMENT_2_PART_2 = "DateElement2Part2";
        internal const string DATE_ELEMENT_2_PART_3 = "DateElement2Part3";
        internal const string DATE_SEPARATOR_2 = "DateSeparator2";
        internal const string DATE_ELEMENT_3_PART_1 = "DateElement3Part1";
        internal const string DATE_ELEMENT_3_PART_2 = "DateElement3Part2";
        internal const string DATE_ELEMENT_3_PART_3 = "DateElement3Part3";
        internal const string DATE_SEPARATOR_3 = "DateSeparator3";
        internal const string DATE_ELEMENT_4_PART_1 = "DateElement4Part1";
        internal const string DATE_ELEMENT_4_PART_2 = "DateElement4Part2";
        internal const string DATE_ELEMENT_4_PART_3 = "DateElement4Part3";
        internal const string DATE_SEPARATOR_4 = "DateSeparator4";

        /// <summary>
        /// Every column uses ENDBDataType.Integer, for part codes and separator bytes alike, and
        /// the two false arguments are the same for all sixteen.
        /// </summary>
        public EDGroupDateFormatA1700()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_1_PART_1, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_1_PART_2, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_1_PART_3, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_SEPARATOR_1, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_2_PART_1, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_2_PART_2, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_2_PART_3, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_SEPARATOR_2, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_3_PART_1, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_3_PART_2, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_3_PART_3, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_SEPARATOR_3, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_4_PART_1, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_4_PART_2, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_ELEMENT_4_PART_3, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DATE_SEPARATOR_4, ENDBDataType.Integer, false, false))
        {
        }
    }
}
