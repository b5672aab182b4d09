/*
 * Read states ordered zero to two, so NotCompatible is the default value.
 */
namespace TELLERA.PMU
{
	public enum ENGroupReadState
	{
		NotCompatible,
		Incomplete,
		Complete,
	}
}
