/*
 * A COM port connection that also carries a client system title. It adds a secondary station
 * address string and a baud rate with its list of selections.
 */
using libCosemClientDotNet;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEEuridis2DLMSConnection : IECOMPortConnection, IEClientSystemTitleConnection
    {
        string SecondaryStationAddress { get; set; }
        Euridis2BaudrateType BaudRate { get; set; }
        List<IESelection<Euridis2BaudrateType>> BaudRateSelections { get; }
    }
}
