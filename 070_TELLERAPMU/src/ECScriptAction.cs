/*
 * Persists one script action as a row of the script actions table, keyed by page, script index and
 * action index. The action holds an optional source item type and an optional parameter kept as a
 * DLMS model item. On read, a source of Undefined means an empty action. Otherwise the parameter
 * is rebuilt from its stored text: an octet-string parameter is first decoded from hex into XML
 * and turned into a model tree, and any other stored value is loaded as a plain value with its
 * stored type and size. On write, a plain model value is stored as its meter data with its type
 * and size, while any other model item is serialized to XML, put on one line, hex-encoded and
 * stored as an octet string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Text;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECScriptAction : ECPersisted, IEScriptAction
    {
        /// <summary>
        /// The group the action belongs to
        /// </summary>
        private readonly ECPMUGroup FGroup = null;  // unassigned 

        /// <summary>
        /// The script index
        /// </summary>
        private int FScriptIndex = 0x00;

        /// <summary>
        /// The action index
        /// </summary>
        private int FScriptActionIndex = 0x00;

        /// <summary>
        /// The PMU ENPMUItemType that is to be used as script source
        /// </summary>
        private readonly IEPMUItem<ENPMUItemType> FScriptActionItem = null;

        /// <summary>
        /// The PMU ENPMUItemType that is to be used as parameter source
        /// </summary>
        private readonly IEPMUItem<IEDLMSModelItem> FParameterItem = null;

        /// <summary>
        /// The DLMS Data type of the parameter
        /// </summary>
        private ENDLMSDataType FParameterType = ENDLMSDataType.NullData;

        /// <summary>
        /// The size of the parameter
        /// </summary>
        private int FParameterSize = 0;



        private const string DEF_PARAMETER = "";
        /// <summary>
        /// Undefined marks an empty action, both as the initial value and in the stored Source
        /// column.
        /// </summary>
        private const ENPMUItemType DEF_SOURCE_VALUE = ENPMUItemType.Undefined;


        /// <summary>
        /// Constructor
        /// </summary>
        public ECScriptAction(IEDBConnection pDB,
            ECPMUGroup pGroup,
            ENPMUItemType pSpecificationItemType,
            ENPMUItemType pParameterItemType,
            int pScriptIndex,
            int pActionIndex)
            : base(pDB, EDScriptAction.TABLE_NAME)
        {
            FGroup = pGroup;
            FScriptIndex = pScriptIndex;
            FScriptActionIndex = pActionIndex;

            // Both items are keyed by script index and action index and start optional and
            // empty-valued.
            FScriptActionItem = EGScheme.Factory.NewDataItem(pSpecificationItemType, pScriptIndex, pActionIndex, DEF_SOURCE_VALUE);
            FScriptActionItem.IsOptional = true;

            // The default parameter comes from GetParameterModel.
            FParameterItem = EGScheme.Factory.NewDataItem(pParameterItemType, pScriptIndex, pActionIndex, GetParameterModel(DEF_PARAMETER));
            FParameterItem.IsOptional = true;
            
        }

        /// <summary>
        /// Returns a new octet-string model value set to "00", used as the default parameter.
        /// </summary>
        internal IEDLMSModelItem GetParameterModel(string pValue)
        {
            IEDLMSModelValue<string> Result = (IEDLMSModelValue<string>)EGCommsCommon.NewDLMSModelOctetString(0, 2);
            Result.Value = "00";
            return Result;
        }

        protected override bool GetIsDirty()
        {
            // Source and parameter edits live in the items, so both items' dirty flags count along
            // with the record's.
            return base.GetIsDirty() || FScriptActionItem.IsDirty || FParameterItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDScriptAction.SCRIPT_ACTION_ID, -1);
            FScriptIndex = Mapping.GetValue<int>(pRecord, EDScriptAction.SCRIPT_INDEX, -1);
            FScriptActionIndex = Mapping.GetValue<int>(pRecord, EDScriptAction.ACTION_INDEX, -1);
            
            // The source is stored as a UInt16 and cast back to the item type. A missing column
            // gives Undefined.
            ENPMUItemType Source = (ENPMUItemType)Mapping.GetValue<UInt16>(pRecord, EDScriptAction.SOURCE, (UInt16)DEF_SOURCE_VALUE);
            
            if (Source == ENPMUItemType.Undefined)
            {
                // Both items are loaded without a value. FParameterType and FParameterSize keep
                // whatever they held before.
                FScriptActionItem.Load();
                FParameterItem.Load();
                
            }
            else
            {
                // Action
                FScriptActionItem.Load(Source);

                // Parameter
                string SingleParameter = Mapping.GetValue<string>(pRecord, EDScriptAction.PARAMETER, DEF_PARAMETER);
                // The type and size are only read for defined actions. A missing type column gives
                // NullData, and a missing size column gives 0.
                FParameterType = (ENDLMSDataType)Mapping.GetValue<byte >(pRecord, EDScriptAction.PARAMETER_TYPE, (byte )ENDLMSDataType.NullData);
                FParameterSize = Mapping.GetValue<int >(pRecord, EDScriptAction.PARAMETER_SIZE, 0);

                // From database data
                if (FParameterType == ENDLMSDataType.OctetString)
                {
                    // The stored text is hex-decoded back to characters, which reverses the hex
                    // encoding done by WriteDataRecord for model trees.
                    try 
                    {
                        // Validate document
                        XmlDocument Doc = new XmlDocument();
                        // If the text does not decode to valid XML, the value is loaded as a plain
                        // octet string.
                        Doc.LoadXml(EGCommsCommon.HexStringToASCII(SingleParameter));

                        // The document's first child node is converted by the scheme into a model
                        // tree, which becomes the parameter.
                        IEDLMSModelItem MIP = EGScheme.ToDLMSModel(Doc.FirstChild);
                        FParameterItem.Load(MIP);
                    }
                    catch
                    {
                        // The cast through byte keeps only the low 8 bits of the stored size, so a
                        // stored size of 300 becomes 44.
                        IEDLMSModelValue PlainValue = EGCommsCommon.NewDLMSModelValue(FParameterType, 0, (int)(byte)FParameterSize);
                        // The raw stored text, still hex-encoded, becomes the value's meter data.
                        PlainValue.MeterData = SingleParameter;
                        FParameterItem.Load(PlainValue);
                    }
                }
                else
                {
                    // Types other than octet string skip the XML attempt and always load as a
                    // plain value with the stored type and size.
                    IEDLMSModelValue ModelValue = EGCommsCommon.NewDLMSModelValue(FParameterType, 0, (int)(byte)FParameterSize);
                    ModelValue.MeterData = SingleParameter;
                    FParameterItem.Load(ModelValue);
                }
            }
        }


        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDScriptAction.SCRIPT_ACTION_ID, ID);
            Mapping.SetValue(pRecord, EDScriptAction.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDScriptAction.SCRIPT_INDEX, FScriptIndex);
            Mapping.SetValue(pRecord, EDScriptAction.ACTION_INDEX, FScriptActionIndex);
            // ServiceID, ClassID, LogicalName and AttMtdIndex are always written as 0 or an empty
            // string.
            Mapping.SetValue(pRecord, EDScriptAction.SERVICE_ID, 0);
            Mapping.SetValue(pRecord, EDScriptAction.CLASS_ID, 0);
            Mapping.SetValue(pRecord, EDScriptAction.LOGICAL_NAME, "");
            Mapping.SetValue(pRecord, EDScriptAction.ATT_MTD_INDEX, 0);

            
            // Set name
            Mapping.SetValue(pRecord, EDScriptAction.SOURCE, (UInt16)FScriptActionItem.Value);

            // Handle parameter
            if (FParameterItem.Value is IEDLMSModelValue)
            {
                // A plain model value is stored as its meter data, with the type and size taken
                // from the value itself and not from FParameterType and FParameterSize.
                IEDLMSModelValue Value = (IEDLMSModelValue)FParameterItem.Value;

                Mapping.SetValue(pRecord, EDScriptAction.PARAMETER, Value.MeterData);
                Mapping.SetValue(pRecord, EDScriptAction.PARAMETER_TYPE, (byte )Value.DataType);
                Mapping.SetValue(pRecord, EDScriptAction.PARAMETER_SIZE, Value.Size);
            }
            else
            {
                // Special hacking for XML files: Concat to one big string, where all tabs and carriage returns is removed 
                IList<string> XMLLines = EGScheme.ToXML(FParameterItem.Value);
                // The XML lines are joined and then stripped of CR, tab and LF, so lines "<a>",
                // "\t<b/>" and "</a>" become "<a><b/></a>".
                StringBuilder StringBuilder = new StringBuilder();
                foreach (string SingleLine in XMLLines)
                    StringBuilder.Append(SingleLine);
                string Value = StringBuilder.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", "");

                // Hex string save one char as two hex decimals
                string HexString = EGCommsCommon.ASCIIToHexString(Value, true, false);

                Mapping.SetValue(pRecord, EDScriptAction.PARAMETER, HexString);
                Mapping.SetValue(pRecord, EDScriptAction.PARAMETER_TYPE, (byte )ENDLMSDataType.OctetString);
                // The size written is the length of the joined text before CR, tab and LF are
                // removed, not the length of the hex string.
                Mapping.SetValue(pRecord, EDScriptAction.PARAMETER_SIZE, StringBuilder.Length);
            }
        }

        #region IEScriptAction Members

        /// <summary>
        /// Empties both the source and the parameter, so the action counts as unused.
        /// </summary>
        public void Clear()
        {
            FScriptActionItem.LoadFromObject(null);
            FParameterItem.LoadFromObject(null);
        }

        public void Copy(IEScriptAction pAction)
        {
            // Clearing first leaves this action empty when the source action has no value.
            // Parameter type and size fields are not copied.
            Clear();

            if (pAction.ScriptActionItem.HasValue)
            {
                this.FScriptActionItem.Value = pAction.ScriptActionItem.Value;
                this.FParameterItem.Value = pAction.ParameterItem.Value;
            }
        }

        public int ActionIndex
        {
            get { return FScriptActionIndex; }
        }

        public ENPMUItemType Source
        {
            get { return FScriptActionItem.Value; }
            set
            {
                // Unlike the SD source setter, this always assigns, even when the value is
                // unchanged.
                FScriptActionItem.Value = value;
            }
        }

        public IEPMUItem<ENPMUItemType> ScriptActionItem
        {
            get { return FScriptActionItem; }
        }

        public IEDLMSModelItem Parameter
        {
            get { return FParameterItem.Value; }
            set { FParameterItem.Value = value; }
        }

        public IEPMUItem<IEDLMSModelItem> ParameterItem
        {
            get { return FParameterItem; }
        }

        /// <summary>
        /// Holds the type last read from the database. WriteDataRecord takes the stored type from
        /// the parameter value instead.
        /// </summary>
        public ENDLMSDataType ParameterType
        {
            get { return FParameterType; }
            set { FParameterType = value; }
        }

        public int ParameterSize
        {
            get { return FParameterSize; }
            set { FParameterSize = value; }
        }

        #endregion
    }
}
