/*
 * Defines the table and column names for a TLC header group, builds the group's column list with a
 * data type for each column, and offers a static import that inserts one complete row from values
 * passed one by one. The constructor and the import share the same constants, so the name given to
 * a column when the table is described is the one used when a row is written. The columns fall
 * into header flags, primary and secondary power-line values, per-phase distribution-transformer
 * values, and per-phase instrument-transformer VT and CT values.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// Takes no constructor arguments, so the table layout is fixed in code. Apart from GROUP_ID,
   /// PAGE_ID and IS_INCLUDED, which resolve from the EDGroupBase hierarchy, every column the
   /// import writes is named by a constant below.
   /// </summary>
   internal class EDGroupTLCHeader : EDGroupBase
   {
      /// <summary>
      /// Used for the base constructor, for every column, and for both the insert and the ID
      /// lookup, so changing it moves all of them together.
      /// </summary>
      internal const string TABLE_NAME = "TLCHeader";
      /// <summary>
      /// In the header block, the two control values and the unused check are Byte columns, and the
      /// three include flags and the sign of losses are Boolean columns. Each constant's string is
      /// the database column name, so changing a string changes which column is read or written,
      /// while the C# identifier can be renamed freely.
      /// </summary>
      internal const string FIELD_TEST_MODE_CONTROL = "FieldTestModeControl";
      internal const string COMPENSATION_HOLD_OFF_CONTROL = "CompensationHoldOffControl";
      internal const string INCLUDE_POWER_LINE_LOSSES = "IncludePowerLineLosses";
      internal const string INCLUDE_DISTRIBUTION_TRANSFORMER_LOSSES = "IncludeDistributionTransformerLosses";
      internal const string INCLUDE_CTVT = "IncludeCTVT";
      internal const string SIGN_OF_LOSSES = "SignOfLosses";
      internal const string UNUSED_CHECK = "UnusedCheck";
      /// <summary>
      /// The power-line block holds four Float values with suffix P and the same four with suffix
      /// S, in volt, length, resis, react order in both the column list and the import.
      /// </summary>
      internal const string POWER_LINE_VOLT_P = "PowerLineVoltP";
      internal const string POWER_LINE_LENGTH_P = "PowerLineLengthP";
      internal const string POWER_LINE_RESIS_P = "PowerLineResisP";
      internal const string POWER_LINE_REACT_P = "PowerLineReactP";
      internal const string POWER_LINE_VOLT_S = "PowerLineVoltS";
      internal const string POWER_LINE_LENGTH_S = "PowerLineLengthS";
      internal const string POWER_LINE_RESIS_S = "PowerLineResisS";
      internal const string POWER_LINE_REACT_S = "PowerLineReactS";
      /// <summary>
      /// The distribution-transformer block holds three Byte settings shared by all phases, then
      /// five Float values per phase, repeated for A, B and C in the same order, fifteen in all.
      /// </summary>
      internal const string DIST_TRAN_SYS_FREQ = "DistTranSysFreq";
      internal const string DIST_TRAN_SEC_CONF = "DistTranSecConf";
      internal const string DIST_TRAN_TRAN_TYPE = "DistTranTranType";
      internal const string DIST_TRANVA_A = "DistTranvaA";
      internal const string DIST_TRANFLWL_A = "DistTranflwlA";
      internal const string DIST_TRANNLWL_A = "DistTrannlwlA";
      internal const string DIST_TRAN_IX_A = "DistTranIxA";
      internal const string DIST_TRANZT_A = "DistTranztA";
      internal const string DIST_TRANVA_B = "DistTranvaB";
      internal const string DIST_TRANFLWL_B = "DistTranflwlB";
      internal const string DIST_TRANNLWL_B = "DistTrannlwlB";
      internal const string DIST_TRAN_IX_B = "DistTranIxB";
      internal const string DIST_TRANZT_B = "DistTranztB";
      internal const string DIST_TRANVA_C = "DistTranvaC";
      internal const string DIST_TRANFLWL_C = "DistTranflwlC";
      internal const string DIST_TRANNLWL_C = "DistTrannlwlC";
      internal const string DIST_TRAN_IX_C = "DistTranIxC";
      internal const string DIST_TRANZT_C = "DistTranztC";
      /// <summary>
      /// The VT block holds one Integer value, then three Float values per phase, in VRe, VPe, RI
      /// order, for A, B and C.
      /// </summary>
      internal const string INST_TRAN_VTPTR = "InstTranVTPTR";
      internal const string INST_TRAN_VTVRE_A = "InstTranVTVReA";
      internal const string INST_TRAN_VTVPE_A = "InstTranVTVPeA";
      internal const string INST_TRAN_VTRIA = "InstTranVTRIA";
      internal const string INST_TRAN_VTVRE_B = "InstTranVTVReB";
      internal const string INST_TRAN_VTVPE_B = "InstTranVTVPeB";
      internal const string INST_TRAN_VTRIB = "InstTranVTRIB";
      internal const string INST_TRAN_VTVRE_C = "InstTranVTVReC";
      internal const string INST_TRAN_VTVPE_C = "InstTranVTVPeC";
      internal const string INST_TRAN_VTRIC = "InstTranVTRIC";
      /// <summary>
      /// The CT block holds one Integer value, then eight columns per phase for A, B and C. Each
      /// phase has two groups of a Byte followed by two Floats, then a Byte and a Float, giving
      /// twenty-five columns in the block.
      /// </summary>
      internal const string INST_TRAN_CTCTR = "InstTranCTCTR";
      internal const string INST_TRAN_CTB1_A = "InstTranCTB1A";
      internal const string INST_TRAN_CTC_RE1_A = "InstTranCTCRe1A";
      internal const string INST_TRAN_CTC_PE1_A = "InstTranCTCPe1A";
      internal const string INST_TRAN_CTB2_A = "InstTranCTB2A";
      internal const string INST_TRAN_CTC_RE2_A = "InstTranCTCRe2A";
      internal const string INST_TRAN_CTC_PE2_A = "InstTranCTCPe2A";
      internal const string INST_TRAN_CTIN_A = "InstTranCTInA";
      internal const string INST_TRAN_CTRC_A = "InstTranCTRcA";
      internal const string INST_TRAN_CTB1_B = "InstTranCTB1B";
      internal const string INST_TRAN_CTC_RE1_B = "InstTranCTCRe1B";
      internal const string INST_TRAN_CTC_PE1_B = "InstTranCTCPe1B";
      internal const string INST_TRAN_CTB2_B = "InstTranCTB2B";
      internal const string INST_TRAN_CTC_RE2_B = "InstTranCTCRe2B";
      internal const string INST_TRAN_CTC_PE2_B = "InstTranCTCPe2B";
      internal const string INST_TRAN_CTIN_B = "InstTranCTInB";
      internal const string INST_TRAN_CTRC_B = "InstTranCTRcB";
      internal const string INST_TRAN_CTB1_C = "InstTranCTB1C";
      internal const string INST_TRAN_CTC_RE1_C = "InstTranCTCRe1C";
      internal const string INST_TRAN_CTC_PE1_C = "InstTranCTCPe1C";
      internal const string INST_TRAN_CTB2_C = "InstTranCTB2C";
      internal const string INST_TRAN_CTC_RE2_C = "InstTranCTCRe2C";
      internal const string INST_TRAN_CTC_PE2_C = "InstTranCTCPe2C";
      internal const string INST_TRAN_CTIN_C = "InstTranCTInC";
      internal const string INST_TRAN_CTRC_C = "InstTranCTRcC";

      /// <summary>
      /// Describes the table to the base class with its name, the number 1, the Created state and
      /// sixty-eight columns. Each column is built by EGFwk.Factory.NewDBColumn, tied to this
      /// table, and passed the same two false flags. The array follows the order of the constants,
      /// so a new column needs both a constant and an entry here, plus a name and a value in
      /// ImportFromV2 if imported rows should fill it. GROUP_ID, PAGE_ID and IS_INCLUDED are not in
      /// this array, even though the import writes them.
      /// </summary>
      public EDGroupTLCHeader() : base(TABLE_NAME, 1,
         ENDBTableState.Created,
      new IEDBColumn[] {
      EGFwk.Factory.NewDBColumn(TABLE_NAME, FIELD_TEST_MODE_CONTROL, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, COMPENSATION_HOLD_OFF_CONTROL, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INCLUDE_POWER_LINE_LOSSES, ENDBDataType.Boolean, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INCLUDE_DISTRIBUTION_TRANSFORMER_LOSSES, ENDBDataType.Boolean, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INCLUDE_CTVT, ENDBDataType.Boolean, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, SIGN_OF_LOSSES, ENDBDataType.Boolean, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, UNUSED_CHECK, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_VOLT_P, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_LENGTH_P, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_RESIS_P, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_REACT_P, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_VOLT_S, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_LENGTH_S, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_RESIS_S, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_LINE_REACT_S, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRAN_SYS_FREQ, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRAN_SEC_CONF, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRAN_TRAN_TYPE, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANVA_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANFLWL_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANNLWL_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRAN_IX_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANZT_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANVA_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANFLWL_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANNLWL_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRAN_IX_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANZT_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANVA_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANFLWL_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANNLWL_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRAN_IX_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, DIST_TRANZT_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTPTR, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTVRE_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTVPE_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTRIA, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTVRE_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTVPE_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTRIB, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTVRE_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTVPE_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_VTRIC, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTCTR, ENDBDataType.Integer, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTB1_A, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_RE1_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_PE1_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTB2_A, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_RE2_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_PE2_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTIN_A, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTRC_A, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTB1_B, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_RE1_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_PE1_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTB2_B, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_RE2_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_PE2_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTIN_B, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTRC_B, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTB1_C, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_RE1_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_PE1_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTB2_C, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_RE2_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTC_PE2_C, ENDBDataType.Float, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTIN_C, ENDBDataType.Byte, false, false),
      EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_TRAN_CTRC_C, ENDBDataType.Float, false, false)
      })
      {
      }

      /// <summary>
      /// Writes one row for a page straight through the given connection, without creating a group
      /// instance. Each of the sixty-eight data parameters feeds the column at the same position.
      /// The per-phase CT Byte columns and the VT and CT Integer columns take int parameters, and
      /// the Float columns take double parameters. Values are boxed as they are, with no checking
      /// or conversion in this method, so whatever conversion to the column types happens is left
      /// to Insert.
      /// </summary>
      public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
      byte pFieldTestModeControl, byte pCompensationHoldOffControl,
      bool pIncludePowerLineLosses, bool pIncludeDistributionTransformerLosses, bool pIncludeCTVT, bool pSignOfLosses, byte pUnusedCheck,

      double pPowerLineVoltP, double pPowerLineLengthP, double pPowerLineResisP, double pPowerLineReactP,
      double pPowerLineVoltS, double pPowerLineLengthS, double pPowerLineResisS, double pPowerLineReactS,

      byte pDistTranSysFreq, byte pDistTranSecConf, byte pDistTranTranType,
      double pDistTranvaA, double pDistTranflwlA, double pDistTrannlwlA, double pDistTranIxA, double pDistTranztA,
      double pDistTranvaB, double pDistTranflwlB, double pDistTrannlwlB, double pDistTranIxB, double pDistTranztB,
      double pDistTranvaC, double pDistTranflwlC, double pDistTrannlwlC, double pDistTranIxC, double pDistTranztC,

      int pInstTranVTPTR,
      double pInstTranVTVReA, double pInstTranVTVPeA, double pInstTranVTRlA,
      double pInstTranVTVReB, double pInstTranVTVPeB, double pInstTranVTRlB,
      double pInstTranVTVReC, double pInstTranVTVPeC, double pInstTranVTRlC,

      int pInstTranCTCTR,
      int pInstTranCTB1A, double pInstTranCTCRe1A, double pInstTranCTCPe1A,
      int pInstTranCTB2A, double pInstTranCTCRe2A, double pInstTranCTCPe2A,
      int pInstTranCTInA, double pInstTranCTRcA,
      int pInstTranCTB1B, double pInstTranCTCRe1B, double pInstTranCTCPe1B,
      int pInstTranCTB2B, double pInstTranCTCRe2B, double pInstTranCTCPe2B,
      int pInstTranCTInB, double pInstTranCTRcB,
      int pInstTranCTB1C, double pInstTranCTCRe1C, double pInstTranCTCPe1C,
      int pInstTranCTB2C, double pInstTranCTCRe2C, double pInstTranCTCPe2C,
      int pInstTranCTInC, double pInstTranCTRcC)
      {
         // The name and value arrays are parallel, seventy-one entries each, with GROUP_ID,
         // PAGE_ID and IS_INCLUDED first and then the sixty-eight data columns. Adding or removing
         // an entry in only one array shifts every later value against the wrong name. The group
         // ID comes from pDB.GetNextID on this table's GROUP_ID column and is evaluated while the
         // value array is built, before Insert runs. The final true and "CURRENT" are passed to
         // Insert unchanged.
         pDB.Insert(TABLE_NAME,
         new string[] { GROUP_ID, PAGE_ID, IS_INCLUDED,
         FIELD_TEST_MODE_CONTROL, COMPENSATION_HOLD_OFF_CONTROL, 
         INCLUDE_POWER_LINE_LOSSES, INCLUDE_DISTRIBUTION_TRANSFORMER_LOSSES, INCLUDE_CTVT, SIGN_OF_LOSSES, UNUSED_CHECK,
      
         POWER_LINE_VOLT_P, POWER_LINE_LENGTH_P, POWER_LINE_RESIS_P, POWER_LINE_REACT_P,
         POWER_LINE_VOLT_S, POWER_LINE_LENGTH_S, POWER_LINE_RESIS_S, POWER_LINE_REACT_S,
      
         DIST_TRAN_SYS_FREQ, DIST_TRAN_SEC_CONF, DIST_TRAN_TRAN_TYPE, 
         DIST_TRANVA_A, DIST_TRANFLWL_A, DIST_TRANNLWL_A, DIST_TRAN_IX_A, DIST_TRANZT_A,
         DIST_TRANVA_B, DIST_TRANFLWL_B, DIST_TRANNLWL_B, DIST_TRAN_IX_B, DIST_TRANZT_B, 
         DIST_TRANVA_C, DIST_TRANFLWL_C, DIST_TRANNLWL_C, DIST_TRAN_IX_C, DIST_TRANZT_C, 
      
         INST_TRAN_VTPTR,
         INST_TRAN_VTVRE_A, INST_TRAN_VTVPE_A, INST_TRAN_VTRIA, 
         INST_TRAN_VTVRE_B, INST_TRAN_VTVPE_B, INST_TRAN_VTRIB, 
         INST_TRAN_VTVRE_C, INST_TRAN_VTVPE_C, INST_TRAN_VTRIC, 
      
         INST_TRAN_CTCTR,
         INST_TRAN_CTB1_A, INST_TRAN_CTC_RE1_A, INST_TRAN_CTC_PE1_A, 
         INST_TRAN_CTB2_A, INST_TRAN_CTC_RE2_A, INST_TRAN_CTC_PE2_A, 
         INST_TRAN_CTIN_A, INST_TRAN_CTRC_A, 
         INST_TRAN_CTB1_B, INST_TRAN_CTC_RE1_B, INST_TRAN_CTC_PE1_B, 
         INST_TRAN_CTB2_B, INST_TRAN_CTC_RE2_B, INST_TRAN_CTC_PE2_B, 
         INST_TRAN_CTIN_B, INST_TRAN_CTRC_B, 
         INST_TRAN_CTB1_C, INST_TRAN_CTC_RE1_C, INST_TRAN_CTC_PE1_C, 
         INST_TRAN_CTB2_C, INST_TRAN_CTC_RE2_C, INST_TRAN_CTC_PE2_C, 
         INST_TRAN_CTIN_C, INST_TRAN_CTRC_C,
         },
         new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded,
            pFieldTestModeControl, pCompensationHoldOffControl, 
            pIncludePowerLineLosses, pIncludeDistributionTransformerLosses, pIncludeCTVT, pSignOfLosses, pUnusedCheck,
            pPowerLineVoltP, pPowerLineLengthP, pPowerLineResisP, pPowerLineReactP, pPowerLineVoltS, pPowerLineLengthS, pPowerLineResisS, pPowerLineReactS,

            pDistTranSysFreq, pDistTranSecConf, pDistTranTranType,
            pDistTranvaA, pDistTranflwlA, pDistTrannlwlA, pDistTranIxA, pDistTranztA,
            pDistTranvaB, pDistTranflwlB, pDistTrannlwlB, pDistTranIxB, pDistTranztB,
            pDistTranvaC, pDistTranflwlC, pDistTrannlwlC, pDistTranIxC, pDistTranztC,

            pInstTranVTPTR,
            pInstTranVTVReA, pInstTranVTVPeA, pInstTranVTRlA,
            pInstTranVTVReB, pInstTranVTVPeB, pInstTranVTRlB,
            pInstTranVTVReC, pInstTranVTVPeC, pInstTranVTRlC,

            pInstTranCTCTR,
            pInstTranCTB1A, pInstTranCTCRe1A, pInstTranCTCPe1A,
            pInstTranCTB2A, pInstTranCTCRe2A, pInstTranCTCPe2A,
            pInstTranCTInA, pInstTranCTRcA,
            pInstTranCTB1B, pInstTranCTCRe1B, pInstTranCTCPe1B,
            pInstTranCTB2B, pInstTranCTCRe2B, pInstTranCTCPe2B,
            pInstTranCTInB, pInstTranCTRcB,
            pInstTranCTB1C, pInstTranCTCRe1C, pInstTranCTCPe1C,
            pInstTranCTB2C, pInstTranCTCRe2C, pInstTranCTCPe2C,
            pInstTranCTInC, pInstTranCTRcC},
         true, "CURRENT");
      }
   }
}
