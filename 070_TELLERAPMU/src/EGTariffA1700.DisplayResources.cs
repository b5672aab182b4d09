/*
 * Builds a new dictionary that maps ENA1700Resource keys to IEA1700DisplayResource objects. Each
 * object is an ECA1700DisplayResource that carries its own key and one or more page elements:
 * fixed text, a user message, a repeated character, a single character, an evaluate element, the
 * top-line element or a switch element. Simple entries are set in a collection initializer.
 * Entries with several parts are built by creating a resource with its first element, then calling
 * AddElement for each later part before adding it. Switch entries come last because they read
 * earlier entries back out of the dictionary, so those keys must already be present; nothing is
 * cached, so each call constructs every object anew.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines functions to setup base representations of resources for a meter with Tariff A1700 or newer firmware.
    /// </summary>
    internal static partial class EGTariffA1700
    {
        /// <summary>
        /// Creates a dictionary of IEA1700DisplayResource instances for tariff management.
        /// </summary>
        /// <returns>Resource dictionary containing display values</returns>
        public static Dictionary<ENA1700Resource, IEA1700DisplayResource> GetDisplayResources()
        {
            // Every pair in this initializer goes through Dictionary.Add, so a key listed twice
            // throws ArgumentException when the method runs, not at compile time. Each entry has
            // one element. Most wrap an ENA1700UserMessage in ECA1700PageMessage, and some hold
            // literal text; RegSourceNone and RegSourceInvalid each get their own "***" text
            // object. The multi-utility sources use ECA1700PageEvaluate with 57 and a
            // six-character string, and the four cumulative strings and the four demand strings
            // each differ only in their first two characters. SysConfigUnknown, PhaseUnknown and
            // PhaseRotationUnknown use a repeated character with a count of 16.
            Dictionary<ENA1700Resource, IEA1700DisplayResource> resourceDictionary = new Dictionary<ENA1700Resource, IEA1700DisplayResource>()
            {
                { ENA1700Resource.EmptyString, new ECA1700DisplayResource(
                    ENA1700Resource.EmptyString,
                    new ECA1700PageText("")) },
                { ENA1700Resource.BillingRequested, new ECA1700DisplayResource(
                    ENA1700Resource.BillingRequested,
                    new ECA1700PageMessage(ENA1700UserMessage.BillRequested)) },
                { ENA1700Resource.BillingButtonDisabled, new ECA1700DisplayResource(
                    ENA1700Resource.BillingButtonDisabled,
                    new ECA1700PageMessage(ENA1700UserMessage.BillBtnDisabled)) },
                { ENA1700Resource.BillingTimedLock, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTimedLock,
                    new ECA1700PageMessage(ENA1700UserMessage.BillTimedLock)) },
                { ENA1700Resource.BillingReset, new ECA1700DisplayResource(
                    ENA1700Resource.BillingReset,
                    new ECA1700PageMessage(ENA1700UserMessage.DefBil)) },
                { ENA1700Resource.BillingStarted, new ECA1700DisplayResource(
                    ENA1700Resource.BillingStarted,
                    new ECA1700PageMessage(ENA1700UserMessage.BillStarted)) },
                { ENA1700Resource.BillingAborted, new ECA1700DisplayResource(
                    ENA1700Resource.BillingAborted,
                    new ECA1700PageMessage(ENA1700UserMessage.BillAborted)) },
                { ENA1700Resource.BillingComplete, new ECA1700DisplayResource(
                    ENA1700Resource.BillingComplete,
                    new ECA1700PageMessage(ENA1700UserMessage.BillComplete)) },
                { ENA1700Resource.DefOptEnable, new ECA1700DisplayResource(
                    ENA1700Resource.DefOptEnable,
                    new ECA1700PageMessage(ENA1700UserMessage.DefOptEnable)) },
                { ENA1700Resource.OptoEnabled, new ECA1700DisplayResource(
                    ENA1700Resource.OptoEnabled,
                    new ECA1700PageMessage(ENA1700UserMessage.OptoEnabled)) },
                { ENA1700Resource.OptoCompleted, new ECA1700DisplayResource(
                    ENA1700Resource.OptoCompleted,
                    new ECA1700PageMessage(ENA1700UserMessage.OptoCompleted)) },
                { ENA1700Resource.DefBattWarn, new ECA1700DisplayResource(
                    ENA1700Resource.DefBattWarn,
                    new ECA1700PageMessage(ENA1700UserMessage.DefBattWarn)) },
                { ENA1700Resource.DefRevRun, new ECA1700DisplayResource(
                    ENA1700Resource.DefRevRun,
                    new ECA1700PageMessage(ENA1700UserMessage.DefRevRun)) },
                { ENA1700Resource.DefPhaseFail, new ECA1700DisplayResource(
                    ENA1700Resource.DefPhaseFail,
                    new ECA1700PageMessage(ENA1700UserMessage.DefPhaseFail)) },
                { ENA1700Resource.DefOvrCurrent, new ECA1700DisplayResource(
                    ENA1700Resource.DefOvrCurrent,
                    new ECA1700PageMessage(ENA1700UserMessage.DefOvrCurrent)) },
                { ENA1700Resource.DefVoltImbalance, new ECA1700DisplayResource(
                    ENA1700Resource.DefVoltImbalance,
                    new ECA1700PageMessage(ENA1700UserMessage.DefVoltImbalance)) },
                { ENA1700Resource.SystemReverseRun, new ECA1700DisplayResource(
                    ENA1700Resource.SystemReverseRun,
                    new ECA1700PageMessage(ENA1700UserMessage.SystemReverseRun)) },
                { ENA1700Resource.DSTBST, new ECA1700DisplayResource(
                    ENA1700Resource.DSTBST,
                    new ECA1700PageMessage(ENA1700UserMessage.BST)) },
                { ENA1700Resource.DSTGMT, new ECA1700DisplayResource(
                    ENA1700Resource.DSTGMT,
                    new ECA1700PageMessage(ENA1700UserMessage.GMT)) },
                { ENA1700Resource.RegSourceNone, new ECA1700DisplayResource(
                    ENA1700Resource.RegSourceNone,
                    new ECA1700PageText("***")) },
                { ENA1700Resource.CumSourceWh, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourceWh,
                    new ECA1700PageMessage(ENA1700UserMessage.Wh)) },
                { ENA1700Resource.CumSourcevarh, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourcevarh,
                    new ECA1700PageMessage(ENA1700UserMessage.varh)) },
                { ENA1700Resource.CumSourceVAh, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourceVAh,
                    new ECA1700PageMessage(ENA1700UserMessage.VAh)) },
                { ENA1700Resource.CumSourceMultiUtility1, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourceMultiUtility1,
                    new ECA1700PageEvaluate(57, "000355")) },
                { ENA1700Resource.CumSourceMultiUtility2, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourceMultiUtility2,
                    new ECA1700PageEvaluate(57, "010355")) },
                { ENA1700Resource.CumSourceMultiUtility3, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourceMultiUtility3,
                    new ECA1700PageEvaluate(57, "020355")) },
                { ENA1700Resource.CumSourceMultiUtility4, new ECA1700DisplayResource(
                    ENA1700Resource.CumSourceMultiUtility4,
                    new ECA1700PageEvaluate(57, "030355")) },
                { ENA1700Resource.RegSourceInvalid, new ECA1700DisplayResource(
                    ENA1700Resource.RegSourceInvalid,
                    new ECA1700PageText("***")) },
                { ENA1700Resource.DemSourceW, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourceW,
                    new ECA1700PageMessage(ENA1700UserMessage.W)) },
                { ENA1700Resource.DemSourcevar, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourcevar,
                    new ECA1700PageMessage(ENA1700UserMessage.var)) },
                { ENA1700Resource.DemSourceVA, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourceVA,
                    new ECA1700PageMessage(ENA1700UserMessage.VA)) },
                { ENA1700Resource.DemSourceMultiUtility1, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourceMultiUtility1,
                    new ECA1700PageEvaluate(57, "800355")) },
                { ENA1700Resource.DemSourceMultiUtility2, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourceMultiUtility2,
                    new ECA1700PageEvaluate(57, "810355")) },
                { ENA1700Resource.DemSourceMultiUtility3, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourceMultiUtility3,
                    new ECA1700PageEvaluate(57, "820355")) },
                { ENA1700Resource.DemSourceMultiUtility4, new ECA1700DisplayResource(
                    ENA1700Resource.DemSourceMultiUtility4,
                    new ECA1700PageEvaluate(57, "830355")) },
                { ENA1700Resource.SourcePowerFactor, new ECA1700DisplayResource(
                    ENA1700Resource.SourcePowerFactor,
                    new ECA1700PageText("   ")) },
                { ENA1700Resource.ExclusionInactive, new ECA1700DisplayResource(
                    ENA1700Resource.ExclusionInactive,
                    new ECA1700PageMessage(ENA1700UserMessage.Inactive)) },
                { ENA1700Resource.ExclusionActive, new ECA1700DisplayResource(
                    ENA1700Resource.ExclusionActive,
                    new ECA1700PageMessage(ENA1700UserMessage.Active)) },
                { ENA1700Resource.SysConfigUnknown, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfigUnknown,
                    new ECA1700PageRepeatChar('?',16)) },
                { ENA1700Resource.SysConfig3P4W, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfig3P4W,
                    new ECA1700PageMessage(ENA1700UserMessage.Wiring3P4W)) },
                { ENA1700Resource.SysConfig3P3W, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfig3P3W,
                    new ECA1700PageMessage(ENA1700UserMessage.Wiring3P3W)) },
                { ENA1700Resource.SysConfig2Pof3P4W, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfig2Pof3P4W,
                    new ECA1700PageMessage(ENA1700UserMessage.Wiring2Pof3P4W)) },
                { ENA1700Resource.SysConfig1P3W, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfig1P3W,
                    new ECA1700PageMessage(ENA1700UserMessage.Wiring1P3W)) },
                { ENA1700Resource.SysConfig2P3W, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfig2P3W,
                    new ECA1700PageMessage(ENA1700UserMessage.Wiring2P3W)) },
                { ENA1700Resource.SysConfig1P2W, new ECA1700DisplayResource(
                    ENA1700Resource.SysConfig1P2W,
                    new ECA1700PageMessage(ENA1700UserMessage.Wiring1P2W)) },
                { ENA1700Resource.PhaseUnknown, new ECA1700DisplayResource(
                    ENA1700Resource.PhaseUnknown,
                    new ECA1700PageRepeatChar('-',16)) },
                { ENA1700Resource.BillingTriggerNoSource, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerNoSource,
                    new ECA1700PageMessage(ENA1700UserMessage.BillNoSource)) },
                { ENA1700Resource.BillingTriggerAuto, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerAuto,
                    new ECA1700PageMessage(ENA1700UserMessage.BillAuto)) },
                { ENA1700Resource.BillingTriggerSeason, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerSeason,
                    new ECA1700PageMessage(ENA1700UserMessage.BillSeasonChange)) },
                { ENA1700Resource.BillingTriggerTariff, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerTariff,
                    new ECA1700PageMessage(ENA1700UserMessage.BillTariffChange)) },
                { ENA1700Resource.BillingTriggerRS232, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerRS232,
                    new ECA1700PageMessage(ENA1700UserMessage.BillRS232)) },
                { ENA1700Resource.BillingTriggerOptical, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerOptical,
                    new ECA1700PageMessage(ENA1700UserMessage.BillOptical)) },
                { ENA1700Resource.BillingTriggerButton, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerButton,
                    new ECA1700PageMessage(ENA1700UserMessage.BillButton)) },
                { ENA1700Resource.BillingTriggerExternal, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerExternal,
                    new ECA1700PageMessage(ENA1700UserMessage.BillExternal)) },
                { ENA1700Resource.BillingTriggerMultiple, new ECA1700DisplayResource(
                    ENA1700Resource.BillingTriggerMultiple,
                    new ECA1700PageMessage(ENA1700UserMessage.BillMultiple)) },
                { ENA1700Resource.SignUnknown, new ECA1700DisplayResource(
                    ENA1700Resource.SignUnknown,
                    new ECA1700PageText("?")) },
                { ENA1700Resource.SignNegative, new ECA1700DisplayResource(
                    ENA1700Resource.SignNegative,
                    new ECA1700PageText("-")) },
                { ENA1700Resource.SignPositive, new ECA1700DisplayResource(
                    ENA1700Resource.SignPositive,
                    new ECA1700PageText("+")) },
                { ENA1700Resource.PhaseRotationUnknown, new ECA1700DisplayResource(
                    ENA1700Resource.PhaseRotationUnknown,
                    new ECA1700PageRepeatChar('-',16)) }
            };

            // Resources with more than one part are built in steps. The constructor receives the
            // key and the first element, AddElement receives each later part in turn, and the
            // finished object goes into the dictionary only after its last part is attached.
            IEA1700DisplayResource testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseRotationABC,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            // The character 0xc7 is placed between the two phase messages; every multi-part
            // PhaseRotation entry below uses this same code as its separator.
            testResource.AddElement(new ECA1700PageChar(0xc7));
            // The second phase message comes after the first separator, so the sequence so far is
            // PhaseA, 0xc7, PhaseB.
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            testResource.AddElement(new ECA1700PageChar(0xc7));
            // After this call PhaseRotationABC holds five elements, in the order of the calls:
            // PhaseA, 0xc7, PhaseB, 0xc7, PhaseC.
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            // The key passed to Add matches the key given to the constructor above; nothing here
            // checks that they agree, so both must be changed together.
            resourceDictionary.Add(ENA1700Resource.PhaseRotationABC, testResource);
            // Reassigning testResource creates a new object. The ABC resource already added keeps
            // its elements, because the dictionary holds its own reference to it and rebinding the
            // local variable does not touch that reference.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseRotationACB,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            // ACB starts like ABC, with PhaseA followed by the 0xc7 separator.
            testResource.AddElement(new ECA1700PageChar(0xc7));
            // Here PhaseC is added before PhaseB, which is the only difference from ABC: the
            // result is PhaseA, 0xc7, PhaseC, 0xc7, PhaseB.
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            testResource.AddElement(new ECA1700PageChar(0xc7));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            // ACB is stored under its own key, next to ABC.
            resourceDictionary.Add(ENA1700Resource.PhaseRotationACB, testResource);
            // The two-phase rotations have three elements each: one phase message, the 0xc7
            // character and the other phase message. AC and CA, like AB and BA further down, list
            // the same two phases in opposite order.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseRotationAC,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            // The separator goes between the two phases, so AC is PhaseA, 0xc7, PhaseC.
            testResource.AddElement(new ECA1700PageChar(0xc7));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            // Once added, AC is no longer changed, even though testResource is reassigned on the
            // next line.
            resourceDictionary.Add(ENA1700Resource.PhaseRotationAC, testResource);
            // CA reverses AC: PhaseC comes first, then 0xc7, then PhaseA.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseRotationCA,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            testResource.AddElement(new ECA1700PageChar(0xc7));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            // CA is stored under its own key and does not share any element object with AC.
            resourceDictionary.Add(ENA1700Resource.PhaseRotationCA, testResource);
            // AB follows the same three-element form: PhaseA, 0xc7, PhaseB.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseRotationAB,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            testResource.AddElement(new ECA1700PageChar(0xc7));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            // AB is stored before BA is started on the next line.
            resourceDictionary.Add(ENA1700Resource.PhaseRotationAB, testResource);
            // BA reverses AB and gives PhaseB, 0xc7, PhaseA.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseRotationBA,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            testResource.AddElement(new ECA1700PageChar(0xc7));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            // BA is the last PhaseRotation entry built from parts.
            resourceDictionary.Add(ENA1700Resource.PhaseRotationBA, testResource);
            // Test00 to Test16 form a growing run of the character 0x02. Test00 uses a PageText
            // element in place of a repeat, and TestN repeats 0x02 N times; Test05, for example,
            // gives five.
            resourceDictionary.Add(ENA1700Resource.Test00, new ECA1700DisplayResource(
                ENA1700Resource.Test00,
                new ECA1700PageText("")));
            // The cast turns the integer 0x02 into the char that ECA1700PageRepeatChar takes as
            // its first argument; the second argument is the repeat count, 1 here.
            resourceDictionary.Add(ENA1700Resource.Test01, new ECA1700DisplayResource(
                ENA1700Resource.Test01,
                new ECA1700PageRepeatChar((char)0x02, 1)));
            // Each key in this run raises the count by exactly one, so Test02 repeats 0x02 twice.
            resourceDictionary.Add(ENA1700Resource.Test02, new ECA1700DisplayResource(
                ENA1700Resource.Test02,
                new ECA1700PageRepeatChar((char)0x02, 2)));
            resourceDictionary.Add(ENA1700Resource.Test03, new ECA1700DisplayResource(
                ENA1700Resource.Test03,
                new ECA1700PageRepeatChar((char)0x02, 3)));
            resourceDictionary.Add(ENA1700Resource.Test04, new ECA1700DisplayResource(
                ENA1700Resource.Test04,
                new ECA1700PageRepeatChar((char)0x02, 4)));
            resourceDictionary.Add(ENA1700Resource.Test05, new ECA1700DisplayResource(
                ENA1700Resource.Test05,
                new ECA1700PageRepeatChar((char)0x02, 5)));
            resourceDictionary.Add(ENA1700Resource.Test06, new ECA1700DisplayResource(
                ENA1700Resource.Test06,
                new ECA1700PageRepeatChar((char)0x02, 6)));
            resourceDictionary.Add(ENA1700Resource.Test07, new ECA1700DisplayResource(
                ENA1700Resource.Test07,
                new ECA1700PageRepeatChar((char)0x02, 7)));
            resourceDictionary.Add(ENA1700Resource.Test08, new ECA1700DisplayResource(
                ENA1700Resource.Test08,
                new ECA1700PageRepeatChar((char)0x02, 8)));
            resourceDictionary.Add(ENA1700Resource.Test09, new ECA1700DisplayResource(
                ENA1700Resource.Test09,
                new ECA1700PageRepeatChar((char)0x02, 9)));
            // From Test10 the count has two digits, but the entry is still a single repeat
            // element, here with ten characters.
            resourceDictionary.Add(ENA1700Resource.Test10, new ECA1700DisplayResource(
                ENA1700Resource.Test10,
                new ECA1700PageRepeatChar((char)0x02, 10)));
            resourceDictionary.Add(ENA1700Resource.Test11, new ECA1700DisplayResource(
                ENA1700Resource.Test11,
                new ECA1700PageRepeatChar((char)0x02, 11)));
            resourceDictionary.Add(ENA1700Resource.Test12, new ECA1700DisplayResource(
                ENA1700Resource.Test12,
                new ECA1700PageRepeatChar((char)0x02, 12)));
            resourceDictionary.Add(ENA1700Resource.Test13, new ECA1700DisplayResource(
                ENA1700Resource.Test13,
                new ECA1700PageRepeatChar((char)0x02, 13)));
            resourceDictionary.Add(ENA1700Resource.Test14, new ECA1700DisplayResource(
                ENA1700Resource.Test14,
                new ECA1700PageRepeatChar((char)0x02, 14)));
            resourceDictionary.Add(ENA1700Resource.Test15, new ECA1700DisplayResource(
                ENA1700Resource.Test15,
                new ECA1700PageRepeatChar((char)0x02, 15)));
            // Test16 is the longest run, with 16 repeats. That matches the count of 16 used by the
            // SysConfigUnknown, PhaseUnknown and PhaseRotationUnknown fills.
            resourceDictionary.Add(ENA1700Resource.Test16, new ECA1700DisplayResource(
                ENA1700Resource.Test16,
                new ECA1700PageRepeatChar((char)0x02, 16)));
            // Test17 to Test31 each pair a leading run of spaces with a run of 0x02, and the two
            // counts always add up to 16. The space count rises by one per key while the 0x02
            // count falls by one: Test17 is 1 space plus 15, and Test24 is 8 plus 8.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test17,
                new ECA1700PageRepeatChar(' ',1));
            // The 0x02 run is attached after the spaces, so it is the second element of the
            // resource.
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 15));
            resourceDictionary.Add(ENA1700Resource.Test17, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test18,
                new ECA1700PageRepeatChar(' ', 2));
            // Test18 is 2 spaces followed by 14 repeats of 0x02, which gives the same total of 16.
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 14));
            resourceDictionary.Add(ENA1700Resource.Test18, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test19,
                new ECA1700PageRepeatChar(' ', 3));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 13));
            // Test19 gives 3 plus 13.
            resourceDictionary.Add(ENA1700Resource.Test19, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test20,
                new ECA1700PageRepeatChar(' ', 4));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 12));
            resourceDictionary.Add(ENA1700Resource.Test20, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test21,
                new ECA1700PageRepeatChar(' ', 5));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 11));
            resourceDictionary.Add(ENA1700Resource.Test21, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test22,
                new ECA1700PageRepeatChar(' ', 6));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 10));
            resourceDictionary.Add(ENA1700Resource.Test22, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test23,
                new ECA1700PageRepeatChar(' ', 7));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 9));
            resourceDictionary.Add(ENA1700Resource.Test23, testResource);
            // Test24 is the midpoint of this series, with eight spaces and eight 0x02 characters.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test24,
                new ECA1700PageRepeatChar(' ', 8));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 8));
            resourceDictionary.Add(ENA1700Resource.Test24, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test25,
                new ECA1700PageRepeatChar(' ', 9));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 7));
            resourceDictionary.Add(ENA1700Resource.Test25, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test26,
                new ECA1700PageRepeatChar(' ', 10));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 6));
            resourceDictionary.Add(ENA1700Resource.Test26, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test27,
                new ECA1700PageRepeatChar(' ', 11));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 5));
            resourceDictionary.Add(ENA1700Resource.Test27, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test28,
                new ECA1700PageRepeatChar(' ', 12));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 4));
            resourceDictionary.Add(ENA1700Resource.Test28, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test29,
                new ECA1700PageRepeatChar(' ', 13));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 3));
            resourceDictionary.Add(ENA1700Resource.Test29, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test30,
                new ECA1700PageRepeatChar(' ', 14));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 2));
            resourceDictionary.Add(ENA1700Resource.Test30, testResource);
            // Test31 ends the series with 15 spaces and a single 0x02, which still keeps the total
            // at 16.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test31,
                new ECA1700PageRepeatChar(' ', 15));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 1));
            resourceDictionary.Add(ENA1700Resource.Test31, testResource);
            // Test32 to Test47 count 0x02 back down from 16 to 1, with no spaces, mirroring Test16
            // down to Test01. Test32 builds the same elements as Test16, but they are separate
            // objects under different keys.
            resourceDictionary.Add(ENA1700Resource.Test32, new ECA1700DisplayResource(
                ENA1700Resource.Test32,
                new ECA1700PageRepeatChar((char)0x02, 16)));
            resourceDictionary.Add(ENA1700Resource.Test33, new ECA1700DisplayResource(
                ENA1700Resource.Test33,
                new ECA1700PageRepeatChar((char)0x02, 15)));
            resourceDictionary.Add(ENA1700Resource.Test34, new ECA1700DisplayResource(
                ENA1700Resource.Test34,
                new ECA1700PageRepeatChar((char)0x02, 14)));
            resourceDictionary.Add(ENA1700Resource.Test35, new ECA1700DisplayResource(
                ENA1700Resource.Test35,
                new ECA1700PageRepeatChar((char)0x02, 13)));
            resourceDictionary.Add(ENA1700Resource.Test36, new ECA1700DisplayResource(
                ENA1700Resource.Test36,
                new ECA1700PageRepeatChar((char)0x02, 12)));
            resourceDictionary.Add(ENA1700Resource.Test37, new ECA1700DisplayResource(
                ENA1700Resource.Test37,
                new ECA1700PageRepeatChar((char)0x02, 11)));
            resourceDictionary.Add(ENA1700Resource.Test38, new ECA1700DisplayResource(
                ENA1700Resource.Test38,
                new ECA1700PageRepeatChar((char)0x02, 10)));
            resourceDictionary.Add(ENA1700Resource.Test39, new ECA1700DisplayResource(
                ENA1700Resource.Test39,
                new ECA1700PageRepeatChar((char)0x02, 9)));
            // Test40 is halfway down the descending run, with eight repeats.
            resourceDictionary.Add(ENA1700Resource.Test40, new ECA1700DisplayResource(
                ENA1700Resource.Test40,
                new ECA1700PageRepeatChar((char)0x02, 8)));
            resourceDictionary.Add(ENA1700Resource.Test41, new ECA1700DisplayResource(
                ENA1700Resource.Test41,
                new ECA1700PageRepeatChar((char)0x02, 7)));
            resourceDictionary.Add(ENA1700Resource.Test42, new ECA1700DisplayResource(
                ENA1700Resource.Test42,
                new ECA1700PageRepeatChar((char)0x02, 6)));
            resourceDictionary.Add(ENA1700Resource.Test43, new ECA1700DisplayResource(
                ENA1700Resource.Test43,
                new ECA1700PageRepeatChar((char)0x02, 5)));
            resourceDictionary.Add(ENA1700Resource.Test44, new ECA1700DisplayResource(
                ENA1700Resource.Test44,
                new ECA1700PageRepeatChar((char)0x02, 4)));
            resourceDictionary.Add(ENA1700Resource.Test45, new ECA1700DisplayResource(
                ENA1700Resource.Test45,
                new ECA1700PageRepeatChar((char)0x02, 3)));
            resourceDictionary.Add(ENA1700Resource.Test46, new ECA1700DisplayResource(
                ENA1700Resource.Test46,
                new ECA1700PageRepeatChar((char)0x02, 2)));
            // Test47 is the last repeat in this run, with one 0x02, the same as Test01.
            resourceDictionary.Add(ENA1700Resource.Test47, new ECA1700DisplayResource(
                ENA1700Resource.Test47,
                new ECA1700PageRepeatChar((char)0x02, 1)));
            // Test48 mirrors Test00 with a PageText element and closes the descending run.
            resourceDictionary.Add(ENA1700Resource.Test48, new ECA1700DisplayResource(
                ENA1700Resource.Test48,
                new ECA1700PageText("")));
            // Test49 to Test63 reverse the Test17–Test31 pattern: the spaces fall from 15 to 1
            // while the 0x02 count rises from 1 to 15, still totalling 16. Test49 matches Test31,
            // and Test63 matches Test17, element for element.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test49,
                new ECA1700PageRepeatChar(' ', 15));
            // The single 0x02 comes after the 15 spaces, so it is the last of the 16 characters.
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 1));
            resourceDictionary.Add(ENA1700Resource.Test49, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test50,
                new ECA1700PageRepeatChar(' ', 14));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 2));
            resourceDictionary.Add(ENA1700Resource.Test50, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test51,
                new ECA1700PageRepeatChar(' ', 13));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 3));
            resourceDictionary.Add(ENA1700Resource.Test51, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test52,
                new ECA1700PageRepeatChar(' ', 12));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 4));
            resourceDictionary.Add(ENA1700Resource.Test52, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test53,
                new ECA1700PageRepeatChar(' ', 11));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 5));
            resourceDictionary.Add(ENA1700Resource.Test53, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test54,
                new ECA1700PageRepeatChar(' ', 10));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 6));
            resourceDictionary.Add(ENA1700Resource.Test54, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test55,
                new ECA1700PageRepeatChar(' ', 9));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 7));
            resourceDictionary.Add(ENA1700Resource.Test55, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test56,
                new ECA1700PageRepeatChar(' ', 8));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 8));
            // Test56 is the midpoint of this series, with eight spaces followed by eight 0x02
            // characters.
            resourceDictionary.Add(ENA1700Resource.Test56, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test57,
                new ECA1700PageRepeatChar(' ', 7));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 9));
            resourceDictionary.Add(ENA1700Resource.Test57, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test58,
                new ECA1700PageRepeatChar(' ', 6));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 10));
            resourceDictionary.Add(ENA1700Resource.Test58, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test59,
                new ECA1700PageRepeatChar(' ', 5));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 11));
            resourceDictionary.Add(ENA1700Resource.Test59, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test60,
                new ECA1700PageRepeatChar(' ', 4));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 12));
            resourceDictionary.Add(ENA1700Resource.Test60, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test61,
                new ECA1700PageRepeatChar(' ', 3));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 13));
            resourceDictionary.Add(ENA1700Resource.Test61, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test62,
                new ECA1700PageRepeatChar(' ', 2));
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 14));
            resourceDictionary.Add(ENA1700Resource.Test62, testResource);
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.Test63,
                new ECA1700PageRepeatChar(' ', 1));
            // Test63 ends the series with 1 space and 15 repeats of 0x02.
            testResource.AddElement(new ECA1700PageRepeatChar((char)0x02, 15));
            resourceDictionary.Add(ENA1700Resource.Test63, testResource);
            // PhaseFailNone and the PhaseDescription entries that follow are the targets of the
            // PhaseFailPadPhaseFail switch near the end, so they must be added before that switch
            // reads them.
            resourceDictionary.Add(ENA1700Resource.PhaseFailNone, new ECA1700DisplayResource(
                ENA1700Resource.PhaseFailNone,
                new ECA1700PageMessage(ENA1700UserMessage.None)));
            // Each single-phase description wraps exactly one phase message.
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionA, new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionA,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA)));
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionB, new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionB,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseB)));
            // Combined phase descriptions are built as message, literal ", " text, then message,
            // so AB gives PhaseA, ", ", PhaseB. This differs from the PhaseRotation entries, which
            // use the 0xc7 character as the separator.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionAB,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            testResource.AddElement(new ECA1700PageText(", "));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionAB, testResource);
            // PhaseDescriptionC is added between AB and AC. The order of Add calls does not affect
            // lookup; what matters is that each key exists before the switch reads it.
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionC, new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionC,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseC)));
            // AC uses the same message, text, message pattern with PhaseA and PhaseC.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionAC,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            testResource.AddElement(new ECA1700PageText(", "));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionAC, testResource);
            // BC starts with PhaseB and takes PhaseC after the ", " text.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionBC,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            testResource.AddElement(new ECA1700PageText(", "));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionBC, testResource);
            // ABC has five elements, with a separate ", " text element between each pair of phase
            // messages.
            testResource = new ECA1700DisplayResource(
                ENA1700Resource.PhaseDescriptionABC,
                new ECA1700PageMessage(ENA1700UserMessage.PhaseA));
            testResource.AddElement(new ECA1700PageText(", "));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseB));
            testResource.AddElement(new ECA1700PageText(", "));
            testResource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.PhaseC));
            // The ABC description is the last of the targets for the phase-fail switch.
            resourceDictionary.Add(ENA1700Resource.PhaseDescriptionABC, testResource);
            // PhaseFailPadNA uses a text element and no phase message.
            resourceDictionary.Add(ENA1700Resource.PhaseFailPadNA, new ECA1700DisplayResource(
                ENA1700Resource.PhaseFailPadNA,
                new ECA1700PageText("")));
            // The two inactive-rate entries are runs of two and three spaces, held as literal text
            // rather than as repeat elements.
            resourceDictionary.Add(ENA1700Resource.RateInactive2Char, new ECA1700DisplayResource(
                ENA1700Resource.RateInactive2Char,
                new ECA1700PageText("  ")));
            resourceDictionary.Add(ENA1700Resource.RateInactive3Char, new ECA1700DisplayResource(
                ENA1700Resource.RateInactive3Char,
                new ECA1700PageText("   ")));
            // Each single-digit rate is its digit followed by a trailing space. That makes two
            // characters, the same length as the two spaces of RateInactive2Char.
            resourceDictionary.Add(ENA1700Resource.Rate1Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate1Active,
                new ECA1700PageText("1 ")));
            resourceDictionary.Add(ENA1700Resource.Rate2Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate2Active,
                new ECA1700PageText("2 ")));
            resourceDictionary.Add(ENA1700Resource.Rate3Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate3Active,
                new ECA1700PageText("3 ")));
            resourceDictionary.Add(ENA1700Resource.Rate4Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate4Active,
                new ECA1700PageText("4 ")));
            resourceDictionary.Add(ENA1700Resource.Rate5Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate5Active,
                new ECA1700PageText("5 ")));
            resourceDictionary.Add(ENA1700Resource.Rate6Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate6Active,
                new ECA1700PageText("6 ")));
            resourceDictionary.Add(ENA1700Resource.Rate7Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate7Active,
                new ECA1700PageText("7 ")));
            resourceDictionary.Add(ENA1700Resource.Rate8Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate8Active,
                new ECA1700PageText("8 ")));
            resourceDictionary.Add(ENA1700Resource.Rate9Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate9Active,
                new ECA1700PageText("9 ")));
            // From rate 10 the text starts with two digits. Rates 10 to 15 carry a trailing space,
            // giving three characters, the length of RateInactive3Char.
            resourceDictionary.Add(ENA1700Resource.Rate10Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate10Active,
                new ECA1700PageText("10 ")));
            resourceDictionary.Add(ENA1700Resource.Rate11Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate11Active,
                new ECA1700PageText("11 ")));
            resourceDictionary.Add(ENA1700Resource.Rate12Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate12Active,
                new ECA1700PageText("12 ")));
            resourceDictionary.Add(ENA1700Resource.Rate13Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate13Active,
                new ECA1700PageText("13 ")));
            resourceDictionary.Add(ENA1700Resource.Rate14Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate14Active,
                new ECA1700PageText("14 ")));
            resourceDictionary.Add(ENA1700Resource.Rate15Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate15Active,
                new ECA1700PageText("15 ")));
            resourceDictionary.Add(ENA1700Resource.Rate16Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate16Active,
                new ECA1700PageText("16")));
            // Rates 17 to 31 have the same two-digits-plus-space form as rates 10 to 15.
            resourceDictionary.Add(ENA1700Resource.Rate17Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate17Active,
                new ECA1700PageText("17 ")));
            resourceDictionary.Add(ENA1700Resource.Rate18Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate18Active,
                new ECA1700PageText("18 ")));
            resourceDictionary.Add(ENA1700Resource.Rate19Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate19Active,
                new ECA1700PageText("19 ")));
            resourceDictionary.Add(ENA1700Resource.Rate20Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate20Active,
                new ECA1700PageText("20 ")));
            resourceDictionary.Add(ENA1700Resource.Rate21Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate21Active,
                new ECA1700PageText("21 ")));
            resourceDictionary.Add(ENA1700Resource.Rate22Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate22Active,
                new ECA1700PageText("22 ")));
            resourceDictionary.Add(ENA1700Resource.Rate23Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate23Active,
                new ECA1700PageText("23 ")));
            resourceDictionary.Add(ENA1700Resource.Rate24Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate24Active,
                new ECA1700PageText("24 ")));
            resourceDictionary.Add(ENA1700Resource.Rate25Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate25Active,
                new ECA1700PageText("25 ")));
            resourceDictionary.Add(ENA1700Resource.Rate26Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate26Active,
                new ECA1700PageText("26 ")));
            resourceDictionary.Add(ENA1700Resource.Rate27Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate27Active,
                new ECA1700PageText("27 ")));
            resourceDictionary.Add(ENA1700Resource.Rate28Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate28Active,
                new ECA1700PageText("28 ")));
            resourceDictionary.Add(ENA1700Resource.Rate29Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate29Active,
                new ECA1700PageText("29 ")));
            resourceDictionary.Add(ENA1700Resource.Rate30Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate30Active,
                new ECA1700PageText("30 ")));
            resourceDictionary.Add(ENA1700Resource.Rate31Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate31Active,
                new ECA1700PageText("31 ")));
            resourceDictionary.Add(ENA1700Resource.Rate32Active, new ECA1700DisplayResource(
                ENA1700Resource.Rate32Active,
                new ECA1700PageText("32")));
            // The module entries each wrap one ENA1700UserMessage, referenced by their member
            // names exactly as spelled, except ModuleConfiguring, which is the literal "???" text.
            resourceDictionary.Add(ENA1700Resource.ModuleNotPresent, new ECA1700DisplayResource(
                ENA1700Resource.ModuleNotPresent,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueNotPresent)));
            resourceDictionary.Add(ENA1700Resource.ModuleUnknown, new ECA1700DisplayResource(
                ENA1700Resource.ModuleUnknown,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueUnknown)));
            resourceDictionary.Add(ENA1700Resource.ModulePresent, new ECA1700DisplayResource(
                ENA1700Resource.ModulePresent,
                new ECA1700PageMessage(ENA1700UserMessage.InputModuePresent)));
            resourceDictionary.Add(ENA1700Resource.ModuleConfiguring, new ECA1700DisplayResource(
                ENA1700Resource.ModuleConfiguring,
                new ECA1700PageText("???")));
            resourceDictionary.Add(ENA1700Resource.ModuleNotConfigured, new ECA1700DisplayResource(
                ENA1700Resource.ModuleNotConfigured,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueNotConfigured)));
            resourceDictionary.Add(ENA1700Resource.ModuleConfigured, new ECA1700DisplayResource(
                ENA1700Resource.ModuleConfigured,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueConfigured)));
            // ModuleDetecting is the last entry of the InstInpModToggleStatus switch built later.
            resourceDictionary.Add(ENA1700Resource.ModuleDetecting, new ECA1700DisplayResource(
                ENA1700Resource.ModuleDetecting,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueDetecting)));
            // InpModuleToggleRemove is position 0 of the InstInpModToggleRemove switch built
            // later.
            resourceDictionary.Add(ENA1700Resource.InpModuleToggleRemove, new ECA1700DisplayResource(
                ENA1700Resource.InpModuleToggleRemove,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueRemoveNow)));
            // TopLine is the only entry built from ECA1700PageTopLine, which takes no arguments.
            // The InstInpModToggleRemove switch refers to this single object four times.
            resourceDictionary.Add(ENA1700Resource.TopLine, new ECA1700DisplayResource(
                ENA1700Resource.TopLine,
                new ECA1700PageTopLine()));
            // InstInpModHold wraps one user message and is not part of any switch in this method.
            resourceDictionary.Add(ENA1700Resource.InstInpModHold, new ECA1700DisplayResource(
                ENA1700Resource.InstInpModHold,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueHoldToToggle)));
            // The four external end-of-integration input entries each wrap one user message, one
            // for each input state named in the key.
            resourceDictionary.Add(ENA1700Resource.InputModuleExternalEndOfIntegrationInputDisabled, new ECA1700DisplayResource(
                ENA1700Resource.InputModuleExternalEndOfIntegrationInputDisabled,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueDisabled)));
            resourceDictionary.Add(ENA1700Resource.InputModuleExternalEndOfIntegrationInputInitial, new ECA1700DisplayResource(
                ENA1700Resource.InputModuleExternalEndOfIntegrationInputInitial,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueInitialWindow)));
            resourceDictionary.Add(ENA1700Resource.InputModuleExternalEndOfIntegrationInputUnlocked, new ECA1700DisplayResource(
                ENA1700Resource.InputModuleExternalEndOfIntegrationInputUnlocked,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueUnlocked)));
            resourceDictionary.Add(ENA1700Resource.InputModuleExternalEndOfIntegrationInputLocked, new ECA1700DisplayResource(
                ENA1700Resource.InputModuleExternalEndOfIntegrationInputLocked,
                new ECA1700PageMessage(ENA1700UserMessage.InputModueLocked)));
            // The four CT/VT inhibit entries follow the same one-message pattern as the
            // input-module entries.
            resourceDictionary.Add(ENA1700Resource.CTVTInhibitBottom, new ECA1700DisplayResource(
                ENA1700Resource.CTVTInhibitBottom,
                new ECA1700PageMessage(ENA1700UserMessage.CTVTInhBottom)));
            resourceDictionary.Add(ENA1700Resource.CTVTInhibitNotPermit, new ECA1700DisplayResource(
                ENA1700Resource.CTVTInhibitNotPermit,
                new ECA1700PageMessage(ENA1700UserMessage.CTVTInhNotPermit)));
            resourceDictionary.Add(ENA1700Resource.CTVTInhibitPermit, new ECA1700DisplayResource(
                ENA1700Resource.CTVTInhibitPermit,
                new ECA1700PageMessage(ENA1700UserMessage.CTVTInhPermit)));
            resourceDictionary.Add(ENA1700Resource.CTVTInhibitNoRule, new ECA1700DisplayResource(
                ENA1700Resource.CTVTInhibitNoRule,
                new ECA1700PageMessage(ENA1700UserMessage.CTVTInhNoRule)));
            // The weekday names are literal English text elements, not ENA1700UserMessage
            // references.
            resourceDictionary.Add(ENA1700Resource.DayOfWeekMonday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekMonday,
                new ECA1700PageText("Monday")));
            resourceDictionary.Add(ENA1700Resource.DayOfWeekTuesday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekTuesday,
                new ECA1700PageText("Tuesday")));
            resourceDictionary.Add(ENA1700Resource.DayOfWeekWednesday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekWednesday,
                new ECA1700PageText("Wednesday")));
            resourceDictionary.Add(ENA1700Resource.DayOfWeekThursday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekThursday,
                new ECA1700PageText("Thursday")));
            resourceDictionary.Add(ENA1700Resource.DayOfWeekFriday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekFriday,
                new ECA1700PageText("Friday")));
            resourceDictionary.Add(ENA1700Resource.DayOfWeekSaturday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekSaturday,
                new ECA1700PageText("Saturday")));
            resourceDictionary.Add(ENA1700Resource.DayOfWeekSunday, new ECA1700DisplayResource(
                ENA1700Resource.DayOfWeekSunday,
                new ECA1700PageText("Sunday")));
            // The four ordinal suffixes are separate keys. This method only supplies the texts
            // "st", "nd", "rd" and "th", and nothing here picks one of them for a given date.
            resourceDictionary.Add(ENA1700Resource.DayOfMonthSuffixST, new ECA1700DisplayResource(
                ENA1700Resource.DayOfMonthSuffixST,
                new ECA1700PageText("st")));
            resourceDictionary.Add(ENA1700Resource.DayOfMonthSuffixND, new ECA1700DisplayResource(
                ENA1700Resource.DayOfMonthSuffixND,
                new ECA1700PageText("nd")));
            resourceDictionary.Add(ENA1700Resource.DayOfMonthSuffixRD, new ECA1700DisplayResource(
                ENA1700Resource.DayOfMonthSuffixRD,
                new ECA1700PageText("rd")));
            resourceDictionary.Add(ENA1700Resource.DayOfMonthSuffixTH, new ECA1700DisplayResource(
                ENA1700Resource.DayOfMonthSuffixTH,
                new ECA1700PageText("th")));
            // The month names are literal text as well, one key per month from January to
            // December.
            resourceDictionary.Add(ENA1700Resource.January, new ECA1700DisplayResource(
                ENA1700Resource.January,
                new ECA1700PageText("January")));
            resourceDictionary.Add(ENA1700Resource.February, new ECA1700DisplayResource(
                ENA1700Resource.February,
                new ECA1700PageText("February")));
            resourceDictionary.Add(ENA1700Resource.March, new ECA1700DisplayResource(
                ENA1700Resource.March,
                new ECA1700PageText("March")));
            resourceDictionary.Add(ENA1700Resource.April, new ECA1700DisplayResource(
                ENA1700Resource.April,
                new ECA1700PageText("April")));
            resourceDictionary.Add(ENA1700Resource.May, new ECA1700DisplayResource(
                ENA1700Resource.May,
                new ECA1700PageText("May")));
            resourceDictionary.Add(ENA1700Resource.June, new ECA1700DisplayResource(
                ENA1700Resource.June,
                new ECA1700PageText("June")));
            resourceDictionary.Add(ENA1700Resource.July, new ECA1700DisplayResource(
                ENA1700Resource.July,
                new ECA1700PageText("July")));
            resourceDictionary.Add(ENA1700Resource.August, new ECA1700DisplayResource(
                ENA1700Resource.August,
                new ECA1700PageText("August")));
            resourceDictionary.Add(ENA1700Resource.September, new ECA1700DisplayResource(
                ENA1700Resource.September,
                new ECA1700PageText("September")));
            resourceDictionary.Add(ENA1700Resource.October, new ECA1700DisplayResource(
                ENA1700Resource.October,
                new ECA1700PageText("October")));
            resourceDictionary.Add(ENA1700Resource.November, new ECA1700DisplayResource(
                ENA1700Resource.November,
                new ECA1700PageText("November")));
            resourceDictionary.Add(ENA1700Resource.December, new ECA1700DisplayResource(
                ENA1700Resource.December,
                new ECA1700PageText("December")));
            // ECA1700PageSwitch takes a number, a string and an array of resources. The array is
            // filled by indexing resourceDictionary, which throws KeyNotFoundException for any key
            // not yet added, so each switch must stay below every entry it lists. The array holds
            // the same objects stored under those keys. Read as a bit pattern, position i lists
            // PhaseA when bit 0 is set, PhaseB for bit 1 and PhaseC for bit 2: position 5 (binary
            // 101) holds AC, and position 0 holds PhaseFailNone.
            resourceDictionary.Add(ENA1700Resource.PhaseFailPadPhaseFail, new ECA1700DisplayResource(
                ENA1700Resource.PhaseFailPadPhaseFail,
                new ECA1700PageSwitch(
                    228,
                    "00",
                    new IEA1700DisplayResource[] {
                        resourceDictionary[ENA1700Resource.PhaseFailNone],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionA],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionB],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionAB],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionC],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionAC],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionBC],
                        resourceDictionary[ENA1700Resource.PhaseDescriptionABC] })));
            // InstInpModToggleRemove passes 56 and "00". Position 0 is the remove prompt, and
            // positions 1 to 4 all refer to the one TopLine object, so four slots share one
            // instance.
            resourceDictionary.Add(ENA1700Resource.InstInpModToggleRemove, new ECA1700DisplayResource(
                ENA1700Resource.InstInpModToggleRemove,
                new ECA1700PageSwitch(
                    56,
                    "00",
                    new IEA1700DisplayResource[] {
                        resourceDictionary[ENA1700Resource.InpModuleToggleRemove],
                        resourceDictionary[ENA1700Resource.TopLine],
                        resourceDictionary[ENA1700Resource.TopLine],
                        resourceDictionary[ENA1700Resource.TopLine],
                        resourceDictionary[ENA1700Resource.TopLine] })));
            // InstInpModToggleStatus also passes 56 but uses START_OF_SECTION_TOKEN as its string
            // instead of "00". ModuleUnknown fills positions 1 and 3, so two slots hold the same
            // resource, and ModuleDetecting is at position 4.
            resourceDictionary.Add(ENA1700Resource.InstInpModToggleStatus, new ECA1700DisplayResource(
                ENA1700Resource.InstInpModToggleStatus,
                new ECA1700PageSwitch(
                    56,
                    START_OF_SECTION_TOKEN,
                    new IEA1700DisplayResource[] {
                        resourceDictionary[ENA1700Resource.ModuleNotConfigured],
                        resourceDictionary[ENA1700Resource.ModuleUnknown],
                        resourceDictionary[ENA1700Resource.ModuleConfigured],
                        resourceDictionary[ENA1700Resource.ModuleUnknown],
                        resourceDictionary[ENA1700Resource.ModuleDetecting] })));
            // BillingMsgTopAuto lists seven billing states, with EmptyString at position 0 and
            // BillingReset at position 4. BillingStarted is not among them.
            resourceDictionary.Add(ENA1700Resource.BillingMsgTopAuto, new ECA1700DisplayResource(
                ENA1700Resource.BillingMsgTopAuto,
                new ECA1700PageSwitch(
                    225,
                    "00",
                    new IEA1700DisplayResource[] {
                        resourceDictionary[ENA1700Resource.EmptyString],
                        resourceDictionary[ENA1700Resource.BillingRequested],
                        resourceDictionary[ENA1700Resource.BillingButtonDisabled],
                        resourceDictionary[ENA1700Resource.BillingTimedLock],
                        resourceDictionary[ENA1700Resource.BillingReset],
                        resourceDictionary[ENA1700Resource.BillingAborted],
                        resourceDictionary[ENA1700Resource.BillingComplete] })));
            // BillingMsgBottomAuto passes 226 and lists the nine trigger sources, from
            // BillingTriggerNoSource at position 0 to BillingTriggerMultiple at position 8.
            resourceDictionary.Add(ENA1700Resource.BillingMsgBottomAuto, new ECA1700DisplayResource(
                ENA1700Resource.BillingMsgBottomAuto,
                new ECA1700PageSwitch(
                    226,
                    "00",
                    new IEA1700DisplayResource[] {
                        resourceDictionary[ENA1700Resource.BillingTriggerNoSource],
                        resourceDictionary[ENA1700Resource.BillingTriggerAuto],
                        resourceDictionary[ENA1700Resource.BillingTriggerSeason],
                        resourceDictionary[ENA1700Resource.BillingTriggerTariff],
                        resourceDictionary[ENA1700Resource.BillingTriggerRS232],
                        resourceDictionary[ENA1700Resource.BillingTriggerOptical],
                        resourceDictionary[ENA1700Resource.BillingTriggerButton],
                        resourceDictionary[ENA1700Resource.BillingTriggerExternal],
                        resourceDictionary[ENA1700Resource.BillingTriggerMultiple] })));
            // BillingMsgBottomManual passes the same 225 and "00" as BillingMsgTopAuto and has the
            // same array, except that position 4 holds BillingStarted in place of BillingReset.
            resourceDictionary.Add(ENA1700Resource.BillingMsgBottomManual, new ECA1700DisplayResource(
                ENA1700Resource.BillingMsgBottomManual,
                new ECA1700PageSwitch(
                    225,
                    "00",
                    new IEA1700DisplayResource[] {
                        resourceDictionary[ENA1700Resource.EmptyString],
                        resourceDictionary[ENA1700Resource.BillingRequested],
                        resourceDictionary[ENA1700Resource.BillingButtonDisabled],
                        resourceDictionary[ENA1700Resource.BillingTimedLock],
                        resourceDictionary[ENA1700Resource.BillingStarted],
                        resourceDictionary[ENA1700Resource.BillingAborted],
                        resourceDictionary[ENA1700Resource.BillingComplete] })));

            // The caller receives the only reference to this new dictionary. Every resource in it,
            // including those shared by the switch arrays, was created during this call, so
            // changes to one returned dictionary do not reach another.
            return resourceDictionary;
        }
    }
}
