/*
 * Declares a typed PMU item with old-and-new value-change and dirty events and a typed data
 * holder.
 */
namespace TELLERA.PMU
{
	public delegate void EHPMUItemValueChanged<tType>(IEPMUItem<tType> pItem, tType pOldValue, tType pNewValue);

	public interface IEPMUItem<tType> : IEPMUItem
	{
		event EHPMUItemValueChanged<tType> OnValueChanged;
		event System.EventHandler OnSetDirty;

		IEPMUData<tType> Data { get; set; }
		tType Value { get; set; }

		void Load(tType pValue);
	}
}
