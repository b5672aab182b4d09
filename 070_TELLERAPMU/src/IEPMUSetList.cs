using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Generic interface for a list of PMU sets.
	/// </summary>
	public interface IEPMUSetList : IEList<IEPMUSet>
	{
		/// <summary>
		/// Obtains the first set compatible with all meters in the list provided.
		/// </summary>
		/// <returns>The set or null if no compatible set found.</returns>
		IEPMUSet GetCompatibleSet(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType);

		/// <summary>
		/// Registers that the set of the given type is compatible with a specific meter type.
		/// </summary>
		/// <param name="pMeterType">The meter type which is supported.</param>
		/// <param name="pType">The type of set to register.</param>
		/// <param name="pSchemeType">The scheme type to register with this type.</param>
		void RegisterMeterType(IEMeterType pMeterType, ENPMUSetType pType, ENSchemeType pSchemeType);

		/// <summary>
		/// Queries whether a mask in this set is readable on the given Meter type.
		/// On legacy metes only one of the eight data items is readable.
		/// </summary>
		/// <param name="pMeterType">Indicates which meter type is to be read.</param>
		/// <returns>True if it is.</returns>
		bool IsReadable(IEMeterType pMeterType);

		/// <summary>
		/// Queries whether a mask in this group is writable on the given Meter type.
		/// On legacy metes only one of the eight data items is readable.
		/// </summary>
		/// <param name="pMeterType">Indicates which meter type is to be read.</param>
		/// <returns>True if it is.</returns>
		bool IsWritable(IEMeterType pMeterType);
	}
}
