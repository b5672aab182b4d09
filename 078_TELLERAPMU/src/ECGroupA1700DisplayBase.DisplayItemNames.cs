/*
 * Turns a display item identifier into the text label shown for it, using one switch over
 * ENA1700DisplayItem whose branches read text from static members of ELTariff. Fixed items return
 * an ELTariff member unchanged. Numbered families (maximum-demand registers and levels,
 * time-of-use rates, instrumentation events) fill an ELTariff template through string.Format.
 * Recorded-event families append a space and one of five recency labels, LastEvent through
 * LastBut4Event. Items ending in MU, and the PhaseAnglePPP items, share the label of their plain
 * counterpart. Any value without its own case, including a number that matches no enum member,
 * falls to a default that embeds the value's ToString text.
 */
namespace TELLERA.PMU
{
	public abstract partial class ECGroupA1700DisplayBase : ECPMUGroup
	{
		/// <summary>
		/// Gets the label for pType with exactly one return per branch and reads no field of the
		/// instance, so the result depends only on the argument and the current ELTariff text.
		/// Nothing is cached: each call reads ELTariff again, and templated branches build a new
		/// string every time. An unlisted value does not throw here; it yields the UnknownDisplay
		/// text. string.Format can still throw, with ArgumentNullException if a template it is
		/// given is null, or with FormatException if a template names a placeholder index above the
		/// arguments passed.
		/// </summary>
		public string GetDisplayName( ENA1700DisplayItem pType )
		{
			// Every case ends in a return, so control never runs from one group into the next.
			// Stacking case labels with no statement between them is the only way two items share
			// a branch here. C# requires every case label to be a distinct constant, so the order
			// of the groups cannot change which branch an item takes. Adding an item therefore
			// means adding a label next to the branch whose text it should get.
			switch( pType )
			{
				// custom
				case ENA1700DisplayItem.Custom:
					// Custom returns the fixed DisplayNameUnknown member, not the default branch's
					// UnknownDisplay template. A custom item therefore never shows its enum name
					// in the label, while an unmapped item does.
					return ELTariff.DisplayNameUnknown;
				case ENA1700DisplayItem.SubMenu:
					// SubMenu, CurrentTime and CurrentDate each return one ELTariff member
					// directly, with no template argument and no suffix. To change one of these
					// labels, change ELTariff rather than this switch.
					return ELTariff.DisplayNameSubMenu;
				case ENA1700DisplayItem.CurrentTime:
					return ELTariff.DisplayNameCurrentTime;
				case ENA1700DisplayItem.CurrentDate:
					return ELTariff.DisplayNameCurrentDate;
				case ENA1700DisplayItem.CumulativeImportWh:
					// The cumulative register labels are plain members, one per quantity. These
					// are import and export Wh, the four varh quadrants Q1 to Q4, total VAh, three
					// customer-defined registers and four external inputs. None of them is
					// formatted, so the ELTariff text is returned exactly as stored.
					return ELTariff.DisplayNameCumulativeImportWh;
				case ENA1700DisplayItem.CumulativeExportWh:
					return ELTariff.DisplayNameCumulativeExportWh;
				case ENA1700DisplayItem.CumulativeQ1varh:
					return ELTariff.DisplayNameCumulativeQ1varh;
				case ENA1700DisplayItem.CumulativeQ2varh:
					return ELTariff.DisplayNameCumulativeQ2varh;
				case ENA1700DisplayItem.CumulativeQ3varh:
					return ELTariff.DisplayNameCumulativeQ3varh;
				case ENA1700DisplayItem.CumulativeQ4varh:
					return ELTariff.DisplayNameCumulativeQ4varh;
				case ENA1700DisplayItem.CumulativeTotalVAh:
					return ELTariff.DisplayNameCumulativeTotalVAh;
				case ENA1700DisplayItem.CumulativeCustomerDefined1:
				// The MU label is stacked under CumulativeCustomerDefined1, so both items return
				// DisplayNameCumulativeCD1 and the label cannot tell them apart. The same pairing
				// holds for customer-defined registers 2 and 3 here and in the rising-demand and
				// historical cumulative groups. The Wh, varh, VAh and external-input registers
				// have only a single case each.
				case ENA1700DisplayItem.CumulativeCustomerDefined1MU:
					return ELTariff.DisplayNameCumulativeCD1;
				case ENA1700DisplayItem.CumulativeCustomerDefined2:
				case ENA1700DisplayItem.CumulativeCustomerDefined2MU:
					return ELTariff.DisplayNameCumulativeCD2;
				case ENA1700DisplayItem.CumulativeCustomerDefined3:
				case ENA1700DisplayItem.CumulativeCustomerDefined3MU:
					return ELTariff.DisplayNameCumulativeCD3;
				case ENA1700DisplayItem.CumulativeExternalInput1:
					// External inputs 1 to 4 each have their own member rather than a shared
					// template with the input number. A fifth input would need both a new ELTariff
					// member and a new case.
					return ELTariff.DisplayNameCumulativeExternalInput1;
				case ENA1700DisplayItem.CumulativeExternalInput2:
					return ELTariff.DisplayNameCumulativeExternalInput2;
				case ENA1700DisplayItem.CumulativeExternalInput3:
					return ELTariff.DisplayNameCumulativeExternalInput3;
				case ENA1700DisplayItem.CumulativeExternalInput4:
					return ELTariff.DisplayNameCumulativeExternalInput4;

				case ENA1700DisplayItem.ActiveMDs:
					// ActiveMDs maps to a single fixed label with no register number, unlike the
					// per-register maximum-demand items later in the switch.
					return ELTariff.DisplayNameActiveMDs;

				case ENA1700DisplayItem.ActiveRates16:
					// ActiveRates16 and ActiveRates32 read different members,
					// DisplayNameActiveRates and DisplayNameExtendedActiveRates. Unlike the MU
					// pairs, these two items stay distinguishable by their label.
					return ELTariff.DisplayNameActiveRates;
				case ENA1700DisplayItem.ActiveRates32:
					return ELTariff.DisplayNameExtendedActiveRates;

				case ENA1700DisplayItem.RisingDemandImportW:
					// The rising-demand group follows the cumulative group item for item: the same
					// Wh/var quadrants, VA, customer-defined and external-input split. Each item
					// reads a RisingDemand member instead of a Cumulative one. Customer-defined 1
					// to 3 again share their label with the MU variant.
					return ELTariff.DisplayNameRisingDemandImportW;
				case ENA1700DisplayItem.RisingDemandExportW:
					return ELTariff.DisplayNameRisingDemandExportW;
				case ENA1700DisplayItem.RisingDemandQ1var:
					return ELTariff.DisplayNameRisingDemandQ1var;
				case ENA1700DisplayItem.RisingDemandQ2var:
					return ELTariff.DisplayNameRisingDemandQ2var;
				case ENA1700DisplayItem.RisingDemandQ3var:
					return ELTariff.DisplayNameRisingDemandQ3var;
				case ENA1700DisplayItem.RisingDemandQ4var:
					return ELTariff.DisplayNameRisingDemandQ4var;
				case ENA1700DisplayItem.RisingDemandTotalVA:
					return ELTariff.DisplayNameRisingDemandTotalVA;
				case ENA1700DisplayItem.RisingDemandCustomerDefined1:
				case ENA1700DisplayItem.RisingDemandCustomerDefined1MU:
					return ELTariff.DisplayNameRisingDemandCD1;
				case ENA1700DisplayItem.RisingDemandCustomerDefined2:
				case ENA1700DisplayItem.RisingDemandCustomerDefined2MU:
					return ELTariff.DisplayNameRisingDemandCD2;
				case ENA1700DisplayItem.RisingDemandCustomerDefined3:
				case ENA1700DisplayItem.RisingDemandCustomerDefined3MU:
					return ELTariff.DisplayNameRisingDemandCD3;
				case ENA1700DisplayItem.RisingDemandExternalInput1:
					return ELTariff.DisplayNameRisingDemandExternalInput1;
				case ENA1700DisplayItem.RisingDemandExternalInput2:
					return ELTariff.DisplayNameRisingDemandExternalInput2;
				case ENA1700DisplayItem.RisingDemandExternalInput3:
					return ELTariff.DisplayNameRisingDemandExternalInput3;
				case ENA1700DisplayItem.RisingDemandExternalInput4:
					return ELTariff.DisplayNameRisingDemandExternalInput4;

				case ENA1700DisplayItem.VTRatio:
					// The VT and CT ratio and error items each return their own fixed label. No
					// value or unit is formatted in here; only the name text is produced.
					return ELTariff.DisplayNameVTRatio;
				case ENA1700DisplayItem.VTError:
					return ELTariff.DisplayNameVTError;
				case ENA1700DisplayItem.CTRatio:
					return ELTariff.DisplayNameCTRatio;
				case ENA1700DisplayItem.CTError:
					return ELTariff.DisplayNameCTError;

				case ENA1700DisplayItem.IntegrationPeriod:
					// Integration period, sub-interval period, exclusion date indicator and
					// day-of-week index are plain lookups with no argument and no recency suffix.
					return ELTariff.DisplayNameIntegrationPeriod;
				case ENA1700DisplayItem.SubIntervalPeriod:
					return ELTariff.DisplayNameSubIntervalPeriod;
				case ENA1700DisplayItem.ExclusionDateIndicator:
					return ELTariff.DisplayNameExclusionDateIndicator;
				case ENA1700DisplayItem.DayOfWeekIndex:
					return ELTariff.DisplayNameDayOfWeekIndex;

				case ENA1700DisplayItem.FreeTextMessage:
					// FreeTextMessage, TestDisplay and AlternativeTestDisplay return fixed labels.
					// The two test displays use separate members, so their labels can differ.
					return ELTariff.DisplayNameFreeTextMessage;
				case ENA1700DisplayItem.TestDisplay:
					return ELTariff.DisplayNameTestDisplay;
				case ENA1700DisplayItem.AlternativeTestDisplay:
					return ELTariff.DisplayNameAlternativeTestDisplay;

				// MD
				case ENA1700DisplayItem.MaxDemand1Level1:
				case ENA1700DisplayItem.MaxDemand1Level1MU:
					// Maximum-demand labels are templated on the register number. Level 1 uses the
					// single-argument templates DisplayNameMaximumDemandValue,
					// DisplayNameCoincidentDemandValue and DisplayNameMaximumDemandTimeDate, so
					// only {0} is available to them. For example, MaxDemand1Level1 and
					// MaxDemand1Level1MU both become string.Format(DisplayNameMaximumDemandValue,
					// 1). The (int) casts leave the literal an int; the historical block passes
					// the same literals without a cast, to the same effect.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)1 );
				case ENA1700DisplayItem.CoincidentDemand1Level1:
					// The coincident-demand item has a value label only. There is no MU or
					// time-and-date companion for it, so exactly one case per register and level
					// exists.
					return string.Format( ELTariff.DisplayNameCoincidentDemandValue, (int)1 );
				case ENA1700DisplayItem.MaxDemand1Level1TimeAndDate:
					// The time-and-date item uses its own template. With level 1 it gets only the
					// register number, so the label says which register but not which level.
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)1 );

