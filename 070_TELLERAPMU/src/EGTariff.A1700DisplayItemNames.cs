/*
 * Maps each ENA1700DisplayItem value to a readable label built from Locale resource strings, as an
 * extension method that callers invoke as item.Name(). One switch chooses how each label is built.
 * Some items return a fixed resource. Others fill a numeric template with String.Format, passing a
 * slot or register number and, for demand levels 2 and 3, a level number. Event items append a
 * space and a recency suffix to a base label. A plain member and its MultiUtility or PPP
 * counterpart share one case and therefore one label, and any value without a case falls to a
 * default that embeds the enum's own text in Locale.UnknownDisplay.
 */
using System;
using TELLERA.PMU.Properties;

namespace TELLERA.PMU
{
    /// <summary>
    /// Extension class to include extra functionality for the ENA1700DisplayItem type.
    /// </summary>
    public static partial class EGTariff
    {
        /// <summary>
        /// Method to return the name of an ENA1700DisplayItem type.
        /// </summary>
        /// <param name="pType">The ENA1700DisplayItem type to return the name of.</param>
        /// <returns>A string representing the name of the <paramref name="pType"/>, if known. Otherwise, returns
        /// a string indicating an unknown item.</returns>
        public static string Name(this ENA1700DisplayItem pType)
        {
            // Each case returns one of three things: a resource as it stands, a formatted
            // template, or a base label joined to a recency suffix. Every branch ends in return,
            // so no case with statements falls into the next one. Stacked labels with nothing
            // between them share the return that follows. If a member is added to
            // ENA1700DisplayItem without a case here, the code still compiles and that member
            // lands in the default branch, showing the unknown-display text until someone writes a
            // case for it.
            switch (pType)
            {
                // Custom returns the fixed DisplayNameUnknown resource, which contains no enum
                // text. That differs from the default branch at the end, which formats
                // Locale.UnknownDisplay with the member's name. Removing this case would move
                // Custom into the default and change its label from the fixed text to the
                // formatted one.
                case ENA1700DisplayItem.Custom:
                    return Locale.DisplayNameUnknown;

                // SubMenu, the clock items below and most single items map one-to-one to a
                // resource whose name is the member name with a DisplayName prefix. The resource
                // property is read on every call, and this method caches nothing.
                case ENA1700DisplayItem.SubMenu:
                    return Locale.DisplayNameSubMenu;

                // Time and date each have their own resource. Neither is built from a template or
                // shares text with the other.
                case ENA1700DisplayItem.CurrentTime:
                    return Locale.DisplayNameCurrentTime;

                case ENA1700DisplayItem.CurrentDate:
                    return Locale.DisplayNameCurrentDate;

                // Import and export energy have separate fixed labels. Renaming a resource
                // property used here breaks the build, because each case refers to the property by
                // name.
                case ENA1700DisplayItem.CumulativeImportWh:
                    return Locale.DisplayNameCumulativeImportWh;

                case ENA1700DisplayItem.CumulativeExportWh:
                    return Locale.DisplayNameCumulativeExportWh;

                // The Q1 to Q4 varh registers each read their own resource rather than a shared
                // template. Changing the text for one register therefore touches only that
                // resource.
                case ENA1700DisplayItem.CumulativeQ1varh:
                    return Locale.DisplayNameCumulativeQ1varh;

                case ENA1700DisplayItem.CumulativeQ2varh:
                    return Locale.DisplayNameCumulativeQ2varh;

                case ENA1700DisplayItem.CumulativeQ3varh:
                    return Locale.DisplayNameCumulativeQ3varh;

                case ENA1700DisplayItem.CumulativeQ4varh:
                    return Locale.DisplayNameCumulativeQ4varh;

                // TotalVAh has a single member here with no MultiUtility counterpart, so it has a
                // case of its own.
                case ENA1700DisplayItem.CumulativeTotalVAh:
                    return Locale.DisplayNameCumulativeTotalVAh;

                // The plain member and the MultiUtility member for customer-defined register 1
                // both return DisplayNameCumulativeCD1, so the two read the same in any list. If
                // the MultiUtility label were dropped, that member would reach the default branch
                // and show the unknown-display text. Registers 2 and 3 below use the same pairing.
                case ENA1700DisplayItem.CumulativeCustomerDefined1:
                case ENA1700DisplayItem.CumulativeCustomerDefined1MultiUtility:
                    return Locale.DisplayNameCumulativeCD1;

                case ENA1700DisplayItem.CumulativeCustomerDefined2:
                case ENA1700DisplayItem.CumulativeCustomerDefined2MultiUtility:
                    return Locale.DisplayNameCumulativeCD2;

                case ENA1700DisplayItem.CumulativeCustomerDefined3:
                case ENA1700DisplayItem.CumulativeCustomerDefined3MultiUtility:
                    return Locale.DisplayNameCumulativeCD3;

                // External inputs 1 to 4 have one member each and no MultiUtility counterpart
                // among these cases, so each has a case of its own.
                case ENA1700DisplayItem.CumulativeExternalInput1:
                    return Locale.DisplayNameCumulativeExternalInput1;

                case ENA1700DisplayItem.CumulativeExternalInput2:
                    return Locale.DisplayNameCumulativeExternalInput2;

                case ENA1700DisplayItem.CumulativeExternalInput3:
                    return Locale.DisplayNameCumulativeExternalInput3;

                case ENA1700DisplayItem.CumulativeExternalInput4:
                    return Locale.DisplayNameCumulativeExternalInput4;

                // TOU slots 1 to 16 pair a plain member with its MultiUtility counterpart and fill
                // the single placeholder of DisplayNameTOU with the slot number. For example, TOU3
                // and TOU3MultiUtility both reach String.Format(Locale.DisplayNameTOU, 3), which
                // puts 3 in place of format item {0} using the current culture. If the template
                // held an item such as {1}, String.Format would throw FormatException at run time
                // for every TOU item, because only one argument is supplied.
                case ENA1700DisplayItem.TOU1:
                case ENA1700DisplayItem.TOU1MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 1);

                case ENA1700DisplayItem.TOU2:
                case ENA1700DisplayItem.TOU2MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 2);

                case ENA1700DisplayItem.TOU3:
                case ENA1700DisplayItem.TOU3MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 3);

