/*
 * Describes the RegisterFormat table as a fixed list of named, typed columns, and writes one
 * complete row into it from a flat argument list. The constructor hands EDGroupBase the table
 * name, the number 1, a created state and 72 column definitions. ImportFromV2 inserts a row that
 * also carries GroupID, PageID and IsIncluded. Both paths use the same name constants, so the
 * definition and the insert always spell each column the same way. The insert's name array and
 * value array are matched only by position.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Database definitions

    /// <summary>
    /// Holds only table information. Apart from the static import helper, every member is a
    /// constant or the constructor, so no instance state is kept.
    /// </summary>
    internal class EDGroupRegisterFormat : EDGroupBase
    {
        /// <summary>
        /// Used as the table name in every column definition, as the insert target and as the table
        /// passed to GetNextID. Renaming it moves the table definition and the imported rows
        /// together.
        /// </summary>
        internal const String TABLE_NAME = "RegisterFormat";
        /// <summary>
        /// Stored as a Boolean column. In ImportFromV2 it is the first value after the three
        /// identifying columns.
        /// </summary>
        internal const String DISPLAY_OPTIONS_COMMA = "DisplayOptionsComma";
        /// <summary>
        /// A Byte column that comes second among the data columns in both the table definition and
        /// the insert. Its import parameter, pRegisterCategory, appears much later in the
        /// ImportFromV2 signature, after the demand register scale flags.
        /// </summary>
        internal const String REGISTER_CATEGORY = "RegisterCategory";
        /// <summary>
        /// Starts a six-column block that repeats for the cumulative register, the three external
        /// sets and the demand register. Each block has a Digits and a Decimals Byte column, then
        /// four Boolean scale flags in the order X10, X100, K, M.
        /// </summary>
        internal const String CUMULATIVE_REGISTER_DIGITS = "CumulativeRegisterDigits";
        internal const String CUMULATIVE_REGISTER_DECIMALS = "CumulativeRegisterDecimals";
        internal const String CUMULATIVE_REGISTER_SCALE_X10 = "CumulativeRegisterScaleX10";
        internal const String CUMULATIVE_REGISTER_SCALE_X100 = "CumulativeRegisterScaleX100";
        internal const String CUMULATIVE_REGISTER_SCALE_K = "CumulativeRegisterScaleK";
        internal const String CUMULATIVE_REGISTER_SCALE_M = "CumulativeRegisterScaleM";
        /// <summary>
        /// External set 1 follows the same six-column pattern. On import each of its parameters is
        /// copied straight into its matching column.
        /// </summary>
        internal const String EXTERNAL_SET1_DIGITS = "ExternalSet1Digits";
        internal const String EXTERNAL_SET1_DECIMALS = "ExternalSet1Decimals";
        internal const String EXTERNAL_SET1_SCALE_X10 = "ExternalSet1ScaleX10";
        internal const String EXTERNAL_SET1_SCALE_X100 = "ExternalSet1ScaleX100";
        internal const String EXTERNAL_SET1_SCALE_K = "ExternalSet1ScaleK";
        internal const String EXTERNAL_SET1_SCALE_M = "ExternalSet1ScaleM";
        /// <summary>
        /// External set 2 has the same layout. Its values sit between set 1 and set 3 in both
        /// arrays of ImportFromV2.
        /// </summary>
        internal const String EXTERNAL_SET2_DIGITS = "ExternalSet2Digits";
        internal const String EXTERNAL_SET2_DECIMALS = "ExternalSet2Decimals";
        internal const String EXTERNAL_SET2_SCALE_X10 = "ExternalSet2ScaleX10";
        internal const String EXTERNAL_SET2_SCALE_X100 = "ExternalSet2ScaleX100";
        internal const String EXTERNAL_SET2_SCALE_K = "ExternalSet2ScaleK";
        internal const String EXTERNAL_SET2_SCALE_M = "ExternalSet2ScaleM";
        /// <summary>
        /// External set 3 has the same layout and is the last of the external blocks.
        /// </summary>
        internal const String EXTERNAL_SET3_DIGITS = "ExternalSet3Digits";
        internal const String EXTERNAL_SET3_DECIMALS = "ExternalSet3Decimals";
        internal const String EXTERNAL_SET3_SCALE_X10 = "ExternalSet3ScaleX10";
        internal const String EXTERNAL_SET3_SCALE_X100 = "ExternalSet3ScaleX100";
        internal const String EXTERNAL_SET3_SCALE_K = "ExternalSet3ScaleK";
        internal const String EXTERNAL_SET3_SCALE_M = "ExternalSet3ScaleM";
        /// <summary>
        /// The demand register block is the last of the six-column groups. In ImportFromV2 it is
        /// followed directly by the country-specific columns.
        /// </summary>
        internal const String DEMAND_REGISTER_DIGITS = "DemandRegisterDigits";
        internal const String DEMAND_REGISTER_DECIMALS = "DemandRegisterDecimals";
        internal const String DEMAND_REGISTER_SCALE_X10 = "DemandRegisterScaleX10";
        internal const String DEMAND_REGISTER_SCALE_X100 = "DemandRegisterScaleX100";
        internal const String DEMAND_REGISTER_SCALE_K = "DemandRegisterScaleK";
        internal const String DEMAND_REGISTER_SCALE_M = "DemandRegisterScaleM";
        /// <summary>
        /// Four Byte columns for country-specific decimals. ImportFromV2 receives a single value,
        /// writes it to CountrySpecificDecimal1 and puts 0 into columns 2 to 4. For example, an
        /// argument of 3 is stored as 3, 0, 0, 0.
        /// </summary>
        internal const String COUNTRY_SPECIFIC_DECIMAL1 = "CountrySpecificDecimal1";
        internal const String COUNTRY_SPECIFIC_DECIMAL2 = "CountrySpecificDecimal2";
        internal const String COUNTRY_SPECIFIC_DECIMAL3 = "CountrySpecificDecimal3";
        internal const String COUNTRY_SPECIFIC_DECIMAL4 = "CountrySpecificDecimal4";
        /// <summary>
        /// The group columns work the same way. The single pCountrySpecificGroup value goes into
        /// CountrySpecificGroup1, and the other three columns get 0.
        /// </summary>
        internal const String COUNTRY_SPECIFIC_GROUP1 = "CountrySpecificGroup1";
        internal const String COUNTRY_SPECIFIC_GROUP2 = "CountrySpecificGroup2";
        internal const String COUNTRY_SPECIFIC_GROUP3 = "CountrySpecificGroup3";
        internal const String COUNTRY_SPECIFIC_GROUP4 = "CountrySpecificGroup4";

        /// <summary>
        /// Each scaling set is four Byte columns in the order First, Length, DP, Unused. This
        /// cumulative set is filled from its own four import parameters, and those same four values
        /// are reused for the MU and Aux sets below.
        /// </summary>
        internal const String CUMULATIVE_SCALING_SET_FIRST = "CumulativeScalingSetFirst";
        internal const String CUMULATIVE_SCALING_SET_LENGTH = "CumulativeScalingSetLength";
        internal const String CUMULATIVE_SCALING_SET_DP = "CumulativeScalingSetDP";
        internal const String CUMULATIVE_SCALING_SET_UNUSED = "CumulativeScalingSetUnused";

        /// <summary>
        /// The demand scaling set is the only other set with its own import parameters. Every
        /// remaining set below receives copies of the cumulative values.
        /// </summary>
        internal const String DEMAND_SCALING_SET_FIRST = "DemandScalingSetFirst";
        internal const String DEMAND_SCALING_SET_LENGTH = "DemandScalingSetLength";
        internal const String DEMAND_SCALING_SET_DP = "DemandScalingSetDP";
        internal const String DEMAND_SCALING_SET_UNUSED = "DemandScalingSetUnused";

        /// <summary>
        /// ImportFromV2 has no MU1 parameters, so it writes the four cumulative scaling-set values
        /// here. For example, cumulative values 1, 8, 2, 0 become MU1 values 1, 8, 2, 0.
        /// </summary>
        internal const String MU1_SCALING_SET_FIRST = "MU1ScalingSetFirst";
        internal const String MU1_SCALING_SET_LENGTH = "MU1ScalingSetLength";
        internal const String MU1_SCALING_SET_DP = "MU1ScalingSetDP";
        internal const String MU1_SCALING_SET_UNUSED = "MU1ScalingSetUnused";

        /// <summary>
        /// MU2 is filled from the cumulative scaling set too, as are MU3 and MU4.
        /// </summary>
        internal const String MU2_SCALING_SET_FIRST = "MU2ScalingSetFirst";
        internal const String MU2_SCALING_SET_LENGTH = "MU2ScalingSetLength";
        internal const String MU2_SCALING_SET_DP = "MU2ScalingSetDP";
        internal const String MU2_SCALING_SET_UNUSED = "MU2ScalingSetUnused";

        /// <summary>
        /// MU3 gets the same copy of the cumulative set on import.
        /// </summary>
        internal const String MU3_SCALING_SET_FIRST = "MU3ScalingSetFirst";
        internal const String MU3_SCALING_SET_LENGTH = "MU3ScalingSetLength";
        internal const String MU3_SCALING_SET_DP = "MU3ScalingSetDP";
        internal const String MU3_SCALING_SET_UNUSED = "MU3ScalingSetUnused";

        /// <summary>
        /// MU4 gets the same copy. After it come the two Aux sets, which are also copied from the
        /// cumulative set.
        /// </summary>
        internal const String MU4_SCALING_SET_FIRST = "MU4ScalingSetFirst";
        internal const String MU4_SCALING_SET_LENGTH = "MU4ScalingSetLength";
        internal const String MU4_SCALING_SET_DP = "MU4ScalingSetDP";
        internal const String MU4_SCALING_SET_UNUSED = "MU4ScalingSetUnused";

        /// <summary>
        /// Aux1 receives the cumulative scaling-set values on import, not the demand values.
        /// </summary>
        internal const String AUX1_SCALING_SET_FIRST = "Aux1ScalingSetFirst";
        internal const String AUX1_SCALING_SET_LENGTH = "Aux1ScalingSetLength";
        internal const String AUX1_SCALING_SET_DP = "Aux1ScalingSetDP";
        internal const String AUX1_SCALING_SET_UNUSED = "Aux1ScalingSetUnused";

        /// <summary>
        /// Aux2 closes the column list and also gets the cumulative values. After ImportFromV2, the
        /// six sets from MU1 to Aux2 therefore hold identical values.
        /// </summary>
        internal const String AUX2_SCALING_SET_FIRST = "Aux2ScalingSetFirst";
        internal const String AUX2_SCALING_SET_LENGTH = "Aux2ScalingSetLength";
        internal const String AUX2_SCALING_SET_DP = "Aux2ScalingSetDP";
        internal const String AUX2_SCALING_SET_UNUSED = "Aux2ScalingSetUnused";

        /// <summary>
        /// The column definitions run in the same order as the constants above. GroupID, PageID and
        /// IsIncluded are not listed here, even though ImportFromV2 writes them. Every digits,
        /// decimals, category, country-specific and scaling-set column is a Byte, and the display
        /// option and scale flags are Booleans.
        /// </summary>
        public EDGroupRegisterFormat()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_OPTIONS_COMMA, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_CATEGORY, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_DIGITS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_DECIMALS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_SCALE_X10, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_SCALE_X100, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_SCALE_K, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_REGISTER_SCALE_M, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET1_DIGITS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET1_DECIMALS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET1_SCALE_X10, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET1_SCALE_X100, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET1_SCALE_K, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET1_SCALE_M, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET2_DIGITS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET2_DECIMALS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET2_SCALE_X10, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET2_SCALE_X100, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET2_SCALE_K, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET2_SCALE_M, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET3_DIGITS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET3_DECIMALS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET3_SCALE_X10, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET3_SCALE_X100, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET3_SCALE_K, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_SET3_SCALE_M, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_REGISTER_DIGITS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_REGISTER_DECIMALS, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_REGISTER_SCALE_X10, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_REGISTER_SCALE_X100, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_REGISTER_SCALE_K, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_REGISTER_SCALE_M, ENDBDataType.Boolean),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_DECIMAL1, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_DECIMAL2, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_DECIMAL3, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_DECIMAL4, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_GROUP1, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_GROUP2, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_GROUP3, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, COUNTRY_SPECIFIC_GROUP4, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, CUMULATIVE_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU1_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU1_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU1_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU1_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU2_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU2_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU2_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU2_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU3_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU3_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU3_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU3_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU4_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU4_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU4_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, MU4_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX1_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX1_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX1_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX1_SCALING_SET_UNUSED, ENDBDataType.Byte),

            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX2_SCALING_SET_FIRST, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX2_SCALING_SET_LENGTH, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX2_SCALING_SET_DP, ENDBDataType.Byte),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, AUX2_SCALING_SET_UNUSED, ENDBDataType.Byte) })
        { }

        /// <summary>
        /// Writes exactly one row for the given page. The signature takes one country-specific
        /// decimal value, one group value, and only the cumulative and demand scaling sets. The
        /// insert fills the remaining columns itself: zeros for the extra country-specific slots,
        /// and cumulative copies for the four MU and two Aux sets. Parameters are not in column
        /// order, so callers must match arguments by position with care; pRegisterCategory in
        /// particular sits after the demand scale flags.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, bool pDisplayOptionsComma, Byte pCumulativeRegisterDigits, Byte pCumulativeRegisterDecimals, bool pCumulativeRegisterScaleX10, bool pCumulativeRegisterScaleX100, bool pCumulativeRegisterScaleK, bool pCumulativeRegisterScaleM, Byte pExternalSet1Digits, Byte pExternalSet1Decimals, bool pExternalSet1ScaleX10, bool pExternalSet1ScaleX100, bool pExternalSet1ScaleK, bool pExternalSet1ScaleM, Byte pExternalSet2Digits, Byte pExternalSet2Decimals, bool pExternalSet2ScaleX10, bool pExternalSet2ScaleX100, bool pExternalSet2ScaleK, bool pExternalSet2ScaleM, Byte pExternalSet3Digits, Byte pExternalSet3Decimals, bool pExternalSet3ScaleX10, bool pExternalSet3ScaleX100, bool pExternalSet3ScaleK, bool pExternalSet3ScaleM, Byte pDemandRegisterDigits, Byte pDemandRegisterDecimals, bool pDemandRegisterScaleX10, bool pDemandRegisterScaleX100, bool pDemandRegisterScaleK, bool pDemandRegisterScaleM, Byte pRegisterCategory, Byte pCountrySpecificDecimal, Byte pCountrySpecificGroup, Byte pCumulativeScalingSetFirst, Byte pCumulativeScalingSetLength, Byte pCumulativeScalingSetDP, Byte pCumulativeScalingSetUnused, Byte pDemandScalingSetFirst, Byte pDemandScalingSetLength, Byte pDemandScalingSetDP, Byte pDemandScalingSetUnused)
        {
            // The name array and the value array each hold 75 entries and are paired purely by
            // index. Adding, removing or reordering a column in one array without the other shifts
            // every later value into the wrong column. GroupID comes from GetNextID on this table
            // while the value array is built, before Insert runs.
            pDB.Insert(TABLE_NAME, new string[] { "GroupID", "PageID", "IsIncluded",
                                                  DISPLAY_OPTIONS_COMMA, REGISTER_CATEGORY,
                                                  CUMULATIVE_REGISTER_DIGITS, CUMULATIVE_REGISTER_DECIMALS, 
                                                  CUMULATIVE_REGISTER_SCALE_X10, CUMULATIVE_REGISTER_SCALE_X100, CUMULATIVE_REGISTER_SCALE_K, CUMULATIVE_REGISTER_SCALE_M,
                                                  EXTERNAL_SET1_DIGITS, EXTERNAL_SET1_DECIMALS, 
                                                  EXTERNAL_SET1_SCALE_X10, EXTERNAL_SET1_SCALE_X100, EXTERNAL_SET1_SCALE_K, EXTERNAL_SET1_SCALE_M,
                                                  EXTERNAL_SET2_DIGITS, EXTERNAL_SET2_DECIMALS, 
                                                  EXTERNAL_SET2_SCALE_X10, EXTERNAL_SET2_SCALE_X100, EXTERNAL_SET2_SCALE_K, EXTERNAL_SET2_SCALE_M,
                                                  EXTERNAL_SET3_DIGITS, EXTERNAL_SET3_DECIMALS, 
                                                  EXTERNAL_SET3_SCALE_X10, EXTERNAL_SET3_SCALE_X100, EXTERNAL_SET3_SCALE_K, EXTERNAL_SET3_SCALE_M,
                                                  DEMAND_REGISTER_DIGITS, DEMAND_REGISTER_DECIMALS, 
                                                  DEMAND_REGISTER_SCALE_X10, DEMAND_REGISTER_SCALE_X100, DEMAND_REGISTER_SCALE_K, DEMAND_REGISTER_SCALE_M,
                                                  COUNTRY_SPECIFIC_DECIMAL1, COUNTRY_SPECIFIC_DECIMAL2, COUNTRY_SPECIFIC_DECIMAL3, COUNTRY_SPECIFIC_DECIMAL4,
                                                  COUNTRY_SPECIFIC_GROUP1, COUNTRY_SPECIFIC_GROUP2, COUNTRY_SPECIFIC_GROUP3, COUNTRY_SPECIFIC_GROUP4,
                                                  CUMULATIVE_SCALING_SET_FIRST, CUMULATIVE_SCALING_SET_LENGTH, CUMULATIVE_SCALING_SET_DP, CUMULATIVE_SCALING_SET_UNUSED,
                                                  DEMAND_SCALING_SET_FIRST, DEMAND_SCALING_SET_LENGTH, DEMAND_SCALING_SET_DP, DEMAND_SCALING_SET_UNUSED,
                                                  MU1_SCALING_SET_FIRST, MU1_SCALING_SET_LENGTH, MU1_SCALING_SET_DP, MU1_SCALING_SET_UNUSED,
                                                  MU2_SCALING_SET_FIRST, MU2_SCALING_SET_LENGTH, MU2_SCALING_SET_DP, MU2_SCALING_SET_UNUSED,
                                                  MU3_SCALING_SET_FIRST, MU3_SCALING_SET_LENGTH, MU3_SCALING_SET_DP, MU3_SCALING_SET_UNUSED,
                                                  MU4_SCALING_SET_FIRST, MU4_SCALING_SET_LENGTH, MU4_SCALING_SET_DP, MU4_SCALING_SET_UNUSED,
                                                  AUX1_SCALING_SET_FIRST, AUX1_SCALING_SET_LENGTH, AUX1_SCALING_SET_DP, AUX1_SCALING_SET_UNUSED,
                                                  AUX2_SCALING_SET_FIRST, AUX2_SCALING_SET_LENGTH, AUX2_SCALING_SET_DP, AUX2_SCALING_SET_UNUSED },
                                                  new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded,
                                                  pDisplayOptionsComma, pRegisterCategory,
                                                  pCumulativeRegisterDigits, pCumulativeRegisterDecimals, 
                                                  pCumulativeRegisterScaleX10, pCumulativeRegisterScaleX100, pCumulativeRegisterScaleK, pCumulativeRegisterScaleM,
                                                  pExternalSet1Digits, pExternalSet1Decimals, 
                                                  pExternalSet1ScaleX10, pExternalSet1ScaleX100, pExternalSet1ScaleK, pExternalSet1ScaleM,
                                                  pExternalSet2Digits, pExternalSet2Decimals, 
                                                  pExternalSet2ScaleX10, pExternalSet2ScaleX100, pExternalSet2ScaleK, pExternalSet2ScaleM,
                                                  pExternalSet3Digits, pExternalSet3Decimals, 
                                                  pExternalSet3ScaleX10, pExternalSet3ScaleX100, pExternalSet3ScaleK, pExternalSet3ScaleM,
                                                  pDemandRegisterDigits, pDemandRegisterDecimals, 
                                                  pDemandRegisterScaleX10, pDemandRegisterScaleX100, pDemandRegisterScaleK, pDemandRegisterScaleM,
                                                  pCountrySpecificDecimal, 0, 0, 0,
                                                  pCountrySpecificGroup, 0, 0, 0,
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused, 
                                                  pDemandScalingSetFirst, pDemandScalingSetLength, pDemandScalingSetDP, pDemandScalingSetUnused,
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused, 
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused,   
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused, 
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused,   
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused, 
                                                  pCumulativeScalingSetFirst, pCumulativeScalingSetLength, pCumulativeScalingSetDP, pCumulativeScalingSetUnused },
                                                  true, "CURRENT");
        }
    }
    #endregion
}
