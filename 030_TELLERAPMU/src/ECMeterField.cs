/*
 * Describes one field inside a meter's data sets and turns its raw hex text into display strings.
 * Static tables map a format name to a decoding kind and byte length, and a unit prefix to a power
 * of ten. InitFromXml must run first, because the format fixes both LengthBytes, which the
 * description uses to lay out offsets, and the decoding. GetDisplayValue has GetRawValue fetch hex
 * text from the cache and cut out this field, then FormatData decodes it by format. Those two
 * steps also change state that GetUnit reads (instrumentation status, unit text, unit field name),
 * so unit results depend on earlier display calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace TELLERA.PMU
{
	class ECMeterField : IEInitFromXml
	{
		enum ENDataFormat
		{
			BCD16Milli,
			BCD14Milli,
			BCD16,
			BCD8_2,
			BCD6_2,
			BCD4_2,
			BCD4,
			BCD2,
			UTC,
			UINT16,
			UINT8,
			STR32,
			STR16,
			STR8,
			RTC,
			BitField8,
			BitField16,
			BitField32,
			Enum8,
			Enum16,
			InstrParameter,
			InstrParameterInvSign,
			InstrPowerFactor,
		}

		enum ENInstrStatus
		{
			OK,
			OutOfRange,
		}

		/// <summary>
		/// Length is in bytes; the raw text carries two hex characters per byte.
		/// </summary>
		struct ESMeterDataFormatInfo
		{
			public readonly ENDataFormat Format;
			public readonly int Length;

			public ESMeterDataFormatInfo( ENDataFormat pFormat, int pLength )
			{
				Format = pFormat;
				Length = pLength;
			}
		}

		/// <summary>
		/// Only these five prefixes are known; any other prefix on a milli format throws inside
		/// FormatData and is rethrown as a formatting error.
		/// </summary>
		static readonly Dictionary<string, int> FUnitScalerDecoder = new Dictionary<string, int>
		{
			{ "G", 9 },
			{ "M", 6 },
			{ "k", 3 },
			{ "", 0 },
			{ "m", -3 },
		};

		static readonly Dictionary<string, ESMeterDataFormatInfo> FFormatDecoder = new Dictionary<string, ESMeterDataFormatInfo>
		{
			{ "BCD16Milli", new ESMeterDataFormatInfo( ENDataFormat.BCD16Milli, 8 ) },
			{ "BCD14Milli", new ESMeterDataFormatInfo( ENDataFormat.BCD14Milli, 7 ) },
			{ "BCD16", new ESMeterDataFormatInfo( ENDataFormat.BCD16, 8 ) },
			{ "BCD8_2", new ESMeterDataFormatInfo( ENDataFormat.BCD8_2, 4 ) },
			{ "BCD6_2", new ESMeterDataFormatInfo( ENDataFormat.BCD6_2, 3 ) },
			{ "BCD4_2", new ESMeterDataFormatInfo( ENDataFormat.BCD4_2, 2 ) },
			{ "BCD4", new ESMeterDataFormatInfo( ENDataFormat.BCD4, 2 ) },
			{ "BCD2", new ESMeterDataFormatInfo( ENDataFormat.BCD2, 1 ) },
			{ "UTC", new ESMeterDataFormatInfo( ENDataFormat.UTC, 4 ) },
			{ "UINT16", new ESMeterDataFormatInfo( ENDataFormat.UINT16, 2 ) },
			{ "UINT8", new ESMeterDataFormatInfo( ENDataFormat.UINT8, 1 ) },
			{ "STR32", new ESMeterDataFormatInfo( ENDataFormat.STR32, 32 ) },
			{ "STR16", new ESMeterDataFormatInfo( ENDataFormat.STR16, 16 ) },
			{ "STR8", new ESMeterDataFormatInfo( ENDataFormat.STR8, 8 ) },
			{ "RTC", new ESMeterDataFormatInfo( ENDataFormat.RTC, 7 ) },
			{ "BitField8", new ESMeterDataFormatInfo( ENDataFormat.BitField8, 1 ) },
			{ "BitField16", new ESMeterDataFormatInfo( ENDataFormat.BitField16, 2 ) },
			{ "BitField32", new ESMeterDataFormatInfo( ENDataFormat.BitField32, 4 ) },
			{ "Enum8", new ESMeterDataFormatInfo( ENDataFormat.Enum8, 1 ) },
			{ "Enum16", new ESMeterDataFormatInfo( ENDataFormat.Enum16, 2 ) },
			{ "InstrParameter", new ESMeterDataFormatInfo( ENDataFormat.InstrParameter, 7 ) },
			{ "InstrParameterInvSign", new ESMeterDataFormatInfo( ENDataFormat.InstrParameterInvSign, 7 ) },
			{ "InstrPowerFactor", new ESMeterDataFormatInfo( ENDataFormat.InstrPowerFactor, 7 ) },
		};

		readonly ECMeterDescription FMeterDesc;
		readonly int FDataOffset;

		string FFieldName = "";
		ESMeterDataFormatInfo FFormatInfo;
		ESDataIdInfo FDataIdInfo;
		string FUnitText = "";
		string FBaseUnitText = "";
		string FUnitFieldName = "";
		string FInstumentationFlags = "";
		string FBitFieldName = "";
		string FBitFieldSeparator = " + ";
		string FEnumName = "";
		int FRightShift = 0;
		uint FValueBitMask = 0xFFFFFFFF;
		ENInstrStatus FInstrStatus = ENInstrStatus.OK;

		public ECMeterField( ECMeterDescription pMeterDesc, ESDataIdInfo pDataIdInfo, int pOffset )
		{
			FMeterDesc = pMeterDesc;
			FDataOffset = pOffset;
			FDataIdInfo = pDataIdInfo;
		}

		/// <summary>
		/// Reverses the order of two-character pairs, e.g. "3412" becomes "1234"; with an odd
		/// length the first character is dropped.
		/// </summary>
		static string ReverseEndianness( string pVal )
		{
			char[] Vals = pVal.ToCharArray();
			StringBuilder SBVal = new StringBuilder();

			for ( int Idx = Vals.Length - 1; Idx >= 1; Idx -= 2 )
			{
				SBVal.Append( Vals[Idx - 1] );
				SBVal.Append( Vals[Idx] );
			}

			return SBVal.ToString();
		}

		/// <summary>
		/// Turns each hex pair into one character code, e.g. "4142" becomes "AB"; an odd length
		/// throws at the second Substring.
		/// </summary>
		static string DecodeHexString( string pVal )
		{
			StringBuilder SBVal = new StringBuilder();
			for ( int Idx = 0; Idx < pVal.Length; Idx += 2 )
			{
				byte Hi = Convert.ToByte( pVal.Substring( Idx, 1 ), 16 );
				byte Lo = Convert.ToByte( pVal.Substring( Idx + 1, 1 ), 16 );
				byte BVal = (byte) ( ( Hi << 4 ) + Lo );

				SBVal.Append( Convert.ToChar( BVal ) );
			}

			return SBVal.ToString();
		}

		/// <summary>
		/// Counts places from the right, e.g. "123456" with 2 gives "1234.56". Zero or a negative
		/// count returns the text unchanged, and a count above the length throws.
		/// </summary>
		static string InsertDecimalPoint( string pVal, int pDecimalPlaces )
		{
			if ( pDecimalPlaces > 0 )
			{
				int lLen = pVal.Length - pDecimalPlaces;
				return string.Format("{0}.{1}", pVal.Substring(0,lLen), pVal.Substring(lLen));
			}
			else
			{
				return pVal;
			}
		}

		/// <summary>
		/// Any decoding exception is replaced by one naming the field, data id, raw text and meter
		/// model.
		/// </summary>
		string FormatData( string pUnitPrefix, string pRawData, ECMeterDataCache pCache )
		{
			string Val;

			try
			{
				// GetRawValue sets this when an instrumentation read reports a position of 0xFF.
				// A later read with a valid position sets the status back to OK.
				if ( FInstrStatus == ENInstrStatus.OutOfRange )
				{
					Val = ELInstallCheckPlugIn.OutOfRange;
					return Val;
				}

				switch ( FFormatInfo.Format )
				{
					case ENDataFormat.BCD16Milli:
					case ENDataFormat.BCD14Milli:
					{
						Val = ReverseEndianness( pRawData );
						// Prefix "k" gives 3+3 = 6 places, so "0000000012345678" becomes
						// "0000000012.345678"; prefix "m" gives 0 and no point.
						int DecimalPlaces = FUnitScalerDecoder[pUnitPrefix] + 3;
						Val = InsertDecimalPoint( Val, DecimalPlaces );
					}
					break;
				
					case ENDataFormat.BCD16:
					{
						Val = ReverseEndianness( pRawData );
					}
					break;

					case ENDataFormat.BCD8_2:
					case ENDataFormat.BCD6_2:
					case ENDataFormat.BCD4_2:
					{
						Val = ReverseEndianness( pRawData );
						Val = InsertDecimalPoint( Val, 2 );
					}
					break;

					case ENDataFormat.UTC:
					{
						Val = ReverseEndianness( pRawData );
						// The hex value is seconds since 1970-01-01, and the result is formatted
						// with the current culture.
						uint U = uint.Parse( Val, System.Globalization.NumberStyles.AllowHexSpecifier );
						DateTime dt = new DateTime( 1970, 1, 1, 0, 0, 0 ).AddSeconds( U );
						Val = dt.ToString();
					}
					break;

					case ENDataFormat.UINT16:
					{
						Val = ReverseEndianness( pRawData );
						uint U = uint.Parse( Val, System.Globalization.NumberStyles.AllowHexSpecifier );
						// Mask comes before shift, e.g. mask F0 and shift 4 turn 0xAB into 0xA0
						// and then 10.
						U = U & FValueBitMask; // Apply mask
						U >>= FRightShift;
						Val = U.ToString();
					}
					break;

					case ENDataFormat.UINT8:
					{
						// A single byte, so there is no reversal.
						uint U = uint.Parse( pRawData, System.Globalization.NumberStyles.AllowHexSpecifier );
						U = U & FValueBitMask; // Apply mask
						U >>= FRightShift;
						Val = U.ToString();
					}
					break;

					case ENDataFormat.STR32:
					case ENDataFormat.STR16:
					case ENDataFormat.STR8:
					{
						// The decoded text is wrapped in quotes after a leading space.
						Val = string.Format( @" ""{0}""", DecodeHexString( pRawData ) );
					}
					break;

					case ENDataFormat.RTC:
					{
						// Byte layout: seconds, minutes and hours are read as decimal digits,
						// bytes 3 and 4 are hex-read and converted from BCD into day and month,
						// byte 5 is skipped and byte 6 is a two-digit year.
						int Second = int.Parse( pRawData.Substring( 0, 2 ) );
						int Minute = int.Parse( pRawData.Substring( 2, 2 ) );
						int Hour = int.Parse( pRawData.Substring( 4, 2 ) );
						int Word32 = int.Parse( pRawData.Substring( 6, 2 ), System.Globalization.NumberStyles.AllowHexSpecifier );
						int Word31 = int.Parse( pRawData.Substring( 8, 2 ), System.Globalization.NumberStyles.AllowHexSpecifier );
						int Year = int.Parse( pRawData.Substring( 12, 2 ) );

						Word32 &= 0x3F;
						Word31 &= 0x1F;

						// BCD to binary, e.g. 0x31 becomes 3*10+1 = 31.
						Word32 = ( ( Word32 & 0xF0 ) >> 4 ) * 10 + ( Word32 & 0x0F );
						Word31 = ( ( Word31 & 0xF0 ) >> 4 ) * 10 + ( Word31 & 0x0F );

						// Years above 70 land in the 1900s (99 becomes 1999), while 70 and below
						// land in the 2000s.
						if ( Year > 70 )
							Year -= 100;
						Year += 2000;

						DateTime dt = new DateTime( Year, Word31, Word32, Hour, Minute, Second );
						Val = dt.ToString();
						// Overwrites the unit text with the local time of this read, so GetUnit
						// then shows it next to the meter clock.
						FUnitText = DateTime.Now.ToString();
					}
					break;


					case ENDataFormat.BitField8:
					case ENDataFormat.BitField16:
					case ENDataFormat.BitField32:
					{
						// return Binary number
						Val = ReverseEndianness( pRawData );
						uint U = uint.Parse( Val, System.Globalization.NumberStyles.AllowHexSpecifier );
						// The decimal value is what gets displayed, and the bit descriptions are
						// matched against it.
						Val = U.ToString();

						// append Bit descriptions to unit field
						List<ECBitInfo> BitDescriptions = FMeterDesc.BitField( FBitFieldName );
						// Each matching description is appended to FUnitText. The unit text is
						// first restored to its configured value, so each call starts afresh.
						FUnitText = FBaseUnitText;
						foreach ( ECBitInfo BitInfo in BitDescriptions )
						{
							if ( BitInfo.IsMatch( U ) )
							{
								if ( FUnitText != "" )
									FUnitText += FBitFieldSeparator;
								FUnitText += BitInfo.Description;
							}
						}
					}
					break;

					case ENDataFormat.Enum8:
					case ENDataFormat.Enum16:
					{
						Val = ReverseEndianness( pRawData );
						uint U = uint.Parse( Val, System.Globalization.NumberStyles.AllowHexSpecifier );
						U = U & FValueBitMask; // Apply mask
						U >>= FRightShift;

						// Enum throws for an unknown enum name. An unknown value is shown as the
						// number followed by "?".
						if ( FMeterDesc.Enum( FEnumName ).ContainsKey( U ) )
						{
							ECEnumInfo EnumInfo = FMeterDesc.Enum( FEnumName )[U];
							Val = EnumInfo.Description;

							// Only fills an empty unit field name, so the first matched value's
							// name sticks for every later call.
							if ( FUnitFieldName == "" )
								FUnitFieldName = EnumInfo.UnitFieldName;
						}
						else
						{
							Val = string.Format( "{0}?", U );
						}

						// A "^" in the description is replaced by the unit prefix.
						Val = Val.Replace( "^", pUnitPrefix );
					}
					break;

					case ENDataFormat.InstrParameter:
					case ENDataFormat.InstrParameterInvSign:
					{
						// The first byte is a scaling byte: bit 7 clear means positive, before the
						// inversion for InvSign, and the low three bits give the decimal places,
						// with 7 meaning out of range.
						byte ScalingFactor = (byte) int.Parse( pRawData.Substring( 0, 2 ), System.Globalization.NumberStyles.AllowHexSpecifier );
						bool Sign = ( ScalingFactor & 0x80 ) == 0;

						if ( FFormatInfo.Format == ENDataFormat.InstrParameterInvSign )
						{
							Sign = !Sign;
						}

						int DecimalPlaces = ScalingFactor & 0x07;

						if ( DecimalPlaces == 7 )
						{
							Val = ELInstallCheckPlugIn.OutOfRange;
							return Val;
						}

						Val = pRawData.Substring( 2 );
						// E.g. scaling 0x02 with digits "000012345678" places the point 4-2 = 2
						// from the right, giving "0000123456.78".
						Val = InsertDecimalPoint( Val, 4 - DecimalPlaces );

						if ( !Sign )
							Val = "-" + Val;

						break;
					}

					case ENDataFormat.InstrPowerFactor:
					{
						// Skips the first four bytes and gives the last three four decimals, e.g.
						// "001234" becomes "00.1234".
						Val = pRawData.Substring( 8 );
						Val = InsertDecimalPoint( Val, 4 );
						break;
					}

					case ENDataFormat.BCD4:
					{
						Val = ReverseEndianness( pRawData );
						break;
					}

					default:
					{
						// BCD2 lands here, so its hex text is returned unchanged.
						Val = pRawData;
						break;
					}
				}
			}
			catch ( Exception )
			{
				throw new Exception( string.Format( ELInstallCheckPlugIn.ErrFormattingRawData, FFieldName, FDataIdInfo.DataId, pRawData, pCache.MeterModel ) );
			}
			return Val;
		}

		#region IEInitFromXml Implementation
		/// <summary>
		/// Name and Format are required, and Format must be a key of the format table or the lookup
		/// throws. Shift is read as decimal and Mask as hex.
		/// </summary>
		public void InitFromXml( System.Xml.XmlNode pNode )
		{
			XmlAttribute Attr;
			
			Attr = pNode.Attributes["Name"];
			FFieldName = Attr.Value;
			Attr = pNode.Attributes["UnitText"];
			if ( Attr != null )
			{
				FUnitText = Attr.Value;
				FBaseUnitText = Attr.Value;
			}
			Attr = pNode.Attributes["UnitFieldName"];
			if ( Attr != null )
				FUnitFieldName = Attr.Value;
			Attr = pNode.Attributes["InstrFlags"];
			if ( Attr != null )
				FInstumentationFlags = Attr.Value;
			Attr = pNode.Attributes["EnumName"];
			if ( Attr != null )
				FEnumName = Attr.Value;
			Attr = pNode.Attributes["BitFieldName"];
			if ( Attr != null )
				FBitFieldName = Attr.Value;
			Attr = pNode.Attributes["BitFieldSeparator"];
			if ( Attr != null )
				FBitFieldSeparator = Attr.Value;
			Attr = pNode.Attributes["Shift"];
			if ( Attr != null )
				FRightShift = int.Parse( Attr.Value );
			Attr = pNode.Attributes["Mask"];
			if ( Attr != null )
				FValueBitMask = uint.Parse( Attr.Value, System.Globalization.NumberStyles.AllowHexSpecifier );

			string ValStr = pNode.Attributes["Format"].Value;
			FFormatInfo = FFormatDecoder[ValStr];
		}
		#endregion

		// Mark an instrumentation field as read
		// Needs to be called for each instrumentation field that we wish to
		// fetch in one go (e.g. crosscheck, injection test, priary inspection)
		// We might like to fetch more instrumentation fields (like BStats)
		// for other purposes (e.g. monitoring), and we could, but the downside is that
		// the responses get merged into one file, which the monitor app only allows
		// us to view one file at a time, so it's easier to keep the data fetches self-contained
		public void QueueInstrumentationRead( ECMeterDataCache pCache )
		{
			if ( IsInstrumentationField )
				pCache.QueueInstrumentationRead( FDataIdInfo.DataId + this.FInstumentationFlags );
		}

		public string GetRawValue( ECMeterDataCache pCache, int pSetIdx )
		{
			string RawVal = "";
			string DataId = "???";

			// Get this for addressing within the set
			int FrameOffsetBytes = this.FDataOffset % 64;

			if ( FInstumentationFlags != "" )
			{
				// Instrumentation fields use a fixed id prefix plus the flags and read the whole
				// DataSetLen. The status set here lasts until the next read and is checked by
				// FormatData.
				DataId = string.Format( "606{0}", FInstumentationFlags );
				RawVal = pCache.Read( DataId, (uint) this.FDataIdInfo.DataSetLen );

				// Deal with positions reported as 0xFF
				if ( RawVal.Substring( 2, 2 ) == "FF" )
				{
					FInstrStatus = ENInstrStatus.OutOfRange;
				}
				else
				{
					FInstrStatus = ENInstrStatus.OK;
				}
			}
			else
			{
				// E.g. PacketsPerSet 2 and set 1 give base 2; offset 62 with length 4 spans frames
				// 2 and 3, read as ids ending "003" and "004" because the ids are one-based in
				// three hex digits.
				int FrameBase = FDataIdInfo.PacketsPerSet * pSetIdx;
				int FrameFirstIdx = this.FDataOffset / 64 + FrameBase;
				int FrameLastIdx = ( this.FDataOffset + FFormatInfo.Length - 1 ) / 64 + FrameBase;

				for ( int FrameIdx = FrameFirstIdx; FrameIdx <= FrameLastIdx; FrameIdx++ )
				{
					DataId = string.Format( "{0}{1:X3}", FDataIdInfo.DataId, FrameIdx + 1 );

					// Bytes left in the set from this frame, capped at one frame, e.g. DataSetLen
					// 100 gives 64 for the first frame and 36 for the second.
					uint SetBal = (uint) ( FDataIdInfo.DataSetLen - ( FrameIdx - FrameBase ) * 64 );
					if ( SetBal > 64u )
						SetBal = 64u;

					RawVal += pCache.Read( DataId, SetBal );

					// The test runs on the text gathered so far, so it checks the start of the
					// first frame's reply.
					if ( RawVal.Length < 2 || RawVal.Substring( 0, 2 ) == "ER" )
					{
						throw new Exception( string.Format( ELInstallCheckPlugIn.ErrorReading, FFieldName, DataId, RawVal ) );
					}
				}
			}

			// Extract our data from the buffer
			try
			{
				// Frames are joined in order, so a field starting at byte 62 begins at character
				// 124 and runs into the next frame's text.
				RawVal = RawVal.Substring( FrameOffsetBytes * 2, FFormatInfo.Length * 2 );
			}
			catch (Exception ex)
			{
				throw new Exception( string.Format( ELInstallCheckPlugIn.ErrExtractngRawData, FFieldName, DataId, pCache.MeterModel ), ex );
			}

			return RawVal;
		}

		public string GetDisplayValue( ECMeterDataCache pCache, string pUnitPrefix, int pSetIdx )
		{
			// Each call reads the cache again; nothing decoded is kept between calls.
			string RawVal = GetRawValue( pCache, pSetIdx );

			string DispVal = FormatData( pUnitPrefix, RawVal, pCache );

			return DispVal;
		}

		/// <summary>
		/// The prefix is applied only to the field's own unit text. Otherwise the unit is the
		/// display value of the field named by FUnitFieldName in the manager's current model, with
		/// that field's own unit appended in parentheses, resolved the same way. A unit field with
		/// no extra sets is always read from set 0. When no such field exists the result is empty.
		/// </summary>
		public string GetUnit( ECMeterDataCache pCache, string pUnitPrefix, int pSetIdx )
		{
			// If this field has a local unit description, return it
			if ( FUnitText != "" )
			{
				return string.Format( "{0}{1}", pUnitPrefix, FUnitText );
			}

			// Otherwise get the unit by dereferencing to another field setting
			// for example InstParm might cross-reference to an enum describing
			// whether it's a voltage or a current
			ECMeterField UnitField = EGInstallCheckPlugIn.Manager.MeterDescription.Field( FUnitFieldName );
			string ReturnUnit = "";

			if ( UnitField != null )
			{
				int UnitSetIdx = 0;
				if ( UnitField.FDataIdInfo.MaxSetIdx > 0 )
					UnitSetIdx = pSetIdx;

				ReturnUnit = UnitField.GetDisplayValue( pCache, pUnitPrefix, UnitSetIdx );
				string SubUnit = UnitField.GetUnit( pCache, pUnitPrefix, UnitSetIdx );
				if ( SubUnit != "" )
					ReturnUnit = string.Format( "{0} ({1})", ReturnUnit, SubUnit );
			}

			return ReturnUnit;
		}

		public int LengthBytes
		{
			get
			{
				// Zero until InitFromXml sets the format.
				return FFormatInfo.Length;
			}
		}

		public int OffsetBytes
		{
			get
			{
				return FDataOffset;
			}
		}

		public bool IsInstrumentationField
		{
			get
			{
				// True only when the InstrFlags attribute was present and non-empty.
				return FInstumentationFlags != "";
			}
		}
	}
}
