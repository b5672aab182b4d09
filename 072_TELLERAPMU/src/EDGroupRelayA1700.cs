/*
 * Describes the RelayA1700 table: its name, the column names shared with ECGroupRelayA1700 and the
 * upgrade steps, and the type of each column. ImportFromV2 writes one full relay configuration for
 * a page as a new row. Its enum-like fields are passed as bytes, the same form ECGroupRelayA1700
 * writes them in.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  Class EDGroupRelayA1700
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    internal class EDGroupRelayA1700 : EDGroupBase
    {
        // Constants

        internal const string TABLE_NAME = "RelayA1700";
        /// <summary>
        /// Each constant is both a column name in this table and the key ECGroupRelayA1700 uses to
        /// read and write the matching relay field.
        /// </summary>
        internal const string RELAY_INDEX = "RelayIndex";
        internal const string MODE = "Mode";
        internal const string SOURCE = "Source";
        internal const string LED_TRACKING_SOURCE = "LEDTrackingSource";
        internal const string PULSE_VALUE = "PulseValue";
        internal const string PULSE_WIDTH = "PulseWidth";
        internal const string DEMAND_90_ENABLED = "Demand90Enabled";
        internal const string ACTIVE_MDS = "ActiveMDs";
        /// <summary>
        /// PulseValue is the only Double column. ActiveRates, AlarmFlags and InstAlarmFlags are
        /// declared Long to carry the uint and ulong relay fields, the type upgrade step 3 gives
        /// them.
        /// </summary>
        internal const string ACTIVE_RATES = "ActiveRates";
        internal const string ALARM_MODE = "AlarmMode";
        internal const string NORMALLY_CLOSED = "NormallyClosed";
        internal const string ALARM_FLAGS = "AlarmFlags";
        internal const string INST_ALARM_FLAGS = "InstAlarmFlags";

        // Constructor

        public EDGroupRelayA1700()
            : base(TABLE_NAME,
                   1,
                   ENDBTableState.Created,
                   new IEDBColumn[]
                       {  EGFwk.Factory.NewDBColumn(TABLE_NAME, RELAY_INDEX, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, MODE, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, SOURCE, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, LED_TRACKING_SOURCE, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, PULSE_VALUE, ENDBDataType.Double, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, PULSE_WIDTH, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_90_ENABLED, ENDBDataType.Boolean, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_MDS, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_RATES, ENDBDataType.Long, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, ALARM_MODE, ENDBDataType.Integer, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, NORMALLY_CLOSED, ENDBDataType.Boolean, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, ALARM_FLAGS, ENDBDataType.Long, false, false),
                          EGFwk.Factory.NewDBColumn(TABLE_NAME, INST_ALARM_FLAGS, ENDBDataType.Long, false, false) })
        { }

        // Methods

        // Import

        public static void ImportFromV2(IEDBConnection pDB,
                                        int pPageID,
                                        bool pIsIncluded,
                                        byte pRelayIndex,
                                        byte pMode,
                                        byte pSource,
                                        byte pLEDTrackingSource,
                                        double pPulseValue,
                                        uint pPulseWidth,
                                        bool pDemand90Enabled,
                                        byte pActiveMDs,
                                        uint pActiveRates,
                                        byte pAlarmMode,
                                        bool pNormallyClosed,
                                        ulong pAlarmFlags,
                                        ulong pInstAlarmFlags)
        {
            // Sixteen names and sixteen values are matched by position: the three shared columns
            // first, then the relay fields in column order. The group ID is a new one from
            // GetNextID on GROUP_ID. Mode, Source, LEDTrackingSource and AlarmMode arrive as
            // bytes, matching the byte casts in ECGroupRelayA1700.
            pDB.Insert(TABLE_NAME,
                       new string[] { GROUP_ID,         
                                      PAGE_ID,          
                                      IS_INCLUDED,      
                                      RELAY_INDEX,          
                                      MODE,        
                                      SOURCE,      
                                      LED_TRACKING_SOURCE,
                                      PULSE_VALUE,
                                      PULSE_WIDTH,
                                      DEMAND_90_ENABLED,
                                      ACTIVE_MDS,  
                                      ACTIVE_RATES, 
                                      ALARM_MODE, 
                                      NORMALLY_CLOSED,
                                      ALARM_FLAGS,
                                      INST_ALARM_FLAGS },
                       new object[] { pDB.GetNextID(TABLE_NAME, GROUP_ID),
                                      pPageID,
                                      pIsIncluded,
                                      pRelayIndex,
                                      pMode,   
                                      pSource, 
                                      pLEDTrackingSource,
                                      pPulseValue,
                                      pPulseWidth,
                                      pDemand90Enabled,
                                      pActiveMDs,
                                      pActiveRates,
                                      pAlarmMode,
                                      pNormallyClosed,
                                      pAlarmFlags,
                                      pInstAlarmFlags },
                       true,
                       "CURRENT");
        }
    }
}
