/*
 * Describes the MeterTypeDefaults table that ECMeterTypeDefaults reads and writes: an integer
 * DefaultsID, the integer MeterFamily used as the lookup filter, and the DefaultTypes varchar that
 * holds the Y/N string.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class EDMeterTypeDefaults: ECDBTable
    {
        internal const string TABLE_NAME = "MeterTypeDefaults";
        internal const string DEFAULTS_ID = "DefaultsID";
        internal const string METER_FAMILY = "MeterFamily";
        /// <summary>
        /// Holds one character per ENMeterType value, so the count of meter types has to fit the
        /// varchar column declared below.
        /// </summary>
        internal const string DEFAULT_TYPES = "DefaultTypes";
	    
        public EDMeterTypeDefaults() :
            base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[] 
                                                                {
                                                                    EGFwk.Factory.NewDBColumn(TABLE_NAME, DEFAULTS_ID, ENDBDataType.Integer, true, false),
                                                                    EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_FAMILY, ENDBDataType.Integer, false, false),
                                                                    EGFwk.Factory.NewDBColumn(TABLE_NAME, DEFAULT_TYPES, ENDBDataType.Varchar, 500, false, false)
                                                                })
        {
        }
    }
}
