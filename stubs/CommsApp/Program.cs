// Stand-in for the FLAG "Meter Communications Server" (CommsApp.exe, started by the program as
// "CommsApp.exe +d" from its folder): runs the MPL scripts the program drops into the scripts
// folder against the simulated meter (SimMeter.txt), writes the results files and a comms.log
// line per session, and serves the live TCP sessions on 127.0.0.1. Settings: CommsApp.ini (see
// ServSet.exe). "CommsApp.exe -once" runs the scripts waiting in the folder and stops.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace CommsAppStandIn
{
    internal static class Program
    {
        private static int Main(string[] pArgs)
        {
            CommsAppSettings lSettings = new CommsAppSettings(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));
            string lScripts = lSettings.FullPath("ScriptsFolder");
            string lResults = lSettings.FullPath("ResultsFolder");
            string lCommsLog = Path.Combine(lSettings.Folder, "comms.log");
            Directory.CreateDirectory(lScripts);
            Directory.CreateDirectory(lResults);
            SimMeter lMeter = new SimMeter(lSettings.FullPath("MeterFile"));
            bool lOnce = pArgs.Any(pArg => pArg.TrimStart('-', '/').Equals("once", StringComparison.OrdinalIgnoreCase));
            if (!lOnce)
            {
                try
                {
                    new LiveServer(int.Parse(lSettings["Port"]), lMeter, lCommsLog, Message);
                }
                catch (SocketException lError)
                {
                    Message("port " + lSettings["Port"] + " not available (" + lError.Message + "); another server is running");
                    return 1;
                }
                Message("serving live sessions on 127.0.0.1:" + lSettings["Port"] + ", scripts from " + lScripts);
            }
            while (true)
            {
                foreach (string lScript in Directory.GetFiles(lScripts, "*." + lSettings["ScriptFileType"]).OrderBy(pFile => File.GetLastWriteTime(pFile)))
                {
                    // The program writes, scrambles and then marks the file read-only; wait until it
                    // has settled.
                    if (lOnce || DateTime.Now - File.GetLastWriteTime(lScript) > TimeSpan.FromSeconds(1))
                    {
                        try
                        {
                            RunScript(lScript, lMeter, lResults, lCommsLog, lSettings["ResultFormat"]);
                        }
                        catch (IOException lError)
                        {
                            Message(lScript + ": " + lError.Message + "; tried again later");
                        }
                    }
                }
                if (lOnce)
                {
                    return 0;
                }
                Thread.Sleep(500);
            }
        }

        private static void RunScript(string pScript, SimMeter pMeter, string pResults, string pCommsLog, string pFormat)
        {
            string lName = Path.GetFileNameWithoutExtension(pScript);
            Message("running " + pScript);
            var lSessions = MplScript.Run(ScriptFile.ReadText(pScript, ";"), pMeter, pText => Message(lName + " " + pText));
            foreach (MplSession lSession in lSessions)
            {
                if (pFormat != "mds")
                {
                    ResultFile.AppendText(Path.Combine(pResults, lName + ".mres"), lSession, lName);
                }
                ResultFile.AppendCommsLog(pCommsLog, lSession);
                Message(lName + ": serial " + lSession.Serial + ", achievement " + lSession.Achievement + ", " + lSession.Records.Count + " records");
            }
            if (pFormat == "mds")
            {
                ResultFile.WriteMeterDataSets(Path.Combine(pResults, lName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".mds"), lSessions, lName);
            }
            File.SetAttributes(pScript, FileAttributes.Normal);
            File.Delete(pScript);
        }

        private static void Message(string pText)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " CommsApp: " + pText);
        }
    }
}
