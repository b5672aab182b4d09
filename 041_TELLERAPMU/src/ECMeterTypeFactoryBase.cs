/*
 * Factory for the meter-type support objects. Each method builds a new concrete instance from its
 * arguments and returns it through its interface. The class has no fields, so calls do not affect
 * each other. The NewDataMapping and NewDLMSDataMapping overloads all construct ECDataMapping and
 * differ only in how they describe where the data lives. NewMeterTypeDefaults is the one method
 * whose construction touches a database, because ECMeterTypeDefaults queries its table in its
 * constructor.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public abstract class ECMeterTypeFactoryBase : IEMeterTypeFactory
        {
	    /// <summary>
	    /// An action date is built either from a meter-data string or from a repeat interval; the
	    /// 32-bit variants below follow the same two routes.
	    /// </summary>
	    public IE16BitActionDate New16BitActionDate(string pMeterData)
            {
                return new EC16BitActionDate(pMeterData);
            }
             public IE16BitActionDate New16BitActionDate(ENActionDateRepeatInterval pRepeatInterval)
            {
                return new EC16BitActionDate(pRepeatInterval);
            }
	     
             
            public IE32BitActionDate New32BitActionDate(string pMeterData)
            {
                return new EC32BitActionDate(pMeterData);
            }
            
            public IE32BitActionDate New32BitActionDate(ENActionDateRepeatInterval pRepeatInterval)
            {
                return new EC32BitActionDate(pRepeatInterval);
            }
	    
            /// <summary>
            /// The comms method and the block sizes array are handed unchanged to ECBlockStructure.
            /// </summary>
            public IEBlockStructure NewBlockStructure(ENCommsMethod pMethod, Int32[] pBlockSizes)
            {
                return new ECBlockStructure(pMethod, pBlockSizes);
            }
	    
            /// <summary>
            /// Byte-level mapping described by code, offset, size and data type. The overloads
            /// below add a byte order, an access mode or both, and the comms method always comes
            /// last.
            /// </summary>
            public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pDataType, pMethod);
            }
            
            /// <summary>
            /// Bit-level mapping: a bit offset and bit size replace the data type. It has the same
            /// optional byte-order and access variants as the byte-level form.
            /// </summary>
            public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pBitOffset, pBitSize, pMethod);
            }
            
            public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, 
                                                                                        ENMappingAccess pAccess, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pDataType, pAccess, pMethod);
            }
            
             public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, 
                                                                                        ENMappingAccess pAccess, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pBitOffset, pBitSize, pAccess, pMethod);
            }
            
             public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, 
                                                                                        ENByteOrder pByteOrder, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pDataType, pByteOrder, pMethod);
            }
             
            public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, 
                                                                                        ENByteOrder pByteOrder, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pBitOffset, pBitSize, pByteOrder, pMethod);
            }
            
             public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, ENMeterDataType pDataType, ENByteOrder pByteOrder,
                                                                                        ENMappingAccess pAccess, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pDataType, pByteOrder, pAccess, pMethod);
            }
            
            public IEPMUMapping NewDataMapping(string pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, 
                                                            ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod)
            {
                return new ECDataMapping(pCode, pOffset, pSize, pBitOffset, pBitSize, pByteOrder, pAccess, pMethod);
            }
	    
            
             /// <summary>
             /// Returns a new list instance on every call.
             /// </summary>
             public IEPMUMappingList NewDataMappingList()
            {
                return new ECDataMappingList();
            }
	    
	    public IEDemandPeriodA1700 NewDemandPeriodA1700()
            {
                return new ECDemandPeriodA1700();
            }
	    
	    public IEDisplayDefinitionA1120 NewDisplayDefinitionA1120()
            {
                return new ECDisplayDefinitionA1120();
            }
	    
	    public IEDisplayDefinitionAMI NewDisplayDefinitionAMI()
            {
                return new ECDisplayDefinitionAMI();
            }
	    
            /// <summary>
            /// The attribute number is a signed byte that travels with the OBIS code string.
            /// </summary>
            public IEDLMSAttributeDefinition NewDLMSAttributeDefinition(String pOBISCode, SByte pAttribute)
            {
                return new ECDLMSAttributeDefinition(pOBISCode, pAttribute);
            }
	    
            public IEDLMSAttributeDefinitionList NewDLMSAttributeDefinitionList()
            {
                return new ECDLMSAttributeDefinitionList();
            }
	    
	    public IEDLMSBuffer NewDLMSBuffer(IEDLMSModelItem pData)
            {
                return new ECDLMSBuffer(pData);
            }

            /// <summary>
            /// DLMS mappings locate data by OBIS code plus attribute, by a short-name reference, or
            /// by both. Each form then picks an element by data index, states its data type, and
            /// may add an access mode.
            /// </summary>
            public IEPMUMapping NewDLMSDataMapping(string pOBISCode, SByte pAttribute, UInt16 pDataIndex, ENMeterDataType pDataType)
            {
                return new ECDataMapping(pOBISCode, pAttribute, pDataIndex, pDataType);
            }
	    
            public IEPMUMapping NewDLMSDataMapping(string pOBISCode, SByte pAttribute, UInt16 pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess)
            {
                return new ECDataMapping(pOBISCode, pAttribute, pDataIndex, pDataType, pAccess);
            }
	    
            /// <summary>
            /// Short-name form, with no OBIS code or attribute.
            /// </summary>
            public IEPMUMapping NewDLMSDataMapping(UInt16 pSNReference, UInt16 pDataIndex, ENMeterDataType pDataType)
            {
                return new ECDataMapping(pSNReference, pDataIndex, pDataType);
            }
            
             public IEPMUMapping NewDLMSDataMapping(UInt16 pSNReference, UInt16 pDataIndex, ENMeterDataType pDataType, ENMappingAccess pAccess)
            {
                return new ECDataMapping(pSNReference, pDataIndex, pDataType, pAccess);
            }
	    
             /// <summary>
             /// Combined form carrying both the short-name reference and the OBIS code with its
             /// attribute.
             /// </summary>
             public IEPMUMapping NewDLMSDataMapping(UInt16 pSNReference, string pOBISCode, SByte pAttribute, UInt16 pDataIndex,
                                                                                                    ENMeterDataType pDataType)
            {
                return new ECDataMapping(pSNReference, pOBISCode, pAttribute, pDataIndex, pDataType);
            }
	    
            public IEPMUMapping NewDLMSDataMapping(UInt16 pSNReference, string pOBISCode, SByte pAttribute, UInt16 pDataIndex,
                                                    ENMeterDataType pDataType, ENMappingAccess pAccess)
            {
                return new ECDataMapping(pSNReference, pOBISCode, pAttribute, pDataIndex, pDataType, pAccess);
            }
	    
             public IEDLMSMeterTypeList NewDLMSMeterTypeList()
            {
                return new ECDLMSMeterTypeList();
            }

            public IEFletcherChecksum NewFletcherChecksum()
            {
                return new ECFletcherChecksum();
            }
	    
            public IEFLAGMeterTypeList NewFLAGMeterTypeList()
            {
                return new ECFLAGMeterTypeList();
            }
	    
	    public IELoadProfilePeriodAS300Spain NewLoadProfilePeriodAS300Spain()
            {
                return new ECLoadProfilePeriodAS300Spain();
            }
	    
	    /// <summary>
	    /// The scheme-type and output-format arrays and the default model code are passed straight
	    /// to ECMeterFamily.
	    /// </summary>
	    public IEMeterFamily NewMeterFamily(ENMeterFamily pType, String pName, ENSchemeType[] pSchemeTypes,
                                                                            ENOutputFormat[] pOutputFormats, String pDefaultModelCode)
            {
                return new ECMeterFamily(pType, pName, pSchemeTypes, pOutputFormats, pDefaultModelCode);
            }
	    
	    public IEMeterFamilyList NewMeterFamilyList()
            {
                return new ECMeterFamilyList();
            }
	    
	    public IEMeterGroup NewMeterGroup(String pName, ENMeterFamily pFamily)
            {
                return new ECMeterGroup(pName, pFamily);
            }
	    
	    public IEMeterGroupList NewMeterGroupList()
            {
                return new ECMeterGroupList();
            }
	    
	    public IEMeterGroupSet NewMeterGroupSet(String pName, ENMeterFamily pFamily)
            {
                return new ECMeterGroupSet(pName, pFamily);
            }
	    
	    public IEMeterGroupSetList NewMeterGroupSetList()
            {
                return new ECMeterGroupSetList();
            }
            
            /// <summary>
            /// Unlike the other methods, this one runs a database query, because the defaults
            /// object loads the family's record while it is constructed.
            /// </summary>
            public IEMeterTypeDefaults NewMeterTypeDefaults(IEDBConnection pDB, ENMeterFamily pFamily)
            {
                return new ECMeterTypeDefaults(pDB, pFamily);
            }

	    public IEMeterTypeList NewMeterTypeList()
            {
                return new ECMeterTypeList();
            }

            public IEOutputOption NewOutputOption(ENSchemeType pSchemeType, ENOutputFormat pOutputFormat)
            {
                return new ECOutputOption(pSchemeType, pOutputFormat);
            }
	    
	    public IERelayA1700 NewRelayA1700()
            {
                return new ECRelayA1700();
            }

            /// <summary>
            /// A sign-on is built from three strings: product code, device number and issue number.
            /// </summary>
            public IESignOn NewSignOn(String pProductCode, String pDeviceNumber, String pIssueNumber)
            {
                return new ESSignOn(pProductCode, pDeviceNumber, pIssueNumber);
            }
	    
	    public IESwitchingTimeData NewSwitchingTimeData()
            {
                return new ECSwitchingTimeData();
            }
        }
}
