/*
 * Table description shared by both SO output tables, naming the common columns that the group
 * classes read and write and building the column list for the base constructor.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ED Group - Base

internal abstract class
	EDGroupSOOutputBase :
	EDGroupBase
{
//----------------------------------------------------------------------------
// CONSTANTS
//----------------------------------------------------------------------------
	internal const string
		SO_OUTPUT_DIVIDER = "SOOutputDivider",
		SO_PULSE_WIDTH = "SOPulseWidth",
		SO_MODE = "SOMode",
		SO_REACTIVE_PULSE = "SOReactivePulse";


//----------------------------------------------------------------------------
// CONSTRUCTION
//----------------------------------------------------------------------------
protected
	EDGroupSOOutputBase(
		string pTableName,
		int pSchemaVersion,
		ENDBTableState pState,
		IEnumerable<IEDBColumn> pColumns) :

	base(
		pTableName,
		pSchemaVersion,
		pState,
		GetColumns(pTableName, pColumns))
{
}


/// <summary>
/// This is static because it runs inside the base constructor call. Caller columns come first,
/// followed by divider, pulse width, mode and reactive pulse. A null list therefore gives four
/// columns, and the configuration table's single extra column gives five.
/// </summary>
private static IEnumerable<IEDBColumn>
	GetColumns(string pTableName, IEnumerable<IEDBColumn> pColumns)
{
	List<IEDBColumn>
		pListColumns = new List<IEDBColumn>();

	if (pColumns != null)
	{
		pListColumns.AddRange(pColumns);
	}

	// Divider and pulse width are integer columns, while mode and reactive pulse are boolean.
	pListColumns.Add(EGFwk.Factory.NewDBColumn(
		pTableName,
		SO_OUTPUT_DIVIDER,
		ENDBDataType.Integer));


	pListColumns.Add(EGFwk.Factory.NewDBColumn(
		pTableName,
		SO_PULSE_WIDTH,
		ENDBDataType.Integer));


	pListColumns.Add(EGFwk.Factory.NewDBColumn(
		pTableName,
		SO_MODE,
		ENDBDataType.Boolean));


	pListColumns.Add(EGFwk.Factory.NewDBColumn(
		pTableName,
		SO_REACTIVE_PULSE,
		ENDBDataType.Boolean));

	return pListColumns;
}

} // EDGroupSOOutputBase
#endregion
}
