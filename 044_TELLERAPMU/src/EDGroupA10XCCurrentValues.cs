/*
 * Describes the A10XCCurrentValues database table, its name and its eighteen columns, all of the
 * Long data type. The string constants give each column its name and are reused in the column
 * definitions below, so renaming a constant renames the defined column.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  class EDGroupA10XCCurrentValues : EDGroupBase
  {
    #region Internal constants

    /// <summary>
    /// The table name is passed both to the base and to every column definition, which ties each
    /// column to this table.
    /// </summary>
    internal const string TABLE_NAME = "A10XCCurrentValues";
    /// <summary>
    /// The column names match the group values that the A10XC and A103C sets read, such as
    /// Rate1Import.
    /// </summary>
    internal const string RATE1_IMPORT = "Rate1Import";
    internal const string RATE1_REG2_VALUE = "Rate1Reg2Value";
    internal const string RATE1_REG3_VALUE = "Rate1Reg3Value";
    internal const string RATE2_IMPORT = "Rate2Import";
    internal const string RATE2_REG2_VALUE = "Rate2Reg2Value";
    internal const string RATE2_REG3_VALUE = "Rate2Reg3Value";
    internal const string REG2_SOURCES = "Reg2Sources";
    internal const string REG3_SOURCES = "Reg3Sources";
    /// <summary>
    /// The four hour counters; the A10XC set exposes them as UInt64 without scaling.
    /// </summary>
    internal const string ANTI_CREEP_HOURS = "AntiCreepHours";
    internal const string RATE1_HOURS = "Rate1Hours";
    internal const string RATE2_HOURS = "Rate2Hours";
    internal const string POWER_UP_HOURS = "PowerUpHours";
    /// <summary>
    /// The six MD columns hold the values that only the A103C set reads and divides by 1000.
    /// </summary>
    internal const string RATE1_REGISTER1_MD_VALUE = "Rate1Register1MDValue";
    internal const string RATE1_REGISTER2_MD_VALUE = "Rate1Register2MDValue";
    internal const string RATE1_REGISTER3_MD_VALUE = "Rate1Register3MDValue";
    internal const string RATE2_REGISTER1_MD_VALUE = "Rate2Register1MDValue";
    internal const string RATE2_REGISTER2_MD_VALUE = "Rate2Register2MDValue";
    internal const string RATE2_REGISTER3_MD_VALUE = "Rate2Register3MDValue";

    #endregion

    /// <summary>
    /// Builds the full column list inline in the base constructor call, so the table definition is
    /// fixed once the object is constructed.
    /// </summary>
    public EDGroupA10XCCurrentValues() :
        base(
      TABLE_NAME,
      1,
      ENDBTableState.Created,
      new IEDBColumn[] {
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_IMPORT, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_REG2_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_REG3_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_IMPORT, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_REG2_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_REG3_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, REG2_SOURCES, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, REG3_SOURCES, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, ANTI_CREEP_HOURS, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_HOURS, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_HOURS, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, POWER_UP_HOURS, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_REGISTER1_MD_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_REGISTER2_MD_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE1_REGISTER3_MD_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_REGISTER1_MD_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_REGISTER2_MD_VALUE, ENDBDataType.Long, false, false ),
        EGFwk.Factory.NewDBColumn(
          TABLE_NAME, RATE2_REGISTER3_MD_VALUE, ENDBDataType.Long, false, false )
      }
    )
    {
    }

  }
}
