/*
 * Declares TCP/IP settings: a plain host and port, and a DLMS form with local and server addresses
 * and ports and a 32-bit response timeout. UInt16 ports span 0 to 65535, the full TCP port range.
 */
using System;

namespace TELLERA.PMU
{
    public interface IETCPIPConnection
    {
        string Host { get; set; }
        UInt16 Port { get; set; }
    }

    public interface IETCPIPDLMSConnection : IEDLMSConnection, 
                                             IEClientSystemTitleConnection
    {
        String LocalAddress { get; set; }
        UInt16 LocalPort { get; set; }
        UInt32 ResponseTimeOut { get; set; }
        String ServerAddress { get; set; }
        UInt16 ServerPort { get; set; }
    }
}
