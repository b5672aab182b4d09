
/*
 * Turns each ENA1700DefaultText value into a display label through a single extension method,
 * taking almost all of its wording from string members of ELTariff. The method builds labels in
 * three ways. Single items return an ELTariff string unchanged. Numbered families, such as TOU
 * registers, demand groups and levels, and instrumentation events, pass their numbers to an
 * ELTariff template through string.Format. Event-history slots add one space and a position word,
 * from LastEvent through LastBut4Event, to a base label. The method keeps no state, so calls can
 * come in any order and from any caller, and any value without its own case gets a generic label
 * built from UnknownDisplay and the value's own name.
 */
namespace TELLERA.PMU
{
	public static partial class EGTariff
	{
		#region Public Methods

		/// <summary>
		/// Because of the this modifier, callers write value.Name() on any ENA1700DefaultText.
		/// Every path through the switch, including the default, ends in a return, so the method
		/// always yields a string unless string.Format throws. string.Format throws
		/// ArgumentNullException when a template is null, and FormatException when a template
		/// refers to a placeholder index beyond the arguments passed. The parameter is not checked,
		/// so a number cast to the enum that has no member is accepted and reaches the default
		/// case.
		/// </summary>
		public static string Name(this ENA1700DefaultText pType)
		{
			// Each enum value matches at most one case label, because C# rejects two case labels
			// with the same constant. If two enum members ever share one underlying number, only
			// one of them can be listed. The order of the cases does not affect the result. The
			// blank lines only group related families, and moving a case between groups changes
			// nothing.
			switch (pType)
			{
				// Plain lookups like these return the ELTariff member itself with no formatting,
				// so the caller receives exactly that string. If the member is null, the caller
				// receives null, because nothing here substitutes a fallback.
				case ENA1700DefaultText.CurrentTime: return ELTariff.DisplayNameCurrentTime;
				// Time and date are separate enum values with separate labels; nothing here builds
				// a combined time-and-date label for the current clock.
				case ENA1700DefaultText.CurrentDate: return ELTariff.DisplayNameCurrentDate;

				// The cumulative energy registers map one to one onto ELTariff members: import and
				// export Wh, the four Q varh quadrants, and total VAh. Adding a new register needs
				// both an enum member and a case here; otherwise the register is labelled through
				// the default branch.
				case ENA1700DefaultText.CumulativeImportWh: return ELTariff.DisplayNameCumulativeImportWh;
				case ENA1700DefaultText.CumulativeExportWh: return ELTariff.DisplayNameCumulativeExportWh;
				case ENA1700DefaultText.CumulativeQ1varh: return ELTariff.DisplayNameCumulativeQ1varh;
				case ENA1700DefaultText.CumulativeQ2varh: return ELTariff.DisplayNameCumulativeQ2varh;
				case ENA1700DefaultText.CumulativeQ3varh: return ELTariff.DisplayNameCumulativeQ3varh;
				case ENA1700DefaultText.CumulativeQ4varh: return ELTariff.DisplayNameCumulativeQ4varh;
				case ENA1700DefaultText.CumulativeTotalVAh: return ELTariff.DisplayNameCumulativeTotalVAh;

				// CustomerDefined1 to CustomerDefined3 map to members named CD1 to CD3. Only these
				// three numbers are handled, so any further customer-defined register would fall
				// to the default label.
				case ENA1700DefaultText.CumulativeCustomerDefined1: return ELTariff.DisplayNameCumulativeCD1;
				case ENA1700DefaultText.CumulativeCustomerDefined2: return ELTariff.DisplayNameCumulativeCD2;
				case ENA1700DefaultText.CumulativeCustomerDefined3: return ELTariff.DisplayNameCumulativeCD3;

				// External inputs 1 to 4 each have their own ELTariff member rather than a shared
				// template. Changing their wording therefore means editing four separate strings,
				// unlike the TOU family below.
				case ENA1700DefaultText.CumulativeExternalInput1: return ELTariff.DisplayNameCumulativeExternalInput1;
				case ENA1700DefaultText.CumulativeExternalInput2: return ELTariff.DisplayNameCumulativeExternalInput2;
				case ENA1700DefaultText.CumulativeExternalInput3: return ELTariff.DisplayNameCumulativeExternalInput3;
				case ENA1700DefaultText.CumulativeExternalInput4: return ELTariff.DisplayNameCumulativeExternalInput4;

				// All thirty-two TOU registers share the one template DisplayNameTOU, and
				// string.Format places the register number wherever the template writes {0}. For
				// example, TOU7 becomes string.Format(DisplayNameTOU, 7), so the label carries "7"
				// at that spot. If the template has no {0}, the number is silently left out,
				// because string.Format ignores unused arguments.
				case ENA1700DefaultText.TOU1: return string.Format(ELTariff.DisplayNameTOU, 1);
				// Each case writes its register number as a literal rather than deriving it from
				// the enum's underlying value. Renumbering the enum therefore leaves the labels as
				// they are, but each new TOUn case must pass n by hand.
				case ENA1700DefaultText.TOU2: return string.Format(ELTariff.DisplayNameTOU, 2);
				case ENA1700DefaultText.TOU3: return string.Format(ELTariff.DisplayNameTOU, 3);
				case ENA1700DefaultText.TOU4: return string.Format(ELTariff.DisplayNameTOU, 4);
				case ENA1700DefaultText.TOU5: return string.Format(ELTariff.DisplayNameTOU, 5);
				case ENA1700DefaultText.TOU6: return string.Format(ELTariff.DisplayNameTOU, 6);
				case ENA1700DefaultText.TOU7: return string.Format(ELTariff.DisplayNameTOU, 7);
				case ENA1700DefaultText.TOU8: return string.Format(ELTariff.DisplayNameTOU, 8);
				case ENA1700DefaultText.TOU9: return string.Format(ELTariff.DisplayNameTOU, 9);
				case ENA1700DefaultText.TOU10: return string.Format(ELTariff.DisplayNameTOU, 10);
				case ENA1700DefaultText.TOU11: return string.Format(ELTariff.DisplayNameTOU, 11);
				case ENA1700DefaultText.TOU12: return string.Format(ELTariff.DisplayNameTOU, 12);
				case ENA1700DefaultText.TOU13: return string.Format(ELTariff.DisplayNameTOU, 13);
				case ENA1700DefaultText.TOU14: return string.Format(ELTariff.DisplayNameTOU, 14);
				case ENA1700DefaultText.TOU15: return string.Format(ELTariff.DisplayNameTOU, 15);
				// TOU16 is the last register inside the range that ActiveRates16 names. The cases
				// after it use the same template with numbers 17 to 32, so TOU17 produces the same
				// kind of label with 17 in place of the number.
				case ENA1700DefaultText.TOU16: return string.Format(ELTariff.DisplayNameTOU, 16);
				case ENA1700DefaultText.TOU17: return string.Format(ELTariff.DisplayNameTOU, 17);
				case ENA1700DefaultText.TOU18: return string.Format(ELTariff.DisplayNameTOU, 18);
				case ENA1700DefaultText.TOU19: return string.Format(ELTariff.DisplayNameTOU, 19);
				case ENA1700DefaultText.TOU20: return string.Format(ELTariff.DisplayNameTOU, 20);
				case ENA1700DefaultText.TOU21: return string.Format(ELTariff.DisplayNameTOU, 21);
				case ENA1700DefaultText.TOU22: return string.Format(ELTariff.DisplayNameTOU, 22);
				case ENA1700DefaultText.TOU23: return string.Format(ELTariff.DisplayNameTOU, 23);
				case ENA1700DefaultText.TOU24: return string.Format(ELTariff.DisplayNameTOU, 24);
				case ENA1700DefaultText.TOU25: return string.Format(ELTariff.DisplayNameTOU, 25);
				case ENA1700DefaultText.TOU26: return string.Format(ELTariff.DisplayNameTOU, 26);
				case ENA1700DefaultText.TOU27: return string.Format(ELTariff.DisplayNameTOU, 27);
				case ENA1700DefaultText.TOU28: return string.Format(ELTariff.DisplayNameTOU, 28);
				case ENA1700DefaultText.TOU29: return string.Format(ELTariff.DisplayNameTOU, 29);
				case ENA1700DefaultText.TOU30: return string.Format(ELTariff.DisplayNameTOU, 30);
				case ENA1700DefaultText.TOU31: return string.Format(ELTariff.DisplayNameTOU, 31);
				// TOU32 ends the numbered family. A TOU value beyond 32, if the enum has one, has
				// no case and would be labelled through the default branch.
				case ENA1700DefaultText.TOU32: return string.Format(ELTariff.DisplayNameTOU, 32);

				// ActiveRates16 and ActiveRates32 read two different members,
				// DisplayNameActiveRates and DisplayNameExtendedActiveRates. The 32 variant
				// therefore has its own fixed wording and is not built by formatting a count into
				// a shared template.
				case ENA1700DefaultText.ActiveMDs: return ELTariff.DisplayNameActiveMDs;
				case ENA1700DefaultText.ActiveRates16: return ELTariff.DisplayNameActiveRates;
				case ENA1700DefaultText.ActiveRates32: return ELTariff.DisplayNameExtendedActiveRates;

				// The rising-demand set mirrors the cumulative set with RisingDemand-prefixed
				// members: the same seven quantities, then three CD and four external-input
				// entries. The one-to-one pairing means the two groups must be extended together
				// if a quantity is added to both.
				case ENA1700DefaultText.RisingDemandImportW: return ELTariff.DisplayNameRisingDemandImportW;
				case ENA1700DefaultText.RisingDemandExportW: return ELTariff.DisplayNameRisingDemandExportW;
				case ENA1700DefaultText.RisingDemandQ1var: return ELTariff.DisplayNameRisingDemandQ1var;
				case ENA1700DefaultText.RisingDemandQ2var: return ELTariff.DisplayNameRisingDemandQ2var;
				case ENA1700DefaultText.RisingDemandQ3var: return ELTariff.DisplayNameRisingDemandQ3var;
				case ENA1700DefaultText.RisingDemandQ4var: return ELTariff.DisplayNameRisingDemandQ4var;
				case ENA1700DefaultText.RisingDemandTotalVA: return ELTariff.DisplayNameRisingDemandTotalVA;

				// These follow the same CD1 to CD3 naming as the cumulative customer-defined
				// entries, so a fourth customer-defined item would also need a new ELTariff
				// member.
				case ENA1700DefaultText.RisingDemandCustomerDefined1: return ELTariff.DisplayNameRisingDemandCD1;
				case ENA1700DefaultText.RisingDemandCustomerDefined2: return ELTariff.DisplayNameRisingDemandCD2;
				case ENA1700DefaultText.RisingDemandCustomerDefined3: return ELTariff.DisplayNameRisingDemandCD3;

				// External inputs 1 to 4 again each have a dedicated member, matching the
				// cumulative external-input cases above.
				case ENA1700DefaultText.RisingDemandExternalInput1: return ELTariff.DisplayNameRisingDemandExternalInput1;
				case ENA1700DefaultText.RisingDemandExternalInput2: return ELTariff.DisplayNameRisingDemandExternalInput2;
				case ENA1700DefaultText.RisingDemandExternalInput3: return ELTariff.DisplayNameRisingDemandExternalInput3;
				case ENA1700DefaultText.RisingDemandExternalInput4: return ELTariff.DisplayNameRisingDemandExternalInput4;

				// The enum says BillingReset while the ELTariff member says BillingEvent. A search
				// of ELTariff for the enum's wording will not find this label.
				case ENA1700DefaultText.BillingResetCount: return ELTariff.DisplayNameBillingEventCount;

				// The configuration values map straight to ELTariff members with no numbering: VT
				// and CT ratio and error, integration and sub-interval periods, exclusion-date
				// indicator, and day-of-week index.
				case ENA1700DefaultText.VTRatio: return ELTariff.DisplayNameVTRatio;
				case ENA1700DefaultText.VTError: return ELTariff.DisplayNameVTError;
				case ENA1700DefaultText.CTRatio: return ELTariff.DisplayNameCTRatio;
				case ENA1700DefaultText.CTError: return ELTariff.DisplayNameCTError;
				case ENA1700DefaultText.IntegrationPeriod: return ELTariff.DisplayNameIntegrationPeriod;
				case ENA1700DefaultText.SubIntervalPeriod: return ELTariff.DisplayNameSubIntervalPeriod;
				case ENA1700DefaultText.ExclusionDateIndicator: return ELTariff.DisplayNameExclusionDateIndicator;
				case ENA1700DefaultText.DayOfWeekIndex: return ELTariff.DisplayNameDayOfWeekIndex;

				// Each demand group uses two kinds of template. Level 1 uses one-argument
				// templates that receive only the group number. Levels 2 and 3 switch to the Level
				// templates, which receive the group number first and the level second. For
				// example, MaxDemand1Level3 becomes
				// string.Format(DisplayNameMaximumDemandLevelValue, 1, 3), so {0} is 1 and {1} is
				// 3. Swapping the two arguments would swap the numbers shown in the label.
				case ENA1700DefaultText.MaxDemand1Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 1);
				// Coincident-demand values use their own templates, but they take the same group
				// number and follow the same level scheme as the maximum-demand values beside
				// them.
				case ENA1700DefaultText.CoincidentDemand1Level1: return string.Format(ELTariff.DisplayNameCoincidentDemandValue, 1);
				case ENA1700DefaultText.MaxDemand1Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 1);
				// A Level template that referred to an index above {1} would make string.Format
				// throw FormatException here, because only two arguments are supplied.
				case ENA1700DefaultText.MaxDemand1Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 1, 2);
				case ENA1700DefaultText.CoincidentDemand1Level2: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 1, 2);
				case ENA1700DefaultText.MaxDemand1Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 1, 2);
				case ENA1700DefaultText.MaxDemand1Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 1, 3);
				case ENA1700DefaultText.CoincidentDemand1Level3: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 1, 3);
				case ENA1700DefaultText.MaxDemand1Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 1, 3);
				// Cumulative maximum demand takes only the group number, so each group has a
				// single cumulative label whatever its levels.
				case ENA1700DefaultText.CumulativeMaxDemand1: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 1);

				// Group 2 repeats group 1's ten cases with 2 as the first argument. For each of
				// levels 1 to 3 there is a value, a coincident value and a time/date, and then one
				// cumulative entry. For example, CoincidentDemand2Level2 becomes
				// string.Format(DisplayNameCoincidentDemandLevelValue, 2, 2).
				case ENA1700DefaultText.MaxDemand2Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 2);
				case ENA1700DefaultText.CoincidentDemand2Level1: return string.Format(ELTariff.DisplayNameCoincidentDemandValue, 2);
				case ENA1700DefaultText.MaxDemand2Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 2);
				case ENA1700DefaultText.MaxDemand2Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 2, 2);
				case ENA1700DefaultText.CoincidentDemand2Level2: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 2, 2);
				case ENA1700DefaultText.MaxDemand2Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 2, 2);
				case ENA1700DefaultText.MaxDemand2Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 2, 3);
				case ENA1700DefaultText.CoincidentDemand2Level3: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 2, 3);
				case ENA1700DefaultText.MaxDemand2Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 2, 3);
				case ENA1700DefaultText.CumulativeMaxDemand2: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 2);

				// Group 3 follows the same ten-case pattern. Only the first argument changes, so
				// MaxDemand3Level2TimeAndDate becomes
				// string.Format(DisplayNameMaximumDemandLevelTimeDate, 3, 2).
				case ENA1700DefaultText.MaxDemand3Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 3);
				case ENA1700DefaultText.CoincidentDemand3Level1: return string.Format(ELTariff.DisplayNameCoincidentDemandValue, 3);
				case ENA1700DefaultText.MaxDemand3Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 3);
				case ENA1700DefaultText.MaxDemand3Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 3, 2);
				case ENA1700DefaultText.CoincidentDemand3Level2: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 3, 2);
				case ENA1700DefaultText.MaxDemand3Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 3, 2);
				case ENA1700DefaultText.MaxDemand3Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 3, 3);
				case ENA1700DefaultText.CoincidentDemand3Level3: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 3, 3);
				case ENA1700DefaultText.MaxDemand3Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 3, 3);
				case ENA1700DefaultText.CumulativeMaxDemand3: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 3);

				// Group 4 follows the same ten-case pattern with 4 as the group number.
				case ENA1700DefaultText.MaxDemand4Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 4);
				case ENA1700DefaultText.CoincidentDemand4Level1: return string.Format(ELTariff.DisplayNameCoincidentDemandValue, 4);
				case ENA1700DefaultText.MaxDemand4Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 4);
				case ENA1700DefaultText.MaxDemand4Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 4, 2);
				case ENA1700DefaultText.CoincidentDemand4Level2: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 4, 2);
				case ENA1700DefaultText.MaxDemand4Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 4, 2);
				case ENA1700DefaultText.MaxDemand4Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 4, 3);
				case ENA1700DefaultText.CoincidentDemand4Level3: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 4, 3);
				case ENA1700DefaultText.MaxDemand4Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 4, 3);
				case ENA1700DefaultText.CumulativeMaxDemand4: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 4);

				// Group 5 is the last group that has coincident-demand cases. Groups 6 to 8 below
				// list only value, time/date and cumulative entries.
				case ENA1700DefaultText.MaxDemand5Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 5);
				case ENA1700DefaultText.CoincidentDemand5Level1: return string.Format(ELTariff.DisplayNameCoincidentDemandValue, 5);
				case ENA1700DefaultText.MaxDemand5Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 5);
				case ENA1700DefaultText.MaxDemand5Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 5, 2);
				case ENA1700DefaultText.CoincidentDemand5Level2: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 5, 2);
				case ENA1700DefaultText.MaxDemand5Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 5, 2);
				case ENA1700DefaultText.MaxDemand5Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 5, 3);
				case ENA1700DefaultText.CoincidentDemand5Level3: return string.Format(ELTariff.DisplayNameCoincidentDemandLevelValue, 5, 3);
				case ENA1700DefaultText.MaxDemand5Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 5, 3);
				case ENA1700DefaultText.CumulativeMaxDemand5: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 5);

				// Groups 6 to 8 have seven cases each: a value and a time/date for levels 1 to 3,
				// and a cumulative entry. No coincident-demand value is mapped for these groups,
				// so any such enum value would reach the default branch.
				case ENA1700DefaultText.MaxDemand6Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 6);
				case ENA1700DefaultText.MaxDemand6Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 6);
				case ENA1700DefaultText.MaxDemand6Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 6, 2);
				case ENA1700DefaultText.MaxDemand6Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 6, 2);
				case ENA1700DefaultText.MaxDemand6Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 6, 3);
				case ENA1700DefaultText.MaxDemand6Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 6, 3);
				case ENA1700DefaultText.CumulativeMaxDemand6: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 6);

				// Group 7 uses the same seven-case layout as group 6, passing 7 as the group
				// number.
				case ENA1700DefaultText.MaxDemand7Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 7);
				case ENA1700DefaultText.MaxDemand7Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 7);
				case ENA1700DefaultText.MaxDemand7Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 7, 2);
				case ENA1700DefaultText.MaxDemand7Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 7, 2);
				case ENA1700DefaultText.MaxDemand7Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 7, 3);
				case ENA1700DefaultText.MaxDemand7Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 7, 3);
				case ENA1700DefaultText.CumulativeMaxDemand7: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 7);

				// Group 8 is the highest group number handled. Its level cases pass 8 first and
				// then the level, like the other groups.
				case ENA1700DefaultText.MaxDemand8Level1: return string.Format(ELTariff.DisplayNameMaximumDemandValue, 8);
				case ENA1700DefaultText.MaxDemand8Level1TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandTimeDate, 8);
				case ENA1700DefaultText.MaxDemand8Level2: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 8, 2);
				case ENA1700DefaultText.MaxDemand8Level2TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 8, 2);
				case ENA1700DefaultText.MaxDemand8Level3: return string.Format(ELTariff.DisplayNameMaximumDemandLevelValue, 8, 3);
				case ENA1700DefaultText.MaxDemand8Level3TimeAndDate: return string.Format(ELTariff.DisplayNameMaximumDemandLevelTimeDate, 8, 3);
				case ENA1700DefaultText.CumulativeMaxDemand8: return string.Format(ELTariff.DisplayNameCumulativeMaximumDemand, 8);

				// The instantaneous readings are plain lookups: RMS voltage and current for phases
				// A to C, power factor per phase and for the system, and phase rotation. The enum
				// names such as PowerFactorPhaseSystem do not match the member names such as
				// DisplayNamePowerFactorSystem word for word.
				case ENA1700DefaultText.RMSVoltagePhaseA: return ELTariff.DisplayNameVRMSPhaseA;
				case ENA1700DefaultText.RMSVoltagePhaseB: return ELTariff.DisplayNameVRMSPhaseB;
				case ENA1700DefaultText.RMSVoltagePhaseC: return ELTariff.DisplayNameVRMSPhaseC;
				case ENA1700DefaultText.RMSCurrentPhaseA: return ELTariff.DisplayNameIRMSPhaseA;
				case ENA1700DefaultText.RMSCurrentPhaseB: return ELTariff.DisplayNameIRMSPhaseB;
				case ENA1700DefaultText.RMSCurrentPhaseC: return ELTariff.DisplayNameIRMSPhaseC;
				case ENA1700DefaultText.PowerFactorPhaseA: return ELTariff.DisplayNamePowerFactorPhaseA;
				case ENA1700DefaultText.PowerFactorPhaseB: return ELTariff.DisplayNamePowerFactorPhaseB;
				case ENA1700DefaultText.PowerFactorPhaseC: return ELTariff.DisplayNamePowerFactorPhaseC;
				case ENA1700DefaultText.PowerFactorPhaseSystem: return ELTariff.DisplayNamePowerFactorSystem;
				case ENA1700DefaultText.PhaseRotation: return ELTariff.DisplayNamePhaseRotation;

				// Active, reactive and apparent power each have entries for phases A to C and a
				// System entry. Every one reads its own member, so the twelve labels can differ
				// freely.
				case ENA1700DefaultText.ActivePowerPhaseA: return ELTariff.DisplayNameActivePowerPhaseA;
				case ENA1700DefaultText.ActivePowerPhaseB: return ELTariff.DisplayNameActivePowerPhaseB;
				case ENA1700DefaultText.ActivePowerPhaseC: return ELTariff.DisplayNameActivePowerPhaseC;
				case ENA1700DefaultText.ActivePowerPhaseSystem: return ELTariff.DisplayNameActivePowerSystem;
				case ENA1700DefaultText.ReactivePowerPhaseA: return ELTariff.DisplayNameReactivePowerPhaseA;
				case ENA1700DefaultText.ReactivePowerPhaseB: return ELTariff.DisplayNameReactivePowerPhaseB;
				case ENA1700DefaultText.ReactivePowerPhaseC: return ELTariff.DisplayNameReactivePowerPhaseC;
				case ENA1700DefaultText.ReactivePowerPhaseSystem: return ELTariff.DisplayNameReactivePowerSystem;
				case ENA1700DefaultText.ApparentPowerPhaseA: return ELTariff.DisplayNameApparentPowerPhaseA;
				case ENA1700DefaultText.ApparentPowerPhaseB: return ELTariff.DisplayNameApparentPowerPhaseB;
				case ENA1700DefaultText.ApparentPowerPhaseC: return ELTariff.DisplayNameApparentPowerPhaseC;
				case ENA1700DefaultText.ApparentPowerPhaseSystem: return ELTariff.DisplayNameApparentPowerSystem;

				// Two enum values share each phase-angle label. PhaseAngleA and PhaseAnglePPPA
				// both return DisplayNamePhaseAngleA, and B works the same way. For C the labels
				// are stacked in the opposite order, which makes no difference because stacked
				// case labels all reach the same return. A caller that needs to tell the pair
				// apart cannot do so from this label alone.
				case ENA1700DefaultText.PhaseAngleA:
				case ENA1700DefaultText.PhaseAnglePPPA: return ELTariff.DisplayNamePhaseAngleA;
				case ENA1700DefaultText.PhaseAngleB:
				case ENA1700DefaultText.PhaseAnglePPPB: return ELTariff.DisplayNamePhaseAngleB;
				case ENA1700DefaultText.PhaseAnglePPPC:
				case ENA1700DefaultText.PhaseAngleC: return ELTariff.DisplayNamePhaseAngleC;
				// SupplyFrequency maps to DisplayNameFrequency, so the member name drops the word
				// Supply.
				case ENA1700DefaultText.SupplyFrequency: return ELTariff.DisplayNameFrequency;

				// The identity and setup strings map one to one: scheme name, serial number, model
				// code, and system configuration.
				case ENA1700DefaultText.SchemeName: return ELTariff.DisplayNameSchemeName;
				case ENA1700DefaultText.SerialNumber: return ELTariff.DisplayNameSerialNumber;
				case ENA1700DefaultText.ModelCode: return ELTariff.DisplayNameModelCode;
				case ENA1700DefaultText.SystemConfiguration: return ELTariff.DisplayNameSystemConfiguration;

				// The phase-failure count and the current failure state are single labels.
				// PhaseFailureStateCurrent reads DisplayNamePhaseFailureCurrent, not the
				// DisplayNamePhaseFailureState base that the numbered slots use.
				case ENA1700DefaultText.PhaseFailureCount: return ELTariff.DisplayNamePhaseFailureEventCount;
				case ENA1700DefaultText.PhaseFailureStateCurrent: return ELTariff.DisplayNamePhaseFailureCurrent;
				// History slot n joins a base label, one space, and a position word. Slot 1 uses
				// LastEvent, and slot n from 2 up uses LastBut(n-1)Event, up to LastBut4Event for
				// slot 5. For example, PhaseFailureState3 becomes DisplayNamePhaseFailureState + "
				// " + LastBut2Event. A null operand in a + concatenation counts as an empty
				// string, so a null member gives a label with a stray space rather than an
				// exception.
				case ENA1700DefaultText.PhaseFailureState1: return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.PhaseFailureState2: return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.PhaseFailureState3: return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.PhaseFailureState4: return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.PhaseFailureState5: return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut4Event;
				// The cumulative per-phase failure counts and durations each read a dedicated
				// member for phases A to C. There is no System entry here.
				case ENA1700DefaultText.CumulativePhaseAFailCount: return ELTariff.DisplayNameCumulativePhaseAFailCount;
				case ENA1700DefaultText.CumulativePhaseBFailCount: return ELTariff.DisplayNameCumulativePhaseBFailCount;
				case ENA1700DefaultText.CumulativePhaseCFailCount: return ELTariff.DisplayNameCumulativePhaseCFailCount;
				case ENA1700DefaultText.CumulativePhaseAFailDuration: return ELTariff.DisplayNameCumulativePhaseAFailDuration;
				case ENA1700DefaultText.CumulativePhaseBFailDuration: return ELTariff.DisplayNameCumulativePhaseBFailDuration;
				case ENA1700DefaultText.CumulativePhaseCFailDuration: return ELTariff.DisplayNameCumulativePhaseCFailDuration;

				// Power down has a count and a duration. Reverse run and over current have counts.
				// The over-current phase history below keeps only three slots, LastEvent to
				// LastBut2Event, unlike the five slots kept for phase failure.
				case ENA1700DefaultText.PowerDownCount: return ELTariff.DisplayNamePowerDownEventCount;
				case ENA1700DefaultText.PowerDownDuration: return ELTariff.DisplayNamePowerDownDuration;
				case ENA1700DefaultText.ReverseRunCount: return ELTariff.DisplayNameReverseRunEventCount;
				case ENA1700DefaultText.OverCurrentCount: return ELTariff.DisplayNameOverCurrentEventCount;
				case ENA1700DefaultText.OverCurrentPhase1: return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.OverCurrentPhase2: return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.OverCurrentPhase3: return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut2Event;
				// Each instrumentation event, numbered 1 to 5, has a count built from a
				// one-argument template, and phase slots built in two steps. First the event
				// number is formatted into DisplayNameInstrumentationEventPhase, then a space and
				// the position word are appended. For example, Event2Phase4 becomes
				// string.Format(DisplayNameInstrumentationEventPhase, 2) + " " + LastBut3Event.
				// The position word is added outside string.Format, so any braces in it are not
				// read as placeholders.
				case ENA1700DefaultText.Event1Count: return string.Format(ELTariff.DisplayNameInstrumentationEventCount, 1);
				case ENA1700DefaultText.Event1Phase1: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 1) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event1Phase2: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 1) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event1Phase3: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 1) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event1Phase4: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 1) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event1Phase5: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 1) + " " + ELTariff.LastBut4Event;
				// Event 2 repeats event 1's six cases with 2 as the formatted number. The
				// slot-to-word pairing stays the same: slot 1 uses LastEvent and slot 5 uses
				// LastBut4Event.
				case ENA1700DefaultText.Event2Count: return string.Format(ELTariff.DisplayNameInstrumentationEventCount, 2);
				case ENA1700DefaultText.Event2Phase1: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 2) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event2Phase2: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 2) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event2Phase3: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 2) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event2Phase4: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 2) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event2Phase5: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 2) + " " + ELTariff.LastBut4Event;
				// Event 3 follows the same six-case pattern with 3 as the formatted number.
				case ENA1700DefaultText.Event3Count: return string.Format(ELTariff.DisplayNameInstrumentationEventCount, 3);
				case ENA1700DefaultText.Event3Phase1: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 3) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event3Phase2: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 3) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event3Phase3: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 3) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event3Phase4: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 3) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event3Phase5: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 3) + " " + ELTariff.LastBut4Event;
				// Event 4 follows the same six-case pattern with 4 as the formatted number.
				case ENA1700DefaultText.Event4Count: return string.Format(ELTariff.DisplayNameInstrumentationEventCount, 4);
				case ENA1700DefaultText.Event4Phase1: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 4) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event4Phase2: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 4) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event4Phase3: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 4) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event4Phase4: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 4) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event4Phase5: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 4) + " " + ELTariff.LastBut4Event;
				// Event 5 is the highest instrumentation event number given cases here. A value
				// for a higher event number would fall to the default label.
				case ENA1700DefaultText.Event5Count: return string.Format(ELTariff.DisplayNameInstrumentationEventCount, 5);
				case ENA1700DefaultText.Event5Phase1: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 5) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event5Phase2: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 5) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event5Phase3: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 5) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event5Phase4: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 5) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event5Phase5: return string.Format(ELTariff.DisplayNameInstrumentationEventPhase, 5) + " " + ELTariff.LastBut4Event;
				// These single labels cover the power-fail, time/date-change and wrong-password
				// counts and the three battery items. BatteryInstallDate reads a member named
				// BatteryInstallTimeDate, so the enum and the member differ in wording.
				case ENA1700DefaultText.PowerFailCount: return ELTariff.DisplayNamePowerFailEventCount;
				case ENA1700DefaultText.TimeAndDateChangeCount: return ELTariff.DisplayNameTimeAndDateChangeEventCount;
				case ENA1700DefaultText.WrongPasswordCount: return ELTariff.DisplayNameWrongPasswordEventCount;
				case ENA1700DefaultText.BatteryInstallDate: return ELTariff.DisplayNameBatteryInstallTimeDate;
				case ENA1700DefaultText.RemainingBatterySupportTime: return ELTariff.DisplayNameRemainingBatterySupportTime;
				case ENA1700DefaultText.ElapsedBatterySupportTime: return ELTariff.DisplayNameElapsedBatterySupportTime;

				// The last billing trigger source, programming count and voltage imbalance count
				// are single lookups. Their numbered history timestamps appear further down.
				case ENA1700DefaultText.LastBillingTriggerSource: return ELTariff.DisplayNameLastBillingTriggerSource;
				case ENA1700DefaultText.ProgrammingCount: return ELTariff.DisplayNameProgrammingEventCount;
				case ENA1700DefaultText.VoltageImbalanceCount: return ELTariff.DisplayNameVoltageImbalanceCount;

				// These input and module entries are plain lookups. ExternalEndOfIntegrationInput
				// maps to the member DisplayNameEEOII, so searches by the enum name will not find
				// that member.
				case ENA1700DefaultText.EVVANIXSetTimeAndDate: return ELTariff.DisplayNameEVVANIXSetTimeAndDate;
				case ENA1700DefaultText.InputModuleInstall: return ELTariff.DisplayNameInputModuleInstall;
				case ENA1700DefaultText.InputModuleStatus: return ELTariff.DisplayNameInputModuleStatus;
				case ENA1700DefaultText.InputModulePresent: return ELTariff.DisplayNameInputModulePresent;
				case ENA1700DefaultText.ExternalEndOfIntegrationInput: return ELTariff.DisplayNameEEOII;
				case ENA1700DefaultText.CTVTInhibit: return ELTariff.DisplayNameCTVTInhibit;

				// Timestamp history uses TimeDate bases with the same position-word scheme. The
				// slot count varies by event type: phase failure 5, power down 3, reverse run 5,
				// over current 3. A value for a slot beyond those listed would reach the default.
				case ENA1700DefaultText.PhaseFailureTimestamp1: return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.PhaseFailureTimestamp2: return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.PhaseFailureTimestamp3: return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.PhaseFailureTimestamp4: return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.PhaseFailureTimestamp5: return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut4Event;
				// Current power-down timestamps stop at the third slot, LastBut2Event. The
				// historical power-down history below keeps five slots.
				case ENA1700DefaultText.PowerDownTimestamp1: return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.PowerDownTimestamp2: return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.PowerDownTimestamp3: return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastBut2Event;
				// Reverse-run timestamps run the full five slots, from LastEvent to LastBut4Event.
				case ENA1700DefaultText.ReverseRunTimestamp1: return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.ReverseRunTimestamp2: return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.ReverseRunTimestamp3: return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.ReverseRunTimestamp4: return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.ReverseRunTimestamp5: return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut4Event;
				// Over-current timestamps keep three slots, matching the three over-current phase
				// slots listed earlier.
				case ENA1700DefaultText.OverCurrentTimestamp1: return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.OverCurrentTimestamp2: return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.OverCurrentTimestamp3: return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut2Event;
				// Instrumentation-event timestamps use the same two-step build as the phase slots,
				// but with the DisplayNameInstrumentationEventTimeDate template. For example,
				// Event5Timestamp1 becomes string.Format(DisplayNameInstrumentationEventTimeDate,
				// 5) + " " + LastEvent.
				case ENA1700DefaultText.Event1Timestamp1: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 1) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event1Timestamp2: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 1) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event1Timestamp3: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 1) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event1Timestamp4: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 1) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event1Timestamp5: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 1) + " " + ELTariff.LastBut4Event;
				// Event 2's five timestamp slots pass 2 to the template. The appended words run
				// from LastEvent to LastBut4Event in slot order.
				case ENA1700DefaultText.Event2Timestamp1: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 2) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event2Timestamp2: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 2) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event2Timestamp3: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 2) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event2Timestamp4: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 2) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event2Timestamp5: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 2) + " " + ELTariff.LastBut4Event;
				// Event 3's timestamps follow the same five-slot pattern with 3 as the formatted
				// number.
				case ENA1700DefaultText.Event3Timestamp1: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 3) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event3Timestamp2: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 3) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event3Timestamp3: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 3) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event3Timestamp4: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 3) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event3Timestamp5: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 3) + " " + ELTariff.LastBut4Event;
				// Event 4's timestamps follow the same five-slot pattern with 4 as the formatted
				// number.
				case ENA1700DefaultText.Event4Timestamp1: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 4) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event4Timestamp2: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 4) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event4Timestamp3: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 4) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event4Timestamp4: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 4) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event4Timestamp5: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 4) + " " + ELTariff.LastBut4Event;
				// Event 5's timestamps close the instrumentation family and use 5 as the formatted
				// number.
				case ENA1700DefaultText.Event5Timestamp1: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 5) + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.Event5Timestamp2: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 5) + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.Event5Timestamp3: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 5) + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.Event5Timestamp4: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 5) + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.Event5Timestamp5: return string.Format(ELTariff.DisplayNameInstrumentationEventTimeDate, 5) + " " + ELTariff.LastBut4Event;
				// Power-fail, time/date-change and wrong-password timestamps each keep five slots,
				// built as base member, a space, and the position word.
				case ENA1700DefaultText.PowerFailTimestamp1: return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.PowerFailTimestamp2: return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.PowerFailTimestamp3: return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.PowerFailTimestamp4: return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.PowerFailTimestamp5: return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut4Event;
				case ENA1700DefaultText.TimeAndDateChangeTimestamp1: return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.TimeAndDateChangeTimestamp2: return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.TimeAndDateChangeTimestamp3: return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.TimeAndDateChangeTimestamp4: return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.TimeAndDateChangeTimestamp5: return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut4Event;
				case ENA1700DefaultText.WrongPasswordTimestamp1: return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.WrongPasswordTimestamp2: return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.WrongPasswordTimestamp3: return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.WrongPasswordTimestamp4: return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.WrongPasswordTimestamp5: return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut4Event;
				// The billing reset timestamp is a single label with no position word. Only one
				// billing time is labelled among the current values, while programming, just
				// below, keeps five slots.
				case ENA1700DefaultText.BillingResetTimestamp: return ELTariff.DisplayNameBillingTimeDate;
				// Programming timestamps take the usual five slots. For example,
				// ProgrammingTimestamp4 becomes DisplayNameProgrammingTimeDate + " " +
				// LastBut3Event.
				case ENA1700DefaultText.ProgrammingTimestamp1: return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.ProgrammingTimestamp2: return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.ProgrammingTimestamp3: return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.ProgrammingTimestamp4: return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.ProgrammingTimestamp5: return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut4Event;
				// Voltage-imbalance timestamps take five slots, pairing with the single
				// VoltageImbalanceCount label above.
				case ENA1700DefaultText.VoltageImbalanceTimestamp1: return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.VoltageImbalanceTimestamp2: return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.VoltageImbalanceTimestamp3: return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.VoltageImbalanceTimestamp4: return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.VoltageImbalanceTimestamp5: return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut4Event;

				// The historical cumulative registers map one to one onto Historical-prefixed
				// members, listed in the same order as the current cumulative set.
				case ENA1700DefaultText.HistoricalCumulativeImportWh: return ELTariff.DisplayNameHistoricalCumulativeImportWh;
				case ENA1700DefaultText.HistoricalCumulativeExportWh: return ELTariff.DisplayNameHistoricalCumulativeExportWh;
				case ENA1700DefaultText.HistoricalCumulativeQ1varh: return ELTariff.DisplayNameHistoricalCumulativeQ1varh;
				case ENA1700DefaultText.HistoricalCumulativeQ2varh: return ELTariff.DisplayNameHistoricalCumulativeQ2varh;
				case ENA1700DefaultText.HistoricalCumulativeQ3varh: return ELTariff.DisplayNameHistoricalCumulativeQ3varh;
				case ENA1700DefaultText.HistoricalCumulativeQ4varh: return ELTariff.DisplayNameHistoricalCumulativeQ4varh;
				case ENA1700DefaultText.HistoricalCumulativeTotalVAh: return ELTariff.DisplayNameHistoricalCumulativeTotalVAh;

				// The historical CD1 to CD3 entries mirror the current customer-defined three.
				case ENA1700DefaultText.HistoricalCumulativeCustomerDefined1: return ELTariff.DisplayNameHistoricalCumulativeCD1;
				case ENA1700DefaultText.HistoricalCumulativeCustomerDefined2: return ELTariff.DisplayNameHistoricalCumulativeCD2;
				case ENA1700DefaultText.HistoricalCumulativeCustomerDefined3: return ELTariff.DisplayNameHistoricalCumulativeCD3;

				// Historical external inputs 1 to 4 each read their own Historical-prefixed
				// member.
				case ENA1700DefaultText.HistoricalCumulativeExternalInput1: return ELTariff.DisplayNameHistoricalCumulativeExternalInput1;
				case ENA1700DefaultText.HistoricalCumulativeExternalInput2: return ELTariff.DisplayNameHistoricalCumulativeExternalInput2;
				case ENA1700DefaultText.HistoricalCumulativeExternalInput3: return ELTariff.DisplayNameHistoricalCumulativeExternalInput3;
				case ENA1700DefaultText.HistoricalCumulativeExternalInput4: return ELTariff.DisplayNameHistoricalCumulativeExternalInput4;

				// The historical TOU registers share DisplayNameHistoricalTOU, using the same
				// literal-number scheme as the current TOU cases. For example, HistoricalTOU12
				// becomes string.Format(DisplayNameHistoricalTOU, 12).
				case ENA1700DefaultText.HistoricalTOU1: return string.Format(ELTariff.DisplayNameHistoricalTOU, 1);
				case ENA1700DefaultText.HistoricalTOU2: return string.Format(ELTariff.DisplayNameHistoricalTOU, 2);
				case ENA1700DefaultText.HistoricalTOU3: return string.Format(ELTariff.DisplayNameHistoricalTOU, 3);
				case ENA1700DefaultText.HistoricalTOU4: return string.Format(ELTariff.DisplayNameHistoricalTOU, 4);
				case ENA1700DefaultText.HistoricalTOU5: return string.Format(ELTariff.DisplayNameHistoricalTOU, 5);
				case ENA1700DefaultText.HistoricalTOU6: return string.Format(ELTariff.DisplayNameHistoricalTOU, 6);
				case ENA1700DefaultText.HistoricalTOU7: return string.Format(ELTariff.DisplayNameHistoricalTOU, 7);
				case ENA1700DefaultText.HistoricalTOU8: return string.Format(ELTariff.DisplayNameHistoricalTOU, 8);
				case ENA1700DefaultText.HistoricalTOU9: return string.Format(ELTariff.DisplayNameHistoricalTOU, 9);
				case ENA1700DefaultText.HistoricalTOU10: return string.Format(ELTariff.DisplayNameHistoricalTOU, 10);
				case ENA1700DefaultText.HistoricalTOU11: return string.Format(ELTariff.DisplayNameHistoricalTOU, 11);
				case ENA1700DefaultText.HistoricalTOU12: return string.Format(ELTariff.DisplayNameHistoricalTOU, 12);
				case ENA1700DefaultText.HistoricalTOU13: return string.Format(ELTariff.DisplayNameHistoricalTOU, 13);
				case ENA1700DefaultText.HistoricalTOU14: return string.Format(ELTariff.DisplayNameHistoricalTOU, 14);
				case ENA1700DefaultText.HistoricalTOU15: return string.Format(ELTariff.DisplayNameHistoricalTOU, 15);
				case ENA1700DefaultText.HistoricalTOU16: return string.Format(ELTariff.DisplayNameHistoricalTOU, 16);
				// Numbers 17 to 32 continue the historical TOU range up to the same upper bound of
				// 32 as the current TOU family.
				case ENA1700DefaultText.HistoricalTOU17: return string.Format(ELTariff.DisplayNameHistoricalTOU, 17);
				case ENA1700DefaultText.HistoricalTOU18: return string.Format(ELTariff.DisplayNameHistoricalTOU, 18);
				case ENA1700DefaultText.HistoricalTOU19: return string.Format(ELTariff.DisplayNameHistoricalTOU, 19);
				case ENA1700DefaultText.HistoricalTOU20: return string.Format(ELTariff.DisplayNameHistoricalTOU, 20);
				case ENA1700DefaultText.HistoricalTOU21: return string.Format(ELTariff.DisplayNameHistoricalTOU, 21);
				case ENA1700DefaultText.HistoricalTOU22: return string.Format(ELTariff.DisplayNameHistoricalTOU, 22);
				case ENA1700DefaultText.HistoricalTOU23: return string.Format(ELTariff.DisplayNameHistoricalTOU, 23);
				case ENA1700DefaultText.HistoricalTOU24: return string.Format(ELTariff.DisplayNameHistoricalTOU, 24);
				case ENA1700DefaultText.HistoricalTOU25: return string.Format(ELTariff.DisplayNameHistoricalTOU, 25);
				case ENA1700DefaultText.HistoricalTOU26: return string.Format(ELTariff.DisplayNameHistoricalTOU, 26);
				case ENA1700DefaultText.HistoricalTOU27: return string.Format(ELTariff.DisplayNameHistoricalTOU, 27);
				case ENA1700DefaultText.HistoricalTOU28: return string.Format(ELTariff.DisplayNameHistoricalTOU, 28);
				case ENA1700DefaultText.HistoricalTOU29: return string.Format(ELTariff.DisplayNameHistoricalTOU, 29);
				case ENA1700DefaultText.HistoricalTOU30: return string.Format(ELTariff.DisplayNameHistoricalTOU, 30);
				case ENA1700DefaultText.HistoricalTOU31: return string.Format(ELTariff.DisplayNameHistoricalTOU, 31);
				case ENA1700DefaultText.HistoricalTOU32: return string.Format(ELTariff.DisplayNameHistoricalTOU, 32);

				// The historical battery and billing labels are single lookups. The billing period
				// start and end time/date entries have cases only in this historical form, with no
				// current-value counterpart listed here.
				case ENA1700DefaultText.HistoricalRemainingBatterySupportTime: return ELTariff.DisplayNameHistoricalRemainingBatterySupportTime;
				case ENA1700DefaultText.HistoricalBillingResetCount: return ELTariff.DisplayNameHistoricalBillingEventCount;
				case ENA1700DefaultText.HistoricalBillingResetTimeAndDate: return ELTariff.DisplayNameHistoricalBillingTimeDate;
				case ENA1700DefaultText.HistoricalBillingTriggerSource: return ELTariff.DisplayNameHistoricalBillingTriggerSource;
				case ENA1700DefaultText.HistoricalBillingPeriodStartTimeAndDate: return ELTariff.DisplayNameHistoricalBillingPeriodStartTimeAndDate;
				case ENA1700DefaultText.HistoricalBillingPeriodEndTimeAndDate: return ELTariff.DisplayNameHistoricalBillingPeriodEndTimeAndDate;


				// The historical demand groups repeat the current structure with
				// Historical-prefixed templates. Level 1 templates take only the group number, and
				// Level templates take the group number and then the level. For example,
				// HistoricalMaxDemand1Level2 becomes
				// string.Format(DisplayNameHistoricalMaximumDemandLevelValue, 1, 2).
				case ENA1700DefaultText.HistoricalMaxDemand1Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 1);
				case ENA1700DefaultText.HistoricalCoincidentDemand1Level1: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandValue, 1);
				case ENA1700DefaultText.HistoricalMaxDemand1Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 1);
				case ENA1700DefaultText.HistoricalMaxDemand1Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 1, 2);
				case ENA1700DefaultText.HistoricalCoincidentDemand1Level2: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 2);
				case ENA1700DefaultText.HistoricalMaxDemand1Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 2);
				case ENA1700DefaultText.HistoricalMaxDemand1Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 1, 3);
				case ENA1700DefaultText.HistoricalCoincidentDemand1Level3: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 3);
				case ENA1700DefaultText.HistoricalMaxDemand1Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand1: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 1);

				// Historical group 2 follows the same ten-case pattern with 2 as the group number.
				case ENA1700DefaultText.HistoricalMaxDemand2Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 2);
				case ENA1700DefaultText.HistoricalCoincidentDemand2Level1: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandValue, 2);
				case ENA1700DefaultText.HistoricalMaxDemand2Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 2);
				case ENA1700DefaultText.HistoricalMaxDemand2Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 2, 2);
				case ENA1700DefaultText.HistoricalCoincidentDemand2Level2: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 2);
				case ENA1700DefaultText.HistoricalMaxDemand2Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 2);
				case ENA1700DefaultText.HistoricalMaxDemand2Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 2, 3);
				case ENA1700DefaultText.HistoricalCoincidentDemand2Level3: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 3);
				case ENA1700DefaultText.HistoricalMaxDemand2Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand2: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 2);

				// Historical group 3 follows the same ten-case pattern with 3 as the group number.
				case ENA1700DefaultText.HistoricalMaxDemand3Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 3);
				case ENA1700DefaultText.HistoricalCoincidentDemand3Level1: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandValue, 3);
				case ENA1700DefaultText.HistoricalMaxDemand3Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 3);
				case ENA1700DefaultText.HistoricalMaxDemand3Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 3, 2);
				case ENA1700DefaultText.HistoricalCoincidentDemand3Level2: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 2);
				case ENA1700DefaultText.HistoricalMaxDemand3Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 2);
				case ENA1700DefaultText.HistoricalMaxDemand3Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 3, 3);
				case ENA1700DefaultText.HistoricalCoincidentDemand3Level3: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 3);
				case ENA1700DefaultText.HistoricalMaxDemand3Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand3: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 3);

				// Historical group 4 follows the same ten-case pattern with 4 as the group number.
				case ENA1700DefaultText.HistoricalMaxDemand4Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 4);
				case ENA1700DefaultText.HistoricalCoincidentDemand4Level1: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandValue, 4);
				case ENA1700DefaultText.HistoricalMaxDemand4Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 4);
				case ENA1700DefaultText.HistoricalMaxDemand4Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 4, 2);
				case ENA1700DefaultText.HistoricalCoincidentDemand4Level2: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 2);
				case ENA1700DefaultText.HistoricalMaxDemand4Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 2);
				case ENA1700DefaultText.HistoricalMaxDemand4Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 4, 3);
				case ENA1700DefaultText.HistoricalCoincidentDemand4Level3: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 3);
				case ENA1700DefaultText.HistoricalMaxDemand4Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand4: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 4);

				// Historical group 5 is the last historical group with coincident-demand cases, as
				// in the current section.
				case ENA1700DefaultText.HistoricalMaxDemand5Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 5);
				case ENA1700DefaultText.HistoricalCoincidentDemand5Level1: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandValue, 5);
				case ENA1700DefaultText.HistoricalMaxDemand5Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 5);
				case ENA1700DefaultText.HistoricalMaxDemand5Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 5, 2);
				case ENA1700DefaultText.HistoricalCoincidentDemand5Level2: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 2);
				case ENA1700DefaultText.HistoricalMaxDemand5Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 2);
				case ENA1700DefaultText.HistoricalMaxDemand5Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 5, 3);
				case ENA1700DefaultText.HistoricalCoincidentDemand5Level3: return string.Format(ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 3);
				case ENA1700DefaultText.HistoricalMaxDemand5Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand5: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 5);

				// Historical groups 6 to 8 have seven cases each, with no coincident entries,
				// matching the current groups 6 to 8.
				case ENA1700DefaultText.HistoricalMaxDemand6Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 6);
				case ENA1700DefaultText.HistoricalMaxDemand6Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 6);
				case ENA1700DefaultText.HistoricalMaxDemand6Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 6, 2);
				case ENA1700DefaultText.HistoricalMaxDemand6Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 2);
				case ENA1700DefaultText.HistoricalMaxDemand6Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 6, 3);
				case ENA1700DefaultText.HistoricalMaxDemand6Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand6: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 6);

				// Historical group 7 passes 7 as the group number in the same seven-case layout.
				case ENA1700DefaultText.HistoricalMaxDemand7Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 7);
				case ENA1700DefaultText.HistoricalMaxDemand7Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 7);
				case ENA1700DefaultText.HistoricalMaxDemand7Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 7, 2);
				case ENA1700DefaultText.HistoricalMaxDemand7Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 2);
				case ENA1700DefaultText.HistoricalMaxDemand7Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 7, 3);
				case ENA1700DefaultText.HistoricalMaxDemand7Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand7: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 7);

				// Historical group 8 is the highest historical group number handled.
				case ENA1700DefaultText.HistoricalMaxDemand8Level1: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandValue, 8);
				case ENA1700DefaultText.HistoricalMaxDemand8Level1TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 8);
				case ENA1700DefaultText.HistoricalMaxDemand8Level2: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 8, 2);
				case ENA1700DefaultText.HistoricalMaxDemand8Level2TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 2);
				case ENA1700DefaultText.HistoricalMaxDemand8Level3: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 8, 3);
				case ENA1700DefaultText.HistoricalMaxDemand8Level3TimeAndDate: return string.Format(ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 3);
				case ENA1700DefaultText.HistoricalCumulativeMaxDemand8: return string.Format(ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 8);

				// The historical phase-failure entries keep a count plus five state slots and five
				// timestamp slots. They use the same position words as the current history, so
				// only the Historical base member tells a historical label from a current one.
				case ENA1700DefaultText.HistoricalPhaseFailureCount: return ELTariff.DisplayNameHistoricalPhaseFailureEventCount;
				case ENA1700DefaultText.HistoricalPhaseFailureState1: return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.HistoricalPhaseFailureState2: return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.HistoricalPhaseFailureState3: return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.HistoricalPhaseFailureState4: return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.HistoricalPhaseFailureState5: return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut4Event;
				case ENA1700DefaultText.HistoricalPhaseFailureTimestamp1: return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.HistoricalPhaseFailureTimestamp2: return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.HistoricalPhaseFailureTimestamp3: return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.HistoricalPhaseFailureTimestamp4: return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.HistoricalPhaseFailureTimestamp5: return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut4Event;
				// Historical power down keeps five timestamp slots, LastEvent to LastBut4Event,
				// where the current power-down history keeps three.
				case ENA1700DefaultText.HistoricalPowerDownCount: return ELTariff.DisplayNameHistoricalPowerDownEventCount;
				case ENA1700DefaultText.HistoricalPowerDownTimestamp1: return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.HistoricalPowerDownTimestamp2: return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.HistoricalPowerDownTimestamp3: return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.HistoricalPowerDownTimestamp4: return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.HistoricalPowerDownTimestamp5: return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut4Event;
				// Historical reverse run keeps a count and five timestamp slots, built the same
				// way as the current reverse-run history.
				case ENA1700DefaultText.HistoricalReverseRunCount: return ELTariff.DisplayNameHistoricalReverseRunEventCount;
				case ENA1700DefaultText.HistoricalReverseRunTimestamp1: return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.HistoricalReverseRunTimestamp2: return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.HistoricalReverseRunTimestamp3: return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.HistoricalReverseRunTimestamp4: return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DefaultText.HistoricalReverseRunTimestamp5: return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut4Event;
				// The historical over-current history keeps three timestamp slots and three phase
				// slots, LastEvent to LastBut2Event, matching the slot count of the current
				// over-current history.
				case ENA1700DefaultText.HistoricalOverCurrentCount: return ELTariff.DisplayNameOverCurrentEventCount;
				case ENA1700DefaultText.HistoricalOverCurrentTimestamp1: return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.HistoricalOverCurrentTimestamp2: return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.HistoricalOverCurrentTimestamp3: return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DefaultText.HistoricalOverCurrentPhase1: return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastEvent;
				case ENA1700DefaultText.HistoricalOverCurrentPhase2: return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut1Event;
				case ENA1700DefaultText.HistoricalOverCurrentPhase3: return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut2Event;
				
				// Every value without a case, including a number cast to the enum, is labelled by
				// formatting pType.ToString() into UnknownDisplay. For a defined member that
				// simply lacks a case, ToString gives its identifier. So a new enum member added
				// without a case still gets a readable label rather than an exception, as long as
				// UnknownDisplay is a valid template.
				default: return string.Format(ELTariff.UnknownDisplay, pType.ToString());
			}
		}

		#endregion

	}
}
