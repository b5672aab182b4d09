/*
 * Describes the schema of one table whose name and column names are the string constants below.
 * The constructor builds a list of fourteen columns, each made by the framework factory with this
 * table's name, a column name and the Double data type. It then hands the list to EDGroupBase
 * together with the table name, the number 1 and the Created state. The class holds no other state
 * or logic, so every change to the schema is made in the constants and in that list.
 */
namespace TELLERA.PMU
{
    using System.Collections.Generic;
    using TELLERA.AppFwk;

    /// <summary>
    /// Represents A10XC Data.
    /// </summary>
    internal class EDGroupA10XCHistoricalData : EDGroupBase
    {
        #region Constant

        /// <summary>
        /// Used both as the table name given to the base class and as the table name passed to each
        /// column factory call, so changing it renames the table and every column's owning table
        /// together.
        /// </summary>
        internal const string TABLE_NAME = "A10XCHistoricalData";

        /// <summary>
        /// The twelve names form a grid of two rates by three registers by MD1 and MD2, and the
        /// constructor list creates them in this same order. Declaring a new constant alone adds no
        /// column; it must also be added to the constructor list.
        /// </summary>
        internal const string RATE1_REGISTER1_HISTORICAL_MD1 = "Rate1Register1HistoricalMD1";
        internal const string RATE1_REGISTER1_HISTORICAL_MD2 = "Rate1Register1HistoricalMD2";
        internal const string RATE1_REGISTER2_HISTORICAL_MD1 = "Rate1Register2HistoricalMD1";
        internal const string RATE1_REGISTER2_HISTORICAL_MD2 = "Rate1Register2HistoricalMD2";
        internal const string RATE1_REGISTER3_HISTORICAL_MD1 = "Rate1Register3HistoricalMD1";
        internal const string RATE1_REGISTER3_HISTORICAL_MD2 = "Rate1Register3HistoricalMD2";
        internal const string RATE2_REGISTER1_HISTORICAL_MD1 = "Rate2Register1HistoricalMD1";
        internal const string RATE2_REGISTER1_HISTORICAL_MD2 = "Rate2Register1HistoricalMD2";
        internal const string RATE2_REGISTER2_HISTORICAL_MD1 = "Rate2Register2HistoricalMD1";
        internal const string RATE2_REGISTER2_HISTORICAL_MD2 = "Rate2Register2HistoricalMD2";
        internal const string RATE2_REGISTER3_HISTORICAL_MD1 = "Rate2Register3HistoricalMD1";
        internal const string RATE2_REGISTER3_HISTORICAL_MD2 = "Rate2Register3HistoricalMD2";
        /// <summary>
        /// Also created as Double columns, placed after the twelve historical columns, which makes
        /// fourteen columns in all.
        /// </summary>
        internal const string REG2_SOURCES = "Reg2Sources";
        internal const string REG3_SOURCES = "Reg3Sources";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EDGroupA10XCHistoricalData"/> class.
        /// </summary>
        public EDGroupA10XCHistoricalData()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>()
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE1_REGISTER1_HISTORICAL_MD1, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE1_REGISTER1_HISTORICAL_MD2, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE1_REGISTER2_HISTORICAL_MD1, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE1_REGISTER2_HISTORICAL_MD2, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE1_REGISTER3_HISTORICAL_MD1, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE1_REGISTER3_HISTORICAL_MD2, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE2_REGISTER1_HISTORICAL_MD1, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE2_REGISTER1_HISTORICAL_MD2, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE2_REGISTER2_HISTORICAL_MD1, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE2_REGISTER2_HISTORICAL_MD2, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE2_REGISTER3_HISTORICAL_MD1, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, RATE2_REGISTER3_HISTORICAL_MD2, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REG2_SOURCES, ENDBDataType.Double, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REG3_SOURCES, ENDBDataType.Double, false, false)
            })
        {
        }
    }
}
