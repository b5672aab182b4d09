/*
 * Defines an abstract, read-write scheme page for a tariff with three contracts. For each contract
 * it holds groups for the activity calendar, the deferred setup and the special days. It holds
 * demand thresholds for contract 1 only. The group properties have protected setters and are never
 * assigned here, so derived classes must fill them. DoDeletePage removes every row tied to a page
 * ID from the per-contract tables and the auxiliary profile tables. PopulateEditor passes each
 * group to the editor together with its contract number, from 1 to 3.
 */
using System.Windows.Forms;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    /// <summary>
    /// Derived pages must set the group properties before PopulateEditor runs. Any group left unset
    /// reaches the editor as null.
    /// </summary>
    public abstract class ECPageTariffAS300SpainBase : ECPage
    {
        protected ECPageTariffAS300SpainBase(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        { }

        protected ECGroupActivityCalendarBase ActivityCalendarContract1
        {
            get;
            set;
        }
        protected ECGroupActivityCalendarBase ActivityCalendarContract2
        {
            get;
            set;
        }
        protected ECGroupActivityCalendarBase ActivityCalendarContract3
        {
            get;
            set;
        }

        protected ECGroupDeferredSetupBase DeferredSetupC1
        {
            get;
            set;
        }
        protected ECGroupDeferredSetupBase DeferredSetupC2
        {
            get;
            set;
        }
        protected ECGroupDeferredSetupBase DeferredSetupC3
        {
            get;
            set;
        }

        protected ECGroupSpecialDaysBase SpecialDaysContract1
        {
            get;
            set;
        }
        protected ECGroupSpecialDaysBase SpecialDaysContract2
        {
            get;
            set;
        }
        protected ECGroupSpecialDaysBase SpecialDaysContract3
        {
            get;
            set;
        }

        /// <summary>
        /// Contracts 2 and 3 have no threshold property, so PopulateEditor passes null in their
        /// place.
        /// </summary>
        protected ECGroupDemandThresholdsBase DemandThresholdsContract1
        {
            get;
            set;
        }

        /// <summary>
        /// The page is listed as a scheme page, and its mode lets it be both read and written.
        /// </summary>
        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.ReadWrite; }
        }

        /// <summary>
        /// The filter is built by joining strings, but pPageID is an int, so it always yields a
        /// numeric condition such as "PageID = 42". The per-contract tables are cleared first and
        /// the shared auxiliary tables after them.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            //Properties
            DB.Delete("ActivityCalendarContract1", "PageID = " + pPageID);
            DB.Delete("ActivityCalendarContract2", "PageID = " + pPageID);
            DB.Delete("ActivityCalendarContract3", "PageID = " + pPageID);
            DB.Delete("SpecialDaysContract1", "PageID = " + pPageID);
            DB.Delete("SpecialDaysContract2", "PageID = " + pPageID);
            DB.Delete("SpecialDaysContract3", "PageID = " + pPageID);
            DB.Delete("DemandControlThresholdsContract1", "PageID = " + pPageID);
            //Auxilliary Tables
            DB.Delete("DayProfiles", "PageID = " + pPageID);
            DB.Delete("DemandThresholds", "PageID = " + pPageID);
            DB.Delete("SeasonProfiles", "PageID = " + pPageID);
            DB.Delete("SpecialDays", "PageID = " + pPageID);
            DB.Delete("SwitchingPoints", "PageID = " + pPageID);
            DB.Delete("WeekProfiles", "PageID = " + pPageID);
        }

        /// <summary>
        /// The editor must be an ECEditorTariffAS300SpainBase; otherwise the as cast gives null and
        /// the first call throws. The number after each group tells the editor which contract slot,
        /// 1 to 3, to fill.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECEditorTariffAS300SpainBase).PopulateActivityCalendar(ActivityCalendarContract1, 1);
            (Editor as ECEditorTariffAS300SpainBase).PopulateActivityCalendar(ActivityCalendarContract2, 2);
            (Editor as ECEditorTariffAS300SpainBase).PopulateActivityCalendar(ActivityCalendarContract3, 3);
            (Editor as ECEditorTariffAS300SpainBase).PopulateSpecialDays(SpecialDaysContract1, 1);
            (Editor as ECEditorTariffAS300SpainBase).PopulateSpecialDays(SpecialDaysContract2, 2);
            (Editor as ECEditorTariffAS300SpainBase).PopulateSpecialDays(SpecialDaysContract3, 3);
            (Editor as ECEditorTariffAS300SpainBase).PopulatePowerValues(DemandThresholdsContract1, 1);
            (Editor as ECEditorTariffAS300SpainBase).PopulatePowerValues(null, 2);
            (Editor as ECEditorTariffAS300SpainBase).PopulatePowerValues(null, 3);
            (Editor as ECEditorTariffAS300SpainBase).PopulateActivationDate(DeferredSetupC1, 1);
            (Editor as ECEditorTariffAS300SpainBase).PopulateActivationDate(DeferredSetupC2, 2);
            (Editor as ECEditorTariffAS300SpainBase).PopulateActivationDate(DeferredSetupC3, 3);
        }
    }
}
