using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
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

        #endregion

        #region Events

        public static event EHDLMSResultComplete OnResultFile;

        #endregion

        #region Private Methods

        private static string[] GetCOSEMClass(ushort pClassID, byte pVersion)
        {
            string result;
            if (!FCOSEMClasses.TryGetValue(pClassID + "/" + pVersion, out result) && !FCOSEMClasses.TryGetValue(pClassID.ToString(), out result))
            {
                return null;
            }
            return result.Split('|');
        }

        private static string GetCOSEMName(string pNames, sbyte pIndex, string pDefault)
        {
            string[] names = pNames.Split(',');
            return (pIndex >= 1) && (pIndex <= names.Length) && (names[pIndex - 1] != "") ? names[pIndex - 1] : String.Format(pDefault, pIndex);
        }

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
            if ((resultNode == null) || (pLogOnly && ((pLevel == ENResultLoggingLevel.None) || ((pLevel == ENResultLoggingLevel.ErrorsOnly) && !pFailed))))
            {
                return;
            }
            XmlElement entry = resultNode.OwnerDocument.CreateElement(pElementName);
            entry.SetAttribute("Failed", pFailed.ToString());
            entry.SetAttribute("Reason", pReason);
            entry.SetAttribute("TimeStamp", DateTime.Now.ToString("yyyyMMddHHmmssfff"));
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
            switch (pDataType)
            {
                case ENDLMSDataType.NullData:
                    return NewDLMSModelNullData(pDataIndex);
                case ENDLMSDataType.Boolean:
                    return NewDLMSModelBoolean(pDataIndex);
                case ENDLMSDataType.BitString:
                case ENDLMSDataType.OctetString:
                case ENDLMSDataType.VisibleString:
                    return DoNewDLMSModelValue<string>(pDataType, pDataIndex, pSize);
                case ENDLMSDataType.Integer8:
                    return NewDLMSModelInteger8(pDataIndex);
                case ENDLMSDataType.Integer16:
                    return NewDLMSModelInteger16(pDataIndex);
                case ENDLMSDataType.Integer32:
                    return NewDLMSModelInteger32(pDataIndex);
                case ENDLMSDataType.Integer64:
                    return DoNewDLMSModelValue<long>(pDataType, pDataIndex);
                case ENDLMSDataType.Unsigned8:
                case ENDLMSDataType.Enumerated:
                case ENDLMSDataType.Bcd:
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
            return (ushort)((pAttribute - 1) * 8);
        }

        /// <summary>
        /// Methods follow 8 apart from the first method's offset of the interface class; a class
        /// without a known offset throws.
        /// </summary>
        public static ushort GetCOSEMMethodSNOffset(ushort pClassID, byte pVersion, sbyte pMethod)
        {
            string[] cosemClass = GetCOSEMClass(pClassID, pVersion);
            if ((cosemClass == null) || (cosemClass[2] == ""))
            {
                throw new EXCommsCommonException(String.Format(ELCommsCommon.COSEMMethodSNOffsetUnknown, pClassID, pVersion));
            }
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
            switch (pDataType)
            {
                case ENDLMSDataType.Boolean:
                    return Convert.ToBoolean(pValue) ? "01" : "00";
                case ENDLMSDataType.Integer8:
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
                    return BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(pValue)), 0).ToString("X8");
                case ENDLMSDataType.Float64:
                    return BitConverter.ToUInt64(BitConverter.GetBytes(Convert.ToDouble(pValue)), 0).ToString("X16");
                case ENDLMSDataType.OctetString:
                case ENDLMSDataType.VisibleString:
                    return ASCIIToHexString(Convert.ToString(pValue), false, false);
                case ENDLMSDataType.BitString:
                    string bits = Convert.ToString(pValue).PadRight(pSize, '0');
                    StringBuilder result = new StringBuilder();
                    for (int ctr = 0; ctr < bits.Length; ctr += 8)
                    {
                        result.Append(Convert.ToByte(bits.Substring(ctr, Math.Min(8, bits.Length - ctr)).PadRight(8, '0'), 2).ToString("X2"));
                    }
                    return result.ToString();
                case ENDLMSDataType.Date:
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
                    return pMeterData != "00";
                case ENDLMSDataType.Integer8:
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
                    return new string(ConvertHexStringToByteArray(pMeterData).Select(pByte => (char)pByte).ToArray());
                case ENDLMSDataType.BitString:
                    return String.Concat(ConvertHexStringToByteArray(pMeterData).Select(pByte => Convert.ToString(pByte, 2).PadLeft(8, '0')));
                default:
                    return pMeterData;
            }
        }

        /// <summary>
        /// Eight hex digits read as the bits of an IEEE single, most significant first.
        /// </summary>
        public static float MeterDataToSingle(string pMeterData)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(UInt32.Parse(pMeterData, NumberStyles.HexNumber)), 0);
        }

        public static double MeterDataToDouble(string pMeterData)
        {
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
                result.Append(pASCII.Length.ToString("X2"));
            }
            foreach (char character in pASCII)
            {
                result.Append(pUnicode ? ((ushort)character).ToString("X4") : ((byte)character).ToString("X2"));
            }
            return result.ToString();
        }

        public static byte[] ConvertHexStringToByteArray(string pHex)
        {
            return Enumerable.Range(0, pHex.Length).Where(pPtr => pPtr % 2 == 0).Select(pPtr => Convert.ToByte(pHex.Substring(pPtr, 2), 16)).ToArray();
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
            string request = String.Format("<GetRequest><GetRequestNormal><AttributeDescriptor><ClassId Value=\"{0:X4}\" /><InstanceId Value=\"{1}\" /><AttributeId Value=\"{2:X2}\" /></AttributeDescriptor></GetRequestNormal></GetRequest>",
                                           pClassID, pInstanceID, pAttribute);
            XmlDocument result = new XmlDocument();
            try
            {
                result.LoadXml(pCosem.Get(request));
            }
            catch (Exception exception)
            {
                throw new EXCommsCommonException(String.Format(ELCommsCommon.DLMSGetFailed, pAttribute, pInstanceID, exception.Message), exception);
            }
            WriteResult("Log", pResult, request, result.DocumentElement.OuterXml, HasGetFailed(result), ExtractGetError(result), true, pLevel);
            return result;
        }

        /// <summary>
        /// The short name form of LogGet, adding a LogSN entry.
        /// </summary>
        public static XmlNode LogRead(ICosem pCosem, XmlNode pResult, ushort pReference, ENResultLoggingLevel pLevel)
        {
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
                XmlNode root = pData.ChildNodes[0];
                if ((root.Name == "CosemError") || (root.Name == "XmlError"))
                {
                    return root.ChildNodes[0].Attributes["Value"].Value;
                }
                XmlNode data = root.ChildNodes[0].ChildNodes[0].ChildNodes[0];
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

        /// <summary>
        /// Handler for IEImageTransfer.WriteResult: adds a logical name exchange to the result node
        /// as a Request entry, or a Log entry when pLogOnly.
        /// </summary>
        public static void WriteLNResult(object pResultNode, string pRequest, string pResult, bool pFailed, string pReason, bool pLogOnly, ENResultLoggingLevel pLevel)
        {
            WriteResult(pLogOnly ? "Log" : "Request", pResultNode, pRequest, pResult, pFailed, pReason, pLogOnly, pLevel);
        }

        #endregion

        #endregion

        #region Properties

        public static string[] MonthsOfTheYear
        {
            get
            {
                return DateTimeFormatInfo.CurrentInfo.MonthNames;
            }
        }

        #endregion
    }
}
