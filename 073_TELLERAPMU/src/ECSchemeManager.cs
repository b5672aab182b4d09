/*
 * Builds the DLMS (COSEM) and FLAG request lists that schemes send to meters, loads meter results
 * back into reading data items, imports legacy XML scheme exports, queues result files for
 * scanning, and supplies display text and selection lists for scheme editors. Request building and
 * result loading come in pairs: PopulateDataModel writes values into DLMS models in layouts that
 * UnmapItemValue reads back. FLAG data is cut into numbered blocks by the meter definition's read
 * or write block structure, and identical blocks from several meter types are grouped into shared
 * data sets. The scheme tree is built once by InitialiseTreeItems and then serves the lookup
 * methods and root-folder properties. Result file paths are queued by a file watcher and a comms
 * event, turned into scan tasks by InitialiseScanForResults and removed by CompleteTask, all under
 * lock(this).
 */
using System;
using System.Collections.Generic;
using System.Linq;
#region Added References
using System.IO;
using System.Xml;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using TELLERA.AppFwk;
#endregion
namespace TELLERA.PMU
{
    /// <summary>
    /// The manager keeps three pieces of shared state: the scheme tree root built by
    /// InitialiseTreeItems, the page plug-ins loaded once in the constructor, and two queues of
    /// result file paths. The queues are filled from other threads by chirpsMon_Changed and
    /// EGCommsCommon_OnResultFile, read by InitialiseScanForResults and drained by CompleteTask,
    /// and every access to them locks this instance. Methods that walk the tree, and the
    /// root-folder properties at the end, need InitialiseTreeItems to have run first, because
    /// FRootTreeItem starts out null.
    /// </summary>
    [ECSchemeManagerAttribute]
    public class ECSchemeManager : IESchemeManager
    {
        #region Private Types
        /// <summary>
        /// Dictionary key for pages during a legacy import. A page is identified by its legacy
        /// numeric ID together with its type name, so two pages that share an ID but differ in type
        /// stay distinct. Because struct equality compares every field, a key built again from the
        /// same ID and type finds the entry made when that page was first imported for an earlier
        /// scheme.
        /// </summary>
        private struct ESImportPage
        {
            public readonly int ID;
            public readonly string PageType;

            /// <summary>
            /// The type keeps its exact spelling. The match against the page file in
            /// HandleImportV2Scheme compares it case-sensitively, while GetV2PageType lower-cases
            /// it only when it chooses the page type.
            /// </summary>
            public ESImportPage(int pID, string pType)
            {
                ID = pID;
                PageType = pType;
            }
        };
        #endregion

        #region Private Members
        // The root tree item, which contains all reading folders and scheme folder, etc.
        private IESchemeTreeItem FRootTreeItem;
        // List of page plugins
        private readonly List<IEPagePlugIn> FPagePlugIns = new List<IEPagePlugIn>();
        // The list of resulting CHIRPS files the system is aware of
        private readonly List<string> FCHIRPSRes = new List<string>();
        // The list of FLAG results the system is aware of
        private readonly List<string> FMeterRes = new List<string>();
        // Valid OBIS code characters
        private const string VALID_OBIS_CHARACTERS = "0123456789ABCDEFGgHhIJLNnOoPRSTUuYMm- ()[]";
        // Difference constant for Delphi 1 date times
        private const int D1_TO_D2_DATE_TIME_DELTA = -693594;
        // The scheme manager version that page plug-ins must match
        private const uint SCHEME_MANAGER_VERSION = 51;
        // The FLAG Results folder
        private readonly string FFLAGResultsFolder = EGComms.Manager.GetResultsFolder();
        #endregion

        #region Events
        public event EHSchemeTreeItemCreated OnReadingCreated;
        public event EHSchemeDeleted OnSchemeDeleted;
        public event EHSchemeRenamed OnSchemeRenamed;
        public event EHSchemeSaved OnSchemeSaved;
        public event EHSchemeCreated OnSchemeOpenedNotCreated;
        public event EHSchemeTreeItemCreated OnTreeItemCreated;
        public event EHEmptyDelegate OnRestartAutoScan;
        #endregion

