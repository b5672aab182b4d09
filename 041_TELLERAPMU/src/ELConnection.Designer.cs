namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELConnection {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ELConnection() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELConnection", typeof(ELConnection).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1200.
        /// </summary>
        internal static string BPS1200Description {
            get {
                return ResourceManager.GetString("BPS1200Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14400.
        /// </summary>
        internal static string BPS14400Description {
            get {
                return ResourceManager.GetString("BPS14400Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 19200.
        /// </summary>
        internal static string BPS19200Description {
            get {
                return ResourceManager.GetString("BPS19200Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2400.
        /// </summary>
        internal static string BPS2400Description {
            get {
                return ResourceManager.GetString("BPS2400Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 300.
        /// </summary>
        internal static string BPS300Description {
            get {
                return ResourceManager.GetString("BPS300Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4800.
        /// </summary>
        internal static string BPS4800Description {
            get {
                return ResourceManager.GetString("BPS4800Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 600.
        /// </summary>
        internal static string BPS600Description {
            get {
                return ResourceManager.GetString("BPS600Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9600.
        /// </summary>
        internal static string BPS9600Description {
            get {
                return ResourceManager.GetString("BPS9600Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string BPSUnknownDescription {
            get {
                return ResourceManager.GetString("BPSUnknownDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baud:.
        /// </summary>
        internal static string BaudLabel {
            get {
                return ResourceManager.GetString("BaudLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bits:.
        /// </summary>
        internal static string BitsLabel {
            get {
                return ResourceManager.GetString("BitsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port:.
        /// </summary>
        internal static string COMPortLabel {
            get {
                return ResourceManager.GetString("COMPortLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COSEM time out.
        /// </summary>
        internal static string COSEMTimeOutLabel {
            get {
                return ResourceManager.GetString("COSEMTimeOutLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to seconds.
        /// </summary>
        internal static string COSEMTimeOutUnitsLabel {
            get {
                return ResourceManager.GetString("COSEMTimeOutUnitsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the selected items? {0}.
        /// </summary>
        internal static string ConfirmConnectionDeletion {
            get {
                return ResourceManager.GetString("ConfirmConnectionDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection host not specified..
        /// </summary>
        internal static string ConnectionMissingHostError {
            get {
                return ResourceManager.GetString("ConnectionMissingHostError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection missing local address error.
        /// </summary>
        internal static string ConnectionMissingLocalAddressError {
            get {
                return ResourceManager.GetString("ConnectionMissingLocalAddressError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection name not specified..
        /// </summary>
        internal static string ConnectionMissingNameError {
            get {
                return ResourceManager.GetString("ConnectionMissingNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection outstation not specified..
        /// </summary>
        internal static string ConnectionMissingOutstationError {
            get {
                return ResourceManager.GetString("ConnectionMissingOutstationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection missing secondary station address error.
        /// </summary>
        internal static string ConnectionMissingSecondaryStationAddressError {
            get {
                return ResourceManager.GetString("ConnectionMissingSecondaryStationAddressError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection missing server address error.
        /// </summary>
        internal static string ConnectionMissingServerAddressError {
            get {
                return ResourceManager.GetString("ConnectionMissingServerAddressError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection referenced by meter: {0}, {1}.
        /// </summary>
        internal static string ConnectionReferencedByMeter {
            get {
                return ResourceManager.GetString("ConnectionReferencedByMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chirps.
        /// </summary>
        internal static string ConnectionTypeDescriptionChirps {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionChirps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DLMS euridis2.
        /// </summary>
        internal static string ConnectionTypeDescriptionDLMSEuridis2 {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionDLMSEuridis2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DLMS optical.
        /// </summary>
        internal static string ConnectionTypeDescriptionDLMSOptical {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionDLMSOptical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DLMS RS485.
        /// </summary>
        internal static string ConnectionTypeDescriptionDLMSRS485 {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionDLMSRS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DLMS TCP/IP.
        /// </summary>
        internal static string ConnectionTypeDescriptionDLMSTCPIP {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionDLMSTCPIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local proxy.
        /// </summary>
        internal static string ConnectionTypeDescriptionLocalProxy {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionLocalProxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modem.
        /// </summary>
        internal static string ConnectionTypeDescriptionModem {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionModem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        internal static string ConnectionTypeDescriptionNetwork {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optical +/- RTS.
        /// </summary>
        internal static string ConnectionTypeDescriptionOptical {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionOptical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-232 with flow control.
        /// </summary>
        internal static string ConnectionTypeDescriptionRS232 {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionRS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote proxy.
        /// </summary>
        internal static string ConnectionTypeDescriptionRemoteProxy {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionRemoteProxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string ConnectionTypeDescriptionUnknown {
            get {
                return ResourceManager.GetString("ConnectionTypeDescriptionUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert hex string to byte array failed: {0}.
        /// </summary>
        internal static string ConvertHexStringToByteArrayFailed {
            get {
                return ResourceManager.GetString("ConvertHexStringToByteArrayFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate connection name. {0}.
        /// </summary>
        internal static string DuplicateConnectionNameError {
            get {
                return ResourceManager.GetString("DuplicateConnectionNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host:.
        /// </summary>
        internal static string HostLabel {
            get {
                return ResourceManager.GetString("HostLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing connections from V1 - V4 installation completed.
        /// </summary>
        internal static string ImportV2Completed {
            get {
                return ResourceManager.GetString("ImportV2Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing connections from V1 - V4 installation.
        /// </summary>
        internal static string ImportV2Started {
            get {
                return ResourceManager.GetString("ImportV2Started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect connection type. {0} {1}.
        /// </summary>
        internal static string IncorrectConnectionType {
            get {
                return ResourceManager.GetString("IncorrectConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Init string:.
        /// </summary>
        internal static string InitStringLabel {
            get {
                return ResourceManager.GetString("InitStringLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid dialler outstation: {0}.
        /// </summary>
        internal static string InvalidOutstation {
            get {
                return ResourceManager.GetString("InvalidOutstation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local address.
        /// </summary>
        internal static string LocalAddressLabel {
            get {
                return ResourceManager.GetString("LocalAddressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local port.
        /// </summary>
        internal static string LocalPortLabel {
            get {
                return ResourceManager.GetString("LocalPortLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit communication connections.
        /// </summary>
        internal static string MaintConnectionItemDescription {
            get {
                return ResourceManager.GetString("MaintConnectionItemDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        internal static string NameLabel {
            get {
                return ResourceManager.GetString("NameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no connection types fitted..
        /// </summary>
        internal static string NoConnectionTypesError {
            get {
                return ResourceManager.GetString("NoConnectionTypesError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outstation/Site name:.
        /// </summary>
        internal static string OutstationLabel {
            get {
                return ResourceManager.GetString("OutstationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Even.
        /// </summary>
        internal static string ParityEvenDescription {
            get {
                return ResourceManager.GetString("ParityEvenDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parity:.
        /// </summary>
        internal static string ParityLabel {
            get {
                return ResourceManager.GetString("ParityLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string ParityNoneDescription {
            get {
                return ResourceManager.GetString("ParityNoneDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odd.
        /// </summary>
        internal static string ParityOddDescription {
            get {
                return ResourceManager.GetString("ParityOddDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string ParityUnknownDescription {
            get {
                return ResourceManager.GetString("ParityUnknownDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical device ID.
        /// </summary>
        internal static string PhysicalDeviceIDLabel {
            get {
                return ResourceManager.GetString("PhysicalDeviceIDLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port:.
        /// </summary>
        internal static string PortLabel {
            get {
                return ResourceManager.GetString("PortLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response time out.
        /// </summary>
        internal static string ResponseTimeOutLabel {
            get {
                return ResourceManager.GetString("ResponseTimeOutLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to seconds.
        /// </summary>
        internal static string ResponseTimeOutUnitsLabel {
            get {
                return ResourceManager.GetString("ResponseTimeOutUnitsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary station address invalid.
        /// </summary>
        internal static string SecondaryStationAddressInvalid {
            get {
                return ResourceManager.GetString("SecondaryStationAddressInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary station address.
        /// </summary>
        internal static string SecondaryStationAddressLabel {
            get {
                return ResourceManager.GetString("SecondaryStationAddressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select connection type.
        /// </summary>
        internal static string SelectConnectionTypeTitle {
            get {
                return ResourceManager.GetString("SelectConnectionTypeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server address.
        /// </summary>
        internal static string ServerAddressLabel {
            get {
                return ResourceManager.GetString("ServerAddressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server port.
        /// </summary>
        internal static string ServerPortLabel {
            get {
                return ResourceManager.GetString("ServerPortLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone:.
        /// </summary>
        internal static string TelephoneLabel {
            get {
                return ResourceManager.GetString("TelephoneLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type:.
        /// </summary>
        internal static string TypeLabel {
            get {
                return ResourceManager.GetString("TypeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown comms server: {0}.
        /// </summary>
        internal static string UnknownCommsServer {
            get {
                return ResourceManager.GetString("UnknownCommsServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported connection type. {0}.
        /// </summary>
        internal static string UnsupportedConnectionTypeError {
            get {
                return ResourceManager.GetString("UnsupportedConnectionTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use DSM if available.
        /// </summary>
        internal static string UseDSMIfAvailableLabel {
            get {
                return ResourceManager.GetString("UseDSMIfAvailableLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use DSM.
        /// </summary>
        internal static string UseDSMLabel {
            get {
                return ResourceManager.GetString("UseDSMLabel", resourceCulture);
            }
        }
    }
}
