/*
 * Defines the GroupHardwareA1120 database table and a V2 import that inserts one row into it. It
 * also holds an A1140 hardware set that reports a load profile capacity worked out from two logger
 * items, and the A10XC hardware group, which holds 28 typed data items and moves them to and from
 * a database record. The table's column constants are used twice, once in the constructor's column
 * list and once in ImportFromV2's insert, so the two must stay in step. The A1140 set adds the
 * channel configuration and demand period items to those its base set reads, and LPCapacity
 * combines their values. The A10XC group creates its items in InitialiseDataItems, loads them in
 * DoReadDataRecord and saves them in DoWriteDataRecord under matching column name strings, and its
 * constructor registers three sets that each take the group itself.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Create the tables that are required to store the Hardware pages for the A1120 and A1140 Meters.
	/// Also contains import from V2 files.
	/// </summary>
	internal class EDGroupHardwareA1120 : EDGroupBase
	{
		#region Constants

		//Create the Table Information
		internal const string TABLE_NAME = "GroupHardwareA1120";

		/// <summary>
		/// Each constant below is a column name used in two places: the constructor's column list
		/// and the name array of ImportFromV2's insert. In the column list SignOn is Varchar 10,
		/// ModelCode and PCBID are Varchar 16, FirmwareBuild is Varchar 12 and every other column
		/// is UInt, so renaming a constant changes both the schema and the import.
		/// </summary>
		internal const string SIGN_ON = "SignOn";
        /// <summary>
        /// ImportFromV2 receives this value as a byte but the column is declared UInt;
        /// MeterOptionsFlags and DemandPeriod are handled the same way.
        /// </summary>
        internal const string METER_EQUATION = "MeterEquation";	
        /// <summary>
        /// Stored as a single UInt; the import passes the byte through unchanged, without splitting
        /// it into separate flags.
        /// </summary>
        internal const string METER_OPTIONS_FLAGS = "MeterOptionsFlags";
        /// <summary>
        /// ModelCode and PCBID both come from strings in the import and go into Varchar 16 columns.
        /// </summary>
        internal const string MODEL_CODE = "ModelCode";
        internal const string PCB_ID = "PCBID";
        /// <summary>
        /// InServiceTime, PowerDownTime, TimeSinceLastPowerUp and the three Battery1 values arrive
        /// in ImportFromV2 as uint and are stored unchanged in UInt columns.
        /// </summary>
        internal const string IN_SERVICE_TIME = "InServiceTime";
        internal const string POWER_DOWN_TIME = "PowerDownTime";
        internal const string TIME_SINCE_LAST_POWER_UP = "TimeSinceLastPowerUp";
        internal const string BATTERY1_CAPACITY = "Battery1Capacity";
        internal const string BATTERY1_TIME_REMAINING = "Battery1TimeRemaining";
        internal const string BATTERY1_POWER_DOWN_TIME = "Battery1PowerDownTime";
        /// <summary>
        /// The only Varchar 12 column; its value comes from the import's pFirmwareBuild string.
        /// </summary>
        internal const string FIRMWARE_BUILD = "FirmwareBuild";
        /// <summary>
        /// The import receives this as a ushort. In the A1140 set below, the item of the same name
        /// is treated as a mask whose low 16 bits each mark one enabled channel.
        /// </summary>
        internal const string LP_CHANNEL_CONFIG = "LPChannelConfig";
        /// <summary>
        /// The import receives this as a byte code. LPCapacity below maps codes 0 to 10 of the item
        /// with this name to a period in minutes.
        /// </summary>
        internal const string DEMAND_PERIOD = "DemandPeriod";	
		//Added in ECSS
		internal const string LOAD_PROFILE_NUMBER_OF_DAYS = "LoadProfileNumberofDays";
		/// <summary>
		/// A V2 page carries no value for these two columns, so ImportFromV2 writes 0 into both.
		/// </summary>
		internal const string INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS = "InstrumentationProfileNumberofDays";
		//Addd in ECSS 1.0.36
		internal const string WAN_SIGNAL_STRENGTH = "WANSignalStrength";
		/// <summary>
		/// Set to 0 by ImportFromV2 along with WANSignalStrength, because the V2 parameters include
		/// neither.
		/// </summary>
		internal const string HAN_SIGNAL_STRENGTH = "HANSignalStrength";

		#endregion

		/// <summary>
		/// Initialize the Mapping and Table Information for Group Hardware A1120
		/// </summary>
		public EDGroupHardwareA1120() : base(TABLE_NAME,
												1,
												ENDBTableState.Created,
												new IEDBColumn[]{
												EGFwk.Factory.NewDBColumn(TABLE_NAME, SIGN_ON, ENDBDataType.Varchar, 10, false, false),
												EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_EQUATION, ENDBDataType.UInt, false, false),
												EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_OPTIONS_FLAGS, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, MODEL_CODE, ENDBDataType.Varchar, 16, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, PCB_ID, ENDBDataType.Varchar, 16, false, false),
												EGFwk.Factory.NewDBColumn(TABLE_NAME, IN_SERVICE_TIME, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_DOWN_TIME, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, TIME_SINCE_LAST_POWER_UP, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_CAPACITY, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_TIME_REMAINING, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY1_POWER_DOWN_TIME, ENDBDataType.UInt, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, FIRMWARE_BUILD, ENDBDataType.Varchar, 12, false, false),
                                                EGFwk.Factory.NewDBColumn(TABLE_NAME, LP_CHANNEL_CONFIG, ENDBDataType.UInt, false, false),
												EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_PERIOD, ENDBDataType.UInt, false, false),
												//Added in ECSS
												EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_PROFILE_NUMBER_OF_DAYS, ENDBDataType.UInt, false, false),
												EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS, ENDBDataType.UInt, false, false),
												//Addd in ECSS 1.0.36
												EGFwk.Factory.NewDBColumn(TABLE_NAME, WAN_SIGNAL_STRENGTH, ENDBDataType.UInt, false, false),
												EGFwk.Factory.NewDBColumn(TABLE_NAME, HAN_SIGNAL_STRENGTH, ENDBDataType.UInt, false, false)
                                                              })
		{
		}

		/// <summary>
        /// Import the Meter Hardware Actuals page from V2.
		/// </summary>
        /// <param name="pDB">Database connection object</param>
        /// <param name="pPageID">Page ID</param>
        /// <param name="pIsIncluded">Is Included</param>
        /// <param name="pSignOn">Sign On</param>
        /// <param name="pMeterEquation">Meter Equation</param>
        /// <param name="pMeterOptionsFlags">Meter Options Flags</param>
        /// <param name="pModelCode">Model Code</param>
        /// <param name="pPCBIdentifier">PCB Identifier</param>
        /// <param name="pInServiceTime">In Service Time</param>
        /// <param name="pPowerDownTime">Power Down Time</param>
        /// <param name="pTimeSinceLastPowerUp">Time Since Last Power Up</param>
        /// <param name="pBattery1Capacity">Battery 1 Capacity</param>
        /// <param name="pBattery1TimeRemaining">Battery 1 Time Remaining</param>
        /// <param name="pBattery1PowerDownTime">Battery 1 power Down Time</param>
        /// <param name="pFirmwareBuild">Firmware Build</param>
        /// <param name="pLPChannelConfig">LP Channel Config</param>
        /// <param name="pDemandPeriod">Demand Period</param>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
                                        string pSignOn,						// Sign on message
                                        byte pMeterEquation,				// Meter Equation
                                        byte pMeterOptionsFlags,			// Meter Options Flags
                                        string pModelCode,					// Model Code
                                        string pPCBIdentifier,				// PCB Identifier
                                        uint pInServiceTime,				// In Service Time
                                        uint pPowerDownTime,				// Power Down Time
                                        uint pTimeSinceLastPowerUp,			// Time Since Last Power Up
                                        uint pBattery1Capacity,				// Battery 1 Capacity
                                        uint pBattery1TimeRemaining,		// Battery 1 Time Remaining
                                        uint pBattery1PowerDownTime,		// Battery 1 power Down Time
                                        string pFirmwareBuild,				// Firmware Build
                                        ushort pLPChannelConfig,			// LP Channel Config
                                        byte pDemandPeriod)					// Demand Period
		{
			// Inserts one row whose name array and value array are matched by position, with 21
			// names and 21 values starting with GroupID, PageID and IsIncluded. GroupID comes from
			// GetNextID on this table, and the last four values are literal zeros for the columns
			// that have no V2 source. Adding a column means adding a name and a value at the same
			// index in both arrays; otherwise every later value lands in the wrong column.
			pDB.Insert(TABLE_NAME, new string[] {
												   "GroupID", "PageID", "IsIncluded", 
												   SIGN_ON, METER_EQUATION, METER_OPTIONS_FLAGS, 
                                                   MODEL_CODE, PCB_ID, IN_SERVICE_TIME, 
                                                   POWER_DOWN_TIME, TIME_SINCE_LAST_POWER_UP, BATTERY1_CAPACITY, 
                                                   BATTERY1_TIME_REMAINING, BATTERY1_POWER_DOWN_TIME, FIRMWARE_BUILD, 
                                                   LP_CHANNEL_CONFIG, DEMAND_PERIOD,
												   //Added in ECSS
												   LOAD_PROFILE_NUMBER_OF_DAYS, INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS,
												   //Addd in ECSS 1.0.36
												   WAN_SIGNAL_STRENGTH, HAN_SIGNAL_STRENGTH
											   },
                       new object[] {
										pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded,
										pSignOn, pMeterEquation, pMeterOptionsFlags,
										pModelCode, pPCBIdentifier, pInServiceTime,
										pPowerDownTime, pTimeSinceLastPowerUp, pBattery1Capacity,
										pBattery1TimeRemaining, pBattery1PowerDownTime, pFirmwareBuild,
										pLPChannelConfig, pDemandPeriod,
										//Added in ECSS
										0, 0,
										//Addd in ECSS 1.0.36
										0, 0
			                     	}, true, "CURRENT");
		}
	}

	/// <summary>
	/// The Hardware Section A1140
	/// </summary>
	internal class ECSetHardwareA1140 : ECSetHardwareA1120
	{
		/// <summary>
		/// Initialise the Information for this set instance.
		/// </summary>
		/// <param name="pGroup"></param>
		public ECSetHardwareA1140(ECGroupHardwareA1120 pGroup) : base(pGroup) {}

		/// <summary>
		/// Load the Hardware Details information onto the report.
		/// </summary> 
		protected override void DoHardware(IEReportSettingsTable pTable)
		{
			// Only one row is added, the LPCapacity day count converted to text. This override
			// does not call the base DoHardware.
			pTable.AddRow(ELHardware.LoadProfileCapacityLabel, LPCapacity.ToString());
		}

		/// <summary>
		/// Define the Type of Set we are creating
		/// </summary> 
		protected override ENPMUSetType GetSetType()
		{
			// The set type is what separates this set from its A1120 base, which it reuses apart
			// from the members overridden here.
			return ENPMUSetType.HardwareA1140;
		}

		/// <summary>
		/// Define the Data Items to be read from logger for this set.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			// The base list is built first, so the two items below are appended to it instead of
			// replacing it.
			base.InitialiseDataItems();
			// LPChannelConfig and DemandPeriod are read from the logger because LPCapacity uses
			// both values. Without these two lines, LPCapacity would work from whatever the items
			// already held.
			DataItems.Add(Group.LPChannelConfig);		
			DataItems.Add(Group.DemandPeriod);						
		}

		/// <summary>
		/// Calculate the Load Profile Capacity
		/// </summary>
		public int LPCapacity
		{
			// Works out how many days of load profile fit: it counts the enabled channels, turns
			// the demand period code into minutes, then divides a fixed total of 129792 by the
			// per-day size. The result always lies between 1 and 300, because even the largest
			// per-day size (16 channels at 1 minute, 70568) divides 129792 once.
			get
			{
				//Determine how many Channelse List Configuration are enabled
				int lEnabled = 0; 
				// Only the low 16 bits are examined by the loop, so any higher bits of the value
				// are ignored. Example: a value of 11 (binary 1011) has bits 0, 1 and 3 set,
				// giving lEnabled = 3.
				int lValue = Group.LPChannelConfig.Value;
				for (int i = 0; i < 16; i++)
				{
					// Tests bit i alone; each set bit counts as one enabled channel, so lEnabled
					// ranges from 0 to 16.
					if ((lValue & (1 << i)) != 0)
					{
						++lEnabled;
					}
				}

				//Determine the Demand Period
				int lPeriodInMins = 30;
				// Codes 0 to 10 select 1, 2, 3, 4, 5, 6, 10, 15, 20, 30 or 60 minutes. Any other
				// code matches no case and keeps the default of 30, so an out-of-range code gives
				// the same result as code 9.
				switch (Group.DemandPeriod.Value)
				{
					case 0:
						lPeriodInMins = 1;
						break;
					case 1:
						lPeriodInMins = 2;
						break;
					case 2:
						lPeriodInMins = 3;
						break;
					case 3:
						lPeriodInMins = 4;
						break;
					case 4:
						lPeriodInMins = 5;
						break;
					case 5:
						lPeriodInMins = 6;
						break;
					case 6:
						lPeriodInMins = 10;
						break;
					case 7:
						lPeriodInMins = 15;
						break;
					case 8:
						lPeriodInMins = 20;
						break;
					case 9:
						lPeriodInMins = 30;
						break;
					case 10:
						lPeriodInMins = 60;
						break;
				}

				// Every period in the table divides 1440 exactly, so no part-interval is dropped:
				// 15 minutes gives 96 and 60 minutes gives 24. lPeriodInMins is never 0, so this
				// division cannot fail.
				int lIntervalsPerDay = 1440 / lPeriodInMins;
				// One row per interval plus three for each enabled channel: 0 channels give 1 and
				// 4 channels give 13.
				int lRowsPerInterval = 1 + (3 * lEnabled);
				// Each day costs 8 plus rows times intervals, and integer division drops the
				// fraction. Example: 4 channels at 15 minutes costs 8 + 13 * 96 = 1256, and 129792
				// / 1256 = 103 days. With 2 channels at 30 minutes the cost is 8 + 7 * 48 = 344,
				// which gives 377, and the cap below reduces that to 300. The largest product, 49
				// * 1440, is far below the int range.
				int lNumDays = 129792 / ((8 + (lRowsPerInterval * lIntervalsPerDay)));
				
				//Confirm we don't exceed the Maximum
				if (lNumDays > 300)
					lNumDays = 300;

				// With no channels enabled and a 1-minute period the result is 129792 / 1448 = 89,
				// so a zero mask still yields a positive count.
				return lNumDays;
			}
		}

		/// <summary>
		/// This is the Meter Name of the Hardware Set class
		/// </summary>		
		public override string MeterName
		{			
			get
			{
				// Returns the A1140 display name from ELHardware in place of the base set's name.
				return ELHardware.MeterNameA1140;
			}
		}

	}


	/// <summary>
	/// Implementation of the A102C/A103C/A105C Meter Hardware Group.
	/// </summary>
	public class ECGroupA10XCHardware : ECPMUGroup
	{
		#region Private Attributes

        /// <summary>
        /// Each field holds one data item that InitialiseDataItems creates and adds to DataItems.
        /// The field is exposed read-only through the property of the same name without the F
        /// prefix, and it is null until InitialiseDataItems has run.
        /// </summary>
        private IEPMUItem<bool> FA10XCNumberOfRates;
        private IEPMUItem<bool> FExportMeter;
        private IEPMUItem<bool> FHardware115V;
        private IEPMUItem<bool> FReactiveMeter;
        private IEPMUItem<bool> FReferenceFrequency;
        /// <summary>
        /// One of only two byte items; the other is FIrDAPortBaudRate. The rest are bool except the
        /// three string items.
        /// </summary>
        private IEPMUItem<byte> FFLAGPortBaudRate;
        private IEPMUItem<bool> FFastTurnRoundEnable;
        private IEPMUItem<bool> FRegister2AddActiveQ1Q4;
        private IEPMUItem<bool> FRegister2AddActiveQ2Q3;
        private IEPMUItem<bool> FRegister2AddReactiveQ1;
        private IEPMUItem<bool> FRegister2AddReactiveQ3;
        private IEPMUItem<bool> FRegister2AddReactiveQ4;
        private IEPMUItem<bool> FRegister2AddReactiveQ2;
        private IEPMUItem<bool> FRegister2SubtractReactiveQ4;
        private IEPMUItem<bool> FRegister2SubtractReactiveQ2;
        private IEPMUItem<bool> FRegister3AddActiveQ1Q4;
        private IEPMUItem<bool> FRegister3AddActiveQ2Q3;
        private IEPMUItem<bool> FRegister3AddReactiveQ1;
        private IEPMUItem<bool> FRegister3AddReactiveQ3;
        private IEPMUItem<bool> FRegister3AddReactiveQ4;
        private IEPMUItem<bool> FRegister3AddReactiveQ2;
        private IEPMUItem<bool> FRegister3SubtractReactiveQ4;
        private IEPMUItem<bool> FRegister3SubtractReactiveQ2;
        private IEPMUItem<string> FPacket709001;
        private IEPMUItem<string> FModelCode;
        private IEPMUItem<string> FFirmwareBuild;
        private IEPMUItem<byte> FIrDAPortBaudRate;
        private IEPMUItem<bool> FDisableIrDAPort;

		#endregion

		#region Private Constants 

        /// <summary>
        /// Each constant is used twice: as the initial value when its item is created and as the
        /// default argument when a record is read. Every bool default is false and every byte
        /// default is 0.
        /// </summary>
        private const bool DEF_A10XC_NUMBER_OF_RATES = false;
        private const bool DEF_EXPORT_METER = false;
        private const bool DEF_HARDWARE_115V = false;
        private const bool DEF_REACTIVE_METER = false;
        private const bool DEF_REFERENCE_FREQUENCY = false;
        private const byte DEF_FLAG_PORT_BAUD_RATE = 0;
        private const bool DEF_FAST_TURN_ROUND_ENABLE = false;
        private const bool DEF_REGISTER_2_ADD_ACTIVE_Q1_Q4 = false;
        private const bool DEF_REGISTER_2_ADD_ACTIVE_Q2_Q3 = false;
        private const bool DEF_REGISTER_2_ADD_REACTIVE_Q1 = false;
        private const bool DEF_REGISTER_2_ADD_REACTIVE_Q3 = false;
        private const bool DEF_REGISTER_2_ADD_REACTIVE_Q4 = false;
        private const bool DEF_REGISTER_2_ADD_REACTIVE_Q2 = false;
        private const bool DEF_REGISTER_2_SUB_REACTIVE_Q4 = false;
        private const bool DEF_REGISTER_2_SUB_REACTIVE_Q2 = false;
        private const bool DEF_REGISTER_3_ADD_ACTIVE_Q1_Q4 = false;
        private const bool DEF_REGISTER_3_ADD_ACTIVE_Q2_Q3 = false;
        private const bool DEF_REGISTER_3_ADD_REACTIVE_Q1 = false;
        private const bool DEF_REGISTER_3_ADD_REACTIVE_Q3 = false;
        private const bool DEF_REGISTER_3_ADD_REACTIVE_Q4 = false;
        private const bool DEF_REGISTER_3_ADD_REACTIVE_Q2 = false;
        private const bool DEF_REGISTER_3_SUB_REACTIVE_Q4 = false;
        private const bool DEF_REGISTER_3_SUB_REACTIVE_Q2 = false;
        private const string DEF_PACKET_709001 = "";
        private const string DEF_MODEL_CODE = "";
        private const string DEF_FIRMWARE_BUILD = "";
        private const byte DEF_IRDA_PORT_BAUD_RATE = 0;
        private const bool DEF_DISABLE_IRDA_PORT = false;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for the A102C and A103C Meter Hardware Group.  User should not instantiate this object directly.
		/// </summary>
		/// <param name="pDB">The database connection object</param>
		/// <param name="pPage">The page that the group is to be associated with</param>
        public ECGroupA10XCHardware(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "A10XCHardware", pPage)
		{
            // The sets are added after the base constructor has run, and each receives this group
            // so it can reach the group's items. The A103C set goes in first, then A102C, then
            // A10XC.
            Sets.Add(new ECSetA103CHardware(this));
            Sets.Add(new ECSetA102CHardware(this));
            Sets.Add(new ECSetA10XCHardware(this));
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// This method is called during construction, it's purpose is to create all of the necessary data items that will
		/// be defined as part of this group.
		/// </summary>
        protected override void InitialiseDataItems()
        {
            // Every item follows the same three steps: create it from its item type and DEF_
            // constant, store it in its field, then add it to DataItems. The order of the Add
            // calls sets the order of DataItems. That order matches DoReadDataRecord and
            // DoWriteDataRecord, but for the Q2 registers it differs from the field declaration
            // order.
            FA10XCNumberOfRates = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_A10XC_NUMBER_OF_RATES, DEF_A10XC_NUMBER_OF_RATES);
            DataItems.Add(FA10XCNumberOfRates);
            FExportMeter = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_EXPORT_METER, DEF_EXPORT_METER);
            DataItems.Add(FExportMeter);
            FHardware115V = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_HARDWARE_115_V, DEF_HARDWARE_115V);
            DataItems.Add(FHardware115V);
            FReactiveMeter = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REACTIVE_METER, DEF_REACTIVE_METER);
            DataItems.Add(FReactiveMeter);
            FReferenceFrequency = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REFERENCE_FREQUENCY, DEF_REFERENCE_FREQUENCY);
            DataItems.Add(FReferenceFrequency);
            FFLAGPortBaudRate = EGScheme.Factory.NewDataItem<byte>(
                ENPMUItemType.NIT_FLAG_PORT_BAUD_RATE, DEF_FLAG_PORT_BAUD_RATE);
            DataItems.Add(FFLAGPortBaudRate);
            FFastTurnRoundEnable = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_FAST_TURN_ROUND_ENABLE, DEF_FAST_TURN_ROUND_ENABLE);
            DataItems.Add(FFastTurnRoundEnable);
            FRegister2AddActiveQ1Q4 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_ADD_ACTIVE_Q1_Q4, DEF_REGISTER_2_ADD_ACTIVE_Q1_Q4);
            DataItems.Add(FRegister2AddActiveQ1Q4);
            FRegister2AddActiveQ2Q3 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_ADD_ACTIVE_Q2_Q3, DEF_REGISTER_2_ADD_ACTIVE_Q2_Q3);
            DataItems.Add(FRegister2AddActiveQ2Q3);
            FRegister2AddReactiveQ1 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_ADD_REACTIVE_Q1, DEF_REGISTER_2_ADD_REACTIVE_Q1);
            DataItems.Add(FRegister2AddReactiveQ1);
            // The reactive add items are created Q1, Q2, Q3, Q4, although their fields and
            // properties list Q2 last; the two subtract items are created Q2 then Q4.
            FRegister2AddReactiveQ2 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_ADD_REACTIVE_Q2, DEF_REGISTER_2_ADD_REACTIVE_Q2);
            DataItems.Add(FRegister2AddReactiveQ2);
            FRegister2AddReactiveQ3 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_ADD_REACTIVE_Q3, DEF_REGISTER_2_ADD_REACTIVE_Q3);
            DataItems.Add(FRegister2AddReactiveQ3);
            FRegister2AddReactiveQ4 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_ADD_REACTIVE_Q4, DEF_REGISTER_2_ADD_REACTIVE_Q4);
            DataItems.Add(FRegister2AddReactiveQ4);
            FRegister2SubtractReactiveQ2 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_SUB_REACTIVE_Q2, DEF_REGISTER_2_SUB_REACTIVE_Q2);
            DataItems.Add(FRegister2SubtractReactiveQ2);
            FRegister2SubtractReactiveQ4 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_2_SUB_REACTIVE_Q4, DEF_REGISTER_2_SUB_REACTIVE_Q4);
            DataItems.Add(FRegister2SubtractReactiveQ4);
            FRegister3AddActiveQ1Q4 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_ADD_ACTIVE_Q1_Q4, DEF_REGISTER_3_ADD_ACTIVE_Q1_Q4);
            DataItems.Add(FRegister3AddActiveQ1Q4);
            FRegister3AddActiveQ2Q3 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_ADD_ACTIVE_Q2_Q3, DEF_REGISTER_3_ADD_ACTIVE_Q2_Q3);
            DataItems.Add(FRegister3AddActiveQ2Q3);
            FRegister3AddReactiveQ1 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_ADD_REACTIVE_Q1, DEF_REGISTER_3_ADD_REACTIVE_Q1);
            DataItems.Add(FRegister3AddReactiveQ1);
            FRegister3AddReactiveQ2 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_ADD_REACTIVE_Q2, DEF_REGISTER_3_ADD_REACTIVE_Q2);
            DataItems.Add(FRegister3AddReactiveQ2);
            FRegister3AddReactiveQ3 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_ADD_REACTIVE_Q3, DEF_REGISTER_3_ADD_REACTIVE_Q3);
            DataItems.Add(FRegister3AddReactiveQ3);
            FRegister3AddReactiveQ4 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_ADD_REACTIVE_Q4, DEF_REGISTER_3_ADD_REACTIVE_Q4);
            DataItems.Add(FRegister3AddReactiveQ4);
            FRegister3SubtractReactiveQ2 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_SUB_REACTIVE_Q2, DEF_REGISTER_3_SUB_REACTIVE_Q2);
            DataItems.Add(FRegister3SubtractReactiveQ2);
            FRegister3SubtractReactiveQ4 = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_REGISTER_3_SUB_REACTIVE_Q4, DEF_REGISTER_3_SUB_REACTIVE_Q4);
            DataItems.Add(FRegister3SubtractReactiveQ4);
            FPacket709001 = EGScheme.Factory.NewDataItem<string>(
                ENPMUItemType.NIT_PACKET_709001, DEF_PACKET_709001);
            DataItems.Add(FPacket709001);
            FModelCode = EGScheme.Factory.NewDataItem<string>(
                ENPMUItemType.NIT_MODEL_CODE, DEF_MODEL_CODE);
            DataItems.Add(FModelCode);
            // The firmware build item is created with the NIT_FW_BUILD_K1 item type but is read
            // and written under the FirmwareBuild column name.
            FFirmwareBuild = EGScheme.Factory.NewDataItem<string>(
                ENPMUItemType.NIT_FW_BUILD_K1, DEF_FIRMWARE_BUILD);
            DataItems.Add(FFirmwareBuild);
            FIrDAPortBaudRate = EGScheme.Factory.NewDataItem<byte>(
                ENPMUItemType.NIT_IRDA_PORT_BAUD_RATE, DEF_IRDA_PORT_BAUD_RATE);
            DataItems.Add(FIrDAPortBaudRate);
            // This is the last of the 28 items; an item added here also needs matching lines in
            // DoReadDataRecord, DoWriteDataRecord and a property.
            FDisableIrDAPort = EGScheme.Factory.NewDataItem<bool>(
                ENPMUItemType.NIT_DISABLE_IRDA_PORT, DEF_DISABLE_IRDA_PORT);
            DataItems.Add(FDisableIrDAPort);
        }

		/// <summary>
		/// This method is called whenever the group is ready to load a data record from the database.
		/// </summary>
		/// <param name="pRecord">The record from which to load</param>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each item is loaded from the record column named like its property, with its DEF_
            // constant passed as GetValue's default argument. The column strings here must match
            // those in DoWriteDataRecord exactly; otherwise a saved value is looked up under a
            // different name.
            FA10XCNumberOfRates.Load(Mapping.GetValue<bool>(pRecord, "A10XCNumberOfRates", DEF_A10XC_NUMBER_OF_RATES));
            FExportMeter.Load(Mapping.GetValue<bool>(pRecord, "ExportMeter", DEF_EXPORT_METER));
            FHardware115V.Load(Mapping.GetValue<bool>(pRecord, "Hardware115V", DEF_HARDWARE_115V));
            FReactiveMeter.Load(Mapping.GetValue<bool>(pRecord, "ReactiveMeter", DEF_REACTIVE_METER));
            FReferenceFrequency.Load(Mapping.GetValue<bool>(pRecord, "ReferenceFrequency", DEF_REFERENCE_FREQUENCY));
            // The type argument given to GetValue matches each item's own type parameter: byte for
            // the two baud rates, string for the packet, model code and firmware build, and bool
            // for everything else.
            FFLAGPortBaudRate.Load(Mapping.GetValue<byte>(pRecord, "FLAGPortBaudRate", DEF_FLAG_PORT_BAUD_RATE));
            FFastTurnRoundEnable.Load(Mapping.GetValue<bool>(pRecord, "FastTurnRoundEnable", DEF_FAST_TURN_ROUND_ENABLE));
            FRegister2AddActiveQ1Q4.Load(Mapping.GetValue<bool>(pRecord, "Register2AddActiveQ1Q4", DEF_REGISTER_2_ADD_ACTIVE_Q1_Q4));
            FRegister2AddActiveQ2Q3.Load(Mapping.GetValue<bool>(pRecord, "Register2AddActiveQ2Q3", DEF_REGISTER_2_ADD_ACTIVE_Q2_Q3));
            FRegister2AddReactiveQ1.Load(Mapping.GetValue<bool>(pRecord, "Register2AddReactiveQ1", DEF_REGISTER_2_ADD_REACTIVE_Q1));
            FRegister2AddReactiveQ2.Load(Mapping.GetValue<bool>(pRecord, "Register2AddReactiveQ2", DEF_REGISTER_2_ADD_REACTIVE_Q2));
            FRegister2AddReactiveQ3.Load(Mapping.GetValue<bool>(pRecord, "Register2AddReactiveQ3", DEF_REGISTER_2_ADD_REACTIVE_Q3));
            FRegister2AddReactiveQ4.Load(Mapping.GetValue<bool>(pRecord, "Register2AddReactiveQ4", DEF_REGISTER_2_ADD_REACTIVE_Q4));
            FRegister2SubtractReactiveQ2.Load(Mapping.GetValue<bool>(pRecord, "Register2SubtractReactiveQ2", DEF_REGISTER_2_SUB_REACTIVE_Q2));
            FRegister2SubtractReactiveQ4.Load(Mapping.GetValue<bool>(pRecord, "Register2SubtractReactiveQ4", DEF_REGISTER_2_SUB_REACTIVE_Q4));
            FRegister3AddActiveQ1Q4.Load(Mapping.GetValue<bool>(pRecord, "Register3AddActiveQ1Q4", DEF_REGISTER_3_ADD_ACTIVE_Q1_Q4));
            FRegister3AddActiveQ2Q3.Load(Mapping.GetValue<bool>(pRecord, "Register3AddActiveQ2Q3", DEF_REGISTER_3_ADD_ACTIVE_Q2_Q3));
            FRegister3AddReactiveQ1.Load(Mapping.GetValue<bool>(pRecord, "Register3AddReactiveQ1", DEF_REGISTER_3_ADD_REACTIVE_Q1));
            FRegister3AddReactiveQ2.Load(Mapping.GetValue<bool>(pRecord, "Register3AddReactiveQ2", DEF_REGISTER_3_ADD_REACTIVE_Q2));
            FRegister3AddReactiveQ3.Load(Mapping.GetValue<bool>(pRecord, "Register3AddReactiveQ3", DEF_REGISTER_3_ADD_REACTIVE_Q3));
            FRegister3AddReactiveQ4.Load(Mapping.GetValue<bool>(pRecord, "Register3AddReactiveQ4", DEF_REGISTER_3_ADD_REACTIVE_Q4));
            FRegister3SubtractReactiveQ2.Load(Mapping.GetValue<bool>(pRecord, "Register3SubtractReactiveQ2", DEF_REGISTER_3_SUB_REACTIVE_Q2));
            FRegister3SubtractReactiveQ4.Load(Mapping.GetValue<bool>(pRecord, "Register3SubtractReactiveQ4", DEF_REGISTER_3_SUB_REACTIVE_Q4));
            FPacket709001.Load(Mapping.GetValue<string>(pRecord, "Packet709001", DEF_PACKET_709001));
            FModelCode.Load(Mapping.GetValue<string>(pRecord, "ModelCode", DEF_MODEL_CODE));
            FFirmwareBuild.Load(Mapping.GetValue<string>(pRecord, "FirmwareBuild", DEF_FIRMWARE_BUILD));
            FIrDAPortBaudRate.Load(Mapping.GetValue<byte>(pRecord, "IrDAPortBaudRate", DEF_IRDA_PORT_BAUD_RATE));
            FDisableIrDAPort.Load(Mapping.GetValue<bool>(pRecord, "DisableIrDAPort", DEF_DISABLE_IRDA_PORT));
        }

		/// <summary>
		/// This method is called whenever the group is ready to save it's content to the database record.
		/// </summary>
		/// <param name="pRecord">The record into which to save</param>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes each item's current Value under the same column names, in the same order,
            // that DoReadDataRecord uses to load it.
            Mapping.SetValue(pRecord, "A10XCNumberOfRates", FA10XCNumberOfRates.Value);
            Mapping.SetValue(pRecord, "ExportMeter", FExportMeter.Value);
            Mapping.SetValue(pRecord, "Hardware115V", FHardware115V.Value);
            Mapping.SetValue(pRecord, "ReactiveMeter", FReactiveMeter.Value);
            Mapping.SetValue(pRecord, "ReferenceFrequency", FReferenceFrequency.Value);
            Mapping.SetValue(pRecord, "FLAGPortBaudRate", FFLAGPortBaudRate.Value);
            Mapping.SetValue(pRecord, "FastTurnRoundEnable", FFastTurnRoundEnable.Value);
            Mapping.SetValue(pRecord, "Register2AddActiveQ1Q4", FRegister2AddActiveQ1Q4.Value);
            Mapping.SetValue(pRecord, "Register2AddActiveQ2Q3", FRegister2AddActiveQ2Q3.Value);
            Mapping.SetValue(pRecord, "Register2AddReactiveQ1", FRegister2AddReactiveQ1.Value);
            Mapping.SetValue(pRecord, "Register2AddReactiveQ2", FRegister2AddReactiveQ2.Value);
            Mapping.SetValue(pRecord, "Register2AddReactiveQ3", FRegister2AddReactiveQ3.Value);
            Mapping.SetValue(pRecord, "Register2AddReactiveQ4", FRegister2AddReactiveQ4.Value);
            Mapping.SetValue(pRecord, "Register2SubtractReactiveQ2", FRegister2SubtractReactiveQ2.Value);
            Mapping.SetValue(pRecord, "Register2SubtractReactiveQ4", FRegister2SubtractReactiveQ4.Value);
            Mapping.SetValue(pRecord, "Register3AddActiveQ1Q4", FRegister3AddActiveQ1Q4.Value);
            Mapping.SetValue(pRecord, "Register3AddActiveQ2Q3", FRegister3AddActiveQ2Q3.Value);
            Mapping.SetValue(pRecord, "Register3AddReactiveQ1", FRegister3AddReactiveQ1.Value);
            Mapping.SetValue(pRecord, "Register3AddReactiveQ2", FRegister3AddReactiveQ2.Value);
            Mapping.SetValue(pRecord, "Register3AddReactiveQ3", FRegister3AddReactiveQ3.Value);
            Mapping.SetValue(pRecord, "Register3AddReactiveQ4", FRegister3AddReactiveQ4.Value);
            Mapping.SetValue(pRecord, "Register3SubtractReactiveQ2", FRegister3SubtractReactiveQ2.Value);
            Mapping.SetValue(pRecord, "Register3SubtractReactiveQ4", FRegister3SubtractReactiveQ4.Value);
            Mapping.SetValue(pRecord, "Packet709001", FPacket709001.Value);
            Mapping.SetValue(pRecord, "ModelCode", FModelCode.Value);
            Mapping.SetValue(pRecord, "FirmwareBuild", FFirmwareBuild.Value);
            Mapping.SetValue(pRecord, "IrDAPortBaudRate", FIrDAPortBaudRate.Value);
            Mapping.SetValue(pRecord, "DisableIrDAPort", FDisableIrDAPort.Value);
        }

		#endregion

		#region Available Properties

        /// <summary>
        /// These properties return the item objects, not their values, so callers reach the value
        /// through the item's Value. Sets can also add these items to their own DataItems lists, as
        /// the A1140 set does with its group's items.
        /// </summary>
        public IEPMUItem<bool> A10XCNumberOfRates
        {
            get { return FA10XCNumberOfRates; }
        }

        public IEPMUItem<bool> ExportMeter
        {
            get { return FExportMeter; }
        }

        public IEPMUItem<bool> Hardware115V
        {
            get { return FHardware115V; }
        }

        public IEPMUItem<bool> ReactiveMeter
        {
            get { return FReactiveMeter; }
        }

        public IEPMUItem<bool> ReferenceFrequency
        {
            get { return FReferenceFrequency; }
        }

        public IEPMUItem<byte> FLAGPortBaudRate
        {
            get { return FFLAGPortBaudRate; }
        }

        public IEPMUItem<bool> FastTurnRoundEnable
        {
            get { return FFastTurnRoundEnable; }
        }

        public IEPMUItem<bool> Register2AddActiveQ1Q4
        {
            get { return FRegister2AddActiveQ1Q4; }
        }

        public IEPMUItem<bool> Register2AddActiveQ2Q3
        {
            get { return FRegister2AddActiveQ2Q3; }
        }

        public IEPMUItem<bool> Register2AddReactiveQ1
        {
            get { return FRegister2AddReactiveQ1; }
        }

        public IEPMUItem<bool> Register2AddReactiveQ3
        {
            get { return FRegister2AddReactiveQ3; }
        }

        public IEPMUItem<bool> Register2AddReactiveQ4
        {
            get { return FRegister2AddReactiveQ4; }
        }

        public IEPMUItem<bool> Register2AddReactiveQ2
        {
            get { return FRegister2AddReactiveQ2; }
        }

        public IEPMUItem<bool> Register2SubtractReactiveQ4
        {
            get { return FRegister2SubtractReactiveQ4; }
        }

        public IEPMUItem<bool> Register2SubtractReactiveQ2
        {
            get { return FRegister2SubtractReactiveQ2; }
        }

        public IEPMUItem<bool> Register3AddActiveQ1Q4
        {
            get { return FRegister3AddActiveQ1Q4; }
        }

        public IEPMUItem<bool> Register3AddActiveQ2Q3
        {
            get { return FRegister3AddActiveQ2Q3; }
        }

        public IEPMUItem<bool> Register3AddReactiveQ1
        {
            get { return FRegister3AddReactiveQ1; }
        }

        public IEPMUItem<bool> Register3AddReactiveQ3
        {
            get { return FRegister3AddReactiveQ3; }
        }

        public IEPMUItem<bool> Register3AddReactiveQ4
        {
            get { return FRegister3AddReactiveQ4; }
        }

        public IEPMUItem<bool> Register3AddReactiveQ2
        {
            get { return FRegister3AddReactiveQ2; }
        }

        public IEPMUItem<bool> Register3SubtractReactiveQ4
        {
            get { return FRegister3SubtractReactiveQ4; }
        }

        public IEPMUItem<bool> Register3SubtractReactiveQ2
        {
            get { return FRegister3SubtractReactiveQ2; }
        }

        public IEPMUItem<string> Packet709001
        {
            get { return FPacket709001; }
        }

        public IEPMUItem<string> ModelCode
        {
            get { return FModelCode; }
        }

        /// <summary>
        /// Exposes the item created with the NIT_FW_BUILD_K1 type and stored under the
        /// FirmwareBuild column.
        /// </summary>
        public IEPMUItem<string> FirmwareBuild
        {
            get { return FFirmwareBuild; }
        }

        public IEPMUItem<byte> IrDAPortBaudRate
        {
            get { return FIrDAPortBaudRate; }
        }

        public IEPMUItem<bool> DisableIrDAPort
        {
            get { return FDisableIrDAPort; }
        }

		#endregion
	}
}
