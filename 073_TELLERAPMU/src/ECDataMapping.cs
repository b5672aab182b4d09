/*
 * Converts one mapped field of meter data between a hex-digit string and a typed .NET value, and
 * builds the mask of the bits that field covers. Each instance is fixed at construction: code,
 * byte offset, byte size, data type, optional bit offset and width, access, byte order and comms
 * method. ConvertFromMeterData decodes hex into a value whose type depends on the data type.
 * ConvertToMeterData encodes a value back into hex. ConvertToMeterMask marks which bits the
 * mapping owns. With swapped byte order, the swap runs before decoding and after encoding, so
 * every parse and format works on the unswapped layout.
 */
using System;
using System.Globalization;

namespace TELLERA.PMU
{
	internal class ECDataMapping : TELLERA.Base.ECBase, IEPMUMapping, TELLERA.Base.IEBase
	{
		/// <summary>
		/// Scale of one raw step for WattsVARsDirect: a raw value of 50 decodes to 50 * 0.02 = 1.0,
		/// and 1.0 encodes back to 50.
		/// </summary>
		private const double VISION_STEP_CHANGE = 0.02;
		/// <summary>
		/// Step scale used only by the VRMSDirect square-root conversion and its inverse.
		/// </summary>
		private const double VISION_TWEAKED_STEP_CHANGE = 0.019685;
		/// <summary>
		/// Builds a whole-field mapping. A code starting with "PROC:" marks a procedure mapping;
		/// any other code marks a data mapping. Access and byte order keep their field defaults
		/// unless a chaining overload sets them.
		/// </summary>
		public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENCommsMethod pMethod)
		{
			// UBit needs a bit offset and width, which only the bit-field constructors take, so
			// asking for it here is rejected.
			if (pDataType == ENMeterDataType.UBit)
				throw TELLERA.Base.EGGlobal.Factory.NewException(ELSchemeManager.DataMappingBitFieldWithoutBitOffsetError);
			if (pCode.StartsWith("PROC:"))
				FMappingType = ENMappingType.Procedure;
			else
				FMappingType = ENMappingType.Data;
			FCode = pCode;
			FOffset = pOffset;
			FSize = pSize;
			FDataType = pDataType;
			FCommsMethod = pMethod;
		}

