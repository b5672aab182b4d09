/*
 * Represents one switching time of a day: a minute of the day plus bit masks of the active rates
 * and active MDs. It is built either directly from values or by parsing a "time" attribute and a
 * hex "registers" attribute from XML.
 */
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECV2SwitchingTime : ECBase
    {
        private readonly ushort FMinutes;
        private readonly uint FActiveRates;
        private readonly byte FActiveMDs;

        public ECV2SwitchingTime(ushort pMinutes, uint pActiveRates, byte pActiveMDs)
        {
            FMinutes = pMinutes;
            FActiveRates = pActiveRates;
            FActiveMDs = pActiveMDs;
        }

        public ECV2SwitchingTime(XmlNode pSwitchingTimeNode)
        {
            Dictionary<string, string> lMap = EGScheme.Manager.GetNodeAttributes(pSwitchingTimeNode);
            FMinutes = ushort.Parse(lMap["time"]);
            FActiveRates = 0;
            FActiveMDs = 0;
            string lRegisters = lMap["registers"];
            bool mIsMDReg = false;
            // Each pair of hex digits is one byte, and a trailing odd digit is ignored. Bytes 0 to
            // 9 feed rate bits, and bytes from index 10 on feed MD bits.
            for (int i = 0; 2 * i + 1 < lRegisters.Length; i++)
            {
                if (i == 10) mIsMDReg = true;
                int lHexReg = int.Parse(lRegisters.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                // Only the first 32 rate bits fit, and bytes 0 to 3 fill them, so set bits in
                // bytes 4 to 9 are dropped. Example: registers "0301" set rate bits 0, 1 and 8,
                // giving 0x103.
                for (int j = 0; j < 8; j++)
                {
                    if ((lHexReg & (1 << j)) > 0)
                    {
                        if (mIsMDReg)
                        {
                            // Only the low four bits of byte 10 become MD bits 0 to 3; any later
                            // MD bits are dropped.
                            if (8 * (i - 10) + j < 4)
                                FActiveMDs |= (byte)(1 << (8 * (i - 10) + j));
                        }
                        else
                            if (8 * i + j < 32)
                                FActiveRates |= (uint)(1 << (8 * i + j));
                    }
                }
            }
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Minutes", FMinutes);
            AddDebugData(pNode, "Active Rates", FActiveRates);
            AddDebugData(pNode, "Active MDs", FActiveMDs);
        }

        public ushort Minutes
        {
            get { return FMinutes; }
        }
        public uint ActiveRates
        {
            get { return FActiveRates; }
        }
        public byte ActiveMDs
        {
            get { return FActiveMDs; }
        }

    }
}
