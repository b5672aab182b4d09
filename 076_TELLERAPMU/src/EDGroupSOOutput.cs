/*
 * Describes the SOOutput table at schema version 1 in the Created state, and because it passes no
 * extra columns it has only the four columns that EDGroupSOOutputBase adds.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ED Group

internal class
	EDGroupSOOutput :
	EDGroupSOOutputBase
{
//----------------------------------------------------------------------------
// CONSTANTS
//----------------------------------------------------------------------------
	internal const string
		TABLE_NAME = "SOOutput";


//----------------------------------------------------------------------------
// CONSTRUCTION
//----------------------------------------------------------------------------
public EDGroupSOOutput() : base(
	TABLE_NAME,
	1,
	ENDBTableState.Created,
	null)
{
}


} // EDGroupSOOutput
#endregion
}
