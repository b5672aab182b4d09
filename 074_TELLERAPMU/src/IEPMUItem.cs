namespace TELLERA.PMU
{
	/// <summary>
	/// One setting data item, identified by item type and indices within its group.
	/// </summary>
	public interface IEPMUItem : TELLERA.Base.IEBase
	{
		void SetState(TELLERA.Base.IEState pState);

		IEPMUItemConditionList Conditions { get; }
		bool IsCondition { get; } // Used to set all tabsheets that don't represent a condition to invisible.
		bool IsDirty { get; } // True if the value of this data item has changed.
		ENPMUItemType ItemType { get; }
		/// <summary>
		/// Indices pick the instance of a repeated item, as passed to GetDataMapping.
		/// </summary>
		int[] Indices { get; } // Use this so the plugin type item can be cast to the correct type.

		void SetDirty();
		void LoadFromObject(object pValue);
		object GetValue();

		/// <summary>
		/// An item with no value is not taken as dirty.
		/// </summary>
		bool HasValue { get; } // Used to obtain the isdirty value.
		bool IsOptional { get; set; } // True if this item is optional and padded with zeros by default.
		char PaddingChar { get; set; } // If the item is padded with 0's or 20's.
	}
}
