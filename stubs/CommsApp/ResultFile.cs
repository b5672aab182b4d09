// Part of the stand-ins for the "Meter Communications Server" (CommsApp.exe) and the IEC 1107
// program (Chirpspc.exe): writes what a finished session gives back to the program, in the forms
// its readers take (073 ECResultScanner/ECFLAGResultFile, 041 ECCommsManager.ReadCommsLog).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace CommsAppStandIn
{
    internal static class ResultFile
    {
        /// <summary>
        /// Appends the session to a text results file (.mres, .res): a header line starting with a
        /// tab (serial at 1 for 16, scheme ID at 17 for 12, time HHmmss at 29, date yyMMdd at 35,
        /// achievement at 41 for 6, number of records in hex at 47 for 4, then the script name),
        /// the records ("CCCBBB data") and the printed messages (lines starting with a space).
        /// </summary>
        public static void AppendText(string pFileName, MeterSession pSession, string pName)
        {
            DateTime lNow = DateTime.Now;
            List<string> lLines = new List<string>
            {
                "\t" + Fixed(pSession.Serial, 16) + Fixed(pSession.SchemeId, 12) + lNow.ToString("HHmmssyyMMdd")
                    + pSession.Achievement + pSession.Records.Count.ToString("X4") + "\t" + pName
            };
            lLines.AddRange(pSession.Records);
            pSession.Printed.ForEach(pText => lLines.Add(" " + pText));
            File.AppendAllLines(pFileName, lLines);
        }

        /// <summary>
        /// Writes the sessions as a meter data set file (.mds).
        /// </summary>
        public static void WriteMeterDataSets(string pFileName, IEnumerable<MeterSession> pSessions, string pName)
        {
            XmlDocument lDocument = new XmlDocument();
            XmlElement lContainer = (XmlElement)lDocument.AppendChild(lDocument.CreateElement("meterdatasetcontainer"));
            foreach (MeterSession lSession in pSessions)
            {
                XmlElement lSet = (XmlElement)lContainer.AppendChild(lDocument.CreateElement("meterdataset"));
                lSet.SetAttribute("name", pName);
                lSet.SetAttribute("on", ((long)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds).ToString("X"));
                lSet.SetAttribute("status", lSession.Achievement == "000000" ? "SUCCESS" : lSession.Achievement == "FE0000" ? "LOGONFAILED" : "FAILED");
                lSet.SetAttribute("from", lSession.SignOn);
                lSet.SetAttribute("scheme", pName);
                lSet.SetAttribute("serial", lSession.Serial);
                lSet.SetAttribute("originator", "CommsApp");
                foreach (string lRecord in lSession.Records)
                {
                    XmlElement lRead = (XmlElement)lSet.AppendChild(lDocument.CreateElement("dataread"));
                    lRead.SetAttribute("id", lRecord.Substring(0, 6));
                    lRead.SetAttribute("data", lRecord.Substring(7));
                    lRead.SetAttribute("status", lRecord.Substring(7).StartsWith("ERR") ? "error" : "ok");
                }
            }
            lDocument.Save(pFileName);
        }

        /// <summary>
        /// Appends the session's line to comms.log: tab-separated labels and values.
        /// </summary>
        public static void AppendCommsLog(string pFileName, MeterSession pSession)
        {
            File.AppendAllLines(pFileName, new[]
            {
                string.Join("\t", "Time & Date:", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "Signon:", pSession.SignOn,
                    "Serial:", pSession.Serial, "Scheme:", pSession.SchemeId, "Transmitted packets:", pSession.Transmitted.ToString(),
                    "Received packets:", pSession.Received.ToString(), "Achievement:", pSession.Achievement)
            });
        }

        private static string Fixed(string pText, int pWidth)
        {
            return pText.Length > pWidth ? pText.Substring(0, pWidth) : pText.PadRight(pWidth);
        }
    }
}
