// Stand-in for the IEC 1107 program Chirpspc.exe (started by the program from its CHIRPS folder as
// "Chirpspc.exe <hex>", 041 ECChirpsManager.InvokeChirps): reads RENNOLOR.SOD, picks the line whose
// sign-on pattern fits the simulated meter, runs the entry of the (scrambled) .REF file that fits
// the meter's serial and scheme ID from the (scrambled) .INS file, and appends the session to
// <scheme>.res in the results folder the SOD line names. The meter is the CommsApp stand-in's
// SimMeter.txt (setting MeterFile in Chirpspc.ini beside this program).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CommsAppStandIn;

namespace ChirpsStandIn
{
    internal static class Program
    {
        private static int Main(string[] pArgs)
        {
            // Base 3C; bit 0 turns automatic runs off, bit 1 manual runs.
            int lFlags = pArgs.Length > 0 ? Convert.ToInt32(pArgs[0], 16) : 0x3C;
            if ((lFlags & 3) == 3)
            {
                Message("automatic and manual runs are both off (" + pArgs[0] + ")");
                return 0;
            }
            string lHome = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string lFolder = File.Exists("RENNOLOR.SOD") ? Environment.CurrentDirectory : lHome;
            string lIni = Path.Combine(lHome, "Chirpspc.ini");
            string lMeterFile = (File.Exists(lIni) ? File.ReadAllLines(lIni) : new string[0])
                .Where(pLine => pLine.StartsWith("MeterFile=")).Select(pLine => pLine.Substring(10).Trim())
                .DefaultIfEmpty(Path.Combine("..", "CommsApp", "SimMeter.txt")).First();
            SimMeter lMeter = new SimMeter(Path.GetFullPath(Path.Combine(lHome, ScriptFile.LocalPath(lMeterFile))));

            string[] lChoice = File.ReadAllLines(Path.Combine(lFolder, "RENNOLOR.SOD")).Skip(1)
                .Select(pLine => pLine.Split('\t')).FirstOrDefault(pFields => pFields.Length >= 3 && Fits(pFields[0], lMeter.SignOn));
            if (lChoice == null)
            {
                Message("no script for the meter's sign-on " + lMeter.SignOn);
                return 1;
            }
            string lName = Path.Combine(lFolder, lChoice[2].Trim());
            string lEntry = ScriptFile.Lines(ScriptFile.ReadText(lName + ".REF", "68")).Skip(1).FirstOrDefault(pLine => pLine.Length > 38
                && FitsField(pLine.Substring(1, 16).TrimStart('-'), lMeter.Serial) && FitsField(pLine.Substring(18, 8).TrimEnd('-'), lMeter.SchemeId));
            if (lEntry == null)
            {
                Message("no entry in " + lName + ".REF for serial " + lMeter.Serial + ", scheme " + lMeter.SchemeId);
                return 1;
            }
            string lScheme = lEntry.Substring(26, 8).TrimEnd('-');
            string lStart = lEntry.Substring(38).Trim();

            ChirpsSession lSession = new ChirpsSession(lMeter, ScriptFile.ReadText(lName + ".INS", "\t"));
            Message("running " + lName + ".INS from " + lStart);
            lSession.Run(lStart, pText => Message(pText));
            string lResults = Path.GetFullPath(Path.Combine(lFolder, ScriptFile.LocalPath(lChoice[1].Trim())));
            ResultFile.AppendText(Path.Combine(Directory.Exists(lResults) ? lResults : lFolder, (lScheme.Length > 0 ? lScheme : lChoice[2].Trim()) + ".res"), lSession, lScheme);
            Message("serial " + lSession.Serial + ", achievement " + lSession.Achievement + ", " + lSession.Records.Count + " records");
            return 0;
        }

        /// <summary>
        /// Whether the sign-on fits the SOD pattern up to its '@' ('?' fits any character).
        /// </summary>
        private static bool Fits(string pPattern, string pSignOn)
        {
            string lPattern = pPattern.Split('@')[0];
            return lPattern.Length <= pSignOn.Length && lPattern.Select((pChar, i) => pChar == '?' || pChar == pSignOn[i]).All(pFits => pFits);
        }

        /// <summary>
        /// A REF serial or scheme ID field: all '-' fits any meter, otherwise it must be the meter's.
        /// </summary>
        private static bool FitsField(string pField, string pValue)
        {
            return pField.Length == 0 || pField == pValue.Trim();
        }

        private static void Message(string pText)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " Chirpspc: " + pText);
        }
    }
}
