/*
 * Declares a settable host and port pair describing a TCP/IP endpoint.
 */
using System;
using System.Net.Sockets;

namespace TELLERA.PMU
{
    #region IETCPIPConnection Interface
    public interface IETCPIPConnection
    {
        String Host { get; set; }
        int Port { get; set; }
    }  // End of IETCPIPConnection Interface
    #endregion IETCPIPConnection Interface
}
