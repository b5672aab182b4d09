/*
 * Base data item: type, indices, value get and load, dirty and state tracking, and optional,
 * padding and priority settings.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUItem : AppFwk.IEBase
	{
		void SetState(IEState pState);
		bool IsCondition
		{
			get;
		}
		bool IsDirty
		{
			get;
		}
		ENPMUItemType ItemType
		{
			get;
		}
		int[] Indices
		{
			get;
		}
		void SetDirty();
		void Load();
		void LoadFromObject(object pValue);
		object GetValue();
		bool HasValue
		{
			get;
		}
        bool IsOptional
        {
            get;
            set;
        }
        char PaddingChar
		{
			get;
			set;
		}
		byte Priority
		{
			get;
			set;
		}
	}
}
