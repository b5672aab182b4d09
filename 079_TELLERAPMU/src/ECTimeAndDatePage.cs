/*
 * Defines a scheme page for time and date settings that owns up to three groups: time adjustment,
 * daylight saving setup and meter time. InitGroups creates only the groups whose types it is
 * given, and PopulateEditor hands all three fields to the editor that InitEditor creates.
 * DoDeletePage removes the page's rows from the three group tables. ImportFromV2 turns each XML
 * child named "time" into a new page plus one record per group, and on failure it reports which
 * attribute it was reading.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Xml.Serialization;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECTimeAndDatePage : ECPage
    {
        // fields
        ECGroupTimeAdjustment FTimeAdjustmentGroup;
        /// <summary>
        /// Each group field stays null unless InitGroups received its group type, and
        /// PopulateEditor passes it on unchanged.
        /// </summary>
        ECGroupDaylightSavingSetup FDaylightSavingSetupGroup;
        ECGroupMeterTime FMeterTime;
        // constructors
        public ECTimeAndDatePage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }
        // methods
        protected override void DoDeletePage(int pPageID)
        {
            // The filter matches on PageID, and because the id is an int it is appended as a bare
            // number.
            DB.Delete("TimeAdjustment", "PageID = " + pPageID);
            DB.Delete("DaylightSavingSetup", "PageID = " + pPageID);
            DB.Delete("MeterTime", "PageID = " + pPageID);
        }

        /// <summary>
        /// The Editor must be the ECTimeAndDateEditor set by InitEditor, because the `as` cast
        /// gives null for any other editor type.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECTimeAndDateEditor).PopulateTimeAdjustment(FTimeAdjustmentGroup);
            (Editor as ECTimeAndDateEditor).PopulateDaylightSavingSetup(FDaylightSavingSetupGroup);
            (Editor as ECTimeAndDateEditor).PopulateMeterPCorHHU(FMeterTime);
        }

        /// <summary>
        /// The method returns the id of the last page created, or -1 when no child is named "time"
        /// (matched case-insensitively).
        /// </summary>
        public override int ImportFromV2(System.Xml.XmlNode pNode)
        {
            int result = -1;

            foreach (XmlNode myNode in pNode.ChildNodes)
            {
                if (myNode.Name.ToLower() == "time")
                {
                    Dictionary<string, string> myAttrs = EGScheme.Manager.GetNodeAttributes(myNode);
                    // myName tracks the attribute being processed so the catch block can name it,
                    // and the value too when that attribute exists.
                    string myName = "name";
                    try
                    {
                        // insert page
                        result = EDPage.ImportFromV2(DB, PageType, myAttrs["name"]);
                        myName = "visdscheck";
                        myName = "visadvance";
                        // The visadvance text is byte-swapped before it is parsed into an action
                        // date.
                        IE32BitActionDate myAdvance = EGMeterType.Factory.New32BitActionDate(EGFwk.SwapByteOrder(myAttrs["visadvance"]));

                        myName = "vischange";
                        // Bits 0 and 1 of vischange set the two option flags, so a value of 3 sets
                        // both and a value of 2 sets only OptionFlag2.
                        byte myChange = byte.Parse(myAttrs["vischange"]);
                        myAdvance.OptionFlag1 = (myChange & 1) == 1;
                        myAdvance.OptionFlag2 = (myChange & 2) == 2;

                        myName = "visretard";
                        IE32BitActionDate myRetard = EGMeterType.Factory.New32BitActionDate(EGFwk.SwapByteOrder(myAttrs["visretard"]));
                        // The retard hour drops by vischange, clamped at 0. Hour 3 with change 1
                        // gives 2, hour 1 with change 1 gives 0, and hour 2 with change 3 gives 0
                        // instead of -1.
                        if (myRetard.Hour - myChange < 1)
                        {
                            myRetard.Hour = 0;
                        }
                        else
                        {
                            myRetard.Hour -= myChange;
                        }

                        myName = "visdsenabl";
                        // Activation and deactivation default to dates built from "00000000". They
                        // take the advance and retard dates only when visdsenabl is "true".
                        IE32BitActionDate ActionDateActivation = EGMeterType.Factory.New32BitActionDate("00000000");
                        IE32BitActionDate ActionDateDeactivation = EGMeterType.Factory.New32BitActionDate("00000000");

                        if (myAttrs["visdsenabl"].ToLower() == "true")
                        {
                            ActionDateActivation = myAdvance;
                            ActionDateDeactivation = myRetard;
                        }

                        EDGroupDaylightSavingSetup.ImportFromV2(DB, result, myAttrs["visdscheck"].ToLower() == "true", myAdvance, myRetard,
                            ActionDateActivation, ActionDateDeactivation);


                        myName = "timecheck";
                        myName = "settopc";
                        // settopc "true" passes 1,0 to the time adjustment record, and any other
                        // value passes 0,1.
                        if (myAttrs["settopc"].ToLower() == "true")
                        {
                            // true - setto PC
                            EDGroupTimeAdjustment.ImportFromV2(DB, result, myAttrs["timecheck"].ToLower() == "true", 1, 0);
                        }
                        else
                        {
                            // false - setto Meter
                            EDGroupTimeAdjustment.ImportFromV2(DB, result, myAttrs["timecheck"].ToLower() == "true", 0, 1);
                        }


                        // store Meter or PC time

                        // convert from DelphiDate

                        myName = "pctime";
                        // Double.Parse reads the number with the current culture's decimal
                        // separator before it is converted to a DateTime.
                        DateTime myPCTime = ConvertDelphi1ToDateTime(Double
                            .Parse(myAttrs["pctime"]));

                        myName = "mtrtime";
                        DateTime myMeterTime = ConvertDelphi1ToDateTime(Double
                            .Parse(myAttrs["mtrtime"]));

                        // Both times are stored only when both convert to years after 1900;
                        // otherwise the record is written with the flag false.
                        if ((myPCTime.Year > 1900) && (myMeterTime.Year > 1900))
                        {
                            // Day and month have their decimal digits reread as hex, so day 25 is
                            // stored as 0x25 (37). Year keeps its last two digits as a plain byte,
                            // so 2023 becomes 23.
                            EDGroupMeterTime.ImportFromV2(DB, result, true, (byte)myMeterTime.Second, (byte)myMeterTime.Minute,
                                (byte)myMeterTime.Hour, byte.Parse(myMeterTime.Day.ToString(), System.Globalization.NumberStyles.HexNumber), byte.Parse(myMeterTime.Month.ToString(), System.Globalization.NumberStyles.HexNumber),
                                (byte)(myMeterTime.Year % 100), (byte)myPCTime.Second, (byte)myPCTime.Minute,
                                (byte)myPCTime.Hour, byte.Parse(myPCTime.Day.ToString(), System.Globalization.NumberStyles.HexNumber),
                                byte.Parse(myPCTime.Month.ToString(), System.Globalization.NumberStyles.HexNumber), (byte)(myPCTime.Year % 100));
                        }
                        else
                        {
                            // The meter time is zeroed with day 1 and month 1, and the PC time
                            // comes from EGScheme.DefaultTimestamp using the same encoding.
                            DateTime myTime = EGScheme.DefaultTimestamp;
                            EDGroupMeterTime.ImportFromV2(DB, result, false, 0, 0,
                                0, 1, 1, 0, (byte)myTime.Second,
                                (byte)myTime.Minute, (byte)myTime.Hour,
                                byte.Parse(myTime.Day.ToString(), System.Globalization.NumberStyles.HexNumber), byte.Parse(myTime.Month.ToString(), System.Globalization.NumberStyles.HexNumber), (byte)(myTime.Year % 100));
                        }

                    }
                    catch (Exception ex)
                    {
                        // The message is prefixed as "[name=value]", or just "[name]" when the
                        // attribute is absent, and the original exception is kept as the inner
                        // exception.
                        string myMsg = myName;
                        if (myAttrs.ContainsKey(myName))
                            myMsg += "=" + myAttrs[myName];
                        throw EGFwk.Factory.NewException("[" + myMsg + "] " + ex.Message, ex);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Groups are added in a fixed order (time adjustment, daylight saving, meter time)
        /// whatever order the list has, and duplicates in the list add nothing extra.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.TimeAdjustment))
            {
                FTimeAdjustmentGroup = new ECGroupTimeAdjustment(DB, this);
                Groups.Add(FTimeAdjustmentGroup);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.DaylightSavingSetup))
            {
                FDaylightSavingSetupGroup = new ECGroupDaylightSavingSetup(DB, this);
                Groups.Add(FDaylightSavingSetupGroup);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.MeterTime))
            {
                FMeterTime = new ECGroupMeterTime(DB, this);
                Groups.Add(FMeterTime);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // The meter family is ignored, so every family gets the same editor.
            Editor = new ECTimeAndDateEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on every get. Alpha has no meter time group, A112040
                // and A1160 have no daylight saving group, and AMI has all three.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.TimeAdjustment, ENPMUGroupType.MeterTime } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.TimeAdjustment, ENPMUGroupType.MeterTime } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.TimeAdjustment, ENPMUGroupType.DaylightSavingSetup } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.TimeAdjustment, ENPMUGroupType.DaylightSavingSetup, ENPMUGroupType.MeterTime } }
                };
            }
        }

        // properties
        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override int ListPosition
        {
            get { return 50000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }
    }
}
