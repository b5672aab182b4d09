using System.Collections.Generic;
using System.IO;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides an interface for generating package code
    /// </summary>
    public interface IECodeGenerator
    {
        /// <summary>
        /// Generates a script for a write scheme.
        /// </summary>
        bool GenerateScript(string pSchemeName, IEWriteScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter);

        /// <summary>
        /// Generates a script for a write scheme to a writer.
        /// </summary>
        bool GenerateScript(StreamWriter pWriter, IEWriteScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter);

        /// <summary>
        /// Generates a script for a read scheme.
        /// </summary>
        bool GenerateScript(string pSchemeName, IEReadScheme pScheme, bool pEncrypted, IECommsSettings pCommsSettings, uint pScriptCounter);

        /// <summary>
        /// Generates a script for a read scheme to a writer.
        /// </summary>
        bool GenerateScript(StreamWriter pWriter, IEReadScheme pScheme, IECommsSettings pCommsSettings, uint pScriptCounter);

        /// <summary>
        /// Generates a script for a meter list.
        /// </summary>
        bool GenerateScript(string pFileName, string pMeterListName, List<IEScriptMeter> pMeters, bool pEncrypted, uint pScriptCounter);

        /// <summary>
        /// Generates a script for a meter list to a writer.
        /// </summary>
        bool GenerateScript(StreamWriter pWriter, string pMeterListName, List<IEScriptMeter> pMeters, uint pScriptCounter);
    }
}
