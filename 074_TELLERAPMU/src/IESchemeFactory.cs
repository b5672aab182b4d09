/*
 * Declares the single point through which the PMU code creates its scheme, meter-data, mapping,
 * condition, report, tree and form objects, returning each as an interface so callers never name a
 * concrete class. Most members come as overload families: a base form plus variants that add an
 * index or a list of indices, a failure code, a byte order, an access mode, padding detail or text
 * justification. Generic members carry the value type as tType, so the default value passed in
 * fixes the type of the returned item. Some members take objects that other members here return,
 * such as an item for a condition or a report for a report document, so those must exist before
 * the dependent object is built.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Overloads are told apart only by their parameter lists, so a new member whose parameters
    /// match an existing overload in count and types will not compile; the paired NewDataItem and
    /// NewDataItemConditionItem families have identical parameter lists and are distinguished by
    /// name alone.
    /// </summary>
    public interface IESchemeFactory
    {
        /// <summary>
        /// An action date can be built either from meter data given as a string or from a repeat
        /// interval; the 32-bit pair below mirrors this exactly.
        /// </summary>
        IE16BitActionDate New16BitActionDate(String pMeterData);
        IE16BitActionDate New16BitActionDate(ENActionDateRepeatInterval pRepeatInterval);
        IE32BitActionDate New32BitActionDate(String pMeterData);
        IE32BitActionDate New32BitActionDate(ENActionDateRepeatInterval pRepeatInterval);
        /// <summary>
        /// Assertion items pair an item type and default value with a failure message; the four
        /// overloads add an index, a failure code byte, or both, covering every combination of the
        /// two optional parts.
        /// </summary>
        IEPMUAssertItem<tType> NewAssertDataItem<tType>(ENPMUItemType pItemType, tType pDefaultValue,
                                 String pFailureMessage);
        IEPMUAssertItem<tType> NewAssertDataItem<tType>(ENPMUItemType pItemType, int pIndex, tType pDefaultValue, 
                                 String pFailureMessage);
        IEPMUAssertItem<tType> NewAssertDataItem<tType>(ENPMUItemType pItemType, tType pDefaultValue,
                                 String pFailureMessage, byte pFailureCode);
        IEPMUAssertItem<tType> NewAssertDataItem<tType>(ENPMUItemType pItemType, int pIndex, tType pDefaultValue, 
                                 String pFailureMessage, byte pFailureCode);
        IEPMUAssertItemList NewAssertDataItemList();
        /// <summary>
        /// Bit-field items take an 8-bit default and the 16-bit form a ushort default; each has an
        /// overload adding an is-condition flag.
        /// </summary>
        IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, byte pDefaultValue);
        IEBitFieldDataItem NewBitFieldDataItem(ENPMUItemType pItemType, byte pDefaultValue, Boolean pIsCondition);
        IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, ushort pDefaultValue);
        IE16BitFieldDataItem New16BitFieldDataItem(ENPMUItemType pItemType, ushort pDefaultValue, Boolean pIsCondition);
        IECompatiblePage NewCompatiblePage();
        IECompatiblePageList NewCompatiblePageList();
        /// <summary>
        /// A config scheme can be made from an ID and default model code, or from default meter
        /// types, a parent tree item, the model code and a meter family; the read and write scheme
        /// members further down take the same two shapes without the model code.
        /// </summary>
        IEConfigScheme NewConfigScheme(int pID, String pDefaultModelCode);
        IEConfigScheme NewConfigScheme(ENMeterType[] pDefaults, IESchemeTreeItem pParentTreeItem,
                                       String pDefaultModelCode, ENMeterFamily pFamily);
        /// <summary>
        /// Pairs the value with the pHasValue flag, so a caller can mark a tType value as absent
        /// without relying on a sentinel value.
        /// </summary>
        IEPMUData<tType> NewData<tType>(tType pValue, Boolean pHasValue);
        /// <summary>
        /// Data items take no index, up to three fixed indices, or an Int32 array of indices; each
        /// NewDataItem overload has a NewDataItemConditionItem twin with exactly the same
        /// parameters.
        /// </summary>
        IEPMUItem<tType> NewDataItem<tType>(ENPMUItemType pItemType, tType pDefaultValue);
        IEPMUItem<tType> NewDataItemConditionItem<tType>(ENPMUItemType pItemType, tType pDefaultValue);
        IEPMUItem<tType> NewDataItem<tType>(ENPMUItemType pItemType, int pIndex, tType pDefaultValue);
        IEPMUItem<tType> NewDataItemConditionItem<tType>(ENPMUItemType pItemType, int pIndex, tType pDefaultValue);
        IEPMUItem<tType> NewDataItem<tType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, tType pDefaultValue);
        IEPMUItem<tType> NewDataItemConditionItem<tType>(ENPMUItemType pItemType, int pIndex1, int pIndex2,
                                    tType pDefaultValue);
        IEPMUItem<tType> NewDataItem<tType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3,
                                    tType pDefaultValue);
        IEPMUItem<tType> NewDataItemConditionItem<tType>(ENPMUItemType pItemType, int pIndex1, int pIndex2, int pIndex3,
                                    tType pDefaultValue);

        /// <summary>
        /// The array form covers any depth beyond the three fixed overloads; for example a
        /// four-level item could pass new Int32[] { 1, 2, 3, 4 }.
        /// </summary>
        IEPMUItem<tType> NewDataItem<tType>( ENPMUItemType pItemType, Int32[] pIndices, tType pDefaultValue);
        IEPMUItem<tType> NewDataItemConditionItem<tType>(ENPMUItemType pItemType, Int32[] pIndices, 
                                     tType pDefaultValue);
        /// <summary>
        /// Takes the non-generic IEPMUItem rather than IEPMUItem&lt;tType&gt;, so one condition
        /// signature serves items of every value type.
        /// </summary>
        IEPMUItemCondition NewDataItemCondition(IEPMUItem pDataItem, ENConditionOperator pOperator);
        IEPMUItemConditionList NewDataItemConditionList();
        IEPMUItemList NewDataItemList();
        /// <summary>
        /// Mappings locate data by code, byte offset and size, then either a data type or a bit
        /// offset and bit size within that span; byte order and access mode are optional and may be
        /// given alone or together, giving eight overloads, each ending with the comms method.
        /// </summary>
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, ENMeterDataType pDataType,
                               ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, int pBitOffset, int pBitSize, 
                               ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, ENMeterDataType pDataType,
                               ENMappingAccess pAccess, ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, int pBitOffset, int pBitSize,
                               ENMappingAccess pAccess, ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, ENMeterDataType pDataType,
                               ENByteOrder pByteOrder, ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, int pBitOffset, int pBitSize,
                               ENByteOrder pByteOrder, ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, ENMeterDataType pDataType, 
                                    ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod);
        IEPMUMapping NewDataMapping(String pCode, int pOffset, int pSize, int pBitOffset, int pBitSize,
                                    ENByteOrder pByteOrder, ENMappingAccess pAccess, ENCommsMethod pMethod);
        IEPMUMappingList NewDataMappingList();
        IEDemandPeriodA1700 NewDemandPeriodA1700();
        IEDisplayDefinitionA1120 NewDisplayDefinitionA1120();
        IEDisplayDefinitionAMI NewDisplayDefinitionAMI();
        IEFletcherChecksum NewFletcherChecksum();
        /// <summary>
        /// Ties one typed item to a group while keeping the item's tType on the result.
        /// </summary>
        IEGlobalDataItem<tType> NewGlobalDataItem<tType>(IEPMUGroup pGroup, IEPMUItem<tType> pDataItem);
        IEPMUGroupList NewGroupList();
        /// <summary>
        /// Meter data gives either a byte count alone or explicit data and mask strings with a
        /// condition list; both forms carry an Int16 default.
        /// </summary>
        IEMeterDataSetCompatible NewMeterData(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                      int pByteCount, Int16 pDefault);
        IEMeterDataSetCompatible NewMeterData(String pCode, int pBlockNumber, ENCommsMethod pMethod, 
                                      String pData, String pMask, IEMeterDataConditionList pConditions,
                                      Int16 pDefault);
        /// <summary>
        /// Assertion forms mirror the meter-data ones but carry a failure message instead of a
        /// default, with overloads adding a failure code byte.
        /// </summary>
        IEMeterDataSetCompatible NewMeterDataAssertion(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                               int pByteCount, String pFailureMessage);
        IEMeterDataSetCompatible NewMeterDataAssertion(String pCode, int pBlockNumber, ENCommsMethod pMethod, 
                                               String pMeterData, String pMeterMask, String pFailureMessage);
        IEMeterDataSetCompatible NewMeterDataAssertion(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                               int pByteCount, String pFailureMessage,
                                               byte pFailureCode);
        IEMeterDataSetCompatible NewMeterDataAssertion(String pCode, int pBlockNumber, ENCommsMethod pMethod, 
                                               String pMeterData, String pMeterMask, String pFailureMessage,
                                               byte pFailureCode);
        /// <summary>
        /// Conditions take either data and mask strings or a byte count, plus the operator to
        /// compare with.
        /// </summary>
        IEMeterDataCondition NewMeterDataCondition(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                           String pData, String pMask, ENConditionOperator pOperator);
        IEMeterDataCondition NewMeterDataCondition(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                           int pByteCount, ENConditionOperator pOperator);
        IEMeterDataConditionList NewMeterDataConditionList();
        /// <summary>
        /// This definition member and the byte-count overload of NewMeterProcedure share the same
        /// parameter list and differ only by name.
        /// </summary>
        IEMeterDataSetCompatible NewMeterDataDefinition(String pCode, int pBlockNumber,
                                                ENCommsMethod pMethod, int pByteCount);
        IEMeterDataRead NewMeterDataRead(String pCode, int pBlockNumber, ENCommsMethod pMethod, String pMeterData);
        IEMeterDataReadList NewMeterDataReadList();
        IEMeterDataSet NewMeterDataSet();
        IEMeterDataSetCompatibleList NewMeterDataSetCompatibleList();
        IEMeterDataSetList NewMeterDataSetList();
        IEMeterDataSetCompatible NewMeterProcedure(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                        String pMeterData, IEMeterDataConditionList pConditions);
        IEMeterDataSetCompatible NewMeterProcedure(String pCode, int pBlockNumber, ENCommsMethod pMethod,
                                        int pByteCount);
        /// <summary>
        /// Three generators come back under one IECodeGenerator interface, so callers can switch
        /// between command-file, MPL and quick-command output without changing the calling code.
        /// </summary>
        IECodeGenerator NewCommandFileGenerator();
        IECodeGenerator NewMPLGenerator();
        IEPageList NewPageList();
        IESorter NewPageSorter(String pSortBy);
        IECodeGenerator NewQuickCommandGenerator();
        IESchemeMeter NewSchemeMeter();
        IESchemeMeterList NewSchemeMeterList();
        IESchemePage NewSchemePage();
        IESchemePageList NewSchemePageList();
        /// <summary>
        /// Readings, read schemes and write schemes can each be built new, from a parent tree item
        /// and family, or by integer ID; readings also accept an explicit creation time.
        /// </summary>
        IEReading NewReading(IESchemeTreeItem pParentTreeItem, ENMeterFamily pFamily);
        IEReading NewReading(IESchemeTreeItem pParentTreeItem, DateTime pCreated, ENMeterFamily pFamily);
        IEReading NewReading(int pID);
        IEReadScheme NewReadScheme(ENMeterType[] pDefaults, IESchemeTreeItem pParentTreeItem, ENMeterFamily pFamily);
        IEReadScheme NewReadScheme(int pID);
        IERelayA1700 NewRelayA1700();
        IEReport NewReport();
        IEReportColumn NewReportColumn(String pTitle);
        IEReportColumn NewReportColumn(String pTitle, ENReportTextJustification pJustification);
        IEReportColumnList NewReportColumnList();
        IEReportDocument NewReportDocument(IEReport pReport);
        IEReportLine NewReportLine(int pLevel, ENReportLineType pLineType);
        IEReportLine NewReportLine(int pLevel, ENReportLineType pLineType, IEReportLineCell[] pCells);
        /// <summary>
        /// Report cells take text, size and font, plus either one padding value or separate top,
        /// bottom, left and right paddings, each with an optional justification.
        /// </summary>
        IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPadding);
        IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPadding,
                                           ENReportTextJustification pJustification);
        IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPaddingTop,
                                           float pPaddingBottom, float pPaddingLeft, float pPaddingRight);
        IEReportLineCell NewReportLineCell(string pText, float pSize, Font pFont, float pPaddingTop,
                                           float pPaddingBottom, float pPaddingLeft, float pPaddingRight,
                                           ENReportTextJustification pJustification);
        IEReportLineCellList NewReportLineCellList();
        IEReportLineList NewReportLineList();
        /// <summary>
        /// A row is created for a given table rather than standalone.
        /// </summary>
        IEReportRow NewReportRow(IEReportTable pTable);
        IEReportRowList NewReportRowList();
        IEReportSection NewReportSection(String pTitle);
        IEReportSettingsTable NewReportSettingsTable(String pSettingTitle, String pValueTitle);
        IEReportSettingsTable NewReportSettingsTable(String pSettingTitle, String pValueTitle, Boolean pShowGrid);
        /// <summary>
        /// A table takes grid and full-width flags, optionally preceded by an initial row count.
        /// </summary>
        IEReportTable NewReportTable(Boolean pShowGrid, Boolean pFullWidth);
        IEReportTable NewReportTable( int pInitialRowCount, Boolean pShowGrid, Boolean pFullWidth);
        IEReportText NewReportText();
        IEReportText NewReportText(String pValue);
        IEReportText NewReportText(String pValue, ENReportTextJustification pJustification);
        IEReportTextList NewReportTextList();
        IEReportWritableList NewReportWritableList();
        IEResultFile NewResultFile();
        /// <summary>
        /// A compatibility entry pairs one meter type with one scheme type.
        /// </summary>
        IESetCompatibility NewSetCompatibility(IEMeterType pMeterType, ENSchemeType pSchemeType);
        IESetCompatibilityList NewSetCompatibilityList();
        IEPMUSetList NewSetList();
        /// <summary>
        /// The UI members return form interfaces; the scheme manager form comes back only as the
        /// plain IUForm.
        /// </summary>
        IUBranchPage NewUIBranchPage();
        IUReplacePage NewUIReplacePage();
        IUSchemeEditor NewUISchemeEditor();
        IUForm NewUISchemeManager();
        IESchemeSelection NewSchemeSelection(int pID, String pName, ENSchemeType pSchemeType, ENMeterFamily pFamilyType);
        /// <summary>
        /// Tree items can be created in a list, in a list with an ID, under a parent with a type
        /// and name, or from another tree item.
        /// </summary>
        IESchemeTreeItem NewSchemeTreeItem(IESchemeTreeItemList pList);
        IESchemeTreeItem NewSchemeTreeItem(IESchemeTreeItem pParent, ENSchemeTreeItemType pType, String pName);
        IESchemeTreeItem NewSchemeTreeItem(IESchemeTreeItemList pList, int pID);
        IESchemeTreeItem NewSchemeTreeItem(IESchemeTreeItem pTreeItem);
        IESchemeTreeItemList NewSchemeTreeItemList();
        /// <summary>
        /// Bundles the meter type, its schemes and connection with three passwords given in the
        /// order level 1, 2, 3; all three are strings, so transposing them would still compile.
        /// </summary>
        IEScriptMeter NewScriptMeter(ENMeterType pMeterType, List<IESchemeBase> pSchemes, IEConnection pConnection,
                                     String pLevel1Password, String pLevel2Password, String pLevel3Password);
        IUSelectReportPages NewUISelectReportPages(IESelectionList pPages);
        IUSelectSchemes NewUISelectSchemes();
        IUScanProgress NewUIScanProgress();
        IEWriteScheme NewWriteScheme(ENMeterType[] pDefaults, IESchemeTreeItem pParentTreeItem,
                                     ENMeterFamily pFamily);
        IEWriteScheme NewWriteScheme(int pID);
    }
}
