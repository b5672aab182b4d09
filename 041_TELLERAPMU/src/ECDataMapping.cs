/*
 * Describes where one meter value lives and converts it between the meter's hex-string form and a
 * typed .NET value. Each instance is fixed once built. The register-style constructors set a code,
 * byte offset, byte size and data type, or a bit range in place of the data type, plus optional
 * byte order and access. The OBIS and short-name constructors set an OBIS code, attribute, data
 * index or short-name reference instead. ConvertFromMeterData decodes hex text by switching on
 * DataType, ConvertToMeterData encodes the reverse, and ConvertToMeterMask builds the matching
 * write mask. All three pass the text through EGFwk.SwapByteOrder for LittleEndian mappings,
 * before decoding and after encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    /// <summary>
    /// Immutable mapping descriptor. Its fields are assigned only in constructors, and the three
    /// conversion methods read them to decide how many hex characters, which bits and which typed
    /// value are involved.
    /// </summary>
    internal class ECDataMapping : ECBase, IEPMUMapping {

        /// <summary>
        /// Register code or OBIS code. In the register constructors a "PROC:" prefix switches
        /// MappingType to Procedure. The short-name-only constructor stores an empty string here.
        /// </summary>
        private readonly string FCode = "";
        /// <summary>
        /// Byte offset of the value within the meter data. It is only stored, exposed and quoted in
        /// error messages here; the conversions never use it to slice the input.
        /// </summary>
        private readonly int FOffset;
        /// <summary>
        /// Length in bytes. MeterDataSize doubles it to get hex characters, so a size of 4 means an
        /// 8-character hex string such as "0000000A".
        /// </summary>
        private readonly int FSize;
        /// <summary>
        /// The RawString initializer is a fallback only; every constructor assigns a data type,
        /// either directly or by chaining.
        /// </summary>
        private readonly ENMeterDataType FDataType = ENMeterDataType.RawString;
        /// <summary>
        /// Lowest bit position of a BitField value, counted from the least significant bit of the
        /// parsed integer. It is zero for any mapping built without a bit range.
        /// </summary>
        private readonly int FBitOffset;
        /// <summary>
        /// Width of a BitField value in bits. It chooses the decoded type: 1 gives bool, 2 to 8
        /// give byte, 9 to 16 give ushort, and anything wider gives uint.
        /// </summary>
        private readonly int FBitSize;
        /// <summary>
        /// Stays ReadWrite unless one of the overloads that take an ENMappingAccess overrides it
        /// after chaining.
        /// </summary>
        private readonly ENMappingAccess FAccess = ENMappingAccess.ReadWrite;
        /// <summary>
        /// Holds the enum's default value unless a byte-order overload sets it. Only LittleEndian
        /// changes behaviour, by triggering the byte swap in the three conversion methods.
        /// </summary>
        private readonly ENByteOrder FByteOrder;
        /// <summary>
        /// Set only by the register-style constructors. The OBIS and short-name constructors leave
        /// it at the enum's default value.
        /// </summary>
        private readonly ENMappingType FMappingType;
        /// <summary>
        /// Set only by the register-style constructors and exposed as Method; it is never consulted
        /// by the conversions.
        /// </summary>
        private readonly ENCommsMethod FCommsMethod;
        /// <summary>
        /// FAttribute, FDataIndex and FSNReference are set only by the OBIS and short-name
        /// constructors. They are exposed through properties but play no part in the conversions.
        /// </summary>
        private readonly sbyte FAttribute;
        private readonly ushort FDataIndex;
        private readonly ushort FSNReference;

        /// <summary>
        /// Value of one step of the signed CT/VT error byte. A raw step of -5 decodes to -5 × 0.02
        /// = -0.1, and encoding -0.1 gives -0.1 / 0.02 = -5 again.
        /// </summary>
        private const double VISION_STEP_CHANGE = 0.02;
        /// <summary>
        /// Step constant for the tweaked error encoding. Here the byte is scaled and then passed
        /// through a square-root correction rather than multiplied directly.
        /// </summary>
        private const double VISION_TWEAKED_STEP_CHANGE = 0.019685;

        // Constructors
        public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENCommsMethod pMethod) {
            // Mapping cannot be for bit field data
            if (pDataType == ENMeterDataType.BitField)
                throw EGFwk.Factory.NewException(ELMeterTypeCommon.DataMappingBitFieldWithoutBitOffsetError);

            // The prefix test is case-sensitive: "PROC:Reset" becomes a Procedure mapping, while
            // "proc:Reset" or any other code becomes MeterData. A null pCode throws at this call,
            // before any field is set.
            FMappingType = pCode.StartsWith("PROC:") ? ENMappingType.Procedure : ENMappingType.MeterData;
            FCode = pCode;
            FOffset = pOffset;
            FSize = pSize;
            FDataType = pDataType;
            FCommsMethod = pMethod;
        }

        // Constructors
        public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENCommsMethod pMethod) {
            // Bit-range constructor. It forces the data type to BitField, so a bit range can only
            // be paired with BitField decoding and encoding. The size still gives the byte width
            // of the whole register that holds the bits.
            FMappingType = pCode.StartsWith("PROC:") ? ENMappingType.Procedure : ENMappingType.MeterData;
            FCode = pCode;
            FOffset = pOffset;
            FSize = pSize;
            FDataType = ENMeterDataType.BitField;
            FBitOffset = pBitOffset;
            FBitSize = pBitSize;
            FCommsMethod = pMethod;
        }

        // Constructors
        public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENMappingAccess pAccess, ENCommsMethod pMethod)
            : this(pCode, pOffset, pSize, pDataType, pMethod) {
            // Runs after the chained constructor, so it replaces the default ReadWrite access. C#
            // permits assigning a readonly field in any constructor body.
            FAccess = pAccess;
        }

        // Constructors
        public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENMappingAccess pAccess, ENCommsMethod pMethod)
            : this(pCode, pOffset, pSize, pBitOffset, pBitSize, pMethod) {
            // Same override pattern as the other access overloads: chain to the plain bit-range
            // constructor, then replace the access.
            FAccess = pAccess;
        }

        /// <summary>
        /// Byte-order overload for typed data. It chains to the constructor that rejects BitField,
        /// so the bit-field check still applies.
        /// </summary>
        public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder, ENCommsMethod pMethod)
            : this(pCode, pOffset, pSize, pDataType, pMethod) {
            FByteOrder = pByteOrder;
        }

        /// <summary>
        /// Byte-order overload for bit fields. The swap applies to the whole register string, so
        /// bit offsets refer to positions after conversion to big-endian order.
        /// </summary>
        public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENByteOrder pByteOrder, ENCommsMethod pMethod)
            : this(pCode, pOffset, pSize, pBitOffset, pBitSize, pMethod) {
            FByteOrder = pByteOrder;
        }

        /// <summary>
        /// Chains through the byte-order overload, which chains again, so the code, type, byte
        /// order and access are all set before this body runs.
        /// </summary>
        public ECDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod)
            : this(pCode, pOffset, pSize, pDataType, pByteOrder, pMethod) {
            FAccess = pAccess;
        }

        /// <summary>
        /// Most complete bit-field overload. It layers byte order and then access on top of the
        /// basic bit-range constructor.
        /// </summary>
        public ECDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod)
            : this(pCode, pOffset, pSize, pBitOffset, pBitSize, pByteOrder, pMethod) {
            FAccess = pAccess;
        }

        /// <summary>
        /// OBIS-addressed mapping. It leaves offset, size, bit range, byte order, mapping type and
        /// comms method at their defaults, so MeterDataSize is 0 for such mappings. It does not
        /// reject BitField the way the register constructor does.
        /// </summary>
        public ECDataMapping(string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType) {
            FCode = pOBISCode;
            FAttribute = pAttribute;
            FDataIndex = pDataIndex;
            FDataType = pDataType;
            FSNReference = 0;
        }

        /// <summary>
        /// Adds an explicit access level to the OBIS constructor.
        /// </summary>
        public ECDataMapping(string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess)
            : this(pOBISCode, pAttribute, pDataIndex, pDataType) {
            FAccess = pAccess;
        }

        /// <summary>
        /// Short-name mapping with no OBIS code. Code is set to an empty string, not null, so
        /// callers can test it without a null check.
        /// </summary>
        public ECDataMapping(ushort pSNReference, ushort pDataIndex, ENMeterDataType pDataType) {
            FCode = "";
            FAttribute = 0;
            FSNReference = pSNReference;
            FDataIndex = pDataIndex;
            FDataType = pDataType;
        }

        /// <summary>
        /// Adds an explicit access level to the short-name constructor.
        /// </summary>
        public ECDataMapping(ushort pSNReference, ushort pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess)
            : this(pSNReference, pDataIndex, pDataType) {
            FAccess = pAccess;
        }

        /// <summary>
        /// Mapping that carries both a short-name reference and an OBIS code with its attribute. As
        /// with the other OBIS forms, size and offset stay zero.
        /// </summary>
        public ECDataMapping(ushort pSNReference, string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType) {
            FCode = pOBISCode;
            FAttribute = pAttribute;
            FSNReference = pSNReference;
            FDataIndex = pDataIndex;
            FDataType = pDataType;
        }

        /// <summary>
        /// Adds an explicit access level to the combined short-name and OBIS constructor.
        /// </summary>
        public ECDataMapping(ushort pSNReference, string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess)
            : this(pSNReference, pOBISCode, pAttribute, pDataIndex, pDataType) {
            FAccess = pAccess;
        }

        /// <summary>
        /// Turns hex pairs into characters, one byte per char, and stops adding characters at the
        /// first "00" byte. For example, "41420043" yields "AB": 41 and 42 are kept, 00 ends the
        /// text, and the trailing 43 is ignored.
        /// </summary>
        private string MeterDataToString(string pData) {
            bool lEndReached = false;
            string lRes = "";
            string lData = pData;
            // Consumes two characters per pass, so an odd trailing character is silently dropped,
            // and an empty or one-character input returns "".
            while (lData.Length >= 2) {
                string lHex = lData.Substring(0, 2);
                lData = lData.Remove(0, 2);
                // Once the terminator is seen the flag stays set, so later pairs are still removed
                // from the input but never parsed. A non-hex pair after the terminator therefore
                // causes no exception.
                if (lHex == "00")
                    lEndReached = true;
                if (!lEndReached)
                    lRes = lRes + ((char)byte.Parse(lHex, System.Globalization.NumberStyles.HexNumber)).ToString();
            }
            return lRes;
        }

        /// <summary>
        /// Writes every field, including those unused by this mapping's constructor form, into the
        /// debug XML node through the ECBase helper overloads.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode) {
            this.AddDebugData(pNode, "Code", this.FCode);
            this.AddDebugData(pNode, "Offset", this.FOffset);
            this.AddDebugData(pNode, "Size", this.FSize);
            this.AddDebugData(pNode, "Data Type", this.FDataType);
            this.AddDebugData(pNode, "Bit Offset", this.FBitOffset);
            this.AddDebugData(pNode, "Bit Size", this.FBitSize);
            this.AddDebugData(pNode, "Mapping Access", this.FAccess);
            this.AddDebugData(pNode, "Byte Order", this.FByteOrder);
            this.AddDebugData(pNode, "Mapping Type", this.FMappingType);
            this.AddDebugData(pNode, "Comms Method", this.FCommsMethod);
            this.AddDebugData(pNode, "Attribute", this.FAttribute);
            this.AddDebugData(pNode, "Data Index", this.FDataIndex);
            this.AddDebugData(pNode, "SN Reference", this.FSNReference);
        }


        /// <summary>
        /// Converts the specified meter data to a data value as per this mapping's specification.
        /// </summary>
        /// <param name="pData">Meter data to convert.</param>
        /// <returns>Data value converted from the specified meter data.</returns>
        public Object ConvertFromMeterData(IEMeterType pMeterType, string pData) {
            // The error-prefix test below dereferences pData, so a null input fails there, outside
            // the try, and is not wrapped.
            Object lResult = null;
            string lValue;
            // Handle commsError
            if (pData.StartsWith("ER")) {
                return null;
            }
            // Convert data
            try {
                lResult = null;
                lValue = pData;
                // Swapping once up front means each case below parses big-endian hex. Skipping it
                // would, for example, read a two-byte little-endian "3412" as 0x3412 rather than
                // 0x1234.
                if (this.ByteOrder == ENByteOrder.LittleEndian) {
                    lValue = EGFwk.SwapByteOrder(pData);
                }
                // Each case returns a differently typed object, such as float, ulong, byte, bool,
                // byte[], string, DateTime or a factory-built interface instance. Callers cast
                // according to DataType.
                switch (this.DataType) {
                    case ENMeterDataType.A1700CTVTError:
                        try {
                            // Parses the raw byte as 0..255 and folds it into the signed range.
                            // For example, "FB" is 251, which exceeds 127, becomes -5, and gives
                            // -5 × 0.02 = -0.1f. Input wider than four hex digits overflows Int16
                            // and is reported as a mapping conversion error.
                            Int16 lVisionByte = Int16.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                            if (lVisionByte > 127) {
                                lVisionByte -= 256;
                            }
                            lResult = (float)(lVisionByte * VISION_STEP_CHANGE);
                        }
                        catch (Exception pEx) {
                            // Only the parse-related exceptions are rewrapped with code, offset,
                            // value, type and meter name; anything else is rethrown. The outer
                            // catch then wraps it once more.
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.A1700CTVTErrorTweaked:
                        try {
                            // Same signed-byte folding as the plain CT/VT case, before the
                            // quadratic correction is applied.
                            Int16 lVisionByte = Int16.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                            if (lVisionByte > 127) {
                                lVisionByte -= 256;
                            }
                            // x is the scaled step as a fraction. The next line solves t + t² = x
                            // for t and returns t as a percentage. For example, byte 0x0A gives x
                            // = 10 × 0.019685 / 100 = 0.0019685, and (√1.007874 − 1) / 2 × 100 ≈
                            // 0.1965.
                            double x = lVisionByte * VISION_TWEAKED_STEP_CHANGE / 100.0;
                            lResult = (float)((Math.Sqrt(4 * x + 1) - 1) / 2.0 * 100.0);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.ActionDate16Bit:
                        // Action dates are built by the meter-type factory from the hex text;
                        // their format rules live in those factory methods.
                        lResult = EGMeterType.Factory.New16BitActionDate(lValue);
                        break;
                    case ENMeterDataType.ActionDate32Bit:
                        lResult = EGMeterType.Factory.New32BitActionDate(lValue);
                        break;
                    case ENMeterDataType.BCD:
                        string lBCDValue = lValue;
                        // Removes leading zeros but keeps one character, so "000123" becomes "123"
                        // and "0000" becomes "0".
                        while (lBCDValue.Length > 1 && lBCDValue.Substring(0, 1) == "0")
                            lBCDValue = lBCDValue.Remove(0, 1);
                        try {
                            // BCD digits are read as decimal text, so "123" becomes 123UL. Any hex
                            // digit A–F, or a value too large for ulong, is swallowed and yields 0
                            // instead of an error.
                            lResult = ulong.Parse(lBCDValue);
                        }
                        catch {
                            lResult = 0UL;
                        }
                        break;
                    case ENMeterDataType.BCD2:
                        string lByteBCDValue = lValue;
                        // Same zero stripping as BCD, but the result must fit a byte. "0099" gives
                        // 99, while "0256" or a non-decimal digit yields (byte)0.
                        while (lByteBCDValue.Length > 1 && lByteBCDValue.Substring(0, 1) == "0")
                            lByteBCDValue = lByteBCDValue.Remove(0, 1);
                        try {
                            lResult = byte.Parse(lByteBCDValue);
                        }
                        catch {
                            lResult = (byte)0;
                        }
                        break;
                    case ENMeterDataType.BitField:
                        try {
                            // The whole register is parsed as a uint, so it can hold at most 8 hex
                            // characters (4 bytes); longer data overflows and is reported as a
                            // conversion error.
                            uint lTempValue = uint.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                            uint lMask = 0;
                            uint lPower = 1;
                            // Builds FBitSize ones by adding successive powers of two. With
                            // FBitSize 3 the mask becomes 1 + 2 + 4 = 7 (binary 111). A size of 32
                            // wraps lPower to zero but still leaves the mask all ones.
                            for (int i = 0; i < this.FBitSize; i++) {
                                lMask = lMask + lPower;
                                lPower = lPower * 2;
                            }
                            // Shifts the mask left by FBitOffset through repeated doubling. With
                            // offset 4, mask 7 becomes 0x70.
                            for (int i = 0; i < this.FBitOffset; i++) {
                                lMask = lMask * 2;
                            }
                            uint lTempBitValue = lTempValue & lMask;
                            // Shifts the selected bits back down to bit 0. For example, register
                            // "00D5" with mask 0x70 gives 0xD5 & 0x70 = 0x50, and dividing by 16
                            // gives 5.
                            for (int i = 0; i < this.FBitOffset; i++) {
                                lTempBitValue = lTempBitValue / 2;
                            }
                            // The result type follows the bit width. A width of 3 returns (byte)5,
                            // and a width of 0 or 1 returns a bool that is true only when the
                            // extracted value is exactly 1.
                            if (this.FBitSize > 16) {
                                lResult = lTempBitValue;
                            }
                            else if (this.FBitSize > 8) {
                                lResult = (ushort)lTempBitValue;
                            }
                            else if (this.FBitSize > 1) {
                                lResult = (byte)lTempBitValue;
                            }
                            else {
                                lResult = (lTempBitValue == 1);
                            }
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.SimpleChecksum:
                    case ENMeterDataType.None:
                    case ENMeterDataType.RawString:
                        // Longer input becomes a byte array, one element per hex pair. "0A0B0C"
                        // gives {10, 11, 12}, and for odd lengths the final character is dropped
                        // because the array is sized by integer halving.
                        if (lValue.Length > 2) {
                            string lHexValue = lValue;
                            byte[] lRes = new byte[lHexValue.Length / 2];
                            int lIndex = 0;
                            while (lHexValue.Length >= 2) {
                                lRes[lIndex] = byte.Parse(lHexValue.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                                lHexValue = lHexValue.Remove(0, 2);
                                lIndex++;
                            }
                            lResult = lRes;
                        }
                        else {
                            // Input of two or fewer characters returns a single byte instead of an
                            // array, for example "7F" gives (byte)127. An empty string throws a
                            // FormatException, which the outer catch wraps.
                            lResult = byte.Parse(pData, System.Globalization.NumberStyles.HexNumber);
                        }
                        break;
                    case ENMeterDataType.Float:
                        try {
                            // Eight hex characters decode as a float and sixteen as a double. Any
                            // other length leaves the result null without raising an error.
                            if (lValue.Length == 8) {
                                lResult = EGCommsCommon.MeterDataToSingle(lValue);
                            }
                            else if (lValue.Length == 16) {
                                lResult = EGCommsCommon.MeterDataToDouble(lValue);
                            }
                        }
                        catch (Exception pEx) {
                            // OverflowException is not in this filter, so an overflow from the
                            // float helpers is rethrown as is and then wrapped by the outer catch.
                            if (pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.Signed:
                        try {
                            // HexNumber parsing treats the text as two's complement, so "FFFFFFFF"
                            // gives -1 and "7FFFFFFF" gives int.MaxValue. More than eight digits
                            // overflow.
                            lResult = int.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.SignedShort:
                        try {
                            // Signed 16-bit variant: "FFFE" gives -2, and five or more significant
                            // hex digits overflow.
                            lResult = short.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.String:
                        // Decodes NUL-terminated single-byte text through MeterDataToString, so
                        // unused trailing "00" padding is dropped.
                        lResult = this.MeterDataToString(lValue);
                        break;
                    case ENMeterDataType.A1120DisplayID:
                        // Display IDs are returned as the hex text itself, already swapped if the
                        // mapping is little-endian, with no parsing.
                        lResult = lValue;
                        break;
                    case ENMeterDataType.TimeStamp:
                        try {
                            // The value is seconds since 1970-01-01 00:00. For example, "00000E10"
                            // is 3600, giving 01:00 on that day. The DateTime has Unspecified
                            // kind, and at most 8 hex digits fit a UInt32.
                            UInt32 lSecs = UInt32.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                            lResult = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(lSecs);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.TimeStampNow:
                        // Ignores the meter data completely and reports the local clock at the
                        // moment of decoding.
                        lResult = DateTime.Now;
                        break;
                    case ENMeterDataType.Unsigned:
                        try {
                            // Unsigned 32-bit read: "FFFFFFFF" gives 4294967295. Negative forms
                            // are impossible with HexNumber and UInt32.
                            lResult = UInt32.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.UnsignedShort:
                        try {
                            // Unsigned 16-bit read; more than four significant hex digits
                            // overflow.
                            lResult = UInt16.Parse(lValue, System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.A1700Relay:
                        try {
                            // Relay data is decoded by the meter type itself, with this mapping
                            // only wrapping parse exceptions in its own error message.
                            lResult = pMeterType.ConvertFromMeterData(this.DataType, lValue);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.A1700DemandPeriod:
                        try {
                            // Two-digit decimal fields are read by position: characters 0–1 set
                            // DemandPeriod and characters 4–5 set NumberOfSubIntervals, while
                            // characters 2–3 are not read here. For example, "301503" gives period
                            // 30 with 3 sub-intervals. Shorter input leaves the factory defaults
                            // in place.
                            lResult = EGMeterType.Factory.NewDemandPeriodA1700();
                            if (lValue.Length >= 2)
                                (lResult as IEDemandPeriodA1700).DemandPeriod = Byte.Parse(lValue.Substring(0, 2));
                            if (lValue.Length >= 6)
                                (lResult as IEDemandPeriodA1700).NumberOfSubIntervals = Byte.Parse(lValue.Substring(4, 2));
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.A1120DisplayDefinition:
                        try {
                            // A definition is filled only when at least 32 hex characters (16
                            // bytes) arrive; otherwise the factory's default object is returned.
                            lResult = EGMeterType.Factory.NewDisplayDefinitionA1120();
                            // Layout by character position: five OBIS bytes at 0–9, single hex
                            // nibbles at 10 and 11, a four-digit Units field at 12–15, Icon at 16,
                            // five character bytes at 18–27, Format at 28 and Chevron at 30.
                            if (lValue.Length >= 32) {
                                (lResult as IEDisplayDefinitionA1120).OBISFields[0] = Byte.Parse(lValue.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).OBISFields[1] = Byte.Parse(lValue.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).OBISFields[2] = Byte.Parse(lValue.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).OBISFields[3] = Byte.Parse(lValue.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).OBISFields[4] = Byte.Parse(lValue.Substring(8, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).PhaseOrMDMask = Byte.Parse(lValue.Substring(10, 1), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).IndexPoints = Byte.Parse(lValue.Substring(11, 1), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).Units = UInt16.Parse(lValue.Substring(12, 4), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).Icon = Byte.Parse(lValue.Substring(16, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).EnglishCharacters[0] = Byte.Parse(lValue.Substring(18, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).EnglishCharacters[1] = Byte.Parse(lValue.Substring(20, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).EnglishCharacters[2] = Byte.Parse(lValue.Substring(22, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).EnglishCharacters[3] = Byte.Parse(lValue.Substring(24, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).EnglishCharacters[4] = Byte.Parse(lValue.Substring(26, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).Format = Byte.Parse(lValue.Substring(28, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionA1120).Chevron = Byte.Parse(lValue.Substring(30, 2), System.Globalization.NumberStyles.HexNumber);
                            }
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.AMIDisplayDefinition:
                        try {
                            // The AMI definition also needs 32 hex characters before any field is
                            // filled; shorter data returns the factory default.
                            lResult = EGMeterType.Factory.NewDisplayDefinitionAMI();
                            if (lValue.Length >= 32) {
                                (lResult as IEDisplayDefinitionAMI).Channels = Byte.Parse(lValue.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionAMI).DisplayID = UInt16.Parse(lValue.Substring(2, 4), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionAMI).Format = Byte.Parse(lValue.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionAMI).IndexText = MeterDataToString(lValue.Substring(8, 10));
                                (lResult as IEDisplayDefinitionAMI).IndexPoints = Byte.Parse(lValue.Substring(18, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionAMI).Units = Byte.Parse(lValue.Substring(20, 2), System.Globalization.NumberStyles.HexNumber);
                                // The chevron byte is a bit set: bit 0 is TOU, bit 1 Cum, bit 2
                                // Max and bit 3 Dem. For example, 0x05 sets TOU and Max only.
                                // Characters 24–31 are not read on decode.
                                byte lChevrons = Byte.Parse(lValue.Substring(22, 2), System.Globalization.NumberStyles.HexNumber);
                                (lResult as IEDisplayDefinitionAMI).ChevronTOU = ((lChevrons & 1) > 0);
                                (lResult as IEDisplayDefinitionAMI).ChevronCum = ((lChevrons & 2) > 0);
                                (lResult as IEDisplayDefinitionAMI).ChevronMax = ((lChevrons & 4) > 0);
                                (lResult as IEDisplayDefinitionAMI).ChevronDem = ((lChevrons & 8) > 0);
                            }
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    case ENMeterDataType.SwitchingTime:
                        try {
                            // Switching-time data is decoded by the meter type, with the same
                            // exception wrapping as the relay case.
                            lResult = pMeterType.ConvertFromMeterData(this.DataType, lValue);
                        }
                        catch (Exception pEx) {
                            if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lValue, this.DataType.ToString(), pMeterType.Definition.Name));
                            throw;
                        }
                        break;
                    default:
                        // Any data type without a case here is rejected, and the outer catch wraps
                        // that rejection too.
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataConversionError, this.DataType.ToString()));
                }
            }
            catch (Exception pEx) {
                // Every failure inside the switch, including already-wrapped framework exceptions,
                // is wrapped again. The new message quotes the original unswapped pData, and the
                // inner exception is kept for diagnosis.
                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.ConvertMeterDataError, pData, this.Code, this.Offset, this.DataType.ToString()), pEx);
            }
            return lResult;
        }


        /// <summary>
        /// Converts the specified data value to meter data hex string as per this mapping's specification.
        /// </summary>
        /// <param name="pValue">Data value to convert.</param>
        /// <returns>Meter data converted from the specified data value, returned as hex string.</returns>
        public string ConvertToMeterData(Object pValue, IEMeterType pMeterType, string pCurrentData) {
            // The byte swap for little-endian mappings is applied after encoding, so each case
            // below builds big-endian hex. pCurrentData is used only by BitField, which must
            // preserve the other bits of the register.
            string lResult = "";
            string lValue;
            switch (this.DataType) {
                case ENMeterDataType.A1700CTVTError:
                    if (pValue is float) {
                        // Reverse of the CT/VT decode. -0.1f / 0.02 rounds to -5, adding 256 gives
                        // 251, and the result is "FB". Values whose step count falls outside
                        // -128..127 will not fit the two hex digits.
                        Int16 lVisionByte = (Int16)(Math.Round((((float)pValue) / VISION_STEP_CHANGE)));
                        if (lVisionByte < 0) {
                            lVisionByte += 256;
                        }
                        lResult = string.Format("{0:X2}", lVisionByte);
                    }
                    else {
                        // Only a boxed float is accepted; a double or decimal error value is
                        // rejected here.
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataFloatExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.A1700CTVTErrorTweaked:
                    if (pValue is float) {
                        // Applies t(1 + t) to the percentage t and divides by the step, which
                        // inverts the square-root decode. For example, 0.1965 gives t = 0.001965
                        // and 100 × t × 1.001965 / 0.019685 ≈ 10.0, which rounds to 10, encoded as
                        // "0A".
                        double lTweakedValue = ((float)pValue) / 100;
                        Int16 lVisionByte = (Int16)(Math.Round(100 * lTweakedValue * (1 + lTweakedValue) / VISION_TWEAKED_STEP_CHANGE));
                        if (lVisionByte < 0) {
                            lVisionByte += 256;
                        }
                        lResult = string.Format("{0:X2}", lVisionByte);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataFloatExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.ActionDate16Bit:
                    EC16BitActionDate l16Date = pValue as EC16BitActionDate;
                    if (l16Date != null) {
                        // Encoding is delegated to the action-date object's own AsMeterData text.
                        lResult = l16Date.AsMeterData;
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterData16BitActionDateExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.ActionDate32Bit:
                    EC32BitActionDate l32Date = pValue as EC32BitActionDate;
                    if (l32Date != null) {
                        lResult = l32Date.AsMeterData;
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterData32BitActionDateExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.BCD:
                    // Only unsigned 16-, 32- or 64-bit boxes are accepted. A boxed int of the same
                    // value falls through to the error.
                    if (pValue is UInt16 || pValue is UInt32 || pValue is UInt64) {
                        string lBCDValue = pValue.ToString();
                        // The digit check mirrors BCD rules, so each decimal digit of the value
                        // becomes one hex nibble; for example, 123 produces the text "123".
                        for (int i = 0; i < lBCDValue.Length; i++) {
                            char lBCDChar = lBCDValue[i];
                            if (lBCDChar < '0' || lBCDChar > '9') {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataNonNumericInBCDError, this.Code, this.Offset, this.Size));
                            }
                            lResult = lResult + lBCDChar.ToString();
                        }
                        // Left-pads to the register width in hex characters. A 3-byte register (6
                        // characters) turns 123 into "000123".
                        while (lResult.Length < this.MeterDataSize) {
                            lResult = "0" + lResult;
                        }
                        // A value with more digits than nibbles is rejected. 1234567 for a 3-byte
                        // register fails instead of being truncated.
                        if (lResult.Length > this.MeterDataSize)
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataBCDTooLargeError, pValue, this.Code, this.Offset, this.Size));
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataUnsignedValueExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.BCD2:
                    // Byte variant of BCD. It accepts only a boxed byte, so 0..255; with a 1-byte
                    // register, values above 99 fail the length check.
                    if (pValue is byte) {
                        string lBCDValue = pValue.ToString();
                        for (int i = 0; i < lBCDValue.Length; i++) {
                            char lBCDChar = lBCDValue[i];
                            if (lBCDChar < '0' || lBCDChar > '9') {
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataNonNumericInBCDError, this.Code, this.Offset, this.Size));
                            }
                            lResult = lResult + lBCDChar.ToString();
                        }
                        while (lResult.Length < this.MeterDataSize) {
                            lResult = "0" + lResult;
                        }
                        if (lResult.Length > this.MeterDataSize)
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataBCDTooLargeError, pValue, this.Code, this.Offset, this.Size));
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataByteExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.BitField:
                    try {
                        // The current register value is parsed first so that bits outside this
                        // field can be kept. It must be valid hex of at most 8 digits, and a null
                        // or empty value raises an exception that is rewrapped below.
                        uint lTempValue = uint.Parse(pCurrentData, System.Globalization.NumberStyles.HexNumber);
                        uint lBitValue;
                        // A bool is accepted only for single-bit fields. A bool for a wider field
                        // falls through to the type error.
                        if (pValue is bool && this.FBitSize == 1) {
                            if ((bool)pValue)
                                lBitValue = 1;
                            else
                                lBitValue = 0;
                        }
                        else if (pValue is byte) {
                            // Byte, UInt16 and uint values are widened to uint. The value is not
                            // checked against FBitSize, so bits beyond the field's width can spill
                            // into neighbouring bits after shifting.
                            lBitValue = Convert.ToUInt32((byte)pValue);
                        }
                        else if (pValue is UInt16) {
                            lBitValue = Convert.ToUInt32((UInt16)pValue);
                        }
                        else if (pValue is uint) {
                            lBitValue = (uint)pValue;
                        }
                        else {
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataBitFieldInvalidDataError, this.Code, this.Offset, this.Size));
                        }
                        uint lMask = 0;
                        uint lPower = 1;
                        // Builds the same FBitSize-wide mask as the decoder; for example, a width
                        // of 3 gives 7.
                        for (int i = 0; i < this.FBitSize; i++) {
                            lMask = lMask + lPower;
                            lPower = lPower * 2;
                        }
                        // Moves both the mask and the new value up to FBitOffset together, so they
                        // stay aligned.
                        for (int i = 0; i < this.FBitOffset; i++) {
                            lMask = lMask * 2;
                            lBitValue = lBitValue * 2;
                        }
                        // Clears the field and then ORs in the new value. For example, with
                        // current "00D5", mask 0x70 and value 2, 0xD5 & ~0x70 = 0x85, and 0x85 |
                        // 0x20 = 0xA5, giving "00A5" for a 2-byte register.
                        lTempValue &= ~lMask;
                        lTempValue = lTempValue | lBitValue;
                        lResult = string.Format("{0:X" + this.MeterDataSize + "}", lTempValue);
                    }
                    catch (Exception pEx) {
                        if (pEx is OverflowException || pEx is ArgumentException || pEx is FormatException)
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MappingConvertFromMeterDataError, this.Code, this.Offset, lResult, this.DataType.ToString(), pMeterType.Definition.Name));
                        throw;
                    }
                    break;
                case ENMeterDataType.RawString:
                case ENMeterDataType.None:
                    // A single byte becomes two hex digits, and a byte array is concatenated pair
                    // by pair, so {10, 255} gives "0AFF". No padding to MeterDataSize is applied.
                    if (pValue is byte) {
                        lResult = string.Format("{0:X2}", pValue);
                    }
                    else if (pValue is byte[]) {
                        lResult = ((byte[])pValue).Aggregate("", (pCurrent, pByteval) => pCurrent + string.Format("{0:X2}", pByteval));
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataByteExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.SimpleChecksum:
                    // The checksum mapping ignores pValue and writes the manager's
                    // SimpleChecksumCode as its data.
                    lResult = EGMeterType.Manager.SimpleChecksumCode;
                    break;
                case ENMeterDataType.Float:
                    // The value's type must match the register width: float for 8 characters,
                    // double for 16. A float sent to a 16-character register is rejected.
                    if (this.MeterDataSize == 8 && pValue is float) {
                        // Reinterprets the IEEE bits as an integer, so the hex is most-significant
                        // first; for example, 1.0f gives "3F800000".
                        uint lFlt = BitConverter.ToUInt32(BitConverter.GetBytes((float)pValue), 0);
                        lResult = string.Format("{0:X" + this.MeterDataSize + "}", lFlt);
                    }
                    else if (this.MeterDataSize == 16 && pValue is double) {
                        ulong lDbl = BitConverter.ToUInt64(BitConverter.GetBytes((double)pValue), 0);
                        lResult = string.Format("{0:X" + this.MeterDataSize + "}", lDbl);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataFloatExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.Signed:
                    if (pValue is int) {
                        // X8 on a negative int prints two's complement, so -1 becomes "FFFFFFFF".
                        // The width is fixed at 8 regardless of Size.
                        lResult = string.Format("{0:X8}", (int)pValue);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataSignedValueExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.SignedShort:
                    if (pValue is short) {
                        // Four-digit two's-complement form; for example, -2 becomes "FFFE".
                        lResult = string.Format("{0:X4}", (short)pValue);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataSignedShortExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.A1120DisplayID:
                    string lStrValue = pValue as string;
                    if (lStrValue != null) {
                        // Display IDs are written exactly as given, with no hex validation or
                        // padding.
                        lResult = lStrValue;
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataStringExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.String:
                    if (pValue is string) {
                        string lValS = (string)pValue;
                        // Each char becomes its code as two hex digits, and the text is then
                        // padded with "00" to the register width. For example, "AB" in a 4-byte
                        // register gives "41420000". Chars above 0xFF produce more than two digits
                        // and shift the layout.
                        lResult = lValS.Aggregate(lResult, (pCurrent, pChar) => pCurrent + string.Format("{0:X2}", (int)pChar));
                        while (lResult.Length < this.MeterDataSize)
                            lResult = lResult + "00";
                        // Text longer than the register is rejected rather than cut short.
                        if (lResult.Length > this.MeterDataSize)
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataStringTooLargeError, this.Code, this.Offset, this.Size));
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataStringExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.TimeStamp:
                    if (pValue is DateTime) {
                        // Dates before 1970-01-01 are rejected because the seconds count is
                        // unsigned.
                        DateTime lMinMeterDate = new DateTime(1970, 1, 1, 0, 0, 0);
                        if ((DateTime)pValue < lMinMeterDate) {
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataInvalidDateTimeError, this.Code, this.Offset, this.Size));
                        }
                        // Fractional seconds are truncated by the uint cast. For example,
                        // 01:00:00.9 on 1970-01-01 gives 3600, which is "00000E10". Dates beyond
                        // the UInt32 range are not checked here.
                        uint lSecs = (uint)((DateTime)pValue - lMinMeterDate).TotalSeconds;
                        lResult = string.Format("{0:X8}", lSecs);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataDateTimeExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.TimeStampNow:
                    // Ignores pValue and writes the current local time as seconds since 1970,
                    // matching TimeStampNow decoding.
                    uint lNowSecs = (uint)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
                    lResult = string.Format("{0:X8}", lNowSecs);
                    break;
                case ENMeterDataType.Unsigned:
                    if (pValue is uint) {
                        // Fixed eight-digit output; the register Size is not consulted.
                        lResult = string.Format("{0:X8}", (uint)pValue);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataUnsignedValueExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.UnsignedShort:
                    if (pValue is UInt16) {
                        // Fixed four-digit output; the register Size is not consulted.
                        lResult = string.Format("{0:X4}", (UInt16)pValue);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataUnsignedShortExpectedError, this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.A1700Relay:
                    if (pValue is IERelayA1700) {
                        // Relay values are encoded by the meter type, after a type check on the
                        // value.
                        lResult = pMeterType.ConvertToMeterData(pValue, this.DataType);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataCustomerDefinedExpectedError, this.DataType.ToString(), this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.A1700DemandPeriod:
                    if (pValue is IEDemandPeriodA1700) {
                        // Writes the period as two decimal digits, so 5 becomes "05", and rejects
                        // values of 100 or more.
                        lResult = (pValue as IEDemandPeriodA1700).DemandPeriod.ToString();
                        lResult = lResult.PadLeft(2, '0');
                        if (lResult.Length > 2)
                            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataBCDTooLargeError, (pValue as IEDemandPeriodA1700).DemandPeriod.ToString(), this.Code, this.Offset, 2));
                        // Only registers of at least 6 hex characters receive the sub-interval
                        // length and the count, each as two decimal digits. A period of 30 with
                        // sub-interval 15 and count 2 gives "301502".
                        if (this.MeterDataSize >= 6) {
                            string lSubPeriod = (pValue as IEDemandPeriodA1700).SubIntervalPeriod.ToString();
                            lSubPeriod = lSubPeriod.PadLeft(2, '0');
                            if (lSubPeriod.Length > 2)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataBCDTooLargeError, (pValue as IEDemandPeriodA1700).SubIntervalPeriod.ToString(), this.Code, this.Offset, 2));
                            lResult += lSubPeriod;
                            string lNumSubInt = (pValue as IEDemandPeriodA1700).NumberOfSubIntervals.ToString();
                            lNumSubInt = lNumSubInt.PadLeft(2, '0');
                            if (lNumSubInt.Length > 2)
                                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataBCDTooLargeError, (pValue as IEDemandPeriodA1700).NumberOfSubIntervals.ToString(), this.Code, this.Offset, 2));
                            lResult += lNumSubInt;
                        }
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataCustomerDefinedExpectedError, this.DataType.ToString(), this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.A1120DisplayDefinition:
                    if (pValue is IEDisplayDefinitionA1120) {
                        // Writes the fields in the same order and widths that the decoder reads:
                        // ten characters of OBIS bytes, two single nibbles, four for Units, and
                        // then two each for the remaining bytes, 32 characters in all.
                        lResult = string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).OBISFields[0]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).OBISFields[1]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).OBISFields[2]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).OBISFields[3]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).OBISFields[4]);
                        // X1 keeps a single character only for values 0..15; larger values widen
                        // the string and shift every later field.
                        lResult += string.Format("{0:X1}", (pValue as IEDisplayDefinitionA1120).PhaseOrMDMask);
                        lResult += string.Format("{0:X1}", (pValue as IEDisplayDefinitionA1120).IndexPoints);
                        lResult += string.Format("{0:X4}", (pValue as IEDisplayDefinitionA1120).Units);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).Icon);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).EnglishCharacters[0]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).EnglishCharacters[1]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).EnglishCharacters[2]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).EnglishCharacters[3]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).EnglishCharacters[4]);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).Format);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionA1120).Chevron);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataCustomerDefinedExpectedError, this.DataType.ToString(), this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.AMIDisplayDefinition:
                    if (pValue is IEDisplayDefinitionAMI) {
                        // The first 24 characters mirror the decoder's layout (Channels,
                        // DisplayID, Format, five text bytes, IndexPoints, Units, chevron bits).
                        // Padding and Checksum then add four characters each, for 32 in total.
                        lResult = string.Format("{0:X2}", (pValue as IEDisplayDefinitionAMI).Channels);
                        lResult += string.Format("{0:X4}", (pValue as IEDisplayDefinitionAMI).DisplayID);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionAMI).Format);
                        // Index text is hex-encoded per char and padded with "00" pairs up to 10
                        // characters. Text longer than five chars is not cut here and would shift
                        // the later fields.
                        string lIndex = (pValue as IEDisplayDefinitionAMI).IndexText.Aggregate("", (pCurrent, pChar) => pCurrent + string.Format("{0:X2}", (int)pChar));
                        while (lIndex.Length < 10) {
                            lIndex += "00";
                        }
                        lResult += lIndex;
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionAMI).IndexPoints);
                        lResult += string.Format("{0:X2}", (pValue as IEDisplayDefinitionAMI).Units);
                        // Packs the four chevron flags into bits 0–3, the reverse of the decoder's
                        // unpacking. TOU and Dem together give 0x09.
                        byte lChevrons = 0;
                        if ((pValue as IEDisplayDefinitionAMI).ChevronTOU)
                            lChevrons |= 1;
                        if ((pValue as IEDisplayDefinitionAMI).ChevronCum)
                            lChevrons |= 2;
                        if ((pValue as IEDisplayDefinitionAMI).ChevronMax)
                            lChevrons |= 4;
                        if ((pValue as IEDisplayDefinitionAMI).ChevronDem)
                            lChevrons |= 8;
                        lResult += string.Format("{0:X2}", lChevrons);
                        lResult += string.Format("{0:X4}", (pValue as IEDisplayDefinitionAMI).Padding);
                        lResult += string.Format("{0:X4}", (pValue as IEDisplayDefinitionAMI).Checksum);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataCustomerDefinedExpectedError, this.DataType.ToString(), this.Code, this.Offset, this.Size));
                    }
                    break;
                case ENMeterDataType.SwitchingTime:
                    if (pValue is IESwitchingTimeData) {
                        // Switching-time values are encoded by the meter type once the interface
                        // check passes.
                        lResult = pMeterType.ConvertToMeterData(pValue, this.DataType);
                    }
                    else {
                        throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataCustomerDefinedExpectedError, this.DataType.ToString(), this.Code, this.Offset, this.Size));
                    }
                    break;
                default:
                    // Types without an encoding case are rejected with the type name, code, offset
                    // and size.
                    throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterDataConversionError, this.DataType.ToString(), this.Code, this.Offset, this.Size));
            }
            lValue = lResult;
            // Swaps the finished big-endian text for little-endian mappings, so callers receive
            // the meter's own byte order.
            if (this.ByteOrder == ENByteOrder.LittleEndian) {
                lValue = EGFwk.SwapByteOrder(lResult);
            }
            return lValue;
        }


        /// <summary>
        /// Generates a modification mask for this mapping.
        /// This mask will be used in modifications to the meter to set all bits to be modified to "1", all
        /// other bit to "0". So that modification can be achieved with an And with the bit mask followed by
        /// an Or with meter data.
        /// </summary>
        /// <returns>Modification mask for this mapping, returned as hex string.</returns>
        public string ConvertToMeterMask(string pCurrentMask) {
            // Builds the write mask described above: whole-register types get all ones across Size
            // bytes, while BitField ORs its field bits into pCurrentMask. This lets several bit
            // mappings in one register accumulate a combined mask.
            string lResult = "";
            string lValue;
            switch (this.DataType) {
                case ENMeterDataType.Float:
                case ENMeterDataType.BCD2:
                case ENMeterDataType.BCD:
                case ENMeterDataType.TimeStampNow:
                case ENMeterDataType.TimeStamp:
                case ENMeterDataType.Signed:
                case ENMeterDataType.SignedShort:
                case ENMeterDataType.String:
                case ENMeterDataType.RawString:
                case ENMeterDataType.SimpleChecksum:
                case ENMeterDataType.None:
                case ENMeterDataType.Unsigned:
                case ENMeterDataType.UnsignedShort:
                case ENMeterDataType.A1700CTVTError:
                case ENMeterDataType.A1700CTVTErrorTweaked:
                case ENMeterDataType.ActionDate16Bit:
                case ENMeterDataType.ActionDate32Bit:
                case ENMeterDataType.A1120DisplayID:
                case ENMeterDataType.A1700Relay:
                case ENMeterDataType.A1700DemandPeriod:
                case ENMeterDataType.A1120DisplayDefinition:
                case ENMeterDataType.AMIDisplayDefinition:
                case ENMeterDataType.SwitchingTime:
                    // Appends one "FF" per byte, so Size 4 gives "FFFFFFFF", which marks every bit
                    // of the value as modified.
                    for (int i = 0; i < this.Size; i++) {
                        lResult += "FF";
                    }
                    break;
                case ENMeterDataType.BitField:
                    // pCurrentMask must be valid hex of at most 8 digits. Unlike the conversions,
                    // this case has no exception wrapping, so parse failures propagate raw.
                    uint lTempValue = uint.Parse(pCurrentMask, System.Globalization.NumberStyles.HexNumber);
                    uint lMask = 0;
                    uint lPower = 1;
                    for (int i = 0; i < this.FBitSize; i++) {
                        lMask = lMask + lPower;
                        lPower = lPower * 2;
                    }
                    for (int i = 0; i < this.FBitOffset; i++) {
                        lMask = lMask * 2;
                    }
                    // Adds this field's bits without clearing others. For example, current mask
                    // "000F" with width 3 and offset 4 gives 0x0F | 0x70 = "007F" for a 2-byte
                    // register.
                    lTempValue = lTempValue | lMask;
                    lResult = string.Format("{0:X" + this.MeterDataSize + "}", lTempValue);
                    break;
                default:
                    // Any data type not listed above cannot produce a mask and is rejected.
                    throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.GenerateMaskError, this.DataType.ToString()));
            }
            lValue = lResult;
            // The mask gets the same little-endian swap as the data, so the two line up byte for
            // byte when applied together.
            if (this.ByteOrder == ENByteOrder.LittleEndian) {
                lValue = EGFwk.SwapByteOrder(lResult);
            }
            return lValue;
        }

        /// <summary>
        /// The conversion methods switch on this property rather than on the field; all three
        /// branch on it.
        /// </summary>
        public ENMeterDataType DataType {
            get { return this.FDataType; }
        }
        public string Code {
            get { return this.FCode; }
        }
        public int MeterDataSize {
            // Hex-character width of the register, two per byte. It sets the padding and limits
            // for BCD, String, BitField and Float encoding, and is 0 for OBIS and short-name
            // mappings.
            get { return this.FSize * 2; }
        }
        public int Offset {
            get { return this.FOffset; }
        }
        public int Size {
            // Byte count as passed to the constructor; ConvertToMeterMask emits one "FF" per unit
            // of it.
            get { return this.FSize; }
        }
        public ENMappingAccess Access {
            get { return this.FAccess; }
        }
        public ENByteOrder ByteOrder {
            // Only LittleEndian changes behaviour, by triggering the swap in all three conversion
            // methods.
            get { return this.FByteOrder; }
        }
        public ENMappingType MappingType {
            // Procedure for codes starting with "PROC:", otherwise MeterData; OBIS and short-name
            // mappings report the enum's default value.
            get { return this.FMappingType; }
        }
        public ENCommsMethod Method {
            get { return this.FCommsMethod; }
        }
        public sbyte Attribute {
            get { return this.FAttribute; }
        }
        public ushort DataIndex {
            get { return this.FDataIndex; }
        }
        public ushort SNReference {
            get { return this.FSNReference; }
        }
    }
}
