/*
 * Declares serial connection settings for two paths. The first is a multi-drop connection with
 * data bits, parity, baud rate and a read-only baud code string. The second is a DLMS connection
 * that adds a baud rate and 32-bit maximum information field sizes for transmit and receive to
 * several DLMS and COM port contracts.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESerialConnection : IEMultiDropConnection
    {
        int Bits { get; set; }
        ENParity Parity { get; set; }
        ENBaudRate Baud { get; set; }
        string BaudMPLCode { get; }
    }

    public interface IESerialDLMSConnection : IEDLMSConnection,
                                              IEClientSystemTitleConnection,
                                              IEMultiDropDLMSConnection,
                                              IECOMPortConnection
    {
        ENBaudRate Baud { get; set; }
        UInt32 MaxInformationFieldTransmit { get; set; }
        UInt32 MaxInformationFieldReceive { get; set; }
    }
}
