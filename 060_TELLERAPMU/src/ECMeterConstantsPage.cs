/*
 * Manages a meter-constants scheme page whose data lives in five group tables keyed by PageID:
 * current and voltage transformer ratios, transformer errors and ratio display. InitGroups creates
 * only the groups the caller asks for, InitEditor creates the editor, and PopulateEditor hands
 * every group field to it, so InitEditor must run before PopulateEditor. ImportFromV2 reads
 * "mtrconst" XML nodes and writes rows straight through the ED* importers, taking one of two paths
 * depending on the "haspp" attribute. DoDeletePage removes the page's rows from all five tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Group fields stay null for any group type that InitGroups was not given.
    /// </summary>
    internal class ECMeterConstantsPage : ECPage
    {

        private ECGroupCTVTRatioA1120 FCTVTRatioA1120;
        private ECGroupCTVTRatioA1700 FCTVTRatioA1700;
        private ECGroupCTError FCTError;
        private ECGroupCTErrorA1700 FCTErrorA1700;
        private ECGroupCTRatioDisplay FCTRatioDisplay;

        public ECMeterConstantsPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {

        }

        /// <summary>
        /// Clears this page's rows from every group table, whichever groups were actually created,
        /// so a page of either meter family is fully removed.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            base.DB.Delete("CTVTRatioA1120", "PageID = " + pPageID);
            base.DB.Delete("CTVTRatioA1700", "PageID = " + pPageID);
            base.DB.Delete("CTError", "PageID = " + pPageID);
            base.DB.Delete("CTErrorA1700", "PageID = " + pPageID);
            base.DB.Delete("CTRatioDisplay", "PageID = " + pPageID);
        }

        /// <summary>
        /// The cast needs Editor to be the ECMeterConstantsEditor made by InitEditor; groups that
        /// were never created are passed as null.
        /// </summary>
        protected override void PopulateEditor()
        {
            ((ECMeterConstantsEditor)this.Editor).PopulateCTVTRatioA1120(FCTVTRatioA1120);
            ((ECMeterConstantsEditor)this.Editor).PopulateCTVTRatioA1700(FCTVTRatioA1700);
            ((ECMeterConstantsEditor)this.Editor).PopulateCTError(FCTError);
            ((ECMeterConstantsEditor)this.Editor).PopulateCTErrorA1700(FCTErrorA1700);
            ((ECMeterConstantsEditor)this.Editor).PopulateCTRatioDisplay(FCTRatioDisplay);

        }

        /// <summary>
        /// Returns -1 when pNode has no "mtrconst" child; with several such children each one
        /// creates its own page and only the last PageID is returned.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode)
        {
            int PageID = -1;

            foreach (XmlNode xNode in pNode.ChildNodes)
            {
                #region MeterConstants Page

                if (xNode.Name.ToLower() == "mtrconst")
                {
                    // Missing attributes are not defaulted: indexing this Dictionary with an
                    // absent key throws KeyNotFoundException, so every key read below must be
                    // present on the path taken.
                    Dictionary<String, String> props = EGScheme.Manager.GetNodeAttributes(xNode);

                    PageID = EDPage.ImportFromV2(base.DB, base.PageType, props["name"]);


                    // "haspp" true writes the CTError, CTRatioDisplay and CTVTRatioA1120 groups;
                    // anything else writes CTErrorA1700 and CTVTRatioA1700.
                    if (props["haspp"].ToLower() == "true")
                    {


                        // The error percentage is stored as Int16 hundredths, passed three times:
                        // "1.5" gives 1.5 * 100 = 150, and "0.257" gives 25.7, truncated to 25.
                        // The decimal-to-Int16 cast throws OverflowException outside
                        // -32768..32767, e.g. for "400".
                        EDGroupCTError.ImportFromV2(base.DB, PageID, props["doerrors"].ToLower() == "true",
                                                    (Int16)((decimal)double.Parse(props["cterror"], CultureInfo.InvariantCulture) * 100),
                                                    (Int16)((decimal)double.Parse(props["cterror"], CultureInfo.InvariantCulture) * 100),
                                                    (Int16)((decimal)double.Parse(props["cterror"], CultureInfo.InvariantCulture) * 100));


                        EDGroupCTRatioDisplay.ImportFromV2(base.DB, PageID, props["asregcat"].ToLower() == "true", props["directvolt"].ToLower() == "true");

                        Boolean isWholeCurrent = (props["wholecurre"].ToLower() == "true");
                        Boolean isIBmaxRatio = (props["ibmaxratio"].ToLower() == "true");
                        // Stored as a byte flag, 1 or 0, rather than a bool.
                        Byte useRegisterConstant = (props["doregcat"].ToLower() == "true" ? (Byte)1 : (Byte)0);
                        UInt32 cPrimary;
                        UInt32 cSecondary;
                        // Whole current forces a 1:1 current ratio, clears the register-constant
                        // flag and sets isIBmaxRatio, so the voltage branch below also yields 1:1
                        // and any cprimary, vprimary or similar attributes are ignored.
                        if (isWholeCurrent)
                        {
                            isIBmaxRatio = true;
                            cPrimary = 1;
                            cSecondary = 1;
                            useRegisterConstant = 0; // only if wholecurrent (which overrides isIBmaxRatio, hence has to preempt isIBmaxRatio)!
                        }
                        else
                        {
                            // Ratios are parsed as float then cast, dropping any fraction: "200.9"
                            // becomes 200.
                            cPrimary = (UInt32)float.Parse(props["cprimary"], CultureInfo.InvariantCulture);
                            cSecondary = (UInt32)float.Parse(props["csecondary"], CultureInfo.InvariantCulture);
                        }

                        UInt32 vPrimary;
                        UInt32 vSecondary;
                        // With an Ib/max ratio the voltage ratio is fixed at 1:1 and the
                        // vprimary/vsecondary attributes are not read.
                        if (isIBmaxRatio)
                        {
                            vPrimary = 1;
                            vSecondary = 1;
                        }
                        else
                        {
                            // An empty attribute is skipped rather than parsed, so it reaches the
                            // fallback below.
                            vPrimary = 0;
                            if (props["vprimary"] != "")
                            {
                                vPrimary = (UInt32)float.Parse(props["vprimary"], CultureInfo.InvariantCulture);
                            }
                            vSecondary = 0;
                            if (props["vsecondary"] != "")
                            {
                                vSecondary = (UInt32)float.Parse(props["vsecondary"], CultureInfo.InvariantCulture);
                            }
                            // Both an empty attribute and an explicit "0" end up as 110 here, so a
                            // stored voltage ratio side is never 0 on this path.
                            if (vPrimary == 0)
                            {
                                vPrimary = 110;
                            }
                            if (vSecondary == 0)
                            {
                                vSecondary = 110;
                            }
                        }
                        EDGroupCTVTRatioA1120.ImportFromV2(base.DB, PageID, props["dotrans"].ToLower() == "true",
                                                            cPrimary, cSecondary,
                                                            vPrimary,
                                                            vSecondary,
                                                            useRegisterConstant);


                    }
                    else
                    {
                        // The A1700 errors keep full double precision instead of hundredths:
                        // cterror is passed for the first three values and vterror for the last
                        // three.
                        EDGroupCTErrorA1700.ImportFromV2(base.DB, PageID, props["doerrors"].ToLower() == "true",
                                                        Double.Parse(props["cterror"], CultureInfo.InvariantCulture), Double.Parse(props["cterror"], CultureInfo.InvariantCulture),
                                                        Double.Parse(props["cterror"], CultureInfo.InvariantCulture), Double.Parse(props["vterror"], CultureInfo.InvariantCulture),
                                                        Double.Parse(props["vterror"], CultureInfo.InvariantCulture), Double.Parse(props["vterror"], CultureInfo.InvariantCulture));

                        Boolean isWholeCurrent = (props["wholecurre"].ToLower() == "true");
                        Boolean isDirectVoltage = (props["directvolt"].ToLower() == "true");
                        UInt32 cPrimary;
                        UInt32 cSecondary;
                        // Same override as the other branch, but it forces direct voltage instead
                        // of an Ib/max ratio, and there is no register-constant flag on this path.
                        if (isWholeCurrent)
                        {
                            isDirectVoltage = true;
                            cPrimary = 1;
                            cSecondary = 1;
                        }
                        else
                        {
                            cPrimary = (UInt32)float.Parse(props["cprimary"], CultureInfo.InvariantCulture);
                            cSecondary = (UInt32)float.Parse(props["csecondary"], CultureInfo.InvariantCulture);
                        }

                        UInt32 vPrimary;
                        UInt32 vSecondary;
                        if (isDirectVoltage)
                        {
                            vPrimary = 1;
                            vSecondary = 1;
                        }
                        else
                        {
                            // Empty or zero voltage values fall back to 110, exactly as in the
                            // other branch.
                            vPrimary = 0;
                            if (props["vprimary"] != "")
                            {
                                vPrimary = (UInt32)float.Parse(props["vprimary"], CultureInfo.InvariantCulture);
                            }
                            vSecondary = 0;
                            if (props["vsecondary"] != "")
                            {
                                vSecondary = (UInt32)float.Parse(props["vsecondary"], CultureInfo.InvariantCulture);
                            }
                            if (vPrimary == 0)
                            {
                                vPrimary = 110;
                            }
                            if (vSecondary == 0)
                            {
                                vSecondary = 110;
                            }
                        }
                        EDGroupCTVTRatioA1700.ImportFromV2(base.DB, PageID, props["dotrans"].ToLower() == "true",
                                                            cPrimary, cSecondary,
                                                            vPrimary,
                                                            vSecondary);
                    }
                }
                #endregion
            }
            return PageID;
        }

        /// <summary>
        /// Each requested type gets its group created, stored in its field and appended to Groups;
        /// types in the list that this page does not know are skipped.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            if (pGroupTypes.Contains(ENPMUGroupType.CTVTRatioA1120)) { FCTVTRatioA1120 = new ECGroupCTVTRatioA1120(base.DB, this); Groups.Add(FCTVTRatioA1120); }
            if (pGroupTypes.Contains(ENPMUGroupType.CTError)) { FCTError = new ECGroupCTError(base.DB, this); Groups.Add(FCTError); }
            if (pGroupTypes.Contains(ENPMUGroupType.CTRatioDisplay)) { FCTRatioDisplay = new ECGroupCTRatioDisplay(base.DB, this); Groups.Add(FCTRatioDisplay); }
            
            if (pGroupTypes.Contains(ENPMUGroupType.CTVTRatioA1700)) { FCTVTRatioA1700 = new ECGroupCTVTRatioA1700(base.DB, this); Groups.Add(FCTVTRatioA1700); }
            if (pGroupTypes.Contains(ENPMUGroupType.CTErrorA1700)) { FCTErrorA1700 = new ECGroupCTErrorA1700(base.DB, this); Groups.Add(FCTErrorA1700); }
        }

        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
        {
            // Builds a single editor type for every family; pFamily is not used here.
            base.Editor = new ECMeterConstantsEditor(this, pParent);
        }

        /// <summary>
        /// Builds a new dictionary on every read. A112040 and A1160 share one array instance, and
        /// Alpha gets the two A1700 groups.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                ENPMUGroupType[] lA1120 = { ENPMUGroupType.CTVTRatioA1120, ENPMUGroupType.CTError, ENPMUGroupType.CTRatioDisplay };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, lA1120 },
                    { ENMeterFamily.A1160, lA1120 },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.CTVTRatioA1700, ENPMUGroupType.CTErrorA1700 } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override int ListPosition
        {
            get { return 30000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51u; }
        }
    }
}
