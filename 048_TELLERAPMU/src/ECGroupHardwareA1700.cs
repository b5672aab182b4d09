/*
 * Holds the A1700 hardware details of one page as sixteen typed items and moves them between those
 * items and one database row. InitialiseDataItems creates each item with its default and stores it
 * in both a field and DataItems. DoReadDataRecord then loads every field from a record by the
 * column names in EDGroupHardwareA1700, and DoWriteDataRecord writes them back under the same
 * names. EDGroupHardwareA1700 declares the table's columns and offers ImportFromV2, which inserts
 * a row straight from loose values. Adding a value means changing the field, default,
 * InitialiseDataItems, read, write, property, column list and both ImportFromV2 arrays together.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Owns the shared items; the three sets registered in the constructor are each given this
    /// group as their owner.
    /// </summary>
    public class ECGroupHardwareA1700 : ECPMUGroup
    {
        #region Fields

        /// <summary>
        /// Each field is assigned in InitialiseDataItems and then used by DoReadDataRecord,
        /// DoWriteDataRecord and its property. The same object also sits in DataItems, so replacing
        /// a field later would leave the field and DataItems referring to different items.
        /// </summary>
        private IEPMUItem<string> FSignOn;
        private IEPMUItem<string> FFirmwareBuild;
        private IEPMUItem<string> FModelCode;
        private IEPMUItem<byte> FManufacturingPersonality;
        private IEPMUItem<bool> FIsLoadProfileUnlimited;
        private IEPMUItem<byte> FConnectionModel;
        private IEPMUItem<byte> FRelaysFitted;
        private IEPMUItem<byte> FInputModule;
        private IEPMUItem<ushort> FLoadProfileNumberofDays;
        private IEPMUItem<ushort> FInstrumentationProfileNumberofDays;
        private IEPMUItem<string> FPCBBarCode;
        private IEPMUItem<DateTime> FBatteryInstallDate;
        private IEPMUItem<uint> FBatteryExpectedSupportLife;
        private IEPMUItem<uint> FBatteryExpectedShelfLife;
        private IEPMUItem<string> FGMESerialNumber;
        private IEPMUItem<string> FGMEManufacturerID;


        /// <summary>
        /// Each default is used twice: as the starting value handed to the factory in
        /// InitialiseDataItems and as the fallback passed to Mapping.GetValue in DoReadDataRecord,
        /// so changing one constant changes both.
        /// </summary>
        private const string DEF_SIGN_ON = "";
        private const string DEF_FIRMWARE_BUILD = "";
        private const string DEF_MODEL_CODE = "";
        private const byte DEF_MAN_PERSONALITY = 0;
        private const bool DEF_IS_LOAD_PROFILE_UNLIMITED = false;
        private const byte DEF_CONNECTION_MODEL = 0;
        private const byte DEF_RELAYS_FITTED = 0;
        private const byte DEF_INPUT_MODULE = 0;
        /// <summary>
        /// Shared by the load profile and instrumentation profile day counts, so both start at and
        /// fall back to the same value.
        /// </summary>
        private const ushort DEF_PROFILE_DAYS = 0;
        private const string DEF_PCB_BAR_CODE = "";
        private const uint DEF_BATTERY_EXPECTED_SUPPORT_LIFE = 0;
        private const uint DEF_BATTERY_EXPECTED_SHELF_LIFE = 0;
        private const string DEF_GME_SERIAL_NUMBER = "";
        private const string DEF_GME_MANUFACTURER_ID = "";
        #endregion
        #region Constructors

        /// <summary>
        /// Sets are registered in this order: EVVANIX, PPP, then the plain A1700 set. Keep the order
        /// if anything picks the first matching set.
        /// </summary>
        public ECGroupHardwareA1700(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
            : base( pDB, "HardwareA1700", pPage)
        {
            // The base call passes the literal "HardwareA1700", which is the same text as
            // EDGroupHardwareA1700.TABLE_NAME but a separate string, so renaming one does not
            // rename the other.
            Sets.Add(new ECSetHardwareA1700EVVANIX(this));
            Sets.Add(new ECSetHardwareA1700PPP(this));
            Sets.Add(new ECSetHardwareA1700(this));

        }

        #endregion
        #region Methods

        /// <summary>
        /// Builds the sixteen items through EGScheme.Factory, each keyed by its ENPMUItemType and
        /// started at its default, and adds each one to DataItems right after assigning its field.
        /// Reading and writing go through the fields, so an item created here but not assigned to
        /// its field would make DoReadDataRecord call Load on null and throw.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FSignOn = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A1700_SIGN_ON, DEF_SIGN_ON);
            DataItems.Add(FSignOn);
            FFirmwareBuild = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.FIRMWARE_BUILD, DEF_FIRMWARE_BUILD);
            DataItems.Add(FFirmwareBuild);
            FModelCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.MODEL_CODE, DEF_MODEL_CODE);
            DataItems.Add(FModelCode);
            FManufacturingPersonality = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.MAN_PERSONALITY, DEF_MAN_PERSONALITY);
            DataItems.Add(FManufacturingPersonality);
            FIsLoadProfileUnlimited = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IS_LOAD_PROFILE_UNLIMITED, DEF_IS_LOAD_PROFILE_UNLIMITED);
            DataItems.Add(FIsLoadProfileUnlimited);
            FConnectionModel = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700_CONNECTION_MODEL, DEF_CONNECTION_MODEL);
            DataItems.Add(FConnectionModel);
            FRelaysFitted = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700_RELAYS_FITTED, DEF_RELAYS_FITTED);
            DataItems.Add(FRelaysFitted);
            FInputModule = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1700_INPUT_MODULE, DEF_INPUT_MODULE);
            DataItems.Add(FInputModule);
            FLoadProfileNumberofDays = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.LOAD_PROFILE_NUMBEROF_DAYS, DEF_PROFILE_DAYS);
            DataItems.Add(FLoadProfileNumberofDays);
            FInstrumentationProfileNumberofDays = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.INSTRUMENTATION_PROFILE_NUMBEROF_DAYS, DEF_PROFILE_DAYS);
            DataItems.Add(FInstrumentationProfileNumberofDays);
            FPCBBarCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.PCB_BARCODE, DEF_PCB_BAR_CODE);
            DataItems.Add(FPCBBarCode);
            // DateTime has no compile-time constant, so the install date starts at
            // EGScheme.DefaultTimestamp here and in DoReadDataRecord instead of at a DEF_
            // constant.
            FBatteryInstallDate = EGScheme.Factory.NewDataItem<DateTime>(ENPMUItemType.A1700_BATTERY_INSTALL_DATE, EGScheme.DefaultTimestamp);
            DataItems.Add(FBatteryInstallDate);
            FBatteryExpectedSupportLife = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1700_BATTERY_EXPECTED_SUPPORT_LIFE, DEF_BATTERY_EXPECTED_SUPPORT_LIFE);
            DataItems.Add(FBatteryExpectedSupportLife);
            FBatteryExpectedShelfLife = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.A1700_BATTERY_EXPECTED_SHELF_LIFE, DEF_BATTERY_EXPECTED_SHELF_LIFE);
            DataItems.Add(FBatteryExpectedShelfLife);
            FGMESerialNumber = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A1700_GME_SERIAL_NUMBER, DEF_GME_SERIAL_NUMBER);
            DataItems.Add(FGMESerialNumber);
            FGMEManufacturerID = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A1700_GME_MANUFACTURER_ID, DEF_GME_MANUFACTURER_ID);
            DataItems.Add(FGMEManufacturerID);
        }

        /// <summary>
        /// Fills every item from one record. For each item, Mapping.GetValue reads the column named
        /// by the EDGroupHardwareA1700 constant, typed as the item's own type, with the matching
        /// default as fallback, and Load stores the result. The type argument must match the
        /// field's type; for example, the ushort profile day counts are read as ushort from their
        /// Short columns.
        /// </summary>
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            FSignOn.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1700.SIGN_ON , DEF_SIGN_ON));
            FFirmwareBuild.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1700.FIRMWARE_BUILD , DEF_FIRMWARE_BUILD));
            FModelCode.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1700.MODEL_CODE , DEF_MODEL_CODE));
            FManufacturingPersonality.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1700.MANUFACTURING_PERSONALITY , DEF_MAN_PERSONALITY));
            FIsLoadProfileUnlimited.Load(Mapping.GetValue<bool>(pRecord, EDGroupHardwareA1700.IS_LOAD_PROFILE_UNLIMITED , DEF_IS_LOAD_PROFILE_UNLIMITED));
            FConnectionModel.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1700.CONNECTION_MODEL , DEF_CONNECTION_MODEL));
            FRelaysFitted.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1700.RELAYS_FITTED , DEF_RELAYS_FITTED));
            FInputModule.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1700.INPUT_MODULE , DEF_INPUT_MODULE));
            FLoadProfileNumberofDays.Load(Mapping.GetValue<ushort>(pRecord, EDGroupHardwareA1700.LOAD_PROFILE_NUMBEROF_DAYS , DEF_PROFILE_DAYS));
            FInstrumentationProfileNumberofDays.Load(Mapping.GetValue<ushort>(pRecord, EDGroupHardwareA1700.INSTRUMENTATION_PROFILE_NUMBEROF_DAYS , DEF_PROFILE_DAYS));
            FPCBBarCode.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1700.PCB_BAR_CODE , DEF_PCB_BAR_CODE));
            // Falls back to EGScheme.DefaultTimestamp, the same value the item started with in
            // InitialiseDataItems.
            FBatteryInstallDate.Load(Mapping.GetValue<DateTime>(pRecord, EDGroupHardwareA1700.BATTERY_INSTALL_DATE , EGScheme.DefaultTimestamp));
            FBatteryExpectedSupportLife.Load(Mapping.GetValue<uint>(pRecord, EDGroupHardwareA1700.BATTERY_EXPECTED_SUPPORT_LIFE , DEF_BATTERY_EXPECTED_SUPPORT_LIFE));
            FBatteryExpectedShelfLife.Load(Mapping.GetValue<uint>(pRecord, EDGroupHardwareA1700.BATTERY_EXPECTED_SHELF_LIFE , DEF_BATTERY_EXPECTED_SHELF_LIFE));
            FGMESerialNumber.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1700.GME_SERIAL_NUMBER, DEF_GME_SERIAL_NUMBER));
            FGMEManufacturerID.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1700.GME_MANUFACTURER_ID, DEF_GME_MANUFACTURER_ID));

        }

        /// <summary>
        /// Keeps the same item-to-column pairs as DoReadDataRecord, writing each item's current
        /// Value. A pair changed in one method and not the other would store a value under a column
        /// it is never loaded from.
        /// </summary>
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.SIGN_ON , FSignOn.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.FIRMWARE_BUILD , FFirmwareBuild.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.MODEL_CODE , FModelCode.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.MANUFACTURING_PERSONALITY , FManufacturingPersonality.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.IS_LOAD_PROFILE_UNLIMITED , FIsLoadProfileUnlimited.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.CONNECTION_MODEL , FConnectionModel.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.RELAYS_FITTED , FRelaysFitted.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.INPUT_MODULE , FInputModule.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.LOAD_PROFILE_NUMBEROF_DAYS , FLoadProfileNumberofDays.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.INSTRUMENTATION_PROFILE_NUMBEROF_DAYS , FInstrumentationProfileNumberofDays.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.PCB_BAR_CODE , FPCBBarCode.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.BATTERY_INSTALL_DATE , FBatteryInstallDate.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.BATTERY_EXPECTED_SUPPORT_LIFE , FBatteryExpectedSupportLife.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.BATTERY_EXPECTED_SHELF_LIFE , FBatteryExpectedShelfLife.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.GME_SERIAL_NUMBER, FGMESerialNumber.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1700.GME_MANUFACTURER_ID, FGMEManufacturerID.Value);

        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Each property returns the item object itself, not its Value, so callers get the same
        /// instance that DataItems and the read and write methods use.
        /// </summary>
        public IEPMUItem<string> SignOn
        {
            get { return FSignOn; }
        }
        public IEPMUItem<string> FirmwareBuild
        {
            get { return FFirmwareBuild; }
        }
        public IEPMUItem<string> ModelCode
        {
            get { return FModelCode; }
        }
        public IEPMUItem<byte> ManufacturingPersonality
        {
            get { return FManufacturingPersonality; }
        }
        public IEPMUItem<bool> IsLoadProfileUnlimited
        {
            get { return FIsLoadProfileUnlimited; }
        }

        public IEPMUItem<byte> ConnectionModel
        {
            get { return FConnectionModel; }
        }
        public IEPMUItem<byte> RelaysFitted
        {
            get { return FRelaysFitted; }
        }
        public IEPMUItem<byte> InputModule
        {
            get { return FInputModule;  }
        }
        public IEPMUItem<ushort> LoadProfileNumberofDays
        {
            get { return FLoadProfileNumberofDays;  }
        }
        public IEPMUItem<ushort> InstrumentationProfileNumberofDays
        {
            get { return FInstrumentationProfileNumberofDays;  }
        }
        public IEPMUItem<string> PCBBarCode
        {
            get { return FPCBBarCode;  }
        }
        public IEPMUItem<DateTime> BatteryInstallDate
        {
            get { return FBatteryInstallDate;  }
        }
        public IEPMUItem<uint> BatteryExpectedSupportLife
        {
            get { return FBatteryExpectedSupportLife;  }
        }
        public IEPMUItem<uint> BatteryExpectedShelfLife
        {
            get { return FBatteryExpectedShelfLife;  }
        }

        public IEPMUItem<string> GMESerialNumber
        {
            get { return FGMESerialNumber; }
        }

        public IEPMUItem<string> GMEManufacturerID
        {
            get { return FGMEManufacturerID; }
        }
        #endregion

     }


    /// <summary>
    /// Describes the HardwareA1700 table. TABLE_NAME and the column-name constants are the same
    /// strings that the group class passes to Mapping and that ImportFromV2 passes to Insert, so
    /// renaming a constant renames the column in all three places at once.
    /// </summary>
    internal class EDGroupHardwareA1700 : EDGroupBase
    {
        #region Fields

        internal const string TABLE_NAME = "HardwareA1700" ;
        internal const string SIGN_ON = "SignOn" ;
        internal const string FIRMWARE_BUILD = "FirmwareBuild";
        internal const string MODEL_CODE = "ModelCode";
        internal const string MANUFACTURING_PERSONALITY = "ManufacturingPersonality";
        internal const string IS_LOAD_PROFILE_UNLIMITED = "IsLoadProfileUnlimited";
        internal const string CONNECTION_MODEL = "ConnectionModel";
        internal const string RELAYS_FITTED = "RelaysFitted";
        internal const string INPUT_MODULE = "InputModule";
        internal const string LOAD_PROFILE_NUMBEROF_DAYS = "LoadProfileNumberofDays";
        internal const string INSTRUMENTATION_PROFILE_NUMBEROF_DAYS = "InstrumentationProfileNumberofDays";
        internal const string PCB_BAR_CODE = "PCBBarCode";
        internal const string BATTERY_INSTALL_DATE = "BatteryInstallDate";
        internal const string BATTERY_EXPECTED_SUPPORT_LIFE = "BatteryExpectedSupportLife";
        internal const string BATTERY_EXPECTED_SHELF_LIFE = "BatteryExpectedShelfLife";
        internal const string GME_SERIAL_NUMBER = "GMESerialNumber";
        internal const string GME_MANUFACTURER_ID = "GMEManufacturerID";
        #endregion
        #region Constructors

        /// <summary>
        /// Declares the sixteen data columns, each built for TABLE_NAME with a data type and, for
        /// Varchar, a length: SignOn 16, FirmwareBuild 34, ModelCode and PCBBarCode 32,
        /// GMESerialNumber 8 and GMEManufacturerID 9. The byte and ushort items sit in Short
        /// columns, the flag in a Boolean column and the install date in a Date column.
        /// </summary>
        public EDGroupHardwareA1700() :
            base(
                TABLE_NAME ,
                1 ,
                ENDBTableState.Created ,
                new IEDBColumn[]     
                {
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , SIGN_ON, ENDBDataType.Varchar , 16 ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , FIRMWARE_BUILD, ENDBDataType.Varchar , 34 ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , MODEL_CODE, ENDBDataType.Varchar , 32 ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , MANUFACTURING_PERSONALITY, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , IS_LOAD_PROFILE_UNLIMITED, ENDBDataType.Boolean ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , CONNECTION_MODEL, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , RELAYS_FITTED, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , INPUT_MODULE, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , LOAD_PROFILE_NUMBEROF_DAYS, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , INSTRUMENTATION_PROFILE_NUMBEROF_DAYS, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , PCB_BAR_CODE  , ENDBDataType.Varchar , 32 ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , BATTERY_INSTALL_DATE, ENDBDataType.Date ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , BATTERY_EXPECTED_SUPPORT_LIFE, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , BATTERY_EXPECTED_SHELF_LIFE, ENDBDataType.Short ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , GME_SERIAL_NUMBER  , ENDBDataType.Varchar , 8 ,false , false) ,
                    EGFwk.Factory.NewDBColumn (TABLE_NAME , GME_MANUFACTURER_ID  , ENDBDataType.Varchar , 9 ,false , false) ,
                }
            )

        { }

        #endregion

        /// <summary>
        /// Adds one HardwareA1700 row directly to the database without building a group object,
        /// taking every column value as a parameter. The names and values arrays are matched by
        /// position, nineteen entries each: GroupID, PageID and IsIncluded, followed by the sixteen
        /// data columns in the same order as the column list. Inserting a column therefore means
        /// adding it at the same index in both arrays.
        /// </summary>
        public static void ImportFromV2(TELLERA.AppFwk.IEDBConnection pDB,
              int pPageID,
              bool pIsIncluded,
              string pSignOn,
              string pFirmwareBuild,
              string pModelCode,
              byte pManufacturingPersonality,
              bool pIsLoadProfileUnlimited,
              byte pConnectionModel,
              byte pRelaysFitted,
              byte pInputModule,
              UInt16 pLoadProfileNumberofDays,
              UInt16 pInstrumentationProfileNumberofDays,
              string pPCBBarCode,
              DateTime pBatteryInstallDate,
              uint pBatteryExpectedSupportLife,
              uint pBatteryExpectedShelfLife,
              string pGMESerialNumber,
              string pGMEManufacturerID
           )
        {

            // GroupID comes from pDB.GetNextID on this table's GroupID column at the time of the
            // call, so the caller never supplies the ID.
            pDB.Insert(TABLE_NAME ,
                new string[] {
                    "GroupID", 
                    "PageID", 
                    "IsIncluded",
                    SIGN_ON , 
                    FIRMWARE_BUILD, 
                    MODEL_CODE, 
                    MANUFACTURING_PERSONALITY, 
                    IS_LOAD_PROFILE_UNLIMITED, 
                    CONNECTION_MODEL, 
                    RELAYS_FITTED, 
                    INPUT_MODULE, 
                    LOAD_PROFILE_NUMBEROF_DAYS, 
                    INSTRUMENTATION_PROFILE_NUMBEROF_DAYS, 
                    PCB_BAR_CODE  , 
                    BATTERY_INSTALL_DATE, 
                    BATTERY_EXPECTED_SUPPORT_LIFE, 
                    BATTERY_EXPECTED_SHELF_LIFE, 
                    GME_SERIAL_NUMBER  , 
                    GME_MANUFACTURER_ID  , 
                    }  ,
                new object[] {
                    pDB.GetNextID(TABLE_NAME,"GroupID"),
                    pPageID,
                    pIsIncluded,
                    pSignOn,    
                    pFirmwareBuild,           
                    pModelCode,                  
                    pManufacturingPersonality,
                    pIsLoadProfileUnlimited,      
                    pConnectionModel,         
                    pRelaysFitted,          
                    pInputModule,                   
                    pLoadProfileNumberofDays, 
                    pInstrumentationProfileNumberofDays, 
                    pPCBBarCode, 
                    pBatteryInstallDate,           
                    pBatteryExpectedSupportLife, 
                    pBatteryExpectedShelfLife, 
                    pGMESerialNumber, 
                    pGMEManufacturerID, 
                    }  ,
                    true,
                    "CURRENT"
                    ) ;
        }
    }

}
