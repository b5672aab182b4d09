/*
 * Describes one securable item by ID and name, with its access levels given as a string.
 */
namespace TELLERA.Base
{
	//=========================================================
	public interface IESecurityItem
	{
		int							ItemID {get;}
		string						ItemName {get;}
		string						AccessLevels { get;}
	}
	//=========================================================
}
