/*
 * Manages a scheme page made of up to three groups: a calculator header, loss constants and CT/VT
 * compensation. InitGroups builds only the group objects whose types are requested and keeps them
 * in both Groups and the three fields. PopulateEditor then hands those fields to the editor that
 * InitEditor creates, so InitGroups and InitEditor must both run first. ImportFromV2 turns
 * attributes of an older XML node into a page row plus one row per group. DoDeletePage clears the
 * three group tables for a page id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    class ECTLCPage: ECPage
    {
        /// <summary>
        /// Each of these three fields stays null unless InitGroups received its group type;
        /// PopulateEditor passes them on as they are, and SecondaryConfig checks FHeader for null.
        /// </summary>
        private ECGroupTLCHeader              FHeader;
        private ECGroupLossConstants          FLossConstants;
        private ECGroupCTVTCompensation       FCTVTCompensation;


        public ECTLCPage(TELLERA.AppFwk.IEDBConnection pDB, IEPagePlugIn pPlugIn)
        : base(pDB, pPlugIn)
        {
        }


        /// <summary>
        /// Removes the rows for this page id from each of the three group tables, one Delete call
        /// per table, with a filter built by concatenating the integer id.
        /// </summary>
        protected override void DoDeletePage(Int32 pPageID)
        {
            // delete header group
            DB.Delete("TLCHeader", "PageID = " + pPageID.ToString());

            // delete loss constants group
            DB.Delete("TLCLossConstants", "PageID = " + pPageID.ToString());

            // delete ctvt compensation group
            DB.Delete("TLCCTVTCompensation", "PageID = " + pPageID.ToString());
        }


        /// <summary>
        /// Editor is cast with "as", so if InitEditor has not set an ECTLCEditor each call here
        /// throws NullReferenceException. Any group type missing from InitGroups is passed as null.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECTLCEditor).PopulateHeader(FHeader);
            (Editor as ECTLCEditor).PopulateLossConstants(FLossConstants);
            (Editor as ECTLCEditor).PopulateCTVTCompensation(FCTVTCompensation);
        }


        /// <summary>
        /// Looks at each direct child of pNode and handles those named "avcop2" in any letter case.
        /// Each match creates a new page and its groups, and only the last page id is returned;
        /// with no match the result is -1.
        /// </summary>
        public override int ImportFromV2(System.Xml.XmlNode pNode)
        {
            Dictionary<string, string> fields;
            int pageID = -1;


            foreach (XmlNode n in pNode.ChildNodes)
            {
                if (n.Name.ToLower() == "avcop2")
                {
                    fields = EGScheme.Manager.GetNodeAttributes(n);
                    // The page row is created first so its id can key the three group rows. All
                    // header arguments are evaluated before the header call, so a failed parse
                    // stops the import after the page row already exists.
                    pageID = EDPage.ImportFromV2(DB, PageType, fields["name"]);

                    // A missing attribute throws KeyNotFoundException. The decimals parse in the
                    // invariant culture, and a byte field above 255 throws OverflowException. The
                    // "disablechk" flag fills both byte parameters, and one numeric parameter is a
                    // literal 0.
                    EDGroupTLCHeader.ImportFromV2(DB, pageID, fields["cop2check"].ToLower() == "true", (Byte)(fields["disablechk"].ToLower() == "true" ? 1 : 0), (Byte)(fields["disablechk"].ToLower() == "true" ? 1 : 0), fields["powlinchk"].ToLower() == "true", fields["dsttrnchk"].ToLower() == "true", fields["inttrnchk"].ToLower() == "true", fields["sigcheck"].ToLower() == "true", 0, double.Parse(fields["voltp"], CultureInfo.InvariantCulture), double.Parse(fields["lengthp"], CultureInfo.InvariantCulture), double.Parse(fields["resisp"], CultureInfo.InvariantCulture), double.Parse(fields["reactp"], CultureInfo.InvariantCulture), double.Parse(fields["volts"], CultureInfo.InvariantCulture), double.Parse(fields["lengths"], CultureInfo.InvariantCulture), double.Parse(fields["resiss"], CultureInfo.InvariantCulture), double.Parse(fields["reacts"], CultureInfo.InvariantCulture), Byte.Parse(fields["sysfreq"]), Byte.Parse(fields["secconf"]), Byte.Parse(fields["trantype"]), double.Parse(fields["tvaa"], CultureInfo.InvariantCulture), double.Parse(fields["tflwla"], CultureInfo.InvariantCulture), double.Parse(fields["tnlwla"], CultureInfo.InvariantCulture), double.Parse(fields["tixa"], CultureInfo.InvariantCulture), double.Parse(fields["tzta"], CultureInfo.InvariantCulture), double.Parse(fields["tvab"], CultureInfo.InvariantCulture), double.Parse(fields["tflwlb"], CultureInfo.InvariantCulture), double.Parse(fields["tnlwlb"], CultureInfo.InvariantCulture), double.Parse(fields["tixb"], CultureInfo.InvariantCulture), double.Parse(fields["tztb"], CultureInfo.InvariantCulture), double.Parse(fields["tvac"], CultureInfo.InvariantCulture), double.Parse(fields["tflwlc"], CultureInfo.InvariantCulture), double.Parse(fields["tnlwlc"], CultureInfo.InvariantCulture), double.Parse(fields["tixc"], CultureInfo.InvariantCulture), double.Parse(fields["tztc"], CultureInfo.InvariantCulture), int.Parse(fields["vtptra"]), double.Parse(fields["vtvrea"], CultureInfo.InvariantCulture), double.Parse(fields["vtvpea"], CultureInfo.InvariantCulture), double.Parse(fields["vtrla"], CultureInfo.InvariantCulture), double.Parse(fields["vtvreb"], CultureInfo.InvariantCulture), double.Parse(fields["vtvpeb"], CultureInfo.InvariantCulture), double.Parse(fields["vtrlb"], CultureInfo.InvariantCulture), double.Parse(fields["vtvrec"], CultureInfo.InvariantCulture), double.Parse(fields["vtvpec"], CultureInfo.InvariantCulture), double.Parse(fields["vtrlc"], CultureInfo.InvariantCulture), int.Parse(fields["ctctra"]), int.Parse(fields["ctb1a"]), double.Parse(fields["ctcre1a"], CultureInfo.InvariantCulture), double.Parse(fields["ctcpe1a"], CultureInfo.InvariantCulture), int.Parse(fields["ctb2a"]), double.Parse(fields["ctcre2a"], CultureInfo.InvariantCulture), double.Parse(fields["ctcpe2a"], CultureInfo.InvariantCulture), int.Parse(fields["ctina"]), double.Parse(fields["ctrca"], CultureInfo.InvariantCulture), int.Parse(fields["ctb1b"]), double.Parse(fields["ctcre1b"], CultureInfo.InvariantCulture), double.Parse(fields["ctcpe1b"], CultureInfo.InvariantCulture), int.Parse(fields["ctb2b"]), double.Parse(fields["ctcre2b"], CultureInfo.InvariantCulture), double.Parse(fields["ctcpe2b"], CultureInfo.InvariantCulture), int.Parse(fields["ctinb"]), double.Parse(fields["ctrcb"], CultureInfo.InvariantCulture), int.Parse(fields["ctb1c"]), double.Parse(fields["ctcre1c"], CultureInfo.InvariantCulture), double.Parse(fields["ctcpe1c"], CultureInfo.InvariantCulture), int.Parse(fields["ctb2c"]), double.Parse(fields["ctcre2c"], CultureInfo.InvariantCulture), double.Parse(fields["ctcpe2c"], CultureInfo.InvariantCulture), int.Parse(fields["ctinc"]), double.Parse(fields["ctrcc"], CultureInfo.InvariantCulture));
                    // The CT/VT compensation group takes only the "inttrnchk" flag, and its nine
                    // numeric values start at zero.
                    EDGroupCTVTCompensation.ImportFromV2(DB, pageID, fields["inttrnchk"].ToLower() == "true", 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d, 0d);
                    // The loss constants group takes "dsttrnchk" as its flag, and the byte is the
                    // inverse of "sigcheck": "true" gives 0 and anything else gives 1. Its four
                    // float values start at zero.
                    EDGroupLossConstants.ImportFromV2(DB, pageID, fields["dsttrnchk"].ToLower() == "true", (Byte)(fields["sigcheck"].ToLower() == "true" ? 0 : 1), 0f, 0f, 0f, 0f);
                }
            }

            // For example, two "avcop2" children produce two pages, and only the second page's id
            // is returned.
            return pageID;
        }


        /// <summary>
        /// Groups are added in a fixed order: header, loss constants, then CT/VT compensation.
        /// Types in the list that this page does not handle are ignored.
        /// </summary>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // calculator header
            if (pGroupTypes.Contains(ENPMUGroupType.TLCHeader))
            {
                FHeader = new ECGroupTLCHeader(DB, this);
                Groups.Add(FHeader);
            }

            // loss constants
            if (pGroupTypes.Contains(ENPMUGroupType.LossConstants))
            {
                FLossConstants = new ECGroupLossConstants(DB, this);
                Groups.Add(FLossConstants);
            }

            // ctvt compensation
            if (pGroupTypes.Contains(ENPMUGroupType.CTVTCompensation))
            {
                FCTVTCompensation = new ECGroupCTVTCompensation(DB, this);
                Groups.Add(FCTVTCompensation);
            }
        }


        /// <summary>
        /// pFamily is not used, so every meter family gets the same editor.
        /// </summary>
        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
        {
            this.Editor = new ECTLCEditor(this, pParent);
        }


        /// <summary>
        /// A new dictionary is built on every read, so changing the returned one has no effect on
        /// later reads. Only the Alpha family is listed, with all three group types.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.TLCHeader, ENPMUGroupType.LossConstants, ENPMUGroupType.CTVTCompensation } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get
            {
                return ENPageCategory.SchemePage;
            }
        }


        public override int ListPosition
        {
            get
            {
                return 76000;
            }
        }


        public override ENPageMode PageMode
        {
            get
            {
                return ENPageMode.ReadWrite;
            }
        }


        public override uint SchemeManagerVersion
        {
            get
            {
                return 51;
            }
        }


        /// <summary>
        /// Returns Y when no header group was created. Otherwise the header's DistTranSecConf value
        /// is cast to the enum, and a number with no named member still casts without error.
        /// </summary>
        public ENSecondaryConfig SecondaryConfig
        {
            get
            {
                if (FHeader == null)
                {
                    return ENSecondaryConfig.Y;
                }
                else
                {
                    return (ENSecondaryConfig)FHeader.DistTranSecConf.Value;
                }
            }
        }
    }
}