				case ENA1700DisplayItem.MaxDemand1Level2:
				case ENA1700DisplayItem.MaxDemand1Level2MU:
					// Levels 2 and 3 switch to the Level templates and pass two arguments in a
					// fixed order, register first and level second. MaxDemand1Level2 gives
					// string.Format(DisplayNameMaximumDemandLevelValue, 1, 2), so the template
					// must use {0} for the register and {1} for the level. Swapping the argument
					// order would swap the two numbers in the label.
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)1, (int)2 );
				case ENA1700DisplayItem.CoincidentDemand1Level2:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)1, (int)2 );
				case ENA1700DisplayItem.MaxDemand1Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)1, (int)2 );
				case ENA1700DisplayItem.MaxDemand1Level3:
				case ENA1700DisplayItem.MaxDemand1Level3MU:
					// Level 3 is the same call with level 3. MaxDemand1Level3 and its MU variant
					// both give string.Format(DisplayNameMaximumDemandLevelValue, 1, 3).
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)1, (int)3 );
				case ENA1700DisplayItem.CoincidentDemand1Level3:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)1, (int)3 );
				case ENA1700DisplayItem.MaxDemand1Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)1, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand1:
				case ENA1700DisplayItem.CumulativeMaxDemand1MU:
					// The cumulative maximum demand has no level, so it passes only the register
					// number to DisplayNameCumulativeMaximumDemand. It still pairs the plain and
					// MU items under one label.
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)1 );

				case ENA1700DisplayItem.MaxDemand2Level1:
				case ENA1700DisplayItem.MaxDemand2Level1MU:
					// Register 2 repeats register 1's cases with 2 as the first argument. Each
					// register's block is written out in full, so a change to the pattern must be
					// copied into all eight registers, live and historical.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)2 );
				case ENA1700DisplayItem.CoincidentDemand2Level1:
					return string.Format( ELTariff.DisplayNameCoincidentDemandValue, (int)2 );
				case ENA1700DisplayItem.MaxDemand2Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)2 );

				case ENA1700DisplayItem.MaxDemand2Level2:
				case ENA1700DisplayItem.MaxDemand2Level2MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)2, (int)2 );
				case ENA1700DisplayItem.CoincidentDemand2Level2:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)2, (int)2 );
				case ENA1700DisplayItem.MaxDemand2Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)2, (int)2 );
				case ENA1700DisplayItem.MaxDemand2Level3:
				case ENA1700DisplayItem.MaxDemand2Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)2, (int)3 );
				case ENA1700DisplayItem.CoincidentDemand2Level3:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)2, (int)3 );
				case ENA1700DisplayItem.MaxDemand2Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)2, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand2:
				case ENA1700DisplayItem.CumulativeMaxDemand2MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)2 );

				case ENA1700DisplayItem.MaxDemand3Level1:
				case ENA1700DisplayItem.MaxDemand3Level1MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)3 );
				case ENA1700DisplayItem.CoincidentDemand3Level1:
					return string.Format( ELTariff.DisplayNameCoincidentDemandValue, (int)3 );
				case ENA1700DisplayItem.MaxDemand3Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)3 );

				case ENA1700DisplayItem.MaxDemand3Level2:
				case ENA1700DisplayItem.MaxDemand3Level2MU:
					// Worked case: MaxDemand3Level2 and MaxDemand3Level2MU both reach
					// string.Format(DisplayNameMaximumDemandLevelValue, 3, 2). The coincident and
					// time-and-date items for the same register and level use the same (3, 2) pair
					// with their own templates.
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)3, (int)2 );
				case ENA1700DisplayItem.CoincidentDemand3Level2:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)3, (int)2 );
				case ENA1700DisplayItem.MaxDemand3Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)3, (int)2 );
				case ENA1700DisplayItem.MaxDemand3Level3:
				case ENA1700DisplayItem.MaxDemand3Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)3, (int)3 );
				case ENA1700DisplayItem.CoincidentDemand3Level3:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)3, (int)3 );
				case ENA1700DisplayItem.MaxDemand3Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)3, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand3:
				case ENA1700DisplayItem.CumulativeMaxDemand3MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)3 );

				case ENA1700DisplayItem.MaxDemand4Level1:
				case ENA1700DisplayItem.MaxDemand4Level1MU:
					// Register 4 follows the same layout, with value, coincident and time-and-date
					// cases per level and one cumulative case.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)4 );
				case ENA1700DisplayItem.CoincidentDemand4Level1:
					return string.Format( ELTariff.DisplayNameCoincidentDemandValue, (int)4 );
				case ENA1700DisplayItem.MaxDemand4Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)4 );

				case ENA1700DisplayItem.MaxDemand4Level2:
				case ENA1700DisplayItem.MaxDemand4Level2MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)4, (int)2 );
				case ENA1700DisplayItem.CoincidentDemand4Level2:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)4, (int)2 );
				case ENA1700DisplayItem.MaxDemand4Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)4, (int)2 );
				case ENA1700DisplayItem.MaxDemand4Level3:
				case ENA1700DisplayItem.MaxDemand4Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)4, (int)3 );
				case ENA1700DisplayItem.CoincidentDemand4Level3:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)4, (int)3 );
				case ENA1700DisplayItem.MaxDemand4Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)4, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand4:
				case ENA1700DisplayItem.CumulativeMaxDemand4MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)4 );

				case ENA1700DisplayItem.MaxDemand5Level1:
				case ENA1700DisplayItem.MaxDemand5Level1MU:
					// Register 5 is the last register with coincident-demand cases. Registers 6 to
					// 8 below list value, time-and-date and cumulative cases only.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)5 );
				case ENA1700DisplayItem.CoincidentDemand5Level1:
					return string.Format( ELTariff.DisplayNameCoincidentDemandValue, (int)5 );
				case ENA1700DisplayItem.MaxDemand5Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)5 );

				case ENA1700DisplayItem.MaxDemand5Level2:
				case ENA1700DisplayItem.MaxDemand5Level2MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)5, (int)2 );
				case ENA1700DisplayItem.CoincidentDemand5Level2:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)5, (int)2 );
				case ENA1700DisplayItem.MaxDemand5Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)5, (int)2 );
				case ENA1700DisplayItem.MaxDemand5Level3:
				case ENA1700DisplayItem.MaxDemand5Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)5, (int)3 );
				case ENA1700DisplayItem.CoincidentDemand5Level3:
					return string.Format( ELTariff.DisplayNameCoincidentDemandLevelValue, (int)5, (int)3 );
				case ENA1700DisplayItem.MaxDemand5Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)5, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand5:
				case ENA1700DisplayItem.CumulativeMaxDemand5MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)5 );

				case ENA1700DisplayItem.MaxDemand6Level1:
				case ENA1700DisplayItem.MaxDemand6Level1MU:
					// From register 6 on, no coincident-demand case is written. Each level here
					// has just the value pair and the time-and-date case, and any value without a
					// case here is handled by the default branch.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)6 );
				case ENA1700DisplayItem.MaxDemand6Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)6 );

				case ENA1700DisplayItem.MaxDemand6Level2:
				case ENA1700DisplayItem.MaxDemand6Level2MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)6, (int)2 );
				case ENA1700DisplayItem.MaxDemand6Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)6, (int)2 );
				case ENA1700DisplayItem.MaxDemand6Level3:
				case ENA1700DisplayItem.MaxDemand6Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)6, (int)3 );
				case ENA1700DisplayItem.MaxDemand6Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)6, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand6:
				case ENA1700DisplayItem.CumulativeMaxDemand6MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)6 );

				case ENA1700DisplayItem.MaxDemand7Level1:
				case ENA1700DisplayItem.MaxDemand7Level1MU:
					// Register 7 keeps the register-6 layout: level 1 single-argument templates,
					// levels 2 and 3 two-argument templates, then one cumulative case.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)7 );
				case ENA1700DisplayItem.MaxDemand7Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)7 );

				case ENA1700DisplayItem.MaxDemand7Level2:
				case ENA1700DisplayItem.MaxDemand7Level2MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)7, (int)2 );
				case ENA1700DisplayItem.MaxDemand7Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)7, (int)2 );
				case ENA1700DisplayItem.MaxDemand7Level3:
				case ENA1700DisplayItem.MaxDemand7Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)7, (int)3 );
				case ENA1700DisplayItem.MaxDemand7Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)7, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand7:
				case ENA1700DisplayItem.CumulativeMaxDemand7MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int)7 );

				case ENA1700DisplayItem.MaxDemand8Level1:
				case ENA1700DisplayItem.MaxDemand8Level1MU:
					// Register 8 closes the live maximum-demand block with the same layout as
					// registers 6 and 7.
					return string.Format( ELTariff.DisplayNameMaximumDemandValue, (int)8 );
				case ENA1700DisplayItem.MaxDemand8Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandTimeDate, (int)8 );

				case ENA1700DisplayItem.MaxDemand8Level2:
				case ENA1700DisplayItem.MaxDemand8Level2MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)8, (int)2 );
				case ENA1700DisplayItem.MaxDemand8Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)8, (int)2 );
				case ENA1700DisplayItem.MaxDemand8Level3:
				case ENA1700DisplayItem.MaxDemand8Level3MU:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelValue, (int)8, (int)3 );
				case ENA1700DisplayItem.MaxDemand8Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameMaximumDemandLevelTimeDate, (int)8, (int)3 );
				case ENA1700DisplayItem.CumulativeMaxDemand8:
				case ENA1700DisplayItem.CumulativeMaxDemand8MU:
					return string.Format( ELTariff.DisplayNameCumulativeMaximumDemand, (int) 8 );

				case ENA1700DisplayItem.RMSVoltagePhaseA:
					// Instantaneous RMS voltage and current labels are one fixed member per phase
					// A, B and C. No phase letter is formatted in, so each phase's text comes
					// wholly from ELTariff.
					return ELTariff.DisplayNameVRMSPhaseA;
				case ENA1700DisplayItem.RMSVoltagePhaseB:
					return ELTariff.DisplayNameVRMSPhaseB;
				case ENA1700DisplayItem.RMSVoltagePhaseC:
					return ELTariff.DisplayNameVRMSPhaseC;
				case ENA1700DisplayItem.RMSCurrentPhaseA:
					return ELTariff.DisplayNameIRMSPhaseA;
				case ENA1700DisplayItem.RMSCurrentPhaseB:
					return ELTariff.DisplayNameIRMSPhaseB;
				case ENA1700DisplayItem.RMSCurrentPhaseC:
					return ELTariff.DisplayNameIRMSPhaseC;
				case ENA1700DisplayItem.PowerFactorPhaseA:
					// Phases A to C map to PhaseA/B/C members, while the PhaseSystem item maps to
					// a member named System without "Phase". The same naming split holds for
					// active, reactive and apparent power below, which matters when searching
					// ELTariff for a label.
					return ELTariff.DisplayNamePowerFactorPhaseA;
				case ENA1700DisplayItem.PowerFactorPhaseB:
					return ELTariff.DisplayNamePowerFactorPhaseB;
				case ENA1700DisplayItem.PowerFactorPhaseC:
					return ELTariff.DisplayNamePowerFactorPhaseC;
				case ENA1700DisplayItem.PowerFactorPhaseSystem:
					return ELTariff.DisplayNamePowerFactorSystem;
				case ENA1700DisplayItem.PhaseRotation:
					// PhaseRotation has a single label and is not per phase, unlike the items
					// around it.
					return ELTariff.DisplayNamePhaseRotation;
				case ENA1700DisplayItem.ActivePowerPhaseA:
					return ELTariff.DisplayNameActivePowerPhaseA;
				case ENA1700DisplayItem.ActivePowerPhaseB:
					return ELTariff.DisplayNameActivePowerPhaseB;
				case ENA1700DisplayItem.ActivePowerPhaseC:
					return ELTariff.DisplayNameActivePowerPhaseC;
				case ENA1700DisplayItem.ActivePowerPhaseSystem:
					return ELTariff.DisplayNameActivePowerSystem;
				case ENA1700DisplayItem.ReactivePowerPhaseA:
					return ELTariff.DisplayNameReactivePowerPhaseA;
				case ENA1700DisplayItem.ReactivePowerPhaseB:
					return ELTariff.DisplayNameReactivePowerPhaseB;
				case ENA1700DisplayItem.ReactivePowerPhaseC:
					return ELTariff.DisplayNameReactivePowerPhaseC;
				case ENA1700DisplayItem.ReactivePowerPhaseSystem:
					return ELTariff.DisplayNameReactivePowerSystem;
				case ENA1700DisplayItem.ApparentPowerPhaseA:
					return ELTariff.DisplayNameApparentPowerPhaseA;
				case ENA1700DisplayItem.ApparentPowerPhaseB:
					return ELTariff.DisplayNameApparentPowerPhaseB;
				case ENA1700DisplayItem.ApparentPowerPhaseC:
					return ELTariff.DisplayNameApparentPowerPhaseC;
				case ENA1700DisplayItem.ApparentPowerPhaseSystem:
					return ELTariff.DisplayNameApparentPowerSystem;
				case ENA1700DisplayItem.PhaseAngleA:
				case ENA1700DisplayItem.PhaseAnglePPPA:
					// PhaseAnglePPPA is stacked with PhaseAngleA and so on for B and C. Each PPP
					// item shows the same label as the plain phase-angle item for that phase.
					return ELTariff.DisplayNamePhaseAngleA;
				case ENA1700DisplayItem.PhaseAngleB:
				case ENA1700DisplayItem.PhaseAnglePPPB:
					return ELTariff.DisplayNamePhaseAngleB;
				case ENA1700DisplayItem.PhaseAngleC:
				case ENA1700DisplayItem.PhaseAnglePPPC:
					return ELTariff.DisplayNamePhaseAngleC;
				case ENA1700DisplayItem.SupplyFrequency:
					// SupplyFrequency reads DisplayNameFrequency, a member whose name drops
					// "Supply". SchemeName, SerialNumber, ModelCode and SystemConfiguration map
					// one-to-one to members of matching names.
					return ELTariff.DisplayNameFrequency;
				case ENA1700DisplayItem.SchemeName:
					return ELTariff.DisplayNameSchemeName;
				case ENA1700DisplayItem.SerialNumber:
					return ELTariff.DisplayNameSerialNumber;
				case ENA1700DisplayItem.ModelCode:
					return ELTariff.DisplayNameModelCode;
				case ENA1700DisplayItem.SystemConfiguration:
					return ELTariff.DisplayNameSystemConfiguration;

				case ENA1700DisplayItem.PerPhaseReverseRunState1:
					// Recorded-event labels are built by concatenation: a base label, one space,
					// then a recency label. Index 1 takes LastEvent and each higher index steps
					// one event further back. PerPhaseReverseRunState3, for example, gives
					// DisplayNamePerPhaseReverseRunState + " " + LastBut2Event. The space is added
					// here, so a base or recency member that already carried a leading or trailing
					// space would show a double space.
					return ELTariff.DisplayNamePerPhaseReverseRunState + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PerPhaseReverseRunState2:
					return ELTariff.DisplayNamePerPhaseReverseRunState + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PerPhaseReverseRunState3:
					return ELTariff.DisplayNamePerPhaseReverseRunState + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.PerPhaseReverseRunState4:
					return ELTariff.DisplayNamePerPhaseReverseRunState + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.PerPhaseReverseRunState5:
					return ELTariff.DisplayNamePerPhaseReverseRunState + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.PerPhaseReverseRunTime1:
					// Time and date of the per-phase reverse run are separate series, each with
					// its own base label and the same five recency suffixes. The state, time and
					// date for one index therefore share a suffix.
					return ELTariff.DisplayNamePerPhaseReverseRunTime + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PerPhaseReverseRunTime2:
					return ELTariff.DisplayNamePerPhaseReverseRunTime + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PerPhaseReverseRunTime3:
					return ELTariff.DisplayNamePerPhaseReverseRunTime + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.PerPhaseReverseRunTime4:
					return ELTariff.DisplayNamePerPhaseReverseRunTime + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.PerPhaseReverseRunTime5:
					return ELTariff.DisplayNamePerPhaseReverseRunTime + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.PerPhaseReverseRunDate1:
					return ELTariff.DisplayNamePerPhaseReverseRunDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PerPhaseReverseRunDate2:
					return ELTariff.DisplayNamePerPhaseReverseRunDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PerPhaseReverseRunDate3:
					return ELTariff.DisplayNamePerPhaseReverseRunDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.PerPhaseReverseRunDate4:
					return ELTariff.DisplayNamePerPhaseReverseRunDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.PerPhaseReverseRunDate5:
					return ELTariff.DisplayNamePerPhaseReverseRunDate + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.PerPhaseReverseRunCount:
					// The reverse-run count carries no recency suffix; it is a single figure, not
					// one of the five recorded events.
					return ELTariff.DisplayNamePerPhaseReverseRunCount;

				case ENA1700DisplayItem.PhaseFailureStateCurrent:
					// PhaseFailureStateCurrent is a single fixed label with no suffix. It is
					// distinct from the PhaseFailureState1 to 5 series in the events group, which
					// read a different base member.
					return ELTariff.DisplayNamePhaseFailureCurrent;
				case ENA1700DisplayItem.EVVANIXSetTimeAndDate:
					return ELTariff.DisplayNameEVVANIXSetTimeAndDate;
				case ENA1700DisplayItem.InputModuleStatus:
					return ELTariff.DisplayNameInputModuleStatus;
				case ENA1700DisplayItem.InputModulePresent:
					return ELTariff.DisplayNameInputModulePresent;
				case ENA1700DisplayItem.EEOII:
					return ELTariff.DisplayNameEEOII;

				case ENA1700DisplayItem.CTVTInhibit:
					// CTVTInhibit and DefaultDisplayDayOfWeek are plain one-to-one lookups placed
					// outside any templated family.
					return ELTariff.DisplayNameCTVTInhibit;

				case ENA1700DisplayItem.DefaultDisplayDayOfWeek:
					return ELTariff.DisplayNameDefaultDisplayDayOfWeek;

				// events
				case ENA1700DisplayItem.BillingResetCount :
					// Item names and member names differ in wording here: BillingResetCount reads
					// DisplayNameBillingEventCount, PhaseFailureCount reads
					// DisplayNamePhaseFailureEventCount. Searching ELTariff by item name alone can
					// miss the member that supplies the text.
					return ELTariff.DisplayNameBillingEventCount;
				case ENA1700DisplayItem.PhaseFailureCount :
					return ELTariff.DisplayNamePhaseFailureEventCount;
				case ENA1700DisplayItem.PhaseFailureState1 :
					// Phase-failure states 1 to 5 use the same five-step recency suffixes as the
					// reverse-run series. PhaseFailureState5 becomes DisplayNamePhaseFailureState
					// + " " + LastBut4Event.
					return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PhaseFailureState2 :
					return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PhaseFailureState3 :
					return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.PhaseFailureState4 :
					return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.PhaseFailureState5 :
					return ELTariff.DisplayNamePhaseFailureState + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.CumulativePhaseAFailCount :
					// Cumulative failure counts and durations are kept per phase as separate fixed
					// members, six in all, with no suffix because they are totals rather than
					// recorded events.
					return ELTariff.DisplayNameCumulativePhaseAFailCount;
				case ENA1700DisplayItem.CumulativePhaseBFailCount :
					return ELTariff.DisplayNameCumulativePhaseBFailCount;
				case ENA1700DisplayItem.CumulativePhaseCFailCount :
					return ELTariff.DisplayNameCumulativePhaseCFailCount;
				case ENA1700DisplayItem.CumulativePhaseAFailDuration :
					return ELTariff.DisplayNameCumulativePhaseAFailDuration;
				case ENA1700DisplayItem.CumulativePhaseBFailDuration :
					return ELTariff.DisplayNameCumulativePhaseBFailDuration;
				case ENA1700DisplayItem.CumulativePhaseCFailDuration :
					return ELTariff.DisplayNameCumulativePhaseCFailDuration;
				case ENA1700DisplayItem.PowerDownCount :
					// Power-down count and duration are single labels; the matching power-down
					// timestamps appear in the timestamp group.
					return ELTariff.DisplayNamePowerDownEventCount;
				case ENA1700DisplayItem.PowerDownDuration :
					return ELTariff.DisplayNamePowerDownDuration;
				case ENA1700DisplayItem.ReverseRunCount :
					return ELTariff.DisplayNameReverseRunEventCount;

				case ENA1700DisplayItem.OverCurrentCount :
					// The over-current series keeps only three recorded events, so its suffixes
					// stop at LastBut2Event rather than LastBut4Event. The count has no suffix.
					return ELTariff.DisplayNameOverCurrentEventCount;
				case ENA1700DisplayItem.OverCurrentPhase1 :
					return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.OverCurrentPhase2 :
					return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.OverCurrentPhase3 :
					return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut2Event;

				case ENA1700DisplayItem.Event1Count :
					// Instrumentation events 1 to 5 pass the event number as the only template
					// argument, so DisplayNameInstrumentationEventCount must place it with {0}.
					// Event1Count yields string.Format(DisplayNameInstrumentationEventCount, 1).
					return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 1 );
				case ENA1700DisplayItem.Event1Phase1 :
					// The event number is formatted into the template first, and the recency
					// suffix is appended afterwards, because the method call is evaluated before
					// the + operator. Event1Phase2 gives
					// string.Format(DisplayNameInstrumentationEventPhase, 1) + " " +
					// LastBut1Event. The event number and the PhaseN index are independent: the
					// first picks the template argument, the second picks the suffix.
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event1Phase2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event1Phase3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event1Phase4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event1Phase5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 1 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event2Count :
					// Event 2 repeats event 1 with 2 as the template argument; events 3 to 5 below
					// follow the same shape with their own number.
					return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 2 );
				case ENA1700DisplayItem.Event2Phase1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event2Phase2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event2Phase3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event2Phase4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event2Phase5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 2 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event3Count :
					return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 3 );
				case ENA1700DisplayItem.Event3Phase1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event3Phase2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event3Phase3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event3Phase4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event3Phase5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 3 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event4Count :
					return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 4 );
				case ENA1700DisplayItem.Event4Phase1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event4Phase2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event4Phase3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event4Phase4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event4Phase5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 4 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event5Count :
					// Event 5 is the last instrumentation event handled; its count and five phase
					// items mirror events 1 to 4.
					return string.Format( ELTariff.DisplayNameInstrumentationEventCount, 5 );
				case ENA1700DisplayItem.Event5Phase1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event5Phase2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event5Phase3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event5Phase4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event5Phase5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventPhase, 5 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.PowerFailCount :
					// Power-fail, time-and-date-change and wrong-password counts are fixed labels;
					// each has a five-entry timestamp series in the timestamp group.
					return ELTariff.DisplayNamePowerFailEventCount;
				case ENA1700DisplayItem.TimeAndDateChangeCount :
					return ELTariff.DisplayNameTimeAndDateChangeEventCount;
				case ENA1700DisplayItem.WrongPasswordCount :
					return ELTariff.DisplayNameWrongPasswordEventCount;
				case ENA1700DisplayItem.BatteryInstallDate :
					// BatteryInstallDate reads DisplayNameBatteryInstallTimeDate, so the label
					// member covers time and date even though the item name says date.
					return ELTariff.DisplayNameBatteryInstallTimeDate;
				case ENA1700DisplayItem.RemainingBatterySupportTime :
					return ELTariff.DisplayNameRemainingBatterySupportTime;
				case ENA1700DisplayItem.ElapsedBatterySupportTime :
					return ELTariff.DisplayNameElapsedBatterySupportTime;
				case ENA1700DisplayItem.LastBillingTriggerSource :
					// LastBillingTriggerSource is a single fixed label with no history index.
					return ELTariff.DisplayNameLastBillingTriggerSource;
				case ENA1700DisplayItem.ProgrammingCount :
					return ELTariff.DisplayNameProgrammingEventCount;
				case ENA1700DisplayItem.VoltageImbalanceCount :
					return ELTariff.DisplayNameVoltageImbalanceCount;
				case ENA1700DisplayItem.VoltageImbalanceState1 :
					// Voltage-imbalance states use the five recency suffixes. Separate timestamp,
					// time and date series for the same events follow in later groups.
					return ELTariff.DisplayNameVoltageImbalanceState + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.VoltageImbalanceState2 :
					return ELTariff.DisplayNameVoltageImbalanceState + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.VoltageImbalanceState3 :
					return ELTariff.DisplayNameVoltageImbalanceState + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.VoltageImbalanceState4 :
					return ELTariff.DisplayNameVoltageImbalanceState + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.VoltageImbalanceState5 :
					return ELTariff.DisplayNameVoltageImbalanceState + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.InputModuleInstall:
					// InputModuleInstall sits after the events but is a plain lookup with no
					// suffix.
					return ELTariff.DisplayNameInputModuleInstall;

				// timestamp
				case ENA1700DisplayItem.PhaseFailureTimestamp1 :
					// Timestamp labels read a TimeDate member plus the recency suffix.
					// PhaseFailureTimestamp1 becomes DisplayNamePhaseFailureTimeDate + " " +
					// LastEvent.
					return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PhaseFailureTimestamp2 :
					return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PhaseFailureTimestamp3 :
					return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.PhaseFailureTimestamp4 :
					return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.PhaseFailureTimestamp5 :
					return ELTariff.DisplayNamePhaseFailureTimeDate + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.PowerDownTimestamp1:
					// The live power-down timestamps stop at index 3 (LastBut2Event), while the
					// historical power-down series further down runs to index 5.
					return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PowerDownTimestamp2:
					return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PowerDownTimestamp3:
					return ELTariff.DisplayNamePowerDownTimeDate + " " + ELTariff.LastBut2Event;

				case ENA1700DisplayItem.ReverseRunTimestamp1 :
					// Reverse-run timestamps run to five entries, matching the per-phase
					// reverse-run state, time and date series.
					return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.ReverseRunTimestamp2 :
					return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.ReverseRunTimestamp3 :
					return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.ReverseRunTimestamp4 :
					return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.ReverseRunTimestamp5 :
					return ELTariff.DisplayNameReverseRunTimeDate + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.OverCurrentTimestamp1 :
					// Over-current timestamps have three entries, matching the three over-current
					// phase items in the events group.
					return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.OverCurrentTimestamp2 :
					return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.OverCurrentTimestamp3 :
					return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut2Event;

				case ENA1700DisplayItem.Event1Timestamp1 :
					// Instrumentation-event timestamps format the event number into
					// DisplayNameInstrumentationEventTimeDate and then append the suffix.
					// Event1Timestamp3 gives
					// string.Format(DisplayNameInstrumentationEventTimeDate, 1) + " " +
					// LastBut2Event.
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event1Timestamp2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event1Timestamp3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event1Timestamp4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event1Timestamp5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 1 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event2Timestamp1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event2Timestamp2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event2Timestamp3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event2Timestamp4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event2Timestamp5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 2 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event3Timestamp1 :
					// Events 3 to 5 repeat the timestamp pattern with their own number as the only
					// template argument.
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event3Timestamp2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event3Timestamp3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event3Timestamp4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event3Timestamp5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 3 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event4Timestamp1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event4Timestamp2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event4Timestamp3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event4Timestamp4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event4Timestamp5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 4 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.Event5Timestamp1 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.Event5Timestamp2 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.Event5Timestamp3 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.Event5Timestamp4 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.Event5Timestamp5 :
					return string.Format( ELTariff.DisplayNameInstrumentationEventTimeDate, 5 ) + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.PowerFailTimestamp1 :
					// Power-fail, time-and-date-change and wrong-password timestamps each run from
					// LastEvent to LastBut4Event with their own base member.
					return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.PowerFailTimestamp2 :
					return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.PowerFailTimestamp3 :
					return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.PowerFailTimestamp4 :
					return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.PowerFailTimestamp5 :
					return ELTariff.DisplayNamePowerFailTimeDate + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.TimeAndDateChangeTimestamp1 :
					return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.TimeAndDateChangeTimestamp2 :
					return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.TimeAndDateChangeTimestamp3 :
					return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.TimeAndDateChangeTimestamp4 :
					return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.TimeAndDateChangeTimestamp5 :
					return ELTariff.DisplayNameTimeAndDateChangeTimeDate + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.WrongPasswordTimestamp1 :
					return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.WrongPasswordTimestamp2 :
					return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.WrongPasswordTimestamp3 :
					return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.WrongPasswordTimestamp4 :
					return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.WrongPasswordTimestamp5 :
					return ELTariff.DisplayNameWrongPasswordTimeDate + " " + ELTariff.LastBut4Event;

				case ENA1700DisplayItem.BillingResetTimestamp :
					// BillingResetTimestamp has one case with no recency suffix. Unlike the
					// programming timestamps beside it, the live group has a single billing
					// timestamp label.
					return ELTariff.DisplayNameBillingTimeDate;
				case ENA1700DisplayItem.ProgrammingTimestamp1 :
					// Programming timestamps and voltage-imbalance timestamps each have five
					// entries with the standard suffixes.
					return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.ProgrammingTimestamp2 :
					return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.ProgrammingTimestamp3 :
					return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.ProgrammingTimestamp4 :
					return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.ProgrammingTimestamp5 :
					return ELTariff.DisplayNameProgrammingTimeDate + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.VoltageImbalanceTimestamp1 :
					return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.VoltageImbalanceTimestamp2 :
					return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.VoltageImbalanceTimestamp3 :
					return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.VoltageImbalanceTimestamp4 :
					return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.VoltageImbalanceTimestamp5 :
					return ELTariff.DisplayNameVoltageImbalanceTimeDate + " " + ELTariff.LastBut4Event;

				// time
				case ENA1700DisplayItem.VoltageImbalanceTime1 :
					// Voltage-imbalance time is a separate series from its timestamp series, with
					// its own DisplayNameVoltageImbalanceTime base. The same event index gets the
					// same suffix in both series.
					return ELTariff.DisplayNameVoltageImbalanceTime + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.VoltageImbalanceTime2 :
					return ELTariff.DisplayNameVoltageImbalanceTime + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.VoltageImbalanceTime3 :
					return ELTariff.DisplayNameVoltageImbalanceTime + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.VoltageImbalanceTime4 :
					return ELTariff.DisplayNameVoltageImbalanceTime + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.VoltageImbalanceTime5 :
					return ELTariff.DisplayNameVoltageImbalanceTime + " " + ELTariff.LastBut4Event;


				// date
				case ENA1700DisplayItem.VoltageImbalanceDate1 :
					// Voltage-imbalance date is the third parallel series, with the same five
					// suffixes as the time and timestamp series.
					return ELTariff.DisplayNameVoltageImbalanceDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.VoltageImbalanceDate2 :
					return ELTariff.DisplayNameVoltageImbalanceDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.VoltageImbalanceDate3 :
					return ELTariff.DisplayNameVoltageImbalanceDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.VoltageImbalanceDate4 :
					return ELTariff.DisplayNameVoltageImbalanceDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.VoltageImbalanceDate5 :
					return ELTariff.DisplayNameVoltageImbalanceDate + " " + ELTariff.LastBut4Event;

				// TOU Values
				case ENA1700DisplayItem.TOU1:
				case ENA1700DisplayItem.TOU1MU:
					// Time-of-use labels pass the rate number as the only template argument: TOU5
					// and TOU5MU both produce string.Format(DisplayNameTOU, 5). Rates 1 to 16 each
					// stack a plain and an MU case.
					return string.Format( ELTariff.DisplayNameTOU, 1 );
				case ENA1700DisplayItem.TOU2:
				case ENA1700DisplayItem.TOU2MU:
					return string.Format( ELTariff.DisplayNameTOU, 2 );
				case ENA1700DisplayItem.TOU3:
				case ENA1700DisplayItem.TOU3MU:
					return string.Format( ELTariff.DisplayNameTOU, 3 );
				case ENA1700DisplayItem.TOU4:
				case ENA1700DisplayItem.TOU4MU:
					return string.Format( ELTariff.DisplayNameTOU, 4 );
				case ENA1700DisplayItem.TOU5:
				case ENA1700DisplayItem.TOU5MU:
					return string.Format( ELTariff.DisplayNameTOU, 5 );
				case ENA1700DisplayItem.TOU6:
				case ENA1700DisplayItem.TOU6MU:
					return string.Format( ELTariff.DisplayNameTOU, 6 );
				case ENA1700DisplayItem.TOU7:
				case ENA1700DisplayItem.TOU7MU:
					return string.Format( ELTariff.DisplayNameTOU, 7 );
				case ENA1700DisplayItem.TOU8:
				case ENA1700DisplayItem.TOU8MU:
					return string.Format( ELTariff.DisplayNameTOU, 8 );
				case ENA1700DisplayItem.TOU9:
				case ENA1700DisplayItem.TOU9MU:
					return string.Format( ELTariff.DisplayNameTOU, 9 );
				case ENA1700DisplayItem.TOU10:
				case ENA1700DisplayItem.TOU10MU:
					return string.Format( ELTariff.DisplayNameTOU, 10 );
				case ENA1700DisplayItem.TOU11:
				case ENA1700DisplayItem.TOU11MU:
					return string.Format( ELTariff.DisplayNameTOU, 11 );
				case ENA1700DisplayItem.TOU12:
				case ENA1700DisplayItem.TOU12MU:
					return string.Format( ELTariff.DisplayNameTOU, 12 );
				case ENA1700DisplayItem.TOU13:
				case ENA1700DisplayItem.TOU13MU:
					return string.Format( ELTariff.DisplayNameTOU, 13 );
				case ENA1700DisplayItem.TOU14:
				case ENA1700DisplayItem.TOU14MU:
					return string.Format( ELTariff.DisplayNameTOU, 14 );
				case ENA1700DisplayItem.TOU15:
				case ENA1700DisplayItem.TOU15MU:
					return string.Format( ELTariff.DisplayNameTOU, 15 );
				case ENA1700DisplayItem.TOU16:
				case ENA1700DisplayItem.TOU16MU:
					return string.Format( ELTariff.DisplayNameTOU, 16 );
				case ENA1700DisplayItem.TOU17MU:
					// Rates 17 to 32 have only MU cases. Each case writes its rate number as a
					// literal rather than deriving it from the enum value, so the label does not
					// depend on the enum's numeric order. Adding a rate means adding a case with
					// its own number.
					return string.Format( ELTariff.DisplayNameTOU, 17 );
				case ENA1700DisplayItem.TOU18MU:
					return string.Format( ELTariff.DisplayNameTOU, 18 );
				case ENA1700DisplayItem.TOU19MU:
					return string.Format( ELTariff.DisplayNameTOU, 19 );
				case ENA1700DisplayItem.TOU20MU:
					return string.Format( ELTariff.DisplayNameTOU, 20 );
				case ENA1700DisplayItem.TOU21MU:
					return string.Format( ELTariff.DisplayNameTOU, 21 );
				case ENA1700DisplayItem.TOU22MU:
					return string.Format( ELTariff.DisplayNameTOU, 22 );
				case ENA1700DisplayItem.TOU23MU:
					return string.Format( ELTariff.DisplayNameTOU, 23 );
				case ENA1700DisplayItem.TOU24MU:
					return string.Format( ELTariff.DisplayNameTOU, 24 );
				case ENA1700DisplayItem.TOU25MU:
					return string.Format( ELTariff.DisplayNameTOU, 25 );
				case ENA1700DisplayItem.TOU26MU:
					return string.Format( ELTariff.DisplayNameTOU, 26 );
				case ENA1700DisplayItem.TOU27MU:
					return string.Format( ELTariff.DisplayNameTOU, 27 );
				case ENA1700DisplayItem.TOU28MU:
					return string.Format( ELTariff.DisplayNameTOU, 28 );
				case ENA1700DisplayItem.TOU29MU:
					return string.Format( ELTariff.DisplayNameTOU, 29 );
				case ENA1700DisplayItem.TOU30MU:
					return string.Format( ELTariff.DisplayNameTOU, 30 );
				case ENA1700DisplayItem.TOU31MU:
					return string.Format( ELTariff.DisplayNameTOU, 31 );
				case ENA1700DisplayItem.TOU32MU:
					return string.Format( ELTariff.DisplayNameTOU, 32 );


				// historical
				case ENA1700DisplayItem.HistoricalCumulativeImportWh:
					// The historical cumulative group mirrors the live one item for item but reads
					// Historical members. Customer-defined 1 to 3 again pair the plain and MU
					// items under one label.
					return ELTariff.DisplayNameHistoricalCumulativeImportWh;
				case ENA1700DisplayItem.HistoricalCumulativeExportWh:
					return ELTariff.DisplayNameHistoricalCumulativeExportWh;
				case ENA1700DisplayItem.HistoricalCumulativeQ1varh:
					return ELTariff.DisplayNameHistoricalCumulativeQ1varh;
				case ENA1700DisplayItem.HistoricalCumulativeQ2varh:
					return ELTariff.DisplayNameHistoricalCumulativeQ2varh;
				case ENA1700DisplayItem.HistoricalCumulativeQ3varh:
					return ELTariff.DisplayNameHistoricalCumulativeQ3varh;
				case ENA1700DisplayItem.HistoricalCumulativeQ4varh:
					return ELTariff.DisplayNameHistoricalCumulativeQ4varh;
				case ENA1700DisplayItem.HistoricalCumulativeTotalVAh:
					return ELTariff.DisplayNameHistoricalCumulativeTotalVAh;
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1:
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MU:
					return ELTariff.DisplayNameHistoricalCumulativeCD1;
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2:
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MU:
					return ELTariff.DisplayNameHistoricalCumulativeCD2;
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3:
				case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MU:
					return ELTariff.DisplayNameHistoricalCumulativeCD3;
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
					return ELTariff.DisplayNameHistoricalCumulativeExternalInput1;
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
					return ELTariff.DisplayNameHistoricalCumulativeExternalInput2;
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
					return ELTariff.DisplayNameHistoricalCumulativeExternalInput3;
				case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:
					return ELTariff.DisplayNameHistoricalCumulativeExternalInput4;

					// TOU Values
				case ENA1700DisplayItem.HistoricalTOU1:
				case ENA1700DisplayItem.HistoricalTOU1MU:
					// Historical time-of-use labels use DisplayNameHistoricalTOU with the rate
					// number. Plain and MU items are paired up to rate 16, and only MU items exist
					// from 17 to 32, as in the live group.
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 1 );
				case ENA1700DisplayItem.HistoricalTOU2:
				case ENA1700DisplayItem.HistoricalTOU2MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 2 );
				case ENA1700DisplayItem.HistoricalTOU3:
				case ENA1700DisplayItem.HistoricalTOU3MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 3 );
				case ENA1700DisplayItem.HistoricalTOU4:
				case ENA1700DisplayItem.HistoricalTOU4MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 4 );
				case ENA1700DisplayItem.HistoricalTOU5:
				case ENA1700DisplayItem.HistoricalTOU5MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 5 );
				case ENA1700DisplayItem.HistoricalTOU6:
				case ENA1700DisplayItem.HistoricalTOU6MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 6 );
				case ENA1700DisplayItem.HistoricalTOU7:
				case ENA1700DisplayItem.HistoricalTOU7MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 7 );
				case ENA1700DisplayItem.HistoricalTOU8:
				case ENA1700DisplayItem.HistoricalTOU8MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 8 );
				case ENA1700DisplayItem.HistoricalTOU9:
				case ENA1700DisplayItem.HistoricalTOU9MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 9 );
				case ENA1700DisplayItem.HistoricalTOU10:
				case ENA1700DisplayItem.HistoricalTOU10MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 10 );
				case ENA1700DisplayItem.HistoricalTOU11:
				case ENA1700DisplayItem.HistoricalTOU11MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 11 );
				case ENA1700DisplayItem.HistoricalTOU12:
				case ENA1700DisplayItem.HistoricalTOU12MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 12 );
				case ENA1700DisplayItem.HistoricalTOU13:
				case ENA1700DisplayItem.HistoricalTOU13MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 13 );
				case ENA1700DisplayItem.HistoricalTOU14:
				case ENA1700DisplayItem.HistoricalTOU14MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 14 );
				case ENA1700DisplayItem.HistoricalTOU15:
				case ENA1700DisplayItem.HistoricalTOU15MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 15 );
				case ENA1700DisplayItem.HistoricalTOU16:
				case ENA1700DisplayItem.HistoricalTOU16MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 16 );
				case ENA1700DisplayItem.HistoricalTOU17MU:
					// HistoricalTOU17MU gives string.Format(DisplayNameHistoricalTOU, 17). Each
					// remaining case passes its own literal in the same way up to 32.
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 17 );
				case ENA1700DisplayItem.HistoricalTOU18MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 18 );
				case ENA1700DisplayItem.HistoricalTOU19MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 19 );
				case ENA1700DisplayItem.HistoricalTOU20MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 20 );
				case ENA1700DisplayItem.HistoricalTOU21MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 21 );
				case ENA1700DisplayItem.HistoricalTOU22MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 22 );
				case ENA1700DisplayItem.HistoricalTOU23MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 23 );
				case ENA1700DisplayItem.HistoricalTOU24MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 24 );
				case ENA1700DisplayItem.HistoricalTOU25MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 25 );
				case ENA1700DisplayItem.HistoricalTOU26MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 26 );
				case ENA1700DisplayItem.HistoricalTOU27MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 27 );
				case ENA1700DisplayItem.HistoricalTOU28MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 28 );
				case ENA1700DisplayItem.HistoricalTOU29MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 29 );
				case ENA1700DisplayItem.HistoricalTOU30MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 30 );
				case ENA1700DisplayItem.HistoricalTOU31MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 31 );
				case ENA1700DisplayItem.HistoricalTOU32MU:
					return string.Format( ELTariff.DisplayNameHistoricalTOU, 32 );

				// battery
				case ENA1700DisplayItem.HistoricalRemainingBatterySupportTime :
					// The historical battery group has only the remaining support time; there is
					// no historical counterpart here for the install date or elapsed time.
					return ELTariff.DisplayNameHistoricalRemainingBatterySupportTime;

				// billing
				case ENA1700DisplayItem.HistoricalBillingResetCount :
					// Billing period start and end labels exist only in the historical group; the
					// live group has just a count, one timestamp and the trigger source.
					return ELTariff.DisplayNameHistoricalBillingEventCount;
				case ENA1700DisplayItem.HistoricalBillingResetTimeAndDate :
					return ELTariff.DisplayNameHistoricalBillingTimeDate;
				case ENA1700DisplayItem.HistoricalBillingTriggerSource :
					return ELTariff.DisplayNameHistoricalBillingTriggerSource;
				case ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate :
					return ELTariff.DisplayNameHistoricalBillingPeriodStartTimeAndDate;
				case ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate :
					return ELTariff.DisplayNameHistoricalBillingPeriodEndTimeAndDate;

				// MD
				case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level1MU:
					// Historical maximum-demand labels keep the live argument layout: register
					// only for level 1 and cumulative, register then level for levels 2 and 3.
					// They use Historical templates and plain int literals.
					// HistoricalMaxDemand2Level3 gives
					// string.Format(DisplayNameHistoricalMaximumDemandLevelValue, 2, 3).
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 1 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand1Level1:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 1 );
				case ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 1 );

				case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level2MU:
					// The two-argument order matters here too: {0} in the historical level
					// templates receives the register and {1} receives the level.
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 1, 2 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand1Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 1, 3 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 1, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 1, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 1 );

				case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level1MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 2 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 2 );

				case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 2, 2 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand2Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 2, 3 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 2, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 2, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 2 );

				case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level1MU:
					// Registers 3 to 5 repeat the pattern, including coincident-demand cases for
					// each level.
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 3 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 3 );

				case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 3, 2 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand3Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 3, 3 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 3, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 3, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 3 );

				case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level1MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 4 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 4 );
				case ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 4 );

				case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 4, 2 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand4Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 4, 3 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 4, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 4, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 4 );

				case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level1MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 5 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandValue, 5 );
				case ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 5 );

				case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 5, 2 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand5Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 5, 3 );
				case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
					return string.Format( ELTariff.DisplayNameHistoricalCoincidentDemandLevelValue, 5, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 5, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 5 );

				case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level1MU:
					// As in the live block, registers 6 to 8 have no historical coincident-demand
					// case. Each level has only the value pair and the time-and-date item.
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 6 );
				case ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 6 );

				case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 6, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand6Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 6, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 6, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 6 );

				case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level1MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 7 );
				case ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 7 );

				case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 7, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand7Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 7, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 7, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 7 );

				case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level1MU:
					// Register 8 closes the historical maximum-demand block with the register-6
					// layout.
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandValue, 8 );
				case ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandTimeDate, 8 );

				case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level2MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 8, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 2 );
				case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
				case ENA1700DisplayItem.HistoricalMaxDemand8Level3MU:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelValue, 8, 3 );
				case ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate:
					return string.Format( ELTariff.DisplayNameHistoricalMaximumDemandLevelTimeDate, 8, 3 );
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:
				case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MU:
					return string.Format( ELTariff.DisplayNameHistoricalCumulativeMaximumDemand, 8 );

				// power failure
				case ENA1700DisplayItem.HistoricalPhaseFailureCount:
					// Historical phase-failure labels use Historical base members with the five
					// recency suffixes. State and timestamp share the suffix for the same index.
					return ELTariff.DisplayNameHistoricalPhaseFailureEventCount;
				case ENA1700DisplayItem.HistoricalPhaseFailureState1:
					return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.HistoricalPhaseFailureState2:
					return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureState3:
					return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureState4:
					return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureState5:
					return ELTariff.DisplayNameHistoricalPhaseFailureState + " " + ELTariff.LastBut4Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1:
					return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2:
					return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3:
					return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
					return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
					return ELTariff.DisplayNameHistoricalPhaseFailureTimeDate + " " + ELTariff.LastBut4Event;

				// power down
				case ENA1700DisplayItem.HistoricalPowerDownCount:
					// The historical power-down timestamps run to index 5 (LastBut4Event), two
					// more than the live power-down series.
					return ELTariff.DisplayNameHistoricalPowerDownEventCount;
				case ENA1700DisplayItem.HistoricalPowerDownTimestamp1:
					return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.HistoricalPowerDownTimestamp2:
					return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.HistoricalPowerDownTimestamp3:
					return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
					return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
					return ELTariff.DisplayNameHistoricalPowerDownTimeDate + " " + ELTariff.LastBut4Event;

				// Reverse Run
				case ENA1700DisplayItem.HistoricalReverseRunCount:
					// The historical reverse-run count and five timestamps use Historical base
					// members with the standard suffixes.
					return ELTariff.DisplayNameHistoricalReverseRunEventCount;
				case ENA1700DisplayItem.HistoricalReverseRunTimestamp1:
					return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.HistoricalReverseRunTimestamp2:
					return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.HistoricalReverseRunTimestamp3:
					return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
					return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut3Event;
				case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:
					return ELTariff.DisplayNameHistoricalReverseRunTimeDate + " " + ELTariff.LastBut4Event;

				// Over Current
				case ENA1700DisplayItem.HistoricalOverCurrentCount:
					return ELTariff.DisplayNameOverCurrentEventCount;
				case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
					return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
					return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:
					return ELTariff.DisplayNameOverCurrentTimeDate + " " + ELTariff.LastBut2Event;
				case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
					return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastEvent;
				case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
					return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut1Event;
				case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
					return ELTariff.DisplayNameOverCurrentPhase + " " + ELTariff.LastBut2Event;

				case ENA1700DisplayItem.GMEID1:
					// GMEID1, GMEID2 and GMEID2Check each read their own member, so GMEID2Check
					// does not share GMEID2's label.
					return ELTariff.DisplayNameGMEID1;
				case ENA1700DisplayItem.GMEID2:
					return ELTariff.DisplayNameGMEID2;
				case ENA1700DisplayItem.GMEID2Check :
					return ELTariff.DisplayNameGMEID2Check;

				default :
					// Every value without a case ends here. pType.ToString() gives the member name
					// for a defined value, or the number's digits for a value that matches no
					// member, and that text fills UnknownDisplay's {0}. An unmapped item therefore
					// shows its identifier instead of raising an error. An enum member added
					// without a case still compiles and shows this fallback text.
					return string.Format( ELTariff.UnknownDisplay, pType.ToString() );
			}
		}
	}
}
