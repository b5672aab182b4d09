/*
 * Declares persisted, viewable default meter types with a settable compatibility list.
 */
namespace TELLERA.PMU
{
	public interface IEMeterTypeDefaults : TELLERA.Base.IEPersisted, TELLERA.Base.IEView
	{
		void SetCompatibility(IEMeterTypeList pCompatibility);
		ENMeterType[] Defaults { get; }
	}
}
