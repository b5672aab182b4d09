/*
 * Maps one row of the capture object definition table to four editable PMU items and back, and
 * provides a list type that loads such rows for one page and list type. The scheme factory builds
 * each definition's items from caller-supplied item types and the definition's index, each with a
 * default value. Reading a row with the default OBIS code resets every item to its default.
 * Otherwise the stored values are loaded, with the OBIS code converted from its hex column form.
 * Writing stores all columns and flags the row deleted when the OBIS code item still equals the
 * default, and the list matches incoming rows to existing definitions by index and list type.
 */
namespace TELLERA.PMU
{
    using System.Linq;
    using System.Xml;

    using TELLERA.AppFwk;

    using libCosemClientDotNet;

    /// <summary>
    /// Holds a single capture object definition of a display list
    /// </summary>
    internal class ECCaptureObjectDefinition : ECPersisted, IECaptureObjectDefinition
    {
        #region Fields

        /// <summary>
        /// Owning group. Only its page ID is read, when a record is written, so the group must have
        /// a page by then.
        /// </summary>
        private readonly IEPMUGroup FGroup;
        private readonly ENCaptureObjectListTypeSSWG FListType;
        /// <summary>
        /// Position of this definition within its list. It is stored as int although the
        /// constructor takes a ushort, so it is never negative.
        /// </summary>
        private readonly int FIndex;

        private readonly IEPMUItem<ushort> FClass;
        private readonly IEPMUItem<string> FOBISCode;
        private readonly IEPMUItem<sbyte> FAttribute;

        private readonly IEPMUItem<ushort> FDataIndex;

        #endregion

        #region Constructors

        private const ushort DEF_CLASS = 0;
        /// <summary>
        /// Twelve characters, matching the OBIS code column width. A row holding this value is
        /// treated as unset on read, and an item equal to it causes deletion on write.
        /// </summary>
        internal const string DEF_OBIS_CODE = "000000000000";
        private const sbyte DEF_ATTRIBUTE = 0;
        private const ushort DEF_DATA_INDEX = 0;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ECCaptureObjectDefinition"/> class.
        /// </summary>
        public ECCaptureObjectDefinition(
            IEDBConnection pDB, 
            IEPMUGroup pGroup,
            ENCaptureObjectListTypeSSWG pListType,
            ushort pIndex,
            ENPMUItemType pClassItemType,
            ENPMUItemType pOBISCodeItemType,
            ENPMUItemType pAttributeItemType,
            ENPMUItemType pDataIndexItemType
            )
            : base(pDB, EDCaptureObjectDefinition.TABLE_NAME)
        {
            FGroup = pGroup;

            FListType = pListType;
            FIndex = pIndex;

            // Each item is keyed by its item type and the definition's index, so two definitions
            // in the same list get separate items.
            FClass = EGScheme.Factory.NewDataItem<ushort>(pClassItemType, (int) pIndex, DEF_CLASS);
            FOBISCode = EGScheme.Factory.NewDataItem<string>(pOBISCodeItemType, (int)pIndex, DEF_OBIS_CODE);
            FAttribute = EGScheme.Factory.NewDataItem<sbyte>(pAttributeItemType, (int)pIndex, DEF_ATTRIBUTE);
            FDataIndex = EGScheme.Factory.NewDataItem<ushort>(pDataIndexItemType, (int)pIndex, DEF_DATA_INDEX);
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "List Type", FListType);
            AddDebugData(pNode, "Index", FIndex);

            AddDebugData(pNode, "Class", FClass);
            AddDebugData(pNode, "OBIS Code", FOBISCode);
            AddDebugData(pNode, "Attribute", FAttribute);
            AddDebugData(pNode, "Data Index", FDataIndex);
            
            base.AddDebugData(pNode);
        }

        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || 
                   FClass.IsDirty ||
            FOBISCode.IsDirty ||
            FAttribute.IsDirty ||
            FDataIndex.IsDirty 
                   ;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // A row without a display ID yields -1.
            ID = Mapping.GetValue<int>(pRecord, EDCaptureObjectDefinition.DISPLAY_ID, -1);

