/*
 * Describes the database table behind the A10XC hardware group: one constant per column name and a
 * constructor that passes the table name, the value 1, ENDBTableState.Created and the column
 * definitions to EDGroupBase. Each column is made by EGFwk.Factory.NewDBColumn against TABLE_NAME,
 * in the same order as the constants. Of the 28 columns, 23 are Boolean flags, two are Byte and
 * three are Varchar with fixed lengths.
 */
using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds schema data only; apart from calling the base constructor, it has no behaviour of its
    /// own.
    /// </summary>
    class EDGroupA10XCHardware : EDGroupBase
    {
        #region Constants
        // database table name
        internal const string TABLE_NAME = "A10XCHardware";

        /// <summary>
        /// These strings are the stored column names, so changing one changes the name the
        /// constructor passes to NewDBColumn for that column.
        /// </summary>
        internal const string A10XC_NUMBER_OF_RATES = "A10XCNumberOfRates";
        internal const string EXPORT_METER = "ExportMeter";
        internal const string HARDWARE_115V = "Hardware115V";
        internal const string REACTIVE_METER = "ReactiveMeter";
        internal const string REFERENCE_FREQUENCY = "ReferenceFrequency";
        /// <summary>
        /// This is a Byte column, like IRDA_PORT_BAUD_RATE, while the columns around it are
        /// Boolean.
        /// </summary>
        internal const string FLAG_PORT_BAUD_RATE = "FLAGPortBaudRate";
        internal const string FAST_TURN_ROUND_ENABLE = "FastTurnRoundEnable";
        /// <summary>
        /// Register 2 and register 3 each get the same eight flags: two active quadrant pairs, four
        /// single reactive quadrants, and subtract flags for reactive Q2 and Q4. Each flag is its
        /// own Boolean column.
        /// </summary>
        internal const string REGISTER2_ADD_ACTIVE_Q1_Q4 = "Register2AddActiveQ1Q4";
        internal const string REGISTER2_ADD_ACTIVE_Q2_Q3 = "Register2AddActiveQ2Q3";
        internal const string REGISTER2_ADD_REACTIVE_Q1 = "Register2AddReactiveQ1";
        internal const string REGISTER2_ADD_REACTIVE_Q2 = "Register2AddReactiveQ2";
        internal const string REGISTER2_ADD_REACTIVE_Q3 = "Register2AddReactiveQ3";
        internal const string REGISTER2_ADD_REACTIVE_Q4 = "Register2AddReactiveQ4";
        internal const string REGISTER2_SUBTRACT_REACTIVE_Q2 = "Register2SubtractReactiveQ2";
        internal const string REGISTER2_SUBTRACT_REACTIVE_Q4 = "Register2SubtractReactiveQ4";
        internal const string REGISTER3_ADD_ACTIVE_Q1_Q4 = "Register3AddActiveQ1Q4";
        internal const string REGISTER3_ADD_ACTIVE_Q2_Q3 = "Register3AddActiveQ2Q3";
        internal const string REGISTER3_ADD_REACTIVE_Q1 = "Register3AddReactiveQ1";
        internal const string REGISTER3_ADD_REACTIVE_Q2 = "Register3AddReactiveQ2";
        internal const string REGISTER3_ADD_REACTIVE_Q3 = "Register3AddReactiveQ3";
        internal const string REGISTER3_ADD_REACTIVE_Q4 = "Register3AddReactiveQ4";
        internal const string REGISTER3_SUBTRACT_REACTIVE_Q2 = "Register3SubtractReactiveQ2";
        internal const string REGISTER3_SUBTRACT_REACTIVE_Q4 = "Register3SubtractReactiveQ4";
        /// <summary>
        /// Varchar of length 70, the widest text column here; MODEL_CODE and FIRMWARE_BUILD are
        /// limited to 16 and 9.
        /// </summary>
        internal const string PACKET709001 = "Packet709001";
        internal const string MODEL_CODE = "ModelCode";
        internal const string FIRMWARE_BUILD = "FirmwareBuild";
        internal const string IRDA_PORT_BAUD_RATE = "IrDAPortBaudRate";
        internal const string DISABLE_IRDA_PORT = "DisableIrDAPort";
        #endregion

        #region Constructors
        /// <summary>
        /// Passes every column to the base in one array. Text columns give their length before the
        /// two trailing false arguments, which are the same for all 28 columns.
        /// </summary>
        public EDGroupA10XCHardware()
            : base(
            TABLE_NAME, 
            1,
            ENDBTableState.Created,
            new IEDBColumn[] {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, A10XC_NUMBER_OF_RATES, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, EXPORT_METER, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HARDWARE_115V, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REACTIVE_METER, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REFERENCE_FREQUENCY, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FLAG_PORT_BAUD_RATE, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FAST_TURN_ROUND_ENABLE, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_ADD_ACTIVE_Q1_Q4, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_ADD_ACTIVE_Q2_Q3, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_ADD_REACTIVE_Q1, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_ADD_REACTIVE_Q2, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_ADD_REACTIVE_Q3, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_ADD_REACTIVE_Q4, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_SUBTRACT_REACTIVE_Q2, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER2_SUBTRACT_REACTIVE_Q4, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_ADD_ACTIVE_Q1_Q4, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_ADD_ACTIVE_Q2_Q3, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_ADD_REACTIVE_Q1, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_ADD_REACTIVE_Q2, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_ADD_REACTIVE_Q3, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_ADD_REACTIVE_Q4, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_SUBTRACT_REACTIVE_Q2, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER3_SUBTRACT_REACTIVE_Q4, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PACKET709001, ENDBDataType.Varchar, 70, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, MODEL_CODE, ENDBDataType.Varchar, 16, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FIRMWARE_BUILD, ENDBDataType.Varchar, 9, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, IRDA_PORT_BAUD_RATE, ENDBDataType.Byte, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DISABLE_IRDA_PORT, ENDBDataType.Boolean, false, false)
            })
        { }
        #endregion
    }
}
