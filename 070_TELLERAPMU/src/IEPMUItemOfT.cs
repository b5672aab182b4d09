using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Common interface for all PMU items which are derived from the persistence framework.
	/// </summary>
	public interface IEPMUItem<ETDataType> : IEPMUItem, IEBase
	{
		/// <summary>
		/// Event fired when the item's value changes.
		/// </summary>
		event EHPMUItemValueChanged<ETDataType> OnValueChanged;

		/// <summary>
		/// Event fired when the item itself changes in some way that may not be expressed through its data value only.
		/// For example when a group using enable/disable is actually enabled/disabled.
		/// </summary>
		event EventHandler OnSetDirty;

		/// <summary>
		/// The value of the data item.
		/// </summary>
		ETDataType Value { get; set; }

		/// <summary>
		/// Loads a data value into the data item, which is a generic form of initialisation.
		/// </summary>
		/// <param name="pValue">The value to load.</param>
		void Load(ETDataType pValue);
	}
}
