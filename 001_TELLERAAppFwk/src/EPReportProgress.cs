/*
 * Delegate for progress callbacks that passes one text message and returns nothing.
 */
namespace TELLERA.AppFwk
{
    public delegate void EPReportProgress(string pText);

}
