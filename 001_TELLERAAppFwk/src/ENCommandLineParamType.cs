/*
 * Lists seven kinds of command-line parameter, the type of IECommandLineParam.ParamType.
 */
namespace TELLERA.AppFwk
{

    public enum ENCommandLineParamType
    {

      InputFile,

         File,

         Directory,

         Normal,

         Debug,

         Help,

         Verbose
   }

}
