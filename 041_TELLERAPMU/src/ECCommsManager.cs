/*
 * Turns numeric achievement codes from the comms servers into readable text, works out where the
 * comms server is installed and where its results and scripts live, and launches the server, its
 * setup tool and its log viewer. Most settings are read from the registry under a root key, and an
 * application setting of the same purpose can override them. GetCommsAppLocation also checks the
 * installed server against a minimum version, and InvokeCommsServer, InvokeCommsServerSetup and
 * ViewCommsLog all call it first. GetCommsServer maps each connection type to a server, and
 * RankedCommsMethods and GetCommsOptions build on it to offer comms methods per connection type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Has no per-session state apart from FScriptCounter, so one instance can serve all callers.
    /// </summary>
    internal class ECCommsManager : IECommsManager
    {
        private const int MIN_MAJOR_VERSION = 1;
        private const int MIN_MINOR_VERSION = 2;
        private const int MIN_SUB_VERSION = 0;
        private const int MIN_BUILD = 16;

        /// <summary>
        /// Registry path under HKEY_LOCAL_MACHINE that holds the comms server settings; the
        /// CommsServerRegistryRoot app setting replaces the built-in default.
        /// </summary>
        private string GetCommsServerRegistryRoot()
        {
            return EGFwk.GetAppSetting<string>("CommsServerRegistryRoot", "Software\\MIDAFEN\\CommServ");
        }

        #region IECommsManager Members

        /// <summary>
        /// Accepts two layouts: 6 hex characters (two-character groups) or 9 characters (a
        /// four-digit code, one skipped character, then a four-digit line number); any other length
        /// gives AchievementUnknown.
        /// </summary>
        public string GetAchievementDescription(string pAchievementCode)
        {
            string lResult = "";
            string lExtra = "";
            // In the 6-character layout the last pair selects the kind of result, and the first
            // four characters carry extra data whose meaning depends on that pair.
            if (pAchievementCode.Length == 6)
            {
                string[] chirpFunctions =
                {
					"security_algorithm",
					"encrypt_ins",
					"decrypt_ref",
					"decrypt_ins",
					"encrypt_ref",
					"",
					"",
					"",
					"",
					"",
					"working_rating_factor",
					"convert_date_time",
					"adjust_time",
					"IntToDecOrHex",
					"SignOutput",
					"TimeDateDisplay",
					"SmallIntToBitstream",		
					"TariffSwitchDisplay"
								};
                // A last pair of "00" means the first pair alone decides the text, and no extra
                // information is added.
                if (pAchievementCode.Substring(4, 2) == "00")
                {
                    // For example "0A0000" parses the first pair to 0x0A and picks
                    // Achievement0Axx00; a first pair that is not hex throws FormatException,
                    // which is not caught here.
                    switch (Int32.Parse(pAchievementCode.Substring(0, 2), System.Globalization.NumberStyles.HexNumber))
                    {
                        case 0x00: lResult = ELComms.Achievement00xx00; break;
                        case 0x01: lResult = ELComms.Achievement01xx00; break;
                        case 0x02: lResult = ELComms.Achievement02xx00; break;
                        case 0x03: lResult = ELComms.Achievement03xx00; break;
                        case 0x04: lResult = ELComms.Achievement04xx00; break;
                        case 0x05: lResult = ELComms.Achievement05xx00; break;
                        case 0x06: lResult = ELComms.Achievement06xx00; break;
                        case 0x07: lResult = ELComms.Achievement07xx00; break;
                        case 0x08: lResult = ELComms.Achievement08xx00; break;
                        case 0x09: lResult = ELComms.Achievement09xx00; break;
                        case 0x0A: lResult = ELComms.Achievement0Axx00; break;
                        case 0x0B: lResult = ELComms.Achievement0Bxx00; break;
                        case 0x0C: lResult = ELComms.Achievement0Cxx00; break;
                        case 0x0D: lResult = ELComms.Achievement0Dxx00; break;
                        case 0x0E: lResult = ELComms.Achievement0Exx00; break;
                        case 0x0F: lResult = ELComms.Achievement0Fxx00; break;
                        case 0x10: lResult = ELComms.Achievement10xx00; break;
                        case 0x11: lResult = ELComms.Achievement11xx00; break;
                        case 0x12: lResult = ELComms.Achievement12xx00; break;
                        case 0x13: lResult = ELComms.Achievement13xx00; break;
                        case 0xFE: lResult = ELComms.AchievementFExx00; break;
                        // Any first pair without its own case, from 0x14 to 0xFD and 0xFF, falls
                        // back to the generic text.
                        default: lResult = ELComms.Achievementxxxx00; break;
                    }
                }
                else if (pAchievementCode.Substring(4, 2) == "FF")
                {
                    // A last pair of "FF" gives one fixed text whatever the first four characters
                    // are.
                    lResult = ELComms.AchievementxxxxFF;
                }
                else
                {
                    // Any other last pair is treated as a line index; it is later looked up in the
                    // Chirps texts.
                    int lLine = Int32.Parse(pAchievementCode.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    if ((lLine >= 0x05 && lLine <= 0x2a) ||
                        (lLine >= 0x2d && lLine <= 0x2f) ||
                        (lLine == 0x32) || (lLine == 0x33) || (lLine == 0x35) || (lLine >= 0x37 && lLine <= 0x40) ||
                        (lLine >= 0x42 && lLine <= 0x44) || (lLine >= 0x46 && lLine <= 0x4A))
                    {
                        // A zero line number adds no extra text.
                        if (pAchievementCode.Substring(0, 4) != "0000")
                        {
                            lExtra = String.Format(ELComms.ExtraInfoLineNumber, pAchievementCode.Substring(0, 4));
                        }
                    }
                    else if (lLine == 0x41)
                    {
                        byte lRetVal = Byte.Parse(pAchievementCode.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                        byte lLibFn = Byte.Parse(pAchievementCode.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        string lFn;
                        // The check comes before the array access because 0x11 is the highest
                        // index in the 18-entry table.
                        if ((lLibFn > 0x11) || (chirpFunctions[lLibFn] == ""))
                            lFn = String.Format(ELComms.InvalidManufacturersFunctionError, lLibFn);
                        else
                            lFn = chirpFunctions[lLibFn];
                        // Example: "010C41" gives function 0x0C and return value 1, which becomes
                        // 21; no ExtraInfoRetVal case matches 21, so only the hex suffix " ($15)."
                        // follows the function text.
                        if ((lLibFn == 0x0C) && (lRetVal < 3))
                            lRetVal += 20;	// Intstr1 and intstr2 need to have 20 added.
                        lExtra = String.Format(ELComms.ExtraInfoFunctionReturned, lFn);
                        // Return values 0, 1 and 16 and above add no text of their own; only the
                        // hex suffix follows.
                        switch (lRetVal)
                        {
                            case 0x02: lExtra += ELComms.ExtraInfoRetVal2; break;
                            case 0x03: lExtra += ELComms.ExtraInfoRetVal3; break;
                            case 0x04: lExtra += ELComms.ExtraInfoRetVal4; break;
                            case 0x05: lExtra += ELComms.ExtraInfoRetVal5; break;
                            case 0x06: lExtra += ELComms.ExtraInfoRetVal6; break;
                            case 0x07: lExtra += ELComms.ExtraInfoRetVal7; break;
                            case 0x08: lExtra += ELComms.ExtraInfoRetVal8; break;
                            case 0x09: lExtra += ELComms.ExtraInfoRetVal9; break;
                            case 0x0A: lExtra += ELComms.ExtraInfoRetVal10; break;
                            case 0x0B: lExtra += ELComms.ExtraInfoRetVal11; break;
                            case 0x0C: lExtra += ELComms.ExtraInfoRetVal12; break;
                            case 0x0D: lExtra += ELComms.ExtraInfoRetVal13; break;
                            case 0x0E: lExtra += ELComms.ExtraInfoRetVal14; break;
                            case 0x0F: lExtra += ELComms.ExtraInfoRetVal15; break;
                        }
                        // Always adds the final return value as two hex digits, for example 3
                        // becomes "($03)".
                        lExtra = lExtra + " ($" + String.Format("{0:X2}", lRetVal) + ").";
                    }
                    // The ". " prefix is added on every non-00, non-FF path, even when lExtra is
                    // still empty, so such results end in "  . ".
                    lExtra = ". " + lExtra;
                    // Lines above 0x56 match no case, so lResult stays empty and the method
                    // returns AchievementUnknown even though lExtra was built.
                    switch (lLine)
                    {
                        case 0x00: lResult = ELComms.Chirps00; break;
                        case 0x01: lResult = ELComms.Chirps01; break;
                        case 0x02: lResult = ELComms.Chirps02; break;
                        case 0x03: lResult = ELComms.Chirps03; break;
                        case 0x04: lResult = ELComms.Chirps04; break;
                        case 0x05: lResult = ELComms.Chirps05; break;
                        case 0x06: lResult = ELComms.Chirps06; break;
                        case 0x07: lResult = ELComms.Chirps07; break;
                        case 0x08: lResult = ELComms.Chirps08; break;
                        case 0x09: lResult = ELComms.Chirps09; break;
                        case 0x0A: lResult = ELComms.Chirps0A; break;
                        case 0x0B: lResult = ELComms.Chirps0B; break;
                        case 0x0C: lResult = ELComms.Chirps0C; break;
                        case 0x0D: lResult = ELComms.Chirps0D; break;
                        case 0x0E: lResult = ELComms.Chirps0E; break;
                        case 0x0F: lResult = ELComms.Chirps0F; break;
                        case 0x10: lResult = ELComms.Chirps10; break;
                        case 0x11: lResult = ELComms.Chirps11; break;
                        case 0x12: lResult = ELComms.Chirps12; break;
                        case 0x13: lResult = ELComms.Chirps13; break;
                        case 0x14: lResult = ELComms.Chirps14; break;
                        case 0x15: lResult = ELComms.Chirps15; break;
                        case 0x16: lResult = ELComms.Chirps16; break;
                        case 0x17: lResult = ELComms.Chirps17; break;
                        case 0x18: lResult = ELComms.Chirps18; break;
                        case 0x19: lResult = ELComms.Chirps19; break;
                        case 0x1A: lResult = ELComms.Chirps1A; break;
                        case 0x1B: lResult = ELComms.Chirps1B; break;
                        case 0x1C: lResult = ELComms.Chirps1C; break;
                        case 0x1D: lResult = ELComms.Chirps1D; break;
                        case 0x1E: lResult = ELComms.Chirps1E; break;
                        case 0x1F: lResult = ELComms.Chirps1F; break;
                        case 0x20: lResult = ELComms.Chirps20; break;
                        case 0x21: lResult = ELComms.Chirps21; break;
                        case 0x22: lResult = ELComms.Chirps22; break;
                        case 0x23: lResult = ELComms.Chirps23; break;
                        case 0x24: lResult = ELComms.Chirps24; break;
                        case 0x25: lResult = ELComms.Chirps25; break;
                        case 0x26: lResult = ELComms.Chirps26; break;
                        case 0x27: lResult = ELComms.Chirps27; break;
                        case 0x28: lResult = ELComms.Chirps28; break;
                        case 0x29: lResult = ELComms.Chirps29; break;
                        case 0x2A: lResult = ELComms.Chirps2A; break;
                        case 0x2B: lResult = ELComms.Chirps2B; break;
                        case 0x2C: lResult = ELComms.Chirps2C; break;
                        case 0x2D: lResult = ELComms.Chirps2D; break;
                        case 0x2E: lResult = ELComms.Chirps2E; break;
                        case 0x2F: lResult = ELComms.Chirps2F; break;
                        case 0x30: lResult = ELComms.Chirps30; break;
                        case 0x31: lResult = ELComms.Chirps31; break;
                        case 0x32: lResult = ELComms.Chirps32; break;
                        case 0x33: lResult = ELComms.Chirps33; break;
                        case 0x34: lResult = ELComms.Chirps34; break;
                        case 0x35: lResult = ELComms.Chirps35; break;
                        case 0x36: lResult = ELComms.Chirps36; break;
                        case 0x37: lResult = ELComms.Chirps37; break;
                        case 0x38: lResult = ELComms.Chirps38; break;
                        case 0x39: lResult = ELComms.Chirps39; break;
                        case 0x3A: lResult = ELComms.Chirps3A; break;
                        case 0x3B: lResult = ELComms.Chirps3B; break;
                        case 0x3C: lResult = ELComms.Chirps3C; break;
                        case 0x3D: lResult = ELComms.Chirps3D; break;
                        case 0x3E: lResult = ELComms.Chirps3E; break;
                        case 0x3F: lResult = ELComms.Chirps3F; break;
                        case 0x40: lResult = ELComms.Chirps40; break;
                        case 0x41: lResult = ELComms.Chirps41; break;
                        case 0x42: lResult = ELComms.Chirps42; break;
                        case 0x43: lResult = ELComms.Chirps43; break;
                        case 0x44: lResult = ELComms.Chirps44; break;
                        case 0x45: lResult = ELComms.Chirps45; break;
                        case 0x46: lResult = ELComms.Chirps46; break;
                        case 0x47: lResult = ELComms.Chirps47; break;
                        case 0x48: lResult = ELComms.Chirps48; break;
                        case 0x49: lResult = ELComms.Chirps49; break;
                        case 0x4A: lResult = ELComms.Chirps4A; break;
                        case 0x4B: lResult = ELComms.Chirps4B; break;
                        case 0x4C: lResult = ELComms.Chirps4C; break;
                        case 0x4D: lResult = ELComms.Chirps4D; break;
                        case 0x4E: lResult = ELComms.Chirps4E; break;
                        case 0x4F: lResult = ELComms.Chirps4F; break;
                        case 0x50: lResult = ELComms.Chirps50; break;
                        case 0x51: lResult = ELComms.Chirps51; break;
                        case 0x52: lResult = ELComms.Chirps52; break;
                        case 0x53: lResult = ELComms.Chirps53; break;
                        case 0x54: lResult = ELComms.Chirps54; break;
                        case 0x55: lResult = ELComms.Chirps55; break;
                        case 0x56: lResult = ELComms.Chirps56; break;
                    }
                }
            }
            else if (pAchievementCode.Length == 9)
            {
                // In the 9-character layout the first four characters are matched as text, so they
                // must be upper case to hit the hex-letter cases; unmatched codes leave lResult
                // empty and become AchievementUnknown.
                switch (pAchievementCode.Substring(0, 4))
                {
                    case "0000": lResult = ELComms.Achievement00xx00; break;
                    case "0001": lResult = ELComms.Achievement09xx00; break;
                    case "0002": lResult = ELComms.AchievementFExx00; break;
                    case "0003": lResult = ELComms.AchievementDLMS0003; break;
                    case "0004": lResult = ELComms.AchievementDLMS0004; break;
                    case "0005": lResult = ELComms.AchievementDLMS0005; break;
                    case "0006": lResult = ELComms.AchievementDLMS0006; break;
                    case "0007": lResult = ELComms.AchievementDLMS0007; break;
                    case "0008": lResult = ELComms.AchievementDLMS0008; break;
                    case "0009": lResult = ELComms.AchievementDLMS0009; break;
                    case "000A": lResult = ELComms.AchievementDLMS000A; break;
                    case "000B": lResult = ELComms.AchievementDLMS000B; break;
                    case "000C": lResult = ELComms.AchievementDLMS000C; break;
                    case "000D": lResult = ELComms.AchievementDLMS000D; break;
                    case "000E": lResult = ELComms.AchievementDLMS000E; break;
                    case "000F": lResult = ELComms.AchievementDLMS000F; break;
                    case "0010": lResult = ELComms.AchievementDLMS0010; break;
                    case "0011": lResult = ELComms.AchievementDLMS0011; break;
                    case "0012": lResult = ELComms.AchievementDLMS0012; break;
                    case "0013": lResult = ELComms.AchievementDLMS0013; break;
                    case "0014": lResult = ELComms.AchievementDLMS0014; break;
                    case "0015": lResult = ELComms.AchievementDLMS0015; break;
                    case "0016": lResult = ELComms.AchievementDLMS0016; break;
                    case "FFFF": lResult = ELComms.AchievementDLMSFFFF; break;
                }
                // Characters 5 to 8 are the line number; character 4 is skipped and never checked.
                if (pAchievementCode.Substring(5, 4) != "0000")
                {
                    try
                    {
                        // The line number is parsed from hex, so "001F" goes into the text as 31;
                        // a value that is not hex is caught here and gives no extra text.
                        lExtra = String.Format(ELComms.ExtraInfoLineNumber, UInt16.Parse(pAchievementCode.Substring(5, 4), System.Globalization.NumberStyles.HexNumber));
                    }
                    catch
                    {
                        lExtra = "";
                    }
                }
            }
            // Any matched text is followed by two spaces and the extra information, which may be
            // empty.
            if (lResult != "")
            {
                lResult = lResult + "  " + lExtra;
            }
            else
            {
                lResult = ELComms.AchievementUnknown;
            }
            return lResult;
        }
        /// <summary>
        /// Returns the comms server folder: the registry default value under the Install key,
        /// unless the CommsServerLocation app setting names another folder.
        /// </summary>
        public string GetCommsAppLocation()
        {
            string lResult = string.Empty;
            // 9999 stands in for any version value that is missing, so an install with no version
            // data always passes the minimum-version test.
            int lMajor = 9999;
            int lMinor = 9999;
            int lSub = 9999;
            int lBuild = 9999;
            RegistryKey lKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot() + "\\Install");
            if (lKey != null)
            {
                try
                {
                    // Reads the key's unnamed default value, which holds the install folder.
                    lResult = lKey.GetValue("", String.Empty).ToString();
                    // The cast needs DWORD values; a value of another type throws
                    // InvalidCastException, and the finally block still closes the key.
                    lMajor = (int)lKey.GetValue("MajorVersion", 9999);
                    lMinor = (int)lKey.GetValue("MinorVersion", 9999);
                    lSub = (int)lKey.GetValue("SubVersion", 9999);
                    lBuild = (int)lKey.GetValue("Build", 9999);
                }
                finally
                {
                    lKey.Close();
                }
            }
            // The registry folder is passed as the default, so the setting wins only when it is
            // present.
            string lLocation = EGFwk.GetAppSetting<string>("CommsServerLocation", lResult);
            // The version is checked only when the folder in use is the registry's own, non-empty
            // folder; a configured override to another folder skips the check.
            if (lLocation != string.Empty && lLocation == lResult)
            {
                if (lMajor < MIN_MAJOR_VERSION || (lMajor == MIN_MAJOR_VERSION && lMinor < MIN_MINOR_VERSION)
                    || (lMajor == MIN_MAJOR_VERSION && lMinor == MIN_MINOR_VERSION && lSub < MIN_SUB_VERSION)
                    || (lMajor == MIN_MAJOR_VERSION && lMinor == MIN_MINOR_VERSION && lSub == MIN_SUB_VERSION && lBuild < MIN_BUILD))
                {
                    throw EGFwk.Factory.NewException(String.Format(ELComms.CommsServerIncompatibleVersion, String.Format(ELComms.VersionString, lMajor, lMinor, lSub, lBuild), String.Format(ELComms.VersionString, MIN_MAJOR_VERSION, MIN_MINOR_VERSION, MIN_SUB_VERSION, MIN_BUILD)));
                }
            }
            return lLocation;
        }
        /// <summary>
        /// Builds a map from each connection type to the methods allowed for it, in preference
        /// order; types that end up with no allowed method are left out of the map.
        /// </summary>
        public Dictionary<ENConnectionType, IList<ENCommsMethod>> GetCommsOptions(ENSchemeType pSchemeType, IList<ENCommsMethod> pCommsMethods)
        {
            Dictionary<ENConnectionType, IList<ENCommsMethod>> lResult = new Dictionary<ENConnectionType, IList<ENCommsMethod>>();
            // Visits every ENConnectionType value, so each one must be mapped in GetCommsServer,
            // or that method's exception escapes from here.
            foreach (ENConnectionType lType in Enum.GetValues(typeof(ENConnectionType)))
            {
                IList<ENCommsMethod> lMethods = RankedCommsMethods(lType, pSchemeType, pCommsMethods);
                if (lMethods.Count > 0)
                {
                    lResult.Add(lType, lMethods);
                }
            }
            return lResult;
        }
        /// <summary>
        /// Fixed mapping from connection type to the server that handles it; the serial, modem,
        /// proxy and network links share CommsApp, and all DLMS variants share DLMSComms.
        /// </summary>
        public ENCommsServer GetCommsServer(ENConnectionType pConnectionType)
        {
            switch (pConnectionType)
            {
                case ENConnectionType.Optical:
                case ENConnectionType.RS232:
                case ENConnectionType.Modem:
                case ENConnectionType.LocalProxy:
                case ENConnectionType.RemoteProxy:
                case ENConnectionType.Network: return ENCommsServer.CommsApp;
                case ENConnectionType.Chirps: return ENCommsServer.CHIRPS;
                case ENConnectionType.CommandFile: return ENCommsServer.CommandFile;
                case ENConnectionType.DLMSOptical:
                case ENConnectionType.DLMSRS485:
                case ENConnectionType.DLMSTCPIP:
                case ENConnectionType.DLMSEuridis2: return ENCommsServer.DLMSComms;
                // Any connection type not listed above ends in EXException.
                default: throw new EXException(String.Format(ELConnection.UnknownCommsServer, pConnectionType.ToString()));
            }
        }
        /// <summary>
        /// Returns the comms server results folder: the registry ResultsFiles value, overridden by
        /// the CommsServerResultsFolder setting, and the fixed default when both are empty.
        /// </summary>
        public string GetResultsFolder()
        {
            string lResult = null;
            try
            {
                RegistryKey lKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot());
                try
                {
                    if (lKey != null)
                    {
                        lResult = lKey.GetValue("ResultsFiles", string.Empty).ToString();
                    }
                }
                finally
                {
                    if (lKey != null)
                        lKey.Close();
                }
                // Because the registry value is the default, the app setting wins only when it is
                // present.
                lResult = EGFwk.GetAppSetting<string>("CommsServerResultsFolder", lResult);
            }
            catch (Exception)
            {
                // Any failure while reading the registry or the setting falls through to the fixed
                // default below instead of reaching the caller.
                lResult = string.Empty;
            }
            if (string.IsNullOrEmpty(lResult))
            {
                lResult = "C:\\MIDAFEN\\PMU\\CommsApp\\Results";
            }
            return lResult;
        }
        /// <summary>
        /// Returns the folder for meter results, taken from MeterResultsFolder or ".\\Results".
        /// </summary>
        public string GetMeterResultsFolder()
        {
            string lResult = EGFwk.GetAppSetting<string>("MeterResultsFolder", ".\\Results");
            // A value starting with '.' (".\\x" or "..\\x") is resolved against the entry
            // executable's folder rather than the current directory; for example ".\\Results"
            // beside an executable in D:\\App becomes D:\\App\\Results.
            if (lResult[0] == '.')
            {
                lResult = Path.GetFullPath(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + lResult);
            }
            return lResult;
        }
        /// <summary>
        /// Works like GetResultsFolder but reads ScriptFiles, and it has no catch, so registry or
        /// setting errors reach the caller.
        /// </summary>
        public string GetScriptsFolder()
        {
            string lResult = string.Empty;
            RegistryKey lKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot());
            if (lKey != null)
            {
                try
                {
                    lResult = lKey.GetValue("ScriptFiles", string.Empty).ToString();
                }
                finally
                {
                    lKey.Close();
                }
            }
            // An empty registry value becomes the default, so the CommsServerScriptsFolder setting
            // wins only when it is present.
            lResult = EGFwk.GetAppSetting<string>("CommsServerScriptsFolder", lResult);
            if (lResult == string.Empty)
            {
                lResult = "C:\\MIDAFEN\\PMU\\CommsApp\\Scripts";
            }
            return lResult;
        }
        /// <summary>
        /// Works like GetMeterResultsFolder but for scripts, with ".\\Scripts" as the default.
        /// </summary>
        public string GetMeterScriptsFolder()
        {
            string lResult = EGFwk.GetAppSetting<string>("MeterScriptsFolder", ".\\Scripts");
            if (lResult[0] == '.')
            {
                lResult = Path.GetFullPath(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + lResult);
            }
            return lResult;
        }
        /// <summary>
        /// Starts CommsApp.exe from the server folder if no server window is found; returns true
        /// only when it launched the process.
        /// </summary>
        public bool InvokeCommsServer()
        {
            bool startedApp = false;
            // Can throw the incompatible-version exception from GetCommsAppLocation before
            // anything is launched.
            string lLocation = GetCommsAppLocation();
            if (lLocation == string.Empty)
            {
                lLocation = "C:\\MIDAFEN\\PMU\\CommsApp";
            }
            // Clearing bit 5 upper-cases an ASCII letter, so 'c' (0x63) becomes 'C' and gives
            // drive index 2.
            int lDrive = ((lLocation[0] & 0x5F) - 'A');
            string lRootDir = new DirectoryInfo(lLocation).Root.Name;
            // A first character outside the letter range makes the test true without asking
            // DriveInfo; otherwise the server is started only when the folder's root is not a
            // network drive.
            if (lDrive < 0 || lDrive > 26 || new DriveInfo(lRootDir).DriveType != DriveType.Network)
            {
                bool lNotRunning;
                try
                {
                    // Looks for the server window under both window class names; FindWindow
                    // returns 0 when there is no match.
                    lNotRunning = (EGFwk.FindWindow("OwlWindow", "Meter Communications Server") == 0) && (EGFwk.FindWindow("TAppUserIntf", "Meter Communications Server") == 0);
                }
                catch (TypeLoadException)
                {
                    // No user32 (Mono off Windows): no window is found.
                    lNotRunning = true;
                }
                if (lNotRunning)
                {
                    // Runs the server minimized with the "+d" argument and does not wait for it to
                    // exit.
                    EGFwk.Execute("CommsApp.exe", lLocation, "+d", ProcessWindowStyle.Minimized, false);
                    // Pauses 250 ms after the launch before the method returns.
                    System.Threading.Thread.Sleep(250);
                    startedApp = true;
                }
            }
            return startedApp;
        }
        /// <summary>
        /// Starts ServSet.exe from the server folder in a normal window, using the same drive test
        /// as InvokeCommsServer but without checking for a running instance.
        /// </summary>
        public void InvokeCommsServerSetup()
        {
            string lLocation = GetCommsAppLocation();
            if (lLocation == string.Empty)
            {
                lLocation = "C:\\MIDAFEN\\PMU\\CommsApp";
            }
            int lDrive = ((lLocation[0] & 0x5F) - 'A');
            string lRootDir = new DirectoryInfo(lLocation).Root.Name;
            if (lDrive < 0 || lDrive > 26 || new DriveInfo(lRootDir).DriveType != DriveType.Network)
            {
                EGFwk.Execute("ServSet.exe", lLocation, "", ProcessWindowStyle.Normal, false);
            }
        }
        /// <summary>
        /// Opens a non-modal session window for a script file and returns at once.
        /// </summary>
        public void InvokeDLMSCommsServer(string pScriptFileName, UInt32 pScriptCounter)
        {
            new UICommsSession(pScriptFileName, pScriptCounter).Show();
        }
        /// <summary>
        /// Same as the overload above, but the script is passed as bytes under a scheme name.
        /// </summary>
        public void InvokeDLMSCommsServer(string pSchemeName, Byte[] pScript, UInt32 pScriptCounter)
        {
            new UICommsSession(pSchemeName, pScript, pScriptCounter).Show();
        }
        /// <summary>
        /// Order is preference: a FLAG link offers FLAG before DSM. Only methods in pAllowed are
        /// returned.
        /// </summary>
        public IList<ENCommsMethod> RankedCommsMethods(ENConnectionType pConnectionType, ENSchemeType pSchemeType, IList<ENCommsMethod> pAllowed)
        {
            List<ENCommsMethod> lResult = new List<ENCommsMethod>();
            switch (GetCommsServer(pConnectionType))
            {
                // The fixed list decides the order, so Flag comes before DSM however pAllowed is
                // ordered; pAllowed.Contains acts as the filter.
                case ENCommsServer.CommsApp: lResult.AddRange(new[] { ENCommsMethod.Flag, ENCommsMethod.DSM }.Where(pAllowed.Contains)); break;
                // CHIRPS links offer only Flag, CommandFile links only CommandFile, and DLMS links
                // only DLMS, each only when allowed.
                case ENCommsServer.CHIRPS: if (pAllowed.Contains(ENCommsMethod.Flag)) { lResult.Add(ENCommsMethod.Flag); } break;
                case ENCommsServer.CommandFile: if (pAllowed.Contains(ENCommsMethod.CommandFile)) { lResult.Add(ENCommsMethod.CommandFile); } break;
                case ENCommsServer.DLMSComms: if (pAllowed.Contains(ENCommsMethod.DLMS)) { lResult.Add(ENCommsMethod.DLMS); } break;
            }
            return lResult;
        }
        /// <summary>
        /// Parses the tab-separated comms log into records; only an IOException while opening or
        /// reading is caught, and it shows an error and returns whatever records were read so far.
        /// </summary>
        public List<IECommsLogRecord> ReadCommsLog(string pLogFile)
        {
            List<IECommsLogRecord> lResult = new List<IECommsLogRecord>();
            try
            {
                TextReader tr = File.OpenText(pLogFile);
                try
                {
                    string s;

                    while ((s = tr.ReadLine()) != null)
                    {
                        // Each line is a run of fields; a known keyword takes the field after it
                        // as its value.
                        string[] fields = s.Split('\t');
                        int i = 0;
                        // Fields read before the first "Time & Date:" on a line go into this
                        // record, which is thrown away if that keyword appears later on the line.
                        IECommsLogRecord rec = new ECCommsLogRecord();

                        while (i < fields.Length)
                        {
                            String keyword = fields[i];
                            switch (keyword)
                            {
                                // Begins a fresh record for every timestamp.
                                case "Time & Date:":
                                    rec = new ECCommsLogRecord();
                                    // A keyword in the last field has no value, and the increment
                                    // ends the loop.
                                    if (++i >= fields.Length)
                                        break;
                                    String value = fields[i++];
                                    try
                                    {
                                        // Expects fixed positions: year in characters 0–3, then
                                        // month, day, hour, minute and second as two-digit fields
                                        // at 5, 8, 11, 14 and 17.
                                        int year = Int32.Parse(value.Substring(0, 4));
                                        int month = Int32.Parse(value.Substring(5, 2));
                                        int day = Int32.Parse(value.Substring(8, 2));
                                        int hour = Int32.Parse(value.Substring(11, 2));
                                        int minute = Int32.Parse(value.Substring(14, 2));
                                        int second = Int32.Parse(value.Substring(17, 2));
                                        rec.Timestamp = new DateTime(year, month, day, hour, minute, second);
                                    }
                                    catch
                                    {
                                        // Any short or non-numeric timestamp falls back to the
                                        // Unix epoch instead of losing the record.
                                        rec.Timestamp = new DateTime(1970, 1, 1);
                                    }
                                    break;
                                case "Signon:":
                                    if (++i >= fields.Length)
                                        break;
                                    rec.SignOn = fields[i++];
                                    break;
                                case "Serial:":
                                    if (++i >= fields.Length)
                                        break;
                                    rec.SerialNumber = fields[i++];
                                    break;
                                case "Scheme:":
                                    if (++i >= fields.Length)
                                        break;
                                    rec.SchemeID = fields[i++];
                                    break;
                                case "Transmitted packets:":
                                    if (++i >= fields.Length)
                                        break;
                                    try
                                    {
                                        rec.TransmittedPackets = Int32.Parse(fields[i++]);
                                    }
                                    catch
                                    {
                                        // -1 marks a packet count that could not be parsed.
                                        rec.TransmittedPackets = -1;
                                    }
                                    break;
                                case "Received packets:":
                                    if (++i >= fields.Length)
                                        break;
                                    try
                                    {
                                        rec.ReceivedPackets = Int32.Parse(fields[i++]);
                                    }
                                    catch
                                    {
                                        rec.ReceivedPackets = -1;
                                    }
                                    break;
                                case "Achievement:":
                                    if (++i >= fields.Length)
                                        break;
                                    rec.AchievementCode = fields[i++];
                                    break;
                                // Fields that are not keywords are skipped one at a time.
                                default:
                                    i++;
                                    break;
                            }
                        }
                        // Only records whose achievement code is not the empty string are kept;
                        // lines without any keyword add nothing.
                        if (rec.AchievementCode != "")
                        {
                            lResult.Add(rec);
                        }
                    }
                }
                finally
                {
                    tr.Close();
                }
            }
            catch (IOException)
            {
                EGFwk.ShowError(String.Format(ELComms.FailedToOpenCommsLog, pLogFile));
            }
            return lResult;
        }
        /// <summary>
        /// Shows comms.log from the server folder in a modal viewer, using the same drive test as
        /// InvokeCommsServer, or shows a warning when the log yields no records.
        /// </summary>
        public void ViewCommsLog()
        {
            string lLocation = GetCommsAppLocation();
            if (lLocation == string.Empty)
            {
                lLocation = "C:\\MIDAFEN\\PMU\\CommsApp";
            }
            int lDrive = ((lLocation[0] & 0x5F) - 'A');
            string lRootDir = new DirectoryInfo(lLocation).Root.Name;
            if (lDrive < 0 || lDrive > 26 || new DriveInfo(lRootDir).DriveType != DriveType.Network)
            {
                // Backslashes are hard-coded here, so the log path uses Windows separators.
                List<IECommsLogRecord> log = ReadCommsLog(lLocation + "\\comms.log");
                if (log.Count > 0)
                {
                    // The using block disposes the form once the dialog closes.
                    using (UICommsLogViewer lForm = new UICommsLogViewer(log, lLocation + "\\comms.log"))
                    {
                        lForm.ShowDialog();
                    }
                }
                else
                {
                    EGFwk.ShowWarning(ELComms.NoCommsLogRecords);
                }
            }
        }

        /// <summary>
        /// Every read hands out a new number and advances the counter, so even looking at the
        /// property (for example in a debugger) uses up a value.
        /// </summary>
        public UInt32 ScriptCounter
        {
            get
            {
                lock (this)
                {
                    // Post-increment under the lock: the first read returns 1, the next 2, and two
                    // threads never get the same value.
                    return FScriptCounter++;
                }
            }
        }

        /// <summary>
        /// Next script number to hand out; starts at 1.
        /// </summary>
        private uint FScriptCounter = 1;
        #endregion
    }
}
