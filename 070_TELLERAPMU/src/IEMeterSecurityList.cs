/*
 * Persisted, viewable list of IEMeterSecurity entries; its one added member, GetForMeter, takes a
 * meter ID and returns nothing, so results show only through the list.
 */
namespace TELLERA.PMU
{
	public interface IEMeterSecurityList : AppFwk.IEPersistedList<IEMeterSecurity>, AppFwk.IEViewList<IEMeterSecurity>, AppFwk.IEList<IEMeterSecurity>, System.Collections.Generic.IList<IEMeterSecurity>, System.Collections.Generic.ICollection<IEMeterSecurity>, System.Collections.Generic.IEnumerable<IEMeterSecurity>, System.Collections.IEnumerable, AppFwk.IEList, AppFwk.IEViewList, AppFwk.IEPersistedList
	{
		void GetForMeter(int pMeterID);
	}
}
