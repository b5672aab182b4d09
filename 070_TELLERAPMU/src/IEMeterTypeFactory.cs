/*
 * Creation contract for the pieces meter type definitions are built from: action dates, block
 * structures, data mappings, DLMS definitions and buffers, checksums, families, groups, defaults,
 * type lists, output options, sign-on and switching data. The many mapping overloads let callers
 * pass only the options they need.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterTypeFactory
	{
		/// <summary>
		/// Action dates come in 16- and 32-bit forms, each built either from a meter data string or
		/// from a repeat interval.
		/// </summary>
		IE16BitActionDate New16BitActionDate(string pMeterData);
		IE16BitActionDate New16BitActionDate(ENActionDateRepeatInterval pRepeatInterval);
		IE32BitActionDate New32BitActionDate(string pMeterData);
		IE32BitActionDate New32BitActionDate(ENActionDateRepeatInterval pRepeatInterval);
		IEBlockStructure NewBlockStructure(ENCommsMethod pMethod, int[] pBlockSizes);
		/// <summary>
		/// Byte-level mappings take a code, byte offset and size, then either a data type or a bit
		/// offset and bit size, then optionally byte order and access. Every overload ends with a
		/// comms method.
		/// </summary>
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENMappingAccess pAccess, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENMappingAccess pAccess, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENByteOrder pByteOrder, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod);
		IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod);
		/// <summary>
		/// DLMS mappings address data by OBIS code and attribute, by short-name reference, or by
		/// both. Each takes a data index and data type, with access optional.
		/// </summary>
		IEPMUMapping NewDLMSDataMapping(string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType);
		IEPMUMapping NewDLMSDataMapping(string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess);
		IEPMUMapping NewDLMSDataMapping(ushort pSNReference, ushort pDataIndex, ENMeterDataType pDataType);
		IEPMUMapping NewDLMSDataMapping(ushort pSNReference, ushort pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess);
		IEPMUMapping NewDLMSDataMapping(ushort pSNReference, string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType);
		IEPMUMapping NewDLMSDataMapping(ushort pSNReference, string pOBISCode, sbyte pAttribute, ushort pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess);
		IEPMUMappingList NewDataMappingList();
		IEDemandPeriodA1700 NewDemandPeriodA1700();
		IEDisplayDefinitionA1120 NewDisplayDefinitionA1120();
		IEDisplayDefinitionAMI NewDisplayDefinitionAMI();
		IEDLMSAttributeDefinition NewDLMSAttributeDefinition(string pOBISCode, sbyte pAttribute);
		IEDLMSAttributeDefinitionList NewDLMSAttributeDefinitionList();
		IEDLMSBuffer NewDLMSBuffer(IEDLMSModelItem pData);
		IEFletcherChecksum NewFletcherChecksum();
		IELoadProfilePeriodAS300Spain NewLoadProfilePeriodAS300Spain();
		/// <summary>
		/// Scheme types and output formats arrive as arrays, matching IEMeterFamily's
		/// SupportsSchemeType and SupportsOutputFormat queries.
		/// </summary>
		IEMeterFamily NewMeterFamily(ENMeterFamily pType, string pName, ENSchemeType[] pSchemeTypes, ENOutputFormat[] pOutputFormats, string pDefaultModelCode);
		IEMeterFamilyList NewMeterFamilyList();
		IEMeterGroup NewMeterGroup(string pName, ENMeterFamily pFamily);
		IEMeterGroupList NewMeterGroupList();
		IEMeterGroupSet NewMeterGroupSet(string pName, ENMeterFamily pFamily);
		IEMeterGroupSetList NewMeterGroupSetList();
		IEMeterTypeDefaults NewMeterTypeDefaults(IEDBConnection pDB, ENMeterFamily pFamily);
		IEMeterTypeList NewMeterTypeList();
        /// <summary>
        /// FLAG and DLMS type lists have their own creators, matching the FLAG and DLMS properties
        /// of IEMeterTypeList.
        /// </summary>
        IEFLAGMeterTypeList NewFLAGMeterTypeList();
        IEDLMSMeterTypeList NewDLMSMeterTypeList();
		IEOutputOption NewOutputOption(ENSchemeType pSchemeType, ENOutputFormat pOutputFormat);
		IERelayA1700 NewRelayA1700();
		/// <summary>
		/// Sign-on is built from product code, device number and issue number, the same three
		/// strings IEMeterTypeManager.GetMeterType takes with a scheme type.
		/// </summary>
		IESignOn NewSignOn(string pProductCode, string pDeviceNumber, string pIssueNumber);
		IESwitchingTimeData NewSwitchingTimeData();
	}
}
