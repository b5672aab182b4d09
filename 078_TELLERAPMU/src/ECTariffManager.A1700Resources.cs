/*
 * Builds a lookup table, once per ECTariffManager, that maps ENA1700Resource ids to
 * IEA1700DisplayResource objects. Each object is made of one or more page elements: literal text,
 * ENA1700UserMessage ids, repeated characters, single character codes, evaluate entries or
 * switches. Plain entries are added first. The switch entries at the end are built from entries
 * read back out of the same dictionary, so they depend on everything above them already being
 * present. The constructor also sets up an empty day-type list and one fixed day definition for
 * the ELTariff.NoRatesSet tariff. All of this happens inside the constructor, so the table is
 * complete when construction returns.
 */
namespace TELLERA.PMU
{
    using System.Collections.Generic;


    internal partial class ECTariffManager : IETariffManager
    {
        /// <summary>
        /// Assigned by the constructor from (short)-1000 and ELTariff.NoRatesSet, so the field is
        /// non-null once construction finishes.
        /// </summary>
        private IEDayDefinition FNoRatesSetDayDefinition;
        /// <summary>
        /// The constructor allocates this list but adds no day types to it, so anything that reads
        /// it must cope with a count of zero until something else fills it.
        /// </summary>
        private List<ECV2DayType> FV2DayTypes;
        /// <summary>
        /// Keyed by resource id. Dictionary.Add throws ArgumentException on a repeated key, so each
        /// ENA1700Resource can be registered only once. The indexer throws KeyNotFoundException for
        /// an id that was never added. Every value stored here is constructed with the same id that
        /// it is stored under, so a resource's own id and its key always agree.
        /// </summary>
        private Dictionary<ENA1700Resource, IEA1700DisplayResource> FA1700DisplayResources;
        //*******************************************************************
        public ECTariffManager()
        {
            // Scratch variable for entries that need more than one element. Each use creates a new
            // ECA1700DisplayResource, appends elements with AddElement and then stores it. A fresh
            // object is assigned before the next build, so reusing the variable leaves earlier
            // entries untouched. Calling AddElement on it after Add, without reassigning it, would
            // change the entry already stored.
            IEA1700DisplayResource resource;

            // Both collections are allocated before the first Add, so none of the calls below can
            // run against a null field.
            FV2DayTypes = new List<ECV2DayType>();
            FA1700DisplayResources = new Dictionary<ENA1700Resource, IEA1700DisplayResource>();
            // The cast makes the literal a short rather than the default int. The value itself is
            // passed through unchanged.
            FNoRatesSetDayDefinition = new ECDayDefinition((short)-1000, ELTariff.NoRatesSet);

            // Miscellaneous info
            FA1700DisplayResources.Add(ENA1700Resource.EmptyString, new ECA1700DisplayResource(ENA1700Resource.EmptyString, new ECA1700PageText("")));
            // Most entries from here on wrap a single ECA1700PageMessage, so their text comes from
            // an ENA1700UserMessage id rather than from a literal in this file. EmptyString, just
            // above, is the exception: it holds literal empty text and is reused as position 0 of
            // both billing-state switches at the end.
            FA1700DisplayResources.Add(ENA1700Resource.BillingRequested, new ECA1700DisplayResource(ENA1700Resource.BillingRequested, new ECA1700PageMessage(ENA1700UserMessage.BillRequested)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingButtonDisabled, new ECA1700DisplayResource(ENA1700Resource.BillingButtonDisabled, new ECA1700PageMessage(ENA1700UserMessage.BillBtnDisabled)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTimedLock, new ECA1700DisplayResource(ENA1700Resource.BillingTimedLock, new ECA1700PageMessage(ENA1700UserMessage.BillTimedLock)));
            // BillingReset is bound to the message DefBil, not to a message of its own name. Only
            // BillingStateSwitch lists BillingReset, and only BillingStateOptocomSwitch lists
            // BillingStarted from the next line; that one position is the only difference between
            // the two switch arrays.
            FA1700DisplayResources.Add(ENA1700Resource.BillingReset, new ECA1700DisplayResource(ENA1700Resource.BillingReset, new ECA1700PageMessage(ENA1700UserMessage.DefBil)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingStarted, new ECA1700DisplayResource(ENA1700Resource.BillingStarted, new ECA1700PageMessage(ENA1700UserMessage.BillStarted)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingAborted, new ECA1700DisplayResource(ENA1700Resource.BillingAborted, new ECA1700PageMessage(ENA1700UserMessage.BillAborted)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingComplete, new ECA1700DisplayResource(ENA1700Resource.BillingComplete, new ECA1700PageMessage(ENA1700UserMessage.BillComplete)));
            FA1700DisplayResources.Add(ENA1700Resource.DefOptEnable, new ECA1700DisplayResource(ENA1700Resource.DefOptEnable, new ECA1700PageMessage(ENA1700UserMessage.DefOptEnable)));
            FA1700DisplayResources.Add(ENA1700Resource.OptoEnabled, new ECA1700DisplayResource(ENA1700Resource.OptoEnabled, new ECA1700PageMessage(ENA1700UserMessage.OptoEnabled)));
            FA1700DisplayResources.Add(ENA1700Resource.OptoCompleted, new ECA1700DisplayResource(ENA1700Resource.OptoCompleted, new ECA1700PageMessage(ENA1700UserMessage.OptoCompleted)));
            // Each Def* resource in this block maps to the ENA1700UserMessage value with exactly
            // the same name, from DefOptEnable through DefVoltImbalance.
            FA1700DisplayResources.Add(ENA1700Resource.DefBattWarn, new ECA1700DisplayResource(ENA1700Resource.DefBattWarn, new ECA1700PageMessage(ENA1700UserMessage.DefBattWarn)));
            FA1700DisplayResources.Add(ENA1700Resource.DefRevRun, new ECA1700DisplayResource(ENA1700Resource.DefRevRun, new ECA1700PageMessage(ENA1700UserMessage.DefRevRun)));
            FA1700DisplayResources.Add(ENA1700Resource.DefPhaseFail, new ECA1700DisplayResource(ENA1700Resource.DefPhaseFail, new ECA1700PageMessage(ENA1700UserMessage.DefPhaseFail)));
            FA1700DisplayResources.Add(ENA1700Resource.DefOvrCurrent, new ECA1700DisplayResource(ENA1700Resource.DefOvrCurrent, new ECA1700PageMessage(ENA1700UserMessage.DefOvrCurrent)));
            FA1700DisplayResources.Add(ENA1700Resource.DefVoltImbalance, new ECA1700DisplayResource(ENA1700Resource.DefVoltImbalance, new ECA1700PageMessage(ENA1700UserMessage.DefVoltImbalance)));
            FA1700DisplayResources.Add(ENA1700Resource.SystemReverseRun, new ECA1700DisplayResource(ENA1700Resource.SystemReverseRun, new ECA1700PageMessage(ENA1700UserMessage.SystemReverseRun)));
            // The two daylight-saving entries use shorter message names: DSTBST shows message BST
            // and DSTGMT shows message GMT.
            FA1700DisplayResources.Add(ENA1700Resource.DSTBST, new ECA1700DisplayResource(ENA1700Resource.DSTBST, new ECA1700PageMessage(ENA1700UserMessage.BST)));
            FA1700DisplayResources.Add(ENA1700Resource.DSTGMT, new ECA1700DisplayResource(ENA1700Resource.DSTGMT, new ECA1700PageMessage(ENA1700UserMessage.GMT)));

            // Source elements
            FA1700DisplayResources.Add(ENA1700Resource.RegSourceNone, new ECA1700DisplayResource(ENA1700Resource.RegSourceNone, new ECA1700PageText("***")));
            // Cumulative sources come in two kinds: the three fixed units use user messages, and
            // MU1 to MU4 use ECA1700PageEvaluate. RegSourceNone above and RegSourceInvalid further
            // down both hold the literal ***, so the two cases produce the same text.
            FA1700DisplayResources.Add(ENA1700Resource.CumSourceWh, new ECA1700DisplayResource(ENA1700Resource.CumSourceWh, new ECA1700PageMessage(ENA1700UserMessage.Wh)));
            FA1700DisplayResources.Add(ENA1700Resource.CumSourcevarh, new ECA1700DisplayResource(ENA1700Resource.CumSourcevarh, new ECA1700PageMessage(ENA1700UserMessage.varh)));
            FA1700DisplayResources.Add(ENA1700Resource.CumSourceVAh, new ECA1700DisplayResource(ENA1700Resource.CumSourceVAh, new ECA1700PageMessage(ENA1700UserMessage.VAh)));
            // Each MU entry passes 57 and a six-character string to ECA1700PageEvaluate. The four
            // cumulative strings differ only in their second character, 0 to 3 for MU1 to MU4, and
            // all share the tail 0355.
            FA1700DisplayResources.Add(ENA1700Resource.CumSourceMU1, new ECA1700DisplayResource(ENA1700Resource.CumSourceMU1, new ECA1700PageEvaluate(57, "000355")));
            FA1700DisplayResources.Add(ENA1700Resource.CumSourceMU2, new ECA1700DisplayResource(ENA1700Resource.CumSourceMU2, new ECA1700PageEvaluate(57, "010355")));
            FA1700DisplayResources.Add(ENA1700Resource.CumSourceMU3, new ECA1700DisplayResource(ENA1700Resource.CumSourceMU3, new ECA1700PageEvaluate(57, "020355")));
            FA1700DisplayResources.Add(ENA1700Resource.CumSourceMU4, new ECA1700DisplayResource(ENA1700Resource.CumSourceMU4, new ECA1700PageEvaluate(57, "030355")));
            FA1700DisplayResources.Add(ENA1700Resource.RegSourceInvalid, new ECA1700DisplayResource(ENA1700Resource.RegSourceInvalid, new ECA1700PageText("***")));
            // Demand sources use the W, var and VA messages where the cumulative sources above use
            // Wh, varh and VAh. The block has the same shape: three fixed units, then MU1 to MU4.
            FA1700DisplayResources.Add(ENA1700Resource.DemSourceW, new ECA1700DisplayResource(ENA1700Resource.DemSourceW, new ECA1700PageMessage(ENA1700UserMessage.W)));
            FA1700DisplayResources.Add(ENA1700Resource.DemSourcevar, new ECA1700DisplayResource(ENA1700Resource.DemSourcevar, new ECA1700PageMessage(ENA1700UserMessage.var)));
            FA1700DisplayResources.Add(ENA1700Resource.DemSourceVA, new ECA1700DisplayResource(ENA1700Resource.DemSourceVA, new ECA1700PageMessage(ENA1700UserMessage.VA)));
            // The demand MU strings have the same layout as the cumulative ones but start with 8
            // instead of 0. For example, MU2 is 810355 here against 010355 above, and the 57 is
            // unchanged.
            FA1700DisplayResources.Add(ENA1700Resource.DemSourceMU1, new ECA1700DisplayResource(ENA1700Resource.DemSourceMU1, new ECA1700PageEvaluate(57, "800355")));
            FA1700DisplayResources.Add(ENA1700Resource.DemSourceMU2, new ECA1700DisplayResource(ENA1700Resource.DemSourceMU2, new ECA1700PageEvaluate(57, "810355")));
            FA1700DisplayResources.Add(ENA1700Resource.DemSourceMU3, new ECA1700DisplayResource(ENA1700Resource.DemSourceMU3, new ECA1700PageEvaluate(57, "820355")));
            FA1700DisplayResources.Add(ENA1700Resource.DemSourceMU4, new ECA1700DisplayResource(ENA1700Resource.DemSourceMU4, new ECA1700PageEvaluate(57, "830355")));
            // SourcePF is three spaces, the same literal text as RateInactive3char, so it produces
            // three blank characters and no visible symbol.
            FA1700DisplayResources.Add(ENA1700Resource.SourcePF, new ECA1700DisplayResource(ENA1700Resource.SourcePF, new ECA1700PageText("   ")));

            // Exclusion Windows
            FA1700DisplayResources.Add(ENA1700Resource.ExclusionInactive, new ECA1700DisplayResource(ENA1700Resource.ExclusionInactive, new ECA1700PageMessage(ENA1700UserMessage.Inactive)));
            // Only two exclusion states are registered, and each maps to the generic Active or
            // Inactive message rather than to an exclusion-specific one.
            FA1700DisplayResources.Add(ENA1700Resource.ExclusionActive, new ECA1700DisplayResource(ENA1700Resource.ExclusionActive, new ECA1700PageMessage(ENA1700UserMessage.Active)));

            // System configuration
            FA1700DisplayResources.Add(ENA1700Resource.SysConfigUnknown, new ECA1700DisplayResource(ENA1700Resource.SysConfigUnknown, new ECA1700PageRepeatChar('?', 16)));
            // SysConfigUnknown, above, is sixteen '?' characters from ECA1700PageRepeatChar, while
            // each known wiring layout uses a message. The count 16 recurs in PhaseUnknown,
            // PhaseRotationUnknown and the test patterns.
            FA1700DisplayResources.Add(ENA1700Resource.SysConfig3P4W, new ECA1700DisplayResource(ENA1700Resource.SysConfig3P4W, new ECA1700PageMessage(ENA1700UserMessage.Wiring3P4W)));
            // Six wiring layouts are registered, each mapped to the Wiring* message with the
            // matching suffix; for example, SysConfig1P2W maps to Wiring1P2W.
            FA1700DisplayResources.Add(ENA1700Resource.SysConfig3P3W, new ECA1700DisplayResource(ENA1700Resource.SysConfig3P3W, new ECA1700PageMessage(ENA1700UserMessage.Wiring3P3W)));
            FA1700DisplayResources.Add(ENA1700Resource.SysConfig2Pof3P4W, new ECA1700DisplayResource(ENA1700Resource.SysConfig2Pof3P4W, new ECA1700PageMessage(ENA1700UserMessage.Wiring2Pof3P4W)));
            FA1700DisplayResources.Add(ENA1700Resource.SysConfig1P3W, new ECA1700DisplayResource(ENA1700Resource.SysConfig1P3W, new ECA1700PageMessage(ENA1700UserMessage.Wiring1P3W)));
            FA1700DisplayResources.Add(ENA1700Resource.SysConfig2P3W, new ECA1700DisplayResource(ENA1700Resource.SysConfig2P3W, new ECA1700PageMessage(ENA1700UserMessage.Wiring2P3W)));
            FA1700DisplayResources.Add(ENA1700Resource.SysConfig1P2W, new ECA1700DisplayResource(ENA1700Resource.SysConfig1P2W, new ECA1700PageMessage(ENA1700UserMessage.Wiring1P2W)));

            // Phase Rotation
            FA1700DisplayResources.Add(ENA1700Resource.PhaseUnknown, new ECA1700DisplayResource(ENA1700Resource.PhaseUnknown, new ECA1700PageRepeatChar('-', 16)));

            // Billing Trigger
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerNoSource, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerNoSource, new ECA1700PageMessage(ENA1700UserMessage.bill_nosrc)));
            // The nine billing-trigger entries are added in the same order that
            // BillingTriggerSwitch lists them at the end: NoSource at position 0, Auto at 1, up to
            // Multiple at 8. Inserting a trigger into that array shifts every later position.
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerAuto, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerAuto, new ECA1700PageMessage(ENA1700UserMessage.bill_auto)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerSeason, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerSeason, new ECA1700PageMessage(ENA1700UserMessage.bill_seasonchange)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerTariff, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerTariff, new ECA1700PageMessage(ENA1700UserMessage.bill_tariffchange)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerRS232, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerRS232, new ECA1700PageMessage(ENA1700UserMessage.bill_rs232)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerOptical, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerOptical, new ECA1700PageMessage(ENA1700UserMessage.bill_optical)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerButton, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerButton, new ECA1700PageMessage(ENA1700UserMessage.bill_button)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerExternal, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerExternal, new ECA1700PageMessage(ENA1700UserMessage.bill_external)));
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerMultiple, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerMultiple, new ECA1700PageMessage(ENA1700UserMessage.bill_multiple)));

