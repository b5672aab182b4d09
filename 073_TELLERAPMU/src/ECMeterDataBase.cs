/*
 * Stores a block's meter data as a hex string of two characters per byte, taken either from a
 * given string or filled from a default byte. CanBeCombinedWith and Combine let blocks that share
 * an identity be ORed together byte by byte, with the simple checksum code kept as a placeholder.
 * DoChecksum then replaces that placeholder with a checksum of the data before it, so it is meant
 * to run after all combining. InsertDataItemValue writes converted values into slices of the
 * string.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal abstract class ECMeterDataBase : ECMeterDataDefinitionBase, IEMeterDataDefinition
    {
        private string FMeterData = "";
        /// <summary>
        /// -1 means there is no default fill: the data is zero-filled, and subclasses treat the
        /// mask as meaningful.
        /// </summary>
        private short FDefault = -1;

        /// <summary>
        /// With pByteCount 2, a default of 0x1A gives "1A1A", and -1 gives "0000".
        /// </summary>
        public ECMeterDataBase(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault)
            : base(pCode, pBlockNumber, pMethod)
        {
            FDefault = pDefault;
            while (FMeterData.Length < pByteCount * 2)
            {
                if (pDefault == -1)
                    FMeterData += "00";
                else
                    FMeterData += string.Format("{0:X2}", pDefault);
            }
        }

        public ECMeterDataBase(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, short pDefault)
            : base(pCode, pBlockNumber, pMethod)
        {
            FDefault = pDefault;
            FMeterData = pMeterData;
        }

        /// <summary>
        /// Needs the same code, block, method, default and byte count. If either side holds the
        /// checksum code, its first character index must be the same on both sides. IndexOf gives
        /// -1 when the code is absent, so a block with the code never combines with one without it.
        /// </summary>
        public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataBase;
            if (RVal)
            {
                RVal = base.CanBeCombinedWith(pItem);
            }
            if (RVal)
            {
                RVal = (pItem as ECMeterDataBase).Default == Default;
            }
            if (RVal)
            {
                RVal = (pItem as ECMeterDataBase).ByteCount == ByteCount;
            }
            if (RVal)
            {
                if (MeterData.Contains(EGMeterType.Manager.SimpleChecksumCode) || (pItem as ECMeterDataBase).MeterData.Contains(EGMeterType.Manager.SimpleChecksumCode))
                {
                    int LIdx = MeterData.IndexOf(EGMeterType.Manager.SimpleChecksumCode);
                    int LIdx2 = (pItem as ECMeterDataBase).MeterData.IndexOf(EGMeterType.Manager.SimpleChecksumCode);
                    RVal = LIdx == LIdx2;
                }
            }
            return RVal;
        }

        /// <summary>
        /// ORs the two strings byte by byte, so "0F" with "F0" gives "FF". A length mismatch throws
        /// before anything is changed.
        /// </summary>
        public virtual void Combine(IEMeterDataSetCompatible pItem)
        {
            if (pItem is ECMeterDataBase)
            {
                string NewMeterData = "";
                if (FMeterData.Length != (pItem as ECMeterDataBase).MeterData.Length)
                {
                    throw EGGlobal.Factory.NewException(ELSchemeManager.CombineDataSizeMismatchError);
                }
                for (int LIdx = 0; LIdx < FMeterData.Length; LIdx = LIdx + 2)
                {
                    // Only this instance's byte pair is tested for the checksum code, and where it
                    // is found it is carried over unchanged instead of being parsed as hex.
                    if (FMeterData.Substring(LIdx, 2) == EGMeterType.Manager.SimpleChecksumCode)
                    {
                        NewMeterData = NewMeterData + EGMeterType.Manager.SimpleChecksumCode;
                    }
                    else
                    {
                        byte LByte1 = byte.Parse(FMeterData.Substring(LIdx, 2), System.Globalization.NumberStyles.HexNumber);
                        byte LByte2 = byte.Parse((pItem as ECMeterDataBase).MeterData.Substring(LIdx, 2), System.Globalization.NumberStyles.HexNumber);
                        NewMeterData = NewMeterData + string.Format("{0:X2}", LByte1 | LByte2);
                    }
                }
                FMeterData = NewMeterData;
            }
            else
                throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.CombineDataTypeMismatch, GetType().Name, pItem.GetType().Name));
        }

        /// <summary>
        /// Only the first checksum code is replaced. With the code at index 4 of an 8-character
        /// string, characters 0 to 3 are checksummed, the result takes the place of characters 4
        /// and 5, and characters 6 and 7 follow.
        /// </summary>
        public override void DoChecksum()
        {
            if (FMeterData.Contains(EGMeterType.Manager.SimpleChecksumCode))
            {
                int LIdx = FMeterData.IndexOf(EGMeterType.Manager.SimpleChecksumCode);
                string LChecksum = EGScheme.Manager.CalculateSimpleChecksum(FMeterData.Substring(0, LIdx));
                string LNewMeterData = FMeterData.Substring(0, LIdx) + LChecksum;
                if (FMeterData.Length > (LIdx + 2))
                    LNewMeterData += FMeterData.Substring(LIdx + 2);

                FMeterData = LNewMeterData;
            }
        }

        public void InsertDataItemValue(IEPMUMapping pMapping, object pValue, IEMeterType pMeterType)
        {
            object LValue = pValue;
            // For a time-zone item, a value of 0xFF is replaced by the meter type's display
            // terminator. The cast unboxes, so the value must be a boxed byte.
            if (pMapping.DataType == ENMeterDataType.TimeZone)
            {
                if ((byte)LValue == 0xFF)
                {
                    LValue = pMeterType.DisplayTerminator;
                }
            }
            // The converter is given the current slice of the data, and its output must be exactly
            // MeterDataSize characters or an exception is thrown before the data is changed.
            string LMeterData = pMapping.ConvertToMeterData(LValue, pMeterType, FMeterData.Substring(pMapping.Offset * 2, pMapping.MeterDataSize));
            if (LMeterData.Length != pMapping.MeterDataSize)
            {
                throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.DataItemDataSizeMismatchError, pMapping.MeterDataSize, LMeterData, pMapping.Code, pMapping.Offset));
            }
            FMeterData = FMeterData.Substring(0, pMapping.Offset * 2)
                        + LMeterData
                        + FMeterData.Substring((pMapping.Offset * 2) + pMapping.MeterDataSize);
        }

        /// <summary>
        /// Beyond the base identity, needs the data strings and the default to be exactly equal.
        /// </summary>
        public override bool Matches(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataBase;
            if (RVal)
            {
                RVal = base.Matches(pItem);
            }
            if (RVal)
            {
                RVal = (pItem as ECMeterDataBase).MeterData == MeterData;
            }
            if (RVal)
            {
                RVal = (pItem as ECMeterDataBase).Default == Default;
            }
            return RVal;
        }

        public string MeterData
        {
            get { return FMeterData; }
        }

        /// <summary>
        /// Counts characters, which is twice ByteCount.
        /// </summary>
        public int MeterDataSize
        {
            get { return FMeterData.Length; }
        }

        /// <summary>
        /// Halves the character count, rounding down for an odd length.
        /// </summary>
        public int ByteCount
        {
            get { return FMeterData.Length / 2; }
        }

        public short Default
        {
            get { return FDefault; }
        }
    }
}
