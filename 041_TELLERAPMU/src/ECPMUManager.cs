/*
 * Loads plugins, help keywords and settings, and coordinates a V2 data import across the
 * connection manager, the security manager and every loaded plugin. The constructor resolves the
 * help file, reads its keyword map and collects the tagged plugin types. GetSetOfPlugIns turns
 * those types into instances on first use and caches them, and the about text, plugin lookups and
 * import all go through that cache. Settings are read from and written to a ".sscf" file beside
 * the entry assembly, and nothing is kept in memory between calls. StartPMU stores the main form
 * and export format in static fields, so StartPlugIn works only after it has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using TELLERA.AppFwk;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implementation of IEPMUManager.
    /// See EGPMU documentation for details.
    /// </summary>
    internal class ECPMUManager : IEPMUManager
    {
        /// <summary>
        /// Holds the types tagged with ECPMUPlugInAttribute that the constructor collects;
        /// GetSetOfPlugIns reads it to create the plugin instances.
        /// </summary>
        private readonly IEnumerable<Type> FPlugInTypes = new List<Type>();
        /// <summary>
        /// Null until GetSetOfPlugIns first runs, then holds the plugins that loaded successfully
        /// for the rest of this instance's life.
        /// </summary>
        private List<IEPMUPlugIn> FPlugIns;
        /// <summary>
        /// Static, so StartPlugIn on any manager instance reaches the form created by the most
        /// recent StartPMU call.
        /// </summary>
        private static IUMain FMainForm;
        private static IUImport FImportForm;
        /// <summary>
        /// Full path of the help file, or null when the configured file does not exist.
        /// </summary>
        private readonly string FHelpNamespace = null;
        private const string CONFIG_EXT = ".sscf";
        /// <summary>
        /// Maps each keyword element name to its keyword attribute value; LoadKeywords fills it and
        /// GetHelpKeyword reads it.
        /// </summary>
        private readonly Dictionary<string, string> FKeywords = new Dictionary<string, string>();
        private const string HELP_NAMESPACE_KEY = "HelpNamespace";
        private const string DEF_HELP_FILE = "SMARTset.chm";
        /// <summary>
        /// Static, so the format passed to the most recent StartPMU call is the one every instance
        /// reports.
        /// </summary>
        private static ENExportFileFormat FExportFileFormat = ENExportFileFormat.SQLServerCE;
        /// <summary>
        /// A non-empty value adds its own line, followed by a blank line, near the top of
        /// GetAboutInfo.
        /// </summary>
        private string FReleaseState = "";

        /// <summary>
        /// Construct new instance.
        /// </summary>
        public ECPMUManager()
        {
            // Falls back to the default help file name when the settings file has no HelpNamespace
            // entry.
            FHelpNamespace = GetConfigValue(HELP_NAMESPACE_KEY, DEF_HELP_FILE);
            // Both an empty setting and a missing file leave HelpNamespace null and the keyword
            // map empty.
            if (FHelpNamespace == "" || !File.Exists(FHelpNamespace))
            {
                FHelpNamespace = null;
            }
            else
            {
                // FileInfo resolves a relative name against the current directory, and the keyword
                // file is that full path with ".sscf" appended, e.g. "Help.chm" becomes "<full
                // path>\Help.chm.sscf".
                FileInfo lFile = new FileInfo(FHelpNamespace);
                FHelpNamespace = lFile.FullName;
                LoadKeywords(FHelpNamespace + CONFIG_EXT);
            }
            // Only the plugin types are collected here; instances are created later by
            // GetSetOfPlugIns.
            FPlugInTypes = EGFwk.GetExternalTaggedTypes(typeof(ECPMUPlugInAttribute), "ssmg");
            EGFwk.AboutFormType = typeof(UIPMUAbout);
        }

        /// <summary>
        /// Event handlers.
        /// </summary>
        public event EHRegisterExportDatabase OnRegisterExportDatabase;

        /// <summary>
        /// Load the config keywords from the XML specified.
        /// </summary>
        /// <param name="pFileName">Filename for XML.</param>
        private void LoadKeywords(string pFileName)
        {
            XmlDocument lXml = new XmlDocument();
            // With no resolver, loading fetches no external DTDs or entities.
            lXml.XmlResolver = null;
            // A missing keyword file leaves FKeywords empty, so GetHelpKeyword returns null for
            // every topic.
            if (File.Exists(pFileName))
            {
                lXml.Load(pFileName);
                // Only top-level nodes are checked, so the keywords element must be the document
                // element (name matched in any case).
                foreach (XmlNode lNode in lXml.ChildNodes)
                {
                    if (lNode.Name.ToLower() == "keywords")
                    {
                        foreach (XmlNode lKey in lNode.ChildNodes)
                        {
                            string lName = lKey.Name;
                            // Takes the first attribute named "keyword" in any case; elements
                            // without one are skipped.
                            string lValue = (from XmlAttribute attr in lKey.Attributes
                                             where attr.Name.ToLower() == "keyword"
                                             select attr.Value).FirstOrDefault<string>();
                            if (lValue != null)
                            {
                                // Dictionary.Add throws ArgumentException for a repeated element
                                // name, and because this runs from the constructor, the exception
                                // leaves the constructor.
                                FKeywords.Add(lName, lValue);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Retrieve plugin about information.
        /// </summary>
        /// <returns></returns>
        public List<String> GetAboutInfo()
        {
            // The result starts with a blank line, then the optional release state and a blank
            // line, the library version, a blank line, a heading, one line per plugin, and finally
            // each plugin's own lines.
            List<String> lSL = new List<string>() { "" };
            if (FReleaseState != "")
            {
                lSL.Add(FReleaseState);
                lSL.Add("");
            }
            lSL.Add(String.Format(ELPMU.AboutDLMSLibraryVersion, libCosemClientDotNet.Constants.VERSION()));
            lSL.Add("");
            lSL.Add(ELPMU.AboutInstalledPlugIns + ":");
            lSL.AddRange(from pPlugin in GetSetOfPlugIns()
                         select "  " + pPlugin.Name + " [" + pPlugin.GetType().Assembly.GetName().Version.ToString() + "]");
            // Appended after the whole plugin list, in load order; the second GetSetOfPlugIns call
            // returns the cached list.
            foreach (IEPMUPlugIn lPlugin in GetSetOfPlugIns())
            {
                lSL.AddRange(lPlugin.GetAboutInfo());
            }
            return lSL;
        }

        /// <summary>
        /// Retrieve help topic from code.
        /// </summary>
        /// <param name="pTopic">Help topic specified.</param>
        /// <returns>Help filename generated, or null if none.</returns>
        public String GetHelpKeyword(String pTopic)
        {
            try
            {
                // A known topic maps to its keyword plus ".html", e.g. keyword "intro" gives
                // "intro.html"; an unknown topic throws KeyNotFoundException and a null topic
                // ArgumentNullException, and both are caught to give null.
                return FKeywords[pTopic] + ".html";
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieve a set of plugins.
        /// </summary>
        /// <returns>Plugins loaded.</returns>
        public List<IEPMUPlugIn> GetSetOfPlugIns()
        {
            // Runs once per instance: after the first call FPlugIns is non-null even if empty, so
            // types that failed to load are not retried.
            if (FPlugIns == null)
            {
                FPlugIns = new List<IEPMUPlugIn>();
                foreach (Type lType in FPlugInTypes)
                {
                    try
                    {
                        try
                        {
                            // Creates each plugin with its parameterless constructor under the
                            // current UI culture; a type that does not implement IEPMUPlugIn fails
                            // the cast with InvalidCastException.
                            IEPMUPlugIn lPlugIn = (IEPMUPlugIn)Activator.CreateInstance(lType, BindingFlags.CreateInstance, null, new Object[] { }, Thread.CurrentThread.CurrentUICulture);
                            // Plugins must report a FrameworkVersion of exactly 52u; any other
                            // value rejects them.
                            if (lPlugIn.FrameworkVersion != 52u)
                            {
                                // This is thrown inside the inner try, so the general catch below
                                // catches it and wraps it again with the invocation message, and
                                // this version text becomes lX.Message.
                                throw new EXException(String.Format(ELPMU.IncorrectFrameworkVersion, lPlugIn.PlugInType.ToString(), lPlugIn.FrameworkVersion, 52u));
                            }
                            FPlugIns.Add(lPlugIn);
                        }
                        catch (InvalidCastException)
                        {
                            // Thrown from a catch clause, so it skips the sibling catch and goes
                            // straight to the outer handler.
                            throw new EXException(String.Format(ELPMU.PlugInInterfaceError, lType.Name));
                        }
                        catch (Exception lX)
                        {
                            // The message is the invocation error, a blank line and the exception
                            // message, plus a blank line and the inner exception's message when
                            // there is one.
                            String lErr = String.Format(ELPMU.PlugInInvocationError, lType.Name) + ":\n\n" + lX.Message;
                            if (lX.InnerException != null)
                            {
                                lErr += "\n\n" + lX.InnerException.Message;
                            }
                            throw new EXException(lErr, lX);
                        }
                    }
                    catch (EXException lE)
                    {
                        // The failure is reported and the loop moves on to the next type, so one
                        // bad plugin does not stop the others from loading.
                        EGFwk.HandleException(lE);
                    }
                }
            }
            return FPlugIns;
        }

        /// <summary>
        /// Retrieve setting from configuration file.
        /// </summary>
        /// <param name="pName">Setting name to retrieve.</param>
        /// <param name="pDefaultValue">Value to use if no settings found.</param>
        /// <returns>Configured value, or default if not.</returns>
        public String GetConfigValue(String pName, String pDefaultValue)
        {
            // The default is returned if the file is missing, has no settings element, has no
            // matching setting, or the matching setting has no value attribute.
            String lValue = pDefaultValue;
            XmlDocument lXML = new XmlDocument();
            lXML.XmlResolver = null;
            // The path is the entry assembly's path plus ".sscf", e.g. "App.exe" gives
            // "App.exe.sscf"; the file is read again on every call.
            String lAppCfg = Assembly.GetEntryAssembly().Location + CONFIG_EXT;
            if (File.Exists(lAppCfg))
            {
                lXML.Load(lAppCfg);
                foreach (XmlNode lSettingsNode in lXML.ChildNodes)
                {
                    if (lSettingsNode.Name.ToLower() == "settings")
                    {
                        foreach (XmlNode lSettingNode in lSettingsNode.ChildNodes)
                        {
                            // Names match in any case, and the first matching element decides the
                            // result even if it lacks a value attribute.
                            if (lSettingNode.Name.ToLower() == pName.ToLower())
                            {
                                foreach (XmlAttribute lAttr in lSettingNode.Attributes)
                                {
                                    if (lAttr.Name.ToLower() == "value")
                                    {
                                        lValue = lAttr.Value;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            return lValue;
        }

        /// <summary>
        /// Retrieve a single plugin.
        /// </summary>
        /// <param name="pType">Plugin type required.</param>
        /// <returns>PlugIn if found, or null if instance not found.</returns>
        public IEPMUPlugIn GetPlugIn(ENPlugInType pType)
        {
            // Returns the first plugin of that type in load order, or null if none loaded.
            return (from pPlugin in GetSetOfPlugIns()
                    where pPlugin.PlugInType == pType
                    select pPlugin).FirstOrDefault<IEPMUPlugIn>();
        }

        /// <summary>
        /// Import a V2 metering database to V3 representation.
        /// </summary>
        /// <param name="pDB">Database connection.</param>
        /// <param name="pFileName">Filename of V2 Metering Loader Settings file.</param>
        /// <param name="pCallback">Progress display callback.</param>
        public void ImportFromV2(IEDBConnection pDB, string pFileName, EPReportProgress pCallback)
        {
            DateTime lStart = DateTime.Now;
            pCallback(String.Format(ELPMU.ImportFromV2Started, lStart.ToLongDateString() + " " + lStart.ToLongTimeString()));
            XmlDocument lXml = new XmlDocument();
            lXml.XmlResolver = null;
            try
            {
                lXml.Load(pFileName);
                // Connection data is imported first, then security data, then every plugin, with
                // the scheme manager plugin held back until last.
                EGConnection.Manager.ImportFromV2(pDB, lXml, pCallback);
                // Security data is imported only when the security manager is an
                // ECSecurityManager.
                if (EGFwk.SecurityManager is ECSecurityManager)
                {
                    (EGFwk.SecurityManager as ECSecurityManager).ImportFromV2(lXml, pCallback);
                }
                IEPMUPlugIn lInstance = null;
                foreach (IEPMUPlugIn lPlugIn in GetSetOfPlugIns())
                {
                    // The scheme manager is held back; every other plugin is passed the settings
                    // file's directory in load order.
                    if (lPlugIn.PlugInType == ENPlugInType.SchemeManager)
                    {
                        lInstance = lPlugIn;
                    }
                    else
                    {
                        lPlugIn.ImportFromV2(pDB, lXml, pCallback, new FileInfo(pFileName).DirectoryName);
                    }
                }
                if (lInstance != null)
                {
                    lInstance.ImportFromV2(pDB, lXml, pCallback, new FileInfo(pFileName).DirectoryName);
                }
                DateTime lStop = DateTime.Now;
                TimeSpan lSpan = lStop - lStart;
                // Reports the end time and the elapsed time in seconds, e.g. a run from 10:00:00
                // to 10:00:42 reports 42.
                pCallback(String.Format(ELPMU.ImportFromV2Ended, lStop.ToLongDateString() + " " + lStop.ToLongTimeString(), lSpan.TotalSeconds));
            }
            catch (Exception lX)
            {
                // Any exception ends the import at that step; this method undoes nothing already
                // imported and reports only the indented message, with no end line.
                pCallback("   " + lX.Message);
            }
        }

        /// <summary>
        /// Determine whether plugin is installed.
        /// </summary>
        /// <param name="pType">Type being queried for.</param>
        /// <returns>true if present.</returns>
        public bool IsPlugInInstalled(ENPlugInType pType)
        {
            // False when no plugin of the type is loaded, because FirstOrDefault on bool gives
            // false; otherwise true only if every prerequisite type is also loaded, e.g.
            // prerequisites {A, B} with only A loaded give false, and no prerequisites give true.
            return (from plugin in GetSetOfPlugIns()
                    where plugin.PlugInType == pType
                    select plugin).Select(plugin =>
                        plugin.Prerequisites.Select(pPrereq => GetSetOfPlugIns().Any(pSubplugin => pSubplugin.PlugInType == pPrereq)).All(pFound => pFound)
                    )
                    .FirstOrDefault();
        }

        /// <summary>
        /// Callback allowing EG Connection to register itself.
        /// </summary>
        /// <param name="pFileName">Filename to load.</param>
        public void RegisterExportDatabase(string pFileName)
        {
            // With no subscriber, the request cannot be handled, so the factory's exception is
            // thrown to the caller.
            if (OnRegisterExportDatabase != null)
            {
                OnRegisterExportDatabase(pFileName);
            }
            else
            {
                throw EGFwk.Factory.NewException(ELPMU.CannotRegisterExportDatabaseFile);
            }
        }

        /// <summary>
        /// Save configuration value.
        /// </summary>
        /// <param name="pName">Configuration value.</param>
        /// <param name="pValue">Value to save.</param>
        public void SetConfigValue(String pName, String pValue)
        {
            XmlDocument lXML = new XmlDocument();
            lXML.XmlResolver = null;
            // Uses the same file as GetConfigValue; a missing file starts from an empty document.
            String lAppCfg = Assembly.GetEntryAssembly().Location + CONFIG_EXT;
            if (File.Exists(lAppCfg))
            {
                lXML.Load(lAppCfg);
            }
            // Each pass adds at most one missing level and loops again, e.g. starting from an
            // empty document: pass one adds Settings, pass two adds the setting element, and pass
            // three adds its Value attribute and ends the loop.
            bool lDone = false;
            while (!lDone)
            {
                bool lSettingsFound = false;
                foreach (XmlNode lSettingsNode in lXML.ChildNodes)
                {
                    if (lSettingsNode.Name.ToLower() == "settings")
                    {
                        lSettingsFound = true;
                        bool lSettingFound = false;
                        foreach (XmlNode lSettingNode in lSettingsNode.ChildNodes)
                        {
                            if (lSettingNode.Name.ToLower() == pName.ToLower())
                            {
                                lSettingFound = true;
                                bool lValueFound = false;
                                foreach (XmlAttribute lAttr in lSettingNode.Attributes)
                                {
                                    if (lAttr.Name.ToLower() == "value")
                                    {
                                        lValueFound = true;
                                        lAttr.Value = pValue;
                                        lDone = true;
                                        break;
                                    }
                                }
                                if (!lValueFound)
                                {
                                    // The attribute is named "Value", which GetConfigValue matches
                                    // in any case.
                                    XmlAttribute lNewAttr = lXML.CreateAttribute("Value");
                                    lNewAttr.Value = pValue;
                                    lSettingNode.Attributes.Append(lNewAttr);
                                    lDone = true;
                                }
                                break;
                            }
                        }
                        if (!lSettingFound)
                        {
                            // The new element has no attribute yet; the next pass finds it and
                            // adds Value.
                            XmlElement lNewXML = lXML.CreateElement(pName);
                            lSettingsNode.AppendChild(lNewXML);
                        }
                        break;
                    }
                }
                if (!lSettingsFound)
                {
                    // Appended at document level so the next pass finds it as a top-level settings
                    // node.
                    XmlElement lNewXML = lXML.CreateElement("Settings");
                    lXML.AppendChild(lNewXML);
                }
            }
            // Saving creates the file when it did not exist.
            lXML.Save(lAppCfg);
        }

        /// <summary>
        /// Start PMU main form.
        /// </summary>
        /// <returns>Main form to be invoked.</returns>
        public IUMain StartPMU(ENExportFileFormat pExportFileFormat)
        {
            // Each call makes a new form and replaces the static reference that StartPlugIn uses.
            FMainForm = EGPMU.Factory.NewUIMain();
            FExportFileFormat = pExportFileFormat;
            return FMainForm;
        }

        /// <summary>
        /// Start import form.
        /// </summary>
        /// <returns>Import form to be invoked.</returns>
        public IUImport StartImport()
        {
            FImportForm = EGPMU.Factory.NewUIImport();
            return FImportForm;
        }

        /// <summary>
        /// Start a plugin.
        /// </summary>
        /// <param name="pType">Plugin type.</param>
        public bool StartPlugIn(ENPlugInType pType)
        {
            bool lOK = false;
            // Returns false when StartPMU has not yet run.
            if (FMainForm != null)
            {
                lOK = FMainForm.StartPlugIn(pType);
            }
            return lOK;
        }

        /// <summary>
        /// Get export file format.
        /// </summary>
        public ENExportFileFormat ExportFileFormat
        {
            get
            {
                return FExportFileFormat;
            }
        }

        /// <summary>
        /// Retrieve help namespace.
        /// </summary>
        public String HelpNamespace
        {
            get
            {
                return FHelpNamespace;
            }
        }

        /// <summary>
        /// Gets/sets prerelease status.
        /// </summary>
        public string ReleaseState
        {
            get
            {
                return FReleaseState;
            }
            set
            {
                FReleaseState = value;
            }
        }
    }
}
