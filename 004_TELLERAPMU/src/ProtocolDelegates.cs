/*
 * Declares the callback signature that takes the name of a finished DLMS result file.
 */
namespace TELLERA.PMU
{
    public delegate void EHDLMSResultComplete(string pFileName);
}
