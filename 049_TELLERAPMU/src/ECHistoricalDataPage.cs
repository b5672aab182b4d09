/*
 * Ties the historical data groups to a read page. It creates the groups asked for, hands each one
 * to the matching editor method, deletes the page's stored rows and answers the historical read
 * settings. InitGroups must have run before PopulateEditor or GetMaximumHistoricalBillingSets can
 * find any group. InitEditor must have run before PopulateEditor, which casts Editor to the
 * historical editor. The maximum set counts come from the groups, while the chosen read and
 * requested counts are plain stored properties.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read page holding the historical billing sets read from the meter. How many sets a read
    /// asks for is set on the page by the scheme's read rules.
    /// </summary>
    internal class ECHistoricalDataPage : ECPage, IEHistoricalPage
    {
        public ECHistoricalDataPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        protected override void DoDeletePage(int pPageID)
        {
            // Rows for every family's group, billing and register tables are deleted by page ID,
            // whichever groups this page actually held; there are fifteen tables in all.
            foreach (string lTable in new[] { EDGroupA10XCHistoricalData.TABLE_NAME, EDGroupA1140HistoricalData.TABLE_NAME, EDGroupA1700HistoricalData.TABLE_NAME,
                EDGroupAMIHistoricalData.TABLE_NAME, EDHistoricalBillingDataA1140.TABLE_NAME, EDHistoricalBillingDataA1700.TABLE_NAME, EDHistoricalBillingDataAMI.TABLE_NAME,
                EDHistoricalCDRegister.TABLE_NAME, EDHistoricalCMDRegister.TABLE_NAME, EDHistoricalCumulativeRegister.TABLE_NAME, EDHistoricalMDRegister.TABLE_NAME,
                EDHistoricalMultiUtilityRegister.TABLE_NAME, EDHistoricalTOURegisterA1140.TABLE_NAME, EDHistoricalTOURegisterA1700.TABLE_NAME, EDHistoricalTOURegisterAMI.TABLE_NAME })
            {
                DB.Delete(lTable, "PageID = " + pPageID);
            }
        }

        protected override void PopulateEditor()
        {
            ECHistoricalDataEditor lEditor = (ECHistoricalDataEditor)Editor;
            // Groups of any other type are passed over. Each known type goes to its own editor
            // method, which in turn skips a group whose best set is not of the expected class.
            foreach (IEPMUGroup lGroup in Groups)
            {
                if (lGroup is ECGroupA10XCHistoricalData)
                    lEditor.PopulateA10XCHistoricalDataGroup((ECGroupA10XCHistoricalData)lGroup);
                else if (lGroup is ECGroupA1140HistoricalData)
                    lEditor.PopulateA1140HistoricalDataGroup((ECGroupA1140HistoricalData)lGroup);
                else if (lGroup is ECGroupA1700HistoricalData)
                    lEditor.PopulateA1700HistoricalDataGroup((ECGroupA1700HistoricalData)lGroup);
                else if (lGroup is ECGroupAMIHistoricalData)
                    lEditor.PopulateAMIHistoricalDataGroup((ECGroupAMIHistoricalData)lGroup);
            }
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // One group is created per requested type in this fixed order, so a list naming
            // several types gives the page several groups, populated in the same order.
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCHistoricalData))
                Groups.Add(new ECGroupA10XCHistoricalData(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.A1140HistoricalData))
                Groups.Add(new ECGroupA1140HistoricalData(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.HistoricalDataA1700))
                Groups.Add(new ECGroupA1700HistoricalData(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.AMIHistoricalData))
                Groups.Add(new ECGroupAMIHistoricalData(DB, this));
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            Editor = new ECHistoricalDataEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on each read. The A112040 and A1160 families share the
                // A1140 group, and the Alpha family uses the A1700 group.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.A10XCHistoricalData } },
                    { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.A10XCHistoricalData } },
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.A1140HistoricalData } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.A1140HistoricalData } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.HistoricalDataA1700 } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.AMIHistoricalData } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.Historical; }
        }

        public override int ListPosition
        {
            get { return 23000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }

        #region IEHistoricalPage

        /// <summary>
        /// HistoricalRead, the two set counts and IncludeHistoricalEvents only store what they are
        /// given; nothing in this class reads them back.
        /// </summary>
        public ENHistoricalRead HistoricalRead { get; set; }

        public ushort HistoricalBillingSets { get; set; }

        public ushort HistoricalDailySets { get; set; }

        /// <summary>
        /// Returns the limit of the first A1140, A1700 or AMI group in Groups. An A10XC group has
        /// no set count, so a page holding only that group returns 0.
        /// </summary>
        public int GetMaximumHistoricalBillingSets()
        {
            foreach (IEPMUGroup lGroup in Groups)
            {
                if (lGroup is ECGroupA1140HistoricalData)
                    return ((ECGroupA1140HistoricalData)lGroup).MaximumHistoricalSets;
                if (lGroup is ECGroupA1700HistoricalData)
                    return ((ECGroupA1700HistoricalData)lGroup).MaximumHistoricalSets;
                if (lGroup is ECGroupAMIHistoricalData)
                    return ((ECGroupAMIHistoricalData)lGroup).MaximumHistoricalSets;
            }
            return 0;
        }

        public int GetMaximumHistoricalDailySets()
        {
            // No group here reads daily sets, so the maximum is 0, and HasHistoricalEvents is
            // likewise false.
            return 0;
        }

        public bool HasHistoricalEvents
        {
            get { return false; }
        }

        public bool IncludeHistoricalEvents { get; set; }

        #endregion
    }
}
