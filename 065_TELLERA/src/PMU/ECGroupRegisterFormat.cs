/*
 * Holds the register display format settings for one PMU group named "RegisterFormat". These cover
 * digit counts, decimal places, scale flags, separator and padding bytes, and scaling-set bytes
 * for the cumulative, demand, external, multi-utility and auxiliary registers. InitialiseDataItems
 * and InitialiseUnmappedItems create each setting as an item with a default and append it to a
 * base-class list, and the order of two marked blocks in that list matters. DoReadDataRecord loads
 * the items from a database record by name, passing the same defaults as fallbacks.
 * DoWriteDataRecord writes the current values back under the same names. The public properties
 * return the item objects themselves, so a caller holding the group works on the same instances
 * that the write method later reads.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Each setting lives in a private item field that stays null until one of the two Initialise
    /// overrides assigns it. The read, write and property members all dereference these fields
    /// without checks, so they depend on those overrides having run first. Otherwise a
    /// NullReferenceException is thrown on the first Load or Value access.
    /// </summary>
    public class ECGroupRegisterFormat : ECPMUGroup
    {
        /// <summary>
        /// Unlike the per-register fields below, this flag has one value for the whole group. It is
        /// stored under the name "DisplayOptionsComma" and starts as false.
        /// </summary>
        private IEPMUItem<bool> FDisplayOptionsComma;
        /// <summary>
        /// Each register block (cumulative, three external sets and demand) has the same seven
        /// fields in the same order: digit count, decimal count, four scale flags (x10, x100, K, M)
        /// and one unused byte.
        /// </summary>
        private IEPMUItem<byte> FCumulativeRegisterDigits;
        private IEPMUItem<byte> FCumulativeRegisterDecimals;
        private IEPMUItem<bool> FCumulativeRegisterScaleX10;
        private IEPMUItem<bool> FCumulativeRegisterScaleX100;
        private IEPMUItem<bool> FCumulativeRegisterScaleK;
        private IEPMUItem<bool> FCumulativeRegisterScaleM;
        /// <summary>
        /// The unused bytes of the register blocks are created with DEF_UNUSED and exposed through
        /// properties. Neither DoReadDataRecord nor DoWriteDataRecord reads or writes them, so they
        /// keep whatever value the item holds.
        /// </summary>
        private IEPMUItem<byte> FCumulativeRegisterUnused;
        /// <summary>
        /// The three external sets follow the cumulative layout. Their defaults are written as
        /// literals that equal the cumulative constants: 6 digits, 0 decimals, and only the K flag
        /// true.
        /// </summary>
        private IEPMUItem<byte> FExternalSet1Digits;
        private IEPMUItem<byte> FExternalSet1Decimals;
        private IEPMUItem<bool> FExternalSet1ScaleX10;
        private IEPMUItem<bool> FExternalSet1ScaleX100;
        private IEPMUItem<bool> FExternalSet1ScaleK;
        private IEPMUItem<bool> FExternalSet1ScaleM;
        private IEPMUItem<byte> FExternalSet1Unused;
        private IEPMUItem<byte> FExternalSet2Digits;
        private IEPMUItem<byte> FExternalSet2Decimals;
        private IEPMUItem<bool> FExternalSet2ScaleX10;
        private IEPMUItem<bool> FExternalSet2ScaleX100;
        private IEPMUItem<bool> FExternalSet2ScaleK;
        private IEPMUItem<bool> FExternalSet2ScaleM;
        private IEPMUItem<byte> FExternalSet2Unused;
        private IEPMUItem<byte> FExternalSet3Digits;
        private IEPMUItem<byte> FExternalSet3Decimals;
        private IEPMUItem<bool> FExternalSet3ScaleX10;
        private IEPMUItem<bool> FExternalSet3ScaleX100;
        private IEPMUItem<bool> FExternalSet3ScaleK;
        private IEPMUItem<bool> FExternalSet3ScaleM;
        private IEPMUItem<byte> FExternalSet3Unused;
        /// <summary>
        /// The demand block uses its own constants. It differs from cumulative only in the decimals
        /// default, 2 instead of 0.
        /// </summary>
        private IEPMUItem<byte> FDemandRegisterDigits;
        private IEPMUItem<byte> FDemandRegisterDecimals;
        private IEPMUItem<bool> FDemandRegisterScaleX10;
        private IEPMUItem<bool> FDemandRegisterScaleX100;
        private IEPMUItem<bool> FDemandRegisterScaleK;
        private IEPMUItem<bool> FDemandRegisterScaleM;
        private IEPMUItem<byte> FDemandRegisterUnused;
        /// <summary>
        /// Register category is the only item placed in UnmappedItems instead of DataItems, yet
        /// both record methods still read and write it under "RegisterCategory".
        /// </summary>
        private IEPMUItem<byte> FRegisterCategory;
        /// <summary>
        /// There are four padding bytes, four decimal bytes and four group bytes. All four padding
        /// slots have non-zero defaults, while only slot 1 of the decimal and group sets has a
        /// non-zero default and slots 2 to 4 start at 0.
        /// </summary>
        private IEPMUItem<byte> FCountrySpecificPadding1;
        private IEPMUItem<byte> FCountrySpecificPadding2;
        private IEPMUItem<byte> FCountrySpecificPadding3;
        private IEPMUItem<byte> FCountrySpecificPadding4;
        private IEPMUItem<byte> FCountrySpecificDecimal1;
        private IEPMUItem<byte> FCountrySpecificDecimal2;
        private IEPMUItem<byte> FCountrySpecificDecimal3;
        private IEPMUItem<byte> FCountrySpecificDecimal4;
        private IEPMUItem<byte> FCountrySpecificGroup1;
        private IEPMUItem<byte> FCountrySpecificGroup2;
        private IEPMUItem<byte> FCountrySpecificGroup3;
        private IEPMUItem<byte> FCountrySpecificGroup4;
        /// <summary>
        /// There are eight scaling sets (cumulative, demand, four multi-utility, two auxiliary),
        /// each made of four bytes: First, Length, DP and Unused. Unlike the register blocks, these
        /// Unused bytes are read and written by the record methods.
        /// </summary>
        private IEPMUItem<byte> FCumulativeScalingSetFirst;
        private IEPMUItem<byte> FCumulativeScalingSetLength;
        private IEPMUItem<byte> FCumulativeScalingSetDP;
        private IEPMUItem<byte> FCumulativeScalingSetUnused;
        /// <summary>
        /// The demand scaling set is the only one whose Length default differs from the rest.
        /// </summary>
        private IEPMUItem<byte> FDemandScalingSetFirst;
        private IEPMUItem<byte> FDemandScalingSetLength;
        private IEPMUItem<byte> FDemandScalingSetDP;
        private IEPMUItem<byte> FDemandScalingSetUnused;
        /// <summary>
        /// The multi-utility sets 1 to 4 are surfaced by properties and record names with an MU1 to
        /// MU4 prefix, while the fields spell it MultiUtility.
        /// </summary>
        private IEPMUItem<byte> FMultiUtility1ScalingSetFirst;
        private IEPMUItem<byte> FMultiUtility1ScalingSetLength;
        private IEPMUItem<byte> FMultiUtility1ScalingSetDP;
        private IEPMUItem<byte> FMultiUtility1ScalingSetUnused;
        private IEPMUItem<byte> FMultiUtility2ScalingSetFirst;
        private IEPMUItem<byte> FMultiUtility2ScalingSetLength;
        private IEPMUItem<byte> FMultiUtility2ScalingSetDP;
        private IEPMUItem<byte> FMultiUtility2ScalingSetUnused;
        private IEPMUItem<byte> FMultiUtility3ScalingSetFirst;
        private IEPMUItem<byte> FMultiUtility3ScalingSetLength;
        private IEPMUItem<byte> FMultiUtility3ScalingSetDP;
        private IEPMUItem<byte> FMultiUtility3ScalingSetUnused;
        private IEPMUItem<byte> FMultiUtility4ScalingSetFirst;
        private IEPMUItem<byte> FMultiUtility4ScalingSetLength;
        private IEPMUItem<byte> FMultiUtility4ScalingSetDP;
        private IEPMUItem<byte> FMultiUtility4ScalingSetUnused;
        /// <summary>
        /// The two auxiliary scaling sets share the cumulative defaults for First, Length and DP.
        /// </summary>
        private IEPMUItem<byte> FAux1ScalingSetFirst;
        private IEPMUItem<byte> FAux1ScalingSetLength;
        private IEPMUItem<byte> FAux1ScalingSetDP;
        private IEPMUItem<byte> FAux1ScalingSetUnused;
        private IEPMUItem<byte> FAux2ScalingSetFirst;
        private IEPMUItem<byte> FAux2ScalingSetLength;
        private IEPMUItem<byte> FAux2ScalingSetDP;
        private IEPMUItem<byte> FAux2ScalingSetUnused;

        /// <summary>
        /// These private constants are each used twice: as the default given to the factory when an
        /// item is created, and as the fallback passed to Mapping.GetValue in DoReadDataRecord.
        /// Changing one moves both the value of a new group and the value a record read falls back
        /// to.
        /// </summary>
        private const bool      DEF_COMMA                               = false;
        /// <summary>
        /// Cumulative register defaults: 6 digits, no decimals, and among the four scale flags only
        /// K is true.
        /// </summary>
        private const byte      DEF_CUMULATIVE_REGISTER_DIGITS          = 6;
        private const byte      DEF_CUMULATIVE_REGISTER_DECIMALS        = 0;
        private const bool      DEF_CUMULATIVE_REGISTER_SCALE_X10       = false;
        private const bool      DEF_CUMULATIVE_REGISTER_SCALE_X100      = false;
        private const bool      DEF_CUMULATIVE_REGISTER_SCALE_K         = true;
        private const bool      DEF_CUMULATIVE_REGISTER_SCALE_M         = false;
        /// <summary>
        /// Demand register defaults match cumulative except for decimals, 2 against 0. Digits stay
        /// at 6 and again only K is true.
        /// </summary>
        private const byte      DEF_DEMAND_REGISTER_DIGITS              = 6;
        private const byte      DEF_DEMAND_REGISTER_DECIMALS            = 2;
        private const bool      DEF_DEMAND_REGISTER_SCALE_X10           = false;
        private const bool      DEF_DEMAND_REGISTER_SCALE_X100          = false;
        private const bool      DEF_DEMAND_REGISTER_SCALE_K             = true;
        private const bool      DEF_DEMAND_REGISTER_SCALE_M             = false;
        /// <summary>
        /// Category default 3 is used when the unmapped item is created and as its fallback when
        /// the record is read.
        /// </summary>
        private const byte      DEF_REGISTER_CATEGORY                   = 3;
        /// <summary>
        /// Byte and byte are the same type, System.Byte, so these constants mix freely with the
        /// byte items. The four padding defaults each go to exactly one padding slot.
        /// </summary>
        private const Byte      DEF_COUNTRY_SPECIFIC_PADDING_1          = 32;
        private const Byte      DEF_COUNTRY_SPECIFIC_PADDING_2          = 48;
        private const Byte      DEF_COUNTRY_SPECIFIC_PADDING_3          = 45;
        private const Byte      DEF_COUNTRY_SPECIFIC_PADDING_4          = 35;
        /// <summary>
        /// One decimal default and one group default exist. Only slot 1 of each four-slot set uses
        /// them, and slots 2 to 4 are given a literal 0 at creation and when read.
        /// </summary>
        private const Byte      DEF_COUNTRY_SPECIFIC_DECIMAL            = 46;
        private const Byte      DEF_COUNTRY_SPECIFIC_GROUP              = 44;
        /// <summary>
        /// Every scaling set starts with the same First and DP defaults. Only Length varies between
        /// sets.
        /// </summary>
        private const Byte      DEF_SCALING_SET_FIRST                   = 5;
        private const Byte      DEF_CUMULATIVE_SCALING_SET_LENGTH       = 4;
        /// <summary>
        /// Length 6 is used only by the demand scaling set. The cumulative, multi-utility and
        /// auxiliary sets all use DEF_CUMULATIVE_SCALING_SET_LENGTH, which is 4.
        /// </summary>
        private const Byte      DEF_DEMAND_SCALING_SET_LENGTH           = 6;
        private const Byte      DEF_SCALING_SET_DP                      = 9;
        /// <summary>
        /// Both unused defaults are 0 but serve different items. DEF_SCALING_SET_UNUSED fills the
        /// fourth byte of each scaling set, and DEF_UNUSED fills the unused byte of each register
        /// block.
        /// </summary>
        private const Byte      DEF_SCALING_SET_UNUSED                  = 0;
        private const byte      DEF_UNUSED = 0;

        /// <summary>
        /// Passes the connection, the page and the fixed group name "RegisterFormat" to the base
        /// constructor, then appends four format sets to Sets. Each set is constructed with this
        /// group as its argument.
        /// </summary>
        public ECGroupRegisterFormat(IEDBConnection pDB, IEPage pPage) : base(pDB, "RegisterFormat", pPage)
        {
            // A set's position in Sets is fixed by the order of these Add calls. Inserting one
            // before an existing entry would shift the index of every set after it.
            Sets.Add(new ECSetRegisterFormatA112002(this)); //new sets added at the end of this list so existing code still works.
            Sets.Add(new ECSetRegisterFormatA1120(this));
            Sets.Add(new ECSetRegisterFormatAMI(this));
            Sets.Add(new ECSetRegisterFormatA1700(this));
        }

        /// <summary>
        /// Creates every mapped item through EGScheme.Factory with an ENPMUItemType key and a
        /// default, assigns it to its field, then appends that same instance to DataItems. As a
        /// result, DataItems order is exactly the order of these statements, and the field and the
        /// list entry are always the same object.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The default passed here reappears as the fallback in DoReadDataRecord for the same
            // setting. Editing one without the other makes a new group and a group read from a
            // record start from different values.
            FDisplayOptionsComma = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DISPLAY_OPTIONS_COMMA, DEF_COMMA);
            DataItems.Add(FDisplayOptionsComma);
            FCumulativeRegisterDigits = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_REGISTER_DIGITS, DEF_CUMULATIVE_REGISTER_DIGITS);
            DataItems.Add(FCumulativeRegisterDigits);
            FCumulativeRegisterDecimals = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_REGISTER_DECIMALS, DEF_CUMULATIVE_REGISTER_DECIMALS);
            DataItems.Add(FCumulativeRegisterDecimals);
            FCumulativeRegisterScaleX10 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.CUMULATIVE_REGISTER_SCALE_X10, DEF_CUMULATIVE_REGISTER_SCALE_X10);
            DataItems.Add(FCumulativeRegisterScaleX10);
            FCumulativeRegisterScaleX100 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.CUMULATIVE_REGISTER_SCALE_X100, DEF_CUMULATIVE_REGISTER_SCALE_X100);
            DataItems.Add(FCumulativeRegisterScaleX100);
            FCumulativeRegisterScaleK = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.CUMULATIVE_REGISTER_SCALE_K, DEF_CUMULATIVE_REGISTER_SCALE_K);
            DataItems.Add(FCumulativeRegisterScaleK);
            FCumulativeRegisterScaleM = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.CUMULATIVE_REGISTER_SCALE_M, DEF_CUMULATIVE_REGISTER_SCALE_M);
            DataItems.Add(FCumulativeRegisterScaleM);
            // Although neither record method touches the unused byte, it still occupies a slot in
            // DataItems, between the cumulative M flag and the first external-set item.
            FCumulativeRegisterUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_REGISTER_UNUSED, DEF_UNUSED);
            DataItems.Add(FCumulativeRegisterUnused);
            // External set defaults appear as literals here and again in DoReadDataRecord: 6, 0,
            // false, false, true, false. They equal the cumulative constants but are not tied to
            // them, so a change to one place must be repeated by hand in the other.
            FExternalSet1Digits = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET1_DIGITS, 6);
            DataItems.Add(FExternalSet1Digits);
            FExternalSet1Decimals = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET1_DECIMALS, 0);
            DataItems.Add(FExternalSet1Decimals);
            FExternalSet1ScaleX10 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET1_SCALE_X10, false);
            DataItems.Add(FExternalSet1ScaleX10);
            FExternalSet1ScaleX100 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET1_SCALE_X100, false);
            DataItems.Add(FExternalSet1ScaleX100);
            FExternalSet1ScaleK = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET1_SCALE_K, true);
            DataItems.Add(FExternalSet1ScaleK);
            FExternalSet1ScaleM = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET1_SCALE_M, false);
            DataItems.Add(FExternalSet1ScaleM);
            FExternalSet1Unused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET1_UNUSED, DEF_UNUSED);
            DataItems.Add(FExternalSet1Unused);
            // External set 2 repeats the set 1 literals exactly, including K true as the only
            // scale flag.
            FExternalSet2Digits = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET2_DIGITS, 6);
            DataItems.Add(FExternalSet2Digits);
            FExternalSet2Decimals = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET2_DECIMALS, 0);
            DataItems.Add(FExternalSet2Decimals);
            FExternalSet2ScaleX10 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET2_SCALE_X10, false);
            DataItems.Add(FExternalSet2ScaleX10);
            FExternalSet2ScaleX100 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET2_SCALE_X100, false);
            DataItems.Add(FExternalSet2ScaleX100);
            FExternalSet2ScaleK = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET2_SCALE_K, true);
            DataItems.Add(FExternalSet2ScaleK);
            FExternalSet2ScaleM = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET2_SCALE_M, false);
            DataItems.Add(FExternalSet2ScaleM);
            FExternalSet2Unused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET2_UNUSED, DEF_UNUSED);
            DataItems.Add(FExternalSet2Unused);
            // External set 3 is the last external block and also repeats the set 1 literals.
            FExternalSet3Digits = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET3_DIGITS, 6);
            DataItems.Add(FExternalSet3Digits);
            FExternalSet3Decimals = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET3_DECIMALS, 0);
            DataItems.Add(FExternalSet3Decimals);
            FExternalSet3ScaleX10 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET3_SCALE_X10, false);
            DataItems.Add(FExternalSet3ScaleX10);
            FExternalSet3ScaleX100 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET3_SCALE_X100, false);
            DataItems.Add(FExternalSet3ScaleX100);
            FExternalSet3ScaleK = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET3_SCALE_K, true);
            DataItems.Add(FExternalSet3ScaleK);
            FExternalSet3ScaleM = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.EXT_SET3_SCALE_M, false);
            DataItems.Add(FExternalSet3ScaleM);
            FExternalSet3Unused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EXT_SET3_UNUSED, DEF_UNUSED);
            DataItems.Add(FExternalSet3Unused);
            // The demand block is created with its constants, so its decimals start at 2 while the
            // other register blocks start at 0.
            FDemandRegisterDigits = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_REGISTER_DIGITS, DEF_DEMAND_REGISTER_DIGITS);
            DataItems.Add(FDemandRegisterDigits);
            FDemandRegisterDecimals = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_REGISTER_DECIMALS, DEF_DEMAND_REGISTER_DECIMALS);
            DataItems.Add(FDemandRegisterDecimals);
            FDemandRegisterScaleX10 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DEMAND_REGISTER_SCALE_X10, DEF_DEMAND_REGISTER_SCALE_X10);
            DataItems.Add(FDemandRegisterScaleX10);
            FDemandRegisterScaleX100 = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DEMAND_REGISTER_SCALE_X100, DEF_DEMAND_REGISTER_SCALE_X100);
            DataItems.Add(FDemandRegisterScaleX100);
            FDemandRegisterScaleK = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DEMAND_REGISTER_SCALE_K, DEF_DEMAND_REGISTER_SCALE_K);
            DataItems.Add(FDemandRegisterScaleK);
            FDemandRegisterScaleM = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DEMAND_REGISTER_SCALE_M, DEF_DEMAND_REGISTER_SCALE_M);
            DataItems.Add(FDemandRegisterScaleM);
            FDemandRegisterUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_REGISTER_UNUSED, DEF_UNUSED);
            DataItems.Add(FDemandRegisterUnused);

            //IF THIS SECTION CHANGES NEED TO CARE ABOUT ORDERING OF VALUES - PUT NEW ITEMS AT THE END OF EACH OPTION SET 
            FCountrySpecificPadding1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_PADDING1, DEF_COUNTRY_SPECIFIC_PADDING_1);
            // The padding items are created and listed, but no name for them appears in
            // DoReadDataRecord or DoWriteDataRecord. Their value therefore stays at this default
            // unless a caller changes it through the property.
            DataItems.Add(FCountrySpecificPadding1);
            FCountrySpecificPadding2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_PADDING2, DEF_COUNTRY_SPECIFIC_PADDING_2);
            DataItems.Add(FCountrySpecificPadding2);
            FCountrySpecificPadding3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_PADDING3, DEF_COUNTRY_SPECIFIC_PADDING_3);
            DataItems.Add(FCountrySpecificPadding3);
            FCountrySpecificPadding4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_PADDING4, DEF_COUNTRY_SPECIFIC_PADDING_4);
            DataItems.Add(FCountrySpecificPadding4);
            // Decimal slot 1 gets DEF_COUNTRY_SPECIFIC_DECIMAL and slots 2 to 4 get 0. In
            // DataItems the decimal slots sit directly after the four padding slots.
            FCountrySpecificDecimal1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_DECIMAL1, DEF_COUNTRY_SPECIFIC_DECIMAL);
            DataItems.Add(FCountrySpecificDecimal1);
            FCountrySpecificDecimal2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_DECIMAL2, 0);
            DataItems.Add(FCountrySpecificDecimal2);
            FCountrySpecificDecimal3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_DECIMAL3, 0);
            DataItems.Add(FCountrySpecificDecimal3);
            FCountrySpecificDecimal4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_DECIMAL4, 0);
            DataItems.Add(FCountrySpecificDecimal4);
            // Group slot 1 gets DEF_COUNTRY_SPECIFIC_GROUP and slots 2 to 4 get 0. These four
            // close the ordered country-specific run of twelve items.
            FCountrySpecificGroup1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_GROUP1, DEF_COUNTRY_SPECIFIC_GROUP);
            DataItems.Add(FCountrySpecificGroup1);
            FCountrySpecificGroup2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_GROUP2, 0);
            DataItems.Add(FCountrySpecificGroup2);
            FCountrySpecificGroup3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_GROUP3, 0);
            DataItems.Add(FCountrySpecificGroup3);
            FCountrySpecificGroup4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.COUNTRY_SPECIFIC_GROUP4, 0);
            DataItems.Add(FCountrySpecificGroup4);
            //END OF ORDERED COUNTRY SPECIFIC

            //IF THIS SECTION CHANGES NEED TO CARE ABOUT ORDERING OF VALUES - PUT NEW ITEMS AT THE END OF EACH OPTION SET 
            FCumulativeScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            // Each scaling set appends four items. DataItems therefore ends with eight consecutive
            // runs of four, in the order cumulative, demand, MU1, MU2, MU3, MU4, Aux1, Aux2.
            DataItems.Add(FCumulativeScalingSetFirst);
            FCumulativeScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FCumulativeScalingSetLength);
            FCumulativeScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FCumulativeScalingSetDP);
            FCumulativeScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CUMULATIVE_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FCumulativeScalingSetUnused);

            // Demand is the only scaling set created with DEF_DEMAND_SCALING_SET_LENGTH (6). First
            // and DP still use the shared defaults.
            FDemandScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FDemandScalingSetFirst);
            FDemandScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_SCALING_SET_LENGTH, DEF_DEMAND_SCALING_SET_LENGTH);
            DataItems.Add(FDemandScalingSetLength);
            FDemandScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FDemandScalingSetDP);
            FDemandScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FDemandScalingSetUnused);

            // The multi-utility sets take the cumulative length constant (4) as their Length
            // default, not the demand one.
            FMultiUtility1ScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU1_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FMultiUtility1ScalingSetFirst);
            FMultiUtility1ScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU1_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FMultiUtility1ScalingSetLength);
            FMultiUtility1ScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU1_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FMultiUtility1ScalingSetDP);
            FMultiUtility1ScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU1_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FMultiUtility1ScalingSetUnused);

            FMultiUtility2ScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU2_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FMultiUtility2ScalingSetFirst);
            FMultiUtility2ScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU2_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FMultiUtility2ScalingSetLength);
            FMultiUtility2ScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU2_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FMultiUtility2ScalingSetDP);
            FMultiUtility2ScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU2_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FMultiUtility2ScalingSetUnused);

            FMultiUtility3ScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU3_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FMultiUtility3ScalingSetFirst);
            FMultiUtility3ScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU3_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FMultiUtility3ScalingSetLength);
            FMultiUtility3ScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU3_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FMultiUtility3ScalingSetDP);
            FMultiUtility3ScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU3_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FMultiUtility3ScalingSetUnused);

            FMultiUtility4ScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU4_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FMultiUtility4ScalingSetFirst);
            FMultiUtility4ScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU4_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FMultiUtility4ScalingSetLength);
            FMultiUtility4ScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU4_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FMultiUtility4ScalingSetDP);
            FMultiUtility4ScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MU4_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FMultiUtility4ScalingSetUnused);

            // The auxiliary sets use the same four defaults as the multi-utility sets: First 5,
            // Length 4, DP 9, Unused 0.
            FAux1ScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX1_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FAux1ScalingSetFirst);
            FAux1ScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX1_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FAux1ScalingSetLength);
            FAux1ScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX1_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FAux1ScalingSetDP);
            FAux1ScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX1_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FAux1ScalingSetUnused);

            // This is the last run appended to DataItems. Any item added after it lands behind
            // every scaling set and leaves existing positions unchanged.
            FAux2ScalingSetFirst = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX2_SCALING_SET_FIRST, DEF_SCALING_SET_FIRST);
            DataItems.Add(FAux2ScalingSetFirst);
            FAux2ScalingSetLength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX2_SCALING_SET_LENGTH, DEF_CUMULATIVE_SCALING_SET_LENGTH);
            DataItems.Add(FAux2ScalingSetLength);
            FAux2ScalingSetDP = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX2_SCALING_SET_DP, DEF_SCALING_SET_DP);
            DataItems.Add(FAux2ScalingSetDP);
            FAux2ScalingSetUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.AUX2_SCALING_SET_UNUSED, DEF_SCALING_SET_UNUSED);
            DataItems.Add(FAux2ScalingSetUnused);
        }

        /// <summary>
        /// Creates the register category item and adds it to UnmappedItems only. It takes no slot
        /// in DataItems and does not shift the ordered runs built there, but DoReadDataRecord and
        /// DoWriteDataRecord still map it by name.
        /// </summary>
        protected override void InitialiseUnmappedItems()
        {
            // The default of 3 here must stay in step with the fallback passed for
            // "RegisterCategory" in DoReadDataRecord.
            FRegisterCategory = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.REGISTER_CATEGORY, DEF_REGISTER_CATEGORY);
            UnmappedItems.Add(FRegisterCategory);
        }

        /// <summary>
        /// Loads each item from the record by name through Mapping.GetValue, passing as the third
        /// argument the same default the item was created with. Example: if the
        /// DemandRegisterDecimals lookup yields its fallback, the item loads 2, the same value a
        /// new group starts with. The register-block unused bytes and the four padding items have
        /// no name here and keep their current values.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The order of Load calls here does not follow DataItems. For example, category is
            // loaded second even though it lives in UnmappedItems, and each Load is keyed only by
            // its name.
            FDisplayOptionsComma.Load(Mapping.GetValue<bool>(pRecord, "DisplayOptionsComma", DEF_COMMA));
            FRegisterCategory.Load(Mapping.GetValue<byte>(pRecord, "RegisterCategory", DEF_REGISTER_CATEGORY));
            // Each cumulative fallback names the matching DEF constant, so these six stay in step
            // with InitialiseDataItems automatically.
            FCumulativeRegisterDigits.Load(Mapping.GetValue<byte>(pRecord, "CumulativeRegisterDigits", DEF_CUMULATIVE_REGISTER_DIGITS));
            FCumulativeRegisterDecimals.Load(Mapping.GetValue<byte>(pRecord, "CumulativeRegisterDecimals", DEF_CUMULATIVE_REGISTER_DECIMALS));
            FCumulativeRegisterScaleX10.Load(Mapping.GetValue<bool>(pRecord, "CumulativeRegisterScaleX10", DEF_CUMULATIVE_REGISTER_SCALE_X10));
            FCumulativeRegisterScaleX100.Load(Mapping.GetValue<bool>(pRecord, "CumulativeRegisterScaleX100", DEF_CUMULATIVE_REGISTER_SCALE_X100));
            FCumulativeRegisterScaleK.Load(Mapping.GetValue<bool>(pRecord, "CumulativeRegisterScaleK", DEF_CUMULATIVE_REGISTER_SCALE_K));
            FCumulativeRegisterScaleM.Load(Mapping.GetValue<bool>(pRecord, "CumulativeRegisterScaleM", DEF_CUMULATIVE_REGISTER_SCALE_M));
            // External set fallbacks are literals that repeat the creation literals: 6, 0, false,
            // false, true, false for each of the three sets.
            FExternalSet1Digits.Load(Mapping.GetValue<byte>(pRecord, "ExternalSet1Digits", 6));
            FExternalSet1Decimals.Load(Mapping.GetValue<byte>(pRecord, "ExternalSet1Decimals", 0));
            FExternalSet1ScaleX10.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet1ScaleX10", false));
            FExternalSet1ScaleX100.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet1ScaleX100", false));
            FExternalSet1ScaleK.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet1ScaleK", true));
            FExternalSet1ScaleM.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet1ScaleM", false));
            FExternalSet2Digits.Load(Mapping.GetValue<byte>(pRecord, "ExternalSet2Digits", 6));
            FExternalSet2Decimals.Load(Mapping.GetValue<byte>(pRecord, "ExternalSet2Decimals", 0));
            FExternalSet2ScaleX10.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet2ScaleX10", false));
            FExternalSet2ScaleX100.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet2ScaleX100", false));
            FExternalSet2ScaleK.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet2ScaleK", true));
            FExternalSet2ScaleM.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet2ScaleM", false));
            FExternalSet3Digits.Load(Mapping.GetValue<byte>(pRecord, "ExternalSet3Digits", 6));
            FExternalSet3Decimals.Load(Mapping.GetValue<byte>(pRecord, "ExternalSet3Decimals", 0));
            FExternalSet3ScaleX10.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet3ScaleX10", false));
            FExternalSet3ScaleX100.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet3ScaleX100", false));
            FExternalSet3ScaleK.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet3ScaleK", true));
            FExternalSet3ScaleM.Load(Mapping.GetValue<bool>(pRecord, "ExternalSet3ScaleM", false));
            // Demand fallbacks use the demand constants, so a missing or default decimals value
            // gives 2, not 0.
            FDemandRegisterDigits.Load(Mapping.GetValue<byte>(pRecord, "DemandRegisterDigits", DEF_DEMAND_REGISTER_DIGITS));
            FDemandRegisterDecimals.Load(Mapping.GetValue<byte>(pRecord, "DemandRegisterDecimals", DEF_DEMAND_REGISTER_DECIMALS));
            FDemandRegisterScaleX10.Load(Mapping.GetValue<bool>(pRecord, "DemandRegisterScaleX10", DEF_DEMAND_REGISTER_SCALE_X10));
            FDemandRegisterScaleX100.Load(Mapping.GetValue<bool>(pRecord, "DemandRegisterScaleX100", DEF_DEMAND_REGISTER_SCALE_X100));
            FDemandRegisterScaleK.Load(Mapping.GetValue<bool>(pRecord, "DemandRegisterScaleK", DEF_DEMAND_REGISTER_SCALE_K));
            FDemandRegisterScaleM.Load(Mapping.GetValue<bool>(pRecord, "DemandRegisterScaleM", DEF_DEMAND_REGISTER_SCALE_M));

            // Only the decimal and group bytes of the country-specific block are loaded. Slot 1 of
            // each falls back to its constant and slots 2 to 4 fall back to 0.
            FCountrySpecificDecimal1.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificDecimal1", DEF_COUNTRY_SPECIFIC_DECIMAL));
            FCountrySpecificDecimal2.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificDecimal2", 0));
            FCountrySpecificDecimal3.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificDecimal3", 0));
            FCountrySpecificDecimal4.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificDecimal4", 0));
            FCountrySpecificGroup1.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificGroup1", DEF_COUNTRY_SPECIFIC_GROUP));
            FCountrySpecificGroup2.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificGroup2", 0));
            FCountrySpecificGroup3.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificGroup3", 0));
            FCountrySpecificGroup4.Load(Mapping.GetValue<byte>(pRecord, "CountrySpecificGroup4", 0));

            // Scaling-set names are the set prefix followed by First, Length, DP or Unused. The
            // Unused byte is loaded here, unlike the register-block unused bytes.
            FCumulativeScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "CumulativeScalingSetFirst", DEF_SCALING_SET_FIRST));
            FCumulativeScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "CumulativeScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FCumulativeScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "CumulativeScalingSetDP", DEF_SCALING_SET_DP));
            FCumulativeScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "CumulativeScalingSetUnused", DEF_SCALING_SET_UNUSED));

            FDemandScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "DemandScalingSetFirst", DEF_SCALING_SET_FIRST));
            // The demand Length fallback is DEF_DEMAND_SCALING_SET_LENGTH, 6. Every other scaling
            // set below falls back to 4.
            FDemandScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "DemandScalingSetLength", DEF_DEMAND_SCALING_SET_LENGTH));
            FDemandScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "DemandScalingSetDP", DEF_SCALING_SET_DP));
            FDemandScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "DemandScalingSetUnused", DEF_SCALING_SET_UNUSED));

            // Multi-utility names use the MU1 to MU4 prefix, matching the property names rather
            // than the MultiUtility field names.
            FMultiUtility1ScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "MU1ScalingSetFirst", DEF_SCALING_SET_FIRST));
            FMultiUtility1ScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "MU1ScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FMultiUtility1ScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "MU1ScalingSetDP", DEF_SCALING_SET_DP));
            FMultiUtility1ScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "MU1ScalingSetUnused", DEF_SCALING_SET_UNUSED));

            FMultiUtility2ScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "MU2ScalingSetFirst", DEF_SCALING_SET_FIRST));
            FMultiUtility2ScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "MU2ScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FMultiUtility2ScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "MU2ScalingSetDP", DEF_SCALING_SET_DP));
            FMultiUtility2ScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "MU2ScalingSetUnused", DEF_SCALING_SET_UNUSED));

            FMultiUtility3ScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "MU3ScalingSetFirst", DEF_SCALING_SET_FIRST));
            FMultiUtility3ScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "MU3ScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FMultiUtility3ScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "MU3ScalingSetDP", DEF_SCALING_SET_DP));
            FMultiUtility3ScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "MU3ScalingSetUnused", DEF_SCALING_SET_UNUSED));

            FMultiUtility4ScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "MU4ScalingSetFirst", DEF_SCALING_SET_FIRST));
            FMultiUtility4ScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "MU4ScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FMultiUtility4ScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "MU4ScalingSetDP", DEF_SCALING_SET_DP));
            FMultiUtility4ScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "MU4ScalingSetUnused", DEF_SCALING_SET_UNUSED));

            // The Aux1 and Aux2 sets are the last loaded and use the same fallbacks as the
            // multi-utility sets.
            FAux1ScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "Aux1ScalingSetFirst", DEF_SCALING_SET_FIRST));
            FAux1ScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "Aux1ScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FAux1ScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "Aux1ScalingSetDP", DEF_SCALING_SET_DP));
            FAux1ScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "Aux1ScalingSetUnused", DEF_SCALING_SET_UNUSED));

            FAux2ScalingSetFirst.Load(Mapping.GetValue<byte>(pRecord, "Aux2ScalingSetFirst", DEF_SCALING_SET_FIRST));
            FAux2ScalingSetLength.Load(Mapping.GetValue<byte>(pRecord, "Aux2ScalingSetLength", DEF_CUMULATIVE_SCALING_SET_LENGTH));
            FAux2ScalingSetDP.Load(Mapping.GetValue<byte>(pRecord, "Aux2ScalingSetDP", DEF_SCALING_SET_DP));
            FAux2ScalingSetUnused.Load(Mapping.GetValue<byte>(pRecord, "Aux2ScalingSetUnused", DEF_SCALING_SET_UNUSED));
        }

        /// <summary>
        /// Writes each item's current Value to the record under the same name DoReadDataRecord
        /// reads, for the same 72 names. That is the comma flag, category, five register blocks of
        /// six values, eight country-specific bytes, and eight scaling sets of four. The
        /// register-block unused bytes and padding items are not written.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Value is a bool for the flag items and a byte for every other item, matching the
            // type each was created with.
            Mapping.SetValue(pRecord, "DisplayOptionsComma", FDisplayOptionsComma.Value);
            // Category is written here alongside the mapped items although it is held in
            // UnmappedItems.
            Mapping.SetValue(pRecord, "RegisterCategory", FRegisterCategory.Value);
            Mapping.SetValue(pRecord, "CumulativeRegisterDigits", FCumulativeRegisterDigits.Value);
            Mapping.SetValue(pRecord, "CumulativeRegisterDecimals", FCumulativeRegisterDecimals.Value);
            Mapping.SetValue(pRecord, "CumulativeRegisterScaleX10", FCumulativeRegisterScaleX10.Value);
            Mapping.SetValue(pRecord, "CumulativeRegisterScaleX100", FCumulativeRegisterScaleX100.Value);
            Mapping.SetValue(pRecord, "CumulativeRegisterScaleK", FCumulativeRegisterScaleK.Value);
            Mapping.SetValue(pRecord, "CumulativeRegisterScaleM", FCumulativeRegisterScaleM.Value);

            // Each external set writes its digits, decimals and four scale flags. Its unused byte
            // is left out, as in the read method.
            Mapping.SetValue(pRecord, "ExternalSet1Digits", FExternalSet1Digits.Value);
            Mapping.SetValue(pRecord, "ExternalSet1Decimals", FExternalSet1Decimals.Value);
            Mapping.SetValue(pRecord, "ExternalSet1ScaleX10", FExternalSet1ScaleX10.Value);
            Mapping.SetValue(pRecord, "ExternalSet1ScaleX100", FExternalSet1ScaleX100.Value);
            Mapping.SetValue(pRecord, "ExternalSet1ScaleK", FExternalSet1ScaleK.Value);
            Mapping.SetValue(pRecord, "ExternalSet1ScaleM", FExternalSet1ScaleM.Value);

            Mapping.SetValue(pRecord, "ExternalSet2Digits", FExternalSet2Digits.Value);
            Mapping.SetValue(pRecord, "ExternalSet2Decimals", FExternalSet2Decimals.Value);
            Mapping.SetValue(pRecord, "ExternalSet2ScaleX10", FExternalSet2ScaleX10.Value);
            Mapping.SetValue(pRecord, "ExternalSet2ScaleX100", FExternalSet2ScaleX100.Value);
            Mapping.SetValue(pRecord, "ExternalSet2ScaleK", FExternalSet2ScaleK.Value);
            Mapping.SetValue(pRecord, "ExternalSet2ScaleM", FExternalSet2ScaleM.Value);

            Mapping.SetValue(pRecord, "ExternalSet3Digits", FExternalSet3Digits.Value);
            Mapping.SetValue(pRecord, "ExternalSet3Decimals", FExternalSet3Decimals.Value);
            Mapping.SetValue(pRecord, "ExternalSet3ScaleX10", FExternalSet3ScaleX10.Value);
            Mapping.SetValue(pRecord, "ExternalSet3ScaleX100", FExternalSet3ScaleX100.Value);
            Mapping.SetValue(pRecord, "ExternalSet3ScaleK", FExternalSet3ScaleK.Value);
            Mapping.SetValue(pRecord, "ExternalSet3ScaleM", FExternalSet3ScaleM.Value);

            // The demand block writes the same six values as the cumulative and external blocks.
            Mapping.SetValue(pRecord, "DemandRegisterDigits", FDemandRegisterDigits.Value);
            Mapping.SetValue(pRecord, "DemandRegisterDecimals", FDemandRegisterDecimals.Value);
            Mapping.SetValue(pRecord, "DemandRegisterScaleX10", FDemandRegisterScaleX10.Value);
            Mapping.SetValue(pRecord, "DemandRegisterScaleX100", FDemandRegisterScaleX100.Value);
            Mapping.SetValue(pRecord, "DemandRegisterScaleK", FDemandRegisterScaleK.Value);
            Mapping.SetValue(pRecord, "DemandRegisterScaleM", FDemandRegisterScaleM.Value);

            // Only the decimal and group slots are written for the country-specific block. No
            // padding slot has a name in this method.
            Mapping.SetValue(pRecord, "CountrySpecificDecimal1", FCountrySpecificDecimal1.Value);
            Mapping.SetValue(pRecord, "CountrySpecificDecimal2", FCountrySpecificDecimal2.Value);
            Mapping.SetValue(pRecord, "CountrySpecificDecimal3", FCountrySpecificDecimal3.Value);
            Mapping.SetValue(pRecord, "CountrySpecificDecimal4", FCountrySpecificDecimal4.Value);
            Mapping.SetValue(pRecord, "CountrySpecificGroup1", FCountrySpecificGroup1.Value);
            Mapping.SetValue(pRecord, "CountrySpecificGroup2", FCountrySpecificGroup2.Value);
            Mapping.SetValue(pRecord, "CountrySpecificGroup3", FCountrySpecificGroup3.Value);
            Mapping.SetValue(pRecord, "CountrySpecificGroup4", FCountrySpecificGroup4.Value);

            // Each scaling set writes all four bytes, including Unused, in the same First, Length,
            // DP, Unused order used at creation.
            Mapping.SetValue(pRecord, "CumulativeScalingSetFirst", FCumulativeScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "CumulativeScalingSetLength", FCumulativeScalingSetLength.Value);
            Mapping.SetValue(pRecord, "CumulativeScalingSetDP", FCumulativeScalingSetDP.Value);
            Mapping.SetValue(pRecord, "CumulativeScalingSetUnused", FCumulativeScalingSetUnused.Value);

            Mapping.SetValue(pRecord, "DemandScalingSetFirst", FDemandScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "DemandScalingSetLength", FDemandScalingSetLength.Value);
            Mapping.SetValue(pRecord, "DemandScalingSetDP", FDemandScalingSetDP.Value);
            Mapping.SetValue(pRecord, "DemandScalingSetUnused", FDemandScalingSetUnused.Value);

            // The multi-utility sets are written under MU1 to MU4 names that match the names read
            // in DoReadDataRecord.
            Mapping.SetValue(pRecord, "MU1ScalingSetFirst", FMultiUtility1ScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "MU1ScalingSetLength", FMultiUtility1ScalingSetLength.Value);
            Mapping.SetValue(pRecord, "MU1ScalingSetDP", FMultiUtility1ScalingSetDP.Value);
            Mapping.SetValue(pRecord, "MU1ScalingSetUnused", FMultiUtility1ScalingSetUnused.Value);

            Mapping.SetValue(pRecord, "MU2ScalingSetFirst", FMultiUtility2ScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "MU2ScalingSetLength", FMultiUtility2ScalingSetLength.Value);
            Mapping.SetValue(pRecord, "MU2ScalingSetDP", FMultiUtility2ScalingSetDP.Value);
            Mapping.SetValue(pRecord, "MU2ScalingSetUnused", FMultiUtility2ScalingSetUnused.Value);

            Mapping.SetValue(pRecord, "MU3ScalingSetFirst", FMultiUtility3ScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "MU3ScalingSetLength", FMultiUtility3ScalingSetLength.Value);
            Mapping.SetValue(pRecord, "MU3ScalingSetDP", FMultiUtility3ScalingSetDP.Value);
            Mapping.SetValue(pRecord, "MU3ScalingSetUnused", FMultiUtility3ScalingSetUnused.Value);

            Mapping.SetValue(pRecord, "MU4ScalingSetFirst", FMultiUtility4ScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "MU4ScalingSetLength", FMultiUtility4ScalingSetLength.Value);
            Mapping.SetValue(pRecord, "MU4ScalingSetDP", FMultiUtility4ScalingSetDP.Value);
            Mapping.SetValue(pRecord, "MU4ScalingSetUnused", FMultiUtility4ScalingSetUnused.Value);

            // The auxiliary sets close the write list, mirroring the end of the read list.
            Mapping.SetValue(pRecord, "Aux1ScalingSetFirst", FAux1ScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "Aux1ScalingSetLength", FAux1ScalingSetLength.Value);
            Mapping.SetValue(pRecord, "Aux1ScalingSetDP", FAux1ScalingSetDP.Value);
            Mapping.SetValue(pRecord, "Aux1ScalingSetUnused", FAux1ScalingSetUnused.Value);

            Mapping.SetValue(pRecord, "Aux2ScalingSetFirst", FAux2ScalingSetFirst.Value);
            Mapping.SetValue(pRecord, "Aux2ScalingSetLength", FAux2ScalingSetLength.Value);
            Mapping.SetValue(pRecord, "Aux2ScalingSetDP", FAux2ScalingSetDP.Value);
            Mapping.SetValue(pRecord, "Aux2ScalingSetUnused", FAux2ScalingSetUnused.Value);
        }

        //properties
        public IEPMUItem<bool> DisplayOptionsComma
        {
            // Each property returns the item object, not its value. A caller changes a setting
            // through the item, and DoWriteDataRecord then writes whatever that item holds. Before
            // the Initialise overrides assign the field, the property returns null.
            get { return FDisplayOptionsComma; }
        }
        public IEPMUItem<byte> RegisterCategory
        {
            // RegisterCategory returns the item assigned by InitialiseUnmappedItems rather than
            // InitialiseDataItems.
            get { return FRegisterCategory; }
        }
        public IEPMUItem<byte> CumulativeRegisterDigits
        {
            // The cumulative properties return the items whose defaults come from the
            // DEF_CUMULATIVE constants.
            get { return FCumulativeRegisterDigits; }
        }
        public IEPMUItem<byte> CumulativeRegisterDecimals
        {
            get { return FCumulativeRegisterDecimals; }
        }
        public IEPMUItem<bool> CumulativeRegisterScaleX10
        {
            get { return FCumulativeRegisterScaleX10; }
        }
        public IEPMUItem<bool> CumulativeRegisterScaleX100
        {
            get { return FCumulativeRegisterScaleX100; }
        }
        public IEPMUItem<bool> CumulativeRegisterScaleK
        {
            get { return FCumulativeRegisterScaleK; }
        }
        public IEPMUItem<bool> CumulativeRegisterScaleM
        {
            get { return FCumulativeRegisterScaleM; }
        }
        public IEPMUItem<byte> CumulativeRegisterUnused
        {
            // Unused items are exposed although neither record method reads or writes them.
            get { return FCumulativeRegisterUnused; }
        }
        public IEPMUItem<byte> ExternalSet1Digits
        {
            // External set properties return items whose creation and fallback defaults are
            // literals rather than named constants.
            get { return FExternalSet1Digits; }
        }
        public IEPMUItem<byte> ExternalSet1Decimals
        {
            get { return FExternalSet1Decimals; }
        }
        public IEPMUItem<bool> ExternalSet1ScaleX10
        {
            get { return FExternalSet1ScaleX10; }
        }
        public IEPMUItem<bool> ExternalSet1ScaleX100
        {
            get { return FExternalSet1ScaleX100; }
        }
        public IEPMUItem<bool> ExternalSet1ScaleK
        {
            get { return FExternalSet1ScaleK; }
        }
        public IEPMUItem<bool> ExternalSet1ScaleM
        {
            get { return FExternalSet1ScaleM; }
        }
        public IEPMUItem<byte> ExternalSet1Unused
        {
            get { return FExternalSet1Unused; }
        }
        public IEPMUItem<byte> ExternalSet2Digits
        {
            get { return FExternalSet2Digits; }
        }
        public IEPMUItem<byte> ExternalSet2Decimals
        {
            get { return FExternalSet2Decimals; }
        }
        public IEPMUItem<bool> ExternalSet2ScaleX10
        {
            get { return FExternalSet2ScaleX10; }
        }
        public IEPMUItem<bool> ExternalSet2ScaleX100
        {
            get { return FExternalSet2ScaleX100; }
        }
        public IEPMUItem<bool> ExternalSet2ScaleK
        {
            get { return FExternalSet2ScaleK; }
        }
        public IEPMUItem<bool> ExternalSet2ScaleM
        {
            get { return FExternalSet2ScaleM; }
        }
        public IEPMUItem<byte> ExternalSet2Unused
        {
            get { return FExternalSet2Unused; }
        }
        public IEPMUItem<byte> ExternalSet3Digits
        {
            get { return FExternalSet3Digits; }
        }
        public IEPMUItem<byte> ExternalSet3Decimals
        {
            get { return FExternalSet3Decimals; }
        }
        public IEPMUItem<bool> ExternalSet3ScaleX10
        {
            get { return FExternalSet3ScaleX10; }
        }
        public IEPMUItem<bool> ExternalSet3ScaleX100
        {
            get { return FExternalSet3ScaleX100; }
        }
        public IEPMUItem<bool> ExternalSet3ScaleK
        {
            get { return FExternalSet3ScaleK; }
        }
        public IEPMUItem<bool> ExternalSet3ScaleM
        {
            get { return FExternalSet3ScaleM; }
        }
        public IEPMUItem<byte> ExternalSet3Unused
        {
            get { return FExternalSet3Unused; }
        }
        public IEPMUItem<byte> DemandRegisterDigits
        {
            // Demand register items start with 2 decimals, unlike the other register blocks.
            get { return FDemandRegisterDigits; }
        }
        public IEPMUItem<byte> DemandRegisterDecimals
        {
            get { return FDemandRegisterDecimals; }
        }
        public IEPMUItem<bool> DemandRegisterScaleX10
        {
            get { return FDemandRegisterScaleX10; }
        }
        public IEPMUItem<bool> DemandRegisterScaleX100
        {
            get { return FDemandRegisterScaleX100; }
        }
        public IEPMUItem<bool> DemandRegisterScaleK
        {
            get { return FDemandRegisterScaleK; }
        }
        public IEPMUItem<bool> DemandRegisterScaleM
        {
            get { return FDemandRegisterScaleM; }
        }
        public IEPMUItem<byte> DemandRegisterUnused
        {
            // The demand unused item, like the other register unused bytes, is not stored by the
            // record methods.
            get { return FDemandRegisterUnused; }
        }
        //country specific
        public IEPMUItem<byte> CountrySpecificPadding1
        {
            // Padding items are exposed here, but no record name is read or written for them, so a
            // change made through these properties is not stored by DoWriteDataRecord.
            get { return FCountrySpecificPadding1; }
        }
        public IEPMUItem<byte> CountrySpecificPadding2
        {
            get { return FCountrySpecificPadding2; }
        }
        public IEPMUItem<byte> CountrySpecificPadding3
        {
            get { return FCountrySpecificPadding3; }
        }
        public IEPMUItem<byte> CountrySpecificPadding4
        {
            get { return FCountrySpecificPadding4; }
        }
        public IEPMUItem<byte> CountrySpecificDecimal1
        {
            // Decimal slot 1 is the only one with a non-zero default. Slots 2 to 4 start at 0 and
            // fall back to 0 when read.
            get { return FCountrySpecificDecimal1; }
        }
        public IEPMUItem<byte> CountrySpecificDecimal2
        {
            get { return FCountrySpecificDecimal2; }
        }
        public IEPMUItem<byte> CountrySpecificDecimal3
        {
            get { return FCountrySpecificDecimal3; }
        }
        public IEPMUItem<byte> CountrySpecificDecimal4
        {
            get { return FCountrySpecificDecimal4; }
        }
        public IEPMUItem<byte> CountrySpecificGroup1
        {
            // Group slot 1 is the only one with a non-zero default. Slots 2 to 4 start at 0 and
            // fall back to 0 when read.
            get { return FCountrySpecificGroup1; }
        }
        public IEPMUItem<byte> CountrySpecificGroup2
        {
            get { return FCountrySpecificGroup2; }
        }
        public IEPMUItem<byte> CountrySpecificGroup3
        {
            get { return FCountrySpecificGroup3; }
        }
        public IEPMUItem<byte> CountrySpecificGroup4
        {
            get { return FCountrySpecificGroup4; }
        }

        //cumulative scaling set
        public IEPMUItem<byte> CumulativeScalingSetFirst
        {
            // The cumulative scaling set starts with First 5, Length 4, DP 9 and Unused 0.
            get { return FCumulativeScalingSetFirst; }
        }
        public IEPMUItem<byte> CumulativeScalingSetLength
        {
            get { return FCumulativeScalingSetLength; }
        }
        public IEPMUItem<byte> CumulativeScalingSetDP
        {
            get { return FCumulativeScalingSetDP; }
        }
        public IEPMUItem<byte> CumulativeScalingSetUnused
        {
            get { return FCumulativeScalingSetUnused; }
        }
        //Demand scaling set
        public IEPMUItem<byte> DemandScalingSetFirst
        {
            // The demand scaling set is the only one starting with Length 6.
            get { return FDemandScalingSetFirst; }
        }
        public IEPMUItem<byte> DemandScalingSetLength
        {
            get { return FDemandScalingSetLength; }
        }
        public IEPMUItem<byte> DemandScalingSetDP
        {
            get { return FDemandScalingSetDP; }
        }
        public IEPMUItem<byte> DemandScalingSetUnused
        {
            get { return FDemandScalingSetUnused; }
        }

        //Multi Utility 1 scaling set
        public IEPMUItem<byte> MU1ScalingSetFirst
        {
            // MU1ScalingSetFirst returns the FMultiUtility1ScalingSetFirst field. The property
            // name follows the record name prefix rather than the field name, and the same holds
            // for MU2 to MU4.
            get { return FMultiUtility1ScalingSetFirst; }
        }
        public IEPMUItem<byte> MU1ScalingSetLength
        {
            get { return FMultiUtility1ScalingSetLength; }
        }
        public IEPMUItem<byte> MU1ScalingSetDP
        {
            get { return FMultiUtility1ScalingSetDP; }
        }
        public IEPMUItem<byte> MU1ScalingSetUnused
        {
            get { return FMultiUtility1ScalingSetUnused; }
        }
        //Multi Utility 2 scaling set
        public IEPMUItem<byte> MU2ScalingSetFirst
        {
            // The MU2 properties return the second multi-utility run of four items in DataItems.
            get { return FMultiUtility2ScalingSetFirst; }
        }
        public IEPMUItem<byte> MU2ScalingSetLength
        {
            get { return FMultiUtility2ScalingSetLength; }
        }
        public IEPMUItem<byte> MU2ScalingSetDP
        {
            get { return FMultiUtility2ScalingSetDP; }
        }
        public IEPMUItem<byte> MU2ScalingSetUnused
        {
            get { return FMultiUtility2ScalingSetUnused; }
        }
        //Multi Utility 3 scaling set
        public IEPMUItem<byte> MU3ScalingSetFirst
        {
            // The MU3 properties return the third multi-utility run of four items in DataItems.
            get { return FMultiUtility3ScalingSetFirst; }
        }
        public IEPMUItem<byte> MU3ScalingSetLength
        {
            get { return FMultiUtility3ScalingSetLength; }
        }
        public IEPMUItem<byte> MU3ScalingSetDP
        {
            get { return FMultiUtility3ScalingSetDP; }
        }
        public IEPMUItem<byte> MU3ScalingSetUnused
        {
            get { return FMultiUtility3ScalingSetUnused; }
        }
        //Multi Utility 4 scaling set
        public IEPMUItem<byte> MU4ScalingSetFirst
        {
            // The MU4 properties return the fourth multi-utility run, the last before the
            // auxiliary sets.
            get { return FMultiUtility4ScalingSetFirst; }
        }
        public IEPMUItem<byte> MU4ScalingSetLength
        {
            get { return FMultiUtility4ScalingSetLength; }
        }
        public IEPMUItem<byte> MU4ScalingSetDP
        {
            get { return FMultiUtility4ScalingSetDP; }
        }
        public IEPMUItem<byte> MU4ScalingSetUnused
        {
            get { return FMultiUtility4ScalingSetUnused; }
        }

        //Auxiliary 1 scaling set
        public IEPMUItem<byte> Aux1ScalingSetFirst
        {
            // The Aux1 properties return items that share the multi-utility defaults.
            get { return FAux1ScalingSetFirst; }
        }
        public IEPMUItem<byte> Aux1ScalingSetLength
        {
            get { return FAux1ScalingSetLength; }
        }
        public IEPMUItem<byte> Aux1ScalingSetDP
        {
            get { return FAux1ScalingSetDP; }
        }
        public IEPMUItem<byte> Aux1ScalingSetUnused
        {
            get { return FAux1ScalingSetUnused; }
        }
        //Auxiliary 2 scaling set
        public IEPMUItem<byte> Aux2ScalingSetFirst
        {
            // The Aux2 properties return the final run of four items in DataItems.
            get { return FAux2ScalingSetFirst; }
        }
        public IEPMUItem<byte> Aux2ScalingSetLength
        {
            get { return FAux2ScalingSetLength; }
        }
        public IEPMUItem<byte> Aux2ScalingSetDP
        {
            get { return FAux2ScalingSetDP; }
        }
        public IEPMUItem<byte> Aux2ScalingSetUnused
        {
            // Aux2ScalingSetUnused returns the last item appended by InitialiseDataItems. Unlike
            // the register unused bytes, it is read and written under "Aux2ScalingSetUnused".
            get { return FAux2ScalingSetUnused; }
        }
    }
}
