/*
 * Entry-based selective access: from and to entry numbers as uint, and from and to selected values
 * as ushort.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUItemSelectiveAccessEntry : IEPMUItemSelectiveAccess, AppFwk.IEBase
	{
		uint FromEntry
		{
			get;
			set;
		}
		uint ToEntry
		{
			get;
			set;
		}

        ushort FromSelectedValue 
        {
            get;
            set;
        }

        ushort ToSelectedValue 
        {
            get;
            set;
        }
	}
}
