/*
 * Holds a block's data as a hex string, two characters per byte, plus a default fill value.
 * InsertDataItemValue writes converted values into the string at each mapping's offset. Combine
 * merges two blocks of the same layout by OR-ing them byte by byte, which CanBeCombinedWith checks
 * for first. DoChecksum replaces the checksum marker with a checksum calculated over the data
 * before it.
 */
using System;
using System.Globalization;
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFlagData
	/// </summary>
	internal abstract class ECFLAGDataBase : ECFLAGDataDefinitionBase, IEFLAGDataSetCompatible
	{
		/// <summary>
		/// ByteCount is half of this string's length.
		/// </summary>
		private string FFLAGData = "";
		/// <summary>
		/// A value of -1 means no default is given, and the block is filled with zeros.
		/// </summary>
		private readonly short FDefault = -1;

		/// <summary>
		/// Constructor (FLAGData)
		/// </summary>
		protected ECFLAGDataBase(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault, byte pPriority) : base(pCode, pBlockNumber, pMethod, pPriority)
		{
			FDefault = pDefault;

			// Fills the string one byte at a time. Example: pByteCount 3 with pDefault 0x1F gives
			// "1F1F1F", and with -1 it gives "000000".
			while (FFLAGData.Length < (pByteCount * 2))
			{
				if (pDefault == -1)
					FFLAGData += "00";
				else
					FFLAGData += string.Format("{0:X2}", pDefault);
			}
		}

		/// <summary>
		/// Constructor (SmartComm)
		/// </summary>
		protected ECFLAGDataBase(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, short pDefault, byte pPriority) : base(pCode, pBlockNumber, pMethod, pPriority)
		{
			FDefault = pDefault;
			FFLAGData = pData;
		}

		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "FLAG Data", FFLAGData);
			AddDebugData(pNode, "Default", FDefault);
			base.AddDebugData(pNode);
		}

		/// <summary>
		/// Both blocks must share the same Default and ByteCount. If either holds the checksum
		/// marker, the marker must sit at the same position in both. When only one has it, IndexOf
		/// returns -1 for the other, the positions differ and the result is false.
		/// </summary>
		public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
		{
			bool retVal = pItem as ECFLAGDataBase != null;

			if (retVal)
                retVal = base.CanBeCombinedWith(pItem);
			if (retVal)
				retVal = (pItem as ECFLAGDataBase).Default == Default;
			if (retVal)
				retVal = (pItem as ECFLAGDataBase).ByteCount == ByteCount;
			if (retVal)
			{
                if (FLAGData.Contains(EGMeterType.Manager.SimpleChecksumCode) || (pItem as ECFLAGDataBase).FLAGData.Contains(EGMeterType.Manager.SimpleChecksumCode))
                {
                    int idx = FLAGData.IndexOf(EGMeterType.Manager.SimpleChecksumCode, StringComparison.Ordinal);
                    int idx2 = (pItem as ECFLAGDataBase).FLAGData.IndexOf(EGMeterType.Manager.SimpleChecksumCode, StringComparison.Ordinal);
                    retVal = idx == idx2;
                }
			}

			return retVal;
		}

		public virtual void Combine(IEFLAGDataSetCompatible pItem)
		{
			if (pItem as ECFLAGDataBase != null)
			{
				string data = "";

				// Bytes are paired by position, so the two strings must be the same length.
				if (FFLAGData.Length != (pItem as ECFLAGDataBase).FLAGData.Length)
					throw EGFwk.Factory.NewException(ELSchemeManager.CombineDataSizeMismatchError);

				// Walks the string two characters at a time. A pair equal to the marker is kept,
				// and any other pair is OR-ed with the other block's pair. Example: "0F" and "30"
				// give "3F".
				for (int ctr = 0; ctr < FFLAGData.Length; ctr += 2)
				{
                    if (FFLAGData.Substring(ctr, 2) == EGMeterType.Manager.SimpleChecksumCode)
                        data += EGMeterType.Manager.SimpleChecksumCode;
                    else
                    {
                        byte curData = byte.Parse(FFLAGData.Substring(ctr, 2), NumberStyles.HexNumber);
                        byte compareData = byte.Parse((pItem as ECFLAGDataBase).FLAGData.Substring(ctr, 2), NumberStyles.HexNumber);
                        data += string.Format("{0:X2}", curData | compareData);
                    }
				}

				FFLAGData = data;
			}
			else
				throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.CombineDataTypeMismatch, GetType().Name, pItem.GetType().Name));
		}

		/// <summary>
		/// Only the first marker is replaced. The checksum is calculated over the hex before it,
		/// and everything after the two-character marker is kept. Example: "0A0B" + marker + "FF"
		/// becomes "0A0B" + checksum + "FF".
		/// </summary>
		public override void DoChecksum()
		{
			if (FFLAGData.Contains(EGMeterType.Manager.SimpleChecksumCode))
			{
				int idx = FFLAGData.IndexOf(EGMeterType.Manager.SimpleChecksumCode, StringComparison.Ordinal);

				string data = EGScheme.Manager.CalculateSimpleChecksum(FFLAGData.Substring(0, idx));

				string newData = FFLAGData.Substring(0, idx) + data;

				if (FFLAGData.Length > idx + 2)
					newData += FFLAGData.Substring(idx + 2);

				FFLAGData = newData;
			}
		}

		/// <summary>
		/// Inserts data values into the PMU data
		/// </summary>
		/// <param name="pMapping">The mapping object for the data</param>
		/// <param name="pValue">The value to insert</param>
		/// <param name="pMeterType">The meter type</param>
		public void InsertDataItemValue(IEPMUMapping pMapping, object pValue, IEMeterType pMeterType)
		{
			object val = pValue;

			// When the data type is A1120DisplayID, pValue must be a boxed byte because of the
			// unboxing cast. A value of 255 then becomes the FLAG meter type's display terminator.
			if ((pMapping.DataType == ENMeterDataType.A1120DisplayID) && ((byte) val == 255) && (pMeterType is IEFLAGMeterType))
				val = (pMeterType as IEFLAGMeterType).Definition.DisplayTerminator;

			// Offset counts bytes, so it is doubled to find the hex position, while MeterDataSize
			// counts hex characters. The segment currently at that position is passed to the
			// conversion.
			string data = pMapping.ConvertToMeterData(val, pMeterType, FFLAGData.Substring(pMapping.Offset * 2, pMapping.MeterDataSize));

			if (data.Length != pMapping.MeterDataSize)
				throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.DataItemDataSizeMismatchError, pMapping.MeterDataSize, data, pMapping.Code, pMapping.Offset));

			// Splices the converted text into place and leaves the characters on both sides
			// unchanged.
			FFLAGData = FFLAGData.Substring(0, pMapping.Offset * 2) + data + FFLAGData.Substring((pMapping.Offset * 2) + pMapping.MeterDataSize);
		}

		public override bool Matches(IEFLAGDataSetCompatible pItem)
		{
			bool retVal = (pItem as ECFLAGDataBase != null);

			if (retVal)
				retVal = base.Matches(pItem);

			// Matching requires identical data and an identical default, on top of the base
			// checks.
			if (retVal)
				retVal = (pItem as ECFLAGDataBase).FLAGData == FLAGData;

			if (retVal)
				retVal = (pItem as ECFLAGDataBase).Default == Default;

			return retVal;
		}

		public string FLAGData
		{
			get { return FFLAGData; }
		}

		public int FLAGDataSize
		{
			get { return FFLAGData.Length; }
		}

		public int ByteCount
		{
			get { return FFLAGData.Length / 2; }
		}

		public short Default
		{
			get { return FDefault; }
		}
	}
}
