/*
 * Splits one relay-setup byte into three fields: the circuit 1 program, the circuit 2 program and
 * the dry contact. Each field can be changed on its own, Bits packs them back into a byte, and
 * each field maps to its display text.
 */
namespace TELLERA.PMU
{
    internal class ECTempoRelaySetup
    {
        private byte FCircuit1ProgramBits;
        private byte FCircuit2ProgramBits;
        private byte FDryContactBits;

        public ECTempoRelaySetup(byte pBits)
        {
            // The layout is bits 0–2 for circuit 1, bits 3–5 for circuit 2 and bit 6 for the dry
            // contact; bit 7 is dropped. For example, 0x5A gives 2, 3 and 1.
            FCircuit1ProgramBits = (byte)(pBits & 0x07);
            FCircuit2ProgramBits = (byte)((pBits & 0x38) >> 3);
            FDryContactBits = (byte)((pBits & 0x40) >> 6);
        }

        public byte Bits
        {
            // The fields are added without masking, so the setters must keep each circuit within
            // 0–7 and the dry contact within 0–1 for the fields to stay in their own bits. For
            // example, 2, 3 and 1 rebuild 2 + 24 + 64 = 90 = 0x5A.
            get { return (byte)(FCircuit1ProgramBits + (FCircuit2ProgramBits << 3) + (FDryContactBits << 6)); }
        }

        public byte DryContactBits
        {
            get { return FDryContactBits; }
            set { FDryContactBits = value; }
        }

        public byte Circuit1ProgramBits
        {
            get { return FCircuit1ProgramBits; }
            set { FCircuit1ProgramBits = value; }
        }

        public byte Circuit2ProgramBits
        {
            get { return FCircuit2ProgramBits; }
            set { FCircuit2ProgramBits = value; }
        }

        public string Circuit1Program
        {
            get
            {
                // Only values 0–2 have a name; values 3–7, which three bits allow, give an empty
                // string.
                switch (FCircuit1ProgramBits)
                {
                    case 0: return ELTariff.Circuit1ProgramA;
                    case 1: return ELTariff.Circuit1ProgramB;
                    case 2: return ELTariff.Circuit1ProgramC;
                    default: return "";
                }
            }
        }

        public string Circuit2Program
        {
            get
            {
                switch (FCircuit2ProgramBits)
                {
                    case 0: return ELTariff.Circuit2ProgramP0;
                    case 1: return ELTariff.Circuit2ProgramP1;
                    case 2: return ELTariff.Circuit2ProgramP2;
                    case 3: return ELTariff.Circuit2ProgramP3;
                    case 4: return ELTariff.Circuit2ProgramP4;
                    case 5: return ELTariff.Circuit2ProgramP5;
                    case 6: return ELTariff.Circuit2ProgramP6;
                    case 7: return ELTariff.Circuit2ProgramP7;
                    default: return "";
                }
            }
        }

        public string DryContact
        {
            get
            {
                switch (FDryContactBits)
                {
                    case 0: return ELTariff.DryContact0;
                    case 1: return ELTariff.DryContact1;
                    default: return "";
                }
            }
        }
    }
}
