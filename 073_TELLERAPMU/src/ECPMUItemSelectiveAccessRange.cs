/*
 * Holds a DLMS range selection: a restricting item, a from/to value pair with fallback defaults,
 * and a list of selected items chosen from a fixed set of available items. GetForMeter turns this
 * state into an access-selector-1 parameter structure for a given meter type. PopulateFromMeter
 * reads such a structure back, matching codes and attributes against the mappings of the available
 * items. All from/to changes made through properties and loaders pass through SetFromData or
 * SetToData. These share FIsDirty with SetDirty, SetState and Enabled, so OnSetDirty fires only on
 * the change from clean to dirty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECPMUItemSelectiveAccessRange<ETDataType> : ECBase, IEPMUItemSelectiveAccessRange<ETDataType>
    {
        /// <summary>
        /// Starts as data with no value, so FromValue returns FDefaultFromValue until a real value
        /// is set.
        /// </summary>
        private IEPMUData<ETDataType> FFromData = EGScheme.Factory.NewData<ETDataType>(default(ETDataType), false);
        private IEPMUData<ETDataType> FToData = EGScheme.Factory.NewData<ETDataType>(default(ETDataType), false);
        private readonly ENDLMSDataType FDataType;
        private IEItemDefinition FRestrictingItem;
        private readonly List<IEItemDefinition> FSelectedItems = new List<IEItemDefinition>();
        private readonly List<IEItemDefinition> FAvailableItems = new List<IEItemDefinition>();
        private readonly ETDataType FDefaultFromValue;
        private readonly ETDataType FDefaultToValue;
        private bool FIsDirty;
        private bool FEnabled;

        public event EHPMUItemSelectiveAccessFromValueChanged<ETDataType> OnFromValueChanged;
        public event EHPMUItemSelectiveAccessToValueChanged<ETDataType> OnToValueChanged;
        public event EventHandler OnSetDirty;

        public ECPMUItemSelectiveAccessRange(IEItemDefinition pRestrictingItem, ENDLMSDataType pDataType, ETDataType pDefaultFromValue, ETDataType pDefaultToValue, List<IEItemDefinition> pAvailableItems)
        {
            FRestrictingItem = pRestrictingItem;
            FDataType = pDataType;
            FDefaultFromValue = pDefaultFromValue;
            FDefaultToValue = pDefaultToValue;            
            // Stores the caller's list reference rather than a copy, so later changes to that list
            // change what PopulateFromMeter can match.
            FAvailableItems = pAvailableItems;
        }

        /// <summary>
        /// Does nothing when the new data equals the current data by its Equals, so neither event
        /// fires. OnSetDirty is raised before FIsDirty is set, so its handlers still see IsDirty as
        /// false. OnFromValueChanged carries FromValue, which is the default when the new data has
        /// no value.
        /// </summary>
        private void SetFromData(IEPMUData<ETDataType> pData)
        {
            if (!FFromData.Equals(pData))
            {
                FFromData = pData;
                if (!FIsDirty && OnSetDirty != null) OnSetDirty(this, new EventArgs());
                FIsDirty = true;
                if (OnFromValueChanged != null) OnFromValueChanged(this, FromValue);
            }
        }

        /// <summary>
        /// Mirrors SetFromData for the to side, with the same order of events and the same rule
        /// that equal data changes nothing.
        /// </summary>
        private void SetToData(IEPMUData<ETDataType> pData)
        {
            if (!FToData.Equals(pData))
            {
                FToData = pData;
                if (!FIsDirty && OnSetDirty != null) OnSetDirty(this, new EventArgs());
                FIsDirty = true;
                if (OnToValueChanged != null) OnToValueChanged(this, ToValue);
            }
        }

        /// <summary>
        /// Writes the raw data objects rather than FromValue/ToValue, so the debug output shows
        /// whether a value is set or the default is in use.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Data Type", FDataType);
            AddDebugData(pNode, "Restricting Item", FRestrictingItem);
            AddDebugData(pNode, "From Data", FFromData);
            AddDebugData(pNode, "To Data", FToData);
            AddDebugData(pNode, "Default From Value", FDefaultFromValue);
            AddDebugData(pNode, "Default To Value", FDefaultToValue);
            AddDebugData(pNode, "Is Dirty", FIsDirty);
            AddDebugData(pNode, "Selected Items", FSelectedItems);
            AddDebugData(pNode, "Available Items", FAvailableItems);
            AddDebugData(pNode, "Enabled", FEnabled);
        }

        /// <summary>
        /// Builds a four-item structure in a fixed order: restricting capture object, from value,
        /// to value, array of selected capture objects. PopulateFromMeter reads the items back by
        /// these positions, so the order must not change.
        /// </summary>
        public IECOSEMSelectiveAccess GetForMeter(IEDLMSMeterType pMeterType)
        {
            IEDLMSModelStructure lSelectorData = EGCommsCommon.NewDLMSModelStructure();
            List<ENCommsMethod> lMethods = new List<ENCommsMethod> { ENCommsMethod.DLMS };

            // Every mapping lookup is limited to the DLMS comms method.
            IEPMUMapping lMulMapping = pMeterType.GetDataMapping(FRestrictingItem.ItemType, FRestrictingItem.Indices, lMethods);
            IEDLMSModelStructure lCapturedObject = EGCommsCommon.NewDLMSModelStructure();
            // Each capture object holds four elements: the class id looked up from the meter
            // definition for the mapped code, the code as an octet string, the attribute index,
            // and a final element fixed at 0.
            IEDLMSModelValue<UInt16> lClass = EGCommsCommon.NewDLMSModelUnsigned16(0);
            lClass.DLMSData = pMeterType.Definition.GetDLMSClass(lMulMapping.Code);
            lCapturedObject.Items.Add(lClass);
            IEDLMSModelValue<string> lOBISCode = EGCommsCommon.NewDLMSModelOctetString(0, 0);
            lOBISCode.MeterData = lMulMapping.Code;
            lCapturedObject.Items.Add(lOBISCode);
            IEDLMSModelValue<sbyte> lAttributeIndex = EGCommsCommon.NewDLMSModelInteger8(0);
            lAttributeIndex.DLMSData = lMulMapping.Attribute;
            lCapturedObject.Items.Add(lAttributeIndex);
            IEDLMSModelValue<UInt16> lSelector = EGCommsCommon.NewDLMSModelUnsigned16(0);
            lSelector.DLMSData = 0;
            lCapturedObject.Items.Add(lSelector);
            lSelectorData.Items.Add(lCapturedObject);

            // From and to are created with FDataType, not ETDataType, so the wire type follows the
            // type given to the constructor.
            IEDLMSModelValue lFromValue = EGCommsCommon.NewDLMSModelValue(FDataType, 0, 0);
            lFromValue.Value = FromValue;
            lSelectorData.Items.Add(lFromValue);

            IEDLMSModelValue lToValue = EGCommsCommon.NewDLMSModelValue(FDataType, 0, 0);
            lToValue.Value = ToValue;
            lSelectorData.Items.Add(lToValue);

            // An empty FSelectedItems gives an array of length 0.
            IEDLMSModelArray lSelectedObjects = EGCommsCommon.NewDLMSModelArray(0, (uint)FSelectedItems.Count, false);
            foreach (IEItemDefinition lSelItem in FSelectedItems)
            {
                IEPMUMapping lSelMulMapping = pMeterType.GetDataMapping(lSelItem.ItemType, lSelItem.Indices, lMethods);
                IEDLMSModelStructure lSelCapturedObj = EGCommsCommon.NewDLMSModelStructure();
                IEDLMSModelValue<UInt16> lSelClass = EGCommsCommon.NewDLMSModelUnsigned16(0);
                lSelClass.DLMSData = pMeterType.Definition.GetDLMSClass(lSelMulMapping.Code);
                lSelCapturedObj.Items.Add(lSelClass);
                IEDLMSModelValue<string> lSelOBISCode = EGCommsCommon.NewDLMSModelOctetString(0, 0);
                lSelOBISCode.MeterData = lSelMulMapping.Code;
                lSelCapturedObj.Items.Add(lSelOBISCode);
                IEDLMSModelValue<sbyte> lSelAttributeIndex = EGCommsCommon.NewDLMSModelInteger8(0);
                lSelAttributeIndex.DLMSData = lSelMulMapping.Attribute;
                lSelCapturedObj.Items.Add(lSelAttributeIndex);
                IEDLMSModelValue<UInt16> lSelSelector = EGCommsCommon.NewDLMSModelUnsigned16(0);
                lSelSelector.DLMSData = 0;
                lSelCapturedObj.Items.Add(lSelSelector);
                lSelectedObjects.Items.Add(lSelCapturedObj);
            }
            lSelectorData.Items.Add(lSelectedObjects);
            // The access selector 1 here is the value PopulateFromMeter requires before it will
            // parse the parameters.
            return EGScheme.Factory.NewCOSEMSelectiveAccess(1, lSelectorData);
        }

        public void PopulateFromMeter(IECOSEMSelectiveAccess pSelectiveAccess, IEDLMSMeterType pMeterType)
        {
            List<ENCommsMethod> lMethods = new List<ENCommsMethod> { ENCommsMethod.DLMS };
            // ToDictionary throws an ArgumentException if the same item object appears twice in
            // FAvailableItems.
            Dictionary<IEItemDefinition, IEPMUMapping> lAvailMappings = FAvailableItems.ToDictionary(
                pAvailItem => pAvailItem,
                pAvailItem => pMeterType.GetDataMapping(pAvailItem.ItemType, pAvailItem.Indices, lMethods));

            // Any other selector, a non-structure parameter or an item count other than 4 leaves
            // every field unchanged.
            if (pSelectiveAccess.AccessSelector == 1 && pSelectiveAccess.Parameters is IEDLMSModelStructure)
            {
                IEDLMSModelStructure lSelectorData = pSelectiveAccess.Parameters as IEDLMSModelStructure;
                if (lSelectorData.Items.Count == 4)
                {
                    if (lSelectorData.Items[0] is IEDLMSModelStructure)
                    {
                        IEDLMSModelStructure lCapturedObj = lSelectorData.Items[0] as IEDLMSModelStructure;
                        // Only the code (element 1) and attribute (element 2) are used for
                        // matching; the class id is ignored. An element of the wrong type leaves
                        // its default of "" or 0 in place for the comparison.
                        if (lCapturedObj.Items.Count == 4)
                        {
                            string lCode = "";
                            sbyte lAttribute = 0;
                            if (lCapturedObj.Items[1] is IEDLMSModelValue<string>)
                                lCode = (lCapturedObj.Items[1] as IEDLMSModelValue<string>).MeterData;
                            if (lCapturedObj.Items[2] is IEDLMSModelValue<sbyte>)
                                lAttribute = (lCapturedObj.Items[2] as IEDLMSModelValue<sbyte>).DLMSData;
                            // The first available item whose mapping matches both code and
                            // attribute wins. With no match, FRestrictingItem keeps its previous
                            // value.
                            foreach (KeyValuePair<IEItemDefinition, IEPMUMapping> lAvailInfo in lAvailMappings)
                            {
                                if (lAvailInfo.Value.Code == lCode && lAvailInfo.Value.Attribute == lAttribute)
                                {
                                    FRestrictingItem = lAvailInfo.Key;
                                    break;
                                }
                            }
                        }
                    }

                    // For DateTime, Date and Time, the meter string is written into the existing
                    // object returned by FromValue/ToValue. This does not pass through the
                    // setters, so no change or dirty events fire and FFromData/FToData are not
                    // replaced.
                    if (FDataType == ENDLMSDataType.DateTime)
                    {
                        if (lSelectorData.Items[1] is IEDLMSModelValue<string> && FromValue is IEDLMSDateTime)
                            (FromValue as IEDLMSDateTime).DLMSData = (lSelectorData.Items[1] as IEDLMSModelValue<string>).MeterData;
                        if (lSelectorData.Items[2] is IEDLMSModelValue<string> && ToValue is IEDLMSDateTime)
                            (ToValue as IEDLMSDateTime).DLMSData = (lSelectorData.Items[2] as IEDLMSModelValue<string>).MeterData;
                    }
                    else if (FDataType == ENDLMSDataType.Date)
                    {
                        if (lSelectorData.Items[1] is IEDLMSModelValue<string> && FromValue is IEDLMSDate)
                            (FromValue as IEDLMSDate).DLMSData = (lSelectorData.Items[1] as IEDLMSModelValue<string>).MeterData;
                        if (lSelectorData.Items[2] is IEDLMSModelValue<string> && ToValue is IEDLMSDate)
                            (ToValue as IEDLMSDate).DLMSData = (lSelectorData.Items[2] as IEDLMSModelValue<string>).MeterData;
                    }
                    else if (FDataType == ENDLMSDataType.Time)
                    {
                        if (lSelectorData.Items[1] is IEDLMSModelValue<string> && FromValue is IEDLMSTime)
                            (FromValue as IEDLMSTime).DLMSData = (lSelectorData.Items[1] as IEDLMSModelValue<string>).MeterData;
                        if (lSelectorData.Items[2] is IEDLMSModelValue<string> && ToValue is IEDLMSTime)
                            (ToValue as IEDLMSTime).DLMSData = (lSelectorData.Items[2] as IEDLMSModelValue<string>).MeterData;
                    }
                    else
                    {
                        // Other types are assigned through the FromValue/ToValue setters, so equal
                        // values are ignored and changed ones raise the usual events.
                        if (lSelectorData.Items[1] is IEDLMSModelValue<ETDataType>)
                            FromValue = (lSelectorData.Items[1] as IEDLMSModelValue<ETDataType>).DLMSData;
                        if (lSelectorData.Items[2] is IEDLMSModelValue<ETDataType>)
                            ToValue = (lSelectorData.Items[2] as IEDLMSModelValue<ETDataType>).DLMSData;
                    }

                    if (lSelectorData.Items[3] is IEDLMSModelArray)
                    {
                        IEDLMSModelArray lSelectedObjects = lSelectorData.Items[3] as IEDLMSModelArray;
                        // The list is cleared only when element 3 is an array. Entries that are
                        // not four-element structures, or that match no available item, are
                        // dropped without error, and repeated entries add the same item again.
                        FSelectedItems.Clear();
                        foreach (IEDLMSModelItem lCapturedObjItem in lSelectedObjects.Items)
                        {
                            if (lCapturedObjItem is IEDLMSModelStructure)
                            {
                                IEDLMSModelStructure lCapturedObj = lCapturedObjItem as IEDLMSModelStructure;
                                if (lCapturedObj.Items.Count == 4)
                                {
                                    string lCode = "";
                                    sbyte lAttribute = 0;
                                    if (lCapturedObj.Items[1] is IEDLMSModelValue<string>)
                                        lCode = (lCapturedObj.Items[1] as IEDLMSModelValue<string>).MeterData;
                                    if (lCapturedObj.Items[2] is IEDLMSModelValue<sbyte>)
                                        lAttribute = (lCapturedObj.Items[2] as IEDLMSModelValue<sbyte>).DLMSData;
                                    foreach (KeyValuePair<IEItemDefinition, IEPMUMapping> lAvailInfo in lAvailMappings)
                                    {
                                        if (lAvailInfo.Value.Code == lCode && lAvailInfo.Value.Attribute == lAttribute)
                                        {
                                            // Adding to FSelectedItems does not mark the range
                                            // dirty.
                                            FSelectedItems.Add(lAvailInfo.Key);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public object GetFromValue()
        {
            return FromValue;
        }

        public object GetToValue()
        {
            return ToValue;
        }

        /// <summary>
        /// Both setters may raise dirty and change events before the new state from the factory is
        /// applied. SetState then sets FIsDirty to that state's IsDirty.
        /// </summary>
        public void Load(ETDataType pFromValue, ETDataType pToValue)
        {
            FromValue = pFromValue;
            ToValue = pToValue;
            SetState(EGFwk.Factory.NewState(false, false, false, false, false));
        }

        /// <summary>
        /// A null argument stores data with no value, so the getter falls back to the default.
        /// Otherwise an IConvertible value goes through Convert.ChangeType: for example, int 5 with
        /// ETDataType long becomes 5L, and the string "12" with int becomes 12. Other objects are
        /// cast directly. The from side is applied before the to side is tried, so a failing to
        /// value still leaves a new from value in place.
        /// </summary>
        public void LoadFromObject(object pFromValue, object pToValue)
        {
            if (pFromValue == null) SetFromData(EGScheme.Factory.NewData<ETDataType>(default(ETDataType), false));
            else
            {
                ETDataType lFromValue;
                try
                {
                    if (pFromValue is IConvertible) lFromValue = (ETDataType)Convert.ChangeType(pFromValue, typeof(ETDataType));
                    else lFromValue = (ETDataType)pFromValue;
                }
                catch (Exception ex)
                {
                    // The wrapped error names the incoming type, the restricting item's type and
                    // the default value's type, and keeps the conversion exception as the inner
                    // exception.
                    throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.LoadInvalidTypeError, pFromValue.GetType().Name, FRestrictingItem.ItemType.ToString(), FDefaultFromValue.GetType().Name), ex);
                }
                SetFromData(EGScheme.Factory.NewData<ETDataType>(lFromValue, true));
            }

            if (pToValue == null) SetToData(EGScheme.Factory.NewData<ETDataType>(default(ETDataType), false));
            else
            {
                ETDataType lToValue;
                try
                {
                    if (pToValue is IConvertible) lToValue = (ETDataType)Convert.ChangeType(pToValue, typeof(ETDataType));
                    else lToValue = (ETDataType)pToValue;
                }
                catch (Exception ex)
                {
                    throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.LoadInvalidTypeError, pToValue.GetType().Name, FRestrictingItem.ItemType.ToString(), FDefaultToValue.GetType().Name), ex);
                }
                SetToData(EGScheme.Factory.NewData<ETDataType>(lToValue, true));
            }
        }

        /// <summary>
        /// Raises OnSetDirty only on the first change from clean to dirty; later calls just keep
        /// the flag set.
        /// </summary>
        public void SetDirty()
        {
            if (!FIsDirty && OnSetDirty != null) OnSetDirty(this, new EventArgs());
            FIsDirty = true;
        }

        /// <summary>
        /// Can clear the dirty flag without raising any event. An event fires only when a clean
        /// range becomes dirty.
        /// </summary>
        public void SetState(IEState pState)
        {
            if (!FIsDirty && pState.IsDirty && OnSetDirty != null) OnSetDirty(this, new EventArgs());
            FIsDirty = pState.IsDirty;
        }

        public bool Enabled
        {
            get
            {
                return FEnabled;
            }
            set
            {
                // Setting the same value again does not mark the range dirty.
                if (FEnabled != value)
                {
                    FEnabled = value;
                    SetDirty();
                }
            }
        }

        public IEPMUData<ETDataType> FromData
        {
            get { return FFromData; }
            set { SetFromData(value); }
        }

        public IEPMUData<ETDataType> ToData
        {
            get { return FToData; }
            set { SetToData(value); }
        }

        public bool IsDirty
        {
            get { return FIsDirty; }
        }

        public IEItemDefinition RestrictingItem
        {
            get { return FRestrictingItem; }
        }

        /// <summary>
        /// Returns the live list, so edits made by callers change what GetForMeter sends but do not
        /// set the dirty flag.
        /// </summary>
        public List<IEItemDefinition> SelectedItems
        {
            get { return FSelectedItems; }
        }

        public ETDataType FromValue
        {
            get
            {
                if (FFromData.HasValue)
                    return FFromData.Value;
                return FDefaultFromValue;
            }
            // For value types the null check is always false, so every assignment stores data with
            // a value. For example, int 0 is stored as a set value rather than falling back to the
            // default.
            set
            {
                SetFromData(value == null ? EGScheme.Factory.NewData<ETDataType>(default(ETDataType), false) : EGScheme.Factory.NewData<ETDataType>(value, true));
            }
        }

        public ETDataType ToValue
        {
            get
            {
                if (FToData.HasValue)
                    return FToData.Value;
                return FDefaultToValue;
            }
            set
            {
                SetToData(value == null ? EGScheme.Factory.NewData<ETDataType>(default(ETDataType), false) : EGScheme.Factory.NewData<ETDataType>(value, true));
            }
        }

        /// <summary>
        /// True only when both ends hold set values. When either side is only showing its default,
        /// it returns false.
        /// </summary>
        public bool HasValue
        {
            get
            {
                return FFromData.HasValue && FToData.HasValue;
            }
        }
    }
}
