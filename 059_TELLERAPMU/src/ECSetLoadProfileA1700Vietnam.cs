/*
 * Variant of the A1700 set that changes only the flag labels and the set type. Channels, units,
 * parser and the data-item limit are inherited.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    internal class ECSetLoadProfileA1700Vietnam : ECSetLoadProfileA1700
    {
        public ECSetLoadProfileA1700Vietnam(ECGroupLoadProfile pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Differs from the A1700 mapping in that identifier 0 means reverse run and 4, 5 and 6
        /// mean failure of phase A, B and C. Null input still gives "", and unlisted identifiers
        /// give the unknown-flag label.
        /// </summary>
        protected override string GetFlagsDescription(List<int> pFlagIdentifiers)
        {
            string lResult = "";

            if (pFlagIdentifiers != null)
            {
                foreach (int lFlagID in pFlagIdentifiers)
                {
                    if (lResult != "")
                    {
                        lResult += ", ";
                    }
                    switch (lFlagID)
                    {
                        case 0: lResult += ELLoadProfile.ReverseRunLabel; break;
                        case 1: lResult += ELLoadProfile.TimeSynchronisationLabel; break;
                        case 2: lResult += ELLoadProfile.DataChangeLabel; break;
                        case 3: lResult += ELLoadProfile.BatteryMonitorLabel; break;
                        case 4: lResult += ELLoadProfile.PhaseAFailureLabel; break;
                        case 5: lResult += ELLoadProfile.PhaseBFailureLabel; break;
                        case 6: lResult += ELLoadProfile.PhaseCFailureLabel; break;
                        case 256: lResult += ELLoadProfile.PartialPeriodLabel; break;
                        case 1024: lResult += ELLoadProfile.ClockChangeEventFlagLabel; break;
                        case 512: lResult += ELLoadProfile.DLSEventFlagLabel; break;
                        default: lResult += ELLoadProfile.UnknownFlagLabel; break;
                    }
                }
            }

            return lResult;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LoadProfileA1700Vietnam;
        }
    }
}
