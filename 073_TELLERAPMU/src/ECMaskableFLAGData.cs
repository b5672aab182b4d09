/*
 * Adds a meter mask to FLAG data: a hex string with one character per four bits, sized to match
 * the data. Masks from combinable blocks merge by OR-ing nibbles, and data-item mappings write
 * their slice of the mask in place. Default decides whether the mask counts: with -1 it is
 * inspected, otherwise the block is treated as covered by all F's. ScriptMask and NotScriptMask
 * give the mask to use in a script and its nibble-wise complement.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECMaskableFLAGData : ECFLAGDataBase, IEMaskableFLAGData
    {
        /// <summary>
        /// Two hex characters per byte; an all-F mask means every bit of the block is included.
        /// </summary>
        private string FMeterMask = "";

        protected ECMaskableFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, short pDefault, byte pPriority)
            : base(pCode, pBlockNumber, pMethod, pData, pDefault, pPriority)
        {
            FMeterMask = pMask;
        }

        protected ECMaskableFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault, byte pPriority)
            : base(pCode, pBlockNumber, pMethod, pByteCount, pDefault, pPriority)
        {
            // Fills with "00" per byte, so 3 bytes start as "000000", an empty mask.
            while (FMeterMask.Length < pByteCount * 2) { FMeterMask += "00"; }
        } //ECMaskableFLAGData

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Meter Mask", FMeterMask);
            base.AddDebugData(pNode);
        } //AddDebugData

        public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECMaskableFLAGData;
            if (lResult)
            {
                lResult = base.CanBeCombinedWith(pItem);
            }
            return lResult;
        }
        /// <summary>
        /// Combines the base data first, then ORs masks of equal length nibble by nibble, so "F0"
        /// with "0C" gives "FC". Unequal lengths throw CombineMaskSizeMismatchError, after
        /// base.Combine has already run.
        /// </summary>
        public override void Combine(IEFLAGDataSetCompatible pItem)
        {
            if (pItem is ECMaskableFLAGData)
            {
                base.Combine(pItem);
                string lNewMask = "";
                if (FMeterMask.Length != (pItem as ECMaskableFLAGData).MeterMask.Length)
                {
                    throw (EGFwk.Factory.NewException(ELSchemeManager.CombineMaskSizeMismatchError));
                }
                for (int i = 0; i < FMeterMask.Length; i++)
                {
                    // Characters that are not hex digits make byte.Parse throw a FormatException.
                    byte lValue1 = byte.Parse(FMeterMask.Substring(i, 1), NumberStyles.HexNumber);
                    byte lValue2 = byte.Parse((pItem as ECMaskableFLAGData).MeterMask.Substring(i, 1), NumberStyles.HexNumber);
                    lNewMask += String.Format("{0:X1}", lValue1 | lValue2);
                }
                FMeterMask = lNewMask;
            }
            else
            {
                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CombineDataTypeMismatch, GetType().Name, pItem.GetType().Name)));
            }
        } //Combine

        public override void DoChecksum()
        {
            // A simple checksum code in the data may not be paired with a partial mask, so that
            // combination throws before the base checksum runs.
            if (FLAGData.Contains(EGMeterType.Manager.SimpleChecksumCode) && MaskRequired)
            {
                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.SimpleChecksumWithMaskError, Code, MeterMask)));
            }
            base.DoChecksum();
        } //DoChecksum

        public void InsertDataItemMask(IEPMUMapping pMapping)
        {
            // Offset is in bytes and is doubled to a character index, while MeterDataSize is
            // already in characters, so offset 2 and size 4 replace characters 4 to 7. The mapping
            // must return exactly MeterDataSize characters; otherwise
            // DataItemMaskSizeMismatchError is thrown and the mask is left unchanged.
            string lData = pMapping.ConvertToMeterMask(FMeterMask.Substring(pMapping.Offset * 2, pMapping.MeterDataSize));
            if (lData.Length != pMapping.MeterDataSize)
            {
                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.DataItemMaskSizeMismatchError, pMapping.MeterDataSize, pMapping.Code, pMapping.Offset, lData)));
            }
            FMeterMask = FMeterMask.Substring(0, pMapping.Offset * 2) + lData + FMeterMask.Substring((pMapping.Offset * 2) + pMapping.MeterDataSize);
        } //InsertDataItemMask

        /// <summary>
        /// Beyond the base test, matching items must carry identical mask strings, so both case and
        /// length count.
        /// </summary>
        public override bool Matches(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECMaskableFLAGData;
            if (lResult)
            {
                lResult = base.Matches(pItem);
            }
            if (lResult)
            {
                lResult = ((pItem as ECMaskableFLAGData).MeterMask == MeterMask);
            }
            return lResult;
        }


        #region IEMaskableFLAGData Members

        public string MeterMask
        {
            get { return FMeterMask; }
        } //MeterMask

        public bool IsMaskEmpty
        {
            get
            {
                // Only a Default of -1 makes the mask count; then an all-"0" mask is empty, and so
                // is an empty string. Any other Default reports the mask as not empty.
                if (Default == -1)
                {
                    return FMeterMask.All(pChar => pChar == '0');
                }
                return false;
            }
        }

        public bool MaskRequired
        {
            get
            {
                // With Default -1, any nibble other than an uppercase 'F' means a mask is
                // required, so "FFF0" requires one and "FFFF" does not. Other Defaults never
                // require one.
                if (Default == -1)
                {
                    return FMeterMask.Any(pChar => pChar != 'F');
                }
                return false;
            }
        } //MaskRequired

        public string NotScriptMask
        {
            get
            {
                string lResult = "";
                string lMask = ScriptMask;
                // Maps each nibble d to 15 - d, so "3C" becomes "C3". The default branch sends 'F'
                // and any unexpected character, lowercase included, to "0".
                for (int i = 0; i < lMask.Length; i++)
                {
                    switch (lMask[i])
                    {
                        case '0':
                            lResult += "F";
                            break;
                        case '1':
                            lResult += "E";
                            break;
                        case '2':
                            lResult += "D";
                            break;
                        case '3':
                            lResult += "C";
                            break;
                        case '4':
                            lResult += "B";
                            break;
                        case '5':
                            lResult += "A";
                            break;
                        case '6':
                            lResult += "9";
                            break;
                        case '7':
                            lResult += "8";
                            break;
                        case '8':
                            lResult += "7";
                            break;
                        case '9':
                            lResult += "6";
                            break;
                        case 'A':
                            lResult += "5";
                            break;
                        case 'B':
                            lResult += "4";
                            break;
                        case 'C':
                            lResult += "3";
                            break;
                        case 'D':
                            lResult += "2";
                            break;
                        case 'E':
                            lResult += "1";
                            break;
                        default:
                            lResult += "0";
                            break;
                    }
                }
                return lResult;
            }
        }

        public string ScriptMask
        {
            get
            {
                // A Default other than -1 yields all F's of the mask's length, so the whole block
                // is written; with -1 the stored mask is used as it is.
                if (Default != -1)
                {
                    return "".PadRight(FMeterMask.Length, 'F');
                }
                else
                {
                    return FMeterMask;
                }
            }
        }

        #endregion
    } //ECMaskableFLAGData
} //TELLERA.PMU
