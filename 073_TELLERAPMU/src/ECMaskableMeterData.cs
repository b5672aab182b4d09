/*
 * Holds a block's meter data together with a hex mask string that has the same
 * two-characters-per-byte layout. The base class handles the data, and this class carries the mask
 * through each step. Combine ORs the masks nibble by nibble after the data is merged. Matches also
 * needs the masks to be equal. InsertDataItemMask splices a converted mask slice in at a mapping's
 * offset. The mask only applies when Default is -1. With any other default, ScriptMask reports
 * every bit as set, and MaskRequired and IsMaskEmpty are both false.
 */
using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECMaskableMeterData : ECMeterDataBase, IEMaskableMeterData
    {
        /// <summary>
        /// Starts empty so that the byte-count constructor can pad it to two hex characters per
        /// byte.
        /// </summary>
        private string FMeterMask = "";

        public ECMaskableMeterData(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, string pMeterMask, short pDefault)
            : base(pCode, pBlockNumber, pMethod, pMeterData, pDefault)
        {
            FMeterMask = pMeterMask;
        }
        /// <summary>
        /// Builds an all-zero mask of pByteCount * 2 characters, so 3 bytes give "000000". A count
        /// of zero or less leaves the mask empty.
        /// </summary>
        public ECMaskableMeterData(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault)
            : base(pCode, pBlockNumber, pMethod, pByteCount, pDefault)
        {
            while (FMeterMask.Length < pByteCount * 2)
            {
                FMeterMask += "00";
            }
        }

        /// <summary>
        /// Masks are not compared here: blocks that pass the base checks (code, block, method,
        /// default, byte count, checksum position) get their masks merged by Combine.
        /// </summary>
        public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMaskableMeterData;
            if (RVal)
            {
                RVal = base.CanBeCombinedWith(pItem);
            }
            return RVal;
        }

        /// <summary>
        /// base.Combine ORs the data, and throws if the data lengths differ, before the mask
        /// lengths are compared.
        /// </summary>
        public override void Combine(IEMeterDataSetCompatible pItem)
        {
            if (pItem is ECMaskableMeterData)
            {
                base.Combine(pItem);
                string NewMask = "";
                if (FMeterMask.Length != (pItem as ECMaskableMeterData).MeterMask.Length)
                {
                    throw EGGlobal.Factory.NewException(ELSchemeManager.CombineMaskSizeMismatchError);
                }
                byte LByte1 = 0;
                byte LByte2 = 0;
                // Each hex character is parsed and ORed on its own, so "F0" with "0C" gives "FC".
                // The result has the same length and is written in upper case.
                for (int LIdx = 0; LIdx < FMeterMask.Length; LIdx++)
                {
                    LByte1 = byte.Parse(FMeterMask.Substring(LIdx, 1), System.Globalization.NumberStyles.HexNumber);
                    LByte2 = byte.Parse((pItem as ECMaskableMeterData).MeterMask.Substring(LIdx, 1), System.Globalization.NumberStyles.HexNumber);
                    NewMask = NewMask + string.Format("{0:X1}", LByte1 | LByte2);
                }
                FMeterMask = NewMask;
            }
            else
                throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.CombineDataTypeMismatch, GetType().Name, pItem.GetType().Name));
        }

        /// <summary>
        /// Data that holds the simple checksum code cannot also need a mask, because MaskRequired
        /// is true only when some mask bit is cleared. Without that conflict, the checksum is
        /// filled in by the base.
        /// </summary>
        public override void DoChecksum()
        {
            if (MeterData.Contains(EGMeterType.Manager.SimpleChecksumCode) && MaskRequired)
            {
                throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.SimpleChecksumWithMaskError, Code, MeterMask));
            }
            base.DoChecksum();
        }

        /// <summary>
        /// pMapping.Offset counts bytes and is doubled to get a character index, while
        /// MeterDataSize counts characters. With offset 2 and size 4, characters 4 to 7 are
        /// converted and put back, and the converter's result must keep exactly that length.
        /// </summary>
        public void InsertDataItemMask(IEPMUMapping pMapping)
        {
            string LMeterMask = pMapping.ConvertToMeterMask(FMeterMask.Substring(pMapping.Offset * 2, pMapping.MeterDataSize));
            if (LMeterMask.Length != pMapping.MeterDataSize)
            {
                throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.DataItemMaskSizeMismatchError, pMapping.MeterDataSize, pMapping.Code, pMapping.Offset, LMeterMask));
            }
            FMeterMask = FMeterMask.Substring(0, pMapping.Offset * 2)
                        + LMeterMask
                        + FMeterMask.Substring((pMapping.Offset * 2) + pMapping.MeterDataSize);
        }

        /// <summary>
        /// Besides the base identity and data checks, the mask strings must be equal character for
        /// character, which is case sensitive.
        /// </summary>
        public override bool Matches(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMaskableMeterData;
            if (RVal)
            {
                RVal = base.Matches(pItem);
            }
            if (RVal)
            {
                RVal = (pItem as ECMaskableMeterData).MeterMask == MeterMask;
            }
            return RVal;
        }

        public string MeterMask
        {
            get { return FMeterMask; }
        }

        /// <summary>
        /// True only when Default is -1 and every mask character is '0'. An empty mask counts as
        /// empty, and any other default is never empty.
        /// </summary>
        public bool IsMaskEmpty
        {
            get
            {
                bool RVal = true;
                if (Default == -1)
                {
                    foreach (char LChar in FMeterMask)
                    {
                        if (LChar != '0')
                        {
                            RVal = false;
                            break;
                        }
                    }
                }
                else
                    RVal = false;
                return RVal;
            }
        }

        /// <summary>
        /// True only when Default is -1 and at least one character is not an upper-case 'F'. An
        /// all-F mask or an empty mask needs no masking.
        /// </summary>
        public bool MaskRequired
        {
            get
            {
                bool RVal = false;
                if (Default == -1)
                {
                    foreach (char LChar in FMeterMask)
                    {
                        if (LChar != 'F')
                        {
                            RVal = true;
                            break;
                        }
                    }
                }
                return RVal;
            }
        }

        /// <summary>
        /// Complements each hex digit of ScriptMask (15 minus the digit), so "F0" becomes "0F". Any
        /// character that is not an upper-case hex digit becomes "0".
        /// </summary>
        public string NotScriptMask
        {
            get
            {
                string RVal = "";
                foreach (char LChar in ScriptMask)
                {
                    switch (LChar)
                    {
                        case '0':
                            RVal += "F";
                            break;
                        case '1':
                            RVal += "E";
                            break;
                        case '2':
                            RVal += "D";
                            break;
                        case '3':
                            RVal += "C";
                            break;
                        case '4':
                            RVal += "B";
                            break;
                        case '5':
                            RVal += "A";
                            break;
                        case '6':
                            RVal += "9";
                            break;
                        case '7':
                            RVal += "8";
                            break;
                        case '8':
                            RVal += "7";
                            break;
                        case '9':
                            RVal += "6";
                            break;
                        case 'A':
                            RVal += "5";
                            break;
                        case 'B':
                            RVal += "4";
                            break;
                        case 'C':
                            RVal += "3";
                            break;
                        case 'D':
                            RVal += "2";
                            break;
                        case 'E':
                            RVal += "1";
                            break;
                        case 'F':
                            RVal += "0";
                            break;
                        default:
                            RVal += "0";
                            break;
                    }
                }
                return RVal;
            }
        }

        /// <summary>
        /// With a default fill value, every bit is treated as significant, so the result is all 'F'
        /// at the mask's length.
        /// </summary>
        public string ScriptMask
        {
            get
            {
                if (Default == -1)
                    return FMeterMask;
                return string.Empty.PadRight(FMeterMask.Length, 'F');
            }
        }

    }
}
