/*
 * Range selective access over ETDataType: from and to bounds as IEPMUData wrappers or raw values,
 * a restricting item and selected items. Load takes both bounds at once, typed or as objects, and
 * GetFromValue and GetToValue return them as object.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUItemSelectiveAccessRange<ETDataType> : IEPMUItemSelectiveAccess, AppFwk.IEBase
	{
		IEPMUData<ETDataType> FromData
		{
			get;
			set;
		}
		IEPMUData<ETDataType> ToData
		{
			get;
			set;
		}
        IEItemDefinition RestrictingItem { get; }
        List<IEItemDefinition> SelectedItems { get; }
        ETDataType FromValue
		{
			get;
			set;
		}
		ETDataType ToValue
		{
			get;
			set;
		}
		bool HasValue
		{
			get;
		}

        object GetFromValue();
        object GetToValue();
        void Load(ETDataType pFromValue, ETDataType pToValue);
        void LoadFromObject(object pFromValue, object pToValue);
	}
}
