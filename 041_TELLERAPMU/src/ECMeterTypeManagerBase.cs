/*
 * Registers and queries the meter families, meter types and group sets of one plug-in. The
 * constructor publishes the supported connection types and fixes whether scripts may be generated.
 * It then calls the derived SetupMeterTypes, which fills the three lists through AddMeterFamily,
 * AddSupportFor and AddGroupSet, and only after that hands ReleaseState to EGPMU.Manager. Queries
 * link the lists: a meter type's family is found by searching the group sets for the type, then
 * looking the group's family up among the registered families. DLMS association and FLAG password
 * checks go from each data item through the meter type's mapping to its definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base of the meter-type manager of a *.ssmm plug-in: the registry of the meter families,
    /// meter types and group sets that the plug-in's SetupMeterTypes registers.
    /// </summary>
    public abstract class ECMeterTypeManagerBase : IEMeterTypeManager
    {
        #region Private fields

        private const string SIMPLE_CHECKSUM_CODE = "*1";

        /// <summary>
        /// The readonly references never change, and nothing in this class removes entries from the
        /// three lists.
        /// </summary>
        private readonly IEMeterFamilyList FMeterFamilies = EGMeterType.Factory.NewMeterFamilyList();
        private readonly IEMeterTypeList FMeterTypes = EGMeterType.Factory.NewMeterTypeList();
        private readonly IEMeterGroupSetList FMeterGroupSets = EGMeterType.Factory.NewMeterGroupSetList();
        /// <summary>
        /// Fixed at construction and read only by GetOutputFormatsForScheme.
        /// </summary>
        private readonly bool FAllowScriptGeneration;

        #endregion

        #region Construction

        /// <summary>
        /// SetupMeterTypes and ReleaseState run here, before a derived constructor body.
        /// </summary>
        protected ECMeterTypeManagerBase(ENConnectionType[] pConnectionTypes, bool pAllowScriptGeneration)
        {
            // Set before SetupMeterTypes, so anything it reads from
            // EGConnection.SupportedConnectionTypes already sees this plug-in's types.
            EGConnection.SupportedConnectionTypes = pConnectionTypes;
            FAllowScriptGeneration = pAllowScriptGeneration;
            SetupMeterTypes();
            EGPMU.Manager.ReleaseState = ReleaseState;
        }

        #endregion

        #region Protected members

        protected abstract void SetupMeterTypes();

        protected virtual string ReleaseState
        {
            get { return ""; }
        }

        /// <summary>
        /// Used when no defaults are saved for the family: every meter type of the family's
        /// groups, in group order.
        /// </summary>
        protected virtual ENMeterType[] GetSystemDefaults(ENMeterFamily pFamily)
        {
            // A type listed in several groups of the family appears once: groups holding A,B and
            // B,C give A,B,C. A family with no group sets gives an empty array.
            return FMeterGroupSets.Where(pSet => pSet.Family == pFamily).SelectMany(pSet => pSet.Groups)
                .SelectMany(pGroup => pGroup.Meters).Select(pMeterType => pMeterType.MeterType).Distinct().ToArray();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Authenticated modes grant the same direction as their plain forms; any mode not listed
        /// gives false for both reading and writing.
        /// </summary>
        private static bool CanAccess(ENAttributeAccessMode pMode, bool pForReading)
        {
            switch (pMode)
            {
                case ENAttributeAccessMode.ReadOnly:
                case ENAttributeAccessMode.AuthenticatedReadOnly:
                    return pForReading;
                case ENAttributeAccessMode.WriteOnly:
                case ENAttributeAccessMode.AuthenticatedWriteOnly:
                    return !pForReading;
                case ENAttributeAccessMode.ReadAndWrite:
                case ENAttributeAccessMode.AuthenticatedReadAndWrite:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True when the association may read (or write) every DLMS item of pItems.
        /// </summary>
        private static bool CanAccess(IEDLMSMeterType pMeterType, IEDLMSAssociation pAssociation, IEMeterDataItems pItems, IList<ENCommsMethod> pMethods, bool pForReading)
        {
            // Skipped items never veto, so an empty item list, or one with no DLMS mappings, gives
            // true. The first item the association can't reach ends the loop with false.
            foreach (IEPMUItem lItem in pItems.DataItems)
            {
                IEPMUMapping lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethods);
                if (lMapping == null || lMapping.Method != ENCommsMethod.DLMS)
                    continue;
                // The mapping's code, attribute and short-name reference form the key for the
                // definition's access lookups, which also take the association's logical device
                // and client ID.
                ESElement lElement = new ESElement(lMapping.Code, lMapping.Attribute, lMapping.SNReference);
                // A procedure is refused only for NoAccess; any other procedure mode passes,
                // whether reading or writing.
                if (lMapping.MappingType == ENMappingType.Procedure)
                {
                    if (pMeterType.Definition.GetCOSEMProcedureAccessMode(lElement, pAssociation.LogicalDevice, pAssociation.ClientID) == ENProcedureAccessMode.NoAccess)
                        return false;
                }
                else if (!CanAccess(pMeterType.Definition.GetCOSEMAttributeAccessMode(lElement, pAssociation.LogicalDevice, pAssociation.ClientID), pForReading))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region IEMeterTypeManager implementation

        /// <summary>
        /// Neither this nor AddMeterFamily rejects duplicates, unlike AddSupportFor, so a set added
        /// twice appears twice in FMeterGroupSets.
        /// </summary>
        public void AddGroupSet(IEMeterGroupSet pItem)
        {
            FMeterGroupSets.Add(pItem);
        }

        public void AddMeterFamily(IEMeterFamily pFamily)
        {
            FMeterFamilies.Add(pFamily);
        }

        /// <summary>
        /// A meter type may be registered once only.
        /// </summary>
        public void AddSupportFor(IEMeterType pMeterType)
        {
            // Duplicates are found by ENMeterType value, so a second object for a type already
            // registered is refused too.
            if (GetMeterType(pMeterType.MeterType) != null)
            {
                throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.MeterTypeAlreadySupportedError, pMeterType.MeterType.ToString()));
            }
            FMeterTypes.Add(pMeterType);
        }

        /// <summary>
        /// Shows the compatibility dialog for the family of the first meter type; null when the
        /// dialog is not closed with OK.
        /// </summary>
        public IEMeterTypeList AlterCompatibility(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly)
        {
            // An empty list throws before any dialog is built, since the family is taken from
            // element 0.
            if (pMeterTypes.Count < 1)
            {
                throw EGFwk.Factory.NewException(ELMeterTypeCommon.AlterCompatibilityHadNoMeterTypesError);
            }

            // Only the first type decides the family; the other types go to the dialog unchecked.
            IEMeterFamily lFamily = GetFamilyForMeterType(pMeterTypes[0]);
            if (lFamily == null)
            {
                throw EGFwk.Factory.NewException(ELMeterTypeCommon.CompatibilityHasMeterTypeWithoutFamilyError);
            }

            // The dialog sees only the group sets of that family; using disposes it after
            // GetCompatibility has produced the result, or after the dialog closes without OK.
            using (UICompatibility lDialog = new UICompatibility(pDB, lFamily.FamilyType, lFamily.Name,
                FMeterGroupSets.Where(pSet => pSet.Family == lFamily.FamilyType).ToList(), pMeterTypes, pSingleTypeOnly))
            {
                return (lDialog.ShowDialog() == DialogResult.OK) ? lDialog.GetCompatibility() : null;
            }
        }

        public IEMeterTypeList AlterCompatibilityWhenOpeningSchemeFirst(IEDBConnection pDB, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly)
        {
            // Takes the same dialog path, preceded by UICompatibility's static scheme-opened
            // notification.
            UICompatibility.SchemeManager_OnSchemeOpenedNotCreated();
            return AlterCompatibility(pDB, pMeterTypes, pSingleTypeOnly);
        }

        public bool AnyFamilySupports(ENSchemeType pSchemeType)
        {
            // False when no family is registered.
            return FMeterFamilies.Any(pFamily => pFamily.SupportsSchemeType(pSchemeType));
        }

        /// <summary>
        /// Sets bit n for each flag of value n; values of 64 or more have no bit.
        /// </summary>
        public ulong BuildMask<ETMaskType>(IEnumerable<ETMaskType> pFlags)
        {
            // Flags with values 0 and 3 give 1 + 8 = 9, and a flag given twice sets its bit once.
            // Convert.ToInt32 throws OverflowException for an enum value outside the int range.
            ulong lMask = 0;
            foreach (ETMaskType lFlag in pFlags)
            {
                int lBit = Convert.ToInt32(lFlag);
                if (lBit >= 0 && lBit < 64)
                {
                    // The 1 is cast to ulong before shifting; an int 1 would mask its shift count
                    // to five bits, so bit 40 would land on bit 8.
                    lMask |= (ulong)1 << lBit;
                }
            }
            return lMask;
        }

        /// <summary>
        /// A reading can be loaded for a meter type whose family offers reading schemes.
        /// </summary>
        public bool CanLoadReading(IEMeterType pMeterType)
        {
            IEMeterFamily lFamily = GetFamilyForMeterType(pMeterType);
            // A type found in no group of a registered family gives false.
            return (lFamily != null) && lFamily.SchemeTypes.Contains(ENSchemeType.Reading);
        }

        public List<IESelection<byte>> DLMSDaySelections
        {
            get
            {
                // Each of these getters builds a new list on every call; here the text is the day
                // number, 1 to 31.
                return Enumerable.Range(1, 31).Select(pDay => EGFwk.Factory.NewSelection(pDay.ToString(), (byte)pDay)).ToList();
            }
        }

        public List<IESelection<byte>> DLMSWeekSelections
        {
            get
            {
                // Through pDay % 7, value 7 takes DayNames[0], while 1 to 6 take DayNames[1] to
                // DayNames[6].
                return Enumerable.Range(1, 7).Select(pDay => EGFwk.Factory.NewSelection(EGFwk.DateTimeFormat.DayNames[pDay % 7], (byte)pDay)).ToList();
            }
        }

        public List<IESelection<byte>> DLMSMonthSelections
        {
            get
            {
                // Value 1 takes MonthNames[0], and the list stops at 12.
                return Enumerable.Range(1, 12).Select(pMonth => EGFwk.Factory.NewSelection(EGFwk.DateTimeFormat.MonthNames[pMonth - 1], (byte)pMonth)).ToList();
            }
        }

        /// <summary>
        /// The associations of the connection type that can reach every DLMS item; with several
        /// meter types, only those all of them allow. Null when no DLMS meter type is given.
        /// </summary>
        public IEDLMSAssociationList GetApplicableDLMSAssociations(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods, ENConnectionType pConnectionType)
        {
            // Null means no DLMS meter type has been seen yet, which callers can tell apart from
            // an empty list.
            IEDLMSAssociationList lResult = null;
            foreach (IEMeterDataItems lItems in pDataItems)
            {
                // Item lists for meter types that aren't DLMS leave the result untouched.
                IEDLMSMeterType lMeterType = lItems.MeterType as IEDLMSMeterType;
                if (lMeterType == null)
                    continue;
                IEDLMSAssociationList lApplicable = EGCommsCommon.NewDLMSAssociationList();
                foreach (IEDLMSAssociation lAssociation in lMeterType.Associations)
                {
                    // The association must belong to the requested connection type and reach every
                    // DLMS item in the direction given by pDataItems.IsForReading.
                    if (lAssociation.ConnectionType == pConnectionType && CanAccess(lMeterType, lAssociation, lItems, pMethods, pDataItems.IsForReading))
                    {
                        lApplicable.Add(lAssociation);
                    }
                }
                // The first DLMS type's list becomes the result; each later list is passed to
                // lResult.Intersection, and that call's return value is not kept.
                if (lResult == null)
                    lResult = lApplicable;
                else
                    lResult.Intersection(lApplicable);
            }
            return lResult;
        }

        public List<IESelection<ENChirpsMode>> GetChirpsModeSelections()
        {
            // One entry per enum value, labelled with its name, in Enum.GetValues order.
            return Enum.GetValues(typeof(ENChirpsMode)).Cast<ENChirpsMode>().Select(pMode => EGFwk.Factory.NewSelection(pMode.ToString(), pMode)).ToList();
        }

        /// <summary>
        /// The defaults saved for the family, else the system defaults.
        /// </summary>
        public ENMeterType[] GetDefaults(IEDBConnection pDB, ENMeterFamily pFamily)
        {
            ENMeterType[] lMeterTypes = EGMeterType.Factory.NewMeterTypeDefaults(pDB, pFamily).Defaults;
            // Saved defaults win only when the array is non-empty; otherwise GetSystemDefaults,
            // which a plug-in may override, supplies the list.
            return (lMeterTypes.Length > 0) ? lMeterTypes : GetSystemDefaults(pFamily);
        }

        public string GetDefaultModelCode(ENMeterFamily pFamily)
        {
            IEMeterFamily lFamily = FMeterFamilies.FirstOrDefault(pItem => pItem.FamilyType == pFamily);
            // An unregistered family gives an empty string, not null.
            return (lFamily != null) ? lFamily.DefaultModelCode : "";
        }

        /// <summary>
        /// The family of the first group holding the meter type, if that family is registered.
        /// </summary>
        public IEMeterFamily GetFamilyForMeterType(IEMeterType pMeterType)
        {
            // A null type gives null rather than throwing.
            if (pMeterType == null)
                return null;
            foreach (IEMeterGroupSet lSet in FMeterGroupSets)
            {
                foreach (IEMeterGroup lGroup in lSet.Groups)
                {
                    // Types match by ENMeterType value. A group whose family isn't registered is
                    // passed over, and the search goes on through later groups and sets.
                    if (lGroup.Meters.Any(pItem => pItem.MeterType == pMeterType.MeterType))
                    {
                        // The group's own Family decides, not the set's.
                        IEMeterFamily lFamily = FMeterFamilies.FirstOrDefault(pFamily => pFamily.FamilyType == lGroup.Family);
                        if (lFamily != null)
                            return lFamily;
                    }
                }
            }
            return null;
        }

        public List<ETMaskType> GetFlagsFromMask<ETMaskType>(ulong pMask)
        {
            // Only values defined by ETMaskType come back, so a set bit with no enum value is
            // dropped: mask 9 with only values 0 to 2 defined gives just value 0.
            return Enum.GetValues(typeof(ETMaskType)).Cast<ETMaskType>().Where(pFlag =>
                {
                    int lBit = Convert.ToInt32(pFlag);
                    return lBit >= 0 && lBit < 64 && (pMask & ((ulong)1 << lBit)) != 0;
                }).ToList();
        }

        public IEMeterType GetMeterType(ENMeterType pType)
        {
            // AddSupportFor keeps each ENMeterType at most once, so the first match is the only
            // one; an unregistered type gives null.
            return FMeterTypes.FirstOrDefault(pMeterType => pMeterType.MeterType == pType);
        }

        /// <summary>
        /// The first FLAG meter type, in registration order, with a sign-on for the scheme type
        /// that matches; "*" in a sign-on field matches any value.
        /// </summary>
        public IEFLAGMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber)
        {
            // Only FLAG meter types are searched, and registration order decides when sign-ons of
            // several types match.
            foreach (IEFLAGMeterType lMeterType in FMeterTypes.OfType<IEFLAGMeterType>())
            {
                foreach (IESignOn lSignOn in lMeterType.GetCompatibleSignOns(pSchemeType))
                {
                    // Comparisons are ordinal and case-sensitive, and "*" is a wildcard only as
                    // the whole field, so a sign-on with "*" in all three fields matches any
                    // meter.
                    if ((lSignOn.ProductCode == pProductCode || lSignOn.ProductCode == "*")
                        && (lSignOn.DeviceNumber == pDeviceNumber || lSignOn.DeviceNumber == "*")
                        && (lSignOn.IssueNumber == pIssueNumber || lSignOn.IssueNumber == "*"))
                    {
                        return lMeterType;
                    }
                }
            }
            return null;
        }

        public List<IESelection<IEMeterType>> GetMeterTypeSelections()
        {
            // Labels come from each type's Definition.Name, in registration order.
            return FMeterTypes.Select(pMeterType => EGFwk.Factory.NewSelection(pMeterType.Definition.Name, pMeterType)).ToList();
        }

        /// <summary>
        /// The highest FLAG password level needed to read (or write) the items.
        /// </summary>
        public int GetMinimumFLAGPasswordLevel(IEMeterDataItemsList pDataItems, IList<ENCommsMethod> pMethods)
        {
            // Starting at 0 means that no FLAG types, no items or no mappings give level 0. The
            // result is the maximum across every FLAG meter type in the list.
            int lLevel = 0;
            foreach (IEMeterDataItems lItems in pDataItems)
            {
                IEFLAGMeterType lMeterType = lItems.MeterType as IEFLAGMeterType;
                if (lMeterType == null)
                    continue;
                foreach (IEPMUItem lItem in lItems.DataItems)
                {
                    IEPMUMapping lMapping = lMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethods);
                    if (lMapping == null)
                        continue;
                    // The lookup gets the mapping's own code and method, and read or write is
                    // chosen once for the whole list by IsForReading; levels 1, 3 and 2 give 3.
                    lLevel = Math.Max(lLevel, pDataItems.IsForReading
                        ? lMeterType.Definition.GetReadPasswordLevel(lMapping.Code, lMapping.Method)
                        : lMeterType.Definition.GetWritePasswordLevel(lMapping.Code, lMapping.Method));
                }
            }
            return lLevel;
        }

        /// <summary>
        /// A meter on its own can only be exported.
        /// </summary>
        public List<ENOutputFormat> GetOutputFormatsForMeter(ENMeterType pMeterType)
        {
            // pMeterType is not consulted: every type gets the same single-entry list, built anew
            // on each call.
            return new List<ENOutputFormat> { ENOutputFormat.ExportFile };
        }

        /// <summary>
        /// The output formats of the family, when it offers the scheme type; scripts only where
        /// script generation is allowed.
        /// </summary>
        public List<ENOutputFormat> GetOutputFormatsForScheme(ENSchemeType pSchemeType, ENMeterFamily pMeterFamily)
        {
            IEMeterFamily lFamily = FMeterFamilies.FirstOrDefault(pFamily => pFamily.FamilyType == pMeterFamily);
            // An unregistered family or an unsupported scheme type gives an empty list, not null.
            if (lFamily == null || !lFamily.SupportsSchemeType(pSchemeType))
                return new List<ENOutputFormat>();
            // Formats come in Enum.GetValues order. Script stays only when the family supports it
            // and FAllowScriptGeneration is true.
            return Enum.GetValues(typeof(ENOutputFormat)).Cast<ENOutputFormat>()
                .Where(pFormat => lFamily.SupportsOutputFormat(pFormat) && (FAllowScriptGeneration || pFormat != ENOutputFormat.Script)).ToList();
        }

        public string GetOutputFormatName(ENOutputFormat pOutputFormat)
        {
            switch (pOutputFormat)
            {
                case ENOutputFormat.Printer:
                    return ELMeterTypeCommon.OutputFormatNamePrinter;
                case ENOutputFormat.Meter:
                    return ELMeterTypeCommon.OutputFormatNameMeter;
                case ENOutputFormat.HTML:
                    return ELMeterTypeCommon.OutputFormatNameHTML;
                case ENOutputFormat.CSV:
                    return ELMeterTypeCommon.OutputFormatNameCSV;
                case ENOutputFormat.Script:
                    return ELMeterTypeCommon.OutputFormatNameMPLScript;
                case ENOutputFormat.ExportFile:
                    return ELMeterTypeCommon.OutputFormatNameExportFile;
                case ENOutputFormat.QuickCommand:
                    return ELMeterTypeCommon.OutputFormatNameQuickCommand;
                case ENOutputFormat.XML:
                    return ELMeterTypeCommon.OutputFormatNameCommandFile;
                case ENOutputFormat.ManufacturingScript:
                    return ELMeterTypeCommon.OutputFormatNameManufacturingScript;
                default:
                    // Any value without a case gets the unsupported name.
                    return ELMeterTypeCommon.OutputFormatNameUnsupported;
            }
        }

        /// <summary>
        /// Each format has its own Ctrl shortcut; the others share Ctrl+U.
        /// </summary>
        public Keys GetOutputFormatShortcutKeys(ENOutputFormat pOutputFormat)
        {
            // ManufacturingScript has a name above but no case here, so it shares Ctrl+U with any
            // unlisted value.
            switch (pOutputFormat)
            {
                case ENOutputFormat.Printer:
                    return Keys.P | Keys.Control;
                case ENOutputFormat.Meter:
                    return Keys.M | Keys.Control;
                case ENOutputFormat.HTML:
                    return Keys.H | Keys.Control;
                case ENOutputFormat.CSV:
                    return Keys.E | Keys.Control;
                case ENOutputFormat.Script:
                    return Keys.L | Keys.Control;
                case ENOutputFormat.ExportFile:
                    return Keys.O | Keys.Control;
                case ENOutputFormat.QuickCommand:
                    return Keys.Q | Keys.Control;
                case ENOutputFormat.XML:
                    return Keys.I | Keys.Control;
                default:
                    return Keys.U | Keys.Control;
            }
        }

        public IEMeterFamilyList MeterFamilies
        {
            // Returns the field itself, not a copy, so callers see and share the live list.
            get { return FMeterFamilies; }
        }

        public abstract string PlugInName { get; }

        /// <summary>
        /// Lets every meter type of the family mark the sets of the page it can take part in.
        /// </summary>
        public void RegisterCompatibleMeterTypes(IEPage pPage, ENSchemeType pSchemeType, ENMeterFamily pFamily)
        {
            // Each type's family is recomputed through GetFamilyForMeterType. A type in no
            // registered family gives null there, never equals pFamily and is skipped; each type
            // that remains is offered every set of every group on the page.
            foreach (IEMeterType lMeterType in FMeterTypes.Where(pMeterType => GetFamilyForMeterType(pMeterType)?.FamilyType == pFamily))
            {
                foreach (IEPMUGroup lGroup in pPage.Groups)
                {
                    foreach (IEPMUSet lSet in lGroup.Sets)
                    {
                        lMeterType.SetDataSetCompatibility(lSet, pSchemeType);
                    }
                }
            }
        }

        public string SimpleChecksumCode
        {
            get { return SIMPLE_CHECKSUM_CODE; }
        }

        /// <summary>
        /// No lockable feature is unlocked unless the plug-in says so.
        /// </summary>
        public virtual List<ENLockableFeature> UnlockedFeatures
        {
            // A new empty list on each call, so a caller that changes it affects no one else.
            get { return new List<ENLockableFeature>(); }
        }

        #endregion
    }
}
