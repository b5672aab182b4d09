/*
 * Declares a settable COM port number, and a code generator whose three GenerateScript overloads
 * take a read scheme, a write scheme or a meter list and return bool.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public interface IECOMPortConnection
    {
        int COMPort { get; set; }
    }

    public interface IECodeGenerator
    {
        bool GenerateScript(string pSchemeName, IEReadScheme pScheme, bool pForCommsApp);
        bool GenerateScript(string pSchemeName, IEWriteScheme pScheme, bool pForCommsApp);
        bool GenerateScript(string pFileName, List<IEScriptMeter> pMeters, bool pForCommsApp);
    }
}
