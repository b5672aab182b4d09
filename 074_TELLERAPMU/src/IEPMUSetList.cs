/*
 * Declares a list of PMU sets that picks the set compatible with given meter types and a scheme.
 */
namespace TELLERA.PMU
{
	public interface IEPMUSetList : TELLERA.Base.IEList<IEPMUSet>
	{
		IEPMUSet GetCompatibleSet(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType);

		void RegisterMeterType(IEMeterType pMeterType, ENPMUSetType pType, ENSchemeType pSchemeType);

		bool IsReadable(IEMeterType pMeterType);
		bool IsWritable(IEMeterType pMeterType);
	}
}
