/*
 * Exposes three per-phase byte items of ECGroupPhaseIdentifiers as one 24-bit phase identifier
 * value with a fixed list of three named choices. The PhaseIdentifiers property packs the bytes
 * into a uint and splits a uint back into them. PhaseIdentifiersToString maps a packed value to a
 * label, and both the report and the selection list use it.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetPhaseIdentifiers : ECPMUSet<ECGroupPhaseIdentifiers>
    {
        #region Private constant data
        /// <summary>
        /// The three packed values recognised as named choices; each fits in 24 bits, matching the
        /// layout the PhaseIdentifiers property uses.
        /// </summary>
        private const uint PHASE_ID_ABC = 0x777C39;
        private const uint PHASE_ID_123 = 0x065B4F;
        private const uint PHASE_ID_RYB = 0x506E7C;
        #endregion

        #region Constructors
        public ECSetPhaseIdentifiers(ECGroupPhaseIdentifiers pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Only exact matches to the three constants get a named label. Any other combination of
        /// the three bytes, including all zero, reports as unknown.
        /// </summary>
        private string PhaseIdentifiersToString(uint pValue)
        {
            switch (pValue)
            {
                case PHASE_ID_123:
                    return ELMeterUIOptions.PhaseIdentifiers123;
                case PHASE_ID_RYB:
                    return ELMeterUIOptions.PhaseIdentifiersRYB;
                case PHASE_ID_ABC:
                    return ELMeterUIOptions.PhaseIdentifiersABC;
                default:
                    return ELMeterUIOptions.PhaseIdentifiersUnknown;
            }
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PhaseIdentifiers;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.PhaseIdA);
            DataItems.Add(Group.PhaseIdB);
            DataItems.Add(Group.PhaseIdC);
        }

        /// <summary>
        /// The row shows the label for the current packed value, so a value outside the selection
        /// list appears as unknown rather than as a number.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lReport = EGScheme.Factory.NewReportSection(ELMeterUIOptions.PhaseIdentifiersLabel);
            pReport.AddSubItem(lReport);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lReport.AddSubItem(lTable);

                lTable.AddRow(ELMeterUIOptions.PhaseIdentifiersLabel, PhaseIdentifiersToString(PhaseIdentifiers));
            }
            else
            {
                lReport.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }
        #endregion

        #region Public properties
        public uint PhaseIdentifiers
        {
            get
            {
                // PhaseIdA goes to bits 16-23, PhaseIdB to bits 8-15 and PhaseIdC to bits 0-7. For
                // example, A = 0x12, B = 0x34 and C = 0x56 give 0x123456.
                return 0U
                        | (uint)(Group.PhaseIdA.Value) << 16
                        | (uint)(Group.PhaseIdB.Value) << 8
                        | Group.PhaseIdC.Value;
            }
            set
            {
                // The masks and shifts reverse the getter, so 0x123456 sets A = 0x12, B = 0x34 and
                // C = 0x56. Bits above bit 23 are discarded, so 0x01123456 stores the same three
                // bytes.
                Group.PhaseIdA.Value = (byte)((value & 0xFF0000) >> 16);
                Group.PhaseIdB.Value = (byte)((value & 0x00FF00) >> 8);
                Group.PhaseIdC.Value = (byte)((value & 0x0000FF));
            }
        }

        /// <summary>
        /// Builds a new list on every access, in the order ABC, 123, RYB. Each entry pairs the
        /// label from PhaseIdentifiersToString with its packed value.
        /// </summary>
        public List<IESelection<uint>> PhaseIdentifiersSelections
        {
            get
            {
                return new List<IESelection<uint>>(
                 new IESelection<uint>[]{
                    EGFwk.Factory.NewSelection<uint>(PhaseIdentifiersToString(PHASE_ID_ABC), PHASE_ID_ABC),
                    EGFwk.Factory.NewSelection<uint>(PhaseIdentifiersToString(PHASE_ID_123), PHASE_ID_123),
                    EGFwk.Factory.NewSelection<uint>(PhaseIdentifiersToString(PHASE_ID_RYB), PHASE_ID_RYB)});
            }
        }
        #endregion
    }
}
