/*
 * Supplies the AMI-specific limits, source names and mode choices that ECSetRelayBase builds its
 * relay setup from. Those are 16 registers, one MD register, eight TOU registers and a fixed list
 * of four modes. Only the instance for relay index 0 reports a real set type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    //Set class for AMI products
    //One instance of this class is available for 
    // A1120 AMI Relay 1
    // A1120 AMI Relay 2
    // A1120 AMI Relay 1 and 2 combined
    // A1120 AMI Relay 1 to 4
    internal class ECSetRelayAMI : ECSetRelayBase
    {
        const int MAX_MDS = 1;

        const int MAX_TOUS = 8;

        const int MAX_REGISTERS = 16;

        public ECSetRelayAMI(ECGroupRelayA1120AMI pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
		{
            // Instances for any other relay index report Undefined rather than the AMI
            // configuration type.
            if (Group.RelayIndex != 0)
                return ENPMUSetType.Undefined;
            else
                return ENPMUSetType.RelayConfigurationAMI;
		}

        //Get the source name for a given register
        protected override String GetSourceName(Int32 pRegister)
        {
            // Register indexes 0 to 6, 14 and 15 have names; 7 to 13 and any other index return an
            // empty string.
            switch (pRegister)
            {
                case 0:
                    return ELRelaySetup.SourceImportWh;
                case 1:
                    return ELRelaySetup.SourceExportWh;
                case 2:
                    return ELRelaySetup.SourceQ1Varh;
                case 3:
                    return ELRelaySetup.SourceQ2Varh;
                case 4:
                    return ELRelaySetup.SourceQ3Varh;
                case 5:
                    return ELRelaySetup.SourceQ4Varh;
                case 6:
                    return ELRelaySetup.SourceVah1;
                case 14:
                    return ELRelaySetup.SourceCustomerDefined1;
                case 15:
                    return ELRelaySetup.SourceCustomerDefined2;
                default:
                    return "";
            }
        }

        //Max no registers are MAX_REGISTERS, for all AMI products
        protected override Int32 MaxRegisters
        {
            // Matches GetSourceName, whose highest named register index is 15.
            get
            {
                return MAX_REGISTERS;
            }
        }

        public override Int32 MaxMDRegisters
        {
            get
            {
                return MAX_MDS;
            }
        }

        public override Int32 MaxTOURegisters
        {
            get
            {
                return MAX_TOUS;
            }
        }

        public override List<IESelection<ENRelayConfigMode>> ModeSelections
        {
            get
            {
                // A fixed list rather than one read from a feature mask: Leave, None, Rate and On
                // in that order, each labelled by the base class's ModeToString.
                List<ENRelayConfigMode> modes = new List<ENRelayConfigMode>();
                modes.Add(ENRelayConfigMode.Leave);
                modes.Add(ENRelayConfigMode.None);
                modes.Add(ENRelayConfigMode.Rate);
                modes.Add(ENRelayConfigMode.On);

                //Convert from enum to mode description
                return modes.Select
                (
                    pMode => EGFwk.Factory.NewSelection<ENRelayConfigMode>(ModeToString(pMode), pMode)
                )
                .ToList();

            }
        }
    }
}
