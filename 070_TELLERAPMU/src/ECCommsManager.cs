using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements IECommsManager with no fields of its own: every call reads the registry and app
    /// settings again, so changes made by a reinstall show up on the next call.
    /// </summary>
    internal class ECCommsManager : IECommsManager
    {
        private const int MIN_MAJOR_VERSION = 1;
        private const int MIN_MINOR_VERSION = 2;
        private const int MIN_SUB_VERSION = 0;
        private const int MIN_BUILD = 16;

        /// <summary>
        /// Gives the key path, relative to HKEY_LOCAL_MACHINE, under which the folder values and
        /// the Install subkey are read. The app setting CommsServerRegistryRoot can replace the
        /// built-in path.
        /// </summary>
        private string GetCommsServerRegistryRoot()
        {
            return EGGlobal.Manager.GetAppSetting("CommsServerRegistryRoot", @"Software\MIDAFEN\CommServ");
        }

        /// <summary>
        /// Expects at least six hex digits in three byte pairs: digits 0-1 hold a return value, 2-3
        /// a function code and 4-5 the chirp number. A shorter string makes Substring throw, and
        /// non-hex digits make the parses throw. Chirp 00 and chirp FF get fixed texts. Any other
        /// chirp picks a chirp description and may add extra detail. A chirp with no matching case
        /// leaves the result empty, which becomes AchievementUnknown at the end.
        /// </summary>
        public string GetAchievementDescription(string pAchievementCode)
        {
            // Indexed by the function code of a chirp 0x41 code, so it has 18 entries, 0 to 17.
            // The empty entries at 5 to 9 mark codes with no known name and get the
            // invalid-function text instead.
            string[] xSpecificMSCFuncRetVals  = {"security_algorithm", "encrypt_ins", "decrypt_ref", "decrypt_ins", "encrypt_ref",
                                                 "", "", "", "", "", "working_rating_factor", "convert_date_time",
                                                 "adjust_time", "IntToDecOrHex", "SignOutput", "TimeDateDisplay", "SmallIntToBitstream", "TariffSwitchDisplay"};

            string xResult = "";
            string xExtraInfo = "";
            // A chirp of 00 means only the first byte matters, so any middle byte gives the same
            // text. For example "0300AB00" and "03FF1200" both give Achievement03xx00.
            if (pAchievementCode.Substring(4, 2) == "00")
            {
                //return code in first 2 bytes
                int xReturnCode = Int32.Parse(pAchievementCode.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                // Return codes 0x00 to 0x13 and 0xFE each have their own text. Any other value,
                // such as 0x14, falls to the generic Achievementxxxx00 text.
                switch (xReturnCode)
                {
                    case (0x00):
                        xResult = ELComms.Achievement00xx00;
                        break;
                    case (0x01):
                        xResult = ELComms.Achievement01xx00;
                        break;
                    case (0x02):
                        xResult = ELComms.Achievement02xx00;
                        break;
                    case (0x03):
                        xResult = ELComms.Achievement03xx00;
                        break;
                    case (0x04):
                        xResult = ELComms.Achievement04xx00;
                        break;
                    case (0x05):
                        xResult = ELComms.Achievement05xx00;
                        break;
                    case (0x06):
                        xResult = ELComms.Achievement06xx00;
                        break;
                    case (0x07):
                        xResult = ELComms.Achievement07xx00;
                        break;
                    case (0x08):
                        xResult = ELComms.Achievement08xx00;
                        break;
                    case (0x09):
                        xResult = ELComms.Achievement09xx00;
                        break;
                    case (0x0A):
                        xResult = ELComms.Achievement0Axx00;
                        break;
                    case (0x0B):
                        xResult = ELComms.Achievement0Bxx00;
                        break;
                    case (0x0C):
                        xResult = ELComms.Achievement0Cxx00;
                        break;
                    case (0x0D):
                        xResult = ELComms.Achievement0Dxx00;
                        break;
                    case (0x0E):
                        xResult = ELComms.Achievement0Exx00;
                        break;
                    case (0x0F):
                        xResult = ELComms.Achievement0Fxx00;
                        break;
                    case (0x10):
                        xResult = ELComms.Achievement10xx00;
                        break;
                    case (0x11):
                        xResult = ELComms.Achievement11xx00;
                        break;
                    case (0x12):
                        xResult = ELComms.Achievement12xx00;
                        break;
                    case (0x13):
                        xResult = ELComms.Achievement13xx00;
                        break;
                    case (0xFE):
                        xResult = ELComms.AchievementFExx00;
                        break;
                    default:
                        xResult = ELComms.Achievementxxxx00;
                        break;
                }
            }
            else if (pAchievementCode.Substring(4, 2) == "FF")
            {
                // Chirp FF gives one fixed text whatever the first four digits are, and it gets no
                // extra detail.
                xResult = ELComms.AchievementxxxxFF;
            }
            else
            {
               // chirp number in the third byte
                int chirpNum = Int32.Parse(pAchievementCode.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                // These ranges list the chirps whose first word can carry a line number. Chirps
                // outside them that are not 0x41, such as 0x2B or 0x45, still get a description
                // from the switch below but no extra detail.
                if ((chirpNum >= 0x05 && chirpNum <= 0x2a) ||
                    (chirpNum >= 0x2d && chirpNum <= 0x2f) ||
                    (chirpNum == 0x32 || chirpNum == 0x33 || chirpNum == 0x35) ||
                    (chirpNum >= 0x37 && chirpNum <= 0x40) ||
                    (chirpNum >= 0x42 && chirpNum <= 0x44) ||
                    (chirpNum >= 0x46 && chirpNum <= 0x4a))
                {
                    //{then the line number in the first word (where the failure occured) is valid}
                    if (pAchievementCode.Substring(0, 4) == "0000")
                    {
                        // The first four hex digits are formatted into the ExtraInfoLineNumber
                        // template.
                        xExtraInfo = string.Format(ELComms.ExtraInfoLineNumber, pAchievementCode.Substring(0, 4));                        
                    }
                }
                else if (chirpNum == 0x41)
                {
                    // For chirp 0x41 the first byte is a return value and the second byte names a
                    // function. Both are parsed as bytes, so each always fits in 0 to 255.
                    byte xRetVal = byte.Parse(pAchievementCode.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    byte xFnCode = byte.Parse(pAchievementCode.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    
                    string xFnCodeStr = "";
                    
                    // look up the function name, if known
                    if ((xFnCode <= 17) && (xSpecificMSCFuncRetVals[xFnCode]) != "")
                    {
                        // The test xFnCode <= 17 comes first so the array is indexed only inside
                        // its bounds. Code 18 or above, or a blank entry, gives the formatted
                        // invalid-function text with the raw code.
                        xFnCodeStr = xSpecificMSCFuncRetVals[xFnCode];
                    }
                    else 
                    {
                        // The raw code goes into the template, for example 7 for an unnamed slot
                        // or 200 for an out-of-range code.
                        xFnCodeStr = string.Format(ELComms.InvalidManufacturersFunctionError,xFnCode);
                    }
                         
                    // handle the special return values for adjust_time
                    if ((xFnCode == 12) && (xRetVal < 3))
                    {
                        // Return values 0, 1 and 2 from function 12 (adjust_time) move up by 20,
                        // so they never hit the general cases 2 to 15 below. For example, "020C41"
                        // has return value 2 and function 12, becomes 22, matches no case, and
                        // only its hex " ($16)." is added.
                        xRetVal = (byte) (xRetVal + 20);
                    }
              
                    // assign the actual string
                    xExtraInfo = string.Format(ELComms.ExtraInfoFunctionReturned,xFnCodeStr);

                    // assign the return string
                    switch (xRetVal)
                    {
                        // Only return values 2 to 15 add a meaning. Other values, including the
                        // shifted adjust_time values 20 to 22, add nothing, and the raw hex added
                        // after the switch is their only detail.
                        case 2:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal2;
                            break;
                        case 3:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal3;
                            break;
                        case 4:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal4;
                            break;
                        case 5:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal5;
                            break;
                        case 6:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal6;
                            break;
                        case 7:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal7;
                            break;
                        case 8:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal8;
                            break;
                        case 9:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal9;
                            break;
                        case 10:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal10;
                            break;
                        case 11:
                            xExtraInfo = xExtraInfo + ELComms.ExtraInfoRetVal11;
                            break;
                        case 12:
                            xExtraInfo += ELComms.ExtraInfoRetVal12;
                            break;
                        case 13:
                            xExtraInfo += ELComms.ExtraInfoRetVal13;
                            break;
                        case 14:
                            xExtraInfo += ELComms.ExtraInfoRetVal14;
                            break;
                        case 15:
                            xExtraInfo += ELComms.ExtraInfoRetVal15;
                            break;
                    }

                // append the return value raw hex
                xExtraInfo = xExtraInfo + " ($" + string.Format("{0:X2}",xRetVal) + ").";
            }

            // The separator is always put in front, so even when no detail was built the
            // description ends in ". ".
            xExtraInfo = ". " + xExtraInfo;
            
            // assign the description portion
            switch (chirpNum)
            {
                // One case for each chirp from 0x00 to 0x56. A chirp above 0x56, such as 0x60,
                // leaves xResult empty, and the method then returns AchievementUnknown.
                case 0x00:
                    xResult = ELComms.Chirps00;
                    break;
                case 0x01:
                    xResult = ELComms.Chirps01;
                    break;
                case 0x02:
                    xResult = ELComms.Chirps02;
                    break;
                case 0x03:
                    xResult = ELComms.Chirps03;
                    break;
                case 0x04:
                    xResult = ELComms.Chirps04;
                    break;
                case 0x05:
                    xResult = ELComms.Chirps05;
                    break;
                case 0x06:
                    xResult = ELComms.Chirps06;
                    break;
                case 0x07:
                    xResult = ELComms.Chirps07;
                    break;
                case 0x08:
                    xResult = ELComms.Chirps08;
                    break;
                case 0x09:
                    xResult = ELComms.Chirps09;
                    break;
                case 0x0A:
                    xResult = ELComms.Chirps0A;
                    break;
                case 0x0B:
                    xResult = ELComms.Chirps0B;
                    break;
                case 0x0C:
                    xResult = ELComms.Chirps0C;
                    break;
                case 0x0D:
                    xResult = ELComms.Chirps0D;
                    break;
                case 0x0E:
                    xResult = ELComms.Chirps0E;
                    break;
                case 0x0F:
                    xResult = ELComms.Chirps0F;
                    break;
                case 0x10:
                    xResult = ELComms.Chirps10;
                    break;
                case 0x11:
                    xResult = ELComms.Chirps11;
                    break;
                case 0x12:
                    xResult = ELComms.Chirps12;
                    break;
                case 0x13:
                    xResult = ELComms.Chirps13;
                    break;
                case 0x14:
                    xResult = ELComms.Chirps14;
                    break;
                case 0x15:
                    xResult = ELComms.Chirps15;
                    break;
                case 0x16:
                    xResult = ELComms.Chirps16;
                    break;
                case 0x17:
                    xResult = ELComms.Chirps17;
                    break;
                case 0x18:
                    xResult = ELComms.Chirps18;
                    break;
                case 0x19:
                    xResult = ELComms.Chirps19;
                    break;
                case 0x1A:
                    xResult = ELComms.Chirps1A;
                    break;
                case 0x1B:
                    xResult = ELComms.Chirps1B;
                    break;
                case 0x1C:
                    xResult = ELComms.Chirps1C;
                    break;
                case 0x1D:
                    xResult = ELComms.Chirps1D;
                    break;
                case 0x1E:
                    xResult = ELComms.Chirps1E;
                    break;
                case 0x1F:
                    xResult = ELComms.Chirps1F;
                    break;
                case 0x20:
                    xResult = ELComms.Chirps20;
                    break;
                case 0x21:
                    xResult = ELComms.Chirps21;
                    break;
                case 0x22:
                    xResult = ELComms.Chirps22;
                    break;
                case 0x23:
                    xResult = ELComms.Chirps23;
                    break;
                case 0x24:
                    xResult = ELComms.Chirps24;
                    break;
                case 0x25:
                    xResult = ELComms.Chirps25;
                    break;
                case 0x26:
                    xResult = ELComms.Chirps26;
                    break;
                case 0x27:
                    xResult = ELComms.Chirps27;
                    break;
                case 0x28:
                    xResult = ELComms.Chirps28;
                    break;
                case 0x29:
                    xResult = ELComms.Chirps29;
                    break;
                case 0x2A:
                    xResult = ELComms.Chirps2A;
                    break;
                case 0x2B:
                    xResult = ELComms.Chirps2B;
                    break;
                case 0x2C:
                    xResult = ELComms.Chirps2C;
                    break;
                case 0x2D:
                    xResult = ELComms.Chirps2D;
                    break;
                case 0x2E:
                    xResult = ELComms.Chirps2E;
                    break;
                case 0x2F:
                    xResult = ELComms.Chirps2F;
                    break;
                case 0x30:
                    xResult = ELComms.Chirps30;
                    break;
                case 0x31:
                    xResult = ELComms.Chirps31;
                    break;
                case 0x32:
                    xResult = ELComms.Chirps32;
                    break;
                case 0x33:
                    xResult = ELComms.Chirps33;
                    break;
                case 0x34:
                    xResult = ELComms.Chirps34;
                    break;
                case 0x35:
                    xResult = ELComms.Chirps35;
                    break;
                case 0x36:
                    xResult = ELComms.Chirps36;
                    break;
                case 0x37:
                    xResult = ELComms.Chirps37;
                    break;
                case 0x38:
                    xResult = ELComms.Chirps38;
                    break;
                case 0x39:
                    xResult = ELComms.Chirps39;
                    break;
                case 0x3A:
                    xResult = ELComms.Chirps3A;
                    break;
                case 0x3B:
                    xResult = ELComms.Chirps3B;
                    break;
                case 0x3C:
                    xResult = ELComms.Chirps3C;
                    break;
                case 0x3D:
                    xResult = ELComms.Chirps3D;
                    break;
                case 0x3E:
                    xResult = ELComms.Chirps3E;
                    break;
                case 0x3F:
                    xResult = ELComms.Chirps3F;
                    break;
                case 0x40:
                    xResult = ELComms.Chirps40;
                    break;
                case 0x41:
                    xResult = ELComms.Chirps41;
                    break;
                case 0x42:
                    xResult = ELComms.Chirps42;
                    break;
                case 0x43:
                    xResult = ELComms.Chirps43;
                    break;
                case 0x44:
                    xResult = ELComms.Chirps44;
                    break;
                case 0x45:
                    xResult = ELComms.Chirps45;
                    break;
                case 0x46:
                    xResult = ELComms.Chirps46;
                    break;
                case 0x47:
                    xResult = ELComms.Chirps47;
                    break;
                case 0x48:
                    xResult = ELComms.Chirps48;
                    break;
                case 0x49:
                    xResult = ELComms.Chirps49;
                    break;
                case 0x4A:
                    xResult = ELComms.Chirps4A;
                    break;
                case 0x4B:
                    xResult = ELComms.Chirps4B;
                    break;
                case 0x4C:
                    xResult = ELComms.Chirps4C;
                    break;
                case 0x4D:
                    xResult = ELComms.Chirps4D;
                    break;
                case 0x4E:
                    xResult = ELComms.Chirps4E;
                    break;
                case 0x4F:
                    xResult = ELComms.Chirps4F;
                    break;
                case 0x50:
                    xResult = ELComms.Chirps50;
                    break;
                case 0x51:
                    xResult = ELComms.Chirps51;
                    break;
                case 0x52:
                    xResult = ELComms.Chirps52;
                    break;
                case 0x53:
                    xResult = ELComms.Chirps53;
                    break;
                case 0x54:
                    xResult = ELComms.Chirps54;
                    break;
                case 0x55:
                    xResult = ELComms.Chirps55;
                    break;
                case 0x56:
                    xResult = ELComms.Chirps56;
                    break;
            }
          }

            // An empty result means nothing matched, so the detail text is dropped and the unknown
            // text is returned instead.
            if (xResult != "")
            {
                xResult = xResult + xExtraInfo;
            }
            else
            {
                xResult = ELComms.AchievementUnknown;
            }

            // Worked example "0C0C41": chirp 0x41 gives Chirps41, function 12 names adjust_time,
            // and return value 12 is not shifted. The result is Chirps41 + ". " + the
            // function-returned text + ExtraInfoRetVal12 + " ($0C).".
            return xResult;
        }

        /// <summary>
        /// Finds the folder from three sources in order: the ResultsFiles value under the registry
        /// root, then the CommsServerResultsFolder app setting (given the registry value as its
        /// fallback argument), then a fixed default path if the folder is still empty.
        /// </summary>
        public string GetResultsFolder()
        {
            string xResultsFolder = string.Empty;
            // OpenSubKey returns null when the key is missing, which leaves the folder empty so
            // the later steps decide it.
            RegistryKey xKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot());
            try
            {
                // GetValue returns the given empty-string default when the value is missing, so
                // ToString gets an object here whenever the key exists.
                if (xKey != null)
                    xResultsFolder = xKey.GetValue("ResultsFiles", string.Empty).ToString();
            }
            finally
            {
                // The finally closes the registry handle even when reading the value throws. The
                // null check is needed because a missing key was never opened.
                if (xKey != null)
                {
                    xKey.Close();
                }
            }

            // Allow overriding of the location
            xResultsFolder = EGGlobal.Manager.GetAppSetting("CommsServerResultsFolder", xResultsFolder);

            // An empty folder at this point means neither the registry nor the app setting gave a
            // value.
            if (xResultsFolder == string.Empty)
            {
                xResultsFolder = @"C:\MIDAFEN\PMU\CommsApp\Results";
            }
            return xResultsFolder;
        }

        /// <summary>
        /// Works like GetResultsFolder, using the ScriptFiles value, the CommsServerScriptsFolder
        /// setting and a separate default path.
        /// </summary>
        public string GetScriptsFolder()
        {
            string xScriptsFolder = string.Empty;
            // A missing key gives null, which leaves the folder empty for the fallbacks below.
            RegistryKey xKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot());
            try
            {
                if (xKey != null)
                    xScriptsFolder = xKey.GetValue("ScriptFiles", string.Empty).ToString();
            }
            finally
            {
                // The handle is closed whether or not the read succeeds.
                if (xKey != null)
                    xKey.Close();
            }
            // Allow overriding of the location
            xScriptsFolder = EGGlobal.Manager.GetAppSetting("CommsServerScriptsFolder", xScriptsFolder);

            // This fallback is used only when both earlier sources give an empty string.
            if (xScriptsFolder == string.Empty)
            {
                xScriptsFolder = @"C:\MIDAFEN\PMU\CommsApp\Scripts";
            }
            return xScriptsFolder;
        }

        /// <summary>
        /// Returns true only when this call started the server. It returns false when the installed
        /// version is too old (after showing an error), when the folder is on a network drive, or
        /// when a server window already exists.
        /// </summary>
        public bool InvokeCommsServer()
        {
            bool xInvoked = false;

            string xServerLocation = string.Empty;
            // 9999 fills any version field that cannot be read, so an Install key without version
            // values passes the minimum-version check.
            int xMajorVersion = 9999, xMinorVersion = 9999, xSubVersion = 9999, xBuild = 9999;
            // The Install subkey's default value holds the install folder, and its named values
            // hold the four version numbers. The casts expect DWORD values, and any other registry
            // type makes the cast throw.
            RegistryKey xKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot() + "\\Install");
            if (xKey != null)
            {
                try
                {
                    // The empty name reads the key's default value.
                    xServerLocation = xKey.GetValue("", string.Empty).ToString();
                    xMajorVersion = (int)xKey.GetValue("MajorVersion", 9999);
                    xMinorVersion = (int)xKey.GetValue("MinorVersion", 9999);
                    xSubVersion = (int)xKey.GetValue("SubVersion", 9999);
                    xBuild = (int)xKey.GetValue("Build", 9999);
                }
                finally
                {
                    xKey.Close();
                }
            }

            // Allow overriding of the location
            string xOverrideLocation = EGGlobal.Manager.GetAppSetting("CommsServerLocation", xServerLocation);
            // The version check is done only when the folder in use is the registry one. An app
            // setting that names a different folder skips the check, because the registry version
            // describes a different install.
            if (xOverrideLocation != string.Empty && xOverrideLocation == xServerLocation)
            {
                if ((xMajorVersion < MIN_MAJOR_VERSION) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion < MIN_MINOR_VERSION)) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion == MIN_MINOR_VERSION) && (xSubVersion < MIN_SUB_VERSION)) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion == MIN_MINOR_VERSION) && (xSubVersion == MIN_SUB_VERSION) && (xBuild < MIN_BUILD)))
                {
                    // The message shows the installed version and the required version, each
                    // formatted with the VersionString template.
                    ECLib.ShowError(String.Format(ELComms.CommsServerIncompatibleVersion, String.Format(ELComms.VersionString, xMajorVersion, xMinorVersion, xSubVersion, xBuild), String.Format(ELComms.VersionString, MIN_MAJOR_VERSION, MIN_MINOR_VERSION, MIN_SUB_VERSION, MIN_BUILD)));
                    return false;
                }
            }

            // Empty here means no registry folder and no override were found.
            if (xOverrideLocation == string.Empty)
            {
                // Ok, no Comms Server has been installed, so assume default location
                xOverrideLocation = @"C:\MIDAFEN\PMU\CommsApp";
            }
            // Masking with 95 turns a lowercase ASCII letter into uppercase, and subtracting 65
            // maps 'A' to 0. For example 'c' (0x63) becomes 0x43, then 2. A path starting with a
            // backslash gives 92 - 65 = 27, so the short-circuit below lets it through without
            // building a DriveInfo for it.
            int xDrive = (xOverrideLocation[0] & 95) - 65;
            // The root comes from DirectoryInfo so that a folder such as a subdirectory on a drive
            // gives only the drive root, which is what DriveInfo needs.
            string xRoot = (new DirectoryInfo(xOverrideLocation)).Root.Name;
            // Launching goes ahead for non-letter starts and for local, removable or other
            // non-network drives. A mapped network drive makes the method return false without any
            // message.
            if ((xDrive < 0) || (xDrive > 26) || ((new DriveInfo(xRoot)).DriveType != DriveType.Network))
            {
                bool xRunningAlready = false;
                // Two window classes with the same title are checked. A non-zero result from
                // either one counts as already running, so a second copy is not started.
                if (ECLib.FindWindow("OwlWindow", "Meter Communications Server") != 0)
                {
                    xRunningAlready = true;
                }
                if (ECLib.FindWindow("TAppUserIntf", "Meter Communications Server") != 0)
                {
                    xRunningAlready = true;
                }
                if (!xRunningAlready)
                {
                    // Runs the program from the resolved folder, minimized, with the "+d"
                    // argument.
                    ECLib.Execute("CommsApp.exe", xOverrideLocation, "+d", System.Diagnostics.ProcessWindowStyle.Minimized, false);
                    // Blocks the calling thread for 250 ms after the launch before reporting
                    // success.
                    System.Threading.Thread.Sleep(250);
                    xInvoked = true;
                }
            }
            // A server that is already running also returns false, so false alone does not tell
            // the caller that no server is available.
            return xInvoked;
        }

        /// <summary>
        /// Uses the same location steps, version check and network-drive test as InvokeCommsServer,
        /// but starts the setup program in a normal window and does not check for a running server.
        /// The version error and the network case both return without a result the caller can see.
        /// </summary>
        public void InvokeCommsServerSetup()
        {
            string xServerLocation = string.Empty;
            // 9999 stands for any version value that cannot be read, as in InvokeCommsServer.
            int xMajorVersion = 9999, xMinorVersion = 9999, xSubVersion = 9999, xBuild = 9999;
            RegistryKey xKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot() + "\\Install");
            if (xKey != null)
            {
                try
                {
                    xServerLocation = xKey.GetValue("", string.Empty).ToString();
                    xMajorVersion = (int)xKey.GetValue("MajorVersion", 9999);
                    xMinorVersion = (int)xKey.GetValue("MinorVersion", 9999);
                    xSubVersion = (int)xKey.GetValue("SubVersion", 9999);
                    xBuild = (int)xKey.GetValue("Build", 9999);
                }
                finally
                {
                    xKey.Close();
                }
            }

            // Allow overriding of the location
            string xOverrideLocation = EGGlobal.Manager.GetAppSetting("CommsServerLocation", xServerLocation);
            // The version is checked only when the folder in use matches the registry install
            // folder.
            if (xOverrideLocation != string.Empty && xOverrideLocation == xServerLocation)
            {
                if ((xMajorVersion < MIN_MAJOR_VERSION) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion < MIN_MINOR_VERSION)) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion == MIN_MINOR_VERSION) && (xSubVersion < MIN_SUB_VERSION)) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion == MIN_MINOR_VERSION) && (xSubVersion == MIN_SUB_VERSION) && (xBuild < MIN_BUILD)))
                {
                    ECLib.ShowError(String.Format(ELComms.CommsServerIncompatibleVersion, String.Format(ELComms.VersionString, xMajorVersion, xMinorVersion, xSubVersion, xBuild), String.Format(ELComms.VersionString, MIN_MAJOR_VERSION, MIN_MINOR_VERSION, MIN_SUB_VERSION, MIN_BUILD)));
                    return;
                }
            }
            
            if (xOverrideLocation == string.Empty)
            {
                // Ok, no Comms Server has been installed, so assume default location
                xOverrideLocation = @"C:\MIDAFEN\PMU\CommsApp";
            }

            // Check whether the location is on a mapped network drive, which
            // is otherwise unsupported. If so, don't launch Comms Setup, as it
            // will apparently crash for this case.
            int xDrive = (xOverrideLocation[0] & 95) - 65;
            string xRoot = (new DirectoryInfo(xOverrideLocation)).Root.Name;
            if ((xDrive < 0) || (xDrive > 26) || ((new DriveInfo(xRoot)).DriveType != DriveType.Network))
            {
                // Started from the resolved folder with no arguments, in a normal window.
                ECLib.Execute("ServSet.exe", xOverrideLocation, "", System.Diagnostics.ProcessWindowStyle.Normal, false);
            }
        }

        /// <summary>
        /// Reads the log line by line and returns one record for each line whose achievement code
        /// is not the empty string. Fields never carry over from one line to the next, so each line
        /// must hold its own labels. An IOException, which includes a missing file or folder, shows
        /// an error and returns the records collected so far. Other exceptions, such as
        /// UnauthorizedAccessException, are not caught.
        /// </summary>
        public List<ECCommsLogRecord> ReadCommsLog(string pLogFile)
        {
            List<ECCommsLogRecord> xList = new List<ECCommsLogRecord>();
            try
            {
                // Opening the file is inside the outer try, so a missing file is reported by the
                // IOException handler instead of being thrown to the caller.
                System.IO.TextReader xLog = System.IO.File.OpenText(pLogFile);
                try
                {
                    string xTemp = "";
                    while ((xTemp = xLog.ReadLine()) != null)
                    {
                        // Tokens alternate between a label ending in a colon and its value, for
                        // example "Serial:", a tab, then the serial number.
                        string[] xParts = xTemp.Split('\t');
                        int xPartIndex = 0;
                        // A new record is made for every line, so a line with no "Achievement:"
                        // label yields nothing.
                        ECCommsLogRecord xRecord = new ECCommsLogRecord();
                        while (xPartIndex < xParts.Length)
                        {
                            switch (xParts[xPartIndex])
                            {
                                // This label replaces the record with a new one, so any fields
                                // read earlier on the same line are dropped.
                                case "Time & Date:":
                                    xRecord = new ECCommsLogRecord();
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                    {
                                        string xDateTime = xParts[xPartIndex++];
                                        try
                                        {
                                            // The timestamp must have fixed positions: a
                                            // four-digit year, then month, day, hour, minute and
                                            // second as two digits each, with one separator
                                            // character between fields. Any short or non-numeric
                                            // field throws here.
                                            int xYear = Int32.Parse(xDateTime.Substring(0, 4));
                                            int xMonth = Int32.Parse(xDateTime.Substring(5, 2));
                                            int xDay = Int32.Parse(xDateTime.Substring(8, 2));
                                            int xHour = Int32.Parse(xDateTime.Substring(11, 2));
                                            int xMin = Int32.Parse(xDateTime.Substring(14, 2));
                                            int xSec = Int32.Parse(xDateTime.Substring(17, 2));
                                            xRecord.Timestamp = new DateTime(xYear, xMonth, xDay, xHour, xMin, xSec);
                                        }
                                        catch
                                        {
                                            // Both a bad format and an impossible date, such as
                                            // month 13, end here and give the fixed 1970 timestamp
                                            // instead of failing the whole line.
                                            xRecord.Timestamp = new DateTime(1970, 1, 1);
                                        }
                                    }
                                    break;
                                // Signon, Serial, Scheme and Achievement values are stored as text
                                // exactly as found. A label at the end of a line with no value
                                // leaves its field unset.
                                case "Signon:":
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                        xRecord.SignOn = xParts[xPartIndex++];
                                    break;
                                case "Serial:":
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                        xRecord.SerialNumber = xParts[xPartIndex++];
                                    break;
                                case "Scheme:":
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                        xRecord.SchemeID = xParts[xPartIndex++];
                                    break;
                                case "Transmitted packets:":
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                    {
                                        try
                                        {
                                            // The value index moves forward before parsing, so a
                                            // bad number still moves past its token.
                                            xRecord.TransmittedPackets = Int32.Parse(xParts[xPartIndex++]);
                                        }
                                        catch
                                        {
                                            // -1 marks a packet count that could not be parsed.
                                            // Received packets uses the same marker.
                                            xRecord.TransmittedPackets = -1;
                                        }
                                    }
                                    break;
                                case "Received packets:":
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                    {
                                        try
                                        {
                                            xRecord.ReceivedPackets = Int32.Parse(xParts[xPartIndex++]);
                                        }
                                        catch
                                        {
                                            xRecord.ReceivedPackets = -1;
                                        }
                                    }
                                    break;
                                case "Achievement:":
                                    xPartIndex++;
                                    if (xPartIndex < xParts.Length)
                                        xRecord.AchievementCode = xParts[xPartIndex++];
                                    break;
                                // Unknown tokens are skipped one at a time, so the value after an
                                // unrecognised label is itself checked as a possible label on the
                                // next pass.
                                default:
                                    xPartIndex++;
                                    break;
                            }
                        }
                        // The record is added only when its achievement code differs from the
                        // empty string. A record whose code was never set keeps the default value
                        // from ECCommsLogRecord.
                        if (xRecord.AchievementCode != "")
                            xList.Add(xRecord);
                    }
                }
                finally
                {
                    xLog.Close();
                }
            }
            catch (IOException)
            {
                // The failing file path goes into the message. Records read before the failure are
                // still returned.
                ECLib.ShowError(string.Format(ELComms.FailedToOpenCommsLog, pLogFile));
            }
            // Returns an empty list, never null, when the file cannot be opened or holds no
            // matching lines.
            return xList;
        }

        /// <summary>
        /// Finds the server folder the same way InvokeCommsServer does, then reads comms.log from
        /// that folder and shows it in a modal viewer. A version that is too old shows an error,
        /// and a network drive makes the method return with no message.
        /// </summary>
        public void ViewCommsLog()
        {
            string xServerLocation = string.Empty;
            int xMajorVersion = 9999, xMinorVersion = 9999, xSubVersion = 9999, xBuild = 9999;
            RegistryKey xKey = Registry.LocalMachine.OpenSubKey(GetCommsServerRegistryRoot() + "\\Install");
            if (xKey != null)
            {
                try
                {
                    xServerLocation = xKey.GetValue("", string.Empty).ToString();
                    xMajorVersion = (int)xKey.GetValue("MajorVersion", 9999);
                    xMinorVersion = (int)xKey.GetValue("MinorVersion", 9999);
                    xSubVersion = (int)xKey.GetValue("SubVersion", 9999);
                    xBuild = (int)xKey.GetValue("Build", 9999);
                }
                finally
                {
                    xKey.Close();
                }
            }

            // Allow overriding of the location
            string xOverrideLocation = EGGlobal.Manager.GetAppSetting("CommsServerLocation", xServerLocation);
            // The version is checked only when the registry install folder is the one in use.
            if (xOverrideLocation != string.Empty && xOverrideLocation == xServerLocation)
            {
                if ((xMajorVersion < MIN_MAJOR_VERSION) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion < MIN_MINOR_VERSION)) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion == MIN_MINOR_VERSION) && (xSubVersion < MIN_SUB_VERSION)) ||
                    ((xMajorVersion == MIN_MAJOR_VERSION) && (xMinorVersion == MIN_MINOR_VERSION) && (xSubVersion == MIN_SUB_VERSION) && (xBuild < MIN_BUILD)))
                {
                    ECLib.ShowError(String.Format(ELComms.CommsServerIncompatibleVersion, String.Format(ELComms.VersionString, xMajorVersion, xMinorVersion, xSubVersion, xBuild), String.Format(ELComms.VersionString, MIN_MAJOR_VERSION, MIN_MINOR_VERSION, MIN_SUB_VERSION, MIN_BUILD)));
                    return;
                }
            }

            if (xOverrideLocation == string.Empty)
            {
                // Ok, no Comms Server has been installed, so assume default location
                xOverrideLocation = @"C:\MIDAFEN\PMU\CommsApp";
            }
            // Masking with 95 and subtracting 65 gives 0 for 'A' or 'a', so a local drive letter
            // passes, and a path not starting with a letter skips the DriveInfo check.
            int xDrive = (xOverrideLocation[0] & 95) - 65;
            string xRoot = (new DirectoryInfo(xOverrideLocation)).Root.Name;
            if ((xDrive < 0) || (xDrive > 26) || ((new DriveInfo(xRoot)).DriveType != DriveType.Network))
            {
                // The log path is the folder with "\comms.log" added, so a folder ending in a
                // backslash gives a doubled separator in the path.
                List<ECCommsLogRecord> xLogRecords = ReadCommsLog(xOverrideLocation + @"\comms.log");
                // No records, whether from an empty log, lines without achievement codes or a
                // failed open, gives a warning instead of an empty viewer. After a failed open,
                // both the error and the warning are shown.
                if (xLogRecords.Count > 0)
                {
                    // The same path string is passed to the viewer along with the records.
                    // ShowDialog blocks until the viewer closes.
                    new UICommsLogViewer(xLogRecords, xOverrideLocation + @"\comms.log").ShowDialog();
                }
                else
                    ECLib.ShowWarning(ELComms.NoCommsLogRecords);
            }
        }
    }
}
