/*
 * Defines the per-input configuration table and its column names. ECGroupInputModuleConfiguration
 * uses these names to read and write records and to filter by InputIndex. The class also imports
 * one input's settings as a single row.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDGroupInputModuleConfiguration : EDGroupBase
	{
		#region Constants

		internal const String TABLE_NAME = "InputModuleConfiguration";
		/// <summary>
		/// InputIndex identifies the input within a page, and GetForPage filters on it together
		/// with PageID.
		/// </summary>
		internal const String INPUT_INDEX = "InputIndex";
		internal const String INPUT_MODULE_CONFIGURATION = "InputModuleConfiguration";
		internal const String INPUT_MODULE_FACTOR = "InputModuleFactor";
		internal const String INPUT_MODULE_OFFSET = "InputModuleOffset";
		internal const String INPUT_MODULE_OFFSET_ENABLED = "InputModuleOffsetEnabled";
		internal const String INPUT_MODULE_CUMULATIVE_UNITS = "InputModuleCumulativeUnits";
		internal const String INPUT_MODULE_DEMAND_UNITS = "InputModuleDemandUnits";
		internal const String INPUT_MODULE_INSTALLED_STATUS = "InputModuleInstalledStatus"; 
		#endregion

		#region Constructors

		/// <summary>
		/// This column list must match the fields the group reads and writes. Factor and offset
		/// hold thousandths, and both units columns are declared as Varchar of length 6.
		/// </summary>
		internal EDGroupInputModuleConfiguration()
			: base(TABLE_NAME, 1, ENDBTableState.Created, 
				new IEDBColumn[] 
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_INDEX, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_CONFIGURATION, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_FACTOR, ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_OFFSET, ENDBDataType.ULong, false, false),
				EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_OFFSET_ENABLED, ENDBDataType.Boolean, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_CUMULATIVE_UNITS, ENDBDataType.Varchar, 6, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_DEMAND_UNITS, ENDBDataType.Varchar, 6, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_INSTALLED_STATUS, ENDBDataType.Integer, false, false),
            })
		{
		}
		#endregion
		#region Import Methods

		internal static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Byte pInputIndex, Byte pInputModuleConfiguration, UInt32 pInputModuleFactor,
									UInt64 pInputModuleOffset, Boolean pInputModuleOffsetEnabled, String pInputModuleCumulativeUnits, String pInputModuleDemandUnits, Byte pInputModuleInstalledStatus)
		{
			// The name array and the value array are matched by position, so their orders must
			// agree. GroupID comes from GetNextID on this table, and PageID and IsIncluded are
			// inserted alongside the listed columns.
			pDB.Insert(TABLE_NAME, new String[] { "GroupID", "PageID", "IsIncluded", INPUT_INDEX, INPUT_MODULE_CONFIGURATION,
										INPUT_MODULE_FACTOR, INPUT_MODULE_OFFSET, INPUT_MODULE_OFFSET_ENABLED, INPUT_MODULE_CUMULATIVE_UNITS,
										INPUT_MODULE_DEMAND_UNITS, INPUT_MODULE_INSTALLED_STATUS },
									new Object[]
									{ 
										pDB.GetNextID(TABLE_NAME, "GroupID"),
										pPageID,
										pIsIncluded,
										pInputIndex,
										pInputModuleConfiguration,
										pInputModuleFactor,
										pInputModuleOffset,
										pInputModuleOffsetEnabled,
										pInputModuleCumulativeUnits,
										pInputModuleDemandUnits,
										pInputModuleInstalledStatus,
									}, true, "CURRENT");
		}
		#endregion
	}
}
