/*
 * Presents the register format settings of its group: a comma flag, plus digit and decimal counts
 * for cumulative and demand registers. The properties read and write the group's items, and
 * PopulateReport shows them in nested sections. The example properties preview a fixed sample
 * number, and the DisplayedAs properties cut that sample down to the configured digits and
 * decimals. Those previews need counts within the ranges noted on them, since Substring throws
 * otherwise.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECSetRegisterFormatAMI class
	///
	
	internal class ECSetRegisterFormatAMI : ECPMUSet<ECGroupRegisterFormat>
	{
		///
		/// Defines
		///
		
		// Boolean values
		public const bool COMMA_DISABLE		= false;
		public const bool COMMA_ENABLE		= true;

        // Examples
        private const string CUMULATIVE_EXAMPLE = @"12345678901234560";
        /// <summary>
        /// Fixed sample digits for the previews: CUMULATIVE_EXAMPLE is 17 characters long and
        /// DEMAND_EXAMPLE is 15, and every Substring offset below is derived from these lengths.
        /// </summary>
        private const string DEMAND_EXAMPLE = @"345678901234560";

		///
		/// Construction and Destruction
		///
		
		public ECSetRegisterFormatAMI(ECGroupRegisterFormat pGroup)
			: base(pGroup)
		{
		}
		
		///
		/// Support methods
		///
		
		private string DisplayOptionsCommaToString(bool pValue)
		{
			if (pValue == COMMA_DISABLE)
				return ELMeterOptions.DisplayOptionsCommaDisable;
			if (pValue == COMMA_ENABLE)
				return ELMeterOptions.DisplayOptionsCommaEnable;
			
			return ELMeterOptions.Unknown;
		}

		///
		/// ECPMUSet method implementations
		///
		
		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.RegisterFormatAMI;
		}

		protected override void InitialiseDataItems()
		{
			// The set shares five of the group's items; the comma flag is used by both the
			// cumulative and the demand previews.
			DataItems.Add(Group.DisplayOptionsComma);
			DataItems.Add(Group.CumulativeRegisterDigits);
			DataItems.Add(Group.CumulativeRegisterDecimals);
			DataItems.Add(Group.DemandRegisterDigits);
			DataItems.Add(Group.DemandRegisterDecimals);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Create a root report section
			IEReportSection lBaseSection = EGScheme.Factory.NewReportSection(ELMeterOptions.RegisterFormatSection);
			pReport.AddSubItem(lBaseSection);

			// If you are allowed to view this report
			if (EGPMUSecurity.CanView(ENSecurityItem.RegisterFormat))
			{
				// Create a settings table
				IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
				lBaseSection.AddSubItem(lTable);

                // General copy
				lTable.AddRow(	ELMeterOptions.DisplayOptionsCommaLabel, 
								DisplayOptionsCommaToString(DisplayOptionsComma));

                // Cumulative display
                IEReportSection lCumulDisplaySection = EGScheme.Factory.NewReportSection(ELMeterOptions.CumulativeRegisterDisplay);
                // Cumulative and demand values each get their own subsection with its own table,
                // both under the base section.
                lBaseSection.AddSubItem(lCumulDisplaySection);
                IEReportSettingsTable lCumulDisplayTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lCumulDisplaySection.AddSubItem(lCumulDisplayTable);

                // The byte counts are shown as plain decimal numbers.
                lCumulDisplayTable.AddRow( ELMeterOptions.CumulativeRegisterNoOfDigitsLabel,
                                            CumulativeRegisterDigits.ToString());
                lCumulDisplayTable.AddRow( ELMeterOptions.CumulativeRegisterNoOfDecimalsLabel,
                                            CumulativeRegisterDecimals.ToString());

                // Demand display
                IEReportSection lDemandDisplaySection = EGScheme.Factory.NewReportSection(ELMeterOptions.DemandRegisterDisplay);
                lBaseSection.AddSubItem(lDemandDisplaySection);
                IEReportSettingsTable lDemandDisplayTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lDemandDisplaySection.AddSubItem(lDemandDisplayTable);
                
                lDemandDisplayTable.AddRow( ELMeterOptions.DemandRegisterNoOfDigitsLabel,
                                            DemandRegisterDigits.ToString());
                lDemandDisplayTable.AddRow( ELMeterOptions.DemandRegisterNoOfDecimalsLabel,
                                            DemandRegisterDecimals.ToString());
			}
			else
				lBaseSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));   
		}

		///
		/// Properties
		///
		
		// List of available selections
		public List<IESelection<bool>> DisplayOptionsCommaSelections
		{
			get
			{
				return new List<IESelection<bool>>
					{
						EGFwk.Factory.NewSelection(DisplayOptionsCommaToString(COMMA_DISABLE), COMMA_DISABLE),
						EGFwk.Factory.NewSelection(DisplayOptionsCommaToString(COMMA_ENABLE), COMMA_ENABLE)
					};
			}
		}
		
		public bool DisplayOptionsComma
		{
			get
			{
				// All five value properties read and write straight through Group, so the previews
				// always reflect the current item values.
				return Group.DisplayOptionsComma.Value;
			}
			
			set
			{
				Group.DisplayOptionsComma.Value = value;
			}
		}

		public byte CumulativeRegisterDigits
		{
			get
			{
				return Group.CumulativeRegisterDigits.Value;
			}
			
			set
			{
				Group.CumulativeRegisterDigits.Value = value;
			}
		}

		public byte CumulativeRegisterDecimals
		{
			get
			{
				return Group.CumulativeRegisterDecimals.Value;
			}
			
			set
			{
				Group.CumulativeRegisterDecimals.Value = value;
			}
		}

        // Display an example for the left most digits
        public string CumulativeExample
        {
            get
            {
                string lExample = "";

                int lLength = CUMULATIVE_EXAMPLE.Length;
                int lLeftCount = lLength - 4;

                // With length 17, lLeftCount is 13, so this takes characters 0 to 12, then the
                // dot, then characters 13 to 15, giving 1234567890123.456; the last character is
                // never shown.
                lExample += CUMULATIVE_EXAMPLE.Substring(lLength - 4 - lLeftCount, lLeftCount);
                lExample += ".";
                lExample += CUMULATIVE_EXAMPLE.Substring(lLength - 4, 3);
                return lExample;
            }
        }

        // Display the actual value taking number of digits and number of decimals into account
        public string CumulativeDisplayedAs
        {
            get
            {
                string lDisplayed = "";

                int lLength = CUMULATIVE_EXAMPLE.Length;
                // Integer digits before the separator; CumulativeRegisterDecimals must not exceed
                // CumulativeRegisterDigits, or the Substring length goes negative.
                int lLeftCount = CumulativeRegisterDigits - CumulativeRegisterDecimals;

                // The integer part always ends at index 9, so lLeftCount may be at most 10.
                // Example: 8 digits with 2 decimals gives lLeftCount 6 and characters 4 to 9,
                // which is 567890.
                lDisplayed += CUMULATIVE_EXAMPLE.Substring(lLength - 7 - lLeftCount, lLeftCount);

                // With 0 decimals no separator is added and only the integer part is shown.
                if (CumulativeRegisterDecimals > 0)
                {
                    if (DisplayOptionsComma)
                        lDisplayed += ",";
                    else
                        lDisplayed += ".";
                    // Decimals start at index 10, so at most 7 fit. With 2 decimals this adds 12,
                    // giving 567890.12 k, or 567890,12 k with the comma option.
                    lDisplayed += CUMULATIVE_EXAMPLE.Substring(lLength - 7, CumulativeRegisterDecimals);
                }

                // The suffix is appended whatever the counts are.
                lDisplayed += " k";
                return lDisplayed;
            }
        }

        public byte DemandRegisterDigits
		{
			get
			{
				return Group.DemandRegisterDigits.Value;
			}
			
			set
			{
				Group.DemandRegisterDigits.Value = value;
			}
		}

		public byte DemandRegisterDecimals
		{
			get
			{
				return Group.DemandRegisterDecimals.Value;
			}
			
			set
			{
				Group.DemandRegisterDecimals.Value = value;
			}
		}

        // Display an example for the left most digits
        public string DemandExample
        {
            get
            {
                string lExample = "";

                int lLength = DEMAND_EXAMPLE.Length;
                int lLeftCount = lLength - 4;

                // With length 15, lLeftCount is 11: this takes characters 0 to 10, then the dot,
                // then characters 11 to 13, giving 34567890123.456.
                lExample += DEMAND_EXAMPLE.Substring(lLength - 4 - lLeftCount, lLeftCount);
                lExample += ".";
                lExample += DEMAND_EXAMPLE.Substring(lLength - 4, 3);
                return lExample;
            }
        }

        // Display the actual value taking number of digits and number of decimals into account
        public string DemandDisplayedAs
        {
            get
            {
                string lDisplayed = "";

                int lLength = DEMAND_EXAMPLE.Length;
                // Same rule as the cumulative preview: demand decimals must not exceed demand
                // digits.
                int lLeftCount = DemandRegisterDigits - DemandRegisterDecimals;

                // Here the integer part ends at index 7, so lLeftCount may be at most 8. Example:
                // 6 digits with 3 decimals gives lLeftCount 3 and characters 5 to 7, which is 890.
                lDisplayed += DEMAND_EXAMPLE.Substring(lLength - 7 - lLeftCount, lLeftCount);

                if (DemandRegisterDecimals > 0)
                {
                    if (DisplayOptionsComma)
                        lDisplayed += ",";
                    else
                        lDisplayed += ".";
                    // Decimals start at index 8 and at most 7 fit; 3 decimals add 123, giving
                    // 890.123 k.
                    lDisplayed += DEMAND_EXAMPLE.Substring(lLength - 7, DemandRegisterDecimals);
                }

                lDisplayed += " k";
                return lDisplayed;
            }
        }
	}
}
