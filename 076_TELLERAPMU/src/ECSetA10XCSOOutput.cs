/*
 * Set for the A10XC meter type over ECGroupSOOutput, which the A102C set extends. After its base
 * items it lists the group's mode, reserved control byte and both pulse widths.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ECSet - SO Output

internal class
	ECSetA10XCSOOutput :
	ECSetA10XCSOOutputBase<ECGroupSOOutput>
{
//---------------------------------------------------------------------------
// CONSTRUCTION
//---------------------------------------------------------------------------
	public
		ECSetA10XCSOOutput(ECGroupSOOutput pGroup) :

		base(pGroup)
{
}


//---------------------------------------------------------------------------
// METHODS
//---------------------------------------------------------------------------
protected override ENPMUSetType
	GetSetType() { return ENPMUSetType.A10XCSOOutput; }


protected override void
	InitialiseDataItems()
{
	base.InitialiseDataItems();

	DataItems.Add(Group.SOMode);
	DataItems.Add(Group.SOControlReserved);
	// Both widths are listed, and the group's conditions on the reference-frequency items govern
	// them.
	DataItems.Add(Group.SOPulseWidth50);
	DataItems.Add(Group.SOPulseWidth60);
}

} // ECSetA10XCSOOutput

#endregion
}
