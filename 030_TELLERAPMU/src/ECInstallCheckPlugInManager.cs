/*
 * Loads the check file named by the XMLFile parameter, finds its eml:MeterDescription and
 * eml:Worksheet children, and initialises a new meter description and the worksheet from them. It
 * then writes the worksheet's CSV into an output folder it creates. A missing element or a caught
 * load error goes into XmlErrorList, and the first message is thrown as EXXmlParseFailException
 * before any output is written. The worksheet is created once per manager and reused across runs;
 * the meter description is replaced on each Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Runs a check: reads the check file (its eml:MeterDescription describes the meter's data,
    /// its eml:Worksheet lays out the sheet), then has the worksheet read the meter and write the
    /// CSV file into the meter results folder, or the worksheet's OutputPath.
    /// </summary>
    internal class ECInstallCheckPlugInManager : IEInstallCheckPlugInManager
    {
        private const string XML_FILE_PARAMETER = "XMLFile";
        private const string METER_RESULTS_FOLDER = "MeterResultsFolder";

        private readonly List<string> FXmlErrorList = new List<string>();
        private readonly ECWorksheet FWorksheet = EGInstallCheckPlugIn.Factory.NewWorksheet();
        private ECMeterDescription FMeterDescription;

        public void Start()
        {
            // Cleared so that messages from an earlier run are neither reported again nor counted
            // as a failure of this one.
            FXmlErrorList.Clear();
            FMeterDescription = EGInstallCheckPlugIn.Factory.NewMeterDescription();
            // With no resolver, external resources such as a referenced DTD are not fetched while
            // loading.
            XmlDocument lDocument = new XmlDocument { XmlResolver = null };
            XmlNode lDescription = null;
            XmlNode lWorksheet = null;
            try
            {
                lDocument.Load((string)EGInstallCheckPlugIn.PlugIn.Parameters[XML_FILE_PARAMETER]);
                // Only direct children of the root are scanned; if an element name repeats, the
                // last one found wins.
                foreach (XmlNode lNode in lDocument.DocumentElement.ChildNodes)
                {
                    if (lNode.Name == "eml:MeterDescription")
                        lDescription = lNode;
                    else if (lNode.Name == "eml:Worksheet")
                        lWorksheet = lNode;
                }
                if (lDescription == null)
                    FXmlErrorList.Add(string.Format(ELInstallCheckPlugIn.ElementMissing, "eml:MeterDescription"));
                if (lWorksheet == null)
                    FXmlErrorList.Add(string.Format(ELInstallCheckPlugIn.ElementMissing, "eml:Worksheet"));
                // Both elements must be found before either is initialised.
                if (FXmlErrorList.Count == 0)
                {
                    FMeterDescription.InitFromXml(lDescription);
                    FWorksheet.InitFromXml(lWorksheet);
                }
            }
            catch (Exception lException) when (lException is XmlException || lException is IOException || lException is NullReferenceException || lException is FormatException || lException is KeyNotFoundException)
            {
                FXmlErrorList.Add(lException.Message);
            }
            if (FXmlErrorList.Count > 0)
                throw new EXXmlParseFailException(FXmlErrorList[0]);

            // Reaching this point means no error was recorded, so both elements were found and
            // lWorksheet is set.
            XmlAttribute lOutputPath = lWorksheet.Attributes["OutputPath"];
            // The folder is taken relative to the entry assembly's folder; Path.Combine returns an
            // absolute OutputPath unchanged. Without OutputPath, the MeterResultsFolder setting is
            // used, defaulting to ".\\Results".
            string lFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), lOutputPath != null ? lOutputPath.Value : EGFwk.GetAppSetting<string>(METER_RESULTS_FOLDER, ".\\Results"));
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(lFolder);
            FWorksheet.OutputPath = lFolder;
            FWorksheet.WriteCSV();
        }

        public ECMeterDescription MeterDescription
        {
            get { return FMeterDescription; }
        }

        public List<string> XmlErrorList
        {
            get { return FXmlErrorList; }
        }

        public string LastOutFileName
        {
            get { return FWorksheet.LastOutFileName; }
        }

        public ECWorksheet Worksheet
        {
            get { return FWorksheet; }
        }
    }
}