            // Ph1+/Ph1-, Ph2+/Ph2-, Ph3+/Ph3-
            FA1700DisplayResources.Add(ENA1700Resource.SignUnknown, new ECA1700DisplayResource(ENA1700Resource.SignUnknown, new ECA1700PageText("?")));
            // The sign entries are one literal character each: ? for unknown, - for negative and +
            // for positive.
            FA1700DisplayResources.Add(ENA1700Resource.SignNegative, new ECA1700DisplayResource(ENA1700Resource.SignNegative, new ECA1700PageText("-")));
            FA1700DisplayResources.Add(ENA1700Resource.SignPositive, new ECA1700DisplayResource(ENA1700Resource.SignPositive, new ECA1700PageText("+")));


            // Phase Rotation
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationUnknown, new ECA1700DisplayResource(ENA1700Resource.PhaseRotationUnknown, new ECA1700PageRepeatChar('-', 16)));

            // Each known rotation alternates phase messages with ECA1700PageChar(199) as the
            // separator. The first phase message goes in through the constructor and the rest
            // through AddElement calls in reading order. ABC and ACB have five elements (three
            // phases, two separators), and the two-phase rotations below have three.
            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseRotationABC, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationABC, resource);

            // ACB differs from ABC only in the order of its last two phase messages.
            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseRotationACB, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationACB, resource);

            // The two-phase rotations come in reversed pairs: AC with CA, and AB with BA. Each is
            // a new object with its own separator element.
            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseRotationAC, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationAC, resource);

            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseRotationCA, new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationCA, resource);

            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseRotationAB, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationAB, resource);

            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseRotationBA, new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            resource.AddElement(new ECA1700PageChar(199));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseRotationBA, resource);


            // Test00 is empty text. Test01 to Test16 repeat character code 2 from once up to
            // sixteen times, so TestNN holds NN copies; for example, Test07 is seven copies.
            FA1700DisplayResources.Add(ENA1700Resource.Test00, new ECA1700DisplayResource(ENA1700Resource.Test00, new ECA1700PageText("")));
            FA1700DisplayResources.Add(ENA1700Resource.Test01, new ECA1700DisplayResource(ENA1700Resource.Test01, new ECA1700PageRepeatChar((char)2, 1)));
            FA1700DisplayResources.Add(ENA1700Resource.Test02, new ECA1700DisplayResource(ENA1700Resource.Test02, new ECA1700PageRepeatChar((char)2, 2)));
            FA1700DisplayResources.Add(ENA1700Resource.Test03, new ECA1700DisplayResource(ENA1700Resource.Test03, new ECA1700PageRepeatChar((char)2, 3)));
            FA1700DisplayResources.Add(ENA1700Resource.Test04, new ECA1700DisplayResource(ENA1700Resource.Test04, new ECA1700PageRepeatChar((char)2, 4)));
            FA1700DisplayResources.Add(ENA1700Resource.Test05, new ECA1700DisplayResource(ENA1700Resource.Test05, new ECA1700PageRepeatChar((char)2, 5)));
            FA1700DisplayResources.Add(ENA1700Resource.Test06, new ECA1700DisplayResource(ENA1700Resource.Test06, new ECA1700PageRepeatChar((char)2, 6)));
            FA1700DisplayResources.Add(ENA1700Resource.Test07, new ECA1700DisplayResource(ENA1700Resource.Test07, new ECA1700PageRepeatChar((char)2, 7)));
            FA1700DisplayResources.Add(ENA1700Resource.Test08, new ECA1700DisplayResource(ENA1700Resource.Test08, new ECA1700PageRepeatChar((char)2, 8)));
            FA1700DisplayResources.Add(ENA1700Resource.Test09, new ECA1700DisplayResource(ENA1700Resource.Test09, new ECA1700PageRepeatChar((char)2, 9)));
            FA1700DisplayResources.Add(ENA1700Resource.Test10, new ECA1700DisplayResource(ENA1700Resource.Test10, new ECA1700PageRepeatChar((char)2, 10)));
            FA1700DisplayResources.Add(ENA1700Resource.Test11, new ECA1700DisplayResource(ENA1700Resource.Test11, new ECA1700PageRepeatChar((char)2, 11)));
            FA1700DisplayResources.Add(ENA1700Resource.Test12, new ECA1700DisplayResource(ENA1700Resource.Test12, new ECA1700PageRepeatChar((char)2, 12)));
            FA1700DisplayResources.Add(ENA1700Resource.Test13, new ECA1700DisplayResource(ENA1700Resource.Test13, new ECA1700PageRepeatChar((char)2, 13)));
            FA1700DisplayResources.Add(ENA1700Resource.Test14, new ECA1700DisplayResource(ENA1700Resource.Test14, new ECA1700PageRepeatChar((char)2, 14)));
            FA1700DisplayResources.Add(ENA1700Resource.Test15, new ECA1700DisplayResource(ENA1700Resource.Test15, new ECA1700PageRepeatChar((char)2, 15)));
            FA1700DisplayResources.Add(ENA1700Resource.Test16, new ECA1700DisplayResource(ENA1700Resource.Test16, new ECA1700PageRepeatChar((char)2, 16)));

            // Test17 to Test31 put spaces before the run of character code 2 so that the total is
            // always 16. TestNN has NN-16 spaces and 32-NN copies; for example, Test20 gives 4
            // spaces plus 12 copies. Each one needs the scratch resource because it has two
            // elements.
            resource = new ECA1700DisplayResource(ENA1700Resource.Test17, new ECA1700PageRepeatChar(' ', 1));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 15));
            FA1700DisplayResources.Add(ENA1700Resource.Test17, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test18, new ECA1700PageRepeatChar(' ', 2));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 14));
            FA1700DisplayResources.Add(ENA1700Resource.Test18, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test19, new ECA1700PageRepeatChar(' ', 3));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 13));
            FA1700DisplayResources.Add(ENA1700Resource.Test19, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test20, new ECA1700PageRepeatChar(' ', 4));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 12));
            FA1700DisplayResources.Add(ENA1700Resource.Test20, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test21, new ECA1700PageRepeatChar(' ', 5));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 11));
            FA1700DisplayResources.Add(ENA1700Resource.Test21, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test22, new ECA1700PageRepeatChar(' ', 6));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 10));
            FA1700DisplayResources.Add(ENA1700Resource.Test22, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test23, new ECA1700PageRepeatChar(' ', 7));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 9));
            FA1700DisplayResources.Add(ENA1700Resource.Test23, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test24, new ECA1700PageRepeatChar(' ', 8));
            // Test24 is the midpoint of this run: 24-16 = 8 spaces and 32-24 = 8 copies.
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 8));
            FA1700DisplayResources.Add(ENA1700Resource.Test24, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test25, new ECA1700PageRepeatChar(' ', 9));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 7));
            FA1700DisplayResources.Add(ENA1700Resource.Test25, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test26, new ECA1700PageRepeatChar(' ', 10));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 6));
            FA1700DisplayResources.Add(ENA1700Resource.Test26, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test27, new ECA1700PageRepeatChar(' ', 11));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 5));
            FA1700DisplayResources.Add(ENA1700Resource.Test27, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test28, new ECA1700PageRepeatChar(' ', 12));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 4));
            FA1700DisplayResources.Add(ENA1700Resource.Test28, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test29, new ECA1700PageRepeatChar(' ', 13));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 3));
            FA1700DisplayResources.Add(ENA1700Resource.Test29, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test30, new ECA1700PageRepeatChar(' ', 14));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 2));
            FA1700DisplayResources.Add(ENA1700Resource.Test30, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test31, new ECA1700PageRepeatChar(' ', 15));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 1));
            FA1700DisplayResources.Add(ENA1700Resource.Test31, resource);

            // Test32 to Test47 count back down without padding. TestNN repeats the character 48-NN
            // times, so Test32 gives 16 copies and Test47 gives one. Test48 is empty text,
            // matching Test00.
            FA1700DisplayResources.Add(ENA1700Resource.Test32, new ECA1700DisplayResource(ENA1700Resource.Test32, new ECA1700PageRepeatChar((char)2, 16)));
            FA1700DisplayResources.Add(ENA1700Resource.Test33, new ECA1700DisplayResource(ENA1700Resource.Test33, new ECA1700PageRepeatChar((char)2, 15)));
            FA1700DisplayResources.Add(ENA1700Resource.Test34, new ECA1700DisplayResource(ENA1700Resource.Test34, new ECA1700PageRepeatChar((char)2, 14)));
            FA1700DisplayResources.Add(ENA1700Resource.Test35, new ECA1700DisplayResource(ENA1700Resource.Test35, new ECA1700PageRepeatChar((char)2, 13)));
            FA1700DisplayResources.Add(ENA1700Resource.Test36, new ECA1700DisplayResource(ENA1700Resource.Test36, new ECA1700PageRepeatChar((char)2, 12)));
            FA1700DisplayResources.Add(ENA1700Resource.Test37, new ECA1700DisplayResource(ENA1700Resource.Test37, new ECA1700PageRepeatChar((char)2, 11)));
            FA1700DisplayResources.Add(ENA1700Resource.Test38, new ECA1700DisplayResource(ENA1700Resource.Test38, new ECA1700PageRepeatChar((char)2, 10)));
            FA1700DisplayResources.Add(ENA1700Resource.Test39, new ECA1700DisplayResource(ENA1700Resource.Test39, new ECA1700PageRepeatChar((char)2, 9)));
            // Test40 is 48-40 = 8 copies, the same number of copies as Test24 but with no leading
            // spaces.
            FA1700DisplayResources.Add(ENA1700Resource.Test40, new ECA1700DisplayResource(ENA1700Resource.Test40, new ECA1700PageRepeatChar((char)2, 8)));
            FA1700DisplayResources.Add(ENA1700Resource.Test41, new ECA1700DisplayResource(ENA1700Resource.Test41, new ECA1700PageRepeatChar((char)2, 7)));
            FA1700DisplayResources.Add(ENA1700Resource.Test42, new ECA1700DisplayResource(ENA1700Resource.Test42, new ECA1700PageRepeatChar((char)2, 6)));
            FA1700DisplayResources.Add(ENA1700Resource.Test43, new ECA1700DisplayResource(ENA1700Resource.Test43, new ECA1700PageRepeatChar((char)2, 5)));
            FA1700DisplayResources.Add(ENA1700Resource.Test44, new ECA1700DisplayResource(ENA1700Resource.Test44, new ECA1700PageRepeatChar((char)2, 4)));
            FA1700DisplayResources.Add(ENA1700Resource.Test45, new ECA1700DisplayResource(ENA1700Resource.Test45, new ECA1700PageRepeatChar((char)2, 3)));
            FA1700DisplayResources.Add(ENA1700Resource.Test46, new ECA1700DisplayResource(ENA1700Resource.Test46, new ECA1700PageRepeatChar((char)2, 2)));
            FA1700DisplayResources.Add(ENA1700Resource.Test47, new ECA1700DisplayResource(ENA1700Resource.Test47, new ECA1700PageRepeatChar((char)2, 1)));
            FA1700DisplayResources.Add(ENA1700Resource.Test48, new ECA1700DisplayResource(ENA1700Resource.Test48, new ECA1700PageText("")));

            // Test49 to Test63 run the padded patterns in reverse order. TestNN has 64-NN spaces
            // and NN-48 copies, again 16 characters in total; for example, Test55 is 9 spaces plus
            // 7 copies. As a result, Test49 has the same content as Test31, and Test63 the same as
            // Test17.
            resource = new ECA1700DisplayResource(ENA1700Resource.Test49, new ECA1700PageRepeatChar(' ', 15));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 1));
            FA1700DisplayResources.Add(ENA1700Resource.Test49, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test50, new ECA1700PageRepeatChar(' ', 14));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 2));
            FA1700DisplayResources.Add(ENA1700Resource.Test50, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test51, new ECA1700PageRepeatChar(' ', 13));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 3));
            FA1700DisplayResources.Add(ENA1700Resource.Test51, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test52, new ECA1700PageRepeatChar(' ', 12));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 4));
            FA1700DisplayResources.Add(ENA1700Resource.Test52, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test53, new ECA1700PageRepeatChar(' ', 11));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 5));
            FA1700DisplayResources.Add(ENA1700Resource.Test53, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test54, new ECA1700PageRepeatChar(' ', 10));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 6));
            FA1700DisplayResources.Add(ENA1700Resource.Test54, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test55, new ECA1700PageRepeatChar(' ', 9));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 7));
            FA1700DisplayResources.Add(ENA1700Resource.Test55, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test56, new ECA1700PageRepeatChar(' ', 8));
            // Test56 is 64-56 = 8 spaces plus 56-48 = 8 copies, the same content as Test24.
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 8));
            FA1700DisplayResources.Add(ENA1700Resource.Test56, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test57, new ECA1700PageRepeatChar(' ', 7));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 9));
            FA1700DisplayResources.Add(ENA1700Resource.Test57, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test58, new ECA1700PageRepeatChar(' ', 6));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 10));
            FA1700DisplayResources.Add(ENA1700Resource.Test58, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test59, new ECA1700PageRepeatChar(' ', 5));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 11));
            FA1700DisplayResources.Add(ENA1700Resource.Test59, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test60, new ECA1700PageRepeatChar(' ', 4));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 12));
            FA1700DisplayResources.Add(ENA1700Resource.Test60, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test61, new ECA1700PageRepeatChar(' ', 3));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 13));
            FA1700DisplayResources.Add(ENA1700Resource.Test61, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test62, new ECA1700PageRepeatChar(' ', 2));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 14));
            FA1700DisplayResources.Add(ENA1700Resource.Test62, resource);
            resource = new ECA1700DisplayResource(ENA1700Resource.Test63, new ECA1700PageRepeatChar(' ', 1));
            resource.AddElement(new ECA1700PageRepeatChar((char)2, 15));
            FA1700DisplayResources.Add(ENA1700Resource.Test63, resource);


            // Phase Fail
            FA1700DisplayResources.Add(ENA1700Resource.PhaseFailNone, new ECA1700DisplayResource(ENA1700Resource.PhaseFailNone, new ECA1700PageMessage(ENA1700UserMessage.None)));
            // The single-phase descriptions reuse the Phase_A, Phase_B and Phase_C messages that
            // also appear in the rotation entries. PhaseFailNone, just before, uses the None
            // message.
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionA, new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionA, new ECA1700PageMessage(ENA1700UserMessage.Phase_A)));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionB, new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionB, new ECA1700PageMessage(ENA1700UserMessage.Phase_B)));

            // Multi-phase descriptions join phase messages with a literal comma and space. For
            // example, PhaseDescriptionAB is the Phase_A message, then ", ", then the Phase_B
            // message.
            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionAB, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageText(", "));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionAB, resource);

            // The descriptions are added in the order None, A, B, AB, C, AC, BC, ABC, which is
            // also their order in the PhaseDescriptionSwitch array. In that array, positions 1, 2
            // and 4 hold single phases, and every other position lists the phases of the positions
            // that add up to it. For example, 6 = 2 + 4 gives B, C, and 7 gives all three.
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionC, new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionC, new ECA1700PageMessage(ENA1700UserMessage.Phase_C)));

            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionAC, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageText(", "));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionAC, resource);

            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionBC, new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            resource.AddElement(new ECA1700PageText(", "));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionBC, resource);

            // ABC has five elements: three phase messages separated by two ", " texts.
            resource = new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionABC, new ECA1700PageMessage(ENA1700UserMessage.Phase_A));
            resource.AddElement(new ECA1700PageText(", "));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_B));
            resource.AddElement(new ECA1700PageText(", "));
            resource.AddElement(new ECA1700PageMessage(ENA1700UserMessage.Phase_C));
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionABC, resource);

            // PhaseFailPadNA is empty literal text, like EmptyString, and PhaseDescriptionSwitch
            // does not list it.
            FA1700DisplayResources.Add(ENA1700Resource.PhaseFailPadNA, new ECA1700DisplayResource(ENA1700Resource.PhaseFailPadNA, new ECA1700PageText("")));


            // Tariff
            FA1700DisplayResources.Add(ENA1700Resource.RateInactive2char, new ECA1700DisplayResource(ENA1700Resource.RateInactive2char, new ECA1700PageText("  ")));
            // The two inactive-rate entries are two and three spaces. The single-digit active
            // rates below are a digit plus one space, so they are two characters wide, like
            // RateInactive2char.
            FA1700DisplayResources.Add(ENA1700Resource.RateInactive3char, new ECA1700DisplayResource(ENA1700Resource.RateInactive3char, new ECA1700PageText("   ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate1Active, new ECA1700DisplayResource(ENA1700Resource.Rate1Active, new ECA1700PageText("1 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate2Active, new ECA1700DisplayResource(ENA1700Resource.Rate2Active, new ECA1700PageText("2 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate3Active, new ECA1700DisplayResource(ENA1700Resource.Rate3Active, new ECA1700PageText("3 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate4Active, new ECA1700DisplayResource(ENA1700Resource.Rate4Active, new ECA1700PageText("4 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate5Active, new ECA1700DisplayResource(ENA1700Resource.Rate5Active, new ECA1700PageText("5 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate6Active, new ECA1700DisplayResource(ENA1700Resource.Rate6Active, new ECA1700PageText("6 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate7Active, new ECA1700DisplayResource(ENA1700Resource.Rate7Active, new ECA1700PageText("7 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate8Active, new ECA1700DisplayResource(ENA1700Resource.Rate8Active, new ECA1700PageText("8 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate9Active, new ECA1700DisplayResource(ENA1700Resource.Rate9Active, new ECA1700PageText("9 ")));
            // Rate 10 is two digits plus a trailing space, three characters like
            // RateInactive3char, and most of the following two-digit rates are padded the same
            // way.
            FA1700DisplayResources.Add(ENA1700Resource.Rate10Active, new ECA1700DisplayResource(ENA1700Resource.Rate10Active, new ECA1700PageText("10 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate11Active, new ECA1700DisplayResource(ENA1700Resource.Rate11Active, new ECA1700PageText("11 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate12Active, new ECA1700DisplayResource(ENA1700Resource.Rate12Active, new ECA1700PageText("12 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate13Active, new ECA1700DisplayResource(ENA1700Resource.Rate13Active, new ECA1700PageText("13 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate14Active, new ECA1700DisplayResource(ENA1700Resource.Rate14Active, new ECA1700PageText("14 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate15Active, new ECA1700DisplayResource(ENA1700Resource.Rate15Active, new ECA1700PageText("15 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate16Active, new ECA1700DisplayResource(ENA1700Resource.Rate16Active, new ECA1700PageText("16")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate17Active, new ECA1700DisplayResource(ENA1700Resource.Rate17Active, new ECA1700PageText("17 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate18Active, new ECA1700DisplayResource(ENA1700Resource.Rate18Active, new ECA1700PageText("18 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate19Active, new ECA1700DisplayResource(ENA1700Resource.Rate19Active, new ECA1700PageText("19 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate20Active, new ECA1700DisplayResource(ENA1700Resource.Rate20Active, new ECA1700PageText("20 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate21Active, new ECA1700DisplayResource(ENA1700Resource.Rate21Active, new ECA1700PageText("21 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate22Active, new ECA1700DisplayResource(ENA1700Resource.Rate22Active, new ECA1700PageText("22 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate23Active, new ECA1700DisplayResource(ENA1700Resource.Rate23Active, new ECA1700PageText("23 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate24Active, new ECA1700DisplayResource(ENA1700Resource.Rate24Active, new ECA1700PageText("24 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate25Active, new ECA1700DisplayResource(ENA1700Resource.Rate25Active, new ECA1700PageText("25 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate26Active, new ECA1700DisplayResource(ENA1700Resource.Rate26Active, new ECA1700PageText("26 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate27Active, new ECA1700DisplayResource(ENA1700Resource.Rate27Active, new ECA1700PageText("27 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate28Active, new ECA1700DisplayResource(ENA1700Resource.Rate28Active, new ECA1700PageText("28 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate29Active, new ECA1700DisplayResource(ENA1700Resource.Rate29Active, new ECA1700PageText("29 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate30Active, new ECA1700DisplayResource(ENA1700Resource.Rate30Active, new ECA1700PageText("30 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate31Active, new ECA1700DisplayResource(ENA1700Resource.Rate31Active, new ECA1700PageText("31 ")));
            FA1700DisplayResources.Add(ENA1700Resource.Rate32Active, new ECA1700DisplayResource(ENA1700Resource.Rate32Active, new ECA1700PageText("32")));


            // Input modules
            FA1700DisplayResources.Add(ENA1700Resource.ModuleNotPresent, new ECA1700DisplayResource(ENA1700Resource.ModuleNotPresent, new ECA1700PageMessage(ENA1700UserMessage.IM_NotPresent)));
            // This block covers module detection and configuration states. ModuleConfiguring is
            // the only entry here given literal text, ???, rather than a user message.
            FA1700DisplayResources.Add(ENA1700Resource.ModuleUnknown, new ECA1700DisplayResource(ENA1700Resource.ModuleUnknown, new ECA1700PageMessage(ENA1700UserMessage.IM_Unknown)));
            FA1700DisplayResources.Add(ENA1700Resource.ModulePresent, new ECA1700DisplayResource(ENA1700Resource.ModulePresent, new ECA1700PageMessage(ENA1700UserMessage.IM_Present)));
            FA1700DisplayResources.Add(ENA1700Resource.ModuleConfiguring, new ECA1700DisplayResource(ENA1700Resource.ModuleConfiguring, new ECA1700PageText("???")));
            FA1700DisplayResources.Add(ENA1700Resource.ModuleNotConfigured, new ECA1700DisplayResource(ENA1700Resource.ModuleNotConfigured, new ECA1700PageMessage(ENA1700UserMessage.IM_NotConfigured)));
            FA1700DisplayResources.Add(ENA1700Resource.ModuleConfigured, new ECA1700DisplayResource(ENA1700Resource.ModuleConfigured, new ECA1700PageMessage(ENA1700UserMessage.IM_Configured)));
            FA1700DisplayResources.Add(ENA1700Resource.ModuleDetecting, new ECA1700DisplayResource(ENA1700Resource.ModuleDetecting, new ECA1700PageMessage(ENA1700UserMessage.IM_Detecting)));
            FA1700DisplayResources.Add(ENA1700Resource.InpModuleToggleRemove, new ECA1700DisplayResource(ENA1700Resource.InpModuleToggleRemove, new ECA1700PageMessage(ENA1700UserMessage.IM_RemoveNow)));

            // TopLine uses ECA1700PageTopLine, which takes no arguments. This single object fills
            // positions 1 to 4 of InpModuleToggleSwitch, behind InpModuleToggleRemove at position
            // 0.
            FA1700DisplayResources.Add(ENA1700Resource.TopLine, new ECA1700DisplayResource(ENA1700Resource.TopLine, new ECA1700PageTopLine()));
            FA1700DisplayResources.Add(ENA1700Resource.InstInpModHold, new ECA1700DisplayResource(ENA1700Resource.InstInpModHold, new ECA1700PageMessage(ENA1700UserMessage.IM_HoldToToggle)));
            // The four InpModEEOII states each map to one IM_* message: Disabled, InitialWindow,
            // Unlocked and Locked.
            FA1700DisplayResources.Add(ENA1700Resource.InpModEEOIIDisabled, new ECA1700DisplayResource(ENA1700Resource.InpModEEOIIDisabled, new ECA1700PageMessage(ENA1700UserMessage.IM_Disabled)));
            FA1700DisplayResources.Add(ENA1700Resource.InpModEEOIIInitial, new ECA1700DisplayResource(ENA1700Resource.InpModEEOIIInitial, new ECA1700PageMessage(ENA1700UserMessage.IM_InitialWindow)));
            FA1700DisplayResources.Add(ENA1700Resource.InpModEEOIIUnlocked, new ECA1700DisplayResource(ENA1700Resource.InpModEEOIIUnlocked, new ECA1700PageMessage(ENA1700UserMessage.IM_Unlocked)));
            FA1700DisplayResources.Add(ENA1700Resource.InpModEEOIILocked, new ECA1700DisplayResource(ENA1700Resource.InpModEEOIILocked, new ECA1700PageMessage(ENA1700UserMessage.IM_Locked)));

            // The four CTVT inhibit entries are plain message mappings, and no switch in this
            // constructor is built over them.
            FA1700DisplayResources.Add(ENA1700Resource.CTVTInhibitBottom, new ECA1700DisplayResource(ENA1700Resource.CTVTInhibitBottom, new ECA1700PageMessage(ENA1700UserMessage.CTVTInhBottom)));
            FA1700DisplayResources.Add(ENA1700Resource.CTVTInhibitNotPermit, new ECA1700DisplayResource(ENA1700Resource.CTVTInhibitNotPermit, new ECA1700PageMessage(ENA1700UserMessage.CTVTInhNotPermit)));
            FA1700DisplayResources.Add(ENA1700Resource.CTVTInhibitPermit, new ECA1700DisplayResource(ENA1700Resource.CTVTInhibitPermit, new ECA1700PageMessage(ENA1700UserMessage.CTVTInhPermit)));
            FA1700DisplayResources.Add(ENA1700Resource.CTVTInhibitNoRule, new ECA1700DisplayResource(ENA1700Resource.CTVTInhibitNoRule, new ECA1700PageMessage(ENA1700UserMessage.CTVTInhNoRule)));

            // Days of week
            FA1700DisplayResources.Add(ENA1700Resource.DOWMonday, new ECA1700DisplayResource(ENA1700Resource.DOWMonday, new ECA1700PageText("Monday")));
            // Day names, ordinal suffixes and month names are literal English strings in
            // ECA1700PageText rather than ENA1700UserMessage ids, so their wording is set directly
            // in these lines.
            FA1700DisplayResources.Add(ENA1700Resource.DOWTuesday, new ECA1700DisplayResource(ENA1700Resource.DOWTuesday, new ECA1700PageText("Tuesday")));
            FA1700DisplayResources.Add(ENA1700Resource.DOWWednesday, new ECA1700DisplayResource(ENA1700Resource.DOWWednesday, new ECA1700PageText("Wednesday")));
            FA1700DisplayResources.Add(ENA1700Resource.DOWThursday, new ECA1700DisplayResource(ENA1700Resource.DOWThursday, new ECA1700PageText("Thursday")));
            FA1700DisplayResources.Add(ENA1700Resource.DOWFriday, new ECA1700DisplayResource(ENA1700Resource.DOWFriday, new ECA1700PageText("Friday")));
            FA1700DisplayResources.Add(ENA1700Resource.DOWSaturday, new ECA1700DisplayResource(ENA1700Resource.DOWSaturday, new ECA1700PageText("Saturday")));
            FA1700DisplayResources.Add(ENA1700Resource.DOWSunday, new ECA1700DisplayResource(ENA1700Resource.DOWSunday, new ECA1700PageText("Sunday")));

            // Day of Month suffixes
            FA1700DisplayResources.Add(ENA1700Resource.DOMSuffixST, new ECA1700DisplayResource(ENA1700Resource.DOMSuffixST, new ECA1700PageText("st")));
            // Only four suffixes are registered, st, nd, rd and th, each holding just the two
            // letters.
            FA1700DisplayResources.Add(ENA1700Resource.DOMSuffixND, new ECA1700DisplayResource(ENA1700Resource.DOMSuffixND, new ECA1700PageText("nd")));
            FA1700DisplayResources.Add(ENA1700Resource.DOMSuffixRD, new ECA1700DisplayResource(ENA1700Resource.DOMSuffixRD, new ECA1700PageText("rd")));
            FA1700DisplayResources.Add(ENA1700Resource.DOMSuffixTH, new ECA1700DisplayResource(ENA1700Resource.DOMSuffixTH, new ECA1700PageText("th")));

            // Months
            FA1700DisplayResources.Add(ENA1700Resource.January, new ECA1700DisplayResource(ENA1700Resource.January, new ECA1700PageText("January")));
            // Each month has one entry holding its full English name, in calendar order from
            // January to December.
            FA1700DisplayResources.Add(ENA1700Resource.February, new ECA1700DisplayResource(ENA1700Resource.February, new ECA1700PageText("February")));
            FA1700DisplayResources.Add(ENA1700Resource.March, new ECA1700DisplayResource(ENA1700Resource.March, new ECA1700PageText("March")));
            FA1700DisplayResources.Add(ENA1700Resource.April, new ECA1700DisplayResource(ENA1700Resource.April, new ECA1700PageText("April")));
            FA1700DisplayResources.Add(ENA1700Resource.May, new ECA1700DisplayResource(ENA1700Resource.May, new ECA1700PageText("May")));
            FA1700DisplayResources.Add(ENA1700Resource.June, new ECA1700DisplayResource(ENA1700Resource.June, new ECA1700PageText("June")));
            FA1700DisplayResources.Add(ENA1700Resource.July, new ECA1700DisplayResource(ENA1700Resource.July, new ECA1700PageText("July")));
            FA1700DisplayResources.Add(ENA1700Resource.August, new ECA1700DisplayResource(ENA1700Resource.August, new ECA1700PageText("August")));
            FA1700DisplayResources.Add(ENA1700Resource.September, new ECA1700DisplayResource(ENA1700Resource.September, new ECA1700PageText("September")));
            FA1700DisplayResources.Add(ENA1700Resource.October, new ECA1700DisplayResource(ENA1700Resource.October, new ECA1700PageText("October")));
            FA1700DisplayResources.Add(ENA1700Resource.November, new ECA1700DisplayResource(ENA1700Resource.November, new ECA1700PageText("November")));
            FA1700DisplayResources.Add(ENA1700Resource.December, new ECA1700DisplayResource(ENA1700Resource.December, new ECA1700PageText("December")));


            // Phase Fail
            FA1700DisplayResources.Add(ENA1700Resource.PhaseDescriptionSwitch, new ECA1700DisplayResource(ENA1700Resource.PhaseDescriptionSwitch, new ECA1700PageSwitch(228, "00", new IEA1700DisplayResource[] { FA1700DisplayResources[ENA1700Resource.PhaseFailNone], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionA], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionB], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionAB], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionC], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionAC], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionBC], FA1700DisplayResources[ENA1700Resource.PhaseDescriptionABC] })));

            // Input modules
            FA1700DisplayResources.Add(ENA1700Resource.InpModuleToggleSwitch, new ECA1700DisplayResource(ENA1700Resource.InpModuleToggleSwitch, new ECA1700PageSwitch(56, "00", new IEA1700DisplayResource[] { FA1700DisplayResources[ENA1700Resource.InpModuleToggleRemove], FA1700DisplayResources[ENA1700Resource.TopLine], FA1700DisplayResources[ENA1700Resource.TopLine], FA1700DisplayResources[ENA1700Resource.TopLine], FA1700DisplayResources[ENA1700Resource.TopLine] })));
            // Every switch here takes its entries from the dictionary indexer, which throws
            // KeyNotFoundException for an id not yet added, so each switch must stay after the
            // entries it lists. ModuleStatusSwitch passes 56 with "01", where
            // InpModuleToggleSwitch passes 56 with "00". Its array is NotConfigured, Unknown,
            // Configured, Unknown, Detecting, so positions 1 and 3 hold the same ModuleUnknown
            // object. The billing switches that follow pass 225 or 226 with "00".
            FA1700DisplayResources.Add(ENA1700Resource.ModuleStatusSwitch, new ECA1700DisplayResource(ENA1700Resource.ModuleStatusSwitch, new ECA1700PageSwitch(56, "01", new IEA1700DisplayResource[] { FA1700DisplayResources[ENA1700Resource.ModuleNotConfigured], FA1700DisplayResources[ENA1700Resource.ModuleUnknown], FA1700DisplayResources[ENA1700Resource.ModuleConfigured], FA1700DisplayResources[ENA1700Resource.ModuleUnknown], FA1700DisplayResources[ENA1700Resource.ModuleDetecting] })));


            // Billing status
            FA1700DisplayResources.Add(ENA1700Resource.BillingStateSwitch, new ECA1700DisplayResource(ENA1700Resource.BillingStateSwitch, new ECA1700PageSwitch(225, "00", new IEA1700DisplayResource[] { FA1700DisplayResources[ENA1700Resource.EmptyString], FA1700DisplayResources[ENA1700Resource.BillingRequested], FA1700DisplayResources[ENA1700Resource.BillingButtonDisabled], FA1700DisplayResources[ENA1700Resource.BillingTimedLock], FA1700DisplayResources[ENA1700Resource.BillingReset], FA1700DisplayResources[ENA1700Resource.BillingAborted], FA1700DisplayResources[ENA1700Resource.BillingComplete] })));

            // Billing trigger
            FA1700DisplayResources.Add(ENA1700Resource.BillingTriggerSwitch, new ECA1700DisplayResource(ENA1700Resource.BillingTriggerSwitch, new ECA1700PageSwitch(226, "00", new IEA1700DisplayResource[] { FA1700DisplayResources[ENA1700Resource.BillingTriggerNoSource], FA1700DisplayResources[ENA1700Resource.BillingTriggerAuto], FA1700DisplayResources[ENA1700Resource.BillingTriggerSeason], FA1700DisplayResources[ENA1700Resource.BillingTriggerTariff], FA1700DisplayResources[ENA1700Resource.BillingTriggerRS232], FA1700DisplayResources[ENA1700Resource.BillingTriggerOptical], FA1700DisplayResources[ENA1700Resource.BillingTriggerButton], FA1700DisplayResources[ENA1700Resource.BillingTriggerExternal], FA1700DisplayResources[ENA1700Resource.BillingTriggerMultiple] })));

            // Optocom billing status
            FA1700DisplayResources.Add(ENA1700Resource.BillingStateOptocomSwitch, new ECA1700DisplayResource(ENA1700Resource.BillingStateOptocomSwitch, new ECA1700PageSwitch(225, "00", new IEA1700DisplayResource[] { FA1700DisplayResources[ENA1700Resource.EmptyString], FA1700DisplayResources[ENA1700Resource.BillingRequested], FA1700DisplayResources[ENA1700Resource.BillingButtonDisabled], FA1700DisplayResources[ENA1700Resource.BillingTimedLock], FA1700DisplayResources[ENA1700Resource.BillingStarted], FA1700DisplayResources[ENA1700Resource.BillingAborted], FA1700DisplayResources[ENA1700Resource.BillingComplete] })));
        }
    };
};
