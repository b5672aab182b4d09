/*
 * Presents one input module's configuration as editable values and report text built over the
 * group's data items. Mode, transmission mode and debounce are packed into the single
 * configuration byte: bits 7 to 5 select the mode, bit 4 holds the transmission mode and the low
 * nibble holds the debounce step. Scaling and offset are stored in thousandths. The properties
 * convert between these raw values and user-facing numbers, the selection lists supply the choices
 * an editor offers, and InputModuleDescription assembles everything into the report line and the
 * ToString text.
 */
using System;
using System.Text;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSetInputModuleConfiguration : ECPMUSet<ECGroupInputModuleConfiguration>
	{
		#region Constructors

		internal ECSetInputModuleConfiguration(ECGroupInputModuleConfiguration pGroup)
			: base(pGroup)
		{
		}
		#endregion
		#region Overridden Methods

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.InputModuleConfiguration;
		}

		protected override void InitialiseDataItems()
		{
			DataItems.Add(Group.InputModuleConfiguration);
			DataItems.Add(Group.InputModuleCumulativeUnits);
			DataItems.Add(Group.InputModuleDemandUnits);
			DataItems.Add(Group.InputModuleFactorX1000);
			DataItems.Add(Group.InputModuleInstalledStatus);
			DataItems.Add(Group.InputModuleOffsetX1000);
		}

		internal String InputModeAsString(ENInputMode pMode)
		{
			switch (pMode)
			{
				case ENInputMode.Leave:
					return ELInputModule.LeaveDescription;
				case ENInputMode.NotUsed:
					return ELInputModule.NoFunctionDescription;
				case ENInputMode.EndOfBillingPeriod:
					return ELInputModule.EndOfBillingPeriodDescription;
				case ENInputMode.EndOfDemandPeriod:
					return ELInputModule.EndOfDemandPeriodDescription;
				case ENInputMode.Pulse:
					return ELInputModule.PulseDescription;
				default:
					return ELInputModule.UndefinedDescription;
			}
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Without view permission this set adds nothing, unlike the header set, which adds an
			// access-denied line.
			if (EGPMUSecurity.CanView(ENSecurityItem.InputModuleConfiguration))
			{
                IEReportText lText = EGScheme.Factory.NewReportText(InputModuleDescription);
                pReport.AddSubItem(lText);
			}
		}

		public override string ToString()
		{
			return InputModuleDescription;
		}
		#endregion
		#region Internal Properties

		internal ENInputMode Mode
		{
			get
			{
				// An excluded group reads as Leave whatever its byte holds. Otherwise the top
				// three bits decide: for example, 0xC5 has bits 7 and 6 set and bit 5 clear, which
				// gives EndOfDemandPeriod.
				if (Group.IsIncluded == false)
				{
					return ENInputMode.Leave;
				}
				else
				{
					if ((Group.InputModuleConfiguration.Value & 0x80) == 0x00)
					{
						return ENInputMode.NotUsed;
					}
					else if ((Group.InputModuleConfiguration.Value & 0x40) == 0x00)
					{
						return ENInputMode.Pulse;
					}
					else if ((Group.InputModuleConfiguration.Value & 0x20) == 0x00)
					{
						return ENInputMode.EndOfDemandPeriod;
					}
					else
					{
						return ENInputMode.EndOfBillingPeriod;
					}
				}
			}
			set
			{
				if (Mode != value)
				{
					// Clears the three mode bits but keeps transmission and debounce in the low
					// five bits, then ORs in the mode pattern. NotUsed and Leave leave the mode
					// bits clear. Leave also excludes the group, so the getter then reports Leave.
					Group.InputModuleConfiguration.Value &= 0x1F;
					switch (value)
					{
						case ENInputMode.Pulse:
							Group.InputModuleConfiguration.Value |= 0x80;
							break;
						case ENInputMode.EndOfDemandPeriod:
							Group.InputModuleConfiguration.Value |= 0xC0;
							break;
						case ENInputMode.EndOfBillingPeriod:
							Group.InputModuleConfiguration.Value |= 0xE0;
							break;
						default:
							break;
					}
					Group.IsIncluded = value != ENInputMode.Leave;
				}
			}
		}

		internal String InputModuleDescription
		{
			get
			{
				StringBuilder lText = new StringBuilder();
				// Inputs are numbered from 1 in the text, so GroupIndex 0 appears as input 1.
				lText.AppendFormat(ELInputModule.InputModuleSection, Group.GroupIndex + 1);
				switch (Mode)
				{
					case ENInputMode.EndOfBillingPeriod:
					case ENInputMode.EndOfDemandPeriod:
						lText.AppendFormat("{0}, {1}, {2}", InputModeAsString(Mode), TransmitionModeDescription, DebounceDescription);
						break;
					case ENInputMode.Pulse:
						// Scaling and offset text are joined with no separator, and
						// OffsetDescription is empty while the offset is disabled.
						lText.AppendFormat("{0}, {1}, {2}, {3}{4}, {5}", InputModeAsString(Mode), TransmitionModeDescription, DebounceDescription, ScalingDescription, OffsetDescription, UnitsDescription);
						break;
					default:
						lText.Append(InputModeAsString(Mode));
						break;
				}
				return lText.ToString();
			}
		}

		internal Double Offset
		{
			get 
			{
				return Group.InputModuleOffsetX1000.Value * 0.001; 
			}
			set
			{
				// Writes are ignored while the offset is disabled, so OffsetEnabled must be set
				// first. Convert.ToUInt64 rounds to the nearest integer, for example 2.5 becomes
				// 2500, and throws OverflowException on negative input.
				if (Group.InputModuleOffsetEnabled)
				{
					Group.InputModuleOffsetX1000.Value = Convert.ToUInt64(value * 1000.0);
				}
			}
		}

		internal Boolean OffsetEnabled
		{
			get { return Group.InputModuleOffsetEnabled; }
			set { Group.InputModuleOffsetEnabled = value; }
		}

		internal String OffsetDescription
		{
			get
			{
				if (OffsetEnabled)
				{
					return String.Format(ELInputModule.OffsetDescription, Offset);
				}
				else
				{
					return "";
				}
			}
		}

		internal String TransmitionModeDescription
		{
			get
			{
				return String.Format(ELInputModule.TransmitionDescription, TransmitionModeAsString);
			}
		}

		internal Boolean TransmitionMode
		{
			get
			{
				// Reads bit 4 of the configuration byte. The setter sets that bit, or clears it
				// with 0xEF, and leaves all other bits unchanged.
				return ((Group.InputModuleConfiguration.Value & 0x10) != 0x00);
			}
			set
			{
				if (value == true)
				{
					Group.InputModuleConfiguration.Value |= 0x10;
				}
				else
				{
					Group.InputModuleConfiguration.Value &= 0xEF;
				}
			}
		}

		internal String TransmitionModeAsString
		{
			get
			{
				if (TransmitionMode == true)
				{
					return ELInputModule.TransmitionMode10;
				}
				else
				{
					return ELInputModule.TransmitionMode01;
				}
			}
		}

		internal String DebounceDescription
		{
			get
			{
				return String.Format(ELInputModule.DebounceDescription, Debounce);
			}
		}

		internal Int32 Debounce
		{
			get
			{
				// Each step of the low nibble adds 8 to a base of 16, giving values from 16 to
				// 136; for example, nibble 5 gives 56.
				return 16 + ((Group.InputModuleConfiguration.Value & 0x0F) * 8);
			}
			set
			{
				// Inverts the getter with integer division, so 60 maps to step 5 and reads back as
				// 56. The top nibble, which holds mode and transmission, is kept.
				Byte lTemp = (Byte)((value - 16) / 8);
				Group.InputModuleConfiguration.Value = (Byte)((Group.InputModuleConfiguration.Value & 0xF0) | lTemp);
			}
		}

		internal String ScalingDescription
		{
			get 
			{
				return String.Format(ELInputModule.ScalingDescription, Scaling);
			}
		}

		internal Double Scaling
		{
			get
			{
				return Group.InputModuleFactorX1000.Value * 0.001;
			}
			set
			{
				// A factor of 1.25 is stored as 1250. Convert.ToUInt32 rounds to the nearest
				// integer and throws OverflowException on negative input.
				Group.InputModuleFactorX1000.Value = Convert.ToUInt32(value * 1000.0); 
			}
		}

		internal String UnitsDescription
		{
			get 
			{
				if (!String.IsNullOrEmpty(Units))
				{
					return String.Format(ELInputModule.UnitsDescription, Units);
				}
				else
				{
					return "";
				}
			}
		}

		internal String Units
		{
			get 
			{
				// The getter reads the cumulative units only. The setter writes the same text to
				// both the cumulative and demand units, so the two stay equal.
				return Group.InputModuleCumulativeUnits.Value; 
			}
			set
			{
				Group.InputModuleCumulativeUnits.Value = value;
				Group.InputModuleDemandUnits.Value = value;
			}
		}

		internal List<IESelection<ENInputMode>> ModeSelections
		{
			get 
			{
			    // Builds a new list on each call, in the order NotUsed, Pulse, EndOfDemandPeriod,
			    // EndOfBillingPeriod, Leave.
			    return new List<IESelection<ENInputMode>>()
			    {
			        EGFwk.Factory.NewSelection(InputModeAsString(ENInputMode.NotUsed), ENInputMode.NotUsed),
			        EGFwk.Factory.NewSelection(InputModeAsString(ENInputMode.Pulse), ENInputMode.Pulse),
			        EGFwk.Factory.NewSelection(InputModeAsString(ENInputMode.EndOfDemandPeriod), ENInputMode.EndOfDemandPeriod),
			        EGFwk.Factory.NewSelection(InputModeAsString(ENInputMode.EndOfBillingPeriod), ENInputMode.EndOfBillingPeriod),
			        EGFwk.Factory.NewSelection(InputModeAsString(ENInputMode.Leave), ENInputMode.Leave)
			    };
			}
		}

		internal List<IESelection<Int32>> DebounceSelections
		{
			get
			{
				List<IESelection<Int32>> lItems = new List<IESelection<Int32>>();
				// Offers sixteen choices, one per low-nibble step, which match the values the
				// Debounce getter can return.
				for (Int32 i = 0; i < 16; i++)
				{
					Int32 lDebounce = 16 + (i * 8);
					lItems.Add(EGFwk.Factory.NewSelection<Int32>(lDebounce.ToString(), lDebounce));
				}
				return lItems;
			}
		}

		internal List<IESelection<Boolean>> TransmitionModeSelections
		{
			get
			{
			    return new List<IESelection<Boolean>>()
			    {
			        EGFwk.Factory.NewSelection(ELInputModule.TransmitionMode10, true),
			        EGFwk.Factory.NewSelection(ELInputModule.TransmitionMode01, false)
			    };
			}
		}
		#endregion
	}
}
