/*
 * Builds and converts the DLMS object model and drives meter scripts over a COSEM client. The
 * factories hand out model values, COSEM objects and associations, and the meter data methods turn
 * values into the hex text that DLMS XML carries and back. The request methods wrap every get,
 * set, action, read and write in DLMS XML, send it through the client and append the exchange to
 * one meter's Result node; the gas mirror queue calls build on Action and Get. StartScript is the
 * entry point for scripts: for each meter it applies the command line overrides that
 * ParseCommandLine stored in shared static state, connects and runs the device script, and saves
 * one result file. ParseCommandLine must therefore run before StartScript for its overrides and
 * its AllowUnhandledExceptions setting to take effect.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// Factories of the DLMS object model, the conversions between model values and the hex text
    /// ("meter data") of the DLMS XML, and the logged reads the device type check makes.
    /// </summary>
    public static class EGCommsCommon
    {
        #region Members

        /// <summary>
        /// Attribute names, method names and the short name offset of the first method, per COSEM
        /// interface class ("class" or "class/version"), separated by '|'.
        /// </summary>
        private static readonly Dictionary<string, string> FCOSEMClasses = new Dictionary<string, string>
        {
            { "1", "logical_name,value||" },
            { "3", "logical_name,value,scaler_unit|reset|28" },
            { "4", "logical_name,value,scaler_unit,status,capture_time|reset|38" },
            { "5", "logical_name,current_average_value,last_average_value,scaler_unit,status,capture_time,start_time_current,period,number_of_periods|reset,next_period|48" },
            { "6", "logical_name,register_assignment,mask_list,active_mask|add_register,add_mask,delete_mask|30" },
            { "7", "logical_name,buffer,capture_objects,capture_period,sort_method,sort_object,entries_in_use,profile_entries|reset,capture,get_buffer_by_range,get_buffer_by_index|58" },
            { "8", "logical_name,time,time_zone,status,daylight_savings_begin,daylight_savings_end,daylight_savings_deviation,daylight_savings_enabled,clock_base|adjust_to_quarter,adjust_to_measuring_period,adjust_to_minute,adjust_to_preset_time,preset_adjusting_time,shift_time|60" },
            { "9", "logical_name,scripts|execute|20" },
            { "10", "logical_name,entries|enable/disable,insert,delete|20" },
            { "11", "logical_name,entries|insert,delete|10" },
            { "12", "logical_name,object_list,access_rights_list,security_setup_reference,user_list,current_user|read_by_logicalname,get_attributes&services,change_LLS_secret,change_HLS_secret|20" },
            { "15", "logical_name,object_list,associated_partners_id,application_context_name,xDLMS_context_info,authentication_mechanism_name,secret,association_status,security_setup_reference,user_list,current_user|reply_to_HLS_authentication,change_HLS_secret,add_object,remove_object,add_user,remove_user|60" },
            { "17", "logical_name,SAP_assignment_list|connect_logical_device|20" },
            { "18", "logical_name,image_block_size,image_transferred_blocks_status,image_first_not_transferred_block_number,image_transfer_enabled,image_transfer_status,image_to_activate_info|image_transfer_initiate,image_block_transfer,image_verify,image_activate|40" },
            { "20", "logical_name,calendar_name_active,season_profile_active,week_profile_table_active,day_profile_table_active,calendar_name_passive,season_profile_passive,week_profile_table_passive,day_profile_table_passive,activate_passive_calendar_time|activate_passive_calendar|50" },
            { "21", "logical_name,thresholds,monitored_value,actions||" },
            { "22", "logical_name,executed_script,type,execution_time||" },
            { "23", "logical_name,comm_speed,window_size_transmit,window_size_receive,max_info_field_length_transmit,max_info_field_length_receive,inter_octet_time_out,inactivity_time_out,device_address||" },
            { "26", "logical_name,table_ID,length,buffer||" },
            { "40", "logical_name,push_object_list,send_destination_and_method,communication_window,randomisation_start_interval,number_of_retries,repetition_delay|push|38" },
            { "61", "logical_name,table_cell_values,table_cell_definition,scaler_unit|reset,capture|28" },
            { "63", "logical_name,status_word,mapping_table||" },
            { "64", "logical_name,security_policy,security_suite,client_system_title,server_system_title|security_activate,global_key_transfer|28" },
            { "64/1", "logical_name,security_policy,security_suite,client_system_title,server_system_title,certificates|security_activate,key_transfer,key_agreement,generate_key_pair,generate_certificate_request,import_certificate,export_certificate,remove_certificate|30" },
            { "70", "logical_name,output_state,control_state,control_mode|remote_disconnect,remote_reconnect|20" },
            { "71", "logical_name,monitored_value,threshold_active,threshold_normal,threshold_emergency,min_over_threshold_duration,min_under_threshold_duration,emergency_profile,emergency_profile_group_id_list,emergency_profile_active,actions||" },
            { "72", "logical_name,mbus_port_reference,capture_definition,capture_period,primary_address,identification_number,manufacturer_id,version,device_type,access_number,status,alarm|slave_install,slave_deinstall,capture,reset_alarm_counter,synchronize_clock,data_send,set_encryption_key,transfer_key|60" }
        };

        /// <summary>
        /// Days in each month of a common year, January first.
        /// </summary>
        public static readonly int[] DaysInMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Result codes of a meter script, the first part (CCCC) of the achievement "CCCC:LLLL" in
        /// the result file; 0 is success.
        /// </summary>
        private const ushort SCRIPT_ERROR_CONNECTION_FAILED = 0x0001;
        /// <summary>
        /// Nothing in this class raises the public codes. RunDeviceScript passes on whatever code
        /// the script returns or its MeterScriptException carries, and StartScript writes it as the
        /// CCCC part of the result code.
        /// </summary>
        public const ushort SCRIPT_ERROR_INCOMPATIBLE_METER = 0x0003;
        public const ushort SCRIPT_ERROR_SERIAL_NUMBER_NOT_READ = 0x0004;
        public const ushort SCRIPT_ERROR_GET_COMMAND_ERROR = 0x0005;
        public const ushort SCRIPT_ERROR_GET_COMMAND_FAILED = 0x0006;
        public const ushort SCRIPT_ERROR_SET_COMMAND_ERROR = 0x0007;
        public const ushort SCRIPT_ERROR_SET_COMMAND_FAILED = 0x0008;
        public const ushort SCRIPT_ERROR_ACTION_COMMAND_ERROR = 0x0009;
        public const ushort SCRIPT_ERROR_ACTION_COMMAND_FAILED = 0x000A;
        public const ushort SCRIPT_ERROR_ASSERTION_COMMAND_FAILED = 0x000B;
        public const ushort SCRIPT_ERROR_IMAGE_TRANSFER_FAILED = 0x000C;
        public const ushort SCRIPT_ERROR_SCHEDULER_READ_FAILED = 0x000D;
        public const ushort SCRIPT_ERROR_SCHEDULER_UPDATE_FAILED = 0x000E;
        public const ushort SCRIPT_ERROR_GAS_MIRROR_QUEUE_FAILED = 0x000F;
        /// <summary>
        /// RunDeviceScript returns this for any other exception a script throws while
        /// AllowUnhandledExceptions is false, so the meter's result code reads "FFFF:0000".
        /// </summary>
        private const ushort SCRIPT_ERROR_UNKNOWN = 0xFFFF;

        /// <summary>
        /// Image transfer status (attribute 6 of class 18) of a verified image.
        /// </summary>
        public const int STATUS_VERIFICATION_SUCCESSFUL = 3;

        /// <summary>
        /// Used as the class of the queue object for its method 1, and also as the class of the
        /// profile objects whose buffers DoGMQResponse reads back.
        /// </summary>
        private const ushort CLASS_GAS_MIRROR_QUEUE = 7;
        /// <summary>
        /// Passed unchanged as the InstanceId of every queued command, so it must stay twelve hex
        /// digits in the form LNDescriptor writes.
        /// </summary>
        private const string GAS_MIRROR_QUEUE = "008063621FFF";
        /// <summary>
        /// Compared exactly and case-sensitively with each command line argument in
        /// ParseCommandLine.
        /// </summary>
        private const string ALLOW_UNHANDLED_EXCEPTIONS = "-AllowUnhandledExceptions";

        /// <summary>
        /// Data types of the values a script hands over without a model.
        /// </summary>
        private static readonly Dictionary<Type, ENDLMSDataType> FMeterDataTypes = new Dictionary<Type, ENDLMSDataType>
        {
            { typeof(bool), ENDLMSDataType.Boolean },
            { typeof(sbyte), ENDLMSDataType.Integer8 },
            { typeof(short), ENDLMSDataType.Integer16 },
            { typeof(int), ENDLMSDataType.Integer32 },
            { typeof(long), ENDLMSDataType.Integer64 },
            { typeof(byte), ENDLMSDataType.Unsigned8 },
            { typeof(ushort), ENDLMSDataType.Unsigned16 },
            { typeof(uint), ENDLMSDataType.Unsigned32 },
            { typeof(ulong), ENDLMSDataType.Unsigned64 },
            { typeof(float), ENDLMSDataType.Float32 },
            { typeof(double), ENDLMSDataType.Float64 },
            { typeof(string), ENDLMSDataType.OctetString }
        };

        /// <summary>
        /// Script parameters given as Name=Value on the command line; StartScript applies them to
        /// every meter's parameters.
        /// </summary>
        private static readonly Dictionary<string, string> FCommandLineParameters = new Dictionary<string, string>();

        #endregion

        #region Events

        /// <summary>
        /// Raised by StartScript with the result file's path, after the file is saved and only when
        /// a handler is attached.
        /// </summary>
        public static event EHDLMSResultComplete OnResultFile;

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the three '|'-separated parts of the table entry: attribute names, method names
        /// and the hex offset of the first method.
        /// </summary>
        private static string[] GetCOSEMClass(ushort pClassID, byte pVersion)
        {
            string result;
            // The versioned key is tried first, so class 64 version 1 finds "64/1", while version
            // 0 misses "64/0" and falls back to "64"; a class missing both ways yields null.
            if (!FCOSEMClasses.TryGetValue(pClassID + "/" + pVersion, out result) && !FCOSEMClasses.TryGetValue(pClassID.ToString(), out result))
            {
                return null;
            }
            // An entry such as "logical_name,value||" splits into the names, an empty method list
            // and an empty offset, and callers test those empty parts.
            return result.Split('|');
        }

        /// <summary>
        /// pIndex is 1-based: for class 3 the names "logical_name,value,scaler_unit" give "value"
        /// for index 2.
        /// </summary>
        private static string GetCOSEMName(string pNames, sbyte pIndex, string pDefault)
        {
            string[] names = pNames.Split(',');
            // An index below 1, past the last name, or pointing at an empty name falls back to
            // pDefault formatted with the index. An empty pNames splits into one empty name, so
            // every index gets the default.
            return (pIndex >= 1) && (pIndex <= names.Length) && (names[pIndex - 1] != "") ? names[pIndex - 1] : String.Format(pDefault, pIndex);
        }

        /// <summary>
        /// The one place model values are constructed, so every typed factory below shares the size
        /// and bit order defaults of 0 and Undefined.
        /// </summary>
        private static ECDLMSModelValue<T> DoNewDLMSModelValue<T>(ENDLMSDataType pDataType, uint pDataIndex, int pSize = 0, ENBitOrder pBitOrder = ENBitOrder.Undefined)
        {
            return new ECDLMSModelValue<T>(pDataType, pDataIndex, pSize, pBitOrder);
        }

        /// <summary>
        /// Adds one request and its response to the result node, as the result file reader expects
        /// them: pElementName is Request, Log, RequestSN or LogSN. Log entries follow the logging
        /// level: none at None, failed ones only at ErrorsOnly.
        /// </summary>
        private static void WriteResult(string pElementName, object pResultNode, string pRequest, string pResult, bool pFailed, string pReason, bool pLogOnly, ENResultLoggingLevel pLevel)
        {
            XmlNode resultNode = pResultNode as XmlNode;
            // Entries that are not log-only are written at every logging level. Log-only entries
            // are dropped at None, and at ErrorsOnly unless they failed. A result node that is not
            // an XmlNode, including null, disables all writing.
            if ((resultNode == null) || (pLogOnly && ((pLevel == ENResultLoggingLevel.None) || ((pLevel == ENResultLoggingLevel.ErrorsOnly) && !pFailed))))
            {
                return;
            }
            XmlElement entry = resultNode.OwnerDocument.CreateElement(pElementName);
            entry.SetAttribute("Failed", pFailed.ToString());
            entry.SetAttribute("Reason", pReason);
            // Millisecond timestamp in a sortable form, so entries can be ordered by text.
            entry.SetAttribute("TimeStamp", DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            // InnerXml parses the concatenation, so both the request and the reply must be
            // well-formed XML fragments or the assignment throws an XmlException.
            entry.InnerXml = pRequest + pResult;
            resultNode.AppendChild(entry);
        }

        #endregion

        #region Public Methods

        #region DLMS Model

        public static IEDLMSModelItemList NewDLMSDataItemList()
        {
            return new ECDLMSModelItemList();
        }

        public static IEDLMSModelStructure NewDLMSModelStructure()
        {
            return new ECDLMSModelStructure();
        }

        public static IEDLMSModelArray NewDLMSModelArray(uint pMinQuantity, uint pMaxQuantity, bool pIsCompact = false)
        {
            return new ECDLMSModelArray(pMinQuantity, pMaxQuantity, pIsCompact);
        }

        public static IEDLMSModelValue<object> NewDLMSModelNullData(uint pDataIndex)
        {
            return DoNewDLMSModelValue<object>(ENDLMSDataType.NullData, pDataIndex);
        }

        public static IEDLMSModelValue<bool> NewDLMSModelBoolean(uint pDataIndex)
        {
            return DoNewDLMSModelValue<bool>(ENDLMSDataType.Boolean, pDataIndex);
        }

        /// <summary>
        /// Bit strings are held as text of '0' and '1' characters, the first bit sent leading.
        /// </summary>
        public static IEDLMSModelValue<string> NewDLMSModelBitStringMSBLeading(uint pDataIndex, int pSize)
        {
            return DoNewDLMSModelValue<string>(ENDLMSDataType.BitString, pDataIndex, pSize, ENBitOrder.MSBLeading);
        }

        /// <summary>
        /// The value is given and read back with its last bit leading.
        /// </summary>
        public static IEDLMSModelValue<string> NewDLMSModelBitStringLSBLeading(uint pDataIndex, int pSize)
        {
            return DoNewDLMSModelValue<string>(ENDLMSDataType.BitString, pDataIndex, pSize, ENBitOrder.LSBLeading);
        }

        public static IEDLMSModelValue<sbyte> NewDLMSModelInteger8(uint pDataIndex)
        {
            return DoNewDLMSModelValue<sbyte>(ENDLMSDataType.Integer8, pDataIndex);
        }

        public static IEDLMSModelValue<short> NewDLMSModelInteger16(uint pDataIndex)
        {
            return DoNewDLMSModelValue<short>(ENDLMSDataType.Integer16, pDataIndex);
        }

        public static IEDLMSModelValue<int> NewDLMSModelInteger32(uint pDataIndex)
        {
            return DoNewDLMSModelValue<int>(ENDLMSDataType.Integer32, pDataIndex);
        }

        public static IEDLMSModelValue<byte> NewDLMSModelUnsigned8(uint pDataIndex)
        {
            return DoNewDLMSModelValue<byte>(ENDLMSDataType.Unsigned8, pDataIndex);
        }

        public static IEDLMSModelValue<ushort> NewDLMSModelUnsigned16(uint pDataIndex)
        {
            return DoNewDLMSModelValue<ushort>(ENDLMSDataType.Unsigned16, pDataIndex);
        }

        public static IEDLMSModelValue<uint> NewDLMSModelUnsigned32(uint pDataIndex)
        {
            return DoNewDLMSModelValue<uint>(ENDLMSDataType.Unsigned32, pDataIndex);
        }

        public static IEDLMSModelValue<ulong> NewDLMSModelUnsigned64(uint pDataIndex)
        {
            return DoNewDLMSModelValue<ulong>(ENDLMSDataType.Unsigned64, pDataIndex);
        }

        public static IEDLMSModelValue<byte> NewDLMSModelEnum(uint pDataIndex)
        {
            return DoNewDLMSModelValue<byte>(ENDLMSDataType.Enumerated, pDataIndex);
        }

        /// <summary>
        /// Octet strings are held as text, one character per octet.
        /// </summary>
        public static IEDLMSModelValue<string> NewDLMSModelOctetString(uint pDataIndex, int pSize)
        {
            return DoNewDLMSModelValue<string>(ENDLMSDataType.OctetString, pDataIndex, pSize);
        }

        public static IEDLMSModelValue<string> NewDLMSModelVisibleString(uint pDataIndex, int pSize)
        {
            return DoNewDLMSModelValue<string>(ENDLMSDataType.VisibleString, pDataIndex, pSize);
        }

        /// <summary>
        /// Date, time and date-time values start out holding an unspecified date or time object,
        /// which meter data then fills in.
        /// </summary>
        public static IEDLMSModelValue<IEDLMSDate> NewDLMSModelDate(uint pDataIndex)
        {
            // The date object is attached at creation, so later meter data fills an existing
            // object instead of leaving the value null.
            ECDLMSModelValue<IEDLMSDate> result = DoNewDLMSModelValue<IEDLMSDate>(ENDLMSDataType.Date, pDataIndex);
            result.DLMSData = NewDLMSDate();
            return result;
        }

        public static IEDLMSModelValue<IEDLMSTime> NewDLMSModelTime(uint pDataIndex)
        {
            ECDLMSModelValue<IEDLMSTime> result = DoNewDLMSModelValue<IEDLMSTime>(ENDLMSDataType.Time, pDataIndex);
            result.DLMSData = NewDLMSTime();
            return result;
        }

        public static IEDLMSModelValue<IEDLMSDateTime> NewDLMSModelDateTime(uint pDataIndex)
        {
            ECDLMSModelValue<IEDLMSDateTime> result = DoNewDLMSModelValue<IEDLMSDateTime>(ENDLMSDataType.DateTime, pDataIndex);
            result.DLMSData = NewDLMSDateTime();
            return result;
        }

        public static IEDLMSModelValue<IEDLMSDateTime> NewDLMSModelCurrentDateTime(uint pDataIndex)
        {
            ECDLMSModelValue<IEDLMSDateTime> result = DoNewDLMSModelValue<IEDLMSDateTime>(ENDLMSDataType.CurrentDateTime, pDataIndex);
            result.DLMSData = NewDLMSDateTime();
            return result;
        }

        public static IEDLMSModelValue<IEDLMSDateTime> NewDLMSModelCurrentUTCDateTime(uint pDataIndex)
        {
            ECDLMSModelValue<IEDLMSDateTime> result = DoNewDLMSModelValue<IEDLMSDateTime>(ENDLMSDataType.CurrentUTCDateTime, pDataIndex);
            result.DLMSData = NewDLMSDateTime();
            return result;
        }

        /// <summary>
        /// A value that holds a whole model item of any shape.
        /// </summary>
        public static IEDLMSModelValue<IEDLMSModelItem> NewDLMSModelGeneric(uint pDataIndex)
        {
            return DoNewDLMSModelValue<IEDLMSModelItem>(ENDLMSDataType.Generic, pDataIndex);
        }

        /// <summary>
        /// A value of the given type; pSize limits strings and sizes bit strings.
        /// </summary>
        public static IEDLMSModelValue NewDLMSModelValue(ENDLMSDataType pDataType, uint pDataIndex, int pSize)
        {
            // Maps each data type to the CLR type the value holds. Several DLMS types share one
            // CLR type, for example Enumerated and Bcd are held as byte like Unsigned8.
            switch (pDataType)
            {
                case ENDLMSDataType.NullData:
                    return NewDLMSModelNullData(pDataIndex);
                case ENDLMSDataType.Boolean:
                    return NewDLMSModelBoolean(pDataIndex);
                case ENDLMSDataType.BitString:
                case ENDLMSDataType.OctetString:
                case ENDLMSDataType.VisibleString:
                    // pSize is used only for the string and bit string types; the numeric cases
                    // ignore it. A bit string made here keeps the Undefined bit order, unlike the
                    // MSB and LSB factories.
                    return DoNewDLMSModelValue<string>(pDataType, pDataIndex, pSize);
                case ENDLMSDataType.Integer8:
                    return NewDLMSModelInteger8(pDataIndex);
                case ENDLMSDataType.Integer16:
                    return NewDLMSModelInteger16(pDataIndex);
                case ENDLMSDataType.Integer32:
                    return NewDLMSModelInteger32(pDataIndex);
                case ENDLMSDataType.Integer64:
                    // Integer64, Float32 and Float64 have no typed public factory, so they are
                    // built directly.
                    return DoNewDLMSModelValue<long>(pDataType, pDataIndex);
                case ENDLMSDataType.Unsigned8:
                case ENDLMSDataType.Enumerated:
                case ENDLMSDataType.Bcd:
                    // Bcd is held as a plain byte, the same as Unsigned8 and Enumerated.
                    return DoNewDLMSModelValue<byte>(pDataType, pDataIndex);
                case ENDLMSDataType.Unsigned16:
                    return NewDLMSModelUnsigned16(pDataIndex);
                case ENDLMSDataType.Unsigned32:
                    return NewDLMSModelUnsigned32(pDataIndex);
                case ENDLMSDataType.Unsigned64:
                    return NewDLMSModelUnsigned64(pDataIndex);
                case ENDLMSDataType.Float32:
                    return DoNewDLMSModelValue<float>(pDataType, pDataIndex);
                case ENDLMSDataType.Float64:
                    return DoNewDLMSModelValue<double>(pDataType, pDataIndex);
                case ENDLMSDataType.Date:
                    return NewDLMSModelDate(pDataIndex);
                case ENDLMSDataType.Time:
                    return NewDLMSModelTime(pDataIndex);
                case ENDLMSDataType.DateTime:
                    return NewDLMSModelDateTime(pDataIndex);
                case ENDLMSDataType.CurrentDateTime:
                    return NewDLMSModelCurrentDateTime(pDataIndex);
                case ENDLMSDataType.CurrentUTCDateTime:
                    return NewDLMSModelCurrentUTCDateTime(pDataIndex);
                // Any type not listed, such as Structure or Array, becomes a generic value that
                // can hold a whole model item.
                default:
                    return NewDLMSModelGeneric(pDataIndex);
            }
        }

        public static IEDLMSDate NewDLMSDate()
        {
            return new ECDLMSDate();
        }

        public static IEDLMSTime NewDLMSTime()
        {
            return new ECDLMSTime();
        }

        public static IEDLMSDateTime NewDLMSDateTime()
        {
            return new ECDLMSDateTime();
        }

        public static IEDLMSClockStatus NewDLMSClockStatus()
        {
            return new ECDLMSClockStatus();
        }

        #endregion

        #region COSEM Objects

        public static IEDLMSAssociation NewDLMSAssociation(ushort pLogicalDevice, byte pClientID, string pName, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode,
                                                           IEnumerable<ENConnectionRoute> pRoutes, IEFrameCounterReference pFrameCounterReference, ENConnectionType pConnectionType, bool pIsPreDefined)
        {
            return new ECDLMSAssociation(pLogicalDevice, pClientID, pName, pAuthentication, pCOSEMMode, pRoutes, pFrameCounterReference, pConnectionType, pIsPreDefined);
        }

        public static IEDLMSAssociationList NewDLMSAssociationList()
        {
            return new ECDLMSAssociationList();
        }

        public static IEFrameCounterReference NewFrameCounterReference(bool pIsRequired, bool pIsPreDefined, ushort pClassID, string pOBISCode, sbyte pAttribute, IEDLMSModelItem pModel, ushort pDataIndex)
        {
            return new ECFrameCounterReference(pIsRequired, pIsPreDefined, pClassID, pOBISCode, pAttribute, pModel, pDataIndex);
        }

        public static IEFrameCounterReference NewFrameCounterReference(bool pIsRequired, bool pIsPreDefined, ushort pSNReference, IEDLMSModelItem pModel, ushort pDataIndex)
        {
            return new ECFrameCounterReference(pIsRequired, pIsPreDefined, pSNReference, pModel, pDataIndex);
        }

        public static IEDLMSCOSEMGroup NewDLMSCOSEMGroup(string pName)
        {
            return new ECDLMSCOSEMGroup(pName);
        }

        public static IEDLMSCOSEMObject NewDLMSCOSEMObject(string pName, string pInstanceID, ushort pClassID, byte pVersion)
        {
            // A short name reference of 0 marks an object addressed by logical name only.
            return new ECDLMSCOSEMObject(pName, pInstanceID, pClassID, pVersion, 0);
        }

        public static IEDLMSCOSEMObject NewDLMSCOSEMObject(string pName, ushort pSNReference, string pInstanceID, ushort pClassID, byte pVersion)
        {
            return new ECDLMSCOSEMObject(pName, pInstanceID, pClassID, pVersion, pSNReference);
        }

        public static IEDLMSAttribute NewDLMSAttribute(string pName, sbyte pAttributeID, ENAttributeAccessMode pAccessMode)
        {
            return new ECDLMSAttribute(pName, pAttributeID, pAccessMode);
        }

        public static IEDLMSMethod NewDLMSMethod(string pName, sbyte pMethodID, ENMethodAccessMode pAccessMode)
        {
            return new ECDLMSMethod(pName, pMethodID, pAccessMode);
        }

        public static IEDLMSSelectiveAccess NewDLMSSelectiveAccess(string pName, byte pAccessSelector)
        {
            return new ECDLMSSelectiveAccess(pName, pAccessSelector);
        }

        /// <summary>
        /// The attribute's name in its interface class, or "Attribute n" for a class or attribute
        /// not known here.
        /// </summary>
        public static string GetDefaultCOSEMAttributeDescription(ushort pClassID, byte pVersion, sbyte pAttribute)
        {
            string[] cosemClass = GetCOSEMClass(pClassID, pVersion);
            // An unknown class passes an empty name list, so GetCOSEMName falls back to the
            // formatted default.
            return GetCOSEMName(cosemClass == null ? "" : cosemClass[0], pAttribute, ELCommsCommon.COSEMAttributeDefault);
        }

        public static string GetDefaultCOSEMMethodDescription(ushort pClassID, byte pVersion, sbyte pMethod)
        {
            string[] cosemClass = GetCOSEMClass(pClassID, pVersion);
            return GetCOSEMName(cosemClass == null ? "" : cosemClass[1], pMethod, ELCommsCommon.COSEMMethodDefault);
        }

        /// <summary>
        /// Only the profile buffer (class 7, attribute 2) has named selectors: by range and by entry.
        /// </summary>
        public static string GetDefaultCOSEMSelectiveAccessDescription(ushort pClassID, byte pVersion, sbyte pAttribute, byte pAccessSelector)
        {
            // Class 7 attribute 2 with selector 1 gives "range_descriptor" and with selector 2
            // "entry_descriptor"; every other combination, including selector 3 on a profile
            // buffer, uses the formatted default.
            if ((pClassID == 7) && (pAttribute == 2) && (pAccessSelector >= 1) && (pAccessSelector <= 2))
            {
                return pAccessSelector == 1 ? "range_descriptor" : "entry_descriptor";
            }
            return String.Format(ELCommsCommon.COSEMSelectiveAccessDefault, pAccessSelector);
        }

        /// <summary>
        /// Attributes follow the object's base short name 8 apart, attribute 1 at the base.
        /// </summary>
        public static ushort GetCOSEMAttributeSNOffset(ushort pClassID, byte pVersion, sbyte pAttribute)
        {
            // The offset depends only on the attribute: attribute 2 gives 8 and attribute 3 gives
            // 16. The class and version do not change it.
            return (ushort)((pAttribute - 1) * 8);
        }

        /// <summary>
        /// Methods follow 8 apart from the first method's offset of the interface class; a class
        /// without a known offset throws.
        /// </summary>
        public static ushort GetCOSEMMethodSNOffset(ushort pClassID, byte pVersion, sbyte pMethod)
        {
            string[] cosemClass = GetCOSEMClass(pClassID, pVersion);
            // Classes whose entry has an empty third part, such as class 1, have no methods here,
            // so the offset cannot be worked out.
            if ((cosemClass == null) || (cosemClass[2] == ""))
            {
                throw new EXCommsCommonException(String.Format(ELCommsCommon.COSEMMethodSNOffsetUnknown, pClassID, pVersion));
            }
            // The stored offset is hex: class 7 has "58", which is 88, so method 2 lands at 88 + 8
            // = 96 (0x60). Class 3 has "28", so its method 1 is at 40.
            return (ushort)(UInt16.Parse(cosemClass[2], NumberStyles.HexNumber) + (pMethod - 1) * 8);
        }

        public static IEDeviceTypeCheck GetDeviceTypeCheck(ICosem pCosem)
        {
            return new ECDeviceTypeCheck(pCosem);
        }

        /// <summary>
        /// Reads the image transfer object's attributes at once, so the connection must be open.
        /// </summary>
        public static IEImageTransfer GetImageTransfer(ICosem pCosem, string pOBISCode, bool pInteractive, object pResultNode, ENResultLoggingLevel pLevel)
        {
            return new ECImageTransfer(pCosem, pOBISCode, pInteractive, pResultNode, pLevel);
        }

        #endregion

        #region Meter Data

        /// <summary>
        /// The hex text of a value as DLMS XML carries it: integers big-endian in the width of
        /// their type, floats as their IEEE bits, strings one octet per character, bit strings
        /// filled up with '0' bits to pSize, dates and times as their DLMS data.
        /// </summary>
        public static string ToMeterData(ENDLMSDataType pDataType, object pValue, int pSize)
        {
            // Every integer case formats the value in the full width of its type, so the text
            // length fixes the type: Integer16 always gives four digits.
            switch (pDataType)
            {
                case ENDLMSDataType.Boolean:
                    // Any true value gives "01"; FromMeterData reads every value other than "00"
                    // as true.
                    return Convert.ToBoolean(pValue) ? "01" : "00";
                case ENDLMSDataType.Integer8:
                    // Negative values come out in two's complement: -1 as Integer8 gives "FF", and
                    // -2 as Integer16 gives "FFFE".
                    return Convert.ToSByte(pValue).ToString("X2");
                case ENDLMSDataType.Integer16:
                    return Convert.ToInt16(pValue).ToString("X4");
                case ENDLMSDataType.Integer32:
                    return Convert.ToInt32(pValue).ToString("X8");
                case ENDLMSDataType.Integer64:
                    return Convert.ToInt64(pValue).ToString("X16");
                case ENDLMSDataType.Unsigned8:
                case ENDLMSDataType.Enumerated:
                case ENDLMSDataType.Bcd:
                    return Convert.ToByte(pValue).ToString("X2");
                case ENDLMSDataType.Unsigned16:
                    return Convert.ToUInt16(pValue).ToString("X4");
                case ENDLMSDataType.Unsigned32:
                    return Convert.ToUInt32(pValue).ToString("X8");
                case ENDLMSDataType.Unsigned64:
                    return Convert.ToUInt64(pValue).ToString("X16");
                case ENDLMSDataType.Float32:
                    // GetBytes and ToUInt32 use the same byte order, so the result is the IEEE bit
                    // pattern as a number, most significant digit first: 1.0 gives "3F800000".
                    return BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(pValue)), 0).ToString("X8");
                case ENDLMSDataType.Float64:
                    return BitConverter.ToUInt64(BitConverter.GetBytes(Convert.ToDouble(pValue)), 0).ToString("X16");
                case ENDLMSDataType.OctetString:
                case ENDLMSDataType.VisibleString:
                    // Each character gives two hex digits, so a character above 255 keeps only its
                    // low eight bits.
                    return ASCIIToHexString(Convert.ToString(pValue), false, false);
                case ENDLMSDataType.BitString:
                    // The text of '0' and '1' characters is padded to pSize. "101" with pSize 10
                    // becomes "1010000000", which the loop turns into "A0" and then "00", giving
                    // "A000".
                    string bits = Convert.ToString(pValue).PadRight(pSize, '0');
                    StringBuilder result = new StringBuilder();
                    for (int ctr = 0; ctr < bits.Length; ctr += 8)
                    {
                        // The last group is padded on the right to a full octet, so its bits stay
                        // at the front of the byte.
                        result.Append(Convert.ToByte(bits.Substring(ctr, Math.Min(8, bits.Length - ctr)).PadRight(8, '0'), 2).ToString("X2"));
                    }
                    return result.ToString();
                case ENDLMSDataType.Date:
                    // A value of the wrong kind gives an empty string instead of throwing.
                    return pValue is IEDLMSDate ? (pValue as IEDLMSDate).DLMSData : "";
                case ENDLMSDataType.Time:
                    return pValue is IEDLMSTime ? (pValue as IEDLMSTime).DLMSData : "";
                case ENDLMSDataType.DateTime:
                case ENDLMSDataType.CurrentDateTime:
                case ENDLMSDataType.CurrentUTCDateTime:
                    return pValue is IEDLMSDateTime ? (pValue as IEDLMSDateTime).DLMSData : "";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The value of DLMS XML hex text, the reverse of ToMeterData. A bit string comes back with
        /// all the bits of its octets; the model cuts it to its size.
        /// </summary>
        public static object FromMeterData(ENDLMSDataType pDataType, string pMeterData, int pSize)
        {
            switch (pDataType)
            {
                case ENDLMSDataType.Boolean:
                    // Only "00" is false, so "01", "FF" or any other text, including an empty
                    // string, reads as true.
                    return pMeterData != "00";
                case ENDLMSDataType.Integer8:
                    // Hex parsing of signed types reads the digits as two's complement, so "FF"
                    // gives -1, matching ToMeterData.
                    return SByte.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Integer16:
                    return Int16.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Integer32:
                    return Int32.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Integer64:
                    return Int64.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Unsigned8:
                case ENDLMSDataType.Enumerated:
                case ENDLMSDataType.Bcd:
                    return Byte.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Unsigned16:
                    return UInt16.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Unsigned32:
                    return UInt32.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Unsigned64:
                    return UInt64.Parse(pMeterData, NumberStyles.HexNumber);
                case ENDLMSDataType.Float32:
                    return MeterDataToSingle(pMeterData);
                case ENDLMSDataType.Float64:
                    return MeterDataToDouble(pMeterData);
                case ENDLMSDataType.OctetString:
                case ENDLMSDataType.VisibleString:
                    // Each octet becomes one character, code 0 to 255; an odd number of hex digits
                    // throws in ConvertHexStringToByteArray.
                    return new string(ConvertHexStringToByteArray(pMeterData).Select(pByte => (char)pByte).ToArray());
                case ENDLMSDataType.BitString:
                    // Every octet gives eight characters, most significant bit first: "A000" gives
                    // "1010000000000000".
                    return String.Concat(ConvertHexStringToByteArray(pMeterData).Select(pByte => Convert.ToString(pByte, 2).PadLeft(8, '0')));
                default:
                    // Dates, times, null data and compound types come back as the unchanged hex
                    // text, for the model to interpret.
                    return pMeterData;
            }
        }

        /// <summary>
        /// Eight hex digits read as the bits of an IEEE single, most significant first.
        /// </summary>
        public static float MeterDataToSingle(string pMeterData)
        {
            // The hex is parsed as a number and its bytes are reinterpreted, so "3F800000" gives
            // 1.0 on any byte order.
            return BitConverter.ToSingle(BitConverter.GetBytes(UInt32.Parse(pMeterData, NumberStyles.HexNumber)), 0);
        }

        public static double MeterDataToDouble(string pMeterData)
        {
            // Sixteen hex digits give the double: "3FF0000000000000" is 1.0.
            return BitConverter.ToDouble(BitConverter.GetBytes(UInt64.Parse(pMeterData, NumberStyles.HexNumber)), 0);
        }

        /// <summary>
        /// Two hex digits per character, or four with pUnicode; pIncludeLength puts the character
        /// count in front as two hex digits, so ("AB", true, false) gives "024142".
        /// </summary>
        public static string ASCIIToHexString(string pASCII, bool pIncludeLength, bool pUnicode)
        {
            StringBuilder result = new StringBuilder();
            if (pIncludeLength)
            {
                // The count is the number of characters, not octets, and takes only two digits, so
                // lengths above 255 print more digits than the format expects.
                result.Append(pASCII.Length.ToString("X2"));
            }
            foreach (char character in pASCII)
            {
                // In Unicode form 'A' gives "0041"; otherwise only the low byte is kept, so 'A'
                // gives "41".
                result.Append(pUnicode ? ((ushort)character).ToString("X4") : ((byte)character).ToString("X2"));
            }
            return result.ToString();
        }

        public static byte[] ConvertHexStringToByteArray(string pHex)
        {
            // Takes the even positions and parses two digits at each: "0A1B" gives 0x0A and 0x1B.
            // An odd length throws at the last pair, and an empty string gives an empty array.
            return Enumerable.Range(0, pHex.Length).Where(pPtr => pPtr % 2 == 0).Select(pPtr => Convert.ToByte(pHex.Substring(pPtr, 2), 16)).ToArray();
        }

        /// <summary>
        /// One character per pair of hex digits, the reverse of ASCIIToHexString without length.
        /// </summary>
        public static string HexStringToASCII(string pHex)
        {
            return new string(ConvertHexStringToByteArray(pHex).Select(pByte => (char)pByte).ToArray());
        }

        /// <summary>
        /// A logical name as twelve hex digits becomes the six-octet string the model holds.
        /// </summary>
        public static string ConvertHexOBISToBinary(string pOBISCode)
        {
            return HexStringToASCII(pOBISCode);
        }

        public static string ConvertBinaryOBISToHex(string pOBISCode)
        {
            return ASCIIToHexString(pOBISCode, false, false);
        }

        /// <summary>
        /// A logical name in the A-B:C.D.E.F form, so "0100010800FF" gives "1-0:1.8.0.255".
        /// </summary>
        public static string ConvertHexToFullOBIS(string pOBISCode)
        {
            byte[] groups = ConvertHexStringToByteArray(pOBISCode);
            // Each group is printed in decimal; fewer than six octets throw on the missing group.
            return String.Format("{0}-{1}:{2}.{3}.{4}.{5}", groups[0], groups[1], groups[2], groups[3], groups[4], groups[5]);
        }

        /// <summary>
        /// The meter data of a value a script holds without its model: dates and times give their
        /// DLMS data, numbers the hex of their type, text its octets.
        /// </summary>
        public static string ToDLMSMeterData(object pValue)
        {
            // Date-time is checked before date and time, so a value that is an IEDLMSDateTime
            // always gives its date-time data.
            if (pValue is IEDLMSDateTime)
            {
                return (pValue as IEDLMSDateTime).DLMSData;
            }
            if (pValue is IEDLMSDate)
            {
                return (pValue as IEDLMSDate).DLMSData;
            }
            if (pValue is IEDLMSTime)
            {
                return (pValue as IEDLMSTime).DLMSData;
            }
            ENDLMSDataType dataType;
            // Null and unmapped types, such as decimal, give an empty string. A string maps to
            // OctetString, so its characters become octets; true becomes "01".
            return (pValue != null) && FMeterDataTypes.TryGetValue(pValue.GetType(), out dataType) ? ToMeterData(dataType, pValue, 0) : "";
        }

        /// <summary>
        /// A value of the given type holding the meter data pHex, as data index 1.
        /// </summary>
        public static IEDLMSModelItem HexToDLMSModelValue(string pHex, ENDLMSDataType pDataType)
        {
            // The size is the octet count of the hex, so "0102" makes a value of size 2.
            IEDLMSModelValue result = NewDLMSModelValue(pDataType, 1, pHex.Length / 2);
            result.MeterData = pHex;
            return result;
        }

        /// <summary>
        /// A DLMS date-time of pDateTime to the second, with its day of the week (Monday 1), no
        /// deviation given and no clock status.
        /// </summary>
        public static IEDLMSDateTime ToReferenceDLMSDateTime(DateTime pDateTime)
        {
            IEDLMSDateTime result = NewDLMSDateTime();
            // Four hex digits for the year and two for each other field. Sunday maps to 7 because
            // .NET numbers it 0, while Monday (1) to Saturday (6) pass through. The fixed tail
            // ends the text after the seconds.
            result.DLMSData = String.Format("{0:X4}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}00800000", pDateTime.Year, pDateTime.Month, pDateTime.Day,
                                            pDateTime.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)pDateTime.DayOfWeek, pDateTime.Hour, pDateTime.Minute, pDateTime.Second);
            return result;
        }

        /// <summary>
        /// The meter data of the current local date-time, for values a script sets to the time of
        /// execution.
        /// </summary>
        public static string GetCurrentDateTime()
        {
            return ToReferenceDLMSDateTime(DateTime.Now).DLMSData;
        }

        /// <summary>
        /// As GetCurrentDateTime in UTC, with a deviation of 0.
        /// </summary>
        public static string GetCurrentUTCDateTime()
        {
            IEDLMSDateTime result = ToReferenceDLMSDateTime(DateTime.UtcNow);
            // Deviation is set after the text is built, replacing the fixed tail's deviation with
            // 0 through the date-time object.
            result.Deviation = 0;
            return result.DLMSData;
        }

        public static string CurrentTimeAsSortableText()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// pValue converted to T, or pDefault when it is not a valid T.
        /// </summary>
        public static T ParseOrDefault<T>(string pValue, T pDefault)
        {
            try
            {
                // InvariantCulture keeps "1.5" a valid double whatever the local culture is. Text
                // that does not fit T, such as "abc" for int, or an out-of-range number, lands in
                // the catch.
                return (T)Convert.ChangeType(pValue, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // Every conversion failure ends here: format, overflow and invalid cast alike.
                return pDefault;
            }
        }

        #endregion

        #region Meter Access

        /// <summary>
        /// Reads one attribute by logical name and adds the exchange to the result node as a Log
        /// entry. Returns the response document; a failure to reach the meter or to parse its reply
        /// throws.
        /// </summary>
        public static XmlNode LogGet(ICosem pCosem, XmlNode pResult, ushort pClassID, string pInstanceID, sbyte pAttribute, ENResultLoggingLevel pLevel)
        {
            // Builds the same logical name request that Get builds, but the exchange is logged as
            // log-only, so the logging level can drop it.
            string request = String.Format("<GetRequest><GetRequestNormal><AttributeDescriptor><ClassId Value=\"{0:X4}\" /><InstanceId Value=\"{1}\" /><AttributeId Value=\"{2:X2}\" /></AttributeDescriptor></GetRequestNormal></GetRequest>",
                                           pClassID, pInstanceID, pAttribute);
            XmlDocument result = new XmlDocument();
            try
            {
                // Any failure of the client call or of parsing its reply is wrapped with the
                // attribute and instance.
                result.LoadXml(pCosem.Get(request));
            }
            catch (Exception exception)
            {
                // The original exception is kept as the inner exception, so its detail is not
                // lost.
                throw new EXCommsCommonException(String.Format(ELCommsCommon.DLMSGetFailed, pAttribute, pInstanceID, exception.Message), exception);
            }
            // The reply is logged and returned even when it reports an error; callers test it with
            // HasGetFailed or ExtractGetError.
            WriteResult("Log", pResult, request, result.DocumentElement.OuterXml, HasGetFailed(result), ExtractGetError(result), true, pLevel);
            return result;
        }

        /// <summary>
        /// The short name form of LogGet, adding a LogSN entry.
        /// </summary>
        public static XmlNode LogRead(ICosem pCosem, XmlNode pResult, ushort pReference, ENResultLoggingLevel pLevel)
        {
            // The reference is printed as four hex digits, so 0xFA08 gives Value="FA08".
            string request = String.Format("<ReadRequest><VariableName Value=\"{0:X4}\" /></ReadRequest>", pReference);
            XmlDocument result = new XmlDocument();
            try
            {
                result.LoadXml(pCosem.Read(request));
            }
            catch (Exception exception)
            {
                throw new EXCommsCommonException(String.Format(ELCommsCommon.DLMSReadFailed, pReference, exception.Message), exception);
            }
            WriteResult("LogSN", pResult, request, result.DocumentElement.OuterXml, HasReadFailed(result), ExtractReadError(result), true, pLevel);
            return result;
        }

        /// <summary>
        /// True for no reply, a CosemError or XmlError reply, or a DataAccessError result.
        /// </summary>
        public static bool HasGetFailed(XmlNode pData)
        {
            // Any text but "No error", including "Unknown" for a reply that cannot be read, counts
            // as a failure.
            return ExtractGetError(pData) != "No error";
        }

        /// <summary>
        /// The reason of a failed get, "No error" when it succeeded, "Unknown" when the reply cannot
        /// be read.
        /// </summary>
        public static string ExtractGetError(XmlNode pData)
        {
            try
            {
                // The first child of the document is the reply's root element.
                XmlNode root = pData.ChildNodes[0];
                // Client-side errors carry their reason as the Value of the root's first child.
                if ((root.Name == "CosemError") || (root.Name == "XmlError"))
                {
                    return root.ChildNodes[0].Attributes["Value"].Value;
                }
                // For a normal get reply, the data sits three levels below the root.
                XmlNode data = root.ChildNodes[0].ChildNodes[0].ChildNodes[0];
                if ((data != null) && (data.Name == "DataAccessError"))
                {
                    return data.Attributes["Value"].Value;
                }
            }
            catch
            {
                // Any missing node or attribute along the path throws and is reported as "Unknown"
                // instead of a crash.
                return "Unknown";
            }
            return "No error";
        }

        public static bool HasReadFailed(XmlNode pData)
        {
            return ExtractReadError(pData) != "No error";
        }

        /// <summary>
        /// As ExtractGetError, for a ReadResponse whose Result sits directly under the root.
        /// </summary>
        public static string ExtractReadError(XmlNode pData)
        {
            try
            {
                XmlNode root = pData.ChildNodes[0];
                if ((root.Name == "CosemError") || (root.Name == "XmlError"))
                {
                    return root.ChildNodes[0].Attributes["Value"].Value;
                }
                // A read reply holds its data two levels below the root, one level less than a get
                // reply.
                XmlNode data = root.ChildNodes[0].ChildNodes[0];
                if ((data != null) && (data.Name == "DataAccessError"))
                {
                    return data.Attributes["Value"].Value;
                }
            }
            catch
            {
                return "Unknown";
            }
            return "No error";
        }

        private static ushort HexToUInt16(string pHex)
        {
            // Class IDs and references from scripts are hex text: "0012" gives 18.
            return UInt16.Parse(pHex, NumberStyles.HexNumber);
        }

        private static sbyte HexToSByte(string pHex)
        {
            // Parsed unsigned, then cast, so "FF" gives -1 and any ID above 0x7F turns negative;
            // LNDescriptor prints it back as the same two digits.
            return (sbyte)Byte.Parse(pHex, NumberStyles.HexNumber);
        }

        /// <summary>
        /// Sends one request through the COSEM client and adds the exchange to the result node
        /// under pElementName (Request, Log, RequestSN or LogSN). Returns the response document; a
        /// failure to reach the meter or to parse its reply throws with pFailure.
        /// </summary>
        private static XmlNode DoRequest(Func<string, string> pSend, string pRequest, XmlNode pResult, string pElementName, Func<XmlNode, string> pExtractError, bool pLogOnly,
                                         ENResultLoggingLevel pLevel, Func<Exception, string> pFailure)
        {
            XmlDocument result = new XmlDocument();
            try
            {
                // pSend is one of the client's Get, Set, Action, Read or Write methods, so one
                // path serves all the request types.
                result.LoadXml(pSend(pRequest));
            }
            catch (Exception exception)
            {
                // pFailure builds the message from the exception, so each caller adds its own
                // identifiers, such as the attribute and instance.
                throw new EXCommsCommonException(pFailure(exception), exception);
            }
            // The error is extracted once and used for both the Failed flag and the Reason of the
            // entry.
            string error = pExtractError(result);
            WriteResult(pElementName, pResult, pRequest, result.DocumentElement.OuterXml, error != "No error", error, pLogOnly, pLevel);
            return result;
        }

        private static string LNDescriptor(string pDescriptor, ushort pClassID, string pInstanceID, sbyte pElement)
        {
            // pDescriptor names the element pair: "Attribute" gives AttributeDescriptor and
            // AttributeId, "Method" gives MethodDescriptor and MethodId. Class 1 attribute 2 gives
            // ClassId "0001" and AttributeId "02".
            return String.Format("<{0}Descriptor><ClassId Value=\"{1:X4}\" /><InstanceId Value=\"{2}\" /><{0}Id Value=\"{3:X2}\" /></{0}Descriptor>", pDescriptor, pClassID, pInstanceID, pElement);
        }

        private static string AccessSelection(byte pAccessSelector, string pParameters)
        {
            // The selector is printed as two hex digits and the parameters are inserted unchanged,
            // so they must already be DLMS XML data.
            return String.Format("<AccessSelection><AccessSelector Value=\"{0:X2}\" /><AccessParameters>{1}</AccessParameters></AccessSelection>", pAccessSelector, pParameters);
        }

        public static XmlNode LogGet(ICosem pCosem, XmlNode pResult, string pClassID, string pInstanceID, string pAttribute, ENResultLoggingLevel pLevel)
        {
            // The text overloads only parse their hex arguments and delegate; the instance ID
            // stays text in every overload.
            return LogGet(pCosem, pResult, HexToUInt16(pClassID), pInstanceID, HexToSByte(pAttribute), pLevel);
        }

        public static XmlNode LogRead(ICosem pCosem, XmlNode pResult, string pReference, ENResultLoggingLevel pLevel)
        {
            return LogRead(pCosem, pResult, HexToUInt16(pReference), pLevel);
        }

        /// <summary>
        /// Reads one attribute by logical name and adds the exchange to the result node as a
        /// Request entry, which the result file turns into a reading.
        /// </summary>
        public static XmlNode Get(ICosem pCosem, XmlNode pResult, ushort pClassID, string pInstanceID, sbyte pAttribute, ENResultLoggingLevel pLevel)
        {
            // Not log-only, so the entry is written at every logging level.
            return DoRequest(pCosem.Get, "<GetRequest><GetRequestNormal>" + LNDescriptor("Attribute", pClassID, pInstanceID, pAttribute) + "</GetRequestNormal></GetRequest>",
                             pResult, "Request", ExtractGetError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSGetFailed, pAttribute, pInstanceID, pException.Message));
        }

        public static XmlNode Get(ICosem pCosem, XmlNode pResult, string pClassID, string pInstanceID, string pAttribute, ENResultLoggingLevel pLevel)
        {
            return Get(pCosem, pResult, HexToUInt16(pClassID), pInstanceID, HexToSByte(pAttribute), pLevel);
        }

        /// <summary>
        /// As Get, with the access selector and its parameters (DLMS XML data).
        /// </summary>
        public static XmlNode GetWithSelectiveAccess(ICosem pCosem, XmlNode pResult, ushort pClassID, string pInstanceID, sbyte pAttribute, byte pAccessSelector, string pParameters, ENResultLoggingLevel pLevel)
        {
            return DoRequest(pCosem.Get, "<GetRequest><GetRequestNormal>" + LNDescriptor("Attribute", pClassID, pInstanceID, pAttribute) + AccessSelection(pAccessSelector, pParameters) + "</GetRequestNormal></GetRequest>",
                             pResult, "Request", ExtractGetError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSGetFailed, pAttribute, pInstanceID, pException.Message));
        }

        public static XmlNode GetWithSelectiveAccess(ICosem pCosem, XmlNode pResult, string pClassID, string pInstanceID, string pAttribute, byte pAccessSelector, string pParameters, ENResultLoggingLevel pLevel)
        {
            return GetWithSelectiveAccess(pCosem, pResult, HexToUInt16(pClassID), pInstanceID, HexToSByte(pAttribute), pAccessSelector, pParameters, pLevel);
        }

        /// <summary>
        /// Writes one attribute by logical name; pValue is the value as DLMS XML data.
        /// </summary>
        public static XmlNode Set(ICosem pCosem, XmlNode pResult, ushort pClassID, string pInstanceID, sbyte pAttribute, string pValue, ENResultLoggingLevel pLevel)
        {
            // pValue is inserted unchanged inside Value, so malformed XML fails in the client or
            // in WriteResult.
            return DoRequest(pCosem.Set, "<SetRequest><SetRequestNormal>" + LNDescriptor("Attribute", pClassID, pInstanceID, pAttribute) + "<Value>" + pValue + "</Value></SetRequestNormal></SetRequest>",
                             pResult, "Request", ExtractSetError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSSetFailed, pAttribute, pInstanceID, pException.Message));
        }

        public static XmlNode Set(ICosem pCosem, XmlNode pResult, string pClassID, string pInstanceID, string pAttribute, string pValue, ENResultLoggingLevel pLevel)
        {
            return Set(pCosem, pResult, HexToUInt16(pClassID), pInstanceID, HexToSByte(pAttribute), pValue, pLevel);
        }

        /// <summary>
        /// Invokes one method by logical name; pParameters are the invocation parameters as DLMS
        /// XML data, empty for none.
        /// </summary>
        public static XmlNode Action(ICosem pCosem, XmlNode pResult, ushort pClassID, string pInstanceID, sbyte pMethod, string pParameters, ENResultLoggingLevel pLevel)
        {
            // Empty parameters produce an empty MethodInvocationParameters element.
            return DoRequest(pCosem.Action, "<ActionRequest><ActionRequestNormal>" + LNDescriptor("Method", pClassID, pInstanceID, pMethod) + "<MethodInvocationParameters>" + pParameters +
                             "</MethodInvocationParameters></ActionRequestNormal></ActionRequest>",
                             pResult, "Request", ExtractActionError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSActionFailed, pMethod, pInstanceID, pException.Message));
        }

        public static XmlNode Action(ICosem pCosem, XmlNode pResult, string pClassID, string pInstanceID, string pMethod, string pParameters, ENResultLoggingLevel pLevel)
        {
            return Action(pCosem, pResult, HexToUInt16(pClassID), pInstanceID, HexToSByte(pMethod), pParameters, pLevel);
        }

        /// <summary>
        /// Reads one short name and adds the exchange to the result node as a RequestSN entry.
        /// </summary>
        public static XmlNode Read(ICosem pCosem, XmlNode pResult, ushort pReference, ENResultLoggingLevel pLevel)
        {
            // Same request text as LogRead, but logged as a RequestSN entry at every level.
            return DoRequest(pCosem.Read, String.Format("<ReadRequest><VariableName Value=\"{0:X4}\" /></ReadRequest>", pReference),
                             pResult, "RequestSN", ExtractReadError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSReadFailed, pReference, pException.Message));
        }

        public static XmlNode Read(ICosem pCosem, XmlNode pResult, string pReference, ENResultLoggingLevel pLevel)
        {
            return Read(pCosem, pResult, HexToUInt16(pReference), pLevel);
        }

        public static XmlNode ReadWithSelectiveAccess(ICosem pCosem, XmlNode pResult, ushort pReference, byte pAccessSelector, string pParameters, ENResultLoggingLevel pLevel)
        {
            // The short name form of selective access: the selector and its parameter sit in a
            // ParameterisedAccess element beside the variable name.
            return DoRequest(pCosem.Read, String.Format("<ReadRequest><ParameterisedAccess><VariableName Value=\"{0:X4}\" /><Selector Value=\"{1:X2}\" /><Parameter>{2}</Parameter></ParameterisedAccess></ReadRequest>",
                                                        pReference, pAccessSelector, pParameters),
                             pResult, "RequestSN", ExtractReadError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSReadFailed, pReference, pException.Message));
        }

        public static XmlNode ReadWithSelectiveAccess(ICosem pCosem, XmlNode pResult, string pReference, byte pAccessSelector, string pParameters, ENResultLoggingLevel pLevel)
        {
            return ReadWithSelectiveAccess(pCosem, pResult, HexToUInt16(pReference), pAccessSelector, pParameters, pLevel);
        }

        /// <summary>
        /// Writes one short name (an attribute, or a method with its parameters as the value).
        /// </summary>
        public static XmlNode Write(ICosem pCosem, XmlNode pResult, ushort pReference, string pValue, ENResultLoggingLevel pLevel)
        {
            // pValue is placed inside ListOfData unchanged, as one data element.
            return DoRequest(pCosem.Write, String.Format("<WriteRequest><ListOfVariableAccessSpecification><VariableName Value=\"{0:X4}\" /></ListOfVariableAccessSpecification><ListOfData>{1}</ListOfData></WriteRequest>",
                                                         pReference, pValue),
                             pResult, "RequestSN", ExtractWriteError, false, pLevel, pException => String.Format(ELCommsCommon.DLMSWriteFailed, pReference, pException.Message));
        }

        public static XmlNode Write(ICosem pCosem, XmlNode pResult, string pReference, string pValue, ENResultLoggingLevel pLevel)
        {
            return Write(pCosem, pResult, HexToUInt16(pReference), pValue, pLevel);
        }

        /// <summary>
        /// The reason of a failed reply whose Result carries the outcome as its Value, pDepth
        /// levels under the root: "No error" for success, "Unknown" for a reply that cannot be read.
        /// </summary>
        private static string ExtractResultError(XmlNode pData, int pDepth)
        {
            try
            {
                // Same root and error handling as ExtractGetError.
                XmlNode root = pData.ChildNodes[0];
                if ((root.Name == "CosemError") || (root.Name == "XmlError"))
                {
                    return root.ChildNodes[0].Attributes["Value"].Value;
                }
                // Set and action replies hold their Result two levels below the root, while write
                // replies hold it one level down, hence pDepth 2 or 1.
                XmlNode result = pDepth == 2 ? root.ChildNodes[0].ChildNodes[0] : root.ChildNodes[0];
                // Any result text other than "success" is taken as the reason, so the reason reads
                // exactly as the client reported it.
                if (result.Attributes["Value"].Value != "success")
                {
                    return result.Attributes["Value"].Value;
                }
            }
            catch
            {
                return "Unknown";
            }
            return "No error";
        }

        public static bool HasSetFailed(XmlNode pData)
        {
            return ExtractSetError(pData) != "No error";
        }

        public static string ExtractSetError(XmlNode pData)
        {
            // Set and action replies share the two-level layout.
            return ExtractResultError(pData, 2);
        }

        public static bool HasActionFailed(XmlNode pData)
        {
            return ExtractActionError(pData) != "No error";
        }

        public static string ExtractActionError(XmlNode pData)
        {
            return ExtractResultError(pData, 2);
        }

        public static bool HasWriteFailed(XmlNode pData)
        {
            return ExtractWriteError(pData) != "No error";
        }

        public static string ExtractWriteError(XmlNode pData)
        {
            // A write reply's result is one level under the root.
            return ExtractResultError(pData, 1);
        }

        private static bool IsDLMSData(XmlNode pNode)
        {
            // An element counts as data when it is a compound element or its name is an
            // ENDLMSDataType member, so those enum names must match the DLMS XML element names.
            return (pNode is XmlElement) && ((pNode.Name == "Structure") || (pNode.Name == "Array") || (pNode.Name == "CompactArray") || Enum.IsDefined(typeof(ENDLMSDataType), pNode.Name));
        }

        /// <summary>
        /// The Value (meter data) of one value in a reply. The reference is the script's path of
        /// child indexes: the first four lead through the reply to its data, which a short name
        /// reply reaches in three, and the rest pick the structure elements. Python's List[int]
        /// holds big integers, so the indexes are taken as text.
        /// </summary>
        public static string ExtractValue(XmlNode pData, System.Collections.IList pReference)
        {
            XmlNode node = pData;
            for (int index = 0; index < pReference.Count; index++)
            {
                // The first four indexes are skipped once the walk reaches data. A read reply
                // reaches it after three steps (document, ReadResponse, Result), so its fourth
                // index is skipped; a get reply needs all four.
                if ((index >= 4) || !IsDLMSData(node))
                {
                    // Each index goes through its text form, so a Python big integer or a plain
                    // int both parse; an index out of range returns null and the next step throws.
                    node = node.ChildNodes[Int32.Parse(Convert.ToString(pReference[index], CultureInfo.InvariantCulture))];
                }
            }
            // The final node must carry a Value attribute, so a compound element such as Structure
            // throws here.
            return node.Attributes["Value"].Value;
        }

        /// <summary>
        /// The short name of the serial number object, from the object list of the short name
        /// association (base name FA00, attribute 2 at FA08).
        /// </summary>
        private static ushort FindSerialNumberReference(ICosem pCosem, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            // Logged as log-only, so the object list may not appear in the result at a reduced
            // logging level.
            XmlNode objectList = LogRead(pCosem, pResult, 0xFA08, pLevel);
            foreach (XmlNode entry in objectList.SelectNodes("/ReadResponse/Result/Array/Structure"))
            {
                // The logical name is the fourth element of each object list entry.
                if (entry.ChildNodes[3].Attributes["Value"].Value == "0000600100FF")
                {
                    // The base name is the first element, and attribute 2 sits 8 above it: base
                    // 0x0100 gives 0x0108.
                    return (ushort)(HexToUInt16(entry.ChildNodes[0].Attributes["Value"].Value) + GetCOSEMAttributeSNOffset(1, 0, 2));
                }
            }
            // The reason is the object list's read error, which reads "No error" when the list was
            // read but held no such object.
            throw new EXCommsCommonException(String.Format(ELCommsCommon.SerialNumberNotRead, ExtractReadError(objectList)));
        }

        /// <summary>
        /// Reads the meter's serial number (0-0:96.1.0.255, attribute 2) and returns it as meter
        /// data (hex), as the result file keeps it. The short name meter types find the object in
        /// their object list. Throws when the meter refuses the read.
        /// </summary>
        public static string GetSerialNumber(ICosem pCosem, XmlNode pResult, ENMeterType pMeterType, ENResultLoggingLevel pLevel)
        {
            XmlNode reply;
            string error;
            // The two meter types of the first case read by short name; every other type reads by
            // logical name.
            switch (pMeterType)
            {
                case ENMeterType.RalmevelG101:
                case ENMeterType.RalmevelModular01:
                    reply = LogRead(pCosem, pResult, FindSerialNumberReference(pCosem, pResult, pLevel), pLevel);
                    error = ExtractReadError(reply);
                    break;
                default:
                    // Class 1 attribute 2 is the value attribute of the data object.
                    reply = LogGet(pCosem, pResult, 1, "0000600100FF", 2, pLevel);
                    error = ExtractGetError(reply);
                    break;
            }
            // Both paths report failures alike, whether the meter refused the read or the reply
            // could not be read.
            if (error != "No error")
            {
                throw new EXCommsCommonException(String.Format(ELCommsCommon.SerialNumberNotRead, error));
            }
            // Four zeros walk a get reply down to its data, and a read reply stops at its data
            // after three, as ExtractValue explains.
            return ExtractValue(reply, new[] { 0, 0, 0, 0 });
        }

        /// <summary>
        /// Records the meter read: its type (as a number) and serial number (meter data).
        /// </summary>
        public static void AddDevice(XmlNode pResult, ENMeterType pMeterType, string pSerialNumber, ENResultLoggingLevel pLevel)
        {
            if (pResult != null)
            {
                XmlElement meter = pResult.OwnerDocument.CreateElement("Meter");
                // The type is written as its number, not its name.
                meter.SetAttribute("Type", ((ushort)pMeterType).ToString());
                meter.SetAttribute("SerialNumber", pSerialNumber);
                pResult.AppendChild(meter);
            }
        }

        /// <summary>
        /// Adds the outcome of a procedure to the result node: its name and number (hex) and the
        /// data it produced.
        /// </summary>
        public static void WriteProcedureResult(XmlNode pResult, string pName, string pNumber, string pData, bool pFailed, string pReason, ENResultLoggingLevel pLevel)
        {
            // Not log-only, so procedure results appear at every logging level.
            WriteResult("ProcedureRead", pResult, String.Format("<Procedure Name=\"{0}\" Number=\"{1}\" />", pName, pNumber), "<Result>" + pData + "</Result>", pFailed, pReason, false, pLevel);
        }

        /// <summary>
        /// Activates a transferred and verified image when pActivate; the meter may restart, so the
        /// session reconnects over the same port to read the final status.
        /// </summary>
        public static void ActivateImage(IEImageTransfer pImageTransfer, bool pActivate, IPort pPort, object pPortConnParam, IAuth pAuth, IDictionary<string, object> pParameters)
        {
            // Nothing is sent when pActivate is false.
            if (pActivate)
            {
                pImageTransfer.Activate(true, pPort, pPortConnParam, pAuth);
            }
        }

        /// <summary>
        /// Handler for IEImageTransfer.WriteResult: adds a logical name exchange to the result node
        /// as a Request entry, or a Log entry when pLogOnly.
        /// </summary>
        public static void WriteLNResult(object pResultNode, string pRequest, string pResult, bool pFailed, string pReason, bool pLogOnly, ENResultLoggingLevel pLevel)
        {
            // The entry name follows pLogOnly, and only log-only entries are filtered by level.
            WriteResult(pLogOnly ? "Log" : "Request", pResultNode, pRequest, pResult, pFailed, pReason, pLogOnly, pLevel);
        }

        #endregion

        #region Gas Mirror Queue

        /// <summary>
        /// Queues one gas mirror command: method 1 of the gas mirror queue object gets a structure
        /// of the command number (the number of the scheme procedure or attribute) and its
        /// parameters. Text parameters are octet strings given as hex, other text goes as its
        /// octets; numbers keep their type.
        /// </summary>
        private static bool DoGMQCommand(ICosem pCosem, XmlNode pResult, ENResultLoggingLevel pLevel, byte pCommand, params object[] pParameters)
        {
            // Qty counts the command number as well: one parameter gives Qty "02". The command
            // number always comes first as Unsigned8.
            StringBuilder structure = new StringBuilder(String.Format("<Structure Qty=\"{0:X2}\"><Unsigned8 Value=\"{1:X2}\" />", pParameters.Length + 1, pCommand));
            foreach (object parameter in pParameters)
            {
                string text = parameter as string;
                // Text counts as hex when its length is even and every character is a hex digit:
                // "01AB" is passed as it is. An empty string passes this test and gives an empty
                // value.
                bool isHex = (text != null) && (text.Length % 2 == 0) && text.All(Uri.IsHexDigit);
                // The element name is the parameter's mapped data type, so text always goes as
                // OctetString. A null parameter or a type not in FMeterDataTypes throws here. Text
                // that is not hex, such as "abc", goes as its octets "616263".
                structure.AppendFormat("<{0} Value=\"{1}\" />", FMeterDataTypes[parameter.GetType()], text == null ? ToDLMSMeterData(parameter) : (isHex ? text : ASCIIToHexString(text, false, false)));
            }
            structure.Append("</Structure>");
            // True only when the action's result is "success"; a reply that cannot be read counts
            // as failed.
            return !HasActionFailed(Action(pCosem, pResult, CLASS_GAS_MIRROR_QUEUE, GAS_MIRROR_QUEUE, 1, structure.ToString(), pLevel));
        }

        /// <summary>
        /// Queues the request for a response and reads the response buffer (attribute 2) of the
        /// profile object pOBISCode into the result node.
        /// </summary>
        private static bool DoGMQResponse(ICosem pCosem, XmlNode pResult, ENResultLoggingLevel pLevel, byte pCommand, string pOBISCode, params object[] pParameters)
        {
            // The response buffer is read only when the command was queued, and both steps must
            // succeed for true.
            return DoGMQCommand(pCosem, pResult, pLevel, pCommand, pParameters) && !HasGetFailed(Get(pCosem, pResult, CLASS_GAS_MIRROR_QUEUE, pOBISCode, 2, pLevel));
        }

        /// <summary>
        /// The times are seconds since 2000 as eight hex digits.
        /// </summary>
        public static bool GMQGetPrepaySnapshotsRequest(ICosem pCosem, string pSampledDataOBISCode, string pSnapshotsOBISCode, string pEarliestDataTime, string pLatestDataTime,
                                                        string pSnapshotEvents, string pDataObjects, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 1, pSampledDataOBISCode, pSnapshotsOBISCode, pEarliestDataTime, pLatestDataTime, pSnapshotEvents, pDataObjects);
        }

        public static bool GMQGetPrepaySnapshotsResponse(ICosem pCosem, string pSnapshotTypes, string pOBISCode, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQResponse(pCosem, pResult, pLevel, 27, pOBISCode, pSnapshotTypes);
        }

        public static bool GMQGetRepayDebtLog(ICosem pCosem, string pSnapshotTypes, string pOBISCode, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQResponse(pCosem, pResult, pLevel, 9, pOBISCode, pSnapshotTypes);
        }

        public static bool GMQGetTopUpLog(ICosem pCosem, string pSnapshotTypes, string pOBISCode, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQResponse(pCosem, pResult, pLevel, 10, pOBISCode, pSnapshotTypes);
        }

        public static bool GMQGetSampledData(ICosem pCosem, string pDataObjects, string pSnapshotEventFlags, string pEarliestDataTime, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 23, pDataObjects, pSnapshotEventFlags, pEarliestDataTime);
        }

        public static bool GMQGetSampledDataResponse(ICosem pCosem, string pOBISCode, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQResponse(pCosem, pResult, pLevel, 26, pOBISCode);
        }

        public static bool GMQCreditAdjustment(ICosem pCosem, string pCurrentCreditAmount, string pTypeOfDebt, string pTimeOfDebtRegistration, byte pOriginatorDeviceID, int pOriginalDebtValue,
                                               XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 2, pCurrentCreditAmount, pTypeOfDebt, pTimeOfDebtRegistration, pOriginatorDeviceID, pOriginalDebtValue);
        }

        public static bool GMQChangeDebt(ICosem pCosem, string pTimeOfChange, string pOriginatorID, string pDebtRepaymentAdjustment, int pOriginatorDeviceID, byte pStartPointTypeIndex,
                                         int pStartPointTypeFlags, string pDebtRecoveryStart, ushort pCollectorParameter1, byte pNumberOfCollectionSlots, int pDebtRecoveryValue,
                                         ushort pDHFLetterProprietaryID, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 3, pTimeOfChange, pOriginatorID, pDebtRepaymentAdjustment, pOriginatorDeviceID, pStartPointTypeIndex, pStartPointTypeFlags,
                                pDebtRecoveryStart, pCollectorParameter1, pNumberOfCollectionSlots, pDebtRecoveryValue, pDHFLetterProprietaryID);
        }

        public static bool GMQChangePaymentMode(ICosem pCosem, string pCurrentCreditAmount, string pTypeOfDebt, string pOriginatorID, string pTimeOfChange, string pTypeOfPayment,
                                                int pOriginatorDeviceID, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 6, pCurrentCreditAmount, pTypeOfDebt, pOriginatorID, pTimeOfChange, pTypeOfPayment, pOriginatorDeviceID);
        }

        public static bool GMQConsumerTopUp(ICosem pCosem, string pCurrentCreditAmount, string pOriginatorID, string pTimeOfChange, string pTopUpCode, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 7, pCurrentCreditAmount, pOriginatorID, pTimeOfChange, pTopUpCode);
        }

        public static bool GMQEmergencyCreditSetup(ICosem pCosem, string pCurrentCreditAmount, string pOriginatorID, string pTimeOfChange, uint pEmergencyCreditAllowance,
                                                   uint pEmergencyCreditThreshold, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 8, pCurrentCreditAmount, pOriginatorID, pTimeOfChange, pEmergencyCreditAllowance, pEmergencyCreditThreshold);
        }

        public static bool GMQPublishUncontrolledFlowThreshold(ICosem pCosem, string pCurrentFlowRate, string pOriginatorID, ushort pUncontrolledFlowThreshold, byte pFlowTimePeriod,
                                                               ushort pDurationTimeThreshold, ushort pRestoreTimeThreshold, byte pReconnectionFactor, ushort pHighFlowThreshold,
                                                               XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 11, pCurrentFlowRate, pOriginatorID, pUncontrolledFlowThreshold, pFlowTimePeriod, pDurationTimeThreshold, pRestoreTimeThreshold,
                                pReconnectionFactor, pHighFlowThreshold);
        }

        /// <summary>
        /// pPasswordType 1 asks for a new service password, 2 for a consumer password.
        /// </summary>
        public static bool GMQRequestNewPassword(ICosem pCosem, string pOriginatorID, string pTimeOfRequest, ushort pPasswordReference, int pPasswordType, string pPassword,
                                                 XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            // Any type other than 1 selects command 12.
            return DoGMQCommand(pCosem, pResult, pLevel, (byte)(pPasswordType == 1 ? 13 : 12), pOriginatorID, pTimeOfRequest, pPasswordReference, pPassword);
        }

        public static bool GMQSelectAvailableEmergencyCredit(ICosem pCosem, string pOriginatorID, string pTimeOfRequest, byte pCreditType, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 14, pOriginatorID, pTimeOfRequest, pCreditType);
        }

        public static bool GMQSetLowCreditWarningLevel(ICosem pCosem, string pCurrentCreditAmount, string pOriginatorID, uint pWarningLevel, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 15, pCurrentCreditAmount, pOriginatorID, pWarningLevel);
        }

        public static bool GMQSetSupplyStatus(ICosem pCosem, string pOriginatorID, byte pCommandType, byte pCommandQualifier, byte pTypeOfRequest, byte pCodeForCommand,
                                              XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 16, pOriginatorID, pCommandType, pCommandQualifier, pTypeOfRequest, pCodeForCommand);
        }

        /// <summary>
        /// The rates, references, season dates and assignments come as lists joined by '~'.
        /// </summary>
        public static bool GMQPublishCalendar(ICosem pCosem, string pOriginatorID, string pTimeOfRequest, string pStartTime, string pDayIds, byte pNumDayHeaders, byte pNumDayIDs,
                                              byte pNumSeasons, string pRates, string pReferences, string pSeasonDates, string pSeasonAssignments, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 17, pOriginatorID, pTimeOfRequest, pStartTime, pDayIds, pNumDayHeaders, pNumDayIDs, pNumSeasons, pRates, pReferences,
                                pSeasonDates, pSeasonAssignments);
        }

        public static bool GMQStartSampling(ICosem pCosem, string pOriginatorID, string pTimeOfRequest, string pSamplingPeriodTime, byte pConsumerSamplingMode,
                                            ushort pConsumerSamplingInterval, ushort pNumberOfSamples, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 22, pOriginatorID, pTimeOfRequest, pSamplingPeriodTime, pConsumerSamplingMode, pConsumerSamplingInterval, pNumberOfSamples);
        }

        public static bool GMQChangeSupply(ICosem pCosem, string pOriginatorID, string pTimeOfRequest, string pIssuerTime, string pActioningTime, byte pSupplyStatus, string pActioningText,
                                           XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 24, pOriginatorID, pTimeOfRequest, pIssuerTime, pActioningTime, pSupplyStatus, pActioningText);
        }

        public static bool GMQOverallDebtCap(ICosem pCosem, string pOriginatorID, string pTimeOfDebt, string pIssuerTime, string pClearingTime, int pOverallDebtValue,
                                             XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 25, pOriginatorID, pTimeOfDebt, pIssuerTime, pClearingTime, pOverallDebtValue);
        }

        public static bool GMQClearEventLog(ICosem pCosem, string pOriginatorID, XmlNode pResult, ENResultLoggingLevel pLevel)
        {
            return DoGMQCommand(pCosem, pResult, pLevel, 28, pOriginatorID);
        }

        #endregion

        #region Script

        /// <summary>
        /// A script parameter as T, or pDefault when the script does not give it. Python hands
        /// numbers over as int, so they are converted to the type asked for.
        /// </summary>
        private static T GetParameter<T>(IDictionary<string, object> pParameters, string pKey, T pDefault)
        {
            object value;
            // A key that is present but null also gives the default.
            if (!pParameters.TryGetValue(pKey, out value) || (value == null))
            {
                return pDefault;
            }
            if (value is T)
            {
                return (T)value;
            }
            // Python integers arrive as long or int, so an enum is built from the number and other
            // types are converted; a number that does not fit, such as 70000 for ushort, throws an
            // OverflowException.
            return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), value) : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        private static XmlElement AddElement(XmlNode pParent, string pName, params string[] pAttributes)
        {
            // An XmlDocument has no OwnerDocument, so the parent itself is used when elements are
            // added at the top level.
            XmlElement result = (pParent.OwnerDocument ?? (XmlDocument)pParent).CreateElement(pName);
            // pAttributes are name and value pairs; an odd count throws on the last name.
            for (int index = 0; index < pAttributes.Length; index += 2)
            {
                result.SetAttribute(pAttributes[index], pAttributes[index + 1]);
            }
            pParent.AppendChild(result);
            return result;
        }

        /// <summary>
        /// The Result element of one meter, with what the result file reads besides the requests:
        /// its name and time, the script's source and the schemes it runs.
        /// </summary>
        private static XmlElement NewResult(XmlNode pParent, IDictionary<string, object> pParameters)
        {
            // The layout version attributes are fixed at 1.0 for every result written here.
            XmlElement result = AddElement(pParent, "Result", "Name", GetParameter(pParameters, "ResultName", ""), "Created", DateTime.Now.ToString("yyyyMMddHHmmss"),
                                           "LayoutMajorVersion", "1", "LayoutMinorVersion", "0", "UserName", Environment.UserName, "MachineName", Environment.MachineName);
            AddElement(result, "ScriptSource", "Application", GetParameter(pParameters, "ScriptApplicationName", ""), "Version", GetParameter(pParameters, "ScriptApplicationVersion", ""),
                       "Component", GetParameter(pParameters, "ScriptApplicationComponent", ""), "Created", GetParameter(pParameters, "ScriptCreated", ""),
                       "UserName", GetParameter(pParameters, "ScriptUserName", ""), "MachineName", GetParameter(pParameters, "ScriptMachineName", ""));
            XmlElement schemes = AddElement(result, "Schemes");
            // Scheme entries are read from indexed keys: SchemeCount 2 reads SchemeName[0] and
            // SchemeName[1], with the same pattern for version, ID and type.
            for (int index = 0; index < GetParameter(pParameters, "SchemeCount", 0); index++)
            {
                AddElement(schemes, "Scheme", "Name", GetParameter(pParameters, "SchemeName[" + index + "]", ""), "Version", GetParameter(pParameters, "SchemeVersion[" + index + "]", 0).ToString(),
                           "ID", GetParameter(pParameters, "SchemeID[" + index + "]", 0).ToString(), "Type", GetParameter(pParameters, "SchemeType[" + index + "]", 0).ToString());
            }
            return result;
        }

        private static byte[] HexParameterToBytes(IDictionary<string, object> pParameters, string pKey)
        {
            // A missing key gives an empty string and so an empty key array.
            return ConvertHexStringToByteArray(GetParameter(pParameters, pKey, ""));
        }

        /// <summary>
        /// The keys and titles of a ciphered association, or of high level security with GMAC;
        /// null for the other associations.
        /// </summary>
        private static SecurityContext NewSecurityContext(IDictionary<string, object> pParameters)
        {
            CosemMode mode = GetParameter(pParameters, "COSEMMode", CosemMode.LogicalNameNoCipher);
            // Only the cipher modes, or high level authentication with GMAC, need a security
            // context; every other setup leaves the client without one.
            if ((mode != CosemMode.LogicalNameCipher) && (mode != CosemMode.ShortNameCipher) && (GetParameter(pParameters, "AuthenticationType", AuthType.LowestLevel) != AuthType.HighLevelGmac))
            {
                return null;
            }
            SecurityContext result = new SecurityContext();
            result.GlobalEncryptionKey.Key = HexParameterToBytes(pParameters, "GlobalEncryptionKey");
            result.AuthenticationKey.Key = HexParameterToBytes(pParameters, "AuthenticationKey");
            // The system title is taken as the UTF-8 bytes of its text, whereas the keys are given
            // as hex.
            result.ClientSystemTitle.Title = Encoding.UTF8.GetBytes(GetParameter(pParameters, "ClientSystemTitle", ""));
            // A random dedicated key is always made, but it is used only when UseDedicatedKey sets
            // the flag below.
            result.DedicatedEncryptionKey.Key = new byte[16];
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(result.DedicatedEncryptionKey.Key);
            }
            result.DedicatedEncryptionKeyPresent = GetParameter(pParameters, "UseDedicatedKey", false);
            // The transmit frame counter of every new session starts at 1.
            result.GlobalTxFrameCounter = 1;
            return result;
        }

        /// <summary>
        /// The authentication of the association: client, logical device and the password or secret
        /// (with an eight-letter client-to-server challenge for the high levels).
        /// </summary>
        private static IAuth NewAuth(IDictionary<string, object> pParameters)
        {
            AuthType authType = GetParameter(pParameters, "AuthenticationType", AuthType.LowestLevel);
            // The logical device defaults to 1 and the client to 16 when the script does not set
            // them.
            ushort logicalDevice = GetParameter<ushort>(pParameters, "LogicalDeviceID", 1);
            ushort client = GetParameter<ushort>(pParameters, "ClientID", 16);
            IAuth result = new AuthFactory().MakeAuth(authType);
            switch (authType)
            {
                case AuthType.LowestLevel:
                    result.Initialise(new AuthLowestLevelParams { LogicalDeviceId = logicalDevice, ClientId = client });
                    break;
                case AuthType.LowLevel:
                    result.Initialise(new AuthLowLevelParams { LogicalDeviceId = logicalDevice, ClientId = client, Password = GetParameter(pParameters, "Password", "") });
                    break;
                default:
                    // Every level above low level takes this branch, including GMAC, with the
                    // password as the secret.
                    byte[] challenge = new byte[8];
                    using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
                    {
                        random.GetBytes(challenge);
                    }
                    // Each random byte maps to a letter by its remainder mod 26: byte 27 gives
                    // 'B'.
                    result.Initialise(new AuthHighLevelParams { LogicalDeviceId = logicalDevice, ClientId = client, Secret = GetParameter(pParameters, "Password", ""),
                                                                ClientToServerChallenge = new string(challenge.Select(pByte => (char)('A' + pByte % 26)).ToArray()) });
                    break;
            }
            return result;
        }

        /// <summary>
        /// The port of the connection type, with its serial line for the HDLC connections, and the
        /// parameter its Connect takes: the authentication (HDLC), the response time-out (TCP) or
        /// the station addresses and speed (Euridis2). Null for a connection type without DLMS.
        /// </summary>
        private static IPort NewPort(IDictionary<string, object> pParameters, IAuth pAuth, out IPhy pPhy, out object pConnectParameter)
        {
            // Stays null for any connection type not in the switch, and RunDeviceScript then
            // reports a connection failure.
            IPort result = null;
            pPhy = null;
            pConnectParameter = null;
            switch (GetParameter(pParameters, "ConnectionType", ENConnectionType.DLMSOptical))
            {
                case ENConnectionType.DLMSOptical:
                case ENConnectionType.DLMSRS485:
                    pPhy = new PhyFactory().MakePhy(PhyType.PHYSerial);
                    // The serial line defaults to 9600 baud; the inter-character time-out is fixed
                    // at 100.
                    pPhy.Initialise(new PhySerialParams { BaudRate = GetParameter<uint>(pParameters, "BaudRate", 9600), IntercharTimeout = 100 });
                    result = new PortFactory().MakePort(PortType.HDLCClient);
                    result.Initialise(new HDLCClientParams
                    {
                        ServerAddressLength = GetParameter<byte>(pParameters, "ServerAddressLength", 1),
                        ServerPhysicalAddress = GetParameter<ushort>(pParameters, "ServerPhysicalAddress", 0),
                        MaxInformationFieldTransmit = GetParameter<uint>(pParameters, "MaxInformationFieldTransmit", 128),
                        MaxInformationFieldReceive = GetParameter<uint>(pParameters, "MaxInformationFieldReceive", 128),
                        WindowSizeTransmit = 1,
                        WindowSizeReceive = 1,
                        MaxNumberOfRetries = 3,
                        KeepAliveTimer = 1,
                        ResponseTimeout = 10
                    }, pPhy);
                    // HDLC takes the authentication as its connect parameter.
                    pConnectParameter = pAuth;
                    break;
                case ENConnectionType.DLMSTCPIP:
                    result = new PortFactory().MakePort(PortType.TCPClient);
                    result.Initialise(new TCPClientParams
                    {
                        ServerAddress = GetParameter(pParameters, "ServerIPAddress", ""),
                        ServerPort = GetParameter<ushort>(pParameters, "ServerIPPort", 0),
                        LocalAddress = GetParameter(pParameters, "LocalIPAddress", ""),
                        LocalPort = GetParameter<ushort>(pParameters, "LocalIPPort", 0),
                        IntercharacterTimeout = 3000
                    }, null);
                    // The TCP connect parameter is the same COSEMResponseTimeOut that the client
                    // is given, with a default of 35.
                    pConnectParameter = GetParameter<uint>(pParameters, "COSEMResponseTimeOut", 35);
                    break;
                case ENConnectionType.DLMSEuridis2:
                    result = new PortFactory().MakePort(PortType.Euridis2Client);
                    result.Initialise(new Euridis2ClientParams { PortName = GetParameter(pParameters, "COMPort", "") }, null);
                    // Euridis2 has no separate serial line here, so pPhy stays null and
                    // RunDeviceScript skips opening it.
                    pConnectParameter = new Euridis2ClientConnectParams
                    {
                        PrimaryStationAddress = 0x24,
                        SecondaryStationAddressByte0 = GetParameter<byte>(pParameters, "SecondaryStationAddressByte0", 0),
                        SecondaryStationAddressByte1 = GetParameter<byte>(pParameters, "SecondaryStationAddressByte1", 0),
                        SecondaryStationAddressByte2 = GetParameter<byte>(pParameters, "SecondaryStationAddressByte2", 0),
                        SecondaryStationAddressByte3 = GetParameter<byte>(pParameters, "SecondaryStationAddressByte3", 0),
                        SecondaryStationAddressByte4 = GetParameter<byte>(pParameters, "SecondaryStationAddressByte4", 0),
                        SecondaryStationAddressByte5 = GetParameter<byte>(pParameters, "SecondaryStationAddressByte5", 0),
                        BaudRate = GetParameter(pParameters, "Euridis2BaudRate", Euridis2BaudrateType.NEGOTIATE_9600)
                    };
                    break;
            }
            return result;
        }

        /// <summary>
        /// Connects to one meter as its parameters say, runs its device script and returns the
        /// script's result code. A connection failure, a MeterScriptException or any other error
        /// of the script (unless AllowUnhandledExceptions) ends the meter with its code; the link is
        /// released in every case. Requests and replies go to the pipe logger LoggerName.
        /// </summary>
        private static ushort RunDeviceScript(EHPythonDeviceScript pScript, IDictionary<string, object> pParameters, XmlElement pResult, EHShowPythonMessage pMessage)
        {
            // The logger is created before the try, so it exists for every path and the finally
            // block closes it.
            ILogger logger = new LoggerFactory().MakeLogger(LoggerType.PipeLogger);
            logger.Open(GetParameter(pParameters, "LoggerName", ""));
            IAuth auth = NewAuth(pParameters);
            IPhy phy;
            object connectParameter;
            // The port and serial line are created before the try, so the finally block can
            // dispose of whatever was created.
            IPort port = NewPort(pParameters, auth, out phy, out connectParameter);
            ICosem cosem = new CosemFactory().MakeCosem();
            bool predefined = GetParameter(pParameters, "PredefinedAssociation", false);
            try
            {
                string result = "";
                if (port != null)
                {
                    // The client mode and response time-out are read from the same parameters that
                    // NewSecurityContext and NewPort read.
                    cosem.Initialise(new CosemParams { Mode = GetParameter(pParameters, "COSEMMode", CosemMode.LogicalNameNoCipher), ResponseTimeout = GetParameter<uint>(pParameters, "COSEMResponseTimeOut", 35) },
                                     port, auth, logger);
                    SecurityContext context = NewSecurityContext(pParameters);
                    if (context != null)
                    {
                        cosem.SetSecurityContext(context);
                    }
                    // With no serial line, the first step counts as already successful.
                    result = phy == null ? Constants.LIBSUCCESS : phy.Open(GetParameter(pParameters, "COMPort", ""));
                    // Each step runs only when the one before ended in LIBSUCCESS, so the first
                    // failure's text survives to the message.
                    if (result.EndsWith(Constants.LIBSUCCESS))
                    {
                        result = port.Connect(connectParameter);
                    }
                    // A predefined association needs no open, so the client is used straight after
                    // the port connects.
                    if (result.EndsWith(Constants.LIBSUCCESS) && !predefined)
                    {
                        result = cosem.Open();
                    }
                }
                // A null port leaves the result empty, which also ends here as a connection
                // failure.
                if (!result.EndsWith(Constants.LIBSUCCESS))
                {
                    pMessage(String.Format(ELCommsCommon.ScriptConnectionFailed, result));
                    return SCRIPT_ERROR_CONNECTION_FAILED;
                }
                try
                {
                    // The script's int result is cast to ushort for the result code.
                    return (ushort)pScript(pResult, logger, cosem, port, auth, connectParameter, GetParameter(pParameters, "ResultLoggingLevel", ENResultLoggingLevel.Full));
                }
                catch (MeterScriptException exception)
                {
                    // The meter ends with the code the script put in the exception.
                    pMessage(exception.Message);
                    return exception.ErrorCode;
                }
                catch (Exception exception) when (!AllowUnhandledExceptions)
                {
                    // With AllowUnhandledExceptions set, the filter is false and the exception
                    // goes on to the caller, after the finally block has released the link.
                    pMessage(exception.Message);
                    return SCRIPT_ERROR_UNKNOWN;
                }
            }
            finally
            {
                if (port != null)
                {
                    // Closed only when the client opened it, mirroring the open step.
                    if (!predefined)
                    {
                        cosem.Close();
                    }
                    // The port is disconnected and disposed even when connecting failed.
                    port.Disconnect(auth);
                    port.Dispose();
                }
                if (phy != null)
                {
                    phy.Close();
                    phy.Dispose();
                }
                // The client, authentication and logger are released last, whatever happened
                // before.
                cosem.Dispose();
                auth.Dispose();
                logger.Close();
                logger.Dispose();
            }
        }

        /// <summary>
        /// Runs the device script of each meter (pScripts and pParameters pair by index) and writes
        /// the results to the result file of the first meter's parameters (ResultFileName): one
        /// Result, or a ResultSet of several, each ending in its ResultCode "CCCC:0000". Raises
        /// OnResultFile and returns 0 when every meter succeeded, else the last failure's code.
        /// </summary>
        public static int StartScript(IList<EHPythonDeviceScript> pScripts, IList<Dictionary<string, object>> pParameters, EHShowPythonMessage pMessage)
        {
            int exitCode = 0;
            XmlDocument document = new XmlDocument();
            // A document holds only one root element, so several meters need a ResultSet around
            // their Result elements, while a single Result becomes the root itself.
            XmlNode parent = pScripts.Count > 1 ? AddElement(document, "ResultSet") : (XmlNode)document;
            for (int meter = 0; meter < pScripts.Count; meter++)
            {
                // The overrides are applied before NewResult, so the result name and scheme
                // details reflect the command line.
                OverrideParameters(pParameters[meter], FCommandLineParameters, pMessage);
                XmlElement result = NewResult(parent, pParameters[meter]);
                ushort code = RunDeviceScript(pScripts[meter], pParameters[meter], result, pMessage);
                // The code takes four hex digits: code 3 gives "0003:0000" and the unknown error
                // "FFFF:0000".
                AddElement(result, "ResultCode", "Value", String.Format("{0:X4}:0000", code));
                // Later failures replace earlier ones, so the last failing meter's code is
                // returned.
                if (code != 0)
                {
                    exitCode = code;
                }
            }
            // Only the first meter's parameters name the file, even when the meters' names differ.
            string fileName = GetParameter(pParameters[0], "ResultFileName", "");
            // The folder is created first so that saving to a new directory works.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            document.Save(fileName);
            // Handlers learn of the file only after it has been saved.
            if (OnResultFile != null)
            {
                OnResultFile(fileName);
            }
            return exitCode;
        }

        /// <summary>
        /// Reads the script's command line (pArguments[0] is the script): -AllowUnhandledExceptions
        /// lets script errors through to Python; Name=Value overrides the script parameter Name of
        /// every meter. Anything else is reported and ignored.
        /// </summary>
        public static void ParseCommandLine(System.Collections.IList pArguments, EHShowPythonMessage pMessage)
        {
            // Earlier parameters and flags are cleared, so each call starts from nothing.
            FCommandLineParameters.Clear();
            AllowUnhandledExceptions = false;
            // The first argument is the script itself and is skipped; each argument is turned into
            // text first.
            foreach (string argument in pArguments.Cast<object>().Skip(1).Select(pArgument => Convert.ToString(pArgument)))
            {
                // A separator at position 0, as in "=x", fails the test below, so the argument is
                // reported as unknown.
                int separator = argument.IndexOf('=');
                if (argument == ALLOW_UNHANDLED_EXCEPTIONS)
                {
                    AllowUnhandledExceptions = true;
                }
                else if (separator > 0)
                {
                    // Only the first '=' splits, so "A=b=c" sets A to "b=c", and a repeated name
                    // keeps the last value.
                    FCommandLineParameters[argument.Substring(0, separator)] = argument.Substring(separator + 1);
                }
                else if (pMessage != null)
                {
                    // Unknown arguments are silently dropped when no message handler is given.
                    pMessage(String.Format(ELCommsCommon.ScriptUnknownArgument, argument));
                }
            }
        }

        /// <summary>
        /// Sets the script parameters named in pOverrides (name to value). A text value for a
        /// parameter of another type is converted to that type; each change is reported when
        /// pMessage is given.
        /// </summary>
        public static void OverrideParameters(IDictionary<string, object> pParameters, System.Collections.IDictionary pOverrides, EHShowPythonMessage pMessage)
        {
            foreach (System.Collections.DictionaryEntry entry in pOverrides)
            {
                string key = Convert.ToString(entry.Key);
                object value = entry.Value;
                object current;
                // Only text replacing an existing, non-null, non-text parameter is converted; new
                // keys and text parameters take the value as given.
                if ((value is string) && pParameters.TryGetValue(key, out current) && (current != null) && !(current is string))
                {
                    // Enums are parsed by name, case-sensitively, and other types by invariant
                    // culture: "19200" for a uint parameter gives the number 19200. Text that does
                    // not fit throws.
                    value = current is Enum ? Enum.Parse(current.GetType(), (string)value) : Convert.ChangeType(value, current.GetType(), CultureInfo.InvariantCulture);
                }
                // Keys that were not present are added, so an override can introduce a new
                // parameter.
                pParameters[key] = value;
                if (pMessage != null)
                {
                    pMessage(String.Format(ELCommsCommon.ScriptParameterOverridden, key, value));
                }
            }
        }

        public static void Sleep(int pMilliseconds)
        {
            // Blocks the calling thread, which is the script's thread.
            Thread.Sleep(pMilliseconds);
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Set by the command line: script errors go on to Python instead of ending the meter.
        /// </summary>
        public static bool AllowUnhandledExceptions { get; private set; }

        public static string[] MonthsOfTheYear
        {
            get
            {
                // MonthNames of the Gregorian calendar holds thirteen entries, the last empty.
                return DateTimeFormatInfo.CurrentInfo.MonthNames;
            }
        }

        #endregion
    }
}
