/*
 * Builds a read-only day type from an XML day node, parsing its key, name and kind attributes and
 * one switching time per "swtimes" child. After parsing, the list is made to start at minute 0 and
 * is sorted by minute, so callers can walk it from midnight onward. GetV3DayDefinition converts
 * the day through the tariff manager once and caches the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECV2DayType : ECBase
    {
        private readonly int FID;
        private readonly string FName;
        private readonly bool FFromReading;
        private readonly List<ECV2SwitchingTime> FSwitchingTimes = new List<ECV2SwitchingTime>();
        private IEDayDefinition FV3DayDefinition = null;
        
        private int CompareSwitchingTimes(ECV2SwitchingTime pSwt1, ECV2SwitchingTime pSwt2)
        {
            return pSwt1.Minutes.CompareTo(pSwt2.Minutes);
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "ID", FID);
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "From Reading", FFromReading);
            AddDebugData(pNode, "Switching Times", FSwitchingTimes);
            AddDebugData(pNode, "V3 Day Definition", FV3DayDefinition);
        }
          
        public ECV2DayType(XmlNode pDayNode)
        {
            // read attributes
            Dictionary<string, string> lMap = EGScheme.Manager.GetNodeAttributes(pDayNode);
            // Each attribute lookup throws if the attribute is missing, and key must parse as an
            // integer.
            FID = int.Parse(lMap["key"]);
            FName = lMap["name"];
            // Only kind "2" marks the day as from reading; any other value gives false.
            FFromReading = lMap["kind"] == "2";
            FV3DayDefinition = null;
            // read children
            // need initial switching time definition (from midnight to the first switching time)
            ushort lMinSWT = 1440;
            ECV2SwitchingTime lMaxSwitchingTime = new ECV2SwitchingTime(0, 0, 0);
            foreach (XmlNode lNodes in pDayNode.ChildNodes)
            {
                // The child name match ignores case.
                if (lNodes.Name.ToLower() == "swtimes")
                {
                    ECV2SwitchingTime lV2SWT = new ECV2SwitchingTime(lNodes);
                    if (lV2SWT.Minutes < lMinSWT)
                        lMinSWT = lV2SWT.Minutes;
                    // Strictly greater, so among equal latest times the first one seen is kept.
                    if (lV2SWT.Minutes > lMaxSwitchingTime.Minutes)
                        lMaxSwitchingTime = lV2SWT;
                    FSwitchingTimes.Add(lV2SWT);
                }
            }
            // When no switch falls at midnight, a minute-0 entry repeats the rates and MDs of the
            // latest switch, carrying the end-of-day state over midnight. Example: times 360 and
            // 1320 get an added entry at 0 with the settings of 1320, sorted to 0, 360, 1320. A
            // day with no switching times gets no entry.
            if (FSwitchingTimes.Count > 0 && lMinSWT > 0)
            {
                FSwitchingTimes.Add(new ECV2SwitchingTime(0, lMaxSwitchingTime.ActiveRates, lMaxSwitchingTime.ActiveMDs));
            }
            FSwitchingTimes.Sort(CompareSwitchingTimes);
        }

        public IEDayDefinition GetV3DayDefinition(IEDBConnection pDB)
        {
            // Converted on the first call only; later calls return the cached definition and
            // ignore pDB.
            return FV3DayDefinition ?? (FV3DayDefinition = EGTariff.Manager.ConvertV2DayDefinitionToV3(pDB, this));
        }

        public int ID
        {
            get { return FID; }
        }
        public string Name
        {
            get { return FName; }
        }
        public bool IsFromReading
        {
            get { return FFromReading; }
        }
        public List<ECV2SwitchingTime> SwitchingTimes
        {
            get { return FSwitchingTimes; }
        }


    }
}
