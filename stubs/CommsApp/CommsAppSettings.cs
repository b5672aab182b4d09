// Part of the stand-in for the FLAG "Meter Communications Server" (CommsApp.exe) and its setup
// program (ServSet.exe): the server's settings, kept as key=value lines in CommsApp.ini beside
// CommsApp.exe. Relative folders and files are taken from that folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CommsAppStandIn
{
    internal sealed class CommsAppSettings
    {
        public const string FILE_NAME = "CommsApp.ini";

        /// <summary>
        /// The settings and their defaults, in the order they are written.
        /// </summary>
        public static readonly string[][] Defaults =
        {
            new[] { "ScriptsFolder", "Scripts", "Folder the program writes the MPL scripts into" },
            new[] { "ResultsFolder", "Results", "Folder the results files are written into" },
            new[] { "ScriptFileType", "mmpl", "Extension of the script files" },
            new[] { "ResultFormat", "mres", "Results file kind: mres (text) or mds (meter data sets)" },
            new[] { "MeterFile", "SimMeter.txt", "Simulated FLAG meter" },
            new[] { "Port", "1007", "TCP port (on 127.0.0.1) of the live sessions" },
        };

        public readonly string Folder;
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CommsAppSettings(string pFolder)
        {
            Folder = pFolder;
            foreach (string[] lSetting in Defaults)
            {
                Values[lSetting[0]] = lSetting[1];
            }
            string lFile = Path.Combine(Folder, FILE_NAME);
            if (File.Exists(lFile))
            {
                foreach (string lLine in File.ReadAllLines(lFile).Where(pLine => pLine.Contains("=") && !pLine.StartsWith(";")))
                {
                    Values[lLine.Substring(0, lLine.IndexOf('=')).Trim()] = lLine.Substring(lLine.IndexOf('=') + 1).Trim();
                }
            }
        }

        public string this[string pKey] => Values[pKey];

        /// <summary>
        /// The full path of a folder or file setting.
        /// </summary>
        public string FullPath(string pKey)
        {
            return Path.GetFullPath(Path.Combine(Folder, ScriptFile.LocalPath(Values[pKey])));
        }

        public void Save()
        {
            File.WriteAllLines(Path.Combine(Folder, FILE_NAME), Defaults.SelectMany(pSetting =>
                new[] { "; " + pSetting[2], pSetting[0] + "=" + Values[pSetting[0]] }));
        }
    }
}
