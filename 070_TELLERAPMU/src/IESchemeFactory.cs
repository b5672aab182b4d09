/*
 * Declares one creation point for the scheme module's objects: data items with their conditions
 * and assertions, COSEM and FLAG request descriptions, audit trails, schemes, report building
 * blocks, code generators and editor windows. Every member returns an interface type, so callers
 * depend only on contracts and never name a concrete class. Objects tied to stored records take an
 * AppFwk.IEDBConnection. Most scheme kinds come in two forms: one starts from a meter family and
 * an array of default meter types, and one is identified by an integer ID. Most list factories
 * take no arguments, or only a connection.
 */
namespace TELLERA.PMU
{
    public interface IESchemeFactory
    {
        /// <summary>
        /// Creates a 16-bit field item for an item type with a default value. This overload has no
        /// condition flag.
        /// </summary>
        IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, ushort pDefaultValue);
        /// <summary>
        /// Same as the overload above, with pIsCondition passed explicitly.
        /// </summary>
        IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, ushort pDefaultValue, bool pIsCondition);
        /// <summary>
        /// Creates an assertion item that pairs a typed default value with a failure message. This
        /// overload has no index and no failure code.
        /// </summary>
        IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue, string pFailureMessage);
        /// <summary>
        /// The pIndex overloads address one indexed instance of the item type rather than the
        /// unindexed item.
        /// </summary>
        IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue, string pFailureMessage);
        /// <summary>
        /// The pFailureCode overloads attach a byte code as well as the text message.
        /// </summary>
        IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue, string pFailureMessage, byte pFailureCode);
        IEPMUAssertItem<ETDataType> NewAssertDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue, string pFailureMessage, byte pFailureCode);
        IEPMUAssertItemList NewAssertDataItemList();
        /// <summary>
        /// Creates an audit trail on the given connection without an ID. The overload below also
        /// takes an integer ID.
        /// </summary>
        IEAuditTrail NewAuditTrail(AppFwk.IEDBConnection pDB);
        IEAuditTrail NewAuditTrail(AppFwk.IEDBConnection pDB, int pID);        
        IEAuditTrailList NewAuditTrailList(AppFwk.IEDBConnection pDB);
        IEAuditTrailScheme NewAuditTrailScheme(AppFwk.IEDBConnection pDB);
        IEAuditTrailSchemeList NewAuditTrailSchemeList(AppFwk.IEDBConnection pDB);
        IEAuditTrailTransaction NewAuditTrailTransaction(AppFwk.IEDBConnection pDB);
        IEAuditTrailTransactionList NewAuditTrailTransactionList(AppFwk.IEDBConnection pDB);
        /// <summary>
        /// Byte-wide counterpart of the 16-bit field factories above, with the same optional
        /// pIsCondition overload.
        /// </summary>
        IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, byte pDefaultValue);
        IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, byte pDefaultValue, bool pIsCondition);
        IECompatiblePage NewCompatiblePage(AppFwk.IEDBConnection pDB);
        IECompatiblePageList NewCompatiblePageList(AppFwk.IEDBConnection pDB);        
        /// <summary>
        /// All six generator factories (this one, command file, DLMS XML, meter script, MPL and
        /// quick command) return IECodeGenerator, so a caller can choose an output format and then
        /// handle every generator through one contract.
        /// </summary>
        IECodeGenerator NewChirpsGenerator();
        /// <summary>
        /// Starts a scheme from default meter types and a family. pEditorParent is the Windows
        /// Forms control that hosts the scheme's editor.
        /// </summary>
        IEClearBatteryElapsedFlagScheme NewClearBatteryElapsedFlagScheme(AppFwk.IEDBConnection pDB, ENMeterType[] pDefaults, ENMeterFamily pFamily, System.Windows.Forms.Control pEditorParent);
        /// <summary>
        /// Identifies an existing scheme by pID instead of defaults and family. The read, write and
        /// config scheme factories use the same pairing.
        /// </summary>
        IEClearBatteryElapsedFlagScheme NewClearBatteryElapsedFlagScheme(AppFwk.IEDBConnection pDB, int pID, System.Windows.Forms.Control pEditorParent);
        IECodeGenerator NewCommandFileGenerator();
        /// <summary>
        /// The conditional, plain, condition-item and filtered data item factories share one
        /// overload pattern: zero, one, two or three integer indices, or an int array for any other
        /// depth.
        /// </summary>
        IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue);
        IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue);
        IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, ETDataType pDefaultValue);
        IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, ETDataType pDefaultValue);
        /// <summary>
        /// The array overload is the only form here that can express more than three indices.
        /// </summary>
        IEPMUConditionalItem<ETDataType> NewConditionalDataItem<ETDataType>(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue);
        /// <summary>
        /// Config schemes also take pDefaultModelCode in both forms.
        /// </summary>
        IEConfigScheme NewConfigScheme(AppFwk.IEDBConnection pDB, int pID, string pDefaultModelCode, System.Windows.Forms.Control pEditorParent);
        IEConfigScheme NewConfigScheme(AppFwk.IEDBConnection pDB, ENMeterType[] pDefaults, string pDefaultModelCode, ENMeterFamily pFamily, System.Windows.Forms.Control pEditorParent);        
        /// <summary>
        /// A COSEM object is addressed here by OBIS code, signed attribute number, class number and
        /// short-name reference. pData with pDataIndex selects the model value to compare, and
        /// pFailureCode and pFailureMessage describe a failed check.
        /// </summary>
        IECOSEMAssertion NewCOSEMAssertion(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, uint pDataIndex, byte pFailureCode, string pFailureMessage);
        IECOSEMAssertionList NewCOSEMAssertionList();
        IECOSEMAttributeList NewCOSEMAttributeList();
        /// <summary>
        /// The pPriority byte is passed to each COSEM read, data, method and procedure factory.
        /// </summary>
        IECOSEMAttributeToRead NewCOSEMAttributeToRead(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, byte pPriority);
        /// <summary>
        /// Adds a selective-access descriptor so the read can ask for only part of an attribute's
        /// value.
        /// </summary>
        IECOSEMAttributeToRead NewCOSEMAttributeToRead(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IECOSEMSelectiveAccess pSelectiveAccess, byte pPriority);
        /// <summary>
        /// Describes a procedure call by name and number, with parameters, instead of an OBIS
        /// address.
        /// </summary>
        IECOSEMAttributeToRead NewCOSEMAttributeToRead(string pProcedureName, sbyte pProcedureNumber, IEDLMSModelItem pParameters, byte pPriority);
        IECOSEMAttributeToReadList NewCOSEMAttributeToReadList();
        /// <summary>
        /// Like an assertion, but it compares the addressed attribute against pData using pOperator
        /// and carries no failure details.
        /// </summary>
        IECOSEMCondition NewCOSEMCondition(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, ENConditionOperator pOperator, IEDLMSModelItem pData, uint pDataIndex);
        IECOSEMConditionList NewCOSEMConditionList();
        IECOSEMData NewCOSEMData(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, byte pPriority);
        IECOSEMDataList NewCOSEMDataList();
        /// <summary>
        /// Records the outcome of a read: the data plus an error type and message, so a failed read
        /// can be kept alongside successful ones.
        /// </summary>
        IECOSEMDataRead NewCOSEMDataRead(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, ENCOSEMReadError pErrorType, string pErrorMessage);
        IECOSEMDataRead NewCOSEMDataRead(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, IECOSEMSelectiveAccess pSelectiveAccess, ENCOSEMReadError pErrorType, string pErrorMessage);        
        IECOSEMDataReadList NewCOSEMDataReadList();
        IECOSEMItemList NewCOSEMItemList();
        IECOSEMMethod NewCOSEMMethod(string pOBISCode, sbyte pMethod, ushort pClass, ushort pSNReference, IEDLMSModelItem pParameters, byte pPriority);
        IECOSEMProcedure NewCOSEMProcedure(string pProcedureName, sbyte pProcedureNumber, IEDLMSModelItem pParameters, byte pPriority);
        /// <summary>
        /// Pairs a selector byte with its parameters, which the selective-access overloads of the
        /// read factories accept.
        /// </summary>
        IECOSEMSelectiveAccess NewCOSEMSelectiveAccess(byte pAccessSelector, IEDLMSModelItem pParameters);
        /// <summary>
        /// Keeps the value and a separate pHasValue flag, so the value itself is not the only way
        /// to tell whether one is present.
        /// </summary>
        IEPMUData<ETDataType> NewData<ETDataType>(ETDataType pValue, bool pHasValue);
        IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItem<ETDataType>(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue);
        /// <summary>
        /// Wraps an existing item with a comparison operator. Such conditions can be collected in
        /// the list from NewDataItemConditionList.
        /// </summary>
        IEPMUItemCondition NewDataItemCondition(IEPMUItem pDataItem, ENConditionOperator pOperator);
        /// <summary>
        /// Returns the same IEPMUItem shape as NewDataItem, with the same index overloads.
        /// </summary>
        IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int pIndex, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, ETDataType pDefaultValue);
        IEPMUItem<ETDataType> NewDataItemConditionItem<ETDataType>(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue);
        IEPMUItemConditionList NewDataItemConditionList();
        IEPMUItemList NewDataItemList();
        IEPMUItemSelectiveAccessEntry NewDataItemSelectiveAccessEntry();        
        /// <summary>
        /// Builds a date-time range restricted by pRestrictingItem, with default From and To values
        /// and a list of item definitions the range can be switched between.
        /// </summary>
        IEPMUItemSelectiveAccessRange<IEDLMSDateTime> NewDataItemSelectiveAccessDateTimeRange(IEItemDefinition pRestrictingItem, IEDLMSDateTime pDefaultFromValue, IEDLMSDateTime pDefaultToValue, System.Collections.Generic.List<IEItemDefinition> pAvailableItems);
        
        /// <summary>
        /// Builds a DLMS result file from an XML node. Two callbacks of the same EHSendScanMessage
        /// type are supplied: one for a found result and one for sending messages.
        /// </summary>
        IEDLMSResultFile NewDLMSResultFile(AppFwk.IEDBConnection pDB, System.Xml.XmlNode pResultNode, EHSendScanMessage pResultFoundCallback, EHSendScanMessage pSendMessageCallback);
        IECodeGenerator NewDLMSXMLGenerator();
        /// <summary>
        /// Filtered items always use an IEDLMSBuffer default rather than a generic value type.
        /// </summary>
        IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, IEDLMSBuffer pDefaultValue);
        IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int pIndex, IEDLMSBuffer pDefaultValue);
        IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int pIndex1, int pIndex2, IEDLMSBuffer pDefaultValue);
        IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3, IEDLMSBuffer pDefaultValue);
        IEPMUFilteredItem NewFilteredDataItem(ENPMUItemType pItemType, int[] pIndices, IEDLMSBuffer pDefaultValue);
        /// <summary>
        /// FLAG items are addressed by code, block number and comms method. Their content is given
        /// either as a byte count or as data and mask strings. This overload carries a short
        /// default value.
        /// </summary>
        IEFLAGDataSetCompatible NewFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault, byte pPriority);
        IEFLAGDataSetCompatible NewFLAGData(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, IEFLAGDataConditionList pConditions, short pDefault, byte pPriority);
        /// <summary>
        /// Assertion overloads come in byte-count and data-and-mask forms, each with or without a
        /// failure code.
        /// </summary>
        IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage);
        IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, string pFailureMessage);
        IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage, byte pFailureCode);
        IEFLAGDataSetCompatible NewFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, string pFailureMessage, byte pFailureCode);
        /// <summary>
        /// Conditions take a comparison operator, in data-and-mask and byte-count forms.
        /// </summary>
        IEFLAGDataCondition NewFLAGDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, ENConditionOperator pOperator);
        IEFLAGDataCondition NewFLAGDataCondition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, ENConditionOperator pOperator);
        IEFLAGDataConditionList NewFLAGDataConditionList();
        IEFLAGDataSetCompatible NewFLAGDataDefinition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, byte pPriority);
        /// <summary>
        /// Holds data already read for a block as a string, with no mask or priority.
        /// </summary>
        IEFLAGDataRead NewFLAGDataRead(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData);
        IEFLAGDataReadList NewFLAGDataReadList();
        IEFLAGDataSet NewFLAGDataSet(byte pPriority);
        IEFLAGDataSetCompatibleList NewFLAGDataSetCompatibleList();
        IEFLAGDataSetList NewFLAGDataSetList();
        /// <summary>
        /// Procedure factories return the same compatible data set type as data definitions. One
        /// form takes data and conditions, the other a byte count.
        /// </summary>
        IEFLAGDataSetCompatible NewFLAGProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, IEFLAGDataConditionList pConditions, byte pPriority);
        IEFLAGDataSetCompatible NewFLAGProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, byte pPriority);
        /// <summary>
        /// Binds a typed data item to a group.
        /// </summary>
        IEGlobalDataItem<ETDataType> NewGlobalDataItem<ETDataType>(IEPMUGroup pGroup, IEPMUItem<ETDataType> pDataItem);
        IEPMUGroupList NewGroupList(AppFwk.IEDBConnection pDB);
        /// <summary>
        /// Item definitions use the same index pattern as the data item factories, with the array
        /// form listed first.
        /// </summary>
        IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int[] pIndices);
        IEItemDefinition NewItemDefinition(ENPMUItemType pItemType);
        IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int pIndex);
        IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int pIndex1, int pIndex2);
        IEItemDefinition NewItemDefinition(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3);
        /// <summary>
        /// Groups a meter type with its data items and assertion items. The overload below adds a
        /// set type.
        /// </summary>
        IEMeterDataItems NewMeterDataItems(IEMeterType pMeterType, IEPMUItemList pDataItems, IEPMUAssertItemList pAssertItems);
        IEMeterDataItems NewMeterDataItems(IEMeterType pMeterType, IEPMUItemList pDataItems, IEPMUAssertItemList pAssertItems, ENPMUSetType pSetType);
        /// <summary>
        /// The flag records whether the list is built for reading.
        /// </summary>
        IEMeterDataItemsList NewMeterDataItemsList(bool pIsForReading);
        IECodeGenerator NewMeterScriptGenerator();
        IECodeGenerator NewMPLGenerator();
        IEPageList NewPageList();
        IECodeGenerator NewQuickCommandGenerator();
        /// <summary>
        /// Starts a reading tied to an existing audit trail.
        /// </summary>
        IEReading NewReading(AppFwk.IEDBConnection pDB, ENMeterFamily pFamily, System.Windows.Forms.Control pEditorParent, IEAuditTrail pAuditTrail);
        /// <summary>
        /// Starts a reading with an explicit creation time instead of an audit trail.
        /// </summary>
        IEReading NewReading(AppFwk.IEDBConnection pDB, System.DateTime pCreated, ENMeterFamily pFamily, System.Windows.Forms.Control pEditorParent);
        /// <summary>
        /// Identifies an existing reading by ID.
        /// </summary>
        IEReading NewReading(AppFwk.IEDBConnection pDB, int pID, System.Windows.Forms.Control pEditorParent);
        
        IEReadScheme NewReadScheme(AppFwk.IEDBConnection pDB, ENMeterType[] pDefaults, ENMeterFamily pFamily, System.Windows.Forms.Control pEditorParent);
        IEReadScheme NewReadScheme(AppFwk.IEDBConnection pDB, int pID, System.Windows.Forms.Control pEditorParent);
        IEReport NewReport();
        IEReportColumn NewReportColumn(string pTitle);
        IEReportColumn NewReportColumn(string pTitle, ENReportTextJustification pJustification);
        IEReportColumnList NewReportColumnList();
        IEReportDocument NewReportDocument(IEReport pReport);
        /// <summary>
        /// pLevel sets the line's nesting level. The overload below supplies its cells at creation.
        /// </summary>
        IEReportLine NewReportLine(int pLevel, ENReportLineType pLineType);
        IEReportLine NewReportLine(int pLevel, ENReportLineType pLineType, IEReportLineCell[] pCells);
        /// <summary>
        /// Uses one padding value for all sides.
        /// </summary>
        IEReportLineCell NewReportLineCell(string pText, float pSize, System.Drawing.Font pFont, float pPadding);
        IEReportLineCell NewReportLineCell(string pText, float pSize, System.Drawing.Font pFont, float pPadding, ENReportTextJustification pJustification);
        /// <summary>
        /// Padding is given separately for top, bottom, left and right. The last overload also
        /// takes a justification.
        /// </summary>
        IEReportLineCell NewReportLineCell(string pText, float pSize, System.Drawing.Font pFont, float pPaddingTop, float pPaddingBottom, float pPaddingLeft, float pPaddingRight);
        IEReportLineCell NewReportLineCell(string pText, float pSize, System.Drawing.Font pFont, float pPaddingTop, float pPaddingBottom, float pPaddingLeft, float pPaddingRight, ENReportTextJustification pJustification);
        IEReportLineCellList NewReportLineCellList();
        IEReportLineList NewReportLineList();
        IEReportRow NewReportRow(IEReportTable pTable);
        IEReportRowList NewReportRowList();
        IEReportSection NewReportSection(string pTitle);
        /// <summary>
        /// Creates a two-column table titled by setting and value. The overload below can turn the
        /// grid on or off.
        /// </summary>
        IEReportSettingsTable NewReportSettingsTable(string pSettingTitle, string pValueTitle);
        IEReportSettingsTable NewReportSettingsTable(string pSettingTitle, string pValueTitle, bool pShowGrid);
        IEReportTable NewReportTable(bool pShowGrid, bool pFullWidth);
        /// <summary>
        /// Sets an initial row count in addition to the grid and full-width flags.
        /// </summary>
        IEReportTable NewReportTable(int pInitialRowCount, bool pShowGrid, bool pFullWidth);
        IEReportText NewReportText();
        IEReportText NewReportText(string pValue);
        IEReportText NewReportText(string pValue, ENReportTextJustification pJustification);
        IEReportTextList NewReportTextList();
        IEReportWritableList NewReportWritableList();
        IEFLAGResultFile NewResultFile(AppFwk.IEDBConnection pDB);
        /// <summary>
        /// Describes one found result file by file type, file details and a free-text tag.
        /// </summary>
        IEScanFileTask NewScanResultTask(ENScanFileType pFileType, System.IO.FileInfo pFileDetails, string pTag);
        IESchemeMeter NewSchemeMeter(AppFwk.IEDBConnection pDB);
        IESchemeMeterList NewSchemeMeterList(AppFwk.IEDBConnection pDB);
        IESchemePage NewSchemePage(AppFwk.IEDBConnection pDB);
        IESchemePageList NewSchemePageList(AppFwk.IEDBConnection pDB);
        /// <summary>
        /// Builds a scheme summary directly from its ID, name, type and family, without a
        /// connection.
        /// </summary>
        IESchemeSelection NewSchemeSelection(int pID, string pName, ENSchemeType pSchemeType, ENMeterFamily pFamilyType);
        
        /// <summary>
        /// Creates a tree item from a type and name. The overloads below take an ID, or wrap an
        /// existing scheme.
        /// </summary>
        IESchemeTreeItem NewSchemeTreeItem(AppFwk.IEDBConnection pDB, ENSchemeTreeItemType pType, string pName);
        IESchemeTreeItem NewSchemeTreeItem(AppFwk.IEDBConnection pDB, int pID);
        IESchemeTreeItem NewSchemeTreeItem(AppFwk.IEDBConnection pDB, IESchemeBase pScheme);

        IESchemeTreeItemList NewSchemeTreeItemList(AppFwk.IEDBConnection pDB);
        IESchemeTreeManager NewSchemeTreeManager();
        /// <summary>
        /// Sets up a scripted meter from a meter type, the schemes to run, a connection, passwords
        /// for three levels, a chirps mode, a serial number, a scheme ID, the pUseDSM flag and the
        /// meter's security list.
        /// </summary>
        IEScriptMeter NewScriptMeter(ENMeterType pMeterType, System.Collections.Generic.List<IESchemeBase> pSchemes, IEConnection pConnection, string pLevel1Password, string pLevel2Password, string pLevel3Password, ENChirpsMode pChirpsMode, string pSerialNumber, string pSchemeID, bool pUseDSM, IEMeterSecurityList pSecurity);
        IESetCompatibility NewSetCompatibility(IEMeterType pMeterType, ENSchemeType pSchemeType);
        IESetCompatibilityList NewSetCompatibilityList();
        IEPMUSetList NewSetList();
        IUBranchPage NewUIBranchPage();
        IUReplacePage NewUIReplacePage();
        /// <summary>
        /// pParent and pTreeItem give the editor its place in the scheme tree. pReadOnly opens it
        /// for viewing only.
        /// </summary>
        IUSchemeEditor NewUISchemeEditor(IESchemeTreeItem pParent, IESchemeTreeItem pTreeItem, bool pReadOnly);
        IUSchemeManager NewUISchemeManager();
        IUSelectReportPages NewUISelectReportPages(System.Collections.Generic.List<AppFwk.IESelection<IEPage>> pPages);
        IUSelectSchemes NewUISelectSchemes();
        IEWriteScheme NewWriteScheme(AppFwk.IEDBConnection pDB, ENMeterType[] pDefaults, ENMeterFamily pFamily, System.Windows.Forms.Control pEditorParent);
        IEWriteScheme NewWriteScheme(AppFwk.IEDBConnection pDB, int pID, System.Windows.Forms.Control pEditorParent);
    }
}
