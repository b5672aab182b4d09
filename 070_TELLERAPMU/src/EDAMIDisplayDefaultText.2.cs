/*
 * Defines the DisplayDefaultText table and fills it with a fixed set of default display texts.
 * Each row pairs a display ID and a display format with an English label and an OBIS text. The
 * constructor passes the table name, the number 2 and five column definitions to the ECDBTable
 * base class. The CreateIndices and PostCreate overrides add an index on DisplayID and write the
 * rows through WriteValues. UpgradeTo, for version 2 only, empties the table and calls the same
 * WriteValues, so an upgraded table and a newly created one end with the same rows. The private
 * struct ESAMINewDefaultText only carries one row's four values from the list to the insert call.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    //=========================================================================================
    //
    // Defines a this PlugIn's table.
    //
    //=========================================================================================
    internal class EDAMIDisplayDefaultText : ECDBTable
    {
        /// <summary>
        /// This name is used in the constructor, in every column definition, in the index, in each
        /// insert and in the DELETE statement built by UpgradeTo. Renaming it therefore changes all
        /// of these together. The DELETE text is built by plain string concatenation, so the name
        /// is written into that statement exactly as spelled here.
        /// </summary>
        public const string TABLE_NAME = "DisplayDefaultText";                           //!< Name of this table
        /// <summary>
        /// Row number column. It is the only column whose first flag is set to true. WriteValues
        /// fills it from a counter that starts at 1 and rises by one for each list entry, so for a
        /// list of N entries the values run from 1 to N in list order. They are positions, not
        /// codes.
        /// </summary>
        public const string DISPLAY_DEFAULT_TEXT_ID = "DisplayDefaultTextID";            //!< Column Name:  
        /// <summary>
        /// Holds the ENAMIDisplayDefaults value cast to ushort. It is not unique. The timestamp IDs
        /// and DISPLAYID_CURRENT_TIME appear twice, once with a date format and once with a time
        /// format. Each external register ID appears three times. A lookup by DisplayID alone can
        /// therefore return several rows.
        /// </summary>
        public const string DISPLAY_ID = "DisplayID";                                    //!< Column Name:  
        /// <summary>
        /// Holds the ENAMIDisplayFormats value cast to byte. Where a display ID repeats in the
        /// list, this column tells the rows apart. For example,
        /// DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP has one row with FORMAT_MD_DATE and one with
        /// FORMAT_MD_TIME, and DISPLAYID_SET_1_EXTERNAL_REGISTER_1 has rows with FORMAT_CUMULATIVE,
        /// FORMAT_EXT_REG_DATE and FORMAT_EXT_REG_TIME.
        /// </summary>
        public const string FORMAT = "Format";                                           //!< Column Name:  
        /// <summary>
        /// Text column declared with 9. Each non-empty value written by WriteValues is five
        /// characters wide, padded with leading or inner spaces, as in "    I", "   (1", " CRC5" or
        /// "H1  I". Some rows write an empty string. The list uses verbatim literals, so the spaces
        /// are stored exactly as typed, and trimming or reformatting them changes the stored value.
        /// </summary>
        public const string ENGLISH_TEXT = "EnglishText";                                //!< Column Name:  
        public const string OBIS_TEXT = "OBISText";                                      //!< Column Name:  
    

        //-----------------------------------------------------------------------------------
        // Constructors
        //-----------------------------------------------------------------------------------
        
        /// <summary>
        /// Class constructor
        /// </summary>
        public EDAMIDisplayDefaultText()
            : base(TABLE_NAME, true, 2, ENDBTableState.Created,
                    new IEDBColumn[]{
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_DEFAULT_TEXT_ID, ENDBDataType.eNDBInteger, true, false), 
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_ID, ENDBDataType.eNDBInteger, false, false), 
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, FORMAT, ENDBDataType.eNDBInteger, false, false), 
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENGLISH_TEXT, ENDBDataType.eNDBText, 9, false, false), 
                            EGFwk.Factory.NewDBColumn(TABLE_NAME, OBIS_TEXT, ENDBDataType.eNDBText, 9, false, false)}) 
        {

        }

        //-----------------------------------------------------------------------------------
        /// <summary>
        /// Creates additonal table indices
        /// </summary>
        /// <param name="pDB">The ECDBConnection to use for any special processing associated with this table.
        /// </param>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            // Indexes DisplayID, the column that groups the default texts, because one display ID
            // can own several rows. The index covers DisplayID alone, not the pair with Format. A
            // search through it narrows to the rows of one display ID, which in this list is one,
            // two or three rows, and Format must still be compared to pick one.
            pDB.CreateIndex(TABLE_NAME, new string[] { DISPLAY_ID });
        }

        //-----------------------------------------------------------------------------------
        /// <summary>
        /// Additional table creation processing
        /// </summary>
        /// <param name="pDB">The ECDBConnection to use for any special processing associated with this table.</param>
        protected override void PostCreate(IEDBConnection pDB)
        {
            // Fills the newly created table with the default rows. WriteValues restarts its row
            // counter at 1 on every call, so on an empty new table the rows get IDs 1 upward in
            // list order. UpgradeTo empties the table before making the same call, so both paths
            // produce the same numbering.
            WriteValues(pDB);
        }


        //-----------------------------------------------------------------------------------
        private void WriteValues(IEDBConnection pDB)
        {
            // display id, format, English text, OBIS text
            int line = 1;

            List<ESAMINewDefaultText> defaults = new List<ESAMINewDefaultText> {
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    I", @"1.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    E", @"2.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"   (1", @"5.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"   )2", @"6.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"   [3", @"7.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"   ]4", @"8.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    1", @"D.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    I", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    E", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    1", @"#.8.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    2", @"#.8.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    3", @"#.8.3"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    4", @"#.8.4"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    5", @"#.8.5"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    6", @"#.8.6"), 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    7", @"#.8.7"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"    8", @"#.8.8"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, @"    1", @"#.6.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, @"    1", @"#.6.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, @"    1", @"#.6.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, @"    1", @"#.2.1"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, @"    2", @"#.6.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, @"    2", @"#.6.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, @"    2", @"#.6.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_2, ENAMIDisplayFormats.FORMAT_DEMAND, @"    2", @"#.2.2"), 

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"    I", @"1.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"    E", @"2.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q1_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"   (1", @"5.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q2_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"   )2", @"6.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q3_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"   [3", @"7.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q4_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"   ]4", @"8.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1, ENAMIDisplayFormats.FORMAT_RISING_DEMAND, @"    1", @"D.4.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND,  @"    I", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_VAR, ENAMIDisplayFormats.FORMAT_RISING_DEMAND,  @"    E", @""),  
                                                                                                                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME, ENAMIDisplayFormats.FORMAT_CURRENT_DATE, @"", @"0.9.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CURRENT_TIME, ENAMIDisplayFormats.FORMAT_CURRENT_TIME, @"", @"0.9.1"), 

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_W, ENAMIDisplayFormats.FORMAT_POWERS, @"1NS  ", @"21.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VAR, ENAMIDisplayFormats.FORMAT_POWERS, @"1NS  ", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VA, ENAMIDisplayFormats.FORMAT_POWERS, @"1NS  ", @""),
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_VRMS, ENAMIDisplayFormats.FORMAT_VOLTS, @"1NS  ", @"32.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_IRMS, ENAMIDisplayFormats.FORMAT_CURRENT, @"1NS  ", @"31.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_PHASE_ANGLE, ENAMIDisplayFormats.FORMAT_PHASE_ANGLE, @"1NS  ", @"81.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_POWER_FACTOR, ENAMIDisplayFormats.FORMAT_POWER_FACTOR, @"1NS  ", @"14.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_LINE_FREQUENCY, ENAMIDisplayFormats.FORMAT_FREQUENCY, @"1NS  ", @"34.7.0"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE, ENAMIDisplayFormats.FORMAT_BATTERY_VOLTAGE, @"1NS  ", @""), 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_TEMPERATURE, ENAMIDisplayFormats.FORMAT_SYSTEM_TEMPERATURE, @"1NS  ", @""),
               
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"    7", @"0.1.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_BILLING_DATE, @"    7", @"0.9.7"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BILLING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_BILLING_TIME, @"    7", @"0.9.6"), 

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   14", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   14", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PASSWORD_CHANGE_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   14", @""),
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"    4", @"C.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"    4", @"C.7.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"    4", @"C.7.0"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"    5", @"C.53.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"    5", @"C.53.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_REVERSE_RUN_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"    5", @"C.53.0"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   19", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   19", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_METER_ERROR_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   19", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"    1", @"C.2.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"    1", @"C.2.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_PROGRAMMING_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"    1", @"C.2.0"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"    8", @"C.70.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"    8", @"C.70.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAIN_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"    8", @"C.70.0"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"    9", @"C.71.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"    9", @"C.71.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_TERMINAL_COVER_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"    9", @"C.71.0"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   20", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   20", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_TAMPER_MAGNETIC_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   20", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   23", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   23", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_FIRMWARE_DOWNLOAD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   23", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"  40L", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"  41L", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_POWER_FAILURE_OVER_3_MINUTES_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"  41L", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   21", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   21", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_OPTICAL_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   21", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   22", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   22", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_MODULE_COMMS_SESSION_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   22", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   12", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   12", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_BATTERY_VOLTAGE_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   12", @""),
 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_FIRMWARE_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM, @" CRC5", @""),             
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_APPLICATION_FW_VERSION, ENAMIDisplayFormats.FORMAT_FW_VERSION, @"", @""),  
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SERIAL_NUMBER, ENAMIDisplayFormats.FORMAT_ASCII, @"", @""),  
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_ACTIVE_TARIFF_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM, @" CRC1", @"C.80.1"),  
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DEFERRED_TARIFF_CHECKSUM, ENAMIDisplayFormats.FORMAT_CHECKSUM, @" CRC4", @"C.80.4"),  
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME, ENAMIDisplayFormats.FORMAT_IN_SERVICE_HOURS, @"   11", @"C.8.0"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME, ENAMIDisplayFormats.FORMAT_HOURS, @"   11", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_ESTIMATED_BATTERY_LIFE, ENAMIDisplayFormats.FORMAT_HOURS, @"   10", @"C.6.0"),
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  I", @"1.8.0.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  E", @"2.8.0.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1 (1", @"5.8.0.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1 )2", @"6.8.0.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1 [3", @"7.8.0.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1 ]4", @"8.8.0.1"), 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  1", @"D.8.0.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  I", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  E", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  1", @"#.8.1.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  2", @"#.8.2.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  3", @"#.8.3.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  4", @"#.8.4.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  5", @"#.8.5.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  6", @"#.8.6.1"), 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  7", @"#.8.7.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"H1  8", @"#.8.8.1"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, @"H1  1", @"#.6.1.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, @"H1  1", @"#.6.1.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, @"H1  1", @"#.6.1.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, @"H1  1", @"#.2.1.1"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, @"H1  2", @"#.6.2.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, @"H1  2", @"#.6.2.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, @"H1  2", @"#.6.2.1"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_2, ENAMIDisplayFormats.FORMAT_DEMAND, @"H1  2", @"#.2.2.1"), 

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  I", @"1.8.0.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  E", @"2.8.0.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1 (1", @"5.8.0.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1 )2", @"6.8.0.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1 [3", @"7.8.0.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1 ]4", @"8.8.0.2"), 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  1", @"D.8.0.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  I", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  E", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  1", @"#.8.1.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  2", @"#.8.2.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  3", @"#.8.3.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  4", @"#.8.4.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  5", @"#.8.5.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  6", @"#.8.6.2"), 
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  7", @"#.8.7.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @"d1  8", @"#.8.8.2"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, @"d1  1", @"#.6.1.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, @"d1  1", @"#.6.1.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, @"d1  1", @"#.6.1.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1, ENAMIDisplayFormats.FORMAT_DEMAND, @"d1  1", @"#.2.1.2"),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE, ENAMIDisplayFormats.FORMAT_DEMAND, @"d1  2", @"#.6.2.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_DATE, @"d1  2", @"#.6.2.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_TIMESTAMP, ENAMIDisplayFormats.FORMAT_MD_TIME, @"d1  2", @"#.6.2.2"),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_2, ENAMIDisplayFormats.FORMAT_DEMAND, @"d1  2", @"#.2.2.2"), 

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_WARNING, ENAMIDisplayFormats.FORMAT_ERROR, @"", @""),  
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_NON_FATAL_ERROR, ENAMIDisplayFormats.FORMAT_ERROR, @"", @""),  
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SYSTEM_FATAL_ERROR, ENAMIDisplayFormats.FORMAT_ERROR, @"", @""),  
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SEGMENT_TEST, ENAMIDisplayFormats.FORMAT_SEGMENT_TEST, @"", @""),
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   15", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"   16", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   15", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_OVER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   15", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"   16", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_VMONITOR_ESB_UNDER_VOLTAGE_START_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"   16", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_METER_TYPE, ENAMIDisplayFormats.FORMAT_ASCII, @"", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_CE_FW_VERSION, ENAMIDisplayFormats.FORMAT_FW_VERSION, @"", @""),
               
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_WAN_SIGNAL_STRENGTH, ENAMIDisplayFormats.FORMAT_SIGNAL_STRENGTH, @"SiGSt", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_HAN_SIGNAL_STRENGTH, ENAMIDisplayFormats.FORMAT_SIGNAL_STRENGTH, @"HAnSt", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CO  o", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CO  o", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CO  o", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CO  r", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CO  r", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CO  r", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CO L1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CO L1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_LOW_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CO L1", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CO L2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CO L2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_LOADMON_HIGH_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CO L2", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CO  A", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CO  A", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_OPEN_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CO  A", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CA  o", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CA  o", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CA  o", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CA  r", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CA  r", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CA  r", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CA L1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CA L1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_LOADMON_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CA L1", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CA L2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CA L2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_ARM_DISCONNECT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CA L2", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CC  o", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CC  o", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_OPT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CC  o", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CC  r", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CC  r", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_MOD_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CC  r", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_COUNT, ENAMIDisplayFormats.FORMAT_COUNT, @"CC PB", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_DATE, @"CC PB", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_LOG_CONTACTOR_CLOSE_BUT_TIMESTAMP, ENAMIDisplayFormats.FORMAT_LOG_TIME, @"CC PB", @""),
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S1-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S1-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S1-1", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S1-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S1-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S1-2", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S1-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S1-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S1-3", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S1-4", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S1-4", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S1-4", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S2-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S2-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S2-1", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S2-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S2-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S2-2", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S2-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S2-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S2-3", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S2-4", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S2-4", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S2-4", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S3-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S3-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S3-1", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S3-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S3-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S3-2", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S3-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S3-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S3-3", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_CUMULATIVE, @" S3-4", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_DATE, @" S3-4", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4, ENAMIDisplayFormats.FORMAT_EXT_REG_TIME, @" S3-4", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S1-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S1-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S1-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S1-4", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S2-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S2-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S2-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S2-4", @""),

                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S3-1", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S3-2", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S3-3", @""),
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4_ID, ENAMIDisplayFormats.FORMAT_ASCII, @" S3-4", @""),
                
                new ESAMINewDefaultText(ENAMIDisplayDefaults.DISPLAYID_UI_MESSAGE_1, ENAMIDisplayFormats.FORMAT_ASCII, @"", @"")
                
                            
            };

            // Writes one row for each list entry, in list order, with no merging or filtering. Two
            // entries with the same display ID and format would both be stored, each under its own
            // row number. An exception from Insert ends the loop and leaves the rows already
            // written in the table.
            foreach (ESAMINewDefaultText pp in defaults)
            {
                // Column names and values are paired by position, so the two arrays must list the
                // columns in the same order. line++ hands out the current count and then
                // increments it: the first entry gets 1, the second 2, and so on. Code and Format
                // are cast down to ushort and byte, so their enum values must lie in 0 to 65535
                // and 0 to 255. In C#'s default unchecked context, a larger value would wrap
                // without an error instead of failing.
                pDB.Insert(EDAMIDisplayDefaultText.TABLE_NAME,
                           new string[] { DISPLAY_DEFAULT_TEXT_ID, DISPLAY_ID, FORMAT, ENGLISH_TEXT, OBIS_TEXT },
                           new object[] { line++, (ushort)pp.Code, (byte)pp.Format, pp.EnglishText, pp.OBISText },
                           true, "CURRENT");
            }
        }
        //-----------------------------------------------------------------------------------
        /// <summary>
        /// Rewrites the default values when upgrading to version 2
        /// </summary>
        /// <param name="pDB">The ECDBConnection to use.</param>
        /// <param name="pVersion">The version being upgraded to.</param>
        protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
        {
            // Only the step to version 2, the same number passed to the base constructor, has work
            // here. For any other pVersion this override does nothing at all, and base.UpgradeTo
            // is not called for that version either.
            if (pVersion == 2)
            {
                // Removes every existing row before rewriting. Without this step, the rows written
                // next would sit beside the old ones and repeat their row numbers from 1 upward,
                // because WriteValues always restarts its counter. The statement text is built
                // from TABLE_NAME and reads "DELETE DisplayDefaultText".
                pDB.Execute("DELETE " + TABLE_NAME);
                // Writes the complete current list. After the upgrade the table holds the same
                // rows that creation through PostCreate produces, whatever the old rows held. Any
                // changes made to the old rows are lost, because the delete above removed them
                // all.
                WriteValues(pDB);
                // The base class step runs only after the rows have been deleted and rewritten. If
                // the delete or any insert throws, this call is not reached.
                base.UpgradeTo(pDB, pVersion);
            }
        }

        /// <summary>
        /// Holds one row of defaults while the list is built. It is private to this class and is
        /// used only by WriteValues. All four fields are readonly and are set once by the
        /// constructor, so each list entry holds exactly the values its constructor call shows.
        /// </summary>
        private struct ESAMINewDefaultText
        {
            /// <summary>
            /// Display ID for the row. WriteValues stores it in the DisplayID column after casting
            /// it to ushort.
            /// </summary>
            public readonly ENAMIDisplayDefaults Code;
            /// <summary>
            /// Display format for the row. It is stored in the Format column as a byte and tells
            /// apart rows that share a Code.
            /// </summary>
            public readonly ENAMIDisplayFormats Format;
            /// <summary>
            /// Label text, passed unchanged to the EnglishText column, spaces included. Some
            /// entries give an empty string.
            /// </summary>
            public readonly string EnglishText;
            /// <summary>
            /// OBIS text, passed unchanged to the OBISText column. Some entries give an empty
            /// string, and the same text can repeat across entries.
            /// </summary>
            public readonly string OBISText;

            /// <summary>
            /// Copies the four arguments as given, with no validation. A null string would be kept
            /// in its field as null, and only the enum casts in WriteValues constrain Code and
            /// Format.
            /// </summary>
            public ESAMINewDefaultText(ENAMIDisplayDefaults pCode, ENAMIDisplayFormats pFormat, string pEnglishText, string pOBISText)
            {
                // Being readonly, these fields can be assigned only here. Every entry in the
                // WriteValues list supplies all four values through this constructor.
                Code = pCode;
                Format = pFormat;
                EnglishText = pEnglishText;
                OBISText = pOBISText;
            }
        }
    }

}
