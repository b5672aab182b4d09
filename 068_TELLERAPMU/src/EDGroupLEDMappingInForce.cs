/*
 * Declares the LEDMappingInForce table with one boolean column, the only value
 * ECGroupLEDMappingInForce saves and loads.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // LED Mapping in Force Database Table
    internal class EDGroupLEDMappingInForce : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "LEDMappingInForce";
	    /// <summary>
	    /// The table name and this column name are the same string, so code must pick the constant
	    /// for the role it needs even though the values match.
	    /// </summary>
	    internal const string LED_MAPPING_IN_FORCE = "LEDMappingInForce";
        #endregion

        #region Constructors

        public EDGroupLEDMappingInForce()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
                                                               {
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, LED_MAPPING_IN_FORCE, ENDBDataType.Boolean, false, false)
                                                               })
        {
            
        }
        
        #endregion
    }
}
