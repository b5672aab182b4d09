/*
 * Module choices where None takes zero, which is the enum's default value.
 */
namespace TELLERA.PMU
{
	public enum ENIOModule
	{
		None,
		Inputs,
		Relays,
	}
}
