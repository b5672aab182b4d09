using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.Scheme;
using TELLERA.Tariff;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// An abstract base class for an A1700 compatible tariff with CD sources
    /// These are typically the A1700 and A1800
    /// </summary>
    public abstract class ECSetA1700CDTariffBase<tGroup> :
        ECSetA1700TariffBase<tGroup>, 
        IESetA1700CDTariffBase
        where tGroup : ECGroupA1700TariffBase
    {
        /// <summary>
        /// Constructs the tariff set for the given group
        /// </summary>
        public ECSetA1700CDTariffBase(tGroup pGroup)
            : base(pGroup)
        {
        }

        #region Public & Protected Properties

        protected int MaxNoCDSources
        {
            get
            {
                return MaxNoCDsInMeter;
            }
        }

        public IECDSourceList CDSources
        {
            get
            {
                IECDSourceList lCDSources = EGTariff.Factory.NewCDSourceList();
                // The list holds only the first MaxNoCDSources group entries; all 5 are currently
                // exposed.
                for (int lCu = 0; lCu < MaxNoCDSources; lCu++)
                {
                    lCDSources.Add(Group.CDSources[lCu]);
                }
                return lCDSources;
            }
        }

        /// <summary>
        /// Gets an IESelectionList of CD-Source choices
        /// </summary>
        public TELLERA.Base.IESelectionList CDSourcesSelections
        {
            get
            {
                IESelectionList listOfSelectionChoices = EGGlobal.Factory.NewSelectionList();

                // CD choices come from the CD-sources feature mask, separate from the MD mask, and
                // use demand-unit labels.
                List<ENA1700Source> lListOfSourceEnums = EGMeterType.Manager.GetA1700SourcesFromMask(GetFeatureMask(ENMaskedFeature.CDSources));

                foreach (ENA1700Source gaePMUSourceE in lListOfSourceEnums)
                {
                    listOfSelectionChoices.Add(EGGlobal.Factory.NewSelection(MDCDSDSourceAsString(gaePMUSourceE), (byte)gaePMUSourceE));
                }

                return listOfSelectionChoices;
            }
        }

        #endregion

        #region Public & Protected Methods

        protected override void DoSubReport(IEReportSection pSection)
        {
            // A blank text item separates the CD table from the MD table the base class added
            // before it.
            pSection.AddSubItem(EGScheme.Factory.NewReportText());
            IEReportTable lReportCD = EGScheme.Factory.NewReportTable(false, false);
            lReportCD.AddColumn(ELTariff.CDHeader);
            lReportCD.AddColumn(ELTariff.SourceHeader);

            foreach (IECDSource lMD in CDSources)
            {
                if (lMD.Source == 0)
                {
                    continue;
                }
                IEReportRow lNewRow = lReportCD.AddRow();
                // Index is zero-based, so the first CD shows as 1.
                lNewRow[0].Value = string.Format("{0} {1}", ELTariff.CDHeader, lMD.Index + 1);
                lNewRow[1].Value = MDCDSDSourceAsString((ENA1700Source)lMD.Source);
            }
            pSection.AddSubItem(lReportCD);
        }

        /// <summary>
        /// Checks the current selections and sets any invalid selections to 'Not-Used'
        /// </summary>
        public override void RefreshValidRegisters()
        {
            // TOU and MD registers are checked first; then any CD source that the CD feature mask
            // does not offer is reset to 0.
            base.RefreshValidRegisters();
            foreach (IECDSource lCDSource in CDSources)
            {
                if (lCDSource.Source == 0)
                {
                    continue;
                }

                bool lValid = false;

                foreach (IESelection lSelectionSource in CDSourcesSelections)
                {
                    if ((byte)lSelectionSource.ResultObject == lCDSource.Source)
                    {
                        lValid = true;
                        break;
                    }
                }

                if (!lValid)
                {
                    //A new selection has been made so we need the default to take
                    //effect, primarily we are setting it to 'Not used'
                    lCDSource.Source = 0;
                }
            }
        }
        #endregion
    }
}
