/*
 * Builds a read-only page around one version-info group and exposes the firmware build and CE
 * version read through it. InitGroups creates that group and adds it to the page's groups. Each
 * version getter checks the kind of set the group chose as its best set and returns an empty
 * string when it is not the matching kind. InitGroups must therefore run before either getter.
 * Deleting the page removes its rows from VersionInfoUpdated.
 */
namespace TELLERA.PMU
{
    using AppFwk;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal class ECVersionInfoPage : ECPage, IEVersionInfoPage, IEPage, IEPersisted, IEView, IEBase, IComparable<IEPage>
    {
        /// <summary>
        /// Null until InitGroups runs, so reading either version property earlier throws a
        /// NullReferenceException.
        /// </summary>
        private ECGroupVersionInfo FVersionInfo;

        public ECVersionInfoPage(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // The page ID is concatenated into the filter text, so page 7 gives the condition
            // "PageID = 7".
            base.DB.Delete("VersionInfoUpdated", "PageID = " + pPageID);
        }

        protected override void PopulateEditor()
        {
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // The group list passed in is ignored; exactly one version-info group is always added.
            this.FVersionInfo = new ECGroupVersionInfo(base.DB, this);
            base.Groups.Add(this.FVersionInfo);
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // No editor is built, and the family and parent control are unused.
            base.Editor = null;
        }

        public override ENPageCategory Category
        {
            get
            {
                return ENPageCategory.Other;
            }
        }

        public string CEVersion
        {
            get
            {
                // When the best set is some other kind, the CE version field is never read.
                if (!(this.FVersionInfo.BestSet is ECSetVersionInfoFWandCE))
                {
                    return "";
                }
                return this.FVersionInfo.CEVersion.Value;
            }
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // The families whose meter types read a version set (VersionInfoFW or
                // VersionInfoFWandCE).
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.VersionInfo } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.VersionInfo } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.VersionInfo } }
                };
            }
        }

        public string FirmwareBuild
        {
            get
            {
                // When the best set is some other kind, the firmware build field is never read.
                if (!(this.FVersionInfo.BestSet is ECSetVersionInfoFW))
                {
                    return "";
                }
                return this.FVersionInfo.FirmwareBuild.Value;
            }
        }

        public override int ListPosition
        {
            get
            {
                return 0;
            }
        }

        public override ENPageMode PageMode
        {
            get
            {
                return ENPageMode.Read;
            }
        }

        public override uint SchemeManagerVersion
        {
            get
            {
                return 0x33;
            }
        }
    }
}
