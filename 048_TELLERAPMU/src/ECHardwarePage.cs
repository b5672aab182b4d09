/*
 * Sets up a hardware scheme page, loads hardware data from older XML exports, and deletes a page's
 * hardware rows. InitGroups creates a group object for each requested hardware type, keeps it in a
 * field and adds it to the base Groups list. PopulateEditor hands those fields to the
 * ECHardwareEditor that InitEditor creates. It calls methods on Editor, so InitEditor must run
 * first or the call throws; InitGroups should also run first, or null groups are passed.
 * ImportFromV2 reads "phrdware" and "vhrdware" child nodes, creating a page record and then A1120
 * or A1700 group data from their attributes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHardwarePage : ECPage
    {
        /// <summary>
        /// Each group field stays null unless InitGroups saw its type; PopulateEditor passes the
        /// fields on as they are, null included.
        /// </summary>
        private ECGroupA10XCHardware FA10XCHardwareGroup;
        private ECGroupHardwareA1120 FHardwareA1120Group;
        private ECGroupHardwareAMI FHardwareAMIGroup;
        private ECGroupHardwareA1700 FHardwareA1700Group;

        /// <summary>
        /// Only the base class is set up here; groups and the editor are built later by InitGroups
        /// and InitEditor.
        /// </summary>
        public ECHardwarePage(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Removes the page's rows from four group tables, whichever groups the page actually uses.
        /// The page ID is joined into each filter string as plain text.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            DB.Delete("A10XCHardware", "PageID = " + pPageID);
            DB.Delete("GroupHardwareA1120", "PageID = " + pPageID);
            DB.Delete("GroupHardwareAMI", "PageID = " + pPageID);
            DB.Delete("HardwareA1700", "PageID = " + pPageID);
        }

        /// <summary>
        /// Each call casts Editor again; if Editor is not an ECHardwareEditor the cast gives null
        /// and the call throws.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECHardwareEditor).PopulateA10XCHardwareGroup(FA10XCHardwareGroup);
            (Editor as ECHardwareEditor).PopulateHardwareA1120Group(FHardwareA1120Group);
            (Editor as ECHardwareEditor).PopulateHardwareAMIGroup(FHardwareAMIGroup);
            (Editor as ECHardwareEditor).PopulateHardwareA1700Group(FHardwareA1700Group);
        }

        /// <summary>
        /// Returns the page ID created for the last recognised hardware child, or -1 if the node
        /// has none.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode)
        {
            // Stays -1 when no child matches either name.
            int PageID = -1;

            // Each matching child creates its own page record, so a node with several hardware
            // children yields several pages.
            foreach (XmlNode xn in pNode.ChildNodes)
            {
                // Node names are lower-cased first, so "PHRDWARE" and "phrdware" both match.
                if (xn.Name.ToLower() == "phrdware")
                {
                    // Attribute reads use the dictionary indexer, which throws
                    // KeyNotFoundException for a missing key. Group data is imported only when
                    // "haspp" is "true"; otherwise just the page record is made.
                    Dictionary<string, string> Attrs = EGScheme.Manager.GetNodeAttributes(xn);
                    // Import PageID
                    PageID = EDPage.ImportFromV2(DB, PageType, Attrs["name"]);

                    // Import Group type (if has pp data attr)
                    if (Attrs["haspp"].ToLower() == "true")
                    {
                        // These defaults go to the import unchanged whenever their attribute's
                        // known-flag is not "true".
                        string Signature = "";
                        byte NoOfElements = 0;
                        byte Connection = 0;
                        string ModuleCode = "";
                        string PCBNo = "";
                        uint InServiceDate = 0;
                        uint PowerDownDate = 0;
                        uint TimeSinceLastPU = 0;
                        uint RTCReplacementDate = 0;
                        uint LastRTCReloadDate = 0;
                        uint LastRTCReload = 0;
                        string VMFWBuild = "";
                        ushort LoadProfileMask = 0;
                        byte LoadProfileInterval = 0;

                        // pp becomes true only when the element count is known; every field below
                        // it is read only then, though the signature is read without it.
                        bool pp = false;

                        if (Attrs["knowsignon"].ToLower() == "true")
                        {
                            Signature = Attrs["signon"];
                            // Signatures longer than 10 characters are cut to their first 10.
                            if (Signature.Length > 10)
                                Signature = Signature.Substring(0, 10);
                        }
                        if (Attrs["kelements"].ToLower() == "true")
                        {
                            // byte.Parse throws on text that is not a whole number from 0 to 255.
                            NoOfElements = byte.Parse(Attrs["elements"]);
                            pp = true;
                        }

                        if (pp)
                        {
                            if (Attrs["kconn"].ToLower() == "true")
                                Connection = byte.Parse(Attrs["conn"]);
                            if (Attrs["kmodcode"].ToLower() == "true")
                                ModuleCode = EGFwk.HexToAscii(Attrs["modcode"]);
                            if (Attrs["kpcb"].ToLower() == "true")
                                PCBNo = EGFwk.HexToAscii(Attrs["pcb"]);
                            if (Attrs["kinservt"].ToLower() == "true")
                                InServiceDate = uint.Parse(Attrs["inservt"]);
                            if (Attrs["kpowdwnt"].ToLower() == "true")
                                PowerDownDate = uint.Parse(Attrs["powdwnt"]);
                            if (Attrs["ktsinlpu"].ToLower() == "true")
                                TimeSinceLastPU = uint.Parse(Attrs["tsinlpu"]);
                            if (Attrs["krtcbatc"].ToLower() == "true")
                                RTCReplacementDate = uint.Parse(Attrs["rtcbatc"]);
                            if (Attrs["krtcbatr"].ToLower() == "true")
                                LastRTCReloadDate = uint.Parse(Attrs["rtcbatr"]);
                            if (Attrs["krtcbatu"].ToLower() == "true")
                                LastRTCReload = uint.Parse(Attrs["rtcbatu"]);
                            if (Attrs["kfwbuild"].ToLower() == "true")
                                VMFWBuild = Attrs["fwbuild"];
                            // Only a stored day count is available, so the loop works backwards:
                            // it tries each interval index a and each b from 0 to 4, computes how
                            // many days fit, and takes the first pair whose count equals "lpdays".
                            // If nothing matches, LoadProfileMask and LoadProfileInterval stay 0.
                            if (Attrs["klpdays"].ToLower() == "true")
                            {
                                bool Is_LPDays_Found = false;
                                // a itself, not its length in minutes, is what LoadProfileInterval
                                // stores.
                                for (byte a = 0; a < 11; a++)
                                {

                                    //All Possible LoadProfileIntervalLengths
                                    int LoadProfileIntervalLength = 30;
                                    // Maps index 0 to 10 to lengths from 1 to 60 minutes; a never
                                    // passes 10, so the default branch is never taken.
                                    switch (a)
                                    {
                                        case 0:
                                            LoadProfileIntervalLength = 1;
                                            break;
                                        case 1:
                                            LoadProfileIntervalLength = 2;
                                            break;
                                        case 2:
                                            LoadProfileIntervalLength = 3;
                                            break;
                                        case 3:
                                            LoadProfileIntervalLength = 4;
                                            break;
                                        case 4:
                                            LoadProfileIntervalLength = 5;
                                            break;
                                        case 5:
                                            LoadProfileIntervalLength = 6;
                                            break;
                                        case 6:
                                            LoadProfileIntervalLength = 10;
                                            break;
                                        case 7:
                                            LoadProfileIntervalLength = 15;
                                            break;
                                        case 8:
                                            LoadProfileIntervalLength = 20;
                                            break;
                                        case 9:
                                            LoadProfileIntervalLength = 30;
                                            break;
                                        case 10:
                                            LoadProfileIntervalLength = 60;
                                            break;
                                        default:
                                            LoadProfileIntervalLength = 30;
                                            break;
                                    }

                                    // Each b adds 3 words per interval to the record. For a
                                    // 30-minute length (48 intervals): b=4 gives 8 + 13 × 48 = 632
                                    // words and 129792 / 632 = 205 days.
                                    for (byte b = 0; b < 5; b++)
                                    {
                                        //Number of intervals per day
                                        int NumberOfIntervalsPerDay = 1440 / LoadProfileIntervalLength;

                                        //Profile size in WORDs
                                        int ProfileSize = 8 + ((1 + (b * 3)) * NumberOfIntervalsPerDay);

                                        //Number of days stored for selected Profile size and buffer size
                                        int NumberOfDays = 129792 / ProfileSize;

                                        //Set it to 300 if > 300
                                        if (NumberOfDays > 300)
                                            NumberOfDays = 300;

                                        // Many pairs are capped at 300, so "lpdays" = 300 matches
                                        // the first pair to reach the cap. With a=3 (4 minutes,
                                        // 360 intervals) and b=0, 129792 / 368 = 352 is capped to
                                        // 300, giving interval index 3 and mask 0. "lpdays" is
                                        // parsed again on each pass and throws if it is not a
                                        // number from 0 to 65535.
                                        if (NumberOfDays == ushort.Parse(Attrs["lpdays"]))
                                        {
                                            //Calculate LoadProfileMask:
                                            LoadProfileMask = 0;
                                            // Sets the low b bits: b=3 gives 0b111 = 7, and b=0
                                            // leaves the mask 0.
                                            for (byte i = 0; i < b; i++)
                                                LoadProfileMask += (ushort)(1 << i);

                                            LoadProfileInterval = a;
                                            Is_LPDays_Found = true;
                                            // Leaves only the inner loop; the flag checked after
                                            // it stops the outer loop too.
                                            break;
                                        }
                                    }
                                    //Stop if found
                                    if (Is_LPDays_Found)
                                        break;
                                }

                            }
                        }

                        // Import Group data
                        EDGroupHardwareA1120.ImportFromV2(DB, PageID, pp, Signature, NoOfElements, Connection, ModuleCode, PCBNo, InServiceDate, PowerDownDate, TimeSinceLastPU,
                            RTCReplacementDate, LastRTCReloadDate, LastRTCReload, VMFWBuild, LoadProfileMask, LoadProfileInterval);
                    }
                }
                else if (xn.Name.ToLower() == "vhrdware")
                {
                    // A second page record is made here, and A1700 group data is always imported
                    // for it, even when no pp data is known.
                    Dictionary<string, string> Attrs = EGScheme.Manager.GetNodeAttributes(xn);
                    // Import PageID
                    PageID = EDPage.ImportFromV2(DB, PageType, Attrs["name"]);
                    // IsPPData turns true only when the sign-on is known; all later attributes are
                    // read only in that case.
                    bool IsPPData = false;
                    string PPSignature = "";
                    string ModuleCode = "";
                    byte ManPerson = 0x0;
                    bool KeepFWDAThraint = false;
                    byte SmartModeLevel = 0x0;
                    byte SesamStatus = 0x0;
                    byte ModuleStatus = 0x0;
                    ushort LoadSize = 0;
                    ushort InstSize = 0;
                    string BarCode = "";
                    // When battery data is missing or too short, the import gets the current local
                    // time rather than a fixed value.
                    DateTime InBatteryTime = DateTime.Now;
                    uint RadioUpTime = 0;
                    uint CtrlUpTime = 0;
                    string GmeSerial = "";
                    string MFRInfo = "";
                    if (Attrs["knowsignon"].ToLower() == "true")
                    {
                        IsPPData = true;
                        PPSignature = Attrs["signon"];
                    }
                    if (IsPPData)
                    {
                        // The flag "knowmodcod" guards the attribute "modelcode"; the two names
                        // differ.
                        if (Attrs["knowmodcod"].ToLower() == "true")
                            ModuleCode = Attrs["modelcode"];
                        if (Attrs["knowmanper"].ToLower() == "true")
                            ManPerson = byte.Parse(Attrs["manperson"], System.Globalization.NumberStyles.HexNumber);
                        if (Attrs["knowhwconf"].ToLower() == "true")
                        {
                            // One hex byte is split into bits. Bit 7 gives KeepFWDAThraint, bits 5
                            // and 6 give SmartModeLevel from 0 to 3, and bits 0 to 2 give
                            // SesamStatus; bits 3 and 4 are dropped. For 0xE5 this gives true, 3
                            // and 5.
                            byte HWConfig = byte.Parse(Attrs["hwconfig"], System.Globalization.NumberStyles.HexNumber);
                            KeepFWDAThraint = (HWConfig & 0x80) > 0;
                            SmartModeLevel = (byte)((HWConfig & 0x60) >> 5);
                            SesamStatus = (byte)(HWConfig & 0x07);
                        }
                        if (Attrs["knowmodsta"].ToLower() == "true")
                            ModuleStatus = (byte)((ushort.Parse(Attrs["modstat"], System.Globalization.NumberStyles.HexNumber) & 0xff00) >> 8);
                        if (Attrs["knowsize"].ToLower() == "true")
                        {
                            // Both sizes come under the one "knowsize" flag and are read as hex,
                            // so "instsize" must be present as well.
                            LoadSize = ushort.Parse(Attrs["loadsize"], System.Globalization.NumberStyles.HexNumber);
                            InstSize = ushort.Parse(Attrs["instsize"], System.Globalization.NumberStyles.HexNumber);
                        }
                        if (Attrs["knowbarcod"].ToLower() == "true")
                            BarCode = Attrs["barcode"];
                        // "battsupp" is hex text made of three 8-digit DWORDs. Each one is read
                        // only when the string is long enough and has its byte order swapped by
                        // EGFwk.SwapByteOrder before it is parsed. The first is a count of seconds
                        // added to EGScheme.DefaultTimestamp.
                        if (Attrs["knowbatsup"].ToLower() == "true")
                        {
                            //InBatteryDate           DWORD LSW MSW
                            //CumulativeRadioUpTime   DWORD LSW MSW
                            //CumulativeControlUpTime DWORD LSW MSW
                            if (Attrs["battsupp"].Length >= 8)
                                InBatteryTime = EGScheme.DefaultTimestamp.AddSeconds(uint.Parse(EGFwk.SwapByteOrder(Attrs["battsupp"].Substring(0, 8)),
                                    System.Globalization.NumberStyles.HexNumber));
                            // The radio up-time takes characters 8 to 15 and needs at least 16
                            // characters.
                            if (Attrs["battsupp"].Length >= 16)
                                RadioUpTime = uint.Parse(EGFwk.SwapByteOrder(Attrs["battsupp"].Substring(8, 8)),
                                    System.Globalization.NumberStyles.HexNumber);
                            // The control up-time takes characters 16 to 23 and needs at least 24
                            // characters.
                            if (Attrs["battsupp"].Length >= 24)
                                CtrlUpTime = uint.Parse(EGFwk.SwapByteOrder(Attrs["battsupp"].Substring(16, 8)),
                                    System.Globalization.NumberStyles.HexNumber);
                        }
                        // These two are read without a known-flag, so whenever the sign-on is
                        // known both attributes must exist or the indexer throws.
                        GmeSerial = Attrs["gmeserial"];
                        MFRInfo = Attrs["gmemfrinfo"];
                    }
                    // Import Group data
                    EDGroupHardwareA1700.ImportFromV2(DB, PageID, IsPPData, PPSignature, "", ModuleCode, ManPerson, KeepFWDAThraint, SmartModeLevel,
                        SesamStatus, ModuleStatus, LoadSize, InstSize, BarCode, InBatteryTime, RadioUpTime, CtrlUpTime, GmeSerial, MFRInfo);
                }
            }

            // Only the last page ID is returned; earlier pages made in this call are not reported.
            return PageID;
        }

        /// <summary>
        /// Groups are added in a fixed order: A10XC, A1120, AMI, then A1700. A type not in the list
        /// leaves its field null.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCHardware))
            {
                FA10XCHardwareGroup = new ECGroupA10XCHardware(DB, this);
                Groups.Add(FA10XCHardwareGroup);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A1120Hardware))
            {
                FHardwareA1120Group = new ECGroupHardwareA1120(DB, this);
                Groups.Add(FHardwareA1120Group);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.AMIHardware))
            {
                FHardwareAMIGroup = new ECGroupHardwareAMI(DB, this);
                Groups.Add(FHardwareAMIGroup);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.HardwareA1700))
            {
                FHardwareA1700Group = new ECGroupHardwareA1700(DB, this);
                Groups.Add(FHardwareA1700Group);
            }
        }

        /// <summary>
        /// The family argument is not used; every family gets the same editor.
        /// </summary>
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECHardwareEditor(this, pParent);
        }

        /// <summary>
        /// A new dictionary is built on each get. Each family maps to exactly one group type, and
        /// both A1120 families share the A1120 group.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.A10XCHardware } },
                    { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.A10XCHardware } },
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.A1120Hardware } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.A1120Hardware } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.HardwareA1700 } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.AMIHardware } }
                };
            }
        }

        /// <summary>
        /// Fixed at 51 for every instance of this page.
        /// </summary>
        public override uint SchemeManagerVersion
        {
            get
            {
                return 51;
            }
        }

        /// <summary>
        /// A constant, so every instance reports the same position.
        /// </summary>
        public override int ListPosition
        {
            get
            {
                return 58000;
            }
        }

        /// <summary>
        /// Always reported as a scheme page.
        /// </summary>
        public override ENPageCategory Category
        {
            get
            {
                return ENPageCategory.SchemePage;
            }
        }

        /// <summary>
        /// Always reported as read-write, whatever the meter family.
        /// </summary>
        public override ENPageMode PageMode
        {
            get
            {
                return ENPageMode.ReadWrite;
            }
        }
    }
}
