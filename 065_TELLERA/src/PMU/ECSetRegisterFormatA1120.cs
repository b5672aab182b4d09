/*
 * Handles the register display format for one meter type: a comma or point separator, a register
 * category, and digit, decimal and scale settings for the cumulative and demand registers. Every
 * value lives in data items owned by ECGroupRegisterFormat; this set reads and writes them through
 * properties. Setting RegisterCategory runs UpdateRegisterCategory, which applies a fixed preset
 * for the four standard categories. ESDisplayScale packs four scale flags and turns them into a
 * decimal shift. The DisplayedAs properties use that shift to cut a fixed digit sample into a
 * preview of the display. PopulateReport writes either the category name or, for the custom
 * category, the full per-register settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Display scale flags are matched against the static scale arrays below, so only combinations
    /// listed there can be read back from the group.
    /// </summary>
    internal class ECSetRegisterFormatA1120 : ECPMUSet <ECGroupRegisterFormat>
    {
        public ECSetRegisterFormatA1120 (ECGroupRegisterFormat pGroup) : base(pGroup) {}

        /// <summary>
        /// Values stored in the DisplayOptionsComma item; true means digits are separated by a
        /// comma rather than a point.
        /// </summary>
        public const Boolean COMMA_DISABLE = false;
        public const Boolean COMMA_ENABLE = true;

        /// <summary>
        /// Category codes stored in the RegisterCategory item; REG_CATEG_CUST has no preset and is
        /// the only one whose report lists the individual digit and scale settings.
        /// </summary>
        public const Byte REG_CATEG_K = 3;
        public const Byte REG_CATEG_K_X10 = 4;
        public const Byte REG_CATEG_K_X100 = 5;
        public const Byte REG_CATEG_M = 6;
        public const Byte REG_CATEG_CUST = 7;

        /// <summary>
        /// Gives the display label for a separator value; used both in the report and for the
        /// selection list entries.
        /// </summary>
        private String DisplayOptionsCommaToString (Boolean pValue)
        {
            if (pValue == COMMA_DISABLE)
            {
                return ELMeterOptions.DisplayOptionsCommaDisable;
            }
            else if (pValue == COMMA_ENABLE)
            {
                return ELMeterOptions.DisplayOptionsCommaEnable;
            }
            else // in case there are more comma enable/disable options
            {
                return ELMeterOptions.Unknown;
            }
        }

        /// <summary>
        /// Gives the label for a category code; any code outside 3 to 7 gets
        /// ELMeterOptions.Unknown.
        /// </summary>
        private String RegisterCategoryToString(Byte pValue)
        {
            switch (pValue)
            {
                case REG_CATEG_K: return ELMeterOptions.RegisterCategoryK;
                case REG_CATEG_K_X10: return ELMeterOptions.RegisterCategoryKx10;
                case REG_CATEG_K_X100: return ELMeterOptions.RegisterCategoryKx100;
                case REG_CATEG_M: return ELMeterOptions.RegisterCategoryM;
                case REG_CATEG_CUST: return ELMeterOptions.RegisterCategoryCustom;
                default: return ELMeterOptions.Unknown; // used in case new categories are added
            }
        }

        /// <summary>
        /// Builds a scale label from a multiplier part and a unit part, e.g. x10 with k gives
        /// "x10k" and M alone gives "M"; pCanBeBlank decides whether an all-false scale becomes ""
        /// or "x1".
        /// </summary>
        protected String DisplayScaleToString(ESDisplayScale pDisplayScale, Boolean pCanBeBlank)
        {
            String lResult = "";

            // x10 is tested before x100, so if both flags are set only "x10" appears, matching the
            // order ScaleShift uses.
            if (pDisplayScale.IsX10)
            {
                lResult += "x10";
            }
            else if (pDisplayScale.IsX100)
            {
                lResult += "x100";
            }

            if (pDisplayScale.IsK)
            {
                lResult += "k";
            }
            else if (pDisplayScale.IsM)
            {
                lResult += "M";
            }

            // Selection lists and the report pass false and show "x1"; the DisplayedAs previews
            // pass true so no unit follows the number.
            if (lResult == "" && !pCanBeBlank)
            {
                lResult = "x1";
            }

            return lResult;
        }

        /// <summary>
        /// Empty hook called by PopulateReport between the cumulative and demand sections, so a
        /// derived set can add its own rows to the register format section there.
        /// </summary>
        protected virtual void DoSubReport (IEReportSection pSection)
        {
        }

        # region Overrides

        protected override ENPMUSetType GetSetType ()
        {
            return ENPMUSetType.RegisterFormatA1120;
        }

        /// <summary>
        /// Registers the group's shared items with this set; RegisterCategory is not among them,
        /// even though the RegisterCategory property reads and writes it.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DisplayOptionsComma);
            DataItems.Add(Group.CumulativeRegisterDigits);
            DataItems.Add(Group.CumulativeRegisterDecimals);
            DataItems.Add(Group.CumulativeRegisterScaleX10);
            DataItems.Add(Group.CumulativeRegisterScaleX100);
            DataItems.Add(Group.CumulativeRegisterScaleK);
            DataItems.Add(Group.CumulativeRegisterScaleM);
            DataItems.Add(Group.CumulativeRegisterUnused);
            DataItems.Add(Group.DemandRegisterDigits);
            DataItems.Add(Group.DemandRegisterDecimals);
            DataItems.Add(Group.DemandRegisterScaleX10);
            DataItems.Add(Group.DemandRegisterScaleX100);
            DataItems.Add(Group.DemandRegisterScaleK);
            DataItems.Add(Group.DemandRegisterScaleM);
            DataItems.Add(Group.DemandRegisterUnused);
        }

        /// <summary>
        /// Stores the category, then overwrites digits, decimals and all eight scale flags with a
        /// preset; REG_CATEG_CUST and unknown codes match no case, so only the category changes and
        /// the current custom values stay.
        /// </summary>
        protected virtual void UpdateRegisterCategory (Byte pRegisterCategory)
        {
            Group.RegisterCategory.Value = pRegisterCategory;
            // Every preset uses 6 cumulative digits with 0 decimals; the cumulative multiplier
            // grows from none to x10 to x100, while demand decimals fall from 2 to 1 to 0 to keep
            // the demand scale at plain k.
            switch (pRegisterCategory)
            {
                case REG_CATEG_K:
                    CumulativeRegisterDigits = 6;
                    CumulativeRegisterDecimals = 0;
                    Group.CumulativeRegisterScaleX10.Value = false;
                    Group.CumulativeRegisterScaleX100.Value = false;
                    Group.CumulativeRegisterScaleK.Value = true;
                    Group.CumulativeRegisterScaleM.Value = false;
                    DemandRegisterDigits = 6;
                    DemandRegisterDecimals = 2;
                    Group.DemandRegisterScaleX10.Value = false;
                    Group.DemandRegisterScaleX100.Value = false;
                    Group.DemandRegisterScaleK.Value = true;
                    Group.DemandRegisterScaleM.Value = false;
                    break;
                case REG_CATEG_K_X10:
                    CumulativeRegisterDigits = 6;
                    CumulativeRegisterDecimals = 0;
                    Group.CumulativeRegisterScaleX10.Value = true;
                    Group.CumulativeRegisterScaleX100.Value = false;
                    Group.CumulativeRegisterScaleK.Value = true;
                    Group.CumulativeRegisterScaleM.Value = false;
                    DemandRegisterDigits = 6;
                    DemandRegisterDecimals = 1;
                    Group.DemandRegisterScaleX10.Value = false;
                    Group.DemandRegisterScaleX100.Value = false;
                    Group.DemandRegisterScaleK.Value = true;
                    Group.DemandRegisterScaleM.Value = false;
                    break;
                case REG_CATEG_K_X100:
                    CumulativeRegisterDigits = 6;
                    CumulativeRegisterDecimals = 0;
                    Group.CumulativeRegisterScaleX10.Value = false;
                    Group.CumulativeRegisterScaleX100.Value = true;
                    Group.CumulativeRegisterScaleK.Value = true;
                    Group.CumulativeRegisterScaleM.Value = false;
                    DemandRegisterDigits = 6;
                    DemandRegisterDecimals = 0;
                    Group.DemandRegisterScaleX10.Value = false;
                    Group.DemandRegisterScaleX100.Value = false;
                    Group.DemandRegisterScaleK.Value = true;
                    Group.DemandRegisterScaleM.Value = false;
                    break;
                case REG_CATEG_M:
                    CumulativeRegisterDigits = 6;
                    CumulativeRegisterDecimals = 0;
                    Group.CumulativeRegisterScaleX10.Value = false;
                    Group.CumulativeRegisterScaleX100.Value = false;
                    Group.CumulativeRegisterScaleK.Value = false;
                    Group.CumulativeRegisterScaleM.Value = true;
                    DemandRegisterDigits = 6;
                    DemandRegisterDecimals = 2;
                    Group.DemandRegisterScaleX10.Value = false;
                    Group.DemandRegisterScaleX100.Value = false;
                    Group.DemandRegisterScaleK.Value = false;
                    Group.DemandRegisterScaleM.Value = true;
                    break;
            }
        }

        # endregion

        # region Public properties

        /// <summary>
        /// Adds a register format section to pReport and fills it only if the user may view
        /// register format settings, otherwise it holds just an access-denied text.
        /// </summary>
        public override void PopulateReport (IEReportSection pReport)
        {
            IEReportSection lRegisterFormat = EGScheme.Factory.NewReportSection(ELMeterOptions.RegisterFormatSection);
            pReport.AddSubItem(lRegisterFormat);

            if (EGPMUSecurity.CanView(ENSecurityItem.RegisterFormat))
            {
                IEReportSettingsTable lSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lRegisterFormat.AddSubItem(lSettingsTable);
                lSettingsTable.AddRow(ELMeterOptions.DisplayOptionsCommaLabel, DisplayOptionsCommaToString(DisplayOptionsComma));
                // Standard categories fully fix the format, so the category name alone describes
                // it.
                if (RegisterCategory != REG_CATEG_CUST)
                {
                    lSettingsTable.AddRow(ELMeterOptions.RegisterCategoryLabel, RegisterCategoryToString(RegisterCategory));
                }
                else
                {
                    // Custom category: the cumulative section is added before DoSubReport runs and
                    // the demand section after it, and this order sets the order of the report
                    // items.
                    IEReportSection lCumulativeRegister = EGScheme.Factory.NewReportSection(ELMeterOptions.CumulativeRegisterDisplay);
                    lRegisterFormat.AddSubItem(lCumulativeRegister);
                    IEReportSettingsTable lCumulativeSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    lCumulativeRegister.AddSubItem(lCumulativeSettingsTable);
                    lCumulativeSettingsTable.AddRow(ELMeterOptions.CumulativeRegisterNoOfDigitsLabel, CumulativeRegisterDigits.ToString());
                    lCumulativeSettingsTable.AddRow(ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel, CumulativeRegisterDecimals.ToString());
                    lCumulativeSettingsTable.AddRow(ELMeterOptions.CumulativeRegisterDisplayScaleLabel, DisplayScaleToString(CumulativeDisplayScale, false));

                    DoSubReport(lRegisterFormat);

                    IEReportSection lDemandRegister = EGScheme.Factory.NewReportSection(ELMeterOptions.DemandRegisterDisplay);
                    lRegisterFormat.AddSubItem(lDemandRegister);
                    IEReportSettingsTable lDemandSettingsTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    lDemandRegister.AddSubItem(lDemandSettingsTable);
                    lDemandSettingsTable.AddRow(ELMeterOptions.DemandRegisterNoOfDigitsLabel, DemandRegisterDigits.ToString());
                    lDemandSettingsTable.AddRow(ELMeterOptions.DemandRegisterNoOfDecimalsLabel, DemandRegisterDecimals.ToString());
                    lDemandSettingsTable.AddRow(ELMeterOptions.DemandRegisterDisplayScaleLabel, DisplayScaleToString(DemandDisplayScale, false));
                }
            }
            else
            {
                lRegisterFormat.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        /// <summary>
        /// Builds a new list on each call; labels come from DisplayOptionsCommaToString so they
        /// match the report text.
        /// </summary>
        public List<IESelection<Boolean>> DisplayOptionsCommaSelections
        {
            get
            {
                return new List<IESelection<Boolean>> () 
                {
                    EGFwk.Factory.NewSelection(DisplayOptionsCommaToString(COMMA_DISABLE), COMMA_DISABLE),
                    EGFwk.Factory.NewSelection(DisplayOptionsCommaToString(COMMA_ENABLE), COMMA_ENABLE)
                };
            }
        }

        /// <summary>
        /// One entry per element of FCumulativeDisplayScales, in array order, each labelled with
        /// the non-blank form such as "x1" or "x100M".
        /// </summary>
        public List<IESelection<ESDisplayScale>> CumulativeDisplayScaleSelections
        {
            get
            {
                return FCumulativeDisplayScales.Select(
                    pItem => EGFwk.Factory.NewSelection(DisplayScaleToString(pItem, false), pItem)
                ).ToList();
            }
        }

        /// <summary>
        /// Same as the cumulative list but over DEMAND_DISPLAY_SCALES, which has seven entries and
        /// no M with x10 or x100.
        /// </summary>
        public List<IESelection<ESDisplayScale>> DemandDisplayScaleSelections
        {
            get
            {
                return DEMAND_DISPLAY_SCALES.Select(
                    pItem => EGFwk.Factory.NewSelection(DisplayScaleToString(pItem, false), pItem)
                ).ToList();
            }
        }

        /// <summary>
        /// Offers all five categories, including the custom one.
        /// </summary>
        public List<IESelection<Byte>> RegisterCategorySelections
        {
            get
            {
                return new List<IESelection<Byte>> () 
                {
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(REG_CATEG_K), REG_CATEG_K),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(REG_CATEG_K_X10), REG_CATEG_K_X10),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(REG_CATEG_K_X100), REG_CATEG_K_X100),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(REG_CATEG_M), REG_CATEG_M),
                    EGFwk.Factory.NewSelection(RegisterCategoryToString(REG_CATEG_CUST), REG_CATEG_CUST)
                };
            }
        }

        // All display decimal format settings

        public Boolean DisplayOptionsComma { get { return Group.DisplayOptionsComma.Value; } set { Group.DisplayOptionsComma.Value = value; } }

        // Cumulative register format

        public Byte RegisterCategory { get { return Group.RegisterCategory.Value; } set { UpdateRegisterCategory(value); } }
        /// <summary>
        /// Writing digits or decimals directly keeps RegisterCategory unchanged, so a standard
        /// category can end up next to values that differ from its preset.
        /// </summary>
        public Byte CumulativeRegisterDigits { get { return Group.CumulativeRegisterDigits.Value; } set { Group.CumulativeRegisterDigits.Value = value; } }
        public Byte CumulativeRegisterDecimals { get { return Group.CumulativeRegisterDecimals.Value; } set { Group.CumulativeRegisterDecimals.Value = value; } }
        /// <summary>
        /// Reads the four cumulative flags and returns the first array entry with the same flags.
        /// </summary>
        public ESDisplayScale CumulativeDisplayScale
        {
            get
            {
                ESDisplayScale result = new ESDisplayScale();
                // A flag mix not in the array, e.g. x10 and x100 both true, matches nothing and
                // leaves the default all-false scale, which shows as "x1" with shift 0.
                foreach (ESDisplayScale lScale in FCumulativeDisplayScales)
                {
                    if (lScale.IsX10 == Group.CumulativeRegisterScaleX10.Value && lScale.IsX100 == Group.CumulativeRegisterScaleX100.Value &&
                        lScale.IsK == Group.CumulativeRegisterScaleK.Value && lScale.IsM == Group.CumulativeRegisterScaleM.Value)
                    {
                        result = lScale;
                        break;
                    }
                }

                return result;
            }
            // Writes all four flags together so they always come from one scale value.
            set
            {
                Group.CumulativeRegisterScaleX10.Value = value.IsX10;
                Group.CumulativeRegisterScaleX100.Value = value.IsX100;
                Group.CumulativeRegisterScaleK.Value = value.IsK;
                Group.CumulativeRegisterScaleM.Value = value.IsM;
            }
        }
        /// <summary>
        /// Shows the full sample as a value with three decimals: length 17 gives a 13-character
        /// integer part from index 0 and three digits from index 13, "1234567890123.456"; the final
        /// sample digit is never shown.
        /// </summary>
        public String CumulativeExample
        {
            get
            {
                String lResult = "";
                Int32 lCumulativeExampleLength = CUMULATIVE_EXAMPLE.Length;

                Int32 lYearLength = lCumulativeExampleLength - 4;
                lResult += CUMULATIVE_EXAMPLE.Substring(lCumulativeExampleLength - 4 - lYearLength, lYearLength);
                lResult += ".";
                lResult += CUMULATIVE_EXAMPLE.Substring(lCumulativeExampleLength - 4, 3);

                return lResult;
            }
        }
        /// <summary>
        /// Previews how the sample reading would appear on the meter with the current cumulative
        /// digits, decimals, scale and separator.
        /// </summary>
        public String CumulativeDisplayedAs
        {
            get
            {
                String lResult = "";
                Int32 lCumulativeExampleLength = CUMULATIVE_EXAMPLE.Length;

                // The sample is treated as having 4 digits after its decimal point, and dividing
                // by the scale moves that point ScaleShift more places left, e.g. k gives 4 + 3 =
                // 7.
                Int32 lShift = 4 + CumulativeDisplayScale.ScaleShift;
                // The digits count must be at least the decimals count; when the shift plus the
                // digits exceed the 17-char sample, the sample is padded on the left with zeros.
                Int32 lReadingLength = CumulativeRegisterDigits - CumulativeRegisterDecimals;
                // Example with 8 digits, 0 decimals and x100M: shift 4 + 8 = 12, total 20 exceeds
                // 17, so the sample is padded to "00012345678901234560".
                String lExample = CUMULATIVE_EXAMPLE.PadLeft(lShift + lReadingLength, '0');
                lCumulativeExampleLength = lExample.Length;
                // Takes the lReadingLength digits just left of the shifted point, e.g. the K
                // preset (6 digits, 0 decimals, shift 7) takes Substring(4, 6) = "567890" and
                // shows "567890 k".
                lResult += lExample.Substring(lCumulativeExampleLength - lShift - lReadingLength, lReadingLength);
                // With no decimals no separator is added; otherwise the separator follows the
                // shared DisplayOptionsComma setting.
                if (CumulativeRegisterDecimals > 0)
                {
                    if (DisplayOptionsComma)
                    {
                        lResult += ",";
                    }
                    else
                    {
                        lResult += ".";
                    }
                    // The decimals start right at the shifted point, e.g. custom 6 digits, 2
                    // decimals, no scale: shift 4 gives "0123" then "45", so "0123.45" with a
                    // trailing space since the blank unit is allowed.
                    lResult += lExample.Substring(lCumulativeExampleLength - lShift, CumulativeRegisterDecimals);
                }

                return lResult + " " + DisplayScaleToString(CumulativeDisplayScale, true);
            }
        }

        // Demand register format

        public Byte DemandRegisterDigits { get { return Group.DemandRegisterDigits.Value; } set { Group.DemandRegisterDigits.Value = value; } }
        public Byte DemandRegisterDecimals { get { return Group.DemandRegisterDecimals.Value; } set { Group.DemandRegisterDecimals.Value = value; } }
        /// <summary>
        /// Same lookup as CumulativeDisplayScale but over DEMAND_DISPLAY_SCALES, so M combined with
        /// x10 or x100 reads back as the all-false scale.
        /// </summary>
        public ESDisplayScale DemandDisplayScale
        {
            get
            {
                ESDisplayScale result = new ESDisplayScale();
                foreach (ESDisplayScale lScale in DEMAND_DISPLAY_SCALES)
                {
                    if (lScale.IsX10 == Group.DemandRegisterScaleX10.Value && lScale.IsX100 == Group.DemandRegisterScaleX100.Value &&
                        lScale.IsK == Group.DemandRegisterScaleK.Value && lScale.IsM == Group.DemandRegisterScaleM.Value)
                    {
                        result = lScale;
                        break;
                    }
                }

                return result;
            }
            set
            {
                Group.DemandRegisterScaleX10.Value = value.IsX10;
                Group.DemandRegisterScaleX100.Value = value.IsX100;
                Group.DemandRegisterScaleK.Value = value.IsK;
                Group.DemandRegisterScaleM.Value = value.IsM;
            }
        }
        /// <summary>
        /// Same split as CumulativeExample on the 15-character demand sample, giving
        /// "34567890123.456".
        /// </summary>
        public String DemandExample
        {
            get
            {
                String lResult = "";
                Int32 lDemandExampleLength = DEMAND_EXAMPLE.Length;

                Int32 lYearLength = lDemandExampleLength - 4;
                lResult += DEMAND_EXAMPLE.Substring(lDemandExampleLength - 4 - lYearLength, lYearLength);
                lResult += ".";
                lResult += DEMAND_EXAMPLE.Substring(lDemandExampleLength - 4, 3);

                return lResult;
            }
        }
        /// <summary>
        /// Same method as CumulativeDisplayedAs, using the demand sample and settings.
        /// </summary>
        public String DemandDisplayedAs
        {
            get
            {
                String lResult = "";
                Int32 lDemandExampleLength = DEMAND_EXAMPLE.Length;

                // With the K preset (6 digits, 2 decimals, shift 3): lShift 7, reading length 4,
                // so the result is "7890" then "12", shown as "7890.12 k".
                Int32 lShift = 4 + DemandDisplayScale.ScaleShift;
                Int32 lReadingLength = DemandRegisterDigits - DemandRegisterDecimals;
                String lExample = DEMAND_EXAMPLE.PadLeft(lShift + lReadingLength, '0');
                lDemandExampleLength = lExample.Length;
                lResult += lExample.Substring(lDemandExampleLength - lShift - lReadingLength, lReadingLength);
                if (DemandRegisterDecimals > 0)
                {
                    if (DisplayOptionsComma)
                    {
                        lResult += ",";
                    }
                    else
                    {
                        lResult += ".";
                    }
                    lResult += lExample.Substring(lDemandExampleLength - lShift, DemandRegisterDecimals);
                }

                return lResult + " " + DisplayScaleToString(DemandDisplayScale, true);
            }
        }

        # endregion

        # region Protected constants

        /// <summary>
        /// The cumulative preview is cut from this digit sample; the code treats its last four
        /// characters as the fraction.
        /// </summary>
        protected const String CUMULATIVE_EXAMPLE = "12345678901234560";

        /// <summary>
        /// Every scale allowed for the cumulative register: none, x10 and x100, each alone or
        /// combined with k or with M; the order is also the selection list order.
        /// </summary>
        protected static ESDisplayScale[] FCumulativeDisplayScales = 
        {
            new ESDisplayScale(false, false, false, false),
            new ESDisplayScale(true, false, false, false),
            new ESDisplayScale(false, true, false, false),
            new ESDisplayScale(false, false, true, false),
            new ESDisplayScale(true, false, true, false),
            new ESDisplayScale(false, true, true, false),
            new ESDisplayScale(false, false, false, true),
            new ESDisplayScale(true, false, false, true),
            new ESDisplayScale(false, true, false, true)
        };

        # endregion

        # region Private constants

        /// <summary>
        /// Shorter digit sample used only by the demand previews.
        /// </summary>
        private const String DEMAND_EXAMPLE = "345678901234560";

        /// <summary>
        /// Demand scales: the cumulative set minus M combined with x10 or x100.
        /// </summary>
        private static readonly ESDisplayScale[] DEMAND_DISPLAY_SCALES = 
        {
            new ESDisplayScale(false, false, false, false),
            new ESDisplayScale(true, false, false, false),
            new ESDisplayScale(false, true, false, false),
            new ESDisplayScale(false, false, true, false),
            new ESDisplayScale(true, false, true, false),
            new ESDisplayScale(false, true, true, false),
            new ESDisplayScale(false, false, false, true)
        };

    # endregion
    }

    /// <summary>
    /// Immutable set of four scale flags; the default value has all flags false, which the lookups
    /// return when nothing matches.
    /// </summary>
    internal struct ESDisplayScale
    {
        # region Construction

        public ESDisplayScale (Boolean pIsX10, Boolean pIsX100, Boolean pIsK, Boolean pIsM)
        {
            FIsX10 = pIsX10;
            FIsX100 = pIsX100;
            FIsK = pIsK;
            FIsM = pIsM;
        }

        # endregion

        private readonly Boolean FIsX10;
        private readonly Boolean FIsX100;
        private readonly Boolean FIsK;
        private readonly Boolean FIsM;

        # region Public properties

        public Boolean IsX10 { get { return FIsX10; } }
        public Boolean IsX100 { get { return FIsX100; } }
        public Boolean IsK { get { return FIsK; } }
        public Boolean IsM { get { return FIsM; } }

        /// <summary>
        /// Number of decimal places the scale moves the displayed value: 1 for x10, 2 for x100,
        /// plus 3 for k or 6 for M, e.g. x100 with k gives 5.
        /// </summary>
        public Int32 ScaleShift
        {
            get
            {
                Int32 lResult = 0;
                if (IsX10)
                {
                    lResult = 1;
                }
                else if (IsX100)
                {
                    lResult = 2;
                }

                // Checked separately from the multiplier flags so the two shifts add up; k is
                // checked before M, the same order DisplayScaleToString uses.
                if (IsK)
                {
                    lResult += 3;
                }
                else if (IsM)
                {
                    lResult += 6;
                }

                return lResult;
            }
        }

        # endregion
    }
}
