/*
 * Defines a scheme page of meter user-interface options that owns a set of option groups, each
 * kept in its own database table keyed by PageID. CompatibleGroups maps each meter family to the
 * group types it may use. InitGroups builds only the requested groups and appends them to Groups.
 * InitEditor then creates the editor, which PopulateEditor fills from the group fields.
 * ImportFromV2 reads XML nodes named uiopts or avmeto2, creates a page record for each one, and
 * writes the group values under the new page ID, converting flags, hex numbers and bit masks along
 * the way. DoDeletePage removes a page's rows by PageID from the tables it names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;
using System.Globalization;

namespace TELLERA.PMU
{
    /// <summary>
    /// Page type that ties the option groups to the framework's page base class; it has no state of
    /// its own beyond the group fields below and the inherited DB, Groups and Editor.
    /// </summary>
    internal class ECMeterUIOptionsPage : ECPage
    {
        /// <summary>
        /// Each group field stays null until InitGroups creates it for a requested group type.
        /// PopulateEditor passes every field to the editor whether or not it was created, so on a
        /// given page most of these may still be null.
        /// </summary>
        private ECGroupA10XCDisplayOptions FA10XCDisplayOptionsGroup;
        private ECGroupDialTestMode FDialTestModeGroup;
        private ECGroupIrDADialTestMode FIrDADialTestModeGroup;
        private ECGroupReverseRunLatchReset FReverseRunLatchResetGroup;
	/// <summary>
	/// Created only when InitGroups is given ENPMUGroupType.A10XCLEDMappingInForce; the field and
	/// table names drop the A10XC prefix that the enum value carries.
	/// </summary>
	private ECGroupLEDMappingInForce FLEDMappingInForce;
        private ECGroupDisplayOverrides FDisplayOverrides;
        private ECGroupDisplayOverridesA1700 FDisplayOverridesA1700;
        private ECGroupDisplayTiming FDisplayTiming;
        private ECGroupDisplayTimingAMI FDisplayTimingAMI;
        private ECGroupDisplayTimingA1700 FDisplayTimingA1700;
        private ECGroupReverseRunIndication FReverseRunIndication;
        private ECGroupErrorIcon FErrorIcon;
        private ECGroupCommunicationIndicator FCommunicationIndicator;
        private ECGroupQuadrantIcon FQuadrantIcon;
        private ECGroupEndOfBilling FEndOfBilling;
        private ECGroupPhaseIdentifiers FPhaseIdentifiers;
        private ECGroupBillingLockout FBillingLockout;
        private ECGroupVoltagePhaseStatus FVoltagePhaseStatus;
        private ECGroupTurboMode FTurboMode;
        private ECGroupUIActions FUIActions;
        private ECGroupExternalMessageOverride FExternalMessageOverride;
        private ECGroupLEDModulation FLEDModulation;

        /// <summary>
        /// Only hands the connection and plug-in to the base page; no groups exist yet, so
        /// InitGroups has to run before the group fields or Groups hold anything.
        /// </summary>
        public ECMeterUIOptionsPage(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Constant version number reported for this page type through the base class override.
        /// </summary>
        public override uint SchemeManagerVersion
        {
            get
            {
                return 51;
            }
        }

        /// <summary>Deletes all configurations for this page from the instance database.</summary>
        /// <param name="pPageID">The ID of the page to be deleted.</param>
        protected override void DoDeletePage(int pPageID)
        {
            // Each call deletes the rows whose PageID matches, one table per group kind, with the
            // filter built by appending the integer ID to the text. The order does not matter
            // because every statement is independent.
            base.DB.Delete("A10XCDisplayOptions", "PageID = " + pPageID);
            base.DB.Delete("DialTestMode", "PageID = " + pPageID);
            base.DB.Delete("IrDADialTestMode", "PageID = " + pPageID);
            base.DB.Delete("ReverseRunLatchReset", "PageID = " + pPageID);
	    base.DB.Delete("LEDMappingInForce", "PageID = " + pPageID);
            base.DB.Delete("LEDModulation", "PageID = " + pPageID);
            base.DB.Delete("DisplayOverrides", "PageID = " + pPageID);
            base.DB.Delete("DisplayTiming", "PageID = " + pPageID);
            base.DB.Delete("DisplayOverridesA1700", "PageID = " + pPageID);
            base.DB.Delete("DisplayTimingAMI", "PageID = " + pPageID);
            base.DB.Delete("ReverseRunIndication", "PageID = " + pPageID);
            base.DB.Delete("ErrorIcon", "PageID = " + pPageID);
            base.DB.Delete("CommunicationIndicator", "PageID = " + pPageID);
            base.DB.Delete("QuadrantIcon", "PageID = " + pPageID);
            base.DB.Delete("EndOfBilling", "PageID = " + pPageID);
            base.DB.Delete("PhaseIdentifiers", "PageID = " + pPageID);
            base.DB.Delete("BillingLockout", "PageID = " + pPageID);
            base.DB.Delete("VoltagePhaseStatus", "PageID = " + pPageID);
            base.DB.Delete("TurboMode", "PageID = " + pPageID);
            // UI actions use two tables, a group row and its individual action rows, and both are
            // cleared by the same PageID.
            base.DB.Delete("UIActionsGroup", "PageID = " + pPageID);
            base.DB.Delete("UIAction", "PageID = " + pPageID);
            base.DB.Delete("ExternalMessageOverride", "PageID = " + pPageID);
        }

        /// <summary>Populates the page editor with values from the database.</summary>
        protected override void PopulateEditor()
        {
            (Editor as ECMeterUIOptionsEditor).PopulateA10XCDisplayOptionsGroup(FA10XCDisplayOptionsGroup);
            (Editor as ECMeterUIOptionsEditor).PopulateDialTestModeGroup(FDialTestModeGroup);
            (Editor as ECMeterUIOptionsEditor).PopulateIrDADialTestModeGroup(FIrDADialTestModeGroup);
            (Editor as ECMeterUIOptionsEditor).PopulateReverseRunLatchResetGroup(FReverseRunLatchResetGroup);
			(Editor as ECMeterUIOptionsEditor).PopulateLEDMappingInForce(FLEDMappingInForce);
            (Editor as ECMeterUIOptionsEditor).PopulateDisplayOverridesA1700(FDisplayOverridesA1700);
            (Editor as ECMeterUIOptionsEditor).PopulateDisplayOverrides(FDisplayOverrides);
            (Editor as ECMeterUIOptionsEditor).PopulateDisplayTiming(FDisplayTiming);
            (Editor as ECMeterUIOptionsEditor).PopulateDisplayTimingAMI(FDisplayTimingAMI);
            (Editor as ECMeterUIOptionsEditor).PopulateDisplayTimingA1700(FDisplayTimingA1700);
            (Editor as ECMeterUIOptionsEditor).PopulateReverseRunIndication(FReverseRunIndication);
            (Editor as ECMeterUIOptionsEditor).PopulateErrorIcon(FErrorIcon);
            (Editor as ECMeterUIOptionsEditor).PopulateCommunicationIndicator(FCommunicationIndicator);
            (Editor as ECMeterUIOptionsEditor).PopulateQuadrantIcon(FQuadrantIcon);
            (Editor as ECMeterUIOptionsEditor).PopulateEndOfBilling(FEndOfBilling);
            (Editor as ECMeterUIOptionsEditor).PopulatePhaseIdentifiers(FPhaseIdentifiers);
            (Editor as ECMeterUIOptionsEditor).PopulateBillingLockout(FBillingLockout);
            (Editor as ECMeterUIOptionsEditor).PopulateVoltagePhaseStatus(FVoltagePhaseStatus);
            (Editor as ECMeterUIOptionsEditor).PopulateTurboMode(FTurboMode);
            (Editor as ECMeterUIOptionsEditor).PopulateUIActions(FUIActions);
            (Editor as ECMeterUIOptionsEditor).PopulateExternalMessageOverride(FExternalMessageOverride);
            (Editor as ECMeterUIOptionsEditor).PopulateLEDModulation(FLEDModulation);
        }

        /// <summary>
        /// Returns the ID of the page created from the last matching child node, or -1 when pNode
        /// has no child named uiopts or avmeto2 in any letter case. Every matching child creates a
        /// separate page. A missing attribute throws KeyNotFoundException from the dictionary
        /// indexer, and a malformed or out-of-range number throws from the Parse calls, possibly
        /// after some groups have already been written.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode)
        {
            // Stays -1 unless a matching child node is found; it is overwritten by each new page
            // ID.
            int result = -1;
            foreach(XmlNode lNode in pNode.ChildNodes)
            {
                // Node names are compared in lower case, so UIOPTS and UiOpts match as well.
                if(lNode.Name.ToLower() == "uiopts")
                {
                    Dictionary<string, string> attributes = EGScheme.Manager.GetNodeAttributes(lNode);
                    // The page record must be created first, because every group import below is
                    // keyed by the page ID it returns.
                    result = EDPage.ImportFromV2(base.DB, PageType, attributes["name"]);
                    // Power and decimal values are parsed as plain decimal bytes here, while the
                    // avmeto2 branch parses its dial test value as hex. A value above 255 throws
                    // OverflowException.
                    EDGroupDialTestMode.ImportFromV2(base.DB, result, attributes["dodt"].ToLower() == "true", true, byte.Parse(attributes["dtpowc"]), byte.Parse(attributes["dtdeci"]));
                    EDGroupDisplayOverrides.ImportFromV2(base.DB, result, attributes["dodii"].ToLower() == "true", attributes["meonoff"].ToLower() == "true");
                    // Both dwell attributes are decimal bytes. The last two timing arguments have
                    // no counterpart in this node and are passed as 0.
                    EDGroupDisplayTiming.ImportFromV2(base.DB, result, attributes["dodit"].ToLower() == "true", byte.Parse(attributes["adwell"]), byte.Parse(attributes["mdwell"]), 0, 0);
                    EDGroupReverseRunIndication.ImportFromV2
                    (
                        base.DB,
                        result,
                        attributes["dorr"].ToLower() == "true",
                        attributes["srronoff"].ToLower() == "true",
                        attributes["pprronoff"].ToLower() == "true"
                    );
                    // Each flag attribute is true only when its text is "true" in any letter case;
                    // any other text, including empty, gives false.
                    EDGroupErrorIcon.ImportFromV2(base.DB, result, attributes["doei"].ToLower() == "true", attributes["alonoff"].ToLower() == "true");
                    EDGroupCommunicationIndicator.ImportFromV2(base.DB, result, attributes["doca"].ToLower() == "true", attributes["caionoff"].ToLower() == "true");
                    // This node carries only the override and on/off flags for the quadrant icon,
                    // so all five byte settings are written as 0.
                    EDGroupQuadrantIcon.ImportFromV2(base.DB, result, attributes["doqi"].ToLower() == "true", attributes["pfionoff"].ToLower() == "true", 0x0, 0x0, 0x0, 0x0, 0x0);
                    EDGroupEndOfBilling.ImportFromV2(base.DB, result, attributes["dobb"].ToLower() == "true", attributes["bbonoff"].ToLower() == "true");
                    // phcopt selects one of three fixed byte triples for the phase identifiers.
                    // Values 0 and any unlisted number, such as 7 or -1, both fall to the same
                    // triple, and a non-numeric value throws FormatException.
                    switch(int.Parse(attributes["phcopt"]))
                    {
                        case 0:
                            EDGroupPhaseIdentifiers.ImportFromV2(base.DB, result, attributes["dopc"].ToLower() == "true", 0x77, 0x7c, 0x39);
                            break;
                        case 1:
                            EDGroupPhaseIdentifiers.ImportFromV2(base.DB, result, attributes["dopc"].ToLower() == "true", 0x06, 0x5b, 0x4f);
                            break;
                        case 2:
                            EDGroupPhaseIdentifiers.ImportFromV2(base.DB, result, attributes["dopc"].ToLower() == "true", 0x50, 0x6e, 0x7c);
                            break;
                        default:
                            EDGroupPhaseIdentifiers.ImportFromV2(base.DB, result, attributes["dopc"].ToLower() == "true", 0x77, 0x7c, 0x39);
                            break;
                    }
                    // The billing lockout byte is 0xFF when domidnight is true. Otherwise locktime
                    // is read as base 16, so "1A" gives 26. The conditional evaluates only the
                    // chosen branch, so locktime is never looked up when domidnight is true.
                    EDGroupBillingLockout.ImportFromV2
                    (
                        base.DB,
                        result,
                        attributes["dobrlock"].ToLower() == "true",
                        0x00,
                        attributes["domidnight"].ToLower() == "true" ? (byte)0xFF :
                            Convert.ToByte(attributes["locktime"], 16)
                    );
                    // Three flags in the order override, status enable, and on/off, all taken
                    // directly from their attributes without inversion.
                    EDGroupVoltagePhaseStatus.ImportFromV2(base.DB, result, attributes["dovps"].ToLower() == "true", attributes["vpsed"].ToLower() == "true", attributes["ppionoff"].ToLower() == "true");
                }
                else if(lNode.Name.ToLower() == "avmeto2")
                {
                    // avmeto2 nodes use a different attribute vocabulary, mostly hex numbers, and
                    // write a different mix of groups to the same new page.
                    Dictionary<string, string> attributes = EGScheme.Manager.GetNodeAttributes(lNode);
                    result = EDPage.ImportFromV2(base.DB, PageType, attributes["name"]);
                    EDGroupCommunicationIndicator.ImportFromV2(base.DB, result, attributes["docommsic"].ToLower() == "true", attributes["commsicen"].ToLower() == "true");
                    EDGroupErrorIcon.ImportFromV2(base.DB, result, attributes["doerricon"].ToLower() == "true", attributes["erriconen"].ToLower() == "true");
                    // The enable flag is turned into a byte setting of 1 or 0 rather than passed
                    // as a bool.
                    EDGroupLEDModulation.ImportFromV2(base.DB, result, attributes["doledmod"].ToLower() == "true", (byte)(attributes["ledmoden"].ToLower() == "true" ? 0x1 : 0x0));
                    // Each timing attribute is parsed as a hex byte and scaled by 4 or 2, and the
                    // int product is cast back to byte, which wraps modulo 256. For example,
                    // autoctime "0A" gives 10 × 4 = 40, but "40" gives 64 × 4 = 256, which is
                    // stored as 0.
                    EDGroupDisplayTiming.ImportFromV2
                    (
                        base.DB,
                        result,
                        attributes["douserift"].ToLower() == "true",
                        (byte)(byte.Parse(attributes["autoctime"], NumberStyles.HexNumber) * 4),
                        (byte)(byte.Parse(attributes["buttimout"], NumberStyles.HexNumber) * 2),
                        (byte)(byte.Parse(attributes["errorswap"], NumberStyles.HexNumber) * 4),
                        (byte)(byte.Parse(attributes["longbuttpr"], NumberStyles.HexNumber) * 4)
                    );
                    // The fourth argument is false here and true in the uiopts branch. The dial
                    // test value is hex, and the second numeric setting is fixed at 0.
                    EDGroupDialTestMode.ImportFromV2(base.DB, result, attributes["dodialtest"].ToLower() == "true", false, byte.Parse(attributes["dialtest"], NumberStyles.HexNumber), 0x00);
                    // autoerrove is a hex bit mask of up to 16 bits. Each bit tested below becomes
                    // one bool argument, in rising bit order.
                    ushort autoerrorvalue = ushort.Parse(attributes["autoerrove"], NumberStyles.HexNumber);
                    // Eleven flags are taken from bits 0x1 through 0x20 and 0x80 through 0x800;
                    // bit 0x40 and bits above 0x800 are not read. For example, "85" (0x85) sets
                    // the first, third and seventh flags and clears the rest.
                    EDGroupDisplayOverridesA1700.ImportFromV2
                    (
                        base.DB,
                        result,
                        attributes["doautoover"].ToLower() == "true",
                        (autoerrorvalue & 0x1) > 0x0,
                        (autoerrorvalue & 0x2) > 0x0,
                        (autoerrorvalue & 0x4) > 0x0,
                        (autoerrorvalue & 0x8) > 0x0,
                        (autoerrorvalue & 0x10) > 0x0,
                        (autoerrorvalue & 0x20) > 0x0,
                        (autoerrorvalue & 0x80) > 0x0,
                        (autoerrorvalue & 0x100) > 0x0,
                        (autoerrorvalue & 0x200) > 0x0,
                        (autoerrorvalue & 0x400) > 0x0,
                        (autoerrorvalue & 0x800) > 0x0
                    );
                    // End-of-billing uses the pbconfig and pbenable attributes here instead of the
                    // dobb and bbonoff pair used by uiopts nodes.
                    EDGroupEndOfBilling.ImportFromV2(base.DB, result, attributes["dopbconfig"].ToLower() == "true", attributes["pbenable"].ToLower() == "true");
                    // Same midnight rule as the uiopts branch, but locktime is parsed with
                    // byte.Parse in hex style, so a "0x" prefix is rejected there, unlike
                    // Convert.ToByte with base 16.
                    byte locktime = attributes["domidnight"].ToLower() == "true" ? (byte)0xFF : byte.Parse(attributes["locktime"], NumberStyles.HexNumber);
                    EDGroupBillingLockout.ImportFromV2
                    (
                        base.DB,
                        result,
                        attributes["dobrlock"].ToLower() == "true",
                        0x0, 
                        locktime
                    );
                    // quaddisp picks the quadrant icon settings. The icon is shown only for values
                    // 1 to 3, so 0 and anything above 3 hide it.
                    byte quaddisp = byte.Parse(attributes["quaddisp"], NumberStyles.HexNumber);
                    bool quaddispshow = (quaddisp > 0x0 && quaddisp < 0x4);
                    // These defaults apply to values 0 and 1 and to any value without a case
                    // below, such as 4 or 0xFF.
                    byte quaddispnumpad = 0xFC;
                    byte quaddispqi1pathon = 0xE8;
                    byte quaddispqi2pathon = 0xEB;
                    byte quaddispqi3pathon = 0xEA;
                    byte quaddispqi4pathon = 0xE9;
                    // Only 2 and 3 replace the defaults; both set the same pad byte and differ
                    // only in the four per-quadrant bytes. For example, quaddisp "2" gives show =
                    // true, pad 0x3F and quadrant bytes 0xEC, 0xEF, 0xEE, 0xED.
                    switch(quaddisp)
                    {
                        case 0x0:
                        case 0x1:
                            break;
                        case 0x2:
                            quaddispnumpad = 0x3F;
                            quaddispqi1pathon = 0xEC;
                            quaddispqi2pathon = 0xEF;
                            quaddispqi3pathon = 0xEE;
                            quaddispqi4pathon = 0xED;
                            break;
                        case 0x3:
                            quaddispnumpad = 0x3F;
                            quaddispqi1pathon = 0x31;
                            quaddispqi2pathon = 0x32;
                            quaddispqi3pathon = 0x33;
                            quaddispqi4pathon = 0x34;
                            break;
                    }
                    // The argument order is override flag, show flag, the four quadrant bytes in
                    // order 1 to 4, and the pad byte last.
                    EDGroupQuadrantIcon.ImportFromV2
                    (
                        base.DB,
                        result,
                        attributes["doquaddisp"].ToLower() == "true",
                        quaddispshow,
                        quaddispqi1pathon,
                        quaddispqi2pathon,
                        quaddispqi3pathon,
                        quaddispqi4pathon,
                        quaddispnumpad
                    );
                    // The last flag is inverted: it is true when vpcsense is anything other than
                    // "true", including empty text.
                    EDGroupVoltagePhaseStatus.ImportFromV2(base.DB, result, attributes["dovpc"].ToLower() == "true", attributes["vpcstatus"].ToLower() == "true", attributes["vpcsense"].ToLower() != "true");
                }
            }
            // If several matching nodes were present, only the last page's ID is returned, even
            // though all of them were written.
            return result;
        }

        /// <summary>Initialises the page groups.</summary>
        /// <param name="pGroupTypes">The types of groups to initialise.</param>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Groups are created only for the types in pGroupTypes, and each receives the shared
            // DB and this page as its owner. Groups are appended in the order of these checks, not
            // in the order of the list. Repeated calls create fresh instances and add them again,
            // because Groups is never cleared here.
            if(pGroupTypes.Contains(ENPMUGroupType.A10XCDisplayOptions))
            {
                FA10XCDisplayOptionsGroup = new ECGroupA10XCDisplayOptions(DB, this);
                Groups.Add(FA10XCDisplayOptionsGroup);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.DialTestMode))
            {
                FDialTestModeGroup = new ECGroupDialTestMode(DB, this);
                Groups.Add(FDialTestModeGroup);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.IrDADialTestMode))
            {
                FIrDADialTestModeGroup = new ECGroupIrDADialTestMode(DB, this);
                Groups.Add(FIrDADialTestModeGroup);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.ReverseRunLatchReset))
            {
                FReverseRunLatchResetGroup = new ECGroupReverseRunLatchReset(DB, this);
                Groups.Add(FReverseRunLatchResetGroup);
            }
		    // The A10XCLEDMappingInForce enum value fills the LEDMappingInForce field.
		    if(pGroupTypes.Contains(ENPMUGroupType.A10XCLEDMappingInForce))
		    {
		        FLEDMappingInForce = new ECGroupLEDMappingInForce(DB, this);
		        Groups.Add(FLEDMappingInForce);
		    }
            if(pGroupTypes.Contains(ENPMUGroupType.TurboMode))
            {
                FTurboMode = new ECGroupTurboMode(DB, this);
                Groups.Add(FTurboMode);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.LEDModulation))
            {
                FLEDModulation = new ECGroupLEDModulation(DB, this);
                Groups.Add(FLEDModulation);
            }
            // The A1700 variants of overrides and timing are separate group types and fields, so a
            // page can hold them alongside the plain DisplayOverrides and DisplayTiming groups if
            // both are requested.
            if(pGroupTypes.Contains(ENPMUGroupType.DisplayOverridesA1700))
            {
                FDisplayOverridesA1700 = new ECGroupDisplayOverridesA1700(DB, this);
                Groups.Add(FDisplayOverridesA1700);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.DisplayTimingA1700))
            {
                FDisplayTimingA1700 = new ECGroupDisplayTimingA1700(DB, this);
                Groups.Add(FDisplayTimingA1700);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.DisplayOverrides))
            {
                FDisplayOverrides = new ECGroupDisplayOverrides(DB, this);
                Groups.Add(FDisplayOverrides);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.ReverseRunIndication))
            {
                FReverseRunIndication = new ECGroupReverseRunIndication(DB, this);
                Groups.Add(FReverseRunIndication);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.EndOfBilling))
            {
                FEndOfBilling = new ECGroupEndOfBilling(DB, this);
                Groups.Add(FEndOfBilling);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.VoltagePhaseStatus))
            {
                FVoltagePhaseStatus = new ECGroupVoltagePhaseStatus(DB, this);
                Groups.Add(FVoltagePhaseStatus);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.DisplayTimingAMI))
            {
                FDisplayTimingAMI = new ECGroupDisplayTimingAMI(DB, this);
                Groups.Add(FDisplayTimingAMI);
            }
            // The UserInterfaceAction type fills FUIActions, whose rows DoDeletePage clears from
            // both the UIActionsGroup and UIAction tables.
            if(pGroupTypes.Contains(ENPMUGroupType.UserInterfaceAction))
            {
                FUIActions = new ECGroupUIActions(DB, this);
                Groups.Add(FUIActions);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.ExternalMessageOverride))
            {
                FExternalMessageOverride = new ECGroupExternalMessageOverride(DB, this);
                Groups.Add(FExternalMessageOverride);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.ErrorIcon))
            {
                FErrorIcon = new ECGroupErrorIcon(DB, this);
                Groups.Add(FErrorIcon);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.CommunicationIndicator))
            {
                FCommunicationIndicator = new ECGroupCommunicationIndicator(DB, this);
                Groups.Add(FCommunicationIndicator);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.QuadrantIcon))
            {
                FQuadrantIcon = new ECGroupQuadrantIcon(DB, this);
                Groups.Add(FQuadrantIcon);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.BillingLockout))
            {
                FBillingLockout = new ECGroupBillingLockout(DB, this);
                Groups.Add(FBillingLockout);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.DisplayTiming))
            {
                FDisplayTiming = new ECGroupDisplayTiming(DB, this);
                Groups.Add(FDisplayTiming);
            }
            if(pGroupTypes.Contains(ENPMUGroupType.PhaseIdentifiers))
            {
                FPhaseIdentifiers = new ECGroupPhaseIdentifiers(DB, this);
                Groups.Add(FPhaseIdentifiers);
            }
        }

        /// <summary>Creates the ECMeterUIOptionsEditor for this page.</summary>
        /// <param name="pFamily">The meter family enum.</param>
        /// <param name="pParent">The parant control for the new editor.</param>
        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
        {
            // pFamily is not used, so every family gets the same editor. PopulateEditor relies on
            // Editor being this type, because its as-casts yield null for any other editor.
            Editor = new ECMeterUIOptionsEditor(this, pParent);
        }
        /// <summary>
        /// A new dictionary is built on every read, so changing the returned value does not affect
        /// later reads.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // Each family lists the group types valid for it. Only A10XCIrDA uses
                // IrDADialTestMode, only Alpha uses the A1700 overrides and timing groups, and
                // only AMI uses DisplayTimingAMI, while the two A10XC families share the same set
                // apart from the dial test group.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.A10XCDisplayOptions, ENPMUGroupType.DialTestMode, ENPMUGroupType.ReverseRunLatchReset, ENPMUGroupType.A10XCLEDMappingInForce, ENPMUGroupType.TurboMode, ENPMUGroupType.DisplayTiming } },
                    { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.A10XCDisplayOptions, ENPMUGroupType.IrDADialTestMode, ENPMUGroupType.ReverseRunLatchReset, ENPMUGroupType.A10XCLEDMappingInForce, ENPMUGroupType.TurboMode, ENPMUGroupType.DisplayTiming } },
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.DialTestMode, ENPMUGroupType.ReverseRunLatchReset, ENPMUGroupType.LEDModulation, ENPMUGroupType.DisplayOverrides, ENPMUGroupType.ReverseRunIndication, ENPMUGroupType.EndOfBilling, ENPMUGroupType.VoltagePhaseStatus, ENPMUGroupType.UserInterfaceAction, ENPMUGroupType.ExternalMessageOverride, ENPMUGroupType.QuadrantIcon, ENPMUGroupType.BillingLockout, ENPMUGroupType.PhaseIdentifiers } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.DialTestMode, ENPMUGroupType.ReverseRunLatchReset, ENPMUGroupType.LEDModulation, ENPMUGroupType.DisplayOverrides, ENPMUGroupType.ReverseRunIndication, ENPMUGroupType.EndOfBilling, ENPMUGroupType.VoltagePhaseStatus, ENPMUGroupType.UserInterfaceAction, ENPMUGroupType.ExternalMessageOverride, ENPMUGroupType.QuadrantIcon, ENPMUGroupType.BillingLockout, ENPMUGroupType.PhaseIdentifiers } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.DialTestMode, ENPMUGroupType.ReverseRunLatchReset, ENPMUGroupType.LEDModulation, ENPMUGroupType.DisplayOverridesA1700, ENPMUGroupType.DisplayTimingA1700, ENPMUGroupType.EndOfBilling, ENPMUGroupType.VoltagePhaseStatus, ENPMUGroupType.UserInterfaceAction, ENPMUGroupType.ExternalMessageOverride, ENPMUGroupType.ErrorIcon, ENPMUGroupType.CommunicationIndicator, ENPMUGroupType.QuadrantIcon, ENPMUGroupType.BillingLockout, ENPMUGroupType.PhaseIdentifiers } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.DialTestMode, ENPMUGroupType.DisplayOverrides, ENPMUGroupType.ReverseRunIndication, ENPMUGroupType.DisplayTimingAMI, ENPMUGroupType.UserInterfaceAction, ENPMUGroupType.ExternalMessageOverride, ENPMUGroupType.ErrorIcon, ENPMUGroupType.CommunicationIndicator, ENPMUGroupType.QuadrantIcon, ENPMUGroupType.BillingLockout } }
                };
            }
        }

        /// <summary>
        /// The technology specific page category.
        /// </summary>
        public override ENPageCategory Category
        {
            get
            {
                // Marks the page as a scheme page rather than another category known to the
                // framework.
                return ENPageCategory.SchemePage;
            }
        }
        /// <summary>
        /// Menu list position for library pages of this type of page.
        /// </summary>
        public override int ListPosition
        {
            get
            {
                // The value only sets the ordering among library page types in the menu list.
                return 41000;
            }
        }

        /// <summary>
        /// The mode of the page.
        /// </summary>
        public override ENPageMode PageMode
        {
            get
            {
                // Pages of this type can be edited as well as read.
                return ENPageMode.ReadWrite;
            }
        }
    }
}
