using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetRegisterFormatA1700 : ECPMUSet<ECGroupRegisterFormat>
    {
        #region Private Const

        /// <summary>
        /// Sample digits for the cumulative previews. The preview getters cut substrings out of
        /// this string by fixed offsets, so changing its length changes every preview.
        /// </summary>
        private const string CUMULATIVE_EXAMPLE = "12345678901234560";
        /// <summary>
        /// Sample digits for the demand previews. This string is two characters shorter than the
        /// cumulative one, and the demand getters offset from its own length.
        /// </summary>
        private const string DEMAND_EXAMPLE = "345678901234560";

        /// <summary>
        /// Decimal separator byte values as the meter stores them. Any other stored value is
        /// reported as unknown.
        /// </summary>
        private const byte COUNTRY_SPECIFIC_DECIMAL_DOT = 0x2E;
        private const byte COUNTRY_SPECIFIC_DECIMAL_COMMA = 0x2C;

        /// <summary>
        /// Digit-grouping separator byte values. Comma and dot share their byte values with the
        /// decimal constants, so the two settings can clash if both pick the same character.
        /// </summary>
        private const byte COUNTRY_SPECIFIC_GROUP_COMMA = 0x2C;
        private const byte COUNTRY_SPECIFIC_GROUP_DOT = 0x2E;
        private const byte COUNTRY_SPECIFIC_GROUP_QUOTE = 0x60;
        private const byte COUNTRY_SPECIFIC_GROUP_SPACE = 0x20;
        /// <summary>
        /// Zero here means no grouping character, not an unset field.
        /// </summary>
        private const byte COUNTRY_SPECIFIC_GROUP_NONE = 0x00;

        #endregion Private Const

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ECSetRegisterFormatA1700"/> class.
        /// </summary>
        /// <param name="pGroup">The register format group.</param>
        public ECSetRegisterFormatA1700(ECGroupRegisterFormat pGroup)
            : base(pGroup)
        {
        }

        #endregion Constructor

        #region Private Operations

        /// <summary>
        /// Countries the specific decimal to string.
        /// </summary>
        /// <param name="pValue">The value.</param>
        /// <returns></returns>
        private string CountrySpecificDecimalToString(byte pValue)
        {
            // Only the dot and comma bytes are recognised. Anything else falls through to the
            // unknown text.
            switch(pValue)
            {
                case COUNTRY_SPECIFIC_DECIMAL_DOT:
                    return (ELMeterOptions.DisplayOptionsCommaDisable);
                case COUNTRY_SPECIFIC_DECIMAL_COMMA:
                    return (ELMeterOptions.DisplayOptionsCommaEnable);
            }

            return (ELMeterOptions.Unknown);
        }

        /// <summary>
        /// Countries the specific group to string.
        /// </summary>
        /// <param name="pValue">The value.</param>
        /// <returns></returns>
        private string CountrySpecificGroupToString(byte pValue)
        {
            // Unrecognised group bytes give the unknown text rather than throwing, so a report can
            // still show odd meter contents.
            switch (pValue)
            {
                case COUNTRY_SPECIFIC_GROUP_COMMA:
                    return (ELMeterOptions.CountrySpecificGroup2C);
                case COUNTRY_SPECIFIC_GROUP_DOT:
                    return (ELMeterOptions.CountrySpecificGroup2E);
                case COUNTRY_SPECIFIC_GROUP_QUOTE:
                    return (ELMeterOptions.CountrySpecificGroup60);
                case COUNTRY_SPECIFIC_GROUP_SPACE:
                    return (ELMeterOptions.CountrySpecificGroup20);
                case COUNTRY_SPECIFIC_GROUP_NONE:
                    return (ELMeterOptions.CountrySpecificGroup00);
            }

            return (ELMeterOptions.Unknown);
        }

        /// <summary>
        /// Registers the category to string.
        /// </summary>
        /// <param name="pValue">The value.</param>
        /// <returns></returns>
        private string RegisterCategoryToString(ENRegisterCategories pValue)
        {
            // Categories without a case here are shown as unknown.
            switch (pValue)
            {
                case ENRegisterCategories.RegisterCategoryKxPoint001:
                    return (ELMeterOptions.RegisterCategoryKx0_001);
                case ENRegisterCategories.RegisterCategoryKxPoint01:
                    return (ELMeterOptions.RegisterCategoryKx0_01);
                case ENRegisterCategories.RegisterCategoryKxPoint1:
                    return (ELMeterOptions.RegisterCategoryKx0_1);
                case ENRegisterCategories.RegisterCategoryK:
                    return (ELMeterOptions.RegisterCategoryK);
                case ENRegisterCategories.RegisterCategoryKx10:
                    return (ELMeterOptions.RegisterCategoryKx10);
                case ENRegisterCategories.RegisterCategoryMxPoint01:
                    return (ELMeterOptions.RegisterCategoryMx0_01);
                case ENRegisterCategories.RegisterCategoryKx100:
                    return (ELMeterOptions.RegisterCategoryKx100);
                case ENRegisterCategories.RegisterCategoryMxPoint1:
                    return (ELMeterOptions.RegisterCategoryMx0_1);
                case ENRegisterCategories.RegisterCategoryM:
                    return (ELMeterOptions.RegisterCategoryM);
                case ENRegisterCategories.RegisterCategoryCustom:
                    return (ELMeterOptions.RegisterCategoryCustom);
            }

            return (ELMeterOptions.Unknown);
        }

        /// <summary>
        /// Displays the scale to string.
        /// </summary>
        /// <param name="pDisplayScale">The display scale.</param>
        /// <param name="pCanBeBlank">if set to <c>true</c> [p can be blank].</param>
        /// <returns></returns>
        private string DisplayScaleToString(byte pDisplayScale, bool pCanBeBlank)
        {
            // Maps a DP position to a unit label. Each step from 11 down to 0 multiplies the scale
            // by ten, from x10 up to T.
            string lsReturn;

            switch (pDisplayScale)
            {
                case 0: lsReturn = "T"; break;
                case 1: lsReturn = "x100G"; break;
                case 2: lsReturn = "x10G"; break;
                case 3: lsReturn = "G"; break;
                case 4: lsReturn = "x100M"; break;
                case 5: lsReturn = "x10M"; break;
                case 6: lsReturn = "M"; break;
                case 7: lsReturn = "x100k"; break;
                case 8: lsReturn = "x10k"; break;
                case 9: lsReturn = "k"; break;
                case 10: lsReturn = "x100"; break;
                case 11: lsReturn = "x10"; break;
                // 12 and anything above it means no scaling. Previews pass true to show no suffix,
                // while the report and selection lists pass false to show "x1".
                default: lsReturn = pCanBeBlank ? "" : "x1"; break;
            }

            return (lsReturn);
        }

        #endregion Private Operations

        #region ECPMUSet<ECGroupRegisterFormat> Overrides

        /// <summary>
        /// Gets the type of the PMU set.
        /// </summary>
        /// <returns></returns>
        protected override ENPMUSetType GetSetType()
        {
            return (ENPMUSetType.RegisterFormatA1700);
        }

        /// <summary>
        /// Initialises the data items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The order of these items defines the layout of this set. Keep it matching the group,
            // including the padding and unused fields.
            DataItems.Add(Group.CountrySpecificPadding1);
            DataItems.Add(Group.CountrySpecificPadding2);
            DataItems.Add(Group.CountrySpecificPadding3);
            DataItems.Add(Group.CountrySpecificPadding4);
            DataItems.Add(Group.CountrySpecificDecimal1);
            DataItems.Add(Group.CountrySpecificDecimal2);
            DataItems.Add(Group.CountrySpecificDecimal3);
            DataItems.Add(Group.CountrySpecificDecimal4);
            DataItems.Add(Group.CountrySpecificGroup1);
            DataItems.Add(Group.CountrySpecificGroup2);
            DataItems.Add(Group.CountrySpecificGroup3);
            DataItems.Add(Group.CountrySpecificGroup4);
            DataItems.Add(Group.CumulativeScalingSetFirst);
            DataItems.Add(Group.CumulativeScalingSetLength);
            DataItems.Add(Group.CumulativeScalingSetDP);
            DataItems.Add(Group.CumulativeScalingSetUnused);
            DataItems.Add(Group.DemandScalingSetFirst);
            DataItems.Add(Group.DemandScalingSetLength);
            DataItems.Add(Group.DemandScalingSetDP);
            DataItems.Add(Group.DemandScalingSetUnused);
            DataItems.Add(Group.MU1ScalingSetFirst);
            DataItems.Add(Group.MU1ScalingSetLength);
            DataItems.Add(Group.MU1ScalingSetDP);
            DataItems.Add(Group.MU1ScalingSetUnused);
            DataItems.Add(Group.MU2ScalingSetFirst);
            DataItems.Add(Group.MU2ScalingSetLength);
            DataItems.Add(Group.MU2ScalingSetDP);
            DataItems.Add(Group.MU2ScalingSetUnused);
            DataItems.Add(Group.MU3ScalingSetFirst);
            DataItems.Add(Group.MU3ScalingSetLength);
            DataItems.Add(Group.MU3ScalingSetDP);
            DataItems.Add(Group.MU3ScalingSetUnused);
            DataItems.Add(Group.MU4ScalingSetFirst);
            DataItems.Add(Group.MU4ScalingSetLength);
            DataItems.Add(Group.MU4ScalingSetDP);
            DataItems.Add(Group.MU4ScalingSetUnused);
            DataItems.Add(Group.Aux1ScalingSetFirst);
            DataItems.Add(Group.Aux1ScalingSetLength);
            DataItems.Add(Group.Aux1ScalingSetDP);
            DataItems.Add(Group.Aux1ScalingSetUnused);
            DataItems.Add(Group.Aux2ScalingSetFirst);
            DataItems.Add(Group.Aux2ScalingSetLength);
            DataItems.Add(Group.Aux2ScalingSetDP);
            DataItems.Add(Group.Aux2ScalingSetUnused);
        }

        #endregion ECPMUSet<ECGroupRegisterFormat> Overrides

        #region Protected Operations

        /// <summary>
        /// Updates the register category.
        /// </summary>
        /// <param name="pRegisterCategory">The category.</param>
        protected virtual void UpdateRegisterCategory(ENRegisterCategories pRegisterCategory)
        {
            // The category byte is stored first, so a Custom selection is recorded even though the
            // scaling fields below are left untouched.
            Group.RegisterCategory.Value = (byte)pRegisterCategory;

            switch (pRegisterCategory)
            { 
                // Each preset fixes First, Length and DP for the cumulative and demand sets. With
                // First + Length - DP, K gives 0 cumulative decimals and 2 demand decimals, for
                // example.
                case ENRegisterCategories.RegisterCategoryKxPoint001:
                {
                    // This goes through the property setter, so the MU and Aux sets receive the
                    // same value.
                    CumulativeScalingSetFirst = 7;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 9;
                    // The demand fields are written directly and are not copied to any other set.
                    DemandScalingSetFirst = 9;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 9;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryKxPoint01:
                {
                    CumulativeScalingSetFirst = 6;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 9;
                    DemandScalingSetFirst = 8;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 9;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryKxPoint1:
                {
                    CumulativeScalingSetFirst = 5;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 9;
                    DemandScalingSetFirst = 7;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 9;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryK:
                {
                    CumulativeScalingSetFirst = 4;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 9;
                    DemandScalingSetFirst = 6;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 9;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryKx10:
                {
                    CumulativeScalingSetFirst = 3;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 8;
                    DemandScalingSetFirst = 5;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 9;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryMxPoint01:
                {
                    CumulativeScalingSetFirst = 3;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 6;
                    DemandScalingSetFirst = 5;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 6;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryKx100:
                {
                    CumulativeScalingSetFirst = 2;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 7;
                    DemandScalingSetFirst = 4;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 9;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryMxPoint1:
                {
                    CumulativeScalingSetFirst = 2;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 6;
                    DemandScalingSetFirst = 4;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 6;
                    break;
                }
                case ENRegisterCategories.RegisterCategoryM:
                {
                    CumulativeScalingSetFirst = 1;
                    CumulativeScalingSetLength = 5;
                    CumulativeScalingSetDP = 6;
                    DemandScalingSetFirst = 3;
                    DemandScalingSetLength = 5;
                    DemandScalingSetDP = 6;
                    break;
                }
                // Custom leaves whatever First, Length and DP were already set, so the previous
                // preset or the user's edits remain.
                case ENRegisterCategories.RegisterCategoryCustom:
                {
                    // In this case the display scales will have been updated based on the user selection
                    break;
                }
            }
        }

        #endregion Protected Operations

        #region Public Operations

        /// <summary>
        /// Populates the report.
        /// </summary>
        /// <param name="pReport">The report.</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // The section is added before the permission check, so a denied user still sees its
            // heading together with the access-denied text.
            var loSection = EGScheme.Factory.NewReportSection(ELMeterOptions.RegisterFormatSection);
            pReport.AddSubItem(loSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.DateFormat))
            {
                var loTable = EGScheme.Factory.NewReportSettingsTable("", "");
                loSection.AddSubItem(loTable);

                // Only the first decimal and group bytes are reported. The 2 to 4 copies are not
                // read here.
                loTable.AddRow(ELMeterOptions.DisplayOptionsCommaLabel, CountrySpecificDecimalToString(CountrySpecificDecimal1));
                loTable.AddRow(ELMeterOptions.DisplayOptionsGroupLabel, CountrySpecificGroupToString(CountrySpecificGroup1));

                // Only want to add the display scale details if it is not a standard register category
                if (RegisterCategory != ENRegisterCategories.RegisterCategoryCustom)
                {
                    loTable.AddRow(ELMeterOptions.RegisterCategoryLabel, RegisterCategoryToString(RegisterCategory));
                }
                else
                {
                    var loCumulativeSection = EGScheme.Factory.NewReportSection(ELMeterOptions.CumulativeRegisterDisplay);
                    loSection.AddSubItem(loCumulativeSection);

                    var loCumulativeTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    loCumulativeSection.AddSubItem(loCumulativeTable);

                    // The stored length is one less than the digit count shown, so a length of 5
                    // appears as 6 digits.
                    loCumulativeTable.AddRow(ELMeterOptions.CumulativeRegisterNoOfDigitsLabel, (CumulativeScalingSetLength + 1).ToString());
                    // Decimals are First + Length - DP, clamped at zero. For example, 4 + 5 - 9 is
                    // 0, and Math.Max keeps the result from going negative.
                    loCumulativeTable.AddRow(ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel, Math.Max(0, CumulativeScalingSetFirst + CumulativeScalingSetLength - CumulativeScalingSetDP).ToString());
                    loCumulativeTable.AddRow(ELMeterOptions.CumulativeRegisterDisplayScaleLabel, DisplayScaleToString(CumulativeScalingSetDP, false));

                    var loDemandSection = EGScheme.Factory.NewReportSection(ELMeterOptions.DemandRegisterDisplay);
                    loSection.AddSubItem(loDemandSection);

                    var loDemandTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    loDemandSection.AddSubItem(loDemandTable);

                    loDemandTable.AddRow(ELMeterOptions.DemandRegisterNoOfDigitsLabel, (DemandScalingSetLength + 1).ToString());
                    loDemandTable.AddRow(ELMeterOptions.DemandRegisterNoOfDecimalsLabel, Math.Max(0, DemandScalingSetFirst + DemandScalingSetLength - DemandScalingSetDP).ToString());
                    loDemandTable.AddRow(ELMeterOptions.DemandRegisterDisplayScaleLabel, DisplayScaleToString(DemandScalingSetDP, false));
                    
                }

            }
            else
            {
                loSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion Public Operations

        #region Public Properties

        /// <summary>
        /// Gets the country specific decimal selections.
        /// </summary>
        /// <value>The country specific decimal selections.</value>
        public List<IESelection<byte>> CountrySpecificDecimalSelections
        {
            get
            {
                return (new List<IESelection<byte>>
                {
                    EGFwk.Factory.NewSelection(CountrySpecificDecimalToString(COUNTRY_SPECIFIC_DECIMAL_DOT), COUNTRY_SPECIFIC_DECIMAL_DOT),
                    EGFwk.Factory.NewSelection(CountrySpecificDecimalToString(COUNTRY_SPECIFIC_DECIMAL_COMMA), COUNTRY_SPECIFIC_DECIMAL_COMMA)
                });
            }
        }

        /// <summary>
        /// Gets the country specific group selections.
        /// </summary>
        /// <value>The country specific group selections.</value>
        public List<IESelection<byte>> CountrySpecificGroupSelections
        {
            get
            {
                return (new List<IESelection<byte>>
                {
                    EGFwk.Factory.NewSelection(CountrySpecificGroupToString(COUNTRY_SPECIFIC_GROUP_COMMA), COUNTRY_SPECIFIC_GROUP_COMMA),
                    EGFwk.Factory.NewSelection(CountrySpecificGroupToString(COUNTRY_SPECIFIC_GROUP_DOT), COUNTRY_SPECIFIC_GROUP_DOT),
                    EGFwk.Factory.NewSelection(CountrySpecificGroupToString(COUNTRY_SPECIFIC_GROUP_QUOTE), COUNTRY_SPECIFIC_GROUP_QUOTE),
                    EGFwk.Factory.NewSelection(CountrySpecificGroupToString(COUNTRY_SPECIFIC_GROUP_SPACE), COUNTRY_SPECIFIC_GROUP_SPACE),
                    EGFwk.Factory.NewSelection(CountrySpecificGroupToString(COUNTRY_SPECIFIC_GROUP_NONE), COUNTRY_SPECIFIC_GROUP_NONE)
                });
            }
        }

        /// <summary>
        /// Gets the cumulative example.
        /// </summary>
        /// <value>The cumulative example.</value>
        public string CumulativeExample
        {
            get
            {
                var lsReturn = "";

                // Gives the sample as 13 integer digits, a dot, and 3 decimals, always
                // "1234567890123.456". It ignores the current settings and the chosen decimal
                // separator.
                var lnCumultiveExampleLength = CUMULATIVE_EXAMPLE.Length;

                var lnThousandsDigitsNumberOf = (lnCumultiveExampleLength - 4);
                var lnIntCharsFistPosition = lnCumultiveExampleLength - 4 - lnThousandsDigitsNumberOf;
                lsReturn += CUMULATIVE_EXAMPLE.Substring(lnIntCharsFistPosition, lnThousandsDigitsNumberOf);

                lsReturn += ".";
                lsReturn += CUMULATIVE_EXAMPLE.Substring(lnCumultiveExampleLength - 4, 3);

                return (lsReturn);
            }
        }

        /// <summary>
        /// Gets the cumulative displayed as.
        /// </summary>
        /// <value>The cumulative displayed as.</value>
        public string CumulativeDisplayedAs
        {
            get
            {
                var lsReturn = "";

                var lnCumultiveExampleLength = CUMULATIVE_EXAMPLE.Length;
                // The DP marks the offset where the fraction begins: 16 - DP. For category K
                // (First 4, Length 5, DP 9), that offset is 7, the integer part is 6 digits from
                // index 4 ("567890"), there is no fraction, and the result is "567890 k".
                var lnExampleLessVolume = 16 - CumulativeScalingSetDP;
 
                var lnIntExtPartFirst = lnCumultiveExampleLength - lnExampleLessVolume;
                // The integer digit count is DP + 1 - First, clamped at zero when First is larger
                // than DP + 1.
                var lnIntDigitsReToDisplay = Math.Max(0, CumulativeScalingSetDP + 1 - CumulativeScalingSetFirst);
                var lnIntCharsFistPosition = (lnIntExtPartFirst - lnIntDigitsReToDisplay);
                lsReturn += CUMULATIVE_EXAMPLE.Substring(lnIntCharsFistPosition, lnIntDigitsReToDisplay);

                // The separator and fraction are added only when there are decimals, matching the
                // decimal count in the report.
                if (CumulativeScalingSetFirst + CumulativeScalingSetLength - CumulativeScalingSetDP > 0)
                {
                    // Only the comma byte gives a comma. Any other stored value, including unknown
                    // ones, previews with a dot.
                    switch (CountrySpecificDecimal1)
                    {
                        case COUNTRY_SPECIFIC_DECIMAL_COMMA:
                        {
                            lsReturn += ",";
                            break;
                        }
                        default:
                        {
                            lsReturn += ".";
                            break;
                        }
                    }

                    var lnFractOfNumber = Math.Min(CumulativeScalingSetFirst + CumulativeScalingSetLength - CumulativeScalingSetDP, lnCumultiveExampleLength - lnExampleLessVolume);
                    lsReturn += CUMULATIVE_EXAMPLE.Substring( (lnExampleLessVolume), lnFractOfNumber);
                }

                lsReturn += " ";
                // Passing true gives no suffix for the unscaled case, so the result ends with a
                // trailing space.
                lsReturn += DisplayScaleToString(CumulativeScalingSetDP, true);

                return (lsReturn);
            }
        }

        /// <summary>
        /// Gets the demand example.
        /// </summary>
        /// <value>The demand example.</value>
        public string DemandExample
        {
            get
            {
                var lsReturn = "";

                // Always "12345678901.234": 11 integer digits, a dot and 3 decimals, regardless of
                // the settings.
                var lnDemandExapmleLength = DEMAND_EXAMPLE.Length;
                var lnThousandsDigitsNumberOf = (lnDemandExapmleLength - 4);
                var lnIntCharsFistPosition = (lnDemandExapmleLength - 4) - lnThousandsDigitsNumberOf;
                lsReturn += DEMAND_EXAMPLE.Substring(lnIntCharsFistPosition, lnThousandsDigitsNumberOf);

                lsReturn += ".";

                lsReturn += DEMAND_EXAMPLE.Substring(lnDemandExapmleLength - 4, 3);

                return (lsReturn);
            }
        }

        /// <summary>
        /// Gets the displayed as.
        /// </summary>
        /// <value>The displayed as.</value>
        public string DemandDisplayedAs
        {
            get
            {
                var lsReturn = "";

                var lnDemandExapmleLength = DEMAND_EXAMPLE.Length;


                // For demand category K (First 6, Length 5, DP 9), the fraction starts at offset
                // 7, the integer part is 4 digits from index 4 ("5678"), and the fraction is 2
                // digits ("89"), giving "5678.89 k".
                var lnExampleLessVolume = 16 - DemandScalingSetDP;
                var lnIntExtPartFirst = lnDemandExapmleLength - lnExampleLessVolume;
                // As for cumulative, the integer digit count is clamped at zero and the fraction
                // at the end of the 15-character demand sample.
                var lnIntDigitsReToDisplay = Math.Max(0, DemandScalingSetDP + 1 - DemandScalingSetFirst);
                var lnIntCharsFistPosition = (lnIntExtPartFirst - lnIntDigitsReToDisplay);
                lsReturn += DEMAND_EXAMPLE.Substring(lnIntCharsFistPosition, lnIntDigitsReToDisplay);

                if (DemandScalingSetFirst + DemandScalingSetLength - DemandScalingSetDP > 0)
                {
                    switch (CountrySpecificDecimal1)
                    {
                        case COUNTRY_SPECIFIC_DECIMAL_COMMA:
                        {
                            lsReturn += ",";
                            break;
                        }
                        default:
                        {
                            lsReturn += ".";
                            break;
                        }
                    }

                    int lnFractOfNumber = Math.Min(DemandScalingSetFirst + DemandScalingSetLength - DemandScalingSetDP, lnDemandExapmleLength - lnExampleLessVolume);
                    lsReturn += DEMAND_EXAMPLE.Substring(lnExampleLessVolume, lnFractOfNumber);
                }
                lsReturn += " ";
                lsReturn += DisplayScaleToString(DemandScalingSetDP, true);

                return (lsReturn);
            }
        }

        /// <summary>
        /// Gets or sets the country specific decimal1.
        /// </summary>
        /// <value>The country specific decimal1.</value>
        public byte CountrySpecificDecimal1
        {
            get { return (Group.CountrySpecificDecimal1.Value); }
            set
            {
                // Only the first decimal byte can be set. The 2 to 4 copies are read-only here.
                Group.CountrySpecificDecimal1.Value = value;
            }
        }

        /// <summary>
        /// Gets the country specific decimal2.
        /// </summary>
        /// <value>The country specific decimal2.</value>
        public byte CountrySpecificDecimal2
        {
            get { return (Group.CountrySpecificDecimal2.Value); }
        }
        /// <summary>
        /// Gets the country specific decimal3.
        /// </summary>
        /// <value>The country specific decimal3.</value>
        public byte CountrySpecificDecimal3
        {
            get { return (Group.CountrySpecificDecimal3.Value); }
        }
        /// <summary>
        /// Gets the country specific decimal4.
        /// </summary>
        /// <value>The country specific decimal4.</value>
        public byte CountrySpecificDecimal4
        {
            get { return (Group.CountrySpecificDecimal4.Value); }
        }

        /// <summary>
        /// Gets or sets the country specific group1.
        /// </summary>
        /// <value>The country specific group1.</value>
        public byte CountrySpecificGroup1
        {
            get { return (Group.CountrySpecificGroup1.Value); }
            set
            {
                Group.CountrySpecificGroup1.Value = value;
            }
        }
        /// <summary>
        /// Gets the country specific group2.
        /// </summary>
        /// <value>The country specific group2.</value>
        public byte CountrySpecificGroup2
        {
            get { return (Group.CountrySpecificGroup2.Value); }
        }
        /// <summary>
        /// Gets the country specific group3.
        /// </summary>
        /// <value>The country specific group3.</value>
        public byte CountrySpecificGroup3
        {
            get { return (Group.CountrySpecificGroup3.Value); }
        }
        /// <summary>
        /// Gets the country specific group4.
        /// </summary>
        /// <value>The country specific group4.</value>
        public byte CountrySpecificGroup4
        {
            get { return (Group.CountrySpecificGroup4.Value); }
        }

        /// <summary>
        /// Gets or sets the cumulative scaling set first.
        /// </summary>
        /// <value>The cumulative scaling set first.</value>
        public byte CumulativeScalingSetFirst
        {
            get
            {
                return (Group.CumulativeScalingSetFirst.Value);
            }

            // Writing the cumulative First also sets the MU1 to MU4 and Aux1 to Aux2 sets, which
            // keeps all those sets identical to the cumulative one.
            set
            {
                Group.CumulativeScalingSetFirst.Value = value;
                Group.MU1ScalingSetFirst.Value = value;
                Group.MU2ScalingSetFirst.Value = value;
                Group.MU3ScalingSetFirst.Value = value;
                Group.MU4ScalingSetFirst.Value = value;
                Group.Aux1ScalingSetFirst.Value = value;
                Group.Aux2ScalingSetFirst.Value = value;
            }
        }
        /// <summary>
        /// Gets or sets the cumulative scaling set length.
        /// </summary>
        /// <value>The cumulative scaling set length.</value>
        public byte CumulativeScalingSetLength
        {
            get
            {
                return (Group.CumulativeScalingSetLength.Value);
            }

            // This is mirrored to all MU and Aux sets in the same way as First.
            set 
            {
                Group.CumulativeScalingSetLength.Value = value;
                Group.MU1ScalingSetLength.Value = value;
                Group.MU2ScalingSetLength.Value = value;
                Group.MU3ScalingSetLength.Value = value;
                Group.MU4ScalingSetLength.Value = value;
                Group.Aux1ScalingSetLength.Value = value;
                Group.Aux2ScalingSetLength.Value = value;
            }
        }
        /// <summary>
        /// Gets or sets the cumulative scaling set DP.
        /// </summary>
        /// <value>The cumulative scaling set DP.</value>
        public byte CumulativeScalingSetDP
        {
            get
            {
                return (Group.CumulativeScalingSetDP.Value);
            }

            // This is mirrored to all MU and Aux sets in the same way as First.
            set 
            {
                Group.CumulativeScalingSetDP.Value = value;
                Group.MU1ScalingSetDP.Value = value;
                Group.MU2ScalingSetDP.Value = value;
                Group.MU3ScalingSetDP.Value = value;
                Group.MU4ScalingSetDP.Value = value;
                Group.Aux1ScalingSetDP.Value = value;
                Group.Aux2ScalingSetDP.Value = value;
            }
        }
        /// <summary>
        /// Gets the cumulative scaling set unused.
        /// </summary>
        /// <value>The cumulative scaling set unused.</value>
        public byte CumulativeScalingSetUnused
        {
            get { return (Group.CumulativeScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets or sets the demand scaling set first.
        /// </summary>
        /// <value>The demand scaling set first.</value>
        public byte DemandScalingSetFirst
        {
            get { return (Group.DemandScalingSetFirst.Value); }
            // Demand values are stored only in the demand set, unlike the cumulative setters.
            set { Group.DemandScalingSetFirst.Value = value; }
        }
        /// <summary>
        /// Gets or sets the demand scaling set length.
        /// </summary>
        /// <value>The demand scaling set length.</value>
        public byte DemandScalingSetLength
        {
            get { return (Group.DemandScalingSetLength.Value); }
            set { Group.DemandScalingSetLength.Value = value; }
        }
        /// <summary>
        /// Gets or sets the demand scaling set DP.
        /// </summary>
        /// <value>The demand scaling set DP.</value>
        public byte DemandScalingSetDP
        {
            get { return (Group.DemandScalingSetDP.Value); }
            set { Group.DemandScalingSetDP.Value = value; }
        }

        /// <summary>
        /// Gets the demand scaling set unused.
        /// </summary>
        /// <value>The demand scaling set unused.</value>
        public byte DemandScalingSetUnused
        {
            get { return (Group.DemandScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets the multi utility1 scaling set first.
        /// </summary>
        /// <value>The multi utility1 scaling set first.</value>
        public byte MultiUtility1ScalingSetFirst
        {
            get { return (Group.MU1ScalingSetFirst.Value); }
        }
        /// <summary>
        /// Gets the multi utility1 scaling set length.
        /// </summary>
        /// <value>The multi utility1 scaling set length.</value>
        public byte MultiUtility1ScalingSetLength
        {
            get { return (Group.MU1ScalingSetLength.Value); }
        }
        /// <summary>
        /// Gets the multi utility1 scaling set DP.
        /// </summary>
        /// <value>The multi utility1 scaling set DP.</value>
        public byte MultiUtility1ScalingSetDP
        {
            get { return (Group.MU1ScalingSetDP.Value); }
        }

        /// <summary>
        /// Gets the multi utility1 scaling set unused.
        /// </summary>
        /// <value>The multi utility1 scaling set unused.</value>
        public byte MultiUtility1ScalingSetUnused
        {
            get { return (Group.MU1ScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets the multi utility2 scaling set first.
        /// </summary>
        /// <value>The multi utility2 scaling set first.</value>
        public byte MultiUtility2ScalingSetFirst
        {
            get { return (Group.MU2ScalingSetFirst.Value); }
        }
        /// <summary>
        /// Gets the multi utility2 scaling set length.
        /// </summary>
        /// <value>The multi utility2 scaling set length.</value>
        public byte MultiUtility2ScalingSetLength
        {
            get { return (Group.MU2ScalingSetLength.Value); }
        }
        /// <summary>
        /// Gets the multi utility2 scaling set DP.
        /// </summary>
        /// <value>The multi utility2 scaling set DP.</value>
        public byte MultiUtility2ScalingSetDP
        {
            get { return (Group.MU2ScalingSetDP.Value); }
        }

        /// <summary>
        /// Gets the multi utility2 scaling set unused.
        /// </summary>
        /// <value>The multi utility2 scaling set unused.</value>
        public byte MultiUtility2ScalingSetUnused
        {
            get { return (Group.MU2ScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets the multi utility3 scaling set first.
        /// </summary>
        /// <value>The multi utility3 scaling set first.</value>
        public byte MultiUtility3ScalingSetFirst
        {
            get { return (Group.MU3ScalingSetFirst.Value); }
        }
        /// <summary>
        /// Gets the multi utility3 scaling set length.
        /// </summary>
        /// <value>The multi utility3 scaling set length.</value>
        public byte MultiUtility3ScalingSetLength
        {
            get { return (Group.MU3ScalingSetLength.Value); }
        }
        /// <summary>
        /// Gets the multi utility3 scaling set DP.
        /// </summary>
        /// <value>The multi utility3 scaling set DP.</value>
        public byte MultiUtility3ScalingSetDP
        {
            get { return (Group.MU3ScalingSetDP.Value); }
        }

        /// <summary>
        /// Gets the multi utility3 scaling set unused.
        /// </summary>
        /// <value>The multi utility3 scaling set unused.</value>
        public byte MultiUtility3ScalingSetUnused
        {
            get { return (Group.MU3ScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets the multi utility4 scaling set first.
        /// </summary>
        /// <value>The multi utility4 scaling set first.</value>
        public byte MultiUtility4ScalingSetFirst
        {
            get { return (Group.MU4ScalingSetFirst.Value); }
        }
        /// <summary>
        /// Gets the multi utility4 scaling set length.
        /// </summary>
        /// <value>The multi utility4 scaling set length.</value>
        public byte MultiUtility4ScalingSetLength
        {
            get { return (Group.MU4ScalingSetLength.Value); }
        }
        /// <summary>
        /// Gets the multi utility4 scaling set DP.
        /// </summary>
        /// <value>The multi utility4 scaling set DP.</value>
        public byte MultiUtility4ScalingSetDP
        {
            get { return (Group.MU4ScalingSetDP.Value); }
        }

        /// <summary>
        /// Gets the multi utility4 scaling set unused.
        /// </summary>
        /// <value>The multi utility4 scaling set unused.</value>
        public byte MultiUtility4ScalingSetUnused
        {
            get { return (Group.MU4ScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets the aux1 scaling set first.
        /// </summary>
        /// <value>The aux1 scaling set first.</value>
        public byte Aux1ScalingSetFirst
        {
            get { return (Group.Aux1ScalingSetFirst.Value); }
        }
        /// <summary>
        /// Gets the aux1 scaling set length.
        /// </summary>
        /// <value>The aux1 scaling set length.</value>
        public byte Aux1ScalingSetLength
        {
            get { return (Group.Aux1ScalingSetLength.Value); }
        }
        /// <summary>
        /// Gets the aux1 scaling set DP.
        /// </summary>
        /// <value>The aux1 scaling set DP.</value>
        public byte Aux1ScalingSetDP
        {
            get { return (Group.Aux1ScalingSetDP.Value); }
        }

        /// <summary>
        /// Gets the aux1 scaling set unused.
        /// </summary>
        /// <value>The aux1 scaling set unused.</value>
        public byte Aux1ScalingSetUnused
        {
            get { return (Group.Aux1ScalingSetUnused.Value); }
        }

        /// <summary>
        /// Gets the aux2 scaling set first.
        /// </summary>
        /// <value>The aux2 scaling set first.</value>
        public byte Aux2ScalingSetFirst
        {
            get { return (Group.Aux2ScalingSetFirst.Value); }
        }
        /// <summary>
        /// Gets the aux2 scaling set length.
        /// </summary>
        /// <value>The aux2 scaling set length.</value>
        public byte Aux2ScalingSetLength
        {
            get { return (Group.Aux2ScalingSetLength.Value); }
        }
        /// <summary>
        /// Gets the aux2 scaling set DP.
        /// </summary>
        /// <value>The aux2 scaling set DP.</value>
        public byte Aux2ScalingSetDP
        {
            get { return (Group.Aux2ScalingSetDP.Value); }
        }

        /// <summary>
        /// Gets or sets the register category.
        /// </summary>
        /// <value>The register category.</value>
        public ENRegisterCategories RegisterCategory
        {
            get { return ((ENRegisterCategories)Group.RegisterCategory.Value); }
            // Setting a category other than Custom overwrites the cumulative, MU, Aux and demand
            // scaling fields with the preset values.
            set
            {
                UpdateRegisterCategory(value);
            }
        }

        /// <summary>
        /// Gets the register category selections.
        /// </summary>
        /// <value>The register category selections.</value>
        public List<IESelection<ENRegisterCategories>> RegisterCategorySelections
        {
            get
            {
                return (new List<IESelection<ENRegisterCategories>>
                {
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryKxPoint001), ENRegisterCategories.RegisterCategoryKxPoint001),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryKxPoint01), ENRegisterCategories.RegisterCategoryKxPoint01),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryKxPoint1), ENRegisterCategories.RegisterCategoryKxPoint1),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryK), ENRegisterCategories.RegisterCategoryK),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryKx10), ENRegisterCategories.RegisterCategoryKx10),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryMxPoint01), ENRegisterCategories.RegisterCategoryMxPoint01),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryKx100), ENRegisterCategories.RegisterCategoryKx100),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryMxPoint1), ENRegisterCategories.RegisterCategoryMxPoint1),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryM), ENRegisterCategories.RegisterCategoryM),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(ENRegisterCategories.RegisterCategoryCustom), ENRegisterCategories.RegisterCategoryCustom)
                });
            }
        }

        /// <summary>
        /// Gets the cumulative display scale selections.
        /// </summary>
        /// <value>The cumulative display scale selections.</value>
        public List<IESelection<byte>> CumulativeDisplayScaleSelections
        {
            get
            {
                var loReturn = new List<IESelection<byte>>();

                // Offers scales 12 down to 1, so 12 appears as "x1" and T (0) is never offered. A
                // byte loop counter is safe here because it stops at 1, before it could wrap below
                // 0.
                for (byte lnIndex = 12; lnIndex >= 1; lnIndex--)
                {
                    loReturn.Add(EGFwk.Factory.NewSelection(DisplayScaleToString(lnIndex, false), lnIndex));                    
                }

                return (loReturn);
            }
        }

        /// <summary>
        /// Gets the demand display scale selections.
        /// </summary>
        /// <value>The demand display scale selections.</value>
        public List<IESelection<byte>> DemandDisplayScaleSelections
        {
            get
            {
                var loReturn = new List<IESelection<byte>>();

                // Demand stops at 3 (G), so the two finest-step scales above G are not offered for
                // demand.
                for (byte lnIndex = 12; lnIndex >= 3; lnIndex--)
                {
                    loReturn.Add(EGFwk.Factory.NewSelection(DisplayScaleToString(lnIndex, false), lnIndex));
                }

                return (loReturn);
            }
        }
        #endregion Public Properties
    }
}
