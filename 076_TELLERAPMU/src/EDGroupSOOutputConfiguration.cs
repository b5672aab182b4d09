/*
 * Describes the SOOutputConfiguration table at schema version 1, passing an integer AuxiliaryType
 * column that precedes the four shared columns. ECGroupSOOutputConfiguration reads and writes the
 * aux type under the AUXILIARY_TYPE name.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ED Group

internal class
	EDGroupSOOutputConfiguration :
	EDGroupSOOutputBase
{
//----------------------------------------------------------------------------
// CONSTANTS
//----------------------------------------------------------------------------
	internal const string
		TABLE_NAME = "SOOutputConfiguration",
		AUXILIARY_TYPE = "AuxiliaryType";


//----------------------------------------------------------------------------
// CONSTRUCTION
//----------------------------------------------------------------------------
public EDGroupSOOutputConfiguration() : base(
	TABLE_NAME,
	1,
	ENDBTableState.Created,
	new List<IEDBColumn>()
	{
		EGFwk.Factory.NewDBColumn(
			TABLE_NAME,
			AUXILIARY_TYPE,
			ENDBDataType.Integer)
	})
{
}


} // EDGroupSOOutputConfiguration
#endregion
}
