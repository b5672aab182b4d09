/*
 * Represents one measured channel reading plus a type, phase and storage code parsed from a
 * "unit:phase:storage" description. Two encodings are produced from these. AsBCD packs the scaled
 * value into a multiplier/quadrant/sign byte followed by six decimal digits, and Config packs
 * storage, phase and type into a 16-bit code that periods place in their channel config string.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECIPValueV2 : ECBase
    {
        double      FValue;
        byte        FChannel;
        int         FQuadrant;
        byte        FValueType;
        byte        FPhase;
        byte        FStorage;

        public ECIPValueV2(byte pChannel, double pValue, int pQuadrant, string pUnitDesc)
        {
            FChannel = pChannel;
            FValue = pValue;
            FQuadrant = pQuadrant;

            // The description must split into exactly three colon-separated parts, otherwise all
            // three codes stay 0. Within a valid split, an unrecognised part also leaves its code
            // at 0; the parts are trimmed, so "kW : PhA : Av" matches.
            string[] lStrs = pUnitDesc.Split(':');
            if( lStrs.Length == 3 )
            {
                switch( lStrs[0].Trim() )
                {
                    case "A":
                        FValueType = 10;
                        break;
                    case "V":
                        FValueType = 11;
                        break;
                    case "kW":
                        FValueType = 12;
                        break;
                    case "kvar":
                        FValueType = 13;
                        break;
                    case "kVA":
                        FValueType = 14;
                        break;
                    case "pf":
                        FValueType = 3;
                        break;
                    case "Hz":
                        FValueType = 8;
                        break;
                    case "deg":
                        FValueType = 9;
                        break;
                    default:
                        break;
                }
                switch( lStrs[1].Trim() )
                {
                    case "Sys":
                        FPhase = 0;
                        break;
                    case "PhA":
                        FPhase = 1;
                        break;
                    case "PhB":
                        FPhase = 2;
                        break;
                    case "PhC":
                        FPhase = 4;
                        break;
                    default:
                        break;
                }
                switch( lStrs[2].Trim() )
                {
                    case "Av":
                        FStorage = 0;
                        break;
                    case "Mx":
                        FStorage = 1;
                        break;
                    case "Mn":
                        FStorage = 2;
                        break;
                    case "La":
                        FStorage = 3;
                        break;
                    default:
                        break;
                }
            }
        }

        public string AsBCD
        {
            get
            {
                // The absolute value is scaled by 10^6 and truncated, then divided by 10 with
                // rounding until it fits six digits or the multiplier reaches 9. The multiplier
                // sits in the low nibble, the quadrant is shifted into the high nibble, and 0x80
                // is set for negatives. For example, 12.3456789 in quadrant 1 gives 12345678, then
                // 1234568, then 123457 with multiplier 2. The byte is 2 + 16 = 0x12, so the result
                // is "12123457". For -0.5 in quadrant 0, the result is "80500000".
                byte lMultiplier = 0;
                bool lNeg = FValue < 0;
                UInt64 lUInt = (UInt64)(FValue * 1000000 * (lNeg ? -1 : 1));
                while( (lUInt > 999999) && (lMultiplier < 9) )
                {
                    lMultiplier++;
                    lUInt = (UInt64)Math.Round(lUInt / 10.0);
                }
                byte lMultQZ = (byte)(lMultiplier + (FQuadrant << 4));
                if( lNeg )
                {
                    lMultQZ = (byte)(lMultQZ | 0x80);
                }
                return string.Format("{0:X2}", lMultQZ) + (lUInt.ToString().PadLeft(6,'0'));
            }
        }

        public byte Channel { get { return FChannel; } }
        /// <summary>
        /// Storage goes into bits 8 and up, phase into bits 4 to 7, and the type into the low bits.
        /// For example, "kW:PhB:Mx" gives 1 &lt;&lt; 8 = 256, plus 2 &lt;&lt; 4 = 32, plus 12,
        /// which totals 300, written by ChannelConfigCode as "012C".
        /// </summary>
        public ushort Config { get { return (ushort)(((UInt16)(FStorage << 8)) + ((UInt16)(FPhase << 4)) + FValueType ); } }
    }
}
