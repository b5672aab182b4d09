/*
 * Declares the scheme module's central service. It builds COSEM or FLAG requests to read, write or
 * assert from lists of meter data items, and loads meter results back into readings. It also
 * handles the scheme tree, its folders and shared pages, and converts DLMS date parts and display
 * text. Notify methods and events are declared in pairs whose names match, for reading and tree
 * item creation, deletion, renaming, saving and a scheme that was opened rather than created.
 */
namespace TELLERA.PMU
{
    public interface IESchemeManager
    {
        /// <summary>
        /// The three COSEM builders take one DLMS meter type and the data items list. They differ
        /// in output: assertions, attributes to read, or items to write.
        /// </summary>
        IECOSEMAssertionList BuildCOSEMAttributesToAssert(IEDLMSMeterType pMeterType, IEMeterDataItemsList pDataItems);
        IECOSEMAttributeToReadList BuildCOSEMAttributesToRead(IEDLMSMeterType pMeterType, IEMeterDataItemsList pDataItems);
        IECOSEMItemList BuildCOSEMAttributesToWrite(IEDLMSMeterType pMeterType, IEMeterDataItemsList pDataItems);
        /// <summary>
        /// Both reference builders take the same model item and index. One returns a meter-script
        /// string, the other a list of ushort values.
        /// </summary>
        string BuildDLMSModelMeterScriptReference(IEDLMSModelItem pData, uint pDataIndex);
        System.Collections.Generic.List<ushort> BuildDLMSModelReference(IEDLMSModelItem pData, uint pDataIndex);
        /// <summary>
        /// The FLAG builders take a list of meter types and the comms methods to use, and return
        /// data sets for assertion, reading or writing.
        /// </summary>
        IEFLAGDataSetList BuildFLAGDataToAssert(IEFLAGMeterTypeList pMeterTypes, IEMeterDataItemsList pDataItems, System.Collections.Generic.IList<ENCommsMethod> pMethods);
        IEFLAGDataSetList BuildFLAGDataToRead(IEFLAGMeterTypeList pMeterTypes, IEMeterDataItemsList pDataItems, System.Collections.Generic.IList<ENCommsMethod> pMethods);
        IEFLAGDataSetList BuildFLAGDataToWrite(IEFLAGMeterTypeList pMeterTypes, IEMeterDataItemsList pDataItems, System.Collections.Generic.IList<ENCommsMethod> pMethods);
        /// <summary>
        /// Takes and returns hex data as strings.
        /// </summary>
        string CalculateSimpleChecksum(string pHexData);
        /// <summary>
        /// Checks one scheme ID against one meter type in the database.
        /// </summary>
        bool CheckSchemeCompatibilityWithMeterType(AppFwk.IEDBConnection pDB, int pSchemeID, ENMeterType pMeterType);
        void CheckSchemeReferentialIntegrity(AppFwk.IEDBConnection pDB, int pSchemeID);
        void CompleteTask(IEScanFileTask pTask);
        /// <summary>
        /// Converts a numeric offset given as a double into a DateTime.
        /// </summary>
        System.DateTime ConvertDelphi1ToDateTime(double pD1Delta);
        string DLMSDayDescription(byte pValue);
        /// <summary>
        /// Builds day choices up to pMaxDayNumber. The flags add entries for the last day and the
        /// second-last day.
        /// </summary>
        System.Collections.Generic.List<AppFwk.IESelection<byte>> DLMSDaySelections(byte pMaxDayNumber, bool pIncludeLastDay, bool pIncludeSecondLastDay);
        string DLMSMonthDescription(byte pValue);
        /// <summary>
        /// The flag adds an every-month choice.
        /// </summary>
        System.Collections.Generic.List<AppFwk.IESelection<byte>> DLMSMonthSelections(bool pIncludeEveryMonth);
        string DLMSYearDescription(ushort pValue);
        /// <summary>
        /// Year choices are bounded by pMinYear and pMaxYear. The flag adds an every-year choice.
        /// </summary>
        System.Collections.Generic.List<AppFwk.IESelection<ushort>> DLMSYearSelections(bool pIncludeEveryYear, ushort pMinYear, ushort pMaxYear);
        /// <summary>
        /// Returns an editor object. EditScheme below returns an ENSaveResult instead.
        /// </summary>
        IUSchemeEditor NewEditScheme(AppFwk.IEDBConnection iEDBConnection, IESchemeTreeItem itemParent, IESchemeTreeItem item);
        ENSaveResult EditScheme(AppFwk.IEDBConnection pDB, IESchemeTreeItem pParent, IESchemeTreeItem pTreeItem);
        string ExtractFLAGBlockData(IEFLAGDataSetCompatibleList pBlocks, string pCode);
        string GetHelpKeyword(string pTopic);        
        /// <summary>
        /// pDisplayFieldSizes gives the width of each display field. The two substitute strings
        /// stand in for text that has an OBIS form and an English form.
        /// </summary>
        string GetDisplayCharacters(string pText, string pOBISSubstitute, string pEnglishSubstitute, byte[] pDisplayFieldSizes);
        byte GetDisplayPoints(string pText, byte[] pDisplayFieldSizes);
        /// <summary>
        /// Has no return value, so its output can only come back through the objects passed in or
        /// other state.
        /// </summary>
        void GetFLAGDataToWrite(IEFLAGMeterType pMeterType, IEFLAGDataSetCompatibleList pDataSetList, IEPMUItemList pDataItems, ENPMUSetType pSetType, System.Collections.Generic.IList<ENCommsMethod> pMethods);
        string GetLEDTrackingSourceName(ENLEDTrackingSource pSource);
        System.Collections.Generic.Dictionary<string, string> GetNodeAttributes(System.Xml.XmlNode pNode);
        System.Collections.Generic.List<string> GetOtherSchemes(AppFwk.IEDBConnection pDB, int pPageID, int pSchemeID);
        IEPage GetPageByType(AppFwk.IEDBConnection pDB, ENPageType pType);
        int GetPageReferenceCount(AppFwk.IEDBConnection pDB, int pPageID);
        /// <summary>
        /// Returns a bool, while the FLAG loader below returns nothing and also takes a connection
        /// and an audit trail.
        /// </summary>
        bool LoadDLMSResults(IEReading pReading, IEDLMSResultFile pResults, ENCommsMethod pMethod, IEDLMSMeterType pMeterType, EHSendScanMessage pSendMessage);
        void LoadFLAGResults(AppFwk.IEDBConnection pDB, IEReading pReading, IEFLAGResultFile pResults, ENCommsMethod pMethod, IEFLAGMeterType pMeterType, IEAuditTrail pAuditTrail);
        void PopulateDataItemsWithFLAGResults(IEMeterDataItemsList pDataItems, IEFLAGResultFile pResults, ENCommsMethod pMethod, IEFLAGMeterType pMeterType);
        IESchemeTreeItem GetReadingsFolder(AppFwk.IEDBConnection pDB, string pName);
        string GetRelayAlarmCode(ENRelayMeterAlarm pAlarm);
        string GetRelayAlarmName(ENRelayMeterAlarm pAlarm);
        string GetRelayInstAlarmCode(ENRelayInstMeterAlarm pAlarm);
        string GetRelayInstAlarmName(ENRelayInstMeterAlarm pAlarm);
        string GetRelayModeName(ENRelayMode pMode);
        string GetRelaySourceDemandName(ENRelaySource pSource);
        string GetRelaySourceRateName(ENRelaySource pSource);
        System.Collections.Generic.List<IESchemeSelection> GetSchemeSelections(AppFwk.IEDBConnection pDB);
        string GetSchemeTypeName(ENSchemeType pSchemeType);
        IEPageList GetSetOfPages(AppFwk.IEDBConnection pDB);
        IESchemeTreeItem GetTreeItemForScheme(int pSchemeID);
        /// <summary>
        /// Parses a meter data string into a list of integers.
        /// </summary>
        System.Collections.Generic.List<int> GetV2Set(string pMeterData);
        string HelpNamespace { get; }
        