		/// <summary>
		/// Builds a bit-field mapping: the data type is forced to UBit, and pBitOffset and pBitSize
		/// pick the bits inside the pSize-byte word.
		/// </summary>
		public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENCommsMethod pMethod)
		{
			if (pCode.StartsWith("PROC:"))
				FMappingType = ENMappingType.Procedure;
			else
				FMappingType = ENMappingType.Data;
			FCode = pCode;
			FOffset = pOffset;
			FSize = pSize;
			FDataType = ENMeterDataType.UBit;
			FBitOffset = pBitOffset;
			FBitSize = pBitSize;
			FCommsMethod = pMethod;
		}

		/// <summary>
		/// The overloads below chain to the two base constructors, then set access, byte order or
		/// both; access not set this way stays ReadOnly.
		/// </summary>
		public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENMappingAccess pAccess, ENCommsMethod pMethod)
			: this(pCode, pOffset, pSize, pDataType, pMethod)
		{
			FAccess = pAccess;
		}

		public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENMappingAccess pAccess, ENCommsMethod pMethod)
			: this(pCode, pOffset, pSize, pBitOffset, pBitSize, pMethod)
		{
			FAccess = pAccess;
		}

		public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder, ENCommsMethod pMethod)
			: this(pCode, pOffset, pSize, pDataType, pMethod)
		{
			FByteOrder = pByteOrder;
		}

		public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENByteOrder pByteOrder, ENCommsMethod pMethod)
			: this(pCode, pOffset, pSize, pBitOffset, pBitSize, pMethod)
		{
			FByteOrder = pByteOrder;
		}

		public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod)
			: this(pCode, pOffset, pSize, pDataType, pByteOrder, pMethod)
		{
			FAccess = pAccess;
		}

		public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod)
			: this(pCode, pOffset, pSize, pBitOffset, pBitSize, pByteOrder, pMethod)
		{
			FAccess = pAccess;
		}

		/// <summary>
		/// Decodes hex byte pairs into characters, stopping at the first "00" pair. The loop keeps
		/// consuming pairs after the terminator, but none are appended. A trailing odd digit is
		/// dropped. Example: "41420043" gives "AB".
		/// </summary>
		private string MeterDataToString(string pMeterData)
		{
			bool term = false;
			string result = "";
			string work = pMeterData;
			while (work.Length >= 2)
			{
				string b = work.Substring(0, 2);
				work = work.Remove(0, 2);
				if (b == "00")
					term = true;
				if (!term)
					result += (char)byte.Parse(b, NumberStyles.HexNumber);
			}
			return result;
		}

		/// <summary>
		/// Decodes pData according to DataType. A reply starting with "ER" yields null instead of a
		/// value. Each conversion's parse failures are rethrown with the code, offset, data and
		/// meter type name. The outer catch then wraps every exception, including those, in a
		/// ConvertMeterDataError that keeps the original as its inner exception.
		/// </summary>
		public object ConvertFromMeterData(IEMeterType pMeterType, string pData)
		{
			try
			{
				if (pData.StartsWith("ER"))
					return null;

				object result = null;

				string meterData = pData;

				// Swapping here means every branch below reads the field in its unswapped layout.
				if (ByteOrder == ENByteOrder.SwapByteOrder)
					meterData = Base.ECLib.SwapByteOrder(pData); 

				switch (DataType)
				{
					case ENMeterDataType.Binary:
					case ENMeterDataType.SimpleChecksum:
					case ENMeterDataType.Undefined:
						// More than one byte becomes a byte array built pair by pair, so "0A0B0C"
						// gives {0x0A, 0x0B, 0x0C}. A one-byte field comes back as a single byte,
						// not a one-element array.
						if (meterData.Length > 2)
						{
							// large binary
							byte[] b = new byte[meterData.Length / 2];
							string s = meterData;
							int i = 0;
							while (s.Length >= 2)
							{
								b[i] = byte.Parse(s.Substring(0, 2), NumberStyles.HexNumber);
								s = s.Remove(0, 2);
								i++;
							}
							result = b;
						}
						else
							result = byte.Parse(pData, NumberStyles.HexNumber);
						break;
					// The integer cases parse the whole string as hex. For the signed types, a hex
					// pattern with the top bit set comes back negative: Int16 "FFFF" gives -1.
					case ENMeterDataType.UInt16:
						try
						{
							result = ushort.Parse(meterData, NumberStyles.HexNumber);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					case ENMeterDataType.UInt32:
						try
						{
							result = uint.Parse(meterData, NumberStyles.HexNumber);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					case ENMeterDataType.Int16:
						try
						{
							result = short.Parse(meterData, NumberStyles.HexNumber);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					case ENMeterDataType.Int32:
						try
						{
							result = int.Parse(meterData, NumberStyles.HexNumber);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// Reinterprets the 32 parsed bits as an IEEE single, using the same host byte
					// order in GetBytes and ToSingle. Example: "3F800000" gives 1.0f.
					case ENMeterDataType.Single:
						try
						{
							uint x = uint.Parse(meterData, NumberStyles.AllowHexSpecifier);
							byte[] xBytes = BitConverter.GetBytes(x);
							result = BitConverter.ToSingle(xBytes, 0);
						}
						catch (System.Exception e)
						{
							if (e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// BCD digits are read as decimal text. Leading zeros are stripped but one
					// character is kept, so "0000" parses as 0 and "0125" as 125. Text that does
					// not parse as decimal, such as "00AB", gives 0 instead of an error.
					case ENMeterDataType.BCD4:
						{
							string s = meterData;
							while (s.Length > 1 && s.Substring(0, 1) == "0")
								s = s.Remove(0, 1);
							try
							{
								result = ulong.Parse(s);
							}
							catch
							{
								result = (ulong)0;
							}
						}
						break;
					// Same as BCD4 but the result is a byte: "99" gives 99, while "0300" fails the
					// byte parse and so gives 0.
					case ENMeterDataType.BCD2:
						{
							string s = meterData;
							while (s.Length > 1 && s.Substring(0, 1) == "0")
								s = s.Remove(0, 1);
							try
							{
								result = byte.Parse(s);
							}
							catch
							{
								result = (byte)0;
							}
						}

						break;
					// Builds a mask of BitSize ones shifted left by BitOffset, keeps those bits,
					// and shifts them back down. Example: data "00F8", BitOffset 3, BitSize 2:
					// mask 0x18, 0xF8 & 0x18 = 0x18, shifted down gives 3.
					case ENMeterDataType.UBit:
						try
						{
							uint x = uint.Parse(meterData, NumberStyles.HexNumber);
							uint bitMask = 0;
							uint maskValue = 1;
							int i;
							for (i = 0; i < BitSize; i++)
							{
								bitMask = bitMask + maskValue;
								maskValue = maskValue * 2;
							}
							for (i = 0; i < BitOffset; i++)
								bitMask = bitMask * 2;
							uint result2 = x & bitMask;
							for (i = 0; i < BitOffset; i++)
								result2 = result2 / 2;
							// The result type follows the field width: over 16 bits is uint, 9–16
							// is ushort, 2–8 is byte. A one-bit field is a bool, true only when
							// the extracted bit is 1.
							if (BitSize > 16)
								result = (uint)result2;
							else if (BitSize > 8)
								result = (ushort)result2;
							else if (BitSize > 1)
                                result = (byte)result2;
							else
								result = (result2 == 1);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					case ENMeterDataType.Action16Date:
						result = EGScheme.Factory.New16BitActionDate(meterData);
						break;
					case ENMeterDataType.Action32Date:
						result = EGScheme.Factory.New32BitActionDate(meterData);
						break;
					case ENMeterDataType.CharArray:
						result = MeterDataToString(meterData);
						break;
					case ENMeterDataType.ASCII:
						result = meterData;
						break;
					// Seconds since 1970-01-01 00:00:00, with no time zone set on the DateTime.
					// Example: "00000E10" (3600) gives 01:00:00 that day.
					case ENMeterDataType.DateTime32:
						try
						{
							uint t = uint.Parse(meterData, NumberStyles.HexNumber);
							result = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(t);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// The meter data is not parsed at all; the current local clock time is
					// returned.
					case ENMeterDataType.GMTime:
						result = DateTime.Now;
						break;
					// The raw value is treated as a signed byte: anything over 127 has 256 taken
					// off before scaling. Example: "FF" is 255, then -1, then -0.02; "32" is 50,
					// then 1.0.
					case ENMeterDataType.WattsVARsDirect:
						try
						{
							short v = short.Parse(meterData, NumberStyles.HexNumber);
							if (v > 127)
								v -= 256;
							result = (float)(v * VISION_STEP_CHANGE);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// Inverts the VRMSDirect encoding. With d = raw * step / 100, the encoder made
					// d = r(1 + r) for r = value / 100, so r = (sqrt(4d + 1) - 1) / 2. Example:
					// "33" (51) gives d ≈ 0.010039 and a value of about 0.994.
					case ENMeterDataType.VRMSDirect:
						try
						{
							short v = short.Parse(meterData, NumberStyles.HexNumber);
							if (v > 127)
								v -= 256;
							double d = ((double)v * VISION_TWEAKED_STEP_CHANGE) / (double)100;
							result = (float)((((double)Math.Sqrt((double)4 * d + (double)1) - (double)1) / (double)2) * (double)100);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// Decoding is handed to the meter type, which receives the data type and the
					// already swapped string.
					case ENMeterDataType.CustomerDefined:
						try
						{
							result = pMeterType.ConvertFromMeterData(DataType, meterData);
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// Reads decimal digit pairs. Characters 0–1 are DemandPeriod and characters
					// 4–5 are NumberOfSubIntervals; characters 2–3 are not read. Example: "301503"
					// gives DemandPeriod 30 and 3 sub-intervals. Shorter strings leave the later
					// properties as the factory made them.
					case ENMeterDataType.DemandPeriodA1700:
						try
						{
							result = EGScheme.Factory.NewDemandPeriodA1700();
							if (meterData.Length >= 2)
								((IEDemandPeriodA1700)result).DemandPeriod = byte.Parse(meterData.Substring(0, 2));
							if (meterData.Length >= 6)
								((IEDemandPeriodA1700)result).NumberOfSubIntervals = byte.Parse(meterData.Substring(4, 2));
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// Fills the object only from at least 32 hex digits (16 bytes); shorter data
					// returns the unfilled object from the factory. Layout: five OBIS bytes, two
					// single-digit nibbles (phase/MD mask, index points), a 4-digit Units, Icon,
					// five character bytes, Format, Chevron.
					case ENMeterDataType.DisplayDefinitionA1120:
						try
						{
							result = EGScheme.Factory.NewDisplayDefinitionA1120();
							if (meterData.Length >= 32)
							{
								((IEDisplayDefinitionA1120)result).OBISFields[0] = byte.Parse(meterData.Substring(0, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).OBISFields[1] = byte.Parse(meterData.Substring(2, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).OBISFields[2] = byte.Parse(meterData.Substring(4, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).OBISFields[3] = byte.Parse(meterData.Substring(6, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).OBISFields[4] = byte.Parse(meterData.Substring(8, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).PhaseOrMDMask = byte.Parse(meterData.Substring(10, 1), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).IndexPoints = byte.Parse(meterData.Substring(11, 1), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).Units = ushort.Parse(meterData.Substring(12, 4), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).Icon = byte.Parse(meterData.Substring(16, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).EnglishCharacters[0] = byte.Parse(meterData.Substring(18, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).EnglishCharacters[1] = byte.Parse(meterData.Substring(20, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).EnglishCharacters[2] = byte.Parse(meterData.Substring(22, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).EnglishCharacters[3] = byte.Parse(meterData.Substring(24, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).EnglishCharacters[4] = byte.Parse(meterData.Substring(26, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).Format = byte.Parse(meterData.Substring(28, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionA1120)result).Chevron = byte.Parse(meterData.Substring(30, 2), NumberStyles.HexNumber);
							}
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					// Needs at least 32 hex digits or the factory object is returned unfilled.
					// Layout: Channels (2), DisplayID (4), Format (2), IndexText (10 digits, up to
					// five characters, cut at a "00" pair), IndexPoints (2), Units (2), chevron
					// flags (2). The last eight digits, which ConvertToMeterData fills with
					// Padding and Checksum, are not read back.
					case ENMeterDataType.DisplayDefinitionAMI:
						try
						{
							result = EGScheme.Factory.NewDisplayDefinitionAMI();
							if (meterData.Length >= 32)
							{	
								((IEDisplayDefinitionAMI)result).Channels = byte.Parse(meterData.Substring(0, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionAMI)result).DisplayID = ushort.Parse(meterData.Substring(2, 4), NumberStyles.HexNumber);
								((IEDisplayDefinitionAMI)result).Format = byte.Parse(meterData.Substring(6, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionAMI)result).IndexText = MeterDataToString(meterData.Substring(8, 10));
								((IEDisplayDefinitionAMI)result).IndexPoints = byte.Parse(meterData.Substring(18, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionAMI)result).Units = byte.Parse(meterData.Substring(20, 2), NumberStyles.HexNumber);
								// Bits 0 to 3 of the chevron byte map to TOU, CUM, MAX and DEM;
								// for example 0x05 sets TOU and MAX.
								byte c = byte.Parse(meterData.Substring(22, 2), NumberStyles.HexNumber);
								((IEDisplayDefinitionAMI)result).ChevronTOU = (c & 0x01) > 0;
								((IEDisplayDefinitionAMI)result).ChevronCUM = (c & 0x02) > 0;
								((IEDisplayDefinitionAMI)result).ChevronMAX = (c & 0x04) > 0;
								((IEDisplayDefinitionAMI)result).ChevronDEM = (c & 0x08) > 0;
							}
						}
						catch (System.Exception e)
						{
							if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, meterData, DataType, pMeterType.Name));
							throw;
						}
						break;
					default:
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataConversionError, DataType));
				}

				return result;
			}
			catch (System.Exception e)
			{
				// Wrapping here gives callers one exception type with the raw input, code, offset
				// and data type, whatever failed inside.
				throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertMeterDataError, pData, Code, Offset, DataType), e);
			}
		}

		/// <summary>
		/// Encodes pValue as hex text for DataType. Type checks use `is` on the boxed value, so the
		/// boxed type must match exactly: a boxed int is refused where ushort is expected.
		/// pCurrentData is read only by the UBit case, which keeps the bits outside the field. Byte
		/// order is swapped only after the unswapped text is built.
		/// </summary>
		public string ConvertToMeterData(object pValue, IEMeterType pMeterType, string pCurrentData)
		{
			string result = "";

			switch (DataType)
			{
				// A byte becomes two digits and a byte array becomes two digits per element;
				// neither is checked against Size.
				case ENMeterDataType.Binary:
				case ENMeterDataType.Undefined:
					if (pValue is byte)
						result = string.Format("{0:X2}", (byte)pValue);
					else if (pValue is byte[])
					{
						result = "";
						foreach (byte b in (byte[])pValue)
							result += string.Format("{0:X2}", b);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataByteExpectedError, Code, Offset, Size));
					break;
				// pValue is ignored: the text is always the manager's SimpleChecksumCode.
				case ENMeterDataType.SimpleChecksum:
					result = EGMeterType.Manager.SimpleChecksumCode;
					break;
				case ENMeterDataType.UInt16:
					if (pValue is ushort)
						result = string.Format("{0:X4}", (ushort)pValue);
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataUnsignedShortExpectedError, Code, Offset, Size));
					break;
				case ENMeterDataType.UInt32:
					if (pValue is uint)
						result = string.Format("{0:X8}", (uint)pValue);
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataUnsignedValueExpectedError, Code, Offset, Size));
					break;
				// Dates before 1970-01-01 are refused. Others become whole seconds since then,
				// with any fraction dropped by the uint cast. Example: 01:00:00.7 on that day
				// gives 3600, "00000E10".
				case ENMeterDataType.DateTime32:
					if (pValue is DateTime)
					{
						DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0);
						if ((DateTime)pValue < epoch)
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataInvalidDateTimeError, Code, Offset, Size));
						TimeSpan span = (DateTime)pValue - epoch;
						uint seconds = (uint)span.TotalSeconds;
						result = string.Format("{0:X8}", seconds);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataDateTimeExpectedError, Code, Offset, Size));
					break;
				// X4 and X8 print negative values in two's complement, so (short)-1 becomes "FFFF"
				// and ConvertFromMeterData reads it back as -1.
				case ENMeterDataType.Int16:
					if (pValue is short)
						result = string.Format("{0:X4}", (short)pValue);
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataSignedShortExpectedError, Code, Offset, Size));
					break;
				case ENMeterDataType.Int32:
					if (pValue is int)
						result = string.Format("{0:X8}", (int)pValue);
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataSignedValueExpectedError, Code, Offset, Size));
					break;
				// The float's 32 bits are printed as an unsigned hex word, so 1.0f becomes
				// "3F800000", the exact inverse of the read path.
				case ENMeterDataType.Single:
					if (pValue is float)
					{
						byte[] b = BitConverter.GetBytes((float)pValue);
						uint x = BitConverter.ToUInt32(b, 0);
						result = string.Format("{0:X8}", x);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataSingleExpectedError, Code, Offset, Size));
					break;
				// pValue is ignored; the current local time is sent as whole seconds since
				// 1970-01-01.
				case ENMeterDataType.GMTime:
					{
						TimeSpan t = System.DateTime.Now - (new DateTime(1970, 1, 1, 0, 0, 0));
						uint v = (uint)t.TotalSeconds;
						result = string.Format("{0:X8}", v);
					}
					break;
				// Divides by the step and rounds with Math.Round's default to-even rule, then maps
				// negatives into 0–255. Example: -0.02 gives -1, then 255, "FF"; 1.0 gives 50,
				// "32".
				case ENMeterDataType.WattsVARsDirect:
					if (pValue is float)
					{
						short v = (short)Math.Round((float)pValue / VISION_STEP_CHANGE);
						if (v < 0)
							v = (short)(v + 256);
						result = string.Format("{0:X2}", v);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataSingleExpectedError, Code, Offset, Size));
					break;
				// Computes raw = 100 * r * (1 + r) / step with r = value / 100, the inverse of the
				// square root used when reading. Example: 1.0 gives 1.01 / 0.019685 ≈ 51.3, which
				// rounds to 51, "33".
				case ENMeterDataType.VRMSDirect:
					if (pValue is float)
					{
						double d = (float)pValue / 100f;
						short v = (short)Math.Round(((double)100 * d * ((double)1 + d)) / VISION_TWEAKED_STEP_CHANGE);
						if (v < 0)
							v = (short)(v + 256);
						result = string.Format("{0:X2}", v);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataSingleExpectedError, Code, Offset, Size));
					break;
				case ENMeterDataType.Action16Date:
                    if (pValue is EC16BitActionDate)
                        result = ((EC16BitActionDate)pValue).AsMeterData;
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterData16BitActionDateExpectedError, Code, Offset, Size));
					break;
				case ENMeterDataType.Action32Date:
					if (pValue is EC32BitActionDate)
						result = ((EC32BitActionDate)pValue).AsMeterData;
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterData32BitActionDateExpectedError, Code, Offset, Size));
					break;
				// The number's decimal digits become BCD nibbles, left-padded with zeros to two
				// digits per byte. Example: Size 2 and 125 give "0125"; 12345 would need five
				// digits and is refused.
				case ENMeterDataType.BCD4:
					if (pValue is ushort || pValue is uint || pValue is ulong)
					{
						string s = pValue.ToString();
						foreach (char c in s)
						{
							if (c < '0' || c > '9')
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataNonNumericInBCDError, Code, Offset, Size));
							result = result + c;
						}
						while (result.Length < MeterDataSize)
							result = "0" + result;
						if (result.Length > MeterDataSize)
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataBCDTooLargeError, pValue, Code, Offset, Size));
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataUnsignedValueExpectedError, Code, Offset, Size));
					break;
				// As BCD4 but only a byte is accepted, so the largest value is 255 and needs at
				// least two bytes of field.
				case ENMeterDataType.BCD2:
					if (pValue is byte)
					{
                        string s = pValue.ToString();
						foreach (char c in s)
						{
							if (c < '0' || c > '9')
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataNonNumericInBCDError, Code, Offset, Size));
							result = result + c;
						}
						while (result.Length < MeterDataSize)
							result = "0" + result;
						if (result.Length > MeterDataSize)
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataBCDTooLargeError, pValue, Code, Offset, Size));
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataByteExpectedError, Code, Offset, Size));
					break;
				// Read-modify-write. The current word is parsed, the field's bits are cleared and
				// the shifted value is ORed in, leaving the other bits as they were. Example:
				// current "00FF", BitOffset 3, BitSize 2, value 1: mask 0x18, 0xFF & ~0x18 = 0xE7,
				// OR 0x08 gives "00EF".
				case ENMeterDataType.UBit:
					try
					{
						uint x = uint.Parse(pCurrentData, NumberStyles.HexNumber);
						uint v = 0;
                        // A bool is accepted only for one-bit fields. A bool for a wider field
                        // falls through the other checks and is refused.
                        if (pValue is bool && BitSize == 1)
						{
							if ((bool)pValue)
								v = 1;
							else
								v = 0;
						}
						else if (pValue is byte)
							v = System.Convert.ToUInt32(pValue);
						else if (pValue is ushort)
							v = System.Convert.ToUInt32(pValue);
						else if (pValue is uint)
							v = (uint)pValue;
						else
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataBitFieldInvalidDataError, Code, Offset, Size));
						uint mask = 0;
                        uint maskVal = 1;
                        int i;
                        for (i = 0; i < BitSize; i++)
						{
							mask = mask + maskVal;
							maskVal = maskVal * 2;
						}
                        for (i = 0; i < BitOffset; i++)
						{
							mask = mask * 2;
							v = v * 2;
						}
						x = x & (~mask);
						x = x | v;
						// The result is padded to two digits per byte of Size, so the width
						// matches the word that was read.
						result = string.Format("{0:X" + MeterDataSize + "}", x);
					}
					catch (System.Exception e)
					{
						if (e is System.OverflowException || e is ArgumentException || e is ArgumentNullException || e is FormatException)
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.ConvertFromMeterDataError, Code, Offset, result, DataType, pMeterType.Name));
						throw;
					}
					break;
				case ENMeterDataType.ASCII:
					if (pValue is string)
						result = (string)pValue;
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataStringExpectedError, Code, Offset, Size));
					break;
				// Each character becomes its code as two hex digits, and the text is padded with
				// "00" pairs to the field size. Example: Size 4 and "AB" give "41420000"; a
				// five-character string in that field is refused.
				case ENMeterDataType.CharArray:
					if (pValue is string)
					{
						string s = (string)pValue;
						foreach (char c in s)
							result += string.Format("{0:X2}", (int)c);
						// MeterDataSize is always even (two digits per byte), so adding "00" pairs
						// lands exactly on it.
						while (result.Length < MeterDataSize)
							result += "00";
						if (result.Length > MeterDataSize)
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataStringTooLargeError, Code, Offset, Size));
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataStringExpectedError, Code, Offset, Size));
					break;
				// Only an IERelayA1700 value is accepted, and encoding is handed to the meter
				// type.
				case ENMeterDataType.CustomerDefined:
					if (pValue is IERelayA1700)
						result = pMeterType.ConvertToMeterData(pValue, DataType);
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataCustomerDefinedExpectedError, DataType, Code, Offset, Size));
					break;
				// Writes DemandPeriod as two decimal digits. SubIntervalPeriod and
				// NumberOfSubIntervals follow only when the field has three or more bytes. Any
				// part needing three digits is refused. Example: 30, 15 and 2 give "301502".
				case ENMeterDataType.DemandPeriodA1700:
					if (pValue is IEDemandPeriodA1700)
					{
						result = ((IEDemandPeriodA1700)pValue).DemandPeriod.ToString();
						result = result.PadLeft(2, '0');
						if (result.Length > 2)
							throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataBCDTooLargeError, ((IEDemandPeriodA1700)pValue).DemandPeriod.ToString(), Code, Offset, 2));
						if (MeterDataSize >= 6)
						{
							string s = ((IEDemandPeriodA1700)pValue).SubIntervalPeriod.ToString();
							s = s.PadLeft(2, '0');
							if (s.Length > 2)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataBCDTooLargeError, ((IEDemandPeriodA1700)pValue).SubIntervalPeriod.ToString(), Code, Offset, 2));
							result += s;
							s = ((IEDemandPeriodA1700)pValue).NumberOfSubIntervals.ToString();
							s = s.PadLeft(2, '0');
							if (s.Length > 2)
								throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataBCDTooLargeError, ((IEDemandPeriodA1700)pValue).NumberOfSubIntervals.ToString(), Code, Offset, 2));
							result += s;
						}
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataCustomerDefinedExpectedError, DataType, Code, Offset, Size));
					break;
				// Mirrors the read layout above. The two mask and index fields each take one
				// digit, so the text is 32 digits when those values are below 16.
				case ENMeterDataType.DisplayDefinitionA1120:
					if (pValue is IEDisplayDefinitionA1120)
					{
						result = string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).OBISFields[0]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).OBISFields[1]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).OBISFields[2]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).OBISFields[3]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).OBISFields[4]);
						result += string.Format("{0:X1}", ((IEDisplayDefinitionA1120)pValue).PhaseOrMDMask);
						result += string.Format("{0:X1}", ((IEDisplayDefinitionA1120)pValue).IndexPoints);
						result += string.Format("{0:X4}", ((IEDisplayDefinitionA1120)pValue).Units);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).Icon);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).EnglishCharacters[0]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).EnglishCharacters[1]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).EnglishCharacters[2]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).EnglishCharacters[3]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).EnglishCharacters[4]);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).Format);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionA1120)pValue).Chevron);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataCustomerDefinedExpectedError, DataType, Code, Offset, Size));
					break;
				// Mirrors the read layout. IndexText is padded with "00" to ten digits, and
				// Padding and Checksum add four digits each, giving 32 digits when IndexText has
				// at most five characters.
				case ENMeterDataType.DisplayDefinitionAMI:
					if (pValue is IEDisplayDefinitionAMI)
					{
						result = string.Format("{0:X2}", ((IEDisplayDefinitionAMI)pValue).Channels);
						result += string.Format("{0:X4}", ((IEDisplayDefinitionAMI)pValue).DisplayID);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionAMI)pValue).Format);
						string s = "";
						foreach (char c in ((IEDisplayDefinitionAMI)pValue).IndexText)
							s += string.Format("{0:X2}", (int)c);
						while (s.Length < 10)
							s += "00";
						result += s;
						result += string.Format("{0:X2}", ((IEDisplayDefinitionAMI)pValue).IndexPoints);
						result += string.Format("{0:X2}", ((IEDisplayDefinitionAMI)pValue).Units);
						byte chevron = 0;
						if (((IEDisplayDefinitionAMI)pValue).ChevronTOU)
							chevron = (byte)(chevron | 0x01);
						if (((IEDisplayDefinitionAMI)pValue).ChevronCUM)
							chevron = (byte)(chevron | 0x02);
						if (((IEDisplayDefinitionAMI)pValue).ChevronMAX)
							chevron = (byte)(chevron | 0x04);
						if (((IEDisplayDefinitionAMI)pValue).ChevronDEM)
							chevron = (byte)(chevron | 0x08);
						result += string.Format("{0:X2}", chevron);
						result += string.Format("{0:X4}", ((IEDisplayDefinitionAMI)pValue).Padding);
						result += string.Format("{0:X4}", ((IEDisplayDefinitionAMI)pValue).Checksum);
					}
					else
						throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataCustomerDefinedExpectedError, DataType, Code, Offset, Size));
					break;
				default:
					throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.MeterDataConversionError, DataType, Code, Offset, Size));
			}
			// Swapping last means the value is formatted in its unswapped layout, matching the
			// swap ConvertFromMeterData does before it parses.
			string resultSwap = result;
			if (ByteOrder == ENByteOrder.SwapByteOrder)
				resultSwap = Base.ECLib.SwapByteOrder(result);

			return resultSwap;
		}

		/// <summary>
		/// Builds the write mask for this mapping. Whole-field types mark every byte with "FF", so
		/// a Size of 3 gives "FFFFFF". UBit ORs its bits into pCurrentMask, so several bit fields
		/// in the same word can add up into one mask. Example: "0000", BitOffset 3, BitSize 2 gives
		/// "0018".
		/// </summary>
		public string ConvertToMeterMask(string pCurrentMask)
		{
			string result = "";

			switch (DataType)
			{
				case ENMeterDataType.SimpleChecksum:
				case ENMeterDataType.Undefined:
				case ENMeterDataType.Binary:
				case ENMeterDataType.CustomerDefined:
				case ENMeterDataType.UInt16:
				case ENMeterDataType.UInt32:
				case ENMeterDataType.Int16:
				case ENMeterDataType.Int32:
				case ENMeterDataType.Single:
				case ENMeterDataType.BCD4:
				case ENMeterDataType.BCD2:
				case ENMeterDataType.Action16Date:
				case ENMeterDataType.Action32Date:
				case ENMeterDataType.ASCII:
				case ENMeterDataType.CharArray:
				case ENMeterDataType.DateTime32:
				case ENMeterDataType.GMTime:
				case ENMeterDataType.WattsVARsDirect:
				case ENMeterDataType.VRMSDirect:
				case ENMeterDataType.DemandPeriodA1700:
				case ENMeterDataType.DisplayDefinitionA1120:
				case ENMeterDataType.DisplayDefinitionAMI:
					for (int i = 0; i < Size; i++)
						result += "FF";
					break;
				case ENMeterDataType.UBit:
					{
						uint mask = uint.Parse(pCurrentMask, NumberStyles.HexNumber);
						uint v = 0;
						uint maskVal = 1;
						int i;
                        for (i = 0; i < BitSize; i++)
						{
							v = v + maskVal;
							maskVal = maskVal * 2;
						}
                        for (i = 0; i < BitOffset; i++)
						{
							v = v * 2;
						}
						mask = mask | v;
						result = string.Format("{0:X" + MeterDataSize + "}", mask);
					}
					break;
				default:
					throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELSchemeManager.GenerateMaskError, DataType));
			}
			string resultSwap = result;
			if (ByteOrder == ENByteOrder.SwapByteOrder)
				resultSwap = Base.ECLib.SwapByteOrder(result);

			return resultSwap;
		}

		/// <summary>
		/// Offsets and sizes are in bytes. The bit offset and width apply only to UBit and stay 0
		/// for other types.
		/// </summary>
		private int FOffset;
		private int FSize;
		private int FBitOffset;
		private int FBitSize;
		private string FCode = "";
		private ENMeterDataType FDataType = ENMeterDataType.Binary;
		private ENMappingAccess FAccess = ENMappingAccess.ReadOnly;
		private ENByteOrder FByteOrder;
		private ENMappingType FMappingType;
		private ENCommsMethod FCommsMethod;

        public int BitOffset { get { return FBitOffset; } }
        public int BitSize { get { return FBitSize; } }
        public ENMeterDataType DataType { get { return FDataType; } }
        public string Code { get { return FCode; } }
        /// <summary>
        /// Number of hex digits the field takes: two per byte, so a 4-byte field is 8 digits long.
        /// </summary>
        public int MeterDataSize { get { return FSize * 2; } }
        public int Offset { get { return FOffset; } }
        public int Size { get { return FSize; } }
        public ENMappingAccess Access { get { return FAccess; } }
        public ENByteOrder ByteOrder { get { return FByteOrder; } }
        public ENMappingType MappingType { get { return FMappingType; } } 
        public ENCommsMethod Method { get{return FCommsMethod;}}
	}
}
