/*
 * Communications hardware choice, numbered 0 to 3 in order, with None at 0.
 */
namespace TELLERA.PMU
{
    public enum ENCommsModule
    {
        None,
        RS232,
        InternalModem,
        RS485        
    }
}
