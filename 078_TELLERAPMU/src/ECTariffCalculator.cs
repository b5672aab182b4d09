/*
 * Computes a table-driven 16-bit CRC over meter data given as hex text. It uses 0xA001, the
 * reflected form of the 0x8005 polynomial, and starts from 0. The constructor builds the 256-entry
 * lookup table. Update can be called repeatedly and keeps folding bytes into the same running
 * value, which CRC returns.
 */
using System;

using TELLERA.Base;


namespace TELLERA.PMU
{
    internal class ECTariffCalculator
    {
        private const ushort TABLE_SIZE = 256;

        private ushort FCRC;
        private ushort[] FTable = new ushort[TABLE_SIZE];

        public ECTariffCalculator()
        {
            ushort iBit;
            for (ushort i = 0; i < TABLE_SIZE; i++)
            {
                ushort vData = i;
                for (byte j = 0; j < 8; j++)
                {
                    iBit = (ushort)(vData & 1);
                    vData >>= 1;
                    if (iBit != 0)
                    {
                        vData ^= 0xA001;
                    }
                }
                FTable[i] = vData;
            }
        }

        public void Update(string pMeterData)
        {
            string vData;
            ushort iCnt = 0;
            // Two hex characters make one byte; a trailing odd character is ignored by the integer
            // division.
            ushort vMeterDataLength = Convert.ToUInt16(pMeterData.Length / 2);

            while (vMeterDataLength > 0)
            {
                vData = pMeterData.Substring(iCnt, 2);
                byte vUpdate = (byte)ECLib.HexToInt(vData);

                // Each byte is XORed into the low byte of the CRC, the CRC shifts right by 8, and
                // the table entry at that index is XORed in.
                ushort vInput = (ushort)((vUpdate ^ FCRC) & 0xFF);
                FCRC >>= 8;
                FCRC ^= FTable[vInput];
                iCnt += 2;
                vMeterDataLength--;
            }
        }

        public ushort CRC
        {
            get { return FCRC; }
        }
    }
}
