/*
 * Composes connection kinds from capability interfaces; each empty interface only joins its bases,
 * so RS232 is optical plus serial and network is local proxy plus multi-drop.
 */
namespace TELLERA.PMU
{
    public interface IEOpticalConnection : IEConnection, IECOMPortConnection
    {
    }

    public interface IERS232Connection : IEOpticalConnection, IESerialConnection
    {
    }

    public interface IELocalProxy : IEConnection, IETCPIPConnection
    {
    }

    public interface IERemoteProxy : IELocalProxy, IESerialConnection
    {
    }

    public interface IENetworkConnection : IELocalProxy, IEMultiDropConnection
    {
    }

    public interface IEChirpsConnection : IEConnection
    {
    }
}
