/*
 * Selective access filter that can be enabled, tracks dirty state, and converts to and from an
 * IECOSEMSelectiveAccess for a given DLMS meter type.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUItemSelectiveAccess : AppFwk.IEBase
	{
		void SetDirty();
		void SetState(IEState pState);
		bool IsDirty
		{
			get;
		}
		IECOSEMSelectiveAccess GetForMeter(IEDLMSMeterType pMeterType);
        void PopulateFromMeter(IECOSEMSelectiveAccess pSelectiveAccess, IEDLMSMeterType pMeterType);
        bool Enabled
        {
            get;
            set;
        }
	}
}
