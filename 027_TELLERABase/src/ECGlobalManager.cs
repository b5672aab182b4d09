/*
 * Acts as the process-wide helper for a WinForms application: it reports calendar facts for the
 * current culture, registers and parses command-line parameters, finds attribute-tagged plug-in
 * types by reflection, reads and writes registry values, and writes a timestamped log file.
 * Startup parameters are registered first, then ParseCommandLineParams fills them and validates
 * them, and UsageHelpText builds its text from the same list. Init sets the logging level, storage
 * manager, security manager and unhandled-exception handler once. Reset undoes Init so that it can
 * run again. GetExternalTaggedTypes records assemblies whose types could not be read, and
 * GetObjectByAttribute skips them later.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TELLERA.Base
{
	/// <summary>
	/// Keeps its state in instance fields. The registration order of startup parameters decides
	/// both the usage text and which positional parameter receives each bare argument.
	/// </summary>
	internal class ECGlobalManager : IEGlobalManager
	{
        /// <summary>
        /// Holds parameters in registration order. Positional parameters have an empty Code and are
        /// matched by their order in this list.
        /// </summary>
        private List<IEStartupParam> FStartupParams = new List<IEStartupParam>();

        /// <summary>
        /// Holds assemblies whose GetTypes call failed during a plug-in scan. GetObjectByAttribute
        /// skips them so the same load error is not shown again; Reset does not clear this list.
        /// </summary>
        private List<Assembly> FAssembliesToIgnore = new List<Assembly>();

        #region Implementation of IEGlobalManager

        /// <summary>
        /// Makes Init run only once until Reset clears this flag.
        /// </summary>
        private bool FInitDone = false;

        /// <summary>
        /// Starts at None, so WriteToLog and WriteErrorToLog write nothing until Init sets a level.
        /// </summary>
        private ENLoggingLevel FLoggingLevel = ENLoggingLevel.None;

        /// <summary>
        /// Gives month lengths for a common year in the current calendar, indexed from zero.
        /// </summary>
        public int[] DaysInMonth
        {
            get
            {
                int _MonthsInYear = MonthsOfTheYear.Length;
                int[] _DaysInMonth = new int[_MonthsInYear];
                DateTime _Today = DateTime.Now;
                // Moves forward a year at a time from the current year until it reaches a year
                // that is not a leap year, so the lengths never include a leap day.
                while (CultureInfo.CurrentCulture.DateTimeFormat.Calendar.IsLeapYear(_Today.Year))
                {
                    _Today = _Today.AddYears(1);
                }
                int _DaysInYear = 0;
                // Asks the calendar for every month but the last. The last month gets what remains
                // of the year, so the array always sums to the year length. Gregorian example: the
                // first eleven months sum to 334, and the last gets 365 - 334 = 31.
                for (int _MonthIndex = 0; _MonthIndex < _MonthsInYear - 1; _MonthIndex++)
                {
                    _DaysInMonth[_MonthIndex] = CultureInfo.CurrentCulture.DateTimeFormat.Calendar.GetDaysInMonth(_Today.Year, _MonthIndex + 1);
                    _DaysInYear += _DaysInMonth[_MonthIndex];
                }
                _DaysInMonth[_MonthsInYear - 1] = CultureInfo.CurrentCulture.DateTimeFormat.Calendar.GetDaysInYear(_Today.Year) - _DaysInYear;
                return _DaysInMonth;
            }
        }

        public string[] DaysOfTheWeek
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.DayNames; }
        }

        public string DefaultOKButton
        {
            get { return ELGlobal.OKButton; }
        }

        public string DefaultCloseButton
        {
            get { return ELGlobal.CloseButton; }
        }

        public string DefaultCancelButton
        {
            get { return ELGlobal.CancelButton; }
        }

        public string FileMenuText
        {
            get { return ELGlobal.FileMenuItem; }
        }

        public string HelpMenuText
        {
            get { return ELGlobal.HelpMenuItem; }
        }

        /// <summary>
        /// Returns the 1-based number of the first month that is longer in a leap year than the
        /// same month in the year before, or 0 if no month differs. For the Gregorian calendar this
        /// is 2, because February has 29 days against 28.
        /// </summary>
        public int LeapMonth
        {
            get
            {
                DateTime _Today = DateTime.Now;
                while (!CultureInfo.CurrentCulture.DateTimeFormat.Calendar.IsLeapYear(_Today.Year))
                {
                    _Today = _Today.AddYears(1);
                }
                int _LeapMonth = 0;
                // Counts months from the global manager's MonthsOfTheYear rather than from this
                // instance directly.
                for (int _MonthIndex = 1; _MonthIndex <= EGGlobal.Manager.MonthsOfTheYear.Length; _MonthIndex++)
                {
                    if (CultureInfo.CurrentCulture.DateTimeFormat.Calendar.GetDaysInMonth(_Today.Year, _MonthIndex) > CultureInfo.CurrentCulture.DateTimeFormat.Calendar.GetDaysInMonth(_Today.Year - 1, _MonthIndex))
                    {
                        _LeapMonth = _MonthIndex;
                        break;
                    }
                }
                return _LeapMonth;
            }
        }

        /// <summary>
        /// DateTimeFormat.MonthNames always has 13 entries, and the thirteenth is empty for
        /// 12-month calendars. The empty entries are dropped, leaving 12 names for the Gregorian
        /// calendar.
        /// </summary>
        public string[] MonthsOfTheYear
        {
            get
            {
                // Makes two passes: the first counts non-empty names to size the array, and the
                // second copies them in order.
                int _Count = 0;
                foreach (string _MonthName in CultureInfo.CurrentCulture.DateTimeFormat.MonthNames)
                {
                    if (_MonthName != "")
                    {
                        _Count++;
                    }
                }
                string[] _MonthNames = new string[_Count];
                _Count = 0;
                foreach (string _MonthName in CultureInfo.CurrentCulture.DateTimeFormat.MonthNames)
                {
                    if (_MonthName != "")
                    {
                        _MonthNames[_Count++] = _MonthName;
                    }
                }
                return _MonthNames;
            }
        }

        public NameValueCollection Settings
        {
            get { return ConfigurationManager.AppSettings; }
        }

        public string SystemMenuText
        {
            get { return ELGlobal.SystemMenuItem; }
        }

        /// <summary>
        /// Builds a usage line that lists each parameter's HelpName in registration order, followed
        /// by an options section. Coded parameters appear as "-code = help", and positional ones by
        /// name.
        /// </summary>
        public string UsageHelpText
        {
            get
            {
                string _Usage = ELGlobal.CommandLineHelpTextUsage + ": " + Application.ExecutablePath + "\n";
                foreach (IEStartupParam _StartupParam in FStartupParams)
                {
                    _Usage += _StartupParam.HelpName + " ";
                }
                _Usage += "\n\n" + ELGlobal.CommandLineHelpTextOptions + ":\n";
                foreach (IEStartupParam _StartupParam in FStartupParams)
                {
                    if (_StartupParam.Code != "")
                    {
                        _Usage += "   -" + _StartupParam.Code + " = " + _StartupParam.HelpText + "\n";
                    }
                    else
                    {
                        _Usage += "   " + _StartupParam.Name + " = " + _StartupParam.HelpText + "\n";
                    }
                }
                return _Usage;
            }
        }

        /// <summary>
        /// Enforces the registration rules and throws EXStartupParamException on any breach. A
        /// coded parameter may not reuse an existing code or alternative code. A positional
        /// parameter (empty code) must take a value and may have no alternative codes, because it
        /// is matched only by position.
        /// </summary>
        private void DoAddStartupParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory, string[] pAltCodes, ENStartupParamType pParamType)
        {
            if (pCode != "")
            {
                // GetStartupParam searches both primary and alternative codes, so a new code that
                // clashes with an existing alternative code is also rejected.
                if (GetStartupParam(pCode) != null)
                {
                    throw new EXStartupParamException(string.Format(ELGlobal.DuplicateCommandLineParameterError, pCode));
                }
                foreach (string _AltCode in pAltCodes)
                {
                    if (GetStartupParam(_AltCode) != null)
                    {
                        throw new EXStartupParamException(string.Format(ELGlobal.DuplicateCommandLineParameterError, _AltCode));
                    }
                }
            }
            else
            {
                if (!pHasValue)
                {
                    throw new EXStartupParamException(ELGlobal.PositionalCommandLineParameterError);
                }
                if (pAltCodes.Length > 0)
                {
                    throw new EXStartupParamException(ELGlobal.PositionalCommandLineParameterAltCodeError);
                }
            }
            FStartupParams.Add(EGGlobal.Factory.NewStartupParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, pAltCodes, pParamType));
        }

        public void AddDebugModeStartupParam(string pCode)
        {
            DoAddStartupParam(pCode, ELGlobal.DebugParameterName, ELGlobal.DebugParameterDescription, false, false, new string[] { }, ENStartupParamType.Debug);
        }

        /// <summary>
        /// Registers "h" with the alternatives "?" and a localized code. Calling this twice throws,
        /// because "h" is already registered.
        /// </summary>
        public void AddHelpStartupParam()
        {
            DoAddStartupParam("h", ELGlobal.HelpParameterName, ELGlobal.HelpParameterDescription, false, false, new string[] { "?", ELGlobal.HelpParameterAlternativeCode }, ENStartupParamType.Help);
        }

        public void AddStartupParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory)
        {
            AddStartupParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, new string[] { });
        }

        public void AddStartupParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory, string[] pAltCodes)
        {
            DoAddStartupParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, pAltCodes, ENStartupParamType.Normal);
        }

        public void AddVerboseModeStartupParam(string pCode)
        {
            DoAddStartupParam(pCode, ELGlobal.VerboseModeParameterName, ELGlobal.VerboseModeParameterDescription, false, false, new string[] { }, ENStartupParamType.Verbose);
        }

        /// <summary>
        /// AppSettingsReader.GetValue throws when the key is missing or cannot be converted, and
        /// any such failure returns pDefaultValue instead.
        /// </summary>
        public string GetAppSetting(string pSetting, string pDefaultValue)
        {
            AppSettingsReader _Settings = new AppSettingsReader();
            try
            {
                return (string)_Settings.GetValue(pSetting, typeof(string));
            }
            catch
            {
                return pDefaultValue;
            }
        }

        /// <summary>
        /// Creates each type found by GetExternalTaggedTypes through its parameterless constructor.
        /// Exceptions thrown by Activator.CreateInstance are not caught here and reach the caller.
        /// </summary>
        public ArrayList GetExternalTaggedObjects(string pFileType, Type pAttribute)
        {
            List<Type> _Types = GetExternalTaggedTypes(pFileType, pAttribute);
            ArrayList _Objects = new ArrayList();
            foreach (Type _Type in _Types)
            {
                _Objects.Add(Activator.CreateInstance(_Type));
            }
            return _Objects;
        }

        /// <summary>
        /// Scans only the top level of the application's startup folder for files matching "*." +
        /// pFileType, for example "*.dll" when pFileType is "dll". From each file it collects
        /// non-abstract types carrying pAttribute, inherited usage included. A file that fails to
        /// load is reported with ECLib.ShowError, and the scan goes on with the next file.
        /// </summary>
        public List<Type> GetExternalTaggedTypes(string pFileType, Type pAttribute)
        {
            List<Type> _Types = new List<Type>();
            foreach (string _FileName in Directory.GetFiles(Application.StartupPath, "*." + pFileType, SearchOption.TopDirectoryOnly))
            {
                try
                {
                    Assembly _Assembly = null;
                    // Re-checks the file, which may have been removed between listing the folder
                    // and loading it.
                    if (File.Exists(_FileName))
                    {
                        _Assembly = Assembly.LoadFile(_FileName);
                    }
                    else
                    {
                        ECLib.ShowError(string.Format(ELGlobal.LoadPlugInError, _FileName));
                    }
                    if (_Assembly != null)
                    {
                        try
                        {
                            foreach (Type _Type in _Assembly.GetTypes())
                            {
                                if (!_Type.IsAbstract && _Type.IsDefined(pAttribute, true))
                                {
                                    _Types.Add(_Type);
                                }
                            }
                        }
                        catch
                        {
                            FAssembliesToIgnore.Add(_Assembly);
                            throw;
                        }
                    }
                }
                catch (BadImageFormatException)
                {
                    ECLib.ShowError(string.Format(ELGlobal.InvalidPlugInError, _FileName));
                }
                catch (ReflectionTypeLoadException _Ex)
                {
                    string _Error = string.Format(ELGlobal.PlugInReadError, _FileName) + ":\n\n" + _Ex.ToString();
                    if (_Ex.InnerException != null)
                    {
                        _Error += "\n\n" + _Ex.InnerException.ToString();
                    }
                    foreach (Exception _LoaderException in _Ex.LoaderExceptions)
                    {
                        _Error += "\n\n" + _LoaderException.ToString();
                    }
                    ECLib.ShowError(_Error);
                }
                catch (Exception _Ex)
                {
                    string _Error = string.Format(ELGlobal.PlugInReadError, _FileName) + ":\n\n" + _Ex.ToString();
                    if (_Ex.InnerException != null)
                    {
                        _Error += "\n\n" + _Ex.InnerException.ToString();
                    }
                    ECLib.ShowError(_Error);
                }
            }
            return _Types;
        }

        /// <summary>
        /// Returns a new instance of the single non-abstract type marked with pAttribute among all
        /// loaded assemblies, except those in FAssembliesToIgnore. It throws if no such type
        /// exists, or as soon as a second one is found; the second can be in a different assembly,
        /// because _Result is kept across assemblies.
        /// </summary>
        public object GetObjectByAttribute(Type pAttribute)
        {
            object _Result = null;
            // Lets the general catch below tell the duplicate-type exception apart from load
            // failures: the duplicate is rethrown, while other errors are shown and the scan
            // continues.
            bool _Multiple = false;
            foreach (Assembly _Assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!FAssembliesToIgnore.Contains(_Assembly))
                {
                    try
                    {
                        foreach (Type _Type in _Assembly.GetTypes())
                        {
                            if (!_Type.IsAbstract && _Type.IsDefined(pAttribute, true))
                            {
                                if (_Result != null)
                                {
                                    _Multiple = true;
                                    throw EGGlobal.Factory.NewException(string.Format(ELGlobal.MultipleClassesWithAttributeError, pAttribute.Name));
                                }
                                // An exception thrown by this constructor call is reported by the
                                // general catch, and the search goes on with the next assembly.
                                _Result = Activator.CreateInstance(_Type);
                            }
                        }
                    }
                    catch (ReflectionTypeLoadException _Ex)
                    {
                        string _Error = string.Format(ELGlobal.PlugInReadError, _Assembly.Location) + ":\n\n" + _Ex.ToString();
                        if (_Ex.InnerException != null)
                        {
                            _Error += "\n\n" + _Ex.InnerException.ToString();
                        }
                        foreach (Exception _LoaderException in _Ex.LoaderExceptions)
                        {
                            _Error += "\n\n" + _LoaderException.ToString();
                        }
                        ECLib.ShowError(_Error);
                    }
                    catch (Exception _Ex)
                    {
                        if (_Multiple)
                        {
                            throw;
                        }
                        string _Error = string.Format(ELGlobal.PlugInReadError, _Assembly.Location) + ":\n\n" + _Ex.ToString();
                        if (_Ex.InnerException != null)
                        {
                            _Error += "\n\n" + _Ex.InnerException.ToString();
                        }
                        ECLib.ShowError(_Error);
                    }
                }
            }
            if (_Result == null)
            {
                throw EGGlobal.Factory.NewException(string.Format(ELGlobal.NoClassesWithAttributeError, pAttribute.Name));
            }
            return _Result;
        }

        /// <summary>
        /// Reads under HKEY_LOCAL_MACHINE and parses the value's text form, so DWORD 5 becomes "5"
        /// and then 5. A non-numeric value, or any registry or parse error, returns pDefault.
        /// </summary>
        public int GetRegistryInteger(string pValue, int pDefault)
        {
            int _Result = 0;
            try 
 		    {
                _Result = int.Parse(GetRegistryValue(Registry.LocalMachine, pValue, pDefault).ToString());
            }
            catch 
            {
                _Result = pDefault;
            }
            return _Result;
        }

        /// <summary>
        /// Has no catch, so registry errors reach the caller.
        /// </summary>
        public string GetRegistryString(string pValue, string pDefault)
        {
            return GetRegistryValue(Registry.LocalMachine, pValue, pDefault).ToString();
        }

        public int GetRegistryUserInteger(string pValue, int pDefault)
        {
            int _Result = 0;
            try
            {
                _Result = int.Parse(GetRegistryValue(Registry.CurrentUser, pValue, pDefault).ToString());
            }
            catch
            {
                _Result = pDefault;
            }
            return _Result;
        }

        public string GetRegistryUserString(string pValue, string pDefault)
        {
            return GetRegistryValue(Registry.CurrentUser, pValue, pDefault).ToString();
        }

        /// <summary>
        /// Compares pCode with each parameter's primary code and alternative codes. The loop does
        /// not break, so the last match wins. An empty pCode matches the last positional parameter,
        /// so ParseCommandLineParams rejects a bare "-" before calling this.
        /// </summary>
        public IEStartupParam GetStartupParam(string pCode)
        {
            IEStartupParam _Result = null;
            foreach (IEStartupParam _StartupParam in FStartupParams)
            {
                if (_StartupParam.Code == pCode)
                {
                    _Result = _StartupParam;
                }
                else
                {
                    foreach (string _AltCode in _StartupParam.AltCodes)
                    {
                        if (_AltCode == pCode)
                        {
                            _Result = _StartupParam;
                        }
                    }
                }
            }
            return _Result;
        }

        /// <summary>
        /// pPosition is 1-based among positional parameters only, in registration order. For
        /// example, with a registration list of [-v, input, output], position 2 gives output, and 0
        /// or 3 gives null.
        /// </summary>
        public IEStartupParam GetStartupParam(int pPosition)
        {
            IEStartupParam _Result = null;
            int _Position = 0;
            foreach (IEStartupParam _StartupParam in FStartupParams)
            {
                if (_StartupParam.Code == "")
                {
                    _Position++;
                    if (_Position == pPosition)
                    {
                        _Result = _StartupParam;
                        break;
                    }
                }
            }
            return _Result;
        }

        public void Init(string pStorageManagerName, ECSecurityManagerBase pSecurityManager)
        {
            Init(pStorageManagerName, pSecurityManager, ENLoggingLevel.None);
        }

        /// <summary>
        /// The logging level is set before the first WriteToLog, so the start message is written
        /// when the level is Full. Later calls do nothing until Reset clears FInitDone.
        /// </summary>
        public void Init(string pStorageManagerName, ECSecurityManagerBase pSecurityManager, ENLoggingLevel pLoggingLevel)
        {
            if (!FInitDone)
            {
                FLoggingLevel = pLoggingLevel;
                EGStorage.UseManager(pStorageManagerName);
                EGSecurity.FullManager = pSecurityManager;
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledHandler);
                // The leading newline makes DoWriteLog emit an extra line that has only the
                // timestamp prefix, which marks where each run starts.
                WriteToLog("\n" + ELGlobal.LogApplicationStarted);
                FInitDone = true;
            }
        }

        /// <summary>
        /// The calendar's own leap-month test gives false for every Gregorian month, whereas
        /// LeapMonth reports the month that gains a day.
        /// </summary>
        public bool IsLeapMonth(int pYear, int pMonth)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.Calendar.IsLeapMonth(pYear, pMonth);
        }

        public bool IsLeapYear(int pYear)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.Calendar.IsLeapYear(pYear);
        }

        /// <summary>
        /// Fills registered parameters from the command-line arguments and returns false only when
        /// help was requested. Example with a value-taking option "-o" and one positional
        /// parameter: "-o out.txt in.txt" sets -o to "out.txt", and then "in.txt" goes to the
        /// positional parameter.
        /// </summary>
        public bool ParseCommandLineParams(string[] pParams)
        {
            // Clears the flags from any earlier parse, so that compulsory and positional checks
            // reflect only these arguments.
            foreach (IEStartupParam _StartupParam in FStartupParams)
            {
                _StartupParam.ResetSpecified();
            }
            bool _Continue = true;
            IEStartupParam _Param = null;
            foreach (string _Opt in pParams)
            {
                // Options may start with "/" or "-". As a result, a value beginning with either
                // character, such as "-5", cannot follow a value-taking option and raises
                // FoundParameterNotValueError.
                if ((_Opt[0] == '/') || (_Opt[0] == '-'))
                {
                    if (_Param != null)
                    {
                        throw new EXStartupParamException(string.Format(ELGlobal.FoundParameterNotValueError, _Param.Name, _Opt) + "\n\n" + UsageHelpText);
                    }
                    if (_Opt.Substring(1) == "")
                    {
                        throw new EXStartupParamException(string.Format(ELGlobal.InvalidCommandLineParameter, _Opt) + "\n\n" + UsageHelpText);
                    }
                    _Param = GetStartupParam(_Opt.Substring(1));
                    if (_Param == null)
                    {
                        throw new EXStartupParamException(string.Format(ELGlobal.InvalidCommandLineParameter, _Opt) + "\n\n" + UsageHelpText);
                    }
                    _Param.SetSpecified();
                    // _Param is left non-null only for a Normal parameter that takes a value,
                    // which makes the next argument its value.
                    switch (_Param.ParamType)
                    {
                        case ENStartupParamType.Debug:
                            _Param = null;
                            EGGlobal.InDebugMode = true;
                            break;
                        // Shows usage and stops parsing at once, so the remaining arguments and
                        // the validation of compulsory parameters are skipped.
                        case ENStartupParamType.Help:
                            ECLib.ShowInfo(UsageHelpText);
                            _Continue = false;
                            _Param = null;
                            break;
                        case ENStartupParamType.Normal:
                            if (!_Param.HasValue)
                            {
                                _Param = null;
                            }
                            break;
                        case ENStartupParamType.Verbose:
                            _Param = null;
                            EGGlobal.InVerboseMode = true;
                            break;
                    }
                    if (_Continue == false)
                    {
                        break;
                    }
                }
                else
                {
                    if (_Param != null)
                    {
                        _Param.Value = _Opt;
                        _Param = null;
                    }
                    else
                    {
                        _Param = null;
                        // Gives a bare argument to the first positional parameter whose
                        // IsSpecified is still false. When none is found, the argument is
                        // rejected.
                        foreach (IEStartupParam _StartupParam in FStartupParams)
                        {
                            if (!_StartupParam.IsSpecified && (_StartupParam.Code == ""))
                            {
                                _Param = _StartupParam;
                                break;
                            }
                        }
                        if (_Param != null)
                        {
                            _Param.Value = _Opt;
                            _Param = null;
                        }
                        else
                        {
                            throw new EXStartupParamException(string.Format(ELGlobal.InvalidCommandLineParameter, _Opt) + "\n\n" + UsageHelpText);
                        }
                    }
                }
            }
            // A value-taking option left last is not rejected in the loop; ValidateStartupParams
            // rejects it only if its Value equals an empty string.
            if (_Continue)
            {
                ValidateStartupParams();
            }
            return _Continue;
        }

        /// <summary>
        /// Calls Shutdown first, so the finish message is logged while the old logging level still
        /// applies. It then clears the managers and parameters and restores the global defaults,
        /// allowing Init to run again.
        /// </summary>
        public void Reset()
        {
            Shutdown();
            EGStorage.Reset();
            EGSecurity.Reset();
            FStartupParams.Clear();
            FInitDone = false;
            FLoggingLevel = ENLoggingLevel.None;
            EGGlobal.IconFile = "App.ico";
            EGGlobal.InDebugMode = false;
            EGGlobal.InVerboseMode = false;
        }

        /// <summary>
        /// Writes under HKEY_LOCAL_MACHINE as a DWORD. Registry exceptions from SetRegistryValue
        /// are not caught and reach the caller.
        /// </summary>
        public void SetRegistryInteger(string pName, int pValue)
        {
            SetRegistryValue(Registry.LocalMachine, pName, pValue, RegistryValueKind.DWord);
        }

        public void SetRegistryString(string pName, string pValue)
        {
            SetRegistryValue(Registry.LocalMachine, pName, pValue, RegistryValueKind.String);
        }

        public void SetRegistryUserInteger(string pName, int pValue)
        {
            SetRegistryValue(Registry.CurrentUser, pName, pValue, RegistryValueKind.DWord);
        }

        public void SetRegistryUserString(string pName, string pValue)
        {
            SetRegistryValue(Registry.CurrentUser, pName, pValue, RegistryValueKind.String);
        }

        /// <summary>
        /// Shuts down storage before logging the finish message.
        /// </summary>
        public void Shutdown()
        {
            EGStorage.Shutdown();
            WriteToLog(ELGlobal.LogApplicationFinished);
        }

        /// <summary>
        /// Writes only at the Full level, whereas WriteErrorToLog also writes at ErrorsOnly. At
        /// None, both write nothing.
        /// </summary>
        public void WriteToLog(string pText)
        {
            if (FLoggingLevel == ENLoggingLevel.Full)
            {
                DoWriteLog(pText);
            }
        }

        public void WriteErrorToLog(string pText)
        {
            if ((FLoggingLevel == ENLoggingLevel.Full) || (FLoggingLevel == ENLoggingLevel.ErrorsOnly))
            {
                DoWriteLog(pText);
            }
        }

        #endregion      

        #region Auxiliary Methods

        /// <summary>
        /// Appends to &lt;CommonApplicationData&gt;\APP_DATA_FOLDER\&lt;entry assembly
        /// name&gt;.log, creating the folder if needed. The file is opened and closed on every
        /// call.
        /// </summary>
        private void DoWriteLog(string pText)
        {
            string _Folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + APP_DATA_FOLDER;
            if (!Directory.Exists(_Folder))
            {
                Directory.CreateDirectory(_Folder);
            }
            TextWriter _TextWriter = File.AppendText(_Folder + "\\" + Assembly.GetEntryAssembly().GetName().Name + ".log");
            try
            {
                // Each newline-separated piece gets its own timestamp and user prefix, so "a\nb"
                // becomes two log lines.
                foreach (string _Line in pText.Split(new char[] { '\n' }))
                {
                    _TextWriter.WriteLine("[{0} {1}] {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Environment.UserName, _Line);
                    _TextWriter.Flush();
                }
            }
            finally
            {
                _TextWriter.Close();
            }
        }

        /// <summary>
        /// Reads from &lt;root&gt;\SOFTWARE\&lt;MIDAFEN_REGISTRY_KEY&gt;\&lt;ProductName&gt;. The
        /// vendor and product keys are created if they are missing, even on a read. pDefault is
        /// returned when the value is absent.
        /// </summary>
        private object GetRegistryValue(RegistryKey pRegKey, string pValue, object pDefault)
        {
            object _Result = pDefault;
            try 
 		    {
                // Both keys are opened read-only. Missing keys are created from the root with
                // their full path, because a read-only key cannot create subkeys.
                RegistryKey _Software = pRegKey.OpenSubKey(SOFTWARE_REGISTRY_KEY, false);
                try
                {
                    RegistryKey _Midafen = _Software.OpenSubKey(MIDAFEN_REGISTRY_KEY, false);
                    try
                    {
                        if (_Midafen == null)
                        {
                            _Midafen = pRegKey.CreateSubKey(SOFTWARE_REGISTRY_KEY + "\\" + MIDAFEN_REGISTRY_KEY);
                        }
                        RegistryKey _Application = _Midafen.OpenSubKey(Application.ProductName);
                        try
                        {
                            if (_Application == null)
                            {
                                _Application = pRegKey.CreateSubKey(SOFTWARE_REGISTRY_KEY + "\\" + MIDAFEN_REGISTRY_KEY + "\\" + Application.ProductName);
                            }
                            _Result = _Application.GetValue(pValue, pDefault);
                        }
                        finally
                        {
                            if (_Application != null)
                            {
                                _Application.Close();
                            }
                        }
                    }
                    finally
                    {
                        _Midafen.Close();
                    }
                }
                finally
                {
                    _Software.Close();
                }
            }
            finally
            {
                pRegKey.Close();
            }
            return _Result;
        }

        /// <summary>
        /// Opens every level writable, so that a missing vendor or product key can be created
        /// beneath its parent. pKind decides the stored type, with DWord for integers and String
        /// for text.
        /// </summary>
        private void SetRegistryValue(RegistryKey pRegKey, string pName, object pValue, RegistryValueKind pKind)
        {
            try
            {
                RegistryKey _Software = pRegKey.OpenSubKey(SOFTWARE_REGISTRY_KEY, true);
                try
                {
                    RegistryKey _Midafen = _Software.OpenSubKey(MIDAFEN_REGISTRY_KEY, true);
                    try
                    {
                        if (_Midafen == null)
                        {
                            _Midafen = _Software.CreateSubKey(MIDAFEN_REGISTRY_KEY);
                        }
                        RegistryKey _Application = _Midafen.OpenSubKey(Application.ProductName, true);
                        {
                            try
                            {
                                if (_Application == null)
                                {
                                    _Application = _Midafen.CreateSubKey(Application.ProductName);
                                }
                                _Application.SetValue(pName, pValue, pKind);
                            }
                            finally
                            {
                                if (_Application != null)
                                {
                                    _Application.Close();
                                }
                            }
                        }
                    }
                    finally
                    {
                        _Midafen.Close();
                    }
                }
                finally
                {
                    _Software.Close();
                }
            }
            finally
            {
                pRegKey.Close();
            }
        }

        /// <summary>
        /// Reports the exception together with the application, version, machine, operating system,
        /// user, CLR, working set and current directory. It only shows the message and does not
        /// write it to the log.
        /// </summary>
        private void UnhandledHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception _Ex = (Exception)args.ExceptionObject;
            string _Message =
                string.Format(ELGlobal.UnhandledErrorHeader, _Ex.Message) +
                "\n\n  " + string.Format(ELGlobal.UnhandledErrorClass, _Ex.GetType().FullName) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorApplication, Assembly.GetEntryAssembly().GetName().Name) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorVersion, Assembly.GetEntryAssembly().GetName().Version) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorMachine, Environment.MachineName) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorOSVersion, Environment.OSVersion.ToString()) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorDomain, Environment.UserDomainName) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorUserName, Environment.UserName) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorCLR, Environment.Version.ToString()) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorWorkingSet, Environment.WorkingSet) +
                "\n  " + string.Format(ELGlobal.UnhandledErrorCurrentDirectory, Environment.CurrentDirectory);
            ECLib.ShowError(_Message);
        }

        /// <summary>
        /// Runs after a parse that was not stopped by help. It throws the first breach found, in
        /// registration order: a compulsory parameter that was not given, or a given value-taking
        /// parameter whose Value equals an empty string.
        /// </summary>
        private void ValidateStartupParams()
        {
            foreach (IEStartupParam _StartupParam in FStartupParams)
            {
                if (_StartupParam.IsCompulsory && !_StartupParam.IsSpecified)
                {
                    throw new EXStartupParamException(string.Format(ELGlobal.MissingCommandLineParameter, _StartupParam.Name) + "\n\n" + UsageHelpText);
                }
                if (_StartupParam.IsSpecified && _StartupParam.HasValue && _StartupParam.Value.Equals(""))
                {
                    throw new EXStartupParamException(string.Format(ELGlobal.InvalidCommandLineParameterValue, _StartupParam.Name) + "\n\n" + UsageHelpText);
                }
            }
        }

        #endregion        

        /// <summary>
        /// Names the log folder under CommonApplicationData and the SOFTWARE and vendor subkeys
        /// that the registry helpers use.
        /// </summary>
        private const string APP_DATA_FOLDER = "Midafen";
        private const bool LOGGING_ENABLED = true;
        private const string SOFTWARE_REGISTRY_KEY = "SOFTWARE";
        private const string MIDAFEN_REGISTRY_KEY = "Midafen";

	}
}
