/*
 * Computes a 16-bit check value over hex-encoded text. The method chosen at construction is either
 * a table-driven right-shifting CRC with polynomial 0xA001 or a pair of Fletcher-style modulo-255
 * sums. Update reads the text two hex digits per byte and folds each byte into state kept across
 * calls, so several Update calls give the same value as one call on the joined text. CRC reads the
 * current value.
 */
using System;
using System.Globalization;

namespace TELLERA.PMU
{
    internal class ECTariffCalculator
    {
        private const UInt16 TABLE_SIZE = 256;

        readonly UInt16[] FTable = new UInt16[TABLE_SIZE];
        UInt16 FCRC;
        readonly ENTariffCalculatorMethod FMethod;
        /// <summary>
        /// Both Fletcher sums start at 0xFF, and after any byte each stays in the range 1..255.
        /// </summary>
        UInt16 FFletcherLSB = 0xFF;
        UInt16 FFlectherMSB = 0xFF;

        public ECTariffCalculator(ENTariffCalculatorMethod pMethod)
        {
            // The lookup table is filled only for Normal; the Fletcher path never reads it.
            if (pMethod == ENTariffCalculatorMethod.Normal)
            {
                for (UInt16 i = 0; i < TABLE_SIZE; ++i)
                {
                    UInt16 VTemp = i;
                    for (byte VJ = 0; VJ < 8; ++VJ)
                    {
                        UInt16 VTemp1 = (UInt16)(VTemp & 0x0001);
                        VTemp >>= 1;
                        if (VTemp1 != 0x0000)
                        {
                            VTemp ^= 0xA001;
                        }
                    }
                    FTable[i] = VTemp;
                }
            }
            FMethod = pMethod;
        }

        public void Update(String pMeterData)
        {
            switch (FMethod)
            {
                case ENTariffCalculatorMethod.Normal:
                    UInt16 VIndex = 0;
                    for (UInt16 i = System.Convert.ToUInt16(pMeterData.Length / 2); i > 0; --i)
                    {
                        // The table index is the parsed byte XOR the running value's low byte. A
                        // non-hex pair makes Byte.Parse throw FormatException, and an odd trailing
                        // digit is skipped because the loop runs Length/2 times.
                        UInt16 VIxor = (UInt16)((Byte.Parse(pMeterData.Substring(VIndex, 2), NumberStyles.HexNumber) ^ FCRC) & 0xff);
                        FCRC >>= 8;
                        FCRC ^= FTable[VIxor];
                        VIndex += 2;
                    }
                    break;
                case ENTariffCalculatorMethod.Fletcher:
                    // An odd-length string makes the last Substring(i, 2) throw. For "0102", the
                    // low sum 255+1 wraps to 1 and the high sum also wraps to 1; then the low sum
                    // becomes 3 and the high sum 4, giving 0x0403.
                    for (UInt16 i = 0; i < pMeterData.Length; i += 2)
                    {
                        byte VByte = Byte.Parse(pMeterData.Substring(i, 2), NumberStyles.HexNumber);
                        FFletcherLSB = (UInt16)(FFletcherLSB + VByte);
                        if (FFletcherLSB > 0xff)
                        {
                            FFletcherLSB = (UInt16)(FFletcherLSB - 0xff);
                        }
                        FFlectherMSB = (UInt16)(FFlectherMSB + FFletcherLSB);
                        if (FFlectherMSB > 0xff)
                        {
                            FFlectherMSB = (UInt16)(FFlectherMSB - 0xff);
                        }
                    }
                    FCRC = (UInt16)(FFlectherMSB * 256 + FFletcherLSB);
                    break;
            }
        }

        public UInt16 CRC
        {
            get { return FCRC; }
        }
    }
}
