/*
 * Gives AMI tariff and display pages their shared behaviour. Deleting a page clears its rows from
 * eight tables keyed by PageID. Preparing a transfer sets up or resets day definitions, depending
 * on the scheme's transfer direction. Fixed overrides put the page in the scheme category,
 * read-write mode and the AMI tariff group.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;
    using System.Collections.Generic;

    public abstract class ECAMITariffAndDisplayPageBase : ECPage
    {
        protected ECAMITariffAndDisplayPageBase(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // The filter is built from the integer ID, so page 5 gives the condition PageID = 5.
            base.DB.Delete("AMITariff", "PageID = " + pPageID);
            base.DB.Delete("ChangeoverDate", "PageID = " + pPageID);
            base.DB.Delete("SwitchingTime", "PageID = " + pPageID);
            base.DB.Delete("ExclusionDate", "PageID = " + pPageID);
            base.DB.Delete("SeasonDefinition", "PageID = " + pPageID);
            base.DB.Delete("TOUSource", "PageID = " + pPageID);
            base.DB.Delete("MDSource", "PageID = " + pPageID);
            base.DB.Delete("DisplaySequenceItem", "PageID = " + pPageID);
        }

        public override void PrepareForTransfer()
        {
            // With no scheme set, or a transfer mode other than export or import, nothing is
            // prepared.
            if (base.Scheme != null)
            {
                if (base.Scheme.TransferMode == ENTransferMode.Export)
                {
                    EGTariff.Manager.InitialiseTransferDayDefinitions(base.DB);
                }
                else if (base.Scheme.TransferMode == ENTransferMode.Import)
                {
                    EGTariff.Manager.ResetDayDefinitions(base.DB);
                }
            }
        }

        public override ENPageCategory Category =>
            ENPageCategory.SchemePage;

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on each read, so a caller that changes it affects only
                // its own copy.
                Dictionary<ENMeterFamily, ENPMUGroupType[]> dictionary = new Dictionary<ENMeterFamily, ENPMUGroupType[]>();
                dictionary.Add(ENMeterFamily.AMI, new ENPMUGroupType[] { ENPMUGroupType.AMITariff });
                return dictionary;
            }
        }

        /// <summary>
        /// Hex 0x2710 equals 10000.
        /// </summary>
        public override int ListPosition =>
            0x2710;

        public override ENPageMode PageMode =>
            ENPageMode.ReadWrite;
    }
}