        #region Constructors
        /// <summary>
        /// Connects the manager to its two sources of result files and loads the page plug-ins.
        /// Comms result files arrive through the EGCommsCommon event and CHIRPS result files
        /// through a file watcher. Both end up as full paths in the queues that
        /// InitialiseScanForResults turns into scan tasks. The plug-in list is filled here, and
        /// GetSetOfPages and GetPageByType only ever look in it.
        /// </summary>
        public ECSchemeManager()
        {
            // EGCommsCommon_OnResultFile adds each reported result file to FMeterRes. It turns the
            // name into a full path first and skips paths already queued.
            EGCommsCommon.OnResultFile += new EHDLMSResultComplete(EGCommsCommon_OnResultFile);

            // Load all plug-ins
            FPagePlugIns.AddRange(from result in typeof(ECPagePlugInAttribute).GetExternalTaggedObjects("sspg")
                                  select (IEPagePlugIn)result);

            // Create  file system watcher for CHIRPS files
            if ((EGScheme.CanRead))
            {
                // The watcher is set up only when schemes can be read. Any exception while
                // configuring it is swallowed, for example a results folder that does not exist
                // when Path is assigned. In that case this instance never adds a CHIRPS path to
                // FCHIRPSRes.
                try
                {
                    FileSystemWatcher chirpsMon = new FileSystemWatcher();
                    chirpsMon.Path = EGChirps.Manager.GetResultsFolder();
                    // The filter uses the results extension from the ResultsFileType app setting,
                    // falling back to res, so the default pattern is *.res. Files with other
                    // extensions in the folder are ignored, and subfolders are not watched.
                    chirpsMon.Filter = String.Format("*.{0}", EGFwk.GetAppSetting<string>("ResultsFileType", "res"));
                    chirpsMon.IncludeSubdirectories = false;
                    // Only Changed is handled, and with LastWrite as the filter it fires when a
                    // file's last-write time changes. One write can raise several Changed events
                    // for the same file. chirpsMon_Changed handles that by queuing each path only
                    // once.
                    chirpsMon.NotifyFilter = NotifyFilters.LastWrite;
                    chirpsMon.Changed += new FileSystemEventHandler(chirpsMon_Changed);
                    // Raising is switched on last, after the path, filter and handler are in
                    // place, so the first event already sees the finished configuration.
                    chirpsMon.EnableRaisingEvents = true;
                }
                catch (Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Builds the tree from a flat list by parent ID. Every item whose ParentID equals
        /// pParent.ID is appended to pParent.Children, gets pParent as its Parent, and then has its
        /// own children attached by recursion. Children keep the order of the flat list. The whole
        /// list is scanned at every level, so n items cost on the order of n squared comparisons.
        /// Items whose parent chain never reaches the starting item are not attached and do not
        /// appear in the tree.
        /// </summary>
        private void AddTreeItemChildren(IESchemeTreeItem pParent, IEnumerable<IESchemeTreeItem> pAllItems)
        {
            // The sequence is turned into a list once here. Recursive calls receive this list, so
            // the data source is not queried again, though each call copies the list once more.
            List<IESchemeTreeItem> lItems = pAllItems.ToList();
            foreach (IESchemeTreeItem lItem in lItems)
            {
                if (lItem.ParentID == pParent.ID)
                {
                    // Add children
                    pParent.Children.Add(lItem);
                    // Both directions are linked. The Root*Folder properties and GetReadingsFolder
                    // search Children, while callers can also walk upwards through Parent.
                    lItem.Parent = pParent;

                    // Recurse, but not if the child is a scheme
                    switch (lItem.ItemType)
                    {
                        // Readings and schemes are leaves and recursion stops at them, so rows
                        // that name one of them as parent are never attached.
                        case ENSchemeTreeItemType.Reading:
                        case ENSchemeTreeItemType.Scheme:
                            // Nothing to do for a scheme
                            break;
                        default:
                            // Add children to this item
                            AddTreeItemChildren(lItem, lItems);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the conditions of a conditional item into COSEM conditions for a DLMS meter. Every
        /// condition must map to a readable value. A missing DLMS mapping, an access other than
        /// ReadOnly or ReadWrite, or a mapping to a method, buffer or procedure throws and aborts
        /// the whole build, naming the meter type and item. An accepted mapping becomes a condition
        /// holding code, attribute, DLMS class, short-name reference, operator and attribute model,
        /// whose data is then filled with the expected value. Callers add the returned list to a
        /// written or asserted entry.
        /// </summary>
        private IECOSEMConditionList BuildCOSEMConditions(IEDLMSMeterType pMeterType, IEnumerable<IEPMUItemCondition> pConditions, ENPMUSetType pSetType)
        {
            IECOSEMConditionList lResult = new ECCOSEMConditionList();
            // Only DLMS mappings are searched, so an item mapped only for another comms method
            // counts as missing here and throws.
            List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod>() { ENCommsMethod.DLMS };
            foreach (IEPMUItemCondition lCondition in pConditions)
            {
                IEPMUMapping lMapping = pMeterType.GetDataMapping(lCondition.DataItem.ItemType, lCondition.DataItem.Indices, lCommsMethods);
                if (lMapping == null)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDataItemMappingError, pMeterType.MeterType, pSetType, lCondition.DataItem.ItemType));
                }
                // Conditions compare against values read from the meter, so the mapping must allow
                // reading. ReadOnly and ReadWrite pass; WriteOnly, ReadByProc and any other access
                // value throw.
                if ((lMapping.Access != ENMappingAccess.ReadOnly) && (lMapping.Access != ENMappingAccess.ReadWrite))
                {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertWriteOnlyDataItem, lCondition.DataItem.ItemType, pMeterType.MeterType));
                }
                if (lMapping.DataType == ENMeterDataType.COSEMMethod)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertUsingCOSEMMethod, lCondition.DataItem.ItemType, pMeterType.MeterType));
                }
                if (lMapping.DataType == ENMeterDataType.COSEMBuffer)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertUsingCOSEMBuffer, lCondition.DataItem.ItemType, pMeterType.MeterType));
                }
                if ((lMapping.DataType == ENMeterDataType.COSEMProcedure) || (lMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode))
                {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertUsingCOSEMProcedure, lCondition.DataItem.ItemType, pMeterType.MeterType));
                }
                // A data type that is neither rejected above nor in this list adds no condition
                // and raises no error, so that condition is silently dropped.
                if ((lMapping.DataType == ENMeterDataType.COSEMAttribute) || (lMapping.DataType == ENMeterDataType.COSEMScriptAction) 
                    || (lMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMObjectDefinition) 
                    || (lMapping.DataType == ENMeterDataType.COSEMAttributeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMMethodDefinition) 
                    || (lMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition))
                {
                    // The condition is added to lResult before its data is filled. A fill failure
                    // throws out of the method, so a half-filled list never reaches a caller.
                    IECOSEMCondition lCOSEMCondition = EGScheme.Factory.NewCOSEMCondition(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSClass(lMapping.Code), lMapping.SNReference, lCondition.Operator, 
                        pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping)), lMapping.DataIndex);
                    lResult.Add(lCOSEMCondition);
                    try
                    {
                        // PopulateDataModel writes the expected value into the model at the
                        // mapping's DataIndex. When that value is an item type, it writes the
                        // referenced item's code or reference instead, in the layout
                        // UnmapItemValue reads back.
                        PopulateDataModel(lCOSEMCondition.Data, lCondition.DataItem.GetValue(), pMeterType, lMapping.DataType, pSetType, lMapping.DataIndex, lCommsMethods);
                    }
                    catch (EXException lE)
                    {
                        // Wraps the framework exception with the item type, the meter type and the
                        // runtime type name of the value that could not be stored. The original
                        // exception is kept as the inner exception.
                        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.PopulateDLMSModelInvalidTypeError, lCondition.DataItem.ItemType.ToString(), pMeterType.MeterType.ToString(), lCondition.DataItem.GetValue().GetType().Name), lE);
                    }
                }
            }
            return lResult;
        }
        
        /// <summary>
        /// Three reserved day values have names: 255 gives the every-day text, 254 the last-day
        /// text and 253 the second-last-day text. Any other byte, including 0, is shown as its
        /// plain decimal number, so 12 gives "12". DLMSDaySelections offers two of the same
        /// reserved values.
        /// </summary>
        public string DLMSDayDescription(byte pValue)
        {
            switch(pValue)
            {
                case 255:
                    return ELSchemeManager.EveryDay;
                case 254:
                    return ELSchemeManager.LastDay;
                case 253:
                    return ELSchemeManager.SecondLastDay;
                default:
                    return pValue.ToString();
            }
        }

        /// <summary>
        /// Builds the day choices in display order. The optional last-day (254) and second-last-day
        /// (253) entries come first, then one entry per day number from 1 to pMaxDayNumber. For
        /// example, a maximum of 3 with both flags set gives LastDay, SecondLastDay, 1, 2, 3; a
        /// maximum of 0 leaves only the optional entries. The every-day value 255, which
        /// DLMSDayDescription can name, is not offered here.
        /// </summary>
        public List<IESelection<byte>> DLMSDaySelections(byte pMaxDayNumber, bool pIncludeLastDay, bool pIncludeSecondLastDay)
        {
            List<IESelection<byte>> lResult = new List<IESelection<byte>>();
            if (pIncludeLastDay)
            {
                lResult.Add(EGFwk.Factory.NewSelection(ELSchemeManager.LastDay, (byte)254));
            }
            if (pIncludeSecondLastDay)
            {
                lResult.Add(EGFwk.Factory.NewSelection(ELSchemeManager.SecondLastDay, (byte)253));
            }
            for (byte lDay = 1; lDay <= pMaxDayNumber; lDay++)
            {
                lResult.Add(EGFwk.Factory.NewSelection(lDay.ToString(), lDay));
            }
            return lResult;
        }

        /// <summary>
        /// 255 maps to the every-month text. Values from 1 up to the current calendar's month count
        /// map to the localised month name at index value − 1, so 3 gives MonthNames[2]. 0 and
        /// anything above the month count give the unknown text. The fixed year only serves to ask
        /// the calendar how many months a year has.
        /// </summary>
        public string DLMSMonthDescription(byte pValue)
        {
            if (pValue == 0xFF)
            {
                return ELSchemeManager.EveryMonth;
            }
            else if ((pValue >= 0x01) && (pValue <= EGFwk.DateTimeFormat.Calendar.GetMonthsInYear(2000)))
            {
                return EGFwk.DateTimeFormat.MonthNames[pValue - 1];
            }
            return ELSchemeManager.Unknown;
        }

        /// <summary>
        /// Offers the optional every-month entry (255) first, then one entry per month, numbered
        /// from 1 and labelled with the localised month name. The month count comes from the
        /// calendar exactly as in DLMSMonthDescription, so every value listed here describes back
        /// to the same name.
        /// </summary>
        public List<IESelection<byte>> DLMSMonthSelections(bool pIncludeEveryMonth)
        {
            List<IESelection<byte>> lResult = new List<IESelection<byte>>();
            if (pIncludeEveryMonth)
            {
                lResult.Add(EGFwk.Factory.NewSelection(ELSchemeManager.EveryMonth, (byte)0xFF));
            }
            for (byte lMonth = 1; lMonth <= EGFwk.DateTimeFormat.Calendar.GetMonthsInYear(2000); lMonth++)
            {
                lResult.Add(EGFwk.Factory.NewSelection(EGFwk.DateTimeFormat.MonthNames[lMonth - 1], lMonth));
            }
            return lResult;
        }

        /// <summary>
        /// 0xFFFF (65535) is the every-year marker. Every other value is shown as its decimal
        /// number, with no range check.
        /// </summary>
        public string DLMSYearDescription(UInt16 pValue)
        {
            if (pValue == 0xFFFF)
            {
                return ELSchemeManager.EveryYear;
            }
            return pValue.ToString();
        }

        /// <summary>
        /// Lists the optional every-year marker (0xFFFF) first, then every year from pMinYear to
        /// pMaxYear inclusive, each labelled with its number; for example 10 to 12 gives three
        /// entries. A minimum above the maximum adds no years.
        /// </summary>
        public List<IESelection<UInt16>> DLMSYearSelections(bool pIncludeEveryYear, UInt16 pMinYear, UInt16 pMaxYear)
        {
            List<IESelection<UInt16>> lResult = new List<IESelection<UInt16>>();
            if (pIncludeEveryYear)
            {
                lResult.Add(EGFwk.Factory.NewSelection(ELSchemeManager.EveryYear, (UInt16)0xFFFF));
            }
            for (UInt16 lYear = pMinYear; lYear <= pMaxYear; lYear++)
            {
                lResult.Add(EGFwk.Factory.NewSelection(lYear.ToString(), lYear));
            }
            return lResult;
        }

        /// <summary>
        /// Adds to pResult the FLAG read block one item needs. Items without a mapping for
        /// pMethods, or whose mapping is write-only, read by procedure or typed None, add nothing
        /// and raise no error. Unconditional items share one block per code and method. Conditional
        /// items always get their own block, because conditions attach to the block and would
        /// otherwise mix with another item's. Procedures with a value get that value inserted, and
        /// each condition of a conditional item creates or extends a condition entry on the block.
        /// </summary>
        private void DoFLAGReadBlocks(IEPMUItem pItem, IEFLAGDataSetCompatibleList pResult, IEFLAGMeterType pMeterType, IList<ENCommsMethod> pMethods)
        {
            IEPMUMapping lMapping = pMeterType.GetDataMapping(pItem.ItemType, pItem.Indices, pMethods);
            if (lMapping != null)
            {
                if ((lMapping.Access != ENMappingAccess.WriteOnly) && (lMapping.Access != ENMappingAccess.ReadByProc) && (lMapping.DataType != ENMeterDataType.None))
                {
                    int[] lReadBlocks;
                    // For the LT26 AUD block, the read block depends on the meter data size so we need to pass in the protocol version
                    if ((lMapping.Code == "543") && (lMapping.Method == ENCommsMethod.Flag) && (lMapping.Offset == 0) && ((lMapping.Size == 1726) || (lMapping.Size == 604) || (lMapping.Size == 914)))
                    {
                        lReadBlocks = pMeterType.Definition.GetReadBlockStructure(lMapping.Code, lMapping.Method, true);
                    }
                    else
                    {
                        lReadBlocks = pMeterType.Definition.GetReadBlockStructure(lMapping.Code, lMapping.Method);
                    }
                    bool lFound = false;
                    IEFLAGDataSetCompatible lData = null;
                    // Sharing is only tried for unconditional items. A conditional item skips the
                    // search, so lFound stays false and a new block is created for it below.
                    if (!(pItem is IEPMUConditionalItemBase))
                    {
                        // Can look for other data items that need the same read block
                        foreach (IEFLAGDataSetCompatible lCheck in pResult)
                        {
                            // A block is reused when it is a data definition with the same code
                            // and method. Priority is not compared, so the priority of the first
                            // item that created the block stands for every item sharing it.
                            if ((lCheck is IEFLAGDataDefinition) && ((lCheck as IEFLAGDataDefinition).Code == lMapping.Code)
                                && ((lCheck as IEFLAGDataDefinition).Method == lMapping.Method))
                            {
                                lData = lCheck;
                                lFound = true;
                                break;
                            }
                        }
                    }
                    if (!lFound) // There was no existing data or it cannot be shared
                    {
                        // The block's byte count is the sum of its read blocks: a structure of
                        // {16, 16, 8} gives 40 bytes. The offset checks below measure mappings
                        // against that total.
                        int lByteCount = lReadBlocks.Sum();
                        // Procedure mappings create a FLAG procedure and every other mapping a
                        // data definition. Both start as block 1 and are split into numbered read
                        // blocks later by BuildFLAGDataToRead.
                        lData = (lMapping.MappingType == ENMappingType.Procedure) ? EGScheme.Factory.NewFLAGProcedure(lMapping.Code, 1, lMapping.Method, lByteCount, pItem.Priority) :
                            EGScheme.Factory.NewFLAGDataDefinition(lMapping.Code, 1, lMapping.Method, lByteCount, pItem.Priority);
                        pResult.Add(lData);
                    }
                    // Only procedures carry values on a read. A plain data definition just names
                    // the bytes to fetch, so values on ordinary read items are not used here.
                    if (lData is IEFLAGProcedure && pItem.GetValue() != null) 
                    {
                        // The mapped bytes must end inside the block. In a 40-byte block, offset
                        // 38 with size 2 passes, while offset 38 with size 4 throws, naming the
                        // item type and offset.
                        if (((lMapping.Offset + lMapping.Size) > (lData as IEFLAGDataDefinition).ByteCount))
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.DataItemInvalidMappingError, pItem.ItemType.ToString(), lMapping.Offset));
                        }
                        (lData as IEFLAGProcedure).InsertDataItemValue(lMapping, pItem.GetValue(), pMeterType);
                    }
                    // Conditions are collected only when the item is conditional and its block
                    // accepts conditions.
                    if (pItem is IEPMUConditionalItemBase && lData is IEConditionalFLAGData)
                    {
                        // Add each condition dataitem to the FLAGDataConditionsList for this block
                        foreach (IEPMUItemCondition lCondition in (pItem as IEPMUConditionalItemBase).Conditions)
                        {
                            // Find the mapping for the condition
                            IEPMUMapping lConditionMapping = pMeterType.GetDataMapping(lCondition.DataItem.ItemType, lCondition.DataItem.Indices, pMethods);

                            // A condition must map to real data under the same methods as the
                            // item. A missing or None-typed mapping throws, naming the meter type,
                            // this class and the condition's item type.
                            if ((lConditionMapping == null) || (lConditionMapping.DataType == ENMeterDataType.None))
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingGroupDataItemMappingError, pMeterType.MeterType.ToString(), GetType().Name, lCondition.DataItem.ItemType));
                            }
                            // Conditions compare against read data, so the condition's mapping
                            // must be ReadOnly or ReadWrite. The message names the conditional
                            // item, not the condition item.
                            if ((lConditionMapping.Access != ENMappingAccess.ReadOnly) && (lConditionMapping.Access != ENMappingAccess.ReadWrite))
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertWriteOnlyDataItem, pItem.ItemType, pMeterType.MeterType.ToString()));
                            }
                            // Now look for the block for the condition code (FLAGDataConditionList)
                            bool lFoundCondition = false;
                            IEFLAGDataCondition lConditionData = null;
                            // Condition entries on a block are keyed by code alone. Two conditions
                            // on the same code share one entry and both insert their values into
                            // it; the entry keeps the operator of the first condition.
                            foreach (IEFLAGDataCondition lExisting in (lData as IEConditionalFLAGData).Conditions)
                            {
                                if (lExisting.Code == lConditionMapping.Code)
                                {
                                    lConditionData = lExisting;
                                    // Don't care about the method as it is read only (assertions)
                                    lFoundCondition = true;
                                    break;
                                }
                            }
                            if (!lFoundCondition)
                            {
                                // A new condition buffer is sized by the read-block structure of
                                // its code. BuildFLAGDataToRead later uses the same structure to
                                // cut it into numbered blocks, so the two sizes agree.
                                int lByteCount = pMeterType.Definition.GetReadBlockStructure(lConditionMapping.Code, lConditionMapping.Method).Sum();
                                lConditionData = EGScheme.Factory.NewFLAGDataCondition(lConditionMapping.Code, 1, lConditionMapping.Method, lByteCount, lCondition.Operator);
                                (lData as IEConditionalFLAGData).Conditions.Add(lConditionData);
                            }
                            // The same bounds rule as for the item itself, measured against the
                            // condition buffer: offset plus size must not exceed its byte count.
                            if (lConditionMapping.Offset + lConditionMapping.Size > lConditionData.ByteCount)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.DataItemInvalidMappingError, lCondition.DataItem.ItemType, lConditionMapping.Offset));
                            }
                            // A condition without a value inserts neither value nor mask, though
                            // its entry still exists on the block.
                            if (lCondition.DataItem.GetValue() != null)
                            {
                                lConditionData.InsertDataItemValue(lConditionMapping, lCondition.DataItem.GetValue(), pMeterType);
                                // Value and mask are always inserted together for conditions, as
                                // they are for assertions in BuildFLAGDataToAssert.
                                lConditionData.InsertDataItemMask(lConditionMapping);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that checks a node before its children. It returns the first item, in
        /// child order, whose SchemeID equals pSchemeID, or null when none does. The query is lazy,
        /// so FirstOrDefault stops at the first subtree that returns a hit and later siblings are
        /// not visited.
        /// </summary>
        private IESchemeTreeItem DoGetTreeItemForScheme(IESchemeTreeItem pLookIn, int pSchemeID)
        {
            if (pLookIn.SchemeID == pSchemeID)
            {
                return pLookIn;
            }
            else
            {
                return (from item in pLookIn.Children select DoGetTreeItemForScheme(item, pSchemeID))
                    .FirstOrDefault(pResult => pResult != null);
            }
        }

        /// <summary>
        /// Decodes a legacy compatibility bitmap into a meter-type list without duplicates. Bit n
        /// of the hex string (see GetV2Set) selects entry n of lMT. One retired type is redirected
        /// to its replacement and one type is dropped. The family filter then keeps only the five
        /// PPM types for family "PPM", only the other types for "Vision", and everything for any
        /// other family text. A bit past the end of the table throws IndexOutOfRangeException,
        /// which HandleImportV2Scheme reports for that node.
        /// </summary>
        private IEMeterTypeList GetV2Compatibility(string pCompat, string pFamily)
        {
            IEMeterTypeList lResult = EGMeterType.Factory.NewMeterTypeList();
            // The array position is the legacy bit number, so entries must keep their order.
            // Inserting or removing one would shift every later bit to the wrong meter type.
            ENMeterType[] lMT = new ENMeterType[]
            {
                ENMeterType.PPMPreCoP5,
                ENMeterType.PPMCoP5iI,
                ENMeterType.PPMCoP5iII,
                ENMeterType.PPMPoint8,
                ENMeterType.PPMGeneric,
                ENMeterType.PPMAlphaVision,
                ENMeterType.VietnamVision,
                ENMeterType.AlphaPlusPlusCoP2,
                ENMeterType.Opus5W,
                ENMeterType.A120,
                ENMeterType.A140,
                ENMeterType.AlphaInpModVision,
                ENMeterType.AlphaInpModVision32Rate,
                ENMeterType.UnifiedA120,
                ENMeterType.UnifiedA140,
                ENMeterType.Vietnam36BillingVision,
                ENMeterType.AlphaPlusPlus,
                ENMeterType.AlphaPlusPlus870,
                ENMeterType.AlphaPlusPlusPlusChina,
                ENMeterType.Vietnam36HistoricalVision,
                ENMeterType.VietnamPlusPlusVision,
                ENMeterType.AlphaPlusPlusPlus,
                ENMeterType.A1120_01_001,
                ENMeterType.A1120_01_002,
                ENMeterType.A1120_01_003,
                ENMeterType.A1120_01_004,
                ENMeterType.A1120_01_005,
                ENMeterType.A1120_01_006,
                ENMeterType.A1120_01_007,
                ENMeterType.A1140_01_001,
                ENMeterType.A1140_01_002,
                ENMeterType.A1140_01_003,
                ENMeterType.A1140_01_004,
                ENMeterType.A1140_01_005,
                ENMeterType.A1140_01_006,
                ENMeterType.A1140_01_007,
                ENMeterType.AlphaPlusPlusPlusVietnam,
                ENMeterType.AlphaPlusPlusPlusEVVANIX,
                ENMeterType.AlphaPlusPlusPlus02004,
                ENMeterType.A100CFlag,
                ENMeterType.A102CFlag,
                ENMeterType.A103CFlag,
                ENMeterType.A1120_A1_001,
                ENMeterType.A1120_A1_002,
                ENMeterType.A1120_A1_003,
                ENMeterType.A1120_A1_004,
                ENMeterType.A1120_A1_005,
                ENMeterType.A1120_A1_006,
                ENMeterType.A1120_A1_007,
                ENMeterType.A1140_A1_001,
                ENMeterType.A1140_A1_002,
                ENMeterType.A1140_A1_003,
                ENMeterType.A1140_A1_004,
                ENMeterType.A1140_A1_005,
                ENMeterType.A1140_A1_006,
                ENMeterType.A1140_A1_007,
                ENMeterType.A100CIrDA,
                ENMeterType.A102CIrDA,
                ENMeterType.A103CIrDA,
                ENMeterType.AMISinglePhase,
                ENMeterType.AMIPolyPhase,
                ENMeterType.A1120_02_001,
                ENMeterType.A1120_02_002,
                ENMeterType.A1120_02_003,
                ENMeterType.A1120_02_004,
                ENMeterType.A1120_02_005,
                ENMeterType.A1120_02_006,
            };

            // For compatibility "05", GetV2Set yields bits 0 and 2, which select PPMPreCoP5 and
            // PPMCoP5iII.
            foreach (int lItem in GetV2Set(pCompat))
            {
                ENMeterType lType = lMT[lItem];
                // The redirect happens before the family filter and the duplicate check. A bitmap
                // selecting both this type and AlphaPlusPlus therefore yields AlphaPlusPlus once,
                // filtered as that type.
                if (lType == ENMeterType.AlphaInpModVision32Rate)
                {
                    // Map this to its replacement type
                    lType = ENMeterType.AlphaPlusPlus;
                }

                // The A120A type is not imported
                bool lInclude = true;
                if (lType == ENMeterType.AlphaPlusPlus870)
                {
                    lInclude = false;
                }

                // Now check meter family
                if (pFamily == "PPM")
                {
                    // Family PPM keeps only the five PPM types and Vision keeps all others. Any
                    // other family string, including an empty one, applies no filter.
                    lInclude = (lInclude) && ((lType == ENMeterType.PPMPreCoP5) || (lType == ENMeterType.PPMCoP5iI) || (lType == ENMeterType.PPMCoP5iII) || (lType == ENMeterType.PPMPoint8) || (lType == ENMeterType.PPMGeneric));
                }
                else if (pFamily == "Vision")
                {
                    lInclude = (lInclude) && ((lType != ENMeterType.PPMPreCoP5) && (lType != ENMeterType.PPMCoP5iI) && (lType != ENMeterType.PPMCoP5iII) && (lType != ENMeterType.PPMPoint8) && (lType != ENMeterType.PPMGeneric)); 
                }

                if (lInclude)
                {
                    // The lookup result is added even when it is null. Every caller checks the
                    // list for a null entry and then refuses the whole node, so no scheme is
                    // created with an incomplete meter-type list.
                    IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lType);
                    if (!lResult.Contains(lMeterType))
                    {
                        lResult.Add(lMeterType);
                    }
                }
            }

            return lResult;
        }

        /// <summary>
        /// Maps a legacy page type name, compared in lower case, to the page type whose plug-in
        /// imports that page. Several legacy names can map to one type; for example, two hardware
        /// page names both give Hardware. The names listed under Undefined and any name not listed
        /// at all return Undefined, which HandleImportV2Scheme reports and skips.
        /// </summary>
        private ENPageType GetV2PageType(string pPageType)
        {
            switch (pPageType.ToLower())
            {
                case "pipassword":
                    return ENPageType.Passwords;
                case "pidatatoread":
                    return ENPageType.Read;
                case "pimeterid":
                    return ENPageType.MeterIdentifiers;
                case "pitariffa1120":
                    return ENPageType.A1120TariffAndDisplay;
                case "pideferredtariffa1120":
                    return ENPageType.A1120DeferredTariffAndDisplay;
                case "pitariff":
                    return ENPageType.TariffAndDisplay;
                case "pideferredtariff":
                    return ENPageType.DeferredTariffAndDisplay;
                case "pideferredsetup":
                    return ENPageType.DeferredSetup;
                case "pibilling":
                    return ENPageType.Billing;
                case "pirelays":
                    return ENPageType.RelaySetup;
                case "pitime":
                    return ENPageType.TimeAndDate;
                case "pivisioncurrentvalues":
                    return ENPageType.CurrentValues;
                case "piinstantaneousvis":
                    return ENPageType.Instrumentation;
                case "pivisionhistoricals":
                    return ENPageType.HistoricalData;
                case "pisecuritydiagnostics":
                    return ENPageType.Security;
                case "pierrorreport":
                    return ENPageType.AlarmReporting;
                case "piloadprofiledata":
                    return ENPageType.LoadProfile;
                case "pipp2005hardware":
                case "pivisionhardware":
                    return ENPageType.Hardware;
                case "pimeterconstsa11xx":
                case "pimeterconsts":
                    return ENPageType.MeterConstants;
                case "piloadprofileconfiga11xx":
                case "piloadprofileconfig":
                    return ENPageType.LoadProfileConfig;
                case "piuioptionspagea11xx":
                case "pivisionmeteruioptions":
                    return ENPageType.MeterUIOptions;
                case "pihistoricalsecuritydiagnostics":
                    return ENPageType.HistoricalSecurity;
                case "pivisionmeteroptions":
                    return ENPageType.MeterOptions;
                case "picustomerregisters":
                    return ENPageType.CustomerRegisters;
                case "picop2":
                    return ENPageType.TLC;
                case "piinputmoduleconfig":
                    return ENPageType.InputModule;
                case "pidisplaymenu":
                    return ENPageType.A1700Display;
                case "pideferreddisplaymenu":
                    return ENPageType.A1700DeferredDisplay;
                case "piinstprofileconfig":
                    return ENPageType.InstrProfConfig;
                case "piinsteventconfig":
                    return ENPageType.InstrumentationEvents;
                case "piinstprofiledata":
                    return ENPageType.InstProfile;
                // These all get mapped to Undefined, not handled
                case "pihistoricals":
                case "piinstantaneous":
                case "picurrentvalues":
                case "pidisplaysequence":
                case "pidisplaytable":
                case "pimisc":
                case "pihardware":
                case "piopuscustregs":
                case "piop5wbilling":
                case "piop5wloadprof":
                case "piop5wregoffs":
                case "piclimodem":
                case "piop5winput":
                case "pidisplaya120":
                case "pia120hardware":
                case "piloadprofilea140data":
                    return ENPageType.Undefined;
                default:
                    return ENPageType.Undefined;
            }
        }

        /// <summary>
        /// Imports one legacy scheme, data-to-read set or reading node and links its pages. It
        /// resolves the target folder and, for readings, reads a version from their error-report
        /// page file. Inside a transaction it then creates the scheme record and imports each page,
        /// reusing pages already imported for earlier schemes through pPageLookup. Every failure is
        /// reported through pCallback and swallowed, so one bad node does not stop the rest of the
        /// import. Commit and rollback happen only when this call started the transaction.
        /// </summary>
        private void HandleImportV2Scheme(IEDBConnection pDB, XmlNode pNode, IEPageList pPages, Dictionary<int, int> pFolderLookup, Dictionary<ESImportPage, int> pPageLookup, EPReportProgress pCallback, string pImportLocation)
        {
            // Attribute names come back lower-cased, so "ParentID" and "parentid" are read alike.
            // This call is outside the try. A node with two attribute names differing only in case
            // makes ToDictionary throw up to ImportFromV2, whose single handler then ends the
            // remaining import.
            Dictionary<string, string> lNodeAttributes = GetNodeAttributes(pNode);
            try
            {
                int lItemFolder = -1;
                // A parent from the lookup is found only if its folder node was handled before
                // this node; ImportFromV2 runs every scheme folder before any scheme.
                if ((lNodeAttributes["type"].ToLower() == "scheme") || (lNodeAttributes["type"].ToLower() == "datatoread") || (lNodeAttributes["type"].ToLower() == "reading"))
                {
                    if (pFolderLookup.ContainsKey(Int32.Parse(lNodeAttributes["parentid"])))
                    {
                        lItemFolder = pFolderLookup[Int32.Parse(lNodeAttributes["parentid"])];
                    }
                }
                // With no known parent, schemes and data-to-read sets go to folder 1 and readings
                // to folder 2. Any other node type keeps -1.
                if (lItemFolder < 0)
                {
                    switch (lNodeAttributes["type"].ToLower())
                    {
                        case "scheme":
                        case "datatoread":
                            lItemFolder = 1;
                            break;
                        case "reading":
                            lItemFolder = 2;
                            break;
                    }
                }

                int lSchemeID = -1;
                // Six zeros stay as the version unless a reading's error-report page supplies one.
                // Schemes and data-to-read sets always get this default.
                string lVersion = "000000"; // Default
                // Find the version from the page file
                if (lNodeAttributes["type"].ToLower() == "reading")
                {
                    foreach (XmlNode lChild in pNode.ChildNodes)
                    {
                        if (lChild.Name.ToLower() == "page")
                        {
                            Dictionary<string, string>  lPageNode = GetNodeAttributes(lChild);
                            int lV2PageID = Int32.Parse(lPageNode["id"]);
                            string lType = lPageNode["type"];
                            // The page file name is joined to pImportLocation with a backslash. An
                            // empty location leaves the name relative, and FileInfo then resolves
                            // it against the current directory.
                            string lFileName = new FileInfo((pImportLocation == "" ? "" : pImportLocation + "\\") + lPageNode["file"]).FullName;
                            if (lType.ToLower() == "pierrorreport"){
                                if (File.Exists(lFileName))
                                {
                                    XmlDocument lDoc = new XmlDocument();
                                    lDoc.Load(lFileName);
                                    // Only top-level children of the page file are examined. The
                                    // page must match both the numeric ID and the exact,
                                    // case-sensitive type. If several errorrpt children exist, the
                                    // last one wins.
                                    foreach (XmlNode lNode in lDoc.ChildNodes)
                                    {
                                        if (lNode.Name.ToLower() == "page")
                                        {
                                            Dictionary<string, string>  lNodes = GetNodeAttributes(lNode);
                                            if (Int32.Parse(lNodes["id"]) == lV2PageID && lNodes["type"] == lType)
                                            {
                                                foreach (XmlNode lErrorNode in lNode.ChildNodes)
                                                {
                                                    if (lErrorNode.Name.ToLower() == "errorrpt")
                                                    {
                                                        // The achieve attribute becomes the scheme version.
                                                        // A missing attribute throws KeyNotFoundException,
                                                        // which the outer handler reports, so the reading is
                                                        // not imported at all.
                                                        lVersion = GetNodeAttributes(lErrorNode)["achieve"];
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A missing page file is only reported; the reading is still
                                    // imported with the default version.
                                    pCallback("         " + string.Format(ELSchemeManager.ImportV2MissingFile, lFileName));
                                }
                            }
                        }
                    }
                }

                // Commit and rollback below run only when this call opened the transaction, that
                // is, when StartTransaction returned true.
                bool lHasTransaction = pDB.StartTransaction();
                try
                {
                    string lSchemeName = lNodeAttributes["name"];
                    // Prefix schemes of the PPM family
                    string lFamily = lNodeAttributes["family"];
                    // Only the exact family text "PPM" adds the prefix, and the prefixed name is
                    // the one stored and reported.
                    if (lFamily == "PPM")
                    {
                        lSchemeName = "[PPM] " + lSchemeName;
                    }

                    switch (lNodeAttributes["type"].ToLower())
                    {
                        case "scheme":
                            pCallback("   " + string.Format(ELSchemeManager.ImportV2Scheme, lSchemeName));
                            IEMeterTypeList lMeterTypes = GetV2Compatibility(lNodeAttributes["compatibility"], lFamily);
                            // A null entry means some legacy meter type could not be resolved. The
                            // node is then only reported, lSchemeID stays -1 and no pages are
                            // imported for it. The same check guards all three node types.
                            if (lMeterTypes.Contains(null))
                            {
                                pCallback("      " + ELSchemeManager.ImportV2UnsupportedMeterTypes);
                            }
                            else
                            {
                                // Schemes and data-to-read sets get a default DateTime as their
                                // creation time; only readings take a creation value from the
                                // file.
                                lSchemeID = EDScheme.ImportV2Scheme(pDB, lItemFolder, ENSchemeType.Write, lSchemeName, lVersion, lMeterTypes, new DateTime());
                                
                                pCallback(string.Format("Imported Scheme '{0}', ID={1}", lSchemeName, lSchemeID));
                            }
                            break;
                        case "datatoread":
                            pCallback("   " + string.Format(ELSchemeManager.ImportV2DataToRead, lSchemeName));
                            IEMeterTypeList lReadMeterTypes = GetV2Compatibility(lNodeAttributes["compatibility"], lFamily);
                            if (lReadMeterTypes.Contains(null))
                            {
                                pCallback("      " + ELSchemeManager.ImportV2UnsupportedMeterTypes);
                            }
                            else
                            {
                                lSchemeID = EDScheme.ImportV2Scheme(pDB, lItemFolder, ENSchemeType.Read, lSchemeName, lVersion, lReadMeterTypes, new DateTime());
                            }
                            break;
                        case "reading":
                            pCallback("   " + string.Format(ELSchemeManager.ImportV2Reading, lSchemeName));
                            IEMeterTypeList lReadingMeterTypes = GetV2Compatibility(lNodeAttributes["compatibility"], lFamily);
                            if (lReadingMeterTypes.Contains(null))
                            {
                                pCallback("      " + ELSchemeManager.ImportV2UnsupportedMeterTypes);
                            }
                            else
                            {
                                // The created attribute is a legacy day count, converted by
                                // ConvertDelphi1ToDateTime. It is parsed with the invariant
                                // culture, so a dot is always the decimal separator. A value that
                                // does not parse throws to the handler below and rolls the
                                // transaction back.
                                lSchemeID = EDScheme.ImportV2Scheme(pDB, lItemFolder, ENSchemeType.Reading, lSchemeName, lVersion, lReadingMeterTypes, ConvertDelphi1ToDateTime(Double.Parse(lNodeAttributes["created"], System.Globalization.CultureInfo.InvariantCulture)));
                            }
                            break;
                    }

                    // A non-positive ID means no record was created, as for unsupported meter
                    // types or a node type not handled above. Pages and the ID mapping are then
                    // skipped.
                    if (lSchemeID > 0)
                    {
                        pCallback("      " + ELSchemeManager.ImportV2Pages);

                        // Import the pages
                        foreach (XmlNode lChild in pNode.ChildNodes)
                        {
                            if (lChild.Name.ToLower() == "page")
                            {
                                Dictionary<string, string> lPageNode = GetNodeAttributes(lChild);
                                int lV2PageID = Int32.Parse(lPageNode["id"]);
                                string lType = lPageNode["type"];
                                pCallback(string.Format("Processing page type: {0}", lType));
                                // Error-report pages were only read for the version above and are
                                // never imported as pages.
                                if (lType.ToLower() != "pierrorreport")
                                {
                                    ESImportPage page = new ESImportPage(lV2PageID, lType);
                                    // A page shared by several legacy schemes is imported once.
                                    // Later schemes only get a link from their new scheme ID to
                                    // the page ID recorded the first time.
                                    if (pPageLookup.ContainsKey(page))
                                    {
                                        pCallback("Page already imported, so creating link between scheme and page");
                                        EDSchemePage.ImportFromV2(pDB, lSchemeID, pPageLookup[page]);
                                    }
                                    else
                                    {
                                        // Load it
                                        string lFileName = new FileInfo((pImportLocation == "" ? "" : pImportLocation + "\\") + lPageNode["file"]).FullName;

                                        pCallback(string.Format("Importing page from: {0}", lFileName));

                                        if (File.Exists(lFileName))
                                        {
                                            pCallback("Loading XML");

                                            XmlDocument lDoc = new XmlDocument();
                                            // Load throws on a malformed file, outside the
                                            // per-page handler. The exception reaches the catch
                                            // around the transaction, which rolls back everything
                                            // already imported for this scheme, and the node is
                                            // reported as failed.
                                            lDoc.Load(lFileName);

                                            // Find the page
                                            foreach (XmlNode lPageChild in lDoc.ChildNodes)
                                            {
                                                if (lPageChild.Name.ToLower() == "page")
                                                {
                                                    Dictionary<string, string> lActualPage = GetNodeAttributes(lPageChild);
                                                    try
                                                    {
                                                        // Parse errors and missing attributes inside this
                                                        // block are caught per page below. A broken page is
                                                        // reported and the next page node is still tried.
                                                        if ((page.ID == Int32.Parse(lActualPage["id"])) && (page.PageType == lActualPage["type"]))
                                                        {
                                                            ENPageType lPageType = GetV2PageType(lActualPage["type"]);
                                                            if (lPageType == ENPageType.Undefined)
                                                            {
                                                                pCallback("         " + string.Format(ELSchemeManager.ImportV2UndefinedPageType, lActualPage["type"]));
                                                            }
                                                            else
                                                            {
                                                                pCallback("Looking for matching page in scheme");
                                                                // Find the matching page ptr
                                                                foreach (IEPage lPage in pPages)
                                                                {
                                                                    if (lPage.PageType == lPageType)
                                                                    {
                                                                        // Ask page to import the data
                                                                        pCallback("Importing page data...");

                                                                        // The page receives its own node and the parent of
                                                                        // the scheme node, the convert2to3 element. A result
                                                                        // of 0 or less means no page was created, and then
                                                                        // nothing is linked or recorded.
                                                                        int lPageID = lPage.ImportFromV2(lPageChild, pNode.ParentNode);
                                                                        if (lPageID <= 0)
                                                                        {
                                                                            break;
                                                                        }

                                                                        pCallback("Linking new page to scheme");

                                                                        // Link page to scheme
                                                                        EDSchemePage.ImportFromV2(pDB, lSchemeID, lPageID);
                                                    
                                                                        // Add to look up table
                                                                        pPageLookup.Add(page, lPageID);
                                                    
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        // The message is prefixed with the page type named
                                                        // in the scheme file, and the loop goes on with the
                                                        // next node of the page file.
                                                        pCallback("   " + String.Format("[{0}] {1}", lPageNode["type"], e.Message));
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            pCallback("         " + string.Format(ELSchemeManager.ImportV2MissingFile, lFileName));
                                        }
                                    }
                                }
                            }
                        }

                        // Records the legacy scheme ID against the new scheme ID in
                        // EGScheme.V2Import. This happens only when a scheme record was created.
                        EGScheme.V2Import.Add(Int32.Parse(lNodeAttributes["id"]), lSchemeID);
                    }
                                    
                    if (lHasTransaction)
                    {
                        pDB.Commit();
                    }
                }
                catch (Exception)
                {
                    // Rollback runs only for a transaction this call opened. The exception is
                    // rethrown so the outer handler reports it.
                    if (lHasTransaction)
                    {
                        pDB.Rollback();
                    }   
                    throw;
                }
            }
            catch (Exception e)
            {
                // Reported with the three-space indent used for scheme-level messages; the caller
                // continues with the next node.
                pCallback("   " + e.Message);
            }
        }

        /// <summary>
        /// Creates one legacy scheme or readings folder as a subfolder and records the legacy
        /// folder ID against the new ID in pFolderLookup, so later folders and schemes can find
        /// their parent. A parent not yet in the lookup, including one that appears later in the
        /// document, falls back to folder 1 for scheme folders and folder 2 for readings folders.
        /// Any other type creates nothing. Errors are reported and swallowed, and the import
        /// continues with the next folder.
        /// </summary>
        private void HandleImportV2SchemeFolder(IEDBConnection pDB, XmlNode pNode, Dictionary<int, int> pFolderLookup, EPReportProgress pCallback)
        {
            Dictionary<string, string> lNodeAttributes = GetNodeAttributes(pNode);
            try
            {
                int lParent = -1;
                // Parsing parentid throws for a missing or non-numeric value. The handler reports
                // it and this folder is not created.
                if (pFolderLookup.ContainsKey(Int32.Parse(lNodeAttributes["parentid"])))
                {
                    lParent = pFolderLookup[Int32.Parse(lNodeAttributes["parentid"])];
                }

                if (lParent < 0)
                {
                    switch (lNodeAttributes["type"].ToLower())
                    {
                        case "schemefolder":
                            lParent = 1;
                            break;
                        case "readingsfolder":
                            lParent = 2;
                            break;
                    }
                }

                switch (lNodeAttributes["type"].ToLower())
                {
                    case "schemefolder":
                        pCallback("   " + string.Format(ELSchemeManager.ImportV2SchemeFolder, lNodeAttributes["name"]));

                        // The subfolder is created in the database before Add runs. A repeated
                        // legacy ID therefore still creates a second folder, the lookup keeps
                        // pointing at the first one, and the Add failure is reported.
                        pFolderLookup.Add(Int32.Parse(lNodeAttributes["id"]), EDSchemeTreeItem.ImportV2SubFolder(pDB, lParent, lNodeAttributes["name"], ENSchemeTreeItemType.SchemeFolder));
                        break;
                    case "readingsfolder":
                        pCallback("   " + string.Format(ELSchemeManager.ImportV2ReadingsFolder, lNodeAttributes["name"]));

                        pFolderLookup.Add(Int32.Parse(lNodeAttributes["id"]), EDSchemeTreeItem.ImportV2SubFolder(pDB, lParent, lNodeAttributes["name"], ENSchemeTreeItemType.ReadingFolder));
                        break;
                }
            }
            catch (Exception e)
            {
                pCallback("   " + e.Message);
            }
        }

        /// <summary>
        /// Writes one value into a DLMS model at pDataIndex, and plain values go straight in. An
        /// ENPMUItemType value stands for a reference to another item, so that item's DLMS mapping
        /// is looked up. Depending on pDataType, the data type of the mapping being written, the
        /// method writes either the item's OBIS code or short-name reference, or a tuple of class,
        /// code and attribute at consecutive indices. UnmapItemValue reads the same layouts back,
        /// so any layout change here must be mirrored there.
        /// </summary>
        private void PopulateDataModel(IEDLMSModelItem pData, object pValue, IEDLMSMeterType pMeterType, ENMeterDataType pDataType, ENPMUSetType pSetType, UInt32 pDataIndex, List<ENCommsMethod> pCommsMethods)
        {
            if (pValue is ENPMUItemType)
            {
                // Value is a data item type, which means we are operating on the DataModel for an attribute/procedure.
                // Need to map the datatype to its code value
                IEPMUMapping lMapping = pMeterType.GetDataMapping((ENPMUItemType)pValue, pCommsMethods);
                if (lMapping == null)
                {
                    throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.MissingDataItemMappingError, pMeterType.MeterType, pSetType, (ENPMUItemType)pValue));
                }
                else
                {       
                    // For these types a single reference is written: the code string for LN meter
                    // types and the short-name reference for all others.
                    if ((pDataType == ENMeterDataType.COSEMAttribute) || (pDataType == ENMeterDataType.COSEMBuffer) ||
                        (pDataType == ENMeterDataType.COSEMMethod) || (pDataType == ENMeterDataType.COSEMProcedure))
                    {
                        // The OBIS code is used for LN meters and the SN reference otherwise
                        if (pMeterType is IEDLMSLNMeterType)
                        {
                            pData.Populate(pDataIndex, lMapping.Code);
                        }
                        else
                        {
                            pData.Populate(pDataIndex, lMapping.SNReference);
                        }
                    }
                    else
                    {
                        // The referenced class comes from the meter definition by code. The code
                        // string is rebuilt from hex, each pair of hex digits becoming one
                        // character, so "4142" becomes "AB". The code must therefore have an even
                        // number of valid hex digits.
                        UInt16 lDLMSClass = pMeterType.Definition.GetDLMSClass(lMapping.Code);
                        string lASCIICode = "";
                        for (int lIndex = 0; lIndex < lMapping.Code.Length; lIndex += 2)
                        {
                            lASCIICode += ((char)Byte.Parse(lMapping.Code.Substring(lIndex, 2), System.Globalization.NumberStyles.HexNumber)).ToString();
                        }                           
                        SByte lAttribute = lMapping.Attribute;

                        // Script actions take four consecutive indices: action at +0, class at +1,
                        // code string at +2 and attribute at +3. With pDataIndex 5 they fill
                        // indices 5, 6, 7 and 8.
                        if (pDataType == ENMeterDataType.COSEMScriptAction)
                        {
                            Byte lAction = 0x01; // Store to inactive and activate
                            // The action depends on the referenced item's mapping: 2 when it maps
                            // to a COSEM method, 1 for every other data type.
                            if (lMapping.DataType == ENMeterDataType.COSEMMethod)
                            {
                                lAction = 0x02; // Execute method
                            }
                            pData.Populate(pDataIndex, lAction);
                            pData.Populate((UInt16)(pDataIndex + 1), lDLMSClass);
                            pData.Populate((UInt16)(pDataIndex + 2), lASCIICode);
                            pData.Populate((UInt16)(pDataIndex + 3), lAttribute);           
                        }
                        else if (pDataType == ENMeterDataType.COSEMOBISCodeDefinition || pDataType == ENMeterDataType.COSEMProcedureOBISCode)
                        {
                            // An OBIS-code definition or procedure OBIS code is just the code
                            // string at pDataIndex.
                            pData.Populate(pDataIndex, lASCIICode);
                        }
                        else if (pDataType == ENMeterDataType.COSEMObjectDefinition)
                        {
                            //DLMS Class id
                            pData.Populate(pDataIndex, lDLMSClass);
                            //OBIScode
                            pData.Populate((UInt16)(pDataIndex + 1), lASCIICode);                    
                        }
                        else if (pDataType == ENMeterDataType.COSEMAttributeDefinition || pDataType == ENMeterDataType.COSEMMethodDefinition)
                        {
                            //DLMS Class id
                            pData.Populate(pDataIndex, lDLMSClass);
                            //OBIScode
                            pData.Populate((UInt16)(pDataIndex + 1), lASCIICode);
                            //Attribute
                            pData.Populate((UInt16)(pDataIndex + 2), lAttribute);
                        }
                        else if (pDataType == ENMeterDataType.COSEMCaptureObjectDefinition)
                        {
                            //DLMS Class id
                            pData.Populate(pDataIndex, lDLMSClass);
                            //OBIScode
                            pData.Populate((UInt16)(pDataIndex + 1), lASCIICode);
                            //Attribute
                            pData.Populate((UInt16)(pDataIndex + 2), lAttribute);            
                            // Capture object definitions add a fourth field, fixed at 0, after
                            // class, code and attribute. A pDataType not handled in this chain
                            // writes nothing.
                            pData.Populate((UInt16)(pDataIndex + 3), 0);
                        }
                    }
                }
            }
            else
            {
                // New only model items that can be populated
                pData.Populate(pDataIndex, pValue);
            }
        }
        
        /// <summary>
        /// Reverses PopulateDataModel for one value read from a meter. For items whose value is an
        /// item type, it takes the stored reference from the model and searches every
        /// ENPMUItemType, in enum order, for one whose DLMS mapping for pMethod, with no indices,
        /// carries the same reference. The first match wins and null means none matched. Other
        /// items get the raw value at pDataIndex. GetDataMapping failures during the search are
        /// ignored, and each search costs one lookup per enum value.
        /// </summary>
        private object UnmapItemValue(IEPMUItem pDataItem, IEDLMSModelItem pData, UInt32 pDataIndex, IEDLMSMeterType pMeterType, ENMeterDataType pDataType, ENCommsMethod pMethod)
        {            
            if (pDataItem is IEPMUItem<ENPMUItemType>)
            {
                switch (pDataType)
                {
                    case ENMeterDataType.COSEMAttribute:
                    case ENMeterDataType.COSEMMethod:                    
                    case ENMeterDataType.COSEMBuffer:
                    case ENMeterDataType.COSEMProcedure:
                        object lCodeValue = pData.ExtractValue(pDataIndex);
                        if (lCodeValue != null)
                        {
                            // Short-name meters store a UInt16 reference and match on SNReference.
                            // LN meters store the code string and match only mappings with
                            // attribute 0.
                            if (pMeterType is IEDLMSSNMeterType)
                            {
                                UInt16 lReference = (UInt16)lCodeValue;
                                foreach (ENPMUItemType lItemType in Enum.GetValues(typeof(ENPMUItemType)))
                                {
                                    IEPMUMapping lMapping = null;
                                    try
                                    {
                                        lMapping = pMeterType.GetDataMapping(lItemType, new int[0], pMethod);
                                    }
                                    catch
                                    {
                                    }
                                    if ((lMapping != null) && (lMapping.SNReference == lReference))
                                    {
                                        return lItemType;
                                    }
                                }
                            }
                            else
                            {
                                string lCode = (string)lCodeValue;
                                foreach (ENPMUItemType lItemType in Enum.GetValues(typeof(ENPMUItemType)))
                                {
                                    IEPMUMapping lMapping = null;
                                    try
                                    {
                                        lMapping = pMeterType.GetDataMapping(lItemType, new int[0], pMethod);
                                    }
                                    catch
                                    {
                                    }
                                    if ((lMapping != null) && (lMapping.Code == lCode) && (lMapping.Attribute == 0))
                                    {
                                        return lItemType;
                                    }
                                }
                            }
                        }
                        return null;
                    case ENMeterDataType.COSEMScriptAction:
                        // Index +1 holds the class, which the lookup does not need. Action, code
                        // and attribute come from +0, +2 and +3, and if any of them is missing the
                        // result is null.
                        object lProcedureType = pData.ExtractValue(pDataIndex);
                        object lProcedureCode = pData.ExtractValue(pDataIndex + 2);
                        object lAttributeValue = pData.ExtractValue(pDataIndex + 3);
                        if ((lProcedureType != null) && (lProcedureCode != null) && (lAttributeValue != null))
                        {
                            Byte lProcedure = (Byte)lProcedureType;
                            // Each stored character is turned back into two hex digits, so "AB"
                            // becomes "4142", the inverse of the encoding in PopulateDataModel.
                            string lCode = ((string)lProcedureCode).Aggregate("", (pResult, pChar) => pResult + ((Byte)pChar).ToString("X2"));
                            SByte lAttribute = (SByte)lAttributeValue;
                            // 0x01 = Store to inactive and activate, 0x02 Execute method
                            foreach (ENPMUItemType lItemType in Enum.GetValues(typeof(ENPMUItemType)))
                            {
                                IEPMUMapping lMapping = null;
                                try
                                {
                                    lMapping = pMeterType.GetDataMapping(lItemType, new int[0], pMethod);
                                }
                                catch
                                {
                                }
                                if ((lMapping != null) && (lMapping.Code == lCode) && (lMapping.Attribute == lAttribute))
                                {
                                    // Action 2 matches only method mappings and action 1 only
                                    // non-method ones. Any other action byte never matches, and
                                    // null is returned.
                                    if ((((lProcedure == 0x02) && (lMapping.DataType == ENMeterDataType.COSEMMethod)) || ((lProcedure == 0x01) && (lMapping.DataType != ENMeterDataType.COSEMMethod))))
                                    {
                                        return lItemType;
                                    }
                                }
                            }
                        }
                        return null;
                    case ENMeterDataType.COSEMAttributeDefinition:
                    case ENMeterDataType.COSEMObjectDefinition:
                    case ENMeterDataType.COSEMCaptureObjectDefinition:
                    case ENMeterDataType.COSEMOBISCodeDefinition:
                    case ENMeterDataType.COSEMMethodDefinition:
                    case ENMeterDataType.COSEMProcedureOBISCode:
                        // The attribute stays 0 for OBIS-code, procedure-code and object
                        // definitions, which store none, so only attribute-0 mappings can match
                        // them.
                        SByte lAttrib = 0;
                        string lCodeName = "";
                        object lItemVal = null;
                        switch (pDataType)
                        { 
                            case ENMeterDataType.COSEMOBISCodeDefinition:
                            case ENMeterDataType.COSEMProcedureOBISCode:
                                lItemVal = pData.ExtractValue(pDataIndex);
                                break;
                            case ENMeterDataType.COSEMObjectDefinition:
                                lItemVal = pData.ExtractValue(pDataIndex + 1);
                                break;
                            case ENMeterDataType.COSEMAttributeDefinition:
                            case ENMeterDataType.COSEMCaptureObjectDefinition:
                            case ENMeterDataType.COSEMMethodDefinition:
                                lItemVal = pData.ExtractValue(pDataIndex + 1);
                                object lAttribValue = pData.ExtractValue(pDataIndex + 2);
                                if (lAttribValue != null)
                                {
                                    lAttrib = (SByte)lAttribValue;
                                }
                                break;
                        }
                        if (lItemVal != null)
                        {
                            // The code string is turned back into hex digits, as for script
                            // actions.
                            lCodeName = ((string)lItemVal).Aggregate(lCodeName, (pResult, pChar) => pResult + ((Byte)pChar).ToString("X2"));

                            // This is a very special case
                            if (lCodeName == "0000600D07FF")
                            {
                                // For one meter type and one particular item, a specific stored
                                // code is replaced by another before the search. The reverse
                                // lookup can then land on the code that meter type's mapping uses
                                // for that item. The meter type and item type are compared as
                                // text.
                                if (pMeterType.MeterType.ToString() == "AM110RGasMirror02")
                                {
                                    if (pDataItem.ItemType.ToString() == "ConsumerMessageIPDSentLogCaptureObject")
                                    {
                                        lCodeName = "0000600D00FF";
                                    }
                                }
                            }
                            // A second replacement of the same kind, for the same meter type and a
                            // different item.
                            if (lCodeName == "00005D2C08FF")
                            {
                                if (pMeterType.MeterType.ToString() == "AM110RGasMirror02")
                                {
                                    if (pDataItem.ItemType.ToString() == "ConsumerMessageIPDResponseLogCaptureObject")
                                    {
                                        lCodeName = "0000600D02FF";
                                    }
                                }
                            }


                            foreach (ENPMUItemType lItemType in Enum.GetValues(typeof(ENPMUItemType)))
                            {
                                IEPMUMapping lMapping = null;
                                try
                                {
                                    lMapping = pMeterType.GetDataMapping(lItemType, new int[0], pMethod);
                                }
                                catch
                                {
                                }
                                // Code and attribute must both match. Method definitions then
                                // accept only method mappings, and every other definition type
                                // only non-method mappings, mirroring the script-action rule.
                                if ((lMapping != null) && (lMapping.Code == lCodeName) && (lMapping.Attribute == lAttrib))
                                {
                                    if ((pDataType == ENMeterDataType.COSEMMethodDefinition && lMapping.DataType == ENMeterDataType.COSEMMethod) ||
                                        ((pDataType != ENMeterDataType.COSEMMethodDefinition && lMapping.DataType != ENMeterDataType.COSEMMethod)))
                                    {
                                        return lItemType;
                                    }
                                }
                            }
                        }
                        return null;
                    default:
                        return null;
                }
            }
            else
            {
                // Items whose value is not an item type read back exactly what PopulateDataModel
                // wrote: the raw value at pDataIndex.
                return pData.ExtractValue(pDataIndex);
            }
        }

        /// <summary>
        /// Builds the DLMS assertions for one meter type. For each assert item of the matching
        /// data-item sets, the DLMS mapping must exist, be ReadOnly or ReadWrite, and not be a
        /// method, buffer or procedure; otherwise the build throws. Each accepted item becomes its
        /// own assertion carrying failure code and message, filled with the expected value.
        /// Conditional assert items also get a condition list from BuildCOSEMConditions. Assertions
        /// are never merged, so two items on one attribute give two assertions.
        /// </summary>
        public IECOSEMAssertionList BuildCOSEMAttributesToAssert(IEDLMSMeterType pMeterType, IEMeterDataItemsList pDataItems)
        {
            IECOSEMAssertionList lResult = EGScheme.Factory.NewCOSEMAssertionList();
            List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod>() { ENCommsMethod.DLMS };
            foreach (IEMeterDataItems lMeterDataitems in pDataItems)
            {
                // Sets are chosen by reference equality on the meter-type object, so only sets
                // holding this very instance contribute.
                if (lMeterDataitems.MeterType == pMeterType)
                {
                    foreach (IEPMUAssertItem lAssertItem in lMeterDataitems.AssertItems)
                    {
                        IEPMUMapping lMapping = pMeterType.GetDataMapping(lAssertItem.ItemType, lAssertItem.Indices, lCommsMethods);
                        if (lMapping == null)
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDataItemMappingError, pMeterType.MeterType, lMeterDataitems.SetType, lAssertItem.ItemType));
                        }
                        if ((lMapping.Access != ENMappingAccess.ReadOnly) && (lMapping.Access != ENMappingAccess.ReadWrite))
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertWriteOnlyDataItem, lAssertItem.ItemType, pMeterType.MeterType));
                        }
                        if (lMapping.DataType == ENMeterDataType.COSEMMethod)
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertUsingCOSEMMethod, lAssertItem.ItemType, pMeterType.MeterType));
                        }
                        if (lMapping.DataType == ENMeterDataType.COSEMBuffer)
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertUsingCOSEMBuffer, lAssertItem.ItemType, pMeterType.MeterType));
                        }
                        if ((lMapping.DataType == ENMeterDataType.COSEMProcedure) || (lMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode))
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertUsingCOSEMProcedure, lAssertItem.ItemType, pMeterType.MeterType));
                        }
                        // As in BuildCOSEMConditions, a data type that is not rejected above and
                        // not in this list adds no assertion and raises no error.
                        if ((lMapping.DataType == ENMeterDataType.COSEMAttribute) || (lMapping.DataType == ENMeterDataType.COSEMScriptAction)
                            || (lMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMObjectDefinition)
                            || (lMapping.DataType == ENMeterDataType.COSEMAttributeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMMethodDefinition)
                            || (lMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition))
                        {
                            IECOSEMAssertion lAssertion = EGScheme.Factory.NewCOSEMAssertion(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSClass(lMapping.Code), lMapping.SNReference, 
                                pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping)), lMapping.DataIndex, lAssertItem.FailureCode, lAssertItem.FailureMessage);
                            lResult.Add(lAssertion);
                            try
                            {
                                PopulateDataModel(lAssertion.Data, lAssertItem.GetValue(), pMeterType, lMapping.DataType, lMeterDataitems.SetType, lMapping.DataIndex, lCommsMethods);
                            }
                            catch (EXException lE)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.PopulateDLMSModelInvalidTypeError, lAssertItem.ItemType.ToString(), pMeterType.MeterType.ToString(), lAssertItem.GetValue().GetType().Name), lE);
                            }
                            if (lAssertItem is IEPMUConditionalAssertItem)
                            {
                                // The whole condition list is added as a single entry of the
                                // assertion's Conditions.
                                lAssertion.Conditions.Add(this.BuildCOSEMConditions(pMeterType, (lAssertItem as IEPMUConditionalAssertItem).Conditions, lMeterDataitems.SetType));
                            }
                        }
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Builds the list of COSEM attributes to read for one meter type. Data items contribute
        /// attributes, including buffers with their first enabled selective-access filter, and
        /// procedures whose parameters are filled from item values. Assert items contribute plain
        /// attributes so their values are read too. Duplicate requests are merged, so each distinct
        /// read appears once.
        /// </summary>
        public IECOSEMAttributeToReadList BuildCOSEMAttributesToRead(IEDLMSMeterType pMeterType, IEMeterDataItemsList pDataItems)
        {
            IECOSEMAttributeToReadList lResult = EGScheme.Factory.NewCOSEMAttributeToReadList();
            List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod>() { ENCommsMethod.DLMS };
            foreach (IEMeterDataItems lMeterDataitems in pDataItems)
            {
                if (lMeterDataitems.MeterType == pMeterType)
                {
                    foreach (IEPMUItem lDataItem in lMeterDataitems.DataItems)
                    {
                        IEPMUMapping lMapping = pMeterType.GetDataMapping(lDataItem.ItemType, lDataItem.Indices, lCommsMethods);
                        // Read lists skip unmapped items and write-only or read-by-procedure
                        // mappings without error, unlike the write and assert builders, which
                        // throw on a missing mapping.
                        if ((lMapping != null) && (lMapping.Access != ENMappingAccess.WriteOnly) && (lMapping.Access != ENMappingAccess.ReadByProc))
                        {
                            if ((lMapping.DataType == ENMeterDataType.COSEMAttribute) || (lMapping.DataType == ENMeterDataType.COSEMScriptAction)
                            || (lMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMObjectDefinition)
                            || (lMapping.DataType == ENMeterDataType.COSEMAttributeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMMethodDefinition)
                            || (lMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition) || (lMapping.DataType == ENMeterDataType.COSEMBuffer))
                            {
                                IECOSEMSelectiveAccess lSelectiveAccess = null;
                                // Only the first enabled filter is taken; later filters on the
                                // same item are ignored.
                                if (lDataItem is IEPMUFilteredItem)
                                {
                                    foreach (IEPMUItemSelectiveAccess lSel in (lDataItem as IEPMUFilteredItem).SelectiveAccess)
                                    {
                                        if (lSel.Enabled)
                                        {
                                            lSelectiveAccess = lSel.GetForMeter(pMeterType);
                                            break; // Only one selective access filter is permitted so no point going further
                                        }
                                    }
                                }

                                bool lFound = false;
                                foreach (IECOSEMAttributeToRead lAttribute in lResult)
                                {
                                    // Two reads count as the same when code, attribute and
                                    // short-name reference match and either neither has selective
                                    // access or both have it and Matches says they agree. A
                                    // filtered and an unfiltered read of one attribute stay as two
                                    // entries.
                                    if ((lAttribute.OBISCode == lMapping.Code) && (lAttribute.Attribute == lMapping.Attribute) && (lAttribute.SNReference == lMapping.SNReference))
                                    {
                                        if ((lAttribute.SelectiveAccess == null) && (lSelectiveAccess == null))
                                        {
                                            lFound = true;
                                            break;
                                        }
                                        else if ((lAttribute.SelectiveAccess != null) && (lSelectiveAccess != null))
                                        {
                                            if (lAttribute.SelectiveAccess.Matches(lSelectiveAccess))
                                            {
                                                lFound = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (!lFound)
                                {
                                    // The entry takes the priority of the first item that asks for
                                    // this read.
                                    lResult.Add(EGScheme.Factory.NewCOSEMAttributeToRead(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSClass(lMapping.Code), lMapping.SNReference,
                                        lSelectiveAccess, lDataItem.Priority));
                                }
                            }
                            else if ((lMapping.DataType == ENMeterDataType.COSEMProcedure) || (lMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode))
                            {
                                // Need to create a procedure item to read the code/attribute and then populate the model with the values
                                IECOSEMAttributeToRead lAttribute = (from lCheck in lResult where (lCheck.OBISCode == lMapping.Code) && (lCheck.Attribute == lMapping.Attribute) select lCheck).FirstOrDefault();
                                if (lAttribute == null)
                                {
                                    lAttribute = EGScheme.Factory.NewCOSEMAttributeToRead(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSProcedureModel(EGScheme.ToElement(lMapping)), lDataItem.Priority);
                                    lResult.Add(lAttribute);
                                }
                                // Optional items without a value leave their parameter slot
                                // untouched. Mandatory items are always written, even when their
                                // value is null.
                                if ((lDataItem.HasValue) || (!lDataItem.IsOptional))
                                {
                                    try
                                    {
                                        PopulateDataModel(lAttribute.Parameters, lDataItem.GetValue(), pMeterType, lMapping.DataType, lMeterDataitems.SetType, lMapping.DataIndex, lCommsMethods);
                                    }
                                    catch (EXException lE)
                                    {
                                        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.PopulateDLMSModelInvalidTypeError, lDataItem.ItemType.ToString(), pMeterType.MeterType.ToString(), lDataItem.GetValue().GetType().Name), lE);
                                    }
                                }
                            }
                        }
                    }
                    foreach (IEPMUAssertItem lAssertItem in lMeterDataitems.AssertItems)
                    {
                        IEPMUMapping lMapping = pMeterType.GetDataMapping(lAssertItem.ItemType, lAssertItem.Indices, lCommsMethods);
                        // Only plain COSEM attributes are added for assertions. The duplicate test
                        // ignores selective access, so an attribute already read with a filter is
                        // not added again.
                        if ((lMapping != null) && (lMapping.Access != ENMappingAccess.WriteOnly) && (lMapping.Access != ENMappingAccess.ReadByProc) && (lMapping.DataType == ENMeterDataType.COSEMAttribute))
                        {
                            if (!lResult.Any(pCheck => (pCheck.OBISCode == lMapping.Code) && (pCheck.Attribute == lMapping.Attribute) && (pCheck.SNReference == lMapping.SNReference)))
                            {
                                lResult.Add(EGScheme.Factory.NewCOSEMAttributeToRead(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSClass(lMapping.Code), lMapping.SNReference, lAssertItem.Priority));
                            }
                        }
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Builds the DLMS write list for one meter type from its data items. Condition items are
        /// skipped, and an item with no DLMS mapping throws. Attribute-like mappings become data
        /// writes, methods become method calls and procedures become procedure entries.
        /// Unconditional items reuse a matching entry from GetMatch, so several items can fill one
        /// structured value. Conditional items always get their own entry carrying their condition
        /// list.
        /// </summary>
        public IECOSEMItemList BuildCOSEMAttributesToWrite(IEDLMSMeterType pMeterType, IEMeterDataItemsList pDataItems)
        {
            IECOSEMItemList lResult = EGScheme.Factory.NewCOSEMItemList();
            List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod>() { ENCommsMethod.DLMS };
            foreach (IEMeterDataItems lMeterDataitems in pDataItems)
            {
                if (lMeterDataitems.MeterType == pMeterType)
                {
                    foreach (IEPMUItem lDataItem in lMeterDataitems.DataItems)
                    {
                        if (!lDataItem.IsCondition) // Skip these
                        {
                            IEPMUMapping lMapping = pMeterType.GetDataMapping(lDataItem.ItemType, lDataItem.Indices, lCommsMethods);
                            if (lMapping == null)
                            {
                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDataItemMappingError, pMeterType.MeterType, lMeterDataitems.SetType, lDataItem.ItemType));
                            }
                            else if ((lMapping.Access != ENMappingAccess.ReadOnly) && (lMapping.Access != ENMappingAccess.ReadByProc))
                            {
                                if ((lMapping.DataType == ENMeterDataType.COSEMAttribute) || (lMapping.DataType == ENMeterDataType.COSEMScriptAction)
                                    || (lMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMObjectDefinition)
                                    || (lMapping.DataType == ENMeterDataType.COSEMAttributeDefinition) || (lMapping.DataType == ENMeterDataType.COSEMMethodDefinition)
                                    || (lMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition))
                                {
                                    // Check whether there is already an entry match
                                    IECOSEMItem lMatch = null;
                                    if (!(lDataItem is IEPMUConditionalItemBase))
                                    {
                                        lMatch = lResult.GetMatch(lMapping, lDataItem.Priority);
                                    }
                                    // If GetMatch returns an entry of a different kind than this
                                    // branch needs, the type test fails and a new data entry is
                                    // created and added instead.
                                    IECOSEMData lData = (lMatch is IECOSEMData) ? lMatch as IECOSEMData :
                                                                EGScheme.Factory.NewCOSEMData(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSClass(lMapping.Code), lMapping.SNReference, 
                                                                    pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping)), lDataItem.Priority);
                                    if (!(lMatch is IECOSEMData))
                                    {
                                        lResult.Add(lData);
                                    }
                                    // The same optional-value rule as for reads: an optional item
                                    // with no value writes nothing into the shared model.
                                    if ((lDataItem.HasValue) || (!lDataItem.IsOptional))
                                    {
                                        try
                                        {
                                            PopulateDataModel(lData.Data, lDataItem.GetValue(), pMeterType, lMapping.DataType, lMeterDataitems.SetType, lMapping.DataIndex, lCommsMethods);
                                        }
                                        catch (EXException lE)
                                        {
                                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.PopulateDLMSModelInvalidTypeError, lDataItem.ItemType.ToString(), pMeterType.MeterType.ToString(), lDataItem.GetValue().GetType().Name), lE);
                                        }
                                    }
                                    if (lDataItem is IEPMUConditionalItemBase)
                                    {
                                        // Conditions are built after the value, and a condition
                                        // failure throws out of the whole write build.
                                        lData.Conditions.Add(BuildCOSEMConditions(pMeterType, (lDataItem as IEPMUConditionalItemBase).Conditions, lMeterDataitems.SetType));
                                    }
                                }
                                else if (lMapping.DataType == ENMeterDataType.COSEMMethod)
                                {
                                    IECOSEMItem lMatch = null;
                                    if (!(lDataItem is IEPMUConditionalItemBase))
                                    {
                                        lMatch = lResult.GetMatch(lMapping, lDataItem.Priority);
                                    }
                                    // Methods follow the same reuse and condition pattern as data
                                    // writes; the value goes into the method's parameter model.
                                    IECOSEMMethod lMethod = (lMatch is IECOSEMMethod) ? lMatch as IECOSEMMethod : 
                                                                EGScheme.Factory.NewCOSEMMethod(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSClass(lMapping.Code), lMapping.SNReference, 
                                                                    pMeterType.Definition.GetDLMSMethodModel(EGScheme.ToElement(lMapping)), lDataItem.Priority);
                                    if (!(lMatch is IECOSEMMethod))
                                    {
                                        lResult.Add(lMethod);
                                    }
                                    if ((lDataItem.HasValue) || (!lDataItem.IsOptional))
                                    {
                                        try
                                        {
                                            PopulateDataModel(lMethod.Parameters, lDataItem.GetValue(), pMeterType, lMapping.DataType, lMeterDataitems.SetType, lMapping.DataIndex, lCommsMethods);
                                        }
                                        catch (EXException lE)
                                        {
                                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.PopulateDLMSModelInvalidTypeError, lDataItem.ItemType.ToString(), pMeterType.MeterType.ToString(), lDataItem.GetValue().GetType().Name), lE);
                                        }
                                    }
                                    if (lDataItem is IEPMUConditionalItemBase)
                                    {
                                        lMethod.Conditions.Add(BuildCOSEMConditions(pMeterType, (lDataItem as IEPMUConditionalItemBase).Conditions, lMeterDataitems.SetType));
                                    }
                                }
                                else if ((lMapping.DataType == ENMeterDataType.COSEMProcedure) || (lMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode))
                                {
                                    IECOSEMItem lMatch = null;
                                    if (!(lDataItem is IEPMUConditionalItemBase))
                                    {
                                        lMatch = lResult.GetMatch(lMapping, lDataItem.Priority);
                                    }
                                    // Procedures take no class or short-name reference. Their
                                    // parameter model comes from the procedure model for the
                                    // mapping.
                                    IECOSEMProcedure lProcedure = (lMatch is IECOSEMProcedure) ? lMatch as IECOSEMProcedure : 
                                                                        EGScheme.Factory.NewCOSEMProcedure(lMapping.Code, lMapping.Attribute, pMeterType.Definition.GetDLMSProcedureModel(EGScheme.ToElement(lMapping)), lDataItem.Priority);
                                    if (!(lMatch is IECOSEMProcedure))
                                    {
                                        lResult.Add(lProcedure);
                                    }
                                    if ((lDataItem.HasValue) || (!lDataItem.IsOptional))                
                                    {
                                        try
                                        {
                                            PopulateDataModel(lProcedure.Parameters, lDataItem.GetValue(), pMeterType, lMapping.DataType, lMeterDataitems.SetType, lMapping.DataIndex, lCommsMethods);
                                        }
                                        catch (EXException lE)
                                        {
                                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.PopulateDLMSModelInvalidTypeError, lDataItem.ItemType.ToString(), pMeterType.MeterType.ToString(), lDataItem.GetValue().GetType().Name), lE);
                                        }
                                    }
                                    if (lDataItem is IEPMUConditionalItemBase)
                                    {
                                        lProcedure.Conditions.Add(BuildCOSEMConditions(pMeterType, (lDataItem as IEPMUConditionalItemBase).Conditions, lMeterDataitems.SetType));
                                    }
                                }
                            }
                        }
                    }            
                }
            }
            return lResult;
        }

        /// <summary>
        /// Builds the FLAG assertion data sets for several meter types. For each meter type, assert
        /// items are gathered into one assertion buffer per code, method, failure message and
        /// failure code, each item inserting its expected value and mask. Each buffer is then cut
        /// into numbered read blocks. A block identical to one already collected for any meter type
        /// joins that set, which lists every meter type needing it. Missing, None-typed or
        /// non-readable mappings and out-of-range offsets throw.
        /// </summary>
        public IEFLAGDataSetList BuildFLAGDataToAssert(IEFLAGMeterTypeList pMeterTypes, IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods)
        {
            IEFLAGDataSetList lResult = EGScheme.Factory.NewFLAGDataSetList();

            foreach (IEFLAGMeterType lType in pMeterTypes)
            {
                IEFLAGDataSetCompatibleList lDataSetList = EGScheme.Factory.NewFLAGDataSetCompatibleList();

                foreach (IEMeterDataItems lMeterDataitems in pDataItems)
                {
                    if (lMeterDataitems.MeterType == lType)
                    {
                        foreach (IEPMUAssertItem lAssertItem in lMeterDataitems.AssertItems)
                        {
                            if (!lAssertItem.IsCondition) // Skip these
                            {
                                IEPMUMapping lMapping = lType.GetDataMapping(lAssertItem.ItemType, lAssertItem.Indices, pMethods);
                                // Unlike reads, assertions must map to real data: a missing or
                                // None mapping throws instead of being skipped.
                                if ((lMapping == null) || (lMapping.DataType == ENMeterDataType.None))
                                {
                                    throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.MissingDataItemMappingError, lType.MeterType, lMeterDataitems.SetType, lAssertItem.ItemType));
                                }
                                if ((lMapping.Access != ENMappingAccess.ReadOnly) && (lMapping.Access != ENMappingAccess.ReadWrite))
                                {
                                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertWriteOnlyDataItem, lAssertItem.ItemType, lType.MeterType));
                                }
                                // Assertion buffers are sized by the read structure, because
                                // assertions are compared with data read back from the meter.
                                int[] lWriteBlocks = lType.Definition.GetReadBlockStructure(lMapping.Code, lMapping.Method);

                                bool lFound = false;
                                IEFLAGDataSetCompatible lData = null;
                                foreach (IEFLAGDataSetCompatible lCheck in lDataSetList)
                                {
                                    // Assertions merge only when code, method, failure message and
                                    // failure code all match. Items with different failure
                                    // reporting therefore stay in separate buffers even on one
                                    // code.
                                    if ((lCheck is IEFLAGDataAssertion) && ((lCheck as IEFLAGDataAssertion).Code == lMapping.Code) 
                                        && ((lCheck as IEFLAGDataAssertion).Method == lMapping.Method) && ((lCheck as IEFLAGDataAssertion).FailureMessage == lAssertItem.FailureMessage)
                                        && ((lCheck as IEFLAGDataAssertion).FailureCode == lAssertItem.FailureCode))
                                    {
                                        lData = lCheck;
                                        lFound = true;
                                        break;
                                    }
                                }
                                if (!lFound)
                                {
                                    lData = EGScheme.Factory.NewFLAGDataAssertion(lMapping.Code, 1, lMapping.Method, lWriteBlocks.Sum(), lAssertItem.FailureMessage, lAssertItem.FailureCode);
                                    lDataSetList.Add(lData);
                                }
                                // The same bounds rule as for reads: mapped bytes must end inside
                                // the buffer, or the exception reports the item type and offset.
                                if ((lMapping.Offset + lMapping.Size) > (lData as IEFLAGDataAssertion).ByteCount)
                                {
                                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.DataItemInvalidMappingError, lAssertItem.ItemType, lMapping.Offset));
                                }
                                if (lAssertItem.GetValue() != null)
                                {
                                    (lData as IEFLAGDataAssertion).InsertDataItemValue(lMapping, lAssertItem.GetValue(), lType);
                                    (lData as IEFLAGDataAssertion).InsertDataItemMask(lMapping);
                                }
                            }
                        }
                    }
                }

                // Split each assertion into its read blocks
                foreach (IEFLAGDataSetCompatible lData in lDataSetList)
                {
                    if (lData is IEFLAGDataAssertion)
                    {
                        // FLAGData and MeterMask are hex strings with two characters per byte,
                        // which is why every block size is doubled below.
                        string lFLAGData = (lData as IEFLAGDataAssertion).FLAGData;
                        string lMask = (lData as IEFLAGDataAssertion).MeterMask;

                        Int32 lBlockNo = 0;
                        // For example, a read structure {4, 2} and 12 hex characters give block 1
                        // from characters 0 to 7 and block 2 from characters 8 to 11, with the
                        // mask cut in step. Too few characters for a block throws; characters left
                        // after the last block are ignored.
                        foreach (int lMeterSize in lType.Definition.GetReadBlockStructure((lData as IEFLAGDataAssertion).Code, (lData as IEFLAGDataAssertion).Method))
                        {
                            lBlockNo++;
                            if (lFLAGData.Length < (lMeterSize * 2))
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.AssertionDataSizeMismatchError);
                            }
                            if (lMask.Length < (lMeterSize * 2))
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.AssertionMaskSizeMismatchError);
                            }
                            string lBlock = lFLAGData.Substring(0, lMeterSize * 2);
                            string lMaskBlock = lMask.Substring(0, lMeterSize * 2);
                            lFLAGData = lFLAGData.Remove(0, (lMeterSize * 2));
                            lMask = lMask.Remove(0, (lMeterSize * 2));

                            // Now locate a data block that matches (if any)
                            bool lFound = false;
                            // Block numbers start at 1 and follow the order of the read structure.
                            IEFLAGDataSetCompatible lDataBlock = EGScheme.Factory.NewFLAGDataAssertion((lData as IEFLAGDataAssertion).Code, lBlockNo, (lData as IEFLAGDataAssertion).Method, lBlock, lMaskBlock, (lData as IEFLAGDataAssertion).FailureMessage, (lData as IEFLAGDataAssertion).FailureCode);

                            foreach (IEFLAGDataSet lDataSet in lResult)
                            {
                                // Sets are compared by their first block only. A matching set
                                // gains this meter type if it lacks it, so an identical block
                                // needed by several meter types ends up as one set listing all of
                                // them.
                                if (lDataSet.GetBlock(0).Matches(lDataBlock))
                                {
                                    if (!lDataSet.MeterTypes.Contains(lType))
                                    {
                                        lDataSet.MeterTypes.Add(lType);
                                    }
                                    lFound = true;
                                    break;
                                }
                            }
                            // Just add it
                            if (!lFound)
                            {
                                // A block with no match starts a new set holding this meter type
                                // and the assertion's priority.
                                IEFLAGDataSet lDataSet = EGScheme.Factory.NewFLAGDataSet((lData as IEFLAGDataAssertion).Priority);
                                lDataSet.MeterTypes.Add(lType);
                                lDataSet.Blocks.Add(lDataBlock);
                                lResult.Add(lDataSet);
                            }
                        }
                    }
                }
            }

            // The read and write builders also finish by returning their list through MergeBlocks.
            return lResult.MergeBlocks();
        }

        /// <summary>
        /// Builds the FLAG read data sets for several meter types. DoFLAGReadBlocks collects one
        /// buffer per code and method from data and assert items, with conditional items kept
        /// separate. Each buffer is then turned into numbered read blocks; procedures are kept
        /// whole, with their conditions converted to numbered condition blocks. Identical blocks
        /// across meter types share one set. Items that cannot be read are skipped rather than
        /// reported.
        /// </summary>
        public IEFLAGDataSetList BuildFLAGDataToRead(IEFLAGMeterTypeList pMeterTypes, IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods)
        {
            IEFLAGDataSetList lResult = EGScheme.Factory.NewFLAGDataSetList();

            foreach (IEFLAGMeterType lType in pMeterTypes)
            {
                IEFLAGDataSetCompatibleList lDataSetList = EGScheme.Factory.NewFLAGDataSetCompatibleList();

                foreach (IEMeterDataItems lMeterDataitems in pDataItems)
                {
                    if (lMeterDataitems.MeterType == lType)
                    {
                        foreach (IEPMUItem lDataItem in lMeterDataitems.DataItems)
                        {
                            if (!lDataItem.IsCondition) // Skip these
                            {
                                DoFLAGReadBlocks(lDataItem, lDataSetList, lType, pMethods);
                            }
                        }
                        foreach (IEPMUAssertItem lAssertItem in lMeterDataitems.AssertItems)
                        {
                            if (!lAssertItem.IsCondition) // Skip these
                            {
                                // Assert items go through the same path, so the values they check
                                // are fetched along with ordinary data items.
                                DoFLAGReadBlocks(lAssertItem, lDataSetList, lType, pMethods);
                            }
                        }
                    }
                }

                // Pass over compatible set converting the conditions to the correct format
                foreach (IEFLAGDataSetCompatible lData in lDataSetList)
                {
                    // A new, possibly empty, condition list is made for every buffer, so
                    // conditions never carry over from one buffer to the next.
                    IEFLAGDataConditionList lConditions = EGScheme.Factory.NewFLAGDataConditionList();
                    if (lData is IEConditionalFLAGData)
                    {
                        // Create FLAGDataConditionList for each code
                        foreach (IEFLAGDataCondition lCondition in (lData as IEConditionalFLAGData).Conditions)
                        {
                            string lFLAGData = lCondition.FLAGData;
                            string lMask = lCondition.MeterMask;

                            Int32 lBlockNo = 0;
                            // Each condition buffer is cut into numbered read blocks exactly like
                            // assertion data, with the condition's operator copied to every piece.
                            // Size mismatches throw.
                            foreach (int lMeterSize in lType.Definition.GetReadBlockStructure(lCondition.Code, lCondition.Method))
                            {
                                lBlockNo++;
                                if (lFLAGData.Length < (lMeterSize * 2))
                                {
                                    throw EGFwk.Factory.NewException(ELSchemeManager.MeterDataSizeMismatchError);
                                }
                                if (lMask.Length < (lMeterSize * 2))
                                {
                                    throw EGFwk.Factory.NewException(ELSchemeManager.MeterMaskSizeMismatchError);
                                }
                                string lBlock = lFLAGData.Substring(0, lMeterSize * 2);
                                string lMatchBlock = lMask.Substring(0, lMeterSize * 2);
                                lFLAGData = lFLAGData.Remove(0, (lMeterSize * 2));
                                lMask = lMask.Remove(0, (lMeterSize * 2));
                                lConditions.Add(EGScheme.Factory.NewFLAGDataCondition(lCondition.Code, lBlockNo, lCondition.Method, lBlock, lMatchBlock, lCondition.Operator));
                            }
                        }
                    }

                    if (lData is IEFLAGProcedure)
                    {
                        // There will only be one procedure, so we just need to add it as is without trying to detect duplicates
                        bool lFound = false;
                        // A procedure is kept whole as block 1, with its full FLAGData and its
                        // converted conditions.
                        IEFLAGDataSetCompatible lDataBlock = EGScheme.Factory.NewFLAGProcedure((lData as IEFLAGProcedure).Code, 1, (lData as IEFLAGProcedure).Method, (lData as IEFLAGProcedure).FLAGData, lConditions, (lData as IEFLAGProcedure).Priority);
                        foreach (IEFLAGDataSet lDataSet in lResult)
                        {
                            if (lDataSet.GetBlock(0).Matches(lDataBlock))
                            {
                                if (!lDataSet.MeterTypes.Contains(lType))
                                {
                                    lDataSet.MeterTypes.Add(lType);
                                }
                                lFound = true;
                                break;
                            }
                        }
                        // Just add it
                        if (!lFound)
                        {
                            IEFLAGDataSet lDataSet = EGScheme.Factory.NewFLAGDataSet((lData as IEFLAGProcedure).Priority);
                            lDataSet.MeterTypes.Add(lType);
                            lDataSet.Blocks.Add(lDataBlock);
                            lResult.Add(lDataSet);
                        }
                    }
                    else if (lData is IEFLAGDataDefinition)
                    {
                        // First create a block for every FLAG item
                        Int32 lBlockNo = 0;

                        // LT26 needs a protocol version to determine the correct read block, so special case it here
                        int[] lReadBlocks;
                        // The same version-aware read structure case as in DoFLAGReadBlocks,
                        // recognised here by the definition's code, method and total byte count.
                        if (((lData as IEFLAGDataDefinition).Code == "543") && ((lData as IEFLAGDataDefinition).Method == ENCommsMethod.Flag) 
                            && (((lData as IEFLAGDataDefinition).ByteCount == 1790) || ((lData as IEFLAGDataDefinition).ByteCount == 604) || ((lData as IEFLAGDataDefinition).ByteCount == 914)))
                        {
                            lReadBlocks = lType.Definition.GetReadBlockStructure((lData as IEFLAGDataDefinition).Code, (lData as IEFLAGDataDefinition).Method, true);
                        }
                        else
                        {    
                            lReadBlocks = lType.Definition.GetReadBlockStructure((lData as IEFLAGDataDefinition).Code, (lData as IEFLAGDataDefinition).Method);
                        }                  
                        // Reads carry only sizes, one definition per read block: a structure {16,
                        // 16, 8} gives blocks 1, 2 and 3 of 16, 16 and 8 bytes. Each block joins a
                        // matching set or starts a new one.
                        foreach (int lMeterSize in lReadBlocks)
                        {
                            lBlockNo++;
                            bool lFound = false;
                            IEFLAGDataSetCompatible lDataBlock = EGScheme.Factory.NewFLAGDataDefinition((lData as IEFLAGDataDefinition).Code, lBlockNo, (lData as IEFLAGDataDefinition).Method, lMeterSize, (lData as IEFLAGDataDefinition).Priority);
                            foreach (IEFLAGDataSet lDataSet in lResult)
                            {
                                if (lDataSet.GetBlock(0).Matches(lDataBlock))
                                {
                                    if (!lDataSet.MeterTypes.Contains(lType))
                                    {
                                        lDataSet.MeterTypes.Add(lType);
                                    }
                                    lFound = true;
                                    break;
                                }
                            }
                            // Just add it
                            if (!lFound)
                            {
                                IEFLAGDataSet lDataSet = EGScheme.Factory.NewFLAGDataSet((lData as IEFLAGDataDefinition).Priority);
                                lDataSet.MeterTypes.Add(lType);
                                lDataSet.Blocks.Add(lDataBlock);
                                lResult.Add(lDataSet);
                            }
                        }
                    }
                }
            }

            return lResult.MergeBlocks();
        }

        /// <summary>
        /// Builds the FLAG write data sets for several meter types. GetFLAGDataToWrite gathers one
        /// buffer per code and method from the matching data items. Conditions are then converted
        /// to numbered read blocks and procedures are kept whole. Maskable data is cut into
        /// numbered write blocks carrying data, mask, conditions, default and priority. Identical
        /// first blocks across meter types share one set that lists all of those types.
        /// </summary>
        public IEFLAGDataSetList BuildFLAGDataToWrite(IEFLAGMeterTypeList pMeterTypes, IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods)
        {
            IEFLAGDataSetList lResult = EGScheme.Factory.NewFLAGDataSetList();

            foreach (IEFLAGMeterType lType in pMeterTypes)
            {
                IEFLAGDataSetCompatibleList lDataSetList = EGScheme.Factory.NewFLAGDataSetCompatibleList();
                
                foreach (IEMeterDataItems lMeterDataitems in pDataItems)
                {
                    if (lMeterDataitems.MeterType == lType)
                    {
                        // GetFLAGDataToWrite fills lDataSetList for this meter type one set at a
                        // time, so items from several sets for the same type can share buffers.
                        GetFLAGDataToWrite(lType, lDataSetList, lMeterDataitems.DataItems, lMeterDataitems.SetType, pMethods);
                    }
                }

                // Pass over compatible set converting the conditions to the correct format
                foreach (IEFLAGDataSetCompatible lData in lDataSetList)
                {
                    IEFLAGDataConditionList lConditions = EGScheme.Factory.NewFLAGDataConditionList();
                    if (lData is IEConditionalFLAGData)
                    {
                        // Create FLAGDataConditionList for each code
                        foreach (IEFLAGDataCondition lCondition in (lData as IEConditionalFLAGData).Conditions)
                        {
                            string lFLAGData = lCondition.FLAGData;
                            string lMask = lCondition.MeterMask;

                            Int32 lBlockNo = 0;
                            foreach (int lMeterSize in lType.Definition.GetReadBlockStructure(lCondition.Code, lCondition.Method))
                            {
                                lBlockNo++;
                                if (lFLAGData.Length < (lMeterSize * 2))
                                {
                                    throw EGFwk.Factory.NewException(ELSchemeManager.MeterDataSizeMismatchError);
                                }
                                if (lMask.Length < (lMeterSize * 2))
                                {
                                    throw EGFwk.Factory.NewException(ELSchemeManager.MeterMaskSizeMismatchError);
                                }
                                string lBlock = lFLAGData.Substring(0, lMeterSize * 2);
                                string lMatchBlock = lMask.Substring(0, lMeterSize * 2);
                                lFLAGData = lFLAGData.Remove(0, (lMeterSize * 2));
                                lMask = lMask.Remove(0, (lMeterSize * 2));
                                lConditions.Add(EGScheme.Factory.NewFLAGDataCondition(lCondition.Code, lBlockNo, lCondition.Method, lBlock, lMatchBlock, lCondition.Operator));
                            }
                        }
                    }

                    if (lData is IEFLAGProcedure)
                    {
                        // There will only be one procedure, so we just need to add it as is without trying to detect duplicates
                        bool lFound = false;
                        IEFLAGDataSetCompatible lDataBlock = EGScheme.Factory.NewFLAGProcedure((lData as IEFLAGProcedure).Code, 1, (lData as IEFLAGProcedure).Method, (lData as IEFLAGProcedure).FLAGData, lConditions, (lData as IEFLAGProcedure).Priority);
                        foreach (IEFLAGDataSet lDataSet in lResult)
                        {
                            if (lDataSet.GetBlock(0).Matches(lDataBlock))
                            {
                                if (!lDataSet.MeterTypes.Contains(lType))
                                {
                                    lDataSet.MeterTypes.Add(lType);
                                }
                                lFound = true;
                                break;
                            }
                        }
                        // Just add it
                        if (!lFound)
                        {
                            IEFLAGDataSet lDataSet = EGScheme.Factory.NewFLAGDataSet((lData as IEFLAGProcedure).Priority);
                            lDataSet.MeterTypes.Add(lType);
                            lDataSet.Blocks.Add(lDataBlock);
                            lResult.Add(lDataSet);
                        }
                    }
                    else if (lData is IEMaskableFLAGData) // Could have been added by bit or byte
                    {
                        // Write data is split by the write structure rather than the read
                        // structure, so its block boundaries can differ from those used for the
                        // same code's conditions.
                        string lFLAGData = (lData as IEMaskableFLAGData).FLAGData;
                        string lMask = (lData as IEMaskableFLAGData).MeterMask;

                        Int32 lBlockNo = 0;
                        foreach (int lMeterSize in lType.Definition.GetWriteBlockStructure((lData as IEMaskableFLAGData).Code, (lData as IEMaskableFLAGData).Method))
                        {
                            lBlockNo++;
                            if (lFLAGData.Length < (lMeterSize * 2))
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.MeterDataSizeMismatchError);
                            }
                            if (lMask.Length < (lMeterSize * 2))
                            {
                                throw EGFwk.Factory.NewException(ELSchemeManager.MeterMaskSizeMismatchError);
                            }
                            string lBlock = lFLAGData.Substring(0, lMeterSize * 2);
                            string lMaskBlock = lMask.Substring(0, lMeterSize * 2);
                            lFLAGData = lFLAGData.Remove(0, (lMeterSize * 2));
                            lMask = lMask.Remove(0, (lMeterSize * 2));

                            // Now locate a data block that matches (if any)
                            bool lFound = false;
                            // Every block of this buffer gets the same lConditions list, together
                            // with the buffer's default and priority.
                            IEFLAGDataSetCompatible lDataBlock = EGScheme.Factory.NewFLAGData((lData as IEMaskableFLAGData).Code, lBlockNo, (lData as IEMaskableFLAGData).Method, lBlock, lMaskBlock, lConditions, (lData as IEMaskableFLAGData).Default, (lData as IEMaskableFLAGData).Priority);

                            foreach (IEFLAGDataSet lDataSet in lResult)
                            {
                                if (lDataSet.GetBlock(0).Matches(lDataBlock))
                                {
                                    if (!lDataSet.MeterTypes.Contains(lType))
                                    {
                                        lDataSet.MeterTypes.Add(lType);
                                    }
                                    lFound = true;
                                    break;
                                }
                            }
                            // Just add it
                            if (!lFound)
                            {
                                IEFLAGDataSet lDataSet = EGScheme.Factory.NewFLAGDataSet((lData as IEMaskableFLAGData).Priority);
                                lDataSet.MeterTypes.Add(lType);
                                lDataSet.Blocks.Add(lDataBlock);
                                lResult.Add(lDataSet);
                            }
                        }
                    }
                }
            }

            return lResult.MergeBlocks();
        }

        /// <summary>
        /// Finds the value with the given DataIndex in a nested model and returns its path as
        /// comma-separated child positions. A matching leaf returns a single space, so a hit is
        /// never the empty string, which means not found. For a structure [value 5, structure
        /// [value 6, value 7]], searching 7 gives "1,1, ": position 1 at the top, position 1
        /// inside, then the leaf's space. Searching a top-level leaf gives " ". The first match in
        /// depth-first order wins.
        /// </summary>
        public string BuildDLMSModelMeterScriptReference(IEDLMSModelItem pData, UInt32 pDataIndex)
        {
            if (pData is IEDLMSModelStructure)
            {
                UInt16 lIndex = 0;
                foreach (IEDLMSModelItem lItem in (pData as IEDLMSModelStructure).Items)
                {
                    string lResult = BuildDLMSModelMeterScriptReference(lItem, pDataIndex);
                    if (lResult != "")
                    {
                        return lIndex.ToString() + "," + lResult;
                    }
                    lIndex++;
                }
                return "";
            }
            else if ((pData is IEDLMSModelValue) && ((pData as IEDLMSModelValue).DataIndex == pDataIndex))
            {
                return " ";
            }
            return "";
        }

        /// <summary>
        /// The same search as BuildDLMSModelMeterScriptReference, returning the positions as a
        /// list. The example above gives [1, 1], a matching top-level leaf gives an empty list and
        /// no match gives null. Positions are inserted at the front while unwinding, so the list
        /// runs from outermost to innermost.
        /// </summary>
        public List<UInt16> BuildDLMSModelReference(IEDLMSModelItem pData, UInt32 pDataIndex)
        {
            if (pData is IEDLMSModelStructure)
            {
                UInt16 lIndex = 0;
                foreach (IEDLMSModelItem lItem in (pData as IEDLMSModelStructure).Items)
                {
                    List<UInt16> lResult = BuildDLMSModelReference(lItem, pDataIndex);
                    if (lResult != null)
                    {
                        lResult.Insert(0, lIndex);
                        return lResult;
                    }
                    lIndex++;
                }
                return null;
            }
            else if ((pData is IEDLMSModelValue) && ((pData as IEDLMSModelValue).DataIndex == pDataIndex))
            {
                return new List<ushort>();
            }
            return null;
        }

        /// <summary>
        /// Sums the bytes of a hex string and returns 0xFF minus the sum modulo 256 as two
        /// upper-case hex digits. "0102" sums to 3 and gives "FC". "FFFF" sums to 510, which is 254
        /// modulo 256, giving "01". An empty string gives "FF". The input must hold an even number
        /// of valid hex digits.
        /// </summary>
        public string CalculateSimpleChecksum(string pHexData)
        {
            int lResult = 0;
            for (int lIndex = 0; lIndex < pHexData.Length; lIndex += 2)
            {
                lResult += int.Parse(pHexData.Substring(lIndex, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return String.Format("{0:X2}", 0xFF - (lResult % 256));
        }
        
        public bool CheckSchemeCompatibilityWithMeterType(IEDBConnection pDB, Int32 pSchemeID, ENMeterType pMeterType)
        {
            return EDSchemeMeter.CheckSchemeCompatibilityWithMeterType(pDB, pSchemeID, pMeterType);
        }

        public void CheckSchemeReferentialIntegrity(IEDBConnection pDB, Int32 pSchemeID)
        {
            EDScheme.CheckSchemeReferentialIntegrity(pDB, pSchemeID);
        }

        /// <summary>
        /// Removes a finished task's file from the queue it came from, matching on Tag, which
        /// InitialiseScanForResults sets to the full path. Tasks with an empty Tag, as created by
        /// ImportReadings and InitialMeterResultsScan, remove nothing, and other file types are
        /// ignored. The lock is shared with the queuing handlers, so removal cannot overlap a path
        /// being added.
        /// </summary>
        public void CompleteTask(IEScanFileTask pTask)
        {
            lock (this)
            {
                if ((pTask.FileType == ENScanFileType.CHIRPSResult) && (pTask.Tag != ""))
                {
                    FCHIRPSRes.Remove(pTask.Tag);
                }
                else if ((pTask.FileType == ENScanFileType.DLMSCommsResult) && (pTask.Tag != ""))
                {
                    FMeterRes.Remove(pTask.Tag);
                }
            }
        }
        
        /// <summary>
        /// Turns a legacy day count into a DateTime by adding pD1Delta plus
        /// D1_TO_D2_DATE_TIME_DELTA days to the base date built in the code; the fraction gives the
        /// time of day. An input of 693595.5 becomes 1.5 days, that is, noon on the day after the
        /// base. Inputs within 1e-10 of zero are treated as unset and return the base date itself.
        /// </summary>
        public DateTime ConvertDelphi1ToDateTime(double pD1Delta)
        {
            if (Math.Abs(pD1Delta - 0) < 1E-10)
            {
                return new DateTime(1899, 12, 30);
            }
            double lDelta = pD1Delta + D1_TO_D2_DATE_TIME_DELTA;
            return new DateTime(1899, 12, 30).AddDays(lDelta);
        }
        
        /// <summary>
        /// Creates, but does not show, an editor for a Read, Write or Reading scheme, and the
        /// caller takes ownership of it. Other scheme types show an error and return null. A scheme
        /// that reports itself unsupported shows a warning and returns null. The wait indicator is
        /// shown while the scheme loads.
        /// </summary>
        public IUSchemeEditor NewEditScheme(IEDBConnection iEDBConnection, IESchemeTreeItem itemParent, IESchemeTreeItem item)
        {
            EGFwk.ShowWait();
            IUSchemeEditor uiSchemeEditor = EGScheme.Factory.NewUISchemeEditor(itemParent, item, false);
            IESchemeBase scheme = null;
            switch(item.SchemeType)
            {
                case ENSchemeType.Read:
                    scheme = EGScheme.Factory.NewReadScheme(iEDBConnection, item.SchemeID, uiSchemeEditor.EditorParent);
                    break;
                case ENSchemeType.Write:
                    scheme = EGScheme.Factory.NewWriteScheme(iEDBConnection, item.SchemeID, uiSchemeEditor.EditorParent);
                    break;
                case ENSchemeType.Reading:
                    scheme = EGScheme.Factory.NewReading(iEDBConnection, item.SchemeID, uiSchemeEditor.EditorParent);
                    break;
                default:
                    EGFwk.ShowError(ELSchemeManager.OpenUnsupportedSchemeType);
                    return null;
            }
            EGFwk.HideWait();
            if (scheme != null)
            {
                if (scheme.IsSupported)
                {
                    uiSchemeEditor.Scheme = scheme;
                }
                else
                {
                    EGFwk.ShowWarning(ELSchemeManager.OpenUnsupportedSchemeType);
                    return null;
                }
            }
            else
            {
                return null;
            }
            return uiSchemeEditor;
        }
        
        /// <summary>
        /// Opens a scheme modally in an editor that is disposed on exit, and reports whether it was
        /// saved. Read, Write, ClearBatteryElapsedFlag, Configuration and Reading schemes are
        /// handled. HideWait runs in finally, so a load failure does not leave the wait indicator
        /// showing. SavedAs is checked last, so it wins over Saved when the editor reports both.
        /// </summary>
        public ENSaveResult EditScheme(IEDBConnection pDB, IESchemeTreeItem pParent, IESchemeTreeItem pTreeItem)
        {
            ENSaveResult lResult = ENSaveResult.NotSaved;
            using (IUSchemeEditor lEditor = EGScheme.Factory.NewUISchemeEditor(pParent, pTreeItem, false))
            {
                IESchemeBase lScheme = null;
                EGFwk.ShowWait();
                try
                {
                	switch(pTreeItem.SchemeType)
	                {
	                    case ENSchemeType.Read:
	                        lScheme = EGScheme.Factory.NewReadScheme(pDB, pTreeItem.SchemeID, lEditor.EditorParent);
	                        break;
	                    case ENSchemeType.Write:
	                        lScheme = EGScheme.Factory.NewWriteScheme(pDB, pTreeItem.SchemeID, lEditor.EditorParent);
	                        break;
	                    case ENSchemeType.ClearBatteryElapsedFlag:
	                        lScheme = EGScheme.Factory.NewClearBatteryElapsedFlagScheme(pDB, pTreeItem.SchemeID, lEditor.EditorParent);
	                        break;
                        case ENSchemeType.Configuration:
                        	// Configuration schemes need a model code, taken as the default model
                        	// for the tree item's meter family.
                        	lScheme = EGScheme.Factory.NewConfigScheme(pDB, pTreeItem.SchemeID, EGMeterType.Manager.GetDefaultModelCode(pTreeItem.MeterFamilyType), lEditor.EditorParent);
                        	break;
	                    case ENSchemeType.Reading:
	                        lScheme = EGScheme.Factory.NewReading(pDB, pTreeItem.SchemeID, lEditor.EditorParent);
	                        break;
	                }
                }
                finally
                {
                    EGFwk.HideWait();
                }
                if (!lScheme.IsSupported)
                {
                    EGFwk.ShowWarning(ELSchemeManager.OpenUnsupportedSchemeType);
                }
                else
                {
                    lEditor.Scheme = lScheme;
                    lEditor.ShowDialog();
                    if (lEditor.SchemeSaved)
                    {
                        lResult = ENSaveResult.Saved;
                    }
                    if (lEditor.SchemeSavedAs)
                    {
                        lResult = ENSaveResult.SavedAs;
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Returns the FLAGData of the last maskable block in pBlocks that has the given code and
        /// does not require a mask. Returns an empty string when no block qualifies.
        /// </summary>
        public string ExtractFLAGBlockData(IEFLAGDataSetCompatibleList pBlocks, string pCode)
        {
            string lResult = "";
            foreach (IEFLAGDataSetCompatible lData in pBlocks)
            {
                if ((lData is IEMaskableFLAGData) && ((lData as IEMaskableFLAGData).Code == pCode) && (!(lData as IEMaskableFLAGData).MaskRequired))
                {
                    lResult = (lData as IEMaskableFLAGData).FLAGData;
                }
            }
            return lResult;
        }
        
        public string GetHelpKeyword(string pTopic)
        {
            return EGPMU.Manager.GetHelpKeyword(pTopic);
        }
        
        /// <summary>
        /// Turns display text with dots into a bit mask of decimal-point positions. Each dot must
        /// fall exactly on a boundary between display fields, and the bit for the field it follows
        /// is set. With field sizes {2, 3, 3}, "12.345" sets bit 0 and gives 0x01, while "1.2345"
        /// throws because one character ends inside the first field. Empty text gives 0. Too many
        /// parts, an empty part, or more characters than all fields hold throw a validation
        /// exception.
        /// </summary>
        public Byte GetDisplayPoints(string pText, Byte[] pDisplayFieldSizes)
        {
            byte lResult = 0x00;
            if (pText != "")
            {
                string[] lParts = pText.Split('.');
                if (lParts.Length > pDisplayFieldSizes.Length)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                }
                Int32 lTotalChars = 0;
                for (int lIndex = 0; lIndex < lParts.Length; lIndex++)
                {
                    string lValue = lParts[lIndex];
                    lTotalChars += lValue.Length;
                    if (lValue == "")
                    {
                        throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                    }

                    // The last part has no dot after it, so only earlier parts place a point.
                    if (lIndex < lParts.Length - 1)
                    {
                        Int32 lPosition = 0;
                        // Not the last field
                        for (int lFieldIndex = 0; lFieldIndex < pDisplayFieldSizes.Length; lFieldIndex++)
                        {
                            // The running field total is compared with the characters counted so
                            // far. Reaching it exactly marks the field; overshooting it means the
                            // dot sits inside a field.
                            lPosition += pDisplayFieldSizes[lFieldIndex];
                            if (lPosition == lTotalChars)
                            {
                                // Field index 0 sets bit 0, index 1 sets bit 1, and so on.
                                // Convert.ToByte throws for fields past index 7.
                                lResult |= Convert.ToByte(1 << lFieldIndex);
                                break;
                            }
                            else if (lPosition > lTotalChars)
                            {
                                throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                            }
                        }
                    }
                }
                //Check that value doesn't exceed no of digits (None decimal point)
                Int32 lTotalDisplayFieldSize = pDisplayFieldSizes.Aggregate(0, (pResult, pFieldSize) => pResult + pFieldSize);
                // Dots are not counted, so "12.345" uses 5 of the 8 characters that fields {2, 3,
                // 3} provide.
                if(lTotalChars > lTotalDisplayFieldSize)
                {
                    throw EGFwk.Factory.NewValidationException(String.Format(ELSchemeManager.InvalidIndexText, pText));
                }
            }
            return lResult;
        }
        
        /// <summary>
        /// Builds the characters to display from dotted text. Parts are joined without dots, a part
        /// that is just "#" becomes pOBISSubstitute, and each "~" is then replaced by the next
        /// character of pEnglishSubstitute, or by a space once those run out. With fields {2, 2},
        /// "#.~A", substitute "18" and English "X" give "18XA". Empty text gives an empty result.
        /// Too many parts, an empty part, or more characters than the fields hold throw.
        /// </summary>
        public string GetDisplayCharacters(string pText, string pOBISSubstitute, string pEnglishSubstitute, Byte[] pDisplayFieldSizes)
        {
            string lResult = "";
            if (pText != "")
            {
                string[] lParts = pText.Split('.');
                if (lParts.Length > pDisplayFieldSizes.Length)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                }
                Int32 lTotalChars = 0;
                foreach (string lTempValue in lParts)
                {
                    if (lTempValue == "")
                    {
                        throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                    }
                    string lValue = lTempValue;
                    if (lTempValue == "#")
                    {
                        lValue = pOBISSubstitute;
                    }
                    lTotalChars += lValue.Length;
                    lResult += lValue;
                }
                // The length check counts the substituted OBIS text, so a long substitute can make
                // otherwise short text fail.
                if (lTotalChars > pDisplayFieldSizes.Aggregate(0, (pResult, pFieldSize) => pResult + pFieldSize))
                {
                    // Too many chars
                    throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                }
                int lEnglishIndex = 0;

                // Each pass replaces the first remaining "~", so the English characters are used
                // left to right in the order the markers appear.
                while (lResult.IndexOf('~') >= 0)
                {
                    int lIndex = lResult.IndexOf('~');
                    char lSubstituteChar = ' ';
                    if (lEnglishIndex < pEnglishSubstitute.Length)
                    {
                        lSubstituteChar = pEnglishSubstitute[lEnglishIndex++];
                    }
                    lResult = lResult.Substring(0, lIndex) + lSubstituteChar + lResult.Substring(lIndex + 1);
                }
            }

            return lResult;
        }

        /// <summary>
        /// Collects the FLAG write buffers for one meter type into pDataSetList. Condition items
        /// are skipped and an item without a mapping throws; ReadOnly, ReadByProc and None-typed
        /// mappings add nothing. Unconditional items share one buffer per code and method, while
        /// conditional items get their own. Each value goes into its buffer, with a mask for
        /// maskable data. Conditions become entries sized by the read structure.
        /// BuildFLAGDataToWrite later cuts the buffers into blocks.
        /// </summary>
        public void GetFLAGDataToWrite(IEFLAGMeterType pMeterType, IEFLAGDataSetCompatibleList pDataSetList, IEPMUItemList pDataItems, ENPMUSetType pSetType, IList<ENCommsMethod> pMethods)
        {
            foreach (IEPMUItem lDataItem in pDataItems)
            {
                if (!lDataItem.IsCondition) // Skip these
                {
                    IEPMUMapping lMapping = pMeterType.GetDataMapping(lDataItem.ItemType, lDataItem.Indices, pMethods);
                    if (lMapping == null)
                    {
                        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDataItemMappingError, pMeterType.MeterType, pSetType, lDataItem.ItemType));
                    }
                    else if ((lMapping.Access != ENMappingAccess.ReadOnly) && (lMapping.Access != ENMappingAccess.ReadByProc)
                        && (lMapping.DataType != ENMeterDataType.None))
                    {
                        int[] lWriteBlocks = pMeterType.Definition.GetWriteBlockStructure(lMapping.Code, lMapping.Method);

                        bool lFound = false;
                        IEFLAGDataSetCompatible lData = null;
                        if (!(lDataItem is IEPMUConditionalItemBase))
                        {
                            foreach (IEFLAGDataSetCompatible lCheck in pDataSetList)
                            {
                                // Reuse looks for data definitions with the same code and method.
                                // Priority is not compared, so the first item's priority stands
                                // for the shared buffer.
                                if ((lCheck is IEFLAGDataDefinition) && ((lCheck as IEFLAGDataDefinition).Code == lMapping.Code)
                                    && ((lCheck as IEFLAGDataDefinition).Method == lMapping.Method))
                                {
                                    lData = lCheck;
                                    lFound = true;
                                    break;
                                }
                            }
                        }
                        if (!lFound)
                        {
                            // Procedure mappings get a procedure buffer; other mappings get
                            // maskable data given the meter definition's default for the code.
                            // Both are sized by the sum of the write blocks.
                            lData = (lMapping.MappingType == ENMappingType.Procedure) ? EGScheme.Factory.NewFLAGProcedure(lMapping.Code, 1, lMapping.Method, lWriteBlocks.Sum(), lDataItem.Priority) :
                                            EGScheme.Factory.NewFLAGData(lMapping.Code, 1, lMapping.Method, lWriteBlocks.Sum(), pMeterType.Definition.GetDefault(lMapping.Code), lDataItem.Priority);
                            pDataSetList.Add(lData);
                        }
                        // Mapped bytes must end inside the buffer. With 24 bytes, offset 20 with
                        // size 4 passes, while offset 22 with size 4 throws.
                        if ((lMapping.Offset + lMapping.Size) > (lData as IEFLAGDataDefinition).ByteCount)
                        {
                            throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.DataItemInvalidMappingError, lDataItem.ItemType, lMapping.Offset));
                        }
                        // Items with no value add nothing to the buffer but can still contribute
                        // conditions below.
                        if (lDataItem.GetValue() != null)
                        {
                            if (lData is IEFLAGProcedure)
                            {
                                (lData as IEFLAGProcedure).InsertDataItemValue(lMapping, lDataItem.GetValue(), pMeterType);
                            }
                            else if (lData is IEMaskableFLAGData)
                            {
                                (lData as IEMaskableFLAGData).InsertDataItemValue(lMapping, lDataItem.GetValue(), pMeterType);
                                (lData as IEMaskableFLAGData).InsertDataItemMask(lMapping);
                            }
                        }
                        if ((lData is IEConditionalFLAGData) && (lDataItem is IEPMUConditionalItemBase))
                        {
                            // Add each condition dataitem to the FLAGDataConditionsList for this block
                            foreach (IEPMUItemCondition lCondition in (lDataItem as IEPMUConditionalItemBase).Conditions)
                            {
                                // Find the mapping for the condition
                                IEPMUMapping lConditionMapping = pMeterType.GetDataMapping(lCondition.DataItem.ItemType, lCondition.DataItem.Indices, pMethods);

                                if ((lConditionMapping == null) || (lConditionMapping.DataType == ENMeterDataType.None))
                                {
                                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDataItemMappingError, pMeterType.MeterType, pSetType, lCondition.DataItem.ItemType));
                                }
                                if ((lConditionMapping.Access != ENMappingAccess.ReadOnly) && (lConditionMapping.Access != ENMappingAccess.ReadWrite))
                                {
                                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.CannotAssertWriteOnlyDataItem, lDataItem.ItemType, pMeterType.MeterType));
                                }
                                // Now look for the block for the condition code (FLAGDataConditionList)
                                bool lFoundCondition = false;
                                IEFLAGDataCondition lConditionData = null;
                                // Condition entries are keyed by code alone, as in
                                // DoFLAGReadBlocks. A second condition on the same code writes
                                // into the existing entry, and the first operator stays.
                                foreach (IEFLAGDataCondition lExisting in (lData as IEConditionalFLAGData).Conditions)
                                {
                                    if (lExisting.Code == lConditionMapping.Code)
                                    {
                                        lConditionData = lExisting;
                                        // Don't care about the method as it is read only (assertions)
                                        lFoundCondition = true;
                                        break;
                                    }
                                }
                                if (!lFoundCondition)
                                {
                                    // Conditions are sized by the read structure here, the
                                    // same structure used to split them later.
                                    int[] lConditionWriteBlocks = pMeterType.Definition.GetReadBlockStructure(lConditionMapping.Code, lConditionMapping.Method);
                                    lConditionData = EGScheme.Factory.NewFLAGDataCondition(lConditionMapping.Code, 1, lConditionMapping.Method, lConditionWriteBlocks.Sum(), lCondition.Operator);
                                    (lData as IEConditionalFLAGData).Conditions.Add(lConditionData);
                                }
                                if (lConditionMapping.Offset + lConditionMapping.Size > lConditionData.ByteCount)
                                {
                                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.DataItemInvalidMappingError, lCondition.DataItem.ItemType, lConditionMapping.Offset));
                                }
                                if (lCondition.DataItem.GetValue() != null)
                                {
                                    lConditionData.InsertDataItemValue(lConditionMapping, lCondition.DataItem.GetValue(), pMeterType);
                                    lConditionData.InsertDataItemMask(lConditionMapping);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Maps an LED tracking source to its display name. Unknown values give the
        /// undefined-source text rather than an empty string.
        /// </summary>
        public string GetLEDTrackingSourceName(ENLEDTrackingSource pSource)
        {
            switch (pSource)
            {
                case ENLEDTrackingSource.ImportWh:
                    return ELSchemeManager.SourceRateImportWh;
                case ENLEDTrackingSource.ExportWh:
                    return ELSchemeManager.SourceRateExportWh;
                case ENLEDTrackingSource.Importvarh:
                    return ELSchemeManager.SourceRateImportvarh;
                case ENLEDTrackingSource.Exportvarh:
                    return ELSchemeManager.SourceRateExportvarh;
                default:
                    return ELSchemeManager.SourceUndefined;
            }
        }

        /// <summary>
        /// Returns the node's attributes keyed by lower-cased name, so lookups such as "parentid"
        /// work whatever case the XML uses. Returns null when the node has no attribute collection,
        /// as for text nodes. Two attributes differing only in case make ToDictionary throw
        /// ArgumentException.
        /// </summary>
        public Dictionary<string, string> GetNodeAttributes(XmlNode pNode)
        {
            if (pNode.Attributes != null)
            {
                return (from XmlAttribute lAttr in pNode.Attributes.Cast<XmlAttribute>()
                        select lAttr).ToDictionary(pAttr => pAttr.Name.ToLower(), pAttr => pAttr.Value);
            }
            return null;
        }

        /// <summary>
        /// Returns, sorted by name, the names of every other scheme linked to the given page. Both
        /// IDs are integers and are written into the SQL text as numbers. The empty string is the
        /// fallback passed to GetValue for a row without a name.
        /// </summary>
        public List<string> GetOtherSchemes(IEDBConnection pDB, int pPageID, int pSchemeID)
        {
            return (from lResult in pDB.GetDataSet("SELECT s.Name " +
                                                   " FROM Scheme s " +
                                                   " JOIN SchemePage sp " +
                                                   "   ON sp.SchemeID = s.SchemeID" +
                                                   " WHERE sp.PageID = " + pPageID + 
                                                   "   AND s.SchemeID != " + pSchemeID + 
                                                   " ORDER BY s.Name")
                    select lResult.GetValue("Name", "")).ToList();
        }

        /// <summary>
        /// Asks the first plug-in of the requested type for a page, or returns null when none is
        /// loaded. Unlike GetSetOfPages, no version check is made.
        /// </summary>
        public IEPage GetPageByType(IEDBConnection pDB, ENPageType pType)
        {
            return (from plugin in FPagePlugIns where plugin.PageType == pType select plugin.GetPage(pDB)).FirstOrDefault();
        }

        /// <summary>
        /// Counts the scheme links to a page. Returns -1 when the query does not return exactly one
        /// row, with -1 also passed to GetValue as the fallback, so 0 means a page no scheme uses.
        /// </summary>
        public int GetPageReferenceCount(IEDBConnection pDB, int pPageID)
        {
            List<IEDBResult> lResult = pDB.GetDataSet("SELECT COUNT(*) as refcount " +
                                                      " FROM SchemePage" +
                                                      " WHERE PageID = " + pPageID);
            if (lResult.Count != 1)
            {
                return -1;
            }
            return lResult[0].GetValue("refcount", -1);
        }

        /// <summary>
        /// Returns the child of the root readings folder whose name equals pName exactly, or
        /// creates a new readings folder with that name when none exists. The new folder is linked
        /// to the root readings folder through its Parent. This requires the tree to be initialised
        /// and a root readings folder to exist.
        /// </summary>
        public IESchemeTreeItem GetReadingsFolder(IEDBConnection pDB, string pName)
        {
            IESchemeTreeItem lRootReadingFolder = RootReadingFolder;
            IESchemeTreeItem lResult = (from lItem in lRootReadingFolder.Children 
                                        where lItem.Name == pName
                                        select lItem).FirstOrDefault();
            if (lResult == null)
            {
                lResult = EGScheme.Factory.NewSchemeTreeItem(pDB, ENSchemeTreeItemType.ReadingFolder, pName);
                lResult.Parent = lRootReadingFolder;
            }

            return lResult;
        }

        /// <summary>
        /// Maps a relay meter alarm to its code text. Alarms not listed give an empty string.
        /// </summary>
        public string GetRelayAlarmCode(ENRelayMeterAlarm pAlarm)
        {
            switch (pAlarm)
            {
                case ENRelayMeterAlarm.OptionBoardError:
                    return ELSchemeManager.AlarmCodeOptionBoardError;
                case ENRelayMeterAlarm.BatteryFailure:
                    return ELSchemeManager.AlarmCodeBatteryFailure;
                case ENRelayMeterAlarm.BatteryElapsedWarning:
                    return ELSchemeManager.AlarmCodeBatteryElapsedWarning;
                case ENRelayMeterAlarm.MeterFault:
                    return ELSchemeManager.AlarmCodeMeterFault;
                case ENRelayMeterAlarm.ReverseRun:
                    return ELSchemeManager.AlarmCodeReverseRun;
                case ENRelayMeterAlarm.OverCurrent:
                    return ELSchemeManager.AlarmCodeOverCurrent;
                case ENRelayMeterAlarm.PhaseFailure:
                    return ELSchemeManager.AlarmCodePhaseFailure;
                case ENRelayMeterAlarm.PartialDemand:
                    return ELSchemeManager.AlarmCodePartialDemand;
                case ENRelayMeterAlarm.MeterCommsEvent:
                    return ELSchemeManager.AlarmCodeMeterCommsEvent;
                case ENRelayMeterAlarm.TimeDateChange:
                    return ELSchemeManager.AlarmCodeTimeDateChange;
                case ENRelayMeterAlarm.VoltageImbalance:
                    return ELSchemeManager.AlarmCodeVoltageImbalance;
                case ENRelayMeterAlarm.WrongPassword:
                    return ELSchemeManager.AlarmCodeWrongPassword;
                case ENRelayMeterAlarm.PerPhaseReverseRun:
                    return ELSchemeManager.AlarmCodePerPhaseReverseRun;
                default:
                    return "";
            }
        }

        /// <summary>
        /// The same alarm list as GetRelayAlarmCode, mapped to display names instead of codes.
        /// </summary>
        public string GetRelayAlarmName(ENRelayMeterAlarm pAlarm)
        {
            switch (pAlarm)
            {
                case ENRelayMeterAlarm.OptionBoardError:
                    return ELSchemeManager.AlarmNameOptionBoardError;
                case ENRelayMeterAlarm.BatteryFailure:
                    return ELSchemeManager.AlarmNameBatteryFailure;
                case ENRelayMeterAlarm.BatteryElapsedWarning:
                    return ELSchemeManager.AlarmNameBatteryElapsedWarning;
                case ENRelayMeterAlarm.MeterFault:
                    return ELSchemeManager.AlarmNameMeterFault;
                case ENRelayMeterAlarm.ReverseRun:
                    return ELSchemeManager.AlarmNameReverseRun;
                case ENRelayMeterAlarm.OverCurrent:
                    return ELSchemeManager.AlarmNameOverCurrent;
                case ENRelayMeterAlarm.PhaseFailure:
                    return ELSchemeManager.AlarmNamePhaseFailure;
                case ENRelayMeterAlarm.PartialDemand:
                    return ELSchemeManager.AlarmNamePartialDemand;
                case ENRelayMeterAlarm.MeterCommsEvent:
                    return ELSchemeManager.AlarmNameMeterCommsEvent;
                case ENRelayMeterAlarm.TimeDateChange:
                    return ELSchemeManager.AlarmNameTimeDateChange;
                case ENRelayMeterAlarm.VoltageImbalance:
                    return ELSchemeManager.AlarmNameVoltageImbalance;
                case ENRelayMeterAlarm.WrongPassword:
                    return ELSchemeManager.AlarmNameWrongPassword;
                case ENRelayMeterAlarm.PerPhaseReverseRun:
                    return ELSchemeManager.AlarmNamePerPhaseReverseRun;
                default:
                    return "";
            }
        }

        /// <summary>
        /// The code is the alarm's underlying enum value plus one, as decimal text: a value of 4
        /// gives "5".
        /// </summary>
        public string GetRelayInstAlarmCode(ENRelayInstMeterAlarm pAlarm)
        {
            return ((int)pAlarm + 1).ToString();
        }

        /// <summary>
        /// Each event number from 1 to 5 has six alarms: an upper and a lower limit for A, B and C.
        /// The name text is formatted with the event number. Values not listed give "".
        /// </summary>
        public string GetRelayInstAlarmName(ENRelayInstMeterAlarm pAlarm)
        {
            switch (pAlarm)
            {
                case ENRelayInstMeterAlarm.Event1AUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameAUpper, 1);
                case ENRelayInstMeterAlarm.Event1ALower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameALower, 1);
                case ENRelayInstMeterAlarm.Event1BUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBUpper, 1);
                case ENRelayInstMeterAlarm.Event1BLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBLower, 1);
                case ENRelayInstMeterAlarm.Event1CUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCUpper, 1);
                case ENRelayInstMeterAlarm.Event1CLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCLower, 1);
                case ENRelayInstMeterAlarm.Event2AUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameAUpper, 2);
                case ENRelayInstMeterAlarm.Event2ALower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameALower, 2);
                case ENRelayInstMeterAlarm.Event2BUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBUpper, 2);
                case ENRelayInstMeterAlarm.Event2BLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBLower, 2);
                case ENRelayInstMeterAlarm.Event2CUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCUpper, 2);
                case ENRelayInstMeterAlarm.Event2CLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCLower, 2);
                case ENRelayInstMeterAlarm.Event3AUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameAUpper, 3);
                case ENRelayInstMeterAlarm.Event3ALower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameALower, 3);
                case ENRelayInstMeterAlarm.Event3BUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBUpper, 3);
                case ENRelayInstMeterAlarm.Event3BLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBLower, 3);
                case ENRelayInstMeterAlarm.Event3CUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCUpper, 3);
                case ENRelayInstMeterAlarm.Event3CLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCLower, 3);
                case ENRelayInstMeterAlarm.Event4AUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameAUpper, 4);
                case ENRelayInstMeterAlarm.Event4ALower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameALower, 4);
                case ENRelayInstMeterAlarm.Event4BUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBUpper, 4);
                case ENRelayInstMeterAlarm.Event4BLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBLower, 4);
                case ENRelayInstMeterAlarm.Event4CUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCUpper, 4);
                case ENRelayInstMeterAlarm.Event4CLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCLower, 4);
                case ENRelayInstMeterAlarm.Event5AUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameAUpper, 5);
                case ENRelayInstMeterAlarm.Event5ALower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameALower, 5);
                case ENRelayInstMeterAlarm.Event5BUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBUpper, 5);
                case ENRelayInstMeterAlarm.Event5BLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameBLower, 5);
                case ENRelayInstMeterAlarm.Event5CUpper:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCUpper, 5);
                case ENRelayInstMeterAlarm.Event5CLower:
                    return String.Format(ELSchemeManager.InstEventAlarmNameCLower, 5);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps a relay mode to its display name. Modes not listed give an empty string.
        /// </summary>
        public string GetRelayModeName(ENRelayMode pMode)
        {
            switch (pMode)
            {
                case ENRelayMode.Leave:
                    return ELSchemeManager.RelayModeLeave;
                case ENRelayMode.None:
                    return ELSchemeManager.RelayModeNone;
                case ENRelayMode.EndOfBillingPeriod:
                    return ELSchemeManager.RelayModeEndOfBillingPeriod;
                case ENRelayMode.EndOfIntegrationPeriod:
                    return ELSchemeManager.RelayModeEndOfIntegrationPeriod;
                case ENRelayMode.Retransmit:
                    return ELSchemeManager.RelayModeRetransmit;
                case ENRelayMode.DemandAlarm:
                    return ELSchemeManager.RelayModeDemandAlarm;
                case ENRelayMode.RateIndication:
                    return ELSchemeManager.RelayModeRateIndication;
                case ENRelayMode.MeterAlarm:
                    return ELSchemeManager.RelayModeMeterAlarm;
                case ENRelayMode.PowerOn:
                    return ELSchemeManager.RelayModePowerOn;
                case ENRelayMode.ModuleInControl:
                    return ELSchemeManager.RelayModeModuleInControl;
                case ENRelayMode.InstEvent:
                    return ELSchemeManager.RelayModeInstEvent;
                case ENRelayMode.LEDTracking:
                    return ELSchemeManager.RelayModeLEDTracking;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Demand-style names for relay sources. Energy sources get demand texts, and numbered
        /// sources (customer defined, inputs, TOU registers, VA) format a shared text with their
        /// number. GetRelaySourceRateName uses rate texts for the same sources.
        /// </summary>
        public string GetRelaySourceDemandName(ENRelaySource pSource)
        {
            switch (pSource)
            {
                case ENRelaySource.ImportWh:
                    return ELSchemeManager.SourceDemandImportW;
                case ENRelaySource.ExportWh:
                    return ELSchemeManager.SourceDemandExportW;
                case ENRelaySource.ImportCapvarh:
                    return ELSchemeManager.SourceDemandImportCapvar;
                case ENRelaySource.ExportCapvarh:
                    return ELSchemeManager.SourceDemandExportCapvar;
                case ENRelaySource.ImportIndvarh:
                    return ELSchemeManager.SourceDemandImportIndvar;
                case ENRelaySource.ExportIndvarh:
                    return ELSchemeManager.SourceDemandExportIndvar;
                case ENRelaySource.TotalVA:
                    return ELSchemeManager.SourceDemandTotalVA;
                case ENRelaySource.CustDef1:
                    return String.Format(ELSchemeManager.SourceCustDef, 1);
                case ENRelaySource.CustDef2:
                    return String.Format(ELSchemeManager.SourceCustDef, 2);
                case ENRelaySource.CustDef3:
                    return String.Format(ELSchemeManager.SourceCustDef, 3);
                case ENRelaySource.Input1:
                    return String.Format(ELSchemeManager.SourceInput, 1);
                case ENRelaySource.Input2:
                    return String.Format(ELSchemeManager.SourceInput, 2);
                case ENRelaySource.Input3:
                    return String.Format(ELSchemeManager.SourceInput, 3);
                case ENRelaySource.Input4:
                    return String.Format(ELSchemeManager.SourceInput, 4);
                case ENRelaySource.TOU1:
                    return String.Format(ELSchemeManager.SourceTOU, 1);
                case ENRelaySource.TOU2:
                    return String.Format(ELSchemeManager.SourceTOU, 2);
                case ENRelaySource.TOU3:
                    return String.Format(ELSchemeManager.SourceTOU, 3);
                case ENRelaySource.TOU4:
                    return String.Format(ELSchemeManager.SourceTOU, 4);
                case ENRelaySource.TOU5:
                    return String.Format(ELSchemeManager.SourceTOU, 5);
                case ENRelaySource.TOU6:
                    return String.Format(ELSchemeManager.SourceTOU, 6);
                case ENRelaySource.TOU7:
                    return String.Format(ELSchemeManager.SourceTOU, 7);
                case ENRelaySource.TOU8:
                    return String.Format(ELSchemeManager.SourceTOU, 8);
                case ENRelaySource.TOU9:
                    return String.Format(ELSchemeManager.SourceTOU, 9);
                case ENRelaySource.TOU10:
                    return String.Format(ELSchemeManager.SourceTOU, 10);
                case ENRelaySource.TOU11:
                    return String.Format(ELSchemeManager.SourceTOU, 11);
                case ENRelaySource.TOU12:
                    return String.Format(ELSchemeManager.SourceTOU, 12);
                case ENRelaySource.TOU13:
                    return String.Format(ELSchemeManager.SourceTOU, 13);
                case ENRelaySource.TOU14:
                    return String.Format(ELSchemeManager.SourceTOU, 14);
                case ENRelaySource.TOU15:
                    return String.Format(ELSchemeManager.SourceTOU, 15);
                case ENRelaySource.TOU16:
                    return String.Format(ELSchemeManager.SourceTOU, 16);
                case ENRelaySource.Importvarh:
                    return ELSchemeManager.SourceDemandImportvar;
                case ENRelaySource.Exportvarh:
                    return ELSchemeManager.SourceDemandExportvar;
                case ENRelaySource.TOU17:
                    return String.Format(ELSchemeManager.SourceTOU, 17);
                case ENRelaySource.TOU18:
                    return String.Format(ELSchemeManager.SourceTOU, 18);
                case ENRelaySource.TOU19:
                    return String.Format(ELSchemeManager.SourceTOU, 19);
                case ENRelaySource.TOU20:
                    return String.Format(ELSchemeManager.SourceTOU, 20);
                case ENRelaySource.TOU21:
                    return String.Format(ELSchemeManager.SourceTOU, 21);
                case ENRelaySource.TOU22:
                    return String.Format(ELSchemeManager.SourceTOU, 22);
                case ENRelaySource.TOU23:
                    return String.Format(ELSchemeManager.SourceTOU, 23);
                case ENRelaySource.TOU24:
                    return String.Format(ELSchemeManager.SourceTOU, 24);
                case ENRelaySource.TOU25:
                    return String.Format(ELSchemeManager.SourceTOU, 25);
                case ENRelaySource.TOU26:
                    return String.Format(ELSchemeManager.SourceTOU, 26);
                case ENRelaySource.TOU27:
                    return String.Format(ELSchemeManager.SourceTOU, 27);
                case ENRelaySource.TOU28:
                    return String.Format(ELSchemeManager.SourceTOU, 28);
                case ENRelaySource.TOU29:
                    return String.Format(ELSchemeManager.SourceTOU, 29);
                case ENRelaySource.TOU30:
                    return String.Format(ELSchemeManager.SourceTOU, 30);
                case ENRelaySource.TOU31:
                    return String.Format(ELSchemeManager.SourceTOU, 31);
                case ENRelaySource.TOU32:
                    return String.Format(ELSchemeManager.SourceTOU, 32);
                case ENRelaySource.VA1:
                    return String.Format(ELSchemeManager.SourceDemandVA, 1);
                case ENRelaySource.VA2:
                    return String.Format(ELSchemeManager.SourceDemandVA, 2);
                default:
                    return "";
            }
        }

        /// <summary>
        /// The rate-style counterpart to GetRelaySourceDemandName: the same sources and numbering,
        /// with rate texts for energy and VA sources.
        /// </summary>
        public string GetRelaySourceRateName(ENRelaySource pSource)
        {
            switch (pSource)
            {
                case ENRelaySource.ImportWh:
                    return ELSchemeManager.SourceRateImportWh;
                case ENRelaySource.ExportWh:
                    return ELSchemeManager.SourceRateExportWh;
                case ENRelaySource.ImportCapvarh:
                    return ELSchemeManager.SourceRateImportCapvarh;
                case ENRelaySource.ExportCapvarh:
                    return ELSchemeManager.SourceRateExportCapvarh;
                case ENRelaySource.ImportIndvarh:
                    return ELSchemeManager.SourceRateImportIndvarh;
                case ENRelaySource.ExportIndvarh:
                    return ELSchemeManager.SourceRateExportIndvarh;
                case ENRelaySource.TotalVA:
                    return ELSchemeManager.SourceRateTotalVA;
                case ENRelaySource.CustDef1:
                    return String.Format(ELSchemeManager.SourceCustDef, 1);
                case ENRelaySource.CustDef2:
                    return String.Format(ELSchemeManager.SourceCustDef, 2);
                case ENRelaySource.CustDef3:
                    return String.Format(ELSchemeManager.SourceCustDef, 3);
                case ENRelaySource.Input1:
                    return String.Format(ELSchemeManager.SourceInput, 1);
                case ENRelaySource.Input2:
                    return String.Format(ELSchemeManager.SourceInput, 2);
                case ENRelaySource.Input3:
                    return String.Format(ELSchemeManager.SourceInput, 3);
                case ENRelaySource.Input4:
                    return String.Format(ELSchemeManager.SourceInput, 4);
                case ENRelaySource.TOU1:
                    return String.Format(ELSchemeManager.SourceTOU, 1);
                case ENRelaySource.TOU2:
                    return String.Format(ELSchemeManager.SourceTOU, 2);
                case ENRelaySource.TOU3:
                    return String.Format(ELSchemeManager.SourceTOU, 3);
                case ENRelaySource.TOU4:
                    return String.Format(ELSchemeManager.SourceTOU, 4);
                case ENRelaySource.TOU5:
                    return String.Format(ELSchemeManager.SourceTOU, 5);
                case ENRelaySource.TOU6:
                    return String.Format(ELSchemeManager.SourceTOU, 6);
                case ENRelaySource.TOU7:
                    return String.Format(ELSchemeManager.SourceTOU, 7);
                case ENRelaySource.TOU8:
                    return String.Format(ELSchemeManager.SourceTOU, 8);
                case ENRelaySource.TOU9:
                    return String.Format(ELSchemeManager.SourceTOU, 9);
                case ENRelaySource.TOU10:
                    return String.Format(ELSchemeManager.SourceTOU, 10);
                case ENRelaySource.TOU11:
                    return String.Format(ELSchemeManager.SourceTOU, 11);
                case ENRelaySource.TOU12:
                    return String.Format(ELSchemeManager.SourceTOU, 12);
                case ENRelaySource.TOU13:
                    return String.Format(ELSchemeManager.SourceTOU, 13);
                case ENRelaySource.TOU14:
                    return String.Format(ELSchemeManager.SourceTOU, 14);
                case ENRelaySource.TOU15:
                    return String.Format(ELSchemeManager.SourceTOU, 15);
                case ENRelaySource.TOU16:
                    return String.Format(ELSchemeManager.SourceTOU, 16);
                case ENRelaySource.Importvarh:
                    return ELSchemeManager.SourceRateImportvarh;
                case ENRelaySource.Exportvarh:
                    return ELSchemeManager.SourceRateExportvarh;
                case ENRelaySource.TOU17:
                    return String.Format(ELSchemeManager.SourceTOU, 17);
                case ENRelaySource.TOU18:
                    return String.Format(ELSchemeManager.SourceTOU, 18);
                case ENRelaySource.TOU19:
                    return String.Format(ELSchemeManager.SourceTOU, 19);
                case ENRelaySource.TOU20:
                    return String.Format(ELSchemeManager.SourceTOU, 20);
                case ENRelaySource.TOU21:
                    return String.Format(ELSchemeManager.SourceTOU, 21);
                case ENRelaySource.TOU22:
                    return String.Format(ELSchemeManager.SourceTOU, 22);
                case ENRelaySource.TOU23:
                    return String.Format(ELSchemeManager.SourceTOU, 23);
                case ENRelaySource.TOU24:
                    return String.Format(ELSchemeManager.SourceTOU, 24);
                case ENRelaySource.TOU25:
                    return String.Format(ELSchemeManager.SourceTOU, 25);
                case ENRelaySource.TOU26:
                    return String.Format(ELSchemeManager.SourceTOU, 26);
                case ENRelaySource.TOU27:
                    return String.Format(ELSchemeManager.SourceTOU, 27);
                case ENRelaySource.TOU28:
                    return String.Format(ELSchemeManager.SourceTOU, 28);
                case ENRelaySource.TOU29:
                    return String.Format(ELSchemeManager.SourceTOU, 29);
                case ENRelaySource.TOU30:
                    return String.Format(ELSchemeManager.SourceTOU, 30);
                case ENRelaySource.TOU31:
                    return String.Format(ELSchemeManager.SourceTOU, 31);
                case ENRelaySource.TOU32:
                    return String.Format(ELSchemeManager.SourceTOU, 32);
                case ENRelaySource.VA1:
                    return String.Format(ELSchemeManager.SourceRateVA, 1);
                case ENRelaySource.VA2:
                    return String.Format(ELSchemeManager.SourceRateVA, 2);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Lists every scheme, ordered by name, whose type at least one known meter family
        /// supports. The fallbacks passed to GetValue are -1 for the ID, "" for the name and
        /// Undefined for the meter family. The family is narrowed through byte before the enum
        /// cast.
        /// </summary>
        public List<IESchemeSelection> GetSchemeSelections(IEDBConnection pDB)
        {
            return (from lCheck in 
                        (from result in pDB.GetDataSet("SELECT SchemeID,Name,SchemeType,MeterFamily " +
                                                       " FROM Scheme ORDER BY Name")
                         select new {res = result, schemeType = (ENSchemeType)result.GetValue("SchemeType", 0) })
                    where EGMeterType.Manager.MeterFamilies.Any(pFamily => pFamily.SupportsSchemeType(lCheck.schemeType))
                    select EGScheme.Factory.NewSchemeSelection(lCheck.res.GetValue("SchemeID", -1), lCheck.res.GetValue("Name", ""), 
                        lCheck.schemeType, (ENMeterFamily)(byte)lCheck.res.GetValue("MeterFamily", (int)ENMeterFamily.Undefined))).ToList();
        }

        /// <summary>
        /// Names a scheme type. Unknown values give the undefined-type text.
        /// </summary>
        public string GetSchemeTypeName(ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                    return ELSchemeManager.SchemeTypeRead;
                case ENSchemeType.Reading:
                    return ELSchemeManager.SchemeTypeReading;
                case ENSchemeType.Write:
                    return ELSchemeManager.SchemeTypeWrite;
                case ENSchemeType.ClearBatteryElapsedFlag:
                    return ELSchemeManager.SchemeTypeClearBatteryElapsedFlag;
                case ENSchemeType.Configuration:
                    return ELSchemeManager.SchemeTypeConfig;
                default:
                    return ELSchemeManager.SchemeTypeUndefined;
            }
        }

        /// <summary>
        /// Returns one fresh page from every loaded plug-in, sorted. Each page must report the same
        /// scheme manager version as SCHEME_MANAGER_VERSION. The first mismatch throws, naming the
        /// page and both versions, so no partial list is returned.
        /// </summary>
        public IEPageList GetSetOfPages(IEDBConnection pDB)
        {
            // Get the set of page objects based upon what plugins are loaded
            IEPageList lResult = EGScheme.Factory.NewPageList();

            foreach (IEPagePlugIn lPlugIn in FPagePlugIns)
            {
                // Each plugin provides its own copy of the page object
                IEPage lPage = lPlugIn.GetPage(pDB);
                if (lPage.SchemeManagerVersion != SCHEME_MANAGER_VERSION)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.IncorrectSchemeManagerVersion, 
                        lPage.Name, lPage.SchemeManagerVersion, SCHEME_MANAGER_VERSION));
                }
                lResult.Add(lPage);
            }
            lResult.Sort();

            return lResult;
        }

        /// <summary>
        /// Requires InitialiseTreeItems to have run, and searches the whole tree from the root.
        /// </summary>
        public IESchemeTreeItem GetTreeItemForScheme(Int32 pSchemeID)
        {
            return DoGetTreeItemForScheme(FRootTreeItem, pSchemeID);
        }

        /// <summary>
        /// Expands a hex bitmap into the numbers of its set bits, least significant bit of each
        /// byte first. "0301" gives [0, 1, 8]: byte 0 is 0x03 (bits 0 and 1) and byte 1 is 0x01
        /// (bit 8). The loop condition ignores a trailing odd hex digit, and a non-hex pair throws.
        /// </summary>
        public List<int> GetV2Set(string pMeterData)
        {
            List<int> lResult = new List<int>();
            for (int lIndex = 0; (lIndex * 2) + 1 < pMeterData.Length; lIndex++)
            {
                int lOctet = Int32.Parse(pMeterData.Substring(lIndex * 2, 2), System.Globalization.NumberStyles.HexNumber);
                for (int lBit = 0; lBit < 8; lBit++)
                {
                    if ((lOctet & (1 << lBit)) > 0)
                    {
                        lResult.Add(8 * lIndex + lBit);
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Asks for an export file and hands it to the scan progress window for import. The offered
        /// extension follows the export format setting: pmuexp for SQLite, ssxp otherwise. Nothing
        /// happens if the dialog is cancelled.
        /// </summary>
        public void Import()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.Filter = (EGPMU.Manager.ExportFileFormat == ENExportFileFormat.SQLite) ? ELSchemeManager.ExportSchemeFilter + " (*.pmuexp)|*.pmuexp" : ELSchemeManager.ExportSchemeFilter + " (*.ssxp)|*.ssxp";
            dlg.FilterIndex = 0;
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            dlg.Title = ELSchemeManager.SelectExportFileDialogueTitle;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                new UIScanProgress().StartImport(dlg.FileName);
            }
        }

        /// <summary>
        /// Imports a legacy XML export. Each convert2to3 element is processed in two passes, all
        /// scheme folders first and then all schemes, so every scheme can find a folder created
        /// from the same element. Folder IDs and imported pages are shared across all elements
        /// through lFolders and lPages. The handlers report per-node failures themselves; anything
        /// escaping them is reported here and stops the rest of the import.
        /// </summary>
        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
        {
            Dictionary<Int32, Int32> lFolders = new Dictionary<int,int>();
            Dictionary<ESImportPage, Int32> lPages = new Dictionary<ESImportPage,int>();
            IEPageList lPagesList = EGScheme.Manager.GetSetOfPages(pDB);

            try
            {
                // Process folders
                foreach (XmlNode lNode in pDocument.ChildNodes)
                {
                    // Element names are compared in lower case, and other top-level nodes are
                    // ignored.
                    if (lNode.Name.ToLower() == "convert2to3")
                    {
                        foreach (XmlNode lChild in lNode.ChildNodes)
                        {
                            if (lChild.Name.ToLower() == "schemefolder")
                            {
                                HandleImportV2SchemeFolder(pDB, lChild, lFolders, pCallback);
                            }
                        }

                        foreach (XmlNode lChild in lNode.ChildNodes)
                        {
                            if (lChild.Name.ToLower() == "scheme")
                            {
                                HandleImportV2Scheme(pDB, lChild, lPagesList, lFolders, lPages, pCallback, pImportLocation);
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                pCallback("   " + e.Message);
            }
        }

        /// <summary>
        /// Lets the user pick result files and scans them, with extensions taken from app settings
        /// or their defaults. Meter-data-set files become data-set tasks, meter results and
        /// archived meter results become DLMS result tasks, and every other file becomes a comms
        /// application result task. Files another process holds open are silently left out. Nothing
        /// starts when no task remains.
        /// </summary>
        public void ImportReadings()
        {
            string lMDSType = EGFwk.GetAppSetting<string>("MeterDataSetFileType", "mds");
            string lResultsType = EGFwk.GetAppSetting<string>("ResultsFileType", "res");
            string lMiniResultsType = EGFwk.GetAppSetting<string>("MiniResultsFileType", "mres");
            string lBadResultsType = EGFwk.GetAppSetting<string>("BadResultsFileType", "bad");
            string lMeterResultsType = EGFwk.GetAppSetting<string>("MeterResultsFileType", "ssrf");
            string lMeterArchiveResultsType = EGFwk.GetAppSetting<string>("ArchivedMeterResultsFileType", "ssar");
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.Filter = String.Format("{0} (*.{1})|*.{1}|{2} (*.{3})|*.{3}|{4} (*.{5})|*.{5}|{6} (*.{7})|*.{7}|{8} (*.{9})|*.{9}|{10} (*.{11})|*.{11}",
                               ELSchemeManager.ResultsFileType, lResultsType, ELSchemeManager.ResultsFileType, lMiniResultsType,
                               ELSchemeManager.BadResultsFileType, lBadResultsType, ELSchemeManager.MeterDataSetsFileType, lMDSType,
                               ELSchemeManager.ResultsFileType, lMeterResultsType, ELSchemeManager.ArchivedResultsFileType, lMeterArchiveResultsType);
            // FilterIndex is 1-based, so 2 preselects the second entry, the mini results type.
            dlg.FilterIndex = 2;
            dlg.Multiselect = true;
            dlg.RestoreDirectory = true;
            dlg.Title = ELSchemeManager.SelectResultsDialogueTitle;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                List<IEScanFileTask> lTasks = new List<IEScanFileTask>();
                foreach (string lFileName in dlg.FileNames)
                {
                    FileInfo lInfo = new FileInfo(lFileName);
                    if (EGFwk.CanGetExclusiveAccess(lInfo.FullName))
                    {
                        if (lInfo.Extension.ToLower() == "." + lMDSType)
                        {
                            lTasks.Add(EGScheme.Factory.NewScanResultTask(ENScanFileType.MeterDataSet, lInfo, ""));
                        }
                        // This check is chained to the meter-data-set one, so a data-set file
                        // gets only its data-set task.
                        else if ((lInfo.Extension.ToLower() == "." + lMeterResultsType) || (lInfo.Extension.ToLower() == "." + lMeterArchiveResultsType))
                        {
                            lTasks.Add(EGScheme.Factory.NewScanResultTask(ENScanFileType.DLMSCommsResult, lInfo, ""));
                        }
                        else
                        {
                            lTasks.Add(EGScheme.Factory.NewScanResultTask(ENScanFileType.CommsAppResult, lInfo, ""));
                        }
                    }
                }
                if (lTasks.Count > 0)
                {
                    new UIScanProgress().StartScan(lTasks, false);
                }
            }
        }

        /// <summary>
        /// Loads every tree item and builds the tree under the item with ID 0. FRootTreeItem is
        /// reset first, so if no such item exists the root stays null and later tree lookups fail.
        /// If several items have ID 0, the last one found becomes the root.
        /// </summary>
        public void InitialiseTreeItems(IEDBConnection pDB)
        {
            IESchemeTreeItemList lItems = EGScheme.Factory.NewSchemeTreeItemList(pDB);
            lItems.GetAll(true);
            FRootTreeItem = null;
            foreach (IESchemeTreeItem lItem in lItems)
            {
                if (lItem.ID == 0)
                {
                    FRootTreeItem = lItem;
                    AddTreeItemChildren(lItem, lItems);
                }
            }
        }

        /// <summary>
        /// Queues every meter results file in the meter results folder, without the
        /// archive-attribute or exclusive-access tests that InitialiseScanForResults applies. The
        /// Tag is empty, so CompleteTask removes nothing for these tasks. A scan is started even
        /// when the folder is missing and the list is empty.
        /// </summary>
        public void InitialMeterResultsScan()
        {
            List<IEScanFileTask> lTasks = new List<IEScanFileTask>();

            // Meter Results
            string lMeterResultsFolder = EGComms.Manager.GetMeterResultsFolder();
            if (Directory.Exists(lMeterResultsFolder))
            {
                lTasks.AddRange(new DirectoryInfo(lMeterResultsFolder).GetFiles("*." + EGFwk.GetAppSetting<string>("MeterResultsFileType", "ssrf")).Select(pFileInfo =>
                    EGScheme.Factory.NewScanResultTask(ENScanFileType.DLMSCommsResult, pFileInfo, "")));
            }
            new UIScanProgress().StartScan(lTasks, false);
        }

        /// <summary>
        /// Only files that still have the archive attribute and can be opened exclusively are
        /// scanned. Files being written are left for a later scan. Unix file systems have no
        /// archive attribute, so there every file is scanned again; readings already loaded are
        /// skipped by name.
        /// </summary>
        public void InitialiseScanForResults()
        {
            List<IEScanFileTask> lTasks = new List<IEScanFileTask>();

            // FLAG Mini Results
            if (Directory.Exists(FFLAGResultsFolder))
            {
                // Mini results and meter data sets from the FLAG results folder are both selected
                // by the rule in the summary. The folder is the one read when the manager was
                // constructed.
                lTasks.AddRange(from lFileInfo in new DirectoryInfo(FFLAGResultsFolder).GetFiles("*." + EGFwk.GetAppSetting<string>("MiniResultsFileType", "mres"))
                                where (((lFileInfo.Attributes & FileAttributes.Archive) > 0 || Environment.OSVersion.Platform == PlatformID.Unix) && EGFwk.CanGetExclusiveAccess(lFileInfo.FullName))
                                select EGScheme.Factory.NewScanResultTask(ENScanFileType.CommsAppResult, lFileInfo, ""));

                // FLAG Meter Data Sets
                lTasks.AddRange(from lFileInfo in new DirectoryInfo(FFLAGResultsFolder).GetFiles("*." + EGFwk.GetAppSetting<string>("MeterDataSetFileType", "mds"))
                                where (((lFileInfo.Attributes & FileAttributes.Archive) > 0 || Environment.OSVersion.Platform == PlatformID.Unix) && EGFwk.CanGetExclusiveAccess(lFileInfo.FullName))
                                select EGScheme.Factory.NewScanResultTask(ENScanFileType.MeterDataSet, lFileInfo, ""));
            }

            // Queued CHIRPS and meter result paths are read under the same lock that the handlers
            // and CompleteTask use. Paths stay queued until CompleteTask removes them, so a file
            // that cannot be opened exclusively now is tried again at the next scan.
            lock (this)
            {
                // CHIRPS Results
                lTasks.AddRange(from lChirpsRes in FCHIRPSRes
                                where EGFwk.CanGetExclusiveAccess(lChirpsRes)
                                select EGScheme.Factory.NewScanResultTask(ENScanFileType.CHIRPSResult, new FileInfo(lChirpsRes), lChirpsRes));

                // Meter Results
                lTasks.AddRange(from lMeterRes in FMeterRes
                                where EGFwk.CanGetExclusiveAccess(lMeterRes)
                                select EGScheme.Factory.NewScanResultTask(ENScanFileType.DLMSCommsResult, new FileInfo(lMeterRes), lMeterRes));
            }
            // This scan passes true, where the manual and initial scans pass false.
            new UIScanProgress().StartScan(lTasks, true);
        }

        /// <summary>
        /// Contains does substring matching, so a multi-character argument is accepted if it
        /// appears contiguously in the set, and an empty string is always accepted.
        /// </summary>
        public bool IsValidOBISCharacter(string pChar)
        {
            return VALID_OBIS_CHARACTERS.Contains(pChar);
        }
        
        /// <summary>
        /// Decides whether a typed key may be added to OBIS text. Control keys are always allowed,
        /// "#" only once, and "." only while there are fewer parts than display fields. Other valid
        /// characters are allowed only while the text, without its dots, is shorter than all fields
        /// together. With fields {2, 2, 2} and text "1.8", key "0" is allowed because 3 − 1 = 2 is
        /// below 6, and "." is allowed because 2 parts are below 3.
        /// </summary>
        public bool IsValidOBISKey(char pKey, string pCurrentOBISText, Byte[] pDisplayFieldSizes)
        {
            bool lResult = true;

            // If '#' and it already exists, then its invalid
            bool lContainsSubstitute = pCurrentOBISText.Contains("#");
            // Number of fields separated by '.'
            Int32 lDot = pCurrentOBISText.Split('.').Length;
            // lDot counts parts, not dots, so lDot − 1 is the number of dots subtracted from the
            // length.
            if (!Char.IsControl(pKey) && !((pKey == '#' && !lContainsSubstitute) ||
                                           (pKey == '.' && lDot < pDisplayFieldSizes.Length) ||
                                           (VALID_OBIS_CHARACTERS.Contains(pKey.ToString()) &&
                                            (pCurrentOBISText.Length - (lDot - 1) < pDisplayFieldSizes.Aggregate(0, (pResult, pFieldSize) => pResult + pFieldSize)))))
            {
                //invalid
                lResult = false;
            }

            return lResult;
        }

        /// <summary>
        /// Initialises the reading from the result file's header, fills its data items for the
        /// given meter type and finalises it with the scheme name. Returns true when any item's
        /// value failed to decode. A null meter type skips population, so the reading gets header
        /// data only and false is returned.
        /// </summary>
        public bool LoadDLMSResults(IEReading pReading, IEDLMSResultFile pResults, ENCommsMethod pMethod, IEDLMSMeterType pMeterType, EHSendScanMessage pSendMessage)
        {
            bool lFailureOccurred = false;
            // Apply the filename and hasfailed
            pReading.Initialise(pResults.Created, pResults.Name, pResults.Originator, pResults.HasFailedResult, pResults.ScriptVersion);
            pReading.MeterType = pMeterType;
            if (pMeterType != null)
            {
                //Populate with data
                lFailureOccurred = PopulateDataItemsWithDLMSResults(pReading.GetDataItems(pMeterType.AsList), pResults, pMethod, pMeterType, pSendMessage);
            }

            // Do calculated values (ASYNC)
            pReading.FinaliseReading(pResults.SchemeName);
            return lFailureOccurred;
        }

        /// <summary>
        /// Loads a FLAG result file into a reading. The first pass finds the script version; the
        /// second fills the audit trail from AUD blocks and builds its scheme list from SCI, SCV,
        /// SCN and SCT blocks. The reading is then initialised, populated for the meter type if
        /// there is one, and finalised.
        /// </summary>
        public void LoadFLAGResults(IEDBConnection pDB, IEReading pReading, IEFLAGResultFile pResults, ENCommsMethod pMethod, IEFLAGMeterType pMeterType, IEAuditTrail pAuditTrail)
        {
            string lScriptVersion = "";
            foreach (IEFLAGDataRead lData in pResults.Blocks)
            {
                // Only block 1 of code PMU holds the version. The first such block wins, and its
                // text goes both to the audit trail and to the reading.
                if ((lData.Code == "PMU") && (lData.BlockNumber == 1))
                {
                    // Read version
                    lScriptVersion = lData.FLAGData;
                    pAuditTrail.ScriptApplicationVersion = lScriptVersion;
                    break;
                }
            }
            foreach (IEFLAGDataRead lData in pResults.Blocks)
            {
                // Another loop for the audit trail code/version
                switch (lData.Code)
                {
                    // AUD block numbers select the field; block 4 and numbers above 8 are ignored.
                    case "AUD":
                        switch (lData.BlockNumber)
                        { 
                            case 1:
                                pAuditTrail.EventUserName = lData.FLAGData;
                                break;
                            case 2:
                                pAuditTrail.EventMachineName = lData.FLAGData;
                                break;
                            case 3:
                                pAuditTrail.ScriptApplicationName = lData.FLAGData;
                                break;
                            case 5:
                                pAuditTrail.ScriptApplicationComponent = lData.FLAGData;
                                break;
                            // Fourteen characters are split 4-2-2-2-2-2 into year, month, day,
                            // hour, minute and second. A short string, non-digits or an impossible
                            // date fall back to EGScheme.DefaultTimestamp.
                            case 6:
                                {
                                    // YYYYMMDDHHMMSS format 
                                    string lDateTimeString = lData.FLAGData;
                                    try
                                    {
                                        int lYear = Int32.Parse(lDateTimeString.Substring(0, 4));
                                        int lMonth = Int32.Parse(lDateTimeString.Substring(4, 2));
                                        int lDay = Int32.Parse(lDateTimeString.Substring(6, 2));
                                        int lHour = Int32.Parse(lDateTimeString.Substring(8, 2));
                                        int lMin = Int32.Parse(lDateTimeString.Substring(10, 2));
                                        int lSec = Int32.Parse(lDateTimeString.Substring(12, 2));
                                        pAuditTrail.ScriptCreated = new DateTime(lYear, lMonth, lDay, lHour, lMin, lSec);
                                    }
                                    catch
                                    {
                                        pAuditTrail.ScriptCreated = EGScheme.DefaultTimestamp;
                                    }
                                    break;
                                }
                            case 7:
                                pAuditTrail.ScriptUserName = lData.FLAGData;
                                break;
                            case 8:
                                pAuditTrail.ScriptMachineName = lData.FLAGData;
                                break;
                        }
                        break;
                    // Scheme blocks are 1-based: block n fills scheme n − 1, and new schemes are
                    // appended until the list is long enough. For example, SCN block 3 with one
                    // scheme present adds two, then names the third. Non-numeric data in SCI, SCV
                    // or SCT throws.
                    case "SCI":
                        // Add audit trail schemes until the block number is covered
                        while (pAuditTrail.Schemes.Count < lData.BlockNumber)
                        {
                            // Add a new audit trail scheme
                            pAuditTrail.AddScheme(EGScheme.Factory.NewAuditTrailScheme(pDB));
                        }
                        pAuditTrail.Schemes[lData.BlockNumber - 1].SchemeID = Int32.Parse(lData.FLAGData);
                        break;
                    case "SCV":
                        // Add audit trail schemes until the block number is covered
                        while (pAuditTrail.Schemes.Count < lData.BlockNumber)
                        {
                            // Add a new audit trail scheme
                            pAuditTrail.AddScheme(EGScheme.Factory.NewAuditTrailScheme(pDB));
                        }
                        pAuditTrail.Schemes[lData.BlockNumber - 1].SchemeVersion = Int32.Parse(lData.FLAGData);
                        break;
                    case "SCN":
                        // Add audit trail schemes until the block number is covered
                        while (pAuditTrail.Schemes.Count < lData.BlockNumber)
                        {
                            // Add a new audit trail scheme
                            pAuditTrail.AddScheme(EGScheme.Factory.NewAuditTrailScheme(pDB));
                        }
                        pAuditTrail.Schemes[lData.BlockNumber - 1].SchemeName = lData.FLAGData;
                        break;
                    case "SCT":
                        // Add audit trail schemes until the block number is covered
                        while (pAuditTrail.Schemes.Count < lData.BlockNumber)
                        {
                            // Add a new audit trail scheme
                            pAuditTrail.AddScheme(EGScheme.Factory.NewAuditTrailScheme(pDB));
                        }
                        pAuditTrail.Schemes[lData.BlockNumber - 1].SchemeType = (ENSchemeType)Int32.Parse(lData.FLAGData);
                        break;
                }
            }

            // Apply the filename and hasfailed
            pReading.Initialise(pResults.ResultsDateTime, pResults.MeterDataSetName, pResults.MeterDataSetOriginator, pResults.HasFailedResult, lScriptVersion);
            pReading.MeterType = pMeterType;
            if (pMeterType != null)
            {
                // Populate with data
                PopulateDataItemsWithFLAGResults(pReading.GetDataItems(pMeterType.AsList), pResults, pMethod, pMeterType);
            }

            // Do calculated values (ASYNC)
            pReading.FinaliseReading(pResults.SchemeName);
        }

        /// <summary>
        /// Raises OnReadingCreated synchronously on the caller's thread; with no subscribers
        /// nothing happens. The other Notify methods and RestartAutoScan follow the same pattern
        /// for their events.
        /// </summary>
        public void NotifyReadingCreated(IESchemeTreeItem pParent)
        {
            if (OnReadingCreated != null)
            {
                OnReadingCreated(pParent);
            }
        }

        public void NotifySchemeDeleted(Int32 pSchemeID)
        {
            if (OnSchemeDeleted != null)
            {
                OnSchemeDeleted(pSchemeID);
            }
        }

        public void NotifySchemeRename(Int32 pSchemeID, string pNewName)
        {
            if (OnSchemeRenamed != null)
            {
                OnSchemeRenamed(pSchemeID, pNewName);
            }
        }

        public void NotifySchemeSaved(Int32 pSchemeID)
        {
            if (OnSchemeSaved != null)
            {
                OnSchemeSaved(pSchemeID);
            }
        }

        public void NotifySchemeWasOpenedNotCreated()
        {
            if (OnSchemeOpenedNotCreated != null)
            {
                OnSchemeOpenedNotCreated();
            }
        }

        public void NotifyTreeItemCreated(IESchemeTreeItem pItem)
        {
            if (OnTreeItemCreated != null)
            {
                OnTreeItemCreated(pItem);
            }
        }

        /// <summary>
        /// Fills data and assert items of the matching sets from a DLMS result file. Every
        /// non-condition item is loaded, with null whenever its value is missing, unmapped or
        /// cannot be decoded, so values from an earlier load never survive. Decoding failures are
        /// reported line by line through pSendMessage and make the method return true. A mapping
        /// with no data model, however, throws out of the whole load. LN meter types look
        /// attributes up by code and attribute, SN meter types by short-name reference.
        /// </summary>
        public bool PopulateDataItemsWithDLMSResults(IEMeterDataItemsList pDataItems, IEDLMSResultFile pResults, ENCommsMethod pMethod, IEDLMSMeterType pMeterType, EHSendScanMessage pSendMessage)
        {
            bool lFailureOccurred = false;
            foreach (IEMeterDataItems lMeterDataItems in pDataItems)
            {
                if (lMeterDataItems.MeterType == pMeterType)
                {
                    foreach (IEPMUItem lItem in lMeterDataItems.DataItems)
                    {
                        if (!lItem.IsCondition)
                        {
                            IEPMUMapping lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethod);
                            if ((lMapping != null) && (lMapping.DataType != ENMeterDataType.None))
                            {
                                if (pMeterType is IEDLMSLNMeterType)
                                {
                                    // Presence is checked before the model is fetched, so a
                                    // missing result loads null without needing a model.
                                    if (pResults.GetResult(lMapping.Code, lMapping.Attribute) != null)
                                    {
                                        // These need the data model to be populated with the result
                                        if (lMapping.DataType == ENMeterDataType.COSEMAttribute || lMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition || lMapping.DataType == ENMeterDataType.COSEMAttributeDefinition
                                            || lMapping.DataType == ENMeterDataType.COSEMObjectDefinition || lMapping.DataType == ENMeterDataType.COSEMMethodDefinition
                                            || lMapping.DataType == ENMeterDataType.COSEMScriptAction || lMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition)
                                        {
                                            // A missing attribute model throws out of the whole
                                            // load, unlike decoding errors, which are caught per
                                            // item below.
                                            IEDLMSModelItem lData = pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping));
                                            if (lData == null)
                                            {
                                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDLMSAttributeDataModelLN, lMapping.Attribute, lMapping.Code));
                                            }
                                            IECOSEMDataRead lResult = pResults.GetResult(lMapping.Code, lMapping.Attribute);
                                            if ((lResult != null) && (lResult.Data != null))
                                            {
                                                try
                                                {
                                                    // PopulateFrom returning false loads null instead of
                                                    // a value, without counting as a failure.
                                                    if (lData.PopulateFrom(lResult.Data))
                                                    {
                                                        lItem.LoadFromObject(UnmapItemValue(lItem, lData, lMapping.DataIndex, pMeterType, lMapping.DataType, pMethod));
                                                    }
                                                    else
                                                    {
                                                        lItem.LoadFromObject(null);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    lItem.LoadFromObject(null);
                                                    lFailureOccurred = true;
                                                    pSendMessage("               " + String.Format(ELSchemeManager.PopulateDataModelFromLNAttributeError, lItem.ItemType.ToString(), lMapping.Attribute, lMapping.Code));                               
                                                    // Multi-line exception messages are sent one line
                                                    // per call with a deeper indent, so the scan log
                                                    // keeps its layout.
                                                    if (e.Message.Contains('\n'))
                                                    {
                                                        foreach (string line in e.Message.Split('\n'))
                                                        {
                                                            pSendMessage("                    " + line);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pSendMessage("                    " + e.Message);
                                                    }                                                
                                                }
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        else if (lMapping.DataType == ENMeterDataType.COSEMBuffer)
                                        {
                                            IECOSEMDataRead lResult = pResults.GetResult(lMapping.Code, lMapping.Attribute);
                                            if ((lResult != null) && (lResult.Data != null))
                                            {
                                                // Buffers are wrapped whole rather than decoded
                                                // through a model. Each selective-access filter of a
                                                // filtered item takes the filter that the meter
                                                // reports back.
                                                lItem.LoadFromObject(EGMeterType.Factory.NewDLMSBuffer(lResult.Data));
                                                if ((lResult.SelectiveAccess != null) && (lItem is IEPMUFilteredItem))
                                                {
                                                    foreach (IEPMUItemSelectiveAccess lSelectiveAccess in (lItem as IEPMUFilteredItem).SelectiveAccess)
                                                    {
                                                        lSelectiveAccess.PopulateFromMeter(lResult.SelectiveAccess, pMeterType);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        else if (lMapping.DataType == ENMeterDataType.COSEMProcedure || lMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode)
                                        {                                           
                                            IEDLMSModelItem lData = (pMeterType as IEDLMSLNMeterType).Definition.GetDLMSProcedureModel(EGScheme.ToElement(lMapping));
                                            if (lData == null)
                                            {
                                                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.MissingDLMSProcedureDataModel, lMapping.Code, lMapping.Attribute));
                                            }
                                            IECOSEMDataRead lResult = pResults.GetResult(lMapping.Code, lMapping.Attribute);
                                            if ((lResult != null) && (lResult.Data != null))
                                            {
                                                try
                                                {
                                                    if (lData.PopulateFrom(lResult.Data))
                                                    {
                                                        lItem.LoadFromObject(UnmapItemValue(lItem, lData, lMapping.DataIndex, pMeterType, lMapping.DataType, pMethod));
                                                    }
                                                    else
                                                    {
                                                        lItem.LoadFromObject(null);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    lItem.LoadFromObject(null);
                                                    lFailureOccurred = true;
                                                    pSendMessage("               " + String.Format(ELSchemeManager.PopulateDataModelFromProcedureError, lItem.ItemType.ToString(), lMapping.Attribute, lMapping.Code));
                                                    if (e.Message.Contains('\n'))
                                                    {
                                                        foreach (string line in e.Message.Split('\n'))
                                                        {
                                                            pSendMessage("                    " + line);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pSendMessage("                    " + e.Message);
                                                    }                                                
                                                }
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        else
                                        {
                                            lItem.LoadFromObject(null);
                                        }
                                    }
                                    else
                                    {
                                        lItem.LoadFromObject(null);
                                    }
                                }
                                else if (pMeterType is IEDLMSSNMeterType)
                                {
                                    // Short-name meter types use the same cases as LN, but look
                                    // attributes and buffers up by SNReference.
                                    if (pResults.GetResult(lMapping.SNReference) != null)
                                    {
                                        // These need the data model to be populated with the result
                                        if (lMapping.DataType == ENMeterDataType.COSEMAttribute || lMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition || lMapping.DataType == ENMeterDataType.COSEMAttributeDefinition 
                                            || lMapping.DataType == ENMeterDataType.COSEMObjectDefinition || lMapping.DataType == ENMeterDataType.COSEMMethodDefinition
                                            || lMapping.DataType == ENMeterDataType.COSEMScriptAction || lMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition)
                                        {
                                            IEDLMSModelItem lData = pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping));
                                            if (lData == null)
                                            {
                                                throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDLMSAttributeDataModelSN, lMapping.SNReference));
                                            }
                                            IECOSEMDataRead lResult = pResults.GetResult(lMapping.SNReference);
                                            if ((lResult != null) && (lResult.Data != null))
                                            {
                                                try
                                                {
                                                    if (lData.PopulateFrom(lResult.Data))
                                                    {
                                                        lItem.LoadFromObject(UnmapItemValue(lItem, lData, lMapping.DataIndex, pMeterType, lMapping.DataType, pMethod));
                                                    }
                                                    else
                                                    {
                                                        lItem.LoadFromObject(null);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    lItem.LoadFromObject(null);
                                                    lFailureOccurred = true;
                                                    pSendMessage("               " + String.Format(ELSchemeManager.PopulateDataModelFromSNItemError, lItem.ItemType.ToString(), lMapping.SNReference));
                                                    if (e.Message.Contains('\n'))
                                                    {
                                                        foreach (string line in e.Message.Split('\n'))
                                                        {
                                                            pSendMessage("                    " + line);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pSendMessage("                    " + e.Message);
                                                    }                                                
                                                }
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        else if (lMapping.DataType == ENMeterDataType.COSEMBuffer)
                                        {
                                            IECOSEMDataRead lResult = pResults.GetResult(lMapping.SNReference);
                                            if ((lResult != null) && (lResult.Data != null))
                                            {
                                                lItem.LoadFromObject(EGMeterType.Factory.NewDLMSBuffer(lResult.Data));
                                                if ((lResult.SelectiveAccess != null) && (lItem is IEPMUFilteredItem))
                                                {
                                                    foreach (IEPMUItemSelectiveAccess lSelectiveAccess in (lItem as IEPMUFilteredItem).SelectiveAccess)
                                                    {
                                                        lSelectiveAccess.PopulateFromMeter(lResult.SelectiveAccess, pMeterType);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        else if (lMapping.DataType == ENMeterDataType.COSEMProcedure || lMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode)
                                        {
                                            IEDLMSModelItem lData = (pMeterType as IEDLMSSNMeterType).Definition.GetDLMSProcedureModel(EGScheme.ToElement(lMapping));
                                            if (lData == null)
                                            {
                                                throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.MissingDLMSProcedureDataModel, lMapping.Code, lMapping.Attribute));
                                            }
                                            // On this short-name path, the procedure result is
                                            // looked up by code and attribute.
                                            IECOSEMDataRead lResult = pResults.GetResult(lMapping.Code, lMapping.Attribute);
                                            if ((lResult != null) && (lResult.Data != null))
                                            {
                                                try
                                                {
                                                    if (lData.PopulateFrom(lResult.Data))
                                                    {
                                                        lItem.LoadFromObject(UnmapItemValue(lItem, lData, lMapping.DataIndex, pMeterType, lMapping.DataType, pMethod));
                                                    }
                                                    else
                                                    {
                                                        lItem.LoadFromObject(null);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    lItem.LoadFromObject(null);
                                                    lFailureOccurred = true;
                                                    pSendMessage("               " + string.Format(ELSchemeManager.PopulateDataModelFromProcedureError, lItem.ItemType.ToString(), lMapping.Code, lMapping.Attribute));
                                                    if (e.Message.Contains('\n'))
                                                    {
                                                        foreach (string line in e.Message.Split('\n'))
                                                        {
                                                            pSendMessage("                    " + line);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pSendMessage("                    " + e.Message);
                                                    }                                              
                                                }
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        else
                                        {
                                            lItem.LoadFromObject(null);
                                        }
                                    }
                                    else
                                    {
                                        lItem.LoadFromObject(null);
                                    }
                                }
                                else
                                {
                                    // Meter types that are neither LN nor SN get null for every
                                    // item.
                                    lItem.LoadFromObject(null);
                                }
                            }
                            else
                            {
                                lItem.LoadFromObject(null);
                            }
                        }
                    }
                    // Assert items are always decoded through the attribute model, whatever their
                    // data type, under the same null and failure rules.
                    foreach (IEPMUAssertItem lItem in lMeterDataItems.AssertItems)
                    {
                        if (!lItem.IsCondition) // Skip these
                        {
                            IEPMUMapping lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethod);
                            if ((lMapping != null) && (lMapping.DataType != ENMeterDataType.None))
                            {
                                if (pMeterType is IEDLMSLNMeterType)
                                {
                                    IEDLMSModelItem lData = pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping));
                                    if (lData == null)
                                    {
                                        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDLMSAttributeDataModelLN, lMapping.Attribute, lMapping.Code));
                                    }
                                    IECOSEMDataRead lResult = pResults.GetResult(lMapping.Code, lMapping.Attribute);
                                    if ((lResult != null) && (lResult.Data != null))
                                    {
                                        try
                                        {
                                            if (lData.PopulateFrom(lResult.Data))
                                            {
                                                lItem.LoadFromObject(UnmapItemValue(lItem, lData, lMapping.DataIndex, pMeterType, lMapping.DataType, pMethod));
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            lItem.LoadFromObject(null);
                                            lFailureOccurred = true;
                                            pSendMessage("               " + String.Format(ELSchemeManager.PopulateDataModelFromLNAttributeError, lItem.ItemType.ToString(), lMapping.Code, lMapping.Attribute));
                                            if (e.Message.Contains('\n'))
                                            {
                                                foreach (string line in e.Message.Split('\n'))
                                                {
                                                    pSendMessage("                    " + line);
                                                }
                                            }
                                            else
                                            {
                                                pSendMessage("                    " + e.Message);
                                            }                                    
                                        }
                                    }
                                    else
                                    {
                                        lItem.LoadFromObject(null);
                                    }
                                }
                                else if (pMeterType is IEDLMSSNMeterType)
                                {
                                    IEDLMSModelItem lData = pMeterType.Definition.GetDLMSAttributeModel(EGScheme.ToElement(lMapping));
                                    if (lData == null)
                                    {
                                        throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.MissingDLMSAttributeDataModelSN, lMapping.SNReference));
                                    }
                                    IECOSEMDataRead lResult = pResults.GetResult(lMapping.SNReference);
                                    if ((lResult != null) && (lResult.Data != null))
                                    {
                                        try
                                        {
                                            if (lData.PopulateFrom(lResult.Data))
                                            {
                                                lItem.LoadFromObject(UnmapItemValue(lItem, lData, lMapping.DataIndex, pMeterType, lMapping.DataType, pMethod));
                                            }
                                            else
                                            {
                                                lItem.LoadFromObject(null);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            lItem.LoadFromObject(null);
                                            lFailureOccurred = true;
                                            pSendMessage("               " + String.Format(ELSchemeManager.PopulateDataModelFromSNItemError, lItem.ItemType.ToString(), lMapping.SNReference));
                                            if (e.Message.Contains('\n'))
                                            {
                                                foreach (string line in e.Message.Split('\n'))
                                                {
                                                    pSendMessage("                    " + line);
                                                }
                                            }
                                            else
                                            {
                                                pSendMessage("                    " + e.Message);
                                            }                                    
                                        }
                                    }
                                    else
                                    {
                                        lItem.LoadFromObject(null);
                                    }
                                }
                                else
                                {
                                    lItem.LoadFromObject(null);
                                }
                            }
                            else
                            {
                                lItem.LoadFromObject(null);
                            }
                        }
                    }
                }
            }
            return lFailureOccurred;
        }

        /// <summary>
        /// Fills data and assert items of the matching sets from a FLAG result file. Each value is
        /// taken from the mapped offset and size of its code's data, then padded with '#' up to the
        /// mapping's meter data size or cut down to it. Any '#' left means the value is incomplete
        /// and null is loaded; otherwise the mapping converts the text. Unmapped and None-typed
        /// items, and data items whose code the file lacks, load null.
        /// </summary>
        public void PopulateDataItemsWithFLAGResults(IEMeterDataItemsList pDataItems, IEFLAGResultFile pResults, ENCommsMethod pMethod, IEFLAGMeterType pMeterType)
        {
            foreach (IEMeterDataItems lMeterDataitems in pDataItems)
            {
                if (lMeterDataitems.MeterType == pMeterType)
                {
                    foreach (IEPMUItem lItem in lMeterDataitems.DataItems)
                    {
                        if (!lItem.IsCondition) // Skip these
                        {
                            IEPMUMapping lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethod);
                            if ((lMapping != null) && (lMapping.DataType != ENMeterDataType.None) && pResults.HasCode(lMapping.Code))
                            {
                                // Fetch the result
                                string lResult = pResults.GetGroupData(pMeterType, lMapping.Code, pMethod, lItem.PaddingChar, lMapping.Offset, lMapping.Size);
                                // With MeterDataSize 6, "1234" becomes "1234##" and loads null,
                                // while "123456" converts normally.
                                while (lResult.Length < lMapping.MeterDataSize)
                                {
                                    lResult += '#';
                                }
                                if (lResult.Length > lMapping.MeterDataSize)
                                {
                                    lResult = lResult.Substring(0, lMapping.MeterDataSize);
                                }
                                lItem.LoadFromObject((lResult.IndexOf('#') < 0) ? lMapping.ConvertFromMeterData(pMeterType, lResult) : null);
                            }
                            else
                            {
                                lItem.LoadFromObject(null);
                            }
                        }
                    }
                    foreach (IEPMUAssertItem lItem in lMeterDataitems.AssertItems)
                    {
                        if (!lItem.IsCondition) // Skip these
                        {
                            IEPMUMapping lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethod);
                            if ((lMapping != null) && (lMapping.DataType != ENMeterDataType.None))
                            {
                                // Fetch the result
                                string lResult = pResults.GetGroupData(pMeterType, lMapping.Code, pMethod, '#', lMapping.Offset, lMapping.Size);
                                // Assert items always fetch with '#' as the padding character,
                                // while data items pass their own PaddingChar.
                                while (lResult.Length < lMapping.MeterDataSize)
                                {
                                    lResult += '#';
                                }
                                if (lResult.Length > lMapping.MeterDataSize)
                                {
                                    lResult = lResult.Substring(0, lMapping.MeterDataSize);
                                }
                                if (lResult.IndexOf('#') < 0)
                                {
                                    // Special case: the meter's display terminator is translated to 0xFF
                                    object lVal = lMapping.ConvertFromMeterData(pMeterType, lResult);
                                    // A display ID equal to the meter's display terminator is
                                    // stored as 0xFF.
                                    if ((lMapping.DataType == ENMeterDataType.A1120DisplayID) && ((byte)lVal == pMeterType.Definition.DisplayTerminator))
                                    {
                                        lVal = (byte)0xFF;
                                    }
                                    lItem.LoadFromObject(lVal);
                                }
                                else
                                {
                                    // Unknown
                                    lItem.LoadFromObject(null);
                                }
                            }
                            else
                            {
                                lItem.LoadFromObject(null);
                            }
                        }
                    }
                }
            }
        }

        public void RestartAutoScan()
        {
            if (OnRestartAutoScan != null)
            {
                OnRestartAutoScan();
            }
        }
        
        public bool SchemeNameExists(IEDBConnection pDB, string pName, IESchemeTreeItem pItem)
        {
            return new EDScheme().SchemeNameExists(pDB, pName, pItem);
        }
        
        /// <summary>
        /// Offers pages compatible with pPage and applies the user's choice. Copy copies the chosen
        /// page's content into pPage and refreshes its hidden editor; Share makes pPage share the
        /// chosen page's ID. Returns pPage for either action, and null when no page is compatible
        /// or any other action is chosen.
        /// </summary>
        public IEPage ShareCopyPage(IEDBConnection pDB, IEPage pPage)
        {
            IEPage lResult = null;
            IECompatiblePageList lCompatList = EGScheme.Factory.NewCompatiblePageList(pDB);
            lCompatList.GetCompatiblePages(pPage);
            if (lCompatList.Count == 0)
            {
                EGFwk.ShowWarning(ELSchemeManager.NoCompatiblePages);
            }
            else
            {
                using (IUReplacePage lFrm = EGScheme.Factory.NewUIReplacePage())
                {
                    lFrm.CompatiblePages = lCompatList;
                    lFrm.ShowDialog();
                    switch (lFrm.ReplaceAction)
                    {
                        case ENPageReplaceAction.Copy:
                            pPage.CopyFromPage(lFrm.Page);
                            // Force refresh just in case the page doesn't change
                            pPage.UpdateEditor();
                            pPage.Editor.Visible = false;
                            lResult = pPage;
                            break;
                        case ENPageReplaceAction.Share:
                            pPage.Share(lFrm.Page.ID);
                            lResult = pPage;
                            break;
                    }
                }
            }
            return lResult;
        }
        
        /// <summary>
        /// Checks dotted OBIS text without changing it. There must be no more parts than display
        /// fields, no empty part, only characters from VALID_OBIS_CHARACTERS, with "#" allowed in
        /// the first part only, and no more characters than the fields hold together. With fields
        /// {2, 2}, "#.8" passes and "1.#" throws. Empty text is accepted.
        /// </summary>
        public void ValidateOBISText(string pText, Byte[] pDisplayFieldSizes)
        {
            // Validation
            if (pText != "")
            {
                string[] lParts = pText.Split('.');
                if (lParts.Length > pDisplayFieldSizes.Length)
                {
                    throw EGFwk.Factory.NewValidationException(string.Format(ELSchemeManager.InvalidIndexText, pText));
                }
                Int32 lTotalChars = 0;
                for (int lIndex = 0; lIndex < lParts.Length; lIndex++)
                {
                    if (lParts[lIndex] == "")
                    {
                        throw EGFwk.Factory.NewValidationException(String.Format(ELSchemeManager.InvalidIndexText, pText));
                    }
                    string lValue = lParts[lIndex];
                    for (int lCharIndex = 0; lCharIndex < lValue.Length; lCharIndex++)
                    {
                        char lChar = lValue[lCharIndex];
                        if (lIndex == 0)
                        {
                            if ((lChar != '#') && (!VALID_OBIS_CHARACTERS.Contains(lChar.ToString())))
                            {
                                throw EGFwk.Factory.NewValidationException(String.Format(ELSchemeManager.InvalidIndexText, pText));
                            }
                        }
                        else
                        {
                            // Other fields cannot be substituted with #
                            if (!VALID_OBIS_CHARACTERS.Contains(lChar.ToString()))
                            {
                                throw EGFwk.Factory.NewValidationException(String.Format(ELSchemeManager.InvalidIndexText, pText));
                            }
                        }
                    }
                    lTotalChars += lParts[lIndex].Length;
                }
                if (lTotalChars > pDisplayFieldSizes.Aggregate(0, (pResult, pFieldSize) => pResult + pFieldSize))
                {
                    // Too many chars
                    throw EGFwk.Factory.NewValidationException(String.Format(ELSchemeManager.InvalidIndexText, pText));
                }
            }
        }
        

        /// <summary>
        /// Shows an audit-trail scheme in an editor created with no tree item or parent, and with
        /// true as the third argument where EditScheme passes false. Configuration schemes get an
        /// empty model code here, unlike in EditScheme. Unsupported schemes only show a warning.
        /// </summary>
        public void ViewScheme(IEDBConnection pDB, IEAuditTrailScheme pScheme)
        {
            using (IUSchemeEditor lEditor = EGScheme.Factory.NewUISchemeEditor(null, null, true))
            {
                IESchemeBase lScheme = null;
                EGFwk.ShowWait();
                try
                {
                    switch (pScheme.SchemeType)
                    {
                        case ENSchemeType.Read:
                            lScheme = EGScheme.Factory.NewReadScheme(pDB, pScheme.SchemeID, lEditor.EditorParent);
                            break;
                        case ENSchemeType.Write:
                            lScheme = EGScheme.Factory.NewWriteScheme(pDB, pScheme.SchemeID, lEditor.EditorParent);
                            break;
                        case ENSchemeType.ClearBatteryElapsedFlag:
                            lScheme = EGScheme.Factory.NewClearBatteryElapsedFlagScheme(pDB, pScheme.SchemeID, lEditor.EditorParent);
                            break;
                        case ENSchemeType.Configuration:
                            lScheme = EGScheme.Factory.NewConfigScheme(pDB, pScheme.SchemeID, "", lEditor.EditorParent);
                            break;
                        case ENSchemeType.Reading:
                            lScheme = EGScheme.Factory.NewReading(pDB, pScheme.SchemeID, lEditor.EditorParent);
                            break;
                    }
                }
                finally
                {
                    EGFwk.HideWait();
                }
                if (!lScheme.IsSupported)
                {
                    EGFwk.ShowWarning(ELSchemeManager.OpenUnsupportedSchemeType);
                }
                else
                {
                    lEditor.Scheme = lScheme;
                    lEditor.ShowDialog();
                }
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Queues the changed file's full path once. FileSystemWatcher raises events on thread-pool
        /// threads, which is why the lock is shared with the scan and CompleteTask.
        /// </summary>
        private void chirpsMon_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            lock (this)
            {
                if (!FCHIRPSRes.Contains(e.FullPath))
                {
                    FCHIRPSRes.Add(e.FullPath);
                }
            }
        }

        /// <summary>
        /// The name is made a full path before the duplicate check. A file reported once by
        /// relative and once by absolute name is therefore queued once, in the same form
        /// CompleteTask later removes by Tag.
        /// </summary>
        private void EGCommsCommon_OnResultFile(string pFileName)
        {
            lock (this)
            {
                if (!FMeterRes.Contains(Path.GetFullPath(pFileName)))
                {
                    FMeterRes.Add(Path.GetFullPath(pFileName));
                }
            }
        }
        #endregion

        #region Public Properties
        public string HelpNamespace { get { return EGPMU.Manager.HelpNamespace; } }
        /// <summary>
        /// Returns the list itself, so a caller's changes affect GetSetOfPages and GetPageByType.
        /// </summary>
        public List<IEPagePlugIn> PagePlugIns { get { return FPagePlugIns; } }
        /// <summary>
        /// Null until InitialiseTreeItems has run, or if it found no item with ID 0.
        /// </summary>
        public IESchemeTreeItem RootTreeItem { get { return FRootTreeItem; } }
        /// <summary>
        /// Each folder property returns the first direct child of the root with the given item
        /// type, or null when none exists. All three need the tree to be initialised.
        /// </summary>
        public IESchemeTreeItem RootImportFolder { get { return (from lItem in FRootTreeItem.Children where (lItem.ItemType == ENSchemeTreeItemType.ImportFolder) select lItem).FirstOrDefault(); } }
        public IESchemeTreeItem RootReadingFolder { get { return (from lItem in FRootTreeItem.Children where (lItem.ItemType == ENSchemeTreeItemType.ReadingFolder) select lItem).FirstOrDefault(); } }
        public IESchemeTreeItem TrashFolder { get { return (from lItem in FRootTreeItem.Children where (lItem.ItemType == ENSchemeTreeItemType.TrashCan) select lItem).FirstOrDefault(); } }
        #endregion
    }
}