                // The slot number is a literal written into each case and is not derived from the
                // enum's underlying value. Reordering or renumbering the enum therefore leaves
                // these labels unchanged.
                case ENA1700DisplayItem.TOU4:
                case ENA1700DisplayItem.TOU4MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 4);

                case ENA1700DisplayItem.TOU5:
                case ENA1700DisplayItem.TOU5MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 5);

                case ENA1700DisplayItem.TOU6:
                case ENA1700DisplayItem.TOU6MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 6);

                case ENA1700DisplayItem.TOU7:
                case ENA1700DisplayItem.TOU7MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 7);

                case ENA1700DisplayItem.TOU8:
                case ENA1700DisplayItem.TOU8MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 8);

                case ENA1700DisplayItem.TOU9:
                case ENA1700DisplayItem.TOU9MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 9);

                // From slot 10 upward the number is two digits, so the formatted label is one
                // character longer. The template itself does not change.
                case ENA1700DisplayItem.TOU10:
                case ENA1700DisplayItem.TOU10MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 10);

                case ENA1700DisplayItem.TOU11:
                case ENA1700DisplayItem.TOU11MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 11);

                case ENA1700DisplayItem.TOU12:
                case ENA1700DisplayItem.TOU12MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 12);

                case ENA1700DisplayItem.TOU13:
                case ENA1700DisplayItem.TOU13MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 13);

                case ENA1700DisplayItem.TOU14:
                case ENA1700DisplayItem.TOU14MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 14);

                case ENA1700DisplayItem.TOU15:
                case ENA1700DisplayItem.TOU15MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 15);

                // TOU16 is the highest slot that has a plain member among these cases. From 17
                // upward, only MultiUtility members have cases.
                case ENA1700DisplayItem.TOU16:
                case ENA1700DisplayItem.TOU16MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 16);

                // Slots 17 to 32 appear only as MultiUtility members, and each formats the same
                // DisplayNameTOU template with its own number. For example, TOU32MultiUtility
                // yields the template with 32 in place of {0}. A plain TOU17 value, if the enum
                // had one, would reach the default branch.
                case ENA1700DisplayItem.TOU17MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 17);

                case ENA1700DisplayItem.TOU18MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 18);

                case ENA1700DisplayItem.TOU19MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 19);

                case ENA1700DisplayItem.TOU20MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 20);

                case ENA1700DisplayItem.TOU21MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 21);

                case ENA1700DisplayItem.TOU22MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 22);

                case ENA1700DisplayItem.TOU23MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 23);

                case ENA1700DisplayItem.TOU24MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 24);

                // Each of these cases repeats the same call with the next literal. When editing
                // one case, check that its number still matches the digits in the member name,
                // because a wrong literal compiles and mislabels the item without any error.
                case ENA1700DisplayItem.TOU25MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 25);

                case ENA1700DisplayItem.TOU26MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 26);

                case ENA1700DisplayItem.TOU27MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 27);

                case ENA1700DisplayItem.TOU28MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 28);

                case ENA1700DisplayItem.TOU29MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 29);

                case ENA1700DisplayItem.TOU30MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 30);

                case ENA1700DisplayItem.TOU31MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 31);

                // TOU32MultiUtility is the highest slot handled. DisplayNameTOU is therefore only
                // ever filled with numbers from 1 to 32.
                case ENA1700DisplayItem.TOU32MultiUtility:
                    return String.Format(Locale.DisplayNameTOU, 32);

                // ActiveMDs is a single fixed label with no numeric argument.
                case ENA1700DisplayItem.ActiveMDs:
                    return Locale.DisplayNameActiveMDs;

                // ActiveRates16 and ActiveRates32 read two different resources,
                // DisplayNameActiveRates and DisplayNameExtendedActiveRates. The number in each
                // member name is not passed to any template.
                case ENA1700DisplayItem.ActiveRates16:
                    return Locale.DisplayNameActiveRates;

                case ENA1700DisplayItem.ActiveRates32:
                    return Locale.DisplayNameExtendedActiveRates;

                // The rising demand items follow the same pattern as the cumulative group. Import,
                // export, Q1 to Q4 and TotalVA have fixed resources, each customer-defined pair
                // shares one label, and the four external inputs have single cases.
                case ENA1700DisplayItem.RisingDemandImportW:
                    return Locale.DisplayNameRisingDemandImportW;

                case ENA1700DisplayItem.RisingDemandExportW:
                    return Locale.DisplayNameRisingDemandExportW;

                // Like the cumulative varh registers, each Q register here reads its own resource.
                case ENA1700DisplayItem.RisingDemandQ1var:
                    return Locale.DisplayNameRisingDemandQ1var;

                case ENA1700DisplayItem.RisingDemandQ2var:
                    return Locale.DisplayNameRisingDemandQ2var;

                case ENA1700DisplayItem.RisingDemandQ3var:
                    return Locale.DisplayNameRisingDemandQ3var;

                case ENA1700DisplayItem.RisingDemandQ4var:
                    return Locale.DisplayNameRisingDemandQ4var;

                case ENA1700DisplayItem.RisingDemandTotalVA:
                    return Locale.DisplayNameRisingDemandTotalVA;

                // The plain and MultiUtility rising demand members for each customer-defined
                // register share one label, the same pairing rule used for the cumulative items.
                case ENA1700DisplayItem.RisingDemandCustomerDefined1:
                case ENA1700DisplayItem.RisingDemandCustomerDefined1MultiUtility:
                    return Locale.DisplayNameRisingDemandCD1;

                case ENA1700DisplayItem.RisingDemandCustomerDefined2:
                case ENA1700DisplayItem.RisingDemandCustomerDefined2MultiUtility:
                    return Locale.DisplayNameRisingDemandCD2;

                case ENA1700DisplayItem.RisingDemandCustomerDefined3:
                case ENA1700DisplayItem.RisingDemandCustomerDefined3MultiUtility:
                    return Locale.DisplayNameRisingDemandCD3;

                // The rising demand external inputs 1 to 4 have no MultiUtility counterpart here.
                case ENA1700DisplayItem.RisingDemandExternalInput1:
                    return Locale.DisplayNameRisingDemandExternalInput1;

                case ENA1700DisplayItem.RisingDemandExternalInput2:
                    return Locale.DisplayNameRisingDemandExternalInput2;

                case ENA1700DisplayItem.RisingDemandExternalInput3:
                    return Locale.DisplayNameRisingDemandExternalInput3;

                case ENA1700DisplayItem.RisingDemandExternalInput4:
                    return Locale.DisplayNameRisingDemandExternalInput4;

                // BillingResetCount is labelled through DisplayNameBillingEventCount, so the
                // resource name does not repeat the member name here. A search for a BillingReset
                // resource will not find it.
                case ENA1700DisplayItem.BillingResetCount:
                    return Locale.DisplayNameBillingEventCount;

                // The VT and CT ratio and error items each read a fixed resource of their own. No
                // template or argument is involved.
                case ENA1700DisplayItem.VTRatio:
                    return Locale.DisplayNameVTRatio;

                case ENA1700DisplayItem.VTError:
                    return Locale.DisplayNameVTError;

                case ENA1700DisplayItem.CTRatio:
                    return Locale.DisplayNameCTRatio;

                case ENA1700DisplayItem.CTError:
                    return Locale.DisplayNameCTError;

                // IntegrationPeriod and SubIntervalPeriod return fixed labels only. The period
                // values are not read or formatted here.
                case ENA1700DisplayItem.IntegrationPeriod:
                    return Locale.DisplayNameIntegrationPeriod;

                case ENA1700DisplayItem.SubIntervalPeriod:
                    return Locale.DisplayNameSubIntervalPeriod;

                // ExclusionDateIndicator and DayOfWeekIndex return their own same-named resources.
                case ENA1700DisplayItem.ExclusionDateIndicator:
                    return Locale.DisplayNameExclusionDateIndicator;

                case ENA1700DisplayItem.DayOfWeekIndex:
                    return Locale.DisplayNameDayOfWeekIndex;

                // This returns only the label for the free text item. The message content itself
                // is not read by this method.
                case ENA1700DisplayItem.FreeTextMessage:
                    return Locale.DisplayNameFreeTextMessage;

                // TestDisplay and AlternativeTestDisplay read separate resources, so their labels
                // can differ.
                case ENA1700DisplayItem.TestDisplay:
                    return Locale.DisplayNameTestDisplay;

                case ENA1700DisplayItem.AlternativeTestDisplay:
                    return Locale.DisplayNameAlternativeTestDisplay;

                // For max demand register 1 at level 1, the plain and MultiUtility members share
                // the one-argument template DisplayNameMaximumDemandValue, filled with register
                // number 1. Level 1 passes no level number at all. Levels 2 and 3 switch to the
                // LevelValue template, which takes two arguments.
                case ENA1700DisplayItem.MaxDemand1Level1:
                case ENA1700DisplayItem.MaxDemand1Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 1);

                // Coincident demand has no MultiUtility member among these cases and uses its own
                // one-argument template. The TimeAndDate item uses a third template, so the value,
                // the coincident value and the timestamp for the same register read differently.
                case ENA1700DisplayItem.CoincidentDemand1Level1:
                    return String.Format(Locale.DisplayNameCoincidentDemandValue, 1);

                // The timestamp for register 1 at level 1 receives only the register number,
                // matching the value template for the same level.
                case ENA1700DisplayItem.MaxDemand1Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 1);

                // From level 2 on, two arguments are passed: the register number first and the
                // level second. For example, MaxDemand1Level2 gives
                // String.Format(DisplayNameMaximumDemandLevelValue, 1, 2), so {0} becomes 1 and
                // {1} becomes 2. A template that swapped the indices would show the level where
                // the register belongs for every such item.
                case ENA1700DisplayItem.MaxDemand1Level2:
                case ENA1700DisplayItem.MaxDemand1Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 1, 2);

                // The coincident level template takes the same argument order: register number
                // first, then level.
                case ENA1700DisplayItem.CoincidentDemand1Level2:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 1, 2);

                // Level timestamps also pass the register number before the level. All three Level
                // templates must agree on this order.
                case ENA1700DisplayItem.MaxDemand1Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 1, 2);

                // Level 3 reuses the LevelValue template with 3 as the second argument. For
                // example, MaxDemand1Level3 fills {1} with 3.
                case ENA1700DisplayItem.MaxDemand1Level3:
                case ENA1700DisplayItem.MaxDemand1Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 1, 3);

                case ENA1700DisplayItem.CoincidentDemand1Level3:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 1, 3);

                case ENA1700DisplayItem.MaxDemand1Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 1, 3);

                // Cumulative max demand for register 1 has its own one-argument template with no
                // level. Its MultiUtility counterpart shares the label.
                case ENA1700DisplayItem.CumulativeMaxDemand1:
                case ENA1700DisplayItem.CumulativeMaxDemand1MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 1);

                // Registers 2 to 5 repeat the register 1 block case for case, changing only the
                // first argument. For example, MaxDemand2Level3 yields the LevelValue template
                // filled with 2 and 3. Each block covers value, coincident value and timestamp for
                // three levels, plus the cumulative item.
                case ENA1700DisplayItem.MaxDemand2Level1:
                case ENA1700DisplayItem.MaxDemand2Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 2);

                case ENA1700DisplayItem.CoincidentDemand2Level1:
                    return String.Format(Locale.DisplayNameCoincidentDemandValue, 2);

                case ENA1700DisplayItem.MaxDemand2Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 2);

                case ENA1700DisplayItem.MaxDemand2Level2:
                case ENA1700DisplayItem.MaxDemand2Level2MultiUtility:
                    // Register 2 at level 2 passes 2 for both arguments. The first 2 is the
                    // register and the second is the level.
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 2, 2);

                case ENA1700DisplayItem.CoincidentDemand2Level2:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 2, 2);

                case ENA1700DisplayItem.MaxDemand2Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 2, 2);

                case ENA1700DisplayItem.MaxDemand2Level3:
                case ENA1700DisplayItem.MaxDemand2Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 2, 3);

                case ENA1700DisplayItem.CoincidentDemand2Level3:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 2, 3);

                case ENA1700DisplayItem.MaxDemand2Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 2, 3);

                case ENA1700DisplayItem.CumulativeMaxDemand2:
                case ENA1700DisplayItem.CumulativeMaxDemand2MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 2);

                // In the register 3 block, every call passes 3 as its first argument, up to
                // CumulativeMaxDemand3.
                case ENA1700DisplayItem.MaxDemand3Level1:
                case ENA1700DisplayItem.MaxDemand3Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 3);

                case ENA1700DisplayItem.CoincidentDemand3Level1:
                    return String.Format(Locale.DisplayNameCoincidentDemandValue, 3);

                case ENA1700DisplayItem.MaxDemand3Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 3);

                case ENA1700DisplayItem.MaxDemand3Level2:
                case ENA1700DisplayItem.MaxDemand3Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 3, 2);

                case ENA1700DisplayItem.CoincidentDemand3Level2:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 3, 2);

                case ENA1700DisplayItem.MaxDemand3Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 3, 2);

                case ENA1700DisplayItem.MaxDemand3Level3:
                case ENA1700DisplayItem.MaxDemand3Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 3, 3);

                case ENA1700DisplayItem.CoincidentDemand3Level3:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 3, 3);

                case ENA1700DisplayItem.MaxDemand3Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 3, 3);

                case ENA1700DisplayItem.CumulativeMaxDemand3:
                case ENA1700DisplayItem.CumulativeMaxDemand3MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 3);

                // In the register 4 block, the literal register number must be right in every
                // call. A block copied with a stale number still compiles and silently gives
                // several items the wrong register in their labels.
                case ENA1700DisplayItem.MaxDemand4Level1:
                case ENA1700DisplayItem.MaxDemand4Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 4);

                case ENA1700DisplayItem.CoincidentDemand4Level1:
                    return String.Format(Locale.DisplayNameCoincidentDemandValue, 4);

                case ENA1700DisplayItem.MaxDemand4Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 4);

                case ENA1700DisplayItem.MaxDemand4Level2:
                case ENA1700DisplayItem.MaxDemand4Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 4, 2);

                case ENA1700DisplayItem.CoincidentDemand4Level2:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 4, 2);

                case ENA1700DisplayItem.MaxDemand4Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 4, 2);

                case ENA1700DisplayItem.MaxDemand4Level3:
                case ENA1700DisplayItem.MaxDemand4Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 4, 3);

                case ENA1700DisplayItem.CoincidentDemand4Level3:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 4, 3);

                case ENA1700DisplayItem.MaxDemand4Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 4, 3);

                case ENA1700DisplayItem.CumulativeMaxDemand4:
                case ENA1700DisplayItem.CumulativeMaxDemand4MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 4);

                // Register 5 is the last block with coincident demand cases. Registers 6 to 8
                // below have only value, timestamp and cumulative cases.
                case ENA1700DisplayItem.MaxDemand5Level1:
                case ENA1700DisplayItem.MaxDemand5Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 5);

                case ENA1700DisplayItem.CoincidentDemand5Level1:
                    return String.Format(Locale.DisplayNameCoincidentDemandValue, 5);

                case ENA1700DisplayItem.MaxDemand5Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 5);

                case ENA1700DisplayItem.MaxDemand5Level2:
                case ENA1700DisplayItem.MaxDemand5Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 5, 2);

                case ENA1700DisplayItem.CoincidentDemand5Level2:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 5, 2);

                case ENA1700DisplayItem.MaxDemand5Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 5, 2);

                case ENA1700DisplayItem.MaxDemand5Level3:
                case ENA1700DisplayItem.MaxDemand5Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 5, 3);

                case ENA1700DisplayItem.CoincidentDemand5Level3:
                    return String.Format(Locale.DisplayNameCoincidentDemandLevelValue, 5, 3);

                case ENA1700DisplayItem.MaxDemand5Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 5, 3);

                case ENA1700DisplayItem.CumulativeMaxDemand5:
                case ENA1700DisplayItem.CumulativeMaxDemand5MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 5);

                // No coincident demand member for registers 6 to 8 is matched in this switch. Any
                // value of that kind reaches the default branch.
                case ENA1700DisplayItem.MaxDemand6Level1:
                case ENA1700DisplayItem.MaxDemand6Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 6);

                // The register 6 timestamp at level 1 uses the one-argument TimeDate template, the
                // same shape as registers 1 to 5.
                case ENA1700DisplayItem.MaxDemand6Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 6);

                case ENA1700DisplayItem.MaxDemand6Level2:
                case ENA1700DisplayItem.MaxDemand6Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 6, 2);

                case ENA1700DisplayItem.MaxDemand6Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 6, 2);

                case ENA1700DisplayItem.MaxDemand6Level3:
                case ENA1700DisplayItem.MaxDemand6Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 6, 3);

                case ENA1700DisplayItem.MaxDemand6Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 6, 3);

                case ENA1700DisplayItem.CumulativeMaxDemand6:
                case ENA1700DisplayItem.CumulativeMaxDemand6MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 6);

                // The register 7 block has the same reduced set of cases as register 6, with 7
                // passed as the first argument throughout.
                case ENA1700DisplayItem.MaxDemand7Level1:
                case ENA1700DisplayItem.MaxDemand7Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 7);

                case ENA1700DisplayItem.MaxDemand7Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 7);

                case ENA1700DisplayItem.MaxDemand7Level2:
                case ENA1700DisplayItem.MaxDemand7Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 7, 2);

                case ENA1700DisplayItem.MaxDemand7Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 7, 2);

                case ENA1700DisplayItem.MaxDemand7Level3:
                case ENA1700DisplayItem.MaxDemand7Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 7, 3);

                case ENA1700DisplayItem.MaxDemand7Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 7, 3);

                case ENA1700DisplayItem.CumulativeMaxDemand7:
                case ENA1700DisplayItem.CumulativeMaxDemand7MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 7);

                // The register 8 block likewise passes 8 as the first argument throughout.
                case ENA1700DisplayItem.MaxDemand8Level1:
                case ENA1700DisplayItem.MaxDemand8Level1MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandValue, 8);

                case ENA1700DisplayItem.MaxDemand8Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandTimeDate, 8);

                case ENA1700DisplayItem.MaxDemand8Level2:
                case ENA1700DisplayItem.MaxDemand8Level2MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 8, 2);

                case ENA1700DisplayItem.MaxDemand8Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 8, 2);

                case ENA1700DisplayItem.MaxDemand8Level3:
                case ENA1700DisplayItem.MaxDemand8Level3MultiUtility:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelValue, 8, 3);

                case ENA1700DisplayItem.MaxDemand8Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameMaximumDemandLevelTimeDate, 8, 3);

                // CumulativeMaxDemand8 is the highest register handled. The demand templates are
                // therefore filled only with register numbers 1 to 8 and level numbers 2 or 3.
                case ENA1700DisplayItem.CumulativeMaxDemand8:
                case ENA1700DisplayItem.CumulativeMaxDemand8MultiUtility:
                    return String.Format(Locale.DisplayNameCumulativeMaximumDemand, 8);

                // The RMS voltage labels for phases A, B and C read resources named with the VRMS
                // form rather than the member's wording.
                case ENA1700DisplayItem.RMSVoltagePhaseA:
                    return Locale.DisplayNameVRMSPhaseA;

                case ENA1700DisplayItem.RMSVoltagePhaseB:
                    return Locale.DisplayNameVRMSPhaseB;

                case ENA1700DisplayItem.RMSVoltagePhaseC:
                    return Locale.DisplayNameVRMSPhaseC;

                // The RMS current labels use the IRMS form of resource name, one resource per
                // phase.
                case ENA1700DisplayItem.RMSCurrentPhaseA:
                    return Locale.DisplayNameIRMSPhaseA;

                case ENA1700DisplayItem.RMSCurrentPhaseB:
                    return Locale.DisplayNameIRMSPhaseB;

                case ENA1700DisplayItem.RMSCurrentPhaseC:
                    return Locale.DisplayNameIRMSPhaseC;

                // The power factor labels cover phases A, B and C plus the system value.
                // PowerFactorPhaseSystem reads DisplayNamePowerFactorSystem, which has no Phase in
                // its name.
                case ENA1700DisplayItem.PowerFactorPhaseA:
                    return Locale.DisplayNamePowerFactorPhaseA;

                case ENA1700DisplayItem.PowerFactorPhaseB:
                    return Locale.DisplayNamePowerFactorPhaseB;

                case ENA1700DisplayItem.PowerFactorPhaseC:
                    return Locale.DisplayNamePowerFactorPhaseC;

                case ENA1700DisplayItem.PowerFactorPhaseSystem:
                    return Locale.DisplayNamePowerFactorSystem;

                // PhaseRotation returns one fixed label.
                case ENA1700DisplayItem.PhaseRotation:
                    return Locale.DisplayNamePhaseRotation;

                // The active, reactive and apparent power items each map phase A, B, C and system
                // to a separate resource, twelve fixed labels in all. As with power factor, each
                // system member drops Phase in its resource name.
                case ENA1700DisplayItem.ActivePowerPhaseA:
                    return Locale.DisplayNameActivePowerPhaseA;

                case ENA1700DisplayItem.ActivePowerPhaseB:
                    return Locale.DisplayNameActivePowerPhaseB;

                case ENA1700DisplayItem.ActivePowerPhaseC:
                    return Locale.DisplayNameActivePowerPhaseC;

                case ENA1700DisplayItem.ActivePowerPhaseSystem:
                    return Locale.DisplayNameActivePowerSystem;

                case ENA1700DisplayItem.ReactivePowerPhaseA:
                    return Locale.DisplayNameReactivePowerPhaseA;

                case ENA1700DisplayItem.ReactivePowerPhaseB:
                    return Locale.DisplayNameReactivePowerPhaseB;

                case ENA1700DisplayItem.ReactivePowerPhaseC:
                    return Locale.DisplayNameReactivePowerPhaseC;

                case ENA1700DisplayItem.ReactivePowerPhaseSystem:
                    return Locale.DisplayNameReactivePowerSystem;

                case ENA1700DisplayItem.ApparentPowerPhaseA:
                    return Locale.DisplayNameApparentPowerPhaseA;

                case ENA1700DisplayItem.ApparentPowerPhaseB:
                    return Locale.DisplayNameApparentPowerPhaseB;

                case ENA1700DisplayItem.ApparentPowerPhaseC:
                    return Locale.DisplayNameApparentPowerPhaseC;

                case ENA1700DisplayItem.ApparentPowerPhaseSystem:
                    return Locale.DisplayNameApparentPowerSystem;

                // Each phase angle letter puts two members, the plain one and the PPP one, under
                // one label. The order of labels inside a stacked group has no effect, so phase C
                // listing PPPC first gives the same result.
                case ENA1700DisplayItem.PhaseAngleA:
                case ENA1700DisplayItem.PhaseAnglePPPA:
                    return Locale.DisplayNamePhaseAngleA;

                case ENA1700DisplayItem.PhaseAngleB:
                case ENA1700DisplayItem.PhaseAnglePPPB:
                    return Locale.DisplayNamePhaseAngleB;

                case ENA1700DisplayItem.PhaseAnglePPPC:
                case ENA1700DisplayItem.PhaseAngleC:
                    return Locale.DisplayNamePhaseAngleC;

                // SupplyFrequency reads DisplayNameFrequency, so the resource name is shorter than
                // the member name.
                case ENA1700DisplayItem.SupplyFrequency:
                    return Locale.DisplayNameFrequency;

                // SchemeName, SerialNumber, ModelCode and SystemConfiguration return item labels
                // only. No meter value is read here.
                case ENA1700DisplayItem.SchemeName:
                    return Locale.DisplayNameSchemeName;

                case ENA1700DisplayItem.SerialNumber:
                    return Locale.DisplayNameSerialNumber;

                case ENA1700DisplayItem.ModelCode:
                    return Locale.DisplayNameModelCode;

                case ENA1700DisplayItem.SystemConfiguration:
                    return Locale.DisplayNameSystemConfiguration;

                // Numbered event items end in a recency suffix joined by one space. Member 1 takes
                // LastEvent, and member n from 2 to 5 takes LastBut(n-1)Event. For example,
                // PerPhaseReverseRunState3 returns DisplayNamePerPhaseReverseRunState, a space,
                // then LastBut2Event. The suffix always follows the base text, and a null resource
                // would add nothing, because C# string concatenation treats null as empty.
                case ENA1700DisplayItem.PerPhaseReverseRunState1:
                    return Locale.DisplayNamePerPhaseReverseRunState + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PerPhaseReverseRunState2:
                    return Locale.DisplayNamePerPhaseReverseRunState + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PerPhaseReverseRunState3:
                    return Locale.DisplayNamePerPhaseReverseRunState + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.PerPhaseReverseRunState4:
                    return Locale.DisplayNamePerPhaseReverseRunState + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.PerPhaseReverseRunState5:
                    return Locale.DisplayNamePerPhaseReverseRunState + " " + Locale.LastBut4Event;

                // The reverse run time items follow the same suffix rule. For example,
                // PerPhaseReverseRunTime5 ends in LastBut4Event.
                case ENA1700DisplayItem.PerPhaseReverseRunTime1:
                    return Locale.DisplayNamePerPhaseReverseRunTime + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PerPhaseReverseRunTime2:
                    return Locale.DisplayNamePerPhaseReverseRunTime + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PerPhaseReverseRunTime3:
                    return Locale.DisplayNamePerPhaseReverseRunTime + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.PerPhaseReverseRunTime4:
                    return Locale.DisplayNamePerPhaseReverseRunTime + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.PerPhaseReverseRunTime5:
                    return Locale.DisplayNamePerPhaseReverseRunTime + " " + Locale.LastBut4Event;

                // The reverse run date items 1 to 5 use DisplayNamePerPhaseReverseRunDate with the
                // same suffixes.
                case ENA1700DisplayItem.PerPhaseReverseRunDate1:
                    return Locale.DisplayNamePerPhaseReverseRunDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PerPhaseReverseRunDate2:
                    return Locale.DisplayNamePerPhaseReverseRunDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PerPhaseReverseRunDate3:
                    return Locale.DisplayNamePerPhaseReverseRunDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.PerPhaseReverseRunDate4:
                    return Locale.DisplayNamePerPhaseReverseRunDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.PerPhaseReverseRunDate5:
                    return Locale.DisplayNamePerPhaseReverseRunDate + " " + Locale.LastBut4Event;

                // The count item has no recency suffix because it is not one of the numbered event
                // records.
                case ENA1700DisplayItem.PerPhaseReverseRunCount:
                    return Locale.DisplayNamePerPhaseReverseRunCount;

                // PhaseFailureCount reads DisplayNamePhaseFailureEventCount, whose name adds Event
                // to the member's wording.
                case ENA1700DisplayItem.PhaseFailureCount:
                    return Locale.DisplayNamePhaseFailureEventCount;

                // PhaseFailureStateCurrent has its own resource and no suffix. It is kept apart
                // from the numbered states 1 to 5 that follow.
                case ENA1700DisplayItem.PhaseFailureStateCurrent:
                    return Locale.DisplayNamePhaseFailureCurrent;

                // The phase failure states 1 to 5 append LastEvent through LastBut4Event to one
                // shared base label.
                case ENA1700DisplayItem.PhaseFailureState1:
                    return Locale.DisplayNamePhaseFailureState + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PhaseFailureState2:
                    return Locale.DisplayNamePhaseFailureState + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PhaseFailureState3:
                    return Locale.DisplayNamePhaseFailureState + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.PhaseFailureState4:
                    return Locale.DisplayNamePhaseFailureState + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.PhaseFailureState5:
                    return Locale.DisplayNamePhaseFailureState + " " + Locale.LastBut4Event;

                // The cumulative phase failure counts and durations have one fixed resource per
                // phase and no suffixes.
                case ENA1700DisplayItem.CumulativePhaseAFailCount:
                    return Locale.DisplayNameCumulativePhaseAFailCount;

                case ENA1700DisplayItem.CumulativePhaseBFailCount:
                    return Locale.DisplayNameCumulativePhaseBFailCount;

                case ENA1700DisplayItem.CumulativePhaseCFailCount:
                    return Locale.DisplayNameCumulativePhaseCFailCount;

                case ENA1700DisplayItem.CumulativePhaseAFailDuration:
                    return Locale.DisplayNameCumulativePhaseAFailDuration;

                case ENA1700DisplayItem.CumulativePhaseBFailDuration:
                    return Locale.DisplayNameCumulativePhaseBFailDuration;

                case ENA1700DisplayItem.CumulativePhaseCFailDuration:
                    return Locale.DisplayNameCumulativePhaseCFailDuration;

                // The power down count and duration are separate fixed labels.
                case ENA1700DisplayItem.PowerDownCount:
                    return Locale.DisplayNamePowerDownEventCount;

                case ENA1700DisplayItem.PowerDownDuration:
                    return Locale.DisplayNamePowerDownDuration;

                // ReverseRunCount and OverCurrentCount each read an EventCount resource.
                case ENA1700DisplayItem.ReverseRunCount:
                    return Locale.DisplayNameReverseRunEventCount;

                case ENA1700DisplayItem.OverCurrentCount:
                    return Locale.DisplayNameOverCurrentEventCount;

                // The over-current phase items run only from 1 to 3. No over-current phase case
                // here uses LastBut3Event or LastBut4Event.
                case ENA1700DisplayItem.OverCurrentPhase1:
                    return Locale.DisplayNameOverCurrentPhase + " " + Locale.LastEvent;

                case ENA1700DisplayItem.OverCurrentPhase2:
                    return Locale.DisplayNameOverCurrentPhase + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.OverCurrentPhase3:
                    return Locale.DisplayNameOverCurrentPhase + " " + Locale.LastBut2Event;

                // Instrumentation events 1 to 5 each have a count item and five phase items. The
                // count fills DisplayNameInstrumentationEventCount with the event number. Each
                // phase item first formats DisplayNameInstrumentationEventPhase with the event
                // number, then appends a space and the recency suffix.
                case ENA1700DisplayItem.Event1Count:
                    return String.Format(Locale.DisplayNameInstrumentationEventCount, 1);

                // For example, Event1Phase4 gives
                // String.Format(DisplayNameInstrumentationEventPhase, 1), then a space, then
                // LastBut3Event. The event number goes into the template, while the recency comes
                // from the member's trailing digit.
                case ENA1700DisplayItem.Event1Phase1:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 1) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event1Phase2:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 1) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event1Phase3:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 1) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event1Phase4:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 1) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event1Phase5:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 1) + " " + Locale.LastBut4Event;

                // In the event 2 block, the template argument is 2 throughout and the suffix again
                // follows the trailing digit 1 to 5.
                case ENA1700DisplayItem.Event2Count:
                    return String.Format(Locale.DisplayNameInstrumentationEventCount, 2);

                case ENA1700DisplayItem.Event2Phase1:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 2) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event2Phase2:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 2) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event2Phase3:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 2) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event2Phase4:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 2) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event2Phase5:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 2) + " " + Locale.LastBut4Event;

                // In the event 3 block, each call passes 3, so the phase labels differ from those
                // of events 1 and 2 only in that argument.
                case ENA1700DisplayItem.Event3Count:
                    return String.Format(Locale.DisplayNameInstrumentationEventCount, 3);

                case ENA1700DisplayItem.Event3Phase1:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 3) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event3Phase2:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 3) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event3Phase3:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 3) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event3Phase4:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 3) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event3Phase5:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 3) + " " + Locale.LastBut4Event;

                // The event 4 block keeps the same count-then-phases layout with 4 as the
                // argument.
                case ENA1700DisplayItem.Event4Count:
                    return String.Format(Locale.DisplayNameInstrumentationEventCount, 4);

                case ENA1700DisplayItem.Event4Phase1:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 4) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event4Phase2:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 4) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event4Phase3:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 4) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event4Phase4:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 4) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event4Phase5:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 4) + " " + Locale.LastBut4Event;

                // Event 5 is the highest instrumentation event handled, so these templates receive
                // only 1 to 5.
                case ENA1700DisplayItem.Event5Count:
                    return String.Format(Locale.DisplayNameInstrumentationEventCount, 5);

                case ENA1700DisplayItem.Event5Phase1:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 5) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event5Phase2:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 5) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event5Phase3:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 5) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event5Phase4:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 5) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event5Phase5:
                    return String.Format(Locale.DisplayNameInstrumentationEventPhase, 5) + " " + Locale.LastBut4Event;

                // The power fail, time and date change, and wrong password counts each read a
                // fixed EventCount resource with no suffix.
                case ENA1700DisplayItem.PowerFailCount:
                    return Locale.DisplayNamePowerFailEventCount;

                case ENA1700DisplayItem.TimeAndDateChangeCount:
                    return Locale.DisplayNameTimeAndDateChangeEventCount;

                case ENA1700DisplayItem.WrongPasswordCount:
                    return Locale.DisplayNameWrongPasswordEventCount;

                // BatteryInstallDate reads the TimeDate form of the resource,
                // DisplayNameBatteryInstallTimeDate.
                case ENA1700DisplayItem.BatteryInstallDate:
                    return Locale.DisplayNameBatteryInstallTimeDate;

                // Remaining and elapsed battery support time are separate fixed labels.
                case ENA1700DisplayItem.RemainingBatterySupportTime:
                    return Locale.DisplayNameRemainingBatterySupportTime;

                case ENA1700DisplayItem.ElapsedBatterySupportTime:
                    return Locale.DisplayNameElapsedBatterySupportTime;

                // LastBillingTriggerSource is a single label. The trigger source itself is not
                // read here.
                case ENA1700DisplayItem.LastBillingTriggerSource:
                    return Locale.DisplayNameLastBillingTriggerSource;

                // ProgrammingCount reads DisplayNameProgrammingEventCount.
                case ENA1700DisplayItem.ProgrammingCount:
                    return Locale.DisplayNameProgrammingEventCount;

                // The voltage imbalance count has no suffix. The state items that follow carry
                // one.
                case ENA1700DisplayItem.VoltageImbalanceCount:
                    return Locale.DisplayNameVoltageImbalanceCount;

                // The voltage imbalance states 1 to 5 append LastEvent through LastBut4Event to
                // one base label.
                case ENA1700DisplayItem.VoltageImbalanceState1:
                    return Locale.DisplayNameVoltageImbalanceState + " " + Locale.LastEvent;

                case ENA1700DisplayItem.VoltageImbalanceState2:
                    return Locale.DisplayNameVoltageImbalanceState + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.VoltageImbalanceState3:
                    return Locale.DisplayNameVoltageImbalanceState + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.VoltageImbalanceState4:
                    return Locale.DisplayNameVoltageImbalanceState + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.VoltageImbalanceState5:
                    return Locale.DisplayNameVoltageImbalanceState + " " + Locale.LastBut4Event;

                // EVVANIXSetTimeAndDate maps to its same-named resource without formatting.
                case ENA1700DisplayItem.EVVANIXSetTimeAndDate:
                    return Locale.DisplayNameEVVANIXSetTimeAndDate;

                // Install, status and presence of the input module each have a fixed label.
                case ENA1700DisplayItem.InputModuleInstall:
                    return Locale.DisplayNameInputModuleInstall;

                case ENA1700DisplayItem.InputModuleStatus:
                    return Locale.DisplayNameInputModuleStatus;

                case ENA1700DisplayItem.InputModulePresent:
                    return Locale.DisplayNameInputModulePresent;

                // EEOII and CTVTInhibit map to same-named resources as they stand.
                case ENA1700DisplayItem.EEOII:
                    return Locale.DisplayNameEEOII;

                case ENA1700DisplayItem.CTVTInhibit:
                    return Locale.DisplayNameCTVTInhibit;

                // The timestamp items use TimeDate resources with the same suffix rule. For
                // example, PhaseFailureTimestamp5 ends in LastBut4Event.
                case ENA1700DisplayItem.PhaseFailureTimestamp1:
                    return Locale.DisplayNamePhaseFailureTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PhaseFailureTimestamp2:
                    return Locale.DisplayNamePhaseFailureTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PhaseFailureTimestamp3:
                    return Locale.DisplayNamePhaseFailureTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.PhaseFailureTimestamp4:
                    return Locale.DisplayNamePhaseFailureTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.PhaseFailureTimestamp5:
                    return Locale.DisplayNamePhaseFailureTimeDate + " " + Locale.LastBut4Event;

                // The live power down timestamps stop at 3, while the historical power down
                // timestamps further down run to 5.
                case ENA1700DisplayItem.PowerDownTimestamp1:
                    return Locale.DisplayNamePowerDownTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PowerDownTimestamp2:
                    return Locale.DisplayNamePowerDownTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PowerDownTimestamp3:
                    return Locale.DisplayNamePowerDownTimeDate + " " + Locale.LastBut2Event;

                // The reverse run timestamps cover 1 to 5 with the usual suffixes.
                case ENA1700DisplayItem.ReverseRunTimestamp1:
                    return Locale.DisplayNameReverseRunTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.ReverseRunTimestamp2:
                    return Locale.DisplayNameReverseRunTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.ReverseRunTimestamp3:
                    return Locale.DisplayNameReverseRunTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.ReverseRunTimestamp4:
                    return Locale.DisplayNameReverseRunTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.ReverseRunTimestamp5:
                    return Locale.DisplayNameReverseRunTimeDate + " " + Locale.LastBut4Event;

                // The over-current timestamps, like the over-current phases, run only from 1 to 3.
                case ENA1700DisplayItem.OverCurrentTimestamp1:
                    return Locale.DisplayNameOverCurrentTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.OverCurrentTimestamp2:
                    return Locale.DisplayNameOverCurrentTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.OverCurrentTimestamp3:
                    return Locale.DisplayNameOverCurrentTimeDate + " " + Locale.LastBut2Event;

                // Instrumentation event timestamps combine both mechanisms: the event number fills
                // DisplayNameInstrumentationEventTimeDate, and the trailing digit chooses the
                // suffix.
                case ENA1700DisplayItem.Event1Timestamp1:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 1) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event1Timestamp2:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 1) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event1Timestamp3:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 1) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event1Timestamp4:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 1) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event1Timestamp5:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 1) + " " + Locale.LastBut4Event;

                // The event 2 timestamps pass 2 to the template. The suffixes run from LastEvent
                // to LastBut4Event.
                case ENA1700DisplayItem.Event2Timestamp1:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 2) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event2Timestamp2:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 2) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event2Timestamp3:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 2) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event2Timestamp4:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 2) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event2Timestamp5:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 2) + " " + Locale.LastBut4Event;

                // For example, Event3Timestamp2 yields the TimeDate template filled with 3, then a
                // space and LastBut1Event.
                case ENA1700DisplayItem.Event3Timestamp1:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 3) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event3Timestamp2:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 3) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event3Timestamp3:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 3) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event3Timestamp4:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 3) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event3Timestamp5:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 3) + " " + Locale.LastBut4Event;

                // The event 4 timestamps use the same layout with 4 as the argument.
                case ENA1700DisplayItem.Event4Timestamp1:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 4) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event4Timestamp2:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 4) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event4Timestamp3:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 4) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event4Timestamp4:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 4) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event4Timestamp5:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 4) + " " + Locale.LastBut4Event;

                // The event 5 timestamps complete the set, with argument 5 in every call.
                case ENA1700DisplayItem.Event5Timestamp1:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 5) + " " + Locale.LastEvent;

                case ENA1700DisplayItem.Event5Timestamp2:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 5) + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.Event5Timestamp3:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 5) + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.Event5Timestamp4:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 5) + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.Event5Timestamp5:
                    return String.Format(Locale.DisplayNameInstrumentationEventTimeDate, 5) + " " + Locale.LastBut4Event;

                // The power fail timestamps 1 to 5 read DisplayNamePowerFailTimeDate with the
                // recency suffix.
                case ENA1700DisplayItem.PowerFailTimestamp1:
                    return Locale.DisplayNamePowerFailTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.PowerFailTimestamp2:
                    return Locale.DisplayNamePowerFailTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.PowerFailTimestamp3:
                    return Locale.DisplayNamePowerFailTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.PowerFailTimestamp4:
                    return Locale.DisplayNamePowerFailTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.PowerFailTimestamp5:
                    return Locale.DisplayNamePowerFailTimeDate + " " + Locale.LastBut4Event;

                // The time and date change timestamps follow the same five-step suffix sequence.
                case ENA1700DisplayItem.TimeAndDateChangeTimestamp1:
                    return Locale.DisplayNameTimeAndDateChangeTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.TimeAndDateChangeTimestamp2:
                    return Locale.DisplayNameTimeAndDateChangeTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.TimeAndDateChangeTimestamp3:
                    return Locale.DisplayNameTimeAndDateChangeTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.TimeAndDateChangeTimestamp4:
                    return Locale.DisplayNameTimeAndDateChangeTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.TimeAndDateChangeTimestamp5:
                    return Locale.DisplayNameTimeAndDateChangeTimeDate + " " + Locale.LastBut4Event;

                // The wrong password timestamps 1 to 5 use DisplayNameWrongPasswordTimeDate.
                case ENA1700DisplayItem.WrongPasswordTimestamp1:
                    return Locale.DisplayNameWrongPasswordTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.WrongPasswordTimestamp2:
                    return Locale.DisplayNameWrongPasswordTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.WrongPasswordTimestamp3:
                    return Locale.DisplayNameWrongPasswordTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.WrongPasswordTimestamp4:
                    return Locale.DisplayNameWrongPasswordTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.WrongPasswordTimestamp5:
                    return Locale.DisplayNameWrongPasswordTimeDate + " " + Locale.LastBut4Event;

                // BillingResetTimestamp is a single item with no recency suffix, unlike the
                // numbered timestamp groups around it.
                case ENA1700DisplayItem.BillingResetTimestamp:
                    return Locale.DisplayNameBillingTimeDate;

                // The programming timestamps 1 to 5 join DisplayNameProgrammingTimeDate to the
                // suffixes.
                case ENA1700DisplayItem.ProgrammingTimestamp1:
                    return Locale.DisplayNameProgrammingTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.ProgrammingTimestamp2:
                    return Locale.DisplayNameProgrammingTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.ProgrammingTimestamp3:
                    return Locale.DisplayNameProgrammingTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.ProgrammingTimestamp4:
                    return Locale.DisplayNameProgrammingTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.ProgrammingTimestamp5:
                    return Locale.DisplayNameProgrammingTimeDate + " " + Locale.LastBut4Event;

                // Voltage imbalance has three numbered groups, timestamp, time and date, each from
                // 1 to 5 with its own base resource.
                case ENA1700DisplayItem.VoltageImbalanceTimestamp1:
                    return Locale.DisplayNameVoltageImbalanceTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.VoltageImbalanceTimestamp2:
                    return Locale.DisplayNameVoltageImbalanceTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.VoltageImbalanceTimestamp3:
                    return Locale.DisplayNameVoltageImbalanceTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.VoltageImbalanceTimestamp4:
                    return Locale.DisplayNameVoltageImbalanceTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.VoltageImbalanceTimestamp5:
                    return Locale.DisplayNameVoltageImbalanceTimeDate + " " + Locale.LastBut4Event;

                // The voltage imbalance time items read DisplayNameVoltageImbalanceTime, which is
                // separate from the TimeDate resource above.
                case ENA1700DisplayItem.VoltageImbalanceTime1:
                    return Locale.DisplayNameVoltageImbalanceTime + " " + Locale.LastEvent;

                case ENA1700DisplayItem.VoltageImbalanceTime2:
                    return Locale.DisplayNameVoltageImbalanceTime + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.VoltageImbalanceTime3:
                    return Locale.DisplayNameVoltageImbalanceTime + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.VoltageImbalanceTime4:
                    return Locale.DisplayNameVoltageImbalanceTime + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.VoltageImbalanceTime5:
                    return Locale.DisplayNameVoltageImbalanceTime + " " + Locale.LastBut4Event;

                // The voltage imbalance date items use a third base resource with the same
                // suffixes.
                case ENA1700DisplayItem.VoltageImbalanceDate1:
                    return Locale.DisplayNameVoltageImbalanceDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.VoltageImbalanceDate2:
                    return Locale.DisplayNameVoltageImbalanceDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.VoltageImbalanceDate3:
                    return Locale.DisplayNameVoltageImbalanceDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.VoltageImbalanceDate4:
                    return Locale.DisplayNameVoltageImbalanceDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.VoltageImbalanceDate5:
                    return Locale.DisplayNameVoltageImbalanceDate + " " + Locale.LastBut4Event;

                // The historical items copy the structure of the live items above but read
                // DisplayNameHistorical resources. A live label and its historical counterpart can
                // therefore be worded differently.
                case ENA1700DisplayItem.HistoricalCumulativeImportWh:
                    return Locale.DisplayNameHistoricalCumulativeImportWh;

                case ENA1700DisplayItem.HistoricalCumulativeExportWh:
                    return Locale.DisplayNameHistoricalCumulativeExportWh;

                case ENA1700DisplayItem.HistoricalCumulativeQ1varh:
                    return Locale.DisplayNameHistoricalCumulativeQ1varh;

                case ENA1700DisplayItem.HistoricalCumulativeQ2varh:
                    return Locale.DisplayNameHistoricalCumulativeQ2varh;

                case ENA1700DisplayItem.HistoricalCumulativeQ3varh:
                    return Locale.DisplayNameHistoricalCumulativeQ3varh;

                case ENA1700DisplayItem.HistoricalCumulativeQ4varh:
                    return Locale.DisplayNameHistoricalCumulativeQ4varh;

                case ENA1700DisplayItem.HistoricalCumulativeTotalVAh:
                    return Locale.DisplayNameHistoricalCumulativeTotalVAh;

                // Each historical customer-defined register pairs its plain and MultiUtility
                // members under one label, as the live ones do.
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MultiUtility:
                    return Locale.DisplayNameHistoricalCumulativeCD1;

                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MultiUtility:
                    return Locale.DisplayNameHistoricalCumulativeCD2;

                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3:
                case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MultiUtility:
                    return Locale.DisplayNameHistoricalCumulativeCD3;

                // The historical external inputs 1 to 4 have single cases with no MultiUtility
                // member.
                case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
                    return Locale.DisplayNameHistoricalCumulativeExternalInput1;

                case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
                    return Locale.DisplayNameHistoricalCumulativeExternalInput2;

                case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
                    return Locale.DisplayNameHistoricalCumulativeExternalInput3;

                case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:
                    return Locale.DisplayNameHistoricalCumulativeExternalInput4;

                // Historical TOU slots 1 to 16 pair plain and MultiUtility members and fill
                // DisplayNameHistoricalTOU with the slot number. For example, HistoricalTOU5 gives
                // that template with 5 as {0}.
                case ENA1700DisplayItem.HistoricalTOU1:
                case ENA1700DisplayItem.HistoricalTOU1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 1);

                case ENA1700DisplayItem.HistoricalTOU2:
                case ENA1700DisplayItem.HistoricalTOU2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 2);

                case ENA1700DisplayItem.HistoricalTOU3:
                case ENA1700DisplayItem.HistoricalTOU3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 3);

                case ENA1700DisplayItem.HistoricalTOU4:
                case ENA1700DisplayItem.HistoricalTOU4MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 4);

                case ENA1700DisplayItem.HistoricalTOU5:
                case ENA1700DisplayItem.HistoricalTOU5MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 5);

                case ENA1700DisplayItem.HistoricalTOU6:
                case ENA1700DisplayItem.HistoricalTOU6MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 6);

                case ENA1700DisplayItem.HistoricalTOU7:
                case ENA1700DisplayItem.HistoricalTOU7MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 7);

                case ENA1700DisplayItem.HistoricalTOU8:
                case ENA1700DisplayItem.HistoricalTOU8MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 8);

                case ENA1700DisplayItem.HistoricalTOU9:
                case ENA1700DisplayItem.HistoricalTOU9MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 9);

                case ENA1700DisplayItem.HistoricalTOU10:
                case ENA1700DisplayItem.HistoricalTOU10MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 10);

                case ENA1700DisplayItem.HistoricalTOU11:
                case ENA1700DisplayItem.HistoricalTOU11MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 11);

                case ENA1700DisplayItem.HistoricalTOU12:
                case ENA1700DisplayItem.HistoricalTOU12MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 12);

                case ENA1700DisplayItem.HistoricalTOU13:
                case ENA1700DisplayItem.HistoricalTOU13MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 13);

                case ENA1700DisplayItem.HistoricalTOU14:
                case ENA1700DisplayItem.HistoricalTOU14MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 14);

                case ENA1700DisplayItem.HistoricalTOU15:
                case ENA1700DisplayItem.HistoricalTOU15MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 15);

                case ENA1700DisplayItem.HistoricalTOU16:
                case ENA1700DisplayItem.HistoricalTOU16MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 16);

                // Historical slots 17 to 32 exist here only as MultiUtility members, matching the
                // live TOU range.
                case ENA1700DisplayItem.HistoricalTOU17MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 17);

                case ENA1700DisplayItem.HistoricalTOU18MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 18);

                case ENA1700DisplayItem.HistoricalTOU19MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 19);

                case ENA1700DisplayItem.HistoricalTOU20MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 20);

                case ENA1700DisplayItem.HistoricalTOU21MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 21);

                case ENA1700DisplayItem.HistoricalTOU22MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 22);

                case ENA1700DisplayItem.HistoricalTOU23MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 23);

                case ENA1700DisplayItem.HistoricalTOU24MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 24);

                case ENA1700DisplayItem.HistoricalTOU25MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 25);

                case ENA1700DisplayItem.HistoricalTOU26MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 26);

                case ENA1700DisplayItem.HistoricalTOU27MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 27);

                case ENA1700DisplayItem.HistoricalTOU28MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 28);

                case ENA1700DisplayItem.HistoricalTOU29MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 29);

                case ENA1700DisplayItem.HistoricalTOU30MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 30);

                case ENA1700DisplayItem.HistoricalTOU31MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 31);

                // HistoricalTOU32MultiUtility is the top slot, so the historical template also
                // receives only 1 to 32.
                case ENA1700DisplayItem.HistoricalTOU32MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalTOU, 32);

                // HistoricalRemainingBatterySupportTime is the only battery item with a historical
                // case here.
                case ENA1700DisplayItem.HistoricalRemainingBatterySupportTime:
                    return Locale.DisplayNameHistoricalRemainingBatterySupportTime;

                // HistoricalBillingResetCount reads the EventCount wording, just as the live
                // billing count does.
                case ENA1700DisplayItem.HistoricalBillingResetCount:
                    return Locale.DisplayNameHistoricalBillingEventCount;

                // The historical billing timestamp and trigger source are single fixed labels.
                case ENA1700DisplayItem.HistoricalBillingResetTimeAndDate:
                    return Locale.DisplayNameHistoricalBillingTimeDate;

                case ENA1700DisplayItem.HistoricalBillingTriggerSource:
                    return Locale.DisplayNameHistoricalBillingTriggerSource;

                // Billing period start and end appear only in historical form among these cases.
                case ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate:
                    return Locale.DisplayNameHistoricalBillingPeriodStartTimeAndDate;

                case ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate:
                    return Locale.DisplayNameHistoricalBillingPeriodEndTimeAndDate;

                // The historical max demand items keep the live argument order, register first and
                // level second. For example, HistoricalMaxDemand3Level2 formats
                // DisplayNameHistoricalMaximumDemandLevelValue with 3 and 2.
                case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 1);

                // Historical coincident demand for level 1 takes only the register number.
                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level1:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandValue, 1);

                case ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 1);

                // The historical level values from level 2 pass two arguments. Changing their
                // order in the template would affect every historical register.
                case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 1, 2);

                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand1Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 1, 3);

                case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 3);

                // Historical cumulative max demand takes one argument and shares its label with
                // the MultiUtility member.
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 1);

                // In the historical register 2 block, the first argument is 2 in every call.
                case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 2);

                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandValue, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 2, 2);

                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand2Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 2, 3);

                case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 3);

                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 2);

                // The historical register 3 block follows the same layout.
                case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 3);

                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandValue, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 3, 2);

                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand3Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 3, 3);

                case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 3);

                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 3);

                // In the historical register 4 block, every literal must stay 4. A stale number
                // compiles but mislabels the item.
                case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 4);

                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandValue, 4);

                case ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 4);

                case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 4, 2);

                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand4Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 4, 3);

                case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 3);

                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 4);

                // Historical register 5 is the last block with coincident demand cases.
                case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 5);

                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandValue, 5);

                case ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 5);

                case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 5, 2);

                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand5Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 5, 3);

                case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
                    return String.Format(Locale.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 3);

                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 5);

                // The historical registers 6 to 8 have no coincident demand cases, as with the
                // live items.
                case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 6);

                case ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 6);

                case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 6, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand6Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 6, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 3);

                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 6);

                case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 7);

                case ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 7);

                case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 7, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand7Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 7, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 3);

                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 7);

                case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level1MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandValue, 8);

                case ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandTimeDate, 8);

                case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level2MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 8, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 2);

                case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
                case ENA1700DisplayItem.HistoricalMaxDemand8Level3MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelValue, 8, 3);

                case ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate:
                    return String.Format(Locale.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 3);

                // HistoricalCumulativeMaxDemand8 is the highest historical register handled.
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:
                case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MultiUtility:
                    return String.Format(Locale.DisplayNameHistoricalCumulativeMaximumDemand, 8);

                // The historical phase failure count has no suffix, and no historical
                // current-state case appears here.
                case ENA1700DisplayItem.HistoricalPhaseFailureCount:
                    return Locale.DisplayNameHistoricalPhaseFailureEventCount;

                // The historical phase failure states 1 to 5 append LastEvent through
                // LastBut4Event.
                case ENA1700DisplayItem.HistoricalPhaseFailureState1:
                    return Locale.DisplayNameHistoricalPhaseFailureState + " " + Locale.LastEvent;

                case ENA1700DisplayItem.HistoricalPhaseFailureState2:
                    return Locale.DisplayNameHistoricalPhaseFailureState + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.HistoricalPhaseFailureState3:
                    return Locale.DisplayNameHistoricalPhaseFailureState + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.HistoricalPhaseFailureState4:
                    return Locale.DisplayNameHistoricalPhaseFailureState + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.HistoricalPhaseFailureState5:
                    return Locale.DisplayNameHistoricalPhaseFailureState + " " + Locale.LastBut4Event;

                // The historical phase failure timestamps follow the same suffix rule.
                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1:
                    return Locale.DisplayNameHistoricalPhaseFailureTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2:
                    return Locale.DisplayNameHistoricalPhaseFailureTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3:
                    return Locale.DisplayNameHistoricalPhaseFailureTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
                    return Locale.DisplayNameHistoricalPhaseFailureTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
                    return Locale.DisplayNameHistoricalPhaseFailureTimeDate + " " + Locale.LastBut4Event;

                // The historical power down timestamps run from 1 to 5, unlike the live power down
                // timestamps, which stop at 3.
                case ENA1700DisplayItem.HistoricalPowerDownCount:
                    return Locale.DisplayNameHistoricalPowerDownEventCount;

                case ENA1700DisplayItem.HistoricalPowerDownTimestamp1:
                    return Locale.DisplayNameHistoricalPowerDownTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.HistoricalPowerDownTimestamp2:
                    return Locale.DisplayNameHistoricalPowerDownTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.HistoricalPowerDownTimestamp3:
                    return Locale.DisplayNameHistoricalPowerDownTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
                    return Locale.DisplayNameHistoricalPowerDownTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
                    return Locale.DisplayNameHistoricalPowerDownTimeDate + " " + Locale.LastBut4Event;

                // The historical reverse run count and timestamps 1 to 5 read their own Historical
                // resources.
                case ENA1700DisplayItem.HistoricalReverseRunCount:
                    return Locale.DisplayNameHistoricalReverseRunEventCount;

                case ENA1700DisplayItem.HistoricalReverseRunTimestamp1:
                    return Locale.DisplayNameHistoricalReverseRunTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.HistoricalReverseRunTimestamp2:
                    return Locale.DisplayNameHistoricalReverseRunTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.HistoricalReverseRunTimestamp3:
                    return Locale.DisplayNameHistoricalReverseRunTimeDate + " " + Locale.LastBut2Event;

                case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
                    return Locale.DisplayNameHistoricalReverseRunTimeDate + " " + Locale.LastBut3Event;

                case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:
                    return Locale.DisplayNameHistoricalReverseRunTimeDate + " " + Locale.LastBut4Event;

                case ENA1700DisplayItem.HistoricalOverCurrentCount:
                    return Locale.DisplayNameOverCurrentEventCount;

                // The historical over-current timestamps run only from 1 to 3, as the live ones
                // do.
                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
                    return Locale.DisplayNameOverCurrentTimeDate + " " + Locale.LastEvent;

                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
                    return Locale.DisplayNameOverCurrentTimeDate + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:
                    return Locale.DisplayNameOverCurrentTimeDate + " " + Locale.LastBut2Event;

                // The historical over-current phases 1 to 3 use the suffixes LastEvent to
                // LastBut2Event.
                case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
                    return Locale.DisplayNameOverCurrentPhase + " " + Locale.LastEvent;

                case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
                    return Locale.DisplayNameOverCurrentPhase + " " + Locale.LastBut1Event;

                case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
                    return Locale.DisplayNameOverCurrentPhase + " " + Locale.LastBut2Event;

                // DefaultDisplayDayOfWeek returns one fixed label.
                case ENA1700DisplayItem.DefaultDisplayDayOfWeek:
                    return Locale.DisplayNameDefaultDisplayDayOfWeek;

                // GMEID1, GMEID2 and GMEID2Check map to same-named resources as they stand.
                case ENA1700DisplayItem.GMEID1:
                    return Locale.DisplayNameGMEID1;

                case ENA1700DisplayItem.GMEID2:
                    return Locale.DisplayNameGMEID2;

                case ENA1700DisplayItem.GMEID2Check:
                    return Locale.DisplayNameGMEID2Check;

                // Any value not matched above formats Locale.UnknownDisplay with pType.ToString().
                // For a named member without a case, that text is the member's name, so the label
                // still identifies the item. String.Format throws FormatException if the template
                // uses an index above {0}.
                default:
                    return String.Format(Locale.UnknownDisplay, pType.ToString());
            }
        }
    }
}
