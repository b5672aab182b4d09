using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;



using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Stores AMI Tariff and Energy Detail Display.
    /// </summary>
    public class ECAMITariffPage : ECAMITariffAndDisplayPageBase
    {
        #region Fields

        /// <summary>
        /// Stays null unless InitGroups was asked for the AMITariff group, so every use has to
        /// allow for a missing group.
        /// </summary>
        private ECGroupAMITariff FAMITariff;

        #endregion

        /// <summary>
        /// Create a new instance of the AMI Tariff Page.
        /// </summary>
        /// <param name="pDB">The database object.</param>
        /// <param name="pPlugIn">The PMU plug-in to get some common data from.</param>
        public ECAMITariffPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Passes the page data on to the editor.
        /// </summary>
        /// <remarks>
        /// This is separated from PopulateData because it needs to be done
        /// at a slightly different time during initial editor setup.  This
        /// is needed because the editor passed in via InitEditor is not set
        /// until after the page has finished initializing.
        /// </remarks>
        protected override void PopulateEditor()
        {
            (Editor as ECAMITariffAndDisplayEditor).PopulateAMITariffGroup(FAMITariff);
        }

        /// <summary>
        /// Copies data from the specified page to this page.
        /// </summary>
        /// <param name="pPage">The page to copy the data from.</param>
        public override void CopyFromPage(IECompatiblePage pPage)
        {
            // The base copy runs first so that the group rebuilds its tariff data from the
            // readings just copied, not from the old ones.
            base.CopyFromPage(pPage);

            // The rebuild happens only when the source page uses the IDIS_4P_3E_REVENUEMETER
            // scheme, and only if this page created the group.
            if ((pPage.SchemeType == ENSchemeType.Reading) && (FAMITariff != null))
            {
                FAMITariff.InitAfterCopyReading();
            }
        }

        /// <summary>
        /// Initialize the groups.
        /// </summary>
        /// <param name="pGroupTypes">The types of group to initialize.</param>
        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            //only init the AMITariff group if we're asked to
            if (pGroupTypes.Contains(ENPMUGroupType.AMITariff))
            {
                FAMITariff = new ECGroupAMITariff(DB, this);
                Groups.Add(FAMITariff);
            }
        }

        /// <summary>
        /// Initialize the editor used to edit/display this page.
        /// </summary>
        /// <param name="pFamily">The family of meter that going to be edited.</param>
        /// <param name="pParent">The parent to create the editor on (probably the PMU tab).</param>
        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // PopulateEditor casts Editor to this type, so the editor created here must remain an
            // ECAMITariffAndDisplayEditor.
            Editor = new ECAMITariffAndDisplayEditor(this, pParent);
        }


        /// <summary>
        /// Scheme Manager Version.
        /// </summary>
        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }
    }
}
