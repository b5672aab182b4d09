/*
 * Supplies the A1120 details that ECSetRelayBase asks for through overrides: the limits on
 * registers, MD and TOU registers, the localized source name for each register number, and the
 * relay modes offered for selection. The set type depends on the group's relay index: only index 0
 * maps to the A1120 relay set, and every other index reports Undefined.
 */
#region Imports

using System.Collections.Generic;

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
	// This class represents an A1120 relay setup
	internal class ECSetRelayA1120 : ECSetRelayBase
	{
        // Maximums
        private const int MAX_MDS       = 4;
        /// <summary>
        /// Register numbers 0 to 15; these match the sixteen named cases in GetSourceName.
        /// </summary>
        private const int MAX_REGISTERS = 16;
        private const int MAX_TOUS      = 8;

        // Overloaded constructor
		public ECSetRelayA1120(ECGroupRelayA1120AMI pGroup) : base(pGroup)
		{}

        // Get the type of this PMU set
        protected override ENPMUSetType GetSetType()
		{
            // Only the first relay group maps to a set type; the groups at other indexes return
            // Undefined below.
            if (Group.RelayIndex == 0) return ENPMUSetType.RelayConfigurationA1120; //184

			return ENPMUSetType.Undefined;
		}

		// Gets the name of the source for the register
		protected override string GetSourceName(int pRegister)
		{
			switch (pRegister)
			{
				case 0: return ELRelaySetup.SourceImportWh;
				case 1: return ELRelaySetup.SourceExportWh;
				case 2: return ELRelaySetup.SourceQ1Varh;
				case 3: return ELRelaySetup.SourceQ2Varh;
				case 4: return ELRelaySetup.SourceQ3Varh;
				case 5: return ELRelaySetup.SourceQ4Varh;
				case 6: return ELRelaySetup.SourceVah1;
				case 7: return ELRelaySetup.SourceVah2;
				case 8: return ELRelaySetup.SourceImportWhPhaseA;
				case 9: return ELRelaySetup.SourceImportWhPhaseB;
				case 10: return ELRelaySetup.SourceImportWhPhaseC;
				case 11: return ELRelaySetup.SourceExportWhPhaseA;
				case 12: return ELRelaySetup.SourceExportWhPhaseB;
				case 13: return ELRelaySetup.SourceExportWhPhaseC;
				case 14: return ELRelaySetup.SourceCustomerDefined1;
				case 15: return ELRelaySetup.SourceCustomerDefined2;
				// Any register number outside 0 to 15, including a negative one, gets an empty
				// name rather than an exception.
				default: return "";
			}
		}
		
		#region Properties

        // Max MD registers
        public override int MaxMDRegisters
        {
            get { return MAX_MDS; }
        }

		// Max TOU registers
		public override int MaxTOURegisters
		{
			get { return MAX_TOUS; }
		}

		// List of registers
		protected override int MaxRegisters
		{
			get { return MAX_REGISTERS; }
		}

        // Gets a list of mode selections
        public override List<IESelection<ENRelayConfigMode>> ModeSelections
        {
            get
            {
                // A new list is built on each read, offering only Leave, None, Retransmit and
                // Rate, in that order.
                return new List<IESelection<ENRelayConfigMode>>
				{
					EGFwk.Factory.NewSelection(ModeToString(ENRelayConfigMode.Leave), ENRelayConfigMode.Leave),
					EGFwk.Factory.NewSelection(ModeToString(ENRelayConfigMode.None), ENRelayConfigMode.None),
					EGFwk.Factory.NewSelection(ModeToString(ENRelayConfigMode.Retransmit), ENRelayConfigMode.Retransmit),
					EGFwk.Factory.NewSelection(ModeToString(ENRelayConfigMode.Rate), ENRelayConfigMode.Rate)
				};
            }
        }
		
		#endregion
	}
}
