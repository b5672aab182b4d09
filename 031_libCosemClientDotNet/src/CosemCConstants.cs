/*
 * Serial link settings: Euridis2 negotiated baud rate, stop bits, parity and byte size. Each is
 * numbered from zero in declaration order.
 */
namespace libCosemClientDotNet
{
    public enum Euridis2BaudrateType
    {
        NEGOTIATE_1200,
        NEGOTIATE_2400,
        NEGOTIATE_4800,
        NEGOTIATE_9600,
    }

    public enum StopBitsType
    {
        One,
        One5,
        Two,
    }

    public enum ParityType
    {
        None,
        Even,
        Odd,
    }

    public enum ByteSizeType
    {
        Seven,
        Eight,
    }
}
