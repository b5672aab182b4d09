/*
 * Communications server choice; CommsApp is 0, so it is the default value.
 */
namespace TELLERA.PMU
{
    public enum ENCommsServer
    {
        CommsApp,
        CHIRPS,
        CommandFile,
        DLMSComms
    }
}
