/*
 * Shared contracts for meter communication: an exception carrying a 16-bit error code, enums for
 * meter types, connection types, authentication levels, DLMS data tags, access modes and logging
 * levels, two immutable structs, and interfaces for device definitions, associations, COSEM
 * objects, data models, date/time values and image transfer. The only logic is the exception's
 * string formatting and the struct constructors. A DLMS device definition lists its associations
 * and, for a logical device and client ID pair, the objects and access modes visible to it. An
 * ESElement names the attribute, method or procedure whose access mode or data model is asked for.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Error raised while a meter script runs, pairing a text message with a numeric meter or
    /// protocol code that callers can read back through ErrorCode.
    /// </summary>
    public class MeterScriptException : System.Exception
    {
        /// <summary>
        /// Stored apart from Message, and ToString appends it as four upper-case hex digits. For
        /// example, code 26 with message "Failed" prints "Failed 001A". Unlike the base
        /// implementation, the output has no type name or stack trace.
        /// </summary>
        private readonly ushort FErrorCode;

        // Constructor
        public MeterScriptException(ushort pErrorCode, string pMessage) :
            base(pMessage)
        {
            // Set members
            FErrorCode = pErrorCode;
        }

        // To string
        public override string ToString()
        {
            // Return string
            return string.Format("{0} {1:X4}", Message, FErrorCode);
        }

        // ErrorCode
        public ushort ErrorCode
        {
            // Read-only: the code is fixed at construction and cannot be changed later.
            get { return FErrorCode; }
        }
    }

    /// <summary>
    /// Undefined is the first member and so has the value zero, which makes it the default for an
    /// uninitialised field of this type.
    /// </summary>
    internal enum ENBitOrder
    {
        Undefined,
        MSBLeading,
        LSBLeading
    }

    /// <summary>
    /// The values are fixed explicitly and are not a sequence, so new members need their own
    /// explicit values. The default, zero, is None.
    /// </summary>
    public enum ENDLMSAuthentication : byte
    {
        None = 0,
        LowLevelSecurity = 50,
        HighLevelSecurityGMAC = 100,
        HighLevelSecurityMD5 = 101,
        HighLevelSecuritySHA256 = 102
    }

    public enum ENConnectionRoute : byte
    {
        None,
        Direct,
        ViaAM110R,
        ViaEMeter,
        ViaAM100
    }

    /// <summary>
    /// Members have implicit values counted up from zero, so inserting one anywhere but the end
    /// shifts every later value. Any stored or transmitted number would then map to a different
    /// meter type.
    /// </summary>
    public enum ENMeterType : ushort
    {
        PPMPreCoP5,
        PPMCoP5iI,
        PPMCoP5iII,
        PPMPoint8,
        PPMGeneric,
        PPMAlphaVision,
        VietnamVision,
        AlphaPlusPlusCoP2,
        Opus5W,
        A120,
        A140,
        AlphaInpModVision,
        AlphaInpModVision32Rate,
        UnifiedA120,
        UnifiedA140,
        Vietnam36BillingVision,
        AlphaPlusPlus,
        AlphaPlusPlus870,
        AlphaPlusPlusPlusChina,
        Vietnam36HistoricalVision,
        VietnamPlusPlusVision,
        AlphaPlusPlusPlus,
        A1120_01_001,
        A1120_01_002,
        A1120_01_003,
        A1120_01_004,
        A1120_01_005,
        A1120_01_006,
        A1120_01_007,
        A1140_01_001,
        A1140_01_002,
        A1140_01_003,
        A1140_01_004,
        A1140_01_005,
        A1140_01_006,
        A1140_01_007,
        AlphaPlusPlusPlusVietnam,
        AlphaPlusPlusPlusEVVANIX,
        AlphaPlusPlusPlus02004,
        A100CFlag,
        A102CFlag,
        A103CFlag,
        A1120_A1_001,
        A1120_A1_002,
        A1120_A1_003,
        A1120_A1_004,
        A1120_A1_005,
        A1120_A1_006,
        A1120_A1_007,
        A1140_A1_001,
        A1140_A1_002,
        A1140_A1_003,
        A1140_A1_004,
        A1140_A1_005,
        A1140_A1_006,
        A1140_A1_007,
        A100CIrDA,
        A102CIrDA,
        A103CIrDA,
        AMISinglePhase,
        AMIPolyPhase,
        A1120_02_001,
        A1120_02_002,
        A1120_02_003,
        A1120_02_004,
        A1120_02_005,
        A1120_02_006,
        A1120_02_007,
        A1140_02_001,
        A1140_02_002,
        A1140_02_003,
        A1140_02_004,
        A1140_02_005,
        A1140_02_006,
        A1140_02_007,
        AlphaInpModVisionRestricted,
        A1120_03_001,
        A1120_03_002,
        A1120_03_003,
        A1120_03_004,
        A1120_03_005,
        A1120_03_006,
        A1120_03_007,
        A1140_03_001,
        A1140_03_002,
        A1140_03_003,
        A1140_03_004,
        A1140_03_005,
        A1140_03_006,
        A1140_03_007,
        VietnamVisionCTVTBug,
        PPMAlphaVisionCTVTBug,
        A1120_04_001,
        A1120_04_002,
        A1120_04_003,
        A1120_04_004,
        A1120_04_005,
        A1120_04_006,
        A1120_04_007,
        A1140_04_001,
        A1140_04_002,
        A1140_04_003,
        A1140_04_004,
        A1140_04_005,
        A1140_04_006,
        A1140_04_007,
        AS300Spain01,
        AM53001,
        AM10001,
        AS300UK01,
        AS300Spain02,
        /// <summary>
        /// Undefined sits in the middle of the list, so default(ENMeterType) is PPMPreCoP5 and not
        /// Undefined. Code that checks for an unset type must compare against this member
        /// explicitly.
        /// </summary>
        Undefined,
        AS300PIC01,
        RalmevelModular01,
        AS300Spain03,
        AS330Spain01,
        RalmevelG101,
        AM110RHub01,
        AS300PSSWG01,
        AM110RGasMirror01,
        AM500IDISAS220,
        AM500IDISAS1440,
        RenvezaG301,
        AS300Russia01,
        AS330Russia01,
        A1160_05_001,
        A1160_05_002,
        A1160_05_003,
        A1160_05_004,
        A1160_05_005,
        A1160_05_006,
        A1160_05_007,
        AM11001,
        AS330Spain02,
        RalmevelG301,
        AM110RHub02,
        AS300PSSWG02,
        AM110RGasMirror02,
        AM130AS220,
        AM130AS3000,
        AM130AS3500,
        AM300AS3000,
        AM300AS3500,
        AS302PSMETS2,
        AM540AS220,
        AM540AS3000,
        RenvezaAS3300T,
        RenvezaAS330T,
        AM540ELTATIAPolyPhase,
        AM540ELTATIASinglePhase,
        AM660AS220,
        AM660AS3000
    }

    /// <summary>
    /// Values are byte tags, so a received tag byte can be cast straight to this enum. A byte with
    /// no matching member still casts without error and must be range-checked by the caller.
    /// </summary>
    public enum ENDLMSDataType : byte
    {
        NullData = 0,
        Boolean = 3,
        BitString = 4,
        Integer32 = 5,
        Unsigned32 = 6,
        OctetString = 9,
        VisibleString = 10,
        Bcd = 13,
        Integer8 = 15,
        Integer16 = 16,
        Unsigned8 = 17,
        Unsigned16 = 18,
        Integer64 = 20,
        Unsigned64 = 21,
        Enumerated = 22,
        Float32 = 23,
        Float64 = 24,
        DateTime = 25,
        Date = 26,
        Time = 27,
        CurrentDateTime = 200,      // Not part of the DLMS definition - this is vendor-specific
        Generic = 201,               // Not part of the DLMS definition - this is vendor-specific
        CurrentUTCDateTime = 202      // Not part of the DLMS definition - this is vendor-specific
    }

    /// <summary>
    /// Undefined is zero and is therefore the default value. IEDeviceDefinition reports which of
    /// these methods a device supports.
    /// </summary>
    public enum ENCommsMethod
    {
        Undefined,
        Flag,
        DSM,
        CommandFile,
        DLMS
    }

    /// <summary>
    /// Unlike the other connection enums, the first member here is a real option, Optical. An unset
    /// field of this type therefore reads as Optical, not as "none".
    /// </summary>
    public enum ENConnectionType : ushort
    {
        Optical,
        RS232,
        Modem,
        LocalProxy,
        RemoteProxy,
        Network,
        Chirps,
        CommandFile,
        DLMSOptical,
        DLMSRS485,
        DLMSTCPIP,
        DLMSEuridis2
    }

    /// <summary>
    /// Implicit values from zero apply, so BitField is the default and appending is the only change
    /// that keeps existing numbers stable.
    /// </summary>
    public enum ENMeterDataType
    {
        BitField,
        Byte,
        UnsignedShort,
        Unsigned,
        SignedShort,
        Signed,
        Float,
        BCD,
        String,
        TimeStamp,
        ActionDate16Bit,
        ActionDate32Bit,
        RawString,
        None,
        SimpleChecksum,
        BCD2,
        A1120DisplayID,
        A1700CTVTError,
        A1700CTVTErrorTweaked,
        A1700Relay,
        A1700DemandPeriod,
        TimeStampNow,
        A1120DisplayDefinition,
        AMIDisplayDefinition,
        SwitchingTime,
        COSEMAttribute,
        COSEMMethod,
        COSEMBuffer,
        COSEMProcedure,
        COSEMAttributeDefinition,
        COSEMObjectDefinition,
        COSEMCaptureObjectDefinition,
        COSEMOBISCodeDefinition,
        COSEMMethodDefinition,
        COSEMScriptAction,
        COSEMProcedureOBISCode
    }

    /// <summary>
    /// Unavailable (255) is kept distinct from NoAccess (0). NoAccess is the default value of this
    /// type.
    /// </summary>
    public enum ENProcedureAccessMode : byte
    {
        NoAccess = 0,
        Access = 1,
        Unavailable = 255
    }

    /// <summary>
    /// AuthenticatedAccess is a separate state from plain Access. IEDLMSMethod.CanExecute is
    /// exposed alongside the raw mode, so callers need not interpret these values themselves.
    /// </summary>
    public enum ENMethodAccessMode : byte
    {
        NoAccess = 0,
        Access = 1,
        AuthenticatedAccess = 2,
        Unavailable = 255
    }

    // Attribute access mode
    public enum ENAttributeAccessMode : byte
    {
        NoAccess = 0,           // 0x00
        ReadOnly = 1,           // 0x01
        WriteOnly = 2,          // 0x02
        ReadAndWrite = 3,       // 0x03
        AuthenticatedReadOnly = 4,       // 0x04
        AuthenticatedWriteOnly = 5,       // 0x05
        AuthenticatedReadAndWrite = 6,      // 0x06
        /// <summary>
        /// Kept at the top of the byte range, apart from the contiguous 0 to 6 block of real access
        /// modes.
        /// </summary>
        Unavailable = 255           // 0xFF
    }

    /// <summary>
    /// Immutable key naming one element of a COSEM object, by instance ID together with an element
    /// number and a short-name reference. The default value has a null InstanceID and zeros for the
    /// rest.
    /// </summary>
    public struct ESElement
    {
        private readonly string FInstanceID;
        private readonly sbyte FElement;
        private readonly ushort FSNReference;

        /// <summary>
        /// Stores the arguments unchanged and does no validation, so null IDs or negative element
        /// numbers pass through as given.
        /// </summary>
        public ESElement(string pInstanceID, sbyte pElement, ushort pSNReference)
        {
            FInstanceID = pInstanceID;
            FElement = pElement;
            FSNReference = pSNReference;
        }

        public string InstanceID { get { return FInstanceID; } }
        public sbyte Element { get { return FElement; } }
        public ushort SNReference { get { return FSNReference; } }
    }

    /// <summary>
    /// Immutable bundle of the same settings that IEDLMSDeviceDefinition.CreateAssociation takes.
    /// Routes is held as an array here, whereas the association interface exposes a List.
    /// </summary>
    public struct ESAssociationInfo
    {
        private readonly ushort FLogicalDevice;
        private readonly byte FClientID;
        private readonly ENDLMSAuthentication FAuthentication;
        private readonly libCosemClientDotNet.CosemMode FCOSEMMode;
        private readonly ENConnectionRoute[] FRoutes;
        private readonly ENConnectionType FConnectionType;
        private readonly bool FIsPreDefined;

        public ESAssociationInfo(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode,
                                 ENConnectionRoute[] pRoutes, ENConnectionType pConnectionType, bool pIsPreDefined)
        {
            FLogicalDevice = pLogicalDevice;
            FClientID = pClientID;
            FAuthentication = pAuthentication;
            FCOSEMMode = pCOSEMMode;
            // Only the array reference is stored, so later changes the caller makes to the array's
            // contents show through Routes even though the field is readonly.
            FRoutes = pRoutes;
            FConnectionType = pConnectionType;
            FIsPreDefined = pIsPreDefined;
        }

        public ushort LogicalDevice { get { return FLogicalDevice; } }
        public byte ClientID { get { return FClientID; } }
        public ENDLMSAuthentication Authentication { get { return FAuthentication; } }
        public libCosemClientDotNet.CosemMode COSEMMode { get { return FCOSEMMode; } }
        public ENConnectionRoute[] Routes { get { return FRoutes; } }
        public ENConnectionType ConnectionType { get { return FConnectionType; } }
        public bool IsPreDefined { get { return FIsPreDefined; } }
    }

    /// <summary>
    /// LogicalDevice is the only property with a setter, so the logical device can be changed after
    /// the association exists while every other setting stays fixed.
    /// </summary>
    public interface IEDLMSAssociation
    {
        ushort LogicalDevice { get; set; }
        byte ClientID { get; }
        string Name { get; }
        ENDLMSAuthentication Authentication { get; }
        libCosemClientDotNet.CosemMode COSEMMode { get; }
        /// <summary>
        /// One association can list several routes, but IEDLMSAssociationList.Get matches on a
        /// single route.
        /// </summary>
        System.Collections.Generic.List<ENConnectionRoute> Routes { get; }
        ENConnectionType ConnectionType { get; }
        bool IsLogicalName { get; }
        IEFrameCounterReference FrameCounterReference { get; }
        bool IsPreDefined { get; }
    }

    public interface IEDLMSAssociationList : System.Collections.Generic.IList<IEDLMSAssociation>
    {
        /// <summary>
        /// Looks up by logical device, client ID, authentication, one route and connection type.
        /// COSEM mode and the predefined flag are not part of the key.
        /// </summary>
        IEDLMSAssociation Get(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, ENConnectionRoute pRoute, ENConnectionType pConnectionType);
        void Intersection(System.Collections.Generic.IEnumerable<IEDLMSAssociation> pList);
    }

    public interface IEDLMSAttribute
    {
        string Name { get; }
        sbyte AttributeID { get; }
        ENAttributeAccessMode AccessMode { get; }
        System.Collections.Generic.List<IEDLMSSelectiveAccess> SelectiveAccess { get; }

        /// <summary>
        /// Derived flags offered next to AccessMode, so callers need not decode the authenticated
        /// and unavailable modes themselves.
        /// </summary>
        bool CanRead { get; }
        bool CanWrite { get; }
    }

    public interface IEDLMSCOSEMGroup : IEDLMSCOSEMItem
    {
        string Name { get; }

        System.Collections.Generic.List<IEDLMSCOSEMItem> Items { get; }
    }

    public interface IEDLMSCOSEMObject : IEDLMSCOSEMItem
    {
        string Name { get; }
        string InstanceID { get; }
        ushort ClassID { get; }
        byte Version { get; }
        ushort SNReference { get; }

        /// <summary>
        /// An object carries three separate member lists: attributes (keyed by sbyte AttributeID),
        /// methods (MethodID) and procedures (Number).
        /// </summary>
        System.Collections.Generic.List<IEDLMSAttribute> Attributes { get; }
        System.Collections.Generic.List<IEDLMSMethod> Methods { get; }
        System.Collections.Generic.List<IEDLMSProcedure> Procedures { get; }
    }

    public interface IEDLMSClockStatus
    {
        event System.EventHandler OnChanged;

        byte Status { get; set; }
    }

    public interface IEDLMSDate
    {
        event System.EventHandler OnChanged;

        /// <summary>
        /// Returns a new date rather than changing this one, so the OnChanged event is not
        /// involved.
        /// </summary>
        IEDLMSDate GetRealDate(int pYear, int pMonth, int pDay, bool pIgnoreYear);

        ushort Year { get; set; }
        byte Month { get; set; }
        byte DayOfMonth { get; set; }
        byte DayOfWeek { get; set; }
        string DLMSData { get; set; }
        bool IsDefined { get; }
        byte WeekNumber { get; set; }
    }

    /// <summary>
    /// Composed of separate date, time and status parts plus a signed deviation. Each part has its
    /// own OnChanged event and DLMSData string.
    /// </summary>
    public interface IEDLMSDateTime
    {
        event System.EventHandler OnChanged;

        System.DateTime ToDateTime();
        System.DateTime ToLocalDateTime();
        System.DateTime ToUniversalTime();
        int CompareTo(System.DateTime pDateTime);

        IEDLMSDate Date { get; }
        IEDLMSTime Time { get; }
        short Deviation { get; set; }
        IEDLMSClockStatus Status { get; }
        string DLMSData { get; set; }
    }

    public interface IEDLMSDeviceDefinition : IEDeviceDefinition
    {
        /// <summary>
        /// Takes routes as any IEnumerable, while the resulting association exposes them as a List.
        /// </summary>
        IEDLMSAssociation CreateAssociation(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, System.Collections.Generic.IEnumerable<ENConnectionRoute> pRoutes, ENConnectionType pConnectionType, bool pIsPreDefined);
        /// <summary>
        /// The name depends only on these five settings; routes and the predefined flag are left
        /// out.
        /// </summary>
        string GetAssociationName(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType);

        /// <summary>
        /// Access is resolved per logical device and client ID pair, so the same element can report
        /// different modes under different associations. The method and procedure lookups work the
        /// same way.
        /// </summary>
        ENAttributeAccessMode GetCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID);
        ENMethodAccessMode GetCOSEMMethodAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID);

        System.Collections.Generic.IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID);

        ENProcedureAccessMode GetCOSEMProcedureAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID);

        /// <summary>
        /// Model lookups take only the element, with no logical device or client, unlike the
        /// access-mode lookups.
        /// </summary>
        IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement);
        ushort GetDLMSClass(string pOBISCode);
        IEDLMSModelItem GetDLMSMethodModel(ESElement pElement);
        IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement);
        IEFrameCounterReference GetFrameCounterReference(ushort pLogicalDevice, byte pClientID, ENDLMSAuthentication pAuthentication, libCosemClientDotNet.CosemMode pCOSEMMode, ENConnectionType pConnectionType);

        IEDLMSAssociationList Associations { get; }
    }

    public interface IEDLMSMethod
    {
        string Name { get; }
        sbyte MethodID { get; }
        ENMethodAccessMode AccessMode { get; }
        bool CanExecute { get; }
    }

    /// <summary>
    /// Adds quantity bounds and a compact flag to a structure's item list.
    /// </summary>
    public interface IEDLMSModelArray : IEDLMSModelStructure, IEDLMSModelItem
    {
        uint MinQuantity { get; }
        uint MaxQuantity { get; }
        bool IsCompact { get; }
    }

    /// <summary>
    /// All data access goes through a uint data index, the same kind of index IEDLMSModelValue
    /// exposes as DataIndex. Populate reports success as a bool instead of throwing.
    /// </summary>
    public interface IEDLMSModelItem
    {
        IEDLMSModelItem Copy();

        bool Populate(uint pDataIndex, object pValue);
        string ExtractMeterData(uint pDataIndex);
        object ExtractValue(uint pDataIndex);

        bool Matches(IEDLMSModelItem pItem);

        bool IsComplete { get; }
        bool PopulateFrom(IEDLMSModelItem pItem);
    }

    public interface IEDLMSModelStructure : IEDLMSModelItem
    {
        IEDLMSModelItemList Items { get; }
    }

    public interface IEDLMSModelValue : IEDLMSModelItem
    {
        ENDLMSDataType DataType { get; }
        uint DataIndex { get; }
        bool HasData { get; }
        string MeterData { get; set; }
        object Value { get; set; }
        int Size { get; set; }
    }

    /// <summary>
    /// Adds a typed DLMSData on top of the untyped Value and string MeterData of the base
    /// interface.
    /// </summary>
    public interface IEDLMSModelValue<ETDataType> : IEDLMSModelValue, IEDLMSModelItem
    {
        ETDataType DLMSData { get; set; }
    }

    public interface IEDLMSProcedure
    {
        string Name { get; }
        sbyte Number { get; }
        ENProcedureAccessMode AccessMode { get; }
        bool CanProcess { get; }
    }

    public interface IEDLMSSelectiveAccess
    {
        string Name { get; }
        byte AccessSelector { get; }
    }

    public interface IEDLMSTime
    {
        event System.EventHandler OnChanged;

        byte Hour { get; set; }
        byte Minute { get; set; }
        byte Second { get; set; }
        byte Hundredths { get; set; }
        string DLMSData { get; set; }
        bool IsDefined { get; }
    }

    public interface IEDeviceDefinition
    {
        /// <summary>
        /// Returns a short keyed by a string code.
        /// </summary>
        short GetDefault(string pCode);
        ENMeterType GetMeterType();

        string Name { get; }
        System.Collections.Generic.IList<ENCommsMethod> SupportedCommsMethods { get; }
    }

    public interface IEDeviceTypeCheck
    {
        /// <summary>
        /// The default arguments are compiled into each call site, so callers that leave them out
        /// pass null and None.
        /// </summary>
        bool Check(ENMeterType pDeviceType, System.Xml.XmlNode pLogNode = null, ENResultLoggingLevel pLevel = ENResultLoggingLevel.None);
    }

    public interface IEFLAGDeviceDefinition : IEDeviceDefinition
    {
        /// <summary>
        /// pIs543andLivelink is optional and defaults to false. The read and write block structures
        /// come back as int arrays.
        /// </summary>
        int[] GetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false);
        int GetReadPasswordLevel(string pCode, ENCommsMethod pMethod);
        int[] GetWriteBlockStructure(string pCode, ENCommsMethod pMethod);
        int GetWritePasswordLevel(string pCode, ENCommsMethod pMethod);
        byte DisplayTerminator { get; }
    }

    /// <summary>
    /// Carries both a logical-name address (class, OBIS code, attribute) and a short-name
    /// reference, plus the model and data index used to pull the counter value out.
    /// </summary>
    public interface IEFrameCounterReference
    {
        bool IsRequired { get; }
        bool IsPreDefined { get; }
        ushort ClassID { get; }
        string OBISCode { get; }
        sbyte Attribute { get; }
        ushort SNReference { get; }
        IEDLMSModelItem Model { get; }
        ushort DataIndex { get; }
    }

    public interface IEImageTransfer
    {
        event EHShowPythonMessage PrintMessage;
        event EHWriteResult WriteResult;

        ECImageTransferData Data { get; }

        /// <summary>
        /// Port connect and disconnect parameters are passed as plain objects and handed on
        /// together with the port.
        /// </summary>
        void Activate(bool pReconnect, libCosemClientDotNet.IPort pPort, object pPortConnectParam, object pPortDisconnectParam);
        /// <summary>
        /// Three overloads take the image from a file name, a string buffer or a byte array; the
        /// buffer forms also take an identifier.
        /// </summary>
        void Transfer(string pFileName);
        void Transfer(string pIdentifier, string pBuffer);
        void Transfer(string pIdentifier, byte[] pBuffer);
    }

    /// <summary>
    /// Returns an int and receives the result XML node, logger, COSEM client, port, authentication
    /// object, port connect parameter and logging level.
    /// </summary>
    public delegate int EHPythonDeviceScript(System.Xml.XmlNode pResult, libCosemClientDotNet.ILogger pLogger, libCosemClientDotNet.ICosem pCOSEM, libCosemClientDotNet.IPort pPort, libCosemClientDotNet.IAuth pAuth, object pPortConnParam, ENResultLoggingLevel pLevel);
    public delegate void EHShowPythonMessage(string pMessage);
    /// <summary>
    /// The result node is typed as object, so handlers must cast it to whatever the sender
    /// supplies.
    /// </summary>
    public delegate void EHWriteResult(object pResultNode, string pRequest, string pResult, bool pFailed, string pReason, bool pLogOnly, ENResultLoggingLevel pLevel);

    /// <summary>
    /// Explicit byte values: None (zero) is the default and also the default argument of
    /// IEDeviceTypeCheck.Check.
    /// </summary>
    public enum ENResultLoggingLevel : byte
    {
        None = 0,
        ErrorsOnly = 50,
        Full = 255
    }
}
