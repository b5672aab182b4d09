/*
 * Imports tariff and display settings from older V2 XML exports into the database through the
 * per-record ImportFromV2 calls of other classes, and looks up day definitions for that import.
 * ImportFromV2 first reads the reference data (day types and default display texts), then for each
 * tariff node reads seasons, changeover dates, sources, exclusion dates and display flags in one
 * pass over the children. It reads the display sequences in a second pass, because those need
 * values from the first. Last, it merges the day switching times of all seasons into shared rows.
 * ImportFromV2A1700Display does the same for A1700 display menus, collecting items into parent and
 * sub-item lists before it writes the sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    // Implementation of ECTariffManager

    internal partial class ECTariffManager : IETariffManager
    {
        // Methods

        public IEDayDefinition GetDayDefinition(int pID)
        {
            // Stays null when no non-deleted day definition has the requested ID, so callers must
            // check for null.
            IEDayDefinition result = null;

            // The loop does not break, so if several non-deleted items share the ID the last one
            // in enumeration order is returned.
            foreach (IEDayDefinition lDayDefinition in DayDefinitions.NonDeletedItems)
            {
                if (lDayDefinition.ID == pID)
                    result = lDayDefinition;
            }

            return result;
        }

        /// <summary>
        /// Maps a V2 day number to its V3 day definition by way of the V2 day types held in
        /// FV2DayTypes.
        /// </summary>
        public IEDayDefinition GetV3DayDefinition(IEDBConnection pDB,
            int pV2DayNumber)
        {
            // Select is lazy and FirstOrDefault pulls one element, so only the first day type
            // whose ID matches is converted; with no match the result is null.
            return FV2DayTypes
                .Where(daytype => daytype.ID == pV2DayNumber)
                .Select(daytype => daytype.GetV3DayDefinition(pDB))
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the page ID created for the last tariff node whose haspp attribute is true, or
        /// -1 when no such node exists. Every child record (seasons, dates, sources, displays,
        /// switching times) is written against that page ID, so a tariff node without haspp
        /// produces nothing.
        /// </summary>
        public int ImportFromV2(IEDBConnection pDB, ENPageType pType, XmlNode pNode,
            XmlNode pReferenceData, EDGroupA1120TariffAndDisplayBase pDataMapping)
        {
            // Starts at -1 and is replaced only when a tariff page is created; it is both the
            // return value and the parent ID for all records written below.
            int lResult = -1;
            // Lookup table indexed by the V2 source number read from the XML. Each use checks the
            // index against the table length first, and out-of-range numbers are treated the same
            // as a 255 entry.
            byte[] lSourceMappings = new byte[] {
                255, 0, 1, 255, 255, 255, 3, 5, 2, 4,
                255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                255, 255, 255, 255, 255, 255, 255, 255, 14, 15,
                255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                255, 255, 6, 7
            };

            // Runs before any reference or tariff node is read, so the transfer day definitions
            // exist before day types are resolved.
            InitialiseTransferDayDefinitions(pDB);

            // The reference data is processed ahead of the tariff nodes, so the day types from the
            // daytypes node are in place before any season looks up a day through
            // GetV3DayDefinition.
            foreach (XmlNode lRefNode in pReferenceData.ChildNodes)
            {
                // Element names are compared in lower case, so the XML tag case does not matter
                // here or in the other name checks below.
                if (lRefNode.Name.ToLower() == "daytypes")
                {
                    InitialiseV2DayTypes(pDB, lRefNode);
                }
                else if (lRefNode.Name.ToLower() == "deftexta11xx")
                {
                    foreach (XmlNode lTextNode in lRefNode.ChildNodes)
                    {
                        if (lTextNode.Name.ToLower() == "deftext")
                        {
                            // A missing attribute name would make the dictionary indexer throw, so
                            // each deftext node needs dispcode, all five obisfield attributes and
                            // english.
                            Dictionary<string, string> lTextAttributes = EGScheme.Manager.GetNodeAttributes(lTextNode);
                            // The dispcode text is parsed as a byte and cast to the
                            // display-defaults enum; a code with no matching default text gives
                            // null and the node is skipped.
                            IEA1120DisplayDefaultText lText = GetA1120DefaultText((ENA1120DisplayDefaults)Byte.Parse(lTextAttributes["dispcode"]));

                            if (lText != null)
                            {
                                // Builds a dotted OBIS string from fields C to G, putting a dot
                                // before a field only when both the text so far and that field are
                                // non-empty. For example C="1", D="8", E="", F="0", G="" gives
                                // "1.8.0"; an empty C with D="8" gives "8" with no leading dot.
                                string lOBIS = lTextAttributes["obisfieldc"];
                                if (lOBIS != "" && lTextAttributes["obisfieldd"] != "")
                                    lOBIS += ".";
                                lOBIS += lTextAttributes["obisfieldd"];
                                if (lOBIS != "" && lTextAttributes["obisfielde"] != "")
                                    lOBIS += ".";
                                lOBIS += lTextAttributes["obisfielde"];
                                if (lOBIS != "" && lTextAttributes["obisfieldf"] != "")
                                    lOBIS += ".";
                                lOBIS += lTextAttributes["obisfieldf"];
                                if (lOBIS != "" && lTextAttributes["obisfieldg"] != "")
                                    lOBIS += ".";
                                lOBIS += lTextAttributes["obisfieldg"];
                                // This assignment and the english text below overwrite the stored
                                // default text, which is then saved.
                                lText.OBISText = lOBIS;

                                lText.EnglishText = lTextAttributes["english"];

                                lText.Save(false);
                            }
                        }
                    }
                }
            }

            // Second main pass: each tariff child of the page node may become a separate page.
            foreach (XmlNode lTariffNode in pNode.ChildNodes)
            {
                // Reset for every tariff node, so a tariff without a defdispd child treats every
                // consumption display whose ctr is above zero as auto-cycle.
                int lAutoCycle = 0;

                if (lTariffNode.Name.ToLower() == "tariff")
                {
                    Dictionary<string, string> lTariffAttributes = EGScheme.Manager.GetNodeAttributes(lTariffNode);

                    // Only tariffs with haspp set to true are imported; the others are skipped
                    // without touching lResult.
                    if (lTariffAttributes["haspp"].ToLower() == "true")
                    {
                        // Creates the page record and keeps its ID for all the records that follow
                        // for this tariff.
                        lResult = EDPage.ImportFromV2(pDB, pType, lTariffAttributes["name"]);
                    
                        // These locals are filled by the first child pass and read by the second
                        // child pass and the switching-time merge, so they must be set before any
                        // display node is processed.
                        bool         lDoTariff      = (lTariffAttributes["dotariff"].ToLower() == "true");
                        UInt16       lChecksum      = UInt16.Parse(lTariffAttributes["chksum"]);
                        bool         lOBISDefined   = false;
                        bool         lCmdLikeDem    = false;
                        UInt16       lReg1Sources   = 0;
                        UInt16       lReg2Sources   = 0;
                        // Indexed by 0-based season (12) and day column (7, Monday first as in
                        // lDayTypeNames); slots stay null where a day has no V3 definition, and
                        // the switching-time merge skips those.
                        IEDayDefinition[,]      lSeasonDays = new IEDayDefinition[12, 7];
                        // Filled from regsrce nodes at the index given by their number attribute;
                        // slots that were never set keep the enum default of 0 when passed to
                        // GetA1120UnitsForDisplayID.
                        ENA1120TOUSources[]     lRegSources = new ENA1120TOUSources[32];
                        ENA1120MDSources[]      lDemSources = new ENA1120MDSources[8];
                        List<IESelection<int>>  lSelections;
                        List<ECSwitchingTimeV2> lSwitches;

                        // First child pass: gathers everything except the display sequences, which
                        // must wait until defdispd and the source arrays have been read whatever
                        // the XML order.
                        foreach (XmlNode lSubNode in lTariffNode.ChildNodes)
                        {
                            // Attributes are read for every child, though only the defdispd and
                            // custdef branches use this dictionary directly.
                            Dictionary<string, string> lSubAttributes = EGScheme.Manager.GetNodeAttributes(lSubNode);

                            if (lSubNode.Name.ToLower() == "seasons")
                            {
                                // Seasons

                                foreach (XmlNode lSeasonNode in lSubNode.ChildNodes)
                                {
                                    if (lSeasonNode.Name.ToLower() == "season")
                                    {
                                        Dictionary<string, string> lSeasonAttributes = EGScheme.Manager.GetNodeAttributes(lSeasonNode);

                                        // The XML season number is 1-based; the index into
                                        // lSeasonDays is 0-based, so season 1 fills row 0.
                                        int lSeason = int.Parse(lSeasonAttributes["number"]) - 1;
                                        // Each day ID stays -1 when the V2 day number is negative
                                        // or has no V3 definition, and -1 is what is passed on to
                                        // EDSeasonDefinition for that day.
                                        int lDayType0ID = -1;
                                        int lDayType1ID = -1;
                                        int lDayType2ID = -1;
                                        int lDayType3ID = -1;
                                        int lDayType4ID = -1;
                                        int lDayType5ID = -1;
                                        int lDayType6ID = -1;
                                        // The column order of lSeasonDays follows this array, so
                                        // column 0 is Monday and column 6 is Sunday.
                                        string[] lDayTypeNames = new string[] { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" };

                                        for (byte lDay = 0; lDay < 7; lDay++)
                                        {
                                            IEDayDefinition lDayDefinition = null;
                                            int lV2DayNumber = int.Parse(lSeasonAttributes[lDayTypeNames[lDay]]);

                                            // A negative V2 day number means no lookup is done and
                                            // the day is left empty.
                                            if (lV2DayNumber >= 0)
                                                lDayDefinition = GetV3DayDefinition(pDB, lV2DayNumber);

                                            if (lDayDefinition != null)
                                            {
                                                lSeasonDays[lSeason, lDay] = lDayDefinition;

                                                // Copies the found ID into the local matching the
                                                // day column, because the season import takes the
                                                // seven IDs as separate arguments.
                                                switch (lDay)
                                                {
                                                    case 0: { lDayType0ID = lDayDefinition.ID; break; }
                                                    case 1: { lDayType1ID = lDayDefinition.ID; break; }
                                                    case 2: { lDayType2ID = lDayDefinition.ID; break; }
                                                    case 3: { lDayType3ID = lDayDefinition.ID; break; }
                                                    case 4: { lDayType4ID = lDayDefinition.ID; break; }
                                                    case 5: { lDayType5ID = lDayDefinition.ID; break; }
                                                    case 6: { lDayType6ID = lDayDefinition.ID; break; }
                                                }
                                            }
                                        }

                                        // Written once per season node after all seven days are
                                        // resolved, with the season index 0-based as computed
                                        // above.
                                        EDSeasonDefinition.ImportFromV2(pDB, lResult, lSeason, lSeasonAttributes["name"],
                                            lDayType0ID, lDayType1ID, lDayType2ID, lDayType3ID, lDayType4ID, lDayType5ID, lDayType6ID);
                                    }
                                }
                            }
                            else if (lSubNode.Name.ToLower() == "chdates")
                            {
                                // Changeover Dates

                                foreach (XmlNode lCHNode in lSubNode.ChildNodes)
                                {
                                    if (lCHNode.Name.ToLower() == "chdate")
                                    {
                                        Dictionary<string, string> lCHAttributes = EGScheme.Manager.GetNodeAttributes(lCHNode);
                                        // The ctr attribute is passed on as the changeover number,
                                        // so its numbering comes straight from the XML.
                                        int lCHNumber = int.Parse(lCHAttributes["ctr"]);
                                        // The date string has its byte order swapped by
                                        // EGFwk.SwapByteOrder before being parsed as a 32-bit
                                        // action date.
                                        IE32BitActionDate l32Date = EGMeterType.Factory.New32BitActionDate(EGFwk.SwapByteOrder(lCHAttributes["changedate"]));
                                        // The stored changeover is always a yearly 16-bit date
                                        // built from the 32-bit one.
                                        IE16BitActionDate l16Date = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
                                        // Whole minutes are turned into whole days by integer
                                        // division by 1440; for example 86400 minutes gives 60 and
                                        // any remainder below a day is dropped.
                                        l16Date.Days = (UInt16)(l32Date.Minutes / (24 * 60));
                                        l16Date.MatchingDayNumber = l32Date.MatchingDayNumber;
                                        // The billing flag comes from the tariff node, not the
                                        // changeover node, so every changeover date of a tariff
                                        // gets the same value.
                                        EDChangeoverDate.ImportFromV2(pDB, lResult, lCHNumber, l16Date,
                                            (lTariffAttributes["dobilling"].ToLower() == "true"), Byte.Parse(lCHAttributes["season"]));
                                    }
                                }
                            }
                            else if (lSubNode.Name.ToLower() == "regsrces")
                            {
                                // Register Sources

                                foreach (XmlNode lRegSourceNode in lSubNode.ChildNodes)
                                {
                                    if (lRegSourceNode.Name.ToLower() == "regsrce")
                                    {
                                        Dictionary<string, string> lRegSourceAttributes = EGScheme.Manager.GetNodeAttributes(lRegSourceNode);
                                        // Used directly as an index into the 32-slot array, so the
                                        // number must be in the range 0 to 31.
                                        int lRegIndex = int.Parse(lRegSourceAttributes["number"]);
                                        int lV2Mapping = int.Parse(lRegSourceAttributes["source"]);
                                        byte lV3Mapping = 255;

                                        // Numbers outside the table stay 255, the same as unmapped
                                        // entries.
                                        if (lV2Mapping >= 0 && lV2Mapping < lSourceMappings.Length)
                                            lV3Mapping = lSourceMappings[lV2Mapping];

                                        EDTOUSource.ImportFromV2(pDB, lResult, lRegIndex, lV3Mapping);

                                        // Kept so the display-units lookup in the second pass can
                                        // see the mapped source of each register.
                                        lRegSources[lRegIndex] = (ENA1120TOUSources)lV3Mapping;
                                    }
                                }
                            }
                            else if (lSubNode.Name.ToLower() == "mdsources")
                            {
                                // Demand Sources

                                foreach (XmlNode lDemSourceNode in lSubNode.ChildNodes)
                                {
                                    if (lDemSourceNode.Name.ToLower() == "mdsource")
                                    {
                                        Dictionary<string, string> lDemSourceAttributes = EGScheme.Manager.GetNodeAttributes(lDemSourceNode);
                                        // Used directly as an index into the 8-slot demand array,
                                        // so the number must be in the range 0 to 7.
                                        int lDemIndex = int.Parse(lDemSourceAttributes["number"]);
                                        int lV2Mapping = int.Parse(lDemSourceAttributes["source"]);
                                        byte lV3Mapping = 255;

                                        if (lV2Mapping >= 0 && lV2Mapping < lSourceMappings.Length)
                                            lV3Mapping = lSourceMappings[lV2Mapping];

                                        // Uses the same source table as the registers, but the
                                        // result is cast to the demand-source enum instead.
                                        EDMDSource.ImportFromV2(pDB, lResult, lDemIndex, lV3Mapping);

                                        lDemSources[lDemIndex] = (ENA1120MDSources)lV3Mapping;
                                    }
                                }
                            }
                            else if (lSubNode.Name.ToLower() == "exdates")
                            {
                                // Exclusion Dates

                                int lV3Number = 0;

                                foreach (XmlNode lExclusionDateNode in lSubNode.ChildNodes)
                                {
                                    if (lExclusionDateNode.Name.ToLower() == "exdate")
                                    {
                                        Dictionary<string, string> lExclusionDateAttributes = EGScheme.Manager.GetNodeAttributes(lExclusionDateNode);
                                        // The date attribute is a Delphi-style floating-point day
                                        // value parsed with the invariant culture, so a dot
                                        // decimal separator works whatever the machine's locale.
                                        DateTime lExDate = EGScheme.Manager.ConvertDelphi1ToDateTime(Double.Parse(lExclusionDateAttributes["date"], System.Globalization.CultureInfo.InvariantCulture));
                                        IE16BitActionDate lV3Date = null;

                                        // Format 0 keeps the full year, month and day as an
                                        // absolute date; 1 and 2 keep only month and day, with
                                        // yearly or four-yearly repeats. Any other format leaves
                                        // lV3Date null.
                                        switch (lExclusionDateAttributes["dateformat"])
                                        {
                                            case "0":
                                                {
                                                    lV3Date = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.Absolute);
                                                    lV3Date.Year = (UInt16)lExDate.Year;
                                                    lV3Date.Month = (byte)lExDate.Month;
                                                    lV3Date.Day = (byte)lExDate.Day;
                                                    break;
                                                }
                                            case "1":
                                                {
                                                    lV3Date = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
                                                    lV3Date.Month = (byte)lExDate.Month;
                                                    lV3Date.Day = (byte)lExDate.Day;
                                                    break;
                                                }
                                            case "2":
                                                {
                                                    lV3Date = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryFourYears);
                                                    lV3Date.Month = (byte)lExDate.Month;
                                                    lV3Date.Day = (byte)lExDate.Day;
                                                    break;
                                                }
                                        }

                                        // With day matching on, the daymatch number is cast to the
                                        // matching-day enum; otherwise the date matches its exact
                                        // day.
                                        if (lExclusionDateAttributes["dodaymatch"].ToLower() == "true")
                                            lV3Date.MatchingDayNumber = (ENMatchingDayNumber)int.Parse(lExclusionDateAttributes["daymatch"]);
                                        else
                                            lV3Date.MatchingDayNumber = ENMatchingDayNumber.ExactDay;

                                        // Starting values used when the exclusion type is none of
                                        // the three cases below; ChangeSeason sets the same
                                        // day-type value explicitly.
                                        byte lV3DayTypeData = 7;
                                        byte lV3SeasonData = 0;
                                        bool lDayTypeNotFound = false;

                                        // The type attribute is cast straight to ENExclusionType
                                        // and decides how the data attribute is read.
                                        ENExclusionType lExclusionType = (ENExclusionType)int.Parse(lExclusionDateAttributes["type"]);

                                        switch (lExclusionType)
                                        {
                                            case ENExclusionType.DayType:
                                                {
                                                    // Find the day type
                                                    IEDayDefinition lExcludedDay = GetV3DayDefinition(pDB, int.Parse(lExclusionDateAttributes["data"]));
                                                    // Assumed missing until a season slot holding the
                                                    // same definition object is found; if it stays
                                                    // missing the exclusion is not written.
                                                    lDayTypeNotFound = true;

                                                    // The month counter is used as the 1-based season
                                                    // number, and lMonth - 1 indexes the season row.
                                                    for (byte lMonth = 1; lMonth <= 12; lMonth++)
                                                    {
                                                        // Loops over DayOfWeek.Sunday through Saturday, that
                                                        // is the values 0 to 6, and uses each as the
                                                        // lSeasonDays column.
                                                        for (UInt16 lDayOfWeek = (UInt16)DayOfWeek.Sunday; lDayOfWeek <= (UInt16)DayOfWeek.Saturday; lDayOfWeek++)
                                                        {
                                                            // Compares references, so it matches only the very
                                                            // object stored in the season grid. There is no
                                                            // break, so the last matching season and column win;
                                                            // for example, matches in season 2 column 1 and
                                                            // season 5 column 4 give season data 5 and day-type
                                                            // data 4.
                                                            if (lExcludedDay != null && lSeasonDays[lMonth - 1, lDayOfWeek] == lExcludedDay)
                                                            {
                                                                lV3DayTypeData = (byte)lDayOfWeek;
                                                                lV3SeasonData = lMonth;
                                                                lDayTypeNotFound = false;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                }
                                            case ENExclusionType.ChangeDay:
                                                {
                                                    // For a change of day type the data attribute is the
                                                    // day-type value itself and the season is left at 0.
                                                    lV3DayTypeData = byte.Parse(lExclusionDateAttributes["data"]);
                                                    lV3SeasonData = 0;
                                                    break;
                                                }
                                            case ENExclusionType.ChangeSeason:
                                                {
                                                    // For a change of season the data attribute is the
                                                    // season value and the day-type value stays 7.
                                                    lV3SeasonData = byte.Parse(lExclusionDateAttributes["data"]);
                                                    lV3DayTypeData = 7;
                                                    break;
                                                }
                                        }

                                        // Only day-type exclusions can set this flag, so the other
                                        // types are always written; lV3Number is incremented only
                                        // on write.
                                        if (!lDayTypeNotFound)
                                            EDExclusionDate.ImportFromV2(pDB, lResult, lV3Number++, lV3Date, lV3DayTypeData, lV3SeasonData);
                                    }
                                }
                            }
                            else if (lSubNode.Name.ToLower() == "defdispd")
                            {
                                // Definition of Displays for Demand

                                lOBISDefined = (lSubAttributes["obis"].ToLower() == "true");
                                // Read here but used only in the second pass for display formats,
                                // which is why displays wait for that pass.
                                lCmdLikeDem  = (lSubAttributes["cmdlikedem"].ToLower() == "true");
                                // Consumption displays with a ctr above this value go to the
                                // auto-cycle sequence in the second pass.
                                lAutoCycle   = int.Parse(lSubAttributes["autocycle"]);
                            }
                            else if (lSubNode.Name.ToLower() == "custdef")
                            {
                                // Custom Register Definition

                                int lV2Mapping;
                                // Each custom register combines up to two V2 sources into one bit
                                // mask over the mapped source numbers.
                                byte lV3Mapping1;
                                byte lV3Mapping2;

                                // An unparsable or out-of-range source number ends in 255, which
                                // adds no bit below.
                                lV2Mapping = int.Parse(lSubAttributes["reg1src1"]);
                                if (lV2Mapping >= 0 && lV2Mapping < lSourceMappings.Length)
                                    lV3Mapping1 = lSourceMappings[lV2Mapping];
                                else
                                    lV3Mapping1 = 255;

                                lV2Mapping = int.Parse(lSubAttributes["reg1src2"]);
                                if (lV2Mapping >= 0 && lV2Mapping < lSourceMappings.Length)
                                    lV3Mapping2 = lSourceMappings[lV2Mapping];
                                else
                                    lV3Mapping2 = 255;

                                // The second source adds a bit only when the first one is mapped;
                                // for example mapped values 3 and 5 give 0x0028, while an unmapped
                                // first source leaves the mask unchanged.
                                if (lV3Mapping1 != 255)
                                {
                                    // The bit is shifted as an int and then cut to 16 bits, so
                                    // mapped values of 16 or more drop out of the mask.
                                    lReg1Sources |= (UInt16)(1 << lV3Mapping1);

                                    if (lV3Mapping2 != 255)
                                        lReg1Sources |= (UInt16)(1 << lV3Mapping2);
                                }

                                // Register 2 is built the same way as register 1, into its own
                                // mask.
                                lV2Mapping = int.Parse(lSubAttributes["reg2src1"]);
                                if (lV2Mapping >= 0 && lV2Mapping < lSourceMappings.Length)
                                    lV3Mapping1 = lSourceMappings[lV2Mapping];
                                else
                                    lV3Mapping1 = 255;

                                lV2Mapping = int.Parse(lSubAttributes["reg2src2"]);
                                if (lV2Mapping >= 0 && lV2Mapping < lSourceMappings.Length)
                                    lV3Mapping2 = lSourceMappings[lV2Mapping];
                                else
                                    lV3Mapping2 = 255;

                                if (lV3Mapping1 != 255)
                                {
                                    lReg2Sources |= (UInt16)(1 << lV3Mapping1);

                                    if (lV3Mapping2 != 255)
                                        lReg2Sources |= (UInt16)(1 << lV3Mapping2);
                                }
                            }
                        }

                        // Second child pass over the same tariff node, run after lAutoCycle,
                        // lCmdLikeDem and the source arrays and masks have been filled.
                        foreach (XmlNode lSubNode in lTariffNode.ChildNodes)
                        {
                            if (lSubNode.Name.ToLower() == "a11xxdispcon")
                            {
                                // Consumption Display

                                int lNormIndex = 0;
                                // Normal and auto-cycle displays are numbered separately, each
                                // from 0.
                                int lAutoIndex = 0;

                                foreach (XmlNode lDispNode in lSubNode.ChildNodes)
                                {
                                    if (lDispNode.Name.ToLower() == "defdispc")
                                    {
                                        Dictionary<string, string> lDispAttributes = EGScheme.Manager.GetNodeAttributes(lDispNode);
                                        byte lAutoFlag;
                                        int  lSeqIndex;

                                        // Splits by ctr against the auto-cycle count. For example,
                                        // with autocycle 3 and ctr 1 to 5, ctr 1 to 3 become
                                        // normal items 0 to 2 with flag 0, and ctr 4 and 5 become
                                        // auto items 0 and 1 with flag 1.
                                        if (int.Parse(lDispAttributes["ctr"]) > lAutoCycle)
                                        {
                                            lAutoFlag = (byte)1;
                                            lSeqIndex = lAutoIndex++;
                                        }
                                        else
                                        {
                                            lAutoFlag = (byte)0;
                                            lSeqIndex = lNormIndex++;
                                        }
                                        
                                        ENA1120DisplayDefaults lDispCode = (ENA1120DisplayDefaults)Byte.Parse(lDispAttributes["dispcode"]);
                                        // Format, chevron, icon, mask and units are all derived
                                        // from the display code, and the format and units also
                                        // depend on values from the first pass.
                                        ENA1120DisplayFormats lFormat = GetA1120FormatForDisplayID(lDispCode, lCmdLikeDem);
                                        byte lChevron = GetA1120ChevronForDisplayID(lDispCode);
                                        byte lIcon = GetA1120IconForDisplayID(lDispCode);
                                        byte lMask = GetA1120PhaseOrMDMaskForDisplayID(lDispCode);
                                        UInt16 lUnits = GetA1120UnitsForDisplayID(lDispCode, lRegSources, lDemSources, lReg1Sources, lReg2Sources);
                                        // Same OBIS joining rule as for the default texts: a dot
                                        // only between two non-empty parts.
                                        string lOBIS = lDispAttributes["obisfieldc"];
                                        if (lOBIS != "" && lDispAttributes["obisfieldd"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfieldd"];
                                        if (lOBIS != "" && lDispAttributes["obisfielde"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfielde"];
                                        if (lOBIS != "" && lDispAttributes["obisfieldf"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfieldf"];
                                        if (lOBIS != "" && lDispAttributes["obisfieldg"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfieldg"];
                                        string lEnglish = lDispAttributes["english"];
                                        // Writes one display item into the normal or auto sequence
                                        // chosen above, at that sequence's next index.
                                        EDA1120DisplaySequenceItem.ImportFromV2(pDB, lResult,
                                            lSeqIndex, lAutoFlag, lDispCode, lMask, lUnits, lIcon, lFormat, lChevron, lEnglish, lOBIS);
                                    }
                                }

                                // Terminators
                                EDA1120DisplaySequenceItem.ImportFromV2(pDB, lResult, lNormIndex, 0,
                                    ENA1120DisplayDefaults.DisplayTerminator, 0, 0, 0, ENA1120DisplayFormats.Cumulative, 0, "", "");
                                // Each sequence ends with a terminator item at its next free
                                // index, so with the example above the normal terminator goes at 3
                                // and the auto terminator at 2; an empty sequence gets its
                                // terminator at 0.
                                EDA1120DisplaySequenceItem.ImportFromV2(pDB, lResult, lAutoIndex, 1,
                                    ENA1120DisplayDefaults.DisplayTerminator, 0, 0, 0, ENA1120DisplayFormats.Cumulative, 0, "", "");
                            }
                            else if (lSubNode.Name.ToLower() == "a11xxdisputil")
                            {
                                // Utility Display

                                int lUtilIndex = 0;

                                // Utility displays form one sequence with flag 2, numbered in XML
                                // order with no auto-cycle split.
                                foreach (XmlNode lDispNode in lSubNode.ChildNodes)
                                {
                                    if (lDispNode.Name.ToLower() == "defdispu")
                                    {
                                        Dictionary<string, string> lDispAttributes = EGScheme.Manager.GetNodeAttributes(lDispNode);

                                        // Derived exactly as for consumption displays, including
                                        // the same lCmdLikeDem and source values.
                                        ENA1120DisplayDefaults lDispCode = (ENA1120DisplayDefaults)Byte.Parse(lDispAttributes["dispcode"]);
                                        ENA1120DisplayFormats lFormat = GetA1120FormatForDisplayID(lDispCode, lCmdLikeDem);
                                        byte lChevron = GetA1120ChevronForDisplayID(lDispCode);
                                        byte lIcon = GetA1120IconForDisplayID(lDispCode);
                                        byte lMask = GetA1120PhaseOrMDMaskForDisplayID(lDispCode);
                                        UInt16 lUnits = GetA1120UnitsForDisplayID(lDispCode, lRegSources, lDemSources, lReg1Sources, lReg2Sources);
                                        string lOBIS = lDispAttributes["obisfieldc"];
                                        if (lOBIS != "" && lDispAttributes["obisfieldd"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfieldd"];
                                        if (lOBIS != "" && lDispAttributes["obisfielde"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfielde"];
                                        if (lOBIS != "" && lDispAttributes["obisfieldf"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfieldf"];
                                        if (lOBIS != "" && lDispAttributes["obisfieldg"] != "")
                                            lOBIS += ".";
                                        lOBIS += lDispAttributes["obisfieldg"];
                                        string lEnglish = lDispAttributes["english"];
                                        // Written at the current utility index, which is increased
                                        // only after a defdispu node is written.
                                        EDA1120DisplaySequenceItem.ImportFromV2(pDB, lResult, lUtilIndex, 2,
                                            lDispCode, lMask, lUnits, lIcon, lFormat, lChevron, lEnglish, lOBIS);
                                        lUtilIndex++;
                                    }
                                }

                                // Terminators
                                EDA1120DisplaySequenceItem.ImportFromV2(pDB, lResult, lUtilIndex, 2,
                                    ENA1120DisplayDefaults.DisplayTerminator, 0, 0, 0, ENA1120DisplayFormats.Cumulative, 0, "", "");
                            }
                        }


                        // Written after all displays, using the flags, register masks and checksum
                        // gathered for this tariff.
                        pDataMapping.ImportFromV2(pDB, lResult, lDoTariff, lOBISDefined,
                            lReg1Sources, lReg2Sources, lCmdLikeDem, lChecksum);

                        // Seasons & Switching Times now
                        {
                            // Built again for every tariff. It holds 8 register selections with
                            // values 1 to 8 and 4 demand selections with values 1001 to 1004, and
                            // is passed to each day definition to produce its switches.
                            lSelections = new List<IESelection<int>>();

                            for (int lRegIndex = 0; lRegIndex < 8; lRegIndex++)
                                lSelections.Add(EGFwk.Factory.NewSelection<int>("", lRegIndex + 1));

                            for (int lDemIndex = 0; lDemIndex < 4; lDemIndex++)
                                lSelections.Add(EGFwk.Factory.NewSelection<int>("", 1000 + lDemIndex + 1));

                            {
                                // Gathers switching times merged across days: one entry per
                                // season, minute of day, active rates and active demands, with a
                                // bit per day column.
                                lSwitches = new List<ECSwitchingTimeV2>();

                                for (int lSeason = 0; lSeason < 12; lSeason++)
                                {
                                    for (int lDayOfWeek = 0; lDayOfWeek < 7; lDayOfWeek++)
                                    {
                                        // Empty slots and day definitions without switching times
                                        // add nothing.
                                        if (lSeasonDays[lSeason, lDayOfWeek] != null && lSeasonDays[lSeason, lDayOfWeek].HasSwitchingTimes)
                                        {
                                            foreach (IEDaySwitchingTime lSwitch in lSeasonDays[lSeason, lDayOfWeek].GetDaySwitches(lSelections))
                                            {
                                                // Only switches inside one day (below 1440 minutes)
                                                // are kept.
                                                if (lSwitch.Minutes < (24 * 60))
                                                {
                                                    bool lFound = false;

                                                    // Linear search for an entry with the same season,
                                                    // time, rates and demands; the first match gets this
                                                    // day's bit.
                                                    foreach (ECSwitchingTimeV2 lV2Switch in lSwitches)
                                                    {
                                                        if (lV2Switch.Season == (lSeason + 1) &&
                                                            lV2Switch.Minutes == lSwitch.Minutes &&
                                                            lV2Switch.ActiveRates == lSwitch.ActiveRates &&
                                                            lV2Switch.ActiveMDs == lSwitch.ActiveMDs)
                                                        {
                                                            // Bit n stands for column n of lSeasonDays. For
                                                            // example, a 07:00 switch (420 minutes) that is the
                                                            // same on columns 0 and 1 of season 1 becomes one
                                                            // entry with Days 3.
                                                            lV2Switch.Days |= (byte)(1 << lDayOfWeek);
                                                            lFound = true;
                                                            break;
                                                        }
                                                    }

                                                    if (!lFound)
                                                    {
                                                        // The stored season number is 1-based, matching the
                                                        // comparison above.
                                                        ECSwitchingTimeV2 lNewV2 = new ECSwitchingTimeV2((byte)(lSeason + 1), lSwitch.Minutes, lSwitch.ActiveRates, lSwitch.ActiveMDs);
                                                        lNewV2.Days |= (byte)(1 << lDayOfWeek);
                                                        lSwitches.Add(lNewV2);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Written in the order the entries were first found, that is by
                                // season, then day column, then switch order, with contiguous
                                // indexes from 0.
                                for (int lIndex = 0; lIndex < lSwitches.Count; lIndex++)
                                {
                                    EDSwitchingTime.ImportFromV2(pDB, lResult, lIndex, lSwitches[lIndex].Minutes,
                                        lSwitches[lIndex].Season, lSwitches[lIndex].Days, lSwitches[lIndex].ActiveRates,
                                        lSwitches[lIndex].ActiveMDs);
                                }
                            }
                        }
                    }
                }
            }

            // -1 unless at least one tariff with haspp was imported, and otherwise the page ID of
            // the last one.
            return lResult;
        }

        /// <summary>
        /// Returns the page ID of the last dismenu node, or -1 when there is none. Reference texts
        /// are updated first, then each menu becomes a page with its data mapping, messages, and a
        /// default, consumer and utility display sequence.
        /// </summary>
        public int ImportFromV2A1700Display(IEDBConnection pDB, ENPageType pType, XmlNode pNode,
            XmlNode pReferenceData, EDGroupA1700DisplayBase pDataMapping)
        {
            int lResult = -1;

            // Only deftexta1700 reference nodes are used here; other reference children are
            // ignored.
            foreach (XmlNode lRefNode in pReferenceData.ChildNodes)
            {
                if (lRefNode.Name.ToLower() == "deftexta1700")
                {
                    foreach (XmlNode lTextNode in lRefNode.ChildNodes)
                    {
                        if (lTextNode.Name.ToLower() == "deftext")
                        {
                            Dictionary<string, string> lTextAttributes = EGScheme.Manager.GetNodeAttributes(lTextNode);
                            // The number attribute is cast to the A1700 default-text enum; when
                            // the collection has no item for it the text node is skipped.
                            IEA1700DisplayDefaultText lText = A1700DefaultTexts.GetItem(
                                (ENA1700DefaultText)UInt16.Parse(lTextAttributes["number"]));

                            if (lText != null)
                            {
                                lText.Text = lTextAttributes["display"];
                                lText.Save(false);
                            }
                        }
                    }
                }
            }

            foreach (XmlNode lMenuNode in pNode.ChildNodes)
            {
                if (lMenuNode.Name.ToLower() == "dismenu")
                {
                    Dictionary<string, string> lMenuAttributes = EGScheme.Manager.GetNodeAttributes(lMenuNode);
                    // Every dismenu node creates a page, and only the last page ID is returned.
                    lResult = EDPage.ImportFromV2(pDB, pType, lMenuAttributes["name"]);

                    // An empty chksum attribute is stored as 0, while the other boolean attributes
                    // must be present and are compared case-insensitively.
                    pDataMapping.ImportFromV2(pDB, lResult, (lMenuAttributes["dismenuch"].ToLower() == "true"),
                        (lMenuAttributes["cmdlikedem"].ToLower() == "true"), (lMenuAttributes["usemessage"].ToLower() == "true"),
                        lMenuAttributes["ermessage1"], lMenuAttributes["ermessage2"],
                        (lMenuAttributes["chksum"] == "" ? (UInt16)0 : UInt16.Parse(lMenuAttributes["chksum"])));

                    // Items are collected first and written after the whole menu has been read,
                    // because sub-items must be attached to their parent before the parent's child
                    // sequence is created.
                    List<ECDisplayItemV2> lOrigDispItems = new List<ECDisplayItemV2>();
                    List<ECDisplayItemV2> lOrigCondItems = new List<ECDisplayItemV2>();
                    List<ECDisplayItemV2> lOrigUtilItems = new List<ECDisplayItemV2>();

                    // Holds the most recent top-level conditional item, so nested items attach to
                    // whatever top-level item came before them in the XML.
                    ECDisplayItemV2 lCondParent = null;
                    ECDisplayItemV2 lUtilParent = null;

                    // The node checks are separate ifs, not else-ifs, but since the names are
                    // distinct each node fits at most one of them.
                    foreach (XmlNode lNode in lMenuNode.ChildNodes)
                    {
                        Dictionary<string, string> lAttributes = EGScheme.Manager.GetNodeAttributes(lNode);

                        if (lNode.Name.ToLower() == "defdisp")
                        {
                            lOrigDispItems.Add(new ECDisplayItemV2(UInt16.Parse(lAttributes["dispcode"]), lAttributes["topline"], lAttributes["bottomline"], byte.Parse(lAttributes["histset"])));
                        }

                        if (lNode.Name.ToLower() == "condisp")
                        {
                            ECDisplayItemV2 lDispItem = new ECDisplayItemV2(UInt16.Parse(lAttributes["dispcode"]), lAttributes["topline"], lAttributes["bottomline"], byte.Parse(lAttributes["histset"]));

                            // Nest level 0 starts a new parent; any other level adds to the
                            // current parent. A nested item before any parent, or with a null
                            // SubItems list, is dropped.
                            if (int.Parse(lAttributes["nestlevel"]) == 0)
                            {
                                lCondParent = lDispItem;
                                lOrigCondItems.Add(lDispItem);
                            }
                            else
                            {
                                if (lCondParent != null && lCondParent.SubItems != null)
                                    lCondParent.SubItems.Add(lDispItem);
                            }
                        }

                        // Utility items follow the same parent and nesting rule, using their own
                        // parent holder and list.
                        if (lNode.Name.ToLower() == "utildisp")
                        {
                            ECDisplayItemV2 lDispItem = new ECDisplayItemV2(UInt16.Parse(lAttributes["dispcode"]), lAttributes["topline"], lAttributes["bottomline"], byte.Parse(lAttributes["histset"]));

                            if (int.Parse(lAttributes["nestlevel"]) == 0)
                            {
                                lUtilParent = lDispItem;
                                lOrigUtilItems.Add(lDispItem);
                            }
                            else
                            {
                                if (lUtilParent != null && lUtilParent.SubItems != null)
                                    lUtilParent.SubItems.Add(lDispItem);
                            }
                        }
                        
                        // Message texts are written at once against the page, unlike display
                        // items, which wait for the full menu.
                        if (lNode.Name.ToLower() == "dispmsg")
                        {
                            EDA1700UserMessageText.ImportFromV2(pDB, lResult, byte.Parse(lAttributes["id"]), lAttributes["msgstring"]);
                        }
                    }

                    {
                        // Write the display items now
                        int lSeqID = EDA1700DisplaySequence.ImportFromV2(pDB, lResult, -1, 0, (int.Parse(lMenuAttributes["autocycle"]) + 1));

                        for (int lDispIndex = 0; lDispIndex < lOrigDispItems.Count; lDispIndex++)
                        {
                            // Item indexes run from 0 in XML order within each sequence.
                            EDA1700DisplayItem.ImportFromV2(pDB, lSeqID, lResult, lDispIndex, (ushort)lOrigDispItems[lDispIndex].Dispcode,
                                lOrigDispItems[lDispIndex].TopLine, lOrigDispItems[lDispIndex].BottomLine, lOrigDispItems[lDispIndex].HistSet);
                        }

                        // Top-level conditional items go into a consumer sequence; the last
                        // argument here is 0.
                        lSeqID = EDA1700DisplaySequence.ImportFromV2(pDB, lResult, -1, (byte)ENA1700DisplaySequenceType.Consumer, 0);

                        for (int lDispIndex = 0; lDispIndex < lOrigCondItems.Count; lDispIndex++)
                        {
                            // The returned item ID becomes the parent of any child sequence
                            // created for this item.
                            int lParentID = EDA1700DisplayItem.ImportFromV2(pDB, lSeqID, lResult, lDispIndex, (ushort)lOrigCondItems[lDispIndex].Dispcode,
                                lOrigCondItems[lDispIndex].TopLine, lOrigCondItems[lDispIndex].BottomLine, lOrigCondItems[lDispIndex].HistSet);

                            // Only items whose display code is the sub-menu code get a user-menu
                            // child sequence. Sub-items of other parents are collected but never
                            // written.
                            if (lOrigCondItems[lDispIndex].Dispcode == ENA1700DisplayItem.SubMenu)
                            {
                                int lChildSeqID = EDA1700DisplaySequence.ImportFromV2(pDB, lResult, lParentID, (byte)ENA1700DisplaySequenceType.UserMenu, 0);

                                // Sub-items are numbered from 0 inside their own child sequence.
                                for (int lSubDispIndex = 0; lSubDispIndex < lOrigCondItems[lDispIndex].SubItems.Count; lSubDispIndex++)
                                {
                                    EDA1700DisplayItem.ImportFromV2(pDB, lChildSeqID, lResult, lSubDispIndex, (ushort)lOrigCondItems[lDispIndex].SubItems[lSubDispIndex].Dispcode,
                                        lOrigCondItems[lDispIndex].SubItems[lSubDispIndex].TopLine, lOrigCondItems[lDispIndex].SubItems[lSubDispIndex].BottomLine, lOrigCondItems[lDispIndex].SubItems[lSubDispIndex].HistSet);
                                }
                            }
                        }

                        // Utility items are written the same way as the consumer ones, into a
                        // utility sequence.
                        lSeqID = EDA1700DisplaySequence.ImportFromV2(pDB, lResult, -1, (byte)ENA1700DisplaySequenceType.Utility, 0);

                        for (int lDispIndex = 0; lDispIndex < lOrigUtilItems.Count; lDispIndex++)
                        {
                            int lParentID = EDA1700DisplayItem.ImportFromV2(pDB, lSeqID, lResult, lDispIndex, (ushort)lOrigUtilItems[lDispIndex].Dispcode,
                                lOrigUtilItems[lDispIndex].TopLine, lOrigUtilItems[lDispIndex].BottomLine, lOrigUtilItems[lDispIndex].HistSet);

                            // The sub-menu rule for utility items matches the consumer case: a
                            // child user-menu sequence parented on the item ID.
                            if (lOrigUtilItems[lDispIndex].Dispcode == ENA1700DisplayItem.SubMenu)
                            {
                                int lChildSeqID = EDA1700DisplaySequence.ImportFromV2(pDB, lResult, lParentID, (byte)ENA1700DisplaySequenceType.UserMenu, 0);

                                for (int lSubDispIndex = 0; lSubDispIndex < lOrigUtilItems[lDispIndex].SubItems.Count; lSubDispIndex++)
                                {
                                    EDA1700DisplayItem.ImportFromV2(pDB, lChildSeqID, lResult, lSubDispIndex, (ushort)lOrigUtilItems[lDispIndex].SubItems[lSubDispIndex].Dispcode,
                                        lOrigUtilItems[lDispIndex].SubItems[lSubDispIndex].TopLine, lOrigUtilItems[lDispIndex].SubItems[lSubDispIndex].BottomLine, lOrigUtilItems[lDispIndex].SubItems[lSubDispIndex].HistSet);
                                }
                            }
                        }
                    }
                }
            }

            // -1 when no dismenu node was present.
            return lResult;
        }

    }

}