            string lOBISCode = Mapping.GetValue<string>(pRecord, EDCaptureObjectDefinition.OBIS_CODE,DEF_OBIS_CODE);
            // An unset OBIS code means the row carries no real definition, so every item falls
            // back to its own default instead of reading the row's other columns.
            if (lOBISCode == DEF_OBIS_CODE)
            {
                FClass.Load();
                FOBISCode.Load();
                FAttribute.Load();
                FDataIndex.Load();
            }
            else
            {
                FClass.Load(Mapping.GetValue<ushort>(pRecord, EDCaptureObjectDefinition.CLASS, DEF_CLASS));

                // The column holds the code as a hex string, while the item holds the converted
                // ASCII form; the OBISCode property converts it back.
                FOBISCode.Load(
                    EGCommsCommon.HexStringToASCII(lOBISCode));

                FAttribute.Load(Mapping.GetValue<sbyte>(pRecord, EDCaptureObjectDefinition.ATTRIBUTE, DEF_ATTRIBUTE));
                FDataIndex.Load(Mapping.GetValue<ushort>(pRecord, EDCaptureObjectDefinition.DATA_INDEX, DEF_DATA_INDEX));
            }
        }


        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.DISPLAY_ID, ID);
            // Page and list type come from the group and the constructor rather than from items,
            // and they are the two columns GetForPageAndListType filters on.
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.LIST_TYPE, (byte)FListType);
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.INDEX, FIndex);

            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.CLASS, FClass.Value);
            // Converted back to the hex form that ReadDataRecord expects, reversing the
            // HexStringToASCII conversion done there.
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.OBIS_CODE,
                EGCommsCommon.ASCIIToHexString(FOBISCode.Value, false, false));
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.ATTRIBUTE, FAttribute.Value);
            Mapping.SetValue(pRecord, EDCaptureObjectDefinition.DATA_INDEX, FDataIndex.Value);


            // A definition whose OBIS code item equals the default is removed from the table
            // instead of being stored, so setting the code to the default deletes the row.
            if (FOBISCode.Value == DEF_OBIS_CODE)
            {
                pRecord.IsDeleted = true;
            }
        }

        /// <summary>
        /// Resets the class, OBIS code, attribute and data index items through LoadFromObject with
        /// null. List type and index stay unchanged.
        /// </summary>
        public void Clear()
        {
            FClass.LoadFromObject(null);
            FOBISCode.LoadFromObject(null);
            FAttribute.LoadFromObject(null);
            FDataIndex.LoadFromObject(null);

        }

        #endregion

        #region Properties
        
        public int Index
        {
            get { return FIndex; }
        }

        public ENCaptureObjectListTypeSSWG ListType
        {
            get { return FListType; }
        }
       

        public IEPMUItem<ushort> ClassItem
        {
            get { return FClass; }
        }

        public IEPMUItem<string> OBISCodeItem
        {
            get { return FOBISCode; }
        }

        public IEPMUItem<sbyte> AttributeItem
        {
            get { return FAttribute; }
        }

        public IEPMUItem<ushort> DataIndexItem
        {
            get { return FDataIndex; }
        }


        public ushort Class
        {
            get { return FClass.Value; }
            set
            {
                FClass.Value = value;
            }
        }

        /// <summary>
        /// Exposes the code in hex form while the item stores ASCII, so callers read and set the
        /// same hex text that goes into the table.
        /// </summary>
        public string OBISCode
        {
            get { return EGCommsCommon.ASCIIToHexString(FOBISCode.Value, false, false); }
            set
            {
                FOBISCode.Value = EGCommsCommon.HexStringToASCII(value);
            }
        }
        
        public sbyte Attribute
        {
            get { return FAttribute.Value; }
            set
            {
                FAttribute.Value = value;
            }
        }

        public ushort DataIndex
        {
            get { return FDataIndex.Value; }
            set
            {
                FDataIndex.Value = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// This class holds a list of capture object definitions  
    /// </summary>
    internal class ECCaptureObjectDefinitionList : ECPersistedList<IECaptureObjectDefinition>, IECaptureObjectDefinitionList
    {
        #region Constructors

        /// <summary>
        /// Initialise a new instance of the ECCaptureObjectDefinitionList Class.
        /// </summary>
        public ECCaptureObjectDefinitionList(IEDBConnection pDB)
            : base(pDB, EDCaptureObjectDefinition.TABLE_NAME)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Finds the existing definition whose Index and ListType equal the row's; the row columns
        /// are re-read for each candidate. A row without an index yields -1, which no index taken
        /// from a ushort can equal, so such rows match nothing and the result is null.
        /// </summary>
        protected override IECaptureObjectDefinition GetItemToLoad(IEDBResult pDataRow)
        {
            return
                this.FirstOrDefault(
                    pItem => pItem.Index == Mapping.GetValue<int>(pDataRow, EDCaptureObjectDefinition.INDEX, -1)
                             && (byte)pItem.ListType == Mapping.GetValue<int>(pDataRow, EDCaptureObjectDefinition.LIST_TYPE, 0));
        }

        /// <summary>
        /// Loads rows whose page ID and list type both match. This filters on the same column pair
        /// as the table's composite index, and the list type is passed as a byte to match the
        /// column type.
        /// </summary>
        public void GetForPageAndListType(int pPageID, ENCaptureObjectListTypeSSWG pListType)
        {
            LoadData(
                Mapping.GetDataWithFilter(DB, new string[] { EDCaptureObjectDefinition.PAGE_ID, EDCaptureObjectDefinition.LIST_TYPE}, new object[] { pPageID, (byte)pListType }),
                false);
        }
        

        #endregion
    }
}
