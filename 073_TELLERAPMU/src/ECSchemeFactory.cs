/*
 * Builds every concrete object of the PMU plug-in (schemes, data items, COSEM and FLAG items,
 * report parts, audit trails and editor forms) and hands each back as an interface type, so a
 * caller needs only the interfaces. The class has no fields, so each method depends only on its
 * arguments and the methods can be called in any order. Overload families differ only in how they
 * fill a constructor. Index arguments are packed into a new int array of zero to three elements,
 * and omitted flags or options get fixed values such as false, true or null. Two methods do more
 * than construct: item definitions funnel into one array overload, and the FLAG result file gets a
 * first block before it is returned.
 */
using System; 
using System.Xml;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TELLERA.AppFwk;




namespace TELLERA.PMU
{
  /// <summary>
  /// Used to create PMU schemes plug-in objects.
  /// </summary>
  [ECSchemeFactory]
  public class ECSchemeFactory : IESchemeFactory
  {
    /// <summary>
    /// With no index, an empty array is passed instead of null, and a fresh one is built on each
    /// call, so no two items share an index array. The condition flag is forwarded unchanged; the
    /// overload below without it supplies false.
    /// </summary>
    public IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, ushort pDefaultValue, bool pIsCondition)
    {
      return new EC16BitFieldDataItem(pItemType, new int[] {}, pDefaultValue, pIsCondition);
    }

