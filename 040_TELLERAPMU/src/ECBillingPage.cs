/*
 * Builds a billing settings page from only the billing groups the caller asks for, passes each
 * group to a billing editor, and removes the page's rows from six billing tables when the page is
 * deleted. InitGroups has to run before InitEditor, because the editor only subscribes to the
 * billing dates group if that group already exists. PopulateEditor passes along whichever group
 * fields were set and leaves the others null. ImportFromV2 reads an older XML form: it creates a
 * page record, then imports comms reset settings, billing date settings and each dated entry under
 * the new page ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace TELLERA.PMU
{
    #region internal class ECBillingPage : ECPage
    internal class ECBillingPage : ECPage
    {
        #region Private fields
        /// <summary>
        /// Each of these group fields stays null unless InitGroups was given its group type.
        /// </summary>
        ECGroupA10XCBillingResetPeriod FA10XCBillingResetPeriod;
        ECGroupA10XCBillingResetPeriodTimer FA10XCBillingResetPeriodTimer;
        ECGroupCommsBillingReset FCommsBillingReset;
        ECGroupBillingDates FBillingDates;
        ECGroupDailyBilling FDailyBilling;
        #endregion
        #region Constructors and destructors

        public ECBillingPage(TELLERA.AppFwk.IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }
        #endregion

        #region Base overrides

        protected override void DoDeletePage(int pPageID)
        {
            // Each table is cleared by the same PageID filter, which is built by appending the
            // integer ID to the filter text.
            DB.Delete("A10XCBillingResetPeriod", "PageID = " + pPageID);
            DB.Delete("A10XCBillingResetPeriodTimer", "PageID = " + pPageID);
            DB.Delete("ManualBillingReset", "PageID = " + pPageID);
            DB.Delete("BillingDates", "PageID = " + pPageID);
            DB.Delete("BillingDate", "PageID = " + pPageID);
            DB.Delete("DailyBilling", "PageID = " + pPageID);
        }

        /// <summary>
        /// Relies on InitEditor having already set Editor to an ECBillingEditor.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECBillingEditor).PopulateA10XCBillingResetPeriod(FA10XCBillingResetPeriod);
            (Editor as ECBillingEditor).PopulateA10XCBillingResetPeriodTimer(FA10XCBillingResetPeriodTimer);
            (Editor as ECBillingEditor).PopulateCommsBillingReset(FCommsBillingReset);
            (Editor as ECBillingEditor).PopulateBillingDates(FBillingDates);
            (Editor as ECBillingEditor).PopulateDailyBilling(FDailyBilling);
        }

        public override int ImportFromV2(System.Xml.XmlNode pNode)
        {
            // Stays -1 if no child is named billing; if several are, each creates its own page and
            // the last page ID is returned.
            int RetVal = -1;
            foreach (System.Xml.XmlNode bondData in pNode.ChildNodes)
            {
                // ToLower makes the element name match regardless of case.
                if (bondData.Name.ToLower() == "billing")
                {
                    Dictionary<string, string> data = EGScheme.Manager.GetNodeAttributes(bondData);
                    // The returned ID becomes the page key for every record imported below, so the
                    // page has to be created first. A missing attribute key makes the dictionary
                    // indexer throw KeyNotFoundException.
                    RetVal = EDPage.ImportFromV2(this.DB, this.PageType, data["name"]);
                    // A flag is true only when its attribute reads "true" in any case; any other
                    // text gives false.
                    EDGroupCommsBillingReset.ImportFromV2(this.DB, RetVal,
                        data["billreset"].ToLower() == "true");
                    EDGroupBillingDates.ImportFromV2(this.DB, RetVal, data["dodates"].ToLower() == "true",
                        data["autoread"].ToLower() == "true", data["automdrs"].ToLower() == "true");
                    foreach (System.Xml.XmlNode node in bondData.ChildNodes)
                    {
                        if (node.Name.ToLower() == "billingd")
                        {
                            Dictionary<string, string> billingData = EGScheme.Manager.GetNodeAttributes(node);
                            int counter = Int32.Parse(billingData["ctr"]);
                            // billingdat packs the day into the hundreds and the month into the
                            // last two digits, so 2512 gives month 12 and day 25. Int32.Parse
                            // throws if the text is not a number.
                            byte month = (byte)(Int32.Parse(billingData["billingdat"]) % 100);
                            byte day = (byte)(Int32.Parse(billingData["billingdat"]) / 100);
                            // Every imported date is set to repeat each year.
                            IE16BitActionDate ActionDate = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
                            ActionDate.Month = month;
                            ActionDate.Day = day;
                            EDBillingDate.ImportFromV2(this.DB, RetVal, counter, ActionDate);
                        }
                    }
                }
            }
            return RetVal;
        }
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Groups are added to Groups in this fixed order, whatever order the caller's list
            // uses.
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCBillingResetPeriod))
            {
                FA10XCBillingResetPeriod = new ECGroupA10XCBillingResetPeriod(this.DB, this);
                this.Groups.Add(FA10XCBillingResetPeriod);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCBillingResetPeriodTimer))
            {
                FA10XCBillingResetPeriodTimer = new ECGroupA10XCBillingResetPeriodTimer(this.DB, this);
                this.Groups.Add(FA10XCBillingResetPeriodTimer);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.CommsBillingReset))
            {
                FCommsBillingReset = new ECGroupCommsBillingReset(this.DB, this);
                this.Groups.Add(FCommsBillingReset);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.AutomaticBillingDates))
            {
                FBillingDates = new ECGroupBillingDates(this.DB, this);
                this.Groups.Add(FBillingDates);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.DailyBilling))
            {
                FDailyBilling = new ECGroupDailyBilling(this.DB, this);
                this.Groups.Add(FDailyBilling);
            }
        }
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECBillingEditor(this, pParent);
            // The subscription is made only if InitGroups has already created the billing dates
            // group.
            if (FBillingDates != null)
                FBillingDates.OnDatesSorted += new EventHandler(FBillingDates_OnDatesSorted);
        }

        public override TELLERA.PMU.ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        /// <summary>
        /// A new dictionary is built on every read. Both A10XC families get the reset period
        /// groups, the other four families get billing dates and daily billing, and
        /// CommsBillingReset is offered to all six.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                ENPMUGroupType[] lA10XC = { ENPMUGroupType.A10XCBillingResetPeriod, ENPMUGroupType.A10XCBillingResetPeriodTimer, ENPMUGroupType.CommsBillingReset };
                ENPMUGroupType[] lBillingDates = { ENPMUGroupType.AutomaticBillingDates, ENPMUGroupType.CommsBillingReset, ENPMUGroupType.DailyBilling };
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, lA10XC },
                    { ENMeterFamily.A10XCIrDA, lA10XC },
                    { ENMeterFamily.A112040, lBillingDates },
                    { ENMeterFamily.A1160, lBillingDates },
                    { ENMeterFamily.Alpha, lBillingDates },
                    { ENMeterFamily.AMI, lBillingDates }
                };
            }
        }

        public override int ListPosition
        {
            get { return 20000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }


        #endregion

        #region Private methods

        /// <summary>
        /// Runs when the billing dates group reports that its dates were sorted, so the editor can
        /// redisplay them in the new order.
        /// </summary>
        void FBillingDates_OnDatesSorted(object sender, EventArgs e)
        {
            (Editor as ECBillingEditor).RefreshBillingDates();
        }

        #endregion
    }
    #endregion
}
