/*
 * Report set for the A102C meter type that keeps every item of the A10XC output set, names that
 * set as its parent type, and adds an auxiliary source row to the SO settings table.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ECSet - SO Output

internal class
	ECSetA102CSOOutput :
	ECSetA10XCSOOutput
{
//---------------------------------------------------------------------------
// CONSTRUCTION
//---------------------------------------------------------------------------
	public
		ECSetA102CSOOutput(ECGroupSOOutput pGroup) :

		base(pGroup)
{
}


//---------------------------------------------------------------------------
// METHODS
//---------------------------------------------------------------------------
protected override void
	DoSOSettings(IEReportSettingsTable pTable)
{
	base.DoSOSettings(pTable);

	// This row is added after the base rows, so it comes last in the table.
	pTable.AddRow(ELSOOutputConfiguration.AuxSourceLabel,
		AuxSourceToString(AuxSource));
}


protected override ENPMUSetType
	GetParentType() { return ENPMUSetType.A10XCSOOutput; }

protected override ENPMUSetType
	GetSetType() { return ENPMUSetType.A102CSOOutput; }

} // ECSetA102CSOOutput
#endregion
}