    /// <summary>
    /// Same as the overload above with pIsCondition fixed at false, so NewBitFieldDataItem-style
    /// callers that omit the flag always get a non-condition item.
    /// </summary>
    public IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, ushort pDefaultValue)
    {
      return new EC16BitFieldDataItem(pItemType, new int[] { }, pDefaultValue, false);
    }

    /// <summary>
    /// A single index becomes a one-element array; for example pIndex = 3 yields new int[] { 3 },
    /// and the default and flag are forwarded as given.
    /// </summary>
    public IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, int pIndex, ushort pDefaultValue, bool pIsCondition)
    {
      return new EC16BitFieldDataItem(pItemType, new int[] { pIndex }, pDefaultValue, pIsCondition);
    }

    /// <summary>
    /// One-index form with the condition flag fixed at false.
    /// </summary>
    public IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, int pIndex, ushort pDefaultValue)
    {
      return new EC16BitFieldDataItem(pItemType, new int[] { pIndex }, pDefaultValue, false);
    }

    /// <summary>
    /// Assert items carry a failure message and no index here (empty array). This overload passes
    /// no failure code, so the shorter ECPMUAssertItem constructor is used.
    /// </summary>
    public IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue, String pFailureMessage)
    {
      return new ECPMUAssertItem<ETDataType>(pItemType, new int[] { }, pDefaultValue, pFailureMessage);
    }

    /// <summary>
    /// One-index assert item; pIndex = 2 becomes new int[] { 2 }, and no failure code is supplied.
    /// </summary>
    public IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue, String pFailureMessage)
    {
      return new ECPMUAssertItem<ETDataType>(pItemType, new int[] { pIndex }, pDefaultValue, pFailureMessage);
    }

    /// <summary>
    /// Adds a failure code, passed after the message; note the order is message then code, the
    /// reverse of NewCOSEMAssertion below.
    /// </summary>
    public IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue, String pFailureMessage, Byte pFailureCode)
    {
      return new ECPMUAssertItem<ETDataType>(pItemType, new int[] { }, pDefaultValue, pFailureMessage, pFailureCode);
    }

    /// <summary>
    /// Indexed assert item with both message and code, forwarded in that order.
    /// </summary>
    public IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue, String pFailureMessage, Byte pFailureCode)
    {
      return new ECPMUAssertItem<ETDataType>(pItemType, new int[] { pIndex }, pDefaultValue, pFailureMessage, pFailureCode);
    }

    public IEPMUAssertItemList NewAssertDataItemList()
    {
      return new ECPMUAssertItemList();
    }

    /// <summary>
    /// Two audit-trail forms share the connection; this one takes only the connection, while the
    /// next also forwards an ID.
    /// </summary>
    public IEAuditTrail NewAuditTrail(IEDBConnection pDB)
    {
      return new ECAuditTrail(pDB);
    }

    /// <summary>
    /// The ID is forwarded with the connection to the second ECAuditTrail constructor; nothing is
    /// checked here.
    /// </summary>
    public IEAuditTrail NewAuditTrail(IEDBConnection pDB, int pID)
    {
      return new ECAuditTrail(pDB, pID);
    }

    public IEAuditTrailList NewAuditTrailList(IEDBConnection pDB)
    {
      return new ECAuditTrailList(pDB);
    }

    public IEAuditTrailScheme NewAuditTrailScheme(IEDBConnection pDB)
    {
      return new ECAuditTrailScheme(pDB);
    }

    public IEAuditTrailSchemeList NewAuditTrailSchemeList(IEDBConnection pDB)
    {
      return new ECAuditTrailSchemeList(pDB);
    }

    public IEAuditTrailTransaction NewAuditTrailTransaction(IEDBConnection pDB)
    {
      return new ECAuditTrailTransaction(pDB);
    }

    public IEAuditTrailTransactionList NewAuditTrailTransactionList(IEDBConnection pDB)
    {
      return new ECAuditTrailTransactionList(pDB);
    }

    /// <summary>
    /// Bit-field items mirror the 16-bit family above but take a Byte default instead of a ushort;
    /// the empty index array and forwarded flag work the same way.
    /// </summary>
    public IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, Byte pDefaultValue, bool pIsCondition)
    {
      return new ECBitFieldDataItem(pItemType, new int[] { }, pDefaultValue, pIsCondition);
    }

    /// <summary>
    /// Flag fixed at false, as in the 16-bit family.
    /// </summary>
    public IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, Byte pDefaultValue)
    {
      return new ECBitFieldDataItem(pItemType, new int[] { }, pDefaultValue, false);
    }

    /// <summary>
    /// One index packed into a one-element array, flag forwarded.
    /// </summary>
    public IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, int pIndex, Byte pDefaultValue, bool pIsCondition)
    {
      return new ECBitFieldDataItem(pItemType, new int[] { pIndex }, pDefaultValue, pIsCondition);
    }

    /// <summary>
    /// One index, flag fixed at false.
    /// </summary>
    public IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, int pIndex, Byte pDefaultValue)
    {
      return new ECBitFieldDataItem(pItemType, new int[] { pIndex }, pDefaultValue, false);
    }

    public IECodeGenerator NewChirpsGenerator()
    {
      return new ECChirpsGenerator();
    }

    /// <summary>
    /// Scheme objects come in two constructor forms: this one takes default meter types and a
    /// family, the other an ID. Both pass the editor parent control straight through.
    /// </summary>
    public IEClearBatteryElapsedFlagScheme NewClearBatteryElapsedFlagScheme(IEDBConnection pDB, ENMeterType[] pDefaults, ENMeterFamily pFamily, Control pEditorParent)
    {
      return new ECClearBatteryElapsedFlagScheme(pDB, pDefaults, pFamily, pEditorParent);
    }

    /// <summary>
    /// ID form: no meter-type defaults or family are supplied, only the connection, ID and editor
    /// parent.
    /// </summary>
    public IEClearBatteryElapsedFlagScheme NewClearBatteryElapsedFlagScheme(IEDBConnection pDB, int pID, Control pEditorParent)
    {
      return new ECClearBatteryElapsedFlagScheme(pDB, pID, pEditorParent);
    }

    public IECodeGenerator NewCommandFileGenerator()
    {
      return new ECCommandFileGenerator();
    }

    public IECompatiblePage NewCompatiblePage(IEDBConnection pDB)
    {
      return new ECCompatiblePage(pDB);
    }

    public IECompatiblePageList NewCompatiblePageList(IEDBConnection pDB)
    {
      return new ECCompatiblePageList(pDB);
    }

    /// <summary>
    /// Conditional items take no condition flag; with no index an empty array is passed.
    /// </summary>
    public IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue)
    {
      return new ECPMUConditionalDataItem<ETDataType>(pItemType, new int[] { }, pDefaultValue);
    }

    /// <summary>
    /// pIndex is wrapped in a one-element array.
    /// </summary>
    public IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue)
    {
      return new ECPMUConditionalDataItem<ETDataType>(pItemType, new int[] { pIndex }, pDefaultValue);
    }

    /// <summary>
    /// Two indices keep their argument order: pIndex1 = 4, pIndex2 = 7 gives new int[] { 4, 7 }.
    /// </summary>
    public IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, ETDataType pDefaultValue)
    {
      return new ECPMUConditionalDataItem<ETDataType>(pItemType, new int[] { pIndex1, pIndex2 }, pDefaultValue);
    }

    /// <summary>
    /// Three indices are packed in order, e.g. 1, 2, 3 gives new int[] { 1, 2, 3 }.
    /// </summary>
    public IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, ETDataType pDefaultValue)
    {
      return new ECPMUConditionalDataItem<ETDataType>(pItemType, new int[] { pIndex1, pIndex2, pIndex3 }, pDefaultValue);
    }

    /// <summary>
    /// For more than three indices the caller's array is handed on as the same reference; this
    /// method makes no copy of it.
    /// </summary>
    public IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue)
    {
      return new ECPMUConditionalDataItem<ETDataType>(pItemType, pIndices, pDefaultValue);
    }

    /// <summary>
    /// Config schemes add a default model code to the defaults-and-family form used by the other
    /// schemes.
    /// </summary>
    public IEConfigScheme NewConfigScheme(IEDBConnection pDB, ENMeterType[] pDefaults, String pDefaultModelCode, ENMeterFamily pFamily, Control pEditorParent)
    {
      return new ECConfigScheme(pDB, pDefaults, pDefaultModelCode, pFamily, pEditorParent);
    }

    /// <summary>
    /// ID form of the config scheme still takes the default model code but, unlike the form above,
    /// no family.
    /// </summary>
    public IEConfigScheme NewConfigScheme(IEDBConnection pDB, int pID, String pDefaultModelCode, Control pEditorParent)
    {
      return new ECConfigScheme(pDB, pID, pDefaultModelCode, pEditorParent);
    }

    /// <summary>
    /// The argument order here is failure code then message, unlike NewAssertDataItem, which takes
    /// message then code; a maintainer adding overloads should keep each family's own order.
    /// </summary>
    public IECOSEMAssertion NewCOSEMAssertion(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, IEDLMSModelItem pData, UInt32 pDataIndex, Byte pFailureCode, String pFailureMessage)
    {
      return new ECCOSEMAssertion(pOBISCode, pAttribute, pClass, pSNReference, pData, pDataIndex, pFailureCode, pFailureMessage);
    }

    public IECOSEMAssertionList NewCOSEMAssertionList()
    {
      return new ECCOSEMAssertionList();
    }

    public IECOSEMAttributeList NewCOSEMAttributeList()
    {
      return new ECCOSEMAttributeList();
    }

    /// <summary>
    /// Without a selective-access argument, null is passed in its place, so this and the next
    /// overload reach the same constructor.
    /// </summary>
    public IECOSEMAttributeToRead NewCOSEMAttributeToRead(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, byte pPriority)
    {
      return new ECCOSEMAttributeToRead(pOBISCode, pAttribute, pClass, pSNReference, null, pPriority);
    }

    /// <summary>
    /// Same as above with the caller's selective access forwarded instead of null.
    /// </summary>
    public IECOSEMAttributeToRead NewCOSEMAttributeToRead(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, IECOSEMSelectiveAccess pSelectiveAccess, byte pPriority)
    {
      return new ECCOSEMAttributeToRead(pOBISCode, pAttribute, pClass, pSNReference, pSelectiveAccess, pPriority);
    }

    /// <summary>
    /// Procedure form: a name, number and parameter item replace the OBIS code, attribute, class
    /// and short-name reference, and a different constructor is used.
    /// </summary>
    public IECOSEMAttributeToRead NewCOSEMAttributeToRead(string pProcedureName, SByte pProcedureNumber, IEDLMSModelItem pParameters, byte pPriority)
    {
      return new ECCOSEMAttributeToRead(pProcedureName, pProcedureNumber, pParameters, pPriority);
    }

    public IECOSEMAttributeToReadList NewCOSEMAttributeToReadList()
    {
      return new ECCOSEMAttributeToReadList();
    }

    public IECOSEMCondition NewCOSEMCondition(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, ENConditionOperator pOperator, IEDLMSModelItem pData, UInt32 pDataIndex)
    {
      return new ECCOSEMCondition(pOBISCode, pAttribute, pClass, pSNReference, pOperator, pData, pDataIndex);
    }

    public IECOSEMConditionList NewCOSEMConditionList()
    {
      return new ECCOSEMConditionList();
    }

    public IECOSEMData NewCOSEMData(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, IEDLMSModelItem pData, Byte pPriority)
    {
      return new ECCOSEMData(pOBISCode, pAttribute, pClass, pSNReference, pData, pPriority);
    }

    /// <summary>
    /// Read results without selective access pass null in that slot, reaching the same
    /// eight-argument constructor as the overload below.
    /// </summary>
    public IECOSEMDataRead NewCOSEMDataRead(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, IEDLMSModelItem pData, ENCOSEMReadError pErrorType, string pErrorMessage)
    {
      return new ECCOSEMDataRead(pOBISCode, pAttribute, pClass, pSNReference, pData, null, pErrorType, pErrorMessage);
    }

    /// <summary>
    /// Full form of the read result with the selective access forwarded.
    /// </summary>
    public IECOSEMDataRead NewCOSEMDataRead(string pOBISCode, SByte pAttribute, UInt16 pClass, UInt16 pSNReference, IEDLMSModelItem pData, IECOSEMSelectiveAccess pSelectiveAccess, ENCOSEMReadError pErrorType, string pErrorMessage)
    {
      return new ECCOSEMDataRead(pOBISCode, pAttribute, pClass, pSNReference, pData, pSelectiveAccess, pErrorType, pErrorMessage);
    }

    public IECOSEMDataReadList NewCOSEMDataReadList()
    {
      return new ECCOSEMDataReadList();
    }

    public IECOSEMDataList NewCOSEMDataList()
    {
      return new ECCOSEMDataList();
    }

    public IECOSEMItemList NewCOSEMItemList()
    {
      return new ECCOSEMItemList();
    }

    /// <summary>
    /// Methods take a method number where attribute reads take an attribute number; the parameters
    /// item is forwarded with the priority.
    /// </summary>
    public IECOSEMMethod NewCOSEMMethod(string pOBISCode, SByte pMethod, UInt16 pClass, UInt16 pSNReference, IEDLMSModelItem pParameters, Byte pPriority)
    {
      return new ECCOSEMMethod(pOBISCode, pMethod, pClass, pSNReference, pParameters, pPriority);
    }


    public IECOSEMProcedure NewCOSEMProcedure(string pProcedureName, SByte pProcedureNumber, IEDLMSModelItem pParameters, Byte pPriority)
    {
      return new ECCOSEMProcedure(pProcedureName, pProcedureNumber, pParameters, pPriority);
    }

    public IECOSEMSelectiveAccess NewCOSEMSelectiveAccess(Byte pAccessSelector, IEDLMSModelItem pParameters)
    {
      return new ECCOSEMSelectiveAccess(pAccessSelector, pParameters);
    }

    /// <summary>
    /// The has-value flag is passed separately from the value, so the value alone does not decide
    /// whether data is present.
    /// </summary>
    public IEPMUData<ETDataType> NewData<ETDataType>(ETDataType pValue, bool pHasValue)
    {
      return new ECPMUData<ETDataType>(pValue, pHasValue);
    }

    /// <summary>
    /// Plain data items pass false as the last constructor argument. The NewDataItemConditionItem
    /// overloads further down build the same ECPMUItem with true instead.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { }, pDefaultValue, false);
    }

    /// <summary>
    /// One index, condition argument false.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { pIndex }, pDefaultValue, false);
    }

    /// <summary>
    /// Two indices in order, condition argument false.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { pIndex1, pIndex2 }, pDefaultValue, false);
    }

    /// <summary>
    /// Three indices in order, condition argument false.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { pIndex1, pIndex2, pIndex3 }, pDefaultValue, false);
    }

    /// <summary>
    /// Caller's index array passed on as the same reference, condition argument false.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, pIndices, pDefaultValue, false);
    }

    /// <summary>
    /// Pairs an existing data item with an operator; the item is passed as the non-generic
    /// IEPMUItem.
    /// </summary>
    public IEPMUItemCondition NewDataItemCondition(IEPMUItem pDataItem, ENConditionOperator pOperator)
    {
      return new ECPMUItemCondition(pDataItem, pOperator);
    }

    /// <summary>
    /// Same construction as NewDataItem but with true as the last argument; this is the only
    /// difference between the two families.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { }, pDefaultValue, true);
    }

    /// <summary>
    /// One index, condition argument true.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { pIndex }, pDefaultValue, true);
    }

    /// <summary>
    /// Two indices in order, condition argument true.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { pIndex1, pIndex2 }, pDefaultValue, true);
    }

    /// <summary>
    /// Three indices in order, condition argument true.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, new int[] { pIndex1, pIndex2, pIndex3 }, pDefaultValue, true);
    }

    /// <summary>
    /// Caller's array passed on uncopied, condition argument true.
    /// </summary>
    public IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue)
    {
      return new ECPMUItem<ETDataType>(pItemType, pIndices, pDefaultValue, true);
    }


    public IEPMUItemConditionList NewDataItemConditionList()
    {
      return new ECPMUItemConditionList();
    }

    public IEPMUItemList NewDataItemList()
    {
      return new ECPMUItemList();
    }

    public IEPMUItemSelectiveAccessEntry NewDataItemSelectiveAccessEntry()
    {
      return new ECPMUItemSelectiveAccessEntry();
    }

    /// <summary>
    /// The DLMS data type is fixed to DateTime to match the IEDLMSDateTime type argument, so
    /// callers cannot set a type that disagrees with the generic one.
    /// </summary>
    public IEPMUItemSelectiveAccessRange<IEDLMSDateTime> NewDataItemSelectiveAccessDateTimeRange(IEItemDefinition pRestrictingItem, IEDLMSDateTime pDefaultFromValue, IEDLMSDateTime pDefaultToValue, List<IEItemDefinition> pAvailableItems)
    {
      return new ECPMUItemSelectiveAccessRange<IEDLMSDateTime>(pRestrictingItem, ENDLMSDataType.DateTime, pDefaultFromValue, pDefaultToValue, pAvailableItems);
    }

    /// <summary>
    /// Both callbacks are forwarded untouched, together with the XML result node and the
    /// connection.
    /// </summary>
    public IEDLMSResultFile NewDLMSResultFile(IEDBConnection pDB, XmlNode pResultNode, EHSendScanMessage pResultFoundCallback, EHSendScanMessage pSendMessageCallback)
    {
      return new ECDLMSResultFile(pDB, pResultNode, pResultFoundCallback, pSendMessageCallback);
    }

    public IECodeGenerator NewDLMSXMLGenerator()
    {
      return new ECDLMSXMLGenerator();
    }

    /// <summary>
    /// Filtered items take an IEDLMSBuffer default and no condition flag; index packing follows the
    /// same zero-to-three pattern as the other item families.
    /// </summary>
    public IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, IEDLMSBuffer pDefaultValue)
    {
      return new ECPMUFilteredDataItem(pItemType, new int[] { }, pDefaultValue);
    }

    /// <summary>
    /// One index into a one-element array.
    /// </summary>
    public IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int pIndex, IEDLMSBuffer pDefaultValue)
    {
      return new ECPMUFilteredDataItem(pItemType, new int[] { pIndex }, pDefaultValue);
    }

    /// <summary>
    /// Two indices in order.
    /// </summary>
    public IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int pIndex1, int pIndex2, IEDLMSBuffer pDefaultValue)
    {
      return new ECPMUFilteredDataItem(pItemType, new int[] { pIndex1, pIndex2 }, pDefaultValue);
    }

    /// <summary>
    /// Three indices in order.
    /// </summary>
    public IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, IEDLMSBuffer pDefaultValue)
    {
      return new ECPMUFilteredDataItem(pItemType, new int[] { pIndex1, pIndex2, pIndex3 }, pDefaultValue);
    }

    /// <summary>
    /// Caller's array passed on as the same reference.
    /// </summary>
    public IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int[] pIndices, IEDLMSBuffer pDefaultValue)
    {
      return new ECPMUFilteredDataItem(pItemType, pIndices, pDefaultValue);
    }

    /// <summary>
    /// Byte-count form of FLAG data, with no data, mask or conditions; the next overload takes
    /// data, mask and a condition list instead of a byte count.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault, byte pPriority)
    {
      return new ECFLAGData(pCode, pBlockNumber, pMethod, pByteCount, pDefault, pPriority);
    }

    /// <summary>
    /// Data-and-mask form; the condition list is forwarded as the caller built it.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, IEFLAGDataConditionList pConditions, short pDefault, byte pPriority)
    {
      return new ECFLAGData(pCode, pBlockNumber, pMethod, pData, pMask, pConditions, pDefault, pPriority);
    }

    /// <summary>
    /// FLAG assertions come in four forms: byte count or data and mask, each with or without a
    /// failure code. This one is byte count, no code.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage)
    {
      return new ECFLAGDataAssertion(pCode, pBlockNumber, pMethod, pByteCount, pFailureMessage);
    }
    /// <summary>
    /// Data-and-mask form without a failure code.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, string pFailureMessage)
    {
      return new ECFLAGDataAssertion(pCode, pBlockNumber, pMethod, pData, pMask, pFailureMessage);
    }

    /// <summary>
    /// Byte-count form with the failure code placed after the message.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage, byte pFailureCode)
    {
      return new ECFLAGDataAssertion(pCode, pBlockNumber, pMethod, pByteCount, pFailureMessage, pFailureCode);
    }
    /// <summary>
    /// Data-and-mask form with the failure code after the message.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, string pFailureMessage, byte pFailureCode)
    {
      return new ECFLAGDataAssertion(pCode, pBlockNumber, pMethod, pData, pMask, pFailureMessage, pFailureCode);
    }

    /// <summary>
    /// Conditions take either data and mask (this form) or a byte count (next form), always with an
    /// operator.
    /// </summary>
    public IEFLAGDataCondition NewFLAGDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, ENConditionOperator pOperator)
    {
      return new ECFLAGDataCondition(pCode, pBlockNumber, pMethod, pData, pMask, pOperator);
    }

    /// <summary>
    /// Byte-count form of the condition.
    /// </summary>
    public IEFLAGDataCondition NewFLAGDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, ENConditionOperator pOperator)
    {
      return new ECFLAGDataCondition(pCode, pBlockNumber, pMethod, pByteCount, pOperator);
    }

    public IEFLAGDataConditionList NewFLAGDataConditionList()
    {
      return new ECFLAGDataConditionList();
    }

    /// <summary>
    /// Definitions take only a byte count and a priority, with no default value or conditions.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGDataDefinition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, byte pPriority)
    {
      return new ECFLAGDataDefinition(pCode, pBlockNumber, pMethod, pByteCount, pPriority);
    }

    public IEFLAGDataRead NewFLAGDataRead(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData)
    {
      return new ECFLAGDataRead(pCode, pBlockNumber, pMethod, pData);
    }

    public IEFLAGDataReadList NewFLAGDataReadList()
    {
      return new ECFLAGDataReadList();
    }

    public IEFLAGDataSet NewFLAGDataSet(byte pPriority)
    {
      return new ECFLAGDataSet(pPriority);
    }

    public IEFLAGDataSetCompatibleList NewFLAGDataSetCompatibleList()
    {
      return new ECFLAGDataSetCompatibleList();
    }

    public IEFLAGDataSetList NewFLAGDataSetList()
    {
      return new ECFLAGDataSetList();
    }

    /// <summary>
    /// Procedures mirror the FLAG data forms, either a byte count or data with conditions, but take
    /// no mask or default.
    /// </summary>
    public IEFLAGDataSetCompatible NewFLAGProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, byte pPriority)
    {
      return new ECFLAGProcedure(pCode, pBlockNumber, pMethod, pByteCount, pPriority);
    }

    public IEFLAGDataSetCompatible NewFLAGProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, IEFLAGDataConditionList pConditions, byte pPriority)
    {
      return new ECFLAGProcedure(pCode, pBlockNumber, pMethod, pData, pConditions, pPriority);
    }

    /// <summary>
    /// Links a group to a typed data item; both are forwarded without checks.
    /// </summary>
    public IEGlobalDataItem<ETDataType> NewGlobalDataItem<ETDataType>(IEPMUGroup pGroup, IEPMUItem<ETDataType> pDataItem)
    {
      return new ECGlobalDataItem<ETDataType>(pGroup, pDataItem);
    }

    public IEPMUGroupList NewGroupList(IEDBConnection pDB)
    {
      return new ECPMUGroupList(pDB);
    }

    /// <summary>
    /// The only overload that constructs ESItemDefinition; the four below build an array and call
    /// this one.
    /// </summary>
    public IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int[] pIndices)
    {
      return new ESItemDefinition(pItemType, pIndices);
    }

    /// <summary>
    /// No index gives an empty array passed through the array overload.
    /// </summary>
    public IEItemDefinition NewItemDefinition(ENPMUItemType pItemType)
    {
      return NewItemDefinition(pItemType, new int[] { });
    }

    /// <summary>
    /// pIndex = 5 becomes new int[] { 5 } before the array overload runs.
    /// </summary>
    public IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int pIndex)
    {
      return NewItemDefinition(pItemType, new int[] { pIndex });
    }

    /// <summary>
    /// For example 3 and 8 become new int[] { 3, 8 } and go through the array overload.
    /// </summary>
    public IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int pIndex1, int pIndex2)
    {
      return NewItemDefinition(pItemType, new int[] { pIndex1, pIndex2 });
    }

    /// <summary>
    /// Three indices are packed in order and routed through the array overload.
    /// </summary>
    public IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3)
    {
      return NewItemDefinition(pItemType, new int[] { pIndex1, pIndex2, pIndex3 });
    }

    public IEMeterDataItems NewMeterDataItems(IEMeterType pMeterType, IEPMUItemList pDataItems, IEPMUAssertItemList pAssertItems)
    {
      return new ESMeterDataItems(pMeterType, pDataItems, pAssertItems);
    }

    /// <summary>
    /// Same as above with an explicit set type forwarded.
    /// </summary>
    public IEMeterDataItems NewMeterDataItems(IEMeterType pMeterType, IEPMUItemList pDataItems, IEPMUAssertItemList pAssertItems, ENPMUSetType pSetType)
    {
      return new ESMeterDataItems(pMeterType, pDataItems, pAssertItems, pSetType);
    }

    /// <summary>
    /// The reading/writing flag is forwarded to the list constructor as given.
    /// </summary>
    public IEMeterDataItemsList NewMeterDataItemsList(bool pIsForReading)
    {
      return new ECMeterDataItemsList(pIsForReading);
    }

    public IECodeGenerator NewMeterScriptGenerator()
    {
      return new ECMeterScriptGenerator();
    }

    public IECodeGenerator NewMPLGenerator()
    {
      return new ECMPLGenerator();
    }

    public IEPageList NewPageList()
    {
      return new ECPageList();
    }

    public IECodeGenerator NewQuickCommandGenerator()
    {
      return new ECQuickCommandGenerator();
    }

    /// <summary>
    /// Readings have three forms: this one takes a family and an audit trail, the next a creation
    /// time and family, the third an ID. Each forwards the editor parent.
    /// </summary>
    public IEReading NewReading(IEDBConnection pDB, ENMeterFamily pFamily, Control pEditorParent, IEAuditTrail pAuditTrail)
    {
      return new ECReading(pDB, pFamily, pEditorParent, pAuditTrail);
    }

    /// <summary>
    /// Creation-time form; no audit trail is passed here.
    /// </summary>
    public IEReading NewReading(IEDBConnection pDB, DateTime pCreated, ENMeterFamily pFamily, Control pEditorParent)
    {
      return new ECReading(pDB, pCreated, pFamily, pEditorParent);
    }

    /// <summary>
    /// ID form; neither family nor audit trail is passed.
    /// </summary>
    public IEReading NewReading(IEDBConnection pDB, int pID, Control pEditorParent)
    {
      return new ECReading(pDB, pID, pEditorParent);
    }

    /// <summary>
    /// Read schemes follow the same defaults-and-family versus ID split as the other scheme types.
    /// </summary>
    public IEReadScheme NewReadScheme(IEDBConnection pDB, ENMeterType[] pDefaults, ENMeterFamily pFamily, Control pEditorParent)
    {
      return new ECReadScheme(pDB, pDefaults, pFamily, pEditorParent);
    }

    public IEReadScheme NewReadScheme(IEDBConnection pDB, int pID, Control pEditorParent)
    {
      return new ECReadScheme(pDB, pID, pEditorParent);
    }

    /// <summary>
    /// A report is built as a report section with an empty title, so the top level is the same kind
    /// of object that NewReportSection returns.
    /// </summary>
    public IEReport NewReport()
    {
      return new ECReportSection("");
    }

    public IEReportColumn NewReportColumn(string pTitle)
    {
      return new ECReportColumn(pTitle);
    }

    /// <summary>
    /// Adds a text justification; the title-only form above passes none.
    /// </summary>
    public IEReportColumn NewReportColumn(string pTitle, ENReportTextJustification pJustification)
    {
      return new ECReportColumn(pTitle, pJustification);
    }

    public IEReportColumnList NewReportColumnList()
    {
      return new ECReportColumnList();
    }

    public IEReportDocument NewReportDocument(IEReport pReport)
    {
      return new ECReportDocument(pReport);
    }

    /// <summary>
    /// Lines are built with a level and type; the next overload also takes an initial cell array.
    /// </summary>
    public IEReportLine NewReportLine(int pLevel, ENReportLineType pLineType)
    {
      return new ECReportLine(pLevel, pLineType);
    }

    public IEReportLine NewReportLine(int pLevel, ENReportLineType pLineType, IEReportLineCell[] pCells)
    {
      return new ECReportLine(pLevel, pLineType, pCells);
    }

    /// <summary>
    /// A single padding value is passed; the overloads below take separate top, bottom, left and
    /// right padding.
    /// </summary>
    public IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPadding)
    {
      return new ECReportLineCell(pText, pSize, pFont, pPadding);
    }

    /// <summary>
    /// Single padding plus justification.
    /// </summary>
    public IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPadding, ENReportTextJustification pJustification)
    {
      return new ECReportLineCell(pText, pSize, pFont, pPadding, pJustification);
    }

    /// <summary>
    /// Four paddings in the order top, bottom, left, right; mixing up this order would put padding
    /// on the wrong sides.
    /// </summary>
    public IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPaddingTop, float pPaddingBottom, float pPaddingLeft, float pPaddingRight)
    {
      return new ECReportLineCell(pText, pSize, pFont, pPaddingTop, pPaddingBottom, pPaddingLeft, pPaddingRight);
    }

    /// <summary>
    /// Four paddings in the same order plus justification.
    /// </summary>
    public IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPaddingTop, float pPaddingBottom, float pPaddingLeft, float pPaddingRight, ENReportTextJustification pJustification)
    {
      return new ECReportLineCell(pText, pSize, pFont, pPaddingTop, pPaddingBottom, pPaddingLeft, pPaddingRight, pJustification);
    }

    public IEReportLineCellList NewReportLineCellList()
    {
      return new ECReportLineCellList();
    }

    public IEReportLineList NewReportLineList()
    {
      return new ECReportLineList();
    }

    /// <summary>
    /// A row is built against the table passed in, which must be supplied by the caller.
    /// </summary>
    public IEReportRow NewReportRow(IEReportTable pTable)
    {
      return new ECReportRow(pTable);
    }

    public IEReportRowList NewReportRowList()
    {
      return new ECReportRowList();
    }

    public IEReportSection NewReportSection(string pTitle)
    {
      return new ECReportSection(pTitle);
    }

    /// <summary>
    /// When the grid flag is omitted, true is passed, so settings tables show a grid by default.
    /// </summary>
    public IEReportSettingsTable NewReportSettingsTable(string pSettingTitle, string pValueTitle)
    {
      return new ECReportSettingsTable(pSettingTitle, pValueTitle, true);
    }

    public IEReportSettingsTable NewReportSettingsTable(string pSettingTitle, string pValueTitle, bool pShowGrid)
    {
      return new ECReportSettingsTable(pSettingTitle, pValueTitle, pShowGrid);
    }

    /// <summary>
    /// Tables take grid and full-width flags; the next overload also takes an initial row count.
    /// </summary>
    public IEReportTable NewReportTable(bool pShowGrid, bool pFullWidth)
    {
      return new ECReportTable(pShowGrid, pFullWidth);
    }

    public IEReportTable NewReportTable(int pInitialRowCount, bool pShowGrid, bool pFullWidth)
    {
      return new ECReportTable(pInitialRowCount, pShowGrid, pFullWidth);
    }

    public IEReportText NewReportText()
    {
      return new ECReportText();
    }

    /// <summary>
    /// Text with a value and no justification; the overload below adds one.
    /// </summary>
    public IEReportText NewReportText(string pValue)
    {
      return new ECReportText(pValue);
    }

    public IEReportText NewReportText(string pValue, ENReportTextJustification pJustification)
    {
      return new ECReportText(pValue, pJustification);
    }

    public IEReportTextList NewReportTextList()
    {
      return new ECReportTextList();
    }

    public IEReportWritableList NewReportWritableList()
    {
      return new ECReportWritableList();
    }

    /// <summary>
    /// The file is built first, then AddBlock is called on it before it is returned, so every file
    /// from this method already contains that block. Application.ProductVersion supplies the
    /// running application's product version, and the other block arguments are passed as literals.
    /// </summary>
    public IEFLAGResultFile NewResultFile(IEDBConnection pDB)
    {
      ECFLAGResultFile aFile = new ECFLAGResultFile(pDB);

      aFile.AddBlock("PMU", 2, ENCommsMethod.Flag, Application.ProductVersion);

      return aFile;
    }

    /// <summary>
    /// File type, file details and tag are forwarded unchanged.
    /// </summary>
    public IEScanFileTask NewScanResultTask(ENScanFileType pFileType, System.IO.FileInfo pFileDetails, string pTag)
    {
      return new ECScanResultTask(pFileType, pFileDetails, pTag);
    }

    public IESchemeMeter NewSchemeMeter(IEDBConnection pDB)
    {
      return new ECSchemeMeter(pDB);
    }

    public IESchemeMeterList NewSchemeMeterList(IEDBConnection pDB)
    {
      return new ECSchemeMeterList(pDB);
    }

    public IESchemePage NewSchemePage(IEDBConnection pDB)
    {
      return new ECSchemePage(pDB);
    }

    public IESchemePageList NewSchemePageList(IEDBConnection pDB)
    {
      return new ECSchemePageList(pDB);
    }

    /// <summary>
    /// Selection values are packed into an ESSchemeSelection without any lookup.
    /// </summary>
    public IESchemeSelection NewSchemeSelection(int pID, string pName, ENSchemeType pSchemeType, ENMeterFamily pFamilyType)
    {
      return new ESSchemeSelection(pID, pName, pSchemeType, pFamilyType);
    }

    /// <summary>
    /// Tree items have three forms: by type and name, by ID, or wrapping an existing scheme. All
    /// three take the connection.
    /// </summary>
    public IESchemeTreeItem NewSchemeTreeItem(IEDBConnection pDB, ENSchemeTreeItemType pType, string pName)
    {
      return new ECSchemeTreeItem(pDB, pType, pName);
    }

    /// <summary>
    /// ID form of the tree item.
    /// </summary>
    public IESchemeTreeItem NewSchemeTreeItem(IEDBConnection pDB, int pID)
    {
      return new ECSchemeTreeItem(pDB, pID);
    }

    /// <summary>
    /// Scheme-wrapping form of the tree item.
    /// </summary>
    public IESchemeTreeItem NewSchemeTreeItem(IEDBConnection pDB, IESchemeBase pScheme)
    {
      return new ECSchemeTreeItem(pDB, pScheme);
    }

    public IESchemeTreeItemList NewSchemeTreeItemList(IEDBConnection pDB)
    {
      return new ECSchemeTreeItemList(pDB);
    }

    public IESchemeTreeManager NewSchemeTreeManager()
    {
      return new ECSchemeTreeManager();
    }

    /// <summary>
    /// All eleven arguments, including the three passwords, the mode, the serial number, the scheme
    /// ID and the security list, are passed on in declaration order with no checks here.
    /// </summary>
    public IEScriptMeter NewScriptMeter(ENMeterType pMeterType, List<IESchemeBase> pSchemes, IEConnection pConnection, String pLevel1Password, String pLevel2Password, String pLevel3Password, ENChirpsMode pChirpsMode, String pSerialNumber, String pSchemeID, bool pUseDSM, IEMeterSecurityList pSecurity)
    {
      return new ESScriptMeter(pMeterType, pSchemes, pConnection, pLevel1Password, pLevel2Password, pLevel3Password, pChirpsMode, pSerialNumber, pSchemeID, pUseDSM, pSecurity);
    }

    /// <summary>
    /// Pairs a meter type with a scheme type.
    /// </summary>
    public IESetCompatibility NewSetCompatibility(IEMeterType pMeterType, ENSchemeType pSchemeType)
    {
      return new ECSetCompatibility(pMeterType, pSchemeType);
    }

    public IESetCompatibilityList NewSetCompatibilityList()
    {
      return new ECSetCompatibilityList();
    }

    public IEPMUSetList NewSetList()
    {
      return new ECPMUSetList();
    }

    public IUBranchPage NewUIBranchPage()
    {
      return new UIBranchPage();
    }

    public IUReplacePage NewUIReplacePage()
    {
      return new UIReplacePage();
    }

    /// <summary>
    /// The parent tree item, the edited tree item and the read-only flag are passed to the editor
    /// form unchanged.
    /// </summary>
    public IUSchemeEditor NewUISchemeEditor(IESchemeTreeItem pParent, IESchemeTreeItem pTreeItem, bool pReadOnly)
    {
      return new UISchemeEditor(pParent, pTreeItem, pReadOnly);
    }

    public IUSchemeManager NewUISchemeManager()
    {
      return new UISchemeManager();
    }

    /// <summary>
    /// The list of page selections is handed to the form as the same reference.
    /// </summary>
    public IUSelectReportPages NewUISelectReportPages(List<IESelection<IEPage>> pPages)
    {
      return new UISelectReportPages(pPages);
    }

    public IUSelectSchemes NewUISelectSchemes()
    {
      return new UISelectSchemes();
    }

    /// <summary>
    /// Write schemes use the same defaults-and-family versus ID constructor split as read and
    /// clear-flag schemes.
    /// </summary>
    public IEWriteScheme NewWriteScheme(IEDBConnection pDB, ENMeterType[] pDefaults, ENMeterFamily pFamily, Control pEditorParent)
    {
      return new ECWriteScheme(pDB, pDefaults, pFamily, pEditorParent);
    }

    /// <summary>
    /// ID form of the write scheme.
    /// </summary>
    public IEWriteScheme NewWriteScheme(IEDBConnection pDB, int pID, Control pEditorParent)
    {
      return new ECWriteScheme(pDB, pID, pEditorParent);
    }
  }
}
