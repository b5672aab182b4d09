/*
 * Framework list of IEMeterDataItems with one list-wide flag, IsForReading, not held per entry.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterDataItemsList : IEList<IEMeterDataItems>, IList<IEMeterDataItems>, ICollection<IEMeterDataItems>, IEnumerable<IEMeterDataItems>, System.Collections.IEnumerable, IEList
	{
        bool IsForReading { get; }
    }
}
