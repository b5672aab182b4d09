/*
 * Edits and describes the settings of one A1120 or AMI relay, which are held in a mode byte and
 * seven data bytes. The Mode setter switches the relay in or out and resets the data bytes to that
 * mode's defaults. The rate, pulse and source properties then read and write single bytes or bits
 * of them. Selection lists supply the choices, with MD registers offset by 1000 so that TOU and MD
 * values share one int range. RelayDescription turns the current bytes into the report text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// An A1120 or AMI relay. The mode byte says what the relay does; the data bytes hold its
    /// settings: for Retransmit the source register (Data1), the pulse value (Data5) and the pulse
    /// width and interval in 10 ms steps (Data6, Data7); for Rate the TOU rates (Data1 high byte,
    /// Data2 low byte, rate 1 in bit 0) and the MD registers (Data3). Unused bytes hold 0xFF.
    /// </summary>
    internal abstract class ECSetRelayBase : ECPMUSet<ECGroupRelayA1120AMI>
    {
        /// <summary>
        /// Filler written to each data byte that the current mode does not use.
        /// </summary>
        private const byte UNUSED = 0xFF;
        private const byte DEF_PULSE_VALUE = 1;
        /// <summary>
        /// Eight 10 ms steps, so a new Retransmit relay starts with an 80 ms pulse width and
        /// interval.
        /// </summary>
        private const byte DEF_PULSE_WIDTH = 8;
        /// <summary>
        /// Upper end of the width selections: 25 steps, shown as 250 ms.
        /// </summary>
        private const int MAX_PULSE_WIDTH = 25;
        /// <summary>
        /// Added to an MD register number so MD choices share the int range of TOU rates: MD 3
        /// becomes 1003, which IsRateInUse and SetRateInUse route to bit 2 of Data3.
        /// </summary>
        private const int MD_OFFSET = 1000;

        protected ECSetRelayBase(ECGroupRelayA1120AMI pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Returns the display name of a retransmit source register; an empty string marks a
        /// register that RetransmitSourceSelections leaves out.
        /// </summary>
        protected abstract string GetSourceName(int pRegister);

        protected override void InitialiseDataItems()
        {
            // Registers the mode byte and all seven data bytes, Data4 included, although SetData
            // only ever puts 0xFF there.
            DataItems.Add(Group.Mode);
            DataItems.Add(Group.Data1);
            DataItems.Add(Group.Data2);
            DataItems.Add(Group.Data3);
            DataItems.Add(Group.Data4);
            DataItems.Add(Group.Data5);
            DataItems.Add(Group.Data6);
            DataItems.Add(Group.Data7);
        }

        protected string ModeToString(ENRelayConfigMode pMode)
        {
            // Maps the configuration mode to the scheme manager's relay mode name: Rate is shown
            // as RateIndication and On as PowerOn, and any other value gives the Undefined text.
            switch (pMode)
            {
                case ENRelayConfigMode.Leave: return EGScheme.Manager.GetRelayModeName(ENRelayMode.Leave);
                case ENRelayConfigMode.None: return EGScheme.Manager.GetRelayModeName(ENRelayMode.None);
                case ENRelayConfigMode.Retransmit: return EGScheme.Manager.GetRelayModeName(ENRelayMode.Retransmit);
                case ENRelayConfigMode.Rate: return EGScheme.Manager.GetRelayModeName(ENRelayMode.RateIndication);
                case ENRelayConfigMode.On: return EGScheme.Manager.GetRelayModeName(ENRelayMode.PowerOn);
                default: return ELRelaySetup.UndefinedDescription;
            }
        }

        /// <summary>
        /// Fills every data byte for a mode change. Data4 always gets 0xFF and Data7 copies the
        /// width given for Data6, so the pulse interval starts equal to the width.
        /// </summary>
        private void SetData(byte pData1, byte pData2, byte pData3, byte pData5, byte pData6)
        {
            Group.Data1.Value = pData1;
            Group.Data2.Value = pData2;
            Group.Data3.Value = pData3;
            Group.Data4.Value = UNUSED;
            Group.Data5.Value = pData5;
            Group.Data6.Value = pData6;
            Group.Data7.Value = pData6;
        }

        private ushort ActiveRates
        {
            // Joins Data1 as the high byte and Data2 as the low byte: Data1 0x01 and Data2 0x03
            // give 0x0103, meaning rates 1, 2 and 9.
            get { return (ushort)((Group.Data1.Value << 8) | Group.Data2.Value); }
            set
            {
                // Splits the 16-bit mask back, so Data1 takes rates 9 to 16 and Data2 takes rates
                // 1 to 8.
                Group.Data1.Value = (byte)(value >> 8);
                Group.Data2.Value = (byte)(value & 0xFF);
            }
        }

        public bool IsRateInUse(int pRate)
        {
            // Values above MD_OFFSET test Data3, with 1001 at bit 0; other values test the TOU
            // mask, with rate 1 at bit 0.
            if (pRate > MD_OFFSET)
                return (Group.Data3.Value & (1 << (pRate - MD_OFFSET - 1))) != 0;
            return (ActiveRates & (1 << (pRate - 1))) != 0;
        }

        public void SetRateInUse(int pRate, bool pInUse)
        {
            if (pRate > MD_OFFSET)
            {
                int lBit = 1 << (pRate - MD_OFFSET - 1);
                // Sets or clears only this one bit and leaves the other MD registers as they were.
                Group.Data3.Value = (byte)(pInUse ? Group.Data3.Value | lBit : Group.Data3.Value & ~lBit);
            }
            else
            {
                int lBit = 1 << (pRate - 1);
                // Reads and writes back through ActiveRates, so both Data1 and Data2 are rewritten
                // even when only one of them changes.
                ActiveRates = (ushort)(pInUse ? ActiveRates | lBit : ActiveRates & ~lBit);
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // Without view rights on relay set-up, the report gets nothing for this relay.
            if (EGPMUSecurity.CanView(ENSecurityItem.RelaySetup))
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(RelayDescription));
            }
        }

        public override string ToString()
        {
            return RelayDescription;
        }

        public abstract int MaxMDRegisters { get; }

        public abstract int MaxTOURegisters { get; }

        protected abstract int MaxRegisters { get; }

        public abstract List<IESelection<ENRelayConfigMode>> ModeSelections { get; }

        /// <summary>
        /// A relay that is not included reads as Leave. Choosing a mode includes the relay and sets
        /// the data bytes to that mode's defaults; choosing Leave excludes it.
        /// </summary>
        public ENRelayConfigMode Mode
        {
            // The stored byte counts only while the group is included; an excluded group reads
            // Leave whatever its mode byte holds.
            get { return Group.IsIncluded ? (ENRelayConfigMode)Group.Mode.Value : ENRelayConfigMode.Leave; }
            set
            {
                // Setting the mode the relay already has changes nothing, so existing settings
                // survive; setting Leave on an excluded relay does nothing either.
                if (Mode != value)
                {
                    Group.IsIncluded = (value != ENRelayConfigMode.Leave);
                    // Leave only excludes the group; the mode and data bytes keep their old
                    // values.
                    if (value == ENRelayConfigMode.Leave)
                        return;
                    Group.Mode.Value = (byte)value;
                    switch (value)
                    {
                        case ENRelayConfigMode.Retransmit:
                            // Retransmit starts from source register 0, pulse value 1 and width 8;
                            // Data2 and Data3 are unused.
                            SetData(0, UNUSED, UNUSED, DEF_PULSE_VALUE, DEF_PULSE_WIDTH);
                            break;
                        case ENRelayConfigMode.Rate:
                            // Rate clears both TOU bytes and the MD byte, so no rate is selected;
                            // the pulse bytes are unused.
                            SetData(0, 0, 0, UNUSED, UNUSED);
                            break;
                        default:
                            // Every other mode uses no data, so all of its data bytes are filled
                            // with 0xFF.
                            SetData(UNUSED, UNUSED, UNUSED, UNUSED, UNUSED);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The pulse values the meter accepts, in pulses per unit.
        /// </summary>
        protected virtual int[] PulseValues
        {
            // Builds a new array on each read; these are the only values PulseValueSelections
            // offers.
            get { return new[] { 1, 2, 4, 5, 10, 20, 40, 50, 100, 200, 250 }; }
        }

        public virtual int PulseValue
        {
            get { return Group.Data5.Value; }
            set { Group.Data5.Value = (byte)value; }
        }

        public List<IESelection<int>> PulseValueSelections
        {
            // Each choice is labelled with the number's own text and carries that number.
            get { return PulseValues.Select(pValue => EGFwk.Factory.NewSelection(pValue.ToString(), pValue)).ToList(); }
        }

        /// <summary>
        /// The pulse width in 10 ms steps; the pulse interval follows it.
        /// </summary>
        public int PulseWidth
        {
            get { return Group.Data6.Value; }
            set
            {
                // Writing Data7 as well keeps the pulse interval equal to the width.
                Group.Data6.Value = (byte)value;
                Group.Data7.Value = (byte)value;
            }
        }

        public List<IESelection<int>> PulseWidthSelections
        {
            get
            {
                // Offers steps 1 to 25, each labelled in ms, so step 8 shows as 80.
                return Enumerable.Range(1, MAX_PULSE_WIDTH)
                    .Select(pWidth => EGFwk.Factory.NewSelection(string.Format(ELRelaySetup.PulseWidthFormat, pWidth * 10), pWidth)).ToList();
            }
        }

        public List<IESelection<int>> RateSelections
        {
            get
            {
                List<IESelection<int>> lSelections = new List<IESelection<int>>();
                // TOU choices carry 1 to MaxTOURegisters and MD choices carry their number plus
                // 1000, so 4 TOU and 2 MD registers give 1, 2, 3, 4, 1001 and 1002.
                for (int lRate = 1; lRate <= MaxTOURegisters; lRate++)
                    lSelections.Add(EGFwk.Factory.NewSelection(string.Format(ELRelaySetup.TOUName, lRate), lRate));
                for (int lRate = 1; lRate <= MaxMDRegisters; lRate++)
                    lSelections.Add(EGFwk.Factory.NewSelection(string.Format(ELRelaySetup.MDName, lRate), lRate + MD_OFFSET));
                return lSelections;
            }
        }

        public byte RetransmitSource
        {
            get { return Group.Data1.Value; }
            set { Group.Data1.Value = value; }
        }

        public List<IESelection<byte>> RetransmitSourceSelections
        {
            get
            {
                // Tries registers 0 to MaxRegisters - 1 and keeps those with a non-empty name;
                // GetSourceName is called twice for each register it keeps.
                return Enumerable.Range(0, MaxRegisters).Where(pRegister => GetSourceName(pRegister) != "")
                    .Select(pRegister => EGFwk.Factory.NewSelection(GetSourceName(pRegister), (byte)pRegister)).ToList();
            }
        }

        public string RelayDescription
        {
            get
            {
                // RelayIndex is shown plus one, so index 0 prints as relay 1.
                string lDescription = string.Format(ELRelaySetup.RelaySection, Group.RelayIndex + 1) + ": ";
                switch (Mode)
                {
                    case ENRelayConfigMode.Leave:
                        return lDescription + ELRelaySetup.LeaveDescription;
                    case ENRelayConfigMode.None:
                        return lDescription + ELRelaySetup.NoFunctionDescription;
                    case ENRelayConfigMode.On:
                        return lDescription + ELRelaySetup.PowerOnDescription;
                    case ENRelayConfigMode.Retransmit:
                        // The width is stored in 10 ms steps, so it is multiplied by 10 for the
                        // text.
                        return lDescription + string.Format(ELRelaySetup.RetransmitDescription, PulseValue, GetSourceName(RetransmitSource), PulseWidth * 10);
                    case ENRelayConfigMode.Rate:
                        // Lists the in-use TOU numbers and MD numbers separately as
                        // comma-separated text; an empty list prints the None text instead.
                        string lRates = string.Join(", ", Enumerable.Range(1, MaxTOURegisters).Where(pRate => IsRateInUse(pRate)));
                        string lMDs = string.Join(", ", Enumerable.Range(1, MaxMDRegisters).Where(pMD => IsRateInUse(pMD + MD_OFFSET)));
                        return lDescription + string.Format(ELRelaySetup.RateDescription,
                            lRates == "" ? ELRelaySetup.NoneDescription : lRates, lMDs == "" ? ELRelaySetup.NoneDescription : lMDs);
                    default:
                        return lDescription + ELRelaySetup.UndefinedDescription;
                }
            }
        }
    }
}