        void Import();
        /// <summary>
        /// Reads from an XML document and reports progress through pCallback.
        /// </summary>
        void ImportFromV2(AppFwk.IEDBConnection pDB, System.Xml.XmlDocument pDocument, AppFwk.EPReportProgress pCallback, string pImportLocation);
        void ImportReadings();
        void InitialiseScanForResults();
        void InitialiseTreeItems(AppFwk.IEDBConnection pDB);        
        bool IsValidOBISCharacter(string pChar);
        /// <summary>
        /// Checks a typed key against the text entered so far and the field sizes. ValidateOBISText
        /// checks a whole text and returns nothing.
        /// </summary>
        bool IsValidOBISKey(char pKey, string pCurrentOBISText, byte[] pDisplayFieldSizes);
        void NotifyReadingCreated(IESchemeTreeItem pParent);
        void NotifySchemeDeleted(int pSchemeID);
        void NotifySchemeRename(int pSchemeID, string pNewName);
        void NotifySchemeSaved(int pSchemeID);
        void NotifySchemeWasOpenedNotCreated();
        void NotifyTreeItemCreated(IESchemeTreeItem pItem);
        /// <summary>
        /// Uses the same handler type as OnTreeItemCreated.
        /// </summary>
        event EHSchemeTreeItemCreated OnReadingCreated;
        event EHEmptyDelegate OnRestartAutoScan;
        event EHSchemeDeleted OnSchemeDeleted;
        event EHSchemeRenamed OnSchemeRenamed;
        event EHSchemeSaved OnSchemeSaved;
        event EHSchemeCreated OnSchemeOpenedNotCreated;
        event EHSchemeTreeItemCreated OnTreeItemCreated;
        void RestartAutoScan();
        bool SchemeNameExists(AppFwk.IEDBConnection pDB, string pName, IESchemeTreeItem pItem);
        IEPage ShareCopyPage(AppFwk.IEDBConnection pDB, IEPage pPage);
        void ValidateOBISText(string pText, byte[] pDisplayFieldSizes);
        void ViewScheme(AppFwk.IEDBConnection pDB, IEAuditTrailScheme pScheme);

        void InitialMeterResultsScan();

        /// <summary>
        /// Read-only access to the page plug-ins and the fixed root, import, reading and trash
        /// folders of the tree.
        /// </summary>
        System.Collections.Generic.List<IEPagePlugIn> PagePlugIns { get; }
        IESchemeTreeItem RootTreeItem { get; }
        IESchemeTreeItem RootImportFolder { get;  }
        IESchemeTreeItem RootReadingFolder { get; }
        IESchemeTreeItem TrashFolder { get; }
    }
}
